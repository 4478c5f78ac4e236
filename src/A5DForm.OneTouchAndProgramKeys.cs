/*
 * Backs a six-row one-touch key grid and a set of programmable side-key combo boxes. Entering a
 * grid cell moves a hidden ComboBox over that cell and preselects it from the cell text. The combo
 * handlers write the chosen index into the matching A5D_OneKeySet entry, and leaving the cell
 * copies the combo text back into the grid. The g_*ComEnable flags, set by CheckComEnable before a
 * combo is shown, decide which columns open an editor, and the g_*ComSel flags make the table and
 * SMS combos ignore the selection made while the editor opens. The side-key methods refuse a key
 * value that another short-press or long-press slot already holds.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SyveTro
{
	public partial class A5DForm : Form
    {
        #region 一键设置功能
        #region COMBOX控件事件处理
        //初始化一键按键数量
        private void A5D_OneKeySet_Init()
        {
            // Clearing first means a repeated call still leaves exactly six entries, and the other
            // loops in this file assume six by hard-coding 6.
            A5D_OneKeySet.Clear();
            for (int i = 0; i < 6; i++)
            {
                A5D_OneKeySet.Add(new PublicClass.OneTouch());
            }
        }
        /// <summary>
        /// Appends e.Text1 to the shared SMS list and rebuilds the SMS combo from it, so each combo
        /// index equals the list position stored in int_SMS; the same text can be added twice.
        /// </summary>
        private void A5D_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string sms = e.Text1;
            A5D_ProgramKey.SMS_Content.Add(sms);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A5D_ProgramKey.SMS_Content.ToArray());
        }
        //在删除下拉框时，如果不存在则设置为0
        private void A5D_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            // Remove drops only the first entry equal to e.Text1; if no entry matches, the list is
            // unchanged but every row is still reset below.
            string delsms = e.Text1;          
            A5D_ProgramKey.SMS_Content.Remove(delsms);	
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A5D_ProgramKey.SMS_Content.ToArray());
            // With an empty cellValue, ChangeComboBoxValue leaves SelectedIndex at -1 unless the
            // list holds an empty string, so in the usual case all six rows get int_SMS 0.
            // comboBox_SMS_SelectedIndexChanged ignores these programmatic selections unless
            // g_SMSComSel is set.
            for (int i = 0; i < 6; i++)
            {
                string cellValue = "";
                ChangeComboBoxValue(comboBox_SMS, cellValue);
                if (comboBox_SMS.SelectedIndex >= 0)
                {
                    A5D_OneKeySet[i].int_SMS = comboBox_SMS.SelectedIndex;
                }
                else
                {
                    A5D_OneKeySet[i].int_SMS = 0;
                }
            }
        }
        private void A5D_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
            string Oldsms = e.Text1;
            string Newsms = e.Text2;
            // The event index is one below the list position it refers to; for example, e.index 2
            // checks SMS_Content[3].
            int temp_index = e.index;
            // The scan acts only at position temp_index+1 and is bounded by Count, so an
            // out-of-range index changes nothing.
            for (int i = 0; i < A5D_ProgramKey.SMS_Content.Count; i++)
            {
                if (i == (temp_index+1))
                {
                    // The entry is replaced only while it still equals the old text; on a mismatch
                    // neither the list nor the combo is touched.
                    if (A5D_ProgramKey.SMS_Content[i] == Oldsms)
                    {
                        A5D_ProgramKey.SMS_Content[i] = Newsms;

                        comboBox_SMS.Items.Clear();
                        comboBox_SMS.Items.AddRange(A5D_ProgramKey.SMS_Content.ToArray());
                        return;
                    }
                }
            }

        }
        //根据一键按键模式返回显示
        private string GetOneKeySet_CallMode(int Mode)
        {
            // Mode 0 maps to entry 0 and mode 1 to entry 7, and any other value falls back to
            // entry 0. Com_Add_Value loads the mode combo in the same order, so a combo index
            // equals a mode value.
            switch (Mode)
            {
                case 0:
                    return A5D_LanValue_Array[0];
                case 1:
                    return A5D_LanValue_Array[7];
                default:
                    return  A5D_LanValue_Array[0];
            }
        }
        //根据一键按键类型返回显示内容
        private string  GetOneKeySet_CallType(int Type)
        {
            // Types 0 to 6 map to entries 8 to 14 (Type + 8; type 3 gives entry 11), and any other
            // value falls back to entry 8.
            switch (Type)
            {
                case 0:
                    return A5D_LanValue_Array[8];
                case 1:
                    return A5D_LanValue_Array[9];
                case 2:
                    return A5D_LanValue_Array[10];
                case 3:
                    return A5D_LanValue_Array[11];
                case 4: 
                    return A5D_LanValue_Array[12];
                case 5:
                    return A5D_LanValue_Array[13];
                case 6:
                    return A5D_LanValue_Array[14];
                default:
                    return  A5D_LanValue_Array[8];
            }
        }
        //设置控件显示内容 
        private void ChangeComboBoxValue(ComboBox com, string cellValue)
        {
            // Clearing the selection first keeps an old selection from surviving when no item
            // matches; the text is still shown even if it is not in the list.
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
            }
            else{
                com.Text = cellValue;
                // The loop does not stop at a match, so when items repeat, the last equal item is
                // the one selected. Each selection raises the combo's SelectedIndexChanged.
                foreach (object item in com.Items)
                {
                    if (item.ToString() == cellValue)
                    {
                        com.SelectedItem = item;
                    }
                }
            }
        }
        //判断按键模式，根据模式开启相关按键禁用
        private void CheckComEnable(int RowIndex)
        {
            // Mode 0 turns off the table, type and SMS editors. Any other mode turns on table and
            // type, and turns on SMS only for call type 1, the same type for which
            // comboBox_CallType_SelectedIndexChanged keeps int_SMS.
            if (A5D_OneKeySet[RowIndex].int_CallMode == 0)
            {
                g_CallTableComEnable = false;
                g_CallTypeComEnable = false;
                g_SMSComEnable = false;
            }
            else
            {
                g_CallTableComEnable = true;
                g_CallTypeComEnable = true;
                if(A5D_OneKeySet[RowIndex].int_CallType == 1)
                {
                    g_SMSComEnable = true;
                }
                else
                {
                    g_SMSComEnable = false;
                }
            }
        }
        //判断按键类型是否存在
        private bool Check_ContactType(int rowindex)
        {
            // Returns true if any digital contact whose name equals the row's column-1 text in
            // dt_OneKeySet has a type above 0. The scan does not break early, and an empty contact
            // list gives false.
            bool ret = false;
            int counter = A5D_DigitalContact.Count;
            for (int i = 0; i < counter; i++ )
            {
                if (A5D_DigitalContact[i].str_ContactName == dt_OneKeySet.Rows[rowindex][1].ToString())
                {
                    if (A5D_DigitalContact[i].int_ContactType > 0) ret = true;
                }
            }
            return ret;
        }
        private void Com_Type_Change(int rowindex)
        {
            // Both branches leave the type combo with the single item at entry 8. Only when
            // Check_ContactType holds is a stored type above 1 reset to 0 and cell 2 redrawn; for
            // example, type 3 becomes 0 and shows entry 8.
            comboBox_CallType.Items.Clear();
            if (Check_ContactType(rowindex))
            {
                comboBox_CallType.Items.AddRange(new String[] { A5D_LanValue_Array[8] });
                if (A5D_OneKeySet[rowindex].int_CallType > 1)
                {
                    A5D_OneKeySet[rowindex].int_CallType = 0;
                    this.dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A5D_OneKeySet[rowindex].int_CallType);
                }
            }
            else
            {
                comboBox_CallType.Items.AddRange(new String[] { A5D_LanValue_Array[8] });
            }
        }
        private void Updata_onekeyset_calltype()
        {
            // After this loop the type combo holds what the last row produced, and any of the six
            // rows whose stored type exceeded 1 with a typed contact has been reset to 0.
            for (int i = 0; i < 6; i++)
            {
                int rowindex = i;
                Com_Type_Change(rowindex);

            }
        }
        /// <summary>
        /// Loads every editor combo from the language array and the ProgramKey lists. The table and
        /// SMS combo positions match the list indices kept in int_CallTable and int_SMS, so these
        /// lists must not be reordered without updating the stored indices.
        /// </summary>
        private void Com_Add_Value()
        {
            comboBox_CallMode.Items.Clear();
            comboBox_CallMode.Items.AddRange(new String[] { A5D_LanValue_Array[0], A5D_LanValue_Array[7] });
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A5D_ProgramKey.CallTable_Contact.ToArray());
            Updata_onekeyset_calltype();
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A5D_ProgramKey.SMS_Content.ToArray());
        }
        #endregion
        //页面控件动作触发
        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Focus returns false when the grid could not take focus, and then no editor is shown.
            if (dataGridView_OneKeySet.Focus())
            {
                // Runs first so the enable flags reflect this row's mode and type before any
                // column branch tests them.
                CheckComEnable(e.RowIndex);
                if (e.ColumnIndex == 0)
                {
                    // Each branch below does the same steps: hide the cell highlight with a white
                    // selection colour, lay the combo over the cell's display rectangle, preselect
                    // it from the cell text, and show it.
                    DataGridViewCell mC = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    mC.Style.SelectionBackColor = Color.White;
                    Rectangle m = dataGridView_OneKeySet.GetCellDisplayRectangle(mC.ColumnIndex, mC.RowIndex, false);

                    comboBox_CallMode.Location = m.Location;
                    comboBox_CallMode.Size = m.Size;
                    ChangeComboBoxValue(comboBox_CallMode, (string)mC.Value);
                    comboBox_CallMode.Visible = true;
                }
                else if (e.ColumnIndex == 1 && g_CallTableComEnable)
                {
                    DataGridViewCell mC = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    mC.Style.SelectionBackColor = Color.White;
                    Rectangle m = dataGridView_OneKeySet.GetCellDisplayRectangle(mC.ColumnIndex, mC.RowIndex, false);

                    comboBox_CallTable.Location = m.Location;
                    comboBox_CallTable.Size = m.Size;
                    ChangeComboBoxValue(comboBox_CallTable, (string)mC.Value);
                    comboBox_CallTable.Visible = true;
                    // The flag is raised after ChangeComboBoxValue, so the preselection just made
                    // is not written back; only the next user selection is.
                    g_CallTableComSel = true;
                }
                else if (e.ColumnIndex == 2 && g_CallTypeComEnable)
                {
                    // Rebuilds the type list for the current row before the combo is preselected,
                    // because Com_Type_Change clears the items and may reset the stored type.
                    int rowindex = dataGridView_OneKeySet.CurrentRow.Index;
                    Com_Type_Change(rowindex);
                    DataGridViewCell mC = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    mC.Style.SelectionBackColor = Color.White;
                    Rectangle m = dataGridView_OneKeySet.GetCellDisplayRectangle(mC.ColumnIndex, mC.RowIndex, false);

                    comboBox_CallType.Location = m.Location;
                    comboBox_CallType.Size = m.Size;
                    ChangeComboBoxValue(comboBox_CallType, (string)mC.Value);
                    comboBox_CallType.Visible = true;
                }
                else if (e.ColumnIndex == 3 && g_SMSComEnable)
                {
                    DataGridViewCell mC = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    mC.Style.SelectionBackColor = Color.White;
                    Rectangle m = dataGridView_OneKeySet.GetCellDisplayRectangle(mC.ColumnIndex, mC.RowIndex, false);

                    comboBox_SMS.Location = m.Location;
                    comboBox_SMS.Size = m.Size;
                    ChangeComboBoxValue(comboBox_SMS, (string)mC.Value);
                    comboBox_SMS.Visible = true;
                    g_SMSComSel = true;
                }
            }
        }

        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 holds the mode text, and the other columns compare against entry 0, the
            // mode-0 text, to decide whether to commit.
            string str = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (e.ColumnIndex == 0)
            {
                DataGridViewCell mC = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The mode cell always takes the combo text. g_CallTableComSel is cleared here so
                // a table selection started in another cell cannot carry over.
                mC.Value = comboBox_CallMode.Text;
                mC.Style.SelectionBackColor = Color.Empty;
                comboBox_CallMode.Visible = false;
                g_CallTableComSel = false;
            }
            else if (e.ColumnIndex == 1)
            {
                DataGridViewCell mC = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // In mode 0 the cell keeps its value, the combo text is set to entry 0, and the
                // combo's visibility is left unchanged.
                if (str == A5D_LanValue_Array[0])
                {
                    comboBox_CallTable.Text = A5D_LanValue_Array[0];                  
                }
                else
                {
                    mC.Value = comboBox_CallTable.Text;
                    mC.Style.SelectionBackColor = Color.Empty;
                    comboBox_CallTable.Visible = false;
                }
            }
            else if (e.ColumnIndex == 2)
            {
                DataGridViewCell mC = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (str == A5D_LanValue_Array[0])
                {
                    comboBox_CallType.Text = A5D_LanValue_Array[0];
                }
                else
                {
                    mC.Value = comboBox_CallType.Text;
                    mC.Style.SelectionBackColor = Color.Empty;
                    comboBox_CallType.Visible = false;
                }
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell mC = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The SMS cell is committed only when the row is not in mode 0 and its call type
                // is 1; otherwise the combo text is set to entry 0.
                if (str == A5D_LanValue_Array[0] || A5D_OneKeySet[e.RowIndex].int_CallType != 1)
                {
                    comboBox_SMS.Text = A5D_LanValue_Array[0];
                }
                else
                {
                    mC.Value = comboBox_SMS.Text;
                    mC.Style.SelectionBackColor = Color.Empty;
                    comboBox_SMS.Visible = false;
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

        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler has no g_*ComSel gate, so it also runs on the programmatic preselection
            // in CellEnter. Choosing 0 when the row's mode is already 0 does nothing here.
            if (comboBox_CallMode.SelectedIndex >= 0)
            {
                int rowindex = dataGridView_OneKeySet.CurrentRow.Index;
                if (comboBox_CallMode.SelectedIndex == 0)
                {
                    if (A5D_OneKeySet[rowindex].int_CallMode != 0)
                    {
                        // A true result means the row's one-touch key is not marked enabled, so
                        // the cells are blanked here. On false the dialog has already handled the
                        // row.
                        if (CallModeSelectedChanged(rowindex))
                        {
                            dataGridView_OneKeySet.Rows[rowindex].Cells[1].Value = A5D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = A5D_LanValue_Array[0];
                        }
                    }
                }
                else
                {
                    // A table index of 255 is treated as unset and becomes 0 so that it can index
                    // CallTable_Contact.
                    if (A5D_OneKeySet[rowindex].int_CallTable == 255) A5D_OneKeySet[rowindex].int_CallTable = 0;        
                    dataGridView_OneKeySet.Rows[rowindex].Cells[1].Value = A5D_ProgramKey.CallTable_Contact[A5D_OneKeySet[rowindex].int_CallTable];
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A5D_OneKeySet[rowindex].int_CallType);
                }
                // Stored last, so the checks above compare against the previous mode. If the
                // dialog is cancelled, it sets the combo back to the stored mode, which re-enters
                // this handler; on return SelectedIndex is that restored value, so the mode stays
                // unchanged.
                A5D_OneKeySet[rowindex].int_CallMode = comboBox_CallMode.SelectedIndex;//在赋值模式之前进行判断
            }
        }

        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is cleared right after use, so only the first selection after entering the
            // cell is recorded.
            if (comboBox_CallTable.SelectedIndex >= 0 && g_CallTableComSel)
            {
                int rowindex = dataGridView_OneKeySet.CurrentRow.Index;
                A5D_OneKeySet[rowindex].int_CallTable = comboBox_CallTable.SelectedIndex;
                g_CallTableComSel = false;
                // The contact name must be in dt_OneKeySet before Com_Type_Change runs, because
                // Check_ContactType reads column 1 from that table.
                dt_OneKeySet.Rows[rowindex][1] = A5D_ProgramKey.CallTable_Contact[A5D_OneKeySet[rowindex].int_CallTable];

                //在这之中添加对应按键类型的添加
                Com_Type_Change(rowindex);
            }
        }

        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallType.SelectedIndex >= 0)
            {
                int rowindex = dataGridView_OneKeySet.CurrentRow.Index;
                A5D_OneKeySet[rowindex].int_CallType = comboBox_CallType.SelectedIndex;
                // Any type other than 1 resets the SMS index to 0, in line with CheckComEnable
                // enabling SMS only for type 1.
                if(comboBox_CallType.SelectedIndex != 1) A5D_OneKeySet[rowindex].int_SMS = 0;
            }
        }

        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Gated like the table combo: the preselection made in CellEnter is skipped, and the
            // first user selection is stored and then disarms the flag.
            if (comboBox_SMS.SelectedIndex >= 0 && g_SMSComSel)
            {
                int rowindex = dataGridView_OneKeySet.CurrentRow.Index;
                A5D_OneKeySet[rowindex].int_SMS = comboBox_SMS.SelectedIndex;
                g_SMSComSel = false;
            }
        }

        /// <summary>
        /// This handler and the other KeyDown and KeyPress handlers below mark every key as
        /// handled, so typing cannot change the combo text and values change only by picking from
        /// the list.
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
        //按键模式回座机时执行的方法
        private bool  CallModeSelectedChanged(int CurrRow)
        {
            // Each of the six cases tests its row's g_OneKeyCallN_En. If the flag is clear, the
            // result is true and nothing else happens. If it is set, the user is asked; OK blanks
            // cells 1 and 2, Cancel puts the mode combo back to the stored mode, and both answers
            // return false. A row above 5 returns true.
            bool ret = true;
            switch(CurrRow)
            {
                case 0:
                    if (g_OneKeyCall1_En)
                    {
                        ret = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A5D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A5D_LanValue_Array[0];      
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A5D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;                
                case 1:
                    if (g_OneKeyCall2_En)
                    {
                        ret = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A5D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A5D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A5D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 2:
                    if (g_OneKeyCall3_En)
                    {
                        ret = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A5D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A5D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A5D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 3:
                    if (g_OneKeyCall4_En)
                    {
                        ret = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A5D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A5D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A5D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 4:
                    if (g_OneKeyCall5_En)
                    {
                        ret = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A5D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A5D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A5D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 5:
                    if (g_OneKeyCall6_En)
                    {
                        ret = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A5D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A5D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A5D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
            }
            return ret;
        }
        #endregion

        #region 编程电台SetKey
        //检测录音转发按键是否已被其他按键使用
        private void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            // Index 0 is always accepted. Any other value is rejected when one of the nine other
            // short-press or long-press slots already holds it; this slot is not compared with
            // itself, so reselecting its own value passes. For example, with int_LP_A at 4,
            // choosing 4 here shows the warning.
            if (Index != 0 && ((A5D_ProgramKey.int_SP_SB2 == Index) || (A5D_ProgramKey.int_SP_A == Index) || (A5D_ProgramKey.int_SP_B == Index) || 
                (A5D_ProgramKey.int_SP_C == Index) || (A5D_ProgramKey.int_LP_SB1 == Index) || (A5D_ProgramKey.int_LP_SB2 == Index) || 
                (A5D_ProgramKey.int_LP_A == Index) || (A5D_ProgramKey.int_LP_B == Index) || (A5D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // On rejection the combo returns to the stored value and the stored value is left
                // as it was.
                comboBox_SPSB1.SelectedIndex = A5D_ProgramKey.int_SP_SB1;
                return;
            }
            // The stored value is read from the combo's SelectedIndex rather than from Index.
            A5D_ProgramKey.int_SP_SB1 = comboBox_SPSB1.SelectedIndex;
        }

        private void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            // Same rule for the second short-press slot, compared against the other nine slots.
            if (Index != 0 && ((A5D_ProgramKey.int_SP_SB1 == Index) || (A5D_ProgramKey.int_SP_A == Index) || (A5D_ProgramKey.int_SP_B == Index) || 
                (A5D_ProgramKey.int_SP_C == Index) || (A5D_ProgramKey.int_LP_SB1 == Index) || (A5D_ProgramKey.int_LP_SB2 == Index) || 
                (A5D_ProgramKey.int_LP_A == Index) || (A5D_ProgramKey.int_LP_B == Index) || (A5D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_SPSB2.SelectedIndex = A5D_ProgramKey.int_SP_SB2;
                return;
            }
            A5D_ProgramKey.int_SP_SB2 = comboBox_SPSB2.SelectedIndex;
        }

        private void Check_Sa_RecSel_KeyValue(int Index)
        {
            // Same rule for short-press A, compared against the other nine slots.
            if (Index != 0 && ((A5D_ProgramKey.int_SP_SB1 == Index) || (A5D_ProgramKey.int_SP_SB2 == Index) || (A5D_ProgramKey.int_SP_B == Index) || 
                (A5D_ProgramKey.int_SP_C == Index) || (A5D_ProgramKey.int_LP_SB1 == Index) || (A5D_ProgramKey.int_LP_SB2 == Index) || 
                (A5D_ProgramKey.int_LP_A == Index) || (A5D_ProgramKey.int_LP_B == Index) || (A5D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_SPA.SelectedIndex = A5D_ProgramKey.int_SP_A;
                return;
            }
            A5D_ProgramKey.int_SP_A = comboBox_SPA.SelectedIndex;
        }

        private void Check_Sb_RecSel_KeyValue(int Index)
        {
            // Same rule for short-press B, compared against the other nine slots.
            if (Index != 0 && ((A5D_ProgramKey.int_SP_SB1 == Index) || (A5D_ProgramKey.int_SP_SB2 == Index) || (A5D_ProgramKey.int_SP_A == Index) || 
                (A5D_ProgramKey.int_SP_C == Index) || (A5D_ProgramKey.int_LP_SB1 == Index) || (A5D_ProgramKey.int_LP_SB2 == Index) || 
                (A5D_ProgramKey.int_LP_A == Index) || (A5D_ProgramKey.int_LP_B == Index) || (A5D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_SPB.SelectedIndex = A5D_ProgramKey.int_SP_B;
                return;
            }
            A5D_ProgramKey.int_SP_B = comboBox_SPB.SelectedIndex;
        }

        private void Check_Sc_RecSel_KeyValue(int Index)
        {
            // Same rule for short-press C, compared against the other nine slots.
            if (Index != 0 && ((A5D_ProgramKey.int_SP_SB1 == Index) || (A5D_ProgramKey.int_SP_SB2 == Index) || (A5D_ProgramKey.int_SP_A == Index) || 
                (A5D_ProgramKey.int_SP_B == Index) || (A5D_ProgramKey.int_LP_SB1 == Index) || (A5D_ProgramKey.int_LP_SB2 == Index) || 
                (A5D_ProgramKey.int_LP_A == Index) || (A5D_ProgramKey.int_LP_B == Index) || (A5D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_SPC.SelectedIndex = A5D_ProgramKey.int_SP_C;
                return;
            }
            A5D_ProgramKey.int_SP_C = comboBox_SPC.SelectedIndex;
        }

        private void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            // Same rule for the first long-press slot, compared against all five short-press slots
            // and the other four long-press slots.
            if (Index != 0 && ((A5D_ProgramKey.int_SP_SB1 == Index) || (A5D_ProgramKey.int_SP_SB2 == Index) || (A5D_ProgramKey.int_SP_A == Index) || 
                (A5D_ProgramKey.int_SP_B == Index) || (A5D_ProgramKey.int_SP_C == Index) || (A5D_ProgramKey.int_LP_SB2 == Index) || 
                (A5D_ProgramKey.int_LP_A == Index) || (A5D_ProgramKey.int_LP_B == Index) || (A5D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPSB1.SelectedIndex = A5D_ProgramKey.int_LP_SB1;
                return;
            }
            A5D_ProgramKey.int_LP_SB1 = comboBox_LPSB1.SelectedIndex;
        }

        private void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            // Same rule for the second long-press slot, compared against the other nine slots.
            if (Index != 0 && ((A5D_ProgramKey.int_SP_SB1 == Index) || (A5D_ProgramKey.int_SP_SB2 == Index) || (A5D_ProgramKey.int_SP_A == Index) || 
                (A5D_ProgramKey.int_SP_B == Index) || (A5D_ProgramKey.int_SP_C == Index) || (A5D_ProgramKey.int_LP_SB1 == Index) || 
                (A5D_ProgramKey.int_LP_A == Index) || (A5D_ProgramKey.int_LP_B == Index) || (A5D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPSB2.SelectedIndex = A5D_ProgramKey.int_LP_SB2;
                return;
            }
            A5D_ProgramKey.int_LP_SB2 = comboBox_LPSB2.SelectedIndex;
        }

        private void Check_La_RecSel_KeyValue(int Index)
        {
            // Same rule for long-press A, compared against the other nine slots.
            if (Index != 0 && ((A5D_ProgramKey.int_SP_SB1 == Index) || (A5D_ProgramKey.int_SP_SB2 == Index) || (A5D_ProgramKey.int_SP_A == Index) || 
                (A5D_ProgramKey.int_SP_B == Index) || (A5D_ProgramKey.int_SP_C == Index) || (A5D_ProgramKey.int_LP_SB1 == Index) || 
                (A5D_ProgramKey.int_LP_SB2 == Index) || (A5D_ProgramKey.int_LP_B == Index) || (A5D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPA.SelectedIndex = A5D_ProgramKey.int_LP_A;
                return;
            }
            A5D_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex;
        }

        private void Check_Lb_RecSel_KeyValue(int Index)
        {
            // Same rule for long-press B, compared against the other nine slots.
            if (Index != 0 && ((A5D_ProgramKey.int_SP_SB1 == Index) || (A5D_ProgramKey.int_SP_SB2 == Index) || (A5D_ProgramKey.int_SP_A == Index) || 
                (A5D_ProgramKey.int_SP_B == Index) || (A5D_ProgramKey.int_SP_C == Index) || (A5D_ProgramKey.int_LP_SB1 == Index) || 
                (A5D_ProgramKey.int_LP_SB2 == Index) || (A5D_ProgramKey.int_LP_A == Index) || (A5D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPB.SelectedIndex = A5D_ProgramKey.int_LP_B;
                return;
            }
            A5D_ProgramKey.int_LP_B = comboBox_LPB.SelectedIndex;
        }

        private void Check_Lc_RecSel_KeyValue(int Index)
        {
            // Same rule for long-press C, compared against the other nine slots.
            if (Index != 0 && ((A5D_ProgramKey.int_SP_SB1 == Index) || (A5D_ProgramKey.int_SP_SB2 == Index) || (A5D_ProgramKey.int_SP_A == Index) || 
                (A5D_ProgramKey.int_SP_B == Index) || (A5D_ProgramKey.int_SP_C == Index) || (A5D_ProgramKey.int_LP_SB1 == Index) || 
                (A5D_ProgramKey.int_LP_SB2 == Index) || (A5D_ProgramKey.int_LP_A == Index) || (A5D_ProgramKey.int_LP_B == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                comboBox_LPC.SelectedIndex = A5D_ProgramKey.int_LP_C;
                return;
            }
            A5D_ProgramKey.int_LP_C = comboBox_LPC.SelectedIndex;
        }
        #endregion

        #region Combox控件 除A6外

        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LongKeyTime.SelectedIndex >= 0)
            {
                // The long-key time is stored as the combo position itself, with no lookup table.
                A5D_ProgramKey.int_LongKeyTime = comboBox_LongKeyTime.SelectedIndex;
            }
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
            if (comboBox_HomeKey.SelectedIndex >= 0)
            {
                // The combo position is mapped through int_AvailChannel_NO, so the stored value is
                // an entry of that table; for example, position 2 stores int_AvailChannel_NO[2],
                // not 2. The combo items must line up with that table.
                A5D_ProgramKey.int_HomeKey = A5D_ProgramKey.int_AvailChannel_NO[comboBox_HomeKey.SelectedIndex];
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

        private void comboBox_SetKeyOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyOne.SelectedIndex >= 0)
            {
                // Mapped through int_AvailChannel_NO in the same way as the home key, so SetKey1
                // stores a table entry and not the combo position.
                A5D_ProgramKey.int_SetKey1 = A5D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyOne.SelectedIndex];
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

        
        #endregion
    }
}
