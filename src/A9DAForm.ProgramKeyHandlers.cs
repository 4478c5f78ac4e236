/*
 * Handles the form's programmable-key settings and keeps the chosen values in the A9DA_ProgramKey
 * fields. Each key's SelectedIndexChanged handler ignores a cleared selection. It then stores the
 * index directly, maps it through int_AvailChannel_NO, or passes it to a Check_*_RecSel_KeyValue
 * method. Those ten checks keep every non-zero short- or long-press choice unique across the ten
 * key fields, warning and reverting the combo box when a duplicate is picked.
 * CallModeSelectedChanged asks for confirmation before a call-mode change on a one-key row whose
 * enable flag is set, then either clears that row's grid cells or restores the stored mode.
 * KeyPress and KeyDown handlers mark key events handled so typing does not edit these combo boxes.
 */
using System;
using System.Windows.Forms;
using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A9DAForm : System.Windows.Forms.Form
    {
        #region 自定義按鍵功能程式
        /// <summary>
        /// Decides whether a call-mode change on one-key row CurrRow may proceed. It returns true
        /// when that row's g_OneKeyCallN_En flag is clear or CurrRow is outside 0 to 5. It returns
        /// false whenever the flag is set, because SelectedOK is cleared before the dialog is
        /// shown. A caller therefore gets false both when the user confirms and when the user
        /// cancels, and cannot tell those two outcomes apart from the result.
        /// </summary>
        private bool CallModeSelectedChanged(int CurrRow)
        {
            // Starts as true so that rows with their flag clear, and rows outside 0 to 5, fall
            // through to the final return and allow the change.
            bool SelectedOK = true;
            // Cases 0 to 5 pair grid row CurrRow with g_OneKeyCall1_En to g_OneKeyCall6_En in
            // order. Apart from the flag, the six bodies are identical, so a change to one case
            // has to be repeated in all of them.
            switch (CurrRow)
            {
                // Row 0 is gated by g_OneKeyCall1_En.
                case 0:
                    if (this.g_OneKeyCall1_En)
                    {
                        // Cleared before the dialog so that both the OK and the Cancel paths end
                        // with false.
                        SelectedOK = false;
                        // Blocks until the user answers. OK clears the row's settings; Cancel
                        // undoes the combo box change.
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // Cells 1, 2 and 3 of the row all receive the first entry of
                            // A9DA_LanValue_Array; cell 0 of the row is left as it was.
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = this.A9DA_LanValue_Array[0];
                        }
                        else
                        {
                            // Writes the stored int_CallMode back into the combo box. When this
                            // differs from the current selection, it raises comboBox_CallMode's
                            // SelectedIndexChanged event again, so whatever handles that event
                            // sees the restored mode.
                            comboBox_CallMode.SelectedIndex = A9DA_OneKeySet[CurrRow].int_CallMode;
                            // Returns early, skipping the break; SelectedOK is already false at
                            // this point.
                            return SelectedOK;
                        }
                    }
                    break;

                // Row 1 uses g_OneKeyCall2_En, with the same confirm-or-restore steps as row 0.
                case 1:
                    if (this.g_OneKeyCall2_En)
                    {
                        SelectedOK = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // On OK, row 1's three cells are reset to A9DA_LanValue_Array[0],
                            // exactly as in row 0.
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = this.A9DA_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9DA_OneKeySet[CurrRow].int_CallMode;
                            return SelectedOK;
                        }
                    }
                    break;

                // Row 2 uses g_OneKeyCall3_En.
                case 2:
                    if (this.g_OneKeyCall3_En)
                    {
                        SelectedOK = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = this.A9DA_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9DA_OneKeySet[CurrRow].int_CallMode;
                            return SelectedOK;
                        }
                    }
                    break;
                // Row 3 uses g_OneKeyCall4_En.
                case 3:
                    if (this.g_OneKeyCall4_En)
                    {
                        SelectedOK = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = this.A9DA_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9DA_OneKeySet[CurrRow].int_CallMode;
                            return SelectedOK;
                        }
                    }
                    break;
                // Row 4 uses g_OneKeyCall5_En.
                case 4:
                    if (this.g_OneKeyCall5_En)
                    {
                        SelectedOK = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {

                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = this.A9DA_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9DA_OneKeySet[CurrRow].int_CallMode;
                            return SelectedOK;
                        }
                    }
                    break;
                // Row 5 uses g_OneKeyCall6_En and is the last row that has a flag.
                case 5:
                    if (this.g_OneKeyCall6_En)
                    {
                        SelectedOK = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = this.A9DA_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9DA_OneKeySet[CurrRow].int_CallMode;
                            return SelectedOK;
                        }
                    }
                    break;
                // Any other row, negative or above 5, has no enable flag, so no dialog is shown
                // and SelectedOK stays true.
                default:
                    break;
            }
            // Reaches here with true when the row's flag was clear or the row was out of range,
            // and with false after the user chose OK.
            return SelectedOK;
        }
        /// <summary>
        /// Accepts or rejects Index for the short-press SB1 key. Index 0 is always accepted, even
        /// when other keys also hold 0. Any other value is rejected if it equals one of the nine
        /// other short- or long-press key fields. For example, with int_LP_A = 4, choosing 4 here
        /// shows RecSelKeyMSG and returns comboBox_SPSB1 to the old int_SP_SB1, while choosing 0 is
        /// stored regardless.
        /// </summary>
        private void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A9DA_ProgramKey.int_SP_SB2 == Index)
                || (A9DA_ProgramKey.int_SP_A == Index) || (A9DA_ProgramKey.int_SP_B == Index)
                || (A9DA_ProgramKey.int_SP_C == Index) || (A9DA_ProgramKey.int_LP_SB1 == Index)
                || (A9DA_ProgramKey.int_LP_SB2 == Index) || (A9DA_ProgramKey.int_LP_A == Index)
                || (A9DA_ProgramKey.int_LP_B == Index) || (A9DA_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Resetting SelectedIndex re-raises comboBox_SPSB1_SelectedIndexChanged when the
                // value differs, and that handler calls this method again with the old value. If
                // the old value is 0 or not used by another key, it is simply stored again.
                comboBox_SPSB1.SelectedIndex = (int)A9DA_ProgramKey.int_SP_SB1;
                return;
            }
            else
            {
                // Stores the combo box's current index rather than Index. The two are equal
                // because the SelectedIndexChanged handler passes SelectedIndex.
                A9DA_ProgramKey.int_SP_SB1 = comboBox_SPSB1.SelectedIndex;
                return;
            }
        }

        /// <summary>
        /// Applies the SB1 rule to the short-press SB2 key. A non-zero value must differ from the
        /// other nine key fields, and a clash returns comboBox_SPSB2 to int_SP_SB2.
        /// </summary>
        private void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A9DA_ProgramKey.int_SP_SB1 == Index)
                || (A9DA_ProgramKey.int_SP_A == Index) || (A9DA_ProgramKey.int_SP_B == Index)
                || (A9DA_ProgramKey.int_SP_C == Index) || (A9DA_ProgramKey.int_LP_SB1 == Index)
                || (A9DA_ProgramKey.int_LP_SB2 == Index) || (A9DA_ProgramKey.int_LP_A == Index)
                || (A9DA_ProgramKey.int_LP_B == Index) || (A9DA_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_SPSB2.SelectedIndex = (int)A9DA_ProgramKey.int_SP_SB2;
                return;
            }
            else
            {
                // Only reached for 0 or a value no other key holds, so the uniqueness of non-zero
                // values across the ten fields is preserved.
                A9DA_ProgramKey.int_SP_SB2 = comboBox_SPSB2.SelectedIndex;
                return;
            }
        }

        /// <summary>
        /// Applies the same uniqueness check to the short-press A key. Every field except int_SP_A
        /// takes part in the comparison, including all five long-press fields.
        /// </summary>
        private void Check_Sa_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A9DA_ProgramKey.int_SP_SB1 == Index)
                || (A9DA_ProgramKey.int_SP_SB2 == Index) || (A9DA_ProgramKey.int_SP_B == Index)
                || (A9DA_ProgramKey.int_SP_C == Index) || (A9DA_ProgramKey.int_LP_SB1 == Index)
                || (A9DA_ProgramKey.int_LP_SB2 == Index) || (A9DA_ProgramKey.int_LP_A == Index)
                || (A9DA_ProgramKey.int_LP_B == Index) || (A9DA_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Reverting here re-enters comboBox_SPA_SelectedIndexChanged with the stored
                // int_SP_A, just as in the SB1 check.
                comboBox_SPA.SelectedIndex = (int)A9DA_ProgramKey.int_SP_A;
                return;
            }
            else
            {
                A9DA_ProgramKey.int_SP_A = comboBox_SPA.SelectedIndex;
                return;
            }
        }
        /// <summary>
        /// Applies the same check to the short-press B key, comparing against every field except
        /// int_SP_B. For example, with int_SP_C = 2, picking 2 for B is refused.
        /// </summary>
        private void Check_Sb_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A9DA_ProgramKey.int_SP_SB1 == Index)
                || (A9DA_ProgramKey.int_SP_SB2 == Index) || (A9DA_ProgramKey.int_SP_A == Index)
                || (A9DA_ProgramKey.int_SP_C == Index) || (A9DA_ProgramKey.int_LP_SB1 == Index)
                || (A9DA_ProgramKey.int_LP_SB2 == Index) || (A9DA_ProgramKey.int_LP_A == Index)
                || (A9DA_ProgramKey.int_LP_B == Index) || (A9DA_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_SPB.SelectedIndex = (int)A9DA_ProgramKey.int_SP_B;
                return;
            }
            else
            {
                A9DA_ProgramKey.int_SP_B = comboBox_SPB.SelectedIndex;
                return;
            }
        }
        /// <summary>
        /// Applies the same check to the short-press C key, comparing against every field except
        /// int_SP_C.
        /// </summary>
        private void Check_Sc_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A9DA_ProgramKey.int_SP_SB1 == Index)
                || (A9DA_ProgramKey.int_SP_SB2 == Index) || (A9DA_ProgramKey.int_SP_A == Index)
                || (A9DA_ProgramKey.int_SP_B == Index) || (A9DA_ProgramKey.int_LP_SB1 == Index)
                || (A9DA_ProgramKey.int_LP_SB2 == Index) || (A9DA_ProgramKey.int_LP_A == Index)
                || (A9DA_ProgramKey.int_LP_B == Index) || (A9DA_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_SPC.SelectedIndex = (int)A9DA_ProgramKey.int_SP_C;
                return;
            }
            else
            {
                A9DA_ProgramKey.int_SP_C = comboBox_SPC.SelectedIndex;
                return;
            }
        }
        /// <summary>
        /// Starts the long-press keys, which share one uniqueness pool with the short-press keys. A
        /// value already held by any short-press key is refused here too. For example, with
        /// int_SP_B = 2, picking 2 for long-press SB1 shows the warning.
        /// </summary>
        private void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A9DA_ProgramKey.int_SP_SB1 == Index) || (A9DA_ProgramKey.int_SP_SB2 == Index)
                || (A9DA_ProgramKey.int_SP_A == Index) || (A9DA_ProgramKey.int_SP_B == Index)
                    || (A9DA_ProgramKey.int_SP_C == Index) || (A9DA_ProgramKey.int_LP_SB2 == Index)
                        || (A9DA_ProgramKey.int_LP_A == Index) || (A9DA_ProgramKey.int_LP_B == Index) || (A9DA_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPSB1.SelectedIndex = (int)A9DA_ProgramKey.int_LP_SB1;
                return;
            }
            else
            {
                // The accepted index becomes int_LP_SB1, which the other nine checks then compare
                // against.
                A9DA_ProgramKey.int_LP_SB1 = comboBox_LPSB1.SelectedIndex;
                return;
            }
        }

        /// <summary>
        /// Applies the same check to the long-press SB2 key, comparing against every field except
        /// int_LP_SB2.
        /// </summary>
        private void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A9DA_ProgramKey.int_SP_SB1 == Index) || (A9DA_ProgramKey.int_SP_SB2 == Index)
                || (A9DA_ProgramKey.int_SP_A == Index) || (A9DA_ProgramKey.int_SP_B == Index)
                    || (A9DA_ProgramKey.int_SP_C == Index) || (A9DA_ProgramKey.int_LP_SB1 == Index)
                        || (A9DA_ProgramKey.int_LP_A == Index) || (A9DA_ProgramKey.int_LP_B == Index) || (A9DA_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPSB2.SelectedIndex = (int)A9DA_ProgramKey.int_LP_SB2;
                return;
            }
            else
            {
                A9DA_ProgramKey.int_LP_SB2 = comboBox_LPSB2.SelectedIndex;
                return;
            }
        }
        /// <summary>
        /// Applies the same check to the long-press A key, comparing against every field except
        /// int_LP_A.
        /// </summary>
        private void Check_La_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A9DA_ProgramKey.int_SP_SB1 == Index) || (A9DA_ProgramKey.int_SP_SB2 == Index)
                || (A9DA_ProgramKey.int_SP_A == Index) || (A9DA_ProgramKey.int_SP_B == Index)
                    || (A9DA_ProgramKey.int_SP_C == Index) || (A9DA_ProgramKey.int_LP_SB1 == Index)
                        || (A9DA_ProgramKey.int_LP_SB2 == Index) || (A9DA_ProgramKey.int_LP_B == Index) || (A9DA_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPA.SelectedIndex = (int)A9DA_ProgramKey.int_LP_A;
                return;
            }
            else
            {
                A9DA_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex;
                return;
            }
        }
        /// <summary>
        /// Applies the same check to the long-press B key, comparing against every field except
        /// int_LP_B.
        /// </summary>
        private void Check_Lb_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A9DA_ProgramKey.int_SP_SB1 == Index) || (A9DA_ProgramKey.int_SP_SB2 == Index)
                || (A9DA_ProgramKey.int_SP_A == Index) || (A9DA_ProgramKey.int_SP_B == Index)
                    || (A9DA_ProgramKey.int_SP_C == Index) || (A9DA_ProgramKey.int_LP_SB1 == Index)
                        || (A9DA_ProgramKey.int_LP_SB2 == Index) || (A9DA_ProgramKey.int_LP_A == Index) || (A9DA_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPB.SelectedIndex = (int)A9DA_ProgramKey.int_LP_B;
                return;
            }
            else
            {
                A9DA_ProgramKey.int_LP_B = comboBox_LPB.SelectedIndex;
                return;
            }
        }
        /// <summary>
        /// The long-press C check completes the set of ten. Its condition lists every field except
        /// int_LP_C, so no pair of keys can share a non-zero value through these combo boxes.
        /// </summary>
        private void Check_Lc_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A9DA_ProgramKey.int_SP_SB1 == Index) || (A9DA_ProgramKey.int_SP_SB2 == Index)
                || (A9DA_ProgramKey.int_SP_A == Index) || (A9DA_ProgramKey.int_SP_B == Index)
                    || (A9DA_ProgramKey.int_SP_C == Index) || (A9DA_ProgramKey.int_LP_SB1 == Index)
                        || (A9DA_ProgramKey.int_LP_SB2 == Index) || (A9DA_ProgramKey.int_LP_A == Index) || (A9DA_ProgramKey.int_LP_B == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPC.SelectedIndex = (int)A9DA_ProgramKey.int_LP_C;
                return;
            }
            else
            {
                // Together with the nine other else branches, this is the only place in this code
                // where the ten key fields are assigned.
                A9DA_ProgramKey.int_LP_C = comboBox_LPC.SelectedIndex;
                return;
            }
        }
        #endregion 自定義按鍵功能程式 /=============

        #region 各按鍵自定義時間設定硬體循序程式
        /// <summary>
        /// Stores the list position itself as int_LongKeyTime, with no lookup table, so reordering
        /// the combo box items would change the stored values.
        /// </summary>
        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after the items are
            // cleared. Returning here keeps the last stored value.
            if (comboBox_LongKeyTime.SelectedIndex < 0)
            {
                return;
            }
            A9DA_ProgramKey.int_LongKeyTime = comboBox_LongKeyTime.SelectedIndex;
            return;
        }
        // Disables changes to the Long Key Time combo box.
        private void comboBox_LongKeyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Set the Handled property to TRUE to signal the ComboBox
            // that this event has been handled and is not to be passed
            // to the ComboBox. 
            // 設定Handled屬性為True指ComboBox某次事件已處理完畢
            // ，不需要再修改ComboBox的值
            e.Handled = true;
        }

        // Disables changes to the Long Key Time combobox.
        private void comboBox_LongKeyTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Handling KeyDown as well as KeyPress also marks handled the keys that produce no
            // character.
            e.Handled = true;
        }

        /// <summary>
        /// Sets the home key from the selected row of the available-channel list.
        /// </summary>
        private void comboBox_HomeKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared box leaves int_HomeKey unchanged and avoids indexing int_AvailChannel_NO
            // with -1.
            if (comboBox_HomeKey.SelectedIndex < 0)
            {
                return;
            }

            // Unlike the long-key time, the index is translated through int_AvailChannel_NO:
            // position i stores the channel number held at i. For example, if that holds 1, 3, 5,
            // picking the second item stores 3. The combo items must match that collection in
            // order and count, or the lookup picks the wrong entry or fails.
            A9DA_ProgramKey.int_HomeKey = A9DA_ProgramKey.int_AvailChannel_NO[comboBox_HomeKey.SelectedIndex];
            return;
        }
        private void comboBox_HomeKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows typed characters so the home key cannot be changed by typing into the box.
            e.Handled = true;
        }
        private void comboBox_HomeKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Uses the same channel lookup as the home key. The home key, SetKey1 and SetKey2 are not
        /// checked against each other, unlike the short- and long-press keys.
        /// </summary>
        private void comboBox_SetKeyOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyOne.SelectedIndex < 0)
            {
                return;
            }

            // Maps the index through int_AvailChannel_NO, so this combo box needs the same item
            // order as that collection.
            A9DA_ProgramKey.int_SetKey1 = A9DA_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyOne.SelectedIndex];
            return;
        }
        private void comboBox_SetKeyOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_SetKeyOne_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
       
        /// <summary>
        /// Applies the same lookup for the second set key, stored in int_SetKey2.
        /// </summary>
        private void comboBox_SetKeyTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyTwo.SelectedIndex < 0)
            {
                return;
            }

            // The stored value is a channel number from int_AvailChannel_NO, not the combo box
            // position.
            A9DA_ProgramKey.int_SetKey2 = A9DA_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyTwo.SelectedIndex];
            return;
        }
        private void comboBox_SetKeyTwo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_SetKeyTwo_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        // Code to toggle the short press SB1 key.
        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipping -1 leaves int_SP_SB1 untouched when the box is cleared.
            if (comboBox_SPSB1.SelectedIndex < 0)
            {
                return;
            }

            // Call the function to check the key value.
            Check_Ssb1_RecSel_KeyValue(comboBox_SPSB1.SelectedIndex);
        }
        // Disables changes to the Short Press SB1 key.
        private void comboBox_SPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the character handled keeps typed letters from reaching the combo box and
            // selecting a different item.
            e.Handled = true;
        }

        // Disables changes to the Short Press SB1 key.
        private void comboBox_SPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        // Code to toggle the short press SB2 key.
        private void comboBox_SPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared box leaves int_SP_SB2 unchanged.
            if (comboBox_SPSB2.SelectedIndex < 0)
            {
                return;
            }

            // Call the function to check the key value.
            Check_Ssb2_RecSel_KeyValue(comboBox_SPSB2.SelectedIndex);
        }
        // Disables changes to the Short Press SB2 key.
        private void comboBox_SPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        // Disables changes to the Short Press SB2 key.
        private void comboBox_SPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        // Code to toggle the short press A key.
        private void comboBox_SPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared box leaves int_SP_A unchanged.
            if (comboBox_SPA.SelectedIndex < 0)
            {
                return;
            }

            // Call the function to check the key value.
            Check_Sa_RecSel_KeyValue(comboBox_SPA.SelectedIndex);
        }
        // Disables changes to the Short Press A key.
        private void comboBox_SPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        // Disables changes to the Short Press A key.
        private void comboBox_SPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        // Code to toggle the short press B key.
        private void comboBox_SPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared box leaves int_SP_B unchanged.
            if (comboBox_SPB.SelectedIndex < 0)
            {
                return;
            }

            // Call the function to check the key value.
            Check_Sb_RecSel_KeyValue(comboBox_SPB.SelectedIndex);
        }
        // Disables changes to the Short Press B key.
        private void comboBox_SPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        // Disables changes to the Short Press B key.
        private void comboBox_SPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        // Code to toggle the short press C key.
        private void comboBox_SPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared box leaves int_SP_C unchanged.
            if (comboBox_SPC.SelectedIndex < 0)
            {
                return;
            }

            // Call the function to check the key value.
            Check_Sc_RecSel_KeyValue(comboBox_SPC.SelectedIndex);
        }
        // Disables changes to the combo box.
        private void comboBox_SPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        // Disables changes to the combo box.
        private void comboBox_SPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        // Code to toggle the long press SB1 key.
        private void comboBox_LPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared box leaves int_LP_SB1 unchanged.
            if (comboBox_LPSB1.SelectedIndex < 0)
            {
                return;
            }

            // Call the function to check the key value.
            Check_Lsb1_RecSel_KeyValue(comboBox_LPSB1.SelectedIndex);
        }
        // Disables changes to the Long Press SB1 key.
        private void comboBox_LPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        // Disables changes to the Long Press SB1 key.
        private void comboBox_LPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        // Code to toggle the long press SB2 key.
        private void comboBox_LPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared box leaves int_LP_SB2 unchanged.
            if (comboBox_LPSB2.SelectedIndex < 0)
            {
                return;
            }

            // Call the function to check the key value.
            Check_Lsb2_RecSel_KeyValue(comboBox_LPSB2.SelectedIndex);
        }
        // Disables changes to the Long Press SB2 key.
        private void comboBox_LPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        // Disables changes to the Long Press SB2 key.
        private void comboBox_LPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        // Code to toggle the long press A key.
        private void comboBox_LPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared box leaves int_LP_A unchanged.
            if (comboBox_LPA.SelectedIndex < 0)
            {
                return;
            }

            // Call the function to check the key value.
            Check_La_RecSel_KeyValue(comboBox_LPA.SelectedIndex);
        }
        // Disables changes to the Long Press A key.
        private void comboBox_LPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        // Disables changes to the Long Press A key.
        private void comboBox_LPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        // Code to toggle the long press B key.
        private void comboBox_LPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared box leaves int_LP_B unchanged.
            if (comboBox_LPB.SelectedIndex < 0)
            {
                return;
            }

            // Call the function to check the key value.
            Check_Lb_RecSel_KeyValue(comboBox_LPB.SelectedIndex);
        }
        // Disables changes to the Long Press B key.
        private void comboBox_LPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        // Disables changes to the Long Press B key.
        private void comboBox_LPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        // Code to toggle the long press C key.
        private void comboBox_LPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared box leaves int_LP_C unchanged and skips the uniqueness check.
            if (comboBox_LPC.SelectedIndex < 0)
            {
                return;
            }

            // Call the function to check the key value.
            Check_Lc_RecSel_KeyValue(comboBox_LPC.SelectedIndex);
        }
        // Disables changes to the combo box.
        private void comboBox_LPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        // Disables changes to the combo box.
        private void comboBox_LPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion 各按鍵自定義時間設定硬體循序程式 /============

        /// <summary>
        /// 清除所有 Components 正在使用的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the form has no designer-created components. It is disposed
            // only on an explicit Dispose call, not when disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in both cases so the base form releases its own resources.
            base.Dispose(disposing);
        }
    }
}
