/*
 * Keeps the A10D form's scan list, receive group list and SMS tabs in step with their in-memory
 * lists: A10D_ScanList, A10D_CFRXGRPList, A10D_SMS_OutBox and A10D_SMS_InBox. For the scan list,
 * the add and remove buttons move channel numbers between the available and member lists.
 * A10D_Scan_UIDis then rebuilds every scan control from the entry at g_A10D_CurrentScanIndex, and
 * the combo handlers write each selection back into that entry. Receive groups split contact names
 * between available and member lists, which A10D_CpsControl events update across all groups while
 * the list boxes show only the selected group. Outbox edits are capped by ANSI byte count, and
 * adds, deletes and changes are announced through A10D_CpsControl events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A10DForm : Form
    {
        #region A10D Scan List
        /// <summary>
        /// Must run before A10D_Scan_DefaultValue and A10D_Scan_UIDis, since both index
        /// A10D_ScanList directly and expect the entry at index 0 to exist.
        /// </summary>
        private void A10D_ScanList_Init()
        {
            //初始化扫描列表
            A10D_ScanList.Clear();
            // A10D keeps one scan list; the defaults and the data file fill index 0.
            for (int i = 0; i < 1; i++)
            {
                A10D_ScanList.Add(new PublicClass.ScanList());
            }
            // Hooks up the channel-update handler so that the scan list follows channel changes.
            A10D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A10D_ScanList_AvailableCH);
        }

        /// <summary>
        /// e.Text1 carries the channel name; the scan list helper is built over A10D_ScanList and
        /// given g_A10D_CurrentChIndex, so it reflects whichever channel is current when the event
        /// fires.
        /// </summary>
        private void A10D_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string ch_name = e.Text1;
            // Channel changes reported through UpdataAvailableCh are passed on to the scan list,
            // together with the current channel index.
            PublicClass.ScanList a10dScan_Object = new scan(A10D_ScanList);
            a10dScan_Object.updata_scanlist(g_A10D_CurrentChIndex, ch_name);
        }

        /// <summary>
        /// Only valid after A10D_ScanList_Init, which creates the single entry this method fills.
        /// </summary>
        private void A10D_Scan_DefaultValue()
        {
            A10D_ScanList[0].int_AvailableCH_List.AddRange(new int[] { });
            // Channel numbers are 1-based: channel n is A10D_Chinfo[n - 1]. Member value 0 is the
            // current channel, shown as A10D_LanValue_Array[1]; it sorts first.
            A10D_ScanList[0].int_CHMember_List.AddRange(new int[] { 0, 1, 2 });
            // 255 stands for "none"; it leads the specified list.
            A10D_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });
            for (int i = 0; i < 1; i++)
            {
                // Scan mode, transmit-designated channel, stay time, priority scan time and resume
                // delay are stored as combo box positions, and A10D_Scan_UIDis assigns them
                // straight to SelectedIndex. For example, int_ResumeDelayTime 29 selects the
                // thirtieth item, so comboBox_ResumeDelay needs at least 30 items.
                A10D_ScanList[i].int_ScanMode = 1;
                A10D_ScanList[i].int_TxDesigCH = 1;
                // These three hold channel numbers, not positions; 255 is the none value. The
                // Com*_Index fields below are positions, and A10D_PrioCH_Updata and
                // A10D_SpecifiedCH_Updata recompute them from the channel numbers on each display.
                A10D_ScanList[i].int_PriorityCH = 255;
                A10D_ScanList[i].int_SpecifiedCH = 255;
                A10D_ScanList[i].int_AutoScanCH = 255;
                A10D_ScanList[i].int_StayTime = 5;
                A10D_ScanList[i].int_PriorityScanTime = 15;
                A10D_ScanList[i].int_ResumeDelayTime = 29;

                A10D_ScanList[i].ComPriorityCH_Index = 0;
                A10D_ScanList[i].ComSpecifiedCH_Index = 0;
                A10D_ScanList[i].ComAutoScanCH_Index = 0;
            }
        }

        /// <summary>
        /// Clears and refills both list boxes from the current scan entry and clamps the remembered
        /// selections. It then rebuilds the priority, specified and auto scan combo boxes, which
        /// recomputes their Com*_Index values. Only after that does it set every combo selection
        /// and the enable states, so the rebuild must stay ahead of the SelectedIndex assignments.
        /// </summary>
        private void A10D_Scan_UIDis()
        {
            listBox_AvaildCH.Items.Clear();
            listBox_CHMember.Items.Clear();

            AvailCH_MAX_NUM = A10D_ScanList[g_A10D_CurrentScanIndex].int_AvailableCH_List.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int list_member = A10D_ScanList[g_A10D_CurrentScanIndex].int_AvailableCH_List[i];
                // Zero entries stay in the data but get no row, so list box rows and list
                // positions can differ.
                if (list_member != 0)
                {
                    // A blank stored name falls back to ChInfo_GetChName, so every channel gets a
                    // visible label.
                    string ch_name = A10D_Chinfo[list_member - 1].str_CHName;
                    if (ch_name == "")
                    {
                        ch_name = ChInfo_GetChName(list_member);
                    }
                    listBox_AvaildCH.Items.Add(ch_name);
                }
            }
            // The clamp runs only when rows exist; an empty available list leaves AvaildCH_SelNo
            // unchanged and sets no selection. For example, after the last of 5 rows is moved out,
            // button_ScanAdd_Click left the value at 3, which is still valid for the 4 remaining
            // rows.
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

            CHMember_MAX_NUM = A10D_ScanList[g_A10D_CurrentScanIndex].int_CHMember_List.Count;
            for (int i = 0; i < CHMember_MAX_NUM; i++)
            {
                int list_member = A10D_ScanList[g_A10D_CurrentScanIndex].int_CHMember_List[i];
                if (list_member == 0)
                {
                    listBox_CHMember.Items.Add(A10D_LanValue_Array[1]);
                }
                else
                {
                    string ch_name = A10D_Chinfo[list_member - 1].str_CHName;
                    if (ch_name == "")
                    {
                        ch_name = ChInfo_GetChName(list_member);
                    }
                    listBox_CHMember.Items.Add(ch_name);
                }
            }
            // This clamp has no empty check. With no members and CHMember_SelNo 0, the value
            // becomes -1, and SelectedIndex -1 clears the list box selection.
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
            // These calls clear and refill the combo items and reset the Com*_Index positions, so
            // they must come before the combo SelectedIndex assignments below.
            A10D_PrioCH_Updata();
            A10D_SpecifiedCH_Updata();
            #endregion

            //发射指定信道/随机跳频/没有跳频
            this.comboBox_ScanModel.SelectedIndex = A10D_ScanList[g_A10D_CurrentScanIndex].int_ScanMode;
            //发射指定信道
            this.comboBox_TxDesCH.SelectedIndex = A10D_ScanList[g_A10D_CurrentScanIndex].int_TxDesigCH;
            //优先信道
            this.comboBox_PriorityCH.SelectedIndex = A10D_ScanList[g_A10D_CurrentScanIndex].ComPriorityCH_Index;
            //指定信道
            this.comboBox_SpecifiedCH.SelectedIndex = A10D_ScanList[g_A10D_CurrentScanIndex].ComSpecifiedCH_Index;
            //滚动信道
            this.comboBox_AutoScanCH.SelectedIndex = A10D_ScanList[g_A10D_CurrentScanIndex].ComAutoScanCH_Index;
            //停留时间
            this.comboBox_StayTime.SelectedIndex = A10D_ScanList[g_A10D_CurrentScanIndex].int_StayTime;
            //优先扫描间隔
            this.comboBox_PrioScanTime.SelectedIndex = A10D_ScanList[g_A10D_CurrentScanIndex].int_PriorityScanTime;
            //恢复扫描延迟
            this.comboBox_ResumeDelay.SelectedIndex = A10D_ScanList[g_A10D_CurrentScanIndex].int_ResumeDelayTime;

            // The enable helpers read the indexes just assigned, so they run last.
            SetSpecifiedCH();
            SetStayTime();
            SetPrioScanTime();
            SetAutoScanCheck();
            SetAutoScanCh();
        }

        /// <summary>
        /// With no selection (index -1), the button stays enabled; button_ScanRemove_Click then
        /// does nothing because SelectedItem is null.
        /// </summary>
        private void listBox_CHMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Member position 0 is the fixed current-channel entry, so it cannot be removed.
            if (listBox_CHMember.SelectedIndex == 0)
            {
                button_ScanRemove.Enabled = false;
            }
            else
            {
                button_ScanRemove.Enabled = true;
            }
        }

        /// <summary>
        /// Moves the selected available channel into the member list. Both lists are re-sorted, so
        /// member value 0 stays at position 0, which the remove-button guard relies on. For
        /// example, 15 members allow one more add, reaching 16; the next add shows the limit
        /// message instead.
        /// </summary>
        private void button_ScanAdd_Click(object sender, EventArgs e)
        {
            CHMember_MAX_NUM = A10D_ScanList[g_A10D_CurrentScanIndex].int_CHMember_List.Count;
            if (listBox_AvaildCH.SelectedItem != null) //选中未被使用信道
            {
                // The member list tops out at 16 entries, including the 0 entry.
                if (CHMember_MAX_NUM <= 15) //扫描列表小于16
                {
                    // If the last row is taken, the remembered selection moves up one so it stays
                    // inside the shorter list. Taking the only row gives -1, and A10D_Scan_UIDis
                    // leaves that as it is when the list is empty.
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
                    CH_NO = A10D_ScanList[g_A10D_CurrentScanIndex].AvailableCHShownAt(iIndex);
                    // List.Remove drops the first entry equal to CH_NO, so each add moves one copy
                    // of the channel number.
                    A10D_ScanList[g_A10D_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);
                    A10D_ScanList[g_A10D_CurrentScanIndex].int_AvailableCH_List.Sort();
                    A10D_ScanList[g_A10D_CurrentScanIndex].int_CHMember_List.Add(CH_NO);
                    A10D_ScanList[g_A10D_CurrentScanIndex].int_CHMember_List.Sort();

                    A10D_Scan_UIDis();
                }
                else
                {
                    MessageBox.Show(A10D_LanValue_Array[62], A10D_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// The reverse of the add: the selected member's channel number goes back into the
        /// available list, and both lists are re-sorted. Position 0 cannot be chosen here, because
        /// listBox_CHMember_SelectedIndexChanged disables the button for it.
        /// </summary>
        private void button_ScanRemove_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)
            {
                int iIndex = listBox_CHMember.SelectedIndex;

                if (iIndex == (listBox_CHMember.Items.Count - 1))
                {
                    CHMember_SelNo = iIndex - 1;
                }
                else
                {
                    CHMember_SelNo = iIndex;
                }
                // Member list positions match list box rows one to one because A10D_Scan_UIDis
                // adds a row for every member, including 0. That lets the row index read the
                // channel number directly.
                CH_NO = A10D_ScanList[g_A10D_CurrentScanIndex].int_CHMember_List[iIndex];
                A10D_ScanList[g_A10D_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);
                A10D_ScanList[g_A10D_CurrentScanIndex].int_CHMember_List.Sort();
                A10D_ScanList[g_A10D_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);
                A10D_ScanList[g_A10D_CurrentScanIndex].int_AvailableCH_List.Sort();

                A10D_Scan_UIDis();
            }
        }

        #region A10D Scan List PrioCh and SpecifiedCH (com)
        /// <summary>
        /// comboBox_PriorityCH items line up one to one with int_PriorityCH_List, so a combo
        /// position maps straight back to a channel number. For example, members {0, 1, 2} give the
        /// list {255, 0, 1, 2} and four items; a stored priority channel of 2 gives
        /// ComPriorityCH_Index 3.
        /// </summary>
        private void A10D_PrioCH_Updata()
        {
            comboBox_PriorityCH.Items.Clear();
            // The priority list is rebuilt on every display as 255 (none) followed by the current
            // members.
            A10D_ScanList[g_A10D_CurrentScanIndex].int_PriorityCH_List.Clear();
            A10D_ScanList[g_A10D_CurrentScanIndex].int_PriorityCH_List.Add(255);
            A10D_ScanList[g_A10D_CurrentScanIndex].int_PriorityCH_List.AddRange(A10D_ScanList[g_A10D_CurrentScanIndex].int_CHMember_List.ToArray());

            PrioCH_MAX_NUM = A10D_ScanList[g_A10D_CurrentScanIndex].int_PriorityCH_List.Count;
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                int list_member = A10D_ScanList[g_A10D_CurrentScanIndex].int_PriorityCH_List[i];
                // Values above 16, such as the 255 none entry, show A10D_LanValue_Array[0]; 0
                // shows the current-channel label.
                if (list_member > 16)
                {
                    comboBox_PriorityCH.Items.Add(A10D_LanValue_Array[0]);
                }
                else if (list_member == 0)
                {
                    comboBox_PriorityCH.Items.Add(A10D_LanValue_Array[1]);
                }
                else
                {
                    string ch_name = A10D_Chinfo[list_member - 1].str_CHName;
                    if (ch_name == "")
                    {
                        ch_name = ChInfo_GetChName(list_member);
                    }
                    comboBox_PriorityCH.Items.Add(ch_name);
                }
            }
            // The list always holds at least the 255 entry, so the search runs at least once. When
            // nothing matches, the index ends at 0, the none entry.
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                if (A10D_ScanList[g_A10D_CurrentScanIndex].int_PriorityCH_List[i] == A10D_ScanList[g_A10D_CurrentScanIndex].int_PriorityCH)
                {
                    A10D_ScanList[g_A10D_CurrentScanIndex].ComPriorityCH_Index = i;
                    break;
                }
                else
                {
                    A10D_ScanList[g_A10D_CurrentScanIndex].ComPriorityCH_Index = 0;
                }
            }
        }

        /// <summary>
        /// Unlike the priority list, int_SpecifiedCH_List is not rebuilt from the members; it is
        /// shown as stored. Both 0 and values above 16 show as A10D_LanValue_Array[0]. With the
        /// default {255, 1, 2} and int_SpecifiedCH 255, ComSpecifiedCH_Index becomes 0.
        /// </summary>
        private void A10D_SpecifiedCH_Updata()
        {
            // The specified and auto scan channel boxes share one option list,
            // int_SpecifiedCH_List, so their indexes map to the same channel numbers.
            comboBox_SpecifiedCH.Items.Clear();
            comboBox_AutoScanCH.Items.Clear();

            SpeciCH_MAX_NUM = A10D_ScanList[g_A10D_CurrentScanIndex].int_SpecifiedCH_List.Count;
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                int list_member = A10D_ScanList[g_A10D_CurrentScanIndex].int_SpecifiedCH_List[i];
                if (list_member > 16 || list_member == 0)
                {
                    comboBox_SpecifiedCH.Items.Add(A10D_LanValue_Array[0]);
                    comboBox_AutoScanCH.Items.Add(A10D_LanValue_Array[0]);
                }
                else
                {
                    string ch_name = A10D_Chinfo[list_member - 1].str_CHName;
                    if (ch_name == "")
                    {
                        ch_name = ChInfo_GetChName(list_member);
                    }
                    comboBox_SpecifiedCH.Items.Add(ch_name);
                    comboBox_AutoScanCH.Items.Add(ch_name);
                }
            }
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                if (A10D_ScanList[g_A10D_CurrentScanIndex].int_SpecifiedCH_List[i] == A10D_ScanList[g_A10D_CurrentScanIndex].int_SpecifiedCH)
                {
                    A10D_ScanList[g_A10D_CurrentScanIndex].ComSpecifiedCH_Index = i;
                    break;
                }
                else
                {
                    A10D_ScanList[g_A10D_CurrentScanIndex].ComSpecifiedCH_Index = 0;
                }
            }
            //滚动信道更新
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                if (A10D_ScanList[g_A10D_CurrentScanIndex].int_SpecifiedCH_List[i] == A10D_ScanList[g_A10D_CurrentScanIndex].int_AutoScanCH)
                {
                    A10D_ScanList[g_A10D_CurrentScanIndex].ComAutoScanCH_Index = i;
                    break;
                }
                else
                {
                    A10D_ScanList[g_A10D_CurrentScanIndex].ComAutoScanCH_Index = 0;
                }
            }
        }
        #endregion

        /// <summary>
        /// Only position 2 of comboBox_TxDesCH enables the specified channel box; every other
        /// position disables it.
        /// </summary>
        private void SetSpecifiedCH()
        {
            //必须发射指定信道（强制项）
            if (comboBox_TxDesCH.SelectedIndex == 2)
            {
                comboBox_SpecifiedCH.Enabled = true;
            }
            else
            {
                comboBox_SpecifiedCH.Enabled = false;
            }
        }

        /// <summary>
        /// Only scan mode position 0 enables the stay time box.
        /// </summary>
        private void SetStayTime()
        {
            //按信道调整（仅限于“先发制人”、“循环扫描”）
            if (comboBox_ScanModel.SelectedIndex == 0)
            {
                comboBox_StayTime.Enabled = true;
            }
            else
            {
                comboBox_StayTime.Enabled = false;
            }
        }

        /// <summary>
        /// Position 0 is the 255 none entry that A10D_PrioCH_Updata always puts first, so with no
        /// priority channel the interval box is disabled.
        /// </summary>
        private void SetPrioScanTime()
        {
            //优先信道为空信道
            if (comboBox_PriorityCH.SelectedIndex == 0)
            {
                comboBox_PrioScanTime.Enabled = false;
            }
            else
            {
                comboBox_PrioScanTime.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the stored flag rather than the check box, so it can also run from A10D_Scan_UIDis
        /// before the box is set.
        /// </summary>
        private void SetAutoScanCh()
        {
            //滚动设置为有效时滚动信道可以设置
            if (A10D_ScanList[g_A10D_CurrentScanIndex].int_AutoScancheck == 1)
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
            // Setting Checked raises checkBox_SAutoScan_CheckedChanged, which writes the flag back
            // and calls SetAutoScanCh again.
            if (A10D_ScanList[g_A10D_CurrentScanIndex].int_AutoScancheck == 1)
            {
                checkBox_SAutoScan.Checked = true;
            }
            else
            {
                checkBox_SAutoScan.Checked = false;
            }
        }

        /// <summary>
        /// The &gt;= 0 guard skips the event when no item is selected, so a cleared combo never
        /// writes -1 into the scan entry.
        /// </summary>
        private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ScanModel.SelectedIndex >= 0)
                A10D_ScanList[g_A10D_CurrentScanIndex].int_ScanMode = comboBox_ScanModel.SelectedIndex;
            SetStayTime();
        }

        /// <summary>
        /// These key handlers mark each key event as handled, so typed keys don't reach the combo
        /// box's own key handling. The same pattern repeats for every combo box in this file.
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
            if (comboBox_TxDesCH.SelectedIndex >= 0)
                A10D_ScanList[g_A10D_CurrentScanIndex].int_TxDesigCH = comboBox_TxDesCH.SelectedIndex;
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

        /// <summary>
        /// Maps the combo position back to a channel number through int_PriorityCH_List, then
        /// refreshes the interval box, whose state depends on the new position.
        /// </summary>
        private void comboBox_PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PriorityCH.SelectedIndex >= 0)
                A10D_ScanList[g_A10D_CurrentScanIndex].int_PriorityCH = A10D_ScanList[g_A10D_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];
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
            // Stores the channel number at the selected position of int_SpecifiedCH_List, not the
            // position itself.
            if (comboBox_SpecifiedCH.SelectedIndex >= 0)
                A10D_ScanList[g_A10D_CurrentScanIndex].int_SpecifiedCH = A10D_ScanList[g_A10D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
        }

        private void comboBox_SpecifiedCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SpecifiedCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_AutoScanCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The auto scan channel uses the same list as the specified channel.
            if (comboBox_AutoScanCH.SelectedIndex >= 0)
                A10D_ScanList[g_A10D_CurrentScanIndex].int_AutoScanCH = A10D_ScanList[g_A10D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_AutoScanCH.SelectedIndex];
        }

        private void comboBox_AutoScanCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_AutoScanCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stores 1 or 0 in the scan entry, then enables or disables the auto scan channel box to
        /// match.
        /// </summary>
        private void checkBox_SAutoScan_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SAutoScan.Checked)
            {
                A10D_ScanList[g_A10D_CurrentScanIndex].int_AutoScancheck = 1;
            }
            else
            {
                A10D_ScanList[g_A10D_CurrentScanIndex].int_AutoScancheck = 0;
            }
            SetAutoScanCh();
        }

        /// <summary>
        /// Stay time, priority scan time and resume delay store the combo position itself, which
        /// A10D_Scan_UIDis assigns back unchanged.
        /// </summary>
        private void comboBox_StayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_StayTime.SelectedIndex >= 0)
                A10D_ScanList[g_A10D_CurrentScanIndex].int_StayTime = comboBox_StayTime.SelectedIndex;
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
            if (comboBox_PrioScanTime.SelectedIndex >= 0)
                A10D_ScanList[g_A10D_CurrentScanIndex].int_PriorityScanTime = comboBox_PrioScanTime.SelectedIndex;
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
            if (comboBox_ResumeDelay.SelectedIndex >= 0)
                A10D_ScanList[g_A10D_CurrentScanIndex].int_ResumeDelayTime = comboBox_ResumeDelay.SelectedIndex;
        }

        private void comboBox_ResumeDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ResumeDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region A10D CRXGRP (com)
        private void A10D_CFRXGRPList_UIDis()
        {
        }

        /// <summary>
        /// Turns a 0-based index into a 1-based name; for example, index 0 gives "GroupList1".
        /// </summary>
        private string GetRXGRPListName(int index)
        {
            index++;
            string rx_list_name = "GroupList" + index.ToString();
            return rx_list_name;
        }

        /// <summary>
        /// Rows are added in list order, so a list box row index equals the position in
        /// str_AvailableContact. A10D_CFRXGRPList_ContactRenameAll relies on this.
        /// </summary>
        private void A10D_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            listBox_ContactAvaila.Items.Clear();
            for (int i = 0; i < A10D_CFRXGRPList[grp_index].str_AvailableContact.Count; i++)
            {
                listBox_ContactAvaila.Items.Add(A10D_CFRXGRPList[grp_index].str_AvailableContact[i]);
            }
        }

        /// <summary>
        /// Same one-to-one row order for members, which the rename handler also relies on.
        /// </summary>
        private void A10D_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A10D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A10D_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }

        /// <summary>
        /// Rebuilds the available names from the contacts of type 1 (group call).
        /// </summary>
        private void A10D_CFRXGRPList_AvailableListUpdate(int grp_index)
        {
            // button_RxListAdd_Click calls this on a newly added group whose member list is empty,
            // so every group-call contact starts out as available.
            A10D_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for (int i = 0; i < A10D_DigitalContact.Count; i++)
            {
                if (A10D_DigitalContact[i].int_ContactType == 1) //group call
                {
                    A10D_CFRXGRPList[grp_index].str_AvailableContact.Add(A10D_DigitalContact[i].str_ContactName);
                }
            }
        }

        /// <summary>
        /// The list box change is only correct when grp_index is the group shown in
        /// comboBox_RxGroName; the button handlers always pass that index.
        /// </summary>
        private void A10D_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
        {
            A10D_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// Adds the contact to every group's data but adds one row, because the list box shows only
        /// the selected group.
        /// </summary>
        private void A10D_CFRXGRPList_AvailableAddAll(string contact_name)
        {
            for (int i = 0; i < A10D_CFRXGRPList.Count; i++)
            {
                A10D_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// Event form of the method above; e.Text1 is the contact name.
        /// </summary>
        private void A10D_CFRXGRPList_AvailableAddAll(object sender, CpsControlEventArgs e)
        {
            A10D_CFRXGRPList_AvailableAddAll(e.Text1);
        }

        /// <summary>
        /// Both removals match by string and drop the first equal entry.
        /// </summary>
        private void A10D_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
        {
            A10D_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
            listBox_ContactAvaila.Items.Remove(contact_name);
        }

        private void A10D_CFRXGRPList_AvailableRemoveAll(string contact_name)
        {
            // Removes the contact from the available list of every group. Only the shown group's
            // listbox is updated.
            for (int i = 0; i < A10D_CFRXGRPList.Count; i++)
            {
                A10D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            listBox_ContactAvaila.Items.Remove(contact_name);
        }

        private void A10D_CFRXGRPList_AvailableRemoveAll(object sender, CpsControlEventArgs e)
        {
            A10D_CFRXGRPList_AvailableRemoveAll(e.Text1);
        }

        /// <summary>
        /// Like the available helpers, this updates the shown list box, so grp_index must be the
        /// selected group.
        /// </summary>
        private void A10D_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
        {
            A10D_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
            listBox_ContactMember.Items.Add(contact_name);
        }

        private void A10D_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
        {
            A10D_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Removes the name from the members of every group, and removes at most one row from the
        /// list box of the group that is shown.
        /// </summary>
        private void A10D_CFRXGRPList_GrpMenRemoveAll(string contact_name)
        {
            for (int i = 0; i < A10D_CFRXGRPList.Count; i++)
            {
                A10D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            listBox_ContactMember.Items.Remove(contact_name);
        }

        private void A10D_CFRXGRPList_GrpMenRemoveAll(object sender, CpsControlEventArgs e)
        {
            A10D_CFRXGRPList_GrpMenRemoveAll(e.Text1);
        }

        /// <summary>
        /// A contact is renamed in every group, in its members first and otherwise in its available
        /// contacts. The listboxes show only the group selected in the combo box.
        /// </summary>
        private void A10D_CFRXGRPList_ContactRenameAll(object sender, CpsControlEventArgs e)
        {
            string old_name = e.Text1;
            string new_name = e.Text2;
            for (int i = 0; i < A10D_CFRXGRPList.Count; i++)
            {
                int index = A10D_CFRXGRPList[i].str_GroupMember.IndexOf(old_name);
                if (index >= 0)
                {
                    A10D_CFRXGRPList[i].str_GroupMember[index] = new_name;
                    if (i == this.comboBox_RxGroName.SelectedIndex)
                    {
                        // Valid because the member list box was filled in list order, so index
                        // also names its row.
                        listBox_ContactMember.Items[index] = new_name;
                    }
                }
                else
                {
                    index = A10D_CFRXGRPList[i].str_AvailableContact.IndexOf(old_name);
                    if (index >= 0)
                    {
                        A10D_CFRXGRPList[i].str_AvailableContact[index] = new_name;
                        if (i == this.comboBox_RxGroName.SelectedIndex)
                        {
                            listBox_ContactAvaila.Items[index] = new_name;
                        }
                    }
                }
            }
        }

        private void comboBox_RxGroName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxGroName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Switching groups refills both list boxes from the newly selected group's lists.
        /// </summary>
        private void comboBox_RxGroName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_RxGroName.SelectedIndex >= 0)
            {
                A10D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A10D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }
        }

        /// <summary>
        /// The member limit is checked first, so a full group shows the message even if no contact
        /// is selected.
        /// </summary>
        private void button_RxGroAdd_Click(object sender, EventArgs e)
        {
            // A group can hold at most 8 member contacts.
            if (A10D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8)
            {
                MessageBox.Show(A10D_LanValue_Array[47], A10D_LanValue_Array[27],
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int old_index = 0;
            // With nothing selected, the first click only selects the first entry.
            if (A10D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                if (listBox_ContactAvaila.SelectedIndex < 0)
                {
                    listBox_ContactAvaila.SelectedIndex = 0;
                }
                else
                {
                    // The contact is removed from the available side before it is added to the
                    // members, and each helper updates its own list box.
                    string temp_str = (string)listBox_ContactAvaila.Items[this.listBox_ContactAvaila.SelectedIndex];
                    old_index = listBox_ContactAvaila.SelectedIndex;

                    A10D_CFRXGRPList_AvailableRemove(this.comboBox_RxGroName.SelectedIndex, temp_str);
                    A10D_CFRXGRPList_GrpMemAdd(this.comboBox_RxGroName.SelectedIndex, temp_str);
                }
            }
            // Keeps the selection at the same row, or on the new last row when the list got
            // shorter. For example, moving row 4 of 5 leaves 4 rows, so old_index 4 selects row 3.
            // old_index stays 0 when nothing moved.
            if (A10D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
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

        /// <summary>
        /// Mirror of the add button: moves the selected member back to the available list and keeps
        /// the member selection at the same row or the last one.
        /// </summary>
        private void button_RxGroRemove_Click(object sender, EventArgs e)
        {
            int old_index = 0;
            if (A10D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (this.listBox_ContactMember.SelectedIndex < 0)
                {
                    this.listBox_ContactMember.SelectedIndex = 0;
                }
                else
                {
                    string temp_str = (string)this.listBox_ContactMember.Items[this.listBox_ContactMember.SelectedIndex];
                    old_index = this.listBox_ContactMember.SelectedIndex;

                    A10D_CFRXGRPList_GrpMenRemove(this.comboBox_RxGroName.SelectedIndex, temp_str);
                    A10D_CFRXGRPList_AvailableAdd(this.comboBox_RxGroName.SelectedIndex, temp_str);
                }
            }
            if (A10D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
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

        /// <summary>
        /// The new group is inserted into both the data list and the combo at new_index, then
        /// filled with the group-call contacts. Channel references are updated after the insert,
        /// and the channel combo box is refreshed last.
        /// </summary>
        private void button_RxListAdd_Click(object sender, EventArgs e)
        {
            // At most 16 receive group lists can exist.
            if (this.comboBox_RxGroName.Items.Count >= 16)
            {
                MessageBox.Show(A10D_LanValue_Array[48], A10D_LanValue_Array[27],
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int new_index = this.comboBox_RxGroName.Items.Count;
            // The lowest free name slot from 0 to 15 is used both as the group's name index and
            // as its position, so deleted slots get reused first.
            for (int i = 0; i < 16; i++)
            {
                int j = 0;
                for (; j < A10D_CFRXGRPList.Count; j++)
                {
                    if (i == A10D_CFRXGRPList[j].int_RxGroNameIndex)
                    {
                        break;
                    }
                }
                if (j >= A10D_CFRXGRPList.Count)
                {
                    new_index = i;
                    break;
                }
            }
            A10D_CFRXGRPList_Add(new_index, new_index);
            this.comboBox_RxGroName.Items.Insert(new_index, A10D_CFRXGRPList[new_index].str_RxGroName);
            A10D_CFRXGRPList_AvailableListUpdate(new_index);
            // Channels that point past the inserted position keep pointing at the same group.
            for (int i = 0; i < A10D_Chinfo.Count; i++)
                if (this.A10D_Chinfo[i].int_CHRxGroList > new_index) this.A10D_Chinfo[i].int_CHRxGroList++;
            A10D_ChInfo_ComboBox_CHRxGroListUpdate();
        }

        /// <summary>
        /// Clears the selected group's lists and channel references before removing it. It then
        /// selects the same position, or position 0 if the last group was removed. For example,
        /// deleting index 2 of 3 leaves 2 groups and selects 0.
        /// </summary>
        private void button_RxListDel_Click(object sender, EventArgs e)
        {
            // At least one receive group list must always remain.
            if (this.comboBox_RxGroName.Items.Count <= 1)
            {
                MessageBox.Show(A10D_LanValue_Array[49], A10D_LanValue_Array[27],
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int index = this.comboBox_RxGroName.SelectedIndex;

            this.A10D_CFRXGRPList[index].str_AvailableContact.Clear();
            this.A10D_CFRXGRPList[index].str_GroupMember.Clear();
            // The channel-side reference is removed while the group is still in the list.
            A10D_ChInfo_ComboBox_CHRxGroListRemove(index);
            this.A10D_CFRXGRPList.RemoveAt(index);
            this.comboBox_RxGroName.Items.RemoveAt(index);
            if (index >= this.comboBox_RxGroName.Items.Count)
            {
                this.comboBox_RxGroName.SelectedIndex = 0;
            }
            else
            {
                this.comboBox_RxGroName.SelectedIndex = index;
            }
            // Both list boxes are refilled explicitly, so they show the selected group even if the
            // selection index did not change.
            A10D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A10D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }

        private void button_RxListClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A10D_LanValue_Array[50], A10D_LanValue_Array[51],
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Group 0 is kept; the others are removed from the last one down.
                if (A10D_CFRXGRPList.Count > 1)
                {
                    // Going from the end down keeps lower indexes valid while items are removed.
                    // Each group's channel references are removed before the group itself, in the
                    // same order as the single delete.
                    for (int i = A10D_CFRXGRPList.Count - 1; i > 0; i--)
                    {
                        this.A10D_CFRXGRPList[i].str_AvailableContact.Clear();
                        this.A10D_CFRXGRPList[i].str_GroupMember.Clear();
                        A10D_ChInfo_ComboBox_CHRxGroListRemove(i);
                        this.A10D_CFRXGRPList.RemoveAt(i);
                        this.comboBox_RxGroName.Items.RemoveAt(i);
                    }
                    this.comboBox_RxGroName.SelectedIndex = 0;
                    A10D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                    A10D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                }
            }
        }
        #endregion

        #region A10D SMS
        /// <summary>
        /// Binds each grid to its DataTable. The outbox gets one editable, wrapped message column;
        /// the inbox gets three read-only columns at fixed widths of 417, 100 and 100. Every column
        /// is made unsortable, so grid row indexes keep matching the outbox and inbox list indexes.
        /// </summary>
        private void A10D_CFSMS_InitComponent()
        {
            dt_OutBox.Columns.Add(A10D_LanValue_Array[23], System.Type.GetType("System.String"));
            dataGridView_OutBox.DataSource = dt_OutBox;
            dataGridView_OutBox.TopLeftHeaderCell.Value = A10D_LanValue_Array[2];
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
            dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_OutBox.BackgroundColor = Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;
            for (int i = 0; i < dataGridView_OutBox.Columns.Count; i++)
            {
                dataGridView_OutBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dt_InBox.Columns.Add(A10D_LanValue_Array[23], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A10D_LanValue_Array[24], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A10D_LanValue_Array[25], System.Type.GetType("System.String"));
            dataGridView_InBox.DataSource = dt_InBox;
            dataGridView_InBox.Columns[0].Width = 417;
            dataGridView_InBox.Columns[1].Width = 100;
            dataGridView_InBox.Columns[2].Width = 100;
            dataGridView_InBox.TopLeftHeaderCell.Value = A10D_LanValue_Array[2];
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
            dataGridView_InBox.ReadOnly = true;
            dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_InBox.BackgroundColor = Color.White;
            for (int i = 0; i < dataGridView_InBox.Columns.Count; i++)
            {
                dataGridView_InBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Outbox adds, deletes and content changes reach the one-touch rows.
            A10D_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(A10D_OneKeySet_Com_SMSAdd);
            A10D_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(A10D_OneKeySet_Com_SMSDel);
            A10D_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(A10D_OneKeySet_Com_SMSChange);
        }

        /// <summary>
        /// Clears only the lists; dt_OutBox and dt_InBox rows are not touched here.
        /// </summary>
        private void A10D_SMSSetting_Init()
        {
            A10D_SMS_OutBox.Clear();
            A10D_SMS_InBox.Clear();
        }

        private void A10D_SMSSetting_DefaultValue()
        {
        }

        /// <summary>
        /// Writes into rows that must already exist; dt_OutBox and dt_InBox need at least as many
        /// rows as the lists, because Rows[i] throws otherwise.
        /// </summary>
        private void A10D_SMSSetting_UIDis()
        {
            for (int i = 0; i < A10D_SMS_OutBox.Count; i++)
            {
                dt_OutBox.Rows[i][0] = A10D_SMS_OutBox[i].str_OutSMSContent;
            }
            for (int i = 0; i < A10D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows[i][0] = A10D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A10D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A10D_SMS_InBox[i].str_InSMSStatus;
            }
        }

        /// <summary>
        /// The grid can hand back the same editing control for each edit, so handlers are removed
        /// before being added to keep exactly one of each attached. MSG_Temp saves the cell text
        /// from before the edit so SMSEditControl_KeyUp can restore it.
        /// </summary>
        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            A10D_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            MSG_Temp = Convert.ToString(dt_OutBox.Rows[dataGridView_OutBox.CurrentCell.RowIndex][0]);
            A10D_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            A10D_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            A10D_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            A10D_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            A10D_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            A10D_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);
        }

        /// <summary>
        /// Keeps a message under A10D_SMS_MAXBYTE bytes in the system default ANSI code page.
        /// </summary>
        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace and Cancel always pass and mark the edit as changed. Any other key
            // is blocked once the text is at the byte limit, unless text is selected; typing over
            // a selection replaces it, so that case is let through.
            if ((e.KeyChar != (char)Keys.Enter) && (e.KeyChar != (char)Keys.Back) &&
                (e.KeyChar != (char)Keys.Cancel))
            {
                string szSMSContent = A10D_SMSContentEditingControl.Text;
                int iLength = System.Text.Encoding.Default.GetByteCount(szSMSContent);
                if (A10D_SMSContentEditingControl.SelectedText.Length > 0)
                {
                    g_CannelKeyPress = true;
                }
                else
                {
                    g_CannelKeyPress = false;
                }
                if (!g_CannelKeyPress && (iLength >= A10D_SMS_MAXBYTE))
                {
                    e.Handled = true;
                    // b_PromptMSG stops a second warning box while keys repeat; the timer started
                    // after OK resets it.
                    if (!b_PromptMSG)
                    {
                        b_PromptMSG = true;
                        if (MessageBox.Show(A10D_LanValue_Array[52], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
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
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Also handles MouseUp, so pasting with the mouse goes through the same checks.
        /// </summary>
        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            // Delete raises KeyDown and KeyUp but not KeyPress, so the KeyPress byte check never
            // sees it, and the change flag is set at the end of this method instead.
            int iRow = dataGridView_OutBox.CurrentRow.Index;
            string szSMSContent = A10D_SMSContentEditingControl.Text;
            int iLength = System.Text.Encoding.Default.GetByteCount(szSMSContent);
            // At exactly one byte below the limit, the text is saved as the restore point, so an
            // overrun can go back to the last text that fit.
            if (iLength == A10D_SMS_MAXBYTE - 1)
            {
                MSG_Temp = GetString(szSMSContent, A10D_SMS_MAXBYTE - 1);
            }
            // One byte over the limit and anything further over show different messages, but both
            // put the saved text back into the row.
            if (iLength == A10D_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A10D_LanValue_Array[37], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[iRow][0] = MSG_Temp;
            }
            if (iLength > A10D_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A10D_LanValue_Array[52], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[iRow][0] = MSG_Temp;
            }
            if (e is KeyEventArgs && ((KeyEventArgs)e).KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Writes the edit back to the outbox list only if a key marked it as changed. The change
        /// event is raised with the old text before the list is overwritten.
        /// </summary>
        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // g_KeyPress is set only by the key handlers, so ending an edit with no typing leaves
            // the outbox list and the one-touch rows unchanged.
            if (g_KeyPress)
            {
                int Row = e.RowIndex;
                string szSMSContent = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
                string szOldContent = A10D_SMS_OutBox[e.RowIndex].str_OutSMSContent;
                A10D_CpsControl.OutBox_SMSChangeEvent(A10D_SMS_OutBox, szOldContent, szSMSContent, Row);
                A10D_SMS_OutBox[e.RowIndex].str_OutSMSContent = szSMSContent;
                g_KeyPress = false;
            }
        }

        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            // A new message's initial text is its 1-based position.
            if (dt_OutBox.Rows.Count < A10D_SMS_MAXNUM)
            {
                dt_OutBox.Rows.Add();
                A10D_SMS_OutBox.Add(new PublicClass.OutBox());
                int Num = A10D_SMS_OutBox.Count;
                string str = (Num).ToString();
                A10D_SMS_OutBox[Num - 1].str_OutSMSContent = str;
                dt_OutBox.Rows[Num - 1][0] = str;
                A10D_CpsControl.OutBox_SMSAddEvent(A10D_SMS_OutBox, str);
            }
            else
            {
                MessageBox.Show(A10D_LanValue_Array[53], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The current row is used as the delete target, so the outbox list index must match the
        /// grid row.
        /// </summary>
        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count > 0)
            {
                int iRow = dataGridView_OutBox.CurrentRow.Index;
                Del_OutBoxMessage(iRow);
            }
        }

        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A10D_LanValue_Array[54], A10D_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Rows are deleted from last to first so lower indexes stay valid. Each outbox
                // deletion raises the delete event, while inbox rows are removed without any
                // event.
                for (int i = dt_OutBox.Rows.Count - 1; i >= 0; i--)
                {
                    Del_OutBoxMessage(i);
                }
                for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                {
                    dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                    A10D_SMS_InBox.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// The delete event is raised before removal, so handlers still see the message.
        /// </summary>
        private void Del_OutBoxMessage(int index)
        {
            // The DataTable row and the outbox list entry are removed at the same index, which
            // keeps both in step.
            string szSMSContent = A10D_SMS_OutBox[index].str_OutSMSContent;
            A10D_CpsControl.OutBox_SMSDelEvent(A10D_SMS_OutBox, szSMSContent);
            dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            A10D_SMS_OutBox.RemoveAt(index);
        }
        #endregion
    }
}
