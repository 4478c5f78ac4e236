/*
 * Runs a six-row one-touch grid and a set of program-key combo boxes on A2DForm. When a grid cell
 * is entered, one of four shared combo boxes is laid over that cell and preloaded from the cell
 * text. The combo's SelectedIndexChanged handler writes the chosen index into the matching
 * A2D_OneKeySet entry, and leaving the cell copies the combo text back into the cell and hides the
 * combo. The g_*ComEnable flags set by CheckComEnable decide which overlays may open, and the
 * g_*ComSel flags gate the call-table and SMS handlers so that only picks made after their overlay
 * opens are stored. Each program-key check accepts a nonzero index only if none of the other nine
 * int_SP_/int_LP_ fields already holds it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        #region 一键呼叫ConBox界面及逻辑
        /// <summary>
        /// Handles a rename in the call table, where e.Text1 is the name to find and e.Text2 its
        /// replacement. Only the first matching entry is renamed, and comboBox_CallTable is then
        /// rebuilt from the list. If no entry matches, neither the list nor the combo changes.
        /// </summary>
        private void A2D_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
           string cell_up_new = e.Text1;
           string combox_new  = e.Text2;
           for (int i = 0; i < A2D_ProgramKey.CallTable_Contact.Count; i++)
                {
                    if (A2D_ProgramKey.CallTable_Contact[i] == cell_up_new)
                    {
                        // The entry keeps its position in the list, so any row whose int_CallTable
                        // points here shows the new name the next time it is looked up by index.
                        A2D_ProgramKey.CallTable_Contact[i] = combox_new;
                        // Items are cleared and refilled rather than edited one by one, so combo
                        // order stays identical to list order and a SelectedIndex is still a valid
                        // CallTable_Contact index.
                        comboBox_CallTable.Items.Clear();
                        comboBox_CallTable.Items.AddRange(A2D_ProgramKey.CallTable_Contact.ToArray());
                        break;
                    }

                }       
        }

        /// <summary>
        /// Appends e.Text1 to SMS_Content and refreshes comboBox_SMS. With no existence check, a
        /// duplicate text is appended as well, and the new entry always takes the last combo index.
        /// </summary>
        private void A2D_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string cell_up_new = e.Text1;
            A2D_ProgramKey.SMS_Content.Add(cell_up_new);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A2D_ProgramKey.SMS_Content.ToArray());
        }

        /// <summary>
        /// Removes the first SMS_Content entry equal to e.Text1 and rebuilds comboBox_SMS. It then
        /// re-derives every row's int_SMS, because a removal shifts the indices of all later
        /// entries. Each of the six rows matches its column-3 text against the new item list.
        /// Example: entries [X, Y, Z] with a row showing Z at index 2; deleting Y leaves [X, Z],
        /// and that row's int_SMS becomes 1.
        /// </summary>
        private void A2D_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            string cell_up_new = e.Text1;
            A2D_ProgramKey.SMS_Content.Remove(cell_up_new);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A2D_ProgramKey.SMS_Content.ToArray());
            // Six is the row count that A2D_OneKeySet_Init creates. Each of these grid rows needs
            // a non-null column-3 value for ToString to return text.
            for (int i = 0; i < 6; i++)
                {
                    string CallSMSValue = dataGridView_OneKeySet.Rows[i].Cells[3].Value.ToString();
                    // ChangeComboBoxValue leaves SelectedIndex at -1 when the text matches no
                    // item, for example when the row showed the deleted entry, and the else branch
                    // then falls back to index 0.
                    ChangeComboBoxValue(comboBox_SMS,CallSMSValue);
                    if (comboBox_SMS.SelectedIndex >= 0)
                    {
                         A2D_OneKeySet[i].int_SMS = comboBox_SMS.SelectedIndex;
                    }
                    else
                    {
                        A2D_OneKeySet[i].int_SMS = 0;
                    }
                }
        }

        /// <summary>
        /// Replaces an SMS entry: e.Text1 is the old text, e.Text2 the new text, and e.index the
        /// position reported by the caller. An entry is replaced only when it equals the old text
        /// and sits at e.index + 1, so e.index 2 targets SMS_Content[3]. At most one entry changes,
        /// and if the text at that position differs, nothing changes.
        /// </summary>
        private void A2D_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
           string cell_up_new = e.Text1;
           string combox_new = e.Text2;
           int index = e.index;
           for (int i = 0; i < A2D_ProgramKey.SMS_Content.Count; i++)
                {
                    if ((i==index+1)&&A2D_ProgramKey.SMS_Content[i] == cell_up_new)
                    {
                        A2D_ProgramKey.SMS_Content[i] = combox_new;
                        comboBox_SMS.Items.Clear();
                        comboBox_SMS.Items.AddRange(A2D_ProgramKey.SMS_Content.ToArray());
                        break;
                    }
                }                    
        }

        //数据初始化              
        void A2D_OneKeySet_Init()
        {
            // Resets A2D_OneKeySet to exactly six default OneTouch entries. Other methods in this
            // file index rows 0 to 5 of it directly, relying on these six entries.
            if (A2D_OneKeySet.Count > 0)
            {
                A2D_OneKeySet.Clear();
            }

            for (int i = 0; i < 6; i++)
            {
                A2D_OneKeySet.Add(new PublicClass.OneTouch());
            }

        }

        //接收方式
        string GetOneKeySet_CallMode(int Mode)
        {
            // Maps a stored call mode to display text: 0 gives A2D_LanValue_Array[0], 1 gives
            // entry 7, and any other value falls back to entry 0. These are the two items
            // Com_Add_Value puts in comboBox_CallMode in the same order, so combo index and stored
            // mode agree.
            string temp;
            switch (Mode)
            {
                case 0:
                    temp = A2D_LanValue_Array[0];
                    break;
                case 1:
                    temp = A2D_LanValue_Array[7];
                    break;
                default:
                    temp = A2D_LanValue_Array[0];
                    break;
            }
            return temp;
        }

        //呼叫类别
        string GetOneKeySet_CallType(int Type)
        {
            // Maps call types 0 to 6 onto A2D_LanValue_Array entries 8 to 14, that is entry 8 +
            // Type, so type 3 shows entry 11. Out-of-range types fall back to entry 8.
            // comboBox_CallType itself only offers entries 8 and 9, so only types 0 and 1 can be
            // picked through it.
            string temp;
            switch (Type)
            {
                case 0:
                    temp = A2D_LanValue_Array[8];
                    break;
                case 1:
                    temp = A2D_LanValue_Array[9];
                    break;
                case 2:
                    temp = A2D_LanValue_Array[10];//10
                    break;
                case 3:
                    temp = A2D_LanValue_Array[11];//11
                    break;
                case 4:
                    temp = A2D_LanValue_Array[12];//12
                    break;
                case 5:
                    temp = A2D_LanValue_Array[13];
                    break;
                case 6:
                    temp = A2D_LanValue_Array[14];//14
                    break;
                default:
                    temp = A2D_LanValue_Array[8];
                    break;
            }
            return temp;
        }

        /// <summary>
        /// Aligns a combo box with a cell's text. It clears the selection, sets Text, then selects
        /// the item whose string equals the cell value. The loop does not stop, so if several items
        /// match, the last one is selected. If none matches, SelectedIndex stays -1 while Text
        /// still shows the value, and a null value gives empty text.
        /// </summary>
        void ChangeComboBoxValue(ComboBox com, string cellValue)
        {
            // Resetting to -1 first means that a value matching no item cannot keep the selection
            // left from the previously entered cell.
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
            }
            else
            {
                com.Text = cellValue;
                foreach (object value in com.Items)
                {
                    // The cast expects every item to be a string, which is true for all the item
                    // lists filled in this file.
                    string cellvalue = (string)value;
                    if (cellvalue == cellValue)
                    {
                        com.SelectedItem = value;
                    }                
                }
            }

        }

        /// <summary>
        /// Sets the three overlay-enable flags from the row's stored values. Call mode 0 disables
        /// the call-table, call-type and SMS overlays. Any other mode enables call table and call
        /// type, and enables SMS only when the call type is 1, which matches
        /// comboBox_CallType_SelectedIndexChanged clearing the SMS choice for every other type.
        /// </summary>
        void CheckComEnable(int RowIndex)
        {
            if (A2D_OneKeySet[RowIndex].int_CallMode==0)
            {
                g_CallTableComEnable = false;
                g_CallTypeComEnable  = false;
                g_SMSComEnable       = false;
            }
            else
            {
                g_CallTableComEnable = true;
                g_CallTypeComEnable  = true;
                if (A2D_OneKeySet[RowIndex].int_CallType == 1)
                {
                    g_SMSComEnable   = true;
                }
                else
                {
                    g_SMSComEnable   = false;
                }
            }
        }
        #region Type选择控制
        /// <summary>
        /// Returns true when any A2D_DigitalContact whose name equals column 1 of dt_OneKeySet row
        /// rowindex has an int_ContactType above 0. The loop scans every contact without stopping,
        /// so among duplicate names one positive type is enough. No match, or an empty contact
        /// list, gives false.
        /// </summary>
        bool Check_ContactType(int rowindex)
        {
            bool flag = false;

            int Num = A2D_DigitalContact.Count;
            for (int i=0;i<Num;i++)
            {
                if (A2D_DigitalContact[i].str_ContactName == dt_OneKeySet.Rows[rowindex][1].ToString())
                {
                   if ( A2D_DigitalContact[i].int_ContactType>0)
                   {
                       flag = true;
                   }
                }
            }

            return flag;
        }

        /// <summary>
        /// Refills comboBox_CallType for one row. Both branches offer the same two entries, 8 and
        /// 9. When Check_ContactType is true, a stored type above 1 is also reset to 0, so that row
        /// falls back to a type the two-item combo can show.
        /// </summary>
        void Com_Type_Change(int rowindex)
        {
             comboBox_CallType.Items.Clear();
             if (Check_ContactType(rowindex))
             {
                 comboBox_CallType.Items.AddRange(new string[] {
		                    A2D_LanValue_Array[8],    
		                    A2D_LanValue_Array[9],    
                    });
                 if (A2D_OneKeySet[rowindex].int_CallType>1)
                 {
                     A2D_OneKeySet[rowindex].int_CallType = 0;
                     // Column 2 is rewritten at once so that the grid text agrees with the reset
                     // type, instead of still showing an entry from 10 to 14.
                     dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A2D_OneKeySet[rowindex].int_CallType);
                 }
             }
             else
             {
                    comboBox_CallType.Items.AddRange(new string[] {
		                    A2D_LanValue_Array[8],    
		                    A2D_LanValue_Array[9],    
                    });
             }
        }

        void Updata_onekeyset_calltype()
        {
            // Runs Com_Type_Change for all six rows, so every qualifying row with a type above 1
            // is reset in one pass.
            for (int rowindex = 0; rowindex < 6; rowindex++)
            {
                int rindex = rowindex;
                Com_Type_Change(rindex);
            }
        }
        #endregion

        //combox本身值
        void Com_Add_Value()
        {
           // Fills all four overlay combos. Call-mode items use the same order as
           // GetOneKeySet_CallMode, so combo indices 0 and 1 line up with stored modes 0 and 1.
           comboBox_CallMode.Items.Clear();
           comboBox_CallMode.Items.AddRange(new string[] {
		                    A2D_LanValue_Array[0],    
		                    A2D_LanValue_Array[7],    
                    });

            comboBox_CallTable.Items.Clear();
            // Call-table and SMS combos list their source lists in order, so a combo index is
            // directly the list index kept in int_CallTable or int_SMS.
            comboBox_CallTable.Items.AddRange(A2D_ProgramKey.CallTable_Contact.ToArray());

            // Call type is filled through Com_Type_Change rather than a fixed list, which also
            // resets stored types above 1 on rows whose contact passes Check_ContactType.
            Updata_onekeyset_calltype();

            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A2D_ProgramKey.SMS_Content.ToArray());
        }

        /// <summary>
        /// Opens an overlay combo over the entered cell. Column 0 (call mode) always opens, while
        /// columns 1, 2 and 3 open only when CheckComEnable has enabled them for this row. Each
        /// branch moves and sizes its combo to the cell's display rectangle, preloads it from the
        /// cell text and shows it. The cell's selection colour turns white, and CellLeave restores
        /// it to Color.Empty.
        /// </summary>
        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Focus() moves input focus to the grid and reports whether it succeeded. When it
            // fails, no flags are recomputed and no overlay opens.
            if (dataGridView_OneKeySet.Focus() == true)
            {
                // The enable flags are recomputed for the entered row before any branch tests
                // them, since they may still describe the previously visited row.
                CheckComEnable(e.RowIndex);
                if (e.ColumnIndex == 0)
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    // Passing false for cutOverflow returns the whole cell rectangle even when the
                    // cell is partly scrolled out of view, so the overlay keeps the full cell
                    // size.
                    Rectangle cellDisplayRectangle = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    this.comboBox_CallMode.Location = cellDisplayRectangle.Location;
                    this.comboBox_CallMode.Size = cellDisplayRectangle.Size;
                    ChangeComboBoxValue(comboBox_CallMode, (string)cell.Value);
                    this.comboBox_CallMode.Visible = true;
                }
                else if (e.ColumnIndex == 1 && g_CallTableComEnable == true)
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle cellDisplayRectangle = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    this.comboBox_CallTable.Location = cellDisplayRectangle.Location;
                    this.comboBox_CallTable.Size = cellDisplayRectangle.Size;
                    ChangeComboBoxValue(comboBox_CallTable, (string)cell.Value);
                    this.comboBox_CallTable.Visible = true;
                    // Set only after ChangeComboBoxValue has run, so the selection made while
                    // preloading does not pass the guard in
                    // comboBox_CallTable_SelectedIndexChanged. Only a later pick is stored.
                    g_CallTableComSel = true;
                }
                else if (e.ColumnIndex == 2 && g_CallTypeComEnable == true)
                {
                    int rowindex = dataGridView_OneKeySet.CurrentRow.Index;
                    // The items are refilled for this row before preloading, so
                    // ChangeComboBoxValue matches the cell text against this row's list.
                    Com_Type_Change(rowindex);
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle cellDisplayRectangle = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    this.comboBox_CallType.Location = cellDisplayRectangle.Location;
                    this.comboBox_CallType.Size = cellDisplayRectangle.Size;
                    ChangeComboBoxValue(comboBox_CallType, (string)cell.Value);
                    this.comboBox_CallType.Visible = true;
                }
                else if ((e.ColumnIndex == 3) && (g_SMSComEnable == true))
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle cellDisplayRectangle = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    this.comboBox_SMS.Location = cellDisplayRectangle.Location;
                    this.comboBox_SMS.Size = cellDisplayRectangle.Size;
                    ChangeComboBoxValue(comboBox_SMS, (string)cell.Value);
                    this.comboBox_SMS.Visible = true;
                    // Set after preloading for the same reason as g_CallTableComSel, so that only
                    // a later pick reaches int_SMS.
                    g_SMSComSel = true;
                }
            }
        }

        /// <summary>
        /// Writes an overlay's text back into its cell. Column 0 always takes the combo text, hides
        /// the combo and clears g_CallTableComSel. For columns 1 and 2, a row whose call-mode cell
        /// shows entry 0 keeps its cell value and only the combo text is set to entry 0; otherwise
        /// the combo text is written to the cell and the combo is hidden. Column 3 also keeps its
        /// cell unless the stored call type is 1.
        /// </summary>
        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Read before any branch runs, so on a column-0 leave this is still the mode text the
            // cell held before the write just below.
            string CallModeValue = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (e.ColumnIndex == 0)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = comboBox_CallMode.Text;
                cell.Style.SelectionBackColor = Color.Empty;
                this.comboBox_CallMode.Visible = false;
                g_CallTableComSel = false;
            }
            else if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (CallModeValue == A2D_LanValue_Array[0])
                {
                    comboBox_CallTable.Text = A2D_LanValue_Array[0];
                }
                else
                {
                    cell.Value = comboBox_CallTable.Text;
                    cell.Style.SelectionBackColor = Color.Empty;
                    this.comboBox_CallTable.Visible = false;
                }
            }
            else if (e.ColumnIndex == 2)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (CallModeValue == A2D_LanValue_Array[0])
                {
                    comboBox_CallType.Text = A2D_LanValue_Array[0];
                }
                else
                {
                    cell.Value = comboBox_CallType.Text;
                    cell.Style.SelectionBackColor = Color.Empty;
                    this.comboBox_CallType.Visible = false;
                }
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The SMS column accepts the combo text only when the mode is not entry 0 and the
                // stored call type is 1, the same condition CheckComEnable uses to enable the SMS
                // overlay.
                if (CallModeValue == A2D_LanValue_Array[0]||A2D_OneKeySet[e.RowIndex].int_CallType != 1)
                {
                    comboBox_SMS.Text = A2D_LanValue_Array[0];
                }
                else
                {
                    cell.Value = comboBox_SMS.Text;
                    cell.Style.SelectionBackColor = Color.Empty;
                    this.comboBox_SMS.Visible = false;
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
        /// Applies a call-mode pick to the current row. Picking index 0 on a row whose stored mode
        /// is nonzero first asks CallModeSelectedChanged, and only on true are columns 1 to 3 set
        /// to entry 0 here. Any other pick refills columns 1 to 3 from the stored call-table,
        /// call-type and SMS indices. In both cases the stored mode is updated last.
        /// </summary>
        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallMode.SelectedIndex >= 0)
            {
                int rowIndex = dataGridView_OneKeySet.CurrentRow.Index;//GridView当前所在行
                //接收方式为“无效”时，将GridView对应行其他列内容设置为“无效”
                if (comboBox_CallMode.SelectedIndex == 0)
                {
                    if (A2D_OneKeySet[rowIndex].int_CallMode != 0)
                    {
                        //接受方式改变判断
                        if (CallModeSelectedChanged(rowIndex))
                        {
                            dataGridView_OneKeySet.Rows[rowIndex].Cells[1].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[rowIndex].Cells[2].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[rowIndex].Cells[3].Value = A2D_LanValue_Array[0];
                        }
                    }
                }
                else
                {
                    // A stored value of 255 is replaced by 0 before use as an index, so the lookup
                    // below reads CallTable_Contact[0] for it. Other values are used as they are.
                    if (A2D_OneKeySet[rowIndex].int_CallTable == 255)A2D_OneKeySet[rowIndex].int_CallTable = 0;
                    dataGridView_OneKeySet.Rows[rowIndex].Cells[1].Value = A2D_ProgramKey.CallTable_Contact[A2D_OneKeySet[rowIndex].int_CallTable];
                    // The call-type text goes through GetOneKeySet_CallType, so an out-of-range
                    // stored type shows entry 8.
                    dataGridView_OneKeySet.Rows[rowIndex].Cells[2].Value = GetOneKeySet_CallType(A2D_OneKeySet[rowIndex].int_CallType);
                    dataGridView_OneKeySet.Rows[rowIndex].Cells[3].Value = A2D_ProgramKey.SMS_Content[A2D_OneKeySet[rowIndex].int_SMS];
                }
                //更新接受方式
                A2D_OneKeySet[rowIndex].int_CallMode = comboBox_CallMode.SelectedIndex;
            }
        }

        /// <summary>
        /// Stores a call-table pick for the current row only while g_CallTableComSel is set, then
        /// clears the flag. The contact name goes into dt_OneKeySet column 1 before Com_Type_Change
        /// runs, because Check_ContactType reads that column to decide whether the row's call type
        /// is reset.
        /// </summary>
        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallTable.SelectedIndex >= 0 && g_CallTableComSel == true)
            {
                int rowIndex = dataGridView_OneKeySet.CurrentRow.Index;
                // The combo index equals the CallTable_Contact index because the items were filled
                // from that list in order.
                A2D_OneKeySet[rowIndex].int_CallTable = comboBox_CallTable.SelectedIndex;
                g_CallTableComSel = false;
                dt_OneKeySet.Rows[rowIndex][1] = A2D_ProgramKey.CallTable_Contact[A2D_OneKeySet[rowIndex].int_CallTable];
                Com_Type_Change(rowIndex);

            }
        }

        /// <summary>
        /// Stores the call-type pick for the current row. Any type other than 1 also clears the SMS
        /// choice, setting column 3 to entry 0 and int_SMS to 0.
        /// </summary>
        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallType.SelectedIndex >= 0)
            {
                int rowIndex = dataGridView_OneKeySet.CurrentRow.Index;//GridView当前所在行
                A2D_OneKeySet[rowIndex].int_CallType = comboBox_CallType.SelectedIndex;
                if (comboBox_CallType.SelectedIndex != 1)
                {
                    dataGridView_OneKeySet.Rows[rowIndex].Cells[3].Value = A2D_LanValue_Array[0];
                    A2D_OneKeySet[rowIndex].int_SMS = 0;
                }
            }
        }

        /// <summary>
        /// Stores an SMS pick for the current row only while g_SMSComSel is set, and clears the
        /// flag after storing it.
        /// </summary>
        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SMS.SelectedIndex >= 0 && g_SMSComSel == true)
            {
                int rowIndex = dataGridView_OneKeySet.CurrentRow.Index;
                A2D_OneKeySet[rowIndex].int_SMS = comboBox_SMS.SelectedIndex;
                g_SMSComSel = false;
            }
        }


        /// <summary>
        /// This handler and the seven after it mark every key event of the four overlay combos as
        /// handled, so typed characters are not entered into the combos' text.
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
        #endregion

        #region 程控按键及逻辑
        /// <summary>
        /// Decides whether row CurrRow (0 to 5) may switch its call mode to 0. If the matching
        /// flag, g_OneKeyCall1_En through g_OneKeyCall6_En, is clear, it returns true and does
        /// nothing else. If the flag is set, it asks with an OK/Cancel box and returns false either
        /// way. Rows outside 0 to 5 return true.
        /// </summary>
        bool CallModeSelectedChanged(int CurrRow)
        {
            bool flag = true;
            switch (CurrRow)
            {
                case 0:
                    if (g_OneKeyCall1_En == true)
                    {
                        flag = false; //禁止跳转
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // On OK the cells are set to entry 0 here, because this branch returns
                            // false and the caller only writes the cells on true.
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2D_LanValue_Array[0];
                        }
                        else
                        {
                            // Setting SelectedIndex back to a different value raises
                            // comboBox_CallMode_SelectedIndexChanged again before this method
                            // returns. That nested call refills the row from its stored values,
                            // and the outer handler then stores the restored index as the mode.
                            comboBox_CallMode.SelectedIndex = A2D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 1:
                    if (g_OneKeyCall2_En == true)
                    {
                        flag = false; //禁止跳转
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A2D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 2:
                    if (g_OneKeyCall3_En == true)
                    {
                        flag = false; //禁止跳转
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A2D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 3:
                    if (g_OneKeyCall4_En == true)
                    {
                        flag = false; //禁止跳转
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A2D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 4:
                    if (g_OneKeyCall5_En == true)
                    {
                        flag = false; //禁止跳转
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A2D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 5:
                    if (g_OneKeyCall6_En == true)
                    {
                        flag = false; //禁止跳转
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A2D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                default:
                    break;
            }
            return flag;
        }

        /// <summary>
        /// Validates a new pick in comboBox_SPSB1. A nonzero Index already held by any of the other
        /// nine program-key fields is refused with a warning, and the combo is set back to
        /// int_SP_SB1; otherwise the combo's index is stored. Index 0 always passes, so several
        /// keys may share 0. Example: with int_LP_A at 3, picking 3 here is refused, while 0 or 4
        /// is stored.
        /// </summary>
        void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            // The field's own value is left out of this comparison, since otherwise re-picking its
            // current value would clash with itself.
            if ((Index != 0) && (
                                (A2D_ProgramKey.int_SP_SB2 == Index) ||
                                (A2D_ProgramKey.int_SP_A   == Index) ||
                                (A2D_ProgramKey.int_SP_B   == Index) ||
                                (A2D_ProgramKey.int_SP_C   == Index) ||
                                (A2D_ProgramKey.int_LP_SB1 == Index) ||
                                (A2D_ProgramKey.int_LP_SB2 == Index) ||
                                (A2D_ProgramKey.int_LP_A   == Index) ||
                                (A2D_ProgramKey.int_LP_B   == Index) ||
                                (A2D_ProgramKey.int_LP_C   == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPSB1.SelectedIndex = A2D_ProgramKey.int_SP_SB1;
            }
            else
            {
                A2D_ProgramKey.int_SP_SB1 = comboBox_SPSB1.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same duplicate rule to comboBox_SPSB2 and int_SP_SB2, comparing against
        /// every program-key field except int_SP_SB2.
        /// </summary>
        void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && (
                                (A2D_ProgramKey.int_SP_SB1 == Index) ||
                                (A2D_ProgramKey.int_SP_A   == Index) ||
                                (A2D_ProgramKey.int_SP_B   == Index) ||
                                (A2D_ProgramKey.int_SP_C   == Index) ||
                                (A2D_ProgramKey.int_LP_SB1 == Index) ||
                                (A2D_ProgramKey.int_LP_SB2 == Index) ||
                                (A2D_ProgramKey.int_LP_A   == Index) ||
                                (A2D_ProgramKey.int_LP_B   == Index) ||
                                (A2D_ProgramKey.int_LP_C   == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPSB2.SelectedIndex = A2D_ProgramKey.int_SP_SB2;
            }
            else
            {
                A2D_ProgramKey.int_SP_SB2 = comboBox_SPSB2.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same duplicate rule to comboBox_SPA and int_SP_A, comparing against every
        /// program-key field except int_SP_A.
        /// </summary>
        void Check_Sa_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && (
                                (A2D_ProgramKey.int_SP_SB1 == Index) ||
                                (A2D_ProgramKey.int_SP_SB2 == Index) ||
                                (A2D_ProgramKey.int_SP_B   == Index) ||
                                (A2D_ProgramKey.int_SP_C   == Index) ||
                                (A2D_ProgramKey.int_LP_SB1 == Index) ||
                                (A2D_ProgramKey.int_LP_SB2 == Index) ||
                                (A2D_ProgramKey.int_LP_A   == Index) ||
                                (A2D_ProgramKey.int_LP_B   == Index) ||
                                (A2D_ProgramKey.int_LP_C   == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPA.SelectedIndex = A2D_ProgramKey.int_SP_A;
            }
            else
            {
                A2D_ProgramKey.int_SP_A = comboBox_SPA.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same duplicate rule to comboBox_SPB and int_SP_B, comparing against every
        /// program-key field except int_SP_B.
        /// </summary>
        void Check_Sb_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && (
                                (A2D_ProgramKey.int_SP_SB1 == Index) ||
                                (A2D_ProgramKey.int_SP_SB2 == Index) ||
                                (A2D_ProgramKey.int_SP_A   == Index) ||
                                (A2D_ProgramKey.int_SP_C   == Index) ||
                                (A2D_ProgramKey.int_LP_SB1 == Index) ||
                                (A2D_ProgramKey.int_LP_SB2 == Index) ||
                                (A2D_ProgramKey.int_LP_A   == Index) ||
                                (A2D_ProgramKey.int_LP_B   == Index) ||
                                (A2D_ProgramKey.int_LP_C   == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPB.SelectedIndex = A2D_ProgramKey.int_SP_B;
            }
            else
            {
                A2D_ProgramKey.int_SP_B = comboBox_SPB.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same duplicate rule to comboBox_SPC and int_SP_C, comparing against every
        /// program-key field except int_SP_C.
        /// </summary>
        void Check_Sc_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && (
                                (A2D_ProgramKey.int_SP_SB1 == Index) ||
                                (A2D_ProgramKey.int_SP_SB2 == Index) ||
                                (A2D_ProgramKey.int_SP_A   == Index) ||
                                (A2D_ProgramKey.int_SP_B   == Index) ||
                                (A2D_ProgramKey.int_LP_SB1 == Index) ||
                                (A2D_ProgramKey.int_LP_SB2 == Index) ||
                                (A2D_ProgramKey.int_LP_A   == Index) ||
                                (A2D_ProgramKey.int_LP_B   == Index) ||
                                (A2D_ProgramKey.int_LP_C   == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPC.SelectedIndex = A2D_ProgramKey.int_SP_C;
            }
            else
            {
                A2D_ProgramKey.int_SP_C = comboBox_SPC.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same duplicate rule to comboBox_LPSB1 and int_LP_SB1, comparing against
        /// every program-key field except int_LP_SB1.
        /// </summary>
        void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && (
                                (A2D_ProgramKey.int_SP_SB1 == Index) ||
                                (A2D_ProgramKey.int_SP_SB2 == Index) ||
                                (A2D_ProgramKey.int_SP_A   == Index) ||
                                (A2D_ProgramKey.int_SP_B   == Index) ||
                                (A2D_ProgramKey.int_SP_C   == Index) ||
                                (A2D_ProgramKey.int_LP_SB2 == Index) ||
                                (A2D_ProgramKey.int_LP_A   == Index) ||
                                (A2D_ProgramKey.int_LP_B   == Index) ||
                                (A2D_ProgramKey.int_LP_C   == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPSB1.SelectedIndex = A2D_ProgramKey.int_LP_SB1;
            }
            else
            {
                A2D_ProgramKey.int_LP_SB1 = comboBox_LPSB1.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same duplicate rule to comboBox_LPSB2 and int_LP_SB2, comparing against
        /// every program-key field except int_LP_SB2.
        /// </summary>
        void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && (
                                (A2D_ProgramKey.int_SP_SB1 == Index) ||
                                (A2D_ProgramKey.int_SP_SB2 == Index) ||
                                (A2D_ProgramKey.int_SP_A   == Index) ||
                                (A2D_ProgramKey.int_SP_B   == Index) ||
                                (A2D_ProgramKey.int_SP_C   == Index) ||
                                (A2D_ProgramKey.int_LP_SB1 == Index) ||
                                (A2D_ProgramKey.int_LP_A   == Index) ||
                                (A2D_ProgramKey.int_LP_B   == Index) ||
                                (A2D_ProgramKey.int_LP_C   == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPSB2.SelectedIndex = A2D_ProgramKey.int_LP_SB2;
            }
            else
            {
                A2D_ProgramKey.int_LP_SB2 = comboBox_LPSB2.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same duplicate rule to comboBox_LPA and int_LP_A, comparing against every
        /// program-key field except int_LP_A.
        /// </summary>
        void Check_La_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && (
                                (A2D_ProgramKey.int_SP_SB1 == Index) ||
                                (A2D_ProgramKey.int_SP_SB2 == Index) ||
                                (A2D_ProgramKey.int_SP_A == Index) ||
                                (A2D_ProgramKey.int_SP_B == Index) ||
                                (A2D_ProgramKey.int_SP_C == Index) ||
                                (A2D_ProgramKey.int_LP_SB1 == Index) ||
                                (A2D_ProgramKey.int_LP_SB2 == Index) ||
                                (A2D_ProgramKey.int_LP_B == Index) ||
                                (A2D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPA.SelectedIndex = A2D_ProgramKey.int_LP_A;
            }
            else
            {
                A2D_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies the same duplicate rule to comboBox_LPB and int_LP_B, comparing against every
        /// program-key field except int_LP_B. On a clash the combo returns to int_LP_B and the
        /// field keeps its value.
        /// </summary>
        void Check_Lb_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && (
                                (A2D_ProgramKey.int_SP_SB1 == Index) ||
                                (A2D_ProgramKey.int_SP_SB2 == Index) ||
                                (A2D_ProgramKey.int_SP_A == Index) ||
                                (A2D_ProgramKey.int_SP_B == Index) ||
                                (A2D_ProgramKey.int_SP_C == Index) ||
                                (A2D_ProgramKey.int_LP_SB1 == Index) ||
                                (A2D_ProgramKey.int_LP_SB2 == Index) ||
                                (A2D_ProgramKey.int_LP_A == Index) ||
                                (A2D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPB.SelectedIndex = A2D_ProgramKey.int_LP_B;
            }
            else
            {
                A2D_ProgramKey.int_LP_B = comboBox_LPB.SelectedIndex;
            }
        }
        #endregion
    }
}
