/*
 * Backs a six-row table of one-touch call entries in the grid `dataGridView_OneKeySet` (columns:
 * call mode, call table, call type, SMS) with the `A12D_OneKeySet` list, and also checks side-key
 * assignments against each other. A cell has no editor of its own: `CellEnter` lays one shared
 * combo box over the entered cell and preselects the cell's text, and `CellLeave` copies the
 * combo's text back into the cell. The combos' `SelectedIndexChanged` handlers write the chosen
 * index into the row's `OneTouch` fields, and combo item order matches those indices.
 * `CheckComEnable` and the flags `g_CallTableComSel` and `g_SMSComSel` decide which combos open
 * and which selections are stored. The call-table and SMS lists in `A12D_ProgramKey` are shared
 * with the combos, so every edit to those lists is followed by a reload of the matching combo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static SyveTro.PublicClass; // 公共类

namespace SyveTro
{
    /// <summary>
    /// A12D按键设置
    /// </summary>
    public partial class A12DForm : Form
    {
        #region 自定义控件Event触发

        /// <summary>
        /// 通话表重命名
        /// </summary>
        private void A12D_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
            string str1 = e.Text1;
            string str2 = e.Text2;

            // Only the first entry equal to the old name is renamed, and the combo is reloaded
            // from the list. If no entry matches, nothing changes, not even the combo.
            for (int i = 0; i < A12D_ProgramKey.CallTable_Contact.Count; i++)
            {
                if (A12D_ProgramKey.CallTable_Contact[i] == str1)
                {
                    A12D_ProgramKey.CallTable_Contact[i] = str2;
                    comboBox_CallTable.Items.Clear();
                    comboBox_CallTable.Items.AddRange(A12D_ProgramKey.CallTable_Contact.ToArray());
                    break;
                }
            }
        }

        /// <summary>
        /// Appends the new SMS text to `A12D_ProgramKey.SMS_Content` and reloads `comboBox_SMS` so
        /// its items match the list index for index. An entry already in the list is added again.
        /// </summary>
        private void A12D_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string str1 = e.Text1;
            A12D_ProgramKey.SMS_Content.Add(str1);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A12D_ProgramKey.SMS_Content.ToArray());
        }

        /// <summary>
        /// 单键呼叫删除短信
        /// </summary>
        private void A12D_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            string str1 = e.Text1;
            // `List.Remove` drops only the first matching entry. Every later entry shifts down one
            // place, so the stored SMS indices in the rows can now point at the wrong text.
            A12D_ProgramKey.SMS_Content.Remove(str1);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A12D_ProgramKey.SMS_Content.ToArray());


            // 遍历Dgview表 更新短信序号
            for (int j = 0; j < 6; j++)
            {
                // Re-derives each row's SMS index from the text shown in its grid cell:
                // `comboBox_SMS` serves as the lookup, and its `SelectedIndex` after the match is
                // the text's new position. A null cell value makes `ToString` throw here.
                string dgr = dataGridView_OneKeySet.Rows[j].Cells[3].Value.ToString();
                ChangeComboBoxValue(comboBox_SMS, dgr);
                if (comboBox_SMS.SelectedIndex >= 0)
                {
                    A12D_OneKeySet[j].int_SMS = comboBox_SMS.SelectedIndex;
                }
                else
                {
                    // A row whose SMS text is no longer in the list falls back to index 0.
                    // `comboBox_SMS` is left holding the value of the last row, row 5.
                    A12D_OneKeySet[j].int_SMS = 0;
                }
            }
        }

        /// <summary>
        /// 单键呼叫修改短信
        /// </summary>
        private void A12D_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
            string str1 = e.Text1;
            string str2 = e.Text2;
            int index = e.index;
            for (int i = 0; i < A12D_ProgramKey.SMS_Content.Count; i++)
            {
                // The entry at position `index + 1` is replaced, and only if it still equals the
                // old text. For example, with `index` 2, only element 3 can change. A mismatch
                // leaves the list and the combo untouched.
                if ((i == index + 1) && (A12D_ProgramKey.SMS_Content[i] == str1))
                {
                    A12D_ProgramKey.SMS_Content[i] = str2;
                    comboBox_SMS.Items.Clear();
                    comboBox_SMS.Items.AddRange(A12D_ProgramKey.SMS_Content.ToArray());
                    break;
                }
            }
        }

        #endregion

        #region 列表单键呼叫

        /// <summary>
        /// 单键呼叫初始化
        /// </summary>
        private void A12D_OneKeySet_Init()
        {
            // Rebuilds the list as exactly six default `OneTouch` entries. Every other method here
            // indexes rows 0–5 directly, so it depends on this count.
            A12D_OneKeySet.Clear();
            for (int i = 0; i < 6; i++)
            {
                A12D_OneKeySet.Add(new OneTouch());
            }
        }

        /// <summary>
        /// Maps a stored call mode to its display text. 0 gives `A12D_LanValue_Array[0]`, 1 gives
        /// `A12D_LanValue_Array[7]`, and any other value falls back to the mode-0 text. These are
        /// the same two strings, in the same order, that `Com_Add_Value` loads into
        /// `comboBox_CallMode`.
        /// </summary>
        string GetOneKeySet_CallMode(int Mode)
        {
            string OneKeySet_CallMode;
            switch (Mode)
            {
                case 0:
                    {
                        OneKeySet_CallMode = A12D_LanValue_Array[0];
                        break;
                    }
                case 1:
                    {
                        OneKeySet_CallMode = A12D_LanValue_Array[7];
                        break;
                    }
                default:
                    OneKeySet_CallMode = A12D_LanValue_Array[0];
                    break;
            }

            return OneKeySet_CallMode;
        }

        /// <summary>
        /// Maps a call type 0–6 to `A12D_LanValue_Array[8 + Type]`; for example, type 3 gives
        /// element 11. Any out-of-range type shows the type-0 text. The order matches the full item
        /// list in `Com_Type_Change`, so a combo index equals the stored type.
        /// </summary>
        string GetOneKeySet_CallType(int Type)
        {

            string OneKeySet_CallType;

            switch (Type)
            {
                case 0:
                    {
                        OneKeySet_CallType = A12D_LanValue_Array[8];
                        break;
                    }
                case 1:
                    {
                        OneKeySet_CallType = A12D_LanValue_Array[9];
                        break;
                    }
                case 2:
                    {
                        OneKeySet_CallType = A12D_LanValue_Array[10];
                        break;
                    }
                case 3:
                    {
                        OneKeySet_CallType = A12D_LanValue_Array[11];
                        break;
                    }
                case 4:
                    {
                        OneKeySet_CallType = A12D_LanValue_Array[12];
                        break;
                    }
                case 5:
                    {
                        OneKeySet_CallType = A12D_LanValue_Array[13];
                        break;
                    }
                case 6:
                    {
                        OneKeySet_CallType = A12D_LanValue_Array[14];
                        break;
                    }
                default:
                    OneKeySet_CallType = A12D_LanValue_Array[8];
                    break;
            }

            return OneKeySet_CallType;
        }

        void ChangeComboBoxValue(ComboBox com, string cellValue)
        {
            // Clearing the selection first means no earlier item stays selected when the cell text
            // is not one of the items. This also raises the combo's `SelectedIndexChanged` with
            // -1, which every handler ignores.
            com.SelectedIndex = -1; // 清空选择
            if (cellValue == null)
            {
                com.Text = "";
            }
            else
            {
                com.Text = cellValue;
                // When several items are equal to the cell text, the loop ends on the last of
                // them, so that one stays selected. A null cell value leaves the combo empty with
                // no selection.
                foreach (var str in com.Items)
                {
                    if ((string)str == cellValue)
                    {
                        com.SelectedItem = str;
                    }
                }

            }
        }
        #endregion

        #region  列表下拉列表使能
        /// <summary>
        /// 根据通话模式和通话类型设置各下拉列表是否可用
        /// </summary>
        private void CheckComEnable(int RowIndex)
        {
            // Reads the row's stored mode, not the text in the grid cell. With mode 0, `CellEnter`
            // opens none of columns 1–3.
            if (A12D_OneKeySet[RowIndex].int_CallMode == 0)
            {
                g_CallTableComEnable = false;
                g_CallTypeComEnable = false;
                g_SMSComEnable = false;
            }
            else
            {
                g_CallTableComEnable = true;
                g_CallTypeComEnable = true;
                // With mode 1, the SMS column opens only when call type 1 is stored; any other
                // type keeps it closed.
                g_SMSComEnable = (A12D_OneKeySet[RowIndex].int_CallType == 1);
            }
        }

        /// <summary>
        /// 检查联系人列表类型
        /// </summary>
        private bool Check_ContactType(int rowindex)
        {
            bool b_ContactType = false;
            int contact_quantity = A12D_DigitalContact.Count;
            // Compares every contact's name with column 1 of the `dt_OneKeySet` row and does not
            // stop at the first match. The result is true if any contact with that name has a type
            // above 0. No match, or an empty contact list, gives false.
            for (int i = 0; i < contact_quantity; i++)
            {
                if (A12D_DigitalContact[i].str_ContactName == dt_OneKeySet.Rows[rowindex][1].ToString())
                {
                    if (A12D_DigitalContact[i].int_ContactType > 0)
                    {
                        b_ContactType = true;
                    }
                }
            }
            return b_ContactType;
        }
        #endregion

        /// <summary>
        /// 选中联系人类型，刷新可选通话类型
        /// </summary>
        private void Com_Type_Change(int rowindex)
        {
            string[] com_value;
            comboBox_CallType.Items.Clear();
            // The two branches decide whether the shared `comboBox_CallType` offers only types 0–1
            // or all seven. Clearing the items first sets its selection to -1, which the type
            // handler ignores.
            if (true == Check_ContactType(rowindex))
            {
                // 更新通话类型成员
                com_value = new string[] { 
                    A12D_LanValue_Array[8],
                    A12D_LanValue_Array[9] };
                comboBox_CallType.Items.AddRange(com_value);
                // A type above 1 cannot be picked from the two-item list, so it is reset to 0 and
                // the grid cell is rewritten to match. The row's stored SMS index is left as it
                // is.
                if (A12D_OneKeySet[rowindex].int_CallType > 1)
                {
                    A12D_OneKeySet[rowindex].int_CallType = 0;
                    // 更新通话类型列表
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A12D_OneKeySet[rowindex].int_CallType);
                }
            }
            else
            {
                // 全类型可选
                com_value = new string[] { 
                    A12D_LanValue_Array[8],
                    A12D_LanValue_Array[9],
                    A12D_LanValue_Array[10],
                    A12D_LanValue_Array[11],
                    A12D_LanValue_Array[12],
                    A12D_LanValue_Array[13],
                    A12D_LanValue_Array[14] };
                comboBox_CallType.Items.AddRange(com_value);
            }
        }

        /// <summary>
        /// 恢复联系人后，更新单键呼叫通话类型
        /// </summary>
        private void Updata_onekeyset_calltype()
        {
            // All six rows share one combo, so after the loop `comboBox_CallType` holds the list
            // for row 5. `CellEnter` rebuilds the list for whichever row is entered before that
            // combo is shown.
            for (int j = 0; j < 6; j++)
            {
                int rowindex = j;
                Com_Type_Change(rowindex);
            }
        }

        #region Com_add_value和一些初始化
        private void Com_Add_Value()
        {
            // combox加载
            comboBox_CallMode.Items.Clear();
            // Index 0 of this combo is stored as call mode 0 and index 1 as mode 1, the same
            // mapping `GetOneKeySet_CallMode` uses.
            comboBox_CallMode.Items.AddRange(new object[] {
            A12D_LanValue_Array[0],
            A12D_LanValue_Array[7]});

            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A12D_ProgramKey.CallTable_Contact.ToArray());
            // Runs between the call-table and SMS reloads. It reads contact types through
            // `dt_OneKeySet` and may rewrite type cells in the grid.
            Updata_onekeyset_calltype();
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A12D_ProgramKey.SMS_Content.ToArray());
        }

        #endregion

        #region 列表选项相关

        /// <summary>
        /// 呼叫选项操作判断
        /// </summary>
        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Continues only if the grid actually takes focus. `CheckComEnable` then sets the
            // enable flags for this row before any column is handled.
            if (this.dataGridView_OneKeySet.Focus())
            {
                CheckComEnable(e.RowIndex);
                // 选中选项列 
                if (e.ColumnIndex == 0)
                {
                    DataGridViewCell cell2 = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // A white selection colour keeps the highlighted cell from showing around the
                    // combo. The combo is then placed on the cell's rectangle in the grid's client
                    // coordinates and preset to the cell's text.
                    cell2.Style.SelectionBackColor = Color.White;
                    Rectangle rtg = dataGridView_OneKeySet.GetCellDisplayRectangle(cell2.ColumnIndex, cell2.RowIndex, false);
                    comboBox_CallMode.Location = rtg.Location;
                    comboBox_CallMode.Size = rtg.Size;
                    ChangeComboBoxValue(comboBox_CallMode, (string)cell2.Value);
                    comboBox_CallMode.Visible = true;
                }
                else if (e.ColumnIndex == 1 && g_CallTableComEnable)
                {
                    DataGridViewCell cell2 = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell2.Style.SelectionBackColor = Color.White;
                    Rectangle rtg = dataGridView_OneKeySet.GetCellDisplayRectangle(cell2.ColumnIndex, cell2.RowIndex, false);
                    comboBox_CallTable.Location = rtg.Location;
                    comboBox_CallTable.Size = rtg.Size;
                    ChangeComboBoxValue(comboBox_CallTable, (string)cell2.Value);
                    comboBox_CallTable.Visible = true;
                    // Set only after the combo has been preset, so the preselection done by
                    // `ChangeComboBoxValue` is not stored as the user's choice. The first real
                    // pick in `comboBox_CallTable_SelectedIndexChanged` stores the index and
                    // clears this flag.
                    g_CallTableComSel = true;
                }
                else if (e.ColumnIndex == 2 && g_CallTypeComEnable)
                {
                    // The type list depends on the contact chosen for the row, so it is rebuilt
                    // before the cell text is matched against it. Without that step, a type
                    // missing from the old list would show as no selection.
                    int row = dataGridView_OneKeySet.CurrentRow.Index;
                    Com_Type_Change(row);
                    DataGridViewCell cell2 = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell2.Style.SelectionBackColor = Color.White;
                    Rectangle rtg = dataGridView_OneKeySet.GetCellDisplayRectangle(cell2.ColumnIndex, cell2.RowIndex, false);
                    comboBox_CallType.Location = rtg.Location;
                    comboBox_CallType.Size = rtg.Size;
                    ChangeComboBoxValue(comboBox_CallType, (string)cell2.Value);
                    comboBox_CallType.Visible = true;
                }
                else if (e.ColumnIndex == 3 && g_SMSComEnable)
                {
                    DataGridViewCell cell2 = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell2.Style.SelectionBackColor = Color.White;
                    Rectangle rtg = dataGridView_OneKeySet.GetCellDisplayRectangle(cell2.ColumnIndex, cell2.RowIndex, false);
                    comboBox_SMS.Location = rtg.Location;
                    comboBox_SMS.Size = rtg.Size;
                    ChangeComboBoxValue(comboBox_SMS, (string)cell2.Value);
                    comboBox_SMS.Visible = true;
                    // Plays the same role as `g_CallTableComSel`: only the first pick after the
                    // combo is shown changes the stored SMS index.
                    g_SMSComSel = true;
                }
            }
        }

        /// <summary>
        /// 退出当前选项编辑
        /// </summary>
        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The row's call-mode text, compared below with the mode-0 text. A null value in
            // column 0 makes `ToString` throw.
            string name_mode = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (e.ColumnIndex == 0)
            {
                DataGridViewCell cell1 = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The combo's text becomes the cell text. The stored mode was already set by
                // `comboBox_CallMode_SelectedIndexChanged`.
                cell1.Value = comboBox_CallMode.Text;

                cell1.Style.SelectionBackColor = Color.Empty;
                comboBox_CallMode.Visible = false;
                g_CallTableComSel = false;
            }
            else if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell1 = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // For a mode-0 row, the cell keeps its default text and only the combo's text is
                // reset. Otherwise the combo's text is written into the cell and the combo is
                // hidden.
                if (name_mode == A12D_LanValue_Array[0])
                {
                    // 组呼保持通话表和通话类型为默认
                    comboBox_CallTable.Text = A12D_LanValue_Array[0];
                }
                else
                {
                    cell1.Value = comboBox_CallTable.Text;
                    cell1.Style.SelectionBackColor = Color.Empty;
                    comboBox_CallTable.Visible = false;
                }
            }
            else if (e.ColumnIndex == 2)
            {
                DataGridViewCell cell1 = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (name_mode == A12D_LanValue_Array[0])
                {
                    // 组呼保持通话表和通话类型为默认
                    comboBox_CallType.Text = A12D_LanValue_Array[0];
                }
                else
                {
                    cell1.Value = comboBox_CallType.Text;
                    cell1.Style.SelectionBackColor = Color.Empty;
                    comboBox_CallType.Visible = false;
                }
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell1 = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Column 3 stays at the default text when the row's mode text is the mode-0 text
                // or the stored call type is not 1; both conditions are checked.
                if ((name_mode == A12D_LanValue_Array[0]) || (A12D_OneKeySet[e.RowIndex].int_CallType != 1)) // 通话模式为组呼/通话类型不为短信，SMS不可用
                {
                    comboBox_SMS.Text = A12D_LanValue_Array[0];
                }
                else
                {
                    cell1.Value = comboBox_SMS.Text;
                    cell1.Style.SelectionBackColor = Color.Empty;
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
        #endregion
        #region 新列表值操作

        /// <summary>
        /// 操作呼叫通话模式值刷新
        /// </summary>
        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Skips the -1 raised when `ChangeComboBoxValue` clears the selection. The row comes
            // from the grid's current row, not from the combo.
            if (comboBox_CallMode.SelectedIndex >= 0)
            {
                int row = dataGridView_OneKeySet.CurrentRow.Index;
                if (comboBox_CallMode.SelectedIndex == 0) // 组呼
                {
                    if (A12D_OneKeySet[row].int_CallMode != 0)
                    {
                        // Runs only when the row really changes from mode 1 to mode 0. On a true
                        // result no confirmation was asked, so the handler blanks cells 1–3 with
                        // the mode-0 text here; on false the dialog branch has already handled the
                        // cells.
                        if (CallModeSelectedChanged(row))
                        {
                            dataGridView_OneKeySet.Rows[row].Cells[1].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[row].Cells[2].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[row].Cells[3].Value = A12D_LanValue_Array[0];
                        }
                    }
                }
                else
                {
                    // A stored 255 is replaced by 0 before it is used as an index into
                    // `CallTable_Contact`. Both lookups in this branch throw if the stored index
                    // is past the end of its list.
                    if (A12D_OneKeySet[row].int_CallTable == 255) A12D_OneKeySet[row].int_CallTable = 0;
                    dataGridView_OneKeySet.Rows[row].Cells[1].Value = A12D_ProgramKey.CallTable_Contact[A12D_OneKeySet[row].int_CallTable];
                    dataGridView_OneKeySet.Rows[row].Cells[2].Value = GetOneKeySet_CallType(A12D_OneKeySet[row].int_CallType);
                    dataGridView_OneKeySet.Rows[row].Cells[3].Value = A12D_ProgramKey.SMS_Content[A12D_OneKeySet[row].int_SMS];
                }
                // Reads the combo again instead of reusing the first index. If the user cancelled
                // in `CallModeSelectedChanged`, the combo was set back to the stored mode, so that
                // mode is what is stored here again.
                A12D_OneKeySet[row].int_CallMode = comboBox_CallMode.SelectedIndex;
            }
        }

        /// <summary>
        /// 操作呼叫通话表值刷新
        /// </summary>
        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores the -1 raised by clearing or reloading the combo. Without
            // `g_CallTableComSel`, the preselection done in `CellEnter` would also be stored, and
            // with duplicate names that preselection lands on the last copy.
            if (comboBox_CallTable.SelectedIndex >= 0 && g_CallTableComSel) // 增加通话表重名后无序问题
            {
                int row = dataGridView_OneKeySet.CurrentRow.Index;
                A12D_OneKeySet[row].int_CallTable = comboBox_CallTable.SelectedIndex;
                g_CallTableComSel = false;
                // The name is written to `dt_OneKeySet` rather than to a grid cell. This must come
                // before `Com_Type_Change`, whose `Check_ContactType` reads this same field to
                // limit the call types.
                dt_OneKeySet.Rows[row][1] = A12D_ProgramKey.CallTable_Contact[A12D_OneKeySet[row].int_CallTable];
                Com_Type_Change(row);
            }
        }

        /// <summary>
        /// 操作呼叫呼叫类型值刷新
        /// </summary>
        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallType.SelectedIndex >= 0)
            {
                int row = dataGridView_OneKeySet.CurrentRow.Index;
                A12D_OneKeySet[row].int_CallType = comboBox_CallType.SelectedIndex;
                // Any type other than 1 cannot carry an SMS, so the SMS cell returns to the
                // default text and the stored SMS index to 0. There is no selection flag here, so
                // preselection in `CellEnter` also runs this code.
                if (comboBox_CallType.SelectedIndex != 1)
                {
                    dataGridView_OneKeySet.Rows[row].Cells[3].Value = A12D_LanValue_Array[0];
                    A12D_OneKeySet[row].int_SMS = 0;
                }
            }
        }

        /// <summary>
        /// 操作呼叫短信值刷新
        /// </summary>
        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores at most one pick each time the SMS cell is entered: `CellEnter` sets
            // `g_SMSComSel`, and the flag is cleared once an index is stored.
            if (comboBox_SMS.SelectedIndex >= 0 && g_SMSComSel)
            {
                int row = dataGridView_OneKeySet.CurrentRow.Index;
                A12D_OneKeySet[row].int_SMS = comboBox_SMS.SelectedIndex;
                g_SMSComSel = false;
            }
        }
        #endregion
        #region 表格内控件events
        /// <summary>
        /// 表格内控件事件
        /// 关键！！！
        /// </summary>
        private void comboBox_CallMode_KeyDown(object sender, KeyEventArgs e)
        {
            // The key events of all four combos are marked handled, so the keyboard does not
            // change their text or selection. Values can then change only by picking from the
            // list, which keeps the stored indices in step with the items.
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

        /// <summary>
        /// 更改呼叫模式报警确认
        /// </summary>
        private bool CallModeSelectedChanged(int CurrRow)
        {
            // True means the caller may change the cells. A row whose `g_OneKeyCallN_En` flag is
            // set always returns false, whatever the user answers. Rows outside 0–5 return true.
            bool b_change = true;
            switch (CurrRow)
            {
                case 0:
                    if (g_OneKeyCall1_En) // 私呼 组呼切换提醒
                    {
                        b_change = false;
                        // OK sets cells 1–3 of the row to the mode-0 text, which leaves the caller
                        // to store mode 0. Cancel puts the combo back on the stored mode.
                        if ((MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK))
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A12D_LanValue_Array[0];
                        }
                        else
                        {
                            // Setting the index here raises
                            // `comboBox_CallMode_SelectedIndexChanged` again before the outer call
                            // returns. With mode 1 stored, that nested call refills cells 1–3 from
                            // the row's stored values.
                            comboBox_CallMode.SelectedIndex = A12D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 1:
                    if (g_OneKeyCall2_En) // 私呼 组呼切换提醒
                    {
                        b_change = false;
                        if ((MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK))
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A12D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A12D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 2:
                    if (g_OneKeyCall3_En) // 私呼 组呼切换提醒
                    {
                        b_change = false;
                        if ((MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK))
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A12D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A12D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 3:
                    if (g_OneKeyCall4_En) // 私呼 组呼切换提醒
                    {
                        b_change = false;
                        if ((MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK))
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A12D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A12D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 4:
                    if (g_OneKeyCall5_En) // 私呼 组呼切换提醒
                    {
                        b_change = false;
                        if ((MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK))
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A12D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A12D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 5:
                    if (g_OneKeyCall6_En)
                    {
                        b_change = false;
                        if ((MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK))
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A12D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A12D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
            }
            return b_change;
        }

        #endregion
        #region 侧键改变状态检查

        /// <summary>
        /// 侧键改变状态检查
        /// </summary>
        private void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            // A nonzero key value is rejected if any of the other nine short-press or long-press
            // keys already has it; value 0 is never rejected, so several keys can share it. For
            // example, with `int_SP_A` = 5, choosing 5 for SB1 shows the warning and returns
            // `comboBox_SPSB1` to `int_SP_SB1`.
            if (Index != 0 && ((A12D_ProgramKey.int_SP_SB2 == Index) || (A12D_ProgramKey.int_SP_A == Index) || (A12D_ProgramKey.int_SP_B == Index) || (A12D_ProgramKey.int_SP_C == Index) || (A12D_ProgramKey.int_LP_SB1 == Index) || (A12D_ProgramKey.int_LP_SB2 == Index) || (A12D_ProgramKey.int_LP_A == Index) || (A12D_ProgramKey.int_LP_B == Index) || (A12D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPSB1.SelectedIndex = A12D_ProgramKey.int_SP_SB1;
            }
            else
            {
                // On acceptance, the combo's current index is stored, not the `Index` argument.
                A12D_ProgramKey.int_SP_SB1 = comboBox_SPSB1.SelectedIndex;
                return;
            }
        }

        private void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            // Same check for the SB2 short press: its own stored value is left out of the
            // comparison, so choosing the value it already holds is accepted.
            if (Index != 0 && ((A12D_ProgramKey.int_SP_SB1 == Index) || (A12D_ProgramKey.int_SP_A == Index) || (A12D_ProgramKey.int_SP_B == Index) || (A12D_ProgramKey.int_SP_C == Index) || (A12D_ProgramKey.int_LP_SB1 == Index) || (A12D_ProgramKey.int_LP_SB2 == Index) || (A12D_ProgramKey.int_LP_A == Index) || (A12D_ProgramKey.int_LP_B == Index) || (A12D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPSB2.SelectedIndex = A12D_ProgramKey.int_SP_SB2;
            }
            else
            {
                A12D_ProgramKey.int_SP_SB2 = comboBox_SPSB2.SelectedIndex;
                return;
            }
        }

        /// <summary>
        /// Same check for the A short press: any nonzero value already held by another key is
        /// refused and the combo is restored from `int_SP_A`.
        /// </summary>
        private void Check_Sa_RecSel_KeyValue(int Index)
        {
            if (Index != 0 && ((A12D_ProgramKey.int_SP_SB1 == Index) || (A12D_ProgramKey.int_SP_SB2 == Index) || (A12D_ProgramKey.int_SP_B == Index) || (A12D_ProgramKey.int_SP_C == Index) || (A12D_ProgramKey.int_LP_SB1 == Index) || (A12D_ProgramKey.int_LP_SB2 == Index) || (A12D_ProgramKey.int_LP_A == Index) || (A12D_ProgramKey.int_LP_B == Index) || (A12D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPA.SelectedIndex = A12D_ProgramKey.int_SP_A;
            }
            else
            {
                A12D_ProgramKey.int_SP_A = comboBox_SPA.SelectedIndex;
                return;
            }
        }

        /// <summary>
        /// Same check for the B short press: a clash restores `comboBox_SPB` from `int_SP_B`,
        /// otherwise the new index is stored.
        /// </summary>
        private void Check_Sb_RecSel_KeyValue(int Index)
        {
            if (Index != 0 && ((A12D_ProgramKey.int_SP_SB1 == Index) || (A12D_ProgramKey.int_SP_SB2 == Index) || (A12D_ProgramKey.int_SP_A == Index) || (A12D_ProgramKey.int_SP_C == Index) || (A12D_ProgramKey.int_LP_SB1 == Index) || (A12D_ProgramKey.int_LP_SB2 == Index) || (A12D_ProgramKey.int_LP_A == Index) || (A12D_ProgramKey.int_LP_B == Index) || (A12D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPB.SelectedIndex = A12D_ProgramKey.int_SP_B;
            }
            else
            {
                A12D_ProgramKey.int_SP_B = comboBox_SPB.SelectedIndex;
                return;
            }
        }

        /// <summary>
        /// Same check for the C short press: a clash restores `comboBox_SPC` from `int_SP_C`,
        /// otherwise the new index is stored.
        /// </summary>
        private void Check_Sc_RecSel_KeyValue(int Index)
        {
            if (Index != 0 && ((A12D_ProgramKey.int_SP_SB1 == Index) || (A12D_ProgramKey.int_SP_SB2 == Index) || (A12D_ProgramKey.int_SP_A == Index) || (A12D_ProgramKey.int_SP_B == Index) || (A12D_ProgramKey.int_LP_SB1 == Index) || (A12D_ProgramKey.int_LP_SB2 == Index) || (A12D_ProgramKey.int_LP_A == Index) || (A12D_ProgramKey.int_LP_B == Index) || (A12D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPC.SelectedIndex = A12D_ProgramKey.int_SP_C;
            }
            else
            {
                A12D_ProgramKey.int_SP_C = comboBox_SPC.SelectedIndex;
                return;
            }
        }

        /// <summary>
        /// Same check for the SB1 long press: every short-press value counts as a clash, as do the
        /// other long-press values.
        /// </summary>
        private void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            if (Index != 0 && ((A12D_ProgramKey.int_SP_SB1 == Index) || (A12D_ProgramKey.int_SP_SB2 == Index) || (A12D_ProgramKey.int_SP_A == Index) || (A12D_ProgramKey.int_SP_B == Index) || (A12D_ProgramKey.int_SP_C == Index) || (A12D_ProgramKey.int_LP_SB2 == Index) || (A12D_ProgramKey.int_LP_A == Index) || (A12D_ProgramKey.int_LP_B == Index) || (A12D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPSB1.SelectedIndex = A12D_ProgramKey.int_LP_SB1;
            }
            else
            {
                A12D_ProgramKey.int_LP_SB1 = comboBox_LPSB1.SelectedIndex;
                return;
            }
        }

        /// <summary>
        /// Same check for the SB2 long press: a clash restores `comboBox_LPSB2` from `int_LP_SB2`.
        /// </summary>
        private void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            if (Index != 0 && ((A12D_ProgramKey.int_SP_SB1 == Index) || (A12D_ProgramKey.int_SP_SB2 == Index) || (A12D_ProgramKey.int_SP_A == Index) || (A12D_ProgramKey.int_SP_B == Index) || (A12D_ProgramKey.int_SP_C == Index) || (A12D_ProgramKey.int_LP_SB1 == Index) || (A12D_ProgramKey.int_LP_A == Index) || (A12D_ProgramKey.int_LP_B == Index) || (A12D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPSB2.SelectedIndex = A12D_ProgramKey.int_LP_SB2;
            }
            else
            {
                A12D_ProgramKey.int_LP_SB2 = comboBox_LPSB2.SelectedIndex;
                return;
            }
        }

        /// <summary>
        /// Same check for the A long press: a clash restores `comboBox_LPA` from `int_LP_A`.
        /// </summary>
        private void Check_La_RecSel_KeyValue(int Index)
        {
            if (Index != 0 && ((A12D_ProgramKey.int_SP_SB1 == Index) || (A12D_ProgramKey.int_SP_SB2 == Index) || (A12D_ProgramKey.int_SP_A == Index) || (A12D_ProgramKey.int_SP_B == Index) || (A12D_ProgramKey.int_SP_C == Index) || (A12D_ProgramKey.int_LP_SB1 == Index) || (A12D_ProgramKey.int_LP_SB2 == Index) || (A12D_ProgramKey.int_LP_B == Index) || (A12D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPA.SelectedIndex = A12D_ProgramKey.int_LP_A;
            }
            else
            {
                A12D_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex;
                return;
            }
        }

        /// <summary>
        /// Same check for the B long press: the comparison includes every other key's value but
        /// leaves out `int_LP_B` itself.
        /// </summary>
        private void Check_Lb_RecSel_KeyValue(int Index)
        {
            if (Index != 0 && ((A12D_ProgramKey.int_SP_SB1 == Index) || (A12D_ProgramKey.int_SP_SB2 == Index) || (A12D_ProgramKey.int_SP_A == Index) || (A12D_ProgramKey.int_SP_B == Index) || (A12D_ProgramKey.int_SP_C == Index) || (A12D_ProgramKey.int_LP_SB1 == Index) || (A12D_ProgramKey.int_LP_SB2 == Index) || (A12D_ProgramKey.int_LP_A == Index) || (A12D_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPB.SelectedIndex = A12D_ProgramKey.int_LP_B;
            }
            else
            {
                A12D_ProgramKey.int_LP_B = comboBox_LPB.SelectedIndex;
                return;
            }
        }
        #endregion
    }
}
