/*
 * Keeps the one-key call records in A10D_OneKeySet and the key assignments in A10D_ProgramKey in
 * step with the dataGridView_OneKeySet grid and a set of combo boxes. Edits to the grid go through
 * separate combo boxes, one per column: their SelectedIndexChanged handlers write indices into the
 * record for the grid's current row, and CellLeave copies the combo text back into the cell and
 * hides the combo. When a row's call mode is set to index 0, columns 1 to 3 show
 * A10D_LanValue_Array[0]; if that row's g_OneKeyCallN_En flag is set, the user is asked to confirm
 * first. Each of the ten short- and long-press key slots is checked against the other nine, so a
 * nonzero index can be held by only one slot. After every slot change, HomeKey_SetKey_ComEN
 * enables the home and set-key combos only while some slot holds their index. Key events on these
 * combos are marked handled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A10DForm : Form
    {
        /// <summary>
        /// Runs when focus leaves a cell of the one-key grid, and settles the editing combo box for
        /// that column. The row's column-0 text decides whether columns 1 to 3 take the combo's
        /// text or stay as they are.
        /// </summary>
        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 of the row must hold a value, because ToString is called on it without a
            // null check. This text is compared with A10D_LanValue_Array[0] in the column 1 to 3
            // branches.
            string str_value = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (e.ColumnIndex == 0)//一键键模式
            {
                // The call-mode cell always takes the combo's text, with no check against column
                // 0.
                DataGridViewCell dgvcell_CallMode = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgvcell_CallMode.Value = comboBox_CallMode.Text;
                // Resetting SelectionBackColor to Color.Empty lets the cell fall back to the
                // grid's inherited selection colour.
                dgvcell_CallMode.Style.SelectionBackColor = Color.Empty;
                comboBox_CallMode.Visible = false;
                // Clearing g_CallTableComSel here means a later index change on comboBox_CallTable
                // is not stored until the flag is set again.
                g_CallTableComSel = false;
            }
            else if (e.ColumnIndex == 1)//常用通话表
            {
                DataGridViewCell dgvcell_CallTable = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // When the row's column-0 text equals A10D_LanValue_Array[0], the cell is left as
                // it is and only the combo's text is set to that value. In every other case the
                // combo's text is written into the cell.
                if (str_value == A10D_LanValue_Array[0])
                {
                    comboBox_CallTable.Text = A10D_LanValue_Array[0];
                }
                else
                {
                    dgvcell_CallTable.Value = comboBox_CallTable.Text;
                    dgvcell_CallTable.Style.SelectionBackColor = Color.Empty;
                    comboBox_CallTable.Visible = false;
                }
            }
            else if(e.ColumnIndex == 2)//呼叫类型
            {
                DataGridViewCell dgvcell_CallType = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Uses the same rule as column 1, applied to the call-type cell and
                // comboBox_CallType.
                if (str_value == A10D_LanValue_Array[0])
                {
                    comboBox_CallType.Text = A10D_LanValue_Array[0];
                }
                else
                {
                    dgvcell_CallType.Value = comboBox_CallType.Text;
                    dgvcell_CallType.Style.SelectionBackColor = Color.Empty;
                    comboBox_CallType.Visible = false;
                }
            }
            else if(e.ColumnIndex == 3)//短信
            {
                DataGridViewCell dgvcell_CallSMS = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The SMS cell takes the combo's text only when the row's column-0 text differs
                // from A10D_LanValue_Array[0] and the stored call type is 1. This matches
                // comboBox_CallType_SelectedIndexChanged, which blanks column 3 and zeroes int_SMS
                // for every other call type.
                if ((str_value == A10D_LanValue_Array[0]) || (A10D_OneKeySet[e.RowIndex].int_CallType != 1))
                {
                    comboBox_SMS.Text = A10D_LanValue_Array[0];
                }
                else
                {
                    dgvcell_CallSMS.Value = comboBox_SMS.Text;
                    dgvcell_CallSMS.Style.SelectionBackColor = Color.Empty;
                    comboBox_SMS.Visible = false;
                    // As with g_CallTableComSel, clearing g_SMSComSel stops
                    // comboBox_SMS_SelectedIndexChanged from storing further index changes for
                    // this row.
                    g_SMSComSel = false;
                }
            }
        }

        private void dataGridView_OneKeySet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView_OneKeySet_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        /// <summary>
        /// Applies a new call mode to the current grid row. Index 0 clears columns 1 to 3, after a
        /// confirmation if needed. Any other index refills those columns from the row's stored
        /// table, type and SMS indices. The chosen index is then stored as int_CallMode.
        /// </summary>
        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index means the combo has no selection, so nothing is read or stored.
            if (comboBox_CallMode.SelectedIndex < 0)
                return;
            // The grid must have a current row; CurrentRow.Index is read without a null check.
            int CurrRow = dataGridView_OneKeySet.CurrentRow.Index;
            if(comboBox_CallMode.SelectedIndex == 0)//按键发射
            {
                // Nothing happens when the row is already in mode 0; int_CallMode is still
                // rewritten at the end.
                if (A10D_OneKeySet[CurrRow].int_CallMode != 0)//判断所选行是否为对讲机发射模式，
                {
                    // A true return means that row's g_OneKeyCallN_En flag is clear, so the cells
                    // are blanked here. When the flag is set, CallModeSelectedChanged either
                    // blanks the cells itself on OK, or on Cancel puts the old index back into the
                    // combo and returns false.
                    if (CallModeSelectedChanged(CurrRow))//如果下拉框所选是对讲机发射模式,
                    {
                        dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A10D_LanValue_Array[0];
                        dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A10D_LanValue_Array[0];
                        dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_LanValue_Array[0];
                    }
                }
            }
            else//本地呼叫
            {
                // A stored table index of 255 is replaced by 0 before it is used as an index into
                // CallTable_Contact, so the lookup on the next line gets a valid position.
                if (A10D_OneKeySet[CurrRow].int_CallTable == 255)
                    A10D_OneKeySet[CurrRow].int_CallTable = 0;   //非常用通话记录
                // Column 1 shows the contact text, column 2 the text from GetOneKeySet_CallType,
                // and column 3 the SMS text. All three come from the row's stored indices, so
                // switching away from mode 0 restores the earlier choices.
                dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A10D_ProgramKey.CallTable_Contact[A10D_OneKeySet[CurrRow].int_CallTable];
                dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = GetOneKeySet_CallType(A10D_OneKeySet[CurrRow].int_CallType);
                dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_ProgramKey.SMS_Content[A10D_OneKeySet[CurrRow].int_SMS];
            }
            // This reads the combo rather than the original argument. After a Cancel in
            // CallModeSelectedChanged, the combo already holds the restored mode, for example 2,
            // so 2 is stored again instead of 0.
            A10D_OneKeySet[CurrRow].int_CallMode = comboBox_CallMode.SelectedIndex;

        }
        /// <summary>
        /// Stores a call-table choice for the current row only while g_CallTableComSel is set, and
        /// clears the flag at once. Each time the flag is raised, only one index change is
        /// recorded.
        /// </summary>
        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((comboBox_CallTable.SelectedIndex >= 0) && g_CallTableComSel)
            {
                int CurrRow = dataGridView_OneKeySet.CurrentRow.Index;
                A10D_OneKeySet[CurrRow].int_CallTable = comboBox_CallTable.SelectedIndex;
                g_CallTableComSel = false;
                // The contact text goes into column 1 of the dt_OneKeySet table row, not into the
                // grid cell directly. The row number is shared between the grid and the table.
                dt_OneKeySet.Rows[CurrRow][1] = A10D_ProgramKey.CallTable_Contact[A10D_OneKeySet[CurrRow].int_CallTable];
                // Com_Type_Change runs only after the new table index and column-1 text are in
                // place, and it receives the same row number.
                Com_Type_Change(CurrRow);
            }
        }
        /// <summary>
        /// Stores the call type for the current row. Any type other than 1 also resets the SMS
        /// choice, so the stored SMS index and column 3 stay consistent with the type.
        /// </summary>
        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallType.SelectedIndex < 0)
                return;
            int CurrRow = dataGridView_OneKeySet.CurrentRow.Index;
            A10D_OneKeySet[CurrRow].int_CallType = comboBox_CallType.SelectedIndex;
            if (comboBox_CallType.SelectedIndex != 1)
            {
                // Column 3 shows A10D_LanValue_Array[0], and int_SMS is set to 0. For example,
                // changing the type from 1 to 2 drops an SMS index of 4 back to 0.
                dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_LanValue_Array[0];
                A10D_OneKeySet[CurrRow].int_SMS = 0;
            }

        }
        /// <summary>
        /// Works like the call-table handler: the SMS index is stored only while g_SMSComSel is
        /// set, and the flag is cleared after one change. This handler does not touch the grid
        /// cell; CellLeave copies the combo text into it.
        /// </summary>
        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((comboBox_SMS.SelectedIndex >= 0) && g_SMSComSel)
            {
                int CurrRow = dataGridView_OneKeySet.CurrentRow.Index;
                A10D_OneKeySet[CurrRow].int_SMS = comboBox_SMS.SelectedIndex;
                g_SMSComSel = false;
            }
        }
        
        /// <summary>
        /// Each key event on these combo boxes is marked handled, so the keystroke is not passed on
        /// for the control's default processing. The same pattern repeats for every combo handled
        /// in this class.
        /// </summary>
        private void comboBox_CallMode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallTable_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallTable_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SMS_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SMS_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        //************************第四节一键呼叫************************************
        //一键呼叫序列修改，
        //判断按键序列中，是否有按键设置成对讲机发射模式
        //*************有通话序列时弹出对话框，确认以后才能修改，否则恢复原选项*********
        private bool CallModeSelectedChanged(int CurrRow)
        {
            // Returns true unless the row's g_OneKeyCallN_En flag is set. A false return means the
            // confirmation has already been handled here, so the caller must not blank the cells
            // again.
            bool CanChange = true;

            // Rows 0 to 5 each map to their own flag, g_OneKeyCall1_En to g_OneKeyCall6_En. Any
            // other row number falls through the switch and returns true without asking.
            switch (CurrRow)
            {
                case 0:
                    if (g_OneKeyCall1_En)
                    {
                        CanChange = false;
                        // OK blanks columns 1 to 3 of the row. The caller then stores mode 0,
                        // because the combo still shows index 0.
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_LanValue_Array[0];
                        }
                        else
                        {
                            // Setting SelectedIndex back to the stored mode raises
                            // comboBox_CallMode_SelectedIndexChanged again. Because the stored
                            // mode is nonzero, that nested call takes the refill branch and
                            // rewrites columns 1 to 3 before this method returns false.
                            comboBox_CallMode.SelectedIndex = A10D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 1:
                    if (g_OneKeyCall2_En)
                    {
                        CanChange = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A10D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 2:
                    if (g_OneKeyCall3_En)
                    {
                        CanChange = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A10D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 3:
                    if (g_OneKeyCall4_En)
                    {
                        CanChange = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A10D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 4:
                    if (g_OneKeyCall5_En)
                    {
                        CanChange = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A10D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 5:
                    if (g_OneKeyCall6_En)
                    {
                        CanChange = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A10D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
            }

            // True here means no confirmation was shown; a false value is returned on both the OK
            // and the Cancel path.
            return CanChange;
        }

        //不为功能键，判断该键是否已按下，如有则提示一次
        private void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            // Index 0 may be shared by any number of slots. A nonzero index is rejected if any of
            // the other nine slots already holds it. For example, if int_LP_A is 3 and short SB1
            // is set to 3, a warning appears and SB1 reverts.
            if ((Index != 0)
                    && ((A10D_ProgramKey.int_SP_SB2 == Index)
                    || (A10D_ProgramKey.int_SP_A == Index)
                    || (A10D_ProgramKey.int_SP_B == Index)
                    || (A10D_ProgramKey.int_SP_C == Index)
                    || (A10D_ProgramKey.int_LP_SB1 == Index)
                    || (A10D_ProgramKey.int_LP_SB2 == Index)
                    || (A10D_ProgramKey.int_LP_A == Index)
                    || (A10D_ProgramKey.int_LP_B == Index)
                    || (A10D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Restoring the combo raises its SelectedIndexChanged handler again with the old
                // value. That old value passes the check, so it is stored unchanged, and
                // HomeKey_SetKey_ComEN runs once more.
                comboBox_SPSB1.SelectedIndex = A10D_ProgramKey.int_SP_SB1;
            }
            else
            {   
                // Only a value that passes the check reaches the stored field. int_SP_SB1 is
                // therefore never updated to a duplicate nonzero index.
                A10D_ProgramKey.int_SP_SB1 = comboBox_SPSB1.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the short SB1 rule to short SB2, comparing against every slot except int_SP_SB2
        /// itself.
        /// </summary>
        private void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            if ((Index != 0)
                && ((A10D_ProgramKey.int_SP_SB1 == Index)
                || (A10D_ProgramKey.int_SP_A == Index)
                || (A10D_ProgramKey.int_SP_B == Index)
                || (A10D_ProgramKey.int_SP_C == Index)
                || (A10D_ProgramKey.int_LP_SB1 == Index)
                || (A10D_ProgramKey.int_LP_SB2 == Index)
                || (A10D_ProgramKey.int_LP_A == Index)
                || (A10D_ProgramKey.int_LP_B == Index)
                || (A10D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPSB2.SelectedIndex = A10D_ProgramKey.int_SP_SB2;
            }
            else
            {
                A10D_ProgramKey.int_SP_SB2 = comboBox_SPSB2.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same rule to short A; on rejection comboBox_SPA reverts to int_SP_A.
        /// </summary>
        private void Check_Sa_RecSel_KeyValue(int Index)
        {
            if ((Index != 0)
                && ((A10D_ProgramKey.int_SP_SB1 == Index)
                || (A10D_ProgramKey.int_SP_SB2 == Index)
                || (A10D_ProgramKey.int_SP_B == Index)
                || (A10D_ProgramKey.int_SP_C == Index)
                || (A10D_ProgramKey.int_LP_SB1 == Index)
                || (A10D_ProgramKey.int_LP_SB2 == Index)
                || (A10D_ProgramKey.int_LP_A == Index)
                || (A10D_ProgramKey.int_LP_B == Index)
                || (A10D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPA.SelectedIndex = A10D_ProgramKey.int_SP_A;
            }
            else
            {
                A10D_ProgramKey.int_SP_A = comboBox_SPA.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same rule to short B; on rejection comboBox_SPB reverts to int_SP_B.
        /// </summary>
        private void Check_Sb_RecSel_KeyValue(int Index)
        {
            if ((Index != 0)
                && ((A10D_ProgramKey.int_SP_SB1 == Index)
                    || (A10D_ProgramKey.int_SP_SB2 == Index)
                    || (A10D_ProgramKey.int_SP_A == Index)
                    || (A10D_ProgramKey.int_SP_C == Index)
                    || (A10D_ProgramKey.int_LP_SB1 == Index)
                    || (A10D_ProgramKey.int_LP_SB2 == Index)
                    || (A10D_ProgramKey.int_LP_A == Index)
                    || (A10D_ProgramKey.int_LP_B == Index)
                    || (A10D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPB.SelectedIndex = A10D_ProgramKey.int_SP_B;
            }
            else
            {
                A10D_ProgramKey.int_SP_B = comboBox_SPB.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same rule to short C; on rejection comboBox_SPC reverts to int_SP_C.
        /// </summary>
        private void Check_Sc_RecSel_KeyValue(int Index)
        {
            if ((Index != 0)
                && ((A10D_ProgramKey.int_SP_SB1 == Index)
                    || (A10D_ProgramKey.int_SP_SB2 == Index)
                    || (A10D_ProgramKey.int_SP_A == Index)
                    || (A10D_ProgramKey.int_SP_B == Index)
                    || (A10D_ProgramKey.int_LP_SB1 == Index)
                    || (A10D_ProgramKey.int_LP_SB2 == Index)
                    || (A10D_ProgramKey.int_LP_A == Index)
                    || (A10D_ProgramKey.int_LP_B == Index)
                    || (A10D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPC.SelectedIndex = A10D_ProgramKey.int_SP_C;
            }
            else
            {
                A10D_ProgramKey.int_SP_C = comboBox_SPC.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same rule to long SB1, against the five short slots and the four other long
        /// slots.
        /// </summary>
        private void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            if ((Index != 0)
                && ((A10D_ProgramKey.int_SP_SB1 == Index)
                    || (A10D_ProgramKey.int_SP_SB2 == Index)
                    || (A10D_ProgramKey.int_SP_A == Index)
                    || (A10D_ProgramKey.int_SP_B == Index)
                    || (A10D_ProgramKey.int_SP_C == Index)
                    || (A10D_ProgramKey.int_LP_SB2 == Index)
                    || (A10D_ProgramKey.int_LP_A == Index)
                    || (A10D_ProgramKey.int_LP_B == Index)
                    || (A10D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPSB1.SelectedIndex = A10D_ProgramKey.int_LP_SB1;
            }
            else
            {
                A10D_ProgramKey.int_LP_SB1 = comboBox_LPSB1.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same rule to long SB2; on rejection comboBox_LPSB2 reverts to int_LP_SB2.
        /// </summary>
        private void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            if ((Index != 0)
                && ((A10D_ProgramKey.int_SP_SB1 == Index)
                    || (A10D_ProgramKey.int_SP_SB2 == Index)
                    || (A10D_ProgramKey.int_SP_A == Index)
                    || (A10D_ProgramKey.int_SP_B == Index)
                    || (A10D_ProgramKey.int_SP_C == Index)
                    || (A10D_ProgramKey.int_LP_SB1 == Index)
                    || (A10D_ProgramKey.int_LP_A == Index)
                    || (A10D_ProgramKey.int_LP_B == Index)
                    || (A10D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPSB2.SelectedIndex = A10D_ProgramKey.int_LP_SB2;
            }
            else
            {
                A10D_ProgramKey.int_LP_SB2 = comboBox_LPSB2.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same rule to long A; on rejection comboBox_LPA reverts to int_LP_A.
        /// </summary>
        private void Check_La_RecSel_KeyValue(int Index)
        {
            if ((Index != 0)
                && ((A10D_ProgramKey.int_SP_SB1 == Index)
                    || (A10D_ProgramKey.int_SP_SB2 == Index)
                    || (A10D_ProgramKey.int_SP_A == Index)
                    || (A10D_ProgramKey.int_SP_B == Index)
                    || (A10D_ProgramKey.int_SP_C == Index)
                    || (A10D_ProgramKey.int_LP_SB1 == Index)
                    || (A10D_ProgramKey.int_LP_SB2 == Index)
                    || (A10D_ProgramKey.int_LP_B == Index)
                    || (A10D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPA.SelectedIndex = A10D_ProgramKey.int_LP_A;
            }
            else
            {
                A10D_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same rule to long B; on rejection comboBox_LPB reverts to int_LP_B.
        /// </summary>
        private void Check_Lb_RecSel_KeyValue(int Index)
        {
            if ((Index != 0)
                && ((A10D_ProgramKey.int_SP_SB1 == Index)
                    || (A10D_ProgramKey.int_SP_SB2 == Index)
                    || (A10D_ProgramKey.int_SP_A == Index)
                    || (A10D_ProgramKey.int_SP_B == Index)
                    || (A10D_ProgramKey.int_SP_C == Index)
                    || (A10D_ProgramKey.int_LP_SB1 == Index)
                    || (A10D_ProgramKey.int_LP_SB2 == Index)
                    || (A10D_ProgramKey.int_LP_A == Index)
                    || (A10D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPB.SelectedIndex = A10D_ProgramKey.int_LP_B;
            }
            else
            {
                A10D_ProgramKey.int_LP_B = comboBox_LPB.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same rule to long C; on rejection comboBox_LPC reverts to int_LP_C.
        /// </summary>
        private void Check_Lc_RecSel_KeyValue(int Index)
        {
            if ((Index != 0)
                && ((A10D_ProgramKey.int_SP_SB1 == Index)
                    || (A10D_ProgramKey.int_SP_SB2 == Index)
                    || (A10D_ProgramKey.int_SP_A == Index)
                    || (A10D_ProgramKey.int_SP_B == Index)
                    || (A10D_ProgramKey.int_SP_C == Index)
                    || (A10D_ProgramKey.int_LP_SB1 == Index)
                    || (A10D_ProgramKey.int_LP_SB2 == Index)
                    || (A10D_ProgramKey.int_LP_A == Index)
                    || (A10D_ProgramKey.int_LP_B == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPC.SelectedIndex = A10D_ProgramKey.int_LP_C;
            }
            else
            {
                A10D_ProgramKey.int_LP_C = comboBox_LPC.SelectedIndex;
            }

        }


        /// <summary>
        /// Enables each of the three dependent combo boxes only while at least one of the ten key
        /// slots holds its function index. It reads the stored A10D_ProgramKey fields, not the
        /// combos, so it must run after a check has stored or rejected the new value.
        /// </summary>
        private void HomeKey_SetKey_ComEN()
        {
            // If HomeKey_Index is in any short- or long-press slot, comboBox_HomeKey is enabled;
            // otherwise it is disabled, but its last stored int_HomeKey is kept.
            if ((A10D_ProgramKey.int_SP_SB1 == HomeKey_Index)
                    || (A10D_ProgramKey.int_SP_SB2 == HomeKey_Index)
                    || (A10D_ProgramKey.int_SP_A == HomeKey_Index)
                    || (A10D_ProgramKey.int_SP_B == HomeKey_Index)
                    || (A10D_ProgramKey.int_SP_C == HomeKey_Index)
                    || (A10D_ProgramKey.int_LP_SB1 == HomeKey_Index)
                    || (A10D_ProgramKey.int_LP_SB2 == HomeKey_Index)
                    || (A10D_ProgramKey.int_LP_A == HomeKey_Index)
                    || (A10D_ProgramKey.int_LP_B == HomeKey_Index)
                    || (A10D_ProgramKey.int_LP_C == HomeKey_Index))
            {
                comboBox_HomeKey.Enabled = true;
            }
            else
            {
                comboBox_HomeKey.Enabled = false;
            }

            // Uses the same test with SetKey1_Index to enable or disable comboBox_SetKeyOne.
            if ((A10D_ProgramKey.int_SP_SB1 == SetKey1_Index)
                    || (A10D_ProgramKey.int_SP_SB2 == SetKey1_Index)
                    || (A10D_ProgramKey.int_SP_A == SetKey1_Index)
                    || (A10D_ProgramKey.int_SP_B == SetKey1_Index)
                    || (A10D_ProgramKey.int_SP_C == SetKey1_Index)
                    || (A10D_ProgramKey.int_LP_SB1 == SetKey1_Index)
                    || (A10D_ProgramKey.int_LP_SB2 == SetKey1_Index)
                    || (A10D_ProgramKey.int_LP_A == SetKey1_Index)
                    || (A10D_ProgramKey.int_LP_B == SetKey1_Index)
                    || (A10D_ProgramKey.int_LP_C == SetKey1_Index))
            {
                comboBox_SetKeyOne.Enabled = true;
            }
            else
            {
                comboBox_SetKeyOne.Enabled = false;
            }

            // Uses the same test with SetKey2_Index to enable or disable comboBox_SetKeyTwo.
            if ((A10D_ProgramKey.int_SP_SB1 == SetKey2_Index)
                    || (A10D_ProgramKey.int_SP_SB2 == SetKey2_Index)
                    || (A10D_ProgramKey.int_SP_A == SetKey2_Index)
                    || (A10D_ProgramKey.int_SP_B == SetKey2_Index)
                    || (A10D_ProgramKey.int_SP_C == SetKey2_Index)
                    || (A10D_ProgramKey.int_LP_SB1 == SetKey2_Index)
                    || (A10D_ProgramKey.int_LP_SB2 == SetKey2_Index)
                    || (A10D_ProgramKey.int_LP_A == SetKey2_Index)
                    || (A10D_ProgramKey.int_LP_B == SetKey2_Index)
                    || (A10D_ProgramKey.int_LP_C == SetKey2_Index))
            {
                comboBox_SetKeyTwo.Enabled = true;
            }
            else
            {
                comboBox_SetKeyTwo.Enabled = false;
            }
        }

        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LongKeyTime.SelectedIndex < 0)
                return;

            // The list position is stored directly as int_LongKeyTime, with no lookup table.
            A10D_ProgramKey.int_LongKeyTime = comboBox_LongKeyTime.SelectedIndex;
        }

        private void comboBox_LongKeyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LongKeyTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_HomeKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_HomeKey.SelectedIndex < 0)
                return;

            // The combo position is mapped through int_AvailChannel_NO, so the stored value is an
            // entry of that array, not the position. With an array of {2, 5, 9}, choosing position
            // 1 stores 5.
            A10D_ProgramKey.int_HomeKey = A10D_ProgramKey.int_AvailChannel_NO[comboBox_HomeKey.SelectedIndex];
        }

        private void comboBox_HomeKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_HomeKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyOne.SelectedIndex < 0)
                return;

            // Uses the same position-to-entry mapping as the home key, stored in int_SetKey1.
            A10D_ProgramKey.int_SetKey1 = A10D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyOne.SelectedIndex];
        }

        private void comboBox_SetKeyOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyOne_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyTwo.SelectedIndex < 0)
                return;

            // Uses the same position-to-entry mapping, stored in int_SetKey2.
            A10D_ProgramKey.int_SetKey2 = A10D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyTwo.SelectedIndex];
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
        /// The duplicate check runs only for a real selection. HomeKey_SetKey_ComEN runs even when
        /// the index is negative, so the dependent combos always reflect the stored slots.
        /// </summary>
        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPSB1.SelectedIndex >= 0)
            {
                Check_Ssb1_RecSel_KeyValue(comboBox_SPSB1.SelectedIndex);
            }

            // This call comes after the check, so the enable test sees the value the check has
            // just stored or kept.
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

        /// <summary>
        /// Short SB2 follows the same order: check the new index, then refresh the dependent
        /// combos.
        /// </summary>
        private void comboBox_SPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPSB2.SelectedIndex >= 0)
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

        /// <summary>
        /// Short A goes through Check_Sa_RecSel_KeyValue before the enable refresh.
        /// </summary>
        private void comboBox_SPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPA.SelectedIndex >= 0)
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

        /// <summary>
        /// Short B goes through Check_Sb_RecSel_KeyValue before the enable refresh.
        /// </summary>
        private void comboBox_SPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPB.SelectedIndex >= 0)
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

        /// <summary>
        /// Short C goes through Check_Sc_RecSel_KeyValue before the enable refresh.
        /// </summary>
        private void comboBox_SPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPC.SelectedIndex >= 0)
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
        /// Long SB1 goes through Check_Lsb1_RecSel_KeyValue before the enable refresh.
        /// </summary>
        private void comboBox_LPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPSB1.SelectedIndex >= 0)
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

        /// <summary>
        /// Long SB2 goes through Check_Lsb2_RecSel_KeyValue before the enable refresh.
        /// </summary>
        private void comboBox_LPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPSB2.SelectedIndex >= 0)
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

        /// <summary>
        /// Long A goes through Check_La_RecSel_KeyValue before the enable refresh.
        /// </summary>
        private void comboBox_LPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPA.SelectedIndex >= 0)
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
    }
}
