/*
 * Manages the digital contact table: a list of contact records (name, type code, ID) is mirrored
 * into a three-column DataTable bound to a grid, and list entry i, table row i and grid row i are
 * kept as the same contact. Init and DefaultValue build the two starting entries, UIReUpdate or
 * UIDis copy the list into the table, and the grid's cell, edit and key events check user input
 * before writing it back to the list. A hidden combo box is laid over the Type cell while it is
 * current, and its selected index is the type code: 0 private, 1 group, 2 all call. Adding,
 * deleting and renaming raise events on A9DA_CpsControl, whose handlers registered at startup
 * update the RX group lists, the channel TX-name combo and the one-key call table. Shared flags
 * carry state between the key handlers, end-of-edit validation and the delete buttons: g_KeyPress,
 * g_CannelKeyPress, g_IsPromptOn and A9DA_DeleteContact_FLAG.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using System.Resources;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region DigitalContact

        #region Digital Contact 数据值
        /// <summary>
        /// Exposes the backing contact list by reference. The setter swaps the list without
        /// touching the table, so a caller should follow it with A9DA_DigitalContact_UIReUpdate to
        /// rebuild the rows.
        /// </summary>
        public List<PublicClass.DigitalContact> A9DA_DigitalContact_Ext
        {
            set { A9DA_DigitalContact = value; }
            get { return A9DA_DigitalContact; }
        }

        /// <summary>
        /// Prepares the prompt timer, the Type combo box, the grid bound to dt_DigitalContact and
        /// the contact event handlers. Each call adds the event handlers again, so a second call
        /// would make every add, remove or rename reach them twice.
        /// </summary>
        private void A9DA_DigitalContact_InitComponent()
        {
            #region 初始化其他控件相关
            // The 500 ms timer starts disabled. PromptClearTimerEnable arms it after a length
            // warning is closed, and its Elapsed handler stops it and clears the prompt flags, so
            // the next over-length key can warn again.
            this.PromptClearTimer = new System.Timers.Timer(500);
            this.PromptClearTimer.Enabled = false;
            this.PromptClearTimer.Elapsed += new ElapsedEventHandler(PromptClearTimerEvent);
            #endregion

            #region 初始化Contact Type的Combobox选项列表
            // Items go in the order private, group, all call, so a selected index equals the
            // stored type code 0, 1 or 2. This is the same mapping GetDigitalContactType uses, and
            // CellLeave, CellEndEdit and SelectedIndexChanged rely on it.
            this.comboBox_ContactType.Items.AddRange(new object[]{
                this.A9DA_LanValue_Array[15],
                this.A9DA_LanValue_Array[16],
                this.A9DA_LanValue_Array[17]
            });
            this.comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;   // 设置为非编辑
            this.comboBox_ContactType.Visible = false;                              // 隐藏控件
            #endregion

            #region 初始化dataGridView
            // Three string columns, used by index throughout this file: 0 holds the name, 1 the
            // type text and 2 the ID.
            this.dt_DigitalContact.Columns.Add(this.A9DA_LanValue_Array[19], System.Type.GetType("System.String"));
            this.dt_DigitalContact.Columns.Add(this.A9DA_LanValue_Array[20], System.Type.GetType("System.String"));
            this.dt_DigitalContact.Columns.Add(this.A9DA_LanValue_Array[21], System.Type.GetType("System.String"));

            // Two blank rows match the two entries A9DA_DigitalContact_Init creates, so
            // A9DA_DigitalContact_UIDis has rows to write into.
            for (int i = 0; i < 2; i++)
            {
                this.dt_DigitalContact.Rows.Add();
            }
            this.dataGridView_DigitalContact.DataSource = this.dt_DigitalContact;
            this.dataGridView_DigitalContact.TopLeftHeaderCell.Value = this.A9DA_LanValue_Array[2];

            this.dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;      // 禁止调整表头宽度

            this.dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            // Rows are added and removed only through the Add, Delete and Clear buttons, which
            // also keep the contact list in step.
            this.dataGridView_DigitalContact.AllowUserToAddRows = false;            // 禁止添加Row
            this.dataGridView_DigitalContact.AllowUserToDeleteRows = false;         // 禁止删除Row
            this.dataGridView_DigitalContact.AllowUserToOrderColumns = false;       // 禁止移动Colunm顺序
            this.dataGridView_DigitalContact.AllowUserToResizeColumns = false;      // 禁止调整Colunm顺序
            this.dataGridView_DigitalContact.AllowUserToResizeRows = false;         // 禁止调整Row顺序

            this.dataGridView_DigitalContact.MultiSelect = false;                   // 禁止多行选中同时操作

            this.dataGridView_DigitalContact.BackgroundColor = Color.White;         // 表格底部非填充部分为白色

            // Sorting is off so grid row i keeps matching table row i and list entry i, which
            // every index-based handler here assumes.
            for (int i = 0; i < this.dataGridView_DigitalContact.Columns.Count; i++)// 禁止排序
            {
                this.dataGridView_DigitalContact.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Making the combo box a child of the grid lets CellEnter use the cell rectangle from
            // GetCellDisplayRectangle, which is in grid client coordinates, directly as the
            // combo's Location.
            this.dataGridView_DigitalContact.Controls.Add(this.comboBox_ContactType);
            #endregion

            #region 注册事件
            // Adding a contact is passed on to the RX group available list, the channel TX-name
            // combo and the one-key call table. The remove and rename events below reach the same
            // areas, and a removal also clears RX group membership.
            A9DA_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A9DA_CFRXGRPList_AvailableAddAll);
            A9DA_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A9DA_ChInfo_ComboBox_TxNameAdd);
            A9DA_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A9DA_OneKeySet_Com_CallTableAdd);

            A9DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9DA_CFRXGRPList_AvailableRemoveAll);
            A9DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9DA_CFRXGRPList_GrpMenRemoveAll);
            A9DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9DA_ChInfo_ComboBox_TxNameRemove);
            A9DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9DA_OneKeySet_Com_CallTableRemove);

            A9DA_CpsControl.DigitalContactRename += new CpsControlEventHandler(A9DA_CFRXGRPList_ContactRenameAll);
            A9DA_CpsControl.DigitalContactRename += new CpsControlEventHandler(A9DA_ChInfo_ComboBox_TxNameRename);
            A9DA_CpsControl.DigitalContactRename += new CpsControlEventHandler(A9DA_OneKeySet_Com_CallTableRename);
            #endregion
        }

        /// <summary>
        /// Setting Interval on an enabled System.Timers.Timer restarts its countdown, so each call
        /// gives a full 500 ms before the prompt flags clear.
        /// </summary>
        private void PromptClearTimerEnable()
        {
            this.PromptClearTimer.Enabled = true;
            this.PromptClearTimer.Interval = 500;
        }

        /// <summary>
        /// Stopping the timer here makes each arming fire once. The handler only resets the prompt
        /// flags, which lets the length warnings in EditingControl_KeyPress show again.
        /// </summary>
        private void PromptClearTimerEvent(object source, ElapsedEventArgs e)
        {
            this.PromptClearTimer.Enabled = false;
            this.g_IsPromptOn = false;
            this.b_PromptMSG = false;
        }

        #endregion

        #region DigitalContact 数据值处理
        /// <summary>
        /// Resets the list to two blank contacts, the count A9DA_DigitalContact_DefaultValue
        /// indexes. The table is left as it is.
        /// </summary>
        public void A9DA_DigitalContact_Init()
        {
            A9DA_DigitalContact.Clear();
            for (int i = 0; i < 2; i++)
            {
                A9DA_DigitalContact.Add(new PublicClass.DigitalContact());
            }
        }

        /// <summary>
        /// Needs at least two entries, as left by A9DA_DigitalContact_Init: entry 0 becomes a group
        /// contact and entry 1 the all-call contact. The all-call ID stored here is not what the
        /// grid shows, because type 2 rows display A9DA_CFBasicSet.str_AllCallID instead.
        /// </summary>
        public void A9DA_DigitalContact_DefaultValue()
        {
            // 默认的联系人组
            A9DA_DigitalContact[0].str_ContactName = "GRP-123";
            A9DA_DigitalContact[0].int_ContactType = 1;
            A9DA_DigitalContact[0].str_ContactID = "0123000";

            A9DA_DigitalContact[1].str_ContactName = "CALL ALL";
            A9DA_DigitalContact[1].int_ContactType = 2;
            A9DA_DigitalContact[1].str_ContactID = "*******";
        }

        /// <summary>
        /// Rebuilds the table from the list, so it works after the list has changed length, for
        /// example after the setter above. A type 2 row shows the current all-call ID from
        /// A9DA_CFBasicSet rather than its stored ID, and AcceptChanges then marks every row
        /// unchanged. The Type combo is hidden because the row it covered may be gone.
        /// </summary>
        public void A9DA_DigitalContact_UIReUpdate()
        {
            dt_DigitalContact.Rows.Clear();
            for (int i = 0; i < A9DA_DigitalContact.Count; i++)
            {
                dt_DigitalContact.Rows.Add();
                int contact_type = A9DA_DigitalContact[i].int_ContactType;

                dt_DigitalContact.Rows[i][0] = A9DA_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);

                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A9DA_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A9DA_DigitalContact[i].str_ContactID;
                }

                A9DA_DigitalContact_CallAllDis(contact_type, i);
            }
            dt_DigitalContact.AcceptChanges();
            this.comboBox_ContactType.Visible = false;
        }

        /// <summary>
        /// Unlike UIReUpdate, this writes into existing rows and adds none, so the table must
        /// already have at least as many rows as the list has entries.
        /// </summary>
        private void A9DA_DigitalContact_UIDis()
        {
            for (int i = 0; i < A9DA_DigitalContact.Count; i++)
            {
                int contact_type = A9DA_DigitalContact[i].int_ContactType;

                dt_DigitalContact.Rows[i][0] = A9DA_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A9DA_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A9DA_DigitalContact[i].str_ContactID;
                }

                A9DA_DigitalContact_CallAllDis(contact_type, i);
            }
        }

        /// <summary>
        /// Type 2 makes the ID cell read-only and blue on green, also when selected. The ReadOnly
        /// test skips restyling a cell that is already styled, which matters because RowPrePaint
        /// calls this on every paint. Any other type makes the cell editable and sets its colors to
        /// Color.Empty (new Color()), so the grid's default styles apply again.
        /// </summary>
        private void A9DA_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
            if (contact_type == 2)      // 表示为CallAll
            {
                if (!this.dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly)
                {
                    this.dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = true;
                    this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.LawnGreen;
                    this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Blue;
                    this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.LawnGreen;
                    this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Blue;
                }
            }
            else
            {
                this.dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = false;
                this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = new Color();
                this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = new Color();
                this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = new Color();
                this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = new Color();
            }
        }

        /// <summary>
        /// Unknown codes fall through default into case 1, so a type of 5 or -1, for example,
        /// displays as group call.
        /// </summary>
        private string GetDigitalContactType(int contact_type)
        {
            string contact_type_str;
            switch (contact_type)
            {
                case 0:
                    contact_type_str = A9DA_LanValue_Array[15];     // private call
                    break;
                default:
                case 1:
                    contact_type_str = A9DA_LanValue_Array[16];     // group call
                    break;
                case 2:
                    contact_type_str = A9DA_LanValue_Array[17];     // all call
                    break;
            }

            return contact_type_str;
        }

        /// <summary>
        /// Clearing the selection first stops an earlier item from staying selected when the cell
        /// text matches none. A null cell, as on a blank row, shows empty text, and an exact string
        /// match selects that item.
        /// </summary>
        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
            }
            else
            {
                com.Text = cellValue;

                foreach (var item in com.Items)
                {
                    if ((string)item == cellValue)
                    {
                        com.SelectedItem = item;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when another row already uses this exact, case-sensitive name. The edited
        /// row is skipped, so keeping a name unchanged passes.
        /// </summary>
        private bool CheckContactName(string contact_name, int row_index)
        {
            bool result = false;

            for (int i = 0; i < A9DA_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if (contact_name == A9DA_DigitalContact[i].str_ContactName)
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true only when the requested type is all call (2) and another row already has
        /// type 2, which limits the list to one all-call contact. Other types always give false.
        /// </summary>
        private bool CheckContactCallAllType(int contact_type, int row_index)
        {
            bool result = false;

            for (int i = 0; i < A9DA_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if ((contact_type == 2) && (contact_type == A9DA_DigitalContact[i].int_ContactType))
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true when another row has the same ID, or when the ID equals the all-call ID.
        /// The second test sits inside the loop, so it only counts when the list has a row other
        /// than row_index.
        /// </summary>
        private bool CheckContactID(string contact_id, int row_index)
        {
            bool result = false;

            for (int i = 0; i < A9DA_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if ((contact_id == A9DA_DigitalContact[i].str_ContactID) || (contact_id == A9DA_CFBasicSet.str_AllCallID))
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The delete flag skips this handler while a row is being removed. For the Type column,
        /// the combo box is placed over the cell, loaded with the cell's text and shown, and the
        /// white selection color keeps the cell's highlight from showing around it.
        /// </summary>
        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (A9DA_DeleteContact_FLAG) return;

            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = this.dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Style.SelectionBackColor = Color.White;

                /*将控件放置到单元格的位置*/
                Rectangle rect = this.dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                this.comboBox_ContactType.Location = rect.Location;
                this.comboBox_ContactType.Size = rect.Size;
                comfirmComboBoxValue(comboBox_ContactType, (string)cell.Value);

                this.comboBox_ContactType.Visible = true;
            }
        }

        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while a delete runs, as CellEnter is: the row it leaves is being removed.
            if (A9DA_DeleteContact_FLAG) return;
            // Leaving the Type cell copies the combo's text into the cell and its index into the
            // type code, which relies on the item order set at startup. It then restores the
            // cell's selection color and hides the combo.
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = this.dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = this.comboBox_ContactType.Text;
                this.A9DA_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                cell.Style.SelectionBackColor = new Color();//再把颜色改会原来的状态           
                this.comboBox_ContactType.Visible = false;
            }
        }

        /// <summary>
        /// Checks an edit after it ends and either commits it to the list or puts the stored value
        /// back into the table. Name and ID edits are only checked when g_KeyPress shows a key
        /// reached the editing control, so just entering and leaving a cell changes nothing.
        /// g_CannelKeyPress is cleared in both cases.
        /// </summary>
        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 0:
                    if (g_KeyPress)
                    {
                        // A null name, or one made only of spaces, is refused. For example, three
                        // spaces become an empty string after Replace, so the warning shows and
                        // the stored name is restored.
                        if ((dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value) ||
                            (((string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]).Replace(" ", "") == ""))
                        {
                            MessageBox.Show(A9DA_LanValue_Array[33], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9DA_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            string new_contact_name = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];

                            if (CheckContactName(new_contact_name, e.RowIndex))
                            {
                                MessageBox.Show(A9DA_LanValue_Array[34], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9DA_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                // The rename event runs while the list still holds the old name
                                // and is given both the old and the new name; only after it
                                // returns is the new name stored.
                                A9DA_CpsControl.DigitalContactRenameEvent(A9DA_DigitalContact, A9DA_DigitalContact[e.RowIndex].str_ContactName, new_contact_name);
                                A9DA_DigitalContact[e.RowIndex].str_ContactName = new_contact_name;
                            }
                        }
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;
                // For the Type column the combo decides, as in CellLeave, and its index is the
                // stored type code.
                case 1:
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_ContactType.Text;
                    A9DA_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                    break;
                case 2:
                    {
                        if (g_KeyPress)
                        {
                            if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value)
                            {
                                MessageBox.Show(A9DA_LanValue_Array[41], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9DA_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                string new_contact_id = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                                // RadioID_valid_assert takes the ID by ref, and whatever it leaves
                                // in new_contact_id is written to the cell and checked further. If
                                // it fails, the stored ID is restored and still goes through the
                                // duplicate check below.
                                if (!RadioID_valid_assert(ref new_contact_id))
                                {
                                    MessageBox.Show(A9DA_LanValue_Array[35], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9DA_DigitalContact[e.RowIndex].str_ContactID;
                                    new_contact_id = A9DA_DigitalContact[e.RowIndex].str_ContactID;
                                }
                                else
                                {
                                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = new_contact_id;
                                }

                                // The duplicate check skips this row. An ID equal to another row's
                                // ID, or to the all-call ID, is refused and the stored ID is kept.
                                if (CheckContactID(new_contact_id, e.RowIndex))
                                {
                                    MessageBox.Show(A9DA_LanValue_Array[36], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9DA_DigitalContact[e.RowIndex].str_ContactID;
                                }
                                else
                                {
                                    A9DA_DigitalContact[e.RowIndex].str_ContactID = new_contact_id;
                                }

                            }
                            g_KeyPress = false;
                        }
                        g_CannelKeyPress = false;
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Reapplies the all-call look whenever a type 2 row is painted, so the ID cell stays
        /// read-only and colored after the table is rebuilt. It looks up the list by grid row
        /// index, so the list must be at least as long as the grid.
        /// </summary>
        private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (A9DA_DigitalContact[e.RowIndex].int_ContactType == 2)
            {
                A9DA_DigitalContact_CallAllDis(2, e.RowIndex);
            }
        }

        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes every editing control here is a text box; an empty context menu
            // blocks right-click paste. Handlers are attached once per editing control.
            this.A9DA_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            if (this.A9DA_DigitalContactEditingControl.ContextMenuStrip == null)
                this.A9DA_DigitalContactEditingControl.ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();

            // Removing the handlers before adding them keeps one copy of each when the grid shows
            // the same editing control again. Removing a handler that is not attached does
            // nothing.
            this.A9DA_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            this.A9DA_DigitalContactEditingControl.KeyUp -= new KeyEventHandler(EditingControl_KeyUp);
            this.A9DA_DigitalContactEditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
            this.A9DA_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            this.A9DA_DigitalContactEditingControl.KeyUp += new KeyEventHandler(EditingControl_KeyUp);
            this.A9DA_DigitalContactEditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
        }

        /// <summary>
        /// Runs after each key in any column's editor and measures the text in bytes of
        /// Encoding.Default. At exactly 13 bytes, the text cut by GetString is saved in MSG_Temp
        /// for the 15-byte case below.
        /// </summary>
        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            int row_index = this.dataGridView_DigitalContact.CurrentRow.Index;

            string s = this.A9DA_DigitalContactEditingControl.Text;
            int byteCount = Encoding.Default.GetByteCount(s);
            if (byteCount == 13)
            {
                MSG_Temp = GetString(s, 13);
            }
            // At 15 bytes the name is cut back to the text saved at 13 bytes, so byte
            // length counts, not chars; wide chars use more.
            if (byteCount == 15)
            {
                MessageBox.Show(A9DA_LanValue_Array[37], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_DigitalContact.Rows[row_index][0] = MSG_Temp;
            }

            // Delete produces no KeyPress, so g_KeyPress is set here. Without it, a deletion alone
            // would skip validation in CellEndEdit.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// On each key down, records whether the key is Ctrl+X, Ctrl+C or Ctrl+V. The KeyPress that
        /// follows marks that chord's character as handled.
        /// </summary>
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            A9DA_DigitalContact_PressCtrl_FLAG = false;

            if ((e.Control && (e.KeyCode == Keys.X)) ||
                (e.Control && (e.KeyCode == Keys.C)) ||
                (e.Control && (e.KeyCode == Keys.V)))
                A9DA_DigitalContact_PressCtrl_FLAG = true;
        }

        /// <summary>
        /// Filters typed characters by column and sets g_KeyPress for accepted keys so CellEndEdit
        /// validates them. While text is selected (g_CannelKeyPress), the length limit is skipped
        /// because the typed key replaces the selection. Return, Backspace and (char)Keys.Cancel,
        /// which is char 3 as produced by Ctrl+C, bypass the limits.
        /// </summary>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = this.A9DA_DigitalContact_PressCtrl_FLAG;

            switch (this.dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                case 0: //Name
                    if (this.A9DA_DigitalContactEditingControl.SelectedText.Length > 0)
                    {
                        this.g_CannelKeyPress = true;
                    }
                    else
                    {
                        this.g_CannelKeyPress = false;
                    }
                    if ((e.KeyChar != (char)Keys.Return) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != (char)Keys.Cancel))
                    {
                        string s = this.A9DA_DigitalContactEditingControl.Text;
                        int byteCount = Encoding.Default.GetByteCount(s);
                        // The count is taken before the new character is added, so a key is
                        // refused once the name already has A9DA_PowOnContent_MAXBYTE bytes or
                        // more. g_IsPromptOn allows only one warning box until the timer clears it
                        // 500 ms after OK.
                        if (!g_CannelKeyPress && (byteCount >= this.A9DA_PowOnContent_MAXBYTE))//超出界限提示
                        {
                            e.Handled = true;
                            if (!g_IsPromptOn)
                            {
                                g_IsPromptOn = true;
                                if (MessageBox.Show(A9DA_LanValue_Array[38], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                                {
                                    PromptClearTimerEnable();
                                }
                            }
                        }
                        else
                            g_KeyPress = true;
                    }
                    else
                        g_KeyPress = true;
                    break;
                case 1: //Type
                    break;
                case 2: //ID
                    // In the ID column only digits and the three control characters get through;
                    // any other key is dropped without a warning.
                    if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)Keys.Return) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != (char)Keys.Cancel))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (this.A9DA_DigitalContactEditingControl.SelectedText.Length > 0)
                        {
                            this.g_CannelKeyPress = true;
                        }
                        else
                        {
                            this.g_CannelKeyPress = false;
                        }
                        if ((e.KeyChar != (char)Keys.Return) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != (char)Keys.Cancel))
                        {
                            string s = this.A9DA_DigitalContactEditingControl.Text;
                            // The ID limit is seven characters, the width GetNewContactID pads to.
                            // For example, with 0123000 typed and nothing selected, an eighth
                            // digit is refused.
                            if (!g_CannelKeyPress && (s.Length >= 7))//超出界限提示
                            {
                                e.Handled = true;
                                if (!g_IsPromptOn)
                                {
                                    g_IsPromptOn = true;
                                    if (MessageBox.Show(A9DA_LanValue_Array[39], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                                    {
                                        PromptClearTimerEnable();
                                    }
                                }
                            }
                            else
                                g_KeyPress = true;
                        }
                        // This is reached for every key that passed the digit filter, including
                        // one refused by the length limit, so CellEndEdit checks the ID after any
                        // such key.
                        g_KeyPress = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Applies a type picked in the covering combo at once, before the cell is left.
        /// SelectedIndex -1, which comfirmComboBoxValue sets first, is ignored. The RX group update
        /// and GetContactTypeChange run while the list still holds the previous type, because both
        /// compare against it, and the new type is stored last.
        /// </summary>
        private void comboBox_ContactType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_ContactType.SelectedIndex >= 0)
            {
                int row_index = this.dataGridView_DigitalContact.CurrentRow.Index;
                int last_contact_type = A9DA_DigitalContact[row_index].int_ContactType;
                string contact_name = A9DA_DigitalContact[row_index].str_ContactName;

                /*
                判断规则: 
                    1. 插入all call时要有all call权限
                    2. only one all call contact could be exist
                */
                if (comboBox_ContactType.SelectedIndex == 2)
                {
                    // Choosing all call needs int_AllCallPermi to be non-zero and no other
                    // all-call row. A refusal shows a warning and sets the combo back to the
                    // stored type, leaving the list unchanged.
                    if (A9DA_CFBasicSet.int_AllCallPermi == 0)
                    {
                        MessageBox.Show(A9DA_LanValue_Array[40], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        comboBox_ContactType.SelectedIndex = A9DA_DigitalContact[row_index].int_ContactType;
                    }
                    else
                    {
                        if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex, row_index))
                        {
                            MessageBox.Show(A9DA_LanValue_Array[42], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            comboBox_ContactType.SelectedIndex = A9DA_DigitalContact[row_index].int_ContactType;
                        }
                        else
                        {
                            // The order matters here: the RX group lists are updated using the old
                            // type, the cell gets the all-call ID and style, and only then are
                            // type 2 and the all-call ID stored.
                            comboBox_ContactType_UpdateRXGRPList(last_contact_type, contact_name);
                            dt_DigitalContact.Rows[row_index][2] = A9DA_CFBasicSet.str_AllCallID;
                            A9DA_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, row_index);
                            A9DA_DigitalContact[row_index].int_ContactType = comboBox_ContactType.SelectedIndex;
                            A9DA_DigitalContact[row_index].str_ContactID = A9DA_CFBasicSet.str_AllCallID;
                        }
                    }
                }
                else
                {
                    comboBox_ContactType_UpdateRXGRPList(last_contact_type, contact_name);
                    // GetContactTypeChange needs the old type to tell that the contact is leaving
                    // all call, so it runs before the type is overwritten.
                    GetContactTypeChange(last_contact_type, row_index);
                    A9DA_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, row_index);
                    A9DA_DigitalContact[row_index].int_ContactType = comboBox_ContactType.SelectedIndex;
                }

                Updata_onekeyset_calltype();
            }
        }

        /// <summary>
        /// Together with the KeyPress handler below, marks each keystroke on the type combo as
        /// handled.
        /// </summary>
        private void comboBox_ContactType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ContactType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Only group contacts (type 1) take part in the RX group lists. Leaving group removes the
        /// name from the available and member lists, and becoming group adds it to the available
        /// list. A change between private and all call, or to the same type, does nothing.
        /// </summary>
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
        {
            // change contact srv to pri / all, need remove RXGRP available content
            if ((this.comboBox_ContactType.SelectedIndex != 1) && (last_type == 1))
            {
                A9DA_CFRXGRPList_AvailableRemoveAll(contact_name);
                A9DA_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            // change contact 
            else if ((this.comboBox_ContactType.SelectedIndex == 1) && (last_type != 1))
            {
                A9DA_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }

        /// <summary>
        /// Acts only when leaving all call (2). If the stored ID is the all-call ID or the literal
        /// that A9DA_DigitalContact_DefaultValue writes, an unused ID from GetNewContactID replaces
        /// it. In either case the cell is then reset from the stored ID, replacing the all-call ID
        /// it showed.
        /// </summary>
        private void GetContactTypeChange(int last_contact_type, int row_index)
        {
            // 取消CallAll编辑栏ID的灰化, ID从 *******=》new A9DA_CFBasicSet
            if (last_contact_type == 2)
            {
                // 因为Private/Gruop Call ID填充的默认原则，ID *******/A9DA_CFBasicSet范围内
                if ((A9DA_DigitalContact[row_index].str_ContactID == A9DA_CFBasicSet.str_AllCallID)
                    || (A9DA_DigitalContact[row_index].str_ContactID == "*******"))
                {
                    A9DA_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }

                dt_DigitalContact.Rows[row_index][2] = A9DA_DigitalContact[row_index].str_ContactID;
            }
        }

        /// <summary>
        /// Tries the Contact prefix followed by 1, 2, up to 128, and returns the first name no
        /// contact uses; for example, with the prefix plus 1 and plus 2 taken, it returns the
        /// prefix plus 3. Adding stops at 128 rows, so at most 127 names exist when this runs and
        /// at least one of the 128 candidates is free.
        /// </summary>
        private string GetNewContactName()
        {
            string new_str_name = null;
            for(int i=0; i<128; i++)
            {
                int j = i + 1;
                new_str_name = Contact + j.ToString();

                int index = 0;
                for (index = 0; index < A9DA_DigitalContact.Count; index++)
                {
                    if (new_str_name == A9DA_DigitalContact[index].str_ContactName)
                        break;
                }

                if (index >= A9DA_DigitalContact.Count)
                    break;
            }

            return new_str_name;
        }

        /// <summary>
        /// Scans IDs the same way: candidates 1 to 10000 as seven-digit zero-padded strings (1
        /// gives 0000001), skipping any ID already used and the all-call ID. For example, with
        /// 0123000 and 0000001 in use and a different all-call ID, it returns 0000002.
        /// </summary>
        private string GetNewContactID()
        {
            string new_str_id = null;
            for (int i = 0; i < 10000; i++)
            {
                int j = i + 1;
                new_str_id = j.ToString("D7");

                int index = 0;
                for (index = 0; index < A9DA_DigitalContact.Count; index++)
                {
                    if ((new_str_id == A9DA_DigitalContact[index].str_ContactID) || (new_str_id == A9DA_CFBasicSet.str_AllCallID))
                        break;
                }

                if (index >= A9DA_DigitalContact.Count)
                    break;
            }

            return new_str_id;
        }

        /// <summary>
        /// Appends a group contact with a free name and ID, up to 128 rows. The name and ID are
        /// picked before the blank entry is added, so the new entry is not compared with itself.
        /// The table row and list entry are added together so they share the last index, the add
        /// event runs once the list holds the new contact, and g_KeyPress is set.
        /// </summary>
        private void button_ContactAdd_Click(object sender, System.EventArgs e)
        {
            // 允许插入Contact 数量
            if (dt_DigitalContact.Rows.Count < 128)
            {
                int index;
                string contact_name = GetNewContactName();
                string contact_id = GetNewContactID();

                dt_DigitalContact.Rows.Add();
                A9DA_DigitalContact.Add(new PublicClass.DigitalContact());

                index = A9DA_DigitalContact.Count - 1;
                A9DA_DigitalContact[index].str_ContactName = contact_name;
                A9DA_DigitalContact[index].int_ContactType = 1;
                A9DA_DigitalContact[index].str_ContactID = contact_id;

                dt_DigitalContact.Rows[index][0] = A9DA_DigitalContact[index].str_ContactName;
                dt_DigitalContact.Rows[index][1] = GetDigitalContactType(A9DA_DigitalContact[index].int_ContactType);
                dt_DigitalContact.Rows[index][2] = A9DA_DigitalContact[index].str_ContactID;

                dt_DigitalContact.AcceptChanges();
                this.A9DA_CpsControl.DigitalContactAddEvent(A9DA_DigitalContact, contact_name);
                this.g_KeyPress = true;
            }
            else
            {
                MessageBox.Show(A9DA_LanValue_Array[43], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Keeps at least one contact. A9DA_DeleteContact_FLAG surrounds the removal so the cell
        /// enter and leave handlers ignore the current-cell moves it causes.
        /// </summary>
        private void button_ContactDel_Click(object sender, System.EventArgs e)
        {
            // reserve 1 contact
            if (dt_DigitalContact.Rows.Count > 1)
            {
                int row_index = this.dataGridView_DigitalContact.CurrentRow.Index;
                A9DA_DeleteContact_FLAG = true;
                DeleteContact(row_index);
                A9DA_DeleteContact_FLAG = false;
                // CellEnter skipped the cell the removal moved to: the overlay follows it now.
                this.dataGridView_DigitalContact_CellEnter(this.dataGridView_DigitalContact, new DataGridViewCellEventArgs(this.dataGridView_DigitalContact.CurrentCell.ColumnIndex, this.dataGridView_DigitalContact.CurrentCell.RowIndex));
            }
            else
            {
                MessageBox.Show(A9DA_LanValue_Array[44], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_ContactClear_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(A9DA_LanValue_Array[45], A9DA_LanValue_Array[27], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // reserve 1 contact
                if (dt_DigitalContact.Rows.Count > 1)
                {
                    A9DA_DeleteContact_FLAG = true;
                    // Deletes from the last row down to row 1, so the indexes of rows not yet
                    // removed stay valid and row 0 is kept.
                    for (int i = dt_DigitalContact.Rows.Count - 1; i > 0; i--)
                    {
                        DeleteContact(i);
                    }
                    A9DA_DeleteContact_FLAG = false;
                    // CellEnter skipped the cell the removal moved to: the overlay follows it now.
                    this.dataGridView_DigitalContact_CellEnter(this.dataGridView_DigitalContact, new DataGridViewCellEventArgs(this.dataGridView_DigitalContact.CurrentCell.ColumnIndex, this.dataGridView_DigitalContact.CurrentCell.RowIndex));
                }
            }
        }

        /// <summary>
        /// The remove event runs first, while the contact is still in the list, and is given its
        /// name. Then the table row and the list entry at the same index are removed, keeping the
        /// two aligned.
        /// </summary>
        private void DeleteContact(int index)
        {
            A9DA_CpsControl.DigitalContactRemoveEvent(A9DA_DigitalContact, A9DA_DigitalContact[index].str_ContactName);
            dt_DigitalContact.Rows.Remove(dt_DigitalContact.Rows[index]);
            A9DA_DigitalContact.RemoveAt(index);
        }

        #endregion

        #endregion
    }
}
