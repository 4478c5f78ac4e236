/*
 * Keeps the A1D form's digital contact list (PublicClass.DigitalContact records) and the
 * dt_DigitalContact table shown in dataGridView_DigitalContact in step, and fills in the scan list
 * defaults. Row i of the table and item i of the list describe the same contact, so every add,
 * delete and rebuild changes both in the same order. Keystrokes in the grid's editor are filtered
 * by the KeyDown, KeyPress and KeyUp handlers, which set the shared flags g_KeyPress and
 * g_CannelKeyPress. CellEndEdit reads those flags, validates the name or ID and only then writes
 * it to the record. The type column is edited through a combo box laid over the cell on CellEnter.
 * Adds, removes and renames are raised through A1D_CpsControl, whose handlers, wired at init,
 * update the RX group list, channel Tx names and the one-key call table.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;


namespace SyveTro
{
	/// <summary>
    ///  A1D
	/// </summary>
	public partial class A1DForm : Form
	{
        #region A1D数据联系人
        /// <summary>
        /// A1D数据联系人
        /// </summary>
        public List<PublicClass.DigitalContact> A1D_DigitalContact_Ext
        {
            // Hands out the list object itself, so changes made through it reach the grid on the
            // next A1D_DigitalContact_UIReUpdate.
            get { return A1D_DigitalContact; }
            // Assigning a new list does not touch the table; refresh with
            // A1D_DigitalContact_UIReUpdate before any handler indexes both by the same row
            // number.
            set { A1D_DigitalContact = value; }
        }

        /// <summary>
        /// Builds the type combo box, the three table columns and the grid settings, then registers
        /// the contact add, remove and rename handlers; call it once, as each call adds columns and
        /// handlers again.
        /// </summary>
        private void A1D_DigitalContact_InitComponent()
        {
            // The 500 ms timer limits the over-length warnings: g_IsPromptOn stays true after a
            // warning until this timer fires, so held or repeated keys raise only one box.
            this.PromptClearTimer = new System.Timers.Timer(500);
            // Started only by PromptClearTimerEnable; its Elapsed handler turns it off again, so
            // each start gives one tick.
            this.PromptClearTimer.Enabled = false;
            this.PromptClearTimer.Elapsed += new System.Timers.ElapsedEventHandler(PromptClearTimerEvent);

            // Item order is the type code: the selected index is stored straight into
            // int_ContactType, so items 0, 1, 2 must match what GetDigitalContactType maps to
            // texts 15, 16, 17.
            this.comboBox_ContactType.Items.AddRange(new object[] { 
                                                        A1D_LanValue_Array[15],
                                                        A1D_LanValue_Array[16],
                                                        A1D_LanValue_Array[17]});
            this.comboBox_ContactType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox_ContactType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            // DropDownList allows only listed items, so the combo's Text is one of the three type
            // texts or empty.
            this.comboBox_ContactType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Hidden until CellEnter moves it over a type cell.
            this.comboBox_ContactType.Visible = false;

            // Headers come from the language table, but the rest of this code reaches the columns
            // by index: 0 name, 1 type, 2 ID, so this order must not change.
            this.dt_DigitalContact.Columns.Add(A1D_LanValue_Array[19], Type.GetType("System.String"));
            this.dt_DigitalContact.Columns.Add(A1D_LanValue_Array[20], Type.GetType("System.String"));
            this.dt_DigitalContact.Columns.Add(A1D_LanValue_Array[21], Type.GetType("System.String"));

            // Two blank rows match the two records A1D_DigitalContact_Init creates, so the table
            // and the list start with the same length.
            for (int i = 0; i < 2; i++)
            {
                this.dt_DigitalContact.Rows.Add();
            }

            dataGridView_DigitalContact.DataSource = this.dt_DigitalContact;
            dataGridView_DigitalContact.TopLeftHeaderCell.Value = A1D_LanValue_Array[2];
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;           
            
            // Rows are added and removed only through the Add, Delete and Clear buttons, which
            // change the list too; rows created or deleted by the grid would break the pairing of
            // rows and records.
            dataGridView_DigitalContact.AllowUserToAddRows = false;
            dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeRows = false;
            dataGridView_DigitalContact.MultiSelect = false;
            dataGridView_DigitalContact.BackgroundColor = Color.White;
            // Sorting is off because records are found by row position; a sorted view would make
            // e.RowIndex point at the wrong record.
            for (int i = 0; i < dataGridView_DigitalContact.Columns.Count; i++)
            {
                dataGridView_DigitalContact.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // As a child of the grid, the combo box uses grid-relative coordinates, the same ones
            // GetCellDisplayRectangle returns, so CellEnter can copy the rectangle straight into
            // Location.
            dataGridView_DigitalContact.Controls.Add(this.comboBox_ContactType);


            /*用户事件*/
            A1D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A1D_CFRXGRPList_AvailableAddAll);
            // Each contact event fans out to every handler registered here, called in registration
            // order, with the list and the affected name passed along.
            A1D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A1D_ChInfo_ComboBox_TxNameAdd);
            A1D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A1D_OneKeySet_Com_CallTableAdd);
            // A removed name is dropped both from the available RX group entries and from group
            // members.
            A1D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A1D_CFRXGRPList_AvailableRemoveAll);
            A1D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A1D_CFRXGRPList_GrpMenRemoveAll);
            A1D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A1D_ChInfo_ComboBox_TxNameRemove);
            A1D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A1D_OneKeySet_Com_CallTableRemove);
            A1D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A1D_CFRXGRPList_ContactRenameAll);
            A1D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A1D_ChInfo_ComboBox_TxNameRename);
            A1D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A1D_OneKeySet_Com_CallTableRename);

        }

        /// <summary>
        /// Called after the warning box is closed, so the 500 ms quiet period counts from that
        /// moment.
        /// </summary>
        private void PromptClearTimerEnable()
        {
            PromptClearTimer.Enabled = true;
            PromptClearTimer.Interval = 500;
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a pool thread here, not the UI thread; the handler
        /// only clears flags, so the next over-length keystroke can warn again.
        /// </summary>
        private void PromptClearTimerEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            PromptClearTimer.Enabled = false;
            g_IsPromptOn = false;
            b_PromptMSG = false;
        }
        //数据联系人初始化
        public void A1D_DigitalContact_Init()
        {
            // Leaves exactly two default-constructed records; A1D_DigitalContact_DefaultValue
            // writes to indexes 0 and 1 and so must run after this.
            A1D_DigitalContact.Clear();
            for (int i = 0; i < 2; i++)
            {
                A1D_DigitalContact.Add(new PublicClass.DigitalContact());
            }
        }

        //基带数据数据
        public void A1D_DigitalContact_DefaultValue()
        {
            // Record 0 is a type 1 contact with a seven-digit ID.
            A1D_DigitalContact[0].str_ContactName = "GRP-123";
            A1D_DigitalContact[0].int_ContactType = 1;
            A1D_DigitalContact[0].str_ContactID = "0123000";

            // Record 1 is type 2; GetContactTypeChange also recognises its row-of-asterisks ID,
            // and the grid shows str_AllCallID in its place.
            A1D_DigitalContact[1].str_ContactName = "CALL ALL";
            A1D_DigitalContact[1].int_ContactType = 2;
            A1D_DigitalContact[1].str_ContactID = "*******";
        }

        //数据联系人UI更新
        public void A1D_DigitalContact_UIReUpdate()
        {
            // Rebuilds from nothing, so afterwards the table has exactly A1D_DigitalContact.Count
            // rows whatever it held before.
            dt_DigitalContact.Rows.Clear();
            int temp_type;
            for (int i = 0; i < A1D_DigitalContact.Count; i++)
            {
                dt_DigitalContact.Rows.Add();
                // For a type 2 record the ID cell shows the shared all-call ID from the basic
                // settings, not the record's own ID, so a change to that setting shows on the next
                // refresh.
                temp_type = A1D_DigitalContact[i].int_ContactType;
                dt_DigitalContact.Rows[i][0] = A1D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(temp_type);
                if (temp_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A1D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A1D_DigitalContact[i].str_ContactID;
                }
                //UI显示，呼叫所有的联系人其ID为只读
                A1D_DigitalContact_CallAllDis(temp_type, i);
            }
            // Marks the rebuilt rows as unchanged in the DataTable.
            dt_DigitalContact.AcceptChanges();
            // Hides the overlay, which may still sit over a row that the rebuild removed.
            comboBox_ContactType.Visible = false;
        }

        //数据联系人UI显示
        private void A1D_DigitalContact_UIDis()
        {
            // Same per-row work as A1D_DigitalContact_UIReUpdate but writes into existing rows, so
            // the table must already hold at least A1D_DigitalContact.Count rows or Rows[i]
            // throws.
            int temp_type;
            for (int i = 0; i < A1D_DigitalContact.Count; i++)
            {
                temp_type = A1D_DigitalContact[i].int_ContactType;
                dt_DigitalContact.Rows[i][0] = A1D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(temp_type);
                if (temp_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A1D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A1D_DigitalContact[i].str_ContactID;
                }
                //UI显示，呼叫所有的联系人其ID为只读
                A1D_DigitalContact_CallAllDis(temp_type, i);
            }
        }

        //UI显示，呼叫所有的联系人其ID为只读
        private void A1D_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
            // A type 2 ID cell becomes read-only and coloured; the ReadOnly test skips cells
            // already styled, which keeps the work small because RowPrePaint calls this on each
            // repaint.
            if (contact_type == 2)
            {
                if (!dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly)
                {
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = true;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.LawnGreen;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Blue;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.LawnGreen;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Blue;
                }
            }
            else
            {
                // Any other type clears the styling; Color.Empty falls back to the grid's
                // inherited cell style.
                dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = false;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Empty;
            }            
        }

        //联系人类型，翻译
        private string GetDigitalContactType(int contact_type)
        {
            string get_temp;
            // Codes 0, 1 and 2 map to language texts 15, 16 and 17; any other code shows text 16,
            // the same as type 1.
            switch (contact_type)
            {
                case 0:
                    get_temp = A1D_LanValue_Array[15];
                    break;

                case 1:
                    get_temp = A1D_LanValue_Array[16];
                    break;

                case 2:
                    get_temp = A1D_LanValue_Array[17];
                    break;

                default:
                    get_temp = A1D_LanValue_Array[16];
                    break;
            }
            return get_temp;
        }


        //保存原始值，防止用户的误操作
        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            // Setting -1 first keeps the previous row's type from staying selected when cellValue
            // matches no item; the SelectedIndexChanged it raises is ignored because that handler
            // needs a non-negative index.
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
            }
            else
            {
                // Setting Text and then SelectedItem opens the combo on the row's current type;
                // the match is by exact text, and the last match wins.
                com.Text = cellValue;
                foreach (object c in com.Items)
                {
                    if ((string)c == cellValue)
                    {
                        com.SelectedItem = c;
                    }
                }             
            }
        }

        //check digital contact name if same
        private bool CheckContactName(string contact_name, int row_index)
        {
            // Returns true when any other row already uses the name; the edited row is skipped, so
            // keeping one's own name passes. The == comparison is ordinal and case-sensitive.
            bool return_value = false;
            for(int i=0; i < A1D_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if (contact_name == A1D_DigitalContact[i].str_ContactName)
                    {
                        return_value = true;
                        break;
                    }
                }
            }          
            return return_value;
        }

        /// <summary>
        /// Only type 2 is tested: true when another row already has type 2, which holds the list to
        /// one type 2 contact; any other contact_type gives false.
        /// </summary>
        private bool CheckContactCallAllType(int contact_type, int row_index)
        {
            bool return_value = false;
            for (int i = 0; i < A1D_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if ((contact_type == 2) && (contact_type == A1D_DigitalContact[i].int_ContactType))
                    {
                        return_value = true;
                        break;
                    }
                }
            }
            return return_value;
        }
        /// <summary>
        /// 通话ID：呼叫所有ID和通话ID不能相同
        /// </summary>
        /// <param name="contact_id"></param>
        /// <param name="row_index"></param>
        /// <returns></returns>
        private bool CheckContactID(string contact_id, int row_index)
        {
            // True when another row has the same ID or when contact_id equals the all-call ID; the
            // edited row's own ID is not compared.
            bool return_value = false;
            for (int i = 0; i < A1D_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if (contact_id == A1D_DigitalContact[i].str_ContactID || contact_id == A1D_CFBasicSet.str_AllCallID)
                    {
                        return_value = true;
                        break;
                    }
                }
            }
            return return_value;
        }

        //For Digital Contact
        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While rows are deleted the grid moves its current cell; returning here keeps the
            // overlay off a row that is about to go, and the button handlers call CellEnter
            // themselves afterwards.
            if (A1D_DeleteContact_FLAG)
                return;
            // Only the type column gets the combo overlay; name and ID use the grid's own text
            // editor.
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell dgvCell = (DataGridViewCell)this.dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The white selection colour is set while the overlay is shown; CellLeave sets it
                // back to Color.Empty.
                dgvCell.Style.SelectionBackColor = Color.White;
                // false asks for the whole cell size even when the cell is partly scrolled out of
                // view.
                Rectangle cellRectangle = this.dataGridView_DigitalContact.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, false);
                this.comboBox_ContactType.Location = cellRectangle.Location;
                this.comboBox_ContactType.Size = cellRectangle.Size;
                // The cast needs the cell to hold a string; a DBNull value would throw here.
                comfirmComboBoxValue(comboBox_ContactType, (string)dgvCell.Value);
                this.comboBox_ContactType.Visible = true; 
            }          
        }
        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while a delete runs, as CellEnter is: the row it leaves is being removed.
            if (A1D_DeleteContact_FLAG)
                return;
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell dgvCell = (DataGridViewCell)this.dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Text goes into the cell and SelectedIndex into the record; the two stay
                // consistent only because item order equals the type codes.
                dgvCell.Value = this.comboBox_ContactType.Text;
                A1D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                dgvCell.Style.SelectionBackColor = Color.Empty;
                // Hidden until the next type cell is entered.
                this.comboBox_ContactType.Visible = false;
            }
        }
        //数据联系人行数据改变，其中ID需重新判断
        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Name and ID cells are validated only when g_KeyPress shows a key changed them; the
            // type cell always copies the combo back.
            switch (e.ColumnIndex)
            {
                case 0:
                    if (g_KeyPress)
                    {
                        // A DBNull name or one made only of spaces is refused, and the stored name
                        // written back; e.g. "   " becomes "" after Replace and fails.
                        if ((dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == System.DBNull.Value) || ((string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]).Replace(" ", "") == "")
                        {
                            MessageBox.Show(A1D_LanValue_Array[33], 
                                A1D_LanValue_Array[27],
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A1D_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            string temp_str = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            // A name used by another row is refused the same way.
                            if (CheckContactName(temp_str, e.RowIndex))
                            {
                                MessageBox.Show(A1D_LanValue_Array[34], 
                                    A1D_LanValue_Array[27],
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A1D_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                // Raised while the record still holds the old name, so listeners
                                // get the old and new names with a list in which the old one is
                                // still present; the record changes only afterwards.
                                A1D_CpsControl.DigitalContactRenameEvent(A1D_DigitalContact, A1D_DigitalContact[e.RowIndex].str_ContactName, temp_str);
                                A1D_DigitalContact[e.RowIndex].str_ContactName = temp_str;
                            }
                        }                       
                        // Cleared so the next end-edit with no typing skips validation.
                        g_KeyPress = false;
                    }
                    // g_CannelKeyPress is reset after each name or ID edit, ready for the next
                    // editing session.
                    g_CannelKeyPress = false;
                    break;

                case 1:
                    // The type cell is written from the combo's text and the record from its
                    // index, matching CellLeave.
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = this.comboBox_ContactType.Text;
                    A1D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                    break;

                case 2:
                    if (g_KeyPress)
                    {
                        // A DBNull ID is refused and the stored ID put back.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == System.DBNull.Value)
                        {
                            MessageBox.Show(A1D_LanValue_Array[41],
                                A1D_LanValue_Array[27],
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A1D_DigitalContact[e.RowIndex].str_ContactID;
                        }
                        else
                        {
                            string temp_str = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            // temp_str is passed by ref, so on success the value written back and
                            // checked below is the one RadioID_valid_assert returns, not the raw
                            // input.
                            if (RadioID_valid_assert(ref temp_str))//ContactID判断赋值为7位数字
                            {
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = temp_str;
                            }
                            else
                            {
                                MessageBox.Show(A1D_LanValue_Array[35],
                                    A1D_LanValue_Array[27],
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A1D_DigitalContact[e.RowIndex].str_ContactID;
                                // On a format failure temp_str falls back to the stored ID, so the
                                // duplicate check runs on that value rather than the bad input.
                                temp_str = A1D_DigitalContact[e.RowIndex].str_ContactID;
                            }

                            // Only an ID that passed the format check and matches neither another
                            // row nor the all-call ID reaches the record; otherwise the stored ID
                            // is restored.
                            if (CheckContactID(temp_str, e.RowIndex))
                            {
                                MessageBox.Show(A1D_LanValue_Array[36], 
                                    A1D_LanValue_Array[27],
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A1D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                A1D_DigitalContact[e.RowIndex].str_ContactID = temp_str;
                            }
                        }
                        // Cleared so later end-edits without typing skip these checks.
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;
            }
        }

        //UI显示，呼叫所有的联系人其ID为只读
        private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Reapplies the read-only look to type 2 rows on every repaint, whatever path changed
            // the row; e.RowIndex indexes the list, so table and list lengths must agree whenever
            // the grid paints.
            if (A1D_DigitalContact[e.RowIndex].int_ContactType == 2)
            {
                A1D_DigitalContact_CallAllDis(2, e.RowIndex);
            }
        }

        //数据联系人的数据输入控制
        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast requires the editing control to be a text box; all three columns are string
            // columns, so the grid generates text columns for them.
            A1D_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            // An empty menu replaces the text box's default right-click edit menu.
            A1D_DigitalContactEditingControl.ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            // The key handlers are removed and added again each time an editing control is shown,
            // so a reused control keeps only one copy of each handler.
            A1D_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            // Removing before adding keeps a reused editing control from collecting a second copy
            // of each handler.
            A1D_DigitalContactEditingControl.KeyUp -= new KeyEventHandler(EditingControl_KeyUp);
            A1D_DigitalContactEditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
            A1D_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            A1D_DigitalContactEditingControl.KeyUp += new KeyEventHandler(EditingControl_KeyUp);
            A1D_DigitalContactEditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
        }

        //按键抬起
        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Counts bytes in Encoding.Default, so a character that encodes to more than one byte
            // counts more than once.
            int index = dataGridView_DigitalContact.CurrentRow.Index;
            string strInput = A1D_DigitalContactEditingControl.Text;
            int nCharlength = Encoding.Default.GetByteCount(strInput);
            // At exactly 13 bytes, GetString(strInput, 13) is saved in MSG_Temp as the text to
            // fall back on.
            if (nCharlength == 13)
            {
                MSG_Temp = GetString(strInput, 13);
            }

            // At 15 bytes the name is cut back to the text saved when the count equalled 13.
            if (nCharlength == 15)
            {
                // 15 can be reached when KeyPress lets a character in at 13 bytes: a two-byte
                // character then gives 15.
                MessageBox.Show(A1D_LanValue_Array[37],
                    A1D_LanValue_Array[27],
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                dt_DigitalContact.Rows[index][0] = MSG_Temp;

            }            

            // Delete changes text without raising KeyPress, so it sets g_KeyPress here to make
            // CellEndEdit validate.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        //按键按下
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Reset on each key, so the flag describes only the current key; KeyPress, which
            // follows KeyDown, reads it.
            A1D_DigitalContact_PressCtrl_FLAG = false;
            if (((e.Control && (e.KeyCode == Keys.X)) ||
                                      (e.Control && (e.KeyCode == Keys.C)) ||
                                      (e.Control && (e.KeyCode == Keys.V))))
            {
                A1D_DigitalContact_PressCtrl_FLAG = true;
            }
        }

        //按键按下，输入过滤控制
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Starting from the flag drops the Ctrl+X, Ctrl+C and Ctrl+V characters in every
            // column; later branches may also set Handled.
            e.Handled = A1D_DigitalContact_PressCtrl_FLAG;
            switch (dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                case 0:
                    // When text is selected the key replaces it, so g_CannelKeyPress is set and
                    // the length limit is not applied.
                    if (A1D_DigitalContactEditingControl.SelectedText.Length > 0)
                    {
                        g_CannelKeyPress = true;
                    }
                    else
                    {
                        g_CannelKeyPress = false;
                    }
                    // Enter, Backspace and Cancel skip the length test but still mark the cell as
                    // changed.
                    if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Cancel)
                    {
                        string strInput = A1D_DigitalContactEditingControl.Text;

                        // The count is of the text before the key goes in, so characters are
                        // refused from 14 bytes on; e.g. at 13 bytes one single-byte character is
                        // accepted, reaching 14, and the next one is refused.
                        int nCharlength = Encoding.Default.GetByteCount(strInput);
                        if ((g_CannelKeyPress == false) && (nCharlength >= 14))
                        {                           
                            e.Handled = true;

                            // g_IsPromptOn keeps repeated keystrokes from stacking warning boxes
                            // until the timer clears it.
                            if (g_IsPromptOn == false)
                            {
                                g_IsPromptOn = true;
                                if (MessageBox.Show(A1D_LanValue_Array[38],
                                    A1D_LanValue_Array[27],
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning) == DialogResult.OK)
                                {
                                    // The quiet period starts once the box is closed with OK.
                                    PromptClearTimerEnable();
                                }
                            }
                        }
                        else
                        {
                            g_KeyPress = true;
                        }

                    }
                    else
                    {
                        g_KeyPress = true;
                    }
                    break;

                case 1:
                    // No filtering for the type column; it is edited through the combo overlay.
                    break;

                case 2:
                    // Only digits and the three control keys pass; any other character is dropped.
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Cancel)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (A1D_DigitalContactEditingControl.SelectedText.Length > 0)
                        {
                            g_CannelKeyPress = true;
                        }
                        else
                        {
                            g_CannelKeyPress = false;
                        }

                        if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Cancel)
                        {
                            string strInput = A1D_DigitalContactEditingControl.Text;
                            // The ID limit counts characters, not bytes: at 7 characters further
                            // digits are refused unless a selection will be replaced.
                            if ((g_CannelKeyPress == false) && (strInput.Length >= 7))
                            {
                                e.Handled = true;

                                if (g_IsPromptOn == false)
                                {
                                    g_IsPromptOn = true;
                                    if (MessageBox.Show(A1D_LanValue_Array[39],
                                        A1D_LanValue_Array[27],
                                        MessageBoxButtons.OK, 
                                        MessageBoxIcon.Warning) == DialogResult.OK)
                                    {
                                        PromptClearTimerEnable();
                                    }
                                }
                            }
                            else
                            {
                                g_KeyPress = true;
                            }
                        }
                        // Set for every key that passed the digit filter, so CellEndEdit validates
                        // the ID even when the key itself was refused.
                        g_KeyPress = true;
                    }

                    break;
            }
        }

        //联系人类型改变
        private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the -1 raised when comfirmComboBoxValue clears the selection.
            if (comboBox_ContactType.SelectedIndex >= 0)
            {
                int row_index = dataGridView_DigitalContact.CurrentRow.Index;
            //更新同步RXGRP List,更新同步呼叫表
                int contact_type = A1D_DigitalContact[row_index].int_ContactType;
                // Old type and name are read before the record changes, because the RX group
                // update and ID handling compare old against new.
                string contact_name = A1D_DigitalContact[row_index].str_ContactName;

                // Type 2 is refused when int_AllCallPermi is 0 or another row already has type 2;
                // in both cases the combo is set back to the stored type.
                if (this.comboBox_ContactType.SelectedIndex == 2)
                {
                    //不允许呼叫全部时，联系人类型不可以选择”呼叫全部“
                    if (A1D_CFBasicSet.int_AllCallPermi == 0)
                    {
                        MessageBox.Show(A1D_LanValue_Array[40],
                            A1D_LanValue_Array[27],
                            MessageBoxButtons.OK, 
                            MessageBoxIcon.Warning);

                        // Setting the index back raises this handler again with the old index,
                        // which leaves the record's type as it was.
                        this.comboBox_ContactType.SelectedIndex = A1D_DigitalContact[row_index].int_ContactType;
                    }
                    else if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex, row_index))
                    {
                        MessageBox.Show(A1D_LanValue_Array[42], 
                            A1D_LanValue_Array[27],
                            MessageBoxButtons.OK, 
                            MessageBoxIcon.Warning);
                        this.comboBox_ContactType.SelectedIndex = A1D_DigitalContact[row_index].int_ContactType;                       
                    }
                    else
                    {
                        // On acceptance the RX group entries follow the type change, then the ID
                        // cell and the record take the all-call ID and the cell turns read-only.
                        comboBox_ContactType_UpdateRXGRPList(contact_type, contact_name);
                        dt_DigitalContact.Rows[row_index][2] = A1D_CFBasicSet.str_AllCallID;
                        A1D_DigitalContact_CallAllDis(this.comboBox_ContactType.SelectedIndex, row_index);
                        // The record's type is written only after the RX group and ID updates have
                        // used the old one.
                        A1D_DigitalContact[row_index].int_ContactType = comboBox_ContactType.SelectedIndex;
                        A1D_DigitalContact[row_index].str_ContactID = A1D_CFBasicSet.str_AllCallID;
                    }
                }
                else
                {
                    // For types 0 and 1, GetContactTypeChange gives a row leaving type 2 a real ID
                    // before the styling and the record type change.
                    comboBox_ContactType_UpdateRXGRPList(contact_type, contact_name);
                    GetContactTypeChange(contact_type, row_index);
                    A1D_DigitalContact_CallAllDis(this.comboBox_ContactType.SelectedIndex, row_index);
                    A1D_DigitalContact[row_index].int_ContactType = comboBox_ContactType.SelectedIndex;
                }

                //联系人类型改动影响了L1-26的Rx Talk_Aroup的类型，所以OneKeySet相应参数改变
                Updata_onekeyset_calltype();
            }
        }

        private void comboBox_ContactType_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked handled, so keyboard input does not reach the combo box's own
            // handling.
            e.Handled = true;
        }
        private void comboBox_ContactType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters are dropped too, so typing cannot pick a type by its first letter.
            e.Handled = true;
        }


        //发射联系人的类型改变关联处理
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
        {
            // Uses the combo's index as the new type and last_type as the old one; e.g. 1 to 2
            // removes the name from RX group entries and members, 0 to 1 adds it to the available
            // entries, 0 to 2 does nothing.
            if ((this.comboBox_ContactType.SelectedIndex != 1) && (last_type == 1))
            {
                A1D_CFRXGRPList_AvailableRemoveAll(contact_name);
                A1D_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            else if ((this.comboBox_ContactType.SelectedIndex == 1) && (last_type != 1))
            {
                A1D_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }

        //联系人发生改变时的其它改变
        private void GetContactTypeChange(int last_contact_type, int row_index)
        {
            // Only a row leaving type 2 needs work: if its stored ID is the all-call ID or the row
            // of asterisks, GetNewContactID gives it a free one, and the cell is rewritten either
            // way because it showed the all-call ID.
            if (last_contact_type == 2)
            {
                if (A1D_DigitalContact[row_index].str_ContactID == A1D_CFBasicSet.str_AllCallID || A1D_DigitalContact[row_index].str_ContactID == "*******")
                {
                    A1D_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }
                dt_DigitalContact.Rows[row_index][2] = A1D_DigitalContact[row_index].str_ContactID;
            }
        }

        //联系人名称自动赋值
        private string GetNewContactName()
        {
            // Tries Contact + "1", Contact + "2" and so on up to 128 and returns the first
            // candidate no record uses; e.g. with names ending 1 and 2 taken, the name ending 3
            // comes back.
            string get_str_value = null;
            int temp;
            for (int i = 0; i < 128; i++)
            {
                temp = i + 1;
                get_str_value = Contact + temp.ToString();
                int j;
                for (j = 0; j < A1D_DigitalContact.Count; j++)
                {
                    if (get_str_value == A1D_DigitalContact[j].str_ContactName)
                    {
                        break;
                    }
                }
                // j reaching Count means the inner loop found no match, so the candidate is free
                // and the search stops.
                if (j >= A1D_DigitalContact.Count)
                {
                    break;
                }
            }
            return get_str_value;
        }

        //联系人ID赋值ID赋值
        private string GetNewContactID()
        {
            // Tries 1 to 10000 formatted as seven zero-padded digits; e.g. with 0000001 and
            // 0000003 taken by records it returns 0000002, unless that equals the all-call ID.
            string get_str_value = null;
            int temp;
            for (int i = 0; i < 10000; i++)
            {
                temp = i + 1;
                get_str_value = temp.ToString("D7");
                int j;
                for (j = 0; j < A1D_DigitalContact.Count; j++)
                {
                    if (get_str_value == A1D_DigitalContact[j].str_ContactID || get_str_value == A1D_CFBasicSet.str_AllCallID)
                    {
                        break;
                    }
                }
                // As in GetNewContactName, j reaching Count means no record blocked the candidate.
                if (j >= A1D_DigitalContact.Count)
                {
                    break;
                }
            }
            return get_str_value;
        }

        //数据联系人增加
        private void button_ContactAdd_Click(object sender, EventArgs e)
        {
            // Caps the table at 128 rows; name and ID are chosen before anything is added, so the
            // searches see only existing records.
            if (dt_DigitalContact.Rows.Count < 128)
            {
                int temp;
                string get_str_name = GetNewContactName();
                string get_str_id = GetNewContactID();

                // Row and record are appended together, so both sit at index Count - 1.
                dt_DigitalContact.Rows.Add();
                A1D_DigitalContact.Add(new PublicClass.DigitalContact());
                temp = A1D_DigitalContact.Count - 1;
                A1D_DigitalContact[temp].str_ContactName = get_str_name;
                // New contacts start as type 1.
                A1D_DigitalContact[temp].int_ContactType = 1;
                A1D_DigitalContact[temp].str_ContactID = get_str_id;

                dt_DigitalContact.Rows[temp][0] = A1D_DigitalContact[temp].str_ContactName;
                dt_DigitalContact.Rows[temp][1] = GetDigitalContactType(A1D_DigitalContact[temp].int_ContactType);
                dt_DigitalContact.Rows[temp][2] = A1D_DigitalContact[temp].str_ContactID;               
                dt_DigitalContact.AcceptChanges();

                // Raised after the record is stored, with the list and the new name, so listeners
                // find the new contact already in the list.
                A1D_CpsControl.DigitalContactAddEvent(A1D_DigitalContact, get_str_name);//添加Digital Contact时，同步更新All Channel Features中的Tx Name
                // Marks a change, so the next end-edit of a name or ID cell validates.
                g_KeyPress = true;//cell变化标示!
            }
            else
            {
                MessageBox.Show(A1D_LanValue_Array[43], 
                    A1D_LanValue_Array[27],
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning);
            }
        }

        //数据联系人删除
        private void button_ContactDel_Click(object sender, EventArgs e)
        {
            // At least one contact always stays: with one row left, Delete shows a warning
            // instead.
            if (dt_DigitalContact.Rows.Count > 1)
            {
                int index = dataGridView_DigitalContact.CurrentRow.Index;
                // The flag makes CellEnter and CellLeave return at once while the grid moves its
                // current cell off the removed row.
                A1D_DeleteContact_FLAG = true;
                DeleteContact(index);
                A1D_DeleteContact_FLAG = false;
                // CellEnter skipped the cell the removal moved to: the overlay follows it now.
                dataGridView_DigitalContact_CellEnter(dataGridView_DigitalContact, new DataGridViewCellEventArgs(dataGridView_DigitalContact.CurrentCell.ColumnIndex, dataGridView_DigitalContact.CurrentCell.RowIndex));
            }
            else
            {
                MessageBox.Show(A1D_LanValue_Array[44], 
                    A1D_LanValue_Array[27],
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning);
            }
        }

        //数据联系人清除
        private void button_ContactClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A1D_LanValue_Array[45], 
                A1D_LanValue_Array[46],
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_DigitalContact.Rows.Count > 1)
                {
                    A1D_DeleteContact_FLAG = true;
                    // Deletes from the end down to index 1, so the indexes of rows still to go
                    // don't shift, and row 0 is kept.
                    for (int i = dt_DigitalContact.Rows.Count - 1; i > 0; i--)
                    {
                        DeleteContact(i);
                    }
                    A1D_DeleteContact_FLAG = false;
                    // CellEnter skipped the cell the removal moved to: the overlay follows it now.
                    dataGridView_DigitalContact_CellEnter(dataGridView_DigitalContact, new DataGridViewCellEventArgs(dataGridView_DigitalContact.CurrentCell.ColumnIndex, dataGridView_DigitalContact.CurrentCell.RowIndex));
                }
            }
        }

        //数据联系人删除处理
        private void DeleteContact(int index)
        {
            // Remove is raised while the record is still in the list; then the table row and the
            // list item at the same index go, keeping both aligned.
            A1D_CpsControl.DigitalContactRemoveEvent(A1D_DigitalContact, A1D_DigitalContact[index].str_ContactName);
            dt_DigitalContact.Rows.Remove(dt_DigitalContact.Rows[index]);
            A1D_DigitalContact.RemoveAt(index);
        }
        #endregion


        #region A1D扫描列表

        #region 属性

        /// <summary>
        ///  扫描列表;
        /// </summary>
        public List<PublicClass.ScanList> A1D_ScanList_Ext
        {
            // Returns the scan list object itself, not a copy.
            get { return A1D_ScanList; }
            set { A1D_ScanList = value; }
        }
        #endregion

        #region 初始化

        /// <summary>
        ///  扫描列表; 初始化
        /// </summary>
        private void A1D_ScanList_Init()
        {
            // Leaves a single default scan list; A1D_Scan_DefaultValue then fills index 0.
            this.A1D_ScanList.Clear();

            for (int i = 0; i < 1; i++)
            {
                A1D_ScanList.Add(new PublicClass.ScanList());
            }

            // Registered on each call, so a second call would add a second handler for
            // UpdataAvailableCh.
            A1D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A1D_ScanList_AvailableCH);

        }

        /// <summary>
        /// 更新 AvailableChannel，在Scan List 表格中增加一个Available Channel；
        /// </summary>
        private void A1D_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            // The channel index comes from g_A1D_CurrentChIndex, not from the event.
            string ChName = e.Text1;//利用CpsControlEventArgs传通道名称
            PublicClass.ScanList SL = new scan(this.A1D_ScanList);
            SL.updata_scanlist(g_A1D_CurrentChIndex, ChName);//此步为，在各个Scan List表加上相应的当前通道，防止当前通道变为可用时，在各Scanlist里不显示
        }
        #endregion

        #region 默认值
        /// <summary>
        ///  扫描列表;默认值
        /// </summary>
        private void A1D_Scan_DefaultValue()
        {
            // These lists are appended to, not replaced, so a second run on the same records would
            // add the members again; the empty array leaves the available channels unchanged.
            A1D_ScanList[0].int_AvailableCH_List.AddRange(new int[] { });
            A1D_ScanList[0].int_CHMember_List.AddRange(new int[] { 1, 2 });
            A1D_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });
            // The loop covers index 0 only, matching the single list A1D_ScanList_Init creates.
            for (int i = 0; i < 1; i++)
            {
                A1D_ScanList[i].int_ScanMode = 1;
                A1D_ScanList[i].int_TxDesigCH = 1;
                A1D_ScanList[i].int_PriorityCH = 0;
                A1D_ScanList[i].int_SpecifiedCH = 0;
                A1D_ScanList[i].int_AutoScanCH = 0;
                A1D_ScanList[i].int_StayTime = 5;
                A1D_ScanList[i].int_PriorityScanTime = 15;
                A1D_ScanList[i].int_ResumeDelayTime = 29;

                A1D_ScanList[i].ComPriorityCH_Index = 0;
                A1D_ScanList[i].ComSpecifiedCH_Index = 0;
                A1D_ScanList[i].ComAutoScanCH_Index = 0;

            }

        }
        #endregion

        #endregion


    }
}
