/*
 * Keeps the receive group lists in A9DA_CFRXGRPList and shows them through comboBox_RxGroName.
 * Each group holds a name, a name index, available contacts and member contacts. Combo positions
 * match list positions, so the combo's selected index is used directly as the list index. The two
 * list boxes show only the selected group, and each add, remove or rename helper changes the data
 * and the matching box together, which keeps their positions aligned. Button handlers move
 * contacts between the lists, add groups up to 16, and delete or clear groups while adjusting
 * channel references through the ChInfo helpers.
 */
using SyveTro;
using static SyveTro.PublicClass;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        /// <summary>
        /// Exposes the form's group list so other code can read or replace it as a whole; assigning
        /// it does not refresh any control, which A9DA_CFRXGRPList_ComponentInit does.
        /// </summary>
        public List<Rec_GroList> A9DA_CFRXGRPList_Ext
        {
            set { A9DA_CFRXGRPList = value; }
            get { return A9DA_CFRXGRPList; }
        }

        /// <summary>
        /// Rebuilds comboBox_RxGroName from the group names in list order, so combo position i
        /// names group i. With an empty list, a single default name from GetRXGRPListName(0) is
        /// shown instead. It then selects the first entry and refills both contact list boxes from
        /// group 0.
        /// </summary>
        public void A9DA_CFRXGRPList_ComponentInit()
        {
            comboBox_RxGroName.Items.Clear();
            if (A9DA_CFRXGRPList.Count > 0)
            {
                for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
                {
                    comboBox_RxGroName.Items.Add(A9DA_CFRXGRPList[i].str_RxGroName);
                }
            }
            else
            {
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }


            comboBox_RxGroName.SelectedIndex = 0;
            A9DA_CFRXGRPList_AvailableListBoxUpdate(0);
            A9DA_CFRXGRPList_MemListBoxUpdate(0);
        }

        /// <summary>
        /// Resets the data to a single group with name index 0, holding one member contact; the
        /// controls are not touched here.
        /// </summary>
        private void A9DA_CFRXGRPList_DefaultValue()
        {
            A9DA_CFRXGRPList.Clear();
            A9DA_CFRXGRPList_Add(0, 0);
            A9DA_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
        }

        /// <summary>
        /// Inserts a new empty group at list position buf_index and names it from grp_index. These
        /// are separate values, so a group's stored name index need not match where it sits in the
        /// list. Both contact lists are created fresh, so the entry starts with no available
        /// contacts and no members.
        /// </summary>
        public void A9DA_CFRXGRPList_Add(int buf_index, int grp_index)
        {
            A9DA_CFRXGRPList.Insert(buf_index, new Rec_GroList());
            A9DA_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
            A9DA_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);
            A9DA_CFRXGRPList[buf_index].str_AvailableContact = new List<string>();
            A9DA_CFRXGRPList[buf_index].str_GroupMember = new List<string>();
            A9DA_CFRXGRPList[buf_index].str_AvailableContact.Clear();
            A9DA_CFRXGRPList[buf_index].str_GroupMember.Clear();
        }

        /// <summary>
        /// Replaces the available-contacts box items with the group's available contacts in the
        /// same order, which the position-based rename helpers depend on.
        /// </summary>
        private void A9DA_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            listBox_ContactAvaila.Items.Clear();
            for (int i = 0; i < A9DA_CFRXGRPList[grp_index].str_AvailableContact.Count; i++)
            {
                listBox_ContactAvaila.Items.Add(A9DA_CFRXGRPList[grp_index].str_AvailableContact[i]);
            }
        }

        /// <summary>
        /// Rebuilds the group's available list from A9DA_DigitalContact, taking the name of each
        /// contact whose int_ContactType is 1; the list box is not refreshed here. Members are not
        /// checked, so a name already in the group's members is still listed as available.
        /// </summary>
        private void A9DA_CFRXGRPList_AvailableListUpdate(int grp_index)
        {
            A9DA_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for (int i = 0; i < A9DA_DigitalContact.Count; i++)
            {
                if (A9DA_DigitalContact[i].int_ContactType == 1)
                {
                    A9DA_CFRXGRPList[grp_index].str_AvailableContact.Add(A9DA_DigitalContact[i].str_ContactName);
                }
            }
        }

        /// <summary>
        /// Appends one contact to the group's available list and to the list box; the box is only
        /// correct when grp_index is the group shown.
        /// </summary>
        private void A9DA_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
        {
            A9DA_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// Adds the contact to every group's available list but to the list box only once, since
        /// the box shows just the selected group.
        /// </summary>
        private void A9DA_CFRXGRPList_AvailableAddAll(string contact_name)
        {
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {

                A9DA_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// Event-handler form of the method above, taking the contact name from e.Text1.
        /// </summary>
        private void A9DA_CFRXGRPList_AvailableAddAll(object sender, CpsControlEventArgs e)
        {
            String text1 = e.Text1;
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                A9DA_CFRXGRPList[i].str_AvailableContact.Add(text1);
            }
            listBox_ContactAvaila.Items.Add(text1);
        }

        /// <summary>
        /// Removes the first entry equal to the name from the group's data list and from the list
        /// box.
        /// </summary>
        private void A9DA_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
        {
            A9DA_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
            listBox_ContactAvaila.Items.Remove(contact_name);
        }

        /// <summary>
        /// Removes the first match of the name from each group's available list and from the
        /// visible box; groups not holding it stay unchanged.
        /// </summary>
        private void A9DA_CFRXGRPList_AvailableRemoveAll(string contact_name)
        {
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                A9DA_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            listBox_ContactAvaila.Items.Remove(contact_name);
        }

        /// <summary>
        /// Event-handler form of the method above, taking the name from e.Text1.
        /// </summary>
        private void A9DA_CFRXGRPList_AvailableRemoveAll(object sender, CpsControlEventArgs e)
        {
            String text1 = e.Text1;
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                A9DA_CFRXGRPList[i].str_AvailableContact.Remove(text1);
            }
            listBox_ContactAvaila.Items.Remove(text1);
        }

        /// <summary>
        /// Renames in place by reusing the position found in the data list as the list box
        /// position, so this relies on the box showing grp_index in the same order. Returns false
        /// and changes nothing when old_name is absent.
        /// </summary>
        private Boolean A9DA_CFRXGRPList_Availablepdate(int grp_index, string old_name, string new_name)
        {
            int pos = A9DA_CFRXGRPList[grp_index].str_AvailableContact.IndexOf(old_name);
            if (pos >= 0)
            {
                A9DA_CFRXGRPList[grp_index].str_AvailableContact[pos] = new_name;
                listBox_ContactAvaila.Items[pos] = new_name;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Refills the member list box from the group's member list in order.
        /// </summary>
        private void A9DA_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A9DA_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A9DA_CFRXGRPList[grp_index].str_GroupMember[i]);
            }

        }

        /// <summary>
        /// Rebuilds the member list box the same way as A9DA_CFRXGRPList_MemListBoxUpdate.
        /// </summary>
        private void A9DA_CFRXGRPList_GrpMemDis(int grp_index)
        {
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A9DA_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A9DA_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }

        /// <summary>
        /// Appends a member to the group's data and to the list box; the 8-member cap is checked by
        /// the caller, not here.
        /// </summary>
        private void A9DA_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
        {
            A9DA_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
            listBox_ContactMember.Items.Add(contact_name);
        }

        /// <summary>
        /// Removes the first member equal to the name from the group and from the list box.
        /// </summary>
        private void A9DA_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
        {
            A9DA_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Removes the name from every group's member list and from the visible member box.
        /// </summary>
        private void A9DA_CFRXGRPList_GrpMenRemoveAll(string contact_name)
        {
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                A9DA_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Event-handler form of the method above, with the name taken from e.Text1.
        /// </summary>
        private void A9DA_CFRXGRPList_GrpMenRemoveAll(object sender, CpsControlEventArgs e)
        {
            String text1 = e.Text1;
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                A9DA_CFRXGRPList[i].str_GroupMember.Remove(text1);
            }
            listBox_ContactMember.Items.Remove(text1);
        }

        /// <summary>
        /// Renames contact e.Text1 to e.Text2 in every group. For each group, the member list is
        /// searched first, and the available list is searched only when the name is not a member,
        /// so at most one entry per group changes. A list box is updated only for the group at the
        /// combo's selected index, at the same position as in the data. Example: group 1 is shown
        /// with members [A, B]; renaming B to C sets member position 1 and box item 1 to C.
        /// </summary>
        private void A9DA_CFRXGRPList_ContactRenameAll(object sender, CpsControlEventArgs e)
        {
            String text1 = e.Text1;
            String text2 = e.Text2;
            int pos;
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                if ((pos = A9DA_CFRXGRPList[i].str_GroupMember.IndexOf(text1)) >= 0)
                {
                    A9DA_CFRXGRPList[i].str_GroupMember[pos] = text2;
                    if (i == comboBox_RxGroName.SelectedIndex)
                    {
                        listBox_ContactMember.Items[pos] = text2;
                    }
                }
                else if ((pos = A9DA_CFRXGRPList[i].str_AvailableContact.IndexOf(text1)) >= 0)
                {
                    A9DA_CFRXGRPList[i].str_AvailableContact[pos] = text2;
                    if (i == comboBox_RxGroName.SelectedIndex)
                    {
                        listBox_ContactAvaila.Items[pos] = text2;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the available-list rename, applied to members: returns true after
        /// renaming at the found position in both the data list and the member box, and false when
        /// old_name is absent.
        /// </summary>
        private Boolean A9DA_CFRXGRPList_GrpMemupdate(int grp_index, string old_name, string new_name)
        {
            int pos = A9DA_CFRXGRPList[grp_index].str_GroupMember.IndexOf(old_name);
            if (pos >= 0)
            {
                A9DA_CFRXGRPList[grp_index].str_GroupMember[pos] = new_name;
                listBox_ContactMember.Items[pos] = new_name;
                return true;
            }
            else
            {
                return false;
            }
        }

        private void A9DA_CFRXGRPList_UIDis()
        {

        }

        /// <summary>
        /// Builds a display name from a zero-based index; index 15 gives "GroupList16".
        /// </summary>
        private String GetRXGRPListName(int index)
        {
            //default 0, if index equal 0, then name is  grouplist1
            index++;
            String str = "GroupList" + index.ToString();
            return str;
        }

        /// <summary>
        /// Together with the KeyPress handler, marking keys handled keeps typed input out of the
        /// combo box, so a group can only be picked from its items.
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
        /// Shows the newly selected group's contacts; a negative index, as when the combo has no
        /// selection, is ignored.
        /// </summary>
        private void comboBox_RxGroName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.SelectedIndex >= 0)
            {
                A9DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A9DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }

        }

        /// <summary>
        /// Moves the selected available contact into the selected group's members, refusing with a
        /// warning once the group has 8 members. When nothing is selected, a click only selects the
        /// first available item, and a further click moves it.
        /// </summary>
        private void button_RxGroAdd_Click(object sender, EventArgs e)
        {
            String text;
            if (A9DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8)
            {
                MessageBox.Show(A9DA_LanValue_Array[47], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Remembers the moved item's position so the next item is selected in the same slot;
            // stays 0 when nothing was moved.
            int listbox1_item_index = 0;
            if (A9DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                if (listBox_ContactAvaila.SelectedIndex < 0)
                {
                    listBox_ContactAvaila.SelectedIndex = 0;
                }
                else
                {
                    text = (String)listBox_ContactAvaila.Items[listBox_ContactAvaila.SelectedIndex];
                    listbox1_item_index = listBox_ContactAvaila.SelectedIndex;
                    A9DA_CFRXGRPList_AvailableRemove(comboBox_RxGroName.SelectedIndex, text);
                    A9DA_CFRXGRPList_GrpMemAdd(comboBox_RxGroName.SelectedIndex, text);
                }
            }

            // Restores a selection clamped to the last item. Example: with available [A, B, C],
            // moving C (index 2) leaves two items, so index 2 is out of range and index 1 (B) is
            // selected.
            if (A9DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                if (listbox1_item_index >= listBox_ContactAvaila.Items.Count)
                {
                    listBox_ContactAvaila.SelectedIndex = listBox_ContactAvaila.Items.Count - 1;
                }
                else
                {
                    listBox_ContactAvaila.SelectedIndex = listbox1_item_index;
                }
                listBox_ContactAvaila.SetSelected(listBox_ContactAvaila.SelectedIndex, true);
            }
        }

        /// <summary>
        /// Mirror of the add button: moves the selected member to the end of the available list, or
        /// only selects the first member when none is selected. There is no limit on available
        /// contacts.
        /// </summary>
        private void button_RxGroRemove_Click(object sender, EventArgs e)
        {
            String text;
            int listbox2_item_index = 0;
            if (A9DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                //if contact members is not null           
                if (listBox_ContactMember.SelectedIndex < 0)
                {
                    listBox_ContactMember.SelectedIndex = 0;
                }
                else
                {
                    text = (String)listBox_ContactMember.Items[listBox_ContactMember.SelectedIndex];
                    listbox2_item_index = listBox_ContactMember.SelectedIndex;
                    A9DA_CFRXGRPList_GrpMenRemove(comboBox_RxGroName.SelectedIndex, text);
                    A9DA_CFRXGRPList_AvailableAdd(comboBox_RxGroName.SelectedIndex, text);
                }
            }

            // Reselects the member now at the removed position, or the last member when the
            // removed one was last.
            if (A9DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (listbox2_item_index >= listBox_ContactMember.Items.Count)
                {
                    listBox_ContactMember.SelectedIndex = listBox_ContactMember.Items.Count - 1;
                }
                else
                {
                    listBox_ContactMember.SelectedIndex = listbox2_item_index;
                }
                listBox_ContactMember.SetSelected(listBox_ContactMember.SelectedIndex, true);
            }
        }

        /// <summary>
        /// Adds a group, refusing with a warning once the combo holds 16 groups.
        /// </summary>
        private void button_RxListAdd_Click(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.Items.Count >= 16)
            {
                MessageBox.Show(A9DA_LanValue_Array[48], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Picks the lowest name index from 0 to 15 not used by any group. Example: groups with
            // name indexes 0, 1 and 3 give i = 2, so GroupList3 is inserted at list and combo
            // position 2. The initial value, the current group count, is kept only when every
            // index from 0 to 15 is in use.
            int new_grp_index = comboBox_RxGroName.Items.Count;
            for (int i = 0; i < 16; i++)
            {
                int j;
                for (j = 0; j < A9DA_CFRXGRPList.Count; j++)
                {
                    if (i == A9DA_CFRXGRPList[j].int_RxGroNameIndex)
                    {
                        break;
                    }
                }
                if (j >= A9DA_CFRXGRPList.Count)
                {
                    new_grp_index = i;
                    break;
                }
            }

            // The chosen index serves as both insert position and name index, and the new group's
            // available list is filled from the digital contacts while it has no members.
            A9DA_CFRXGRPList_Add(new_grp_index, new_grp_index);
            comboBox_RxGroName.Items.Insert(new_grp_index, A9DA_CFRXGRPList[new_grp_index].str_RxGroName);
            A9DA_CFRXGRPList_AvailableListUpdate(new_grp_index);

            // Channels hold a group index, so every channel whose value is above the inserted
            // position is shifted up by one, and then the channel group combo is refreshed.
            for (int i = 0; i < A9DA_Chinfo.Count; i++)
            {
                if (A9DA_Chinfo[i].int_CHRxGroList > new_grp_index)
                {
                    A9DA_Chinfo[i].int_CHRxGroList++;
                }
            }
            A9DA_ChInfo_ComboBox_CHRxGroListUpdate();
        }

        /// <summary>
        /// Deletes the selected group; the last remaining group cannot be deleted.
        /// </summary>
        private void button_RxListDel_Click(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.Items.Count <= 1)
            {
                MessageBox.Show(A9DA_LanValue_Array[49], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int current = comboBox_RxGroName.SelectedIndex;
            A9DA_CFRXGRPList[current].str_AvailableContact.Clear();
            A9DA_CFRXGRPList[current].str_GroupMember.Clear();
            // The channel helper is given the group's position before the group is removed from
            // the list and the combo.
            A9DA_ChInfo_ComboBox_CHRxGroListRemove(current);
            A9DA_CFRXGRPList.RemoveAt(current);
            comboBox_RxGroName.Items.RemoveAt(current);
            // After deleting the last entry, the selection wraps to the first group; otherwise the
            // group that moved into the slot is selected. Example: deleting index 2 of three
            // groups leaves two, so index 0 is selected. The list boxes are then refreshed
            // explicitly.
            if (current >= comboBox_RxGroName.Items.Count)
            {
                comboBox_RxGroName.SelectedIndex = 0;
            }
            else
            {
                comboBox_RxGroName.SelectedIndex = current;
            }
            A9DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A9DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }

        /// <summary>
        /// After a Yes answer, removes every group except the first.
        /// </summary>
        private void button_RxListClear_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(A9DA_LanValue_Array[50], A9DA_LanValue_Array[51], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                if (A9DA_CFRXGRPList.Count > 1)
                {
                    // Walks from the end down to index 1 so each removal never shifts a position
                    // still to be visited, cutting list, combo and channel references at the same
                    // index.
                    for (int i = A9DA_CFRXGRPList.Count - 1; i > 0; i--)
                    {
                        A9DA_CFRXGRPList[i].str_AvailableContact.Clear();
                        A9DA_CFRXGRPList[i].str_GroupMember.Clear();
                        A9DA_ChInfo_ComboBox_CHRxGroListRemove(i);
                        A9DA_CFRXGRPList.RemoveAt(i);
                        comboBox_RxGroName.Items.RemoveAt(i);
                    }
                    comboBox_RxGroName.SelectedIndex = 0;
                    A9DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                    A9DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                }
            }
        }


    }
}
