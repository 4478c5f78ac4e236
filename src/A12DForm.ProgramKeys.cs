/*
 * Stores the side-button assignments chosen in the short-press (SP) and long-press (LP) combo
 * boxes into the shared A12D_ProgramKey fields. It also keeps the home-key and set-key combo boxes
 * enabled only while some button is assigned the matching index. Each SP/LP SelectedIndexChanged
 * handler first runs a per-button check against the other buttons' stored values, then calls
 * HomeKey_SetKey_ComEN so that enablement follows the new assignment. Home-key, set-key and
 * long-key-time selections are written straight into A12D_ProgramKey, the first three by mapping
 * the combo position through int_AvailChannel_NO. Every combo box here marks its key events
 * handled, so typed keys are not passed on to it.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SyveTro
{
    public partial class A12DForm : Form
    {
        #region [-program key public Function-]

        /// <summary>
        /// Accepts a new long-press C selection only if no other button already holds it. Index is
        /// compared with the nine other stored assignments, leaving int_LP_C itself out, and index
        /// 0 skips the comparison, so several buttons may share 0. Example: with int_SP_A equal to
        /// 3, choosing 3 here shows the warning and puts the combo back to the stored int_LP_C,
        /// which stays as it was. Choosing 4 while no button holds 4 stores 4.
        /// </summary>
        private void Check_Lc_RecSel_KeyValue(int Index) 
        {
            if ((Index != 0) &&
                ((A12D_ProgramKey.int_SP_SB1 == Index) || (A12D_ProgramKey.int_SP_SB2 == Index) ||
                (A12D_ProgramKey.int_SP_A == Index) || (A12D_ProgramKey.int_SP_B == Index) || (A12D_ProgramKey.int_SP_C == Index) ||
                (A12D_ProgramKey.int_LP_SB1 == Index) || (A12D_ProgramKey.int_LP_SB2 == Index) || (A12D_ProgramKey.int_LP_A == Index) ||
                (A12D_ProgramKey.int_LP_B == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting SelectedIndex raises comboBox_LPC_SelectedIndexChanged again, which
                // calls this method with the restored value and runs the same check on it.
                this.comboBox_LPC.SelectedIndex = A12D_ProgramKey.int_LP_C;
            }
            else
            {
                A12D_ProgramKey.int_LP_C = this.comboBox_LPC.SelectedIndex;
            }
        }

        /// <summary>
        /// Enables each of the three combo boxes only when its index value (HomeKey_Index,
        /// SetKey1_Index or SetKey2_Index) equals the stored assignment of at least one of the ten
        /// buttons, here including int_LP_C. For example, if HomeKey_Index is 5 and int_SP_B is 5,
        /// comboBox_HomeKey is enabled; once no button holds 5 it is disabled again. Disabling a
        /// combo box does not change int_HomeKey, int_SetKey1 or int_SetKey2.
        /// </summary>
        private void HomeKey_SetKey_ComEN()
        {
            if ((A12D_ProgramKey.int_SP_SB1 == HomeKey_Index) || (A12D_ProgramKey.int_SP_SB2 == HomeKey_Index) || (A12D_ProgramKey.int_SP_A == HomeKey_Index) ||
                (A12D_ProgramKey.int_SP_B == HomeKey_Index) || (A12D_ProgramKey.int_SP_C == HomeKey_Index) || (A12D_ProgramKey.int_LP_SB1 == HomeKey_Index) ||
                (A12D_ProgramKey.int_LP_SB2 == HomeKey_Index) || (A12D_ProgramKey.int_LP_A == HomeKey_Index) || (A12D_ProgramKey.int_LP_B == HomeKey_Index)||
                (A12D_ProgramKey.int_LP_C == HomeKey_Index))
            {
                this.comboBox_HomeKey.Enabled = true;
            }
            else
            {
                this.comboBox_HomeKey.Enabled = false;
            }

            if ((A12D_ProgramKey.int_SP_SB1 == SetKey1_Index) || (A12D_ProgramKey.int_SP_SB2 == SetKey1_Index) || (A12D_ProgramKey.int_SP_A == SetKey1_Index) ||
                (A12D_ProgramKey.int_SP_B == SetKey1_Index) || (A12D_ProgramKey.int_SP_C == SetKey1_Index) || (A12D_ProgramKey.int_LP_SB1 == SetKey1_Index) ||
                (A12D_ProgramKey.int_LP_SB2 == SetKey1_Index) || (A12D_ProgramKey.int_LP_A == SetKey1_Index) || (A12D_ProgramKey.int_LP_B == SetKey1_Index) ||
                (A12D_ProgramKey.int_LP_C == SetKey1_Index))
            {
                this.comboBox_SetKeyOne.Enabled = true;
            }
            else
            {
                this.comboBox_SetKeyOne.Enabled = false;
            }

            if ((A12D_ProgramKey.int_SP_SB1 == SetKey2_Index) || (A12D_ProgramKey.int_SP_SB2 == SetKey2_Index) || (A12D_ProgramKey.int_SP_A == SetKey2_Index) ||
                (A12D_ProgramKey.int_SP_B == SetKey2_Index) || (A12D_ProgramKey.int_SP_C == SetKey2_Index) || (A12D_ProgramKey.int_LP_SB1 == SetKey2_Index) ||
                (A12D_ProgramKey.int_LP_SB2 == SetKey2_Index) || (A12D_ProgramKey.int_LP_A == SetKey2_Index) || (A12D_ProgramKey.int_LP_B == SetKey2_Index) ||
                (A12D_ProgramKey.int_LP_C == SetKey2_Index))
            {
                this.comboBox_SetKeyTwo.Enabled = true;
            }
            else
            {
                this.comboBox_SetKeyTwo.Enabled = false;
            }
        }
        #endregion

        #region [-program key event-]
        private void comboBox_LongKeyTime_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and the guard keeps -1 out of the
            // stored value. The long-key time is kept as the combo position itself, with no
            // mapping.
            if (this.comboBox_LongKeyTime.SelectedIndex >= 0)
            {
                A12D_ProgramKey.int_LongKeyTime = comboBox_LongKeyTime.SelectedIndex; //return select index 
            }
        }

        private void comboBox_LongKeyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks typed characters as handled so they are not passed on to the combo box, and
            // the choice is made from the drop-down list rather than by typing.
            e.Handled = true;
        }

        private void comboBox_LongKeyTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Key-down events are marked handled as well, matching the KeyPress handler above. The
            // same pair of handlers is repeated for every combo box on this page.
            e.Handled = true;
        }

        private void comboBox_HomeKey_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (this.comboBox_HomeKey.SelectedIndex >= 0)
            {
                // Maps the combo position to a channel number through int_AvailChannel_NO, which
                // must have an entry for every item in the combo. Example: if int_AvailChannel_NO
                // starts {1, 4, 7}, picking the second item stores 4, not 1.
                A12D_ProgramKey.int_HomeKey = A12D_ProgramKey.int_AvailChannel_NO[this.comboBox_HomeKey.SelectedIndex]; //return select index
            }
        }

        private void comboBox_HomeKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_HomeKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyOne_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (this.comboBox_SetKeyOne.SelectedIndex >= 0)
            {
                // Same position-to-channel mapping as for the home key, so int_SetKey1 holds the
                // channel number, not the combo position.
                A12D_ProgramKey.int_SetKey1 = A12D_ProgramKey.int_AvailChannel_NO[this.comboBox_SetKeyOne.SelectedIndex]; //return select index
            }
        }

        private void comboBox_SetKeyOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyOne_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyTwo_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (this.comboBox_SetKeyTwo.SelectedIndex >= 0)
            {
                // Same mapping again, for the second set key.
                A12D_ProgramKey.int_SetKey2 = A12D_ProgramKey.int_AvailChannel_NO[this.comboBox_SetKeyTwo.SelectedIndex]; //return select index
            }
        }

        private void comboBox_SetKeyTwo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyTwo_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        
        #endregion

        #region [-ConvPwr-]
        /// <summary>
        /// Every SP and LP handler follows this pattern: run the per-button check only for a real
        /// selection, then refresh the enabled state of the home and set-key combo boxes.
        /// </summary>
        private void comboBox_SPSB1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (this.comboBox_SPSB1.SelectedIndex >= 0)
            {
                 Check_Ssb1_RecSel_KeyValue(comboBox_SPSB1.SelectedIndex);
            }
            // Runs even when SelectedIndex is -1, so enablement is refreshed after every change of
            // this combo box.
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

        private void comboBox_SPSB2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (this.comboBox_SPSB2.SelectedIndex >= 0)
            {
                Check_Ssb2_RecSel_KeyValue(comboBox_SPSB2.SelectedIndex);
            }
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

        private void comboBox_SPA_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (this.comboBox_SPA.SelectedIndex >= 0)
            {
                Check_Sa_RecSel_KeyValue(comboBox_SPA.SelectedIndex);
            }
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

        private void comboBox_SPB_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (this.comboBox_SPB.SelectedIndex >= 0)
            {
                Check_Sb_RecSel_KeyValue(comboBox_SPB.SelectedIndex);
            }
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

        private void comboBox_SPC_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (this.comboBox_SPC.SelectedIndex >= 0)
            {
                Check_Sc_RecSel_KeyValue(comboBox_SPC.SelectedIndex);
            }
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

        /// <summary>
        /// The long-press handlers mirror the short-press ones, each with its own check method.
        /// </summary>
        private void comboBox_LPSB1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (this.comboBox_LPSB1.SelectedIndex >= 0)
            {
                Check_Lsb1_RecSel_KeyValue(comboBox_LPSB1.SelectedIndex);
            }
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

        private void comboBox_LPSB2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (this.comboBox_LPSB2.SelectedIndex >= 0)
            {
                Check_Lsb2_RecSel_KeyValue(comboBox_LPSB2.SelectedIndex);
            }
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

        private void comboBox_LPA_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (this.comboBox_LPA.SelectedIndex >= 0)
            {
                Check_La_RecSel_KeyValue(comboBox_LPA.SelectedIndex);
            }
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

        private void comboBox_LPB_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (this.comboBox_LPB.SelectedIndex >= 0)
            {
                Check_Lb_RecSel_KeyValue(comboBox_LPB.SelectedIndex);
            }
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

        /// <summary>
        /// The long-press C handler, whose check is the Check_Lc_RecSel_KeyValue method defined
        /// above.
        /// </summary>
        private void comboBox_LPC_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (this.comboBox_LPC.SelectedIndex >= 0)
            {
                Check_Lc_RecSel_KeyValue(comboBox_LPC.SelectedIndex);
            }
            // Called after the check, so if the check rolled the selection back, enablement
            // reflects the restored int_LP_C.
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
        #endregion
    
    }
}
