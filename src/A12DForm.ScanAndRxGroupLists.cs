/*
 * Keeps three kinds of radio configuration in memory and mirrors them into list boxes and combo
 * boxes: receive-group contact lists, scan lists and basic settings. Each A12D_CFRXGRPList entry
 * holds a str_GroupMember list and a str_AvailableContact list. comboBox_RxGroName's selected
 * index chooses which entry listBox_ContactMember and listBox_ContactAvaila show, and the helpers
 * edit the data list and the box together so that the positions in each stay aligned. Scan lists
 * are reached through g_A12D_CurrentScanIndex: the buttons move channel numbers between the
 * available and member lists, A12D_Scan_UIDis rebuilds every scan control from the data, and each
 * combo box writes its selection back. Channel numbers are one-based indexes into A12_Chinfo, and
 * combo boxes drop keyboard input so values change only by selection.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Collections.Generic;

using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A12DForm : System.Windows.Forms.Form
    {
        #region A12D CRXGRP (com)
        ///////////////// A12D CRXGRP (com) ///////////////////
        private void A12D_CFRXGRPList_AvailableRemoveAll(string contact_name)
        {
            // Removes the contact from the available list of every group, not only the one on
            // screen. List<string>.Remove drops just the first match and does nothing if the name
            // is absent. The list box holds only the shown group, so it gets a single removal.
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                A12D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
        /// <summary>
        /// Event-handler form of the string overload above, with the contact name taken from
        /// e.Text1; the effect is the same.
        /// </summary>
        private void A12D_CFRXGRPList_AvailableRemoveAll(object sender, CpsControlEventArgs e)
        {
            string contact_name = e.Text1;
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                A12D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
        private bool A12D_CFRXGRPList_Availablepdate(int grp_index, string old_name, string new_name)
        {
            // The position found in the group's data list is reused as the list box position. This
            // only lines up when the box is currently showing this group in the same order. The
            // method returns false and changes nothing when old_name is not present.
            int index = A12D_CFRXGRPList[grp_index].str_AvailableContact.IndexOf(old_name);
            if (index >= 0)
            {
                A12D_CFRXGRPList[grp_index].str_AvailableContact[index] = new_name;
                listBox_ContactAvaila.Items[index] = new_name;
                return true;
            }
            return false;
        }
        private void A12D_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            // Rebuilds the member box from scratch so that item i is always str_GroupMember[i].
            // The helpers that later index the box by list position rely on this.
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A12D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A12D_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }
        private void A12D_CFRXGRPList_GrpMemDis(int grp_index)
        {
            // Same body as A12D_CFRXGRPList_MemListBoxUpdate: clears the member box and refills it
            // in list order for grp_index.
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A12D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A12D_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }
        private void A12D_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
        {
            // Appends to the data list and the box together so both get the same index. There is
            // no duplicate or size check here; button_RxGroAdd_Click enforces the eight-member
            // limit before calling this.
            A12D_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
            listBox_ContactMember.Items.Add(contact_name);
        }
        private void A12D_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
        {
            // Removes by value, so only the first matching name goes from each of the two lists.
            A12D_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
            listBox_ContactMember.Items.Remove(contact_name);
        }
        private void A12D_CFRXGRPList_GrpMenRemoveAll(string contact_name)
        {
            // Strips the contact from the member list of every group, for example when the contact
            // itself is deleted. Only the shown group's box is updated.
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                A12D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            listBox_ContactMember.Items.Remove(contact_name);
        }
        private void A12D_CFRXGRPList_GrpMenRemoveAll(object sender, CpsControlEventArgs e)
        {
            // Event-handler form of the string overload above, reading the name from e.Text1.
            string contact_name = e.Text1;
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                A12D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            listBox_ContactMember.Items.Remove(contact_name);
        }
        private void A12D_CFRXGRPList_ContactRenameAll(object sender, CpsControlEventArgs e)
        {
            // e.Text1 carries the old contact name and e.Text2 the new one.
            string old_name = e.Text1;
            string new_name = e.Text2;
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                // The member list is searched first, and the available list only when the name is
                // not a member. A name present in both lists of one group therefore has only its
                // member entry renamed.
                int index = A12D_CFRXGRPList[i].str_GroupMember.IndexOf(old_name);
                if (index >= 0)
                {
                    A12D_CFRXGRPList[i].str_GroupMember[index] = new_name;
                    // Only the group whose position equals the combo box selection is on screen,
                    // so only its box item is replaced. For example, if "A" is member 2 of group 1
                    // while the combo shows group 1, listBox_ContactMember item 2 becomes the new
                    // name.
                    if (i == this.comboBox_RxGroName.SelectedIndex)
                    {
                        listBox_ContactMember.Items[index] = new_name;
                    }
                }
                else
                {
                    index = A12D_CFRXGRPList[i].str_AvailableContact.IndexOf(old_name);
                    if (index >= 0)
                    {
                        A12D_CFRXGRPList[i].str_AvailableContact[index] = new_name;
                        if (i == this.comboBox_RxGroName.SelectedIndex)
                        {
                            listBox_ContactAvaila.Items[index] = new_name;
                        }
                    }
                }
            }
        }
        private bool A12D_CFRXGRPList_GrpMemupdate(int grp_index, string old_name, string new_name)
        {
            // Member-list counterpart of A12D_CFRXGRPList_Availablepdate: it replaces in place at
            // the same position in data and box, and returns false when old_name is absent.
            int index = A12D_CFRXGRPList[grp_index].str_GroupMember.IndexOf(old_name);
            if (index >= 0)
            {
                A12D_CFRXGRPList[grp_index].str_GroupMember[index] = new_name;
                listBox_ContactMember.Items[index] = new_name;
                return true;
            }
            return false;
        }
        private void A12D_CFRXGRPList_UIDis()
        {
        }
        private string GetRXGRPListName(int index)
        {
            // Turns a zero-based position into a one-based label: position 0 gives "GroupList1"
            // and position 15 gives "GroupList16".
            index++;
            string rx_list_name = "GroupList" + index.ToString();
            return rx_list_name;
        }
        private void comboBox_RxGroName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Marks every key as handled so typed input is not passed on to the combo box; the
            // group is changed only by picking from the list.
            e.Handled = true;
        }

        private void comboBox_RxGroName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxGroName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 while nothing is selected, for example right after the items are
            // cleared. This guard avoids indexing the group list with -1. The two calls then show
            // the newly chosen group.
            if (this.comboBox_RxGroName.SelectedIndex >= 0)
            {
                A12D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A12D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }
        }

        private void button_RxGroAdd_Click(object sender, System.EventArgs e)
        {
            // A group holds at most eight members. The message and its title come from the
            // language table at positions 47 and 27.
            if (A12D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8)
            {
                MessageBox.Show(A12D_LanValue_Array[47], A12D_LanValue_Array[27],
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // old_index stays 0 when nothing is moved, so the reselect step below falls back to
            // the first available item.
            int old_index = 0;
            if (A12D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                // When nothing is selected, the first click only selects the first available
                // contact without moving it; a later click moves it.
                if (listBox_ContactAvaila.SelectedIndex < 0)
                {
                    listBox_ContactAvaila.SelectedIndex = 0;
                }
                else
                {
                    // The name and position are read before the removal, because the removal
                    // shifts every later item up by one.
                    string temp_str = (string)listBox_ContactAvaila.Items[this.listBox_ContactAvaila.SelectedIndex];
                    old_index = listBox_ContactAvaila.SelectedIndex;

                    // Moves the contact out of the group's available list and into its member
                    // list; both helpers also update the on-screen boxes.
                    A12D_CFRXGRPList_AvailableRemove(this.comboBox_RxGroName.SelectedIndex, temp_str);
                    A12D_CFRXGRPList_GrpMemAdd(this.comboBox_RxGroName.SelectedIndex, temp_str);
                }
            }
            // Reselects the item that slid into the vacated position, or the new last item when
            // the last one was moved. Example: three available contacts with index 2 selected;
            // after the move two remain, old_index 2 is at least 2, so index 1 is selected.
            if (A12D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                if (old_index >= this.listBox_ContactAvaila.Items.Count)
                {
                    this.listBox_ContactAvaila.SelectedIndex = this.listBox_ContactAvaila.Items.Count - 1;
                }
                else
                {
                    this.listBox_ContactAvaila.SelectedIndex = old_index;
                }
                this.listBox_ContactAvaila.SetSelected(this.listBox_ContactAvaila.SelectedIndex, true);
            }
        }
        private void button_RxGroRemove_Click(object sender, System.EventArgs e)
        {
            // Mirror of button_RxGroAdd_Click. It moves the selected member back to the available
            // list, with the same first-click-selects-only behaviour and the same reselect rule on
            // the member box.
            int old_index = 0;
            if (A12D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (this.listBox_ContactMember.SelectedIndex < 0)
                {
                    this.listBox_ContactMember.SelectedIndex = 0;
                }
                else
                {
                    string temp_str = (string)this.listBox_ContactMember.Items[this.listBox_ContactMember.SelectedIndex];
                    old_index = this.listBox_ContactMember.SelectedIndex;

                    A12D_CFRXGRPList_GrpMenRemove(this.comboBox_RxGroName.SelectedIndex, temp_str);
                    A12D_CFRXGRPList_AvailableAdd(this.comboBox_RxGroName.SelectedIndex, temp_str);
                }
            }
            if (A12D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (old_index >= this.listBox_ContactMember.Items.Count)
                {
                    this.listBox_ContactMember.SelectedIndex = this.listBox_ContactMember.Items.Count - 1;
                }
                else
                {
                    this.listBox_ContactMember.SelectedIndex = old_index;
                }
                this.listBox_ContactMember.SetSelected(this.listBox_ContactMember.SelectedIndex, true);
            }
        }
        private void button_RxListAdd_Click(object sender, System.EventArgs e)
        {
            // At most 16 receive groups exist. Message 48 is shown when the limit is reached.
            if (this.comboBox_RxGroName.Items.Count >= 16)
            {
                MessageBox.Show(A12D_LanValue_Array[48], A12D_LanValue_Array[27],
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Searches slot numbers 0–15 for the lowest one that no entry uses as
            // int_RxGroNameIndex. Example: entries use 0, 1 and 3, so new_index becomes 2. If no
            // free slot is found, the current group count is kept.
            int new_index = this.comboBox_RxGroName.Items.Count;
            for (int i = 0; i < 16; i++)
            {
                int j = 0;
                for (; j < A12D_CFRXGRPList.Count; j++)
                {
                    if (i == A12D_CFRXGRPList[j].int_RxGroNameIndex)
                    {
                        break;
                    }
                }
                if (j >= A12D_CFRXGRPList.Count)
                {
                    new_index = i;
                    break;
                }
            }
            A12D_CFRXGRPList_Add(new_index, new_index);
            // Reads the name from the entry at new_index, so this relies on A12D_CFRXGRPList_Add
            // having placed the new entry at that position. The combo box item is inserted at the
            // same position to keep combo index and list index equal.
            this.comboBox_RxGroName.Items.Insert(new_index, A12D_CFRXGRPList[new_index].str_RxGroName);
            A12D_CFRXGRPList_AvailableListUpdate(new_index);
            // Channels whose int_CHRxGroList is greater than new_index are bumped by one, matching
            // the shift of later groups caused by the insertion. A value equal to new_index is
            // left unchanged. Example: with new_index 2, a channel holding 3 ends up with 4.
            for (int i = 0; i < A12_Chinfo.Count; i++)
                if (this.A12_Chinfo[i].int_CHRxGroList > new_index) this.A12_Chinfo[i].int_CHRxGroList++;
            // Refreshes the channel-side receive-group combo so that it lists the new group.
            A12D_ChInfo_ComboBox_CHRxGroListUpdate();
        }

        private void button_RxListDel_Click(object sender, System.EventArgs e)
        {
            // At least one group must always remain. Message 49 is shown when only one is left.
            if (this.comboBox_RxGroName.Items.Count <= 1)
            {
                MessageBox.Show(A12D_LanValue_Array[49], A12D_LanValue_Array[27],
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int index = this.comboBox_RxGroName.SelectedIndex;

            this.A12D_CFRXGRPList[index].str_AvailableContact.Clear();
            this.A12D_CFRXGRPList[index].str_GroupMember.Clear();
            // Runs while index still refers to the group being deleted, before RemoveAt shifts the
            // later groups down.
            A12D_ChInfo_ComboBox_CHRxGroListRemove(index);
            this.A12D_CFRXGRPList.RemoveAt(index);
            this.comboBox_RxGroName.Items.RemoveAt(index);
            // If the deleted group was the last one, the selection wraps to group 0 rather than to
            // the new last group. Otherwise the same index now shows the group that followed.
            // Example: three groups with index 2 deleted leaves two, so group 0 is selected.
            if (index >= this.comboBox_RxGroName.Items.Count)
            {
                this.comboBox_RxGroName.SelectedIndex = 0;
            }
            else
            {
                this.comboBox_RxGroName.SelectedIndex = index;
            }
            // Rebuilds both boxes for whatever group is now selected.
            A12D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A12D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }
        private void button_RxListClear_Click(object sender, System.EventArgs e)
        {
            // Asks for Yes/No confirmation using language strings 50 and 51; any other answer
            // leaves everything unchanged.
            if (MessageBox.Show(A12D_LanValue_Array[50], A12D_LanValue_Array[51],
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // With a single group there is nothing to clear, because the first group is always
                // kept.
                if (A12D_CFRXGRPList.Count > 1)
                {
                    // Removes from the end down to position 1, so the positions still to be
                    // visited are never shifted by an earlier removal. Group 0 and its contents
                    // survive.
                    for (int i = A12D_CFRXGRPList.Count - 1; i > 0; i--)
                    {
                        this.A12D_CFRXGRPList[i].str_AvailableContact.Clear();
                        this.A12D_CFRXGRPList[i].str_GroupMember.Clear();
                        A12D_ChInfo_ComboBox_CHRxGroListRemove(i);
                        this.A12D_CFRXGRPList.RemoveAt(i);
                        this.comboBox_RxGroName.Items.RemoveAt(i);
                    }
                    // Shows the surviving first group and rebuilds both boxes for it.
                    this.comboBox_RxGroName.SelectedIndex = 0;
                    A12D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                    A12D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                }
            }
        }
        #endregion

        #region A12D Scan List
        ///////////////// A12D Scan List (com) ///////////////////
        public List<ScanList> A12D_ScanList_Ext
        {
            // The setter replaces the backing list reference used by every scan method here.
            set { A12D_ScanList = value; }
            get { return A12D_ScanList; }
        }
        private void A12D_ScanList_Init()
        {
            //初始化扫描列表
            A12D_ScanList.Clear();
            // Creates three empty scan lists. A12D_Scan_DefaultValue and the UI code index
            // positions 0–2, so this must run before them.
            for (int i = 0; i < 3; i++)
            {
                A12D_ScanList.Add(new ScanList());
            }
            // Connects the channel-update event so scan lists are refreshed when a channel's name
            // is reported.
            A12D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A12D_ScanList_AvailableCH);
        }
        private void A12D_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            // Takes the channel name from e.Text1 and hands it, with g_A12D_CurrentChIndex, to a
            // scan object built over A12D_ScanList, which applies the change.
            string ch_name = e.Text1;
            ScanList a12dScan_Object = new scan(A12D_ScanList);
            a12dScan_Object.updata_scanlist(g_A12D_CurrentChIndex, ch_name);
        }
        private void A12D_Scan_DefaultValue()
        {
            //初始扫描列表(A12D)
            //zoneA:
            A12D_ScanList[0].int_AvailableCH_List.AddRange(new int[] { });
            // Zone A starts with members 0, 1 and 2 and no available channels. Zones B and C start
            // with member 0 and available channels 1 and 2. Every zone's specified-channel choices
            // are 255, 1 and 2.
            A12D_ScanList[0].int_CHMember_List.AddRange(new int[] { 0, 1, 2 });
            A12D_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });

            //zoneB:
            A12D_ScanList[1].int_AvailableCH_List.AddRange(new int[] { 1, 2 });
            A12D_ScanList[1].int_CHMember_List.AddRange(new int[] { 0 });
            A12D_ScanList[1].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });

            //zoneC:
            A12D_ScanList[2].int_AvailableCH_List.AddRange(new int[] { 1, 2 });
            A12D_ScanList[2].int_CHMember_List.AddRange(new int[] { 0 });
            A12D_ScanList[2].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });
            // Scan mode, transmit-designated channel, stay time, priority scan time and resume
            // delay are loaded straight into combo SelectedIndex by A12D_Scan_UIDis, so these
            // numbers are item positions. int_PriorityCH and int_SpecifiedCH hold channel values
            // instead, and 255 matches the first entry of their lists.
            for (int i = 0; i < 3; i++)
            {
                //zoneX:
                A12D_ScanList[i].int_ScanMode = 1;
                A12D_ScanList[i].int_TxDesigCH = 1;
                A12D_ScanList[i].int_PriorityCH = 255;
                A12D_ScanList[i].int_SpecifiedCH = 255;
                A12D_ScanList[i].int_StayTime = 5;
                A12D_ScanList[i].int_PriorityScanTime = 15;
                A12D_ScanList[i].int_ResumeDelayTime = 29;

                // Position 0 in both channel combos is the 255 entry, which agrees with the stored
                // channel value of 255.
                A12D_ScanList[i].ComPriorityCH_Index = 0;
                A12D_ScanList[i].ComSpecifiedCH_Index = 0;
            }
        }
        private void A12D_Scan_UIDis()
        {
            // Rebuilds every scan control from the data for the scan list at
            // g_A12D_CurrentScanIndex.
            listBox_AvaildCH.Items.Clear();
            listBox_CHMember.Items.Clear();

            // This counts the whole stored list, but zero entries are skipped below, so the box
            // can hold fewer items than the list.
            AvailCH_MAX_NUM = A12D_ScanList[g_A12D_CurrentScanIndex].int_AvailableCH_List.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int list_member = A12D_ScanList[g_A12D_CurrentScanIndex].int_AvailableCH_List[i];
                if (list_member != 0)
                {
                    // Channel numbers are one-based, so channel 1 reads A12_Chinfo[0]. A blank
                    // stored name falls back to ChInfo_GetChName.
                    string ch_name = A12_Chinfo[list_member - 1].str_CHName;
                    if (ch_name == "")
                    {
                        ch_name = ChInfo_GetChName(list_member);
                    }
                    listBox_AvaildCH.Items.Add(ch_name);
                }
            }
            // AvaildCH_SelNo survives across rebuilds and is clamped into the box's range, so the
            // selection stays near the last moved item. Example: SelNo 5 with three items becomes
            // 2.
            if (listBox_AvaildCH.Items.Count > 0)
            {
                if (AvaildCH_SelNo < 0)
                {
                    AvaildCH_SelNo = 0;
                }
                else if (AvaildCH_SelNo >= listBox_AvaildCH.Items.Count)
                {
                    AvaildCH_SelNo = listBox_AvaildCH.Items.Count - 1;
                }
                listBox_AvaildCH.SelectedIndex = AvaildCH_SelNo;
            }

            // Unlike the available box, a member entry of 0 is shown (as language string 1) rather
            // than skipped. Member box positions therefore equal list positions, and
            // button_ScanRemove_Click depends on that.
            CHMember_MAX_NUM = A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List.Count;
            for (int i = 0; i < CHMember_MAX_NUM; i++)
            {
                int list_member = A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List[i];
                if (list_member == 0)
                {
                    listBox_CHMember.Items.Add(A12D_LanValue_Array[1]);
                }
                else
                {
                    string ch_name = A12_Chinfo[list_member - 1].str_CHName;
                    if (ch_name == "")
                    {
                        ch_name = ChInfo_GetChName(list_member);
                    }
                    listBox_CHMember.Items.Add(ch_name);
                }
            }
            // Clamps the remembered member selection to the list length, the same way as for the
            // available box.
            if (CHMember_SelNo < 0)
            {
                CHMember_SelNo = 0;
            }
            else if (CHMember_SelNo >= CHMember_MAX_NUM)
            {
                CHMember_SelNo = CHMember_MAX_NUM - 1;
            }
            listBox_CHMember.SelectedIndex = CHMember_SelNo;

            #region PriorityCH and SpecifiedCH
            // Both calls rebuild their combo items and recompute ComPriorityCH_Index and
            // ComSpecifiedCH_Index, so they must run before those indexes are assigned to the
            // combo boxes below.
            A12D_PrioCH_Updata();
            A12D_SpecifiedCH_Updata();
            #endregion

            //发射指定信道/随机跳频/没有跳频
            this.comboBox_ScanModel.SelectedIndex = A12D_ScanList[g_A12D_CurrentScanIndex].int_ScanMode;
            //发射指定信道
            this.comboBox_TxDesCH.SelectedIndex = A12D_ScanList[g_A12D_CurrentScanIndex].int_TxDesigCH;
            //优先信道
            this.comboBox_PriorityCH.SelectedIndex = A12D_ScanList[g_A12D_CurrentScanIndex].ComPriorityCH_Index;
            //指定信道
            this.comboBox_SpecifiedCH.SelectedIndex = A12D_ScanList[g_A12D_CurrentScanIndex].ComSpecifiedCH_Index;
            //停留时间
            this.comboBox_StayTime.SelectedIndex = A12D_ScanList[g_A12D_CurrentScanIndex].int_StayTime;
            //优先扫描间隔
            this.comboBox_PrioScanTime.SelectedIndex = A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityScanTime;
            //恢复扫描延迟
            this.comboBox_ResumeDelay.SelectedIndex = A12D_ScanList[g_A12D_CurrentScanIndex].int_ResumeDelayTime;

            // Runs after all selections are set, because each enable rule reads a combo box's
            // SelectedIndex.
            SetSpecifiedCH();
            SetStayTime();
            SetPrioScanTime();
        }        

        private void listBox_CHMember_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // After Sort, a 0 member sorts to position 0. Selecting it disables removal, so the
            // empty entry is not moved.
            if (listBox_CHMember.SelectedIndex == 0) //0为空信道
            {
                button_ScanRemove.Enabled = false;
            }
            else
            {
                button_ScanRemove.Enabled = true;
            }
        }

        private void button_ScanAdd_Click(object sender, System.EventArgs e)
        {
            // The member count is read before adding. Adding is allowed only while fewer than 16
            // members exist, and message 62 is shown otherwise.
            CHMember_MAX_NUM = A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List.Count;
            if (listBox_AvaildCH.SelectedItem != null) //选中未被使用信道
            {
                if (CHMember_MAX_NUM <= 15) //扫描列表小于16
                {
                    // When the last available item is taken, the remembered selection steps back
                    // one. Example: four items with index 3 taken gives SelNo 2.
                    int iIndex = listBox_AvaildCH.SelectedIndex;
                    if (iIndex == (listBox_AvaildCH.Items.Count - 1))
                    {
                        AvaildCH_SelNo = iIndex - 1;
                    }
                    else
                    {
                        AvaildCH_SelNo = iIndex;
                    }
                    // The list box leaves out zero entries, so its index is mapped past them.
                    CH_NO = A12D_ScanList[g_A12D_CurrentScanIndex].AvailableCHShownAt(iIndex);
                    // CH_NO is a shared field. Both lists are re-sorted after the move so they
                    // stay in ascending channel order.
                    A12D_ScanList[g_A12D_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);
                    A12D_ScanList[g_A12D_CurrentScanIndex].int_AvailableCH_List.Sort();
                    A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List.Add(CH_NO);
                    A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List.Sort();

                    // Repaints every scan control, including the priority list, which is derived
                    // from the new member list.
                    A12D_Scan_UIDis();
                }
                else
                {
                    MessageBox.Show(A12D_LanValue_Array[62], A12D_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void button_ScanRemove_Click(object sender, System.EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)
            {
                // The box position is used directly as a list position, which holds because zero
                // members are displayed rather than skipped.
                int iIndex = listBox_CHMember.SelectedIndex;

                // Same step-back rule as in button_ScanAdd_Click, applied to the member selection.
                if (iIndex == (listBox_CHMember.Items.Count - 1))
                {
                    CHMember_SelNo = iIndex - 1;
                }
                else
                {
                    CHMember_SelNo = iIndex;
                }
                CH_NO = A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List[iIndex];
                // Removes by value, then returns the channel to the available list, keeping both
                // lists sorted.
                A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);
                A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List.Sort();
                A12D_ScanList[g_A12D_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);
                A12D_ScanList[g_A12D_CurrentScanIndex].int_AvailableCH_List.Sort();

                A12D_Scan_UIDis();
            }
        }

        #region A12D Scan List PrioCh and SpecifiedCH (com)
        private void A12D_PrioCH_Updata()
        {
            // The priority choices are rebuilt on every call as 255 followed by the current
            // members, so the combo always offers that first entry plus each member channel.
            comboBox_PriorityCH.Items.Clear();
            A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH_List.Clear();
            A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH_List.Add(255);
            A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH_List.AddRange(A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List.ToArray());

            PrioCH_MAX_NUM = A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH_List.Count;
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                int list_member = A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH_List[i];
                // Values above A12D_MAX_CH_NUM show language string 0, and channel 0 shows
                // language string 1. Anything else is a one-based A12_Chinfo lookup.
                if (list_member > A12D_MAX_CH_NUM)
                {
                    comboBox_PriorityCH.Items.Add(A12D_LanValue_Array[0]);
                }
                else if (list_member == 0)
                {
                    comboBox_PriorityCH.Items.Add(A12D_LanValue_Array[1]);
                }
                else
                {
                    string ch_name = A12_Chinfo[list_member - 1].str_CHName;
                    if (ch_name == "")
                    {
                        ch_name = ChInfo_GetChName(list_member);
                    }
                    comboBox_PriorityCH.Items.Add(ch_name);
                }
            }
            // Finds where the stored priority channel sits in the fresh list. When it is no longer
            // a member, the index stays 0, and A12D_Scan_UIDis then selects position 0, whose
            // change handler writes 255 back to int_PriorityCH.
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                if (A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH_List[i] == A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH)
                {
                    A12D_ScanList[g_A12D_CurrentScanIndex].ComPriorityCH_Index = i;
                    break;
                }
                else
                {
                    A12D_ScanList[g_A12D_CurrentScanIndex].ComPriorityCH_Index = 0;
                }
            }
        }
        private void A12D_SpecifiedCH_Updata()
        {
            // Unlike the priority list, int_SpecifiedCH_List is not rebuilt from the members; the
            // stored list (255, 1, 2 by default) is displayed as it is.
            comboBox_SpecifiedCH.Items.Clear();

            SpeciCH_MAX_NUM = A12D_ScanList[g_A12D_CurrentScanIndex].int_SpecifiedCH_List.Count;
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                int list_member = A12D_ScanList[g_A12D_CurrentScanIndex].int_SpecifiedCH_List[i];
                // Both 0 and values above A12D_MAX_CH_NUM show language string 0 here.
                if (list_member > A12D_MAX_CH_NUM || list_member == 0)
                {
                    comboBox_SpecifiedCH.Items.Add(A12D_LanValue_Array[0]);
                }
                else
                {
                    string ch_name = A12_Chinfo[list_member - 1].str_CHName;
                    if (ch_name == "")
                    {
                        ch_name = ChInfo_GetChName(list_member);
                    }
                    comboBox_SpecifiedCH.Items.Add(ch_name);
                }
            }
            // Same lookup as for the priority channel: ComSpecifiedCH_Index falls back to 0 when
            // int_SpecifiedCH is not in the list.
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                if (A12D_ScanList[g_A12D_CurrentScanIndex].int_SpecifiedCH_List[i] == A12D_ScanList[g_A12D_CurrentScanIndex].int_SpecifiedCH)
                {
                    A12D_ScanList[g_A12D_CurrentScanIndex].ComSpecifiedCH_Index = i;
                    break;
                }
                else
                {
                    A12D_ScanList[g_A12D_CurrentScanIndex].ComSpecifiedCH_Index = 0;
                }
            }
        }
        #endregion

        private void SetSpecifiedCH()
        {
            //必须发射指定信道（强制项）
            if (comboBox_TxDesCH.SelectedIndex == 2)
            {
                // The specified-channel combo is usable only while comboBox_TxDesCH is at position
                // 2.
                comboBox_SpecifiedCH.Enabled = true;
            }
            else
            {
                comboBox_SpecifiedCH.Enabled = false;
            }
        }

        private void SetStayTime()
        {
            //按信道调整（仅限于“先发制人”、“循环扫描”）
            if (comboBox_ScanModel.SelectedIndex == 0)
            {
                // Stay time can be edited only at scan mode position 0.
                comboBox_StayTime.Enabled = true;
            }
            else
            {
                comboBox_StayTime.Enabled = false;
            }
        }

        private void SetPrioScanTime()
        {
            //优先信道为空信道
            if (comboBox_PriorityCH.SelectedIndex == 0)
            {
                // Position 0 of the priority combo is the 255 entry, and for it the priority scan
                // interval is disabled.
                comboBox_PrioScanTime.Enabled = false;
            }
            else
            {
                comboBox_PrioScanTime.Enabled = true;
            }
        }

        private void comboBox_ScanModel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The -1 guard skips the write while the items are being cleared and refilled. The
            // stored value is the combo position itself.
            if (comboBox_ScanModel.SelectedIndex >= 0)
                A12D_ScanList[g_A12D_CurrentScanIndex].int_ScanMode = comboBox_ScanModel.SelectedIndex;
            SetStayTime();
        }

        private void comboBox_ScanModel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ScanModel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDesCH_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Stores the position, then re-evaluates whether the specified-channel combo is
            // enabled.
            if (comboBox_TxDesCH.SelectedIndex >= 0)
                A12D_ScanList[g_A12D_CurrentScanIndex].int_TxDesigCH = comboBox_TxDesCH.SelectedIndex;
            SetSpecifiedCH();
        }

        private void comboBox_TxDesCH_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDesCH_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PriorityCH_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Converts the combo position back into a channel value through int_PriorityCH_List,
            // because int_PriorityCH holds a channel while ComPriorityCH_Index holds a position.
            if (comboBox_PriorityCH.SelectedIndex >= 0)
                A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH = A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];
            SetPrioScanTime();
        }

        private void comboBox_PriorityCH_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PriorityCH_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SpecifiedCH_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same position-to-channel mapping through int_SpecifiedCH_List.
            if (comboBox_SpecifiedCH.SelectedIndex >= 0)
                A12D_ScanList[g_A12D_CurrentScanIndex].int_SpecifiedCH = A12D_ScanList[g_A12D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
        }

        private void comboBox_SpecifiedCH_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SpecifiedCH_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_StayTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Stay time, priority scan time and resume delay are stored as combo positions,
            // matching how A12D_Scan_UIDis restores them.
            if (comboBox_StayTime.SelectedIndex >= 0)
                A12D_ScanList[g_A12D_CurrentScanIndex].int_StayTime = comboBox_StayTime.SelectedIndex;
        }

        private void comboBox_StayTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_StayTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrioScanTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_PrioScanTime.SelectedIndex >= 0)
                A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityScanTime = comboBox_PrioScanTime.SelectedIndex;
        }

        private void comboBox_PrioScanTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrioScanTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ResumeDelay_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_ResumeDelay.SelectedIndex >= 0)
                A12D_ScanList[g_A12D_CurrentScanIndex].int_ResumeDelayTime = comboBox_ResumeDelay.SelectedIndex;
        }

        private void comboBox_ResumeDelay_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ResumeDelay_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region A12D Pre (com)
        ///////////////// A12D Pre (com) ///////////////////
        public BasicSetting A12D_CFBasicSet_Ext
        {
            // The setter replaces the settings object that A12D_CFBasicSet_DefaultValue fills.
            get { return A12D_CFBasicSet; }
            set { A12D_CFBasicSet = value; }
        }

        private void A12D_CFBasicSet_DefaultValue()
        {
            //Identities
            A12D_CFBasicSet.str_RadioAlias = "Velvemex A12D";
            A12D_CFBasicSet.str_RadioID = "0000001";
            A12D_CFBasicSet.str_AllCallID = "*******";
            //Timing Preferences
            A12D_CFBasicSet.int_PreambleTime = 5;
            A12D_CFBasicSet.int_VoiceDelTime = 0;
            A12D_CFBasicSet.int_GroCallTime = 4;
            A12D_CFBasicSet.int_PriCallTime = 4;
            A12D_CFBasicSet.int_MixModeTime = 5;
            A12D_CFBasicSet.int_ACKWaitTime = 3;
            A12D_CFBasicSet.int_ACKRetriesTime = 3;
            A12D_CFBasicSet.int_ACKReplyTime = 4;
            A12D_CFBasicSet.int_TxDelTime = 4;
            //Signalling
            A12D_CFBasicSet.int_StunType = 0;
            A12D_CFBasicSet.int_WakeupHead = 0;
            A12D_CFBasicSet.int_RepeatMode = 0;
            //Selective Signalling
            A12D_CFBasicSet.int_VocoderType = 1;
            A12D_CFBasicSet.int_SMSDataType = 0;
            A12D_CFBasicSet.int_AllCallPermi = 1;
            A12D_CFBasicSet.int_StunDecode = 1;
            A12D_CFBasicSet.int_OACSU = 0;
            A12D_CFBasicSet.int_DisConnect = 0;
        }
        #endregion
    }
}
