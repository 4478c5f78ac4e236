/*
 * Keeps a radio's key, one-key-call and basic settings in step with the form's combo boxes, check
 * boxes and text boxes. Most combo boxes swallow keyboard input, so their values change only
 * through the drop-down list. Their SelectedIndexChanged handlers copy the chosen index, or the
 * channel number at that index, into A1D_ProgramKey, A1D_OneKeySet or A1D_CFBasicSet. The ten
 * short-press and long-press key selectors go through Check_*_RecSel_KeyValue, which rejects a
 * nonzero option already held by another slot and restores the box from the model. Basic settings
 * flow the other way: A1D_CFBasicSet_DefaultValue fills the model, then A1D_CFBasicSet_UIDis
 * pushes it into the controls and derives the checked and enabled states.
 */
using System;
using System.Text;
using System.Windows.Forms;
using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A1DForm : Form
    {
        #region event
        /// <summary>
        /// Writes the SMS choice into the one-key entry of the grid's current row only while
        /// g_SMSComSel is set, and then clears the flag. A change that arrives while the flag is
        /// false leaves A1D_OneKeySet untouched, and each later write needs the flag set again.
        /// </summary>
        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the list has no selection, so this guard keeps -1 out of
            // the model.
            if (comboBox_SMS.SelectedIndex >= 0)
            {
                if (g_SMSComSel)
                {
                    // The grid row index is used directly as the index into A1D_OneKeySet, so grid
                    // rows and list entries must stay in the same order.
                    int CurrRow = dataGridView_OneKeySet.CurrentRow.Index;
                    A1D_OneKeySet[CurrRow].int_SMS = comboBox_SMS.SelectedIndex;
                    g_SMSComSel = false;
                }
            }
        }

        /// <summary>
        /// Marking KeyDown as handled stops the combo box from acting on navigation keys such as
        /// the arrows. The paired KeyPress handler stops typed characters. Together they leave the
        /// drop-down list as the only way to change the call mode; the same pair of handlers is
        /// repeated for each combo box below.
        /// </summary>
        private void comboBox_CallMode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Swallows typed characters, so the box cannot jump to an item by its first letter.
        /// </summary>
        private void comboBox_CallMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same keyboard lock for the call-table selector.
        /// </summary>
        private void comboBox_CallTable_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallTable_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same keyboard lock for the call-type selector.
        /// </summary>
        private void comboBox_CallType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Keyboard lock for the SMS selector, so its handler above sees only changes made from the
        /// list.
        /// </summary>
        private void comboBox_SMS_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SMS_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        /// <summary>
        /// Decides whether row CurrRow may change its call mode. For rows 0 to 5 it checks the
        /// matching g_OneKeyCallN_En flag, where row n pairs with flag n+1. If that flag is set,
        /// the result is false whatever the user answers. OK writes A1D_LanValue_Array[0] into
        /// cells 1 and 2 of the row; Cancel puts the combo box back to the stored int_CallMode.
        /// Example: row 2 with g_OneKeyCall3_En true returns false. The method itself clears no
        /// flag and does not write int_CallMode.
        /// </summary>
        private bool CallModeSelectedChanged(int CurrRow)
        {
            // Starts as allowed, so rows whose flag is clear, and rows with no case, return true.
            bool Allow = true;

            switch (CurrRow)
            {
                case 0:
                    if (g_OneKeyCall1_En)
                    {
                        Allow = false;
                        // The dialog is shown only when the row's flag blocks the change; an
                        // answer of OK rewrites the grid cells but still leaves Allow false.
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A1D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A1D_LanValue_Array[0];
                        }
                        else
                        {
                            // Assigning SelectedIndex raises the combo box's SelectedIndexChanged
                            // again when the value differs, so any handler on it runs once more
                            // with the stored mode.
                            comboBox_CallMode.SelectedIndex = A1D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                // Same check for the second row, using g_OneKeyCall2_En.
                case 1:
                    if (g_OneKeyCall2_En)
                    {
                        Allow = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A1D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A1D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A1D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                // Third row, paired with g_OneKeyCall3_En.
                case 2:
                    if (g_OneKeyCall3_En)
                    {
                        Allow = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A1D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A1D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A1D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                // Fourth row, paired with g_OneKeyCall4_En.
                case 3:
                    if (g_OneKeyCall4_En)
                    {
                        Allow = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A1D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A1D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A1D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                // Fifth row, paired with g_OneKeyCall5_En.
                case 4:
                    if (g_OneKeyCall5_En)
                    {
                        Allow = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A1D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A1D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A1D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                // Sixth row, paired with g_OneKeyCall6_En, the last row that has a flag.
                case 5:
                    if (g_OneKeyCall6_En)
                    {
                        Allow = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A1D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A1D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A1D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                // Rows 6 and above have no enable flag, so they are always allowed.
                default:
                    break;
            }

            return Allow;
        }

        /// <summary>
        /// Applies the no-duplicates rule to the short-press SB1 slot. Index 0 is always accepted,
        /// so several slots may share it. Any other index that equals one of the nine other slots
        /// (SP_SB2, SP_A to SP_C, LP_SB1, LP_SB2, LP_A to LP_C) is refused. Example: int_SP_A is 3
        /// and the user picks 3 here, so a warning appears and the box returns to the stored
        /// int_SP_SB1. The slot's own field is left out of the comparison, so picking its current
        /// value again passes.
        /// </summary>
        private void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            // The Index != 0 test short-circuits, so index 0 never reaches the comparisons.
            if ((Index != 0) && ((A1D_ProgramKey.int_SP_SB2 == Index) ||
                            (A1D_ProgramKey.int_SP_A == Index) ||
                            (A1D_ProgramKey.int_SP_B == Index) ||
                            (A1D_ProgramKey.int_SP_C == Index) ||
                            (A1D_ProgramKey.int_LP_SB1 == Index) ||
                            (A1D_ProgramKey.int_LP_SB2 == Index) ||
                            (A1D_ProgramKey.int_LP_A == Index) ||
                            (A1D_ProgramKey.int_LP_B == Index) ||
                            (A1D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Restoring SelectedIndex re-raises comboBox_SPSB1_SelectedIndexChanged with the
                // old value. That call re-enters this check and normally just stores the same
                // value again.
                comboBox_SPSB1.SelectedIndex = A1D_ProgramKey.int_SP_SB1;
            }
            else
            {
                // The model changes only on this accepting branch, so a rejected pick never
                // reaches A1D_ProgramKey.
                A1D_ProgramKey.int_SP_SB1 = comboBox_SPSB1.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for the short-press SB2 slot; its own field int_SP_SB2 is excluded from the
        /// comparison and restored on rejection.
        /// </summary>
        private void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                            (A1D_ProgramKey.int_SP_A == Index) ||
                            (A1D_ProgramKey.int_SP_B == Index) ||
                            (A1D_ProgramKey.int_SP_C == Index) ||
                            (A1D_ProgramKey.int_LP_SB1 == Index) ||
                            (A1D_ProgramKey.int_LP_SB2 == Index) ||
                            (A1D_ProgramKey.int_LP_A == Index) ||
                            (A1D_ProgramKey.int_LP_B == Index) ||
                            (A1D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_SPSB2.SelectedIndex = A1D_ProgramKey.int_SP_SB2;
            }
            else
            {
                A1D_ProgramKey.int_SP_SB2 = comboBox_SPSB2.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for the short-press A slot, comparing against every slot except int_SP_A.
        /// </summary>
        private void Check_Sa_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                            (A1D_ProgramKey.int_SP_SB2 == Index) ||
                            (A1D_ProgramKey.int_SP_B == Index) ||
                            (A1D_ProgramKey.int_SP_C == Index) ||
                            (A1D_ProgramKey.int_LP_SB1 == Index) ||
                            (A1D_ProgramKey.int_LP_SB2 == Index) ||
                            (A1D_ProgramKey.int_LP_A == Index) ||
                            (A1D_ProgramKey.int_LP_B == Index) ||
                            (A1D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_SPA.SelectedIndex = A1D_ProgramKey.int_SP_A;
            }
            else
            {
                A1D_ProgramKey.int_SP_A = comboBox_SPA.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for the short-press B slot, comparing against every slot except int_SP_B.
        /// </summary>
        private void Check_Sb_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                            (A1D_ProgramKey.int_SP_SB2 == Index) ||
                            (A1D_ProgramKey.int_SP_A == Index) ||
                            (A1D_ProgramKey.int_SP_C == Index) ||
                            (A1D_ProgramKey.int_LP_SB1 == Index) ||
                            (A1D_ProgramKey.int_LP_SB2 == Index) ||
                            (A1D_ProgramKey.int_LP_A == Index) ||
                            (A1D_ProgramKey.int_LP_B == Index) ||
                            (A1D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_SPB.SelectedIndex = A1D_ProgramKey.int_SP_B;
            }
            else
            {
                A1D_ProgramKey.int_SP_B = comboBox_SPB.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for the short-press C slot, comparing against every slot except int_SP_C.
        /// </summary>
        private void Check_Sc_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                            (A1D_ProgramKey.int_SP_SB2 == Index) ||
                            (A1D_ProgramKey.int_SP_A == Index) ||
                            (A1D_ProgramKey.int_SP_B == Index) ||
                            (A1D_ProgramKey.int_LP_SB1 == Index) ||
                            (A1D_ProgramKey.int_LP_SB2 == Index) ||
                            (A1D_ProgramKey.int_LP_A == Index) ||
                            (A1D_ProgramKey.int_LP_B == Index) ||
                            (A1D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_SPC.SelectedIndex = A1D_ProgramKey.int_SP_C;
            }
            else
            {
                A1D_ProgramKey.int_SP_C = comboBox_SPC.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for the long-press SB1 slot. Short-press and long-press slots share one pool
        /// of nonzero values, so a value used by a short-press slot is also refused here.
        /// </summary>
        private void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                            (A1D_ProgramKey.int_SP_SB2 == Index) ||
                            (A1D_ProgramKey.int_SP_A == Index) ||
                            (A1D_ProgramKey.int_SP_B == Index) ||
                            (A1D_ProgramKey.int_SP_C == Index) ||
                            (A1D_ProgramKey.int_LP_SB2 == Index) ||
                            (A1D_ProgramKey.int_LP_A == Index) ||
                            (A1D_ProgramKey.int_LP_B == Index) ||
                            (A1D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPSB1.SelectedIndex = A1D_ProgramKey.int_LP_SB1;
            }
            else
            {
                A1D_ProgramKey.int_LP_SB1 = comboBox_LPSB1.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for the long-press SB2 slot, comparing against every slot except int_LP_SB2.
        /// </summary>
        private void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                            (A1D_ProgramKey.int_SP_SB2 == Index) ||
                            (A1D_ProgramKey.int_SP_A == Index) ||
                            (A1D_ProgramKey.int_SP_B == Index) ||
                            (A1D_ProgramKey.int_SP_C == Index) ||
                            (A1D_ProgramKey.int_LP_SB1 == Index) ||
                            (A1D_ProgramKey.int_LP_A == Index) ||
                            (A1D_ProgramKey.int_LP_B == Index) ||
                            (A1D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPSB2.SelectedIndex = A1D_ProgramKey.int_LP_SB2;
            }
            else
            {
                A1D_ProgramKey.int_LP_SB2 = comboBox_LPSB2.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for the long-press A slot, comparing against every slot except int_LP_A.
        /// </summary>
        private void Check_La_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                            (A1D_ProgramKey.int_SP_SB2 == Index) ||
                            (A1D_ProgramKey.int_SP_A == Index) ||
                            (A1D_ProgramKey.int_SP_B == Index) ||
                            (A1D_ProgramKey.int_SP_C == Index) ||
                            (A1D_ProgramKey.int_LP_SB1 == Index) ||
                            (A1D_ProgramKey.int_LP_SB2 == Index) ||
                            (A1D_ProgramKey.int_LP_B == Index) ||
                            (A1D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPA.SelectedIndex = A1D_ProgramKey.int_LP_A;
            }
            else
            {
                A1D_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for the long-press B slot, comparing against every slot except int_LP_B.
        /// </summary>
        private void Check_Lb_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                            (A1D_ProgramKey.int_SP_SB2 == Index) ||
                            (A1D_ProgramKey.int_SP_A == Index) ||
                            (A1D_ProgramKey.int_SP_B == Index) ||
                            (A1D_ProgramKey.int_SP_C == Index) ||
                            (A1D_ProgramKey.int_LP_SB1 == Index) ||
                            (A1D_ProgramKey.int_LP_SB2 == Index) ||
                            (A1D_ProgramKey.int_LP_A == Index) ||
                            (A1D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPB.SelectedIndex = A1D_ProgramKey.int_LP_B;
            }
            else
            {
                A1D_ProgramKey.int_LP_B = comboBox_LPB.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for the long-press C slot, comparing against every slot except int_LP_C.
        /// </summary>
        private void Check_Lc_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                            (A1D_ProgramKey.int_SP_SB2 == Index) ||
                            (A1D_ProgramKey.int_SP_A == Index) ||
                            (A1D_ProgramKey.int_SP_B == Index) ||
                            (A1D_ProgramKey.int_SP_C == Index) ||
                            (A1D_ProgramKey.int_LP_SB1 == Index) ||
                            (A1D_ProgramKey.int_LP_SB2 == Index) ||
                            (A1D_ProgramKey.int_LP_A == Index) ||
                            (A1D_ProgramKey.int_LP_B == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPC.SelectedIndex = A1D_ProgramKey.int_LP_C;
            }
            else
            {
                A1D_ProgramKey.int_LP_C = comboBox_LPC.SelectedIndex;
            }
        }

        /// <summary>
        /// Stores the list position itself, unlike the key selectors below that map the position
        /// through int_AvailChannel_NO.
        /// </summary>
        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LongKeyTime.SelectedIndex >= 0)
            {
                A1D_ProgramKey.int_LongKeyTime = comboBox_LongKeyTime.SelectedIndex;
            }
        }

        /// <summary>
        /// Keyboard lock, so the long-press time changes only through the list.
        /// </summary>
        private void comboBox_LongKeyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LongKeyTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Maps the list position to a channel number through int_AvailChannel_NO. Example: with
        /// int_AvailChannel_NO = {1, 4, 7}, picking the third entry stores 7. The box's items must
        /// follow the array's order, and the array must have at least as many entries as the box
        /// has items.
        /// </summary>
        private void comboBox_HomeKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_HomeKey.SelectedIndex >= 0)
            {
                A1D_ProgramKey.int_HomeKey = A1D_ProgramKey.int_AvailChannel_NO[comboBox_HomeKey.SelectedIndex];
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

        /// <summary>
        /// Same position-to-channel mapping as the home key, for the first set key.
        /// </summary>
        private void comboBox_SetKeyOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyOne.SelectedIndex >= 0)
            {
                A1D_ProgramKey.int_SetKey1 = A1D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyOne.SelectedIndex];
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

        /// <summary>
        /// Same position-to-channel mapping, for the second set key.
        /// </summary>
        private void comboBox_SetKeyTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyTwo.SelectedIndex >= 0)
            {
                A1D_ProgramKey.int_SetKey2 = A1D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyTwo.SelectedIndex];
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

        /// <summary>
        /// Passes only real selections to the duplicate check; -1 after a cleared list is ignored.
        /// </summary>
        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPSB1.SelectedIndex >= 0)
            {
                Check_Ssb1_RecSel_KeyValue(comboBox_SPSB1.SelectedIndex);
            }
        }

        private void comboBox_SPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Routes the short-press SB2 pick through its duplicate check.
        /// </summary>
        private void comboBox_SPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPSB2.SelectedIndex >= 0)
            {
                Check_Ssb2_RecSel_KeyValue(comboBox_SPSB2.SelectedIndex);
            }
        }

        private void comboBox_SPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Routes the short-press A pick through its duplicate check.
        /// </summary>
        private void comboBox_SPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPA.SelectedIndex >= 0)
            {
                Check_Sa_RecSel_KeyValue(comboBox_SPA.SelectedIndex);
            }
        }

        private void comboBox_SPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Routes the short-press B pick through its duplicate check.
        /// </summary>
        private void comboBox_SPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPB.SelectedIndex >= 0)
            {
                Check_Sb_RecSel_KeyValue(comboBox_SPB.SelectedIndex);
            }
        }

        private void comboBox_SPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Routes the short-press C pick through its duplicate check.
        /// </summary>
        private void comboBox_SPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPC.SelectedIndex >= 0)
            {
                Check_Sc_RecSel_KeyValue(comboBox_SPC.SelectedIndex);
            }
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
        /// Routes the long-press SB1 pick through its duplicate check.
        /// </summary>
        private void comboBox_LPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPSB1.SelectedIndex >= 0)
            {
                Check_Lsb1_RecSel_KeyValue(comboBox_LPSB1.SelectedIndex);
            }
        }

        private void comboBox_LPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Routes the long-press SB2 pick through its duplicate check.
        /// </summary>
        private void comboBox_LPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPSB2.SelectedIndex >= 0)
            {
                Check_Lsb2_RecSel_KeyValue(comboBox_LPSB2.SelectedIndex);
            }
        }

        private void comboBox_LPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Routes the long-press A pick through its duplicate check.
        /// </summary>
        private void comboBox_LPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPA.SelectedIndex >= 0)
            {
                Check_La_RecSel_KeyValue(comboBox_LPA.SelectedIndex);
            }
        }

        private void comboBox_LPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Routes the long-press B pick through its duplicate check.
        /// </summary>
        private void comboBox_LPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPB.SelectedIndex >= 0)
            {
                Check_Lb_RecSel_KeyValue(comboBox_LPB.SelectedIndex);
            }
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
        /// Routes the long-press C pick through its duplicate check.
        /// </summary>
        private void comboBox_LPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPC.SelectedIndex >= 0)
            {
                Check_Lc_RecSel_KeyValue(comboBox_LPC.SelectedIndex);
            }
        }

        private void comboBox_LPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #region A1D, Basic Setting
        #region strcut and para
        /// <summary>
        /// Model read by every basic-setting helper below; the controls show it only after
        /// A1D_CFBasicSet_UIDis runs.
        /// </summary>
        private PublicClass.BasicSetting A1D_CFBasicSet = new PublicClass.BasicSetting();
        /// <summary>
        /// Reads or replaces the model directly. Replacing it does not refresh the controls, so
        /// A1D_CFBasicSet_UIDis must run afterwards for the form to show the new values.
        /// </summary>
        public PublicClass.BasicSetting A1D_CFBasicSet_Ext
        {
            get
            {
                return A1D_CFBasicSet;
            }
            set
            {
                A1D_CFBasicSet = value;
            }
        }
        #endregion

        #region basic inset
        /// <summary>
        /// Fills the model with defaults. The int_ values other than the four on/off flags become
        /// combo box indexes in A1D_CFBasicSet_UIDis, so each must stay below that box's item
        /// count; otherwise the assignment there throws ArgumentOutOfRangeException.
        /// int_AllCallPermi, int_StunDecode, int_OACSU and int_DisConnect use 1 for checked and any
        /// other value for unchecked.
        /// </summary>
        private void A1D_CFBasicSet_DefaultValue()
        {
            A1D_CFBasicSet.str_RadioAlias = "Velvemex A1D";
            // Passes RadioID_valid_assert: positions 1 to 5 are '0', giving a zero count of 5
            // (below 6), and there is no '*'.
            A1D_CFBasicSet.str_RadioID = "0000001";
            // All seven characters are '*', so the star count is 7 and RadioID_valid_assert
            // accepts it.
            A1D_CFBasicSet.str_AllCallID = "*******";
            A1D_CFBasicSet.int_PreambleTime = 5;
            A1D_CFBasicSet.int_VoiceDelTime = 0;
            A1D_CFBasicSet.int_GroCallTime = 4;
            A1D_CFBasicSet.int_PriCallTime = 4;
            A1D_CFBasicSet.int_MixModeTime = 5;
            A1D_CFBasicSet.int_ACKWaitTime = 3;
            A1D_CFBasicSet.int_ACKRetriesTime = 3;
            A1D_CFBasicSet.int_ACKReplyTime = 4;
            A1D_CFBasicSet.int_TxDelTime = 4;
            A1D_CFBasicSet.int_StunType = 0;
            A1D_CFBasicSet.int_WakeupHead = 0;
            A1D_CFBasicSet.int_RepeatMode = 0;
            A1D_CFBasicSet.int_VocoderType = 1;
            A1D_CFBasicSet.int_SMSDataType = 0;
            A1D_CFBasicSet.int_AllCallPermi = 1;
            A1D_CFBasicSet.int_StunDecode = 1;
            A1D_CFBasicSet.int_OACSU = 0;
            A1D_CFBasicSet.int_DisConnect = 0;
        }

        /// <summary>
        /// Pushes the model into the controls, then runs the helpers that set check and enable
        /// states. SetStunType reads checkBox_StunDecode.Checked, so it must run after
        /// SetStunDecode; called earlier, it would see the box's previous state. SetOACSUPara reads
        /// the model rather than the check box, so its place in the order does not matter.
        /// </summary>
        private void A1D_CFBasicSet_UIDis()
        {
            textBox_RadioAlias.Text = A1D_CFBasicSet.str_RadioAlias;
            textBox_RadioID.Text = A1D_CFBasicSet.str_RadioID;
            textBox_AllCallID.Text = A1D_CFBasicSet.str_AllCallID;
            comboBox_PreambleTime.SelectedIndex = A1D_CFBasicSet.int_PreambleTime;
            comboBox_VoiceDelTime.SelectedIndex = A1D_CFBasicSet.int_VoiceDelTime;
            comboBox_GroupCallTime.SelectedIndex = A1D_CFBasicSet.int_GroCallTime;
            comboBox_PrivateCallTime.SelectedIndex = A1D_CFBasicSet.int_PriCallTime;
            comboBox_MixModelTime.SelectedIndex = A1D_CFBasicSet.int_MixModeTime;
            comboBox_ACKWaitTime.SelectedIndex = A1D_CFBasicSet.int_ACKWaitTime;
            comboBox_ACKRetriesTimes.SelectedIndex = A1D_CFBasicSet.int_ACKRetriesTime;
            comboBox_ACKReplyTime.SelectedIndex = A1D_CFBasicSet.int_ACKReplyTime;
            comboBox_TxDelTime.SelectedIndex = A1D_CFBasicSet.int_TxDelTime;
            comboBox_StunType.SelectedIndex = A1D_CFBasicSet.int_StunType;
            comboBox_WakeupHead.SelectedIndex = A1D_CFBasicSet.int_WakeupHead;
            comboBox_RepeatModel.SelectedIndex = A1D_CFBasicSet.int_RepeatMode;

            comboBox_VocodeType.SelectedIndex = A1D_CFBasicSet.int_VocoderType;
            // The vocoder box shows the stored value but stays locked, so the user cannot change
            // it here.
            comboBox_VocodeType.Enabled = false;

            comboBox_SMSData.SelectedIndex = A1D_CFBasicSet.int_SMSDataType;

            // Each helper below reads A1D_CFBasicSet or a control just set above, so they must
            // follow the assignments.
            SetAllCall();
            SetStunDecode();
            SetOACSU();
            SetOACSUPara();
            SetStunType();
            SetDisConnet();
        }

        /// <summary>
        /// Checks the all-call box from int_AllCallPermi. It then disables the box when any digital
        /// contact has int_ContactType 2 and enables it otherwise. With an empty contact list, the
        /// loop ends with i equal to Count (0), so the box is enabled.
        /// </summary>
        private void SetAllCall()
        {
            if ((A1D_CFBasicSet.int_AllCallPermi) == 1)
            {
                checkBox_AllCallPermi.Checked = true;
            }
            else
            {
                checkBox_AllCallPermi.Checked = false;
            }

            // i is declared outside the loop so its final value shows whether the loop broke
            // early.
            int i = 0;
            for (i = 0; i < A1D_DigitalContact.Count; i++)
            {
                if (A1D_DigitalContact[i].int_ContactType == 2)
                {
                    break;
                }
            }

            // i below Count means the loop broke on a type-2 contact; reaching Count means none
            // was found.
            if (i < A1D_DigitalContact.Count)
            {
                checkBox_AllCallPermi.Enabled = false;
            }
            else
            {
                checkBox_AllCallPermi.Enabled = true;
            }
        }

        /// <summary>
        /// Enables the stun-type selector only while the stun-decode box is checked. It reads the
        /// control, not int_StunDecode, so it reflects any change the user has made since loading.
        /// </summary>
        private void SetStunType()
        {
            if (checkBox_StunDecode.Checked)
            {
                comboBox_StunType.Enabled = true;
            }
            else
            {
                comboBox_StunType.Enabled = false;
            }
        }

        /// <summary>
        /// Only the value 1 checks the box; 0 and any other value leave it unchecked.
        /// </summary>
        private void SetStunDecode()
        {
            if ((A1D_CFBasicSet.int_StunDecode) == 1)
            {
                checkBox_StunDecode.Checked = true;
            }
            else
            {
                checkBox_StunDecode.Checked = false;
            }
        }

        /// <summary>
        /// The four ACK and Tx-delay selectors are enabled only when int_OACSU is 1; any other
        /// value disables all four together.
        /// </summary>
        private void SetOACSUPara()
        {
            if ((A1D_CFBasicSet.int_OACSU) == 1)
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

        /// <summary>
        /// Sets the check box from the model; the enable state of the four related selectors is
        /// handled separately by SetOACSUPara.
        /// </summary>
        private void SetOACSU()
        {
            if ((A1D_CFBasicSet.int_OACSU) == 1)
            {
                checkBox_OACSU.Checked = true;
            }
            else
            {
                checkBox_OACSU.Checked = false;
            }
        }

        /// <summary>
        /// Only the value 1 checks the disconnect box.
        /// </summary>
        private void SetDisConnet()
        {
            if ((A1D_CFBasicSet.int_DisConnect) == 1)
            {
                checkBox_DisConnect.Checked = true;
            }
            else
            {
                checkBox_DisConnect.Checked = false;
            }
        }


        #region reference
        /// <summary>
        /// Checks a radio ID and left-pads it with '0' to seven characters. Because of ref, the
        /// caller's string is changed too. null returns false. It counts '0' at positions 1 to 6
        /// (j) and '*' at positions 0 to 6 (k). It fails when j reaches 6 or when k is between 1
        /// and 6. Examples: "25" becomes "0000025" with j 4, which passes; "5000000" has j 6, which
        /// fails; "12*4567" has k 1, which fails. Other characters are not examined.
        /// </summary>
        private bool RadioID_valid_assert(ref String s_radio_id)
        {
            int id_len = 0;
            int j = 0;
            int k = 0;
            bool res = true;

            if (s_radio_id != null)
            {
                id_len = s_radio_id.Length;
                // Strings longer than seven characters skip the padding, and the checks below look
                // only at their first seven characters.
                while (id_len < 7)
                {
                    s_radio_id = "0" + s_radio_id;
                    id_len++;
                }

                id_len = 0;
                // Position 0 is left out of the zero count, so a leading '0' never counts towards
                // the limit of 6.
                for (; id_len < 7; id_len++)
                {
                    if (s_radio_id[id_len] == '0')
                    {
                        if (id_len > 0)
                        {
                            j++;
                        }
                    }
                    else if (s_radio_id[id_len] == '*')
                    {
                        k++;
                    }
                }

                // j can reach 6 only when positions 1 to 6 are all '0', whatever the first
                // character.
                if (j >= 6)
                {
                    res = false;
                }
                else if ((k > 0) && k < 7)
                {
                    res = false;
                }
            }
            else
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        /// Returns true when any contact whose type is not 2 has a str_ContactID equal to
        /// call_all_id under ordinal string ==. Type-2 contacts are skipped, so an ID held only by
        /// a type-2 contact returns false. An empty list also returns false. The loop stops at the
        /// first match.
        /// </summary>
        private bool CheckCallAllID(string call_all_id)
        {
            string str_id;
            int int_type;
            bool judge = false;

            for (int i = 0; i < A1D_DigitalContact.Count; i++)
            {
                str_id = A1D_DigitalContact[i].str_ContactID;
                int_type = A1D_DigitalContact[i].int_ContactType;
                if (int_type != 2)
                {
                    if (call_all_id == A1D_DigitalContact[i].str_ContactID)
                    {
                        judge = true;
                        break;
                    }
                }
            }

            return judge;
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Blocks a new character once the existing alias already measures 16 or more bytes in
        /// Encoding.Default. Example: eight characters that take 2 bytes each reach 16 bytes, so
        /// further typing is refused. Enter, Backspace and (char)Keys.Cancel (value 3, which Ctrl+C
        /// produces) pass through, so deleting still works at the limit. The length is measured
        /// before the new character, so one wide character typed at 15 bytes can still reach 17;
        /// the TextChanged handler catches that case.
        /// </summary>
        private void textBox_RadioAlias_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return)
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    if (e.KeyChar != (char)Keys.Cancel)
                    {
                        string str = textBox_RadioAlias.Text;
                        // Byte count rather than Length, because characters outside single-byte
                        // ranges take more than one byte in this encoding.
                        int int_len = Encoding.Default.GetByteCount(str);

                        if (int_len >= 16)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps a fallback alias: when the text measures exactly 15 bytes, GetString(str, 15) is
        /// saved in Alias_Temp. At 17 bytes or more, a warning appears and the text is set back to
        /// Alias_Temp. Example: a two-byte character typed at 15 bytes gives 17, so the text
        /// returns to the 15-byte snapshot. At exactly 16 bytes neither branch runs.
        /// </summary>
        private void textBox_RadioAlias_TextChanged(object sender, EventArgs e)
        {
            String str = textBox_RadioAlias.Text;
            int int_len = Encoding.Default.GetByteCount(str);
            if (int_len == 15)
            {
                Alias_Temp = GetString(str, 15);
            }
            if (int_len >= 17)
            {
                MessageBox.Show(A1D_LanValue_Array[37], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Setting Text raises TextChanged again with the restored value, which re-enters
                // this handler and passes through it.
                textBox_RadioAlias.Text = Alias_Temp;
            }
        }
    }
}
