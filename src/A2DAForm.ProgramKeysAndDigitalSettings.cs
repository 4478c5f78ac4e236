/*
 * Keeps the programmable-key settings and the basic radio settings in step with their form
 * controls. Each handler writes a control's selection or text into the shared A2DA_ProgramKey or
 * A2DA_CFBasicSet objects, and the display routines push those objects back into the controls. A
 * change to a short- or long-press key box first goes through a check routine, which refuses a
 * nonzero index already held by another key, warns and reverts the box. After that,
 * HomeKey_SetKey_ComEN enables the home and set-key boxes only while some key holds their matching
 * index. Radio ID and all-call ID are filtered on each keystroke and validated on Leave, guarded
 * by the shared g_KeyPress flag.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Timers;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        #region Function：Software buttons and adjust mode START!
        //int_SP_A
        private void Check_Sa_RecSel_KeyValue(int Index)
        {
            //Try if set another mode buttons
            if ((Index != 0)
                && ((A2DA_ProgramKey.int_SP_SB1 == Index)
                    || (A2DA_ProgramKey.int_SP_SB2 == Index)
                    || (A2DA_ProgramKey.int_SP_B == Index)
                    || (A2DA_ProgramKey.int_SP_C == Index)
                    || (A2DA_ProgramKey.int_LP_SB1 == Index)
                    || (A2DA_ProgramKey.int_LP_SB2 == Index)
                    || (A2DA_ProgramKey.int_LP_A == Index)
                    || (A2DA_ProgramKey.int_LP_B == Index)
                    || (A2DA_ProgramKey.int_LP_C == Index)))
            {
                //Have been set
                System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //Reback to last value
                comboBox_SPA.SelectedIndex = A2DA_ProgramKey.int_SP_A;
            }
            else
            {
                //Set Sa Key Index
                A2DA_ProgramKey.int_SP_A = comboBox_SPA.SelectedIndex;
            }
        }
        //int_SP_B
        private void Check_Sb_RecSel_KeyValue(int Index)
        {
            //Try if set another mode buttons
            if ((Index != 0)
                && ((A2DA_ProgramKey.int_SP_SB1 == Index)
                    || (A2DA_ProgramKey.int_SP_SB2 == Index)
                    || (A2DA_ProgramKey.int_SP_A == Index)
                    || (A2DA_ProgramKey.int_SP_C == Index)
                    || (A2DA_ProgramKey.int_LP_SB1 == Index)
                    || (A2DA_ProgramKey.int_LP_SB2 == Index)
                    || (A2DA_ProgramKey.int_LP_A == Index)
                    || (A2DA_ProgramKey.int_LP_B == Index)
                    || (A2DA_ProgramKey.int_LP_C == Index)))
            {
                //Have been set
                System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //Reback to last value
                comboBox_SPB.SelectedIndex = A2DA_ProgramKey.int_SP_B;
            }
            else
            {
                //Set Sb Key Index
                A2DA_ProgramKey.int_SP_B = comboBox_SPB.SelectedIndex;
            }
        }
        //int_SP_C
        private void Check_Sc_RecSel_KeyValue(int Index)
        {
            //Try if set another mode buttons
            if ((Index != 0)
                && ((A2DA_ProgramKey.int_SP_SB1 == Index)
                    || (A2DA_ProgramKey.int_SP_SB2 == Index)
                    || (A2DA_ProgramKey.int_SP_A == Index)
                    || (A2DA_ProgramKey.int_SP_B == Index)
                    || (A2DA_ProgramKey.int_LP_SB1 == Index)
                    || (A2DA_ProgramKey.int_LP_SB2 == Index)
                    || (A2DA_ProgramKey.int_LP_A == Index)
                    || (A2DA_ProgramKey.int_LP_B == Index)
                    || (A2DA_ProgramKey.int_LP_C == Index)))
            {
                //Have been set
                System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //Reback to last value
                comboBox_SPC.SelectedIndex = A2DA_ProgramKey.int_SP_C;
            }
            else
            {
                //Set Sc Key Index
                A2DA_ProgramKey.int_SP_C = comboBox_SPC.SelectedIndex;
            }
        }
        //int_LP_SB1
        private void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            //Try if set another mode buttons
            if ((Index != 0)
                && ((A2DA_ProgramKey.int_SP_SB1 == Index)
                    || (A2DA_ProgramKey.int_SP_SB2 == Index)
                    || (A2DA_ProgramKey.int_SP_A == Index)
                    || (A2DA_ProgramKey.int_SP_B == Index)
                    || (A2DA_ProgramKey.int_SP_C == Index)
                    || (A2DA_ProgramKey.int_LP_SB2 == Index)
                    || (A2DA_ProgramKey.int_LP_A == Index)
                    || (A2DA_ProgramKey.int_LP_B == Index)
                    || (A2DA_ProgramKey.int_LP_C == Index)))
            {
                //Have been set
                System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //Reback to last value
                comboBox_LPSB1.SelectedIndex = A2DA_ProgramKey.int_LP_SB1;
            }
            else
            {
                //Set Lsb1 Key Index
                A2DA_ProgramKey.int_LP_SB1 = comboBox_LPSB1.SelectedIndex;
            }
        }
        //int_LP_SB2
        private void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            //Try if set another mode buttons
            if ((Index != 0)
                && ((A2DA_ProgramKey.int_SP_SB1 == Index)
                    || (A2DA_ProgramKey.int_SP_SB2 == Index)
                    || (A2DA_ProgramKey.int_SP_A == Index)
                    || (A2DA_ProgramKey.int_SP_B == Index)
                    || (A2DA_ProgramKey.int_SP_C == Index)
                    || (A2DA_ProgramKey.int_LP_SB1 == Index)
                    || (A2DA_ProgramKey.int_LP_A == Index)
                    || (A2DA_ProgramKey.int_LP_B == Index)
                    || (A2DA_ProgramKey.int_LP_C == Index)))
            {
                //Have been set
                System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //Reback to last value
                comboBox_LPSB2.SelectedIndex = A2DA_ProgramKey.int_LP_SB2;
            }
            else
            {
                //Set Lsb2 Key Index
                A2DA_ProgramKey.int_LP_SB2 = comboBox_LPSB2.SelectedIndex;
            }
        }
        //int_LP_A
        private void Check_La_RecSel_KeyValue(int Index)
        {
            //Try if set another mode buttons
            if ((Index != 0)
                && ((A2DA_ProgramKey.int_SP_SB1 == Index)
                    || (A2DA_ProgramKey.int_SP_SB2 == Index)
                    || (A2DA_ProgramKey.int_SP_A == Index)
                    || (A2DA_ProgramKey.int_SP_B == Index)
                    || (A2DA_ProgramKey.int_SP_C == Index)
                    || (A2DA_ProgramKey.int_LP_SB1 == Index)
                    || (A2DA_ProgramKey.int_LP_SB2 == Index)
                    || (A2DA_ProgramKey.int_LP_B == Index)
                    || (A2DA_ProgramKey.int_LP_C == Index)))
            {
                //Have been set
                System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //Reback to last value
                comboBox_LPA.SelectedIndex = A2DA_ProgramKey.int_LP_A;
            }
            else
            {
                //Set La Key Index
                A2DA_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex;
            }
        }
        //int_LP_B
        private void Check_Lb_RecSel_KeyValue(int Index)
        {
            //Try if set another mode buttons
            if ((Index != 0)
                && ((A2DA_ProgramKey.int_SP_SB1 == Index)
                    || (A2DA_ProgramKey.int_SP_SB2 == Index)
                    || (A2DA_ProgramKey.int_SP_A == Index)
                    || (A2DA_ProgramKey.int_SP_B == Index)
                    || (A2DA_ProgramKey.int_SP_C == Index)
                    || (A2DA_ProgramKey.int_LP_SB1 == Index)
                    || (A2DA_ProgramKey.int_LP_SB2 == Index)
                    || (A2DA_ProgramKey.int_LP_A == Index)
                    || (A2DA_ProgramKey.int_LP_C == Index)))
            {
                //Have been set
                System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //Reback to last value
                comboBox_LPB.SelectedIndex = A2DA_ProgramKey.int_LP_B;
            }
            else
            {
                //Set Lb Key Index
                A2DA_ProgramKey.int_LP_B = comboBox_LPB.SelectedIndex;
            }
        }
        //int_LP_C
        private void Check_Lc_RecSel_KeyValue(int Index)
        {
            //Try if set another mode buttons
            if ((Index != 0)
                && ((A2DA_ProgramKey.int_SP_SB1 == Index)
                    || (A2DA_ProgramKey.int_SP_SB2 == Index)
                    || (A2DA_ProgramKey.int_SP_A == Index)
                    || (A2DA_ProgramKey.int_SP_B == Index)
                    || (A2DA_ProgramKey.int_SP_C == Index)
                    || (A2DA_ProgramKey.int_LP_SB1 == Index)
                    || (A2DA_ProgramKey.int_LP_SB2 == Index)
                    || (A2DA_ProgramKey.int_LP_A == Index)
                    || (A2DA_ProgramKey.int_LP_B == Index)))
            {
                //Have been set
                System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //Reback to last value
                comboBox_LPC.SelectedIndex = A2DA_ProgramKey.int_LP_C;
            }
            else
            {
                //Set Lc Key Index
                A2DA_ProgramKey.int_LP_C = comboBox_LPC.SelectedIndex;
            }
        }
        //int_HomeKey,int_SetKey1,int_SetKey2
        private void HomeKey_SetKey_ComEN()
        {
            //homekey
            if ((A2DA_ProgramKey.int_SP_SB1 == HomeKey_Index)
                || (A2DA_ProgramKey.int_SP_SB2 == HomeKey_Index)
                || (A2DA_ProgramKey.int_SP_A == HomeKey_Index)
                || (A2DA_ProgramKey.int_SP_B == HomeKey_Index)
                || (A2DA_ProgramKey.int_SP_C == HomeKey_Index)
                || (A2DA_ProgramKey.int_LP_SB1 == HomeKey_Index)
                || (A2DA_ProgramKey.int_LP_SB2 == HomeKey_Index)
                || (A2DA_ProgramKey.int_LP_A == HomeKey_Index)
                || (A2DA_ProgramKey.int_LP_B == HomeKey_Index)
                || (A2DA_ProgramKey.int_LP_C == HomeKey_Index))
            { comboBox_HomeKey.Enabled = true; }
            else
            { comboBox_HomeKey.Enabled = false; }

            //set key 1
            if ((A2DA_ProgramKey.int_SP_SB1 == SetKey1_Index)
                || (A2DA_ProgramKey.int_SP_SB2 == SetKey1_Index)
                || (A2DA_ProgramKey.int_SP_A == SetKey1_Index)
                || (A2DA_ProgramKey.int_SP_B == SetKey1_Index)
                || (A2DA_ProgramKey.int_SP_C == SetKey1_Index)
                || (A2DA_ProgramKey.int_LP_SB1 == SetKey1_Index)
                || (A2DA_ProgramKey.int_LP_SB2 == SetKey1_Index)
                || (A2DA_ProgramKey.int_LP_A == SetKey1_Index)
                || (A2DA_ProgramKey.int_LP_B == SetKey1_Index)
                || (A2DA_ProgramKey.int_LP_C == SetKey1_Index))
            { comboBox_SetKeyOne.Enabled = true; }
            else
            { comboBox_SetKeyOne.Enabled = false; }

            //set key 2
            if ((A2DA_ProgramKey.int_SP_SB1 == SetKey2_Index)
                || (A2DA_ProgramKey.int_SP_SB2 == SetKey2_Index)
                || (A2DA_ProgramKey.int_SP_A == SetKey2_Index)
                || (A2DA_ProgramKey.int_SP_B == SetKey2_Index)
                || (A2DA_ProgramKey.int_SP_C == SetKey2_Index)
                || (A2DA_ProgramKey.int_LP_SB1 == SetKey2_Index)
                || (A2DA_ProgramKey.int_LP_SB2 == SetKey2_Index)
                || (A2DA_ProgramKey.int_LP_A == SetKey2_Index)
                || (A2DA_ProgramKey.int_LP_B == SetKey2_Index)
                || (A2DA_ProgramKey.int_LP_C == SetKey2_Index))
            { comboBox_SetKeyTwo.Enabled = true; }
            else
            { comboBox_SetKeyTwo.Enabled = false; }
        }

        #region LongKeyTime
        /// <summary>
        /// Stores the chosen list position itself rather than a value looked up from it, so the
        /// order of items in this list fixes what each int_LongKeyTime number means.
        /// </summary>
        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example while the items are being
            // cleared or refilled. That state is ignored so the stored value is kept.
            if (comboBox_LongKeyTime.SelectedIndex < 0)
            { return; }
            A2DA_ProgramKey.int_LongKeyTime = comboBox_LongKeyTime.SelectedIndex;
        }
        /// <summary>
        /// Marks every typed character as handled, so no character is passed on to the combo box.
        /// </summary>
        private void comboBox_LongKeyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Marks every key as handled as well, which also covers keys that produce no character.
        /// </summary>
        private void comboBox_LongKeyTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        //HomeKey
        private void comboBox_HomeKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A -1 selection is skipped, which also keeps it out of the array lookup below.
            if (comboBox_HomeKey.SelectedIndex < 0)
            { return; }
            // The list position is turned into a stored number through int_AvailChannel_NO, so
            // position n stores entry n of that array. The items in this list must stay in the
            // same order as that array.
            A2DA_ProgramKey.int_HomeKey = A2DA_ProgramKey.int_AvailChannel_NO[comboBox_HomeKey.SelectedIndex];
        }
        /// <summary>
        /// Same keyboard blocking as the long-key-time box, here and in the KeyDown handler below.
        /// </summary>
        private void comboBox_HomeKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_HomeKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        //set key 1
        private void comboBox_SetKeyOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 is skipped so it never reaches the array lookup.
            if (comboBox_SetKeyOne.SelectedIndex < 0)
            { return; }
            // Uses the same translation as the home key: the selected position indexes
            // int_AvailChannel_NO, and the entry found there is stored, not the position.
            A2DA_ProgramKey.int_SetKey1 = A2DA_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyOne.SelectedIndex];
        }
        private void comboBox_SetKeyOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyOne_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        //set key 2
        private void comboBox_SetKeyTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 is skipped for the same reason as in the set key 1 handler.
            if (comboBox_SetKeyTwo.SelectedIndex < 0)
            { return; }
            // The position is mapped through int_AvailChannel_NO, as for the home key and set key
            // 1.
            A2DA_ProgramKey.int_SetKey2 = A2DA_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyTwo.SelectedIndex];
        }
        private void comboBox_SetKeyTwo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyTwo_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        //SPSB1
        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a real selection is handed to its check routine. A -1 selection skips the check
            // and leaves the stored key value alone.
            if (comboBox_SPSB1.SelectedIndex >= 0)
            { Check_Ssb1_RecSel_KeyValue(comboBox_SPSB1.SelectedIndex); }
            // Runs even when the selection is -1, so the home and set-key boxes are enabled or
            // disabled again after every change, including a revert.
            HomeKey_SetKey_ComEN();
        }
        private void comboBox_SPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        //SPSB2
        private void comboBox_SPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern as the SPSB1 box: a real selection goes to its check routine, and -1 is
            // skipped.
            if (comboBox_SPSB2.SelectedIndex >= 0)
            { Check_Ssb2_RecSel_KeyValue(comboBox_SPSB2.SelectedIndex); }
            // Refreshes the home and set-key enable states after the check.
            HomeKey_SetKey_ComEN();
        }
        private void comboBox_SPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        //SPA
        private void comboBox_SPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Check_Sa_RecSel_KeyValue accepts index 0, or any index that none of the other nine
            // short- and long-press key fields holds, and stores it in int_SP_A. Otherwise it
            // warns and sets the box back to int_SP_A. That revert raises this event again with
            // the old index, which normally passes the check and is stored again, so the box and
            // the field end up equal. Because 0 is exempt, several keys may all hold index 0.
            if (comboBox_SPA.SelectedIndex >= 0)
            { Check_Sa_RecSel_KeyValue(comboBox_SPA.SelectedIndex); }
            // Called after the check, so the enable states reflect the value that was just stored
            // or restored.
            HomeKey_SetKey_ComEN();
        }
        private void comboBox_SPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        //SPB
        private void comboBox_SPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same flow as SPA: int_SP_B is checked against the other nine key fields, and a clash
            // reverts the box to int_SP_B.
            if (comboBox_SPB.SelectedIndex >= 0)
            { Check_Sb_RecSel_KeyValue(comboBox_SPB.SelectedIndex); }
            // Recomputes which home and set-key boxes are enabled.
            HomeKey_SetKey_ComEN();
        }
        private void comboBox_SPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        //SPC
        private void comboBox_SPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same flow as SPA, using int_SP_C and comparing it with the other nine key fields.
            if (comboBox_SPC.SelectedIndex >= 0)
            { Check_Sc_RecSel_KeyValue(comboBox_SPC.SelectedIndex); }
            HomeKey_SetKey_ComEN();
        }
        private void comboBox_SPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        //LPSB1
        private void comboBox_LPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same flow as SPA for the long-press SB1 key, which is stored in int_LP_SB1.
            if (comboBox_LPSB1.SelectedIndex >= 0)
            { Check_Lsb1_RecSel_KeyValue(comboBox_LPSB1.SelectedIndex); }
            HomeKey_SetKey_ComEN();
        }
        private void comboBox_LPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        //LPSB2
        private void comboBox_LPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same flow as SPA for the long-press SB2 key, which is stored in int_LP_SB2.
            if (comboBox_LPSB2.SelectedIndex >= 0)
            { Check_Lsb2_RecSel_KeyValue(comboBox_LPSB2.SelectedIndex); }
            HomeKey_SetKey_ComEN();
        }
        private void comboBox_LPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        //LPA
        private void comboBox_LPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same flow as SPA for the long-press A key. A clash reverts the box to int_LP_A.
            if (comboBox_LPA.SelectedIndex >= 0)
            { Check_La_RecSel_KeyValue(comboBox_LPA.SelectedIndex); }
            HomeKey_SetKey_ComEN();
        }
        private void comboBox_LPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        //LPB
        private void comboBox_LPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same flow as SPA for the long-press B key. A clash reverts the box to int_LP_B.
            if (comboBox_LPB.SelectedIndex >= 0)
            { Check_Lb_RecSel_KeyValue(comboBox_LPB.SelectedIndex); }
            HomeKey_SetKey_ComEN();
        }
        private void comboBox_LPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        //LPC
        private void comboBox_LPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same flow as SPA for the long-press C key. A clash reverts the box to int_LP_C.
            if (comboBox_LPC.SelectedIndex >= 0)
            { Check_Lc_RecSel_KeyValue(comboBox_LPC.SelectedIndex); }
            // The last key box also refreshes the home and set-key enable states, like every other
            // key box.
            HomeKey_SetKey_ComEN();
        }
        private void comboBox_LPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion：Software buttons and adjust mode END!

        #region Function：Basic Basic Settings START!

        /// <summary>
        /// Gives other code access to the settings object. The setter only swaps the reference, so
        /// the controls show the new values only after A2DA_CFBasicSet_UIDis runs.
        /// </summary>
        public PublicClass.BasicSetting A2DA_CFBasicSet_Ext
        {
            get
            {
                return A2DA_CFBasicSet;
            }
            set
            {
                A2DA_CFBasicSet = value;
            }
        }

        /// <summary>
        /// Writes a complete set of defaults into the existing settings object; nothing is shown
        /// until A2DA_CFBasicSet_UIDis is called.
        /// </summary>
        private void A2DA_CFBasicSet_DefaultValue()
        {
            A2DA_CFBasicSet.str_RadioAlias = "Velvemex A2D+";
            // Seven characters, the length that RadioID_valid_assert pads to and checks. Positions
            // 1 to 6 hold five zeros, fewer than six, so this default passes that check.
            A2DA_CFBasicSet.str_RadioID = "0000001";
            // Seven stars pass RadioID_valid_assert, which accepts '*' only when all seven
            // characters are stars.
            A2DA_CFBasicSet.str_AllCallID = "*******";
            // Every int_ value from here on is either assigned to a combo box's SelectedIndex or
            // compared with 1 in A2DA_CFBasicSet_UIDis, so each one must be a valid list position
            // or a 0/1 flag.
            A2DA_CFBasicSet.int_PreambleTime = 5;
            A2DA_CFBasicSet.int_VoiceDelTime = 0;
            A2DA_CFBasicSet.int_GroCallTime = 4;
            A2DA_CFBasicSet.int_PriCallTime = 4;
            A2DA_CFBasicSet.int_MixModeTime = 5;

            A2DA_CFBasicSet.int_ACKWaitTime = 3;    //index
            A2DA_CFBasicSet.int_ACKRetriesTime = 3;
            A2DA_CFBasicSet.int_ACKReplyTime = 4;
            A2DA_CFBasicSet.int_TxDelTime = 4;
            A2DA_CFBasicSet.int_StunType = 0;
            A2DA_CFBasicSet.int_WakeupHead = 0;
            A2DA_CFBasicSet.int_RepeatMode = 0;
            // A2DA_CFBasicSet_UIDis disables the vocoder box after showing this value, so the
            // default cannot be changed from that box.
            A2DA_CFBasicSet.int_VocoderType = 1;
            A2DA_CFBasicSet.int_SMSDataType = 0;
            // For the all-call, stun-decode, OACSU and disconnect flags, only 1 shows the checkbox
            // as checked; any other value shows it unchecked.
            A2DA_CFBasicSet.int_AllCallPermi = 1;
            A2DA_CFBasicSet.int_StunDecode = 1;     //enable

            // With 0 here, SetOACSUPara disables the ACK wait, ACK retries, ACK reply and
            // transmit-delay boxes.
            A2DA_CFBasicSet.int_OACSU = 0;
            A2DA_CFBasicSet.int_DisConnect = 0;
        }
        /// <summary>
        /// Setting SelectedIndex raises each box's SelectedIndexChanged, and handlers such as the
        /// preamble-time one write the same index back into A2DA_CFBasicSet, so the values
        /// round-trip unchanged. A stored index outside a box's item range makes the SelectedIndex
        /// setter throw, stopping the rest of the display.
        /// </summary>
        private void A2DA_CFBasicSet_UIDis()
        {
            textBox_RadioAlias.Text = A2DA_CFBasicSet.str_RadioAlias;
            textBox_RadioID.Text = A2DA_CFBasicSet.str_RadioID;
            textBox_AllCallID.Text = A2DA_CFBasicSet.str_AllCallID;
            comboBox_PreambleTime.SelectedIndex = A2DA_CFBasicSet.int_PreambleTime;
            comboBox_VoiceDelTime.SelectedIndex = A2DA_CFBasicSet.int_VoiceDelTime;
            comboBox_GroupCallTime.SelectedIndex = A2DA_CFBasicSet.int_GroCallTime;
            comboBox_PrivateCallTime.SelectedIndex = A2DA_CFBasicSet.int_PriCallTime;
            comboBox_MixModelTime.SelectedIndex = A2DA_CFBasicSet.int_MixModeTime;
            
            comboBox_ACKWaitTime.SelectedIndex = A2DA_CFBasicSet.int_ACKWaitTime;
            comboBox_ACKRetriesTimes.SelectedIndex = A2DA_CFBasicSet.int_ACKRetriesTime;
            comboBox_ACKReplyTime.SelectedIndex = A2DA_CFBasicSet.int_ACKReplyTime;
            comboBox_TxDelTime.SelectedIndex = A2DA_CFBasicSet.int_TxDelTime;
            comboBox_StunType.SelectedIndex = A2DA_CFBasicSet.int_StunType;
            comboBox_WakeupHead.SelectedIndex = A2DA_CFBasicSet.int_WakeupHead;
            comboBox_RepeatModel.SelectedIndex = A2DA_CFBasicSet.int_RepeatMode;
            comboBox_VocodeType.SelectedIndex = A2DA_CFBasicSet.int_VocoderType;
            //置灰
            comboBox_VocodeType.Enabled = false;
            comboBox_SMSData.SelectedIndex = A2DA_CFBasicSet.int_SMSDataType;
            // Sets the all-call checkbox from the stored flag, then locks it if a type-2 contact
            // exists.
            SetAllCall();
            SetStunDecode();
            SetOACSU();
            // Reads int_OACSU directly, so unlike SetStunType it does not depend on the order of
            // the call before it.
            SetOACSUPara();
            // Must run after SetStunDecode, because it reads the checkbox state rather than
            // int_StunDecode.
            SetStunType();
            SetDisConnet();
        }

        private void SetAllCall()
        {
            // Only the value 1 checks the box; 0 or any other number leaves it unchecked.
            if (1 == A2DA_CFBasicSet.int_AllCallPermi)
            {
                checkBox_AllCallPermi.Checked = true;
            }
            else
            {
                checkBox_AllCallPermi.Checked = false;
            }

            //设定AllCall只允许存在一个
            int i = 0;
            // Looks for the first contact whose int_ContactType is 2. If none matches, the loop
            // ends with i equal to Count.
            for (; i < A2DA_DigitalContact.Count; i++)
            {
                if ((byte)2 == A2DA_DigitalContact[i].int_ContactType)
                {
                    break;
                }
            }

            // When a type-2 contact exists, the checkbox keeps the state int_AllCallPermi gave it
            // and cannot be changed. With no such contact, the user may toggle it.
            if (i < A2DA_DigitalContact.Count)
            {
                checkBox_AllCallPermi.Enabled = false;
            }
            else
            {
                checkBox_AllCallPermi.Enabled = true;
            }
        }

        private void SetStunType()
        {
            // Enables the stun-type list only while stun decoding is checked. It reads the
            // checkbox, so the checkbox must already be set.
            if (checkBox_StunDecode.Checked)
            {
                comboBox_StunType.Enabled = true;
            }
            else
            {
                comboBox_StunType.Enabled = false;
            }
        }

        private void SetStunDecode()
        {
            // Only the value 1 checks the box.
            if (1 == A2DA_CFBasicSet.int_StunDecode)
            {
                checkBox_StunDecode.Checked = true;
            }
            else
            {
                checkBox_StunDecode.Checked = false;
            }
        }


        #region Function：OACSU
        private void SetOACSUPara()
        {
            // The four ACK and transmit-delay boxes are enabled together only when int_OACSU is
            // exactly 1.
            if (1 == A2DA_CFBasicSet.int_OACSU)
            {
                comboBox_ACKWaitTime.Enabled = true;
                comboBox_ACKRetriesTimes.Enabled = true;
                comboBox_ACKReplyTime.Enabled = true;
                comboBox_TxDelTime.Enabled = true;
            }
            else
            {
                comboBox_ACKWaitTime.Enabled = false;
                comboBox_ACKRetriesTimes.Enabled = false;
                comboBox_ACKReplyTime.Enabled = false;
                comboBox_TxDelTime.Enabled = false;
            }
        }

        private void SetOACSU()
        {
            // Only the value 1 checks the box; SetOACSUPara makes the matching enable decision
            // separately, from the same field.
            if (A2DA_CFBasicSet.int_OACSU == 1)
            {
                checkBox_OACSU.Checked = true;
            }
            else
            {
                checkBox_OACSU.Checked = false;
            }
        }
        #endregion


        private void SetDisConnet()
        {
            // Only the value 1 checks the disconnect box.
            if (A2DA_CFBasicSet.int_DisConnect == 1)
            {
                checkBox_DisConnect.Checked = true;
            }
            else
            {
                checkBox_DisConnect.Checked = false;
            }
        }

        //判断合法性
        private bool RadioID_valid_assert(ref string s_radio_id)
        {
            // Pads the ID on the left with '0' to seven characters and writes the padded form back
            // through the ref parameter. It then rejects two shapes: all of positions 1 to 6 are
            // '0', or '*' is mixed with other characters. Null is rejected.
            int i_number;
            int i_digit_num = 0;
            int i_star_num = 0;
            bool ret = true;

            if (s_radio_id != null)
            {
                i_number = s_radio_id.Length;
                // Example: "42" becomes "0000042". Input that already has seven or more characters
                // is left as it is.
                while (i_number < 7)
                {
                    s_radio_id = '0' + s_radio_id;
                    i_number++;
                }

                // Only the first seven characters are examined. A '0' at position 0 is not
                // counted, so i_digit_num counts zeros in positions 1 to 6, while '*' is counted
                // at every position.
                for (i_number = 0; i_number < 7; i_number++)
                {
                    if (s_radio_id[i_number] == '0')
                    {
                        if (i_number > 0)
                        { i_digit_num++; }
                    }
                    else if (s_radio_id[i_number] == '*')
                    { i_star_num++; }
                }

                // Six zeros in positions 1 to 6 fail: "0000042" has four and passes, but "0000000"
                // and "5000000" have six and fail. A star count from 1 to 6 also fails, so
                // "*******" passes while "12*", padded to "000012*", fails.
                if (!(i_digit_num < 6))
                { ret = false; }
                else if ((i_star_num > 0) && (i_star_num < 7))
                { ret = false; }
            }
            else
            {
                // A null ID is invalid, and the ref value stays null.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Returns true when any contact that is not of type 2 has exactly this ID, using ordinal
        /// string equality. Type-2 contacts are skipped.
        /// </summary>
        private bool CheckCallAllID(string call_all_id)
        {
            string contact_id;
            int contact_type;
            bool b_ret = false;
            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                contact_id = A2DA_DigitalContact[i].str_ContactID;
                contact_type = A2DA_DigitalContact[i].int_ContactType;
                if (contact_type != 2)
                {
                    if (call_all_id == A2DA_DigitalContact[i].str_ContactID)
                    {
                        b_ret = true;
                        // Stops at the first match, since one is enough to report a clash.
                        break;
                    }
                }
            }

            return b_ret;
        }

        //Radio Alias
        //1.限制输入字符在16以内
        private void textBox_RadioAlias_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace, Enter and character 3 (Ctrl+C) are always let through. Any other
            // character is refused once the text already takes 16 or more bytes in
            // Encoding.Default.
            if ((e.KeyChar != '\b') && (e.KeyChar != (char)Keys.Enter) && (e.KeyChar != (char)3))
            {
                string str_RadioAlisa = textBox_RadioAlias.Text;
                // Counts the text before the new character is added, so at 15 bytes a two-byte
                // character still gets in and makes 17 bytes, which TextChanged then handles.
                int n_Length = System.Text.Encoding.Default.GetByteCount(str_RadioAlisa);
                if (n_Length >= 16)
                {
                    e.Handled = true;
                }
            }
        }
        private void textBox_RadioAlias_TextChanged(object sender, EventArgs e)
        {
            string str_RadioAlias = textBox_RadioAlias.Text;
            int n_Length = System.Text.Encoding.Default.GetByteCount(str_RadioAlias);
            // A snapshot is kept at exactly 15 bytes. When the text jumps to 17 bytes or more, for example
            // when a two-byte character is added at 15, a warning is shown and the text is put
            // back to that snapshot.
            if (n_Length == 15)
            {
                Alias_Temp = GetString(str_RadioAlias, 15);
            }
            if (n_Length >= 17)
            {
                System.Windows.Forms.MessageBox.Show(A2DA_LanValue_Array[ 37 ],
                                                     A2DA_LanValue_Array[ 27 ],
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Warning);
                // Assigning Text raises TextChanged again, this time with the snapshot text.
                textBox_RadioAlias.Text = Alias_Temp;
            }
        }

        private void textBox_RadioAlias_Leave(object sender, EventArgs e)
        {
            // The alias reaches the settings only when focus leaves the box, not on each edit.
            A2DA_CFBasicSet.str_RadioAlias = textBox_RadioAlias.Text;
        }

        //Radio ID：
        private void textBox_RadioID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any character other than a digit, Backspace or Enter is cleared to '\0' so it is
            // dropped. Accepted keys set g_KeyPress so that Leave knows to validate.
            if ((!Char.IsDigit(e.KeyChar)) && e.KeyChar != '\b' && e.KeyChar != (char)Keys.Enter)
            {
                e.KeyChar = '\0';
            }
            else
            {
                g_KeyPress = true;
            }
        }
        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete produces no KeyPress character, so it is caught here to mark the text as
            // edited.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_RadioID_Leave(object sender, EventArgs e)
        {
            // g_KeyPress is shared with the all-call ID box. While it is false, leaving the box
            // skips both validation and saving.
            if (g_KeyPress == false)
            { return; }

            string str_RadioID = textBox_RadioID.Text;
            // The text is padded and checked. On success the padded form replaces the typed text,
            // for example "0000042" for "42".
            if (RadioID_valid_assert(ref str_RadioID) == false)
            {
                System.Windows.Forms.MessageBox.Show(A2DA_LanValue_Array[ 31 ],
                                                     A2DA_LanValue_Array[ 27 ],
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Warning);
                // Restores the last saved ID, so the save below writes back the same value.
                textBox_RadioID.Text = A2DA_CFBasicSet.str_RadioID;
            }
            else
            {
                textBox_RadioID.Text = str_RadioID;
            }
            // Both branches save whatever the box now shows.
            A2DA_CFBasicSet.str_RadioID = textBox_RadioID.Text;
        }

        #region ALLCALL ID
        private void textBox_AllCallID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the radio ID box, except that '*' is also accepted so the all-star ID
            // can be typed.
            if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != '\b') && (e.KeyChar != (char)Keys.Enter)
                && (e.KeyChar != '*'))
            {
                e.KeyChar = '\0';
            }
            else
            {
                g_KeyPress = true;
            }
        }

        private void textBox_AllCallID_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete is caught here because it produces no KeyPress character.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_AllCallID_Leave(object sender, EventArgs e)
        {
            // Uses the same shared g_KeyPress guard as the radio ID box.
            if (g_KeyPress == false)
            { return; }

            string str_AllCallID = textBox_AllCallID.Text;
            // The value must first pass the same format check as a radio ID, and then must not
            // equal the ID of any contact that is not of type 2. Failing either check shows its
            // own warning and restores the saved all-call ID.
            if (RadioID_valid_assert(ref str_AllCallID) == false)
            {
                System.Windows.Forms.MessageBox.Show(A2DA_LanValue_Array[ 31 ],
                                                     A2DA_LanValue_Array[ 27 ],
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Warning);
                textBox_AllCallID.Text = A2DA_CFBasicSet.str_AllCallID;
            }
            else
            {
                // Receives the padded form, so "42" is compared with contact IDs as "0000042".
                if (CheckCallAllID(str_AllCallID))
                {
                    System.Windows.Forms.MessageBox.Show(A2DA_LanValue_Array[ 32 ],
                                                         A2DA_LanValue_Array[ 27 ],
                                                          MessageBoxButtons.OK,
                                                          MessageBoxIcon.Warning);
                    textBox_AllCallID.Text = A2DA_CFBasicSet.str_AllCallID;
                }
                else
                {
                    textBox_AllCallID.Text = str_AllCallID;
                }
            }
            // Saved in every branch; after a failure this is the unchanged old value.
            A2DA_CFBasicSet.str_AllCallID = textBox_AllCallID.Text;
        }
        #endregion
        #endregion：Basic Basic Settings END!

        #region Function：Timer Settings
        //Preamble Time
        private void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 is ignored. Otherwise the list position itself is stored, matching how
            // A2DA_CFBasicSet_UIDis sets SelectedIndex from the same field.
            if (comboBox_PreambleTime.SelectedIndex < 0)
            { return; }
            A2DA_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;
        }

        private void comboBox_PreambleTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are marked handled so they are not passed on to the preamble-time box; KeyPress
            // below does the same for characters.
            e.Handled = true;
        }

        private void comboBox_PreambleTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        //Voice Delatime
        private void comboBox_VoiceDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same -1 guard and direct position storage as the preamble-time box.
            if (comboBox_VoiceDelTime.SelectedIndex < 0)
            { return; }
            A2DA_CFBasicSet.int_VoiceDelTime = comboBox_VoiceDelTime.SelectedIndex;
        }

        private void comboBox_VoiceDelTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard input is blocked here and in KeyPress, as for the other timer boxes.
            e.Handled = true;
        }

        private void comboBox_VoiceDelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        //Group Call Time
        private void comboBox_GroupCallTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same -1 guard; the group-call list position is stored as it is.
            if (comboBox_GroupCallTime.SelectedIndex < 0)
            { return; }
            A2DA_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;
        }

        private void comboBox_GroupCallTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks keys handled so they are not passed on to the group-call time box.
            e.Handled = true;
        }
        #endregion
    }
}
