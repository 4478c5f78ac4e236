/*
 * Keeps a list of digital contacts (A5D_DigitalContact) in step, row for row, with a three-column
 * DataTable bound to dataGridView_DigitalContact, and shows the tone and LED settings held in
 * A5D_Tone_LED on check boxes and combo boxes. Grid rows and list entries share indexes, so every
 * add, delete and rebuild changes both, and user sorting, reordering and row adding are switched
 * off. Typing goes through the editing-control key handlers, which cap lengths and set g_KeyPress.
 * CellEndEdit validates and commits only when that flag is set, and the column-1 type is picked
 * through comboBox_ContactType, which is laid over the cell. Adds, removals and renames are passed
 * to A5D_CpsControl, whose notifications reach the handlers wired in
 * A5D_DigitalContact_InitComponent. That method and A5D_DigitalContact_Init each set up two
 * entries, which A5D_DigitalContact_DefaultValue and A5D_DigitalContact_UIDis rely on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

namespace SyveTro
{
    public partial class A5DForm : Form
    {
        #region Digital Contact
        /// <summary>
        /// Run this once before the grid is used. A second call adds the same column names to
        /// dt_DigitalContact again, which DataTable rejects.
        /// </summary>
        private void A5D_DigitalContact_InitComponent()
        {
            // One-shot 500 ms timer. PromptClearTimerEvent turns it off on its first Elapsed, so
            // each PromptClearTimerEnable call gives a single reset of the prompt flags.
            PromptClearTimer = new System.Timers.Timer(500);
            PromptClearTimer.Enabled = false;
            PromptClearTimer.Elapsed += new System.Timers.ElapsedEventHandler(PromptClearTimerEvent);

            #region String Type Init
            // The three items go in at indexes 0, 1 and 2, the order in which
            // GetDigitalContactType maps type codes to text. The combo box's SelectedIndex is
            // therefore used directly as int_ContactType throughout.
            this.comboBox_ContactType.Items.AddRange(new object[] {     // Init some string.
                A5D_LanValue_Array[15],
                A5D_LanValue_Array[16],
                A5D_LanValue_Array[17]});

            this.comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList means Text can only be one of the three items or empty, never free
            // text.
            this.comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;
            // Stays hidden until CellEnter places it over a column-1 cell. CellLeave and
            // A5D_DigitalContact_UIReUpdate hide it again.
            this.comboBox_ContactType.Visible = false;
            #endregion

            #region DataGridView
            // Column order is fixed by these three Add calls: column 0 holds the name, column 1
            // the type text and column 2 the ID. Every handler below indexes columns by these
            // numbers.
            dt_DigitalContact.Columns.Add(A5D_LanValue_Array[19], Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A5D_LanValue_Array[20], Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A5D_LanValue_Array[21], Type.GetType("System.String"));
           #endregion

            // These two empty rows match the two entries A5D_DigitalContact_Init creates.
            // A5D_DigitalContact_UIDis writes into existing rows by index and does not add any.
            for (int i = 0; i < 2; i++)
            {
                dt_DigitalContact.Rows.Add();
            }
            // Binding turns each DataTable row into a grid row at the same index.
            // A5D_DigitalContact_CallAllDis and the event handlers rely on this when they use one
            // row index for the grid, the table and the list.
            this.dataGridView_DigitalContact.DataSource = dt_DigitalContact;

            this.dataGridView_DigitalContact.TopLeftHeaderCell.Value = A5D_LanValue_Array[2];
            this.dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            // Rows can only be added or removed through the Add, Delete and Clear buttons, which
            // update A5D_DigitalContact at the same time. Grid-side additions or deletions would
            // leave the list and the table out of step.
            this.dataGridView_DigitalContact.AllowUserToAddRows = false;
            this.dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            this.dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            this.dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            this.dataGridView_DigitalContact.AllowUserToResizeRows = false;
            this.dataGridView_DigitalContact.MultiSelect = false;

            this.dataGridView_DigitalContact.BackgroundColor = Color.White;
            // Sorting would reorder grid rows while A5D_DigitalContact keeps its order, and the
            // handlers use e.RowIndex directly as a list index, so sorting is turned off for every
            // column.
            for (int i = 0; i < dataGridView_DigitalContact.Columns.Count; i++)
            {
                dataGridView_DigitalContact.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Making the combo box a child of the grid lets the rectangle from
            // GetCellDisplayRectangle, which is in grid coordinates, serve as its Location
            // unchanged.
            this.dataGridView_DigitalContact.Controls.Add(this.comboBox_ContactType);

            // Subscriptions for the add, remove and rename notifications. This file calls
            // DigitalContactAddEvent from button_ContactAdd_Click, DigitalContactRemoveEvent from
            // DeleteContact and DigitalContactRenameEvent from CellEndEdit.
            A5D_CpsControl.DigitalContactAdd    += new CpsControlEventHandler(A5D_CFRXGRPList_AvailableAddAll);
            A5D_CpsControl.DigitalContactAdd    += new CpsControlEventHandler(A5D_ChInfo_ComboBox_TxNameAdd);
            A5D_CpsControl.DigitalContactAdd    += new CpsControlEventHandler(A5D_OneKeySet_Com_CallTableAdd);
            A5D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A5D_CFRXGRPList_AvailableRemoveAll);
            A5D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A5D_CFRXGRPList_GrpMenRemoveAll);
            A5D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A5D_ChInfo_ComboBox_TxNameRemove);
            A5D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A5D_OneKeySet_Com_CallTableRemove);
            A5D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A5D_CFRXGRPList_ContactRenameAll);
            A5D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A5D_ChInfo_ComboBox_TxNameRename);
            A5D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A5D_OneKeySet_Com_CallTableRename);
        }

        #region Prompt message clear timer
        /// <summary>
        /// Called after a length warning is closed. g_IsPromptOn stays true until the timer elapses
        /// 500 ms later, so keys blocked during that time do not open another warning.
        /// </summary>
        private void PromptClearTimerEnable()
        {
            PromptClearTimer.Enabled = true;
            PromptClearTimer.Interval = 500;
        }

        /// <summary>
        /// Runs on the timer's Elapsed event and only clears flags. It switches the timer off first
        /// so that it fires once per enable.
        /// </summary>
        private void PromptClearTimerEvent( Object source, ElapsedEventArgs e )
        {
            PromptClearTimer.Enabled = false;
            g_IsPromptOn = false;
            b_PromptMSG = false;
        }
        #endregion

        /// <summary>
        /// Digital contact, default value init.
        /// </summary>
        public void A5D_DigitalContact_Init()
        {
            // Empties the list and adds two new entries, which A5D_DigitalContact_DefaultValue
            // then fills at indexes 0 and 1. If the grid holds a different number of rows, it
            // needs A5D_DigitalContact_UIReUpdate afterwards.
            A5D_DigitalContact.Clear();

            for (int i = 0; i < 2; i++)
            {
                A5D_DigitalContact.Add(new PublicClass.DigitalContact());
            }
        }

        /// <summary>
        /// Digital contact, Default value
        /// </summary>
        public void A5D_DigitalContact_DefaultValue()
        {
            // Needs at least two entries, as A5D_DigitalContact_Init leaves. Index 0 becomes type
            // 1 and index 1 the type-2 entry. The grid shows str_AllCallID instead of that entry's
            // asterisk ID, and GetContactTypeChange replaces the asterisk ID if the type later
            // moves away from 2.
            A5D_DigitalContact[0].str_ContactName = "GRP-123";
            A5D_DigitalContact[0].int_ContactType = 1;
            A5D_DigitalContact[0].str_ContactID = "0123000";

            A5D_DigitalContact[1].str_ContactName = "CALL ALL";
            A5D_DigitalContact[1].int_ContactType = 2;
            A5D_DigitalContact[1].str_ContactID = "*******";
        }

        /// <summary>
        ///  Digital contact, update GUI data.
        /// </summary>
        public void A5D_DigitalContact_UIReUpdate()
        {
            // Rebuilds every row, so the table always ends with exactly one row per contact
            // whatever it held before. Use this instead of A5D_DigitalContact_UIDis whenever the
            // list length may have changed.
            dt_DigitalContact.Rows.Clear();
            int contact_type;

            for (int i = 0; i < A5D_DigitalContact.Count; i++ )
            {
                dt_DigitalContact.Rows.Add();
                contact_type = A5D_DigitalContact[i].int_ContactType;

                dt_DigitalContact.Rows[i][0] = A5D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                // Type-2 rows show str_AllCallID in the ID column rather than their stored
                // str_ContactID.
                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A5D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A5D_DigitalContact[i].str_ContactID;
                }
                // Rebuilt rows come back editable, so each row's ID cell is locked again for type
                // 2 or left unlocked for other types.
                A5D_DigitalContact_CallAllDis(contact_type,i);
            }
            // AcceptChanges marks the rebuilt rows as unchanged, so only later edits appear as row
            // changes in the DataTable.
            dt_DigitalContact.AcceptChanges();

            // The rebuild leaves the overlay over a cell that no longer matches, so it is hidden
            // until the next CellEnter.
            comboBox_ContactType.Visible = false;
        }

        /// <summary>
        ///  Digital contact, update GUI data.
        /// </summary>
        private void A5D_DigitalContact_UIDis()
        {   
            // Requires dt_DigitalContact to already have at least as many rows as
            // A5D_DigitalContact has entries. Rows are overwritten by index and none are added, so
            // a shorter table makes Rows[i] throw.
            int contact_type;
            for (int i = 0; i < A5D_DigitalContact.Count; i++)
            {
                contact_type = A5D_DigitalContact[i].int_ContactType;

                dt_DigitalContact.Rows[i][0] = A5D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A5D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A5D_DigitalContact[i].str_ContactID;
                }
                A5D_DigitalContact_CallAllDis(contact_type,i);
            }
        }

        /// <summary>
        /// Digital contact. call all contact is read only.
        /// </summary>
        /// <param name="contact_type"></param>
        /// <param name="row_index"></param>
        private void A5D_DigitalContact_CallAllDis(int contact_type,int row_index)
        {
            // Only type 2 locks the ID cell. The ReadOnly test stops the lock and its colors from
            // being applied again on each RowPrePaint call once they are set.
            if (contact_type == 2)
            {
                if (dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly == false)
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
                // Every other type unlocks the cell. Color.Empty removes the cell's own colors so
                // the grid's default styles apply again.
                dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = false;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Empty;
            }
        
        }

        /// <summary>
        /// Digital contact, get Digital contact type
        /// </summary>
        /// <param name="contact_type"></param>
        /// <returns></returns>
        private string GetDigitalContactType(int contact_type)
        {
            string ret_value;

            // Codes 0, 1 and 2 pick A5D_LanValue_Array entries 15, 16 and 17, the same entries as
            // the combo box items. Any other code shows the type-1 text, for example -1, which
            // CellLeave stores when nothing is selected.
            switch(contact_type)
            {
                case 0:
                    ret_value  = A5D_LanValue_Array[15];
                    break;
                case 1:
                    ret_value  = A5D_LanValue_Array[16];
                    break;
                case 2:
                    ret_value  = A5D_LanValue_Array[17];
                    break;
                default:
                    ret_value  = A5D_LanValue_Array[16];
                    break;
            }

            return ret_value;
        }

        /// <summary>
        /// Comfirm the comboBox data is right.
        /// </summary>
        /// <param name="com"></param>
        /// <param name="cellValue"></param>
        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            // The selection is cleared first so that the later SelectedItem set changes the index
            // and raises comboBox_ContactType_SelectedIndexChanged for the cell's current type.
            // The -1 step itself returns early in that handler.
            com.SelectedIndex = -1;

            if (cellValue == null)
            {
                com.Text = "";
            }
            else
            {
                com.Text = cellValue;
                // Items are compared by exact string value. If no item equals cellValue, this loop
                // selects nothing; if several match, the last one is selected.
                foreach (object item in com.Items)
                {
                    if ((string)item == cellValue)
                    {
                        com.SelectedItem = item;
                    }
                }
            }
        }

        /// <summary>
        ///  Digital contact, Check contact name.
        /// </summary>
        /// <param name="contact_name"></param>
        /// <param name="row_index"></param>
        /// <returns></returns>
        private bool CheckContactName(string contact_name,int row_index)
        {
            // Returns true when any other row already uses contact_name. The edited row is
            // skipped, so keeping a name unchanged is not a clash. Comparison is exact and
            // case-sensitive: with names A and B in rows 0 and 1, checking B for row 0 gives true
            // and b gives false.
            bool result_value = false;
            for (int i = 0; i < A5D_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if (contact_name == A5D_DigitalContact[i].str_ContactName)
                    {
                        result_value = true;
                        break;
                    }
                }
            }
            return result_value;
        }

        /// <summary>
        /// Digital contact, Check contact calll all type is only one.
        /// </summary>
        /// <param name="contact_type"></param>
        /// <param name="row_index"></param>
        /// <returns></returns>
        private bool CheckContactCallAllType(int contact_type, int row_index)
        {
            // Only type 2 can clash. The result is true when contact_type is 2 and another row is
            // already type 2, and always false for types 0 and 1, which keeps at most one type-2
            // contact.
            bool result_value = false;
            for (int i = 0; i < A5D_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if (contact_type == 2 && contact_type == A5D_DigitalContact[i].int_ContactType)
                    {
                        result_value = true;
                        break;
                    }
                }
            }
            return result_value;
        }

        /// <summary>
        /// Digital contact, Check contact ID
        /// </summary>
        /// <param name="contact_id"></param>
        /// <param name="row_index"></param>
        /// <returns></returns>
        private bool CheckContactID(string contact_id, int row_index)
        {
            // Returns true when another row has the same ID or when contact_id equals
            // str_AllCallID. Both tests sit inside the i != row_index branch, so with a single
            // contact neither runs and the result is false.
            bool result_value = false;
            for (int i = 0; i < A5D_DigitalContact.Count; i++)
            {
                if (i != row_index )
                {
                    if (contact_id == A5D_DigitalContact[i].str_ContactID || contact_id == A5D_CFBasicSet.str_AllCallID)
                    {
                        result_value = true;
                        break;
                    }
                }
            }
            return result_value;
        }

        /// <summary>
        /// Digital contact UI event, DataGridView EnterCell event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A delete moves the current cell as rows disappear. Returning here keeps the overlay
            // off a row that is being removed, and the delete buttons call this method themselves
            // afterwards.
            if (A5D_DeleteContact_FLAG)
                return;
                
            // Only the type column gets the combo box overlay. Columns 0 and 2 are edited in the
            // grid's own text box.
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell Current_Cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                
                Current_Cell.Style.SelectionBackColor = Color.White;

                // With cutOverflow false, the rectangle covers the whole cell even when part of it
                // is scrolled out of view. Its coordinates are relative to the grid, which is the
                // combo box's parent.
                Rectangle dataGridView_CellSite = dataGridView_DigitalContact.GetCellDisplayRectangle(Current_Cell.ColumnIndex, Current_Cell.RowIndex, false);
                comboBox_ContactType.Location = dataGridView_CellSite.Location;
                comboBox_ContactType.Size = dataGridView_CellSite.Size;
                comfirmComboBoxValue(comboBox_ContactType, (string)Current_Cell.Value);
                comboBox_ContactType.Visible = true;
            }
        }

        /// <summary>
        ///  Digital contact UI event, CellLeave event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while a delete runs, as CellEnter is: the row it leaves is being removed.
            if (A5D_DeleteContact_FLAG)
                return;
            // Commits the overlay's choice when focus leaves a type cell. The text goes into the
            // grid cell and SelectedIndex becomes int_ContactType.
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell Current_Cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                Current_Cell.Value = comboBox_ContactType.Text;
                A5D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                // Restores the selection color that CellEnter set to white.
                Current_Cell.Style.SelectionBackColor = Color.Empty;

                comboBox_ContactType.Visible = false;
            }
        }

        /// <summary>
        /// Digital contact UI event, CellEndEdit event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_DigitalContact_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            string contact_name;
            string contact_id;

            // Columns 0 and 2 validate only when g_KeyPress is set, so leaving a cell without
            // typing changes neither the table nor the list. Both branches clear g_KeyPress after
            // checking and always clear g_CannelKeyPress.
            switch (e.ColumnIndex)
            {
                case 0:
                    if (g_KeyPress == true)
                    {
                        // Check Contact name.
                        if ((dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value) || ((string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]).Replace(" ", "") == "")
                        {
                            MessageBox.Show(A5D_LanValue_Array[33], A5D_LanValue_Array[27], MessageBoxButtons.OK, 
                                MessageBoxIcon.Warning); // promt message: Name is empty.
                            // An empty or blank name puts the cached name back. Spaces are removed
                            // before the comparison, so a name like three spaces counts as empty.
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A5D_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            contact_name = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            if (CheckContactName(contact_name, e.RowIndex))
                            {
                                MessageBox.Show(A5D_LanValue_Array[34], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning); // promt message: cuz it have same name.
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A5D_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                // The rename event is raised before the cache changes, while the
                                // old name is still stored and passed as an argument. Subscribers
                                // can therefore still find entries under the old name.
                                A5D_CpsControl.DigitalContactRenameEvent(A5D_DigitalContact, A5D_DigitalContact[e.RowIndex].str_ContactName, contact_name);
                                A5D_DigitalContact[e.RowIndex].str_ContactName = contact_name;
                            }
                        }

                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;
                case 1:
                    // Copies whatever the overlay shows. The type-2 checks have already run in
                    // comboBox_ContactType_SelectedIndexChanged.
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_ContactType.Text;
                    A5D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                    break;
                case 2:
                    if (g_KeyPress == true )
                    {
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value)
                        {
                            MessageBox.Show(A5D_LanValue_Array[41], A5D_LanValue_Array[27], MessageBoxButtons.OK, 
                                MessageBoxIcon.Warning); // promt message: Name, ID is empty.
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A5D_DigitalContact[e.RowIndex].str_ContactID;
                        }
                        else
                        {
                            contact_id = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            // RadioID_valid_assert takes the ID by ref, and the valid branch
                            // writes that variable back to the cell. Whatever form the call leaves
                            // in contact_id is what gets shown and stored.
                            if (!RadioID_valid_assert(ref contact_id))
                            {
                                MessageBox.Show(A5D_LanValue_Array[35], A5D_LanValue_Array[27],
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning); // promt message: it need 0~9999999
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A5D_DigitalContact[e.RowIndex].str_ContactID;
                                // After an invalid ID, the cached ID is restored in both the cell
                                // and contact_id, and it still goes through the duplicate check
                                // below.
                                contact_id = A5D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = contact_id;
                            }

                            // An ID that matches another row or str_AllCallID puts the cell back
                            // to the cached ID. Only an ID that passes both checks reaches
                            // str_ContactID.
                            if (CheckContactID(contact_id, e.RowIndex))
                            {
                                MessageBox.Show(A5D_LanValue_Array[36], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning); // promt message: cuz it have same ID.
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A5D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                A5D_DigitalContact[e.RowIndex].str_ContactID = contact_id;
                            }
                        }

                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Digital contact UI event, RowPrePaint event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_DigitalContact_RowPrePaint(object sender, System.Windows.Forms.DataGridViewRowPrePaintEventArgs e)
        {
            // Runs before each row is painted. Only type-2 rows are passed on, so locking can
            // happen here but unlocking is left to the code that changes a type. e.RowIndex is
            // used as a list index, so the list must be at least as long as the grid.
            if (A5D_DigitalContact[e.RowIndex].int_ContactType == 2)
            {
                A5D_DigitalContact_CallAllDis(2, e.RowIndex);
            }
        }

        /// <summary>
        /// Digital contact UI event, dgvDetails_EditingControlShowing event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes a text-box editor, which the three string columns of the bound
            // table get. The same editing control is reused between cells, so each handler is
            // removed before it is added to keep exactly one subscription.
            A5D_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            // An empty ContextMenuStrip replaces the text box's default right-click menu, so cut,
            // copy and paste are not offered by mouse.
            A5D_DigitalContactEditingControl.ContextMenuStrip = new ContextMenuStrip();
            A5D_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            A5D_DigitalContactEditingControl.KeyUp -= new KeyEventHandler(EditingControl_KeyUp);
            A5D_DigitalContactEditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
            A5D_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            A5D_DigitalContactEditingControl.KeyUp += new KeyEventHandler(EditingControl_KeyUp);
            A5D_DigitalContactEditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
        }

        /// <summary>
        /// Digital contact EditingControl KeyUp event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            int rowindex = dataGridView_DigitalContact.CurrentRow.Index;
            string str1 = A5D_DigitalContactEditingControl.Text;
            // Length is counted in bytes of Encoding.Default, the system code page. A character
            // that takes two bytes there counts twice toward the limits below.
            int strlen = Encoding.Default.GetByteCount(str1);

            // At exactly 13 bytes, the result of GetString on the text with 13 is kept in MSG_Temp
            // as the fallback for the 15-byte case below.
            if (strlen == 13)
            {
                MSG_Temp = GetString(str1, 13);

            }

            // At 15 bytes the name is cut back to the text saved earlier at 13 bytes.
            if (strlen == 15)
            {
                MessageBox.Show(A5D_LanValue_Array[37], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_DigitalContact.Rows[rowindex][0] = MSG_Temp;
            }

            // Delete raises no KeyPress event, so it is recorded here so that CellEndEdit
            // validates a deletion.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Digital contact EditingControl KeyDown event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // The flag is reset on every key down and set only for Ctrl+X, Ctrl+C or Ctrl+V,
            // because && binds tighter than ||. EditingControl_KeyPress then copies the flag into
            // e.Handled.
            A5D_DigitalContact_PressCtrl_FLAG = false;
            if (e.Control && (e.KeyCode == Keys.X) || e.Control && (e.KeyCode == Keys.C) || e.Control && (e.KeyCode == Keys.V))
            {
                A5D_DigitalContact_PressCtrl_FLAG = true;
            }
        }

        /// <summary>
        /// Digital contact EditingControl KeyPress event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks the character produced by the Ctrl combinations flagged in
            // EditingControl_KeyDown. Later branches can still set Handled to true but never back
            // to false.
            e.Handled = A5D_DigitalContact_PressCtrl_FLAG;

            switch (dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                case 0:
                    // With text selected, the typed character replaces the selection instead of
                    // only lengthening the text. g_CannelKeyPress therefore lifts the length limit
                    // for that press.
                    if (A5D_DigitalContactEditingControl.SelectedText.Length > 0)
                    {
                        g_CannelKeyPress = true;
                    }
                    else
                    {
                        g_CannelKeyPress = false;
                    }
 
                    if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)3) //Check if this char is CR/Backspace or CTRL_C
                    {
                        string str1 = A5D_DigitalContactEditingControl.Text;
                        int strlen = Encoding.Default.GetByteCount(str1);
                        // The test runs before the typed character is added. At 13 bytes one more
                        // character is still accepted, giving 14 bytes, or 15 if it takes two
                        // bytes; in that case EditingControl_KeyUp restores MSG_Temp. At 14 bytes
                        // or more, no further character is accepted.
                        if ((g_CannelKeyPress == false) && (strlen >= 14))  // Check the str Byte count.
                        {
                            e.Handled = true;
                            // g_IsPromptOn stops a held key from opening one warning per press.
                            // Only PromptClearTimerEvent clears it, 500 ms after the warning is
                            // closed.
                            if (g_IsPromptOn == false)
                            {
                                g_IsPromptOn = true;
                                if (MessageBox.Show(A5D_LanValue_Array[38], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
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
                    else
                    {
                        // Enter, Backspace and Ctrl+C are never blocked by the limit, and they
                        // also mark the cell for checking in CellEndEdit.
                        g_KeyPress = true;
                    }
                    break;
                case 1:
                    break;
                case 2:
                    // Accepts only characters for which Char.IsDigit is true, plus Enter,
                    // Backspace and Ctrl+C. Every other character is dropped, including the ones
                    // Ctrl+V and Ctrl+X produce.
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)3)//Check if it is not a numerical and CR/Backspace or CTRL_C
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (A5D_DigitalContactEditingControl.SelectedText.Length > 0)
                        {
                            g_CannelKeyPress = true;
                        }
                        else
                        {
                            g_CannelKeyPress = false;
                        }

                        if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)3) //Check if this char is CR/Backspace or CTRL_C
                        {
                            string str1 = A5D_DigitalContactEditingControl.Text;
                            // Here the limit is 7 characters counted by Length, not bytes. With
                            // 1234567 in the cell and nothing selected, typing 8 is blocked.
                            if ((g_CannelKeyPress == false) && (str1.Length >= 7))  // Check the str length.
                            {
                                e.Handled = true;
                                if (g_IsPromptOn == false)
                                {
                                    g_IsPromptOn = true;
                                    if (MessageBox.Show(A5D_LanValue_Array[39], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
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
                        // g_KeyPress is set for every character that gets this far, even one just
                        // blocked by the 7-character limit, so CellEndEdit still runs its checks.
                        g_KeyPress = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Digital contact SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 comes from comfirmComboBoxValue clearing the selection and is ignored.
            if (comboBox_ContactType.SelectedIndex < 0)
                return;
            else
            {
                // The row is taken from the grid's current row. Its old type and name are read
                // before anything changes.
                int rowindex = dataGridView_DigitalContact.CurrentRow.Index;
                int last_contact_type = A5D_DigitalContact[rowindex].int_ContactType;
                string contact_name   = A5D_DigitalContact[rowindex].str_ContactName;

                // Choosing type 2 is refused when int_AllCallPermi is 0 or another row is already
                // type 2. A refusal sets the selection back to the stored type, which raises this
                // handler again with that type; the second run takes the other branch with old and
                // new type equal.
                if (comboBox_ContactType.SelectedIndex == 2)
                {
                    if ( A5D_CFBasicSet.int_AllCallPermi == 0 )
                    {
                        MessageBox.Show(A5D_LanValue_Array[40], A5D_LanValue_Array[27], MessageBoxButtons.OK, 
                            MessageBoxIcon.Warning); //promt message: Cuz Call allowance = 0.
                        comboBox_ContactType.SelectedIndex = A5D_DigitalContact[rowindex].int_ContactType;
                    }
                    else if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex, rowindex))
                    {
                        MessageBox.Show(A5D_LanValue_Array[42], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning); //promt message: Cuz Only one.
                        comboBox_ContactType.SelectedIndex = A5D_DigitalContact[rowindex].int_ContactType;
                    }
                    else
                    {
                        // On acceptance, the ID becomes str_AllCallID in both the grid and the
                        // cache, and the cell is locked. The old type is passed to
                        // comboBox_ContactType_UpdateRXGRPList because int_ContactType is
                        // overwritten only afterwards.
                        comboBox_ContactType_UpdateRXGRPList(last_contact_type, contact_name);
                        dt_DigitalContact.Rows[rowindex][2] = A5D_CFBasicSet.str_AllCallID;
                        A5D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, rowindex);
                        A5D_DigitalContact[rowindex].int_ContactType = comboBox_ContactType.SelectedIndex;
                        A5D_DigitalContact[rowindex].str_ContactID = A5D_CFBasicSet.str_AllCallID;
                    }
                }
                else
                {
                    // For types 0 and 1, the RX group update gets the old type and
                    // GetContactTypeChange gives a contact that leaves type 2 a new ID.
                    // A5D_DigitalContact_CallAllDis then unlocks the ID cell before the new type
                    // is stored.
                    comboBox_ContactType_UpdateRXGRPList(last_contact_type, contact_name);
                    GetContactTypeChange(last_contact_type, rowindex);
                    A5D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, rowindex);
                    A5D_DigitalContact[rowindex].int_ContactType = comboBox_ContactType.SelectedIndex;
                }
                // Runs after every accepted or reverted choice, not only when the type actually
                // changed.
                Updata_onekeyset_calltype();
            }
        }

        /// <summary>
        /// ComboBox template function, Key Down has no response.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_ContactType_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key down is marked handled here, and every key press in the next handler, so
            // typing does nothing on this combo box.
            e.Handled = true;
        }

        /// <summary>
        /// ComboBox template function, Key Press has no response.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_ContactType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Digital contact, Do other things in main form.
        /// </summary>
        /// <param name="last_type"></param>
        /// <param name="contact_name"></param>
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
        {
            // Only a move into or out of type 1 touches the RX group lists. Going from 1 to 0 or 2
            // removes contact_name from the available list and from group members; going from 0 or
            // 2 to 1 adds it to the available list; anything else does nothing. The new type is
            // read from the combo box, so this must be called while the new selection is still
            // showing.
            if ((comboBox_ContactType.SelectedIndex != 1) && (last_type == 1))
            {
                A5D_CFRXGRPList_AvailableRemoveAll(contact_name);
                A5D_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            else if ((comboBox_ContactType.SelectedIndex == 1) && (last_type != 1))
            {
                A5D_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }

        /// <summary>
        /// Digital contact, If contact type changed, get ID.
        /// </summary>
        /// <param name="last_contact_type"></param>
        /// <param name="row_index"></param>
        private void GetContactTypeChange(int last_contact_type, int row_index)
        {
            // Only a contact leaving type 2 gets a new ID, and only when its stored ID is
            // str_AllCallID or the asterisk ID from A5D_DigitalContact_DefaultValue. Any other
            // stored ID is kept and shown again in column 2.
            if (last_contact_type == 2)
            {
                if (A5D_DigitalContact[row_index].str_ContactID == A5D_CFBasicSet.str_AllCallID ||
                    A5D_DigitalContact[row_index].str_ContactID == "*******")
                {
                    A5D_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }

                dt_DigitalContact.Rows[row_index][2] = A5D_DigitalContact[row_index].str_ContactID;
            }
        }

        /// <summary>
        ///  Digital contact, Get new contact name
        /// </summary>
        /// <returns></returns>
        private string GetNewContactName()
        {
            string new_name = null;
            string temp_str;
            // Tries the Contact prefix followed by 1, 2, and so on up to 128, and stops at the
            // first name no contact uses: with prefix+1 and prefix+3 taken, prefix+2 is returned.
            // button_ContactAdd_Click calls this only with fewer than 128 contacts, so one of the
            // 128 candidates is always free.
            for (int i = 0; i < 128; i++)
            {
                temp_str = i + 1 + "";
                new_name = Contact + temp_str;

                int j = 0;
                for (j = 0; j < A5D_DigitalContact.Count; j++)
                {
                    if (new_name == A5D_DigitalContact[j].str_ContactName)
                    {
                        break;
                    }
                }

                // The inner loop reaches the end only when no contact has the candidate, which
                // leaves j equal to the count.
                if (j == A5D_DigitalContact.Count)
                {
                    break;
                }
            }

            return new_name;
        }

        /// <summary>
        /// Digital contact, get new ID.
        /// </summary>
        /// <returns></returns>
        private string GetNewContactID()
        {
            string new_id = null;
            string temp_str;
            // Candidates are 1 to 10000, padded with leading zeros to seven characters, so 42
            // becomes 0000042. The first one that no contact uses and that differs from
            // str_AllCallID is returned: with 0000001 and 0000002 taken, the result is 0000003.
            // The str_AllCallID test sits in the inner loop, so with an empty list the first
            // candidate is returned without it.
            for (int i = 0; i < 10000; i++)
            {
                temp_str = i + 1 + "";
                temp_str = temp_str.PadLeft(7, '0');
                new_id = temp_str;   

                int j = 0;
                for (j = 0; j < A5D_DigitalContact.Count; j++)
                {
                    if (new_id == A5D_DigitalContact[j].str_ContactID || new_id == A5D_CFBasicSet.str_AllCallID)
                    {
                        break;
                    }
                }

                if (j == A5D_DigitalContact.Count)
                {
                    break;
                }
            }

            return new_id;
        }

        /// <summary>
        /// Digital contact, button event of adding contact.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ContactAdd_Click(object sender, EventArgs e)
        {
            // The list is capped at 128 rows, the same number of names GetNewContactName tries.
            if ( (int)dt_DigitalContact.Rows.Count < 128)
            {
                // The name and ID are chosen before the empty entry is appended, so the searches
                // see only existing contacts.
                string new_name = GetNewContactName();
                string new_id = GetNewContactID();

                dt_DigitalContact.Rows.Add();
                A5D_DigitalContact.Add(new PublicClass.DigitalContact());   // Add a data cache.
                int index = A5D_DigitalContact.Count - 1;
                A5D_DigitalContact[index].str_ContactName = new_name;
                // A new contact always starts as type 1, so its ID cell stays editable.
                A5D_DigitalContact[index].int_ContactType = 1;
                A5D_DigitalContact[index].str_ContactID = new_id;

                dt_DigitalContact.Rows[index][0] = A5D_DigitalContact[index].str_ContactName;
                dt_DigitalContact.Rows[index][1] = GetDigitalContactType(A5D_DigitalContact[index].int_ContactType);
                dt_DigitalContact.Rows[index][2] = A5D_DigitalContact[index].str_ContactID;

                dt_DigitalContact.AcceptChanges();

                // The add event is raised once the cache and the table both hold the new entry.
                // Setting g_KeyPress makes the next CellEndEdit in column 0 or 2 validate even
                // without typing.
                A5D_CpsControl.DigitalContactAddEvent(A5D_DigitalContact, new_name);
                g_KeyPress = true;
            }
            else
            {
                MessageBox.Show(A5D_LanValue_Array[43],A5D_LanValue_Array[27],MessageBoxButtons.OK,MessageBoxIcon.Warning);//The number of Digital Contact list has reached the maximum
            }
        }

        /// <summary>
        /// Digital contact, button event of removing contact.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ContactDel_Click(object sender, EventArgs e)
        {
            // At least one contact must remain, so deleting the only row is refused.
            if (dt_DigitalContact.Rows.Count > 1)
            {
                // A5D_DeleteContact_FLAG is set around the removal so that CellEnter and CellLeave
                // do nothing while rows shift.
                int delindex = dataGridView_DigitalContact.CurrentRow.Index;
                A5D_DeleteContact_FLAG = true;
                this.DeleteContact(delindex);
                A5D_DeleteContact_FLAG = false;
                // CellEnter skipped the cell the removal moved to: the overlay follows it now.
                this.dataGridView_DigitalContact_CellEnter(this.dataGridView_DigitalContact, new DataGridViewCellEventArgs(this.dataGridView_DigitalContact.CurrentCell.ColumnIndex, this.dataGridView_DigitalContact.CurrentCell.RowIndex));
            }
            else
            {
                MessageBox.Show(A5D_LanValue_Array[44], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);//Digital Contact list at least 1
            }
        }

        /// <summary>
        /// Digital contact, button event of clearing all contact but the first one.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ContactClear_Click(object sender, EventArgs e)
        {
            // Asks for confirmation, then removes every contact except the one at index 0.
            if (MessageBox.Show(A5D_LanValue_Array[45], A5D_LanValue_Array[46],
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_DigitalContact.Rows.Count > 1)
                {
                    A5D_DeleteContact_FLAG = true;
                    // Deleting from the last index down keeps the indexes of the rows still to be
                    // removed unchanged. With four rows, indexes 3, 2 and 1 go in that order and
                    // row 0 stays.
                    for (int contact_call_row = dt_DigitalContact.Rows.Count - 1; contact_call_row > 0; contact_call_row--)
                    {
                        this.DeleteContact(contact_call_row);
                    }
                    A5D_DeleteContact_FLAG = false;
                    // CellEnter skipped the cell the removal moved to: the overlay follows it now.
                    this.dataGridView_DigitalContact_CellEnter(this.dataGridView_DigitalContact, new DataGridViewCellEventArgs(this.dataGridView_DigitalContact.CurrentCell.ColumnIndex, this.dataGridView_DigitalContact.CurrentCell.RowIndex));
                }
            }
   
        }

        /// <summary>
        /// Digital Contact, Delete Digital contact call.
        /// </summary>
        /// <param name="index"></param>
        private void DeleteContact(int index)
        {
            // The remove event goes out first, while the contact is still in the list. The table
            // row and the list entry at the same index are then removed so the two stay aligned.
            A5D_CpsControl.DigitalContactRemoveEvent(A5D_DigitalContact, A5D_DigitalContact[index].str_ContactName);
            dt_DigitalContact.Rows.Remove(dt_DigitalContact.Rows[index]);
            A5D_DigitalContact.RemoveAt(index);
        }
        #endregion

        #region Tone&LED
        #region external variable
        /// <summary>
        /// Structure Variable getter and setter.
        /// </summary>
        public PublicClass.Tone_LED A5D_Tone_LED_Ext
        {
            // The setter replaces A5D_Tone_LED without touching any control. A5D_Tone_LED_UIDis is
            // what shows new values.
            get { return A5D_Tone_LED; }
            set { A5D_Tone_LED = value; }
        }

        /// <summary>
        /// Tone&light value init.
        /// </summary>
        private void A5D_Tone_LED_DefaultValue()
        {
            // Every setting starts at 1 except int_SMSTone, which starts at 0. The Set methods
            // treat 1 as checked and any other value as unchecked.
            A5D_Tone_LED.int_Tone = 1;
            A5D_Tone_LED.int_VoicePrompt = 1;
            A5D_Tone_LED.int_PowerOn = 1;
            A5D_Tone_LED.int_BatteryLowTone = 1;
            A5D_Tone_LED.int_KeyTone = 1;
            A5D_Tone_LED.int_ToneMode = 1;
            A5D_Tone_LED.int_PrivateCall = 1;
            A5D_Tone_LED.int_GroupCall = 1;
            A5D_Tone_LED.int_CallEnd = 1;
            A5D_Tone_LED.int_ConversationEnd = 1;
            A5D_Tone_LED.int_SMSTone = 0;
            A5D_Tone_LED.int_AllOn = 1;
            A5D_Tone_LED.int_TxLED = 1;
            A5D_Tone_LED.int_RxLED = 1;
            A5D_Tone_LED.int_ScanStatus = 1;
            A5D_Tone_LED.int_BatteryLowLED = 1;
        }

        /// <summary>
        /// Display Tone & LED data on UI.
        /// </summary>
        private void A5D_Tone_LED_UIDis()
        {
            // Both values are used directly as SelectedIndex, so each must lie between -1 and its
            // combo box's item count minus one, or the assignment throws
            // ArgumentOutOfRangeException.
            comboBox_VoicePrompt.SelectedIndex = A5D_Tone_LED.int_VoicePrompt;
            comboBox_ToneModel.SelectedIndex = A5D_Tone_LED.int_ToneMode;

            //checkbox data dispaly
            SetTone();
            // SetTone has already enabled or disabled the tone controls. Each call from here on
            // copies one field into its check box.
            SetPwOnTone();
            SetBatLowTone();
            SetKeyTone();
            SetPriCallTone();
            SetGroCallTone();
            SetCallEndTone();
            SetConvEndTone();
            SetSMSTone();
            SetAllLed();
            SetTxLed();
            SetRxLed();
            SetScanStatuLed();
            SetBatLowLed();
        }

        /// <summary>
        /// Display Tone data on UI.
        /// </summary>
        private void SetTone()
        {
            // Only 1 turns tones on. Any other value clears the box and disables the voice prompt
            // and tone mode combo boxes and the tone check boxes, while their stored values stay
            // as they are. The LED controls are not affected.
            if (A5D_Tone_LED.int_Tone == 1)
            {
                checkBox_Tone.Checked = true;

                comboBox_VoicePrompt.Enabled = true;
                checkBox_PwOn.Enabled = true;
                checkBox_BatLowTone.Enabled = true;
                checkBox_KeyTone.Enabled = true;
                comboBox_ToneModel.Enabled = true;
                checkBox_PriCall.Enabled = true;
                checkBox_GroCall.Enabled = true;
                checkBox_CallEndTone.Enabled = true;
                checkBox_ConvEndTone.Enabled = true;
                checkBox_SMSTone.Enabled = true;
            }
            else
            {
                checkBox_Tone.Checked = false;

                comboBox_VoicePrompt.Enabled = false;
                checkBox_PwOn.Enabled = false;
                checkBox_BatLowTone.Enabled = false;
                checkBox_KeyTone.Enabled = false;
                comboBox_ToneModel.Enabled = false;
                checkBox_PriCall.Enabled = false;
                checkBox_GroCall.Enabled = false;
                checkBox_CallEndTone.Enabled = false;
                checkBox_ConvEndTone.Enabled = false;
                checkBox_SMSTone.Enabled = false;
            }
        }

        /// <summary>
        /// Display power on Tone data.
        /// </summary>
        private void SetPwOnTone()
        {
            // 1 checks the box and any other value clears it. SetBatLowTone and SetKeyTone follow
            // the same rule for their own fields.
            if (A5D_Tone_LED.int_PowerOn == 1)
            {
                checkBox_PwOn.Checked = true;
            }
            else
            {
                checkBox_PwOn.Checked = false;
            }
        }

        /// <summary>
        /// Display battery low Tone data.
        /// </summary>
        private void SetBatLowTone()
        {
            if (A5D_Tone_LED.int_BatteryLowTone == 1)
            {
                checkBox_BatLowTone.Checked = true;
            }
            else
            {
                checkBox_BatLowTone.Checked = false;
            }
        }

        /// <summary>
        /// Display key Tone data.
        /// </summary>
        private void SetKeyTone()
        {
            if (A5D_Tone_LED.int_KeyTone == 1)
            {
                checkBox_KeyTone.Checked = true;
            }
            else
            {
                checkBox_KeyTone.Checked = false;
            }
        }

        #endregion

        #endregion

    }
}
