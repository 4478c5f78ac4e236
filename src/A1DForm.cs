/*
 * Edits the form's receive groups, SMS inbox and outbox, and tone and LED settings, keeping each
 * model list (A1D_CFRXGRPList, A1D_SMS_OutBox, A1D_SMS_InBox, A1D_Tone_LED) in step with the
 * controls that show it. Each receive group holds two string lists, available contacts and group
 * members, and two list boxes mirror the group selected in comboBox_RxGroName item by item, so any
 * index-based edit must change the list and the list box together. Adding or deleting a group also
 * updates the channel entries in A1D_Chinfo that point at groups by position. SMS rows live in
 * DataTables bound to two grids, where row i matches list entry i; outbox edits are capped by a
 * byte count, and A1D_CpsControl is told of every outbox add, delete and change. Tone and LED
 * values use 1 for on, and two master switches enable or disable their dependent check boxes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using PortClassLib;
using static SyveTro.PublicClass;


namespace SyveTro
{
    public partial class A1DForm : Form
    {

        #region【Rx Group】

        /// <summary>
        /// Event handler that drops one contact (e.Text1) from the available list of every group,
        /// then from the available list box. List.Remove takes only the first match and does
        /// nothing when the name is absent. The list box is cleared only once, because it shows
        /// just the selected group.
        /// </summary>
        private void A1D_CFRXGRPList_AvailableRemoveAll(Object sender, CpsControlEventArgs e)
        {
            string old_value = e.Text1;
            for (int i = 0; i < A1D_CFRXGRPList.Count; i++)
            {
                A1D_CFRXGRPList[i].str_AvailableContact.Remove(old_value);
            }
            listBox_ContactAvaila.Items.Remove(old_value);
        }

        /// <summary>
        /// Renames one entry in a group's available list and writes the new name to the list box
        /// row at the same index. This only stays correct while the list box mirrors this group's
        /// list in the same order. Returns false and changes nothing when old_name is not found.
        /// </summary>
        private Boolean A1D_CFRXGRPList_Availablepdate(int grp_index, string old_name, string new_name)
        {
            int id = A1D_CFRXGRPList[grp_index].str_AvailableContact.IndexOf(old_name);
            if (id >= 0)
            {
                A1D_CFRXGRPList[grp_index].str_AvailableContact[id] = new_name;
                listBox_ContactAvaila.Items[id] = new_name;
                return true;
            }
            else
            { return false; }
        }

        /// <summary>
        /// Rebuilds the member list box from the group's member list, so list index j and list box
        /// row j match afterwards.
        /// </summary>
        private void A1D_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            listBox_ContactMember.Items.Clear();
            for (int j = 0; j < A1D_CFRXGRPList[grp_index].str_GroupMember.Count; j++)
            {
                listBox_ContactMember.Items.Add(A1D_CFRXGRPList[grp_index].str_GroupMember[j]);
            }
        }

        /// <summary>
        /// Does the same job as A1D_CFRXGRPList_MemListBoxUpdate: it clears the member list box and
        /// refills it from the group's members.
        /// </summary>
        private void A1D_CFRXGRPList_GrpMemDis(int grp_index)
        {

            listBox_ContactMember.Items.Clear();

            for (int i = 0; i < A1D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A1D_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }

        /// <summary>
        /// Appends to the list and the list box together, so both keep the same order and indices.
        /// </summary>
        private void A1D_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
        {
            A1D_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
            listBox_ContactMember.Items.Add(contact_name);
        }

        /// <summary>
        /// Removes the first matching name from this group's members and from the list box. A name
        /// that is not there leaves both unchanged.
        /// </summary>
        private void A1D_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
        {
            A1D_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
            listBox_ContactMember.Items.Remove(contact_name);

        }

        /// <summary>
        /// Takes the contact out of the member list of every group, then out of the member list
        /// box, which holds only the selected group.
        /// </summary>
        private void A1D_CFRXGRPList_GrpMenRemoveAll(string contact_name)
        {


            for (int i = 0; i < A1D_CFRXGRPList.Count; i++)
            {
                A1D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Event-handler form of the removal above, with the contact name taken from e.Text1.
        /// </summary>
        private void A1D_CFRXGRPList_GrpMenRemoveAll(Object sender, CpsControlEventArgs e)
        {
            string old_value = e.Text1;
            for (int i = 0; i < A1D_CFRXGRPList.Count; i++)
            {
                A1D_CFRXGRPList[i].str_GroupMember.Remove(old_value);
            }
            listBox_ContactMember.Items.Remove(old_value);

        }

        /// <summary>
        /// Event handler that renames contact e.Text1 to e.Text2 in every group. The change reaches
        /// a list box only when the group being visited is the one selected in the combo box.
        /// </summary>
        private void A1D_CFRXGRPList_ContactRenameAll(Object sender, CpsControlEventArgs e)
        {
            string old_str = e.Text1;
            string new_str = e.Text2;
            int id;
            for (int i = 0; i < A1D_CFRXGRPList.Count; i++)
            {
                // Members are searched first. If the name is found there, the available list of
                // that group is not searched at all, so only one list per group is renamed.
                if ((id = A1D_CFRXGRPList[i].str_GroupMember.IndexOf(old_str)) >= 0)
                {

                    A1D_CFRXGRPList[i].str_GroupMember[id] = new_str;
                    if (i == comboBox_RxGroName.SelectedIndex)
                        listBox_ContactMember.Items[id] = new_str;

                }
                else if ((id = A1D_CFRXGRPList[i].str_AvailableContact.IndexOf(old_str)) >= 0)
                {
                    A1D_CFRXGRPList[i].str_AvailableContact[id] = new_str;
                    if (i == comboBox_RxGroName.SelectedIndex)
                        listBox_ContactAvaila.Items[id] = new_str;
                }
            }
        }

        /// <summary>
        /// Renames a group member in place and writes the new name to the member list box row with
        /// the same index. Returns false when old_name is not a member.
        /// </summary>
        private Boolean A1D_CFRXGRPList_GrpMemupdate(int grp_index, string old_name, string new_name)
        {
            int id = A1D_CFRXGRPList[grp_index].str_GroupMember.IndexOf(old_name);
            if (id >= 0)
            {
                A1D_CFRXGRPList[grp_index].str_GroupMember[id] = new_name;
                listBox_ContactMember.Items[id] = new_name;
                return true;
            }
            else
            { return false; }
        }

        private void A1D_CFRXGRPList_UIDis()
        {

        }

        /// <summary>
        /// Turns a zero-based position into a one-based display name, so index 0 gives
        /// "GroupList1". The increment touches only the local copy.
        /// </summary>
        private string GetRXGRPListName(int index)
        {
            index++;
            string str = "GroupList" + index.ToString();
            return str;
        }

        /// <summary>
        /// Marks every key as handled, so the group combo box cannot be typed into and changes only
        /// by picking an item.
        /// </summary>
        private void comboBox_RxGroName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxGroName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        #region"ListBox"

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, and indexing the group list with it would
        /// fail, so the refresh is skipped.
        /// </summary>
        private void comboBox_RxGroName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.SelectedIndex < 0) return;
            A1D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A1D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }

        /// <summary>
        /// Moves the contact selected in the available list box into the members of the selected
        /// group, up to 8 members per group.
        /// </summary>
        private void button_RxGroAdd_Click(object sender, EventArgs e)
        {
            if (A1D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8)
            {
                MessageBox.Show(A1D_LanValue_Array[47], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int temp_index = 0;
            if (A1D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                // If no available contact is selected, the first click only selects row 0 and
                // moves nothing. The contact moves on the next click.
                if (listBox_ContactAvaila.SelectedIndex < 0)
                {
                    listBox_ContactAvaila.SelectedIndex = 0;
                }
                else
                {
                    // Reads the name from the list box before removing it, because removal shifts
                    // the rows that follow.
                    string old_value = (string)listBox_ContactAvaila.Items[listBox_ContactAvaila.SelectedIndex];
                    temp_index = listBox_ContactAvaila.SelectedIndex;
                    A1D_CFRXGRPList_AvailableRemove(comboBox_RxGroName.SelectedIndex, old_value);
                    A1D_CFRXGRPList_GrpMemAdd(comboBox_RxGroName.SelectedIndex, old_value);
                }
            }

            // Keeps a selection in place after the move. If the removed row was the last one, the
            // new last row is selected instead. For example, with 3 contacts and row 2 moved, 2
            // remain, temp_index 2 is not below 2, and row 1 is selected.
            if (A1D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                if (temp_index >= listBox_ContactAvaila.Items.Count)
                {
                    listBox_ContactAvaila.SelectedIndex = listBox_ContactAvaila.Items.Count - 1;
                }
                else
                {
                    listBox_ContactAvaila.SelectedIndex = temp_index;
                }
                listBox_ContactAvaila.SetSelected(listBox_ContactAvaila.SelectedIndex, true);
            }

        }

        /// <summary>
        /// Mirror of button_RxGroAdd_Click: moves the selected member back to the available list
        /// and reselects the same row, or the last row if that one is gone. This direction has no
        /// count limit.
        /// </summary>
        private void button_RxGroRemove_Click(object sender, EventArgs e)
        {
            int temp_index = 0;
            if (A1D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (listBox_ContactMember.SelectedIndex < 0)
                {
                    listBox_ContactMember.SelectedIndex = 0;
                }
                else
                {
                    string old_value = (string)listBox_ContactMember.Items[listBox_ContactMember.SelectedIndex];
                    temp_index = listBox_ContactMember.SelectedIndex;
                    A1D_CFRXGRPList_GrpMenRemove(comboBox_RxGroName.SelectedIndex, old_value);
                    A1D_CFRXGRPList_AvailableAdd(comboBox_RxGroName.SelectedIndex, old_value);
                }
            }
            if (A1D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (temp_index >= listBox_ContactMember.Items.Count)
                {
                    listBox_ContactMember.SelectedIndex = listBox_ContactMember.Items.Count - 1;
                }
                else
                {
                    listBox_ContactMember.SelectedIndex = temp_index;
                }
                listBox_ContactMember.SetSelected(listBox_ContactMember.SelectedIndex, true);
            }
        }

        #endregion

        #region"Button"

        /// <summary>
        /// Adds a receive group, with at most 16 groups in the combo box.
        /// </summary>
        private void button_RxListAdd_Click(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.Items.Count >= 16)
            {
                MessageBox.Show(A1D_LanValue_Array[48], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Stays Items.Count unless the search below finds a free number.
            int grp_temp = comboBox_RxGroName.Items.Count;

            // Finds the lowest number from 0 to 15 that no group uses as int_RxGroNameIndex. For
            // example, if groups use 0, 1 and 3, the inner loop reaches the end for i = 2, so
            // grp_temp becomes 2.
            for (int i = 0; i < 16; i++)
            {
                int j;
                for (j = 0; j < A1D_CFRXGRPList.Count; j++)
                {
                    if (i == A1D_CFRXGRPList[j].int_RxGroNameIndex)
                    {
                        break;
                    }
                }

                if (j >= A1D_CFRXGRPList.Count)
                {
                    grp_temp = i;
                    break;
                }
            }
            // The free number is used both as the new group's list position and as its name index,
            // and the combo box item goes in at the same position so combo index and list index
            // stay equal.
            A1D_CFRXGRPList_Add(grp_temp, grp_temp);
            comboBox_RxGroName.Items.Insert(grp_temp, A1D_CFRXGRPList[grp_temp].str_RxGroName);
            A1D_CFRXGRPList_AvailableListUpdate(grp_temp);


            // Channels keep a receive group as a position in this list. Any channel whose stored
            // position is greater than grp_temp is raised by one to follow the insertion, and then
            // the channel combo box is refreshed.
            for (int i = 0; i < A1D_Chinfo.Count; i++)
                if (A1D_Chinfo[i].int_CHRxGroList > grp_temp)
                    A1D_Chinfo[i].int_CHRxGroList++;

            A1D_ChInfo_ComboBox_CHRxGroListUpdate();
        }

        /// <summary>
        /// Deletes the selected group but always leaves at least one in place.
        /// </summary>
        private void button_RxListDel_Click(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.Items.Count <= 1)
            {
                MessageBox.Show(A1D_LanValue_Array[49], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int grp_temp = comboBox_RxGroName.SelectedIndex;

            // Empties both name lists and calls the channel update while the group is still at
            // grp_temp, and only then removes it from the list and the combo box.
            A1D_CFRXGRPList[grp_temp].str_AvailableContact.Clear();
            A1D_CFRXGRPList[grp_temp].str_GroupMember.Clear();
            A1D_ChInfo_ComboBox_CHRxGroListRemove(grp_temp);
            A1D_CFRXGRPList.RemoveAt(grp_temp);

            comboBox_RxGroName.Items.RemoveAt(grp_temp);
            // If the deleted group was the last one, selection wraps to the first group. Otherwise
            // the same index now points at the group that followed it.
            if (grp_temp >= comboBox_RxGroName.Items.Count)
            {
                comboBox_RxGroName.SelectedIndex = 0;
            }
            else
            {
                comboBox_RxGroName.SelectedIndex = grp_temp;
            }
            // Both list boxes are then rebuilt for whichever group is now selected.
            A1D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A1D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }

        /// <summary>
        /// After the user confirms, removes every group except the first.
        /// </summary>
        private void button_RxListClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A1D_LanValue_Array[50], A1D_LanValue_Array[51], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (A1D_CFRXGRPList.Count <= 1)
                { return; }
                // Runs from the end down to index 1, so each RemoveAt leaves the lower indices
                // still valid for the next pass. Index 0 is never removed.
                for (int i = A1D_CFRXGRPList.Count - 1; i > 0; i--)
                {
                    A1D_CFRXGRPList[i].str_AvailableContact.Clear();
                    A1D_CFRXGRPList[i].str_GroupMember.Clear();
                    A1D_ChInfo_ComboBox_CHRxGroListRemove(i);

                    A1D_CFRXGRPList.RemoveAt(i);

                    comboBox_RxGroName.Items.RemoveAt(i);
                }

                comboBox_RxGroName.SelectedIndex = 0;
                A1D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A1D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }
        }

        #endregion

        #endregion

        #region【SMS】

        /// <summary>
        /// Exposes the outbox list to outside callers. The setter replaces the list the form uses,
        /// and the grid shows it again only after A1D_SMSSetting_UIReUpdate runs.
        /// </summary>
        public List<PublicClass.OutBox> A1D_SMS_OutBox_Ext
        {
            get { return A1D_SMS_OutBox; }
            set { A1D_SMS_OutBox = value; }
        }
        public List<PublicClass.InBox> A1D_SMS_InBox_Ext
        {
            get { return A1D_SMS_InBox; }
            set { A1D_SMS_InBox = value; }
        }

        #region【逻辑】
        /// <summary>
        /// Builds the table columns, binds the outbox and inbox grids, and subscribes to
        /// A1D_CpsControl's outbox events. It adds columns and handlers without checking for
        /// existing ones, so calling it twice would repeat both.
        /// </summary>
        private void A1D_CFSMS_InitComponent()
        {
            #region  Outbox

            // The outbox has a single content column. Its header and the other headers come from
            // the language table A1D_LanValue_Array.
            dt_OutBox.Columns.Add(A1D_LanValue_Array[23], Type.GetType("System.String"));

            dataGridView_OutBox.DataSource = dt_OutBox;

            dataGridView_OutBox.TopLeftHeaderCell.Value = A1D_LanValue_Array[2];
            dataGridView_OutBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridView_OutBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_OutBox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            dataGridView_OutBox.AllowUserToAddRows = false;
            dataGridView_OutBox.AllowUserToDeleteRows = false;
            dataGridView_OutBox.AllowUserToOrderColumns = false;
            dataGridView_OutBox.AllowUserToResizeColumns = false;
            dataGridView_OutBox.AllowUserToResizeRows = false;
            dataGridView_OutBox.MultiSelect = false;
            dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//设置换行
            dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_OutBox.BackgroundColor = System.Drawing.Color.White;
            // Selected cells keep white and black colours, so a selection looks the same as an
            // unselected cell.
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            // Outbox cells go into edit mode as soon as they get focus, which raises
            // EditingControlShowing and attaches the byte-limit handlers.
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;

            for (int i = 0; i < dataGridView_OutBox.Columns.Count; i++)
            {
                dataGridView_OutBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            #endregion
            #region  Inbox
            // The inbox has three columns: content, sender ID and status. They are filled in that
            // order in A1D_SMSSetting_UIReUpdate and A1D_SMSSetting_UIDis.
            dt_InBox.Columns.Add(A1D_LanValue_Array[23], Type.GetType("System.String"));
            dt_InBox.Columns.Add(A1D_LanValue_Array[24], Type.GetType("System.String"));
            dt_InBox.Columns.Add(A1D_LanValue_Array[25], Type.GetType("System.String"));

            dataGridView_InBox.DataSource = dt_InBox;

            dataGridView_InBox.Columns[0].Width = 417;
            dataGridView_InBox.Columns[1].Width = 100;
            dataGridView_InBox.Columns[2].Width = 100;
            dataGridView_InBox.TopLeftHeaderCell.Value = A1D_LanValue_Array[2];
            dataGridView_InBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_InBox.AllowUserToAddRows = false;
            dataGridView_InBox.AllowUserToDeleteRows = false;
            dataGridView_InBox.AllowUserToOrderColumns = false;
            dataGridView_InBox.AllowUserToResizeColumns = false;
            dataGridView_InBox.AllowUserToResizeRows = false;
            dataGridView_InBox.MultiSelect = false;
            // Inbox messages can only be viewed and deleted here, never edited.
            dataGridView_InBox.ReadOnly = true;
            dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//设置换行
            dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_InBox.BackgroundColor = System.Drawing.Color.White;
            for (int i = 0; i < dataGridView_InBox.Columns.Count; i++)
            {
                dataGridView_InBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            #endregion
            // Registers handlers for add, delete and change events raised through A1D_CpsControl.
            A1D_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(A1D_OneKeySet_Com_SMSAdd);
            A1D_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(A1D_OneKeySet_Com_SMSDel);
            A1D_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(A1D_OneKeySet_Com_SMSChange);

        }

        private void A1D_SMSSetting_Init()
        {
            A1D_SMS_OutBox.Clear();
        }
        private void A1D_SMSSetting_DefaultValue()
        {
        }

        /// <summary>
        /// Rebuilds both tables from the lists, so table row i holds list entry i. AcceptChanges
        /// then marks every row as unchanged.
        /// </summary>
        public void A1D_SMSSetting_UIReUpdate()
        {
            dt_OutBox.Rows.Clear();
            for (int i = 0; i < A1D_SMS_OutBox.Count; i++)
            {
                dt_OutBox.Rows.Add();
                string temp = A1D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = temp;
            }
            dt_OutBox.AcceptChanges();

            dt_InBox.Rows.Clear();
            for (int i = 0; i < A1D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows.Add();

                dt_InBox.Rows[i][0] = A1D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A1D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A1D_SMS_InBox[i].str_InSMSStatus;
            }
            dt_InBox.AcceptChanges();
        }

        /// <summary>
        /// Overwrites rows that already exist and adds none. It needs each table to have at least
        /// as many rows as its list, as left by A1D_SMSSetting_UIReUpdate.
        /// </summary>
        private void A1D_SMSSetting_UIDis()
        {
            for (int i = 0; i < A1D_SMS_OutBox.Count; i++)
            {
                string temp = A1D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = temp;
            }

            for (int i = 0; i < A1D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows[i][0] = A1D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A1D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A1D_SMS_InBox[i].str_InSMSStatus;
            }
        }

        //对dataGridView_OutBox.EditingControl进行KeyPress事件注册
        //这就是dataGridView_OutBox EditingControl的原声KeyPress事件
        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid can hand back the same editing control each time, so handlers are removed
            // before being added to keep them from stacking. MSG_Temp starts as the cell's current
            // content and is the fallback text if the limit is passed.
            A1D_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            MSG_Temp = Convert.ToString(dt_OutBox.Rows[dataGridView_OutBox.CurrentCell.RowIndex][0]);
            // MouseUp is routed to the KeyUp handler, which takes plain EventArgs so that it can
            // serve both events.
            A1D_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            A1D_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            A1D_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            A1D_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            A1D_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            A1D_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);
        }
        /// <summary>
        /// Blocks any typed character that would take the text to A1D_SMS_MAXBYTE bytes or more.
        /// </summary>
        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace (8) and Ctrl+C (3) skip the limit check and only mark the cell as
            // edited.
            if ((e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != 3))
            {
                string str1 = A1D_SMSContentEditingControl.Text;
                // The length is measured in Encoding.Default bytes, not in characters, so one wide
                // character can count as more than one byte.
                int num = System.Text.Encoding.Default.GetByteCount(str1);
                // When text is selected, the typed character replaces it, so the limit check is
                // skipped.
                if (A1D_SMSContentEditingControl.SelectedText.Length > 0)
                    g_CannelKeyPress = true;
                else
                    g_CannelKeyPress = false;
                if (!g_CannelKeyPress && num >= A1D_SMS_MAXBYTE)
                {
                    e.Handled = true;
                    // b_PromptMSG lets the warning appear only once while keys are pressed. After
                    // the user clicks OK, PromptClearTimerEnable is called.
                    if (!b_PromptMSG)
                    {
                        b_PromptMSG = true;
                        if (MessageBox.Show(A1D_LanValue_Array[52], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                        }
                    }
                }
                else
                {
                    // g_KeyPress records a real edit, so dataGridView_OutBox_CellEndEdit will
                    // commit the text.
                    g_KeyPress = true;
                }
            }
            else g_KeyPress = true;

        }
        /// <summary>
        /// Runs after every key release or mouse release in the editor and catches text that passed
        /// the limit some other way.
        /// </summary>
        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            int RowIndex = dataGridView_OutBox.CurrentRow.Index;

            String str1 = A1D_SMSContentEditingControl.Text;
            int num = System.Text.Encoding.Default.GetByteCount(str1);
            // At one byte under the limit, the text is saved to MSG_Temp, cut to A1D_SMS_MAXBYTE -
            // 1 bytes by GetString, to be restored later.
            if (num == (A1D_SMS_MAXBYTE - 1))
            {
                MSG_Temp = GetString(str1, A1D_SMS_MAXBYTE - 1);
            }
            // One byte over the limit shows message 37, and anything further over shows message
            // 52. In both cases the row gets the saved MSG_Temp text back.
            if (num == (A1D_SMS_MAXBYTE + 1))
            {
                MessageBox.Show(A1D_LanValue_Array[37], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[RowIndex][0] = MSG_Temp;
            }
            if (num > (A1D_SMS_MAXBYTE + 1))
            {
                MessageBox.Show(A1D_LanValue_Array[52], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[RowIndex][0] = MSG_Temp;
            }
            // Delete does not raise KeyPress, so its edit is flagged here instead.
            if (e is KeyEventArgs && ((KeyEventArgs)e).KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Commits an outbox edit only when g_KeyPress shows the text was really changed.
        /// A1D_CpsControl receives the list, the old and new text and the row before the list entry
        /// is overwritten, and then the flag is cleared.
        /// </summary>
        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (g_KeyPress == true)
            {
                int RowIndex = e.RowIndex;
                string NewMessage = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
                string OldMessage = A1D_SMS_OutBox[e.RowIndex].str_OutSMSContent;
                A1D_CpsControl.OutBox_SMSChangeEvent(A1D_SMS_OutBox, OldMessage, NewMessage, RowIndex);
                A1D_SMS_OutBox[e.RowIndex].str_OutSMSContent = NewMessage;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Cuts str to at most len bytes, counting characters above 255 as 2 bytes and all others
        /// as 1. For example, with len 5 and "ab" followed by two wide characters, the running
        /// total goes 1, 2, 4, 6. It passes 5 at index 3, so TT is 3 and three characters are
        /// returned.
        /// </summary>
        private string GetString(string str, int len)
        {
            string str_text = string.Empty;
            int nSum = str.Length;
            int ASII = 0;
            int TT = str.Length;
            for (int i = 0; i < nSum; i++)
            {
                if (Convert.ToInt32(str.ToCharArray()[i]) > 255)
                { ASII += 2; }
                else
                { ASII += 1; }
                // Going past len means the current char does not fit, so the cut falls before it;
                // reaching len exactly keeps it. If the loop ends without either, the whole string
                // fits and is returned.
                if (ASII > len) { TT = i; break; }
                if (ASII == len) { TT = i + 1; break; }
            }
            if (TT >= 0)
                str_text = str.Substring(0, TT);
            return str_text;
        }

        /// <summary>
        /// Adds an outbox message while there are fewer than A1D_SMS_MAXNUM. The table row and the
        /// list entry are added together to keep their indices matched.
        /// </summary>
        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count < A1D_SMS_MAXNUM)
            {
                dt_OutBox.Rows.Add();
                A1D_SMS_OutBox.Add(new PublicClass.OutBox());
                // The default content is the new one-based count, so a third message starts as
                // "3".
                int RowIndex = A1D_SMS_OutBox.Count;
                String SendMessage = RowIndex.ToString(); ;
                A1D_SMS_OutBox[RowIndex - 1].str_OutSMSContent = SendMessage;
                dt_OutBox.Rows[RowIndex - 1][0] = SendMessage;
                // Subscribers are told only after the list and the table both hold the new
                // message.
                A1D_CpsControl.OutBox_SMSAddEvent(A1D_SMS_OutBox, SendMessage);
            }
            else
                MessageBox.Show(A1D_LanValue_Array[53], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }

        /// <summary>
        /// Deletes the outbox row that holds the grid's current cell.
        /// </summary>
        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count > 0)
            {

                int RowIndex = dataGridView_OutBox.CurrentRow.Index;
                Del_OutBoxMessage(RowIndex);
            }
        }

        /// <summary>
        /// After the user confirms, deletes every outbox message, from the last row down, so the
        /// remaining indices stay valid.
        /// </summary>
        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A1D_LanValue_Array[54], A1D_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_OutBox.Rows.Count > 0)
                {

                    for (int i = dt_OutBox.Rows.Count - 1; i >= 0; i--)
                    {
                        Del_OutBoxMessage(i);
                    }
                }
            }

        }

        /// <summary>
        /// Raises the delete event with the message text while the entry still exists, then removes
        /// the table row and the list entry at the same index so the two stay matched.
        /// </summary>
        private void Del_OutBoxMessage(int index)
        {
            string str = A1D_SMS_OutBox[index].str_OutSMSContent;
            A1D_CpsControl.OutBox_SMSDelEvent(A1D_SMS_OutBox, str);
            dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            A1D_SMS_OutBox.RemoveAt(index);
        }

        /// <summary>
        /// Removes the current inbox row from the table and the list together. No A1D_CpsControl
        /// event is raised for the inbox.
        /// </summary>
        private void button_inboxdel_Click(object sender, EventArgs e)
        {
            if (dt_InBox.Rows.Count > 0)
            {
                int RowIndex = dataGridView_InBox.CurrentRow.Index;
                dt_InBox.Rows.Remove(dt_InBox.Rows[RowIndex]);
                A1D_SMS_InBox.RemoveAt(RowIndex);
            }
        }

        /// <summary>
        /// After the user confirms, removes all inbox rows and list entries from the end down, with
        /// no event raised.
        /// </summary>
        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A1D_LanValue_Array[54], A1D_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_InBox.Rows.Count > 0)
                {

                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A1D_SMS_InBox.RemoveAt(i);
                    }
                }
            }

        }

        #endregion


        #endregion

        #region【Tone & LED】

        /// <summary>
        /// Exposes the tone and LED settings object for reading and replacing. A1D_Tone_LED_UIDis
        /// shows the values on screen.
        /// </summary>
        public PublicClass.Tone_LED A1D_Tone_LED_Ext
        {
            get { return A1D_Tone_LED; }
            set { A1D_Tone_LED = value; }
        }

        #region【逻辑】


        /// <summary>
        /// Defaults turn every tone and LED option on (1) except the SMS tone, which is 0. The
        /// voice prompt and tone mode values are combo box indices, not flags.
        /// </summary>
        private void A1D_Tone_LED_DefaultValue()
        {
            A1D_Tone_LED.int_Tone = 1;
            A1D_Tone_LED.int_VoicePrompt = 1;
            A1D_Tone_LED.int_PowerOn = 1;
            A1D_Tone_LED.int_BatteryLowTone = 1;
            A1D_Tone_LED.int_KeyTone = 1;
            A1D_Tone_LED.int_ToneMode = 1;
            A1D_Tone_LED.int_PrivateCall = 1;
            A1D_Tone_LED.int_GroupCall = 1;
            A1D_Tone_LED.int_CallEnd = 1;
            A1D_Tone_LED.int_ConversationEnd = 1;
            A1D_Tone_LED.int_SMSTone = 0;
            A1D_Tone_LED.int_AllOn = 1;
            A1D_Tone_LED.int_TxLED = 1;
            A1D_Tone_LED.int_RxLED = 1;
            A1D_Tone_LED.int_ScanStatus = 1;
            A1D_Tone_LED.int_BatteryLowLED = 1;
        }
        /// <summary>
        /// Pushes the stored settings into the controls. The two combo boxes take the stored values
        /// directly as indices, and each Set method then updates one check box.
        /// </summary>
        private void A1D_Tone_LED_UIDis()
        {
            comboBox_VoicePrompt.SelectedIndex = A1D_Tone_LED.int_VoicePrompt;
            comboBox_ToneModel.SelectedIndex = A1D_Tone_LED.int_ToneMode;
            SetTone();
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
        #region checkbox
        /// <summary>
        /// Master tone switch: the value 1 checks it and enables every tone control that depends on
        /// it, and any other value unchecks and disables them all. The dependent boxes keep their
        /// own checked state either way.
        /// </summary>
        private void SetTone()
        {
            if (A1D_Tone_LED.int_Tone == 1)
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
        /// Checks the box only for the value 1, so any other stored value shows as off. The tone
        /// and LED Set methods below follow the same rule.
        /// </summary>
        private void SetPwOnTone()
        {
            if (A1D_Tone_LED.int_PowerOn == 1)
            {
                checkBox_PwOn.Checked = true;
            }
            else
            {
                checkBox_PwOn.Checked = false;
            }
        }
        private void SetBatLowTone()
        {
            if (A1D_Tone_LED.int_BatteryLowTone == 1)
            {
                checkBox_BatLowTone.Checked = true;
            }
            else
            {
                checkBox_BatLowTone.Checked = false;
            }
        }
        private void SetKeyTone()
        {
            if (A1D_Tone_LED.int_KeyTone == 1)
            {
                checkBox_KeyTone.Checked = true;
            }
            else
            {
                checkBox_KeyTone.Checked = false;
            }
        }
        private void SetPriCallTone()
        {
            if (A1D_Tone_LED.int_PrivateCall == 1)
            {
                checkBox_PriCall.Checked = true;
            }
            else
            {
                checkBox_PriCall.Checked = false;
            }
        }
        private void SetGroCallTone()
        {
            if (A1D_Tone_LED.int_GroupCall == 1)
            {
                checkBox_GroCall.Checked = true;
            }
            else
            {
                checkBox_GroCall.Checked = false;
            }
        }
        private void SetCallEndTone()
        {
            if (A1D_Tone_LED.int_CallEnd == 1)
            {
                checkBox_CallEndTone.Checked = true;
            }
            else
            {
                checkBox_CallEndTone.Checked = false;
            }
        }
        private void SetConvEndTone()
        {
            if (A1D_Tone_LED.int_ConversationEnd == 1)
            {
                checkBox_ConvEndTone.Checked = true;
            }
            else
            {
                checkBox_ConvEndTone.Checked = false;
            }
        }
        private void SetSMSTone()
        {
            if (A1D_Tone_LED.int_SMSTone == 1)
            {
                checkBox_SMSTone.Checked = true;
            }
            else
            {
                checkBox_SMSTone.Checked = false;
            }
        }


        /// <summary>
        /// Master LED switch: the value 1 enables the TX, RX, scan and low-battery LED boxes, and
        /// any other value disables them without changing whether they are checked.
        /// </summary>
        private void SetAllLed()
        {
            if (A1D_Tone_LED.int_AllOn == 1)
            {
                checkBox_AllLed.Checked = true;
                checkBox_TxLed.Enabled = true;
                checkBox_RxLed.Enabled = true;
                checkBox_ScanLed.Enabled = true;
                checkBox_BatLowLed.Enabled = true;
            }
            else
            {
                checkBox_AllLed.Checked = false;
                checkBox_TxLed.Enabled = false;
                checkBox_RxLed.Enabled = false;
                checkBox_ScanLed.Enabled = false;
                checkBox_BatLowLed.Enabled = false;
            }
        }
        /// <summary>
        /// Shows the TX LED flag, checked only when the value is 1.
        /// </summary>
        private void SetTxLed()
        {
            if (A1D_Tone_LED.int_TxLED == 1)
            {
                checkBox_TxLed.Checked = true;
            }
            else
            {
                checkBox_TxLed.Checked = false;
            }
        }

        #endregion
        #endregion

        #endregion

    }
}
