/*
 * Edits one scan list held in A5D_ScanList[g_A5D_CurrentScanIndex]. Channel numbers move between
 * an available list and a member list, and the priority, specified and auto-scan choices are drawn
 * from lists of channel numbers whose positions match the combo items. Channel number 0 and values
 * above 16 are shown with texts from A5D_LanValue_Array, while 1 to 16 are looked up in
 * A5D_Chinfo. Every move between the list boxes changes the data first and then redraws the whole
 * page through A5D_Scan_UIDis. Most combo handlers store the selected index, while the priority,
 * specified and auto-scan handlers turn it back into a channel number, and A5D_ScanList_Init must
 * run before A5D_Scan_DefaultValue, which writes into entry 0.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A5DForm : Form
    {
        #region 扫描表

        /// <summary>
        /// Builds exactly one scan list, so index 0 is the only valid value of
        /// g_A5D_CurrentScanIndex. It also subscribes to channel-availability updates, so calling
        /// this twice would attach the handler twice.
        /// </summary>
        private void A5D_ScanList_Init()
        {
            // Clearing first means a repeated call still leaves a single entry.
            A5D_ScanList.Clear();
            for (int i = 0; i < 1; i++)
            {
                A5D_ScanList.Add(new PublicClass.ScanList());
            }
            A5D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A5D_ScanList_AvailableCH);
        }

        private void A5D_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            // Passes the channel text from e.Text1 and the current channel index to
            // updata_scanlist on a scan object wrapping A5D_ScanList; this handler does not redraw
            // the scan page itself.
            string chText = e.Text1;
            PublicClass.ScanList scanList = new scan(A5D_ScanList);
            scanList.updata_scanlist(g_A5D_CurrentChIndex, chText);
        }

        private void A5D_Scan_DefaultValue()
        {
            // Adding an empty array adds nothing, so the default has no available channels. The
            // member list holds 0, 1 and 2, and the 0 entry is drawn with A5D_LanValue_Array[1].
            A5D_ScanList[0].int_AvailableCH_List.AddRange(new int[0]);
            A5D_ScanList[0].int_CHMember_List.AddRange(new int[] { 0, 1, 2 });
            // 255 is above 16, so the first specified entry is shown with A5D_LanValue_Array[0];
            // since int_SpecifiedCH is set to 255 below, that entry is the default choice.
            A5D_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });

            for (int i = 0; i < 1; i++)
            {
                // Mode, Tx channel and time settings are stored as combo item indexes, so
                // int_StayTime 5 selects the sixth stay-time item.
                A5D_ScanList[i].int_ScanMode = 1;
                A5D_ScanList[i].int_TxDesigCH = 1;
                // 255 matches the entry A5D_PrioCH_Updata always puts first, so the priority combo
                // starts at index 0 and the priority scan time combo is disabled.
                A5D_ScanList[i].int_PriorityCH = 255;
                A5D_ScanList[i].int_SpecifiedCH = 255;
                A5D_ScanList[i].int_StayTime = 5;
                A5D_ScanList[i].int_PriorityScanTime = 15;
                A5D_ScanList[i].int_ResumeDelayTime = 29;
                A5D_ScanList[i].ComPriorityCH_Index = 0;
                A5D_ScanList[i].ComSpecifiedCH_Index = 0;
            }
        }

        /// <summary>
        /// Rebuilds both listboxes and all combos from the current scan list. Channel numbers are
        /// 1-based, so channel n reads A5D_Chinfo[n - 1].
        /// </summary>
        private void A5D_Scan_UIDis()
        {
            // Available entries equal to 0 get no line here, unlike the member list below.
            listBox_AvaildCH.Items.Clear();
            listBox_CHMember.Items.Clear();

            AvailCH_MAX_NUM = A5D_ScanList[g_A5D_CurrentScanIndex].int_AvailableCH_List.Count;
            string chName;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int chNo = A5D_ScanList[g_A5D_CurrentScanIndex].int_AvailableCH_List[i];
                if (chNo != 0)
                {
                    // A channel with an empty stored name is shown with the name ChInfo_GetChName
                    // gives for its number.
                    chName = A5D_Chinfo[chNo - 1].str_CHName;
                    if (chName == "")
                    {
                        chName = ChInfo_GetChName(chNo);
                    }
                    listBox_AvaildCH.Items.Add(chName);
                }
            }

            if (listBox_AvaildCH.Items.Count > 0)
            {
                // Clamps the remembered selection into 0 to Count-1, e.g. a stored 5 with three
                // items becomes 2; this also covers the -1 left when the only item was moved.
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

            // Every member, 0 included, gets a line, so a member list box position always equals
            // its data index, which button_ScanRemove_Click relies on.
            CHMember_MAX_NUM = A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List.Count;
            for (int i = 0; i < CHMember_MAX_NUM; i++)
            {
                int chNo = A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List[i];
                if (chNo == 0)
                {
                    listBox_CHMember.Items.Add(A5D_LanValue_Array[1]);
                }
                else
                {
                    chName = A5D_Chinfo[chNo - 1].str_CHName;
                    if (chName == "")
                    {
                        chName = ChInfo_GetChName(chNo);
                    }
                    listBox_CHMember.Items.Add(chName);
                }
            }

            // With no members the clamp gives -1, which clears the selection.
            if (CHMember_SelNo < 0)
            {
                CHMember_SelNo = 0;
            }
            else if (CHMember_SelNo >= CHMember_MAX_NUM)
            {
                CHMember_SelNo = CHMember_MAX_NUM - 1;
            }
            listBox_CHMember.SelectedIndex = CHMember_SelNo;

            // The priority and specified lists must be rebuilt before the combos below are given
            // their indexes, because these calls refill the items and compute ComPriorityCH_Index,
            // ComSpecifiedCH_Index and ComAutoScanCH_Index.
            A5D_PrioCH_Updata();
            A5D_SpecifiedCH_Updata();

            // Each assignment that changes a combo's index raises its handler, which writes the
            // value back. For the priority combo, a channel no longer among the members maps to
            // index 0, so int_PriorityCH becomes 255.
            comboBox_ScanModel.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].int_ScanMode;
            comboBox_TxDesCH.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].int_TxDesigCH;
            comboBox_PriorityCH.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].ComPriorityCH_Index;
            comboBox_SpecifiedCH.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].ComSpecifiedCH_Index;
            comboBox_StayTime.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].int_StayTime;
            comboBox_PrioScanTime.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityScanTime;
            comboBox_ResumeDelay.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].int_ResumeDelayTime;
            comboBox_AutoScanCH.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].ComAutoScanCH_Index;

            // The enabling rules run last, so they see the final selections and the stored
            // auto-scan flag.
            SetSpecifiedCH();
            SetStayTime();
            SetPrioScanTime();
            SetAutoScanCheck();
            SetAutoScanCh();
        }

        private void listBox_CHMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first member line cannot be removed; after sorting, a 0 entry such as the one in
            // the defaults sits at index 0.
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
            // Sixteen members at most: with 15 the add goes ahead and gives 16, with 16 the
            // warning appears.
            CHMember_MAX_NUM = A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List.Count;
            if (listBox_AvaildCH.SelectedItem != null)
            {
                if (CHMember_MAX_NUM <= 15)
                {
                    int selIndex = listBox_AvaildCH.SelectedIndex;
                    // The next selection stays at the same position, or steps back one when the
                    // last line was taken, e.g. taking index 2 of three leaves index 1; taking the
                    // only line gives -1, which A5D_Scan_UIDis clamps.
                    if (selIndex == listBox_AvaildCH.Items.Count - 1)
                    {
                        AvaildCH_SelNo = selIndex - 1;
                    }
                    else
                    {
                        AvaildCH_SelNo = selIndex;
                    }
                    // The list box leaves out zero entries, so its index is mapped past them.
                    CH_NO = A5D_ScanList[g_A5D_CurrentScanIndex].AvailableCHShownAt(selIndex);
                    // Moves the channel number by value and keeps both lists in ascending order
                    // before redrawing.
                    A5D_ScanList[g_A5D_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);
                    A5D_ScanList[g_A5D_CurrentScanIndex].int_AvailableCH_List.Sort();
                    A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List.Add(CH_NO);
                    A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List.Sort();
                    A5D_Scan_UIDis();
                }
                else
                {
                    MessageBox.Show(A5D_LanValue_Array[62], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void button_ScanRemove_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)
            {
                // Same position logic as the add button, applied to the member list.
                int selIndex = listBox_CHMember.SelectedIndex;
                if (selIndex == listBox_CHMember.Items.Count - 1)
                {
                    CHMember_SelNo = selIndex - 1;
                }
                else
                {
                    CHMember_SelNo = selIndex;
                }
                // The member list box has a line for every entry, so selIndex indexes the data
                // directly, with no mapping.
                CH_NO = A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List[selIndex];
                A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);
                A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List.Sort();
                // The channel goes back to the available list, which is sorted, and the page is
                // redrawn.
                A5D_ScanList[g_A5D_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);
                A5D_ScanList[g_A5D_CurrentScanIndex].int_AvailableCH_List.Sort();
                A5D_Scan_UIDis();
            }
        }

        private void A5D_PrioCH_Updata()
        {
            // Rebuilds the priority list as 255 followed by every member in order, so combo item i
            // always stands for int_PriorityCH_List[i], e.g. members 0, 3, 5 give 255, 0, 3, 5.
            comboBox_PriorityCH.Items.Clear();
            A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH_List.Clear();
            A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH_List.Add(255);
            A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH_List.AddRange(A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List.ToArray());

            PrioCH_MAX_NUM = A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH_List.Count;
            string chName;
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                int chNo = A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH_List[i];
                // Values above 16, such as the leading 255, show A5D_LanValue_Array[0]; 0 shows
                // A5D_LanValue_Array[1]; 1 to 16 show a channel name.
                if (chNo > 16)
                {
                    comboBox_PriorityCH.Items.Add(A5D_LanValue_Array[0]);
                }
                else if (chNo == 0)
                {
                    comboBox_PriorityCH.Items.Add(A5D_LanValue_Array[1]);
                }
                else
                {
                    chName = A5D_Chinfo[chNo - 1].str_CHName;
                    if (chName == "")
                    {
                        chName = ChInfo_GetChName(chNo);
                    }
                    comboBox_PriorityCH.Items.Add(chName);
                }
            }

            // Finds the stored priority channel among the entries, e.g. channel 5 in 255, 0, 3, 5
            // gives index 3; when none matches, the index ends at 0, the 255 entry.
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                if (A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH_List[i] == A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH)
                {
                    A5D_ScanList[g_A5D_CurrentScanIndex].ComPriorityCH_Index = i;
                    return;
                }
                A5D_ScanList[g_A5D_CurrentScanIndex].ComPriorityCH_Index = 0;
            }
        }

        private void A5D_SpecifiedCH_Updata()
        {
            // Both the specified and auto-scan combos are filled from int_SpecifiedCH_List, so one
            // index means the same channel in both; unlike the priority list, this list is not
            // rebuilt here.
            comboBox_SpecifiedCH.Items.Clear();
            comboBox_AutoScanCH.Items.Clear();
            SpeciCH_MAX_NUM = A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH_List.Count;
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                int Specified_data = A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH_List[i];
                // Here 0 and values above 16 both show A5D_LanValue_Array[0]; only 1 to 16 are
                // looked up in A5D_Chinfo.
                if ((Specified_data > 16) || (Specified_data == 0))
                {
                    comboBox_SpecifiedCH.Items.Add(A5D_LanValue_Array[0]);
                    comboBox_AutoScanCH.Items.Add(A5D_LanValue_Array[0]);
                }
                else
                {
                   
                    var CH_Name  = A5D_Chinfo[Specified_data - 1].str_CHName;
                    if (CH_Name == "")
                    CH_Name = ChInfo_GetChName(Specified_data);
                            
                comboBox_SpecifiedCH.Items.Add(CH_Name);
                comboBox_AutoScanCH.Items.Add(CH_Name);

                }
            }

            // Finds int_SpecifiedCH in the list and falls back to index 0 when it is absent; with
            // an empty list the stored index is left unchanged.
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                if (A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH_List[i] == (A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH))
                {
                    A5D_ScanList[g_A5D_CurrentScanIndex].ComSpecifiedCH_Index = i;
                    break;
                }
                else
                {
                    A5D_ScanList[g_A5D_CurrentScanIndex].ComSpecifiedCH_Index = 0;
                }
            }

            // Same search for int_AutoScanCH, which draws from the same list.
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                if (A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH_List[i] == (A5D_ScanList[g_A5D_CurrentScanIndex].int_AutoScanCH))
                {
                    A5D_ScanList[g_A5D_CurrentScanIndex].ComAutoScanCH_Index = i;
                    return;
                }
                else
                {
                    A5D_ScanList[g_A5D_CurrentScanIndex].ComAutoScanCH_Index = 0;
                }
            }

        }

        private void SetSpecifiedCH()
        {
            // The specified channel combo is usable only when Tx channel item index 2 is chosen.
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
            // Stay time is editable only in scan mode index 0.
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
            // Index 0 is the 255 entry that A5D_PrioCH_Updata puts first, so the priority scan
            // time is disabled while that entry is selected.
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
            // The >= 0 check skips the -1 a cleared combo can report; otherwise the index itself
            // is stored as the mode.
            if (comboBox_ScanModel.SelectedIndex >= 0) A5D_ScanList[g_A5D_CurrentScanIndex].int_ScanMode = comboBox_ScanModel.SelectedIndex;
            SetStayTime();
        }

        /// <summary>
        /// Marking keys handled stops typing into the combo, so it changes only by picking an item;
        /// the other KeyPress and KeyDown handlers here do the same.
        /// </summary>
        private void comboBox_ScanModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ScanModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDesCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxDesCH.SelectedIndex >= 0) A5D_ScanList[g_A5D_CurrentScanIndex].int_TxDesigCH = comboBox_TxDesCH.SelectedIndex;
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
            // Stores the channel number at the chosen position, not the index, e.g. index 3 of
            // 255, 0, 3, 5 stores 5.
            if (comboBox_PriorityCH.SelectedIndex >= 0) A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH = A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];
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
            // As with the priority combo, the chosen position is turned into a channel number
            // through int_SpecifiedCH_List.
            if (comboBox_SpecifiedCH.SelectedIndex >= 0) A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH = A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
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
            // Stay time, priority scan time and resume delay store the item index itself.
            if (comboBox_StayTime.SelectedIndex >= 0) A5D_ScanList[g_A5D_CurrentScanIndex].int_StayTime = comboBox_StayTime.SelectedIndex;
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
            if (comboBox_PrioScanTime.SelectedIndex >= 0) A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityScanTime = comboBox_PrioScanTime.SelectedIndex;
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
            if (comboBox_ResumeDelay.SelectedIndex >= 0) A5D_ScanList[g_A5D_CurrentScanIndex].int_ResumeDelayTime = comboBox_ResumeDelay.SelectedIndex;
        }

        private void comboBox_ResumeDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ResumeDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void SetAutoScanCh()
        {
            // The auto-scan channel combo is usable only while int_AutoScancheck is 1.
            if (A5D_ScanList[g_A5D_CurrentScanIndex].int_AutoScancheck == 1)
            {
                comboBox_AutoScanCH.Enabled = true;
            }
            else
            {
                comboBox_AutoScanCH.Enabled = false;
            }
        }

        private void SetAutoScanCheck()
        {
            // Setting Checked raises CheckedChanged when the state changes, which writes the same
            // flag back and reapplies SetAutoScanCh.
            if (A5D_ScanList[g_A5D_CurrentScanIndex].int_AutoScancheck == 1)
            {
                checkBox_SAutoScan.Checked = true;
            }
            else
            {
                checkBox_SAutoScan.Checked = false;
            }
        }

        private void comboBox_AutoScanCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses int_SpecifiedCH_List, the same list that filled this combo, to turn the index
            // into a channel number.
            if (comboBox_AutoScanCH.SelectedIndex >= 0)
                A5D_ScanList[g_A5D_CurrentScanIndex].int_AutoScanCH = A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_AutoScanCH.SelectedIndex];
        }

        private void comboBox_AutoScanCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_AutoScanCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void checkBox_SAutoScan_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the check state as 1 or 0, then enables or disables the auto-scan channel
            // combo to match.
            if (checkBox_SAutoScan.Checked)
            {
                A5D_ScanList[g_A5D_CurrentScanIndex].int_AutoScancheck = 1;
            }
            else
            {
                A5D_ScanList[g_A5D_CurrentScanIndex].int_AutoScancheck = 0;
            }
            SetAutoScanCh();
        }

        #endregion 扫描表
    }
}
