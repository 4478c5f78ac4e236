/*
 * Edits the scan list, whose entries hold 1-based channel numbers into A9DA_Chinfo in
 * available-channel and member-channel lists. A9DA_Scan_UIDis redraws the page from the entry at
 * g_A9DA_CurrentScanIndex. It splits channels 1–16 and 17 up to A9DA_MAX_CH_NUM into two list
 * boxes for each list. The add and remove buttons move one channel number between the lists,
 * re-sort them and redraw. Remembered positions such as AvaildCH_SelNo carry the highlighted row
 * across each redraw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        /// <summary>
        /// Exposes or replaces the whole scan list; nothing is redrawn on assignment.
        /// </summary>
        public List<ScanList> A9DA_ScanList_Ext
        {
            set { A9DA_ScanList = value; }
            get { return A9DA_ScanList; }
        }

        /// <summary>
        /// Creates one scan entry and subscribes A9DA_ScanList_AvailableCH to the control's
        /// UpdataAvailableCh event.
        /// </summary>
        private void A9DA_ScanList_Init()
        {
            A9DA_ScanList.Clear();
            for (int i = 0; i < 1; i++)
            {
                A9DA_ScanList.Add(new ScanList());
            }
            A9DA_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A9DA_ScanList_AvailableCH);
        }

        /// <summary>
        /// Passes the current channel index and the name in e.Text1 to scan.updata_scanlist, built
        /// over the shared A9DA_ScanList.
        /// </summary>
        private void A9DA_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            String text1 = e.Text1;
            int index = (int)g_A9DA_CurrentChIndex;
            scan SCAN = new A9DAForm.scan(A9DA_ScanList);
            SCAN.updata_scanlist(index, text1);
        }



        /// <summary>
        /// Appends defaults with AddRange: no available channels, channels 1 and 2 as members, and
        /// 0, 1, 2 in the specified-channel list.
        /// </summary>
        private void A9DA_Scan_DefaultValue()
        {
            A9DA_ScanList[0].int_AvailableCH_List.AddRange(new int[] { });
            A9DA_ScanList[0].int_CHMember_List.AddRange(new int[] { 1, 2 });
            A9DA_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] { 0, 1, 2 });
            for (int i = 0; i < 1; i++)
            {
                A9DA_ScanList[i].int_ScanMode = 1;// index1 = 1
                A9DA_ScanList[i].int_TxDesigCH = 1;// CH1
                A9DA_ScanList[i].int_PriorityCH = 0;// OFF
                A9DA_ScanList[i].int_SpecifiedCH = 0;// OFF
                A9DA_ScanList[i].int_AutoScanCH = 0;// OFF
                A9DA_ScanList[i].int_StayTime = 5;// 5.0
                A9DA_ScanList[i].int_PriorityScanTime = 15;// 1.5
                A9DA_ScanList[i].int_ResumeDelayTime = 29;// 2.9
                A9DA_ScanList[i].ComPriorityCH_Index = 0;
                A9DA_ScanList[i].ComSpecifiedCH_Index = 0;
                A9DA_ScanList[i].ComAutoScanCH_Index = 0;
            }
        }

        /// <summary>
        /// Clears all four channel boxes before refilling them from the current scan entry.
        /// </summary>
        private void A9DA_Scan_UIDis()
        {
            listBox_AvaildCH.Items.Clear();
            listBox_CHMember.Items.Clear();
            listBox_AvaildCH2.Items.Clear();
            listBox_CHMember2.Items.Clear();

            AvailCH_MAX_NUM = A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_AvailableCH_List.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                // Number 0 is skipped in the available list; other numbers index A9DA_Chinfo at
                // chNo - 1, and an empty channel name is replaced by ChInfo_GetChName(chNo).
                int chNo = A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_AvailableCH_List[i];
                if (chNo != 0)
                {
                    String chname = A9DA_Chinfo[chNo - 1].str_CHName;
                    if (chname == "")
                    {
                        chname = ChInfo_GetChName(chNo);
                    }
                    if ((chNo >= 1) && (chNo <= 16))
                        listBox_AvaildCH.Items.Add(chname);
                    else if ((chNo >= 17) && (chNo <= A9DA_MAX_CH_NUM))
                        listBox_AvaildCH2.Items.Add(chname);
                }
            }
            FindZone2_Value(A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_AvailableCH_List);
            // The stored selection is clamped into the box's range before use. Example:
            // AvaildCH_SelNo 5 with three items becomes 2, and -1 becomes 0.
            if (listBox_AvaildCH.Items.Count > 0)
            {
                // CHNO_Temp is set by the FindZone2_Value call just above, so that call must come
                // first.
                Zone1_AvailCH_MAX_NUM = CHNO_Temp;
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
            if (listBox_AvaildCH2.Items.Count > 0)
            {
                if (AvaildCH2_SelNo < 0)
                {
                    AvaildCH2_SelNo = 0;
                }
                else if (AvaildCH2_SelNo >= listBox_AvaildCH2.Items.Count)
                {
                    AvaildCH2_SelNo = listBox_AvaildCH2.Items.Count - 1;
                }
                listBox_AvaildCH2.SelectedIndex = AvaildCH2_SelNo;
            }

            // Same fill for members, except that no 0 entry is skipped, so every member number
            // must be at least 1.
            CHMember_MAX_NUM = A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_CHMember_List.Count;
            for (int i = 0; i < CHMember_MAX_NUM; i++)
            {
                int chNo = A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_CHMember_List[i];
                String chname = A9DA_Chinfo[chNo - 1].str_CHName;
                if (chname == "")
                {
                    chname = ChInfo_GetChName(chNo);
                }
                if ((chNo >= 1) && (chNo <= 16))
                    listBox_CHMember.Items.Add(chname);
                else if ((chNo >= 17) && (chNo <= A9DA_MAX_CH_NUM))
                    listBox_CHMember2.Items.Add(chname);
            }
            FindZone2_Value(A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_CHMember_List);
            if (listBox_CHMember.Items.Count > 0)
            {
                Zone1_CHMember_MAX_NUM = CHNO_Temp;
                if (CHMember_SelNo < 0)
                {
                    CHMember_SelNo = 0;
                }
                else if (CHMember_SelNo >= listBox_CHMember.Items.Count)
                {
                    CHMember_SelNo = listBox_CHMember.Items.Count - 1;
                }
                listBox_CHMember.SelectedIndex = CHMember_SelNo;
            }
            if (listBox_CHMember2.Items.Count > 0)
            {
                if (CHMember2_SelNo < 0) CHMember2_SelNo = 0;
                else if (CHMember2_SelNo >= listBox_CHMember2.Items.Count) CHMember2_SelNo = listBox_CHMember2.Items.Count - 1;
                listBox_CHMember2.SelectedIndex = CHMember2_SelNo;
            }
            // The priority and specified channel lists are refreshed before the combos are set.
            // Each combo's SelectedIndex comes directly from a stored index, which must lie within
            // that combo's items.
            A9DA_PrioCH_Updata();
            A9DA_SpecifiedCH_Updata();
            comboBox_ScanModel.SelectedIndex = A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_ScanMode;
            comboBox_TxDesCH.SelectedIndex = A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_TxDesigCH;
            comboBox_PriorityCH.SelectedIndex = A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].ComPriorityCH_Index;
            comboBox_SpecifiedCH.SelectedIndex = A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].ComSpecifiedCH_Index;
            comboBox_AutoScanCH.SelectedIndex = A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].ComAutoScanCH_Index;
            comboBox_StayTime.SelectedIndex = A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_StayTime;
            comboBox_PrioScanTime.SelectedIndex = A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_PriorityScanTime;
            comboBox_ResumeDelay.SelectedIndex = A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_ResumeDelayTime;
            SetSpecifiedCH();
            SetStayTime();
            SetPrioScanTime();
            SetAutoScanCheck();
            SetAutoScanCh();

        }

        private void listBox_CHMember_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Moves the highlighted channel from the first available box into the members. This is
        /// allowed while the first member box has at most 15 items, so it holds no more than 16;
        /// otherwise a warning is shown.
        /// </summary>
        private void button_ScanAdd_Click(object sender, EventArgs e)
        {
            if (listBox_AvaildCH.SelectedItem != null)
            {
                if (listBox_CHMember.Items.Count <= 15)
                {

                    // The list box position is used as the index into int_AvailableCH_List, so the
                    // two line up only while the sorted list begins with the channels shown in
                    // that box.
                    int i = listBox_AvaildCH.SelectedIndex;
                    // When the last row is moved, the remembered selection steps back one so the
                    // redraw highlights the new last row. Example: four rows with row 3 moved
                    // gives AvaildCH_SelNo 2.
                    if (i == listBox_AvaildCH.Items.Count - 1)
                    {
                        AvaildCH_SelNo = i - 1;
                    }
                    else
                    {
                        AvaildCH_SelNo = i;
                    }
                    CH_NO = A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_AvailableCH_List[i];
                    // Remove drops the first entry equal to the channel number. Sorting keeps both
                    // lists ascending for the redraw, which rebuilds the boxes from the data.
                    A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);
                    A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_AvailableCH_List.Sort();
                    A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_CHMember_List.Add(CH_NO);
                    A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_CHMember_List.Sort();
                    A9DA_Scan_UIDis();
                }
                else
                {
                    MessageBox.Show(A9DA_LanValue_Array[62], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Moves the highlighted member back into the available list, with no count limit, using
        /// the same position-to-index and selection rules as the add button.
        /// </summary>
        private void button_ScanRemove_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)
            {
                int i = listBox_CHMember.SelectedIndex;
                if (i == listBox_CHMember.Items.Count - 1)
                {
                    CHMember_SelNo = i - 1;
                }
                else
                {
                    CHMember_SelNo = i;
                }
                CH_NO = A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_CHMember_List[i];
                A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);
                A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_CHMember_List.Sort();
                A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);
                A9DA_ScanList[(int)g_A9DA_CurrentScanIndex].int_AvailableCH_List.Sort();
                A9DA_Scan_UIDis();
            }
        }
    }
}
