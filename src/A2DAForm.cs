/*
 * Holds the scan-list and programmable-key parts of the A2DA form. A2DA_ScanList_Init creates two
 * scan entries and A2DA_Scan_DefaultValue fills them. A2DA_Scan_UIDis rebuilds the available and
 * member list boxes and the priority and specified combos from the entry at
 * g_A2DA_CurrentScanIndex. The Add and Remove buttons move channel numbers between the two lists
 * and then redraw, while the combo handlers write each selection back into that entry. Channel
 * numbers are 1-based indexes into A2DA_Chinfo; 0 and values above A2DA_MAX_CH_NUM are shown with
 * text from A2DA_LanValue_Array instead. The one-touch part builds a six-row read-only grid
 * hosting hidden combos, and A2DA_OneKeySet_InitComponent must run before
 * A2DA_ProgramKey_DefaultValue because it creates the lists those defaults fill.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SyveTro
{
        public partial class A2DAForm : System.Windows.Forms.Form
	{
		//扫描

        public List<PublicClass.ScanList> A2DA_ScanList_Ext//扫描是外部属性
        {
            // The setter replaces the list reference, so after assignment the form reads and edits
            // the caller's list rather than a copy of it.
            set { A2DA_ScanList = value; }
            get { return A2DA_ScanList; }
        }

        /// <summary>
        /// Leaves A2DA_ScanList with exactly two default-constructed entries and hooks the
        /// available-channel update event; A2DA_Scan_DefaultValue indexes entries 0 and 1 and so
        /// depends on this having run first.
        /// </summary>
        private void A2DA_ScanList_Init() //扫描表初始化
        {
            A2DA_ScanList.Clear();

            for (int i = 0; i < 2; i++)
            {
                A2DA_ScanList.Add(new PublicClass.ScanList());
            }

            // From here on, every UpdataAvailableCh raised by A2DA_CpsControl also reaches
            // A2DA_ScanList_AvailableCH.
            A2DA_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A2DA_ScanList_AvailableCH);
        }

        /// <summary>
        /// Passes the event's Text1 string and the current channel index to a scan object built
        /// around the shared A2DA_ScanList, so whatever updata_scanlist changes lands in the form's
        /// own list.
        /// </summary>
        private void A2DA_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string A2DA_Str_AvailableCH = e.Text1;
            scan scan = new scan(A2DA_ScanList);

            scan.updata_scanlist(g_A2DA_CurrentChIndex, A2DA_Str_AvailableCH);
        }

        /// <summary>
        /// Fills both scan entries with starting values; both specified lists begin with 255, so
        /// the combo indexes of 0 and the stored channel 255 point at the same first entry.
        /// </summary>
        private void A2DA_Scan_DefaultValue()
        {
            //扫描初始值
            A2DA_ScanList[0].int_AvailableCH_List.AddRange(new int[] { });
            // Entry 0 starts with members 0, 1 and 2 and no available channels, while entry 1
            // starts with channels 1 and 2 available and only 0 as a member.
            A2DA_ScanList[0].int_CHMember_List.AddRange(new int[] { 0, 1, 2 });
            A2DA_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });

            A2DA_ScanList[1].int_AvailableCH_List.AddRange(new int[] { 1, 2 });
            A2DA_ScanList[1].int_CHMember_List.AddRange(new int[] { 0 });
            A2DA_ScanList[1].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });

            for (int i = 0; i < 2; i++)
            {
                // These numbers are used directly as SelectedIndex values by A2DA_Scan_UIDis, so
                // each must stay below the item count of its combo or the assignment there will
                // throw.
                A2DA_ScanList[i].int_ScanMode = 1;
                A2DA_ScanList[i].int_TxDesigCH = 1;
                // 255 matches the first entry that A2DA_PrioCH_Updata always puts into
                // int_PriorityCH_List, so the priority combo starts on index 0, the same as
                // ComPriorityCH_Index.
                A2DA_ScanList[i].int_PriorityCH = 255;
                A2DA_ScanList[i].int_SpecifiedCH = 255;
                A2DA_ScanList[i].int_StayTime = 5;
                A2DA_ScanList[i].int_PriorityScanTime = 15;
                A2DA_ScanList[i].int_ResumeDelayTime = 29;
                A2DA_ScanList[i].ComPriorityCH_Index = 0;
                A2DA_ScanList[i].ComSpecifiedCH_Index = 0;
            }
        }

        /// <summary>
        /// Redraws every scan control from the entry at g_A2DA_CurrentScanIndex and is the one
        /// refresh path called after Add and Remove. The steps run in order: list boxes, priority
        /// and specified combos, the remaining combos, then the enable states.
        /// </summary>
        private void A2DA_Scan_UIDis()//扫描信道显示
        {
            //初始化
            listBox_AvaildCH.Items.Clear();
            listBox_CHMember.Items.Clear();

            string Items_Display;

            //可选信道
            AvailCH_MAX_NUM = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_AvailableCH_List.Count;
            // Zero entries are skipped here, so a list box row can sit at a different position
            // than its value in int_AvailableCH_List; the Add handler maps the row back for this
            // reason.
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int CH_Display = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_AvailableCH_List[i];

                if (CH_Display != 0)
                {
                    // Channel numbers are 1-based, so channel 3 reads A2DA_Chinfo[2]; when the
                    // stored name is empty, ChInfo_GetChName supplies one from the channel number.
                    Items_Display = A2DA_Chinfo[CH_Display - 1].str_CHName;

                    if (Items_Display == "")
                    {
                        Items_Display = ChInfo_GetChName(CH_Display);
                    }

                    listBox_AvaildCH.Items.Add(Items_Display);
                }
            }

            // The saved selection is clamped only when rows exist, because any SelectedIndex other
            // than -1 must point at a row. For example, with 3 rows and AvaildCH_SelNo 5 the
            // selection becomes row 2.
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

                listBox_AvaildCH.SelectedIndex = AvaildCH_SelNo;//同步selectindex成员
            }

            //成员
            CHMember_MAX_NUM = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List.Count;
            // Unlike the available list, 0 is shown here (as A2DA_LanValue_Array[1]), so each
            // member row index equals its index in int_CHMember_List, which the Remove handler
            // relies on.
            for (int i = 0; i < CHMember_MAX_NUM; i++)
            {
                int CH_Display = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List[i];

                if (CH_Display == 0)
                {
                    listBox_CHMember.Items.Add(A2DA_LanValue_Array[1]);
                }
                else
                {
                    Items_Display = A2DA_Chinfo[CH_Display - 1].str_CHName;

                    if (Items_Display == "")
                    {
                        Items_Display = ChInfo_GetChName(CH_Display);
                    }

                    listBox_CHMember.Items.Add(Items_Display);
                }
            }

            // The clamp uses the member list count, which equals the row count here; with 4
            // members and CHMember_SelNo 4 it becomes 3.
            if (CHMember_SelNo < 0)
            {
                CHMember_SelNo = 0;
            }
            else if (CHMember_SelNo >= CHMember_MAX_NUM)
            {
                CHMember_SelNo = CHMember_MAX_NUM - 1;
            }

            listBox_CHMember.SelectedIndex = CHMember_SelNo;

            //优先信道
            A2DA_PrioCH_Updata();

            //指定信道
            A2DA_SpecifiedCH_Updata();

            //扫描模式
            comboBox_ScanModel.SelectedIndex = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_ScanMode;

            //发射指定信道
            comboBox_TxDesCH.SelectedIndex = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_TxDesigCH;

            //优先CH
            comboBox_PriorityCH.SelectedIndex = A2DA_ScanList[g_A2DA_CurrentScanIndex].ComPriorityCH_Index;

            //指定CH
            comboBox_SpecifiedCH.SelectedIndex = A2DA_ScanList[g_A2DA_CurrentScanIndex].ComSpecifiedCH_Index;

            //停留时间
            comboBox_StayTime.SelectedIndex = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_StayTime;

            //优先信道扫描时间
            comboBox_PrioScanTime.SelectedIndex = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityScanTime;

            //恢复时延
            comboBox_ResumeDelay.SelectedIndex = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_ResumeDelayTime;

            //更新界面
            SetSpecifiedCH();
            // These run after all SelectedIndex assignments above because each reads a combo's
            // current selection to decide whether a dependent combo is enabled.
            SetStayTime();
            SetPrioScanTime();
        }

        /// <summary>
        /// Members are kept sorted ascending, so a 0 entry, when present, is always row 0; the
        /// Remove button is disabled for that first row.
        /// </summary>
        private void listBox_CHMember_SelectedIndexChanged(object sender, System.EventArgs e)//成员变动,remove按键选择
        {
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
        /// Moves the selected available channel into the member list. Nothing happens when no row
        /// is selected.
        /// </summary>
        private void button_ScanAdd_Click(object sender, System.EventArgs e)//添加按键事件
        {
            CHMember_MAX_NUM = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List.Count;

            if (listBox_AvaildCH.SelectedItem != null)
            {
                // Adding is allowed while there are at most 15 members, so a list can reach 16: at
                // 15 the channel is added, and at 16 the warning box appears instead.
                if (CHMember_MAX_NUM <= 15)
                {
                    int Sel_Num = listBox_AvaildCH.SelectedIndex;

                    // Keeps the highlight on the same row after the list shrinks, or moves it up
                    // one when the last row is taken; with 3 rows and row 2 chosen, AvaildCH_SelNo
                    // becomes 1.
                    if (Sel_Num == listBox_AvaildCH.Items.Count - 1)
                    {
                        AvaildCH_SelNo = Sel_Num - 1;
                    }
                    else
                    {
                        AvaildCH_SelNo = Sel_Num;
                    }

                    // The list box leaves out zero entries, so its index is mapped past them.
                    CH_NO = A2DA_ScanList[g_A2DA_CurrentScanIndex].AvailableCHShownAt(Sel_Num);
                    // List.Remove deletes only the first element equal to CH_NO, so a duplicate
                    // value would keep a copy in the available list.
                    A2DA_ScanList[g_A2DA_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);
                        //从AvailableCH移除当前SelectedIndex的元素,

                    A2DA_ScanList[g_A2DA_CurrentScanIndex].int_AvailableCH_List.Sort();
                        //排序

                    A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List.Add(CH_NO); //添加到CHMember

                    // Sorting keeps members ascending, which keeps any 0 at row 0 for the
                    // Remove-button rule and orders the priority combo rebuilt from this list.
                    A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List.Sort();

                    // The redraw also rebuilds the priority list from the new members, so the
                    // added channel becomes selectable as priority channel at once.
                    A2DA_Scan_UIDis(); //界面更新
                }
                else
                {
                    MessageBox.Show(A2DA_LanValue_Array[62], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Moves the selected member back to the available list, using the row index directly
        /// because the member list box shows every entry, 0 included.
        /// </summary>
        private void button_ScanRemove_Click(object sender, System.EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)
            {
                int Sel_Num = listBox_CHMember.SelectedIndex;

                // Same selection rule as in Add: stay on the row, or step up one when the last row
                // was removed.
                if (Sel_Num == listBox_CHMember.Items.Count - 1)
                {
                    CHMember_SelNo = Sel_Num - 1;
                }
                else
                {
                    CHMember_SelNo = Sel_Num;
                }

                CH_NO = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List[Sel_Num];
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List.Remove(CH_NO); //从CHMemeber移除

                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List.Sort();

                // Both lists are sorted after the move so the redraw shows them in ascending
                // channel order.
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO); //添加到AvailableCH

                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_AvailableCH_List.Sort();

                A2DA_Scan_UIDis(); //界面更新
            }
        }

        /// <summary>
        /// Rebuilds int_PriorityCH_List as 255 followed by the current members, fills the combo
        /// from it in the same order, then finds the combo index of the stored priority channel.
        /// For example, members {0, 1, 2} give {255, 0, 1, 2}, and int_PriorityCH 2 yields index 3.
        /// </summary>
        private void A2DA_PrioCH_Updata()//优先信道更新
        {
            comboBox_PriorityCH.Items.Clear();

            // Clearing first keeps the list and the combo items aligned one to one, which
            // comboBox_PriorityCH_SelectedIndexChanged relies on when it reads the list by combo
            // index.
            A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH_List.Clear();

            A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH_List.Add(255);

            A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH_List.AddRange(A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List.ToArray());

            PrioCH_MAX_NUM = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH_List.Count;

            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                int CH_Display = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH_List[i];

                // 255 is above A2DA_MAX_CH_NUM when that maximum is smaller, so the leading entry
                // is shown as A2DA_LanValue_Array[0], while a 0 member shows as
                // A2DA_LanValue_Array[1].
                if (CH_Display > A2DA_MAX_CH_NUM)
                {
                    comboBox_PriorityCH.Items.Add(A2DA_LanValue_Array[0]);
                }
                else if (CH_Display == 0)
                {
                    comboBox_PriorityCH.Items.Add(A2DA_LanValue_Array[1]);
                }
                else
                {
                    string PriCh_Display = A2DA_Chinfo[CH_Display - 1].str_CHName;

                    if (PriCh_Display == "")
                    {
                        PriCh_Display = ChInfo_GetChName(CH_Display);
                    }

                    comboBox_PriorityCH.Items.Add(PriCh_Display);
                }
            }

            // Each miss resets the index to 0 and the first match returns, so the result is the
            // first matching position, or 0 when the stored channel is no longer a member, for
            // example after it was removed.
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                if (A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH_List[i] == A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH)
                {
                    A2DA_ScanList[g_A2DA_CurrentScanIndex].ComPriorityCH_Index = i;
                    return;
                }
                else
                {
                    A2DA_ScanList[g_A2DA_CurrentScanIndex].ComPriorityCH_Index = 0;
                }
            }
        }

        /// <summary>
        /// Same display and lookup as A2DA_PrioCH_Updata, except this list is not rebuilt from the
        /// members and both 0 and values above A2DA_MAX_CH_NUM show A2DA_LanValue_Array[0].
        /// </summary>
        private void A2DA_SpecifiedCH_Updata()//指定信道更新
        {
            comboBox_SpecifiedCH.Items.Clear();

            SpeciCH_MAX_NUM = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_SpecifiedCH_List.Count;

            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                int CH_Display = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_SpecifiedCH_List[i];

                if (CH_Display > A2DA_MAX_CH_NUM || CH_Display == 0)
                {
                    comboBox_SpecifiedCH.Items.Add(A2DA_LanValue_Array[0]);
                }
                else
                {
                    string SpeciCh_Display = A2DA_Chinfo[CH_Display - 1].str_CHName;

                    if (SpeciCh_Display == "")
                    {
                        SpeciCh_Display = ChInfo_GetChName(CH_Display);
                    }

                    comboBox_SpecifiedCH.Items.Add(SpeciCh_Display);
                }
            }

            // As with the priority lookup, the first match wins and a stored value not in the list
            // falls back to index 0.
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                if (A2DA_ScanList[g_A2DA_CurrentScanIndex].int_SpecifiedCH_List[i] == A2DA_ScanList[g_A2DA_CurrentScanIndex].int_SpecifiedCH)
                {
                    A2DA_ScanList[g_A2DA_CurrentScanIndex].ComSpecifiedCH_Index = i;
                    return;
                }
                else
                {
                    A2DA_ScanList[g_A2DA_CurrentScanIndex].ComSpecifiedCH_Index = 0;
                }
            }
        }

        /// <summary>
        /// The specified-channel combo is only enabled when transmit designation index 2 is chosen;
        /// the default int_TxDesigCH of 1 leaves it disabled.
        /// </summary>
        private void SetSpecifiedCH()
        {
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
        /// Stay time is only editable for scan mode index 0; the default mode of 1 starts it
        /// disabled.
        /// </summary>
        private void SetStayTime()
        {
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
        /// Index 0 is the leading 255 entry of the priority list, so priority scan time is disabled
        /// until a member channel is picked as priority.
        /// </summary>
        private void SetPrioScanTime()
        {
            if (comboBox_PriorityCH.SelectedIndex == 0)
            {
                comboBox_PrioScanTime.Enabled = false;
            }
            else
            {
                comboBox_PrioScanTime.Enabled = true;
            }
        }

        private void comboBox_ScanModel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A SelectedIndex of -1 means no selection, so the guard keeps that value out of the
            // stored scan mode.
            if (comboBox_ScanModel.SelectedIndex >= 0)
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_ScanMode = comboBox_ScanModel.SelectedIndex;//扫描模式

            SetStayTime();
        }

        /// <summary>
        /// Marking key presses as handled keeps typed characters from changing the selection; the
        /// same KeyPress/KeyDown pair is repeated for each scan combo below.
        /// </summary>
        private void comboBox_ScanModel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// KeyDown covers keys that raise no KeyPress, such as arrow keys, by marking them handled
        /// as well.
        /// </summary>
        private void comboBox_ScanModel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDesCH_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_TxDesCH.SelectedIndex >= 0)
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_TxDesigCH = comboBox_TxDesCH.SelectedIndex;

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
            // The combo index is turned into a channel number through int_PriorityCH_List, which
            // holds the same entries in the same order as the combo items; index 2 with list {255,
            // 0, 1} stores 1.
            if (comboBox_PriorityCH.SelectedIndex >= 0)
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];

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
            // The specified list is indexed the same way, so the stored value is a channel number
            // or 255, not a combo position.
            if (comboBox_SpecifiedCH.SelectedIndex >= 0)
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_SpecifiedCH = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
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
            // Stay time, priority scan time and resume delay are stored as combo positions, the
            // same numbers A2DA_Scan_UIDis assigns back as SelectedIndex.
            if (comboBox_StayTime.SelectedIndex >= 0)
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_StayTime = comboBox_StayTime.SelectedIndex;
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
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityScanTime = comboBox_PrioScanTime.SelectedIndex;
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
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_ResumeDelayTime = comboBox_ResumeDelay.SelectedIndex;
        }

        private void comboBox_ResumeDelay_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ResumeDelay_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// As with the scan list, the setter swaps in the caller's object, and later edits on this
        /// form go to that object.
        /// </summary>
        public PublicClass.ProgramKey A2DA_ProgramKey_Ext//编程按键外部属性
        {
            set { A2DA_ProgramKey = value; }
            get { return A2DA_ProgramKey; }
        }

        /// <summary>
        /// The list must hold at least six elements, because A2DA_ProgramKey_DefaultValue and the
        /// grid's six rows index it from 0 to 5.
        /// </summary>
        public List<PublicClass.OneTouch> A2DA_OneKeySet_Ext//一键式设置外部属性
        {
            set { A2DA_OneKeySet = value; }
            get { return A2DA_OneKeySet; }
        }

        /// <summary>
        /// Sets up the one-touch grid: four string columns titled from A2DA_LanValue_Array[3] to
        /// [6], six blank rows, and four hidden drop-down-only combos hosted by the grid. It also
        /// creates the program-key lists and hooks the available-channel event.
        /// </summary>
        private void A2DA_OneKeySet_InitComponent()//一键式设置初始化代码
        {
            RecSelKeyMSG = A2DA_LanValue_Array[59];
            Hint = A2DA_LanValue_Array[28];
            CancelFnMSG = A2DA_LanValue_Array[60];


            // Type.GetType("System.String") resolves to typeof(string), so all four table columns
            // hold text.
            dt_OneKeySet.Columns.Add(A2DA_LanValue_Array[3], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A2DA_LanValue_Array[4], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A2DA_LanValue_Array[5], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A2DA_LanValue_Array[6], System.Type.GetType("System.String"));

            comboBox_CallMode.Items.AddRange(new object[] { A2DA_LanValue_Array[0], A2DA_LanValue_Array[7] });

            comboBox_CallMode.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallMode.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList forbids typed text, so each combo value must be one of its items; the
            // AutoComplete settings are set alongside it.
            comboBox_CallMode.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_CallMode.Visible = false;

            comboBox_CallTable.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallTable.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_CallTable.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_CallTable.Visible = false;

            comboBox_CallType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallType.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_CallType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_CallType.Visible = false;

            comboBox_SMS.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_SMS.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_SMS.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_SMS.Visible = false;

            // Six rows match the six A2DA_OneKeySet entries; a grid row index is used as the index
            // into A2DA_OneKeySet in comboBox_CallTable_DropDownClosed.
            for (int i = 0; i < 6; i++)
            {
                dt_OneKeySet.Rows.Add();
            }

            dataGridView_OneKeySet.DataSource = dt_OneKeySet;
            // Adding the combos to the grid's Controls collection places them in the grid's
            // coordinates; they stay hidden until made visible.
            dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallType);
            dataGridView_OneKeySet.Controls.Add(comboBox_SMS);

            dataGridView_OneKeySet.BorderStyle = BorderStyle.None;
            dataGridView_OneKeySet.BackgroundColor = Color.White;

            // Column 0 keeps its default width; the others are fixed because users cannot resize
            // columns here.
            dataGridView_OneKeySet.Columns[1].Width = 135;
            dataGridView_OneKeySet.Columns[2].Width = 120;
            dataGridView_OneKeySet.Columns[3].Width = 310;

            dataGridView_OneKeySet.TopLeftHeaderCell.Value = A2DA_LanValue_Array[2];

            dataGridView_OneKeySet.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridView_OneKeySet.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;//不允许修改单行表头宽度
            dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;//不允许修改顶部表头高度

            dataGridView_OneKeySet.AllowUserToAddRows = false;
            dataGridView_OneKeySet.AllowUserToDeleteRows = false;
            dataGridView_OneKeySet.AllowUserToOrderColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeRows = false;
            dataGridView_OneKeySet.MultiSelect = false;
            // The grid is read-only for users; values reach the table from code, such as the
            // call-table name written by comboBox_CallTable_DropDownClosed.
            dataGridView_OneKeySet.ReadOnly = true;

            for (int i = 0; i < dataGridView_OneKeySet.Columns.Count; i++)
            {
                dataGridView_OneKeySet.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // These lists are created here, which is why this method must run before
            // A2DA_ProgramKey_DefaultValue adds contacts and SMS text to them.
            A2DA_ProgramKey.int_AvailChannel_NO = new List<int>();
            A2DA_ProgramKey.CallTable_Contact = new List<string>();
            A2DA_ProgramKey.SMS_Content = new List<string>();

            // Key assignments index this list: position 0 is 255, and positions 1 and 2 hold
            // channels 1 and 2.
            A2DA_ProgramKey.int_AvailChannel_NO.AddRange(new int[] { 255, 1, 2 });

            A2DA_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A2DA_ProgramKey_AvailableCH);
        }

        /// <summary>
        /// Passes the event's Text1 and the current channel index to a Program object built around
        /// A2DA_ProgramKey, as the scan handler does for the scan list.
        /// </summary>
        private void A2DA_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string A2DA_Str_AvailableCH = e.Text1;
            Program ProgramKey = new Program(A2DA_ProgramKey);

            ProgramKey.updata_programkey(g_A2DA_CurrentChIndex, A2DA_Str_AvailableCH);
        }

        /// <summary>
        /// Walks every contact without stopping, so the last contact whose name equals Items
        /// decides the result. A match whose type is not 0, 1 or 2 keeps the earlier value, and no
        /// match gives 0; a contact of type 2 named Items returns 2.
        /// </summary>
        private int Check_ContactTypeImage(string Items)
        {
            int imageType = 0;
            int contact_num = A2DA_DigitalContact.Count;

            for (int i = 0; i < contact_num; i++)
            {
                if (A2DA_DigitalContact[i].str_ContactName == Items)
                {
                    if (A2DA_DigitalContact[i].int_ContactType == 0)
                    {
                        imageType = 0;
                    }
                    else if (A2DA_DigitalContact[i].int_ContactType == 1)
                    {
                        imageType = 1;
                    }
                    else if (A2DA_DigitalContact[i].int_ContactType == 2)
                    {
                        imageType = 2;
                    }
                }
            }

            return imageType;
        }

        /// <summary>
        /// Owner drawing is switched on only while the mouse is over the combo, and DrawItem is
        /// only raised in owner-draw mode, so the icons appear only then.
        /// </summary>
        private void comboBox_CallTable_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.OwnerDrawFixed;
        }

        private void comboBox_CallTable_MouseLeave(object sender, System.EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;
        }

        /// <summary>
        /// Closing the list resets drawing, saves the chosen index for the grid's current row, and
        /// writes that contact's text into column 1 of the same table row. The combo items must be
        /// in the same order as CallTable_Contact.
        /// </summary>
        private void comboBox_CallTable_DropDownClosed(object sender, System.EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;

            int RowNum = dataGridView_OneKeySet.CurrentRow.Index;

            A2DA_OneKeySet[RowNum].int_CallTable = comboBox_CallTable.SelectedIndex;

            // For example, selecting index 1 with contacts {"GRP_123", "CALL ALL"} writes "CALL
            // ALL" into the current row.
            dt_OneKeySet.Rows[RowNum][1] = A2DA_ProgramKey.CallTable_Contact[A2DA_OneKeySet[RowNum].int_CallTable];

            Com_Type_Change(RowNum);
        }

        /// <summary>
        /// Draws each item as an icon at the left edge with its text to the right. The text box
        /// starts one pixel past the icon width, so a 16-pixel icon in a 200-pixel row starting at
        /// x 0 leaves text from x 17 with width 183.
        /// </summary>
        private void comboBox_CallTable_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            //绘制ComboBox

            ComboBox cob = (ComboBox)sender;
            Graphics g = e.Graphics;
            Size imgSize = imageList2.ImageSize;
            Rectangle rectLCurrentSize = e.Bounds;
            Rectangle rectClipping = new Rectangle(e.Bounds.X + imgSize.Width + 1, e.Bounds.Y, e.Bounds.Width - imgSize.Width - 1, e.Bounds.Height);

            // An index of -1 is raised when there is no item to draw, and is skipped.
            if (e.Index >= 0)
            {
                string txt = (string)cob.Items[e.Index];
                Image img = A2DA_GetContactTypeIcon(e.Index, false);
                Bitmap bm = new Bitmap(img);
                StringFormat strFmt = new StringFormat();

                strFmt.Alignment = StringAlignment.Near;
                strFmt.LineAlignment = StringAlignment.Center;

                // White pixels of the icon become transparent so the filled background shows
                // through them.
                bm.MakeTransparent(Color.White);

                // The disabled case uses the form's own colours. The next two branches compare the
                // state for exact equality, so any extra flag sends an item to the last branch
                // with the event's default colours.
                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), rectLCurrentSize);
                    e.Graphics.DrawImage(bm, rectLCurrentSize.Left, rectLCurrentSize.Top);
                    e.Graphics.DrawString(txt, e.Font, new SolidBrush(this.ForeColor), rectClipping, strFmt);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    //下拉列表被选中部分背景
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), rectLCurrentSize);
                    e.Graphics.DrawImage(bm, rectLCurrentSize.Left, rectLCurrentSize.Top);
                    e.Graphics.DrawString(txt, e.Font, new SolidBrush(SystemColors.WindowText), rectClipping, strFmt);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    //ComboBox选中部分背景
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), rectLCurrentSize);
                    e.Graphics.DrawImage(bm, rectLCurrentSize.Left, rectLCurrentSize.Top);
                    e.Graphics.DrawString(txt, e.Font, new SolidBrush(SystemColors.WindowText), rectClipping, strFmt);
                    e.DrawFocusRectangle();
                }
                else
                {
                    //剩下的部分
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), rectLCurrentSize);
                    e.Graphics.DrawImage(bm, rectLCurrentSize.Left, rectLCurrentSize.Top);
                    e.Graphics.DrawString(txt, e.Font, new SolidBrush(e.ForeColor), rectClipping, strFmt);
                    e.DrawFocusRectangle();
                }

            }
        }

        /// <summary>
        /// Loads the default key and one-touch values. Home 255 and set keys 1 and 2 have combo
        /// indexes 0, 1 and 2, which are the positions of those values in int_AvailChannel_NO {255,
        /// 1, 2}.
        /// </summary>
        private void A2DA_ProgramKey_DefaultValue()//编程按键初始化数值
        {
            A2DA_ProgramKey.int_LongKeyTime = 0;

            A2DA_ProgramKey.int_HomeKey = 255;
            A2DA_ProgramKey.int_SetKey1 = 1;
            A2DA_ProgramKey.int_SetKey2 = 2;
            A2DA_ProgramKey.ComHomeKey_Index = 0;
            A2DA_ProgramKey.ComSetKey1_Index = 1;
            A2DA_ProgramKey.ComSetKey2_Index = 2;

            A2DA_ProgramKey.int_SP_SB1 = 3;
            A2DA_ProgramKey.int_SP_SB2 = 16;
            A2DA_ProgramKey.int_SP_A = 0;
            A2DA_ProgramKey.int_SP_B = 0;
            A2DA_ProgramKey.int_SP_C = 0;

            A2DA_ProgramKey.int_LP_SB1 = 15;
            A2DA_ProgramKey.int_LP_SB2 = 1;
            A2DA_ProgramKey.int_LP_A = 0;
            A2DA_ProgramKey.int_LP_B = 0;
            A2DA_ProgramKey.int_LP_C = 0;

            // CallTable_Contact and SMS_Content must already exist, which
            // A2DA_OneKeySet_InitComponent ensures; a second call would append duplicate entries.
            A2DA_ProgramKey.CallTable_Contact.AddRange(new string[] { "GRP_123", "CALL ALL" });

            A2DA_ProgramKey.SMS_Content.Add(A2DA_LanValue_Array[0]);

            // All six one-touch entries start at index 0 for mode, call table, type and SMS; the
            // call table index 0 points at "GRP_123".
            for (int i = 0; i < 6; i++)
            {
                A2DA_OneKeySet[i].int_CallMode = 0;
                A2DA_OneKeySet[i].int_CallTable = 0;
                A2DA_OneKeySet[i].int_CallType = 0;
                A2DA_OneKeySet[i].int_SMS = 0;
            }
        }


    }
}
