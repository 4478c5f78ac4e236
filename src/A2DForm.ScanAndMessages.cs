/*
 * Runs the scan and short message pages of the A2D form, and holds one button that asks the MDI
 * parent to read record data. For scanning, A2D_ScanList has one entry, chosen by
 * g_A2D_CurrentScanIndex. A2D_Scan_UIDis redraws the lists and combos from that entry, the add and
 * remove buttons move channel numbers between its available and member lists, and each combo
 * handler writes its new index back into the entry. For messages, two DataTables mirror the out
 * box and in box lists in grids. Edit-control key handlers enforce a byte limit and a character
 * range, and set g_KeyPress so that CellEndEdit commits an edited message and raises the change
 * event. A2D_ScanList_Init must run before A2D_Scan_DefaultValue, which writes into entry 0.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DForm : System.Windows.Forms.Form
    {
        private void button1_Click(object sender, EventArgs e)
        {
            // The form must be an MDI child of MainForm, or this cast throws.
            MainForm mainForm = (MainForm)MdiParent;
            // The flag is set before the read so that READRECORDDATA sees the current check box
            // state.
            mainForm.RemoveRECORDDataHead = checkBox1.Checked;
            mainForm.READRECORDDATA();
        }

        //------------------------------------------------------------------------ SCAN//
        public List<PublicClass.ScanList> A2D_ScanList_Ext
        {
            // Returns the form's own list reference, so callers that change its entries change
            // what the scan page shows.
            get { return A2D_ScanList; }
            set { A2D_ScanList = value; }
        }

        private void A2D_ScanList_Init()
        {
            // After this clear and the single add below, the list holds exactly one entry, which
            // is what index 0 in A2D_Scan_DefaultValue needs.
            A2D_ScanList.Clear();
            for (int i = 0; i < 1; i++)
            {
                A2D_ScanList.Add(new PublicClass.ScanList());
            }
            // Each call adds one more subscription to UpdataAvailableCh.
            A2D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A2D_ScanList_AvailableCH);
        }

        private void A2D_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            // The event carries channel data as text, which is handed on unparsed together with
            // the channel index the form currently has selected.
            string chText = e.Text1;
            PublicClass.ScanList scanList = new scan(A2D_ScanList);
            scanList.updata_scanlist(g_A2D_CurrentChIndex, chText);
        }

        /*********************************************************************************/
        //執行【初始值】
        /*********************************************************************************/
        private void A2D_Scan_DefaultValue()
        {
            // AddRange appends to whatever the lists already hold, so these defaults sit after any
            // existing numbers. The member list starts with 0, 1 and 2, and the specified list
            // starts with 255, 1 and 2.
            A2D_ScanList[0].int_AvailableCH_List.AddRange(new int[0]);
            A2D_ScanList[0].int_CHMember_List.AddRange(new int[] { 0, 1, 2 });
            A2D_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });

            for (int i = 0; i < 1; i++)
            {
                // These numbers are combo positions rather than raw times or modes, since
                // A2D_Scan_UIDis assigns them straight to SelectedIndex. For example, int_StayTime
                // 5 selects the sixth item of comboBox_StayTime.
                A2D_ScanList[i].int_ScanMode = 1;
                A2D_ScanList[i].int_TxDesigCH = 1;
                // 255 is the value A2D_PrioCH_Updata puts first in the priority list, and it is
                // shown with text A2D_LanValue_Array[0].
                A2D_ScanList[i].int_PriorityCH = 255;
                A2D_ScanList[i].int_SpecifiedCH = 255;
                A2D_ScanList[i].int_StayTime = 5;
                A2D_ScanList[i].int_PriorityScanTime = 15;
                A2D_ScanList[i].int_ResumeDelayTime = 29;
                A2D_ScanList[i].ComPriorityCH_Index = 0;
                A2D_ScanList[i].ComSpecifiedCH_Index = 0;
            }
        }

        /// <summary>
        /// Rebuilds the scan page from the current entry, and runs after every change to its
        /// channel lists. A channel's name comes from A2D_Chinfo[number - 1]; if that name is
        /// empty, ChInfo_GetChName supplies one.
        /// </summary>
        private void A2D_Scan_UIDis()
        {
            listBox_AvaildCH.Items.Clear();
            listBox_CHMember.Items.Clear();

            AvailCH_MAX_NUM = A2D_ScanList[g_A2D_CurrentScanIndex].int_AvailableCH_List.Count;
            string chName;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int chNo = A2D_ScanList[g_A2D_CurrentScanIndex].int_AvailableCH_List[i];
                // Zero entries in the available list are not shown. Because of this, a list box
                // index can differ from the list index, which is why button_ScanAdd_Click maps the
                // index back.
                if (chNo != 0)
                {
                    chName = A2D_Chinfo[chNo - 1].str_CHName;
                    if (chName == "")
                    {
                        chName = ChInfo_GetChName(chNo);
                    }
                    listBox_AvaildCH.Items.Add(chName);
                }
            }

            // Clamps the remembered selection into range. With three shown channels and
            // AvaildCH_SelNo 5, the selection becomes 2.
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

            CHMember_MAX_NUM = A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List.Count;
            for (int i = 0; i < CHMember_MAX_NUM; i++)
            {
                int chNo = A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List[i];
                // Channel 0 has no A2D_Chinfo slot, since the slot is number - 1, so it is shown
                // with text A2D_LanValue_Array[1].
                if (chNo == 0)
                {
                    listBox_CHMember.Items.Add(A2D_LanValue_Array[1]);
                }
                else
                {
                    chName = A2D_Chinfo[chNo - 1].str_CHName;
                    if (chName == "")
                    {
                        chName = ChInfo_GetChName(chNo);
                    }
                    listBox_CHMember.Items.Add(chName);
                }
            }

            // With 3 members and CHMember_SelNo 4, the selection becomes 2. With no members and a
            // selection of 0 or more, it becomes -1, which leaves nothing selected.
            if (CHMember_SelNo < 0)
            {
                CHMember_SelNo = 0;
            }
            else if (CHMember_SelNo >= CHMember_MAX_NUM)
            {
                CHMember_SelNo = CHMember_MAX_NUM - 1;
            }
            listBox_CHMember.SelectedIndex = CHMember_SelNo;

            // Both rebuilds must come before the combo assignments below, because they recompute
            // ComPriorityCH_Index and ComSpecifiedCH_Index, which those assignments read.
            A2D_PrioCH_Updata();
            A2D_SpecifiedCH_Updata();

            // Setting SelectedIndex can raise the SelectedIndexChanged handlers, which write the
            // same value back into the entry.
            comboBox_ScanModel.SelectedIndex = A2D_ScanList[g_A2D_CurrentScanIndex].int_ScanMode;
            comboBox_TxDesCH.SelectedIndex = A2D_ScanList[g_A2D_CurrentScanIndex].int_TxDesigCH;
            comboBox_PriorityCH.SelectedIndex = A2D_ScanList[g_A2D_CurrentScanIndex].ComPriorityCH_Index;
            comboBox_SpecifiedCH.SelectedIndex = A2D_ScanList[g_A2D_CurrentScanIndex].ComSpecifiedCH_Index;
            comboBox_StayTime.SelectedIndex = A2D_ScanList[g_A2D_CurrentScanIndex].int_StayTime;
            comboBox_PrioScanTime.SelectedIndex = A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityScanTime;
            comboBox_ResumeDelay.SelectedIndex = A2D_ScanList[g_A2D_CurrentScanIndex].int_ResumeDelayTime;

            // These calls run here because the change handlers only fire when an index actually
            // changes. Calling them directly keeps the enabled states right even when every index
            // stays the same.
            SetSpecifiedCH();
            SetStayTime();
            SetPrioScanTime();
        }

        private void listBox_CHMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The member list is kept sorted, so index 0 holds the smallest channel number. In the
            // defaults that is channel 0, and the remove button is disabled for it.
            if (listBox_CHMember.SelectedIndex == 0)
            {
                button_ScanRemove.Enabled = false;
            }
            else
            {
                button_ScanRemove.Enabled = true;
            }
        }

        private void button_ScanAdd_Click(object sender, EventArgs e)
        {
            CHMember_MAX_NUM = A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List.Count;
            if (listBox_AvaildCH.SelectedItem != null)
            {
                // Up to 15 existing members allow one more, so a scan entry holds at most 16
                // members. At 16, the message box below is shown instead.
                if (CHMember_MAX_NUM <= 15)
                {
                    int selIndex = listBox_AvaildCH.SelectedIndex;
                    // When the last item is picked, the remembered selection moves up by one, so
                    // that after the item is removed it points at the new last item and not past
                    // the end.
                    if (selIndex == listBox_AvaildCH.Items.Count - 1)
                    {
                        AvaildCH_SelNo = selIndex - 1;
                    }
                    else
                    {
                        AvaildCH_SelNo = selIndex;
                    }
                    // The list box leaves out zero entries, so its index is mapped past them.
                    CH_NO = A2D_ScanList[g_A2D_CurrentScanIndex].AvailableCHShownAt(selIndex);
                    // List.Remove deletes the first entry with this value. Both lists are sorted
                    // again, so the display order and the rule that index 0 is the smallest number
                    // still hold.
                    A2D_ScanList[g_A2D_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);
                    A2D_ScanList[g_A2D_CurrentScanIndex].int_AvailableCH_List.Sort();
                    A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List.Add(CH_NO);
                    A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List.Sort();
                    // Redraws everything, including the priority combo, which is rebuilt from the
                    // new member list.
                    A2D_Scan_UIDis();
                }
                else
                {
                    MessageBox.Show(A2D_LanValue_Array[62], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void button_ScanRemove_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)
            {
                int selIndex = listBox_CHMember.SelectedIndex;
                // Same end-of-list adjustment as for adding, applied to the member selection.
                if (selIndex == listBox_CHMember.Items.Count - 1)
                {
                    CHMember_SelNo = selIndex - 1;
                }
                else
                {
                    CHMember_SelNo = selIndex;
                }
                // Unlike the available list, the member list shows every entry, including 0, so
                // the list box index is used directly as the list index.
                CH_NO = A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List[selIndex];
                A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);
                A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List.Sort();
                A2D_ScanList[g_A2D_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);
                A2D_ScanList[g_A2D_CurrentScanIndex].int_AvailableCH_List.Sort();
                A2D_Scan_UIDis();
            }
        }

        private void A2D_PrioCH_Updata()
        {
            comboBox_PriorityCH.Items.Clear();
            // Rebuilds the priority choices as 255 followed by every member. With members {0, 1,
            // 2}, the list becomes {255, 0, 1, 2}.
            A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH_List.Clear();
            A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH_List.Add(255);
            A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH_List.AddRange(A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List.ToArray());

            PrioCH_MAX_NUM = A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH_List.Count;
            string chName;
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                int chNo = A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH_List[i];
                // Any number above 16, which here means the leading 255, is shown as
                // A2D_LanValue_Array[0]. Channel 0 is shown as A2D_LanValue_Array[1].
                if (chNo > 16)
                {
                    comboBox_PriorityCH.Items.Add(A2D_LanValue_Array[0]);
                }
                else if (chNo == 0)
                {
                    comboBox_PriorityCH.Items.Add(A2D_LanValue_Array[1]);
                }
                else
                {
                    chName = A2D_Chinfo[chNo - 1].str_CHName;
                    if (chName == "")
                    {
                        chName = ChInfo_GetChName(chNo);
                    }
                    comboBox_PriorityCH.Items.Add(chName);
                }
            }

            // Finds where the stored priority channel sits in the new list. With list {255, 0, 1,
            // 2} and int_PriorityCH 1, the index is 2. If the channel is no longer a member, the
            // index falls back to 0, the 255 entry.
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                if (A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH_List[i] == A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH)
                {
                    A2D_ScanList[g_A2D_CurrentScanIndex].ComPriorityCH_Index = i;
                    return;
                }
                A2D_ScanList[g_A2D_CurrentScanIndex].ComPriorityCH_Index = 0;
            }
        }

        private void A2D_SpecifiedCH_Updata()
        {
            // Unlike the priority list, the specified list is not rebuilt from the members; the
            // choices come as stored in int_SpecifiedCH_List.
            comboBox_SpecifiedCH.Items.Clear();
            SpeciCH_MAX_NUM = A2D_ScanList[g_A2D_CurrentScanIndex].int_SpecifiedCH_List.Count;
            string chName;
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                int chNo = A2D_ScanList[g_A2D_CurrentScanIndex].int_SpecifiedCH_List[i];
                // Both 0 and numbers above 16 are shown with text A2D_LanValue_Array[0].
                if (chNo > 16 || chNo == 0)
                {
                    comboBox_SpecifiedCH.Items.Add(A2D_LanValue_Array[0]);
                }
                else
                {
                    chName = A2D_Chinfo[chNo - 1].str_CHName;
                    if (chName == "")
                    {
                        chName = ChInfo_GetChName(chNo);
                    }
                    comboBox_SpecifiedCH.Items.Add(chName);
                }
            }

            // With the default list {255, 1, 2} and int_SpecifiedCH 255, the index is 0. If the
            // list is empty, the loop does not run and ComSpecifiedCH_Index keeps its old value.
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                if (A2D_ScanList[g_A2D_CurrentScanIndex].int_SpecifiedCH_List[i] == A2D_ScanList[g_A2D_CurrentScanIndex].int_SpecifiedCH)
                {
                    A2D_ScanList[g_A2D_CurrentScanIndex].ComSpecifiedCH_Index = i;
                    return;
                }
                A2D_ScanList[g_A2D_CurrentScanIndex].ComSpecifiedCH_Index = 0;
            }
        }

        private void SetSpecifiedCH()
        {
            // The specified channel combo is enabled only when the third Tx choice, index 2, is
            // selected.
            if (comboBox_TxDesCH.SelectedIndex == 2)
            {
                comboBox_SpecifiedCH.Enabled = true;
            }
            else
            {
                comboBox_SpecifiedCH.Enabled = false;
            }
        }

        private void SetStayTime()
        {
            // Stay time is enabled only for scan mode 0.
            if (comboBox_ScanModel.SelectedIndex == 0)
            {
                comboBox_StayTime.Enabled = true;
            }
            else
            {
                comboBox_StayTime.Enabled = false;
            }
        }

        private void SetPrioScanTime()
        {
            // Index 0 of the priority combo is the 255 entry that A2D_PrioCH_Updata places first.
            // While it is selected, the priority scan time is disabled.
            if (comboBox_PriorityCH.SelectedIndex == 0)
            {
                comboBox_PrioScanTime.Enabled = false;
            }
            else
            {
                comboBox_PrioScanTime.Enabled = true;
            }
        }

        private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The check skips the -1 a combo reports when nothing is selected, so that -1 is never
            // stored as a mode.
            if (comboBox_ScanModel.SelectedIndex >= 0) A2D_ScanList[g_A2D_CurrentScanIndex].int_ScanMode = comboBox_ScanModel.SelectedIndex;
            SetStayTime();
        }

        private void comboBox_ScanModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed key is marked handled, so keyboard input does not reach the combo's
            // text. The same pattern repeats for each combo below.
            e.Handled = true;
        }

        private void comboBox_ScanModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDesCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxDesCH.SelectedIndex >= 0) A2D_ScanList[g_A2D_CurrentScanIndex].int_TxDesigCH = comboBox_TxDesCH.SelectedIndex;
            SetSpecifiedCH();
        }

        private void comboBox_TxDesCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDesCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Converts the combo position back into a channel number through int_PriorityCH_List.
            // This list must still match the combo's items, which A2D_PrioCH_Updata keeps true by
            // rebuilding both together.
            if (comboBox_PriorityCH.SelectedIndex >= 0) A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH = A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];
            SetPrioScanTime();
        }

        private void comboBox_PriorityCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PriorityCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SpecifiedCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Converts the position into a channel number the same way, through
            // int_SpecifiedCH_List.
            if (comboBox_SpecifiedCH.SelectedIndex >= 0) A2D_ScanList[g_A2D_CurrentScanIndex].int_SpecifiedCH = A2D_ScanList[g_A2D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
        }

        private void comboBox_SpecifiedCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SpecifiedCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_StayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored value is the combo position, matching the way A2D_Scan_UIDis reads it
            // back.
            if (comboBox_StayTime.SelectedIndex >= 0) A2D_ScanList[g_A2D_CurrentScanIndex].int_StayTime = comboBox_StayTime.SelectedIndex;
        }

        private void comboBox_StayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_StayTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrioScanTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PrioScanTime.SelectedIndex >= 0) A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityScanTime = comboBox_PrioScanTime.SelectedIndex;
        }

        private void comboBox_PrioScanTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrioScanTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ResumeDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ResumeDelay.SelectedIndex >= 0) A2D_ScanList[g_A2D_CurrentScanIndex].int_ResumeDelayTime = comboBox_ResumeDelay.SelectedIndex;
        }

        private void comboBox_ResumeDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ResumeDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        //------------------------------------------------------------------------ SMS//
        public PublicClass.MSG A2D_SMS_Ext
        {
            // Each SMS property returns the form's own object, so callers share it rather than a
            // copy.
            get { return A2D_MSG; }
            set { A2D_MSG = value; }
        }

        public List<PublicClass.OutBox> A2D_SMS_OutBox_Ext
        {
            get { return A2D_SMS_OutBox; }
            set { A2D_SMS_OutBox = value; }
        }

        public List<PublicClass.InBox> A2D_SMS_InBox_Ext
        {
            get { return A2D_SMS_InBox; }
            set { A2D_SMS_InBox = value; }
        }

        private void A2D_CFSMS_InitComponent()
        {
            // The out box table has one string column for the message text, titled with
            // A2D_LanValue_Array[23].
            dt_OutBox.Columns.Add(A2D_LanValue_Array[23], System.Type.GetType("System.String"));

            dataGridView_OutBox.DataSource = dt_OutBox;

            dataGridView_OutBox.TopLeftHeaderCell.Value = A2D_LanValue_Array[2];
            dataGridView_OutBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing; //禁止更改responseversion size

            dataGridView_OutBox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; //列的填充模式
            dataGridView_OutBox.AllowUserToAddRows = false;                //禁止增加rows
            dataGridView_OutBox.AllowUserToDeleteRows = false;             //禁止刪除rows
            dataGridView_OutBox.AllowUserToOrderColumns = false;           //禁止移動columns
            dataGridView_OutBox.AllowUserToResizeColumns = false;          //禁止更改column size
            dataGridView_OutBox.AllowUserToResizeRows = false;             //禁止更改rows size
            dataGridView_OutBox.MultiSelect = false;
            dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_OutBox.BackgroundColor = System.Drawing.Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            // EditOnEnter opens the cell editor on focus, so the editing-control handlers below
            // are attached as soon as a cell is entered.
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;

            // Sorting is turned off so that grid row i always stays list entry i. CellEndEdit and
            // the delete button depend on this when they index A2D_SMS_OutBox by row.
            for (int i = 0; i < dataGridView_OutBox.Columns.Count; i++)
            {   //禁用排序
                dataGridView_OutBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The three in box columns are filled by A2D_SMSSetting_UIReUpdate with content,
            // sender ID and status, in that order.
            dt_InBox.Columns.Add(A2D_LanValue_Array[23], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A2D_LanValue_Array[24], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A2D_LanValue_Array[25], System.Type.GetType("System.String"));

            dataGridView_InBox.DataSource = dt_InBox;

            // column width
            dataGridView_InBox.Columns[0].Width = 417;
            // Widths are set after DataSource is assigned, because the grid creates these columns
            // only when it binds to the table.
            dataGridView_InBox.Columns[1].Width = 100;
            dataGridView_InBox.Columns[2].Width = 100;

            dataGridView_InBox.TopLeftHeaderCell.Value = A2D_LanValue_Array[2];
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
            // The in box is view only. Only the out box can be edited.
            dataGridView_InBox.ReadOnly = true;
            dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_InBox.BackgroundColor = System.Drawing.Color.White;

            for (int i = 0; i < dataGridView_InBox.Columns.Count; i++)
            {   //禁用排序
                dataGridView_InBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Out box changes that the CpsControl reports are routed to the matching one-key-set
            // handlers.
            A2D_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(A2D_OneKeySet_Com_SMSAdd);
            A2D_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(A2D_OneKeySet_Com_SMSDel);
            A2D_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(A2D_OneKeySet_Com_SMSChange);

            checkBox_inboxclear.Visible = false;
        }

        private void A2D_SMSSetting_Init()
        {
            A2D_SMS_OutBox.Clear();
        }

        private void A2D_SMSSetting_DefaultValue()
        {
        }

        public void A2D_SMSSetting_UIReUpdate()
        {
            // Rebuilds both tables from the lists. Each table is cleared first, so Rows[i] is the
            // row just added for entry i.
            dt_OutBox.Rows.Clear();
            for (int i = 0; i < A2D_SMS_OutBox.Count; i++)
            {
                dt_OutBox.Rows.Add();
                string content = A2D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = content;
            }
            // AcceptChanges marks the rebuilt rows as unchanged, so the DataTable does not report
            // them as new.
            dt_OutBox.AcceptChanges();

            dt_InBox.Rows.Clear();
            for (int i = 0; i < A2D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows.Add();
                dt_InBox.Rows[i][0] = A2D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A2D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A2D_SMS_InBox[i].str_InSMSStatus;
            }
            dt_InBox.AcceptChanges();
        }

        private void A2D_SMSSetting_UIDis()
        {
            // Writes into existing rows without adding any, so each table must already have at
            // least as many rows as its list, or Rows[i] throws.
            for (int i = 0; i < A2D_SMS_OutBox.Count; i++)
            {
                string content = A2D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = content;
            }

            for (int i = 0; i < A2D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows[i][0] = A2D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A2D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A2D_SMS_InBox[i].str_InSMSStatus;
            }
        }

        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid can reuse the same editing control from one edit to the next. Saving it
            // here lets the key handlers read its text.
            A2D_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            // MSG_Temp keeps the cell's text from before the edit. SMSEditControl_KeyUp writes it
            // back when an edit breaks the limits.
            MSG_Temp = Convert.ToString(dt_OutBox.Rows[dataGridView_OutBox.CurrentCell.RowIndex][0]);
            // The handlers are removed before being added, so a reused control gets each one
            // exactly once, not once per edit. MouseUp shares the KeyUp handler, whose EventArgs
            // parameter accepts both event kinds.
            A2D_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            A2D_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            A2D_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            A2D_SMSContentEditingControl.KeyDown -= new KeyEventHandler(SMSEditControl_KeyDown);
            A2D_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            A2D_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            A2D_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);
            A2D_SMSContentEditingControl.KeyDown += new KeyEventHandler(SMSEditControl_KeyDown);
        }

        private void SMSEditControl_KeyDown(object sender, KeyEventArgs e)
        {
            // The flag is reset on every key down and set only for Ctrl+X, Ctrl+C or Ctrl+V.
            // KeyPress then lets through the control characters that those shortcuts produce.
            A2D_SMSContent_PressCtrl_FLAG = false;
            if (e.Control && (e.KeyCode == Keys.X || e.KeyCode == Keys.C || e.KeyCode == Keys.V))
            {
                A2D_SMSContent_PressCtrl_FLAG = true;
            }
        }

        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any character outside space to 127 is rejected, except carriage return, backspace
            // (8) and character 3, and except while a cut, copy or paste shortcut is held.
            if ((e.KeyChar < ' ' || e.KeyChar > 127) && (e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != 3) && !A2D_SMSContent_PressCtrl_FLAG) e.Handled = true;

            if (e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != 3)
            {
                string text = A2D_SMSContentEditingControl.Text;
                // Counts bytes in the system's default ANSI encoding, before the new character is
                // inserted. A text that is already at A2D_SMS_MAXBYTE bytes therefore rejects any
                // further character.
                int byteCount = Encoding.Default.GetByteCount(text);

                // When text is selected, the typed character replaces that selection, so the
                // length check is skipped.
                if (A2D_SMSContentEditingControl.SelectedText.Length > 0)
                {
                    g_CannelKeyPress = true;
                }
                else
                {
                    g_CannelKeyPress = false;
                }

                if (!g_CannelKeyPress && byteCount >= A2D_SMS_MAXBYTE)
                {
                    e.Handled = true;
                    // b_PromptMSG lets this warning appear once rather than on every blocked key.
                    // PromptClearTimerEnable is called after the user closes it.
                    if (!b_PromptMSG)
                    {
                        b_PromptMSG = true;
                        if (MessageBox.Show(A2D_LanValue_Array[52], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                        }
                    }
                }
                else
                {
                    // g_KeyPress marks the edit as one that CellEndEdit should commit.
                    g_KeyPress = true;
                }
            }
            else
            {
                g_KeyPress = true;
            }
        }

        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            int rowIndex = dataGridView_OutBox.CurrentRow.Index;
            string text = A2D_SMSContentEditingControl.Text;
            int byteCount = Encoding.Default.GetByteCount(text);

            // When the text is one byte below the limit, a copy cut to that size is saved as the
            // restore value.
            if (byteCount == A2D_SMS_MAXBYTE - 1)
            {
                MSG_Temp = GetString(text, A2D_SMS_MAXBYTE - 1);
            }
            // One byte over the limit shows message 37. More than one byte over, as after a paste,
            // shows message 52. In both cases the row gets back the text saved in MSG_Temp.
            if (byteCount == A2D_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A2D_LanValue_Array[37], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dt_OutBox.Rows[rowIndex][0] = MSG_Temp;
            }
            if (byteCount > A2D_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A2D_LanValue_Array[52], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dt_OutBox.Rows[rowIndex][0] = MSG_Temp;
            }
            if (byteCount > 0 && byteCount < A2D_SMS_MAXBYTE + 1)
            {
                byte[] bytes = Encoding.Default.GetBytes(text);
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Every byte must be printable ASCII (32 to 126); backspace (8) and carriage
                    // return (13) are also allowed. A single other byte shows message 66 and
                    // restores MSG_Temp.
                    if ((bytes[i] < 32 || bytes[i] > 126) && (bytes[i] != 8 && bytes[i] != 13) && bytes[i] != 34)
                    {
                        MessageBox.Show(A2D_LanValue_Array[66], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dt_OutBox.Rows[rowIndex][0] = MSG_Temp;
                        break;
                    }
                }
            }

            // The Delete key produces no KeyPress, so it is flagged here so that deletions still
            // get committed.
            if (e is KeyEventArgs && ((KeyEventArgs)e).KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits in which a keystroke was accepted are committed. Merely entering and
            // leaving a cell changes nothing.
            if (g_KeyPress)
            {
                int rowIndex = e.RowIndex;
                string newContent = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
                string oldContent = A2D_SMS_OutBox[e.RowIndex].str_OutSMSContent;
                // The change event is raised while the list still holds the old text, and the list
                // is updated after it. Row index equals list index because sorting is disabled.
                A2D_CpsControl.OutBox_SMSChangeEvent(A2D_SMS_OutBox, oldContent, newContent, rowIndex);
                A2D_SMS_OutBox[e.RowIndex].str_OutSMSContent = newContent;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Cuts str to at most len bytes, counting a character above 255 as 2 bytes. With len 5,
        /// "abcd中" reaches 6 bytes at the last character, so the result is "abcd". If the text
        /// never reaches len bytes, it is returned whole.
        /// </summary>
        private string GetString(string str, int len)
        {
            string result = string.Empty;
            int length = str.Length;
            int byteCount = 0;
            int cutIndex = str.Length;
            for (int i = 0; i < length; i++)
            {
                if (System.Convert.ToInt32(str.ToCharArray()[i]) > 255)
                {
                    byteCount += 2;
                }
                else
                {
                    byteCount++;
                }

                // The overshoot test comes first, so a 2-byte character that would pass len is
                // left out. An exact fit keeps the character: with len 4, "abcd" reaches 4 at 'd',
                // so cutIndex is 4 and the whole text is returned.
                if (byteCount > len)
                {
                    cutIndex = i;
                    break;
                }
                if (byteCount == len)
                {
                    cutIndex = i + 1;
                    break;
                }
            }
            if (cutIndex >= 0) result = str.Substring(0, cutIndex);
            return result;
        }

        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            // New rows are allowed only while the table has fewer than A2D_SMS_MAXNUM rows.
            // Otherwise message 53 is shown.
            if (dt_OutBox.Rows.Count < A2D_SMS_MAXNUM)
            {
                dt_OutBox.Rows.Add();
                A2D_SMS_OutBox.Add(new PublicClass.OutBox());
                int count = A2D_SMS_OutBox.Count;
                // A new message's text is its 1-based position, so the third message added starts
                // as "3". The table row and the list entry are both at count - 1, which requires
                // the table and the list to have the same length.
                string content = count.ToString();
                A2D_SMS_OutBox[count - 1].str_OutSMSContent = content;
                dt_OutBox.Rows[count - 1][0] = content;
                // Subscribers are told about the addition after the list and the table already
                // hold the new message.
                A2D_CpsControl.OutBox_SMSAddEvent(A2D_SMS_OutBox, content);
            }
            else
            {
                MessageBox.Show(A2D_LanValue_Array[53], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count > 0)
            {
                // The grid's current row is treated as the list index of the message to delete,
                // which holds because rows are never sorted or reordered.
                int rowIndex = dataGridView_OutBox.CurrentRow.Index;
                Del_OutBoxMessage(rowIndex);
            }
        }
    }
}
