/*
 * Holds the programmable-key and receive-group-list parts of the radio settings form, plus the
 * basic-parameter property. Key combo boxes write their chosen index into the shared
 * A9D_ProgramKey settings, and each short- or long-press key is checked so that no two keys hold
 * the same nonzero function. Receive group lists are kept in A9D_CFRXGRPList. Its positions match
 * comboBox_RxGroName's items, and the two list boxes always show the available contacts and
 * members of the selected group. Each edit changes the data list and the visible list box in the
 * same step, so their item orders must stay identical.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace SyveTro
{
    public partial class A9DForm : Form
    {
        #region 键设置选择检查
        /// <summary>
        /// Index 0 is exempt from the uniqueness check, so any number of keys may hold it. A
        /// nonzero index already held by any of the other nine key fields brings up a warning, and
        /// the combo box is put back to int_SP_C. That reset raises SelectedIndexChanged again with
        /// the old value, which is then stored through the first or last branch. For example, with
        /// int_LP_A = 3, choosing 3 here warns and reverts.
        /// </summary>
        void Check_Sc_RecSel_KeyValue(int Index)
        {
            if (Index == 0)
            { A9D_ProgramKey.int_SP_C = comboBox_SPC.SelectedIndex; }
            else if (A9D_ProgramKey.int_SP_SB1 == Index || A9D_ProgramKey.int_SP_SB2 == Index ||
                     A9D_ProgramKey.int_SP_A == Index || A9D_ProgramKey.int_SP_B == Index ||
                     A9D_ProgramKey.int_LP_SB1 == Index || A9D_ProgramKey.int_LP_SB2 == Index ||
                     A9D_ProgramKey.int_LP_A == Index || A9D_ProgramKey.int_LP_B == Index||A9D_ProgramKey.int_LP_C == Index)
            {
                // The field for this combo box is left out of the comparison, so picking its own
                // current value again never counts as a clash.
                MessageBox.Show(RecSelKeyMSG,Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPC.SelectedIndex = A9D_ProgramKey.int_SP_C;
            }
            else
            { 
              A9D_ProgramKey.int_SP_C = comboBox_SPC.SelectedIndex;
            }
        }
        /// <summary>
        /// Follows the same rule as the SP_C check, but for the long-press SB1 key: 0 is always
        /// accepted, and a value held by any other key is rejected and reverted to int_LP_SB1.
        /// </summary>
        void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            if (Index == 0)
            { A9D_ProgramKey.int_LP_SB1 = comboBox_LPSB1.SelectedIndex; }
            else if (A9D_ProgramKey.int_SP_SB1 == Index || A9D_ProgramKey.int_SP_SB2 == Index ||
                A9D_ProgramKey.int_SP_A == Index || A9D_ProgramKey.int_SP_B == Index || A9D_ProgramKey.int_SP_C == Index ||
                A9D_ProgramKey.int_LP_SB2 == Index || A9D_ProgramKey.int_LP_A == Index ||A9D_ProgramKey.int_LP_B == Index || A9D_ProgramKey.int_LP_C == Index)
            {
                MessageBox.Show(RecSelKeyMSG,Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPSB1.SelectedIndex = A9D_ProgramKey.int_LP_SB1;
            }
            else
            {
                A9D_ProgramKey.int_LP_SB1 = comboBox_LPSB1.SelectedIndex;
            }
        }
        /// <summary>
        /// Applies the same uniqueness rule to the long-press SB2 key. On a clash it reverts to
        /// int_LP_SB2.
        /// </summary>
        void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            if (Index == 0)
            { A9D_ProgramKey.int_LP_SB2 = comboBox_LPSB2.SelectedIndex; }
            else if (A9D_ProgramKey.int_SP_SB1 == Index || A9D_ProgramKey.int_SP_SB2 == Index ||
                A9D_ProgramKey.int_SP_A == Index || A9D_ProgramKey.int_SP_B == Index || A9D_ProgramKey.int_SP_C == Index ||
                A9D_ProgramKey.int_LP_SB1 == Index || A9D_ProgramKey.int_LP_A == Index ||A9D_ProgramKey.int_LP_B == Index || A9D_ProgramKey.int_LP_C == Index)
            {
                MessageBox.Show(RecSelKeyMSG,Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPSB2.SelectedIndex = A9D_ProgramKey.int_LP_SB2;
            }
            else
            {
                A9D_ProgramKey.int_LP_SB2 = comboBox_LPSB2.SelectedIndex;
            }
        }
        /// <summary>
        /// Applies the same uniqueness rule to the long-press A key. On a clash it reverts to
        /// int_LP_A.
        /// </summary>
        void Check_La_RecSel_KeyValue(int Index)
        {
            if (Index == 0)
            { A9D_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex; }
            else if (A9D_ProgramKey.int_SP_SB1 == Index || A9D_ProgramKey.int_SP_SB2 == Index ||
                A9D_ProgramKey.int_SP_A == Index || A9D_ProgramKey.int_SP_B == Index || A9D_ProgramKey.int_SP_C == Index ||
                A9D_ProgramKey.int_LP_SB1 == Index || A9D_ProgramKey.int_LP_SB2 == Index ||A9D_ProgramKey.int_LP_B == Index || A9D_ProgramKey.int_LP_C == Index)
            {
                MessageBox.Show(RecSelKeyMSG,Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPA.SelectedIndex = A9D_ProgramKey.int_LP_A;
            }
            else
            {
                A9D_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex;
            }
        }
        /// <summary>
        /// Applies the same uniqueness rule to the long-press B key. On a clash it reverts to
        /// int_LP_B.
        /// </summary>
        void Check_Lb_RecSel_KeyValue(int Index)
        {
            if (Index == 0)
            { A9D_ProgramKey.int_LP_B = comboBox_LPB.SelectedIndex; }
            else if (A9D_ProgramKey.int_SP_SB1 == Index || A9D_ProgramKey.int_SP_SB2 == Index ||
                A9D_ProgramKey.int_SP_A == Index || A9D_ProgramKey.int_SP_B == Index || A9D_ProgramKey.int_SP_C == Index ||
                A9D_ProgramKey.int_LP_SB1 == Index || A9D_ProgramKey.int_LP_SB2 == Index ||
                A9D_ProgramKey.int_LP_A == Index ||A9D_ProgramKey.int_LP_C == Index )
            {
                MessageBox.Show(RecSelKeyMSG,Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPB.SelectedIndex = A9D_ProgramKey.int_LP_B;
            }
            else
            {
                A9D_ProgramKey.int_LP_B = comboBox_LPB.SelectedIndex;
            }
        }
        /// <summary>
        /// Applies the same uniqueness rule to the long-press C key. On a clash it reverts to
        /// int_LP_C.
        /// </summary>
        void Check_Lc_RecSel_KeyValue(int Index)
        {
            if (Index == 0)
            { A9D_ProgramKey.int_LP_C = comboBox_LPC.SelectedIndex; }
            else if (A9D_ProgramKey.int_SP_SB1 == Index || A9D_ProgramKey.int_SP_SB2 == Index ||
                A9D_ProgramKey.int_SP_A == Index || A9D_ProgramKey.int_SP_B == Index || A9D_ProgramKey.int_SP_C == Index ||
                A9D_ProgramKey.int_LP_SB1 == Index || A9D_ProgramKey.int_LP_SB2 == Index ||
                A9D_ProgramKey.int_LP_A == Index || A9D_ProgramKey.int_LP_B == Index)
            {
                MessageBox.Show(RecSelKeyMSG,Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_LPC.SelectedIndex = A9D_ProgramKey.int_LP_C;
            }
            else
            {
                A9D_ProgramKey.int_LP_C = comboBox_LPC.SelectedIndex;
            }
        }
        #endregion
        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after Items.Clear. That
            // value is never stored.
            if (comboBox_LongKeyTime.SelectedIndex >= 0)
            {
                // The long-press time is stored as the raw list position and is not mapped through
                // any table.
                A9D_ProgramKey.int_LongKeyTime = comboBox_LongKeyTime.SelectedIndex;
            }
        }

        /// <summary>
        /// Swallowing keystrokes keeps the user from typing or editing in the box, so the value can
        /// only change by picking from the list. Every KeyPress and KeyDown handler below does the
        /// same for its own combo box.
        /// </summary>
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
                // Item i of this combo box stands for the channel number int_AvailChannel_NO[i],
                // so the table must have at least as many entries as the combo box has items.
                A9D_ProgramKey.int_HomeKey = A9D_ProgramKey.int_AvailChannel_NO[comboBox_HomeKey.SelectedIndex];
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
                // Maps the list position through the same available-channel table as the home key.
                A9D_ProgramKey.int_SetKey1 = A9D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyOne.SelectedIndex];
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

        private void comboBox_SetKeyTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyTwo.SelectedIndex >= 0)
            {
                // Maps the list position through the same available-channel table as the home key.
                A9D_ProgramKey.int_SetKey2 = A9D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyTwo.SelectedIndex];
            }
        }

        private void comboBox_SetKeyTwo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyTwo_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPSB1.SelectedIndex >= 0)
            {
                // Each short- and long-press handler hands the new index to its key's check
                // method. That method decides whether to store the index or revert the combo box.
                Check_Ssb1_RecSel_KeyValue(comboBox_SPSB1.SelectedIndex);
            }
        }

        private void comboBox_SPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPSB2.SelectedIndex >= 0)
            {
                Check_Ssb2_RecSel_KeyValue(comboBox_SPSB2.SelectedIndex);
            }
        }

        private void comboBox_SPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPA.SelectedIndex >= 0)
            {
                Check_Sa_RecSel_KeyValue(comboBox_SPA.SelectedIndex);
            }
        }

        private void comboBox_SPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPB.SelectedIndex >= 0)
            {
                Check_Sb_RecSel_KeyValue(comboBox_SPB.SelectedIndex);
            }
        }

        private void comboBox_SPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPC.SelectedIndex >= 0)
            {
                Check_Sc_RecSel_KeyValue(comboBox_SPC.SelectedIndex);
            }
        }

        private void comboBox_SPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPSB1.SelectedIndex >= 0)
            {
                Check_Lsb1_RecSel_KeyValue(comboBox_LPSB1.SelectedIndex);
            }
        }

        private void comboBox_LPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPSB2.SelectedIndex >= 0)
            {
                Check_Lsb2_RecSel_KeyValue(comboBox_LPSB2.SelectedIndex);
            }
        }

        private void comboBox_LPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPA.SelectedIndex >= 0)
            {
                Check_La_RecSel_KeyValue(comboBox_LPA.SelectedIndex);
            }
        }

        private void comboBox_LPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPB.SelectedIndex >= 0)
            {
                Check_Lb_RecSel_KeyValue(comboBox_LPB.SelectedIndex);
            }
        }

        private void comboBox_LPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPC.SelectedIndex >= 0)
            {
                Check_Lc_RecSel_KeyValue(comboBox_LPC.SelectedIndex);
            }
        }

        private void comboBox_LPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #region 接收组列表
        /// <summary>
        /// Exposes the receive group list so the same list object can be read or replaced from
        /// outside the form. Replacing it does not refresh the combo box or list boxes;
        /// A9D_CFRXGRPList_ComponentInit does that.
        /// </summary>
        public List<PublicClass.Rec_GroList> A9D_CFRXGRPList_Ext
        {
            get { return A9D_CFRXGRPList; }
            set { A9D_CFRXGRPList = value; }
        }
        /// <summary>
        /// Rebuilds the group-name combo box from the list, selects the first group and fills both
        /// list boxes for it. The combo box's item i is the name of list entry i.
        /// </summary>
        public void A9D_CFRXGRPList_ComponentInit()
        {
            //Init comboBox_RxGroName
            comboBox_RxGroName.Items.Clear();
            if (A9D_CFRXGRPList.Count > 0) 
            {
                for (int i = 0; i < A9D_CFRXGRPList.Count;i++ )  comboBox_RxGroName.Items.Add(A9D_CFRXGRPList[i].str_RxGroName);
            }
            else
            {
                // With an empty list, one default name, GroupList1, is shown.
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            comboBox_RxGroName.SelectedIndex = 0;
            A9D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A9D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }
        /// <summary>
        /// Resets to a single group at position 0, named GroupList1, with one member already in it.
        /// </summary>
        void A9D_CFRXGRPList_DefaultValue()
        {
            A9D_CFRXGRPList.Clear();
            A9D_CFRXGRPList_Add(0, 0);
            A9D_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
        }
        /// <summary>
        /// Inserts a new empty group at buf_index, which moves later groups up one position.
        /// grp_index only picks the name number: for example, grp_index 2 gives int_RxGroNameIndex
        /// 2 and the name GroupList3. The caller must also insert the name into the combo box at
        /// the same position to keep the two aligned.
        /// </summary>
        public void A9D_CFRXGRPList_Add(int buf_index, int grp_index)
        {
            A9D_CFRXGRPList.Insert(buf_index, new PublicClass.Rec_GroList());
            A9D_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
            A9D_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);
            A9D_CFRXGRPList[buf_index].str_AvailableContact = new List<string>();
            A9D_CFRXGRPList[buf_index].str_GroupMember = new List<string>();
            A9D_CFRXGRPList[buf_index].str_AvailableContact.Clear();
            A9D_CFRXGRPList[buf_index].str_GroupMember.Clear();
        }
        /// <summary>
        /// Copies the given group's available contacts into listBox_ContactAvaila in order. The
        /// rename methods depend on this, because they address list box items by the same index as
        /// the data list.
        /// </summary>
        void A9D_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            listBox_ContactAvaila.Items.Clear();
            for (int i = 0; i < A9D_CFRXGRPList[grp_index].str_AvailableContact.Count; i++)
            {
                listBox_ContactAvaila.Items.Add(A9D_CFRXGRPList[grp_index].str_AvailableContact[i]);
            }
        }
        /// <summary>
        /// Refills only the data list, not the list box. The list is rebuilt from every digital
        /// contact whose int_ContactType is 1, in contact order, and contacts that are already
        /// members of the group are not excluded.
        /// </summary>
        void A9D_CFRXGRPList_AvailableListUpdate(int grp_index)
        {
            A9D_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for(int i =0; i<A9D_DigitalContact.Count;i++)
            {
                if(A9D_DigitalContact[i].int_ContactType == 1)
                {
                    A9D_CFRXGRPList[grp_index].str_AvailableContact.Add(A9D_DigitalContact[i].str_ContactName);
                }
            }
        }
        /// <summary>
        /// Adds the contact to the group's data and to the visible list box. This assumes grp_index
        /// is the group currently on display.
        /// </summary>
        void A9D_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
        {
            A9D_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            listBox_ContactAvaila.Items.Add(contact_name);
        }
        /// <summary>
        /// Adds the name to every group's available list, but only once to the list box, because
        /// the list box shows just the selected group.
        /// </summary>
        void A9D_CFRXGRPList_AvailableAddAll(string contact_name)
        {
            for (int i = 0; i < A9D_CFRXGRPList.Count;i++ )
            {
                A9D_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            listBox_ContactAvaila.Items.Add(contact_name);
        }
        /// <summary>
        /// Event-handler form of the method above. The contact name arrives in e.Text1.
        /// </summary>
        void A9D_CFRXGRPList_AvailableAddAll(Object sender, CpsControlEventArgs e)
        {
            string contact_name = e.Text1;
            for (int i = 0; i < A9D_CFRXGRPList.Count; i++)
            {
                A9D_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            listBox_ContactAvaila.Items.Add(contact_name);
        }
        /// <summary>
        /// List.Remove and ListBox Items.Remove each drop only the first matching entry. With
        /// duplicate names, both still remove the same position, because the two lists share the
        /// same order.
        /// </summary>
        void A9D_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
        {
            A9D_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
        /// <summary>
        /// Removes the name from every group's available list, and from the list box for the
        /// displayed group.
        /// </summary>
        void A9D_CFRXGRPList_AvailableRemoveAll(string contact_name)
        {
            for (int i = 0; i < A9D_CFRXGRPList.Count; i++)
            {
                A9D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
        /// <summary>
        /// Event-handler form of the method above, taking the name from e.Text1.
        /// </summary>
        void A9D_CFRXGRPList_AvailableRemoveAll(Object sender, CpsControlEventArgs e)
        {
            string contact_name = e.Text1;
            for (int i = 0; i < A9D_CFRXGRPList.Count; i++)
            {
                A9D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
        /// <summary>
        /// Renames the first match only and returns false if old_name is absent. The list box item
        /// at the same index is overwritten, which relies on the group being the one on display.
        /// </summary>
        bool A9D_CFRXGRPList_Availablepdate(int grp_index, string old_name, string new_name)
        {
            int found_index = A9D_CFRXGRPList[grp_index].str_AvailableContact.IndexOf(old_name);
            if (found_index >= 0)
            {
                A9D_CFRXGRPList[grp_index].str_AvailableContact[found_index] = new_name;
                listBox_ContactAvaila.Items[found_index] = new_name;
                return true;
            }
            else return false;
        }
        void A9D_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A9D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A9D_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }
        /// <summary>
        /// Does the same work as A9D_CFRXGRPList_MemListBoxUpdate: it refills the member list box
        /// from the group's member list.
        /// </summary>
        void A9D_CFRXGRPList_GrpMemDis(int grp_index)
        {
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A9D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A9D_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }
        /// <summary>
        /// No member limit is checked here; button_RxGroAdd_Click enforces the limit of 8.
        /// </summary>
        void A9D_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
        {
            A9D_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
            listBox_ContactMember.Items.Add(contact_name);
        }
        void A9D_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
        {
            A9D_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
            listBox_ContactMember.Items.Remove(contact_name);
        }
        /// <summary>
        /// Removes the name from every group's member list and from the displayed member list box.
        /// </summary>
        void A9D_CFRXGRPList_GrpMenRemoveAll(string contact_name)
        {
            for (int i = 0; i < A9D_CFRXGRPList.Count; i++)
            {
                A9D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            listBox_ContactMember.Items.Remove(contact_name);
        }
        /// <summary>
        /// Event-handler form of the method above, with the name taken from e.Text1.
        /// </summary>
        void A9D_CFRXGRPList_GrpMenRemoveAll(Object sender, CpsControlEventArgs e)
        {
            string contact_name = e.Text1;
            for (int i = 0; i < A9D_CFRXGRPList.Count; i++)
            {
                A9D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            listBox_ContactMember.Items.Remove(contact_name);
        }
        /// <summary>
        /// e.Text1 is the old name and e.Text2 the new one. In each group the member list is
        /// searched first, and the available list is searched only if the name is not a member, so
        /// only one entry per group is renamed. List box items change only for the group selected
        /// in comboBox_RxGroName.
        /// </summary>
        void A9D_CFRXGRPList_ContactRenameAll(Object sender, CpsControlEventArgs e)
        {
            string old_name = e.Text1;
            string new_name = e.Text2;
            int found_index;
            for (int i = 0; i < A9D_CFRXGRPList.Count; i++)
            {
                found_index = A9D_CFRXGRPList[i].str_GroupMember.IndexOf(old_name);
                if (found_index >= 0)
                {
                    A9D_CFRXGRPList[i].str_GroupMember[found_index] = new_name;
                    if (i == comboBox_RxGroName.SelectedIndex)
                       listBox_ContactMember.Items[found_index] = new_name;
                }
                else
                {
                    found_index = A9D_CFRXGRPList[i].str_AvailableContact.IndexOf(old_name);
                    if (found_index >= 0)
                    {
                        A9D_CFRXGRPList[i].str_AvailableContact[found_index] = new_name;
                        if (i == comboBox_RxGroName.SelectedIndex)
                            listBox_ContactAvaila.Items[found_index] = new_name;
                    }
                }
            }
        }
        /// <summary>
        /// Renames the first matching member of the group and mirrors the change in the member list
        /// box at the same index. Returns false when old_name is not a member.
        /// </summary>
        bool A9D_CFRXGRPList_GrpMemupdate(int grp_index, string old_name, string new_name)
        {
            int found_index = A9D_CFRXGRPList[grp_index].str_GroupMember.IndexOf(old_name);
            if (found_index >= 0)
            {
                A9D_CFRXGRPList[grp_index].str_GroupMember[found_index] = new_name;
                listBox_ContactMember.Items[found_index] = new_name;
                return true;
            }
            else return false;
        }
        void A9D_CFRXGRPList_UIDis()
        {
        }
        /// <summary>
        /// Turns a zero-based index into a one-based display name: 0 gives GroupList1 and 15 gives
        /// GroupList16.
        /// </summary>
        private string GetRXGRPListName(int index)
        {
            index ++;
            string name = "GroupList" + index.ToString();
            return name;
        }
        private void comboBox_RxGroName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;//avoid press delete to clear all
        }
        private void comboBox_RxGroName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_RxGroName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A -1 index, as seen while items are cleared or removed, is skipped so the lists are
            // never indexed with it.
            if (comboBox_RxGroName.SelectedIndex >= 0)
            {  
                A9D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A9D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex); 
            }
        }
        /// <summary>
        /// Moves the selected available contact into the selected group's members, up to 8 members.
        /// If nothing is selected, the first click only selects item 0 and moves nothing. After a
        /// move, the selection stays at the same position or falls back to the last item: for
        /// example, with available A, B, C and C moved, B is selected.
        /// </summary>
        private void button_RxGroAdd_Click(object sender, EventArgs e)
        {
            if (A9D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8)
            {
                // The text and title come from entries 47 and 27 of the language table.
                MessageBox.Show(A9D_LanValue_Array[47],A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int selest_index = 0;
                if (A9D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
                {
                    if (listBox_ContactAvaila.SelectedIndex < 0)
                    {
                        listBox_ContactAvaila.SelectedIndex = 0;
                    }
                    else
                    {
                        string contact_name = (string)listBox_ContactAvaila.Items[listBox_ContactAvaila.SelectedIndex];
                        selest_index = listBox_ContactAvaila.SelectedIndex;
                        A9D_CFRXGRPList_AvailableRemove(comboBox_RxGroName.SelectedIndex, contact_name);
                        A9D_CFRXGRPList_GrpMemAdd(comboBox_RxGroName.SelectedIndex, contact_name);
                    }
                }
                if (A9D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
                {
                    if (selest_index < listBox_ContactAvaila.Items.Count)
                    {
                        listBox_ContactAvaila.SelectedIndex = selest_index;
                    }
                    else
                    {
                        listBox_ContactAvaila.SelectedIndex = listBox_ContactAvaila.Items.Count - 1;
                    }
                    listBox_ContactAvaila.SetSelected(listBox_ContactAvaila.SelectedIndex, true);
                }
            }
        }
        /// <summary>
        /// Moves the selected member back to the available list, mirroring the add button: a first
        /// click with no selection only selects member 0, and after a removal the selection stays
        /// in place or moves to the last remaining member. The available list has no size limit.
        /// </summary>
        private void button_RxGroRemove_Click(object sender, EventArgs e)
        {
            int selest_index = 0;
            if (A9D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (listBox_ContactMember.SelectedIndex < 0)
                {
                    listBox_ContactMember.SelectedIndex = 0;
                }
                else
                {
                    string contact_name = (string)listBox_ContactMember.Items[listBox_ContactMember.SelectedIndex];
                    selest_index = listBox_ContactMember.SelectedIndex;
                    A9D_CFRXGRPList_GrpMenRemove(comboBox_RxGroName.SelectedIndex, contact_name);
                    A9D_CFRXGRPList_AvailableAdd(comboBox_RxGroName.SelectedIndex, contact_name);
                }
            }
            if (A9D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (selest_index < listBox_ContactMember.Items.Count)
                {
                    listBox_ContactMember.SelectedIndex = selest_index;
                }
                else
                {
                    listBox_ContactMember.SelectedIndex = listBox_ContactMember.Items.Count - 1;
                }
                listBox_ContactMember.SetSelected(listBox_ContactMember.SelectedIndex, true);
            }
        }
        /// <summary>
        /// Adds a group, up to 16. The new group takes the lowest name number from 0 to 15 that no
        /// group uses and is inserted at that same position. For example, groups numbered 0, 1 and
        /// 3 get a new group 2 at position 2, named GroupList3. That number is never greater than
        /// the group count, so the insertion position is always valid.
        /// </summary>
        private void button_RxListAdd_Click(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.Items.Count >= 16)
            {
                MessageBox.Show(A9D_LanValue_Array[48], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Starts at the item count as a fallback, but the limit of 16 means a free number
                // is always found in the loop.
                int avaliablelist_index = comboBox_RxGroName.Items.Count;
                for (int j = 0; j < 16; j++)
                {
                    int avafound_index = 0;
                    for (; avafound_index < A9D_CFRXGRPList.Count; avafound_index++)
                    {
                        if (j == A9D_CFRXGRPList[avafound_index].int_RxGroNameIndex)
                        {
                            break;
                        }
                    }
                    if (avafound_index >= A9D_CFRXGRPList.Count)
                    {
                        avaliablelist_index = j;
                        break;
                    }
                }
                A9D_CFRXGRPList_Add(avaliablelist_index,avaliablelist_index);
                comboBox_RxGroName.Items.Insert(avaliablelist_index, A9D_CFRXGRPList[avaliablelist_index].str_RxGroName);
                // The new group starts with every contact of type 1 as available and has no
                // members. Only the data is filled; the list boxes are not refreshed here.
                A9D_CFRXGRPList_AvailableListUpdate(avaliablelist_index);
                // The inserted group moves later groups up one position, so every channel
                // reference above the inserted position is raised by one before the channel combo
                // box is refreshed.
                for (int i = 0; i < A9D_Chinfo.Count; i++)
                    if (A9D_Chinfo[i].int_CHRxGroList > avaliablelist_index)
                        A9D_Chinfo[i].int_CHRxGroList++;
                A9D_ChInfo_ComboBox_CHRxGroListUpdate();
            }
        }
        /// <summary>
        /// Deletes the selected group, but at least one group always remains. The channel-side
        /// helper gets the index while the group is still in the list. Afterwards the same position
        /// is selected, or position 0 if the last group was deleted: for example, deleting position
        /// 2 of 3 selects 0.
        /// </summary>
        private void button_RxListDel_Click(object sender, EventArgs e)//ShowMessage
        {
            if (comboBox_RxGroName.Items.Count <= 1)
            {
                MessageBox.Show(A9D_LanValue_Array[49],A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int index = comboBox_RxGroName.SelectedIndex;
                A9D_CFRXGRPList[index].str_AvailableContact.Clear();
                A9D_CFRXGRPList[index].str_GroupMember.Clear();
                A9D_ChInfo_ComboBox_CHRxGroListRemove(index);
                A9D_CFRXGRPList.RemoveAt(index);
                comboBox_RxGroName.Items.RemoveAt(index);
                if(index >= comboBox_RxGroName.Items.Count)
                {
                    comboBox_RxGroName.SelectedIndex = 0;
                }
                else
                {
                    comboBox_RxGroName.SelectedIndex = index;
                }
                A9D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A9D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }
        }
        /// <summary>
        /// After confirmation, removes every group except the first. Removal runs from the end down
        /// to position 1, so each index is still valid when it is used. The first group keeps its
        /// contacts and members. With only one group, nothing changes.
        /// </summary>
        private void button_RxListClear_Click(object sender, EventArgs e)//ShowMessage
        {
            if (MessageBox.Show(A9D_LanValue_Array[50],A9D_LanValue_Array[51], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (A9D_CFRXGRPList.Count >1)
                {
                    for (int i = A9D_CFRXGRPList.Count - 1; i >0; i--)
                    {
                        A9D_CFRXGRPList[i].str_AvailableContact.Clear();
                        A9D_CFRXGRPList[i].str_GroupMember.Clear();
                        A9D_ChInfo_ComboBox_CHRxGroListRemove(i);
                        A9D_CFRXGRPList.RemoveAt(i);
                        comboBox_RxGroName.Items.RemoveAt(i);
                    }
                    comboBox_RxGroName.SelectedIndex = 0;
                    A9D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                    A9D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                }
            }
        }
        #endregion
        /// <summary>
        /// Exposes the basic parameter object for reading or replacement from outside the form.
        /// </summary>
        public PublicClass.BasicParameter A9D_BasicPara_Ext
        {
            get{return this.A9D_BasicPara;}
            set { this.A9D_BasicPara = value; ;}
        }
        /// <summary>
        /// MaxLength only limits what the user can type into these boxes: 8 characters for each
        /// password and 4 for the VOX delay time. Text assigned in code is not cut short by it.
        /// </summary>
        public void A9D_BasicPara_ComponentInit()
        {
            textBox_CodePlugPWd.MaxLength = 8;
            textBox_VerifyPWd.MaxLength = 8;
            textBox_VoxDelayTime.MaxLength = 4;
        }
    }
}
