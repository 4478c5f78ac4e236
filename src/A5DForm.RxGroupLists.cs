/*
 * Keeps the receive group lists of A5DForm: each entry in A5D_CFRXGRPList holds a name, a name
 * index, a list of group members and a list of contacts still available to it, and
 * comboBox_RxGroName shows one name per entry at the same position. The two list boxes mirror only
 * the entry selected in the combo. Every change therefore goes to the data list and then to the
 * matching list box, or both list boxes are rebuilt from the data through the two ListBoxUpdate
 * methods. The CpsControlEventArgs handlers take a contact name from Text1, and a new name from
 * Text2, and apply it to every list at once. Adding or deleting a list also updates the channel
 * settings, whose receive-list values must follow the shifted positions.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SyveTro
{
    public partial class A5DForm : Form
    {
        #region 接收组列表

        /// <summary>
        /// Clarify the list group initial display
        /// </summary>    
        public void A5D_CFRXGRPList_ComponentInit()
        {
            // Fills the combo from the data list, one name per entry, so combo index i names
            // A5D_CFRXGRPList[i]; with an empty data list only the name from GetRXGRPListName(0),
            // GroupList1, is shown.
            comboBox_RxGroName.Items.Clear();
            if (A5D_CFRXGRPList.Count > 0)
            {
                for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
                {
                    comboBox_RxGroName.Items.Add(A5D_CFRXGRPList[i].str_RxGroName);
                }
            }
            else
            {
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }

            comboBox_RxGroName.SelectedIndex = 0;

            A5D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A5D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }

        /// <summary>
        /// Resets the data to a single list at position 0 with name index 0 (GroupList1), no
        /// available contacts and the one member GRP-123.
        /// </summary>
        private void A5D_CFRXGRPList_DefaultValue()
        {
            A5D_CFRXGRPList.Clear();
            A5D_CFRXGRPList_Add(0, 0);//初始化第一列表
            A5D_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
        }

        /// <summary>
        /// 添加一个接收列表
        /// </summary>
        /// <param name="buf_index">实际缓冲区保存位置索引</param>
        /// <param name="grp_index">列表名称索引</param>
        public void A5D_CFRXGRPList_Add(int buf_index, int grp_index)
        {
            // Insert shifts every entry from buf_index upward by one, so buf_index may range from
            // 0 to Count. The name comes from grp_index, so position and name can differ:
            // buf_index 2 with grp_index 5 is named GroupList6.
            A5D_CFRXGRPList.Insert(buf_index, new PublicClass.Rec_GroList());
            A5D_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
            A5D_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);
            // Both contact lists start empty and are filled later by the Available and GrpMem
            // methods.
            A5D_CFRXGRPList[buf_index].str_AvailableContact = new List<string>();
            A5D_CFRXGRPList[buf_index].str_GroupMember = new List<string>();
            A5D_CFRXGRPList[buf_index].str_AvailableContact.Clear();
            A5D_CFRXGRPList[buf_index].str_GroupMember.Clear();
        }

        //Available maintain
        private void A5D_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            // Rebuilds the available list box from entry grp_index in stored order, so a list box
            // position equals the index in str_AvailableContact, which the rename handler relies
            // on.
            listBox_ContactAvaila.Items.Clear();
            for (int i = 0; i < A5D_CFRXGRPList[grp_index].str_AvailableContact.Count; i++)
            {
                listBox_ContactAvaila.Items.Add(A5D_CFRXGRPList[grp_index].str_AvailableContact[i]);
            }
        }

        /// <summary>
        /// Replaces the available contacts of one list with the names of every digital contact
        /// whose int_ContactType is 1, in A5D_DigitalContact order. Members are not filtered out
        /// here; button_RxListAdd_Click calls it on a freshly added list whose member list is
        /// empty.
        /// </summary>
        private void A5D_CFRXGRPList_AvailableListUpdate(int grp_index)
        {
            A5D_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for (int i = 0; i < A5D_DigitalContact.Count; i++)
            {
                if (A5D_DigitalContact[i].int_ContactType == 1)
                {
                    A5D_CFRXGRPList[grp_index].str_AvailableContact.Add(A5D_DigitalContact[i].str_ContactName);
                }
            }
        }

        /// <summary>
        /// Appends to both the data and the list box; the two stay in step only while grp_index is
        /// the list shown in the combo.
        /// </summary>
        private void A5D_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
        {
            A5D_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// Adds the name to the available contacts of every list, while the list box, which shows
        /// only the selected list, gets it once.
        /// </summary>
        private void A5D_CFRXGRPList_AvailableAddAll(string contact_name)
        {
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                A5D_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// Event form of the overload above, taking the contact name from e.Text1.
        /// </summary>
        private void A5D_CFRXGRPList_AvailableAddAll(object sender, CpsControlEventArgs e)
        {
            String str_temp = e.Text1;
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                A5D_CFRXGRPList[i].str_AvailableContact.Add(str_temp);
            }
            listBox_ContactAvaila.Items.Add(str_temp);
        }

        /// <summary>
        /// List.Remove and Items.Remove drop only the first matching name and do nothing when it is
        /// absent.
        /// </summary>
        private void A5D_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
        {
            A5D_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
            listBox_ContactAvaila.Items.Remove(contact_name);
        }

        /// <summary>
        /// Removes the name from the available contacts of every list, then from the list box of
        /// the shown list.
        /// </summary>
        private void A5D_CFRXGRPList_AvailableRemoveAll(string contact_name)
        {
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                A5D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            listBox_ContactAvaila.Items.Remove(contact_name);
        }

        /// <summary>
        /// Event form of the overload above; the name comes from e.Text1.
        /// </summary>
        private void A5D_CFRXGRPList_AvailableRemoveAll(object sender, CpsControlEventArgs e)
        {
            String str_temp = e.Text1;
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                A5D_CFRXGRPList[i].str_AvailableContact.Remove(str_temp);
            }
            listBox_ContactAvaila.Items.Remove(str_temp);
        }

        //Grp maintain
        private void A5D_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            // Rebuilds the member list box from str_GroupMember in stored order, keeping list box
            // positions equal to data indexes.
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A5D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A5D_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }

        /// <summary>
        /// Appends without a size check; the limit of eight members is enforced by
        /// button_RxGroAdd_Click before it calls this.
        /// </summary>
        private void A5D_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
        {
            A5D_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
            listBox_ContactMember.Items.Add(contact_name);
        }

        private void A5D_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
        {
            A5D_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Drops the contact from the members of every list; only the list box of the shown list is
        /// touched.
        /// </summary>
        private void A5D_CFRXGRPList_GrpMenRemoveAll(string contact_name)
        {
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                A5D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Event form of the overload above, reading the name from e.Text1.
        /// </summary>
        private void A5D_CFRXGRPList_GrpMenRemoveAll(object sender, CpsControlEventArgs e)
        {
            String str_temp = e.Text1; 
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                A5D_CFRXGRPList[i].str_GroupMember.Remove(str_temp);
            }
            listBox_ContactMember.Items.Remove(str_temp);
        }

        /// <summary>
        /// Renames contact Text1 to Text2 in every list in place, so order and positions stay as
        /// they were.
        /// </summary>
        private void A5D_CFRXGRPList_ContactRenameAll(object sender, CpsControlEventArgs e)
        {
            String str_old = e.Text1;
            String str_new = e.Text2; 
            int nIndex;
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                // Members are searched first. The continue means a list that has the old name as a
                // member skips the available search, so at most one occurrence per list is
                // renamed.
                nIndex = A5D_CFRXGRPList[i].str_GroupMember.IndexOf(str_old);
                if (nIndex > -1)
                {
                    A5D_CFRXGRPList[i].str_GroupMember[nIndex] = str_new;
                    // The list box mirrors only the selected list, and because its items share
                    // indexes with the data, the same nIndex updates the shown text.
                    if (i == comboBox_RxGroName.SelectedIndex)
                    {
                        listBox_ContactMember.Items[nIndex] = str_new;
                    }
                    continue;
                }

                nIndex = A5D_CFRXGRPList[i].str_AvailableContact.IndexOf(str_old);
                if (nIndex > -1)
                {
                    A5D_CFRXGRPList[i].str_AvailableContact[nIndex] = str_new;
                    if (i == comboBox_RxGroName.SelectedIndex)
                    {
                        listBox_ContactAvaila.Items[nIndex] = str_new;
                    }
                    continue;
                }
            }
        }

        private void A5D_CFRXGRPList_UIDis()
        {
        }

        /// <summary>
        /// Turns a zero-based name index into a one-based display name, e.g. 0 gives GroupList1 and
        /// 15 gives GroupList16.
        /// </summary>
        private string GetRXGRPListName(int index)
        {
            index++;
            string ret = "GroupList" + index.ToString();
            return ret;
        }

        /// <summary>
        /// Marking the key handled stops typing in the combo, so its text changes only by choosing
        /// an existing list name; KeyPress below does the same.
        /// </summary>
        private void comboBox_RxGroName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxGroName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// on this sub change dispaly text
        /// </summary>    
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_RxGroName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the combo's items leaves SelectedIndex at -1, and this check keeps that
            // value from indexing the data list.
            if (comboBox_RxGroName.SelectedIndex >= 0)
            {
                A5D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A5D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }
        }

        private void button_RxGroAdd_Click(object sender, EventArgs e)
        {
            // A list may hold at most eight members; at eight, the warning text from
            // A5D_LanValue_Array is shown and nothing moves.
            if (A5D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8)
            {
                MessageBox.Show(A5D_LanValue_Array[47], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int new_SelectedIndex = 0;
            if (A5D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                // With nothing selected, the first click only selects the top available contact; a
                // second click moves it.
                if (listBox_ContactAvaila.SelectedIndex < 0)
                {
                    listBox_ContactAvaila.SelectedIndex = 0;
                }
                else
                {
                    // The item is read before removal, and its position is kept so that the
                    // contact sliding up into that slot is selected next.
                    string contact_name = (string)listBox_ContactAvaila.Items[listBox_ContactAvaila.SelectedIndex];
                    //SelectedIndex start
                    new_SelectedIndex = listBox_ContactAvaila.SelectedIndex;
                    // Removing first and then adding to members moves the name between the lists;
                    // members are appended at the end, not sorted.
                    A5D_CFRXGRPList_AvailableRemove(comboBox_RxGroName.SelectedIndex, contact_name);
                    A5D_CFRXGRPList_GrpMemAdd(comboBox_RxGroName.SelectedIndex, contact_name);
                    //SelectedIndex end
                }
            }

            if (A5D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                // Clamps the kept position to the shrunken list, e.g. moving C from [A, B, C] at
                // index 2 leaves two items, so index 1 (B) is selected; with none left the
                // selection is not touched.
                if (new_SelectedIndex >= listBox_ContactAvaila.Items.Count)
                {
                    listBox_ContactAvaila.SelectedIndex = listBox_ContactAvaila.Items.Count - 1;
                }
                else
                {
                    listBox_ContactAvaila.SelectedIndex = new_SelectedIndex;
                }
                listBox_ContactAvaila.SetSelected(listBox_ContactAvaila.SelectedIndex, true);
            }
        }

        private void button_RxGroRemove_Click(object sender, EventArgs e)
        {
            int new_SelectedIndex = 0;
            // Mirror of the add button: moves the selected member back to the end of the available
            // contacts, or on a first click with nothing selected only selects the top member.
            if (A5D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (listBox_ContactMember.SelectedIndex < 0)
                {
                    listBox_ContactMember.SelectedIndex = 0;
                }
                else
                {
                    string contact_name = (string)listBox_ContactMember.Items[listBox_ContactMember.SelectedIndex];
                    //SelectedIndex start
                    new_SelectedIndex = listBox_ContactMember.SelectedIndex;
                    A5D_CFRXGRPList_GrpMenRemove(comboBox_RxGroName.SelectedIndex, contact_name);
                    A5D_CFRXGRPList_AvailableAdd(comboBox_RxGroName.SelectedIndex, contact_name);
                    //SelectedIndex end

                }
            }

            if (A5D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                // Keeps the selection on the same position, clamped to the last member when the
                // removed one was last.
                if (new_SelectedIndex >= listBox_ContactMember.Items.Count)
                {
                    listBox_ContactMember.SelectedIndex = listBox_ContactMember.Items.Count - 1;
                }
                else
                {
                    listBox_ContactMember.SelectedIndex = new_SelectedIndex;
                }
                listBox_ContactMember.SetSelected(listBox_ContactMember.SelectedIndex, true);
            }
        }

        private void button_RxListAdd_Click(object sender, EventArgs e)
        {
            // At most sixteen receive lists may exist, matching the name indexes 0 to 15 searched
            // below.
            if (comboBox_RxGroName.Items.Count >= 16)
            {
                MessageBox.Show(A5D_LanValue_Array[48], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // If the search finds no free name index, new_item keeps the current count and the
            // list is appended.
            int new_item = comboBox_RxGroName.Items.Count;

            //寻找第一个可以填入Receive list
            int i;
            // Finds the smallest name index from 0 to 15 that no list uses, e.g. with 0, 1 and 3
            // in use it picks 2; the inner loop reaches Count only when no list has that index.
            for (i = 0; i < 16; i++)
            {
                int j;
                for (j = 0; j < A5D_CFRXGRPList.Count; j++)
                {
                    if (i == A5D_CFRXGRPList[j].int_RxGroNameIndex)
                    {
                        break;
                    }
                }

                if (j >= A5D_CFRXGRPList.Count)
                {
                    new_item = i;
                    break;
                }
            }


            // The new list is inserted at the position equal to its name index and takes the same
            // position in the combo, so GroupList3 from the example lands at position 2 and later
            // lists move up.
            A5D_CFRXGRPList_Add(new_item, new_item);
            comboBox_RxGroName.Items.Insert(new_item, A5D_CFRXGRPList[new_item].str_RxGroName);
            // Only the new list gets a fresh available list from the digital contacts; existing
            // lists keep theirs.
            A5D_CFRXGRPList_AvailableListUpdate(new_item);

            //>new_item刷新索引名称
            for (i = 0; i < A5D_Chinfo.Count; i++)
            {
                // Channels whose receive-list value exceeds new_item are raised by one, e.g. with
                // new_item 2 a value 3 becomes 4 while 2 stays; the channel combo is then rebuilt.
                if (A5D_Chinfo[i].int_CHRxGroList > new_item)
                    A5D_Chinfo[i].int_CHRxGroList++;
            }
            A5D_ChInfo_ComboBox_CHRxGroListUpdate();
        }

        private void button_RxListDel_Click(object sender, EventArgs e)
        {
            // The last remaining list cannot be deleted.
            if (comboBox_RxGroName.Items.Count <= 1)
            {
                MessageBox.Show(A5D_LanValue_Array[49], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int cur_Index = comboBox_RxGroName.SelectedIndex;
            A5D_CFRXGRPList[cur_Index].str_AvailableContact.Clear();
            A5D_CFRXGRPList[cur_Index].str_GroupMember.Clear();
            // Called while the entry still sits at cur_Index, before RemoveAt shifts later lists
            // down by one.
            A5D_ChInfo_ComboBox_CHRxGroListRemove(cur_Index);
            A5D_CFRXGRPList.RemoveAt(cur_Index);

            comboBox_RxGroName.Items.RemoveAt(cur_Index);

            // After removal the next list moves into cur_Index; if the deleted list was last, the
            // selection wraps to the first, e.g. deleting index 2 of three lists selects index 0.
            if (cur_Index >= comboBox_RxGroName.Items.Count)
            {
                comboBox_RxGroName.SelectedIndex = 0;
            }
            else
            {
                comboBox_RxGroName.SelectedIndex = cur_Index;
            }
            // Refreshed explicitly because assigning a SelectedIndex the combo already holds
            // raises no SelectedIndexChanged.
            A5D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A5D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }

        private void button_RxListClear_Click(object sender, EventArgs e)
        {
            // Only after a Yes answer are all lists but the first deleted; the first keeps its
            // contacts and members.
            if (MessageBox.Show(A5D_LanValue_Array[50], A5D_LanValue_Array[51], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (A5D_CFRXGRPList.Count > 1)
                {
                    // Runs from the end down to index 1, so each RemoveAt leaves the indexes still
                    // to be visited unchanged, and the channel removal sees each list before it
                    // goes.
                    for (int i = A5D_CFRXGRPList.Count - 1; i > 0; i--)
                    {
                        A5D_CFRXGRPList[i].str_AvailableContact.Clear();
                        A5D_CFRXGRPList[i].str_GroupMember.Clear();
                        A5D_ChInfo_ComboBox_CHRxGroListRemove(i);
                        A5D_CFRXGRPList.RemoveAt(i);
                        comboBox_RxGroName.Items.RemoveAt(i);
                    }

                    comboBox_RxGroName.SelectedIndex = 0;
                    A5D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                    A5D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                }
            }
        }

        #endregion 接收组列表
    }
}
