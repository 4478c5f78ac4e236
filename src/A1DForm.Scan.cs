/*
 * Shows and edits one scan list on the scan page: the entry of A1D_ScanList at
 * g_A1D_CurrentScanIndex. A1D_Scan_UIDis rebuilds both list boxes and the priority, specified and
 * auto-scan combo boxes from that entry's channel lists, then sets each combo's SelectedIndex and
 * the enable states. Channel numbers count from 1 into A1D_Chinfo, and 0 stands for no channel.
 * The add and remove buttons move one channel number between int_AvailableCH_List and
 * int_CHMember_List, sort both lists, and call A1D_Scan_UIDis so every control is rebuilt from the
 * data. Selection handlers turn a combo index back into a channel number through the list that
 * filled that combo.
 */
namespace SyveTro
{
    #region 命名空间
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using static SyveTro.PublicClass;
using System.Resources;
    #endregion 命名空间
    /// <summary>
    /// A1D Scan类
    /// </summary>
    public partial class A1DForm
    {
        #region A1D Scan类私有成员
        #endregion  A1D Scan类私有成员

        #region A1D Scan类私有函数
        /// <summary>
        /// A1D Scan 窗口控件数据初始化
        /// </summary>
        private void A1D_Scan_UIDis()
        {
            //先清除列表中的所有项
            listBox_AvaildCH.Items.Clear();
            // Both list boxes are cleared before they are filled, so calling this method again
            // after an add or remove does not show duplicate entries. The wanted selections are
            // kept in AvaildCH_SelNo and CHMember_SelNo, which clearing does not reset.
            listBox_CHMember.Items.Clear();

            //可用频道列表初始化
            AvailCH_MAX_NUM = A1D_ScanList[g_A1D_CurrentScanIndex].int_AvailableCH_List.Count;
            // The shown name is the channel's own name from A1D_Chinfo. When that name is empty,
            // ChInfo_GetChName gives a name built from the channel number.
            string str_ChName;
            for (int count = 0; count < AvailCH_MAX_NUM; count++) //扫描成员个数
            {
                // Zero entries in the available list are not shown. Because of this, the list box
                // can hold fewer items than AvailCH_MAX_NUM, and a list box index can differ from
                // the list index.
                int ch = A1D_ScanList[g_A1D_CurrentScanIndex].int_AvailableCH_List[count];
                if (ch != 0)
                {
                    // Channel numbers start at 1, so channel 1 reads A1D_Chinfo[0].
                    str_ChName = A1D_Chinfo[ch - 1].str_CHName;
                    if (str_ChName == "")
                    {
                        str_ChName = ChInfo_GetChName(ch);
                    }
                    listBox_AvaildCH.Items.Add(str_ChName); //获得可用频道
                }
            }
            // AvaildCH_SelNo is clamped into 0..Count-1. A -1 set by the add button when it took
            // the only item becomes 0 on a later rebuild. With an empty list box, no selection is
            // set.
            if (listBox_AvaildCH.Items.Count > 0) //当列表里还有项时
            {
                if (AvaildCH_SelNo < 0)
                {
                    AvaildCH_SelNo = 0;
                }
                else if (AvaildCH_SelNo >= listBox_AvaildCH.Items.Count)
                {
                    // The clamp uses the list box count, since zero entries are skipped when the
                    // items are shown.
                    AvaildCH_SelNo = listBox_AvaildCH.Items.Count - 1;
                }
                // After an add, this reselects the item at the old position, or the new last item
                // when the last one was taken.
                listBox_AvaildCH.SelectedIndex = AvaildCH_SelNo;
            }

            //扫描成员列表初始化
            CHMember_MAX_NUM = A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List.Count;
            for (int count = 0; count < CHMember_MAX_NUM; count++) //扫描成员个数
            {
                // Unlike the available list, member entries are shown one to one. This keeps list
                // box index and list index equal, and button_ScanRemove_Click relies on that.
                int ch = A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List[count];
                str_ChName = A1D_Chinfo[ch - 1].str_CHName;
                if (str_ChName == "")
                {
                    str_ChName = ChInfo_GetChName(ch);
                }
                listBox_CHMember.Items.Add(str_ChName); //获得扫描成员
            }
            if (listBox_CHMember.Items.Count > 0) //当列表里还有项时
            {
                // Same clamp as for the available list, here against the member count. Example:
                // three members and CHMember_SelNo = 3 after a removal gives 2.
                if (CHMember_SelNo < 0)
                {
                    CHMember_SelNo = 0;
                }
                else if (CHMember_SelNo >= CHMember_MAX_NUM)
                {
                    CHMember_SelNo = CHMember_MAX_NUM - 1;
                }
                listBox_CHMember.SelectedIndex = CHMember_SelNo;
            }

            //其他控件的初始化
            A1D_PrioCH_Updata();
            A1D_SpecifiedCH_Updata();
            // Setting SelectedIndex can raise the SelectedIndexChanged handlers below. Those write
            // the value back into the same scan list entry, so the stored value stays the same.
            comboBox_ScanModel.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].int_ScanMode;                       //扫描模式
            comboBox_TxDesCH.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].int_TxDesigCH;                        //发射指定频道
            comboBox_PriorityCH.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].ComPriorityCH_Index;               //优先频道
            comboBox_SpecifiedCH.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].ComSpecifiedCH_Index;             //指定频道
            comboBox_AutoScanCH.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].ComAutoScanCH_Index;               //滚动频道
            comboBox_StayTime.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].int_StayTime;                        //信道停留时间
            comboBox_PrioScanTime.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityScanTime;            //优先频道扫描周期
            comboBox_ResumeDelay.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].int_ResumeDelayTime;              //满足扫描停止条件后的扫描恢复时间

            //根据具体情况判断控件是否可以被使用
            SetSpecifiedCH();
            SetStayTime();
            SetPrioScanTime();
            SetAutoScanCheck();
            SetAutoScanCh();

        }

        #region 各ComboBox选项更新函数
        /// <summary>
        /// A1D的优先扫描频道
        /// </summary>
        /// <param name="void"></param>
        private void A1D_PrioCH_Updata()
        {
            // The priority list is rebuilt each time from the current members, so it follows every
            // add and remove.
            comboBox_PriorityCH.Items.Clear();
            A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH_List.Clear();

            //将扫描成员添加进去
            A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH_List.Add(0);
            A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH_List.AddRange(A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List.ToArray());

            PrioCH_MAX_NUM = A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH_List.Count;
            string str_ChName;
            for (int count = 0; count < PrioCH_MAX_NUM; count++) //优先频道列表个数
            {
                int ch = A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH_List[count];
                // Entries that are 0 or above 16 show the text A1D_LanValue_Array[0] in place of a
                // channel name.
                if (ch == 0 || ch > 16)
                {
                    comboBox_PriorityCH.Items.Add(A1D_LanValue_Array[0]);
                }
                else
                {
                    str_ChName = A1D_Chinfo[ch - 1].str_CHName;
                    if (str_ChName == "")
                    {
                        str_ChName = ChInfo_GetChName(ch);
                    }
                    comboBox_PriorityCH.Items.Add(str_ChName);
                }
            }

            // Looks for the stored int_PriorityCH in the rebuilt list and stores its position as
            // the combo index. Example: members [2,7] give the list [0,2,7], so a stored channel 7
            // gives index 2. A channel that is no longer a member gives 0, the none entry.
            for (int count2 = 0; count2 < PrioCH_MAX_NUM; count2++)
            {
                if (A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH_List[count2] == A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH)
                {
                    A1D_ScanList[g_A1D_CurrentScanIndex].ComPriorityCH_Index = count2;
                    return;
                }
                A1D_ScanList[g_A1D_CurrentScanIndex].ComPriorityCH_Index = 0;
            }
        }
        /// <summary>
        /// 指定频道与滚动频道更新
        /// </summary>
        /// <param name="void"></param>
        private void A1D_SpecifiedCH_Updata()
        {
            // Both combos are filled from int_SpecifiedCH_List in the same order. For this reason
            // the auto-scan handler can also index that list.
            comboBox_SpecifiedCH.Items.Clear();
            comboBox_AutoScanCH.Items.Clear();
            SpeciCH_MAX_NUM = A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH_List.Count;
            string str_ChName;
            for (int count = 0; count < SpeciCH_MAX_NUM; count++)
            {
                int ch = A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH_List[count];
                // Entries that are 0 or above 16 get the A1D_LanValue_Array[0] text in both
                // combos, so the combos stay the same length as the list.
                if (ch > 16 || ch == 0) //频道超出最大频道限制或频道等于0
                {
                    comboBox_SpecifiedCH.Items.Add(A1D_LanValue_Array[0]);
                    comboBox_AutoScanCH.Items.Add(A1D_LanValue_Array[0]);
                }
                else
                {
                    str_ChName = A1D_Chinfo[ch - 1].str_CHName;
                    if (str_ChName == "")
                    {
                        str_ChName = ChInfo_GetChName(ch);
                    }
                    comboBox_SpecifiedCH.Items.Add(str_ChName);
                    comboBox_AutoScanCH.Items.Add(str_ChName);
                }
            }

            //指定频道更新
            for (int count2 = 0; count2 < SpeciCH_MAX_NUM; count2++)
            {
                if (A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH_List[count2] == A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH)
                {
                    A1D_ScanList[g_A1D_CurrentScanIndex].ComSpecifiedCH_Index = count2;
                    break;
                }
                A1D_ScanList[g_A1D_CurrentScanIndex].ComSpecifiedCH_Index = 0;
            }

            //滚动频道更新
            for (int count2 = 0; count2 < SpeciCH_MAX_NUM; count2++)
            {
                if (A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH_List[count2] == A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScanCH)
                {
                    A1D_ScanList[g_A1D_CurrentScanIndex].ComAutoScanCH_Index = count2;
                    return;
                }
                A1D_ScanList[g_A1D_CurrentScanIndex].ComAutoScanCH_Index = 0;
            }
        }
        #endregion 各对话框选项更新函数

        #region 各ComboBox选项可用性更新函数
        /// <summary>
        /// A1D的指定频道
        /// </summary>
        /// <param name="void"></param>
        private void SetSpecifiedCH()
        {
            // Only the third transmit choice, index 2, lets the user pick the specified channel.
            if (comboBox_TxDesCH.SelectedIndex == 2)  //手动
            {
                comboBox_SpecifiedCH.Enabled = true;
            }
            else
            {
                comboBox_SpecifiedCH.Enabled = false;
            }
        }
        /// <summary>
        /// A1D停留时间
        /// </summary>
        /// <param name="void"></param>
        private void SetStayTime()
        {
            // The stay time can be set only when scan mode index 0 is selected.
            if (comboBox_ScanModel.SelectedIndex == 0)  //定时扫描模式
            {
                comboBox_StayTime.Enabled = true;
            }
            else
            {
                comboBox_StayTime.Enabled = false;
            }
        }
        /// <summary>
        /// A1D优先频道扫描周期
        /// </summary>
        /// <param name="void"></param>
        private void SetPrioScanTime()
        {
            // Index 0 is the none entry added by A1D_PrioCH_Updata, so the priority scan period
            // has no effect there. An index of -1 (no selection) enables the period combo.
            if (comboBox_PriorityCH.SelectedIndex == 0)  //优先频道为无
            {
                comboBox_PrioScanTime.Enabled = false;
            }
            else
            {
                comboBox_PrioScanTime.Enabled = true;
            }
        }
        /// <summary>
        /// A1D滚动频道
        /// </summary>
        /// <param name="void"></param>
       
        private void SetAutoScanCh()
        {
            // Reads the stored flag, not the checkbox, so the enable state follows the data even
            // before the checkbox is updated.
            if (A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScancheck == 1)   //滚动设置为有效时
            {
                comboBox_AutoScanCH.Enabled = true;  //滚动频道可以设置
            }
            else
            {
                comboBox_AutoScanCH.Enabled = false;  //滚动频道不能设置
            }
        }
        /// <summary>
        /// A1D 滚动复选框
        /// </summary>
        /// <param name="void"></param>
        private void SetAutoScanCheck()
        {
            // Setting Checked can raise checkBox_SAutoScan_CheckedChanged, which writes the same
            // flag back and calls SetAutoScanCh again.
            if (A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScancheck == 1) //若之前是有效则显示为有效
            {
                checkBox_SAutoScan.Checked = true;
            }
            else
            {
                checkBox_SAutoScan.Checked = false;  //否则显示为无效
            }

        }
        #endregion 各ComboBox选项可用性更新函数
        #endregion A1D Scan类私有函数
        #region A1D Scan类窗口控件响应函数
        /// <summary>
        /// 扫描成员列表选择
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void listBox_CHMember_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 扫描模式 
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 means no item is selected, and the guard keeps it out of the
            // stored scan settings. The enable update still runs in that case.
            if (comboBox_ScanModel.SelectedIndex >= 0)
                A1D_ScanList[g_A1D_CurrentScanIndex].int_ScanMode = comboBox_ScanModel.SelectedIndex;
            SetStayTime();
        }
        /// <summary>
        /// 扫描模式 
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void comboBox_ScanModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks each key as handled, so typed keys do not change the selection. The same is
            // done in every KeyPress and KeyDown handler in this file.
            e.Handled = true;
        }
        /// <summary>
        /// 扫描模式 
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void comboBox_ScanModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// 发射指定频道响应
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void comboBox_TxDesCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the transmit choice, then enables or disables the specified channel combo to
            // match it.
            if (comboBox_TxDesCH.SelectedIndex >= 0)
                A1D_ScanList[g_A1D_CurrentScanIndex].int_TxDesigCH = comboBox_TxDesCH.SelectedIndex;
            SetSpecifiedCH();
        }

        /// <summary>
        /// 发射指定频道响应
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void comboBox_TxDesCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 发射指定频道响应
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void comboBox_TxDesCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 优先频道
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void comboBox_PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is turned back into a channel number through int_PriorityCH_List, so
            // index 0 stores channel 0 (none). Without the guard, -1 would index the list out of
            // range.
            if (comboBox_PriorityCH.SelectedIndex >= 0)
                A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH = A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];
            SetPrioScanTime();
        }
        /// <summary>
        /// 优先频道 
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void comboBox_PriorityCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 优先频道响应
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void comboBox_PriorityCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 指定频道
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void comboBox_SpecifiedCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is turned into a channel number through int_SpecifiedCH_List. This
            // works because A1D_SpecifiedCH_Updata adds one combo item per list entry, in order.
            if (comboBox_SpecifiedCH.SelectedIndex >= 0)
                A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH = A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
        }
        /// <summary>
        /// 指定频道
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void comboBox_SpecifiedCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 指定频道
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void comboBox_SpecifiedCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// 滚动频道
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void comboBox_AutoScanCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The auto-scan combo was filled from int_SpecifiedCH_List, so that list, not a
            // separate one, maps its index to a channel.
            if (comboBox_AutoScanCH.SelectedIndex >= 0)
                A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScanCH = A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_AutoScanCH.SelectedIndex];
        }
        /// <summary>
        /// 滚动频道
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void comboBox_AutoScanCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 滚动频道
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void comboBox_AutoScanCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// 滚动频道响应
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void checkBox_SAutoScan_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is stored as 1 or 0 in int_AutoScancheck. The auto-scan channel combo
            // is then enabled or disabled to match.
            if (checkBox_SAutoScan.Checked)
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScancheck = 1;
            }
            else
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScancheck = 0;
            }
            SetAutoScanCh();
        }
        /// <summary>
        /// 停留时间
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void comboBox_StayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_StayTime.SelectedIndex >= 0)
                A1D_ScanList[g_A1D_CurrentScanIndex].int_StayTime = comboBox_StayTime.SelectedIndex;
        }
        /// <summary>
        /// 停留时间
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void comboBox_StayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 停留时间
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void comboBox_StayTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 优先频道扫描周期
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void comboBox_PrioScanTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PrioScanTime.SelectedIndex >= 0)
                A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityScanTime = comboBox_PrioScanTime.SelectedIndex;
        }
        /// <summary>
        /// 优先频道扫描周期
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void comboBox_PrioScanTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 优先频道扫描周期
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void comboBox_PrioScanTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 满足扫描停止条件后的扫描恢复时间
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void comboBox_ResumeDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ResumeDelay.SelectedIndex >= 0)
                A1D_ScanList[g_A1D_CurrentScanIndex].int_ResumeDelayTime = comboBox_ResumeDelay.SelectedIndex;
        }
        /// <summary>
        /// 满足扫描停止条件后的扫描恢复时间
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyPressEventArgs e"></param>
        private void comboBox_ResumeDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 满足扫描停止条件后的扫描恢复时间
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="KeyEventArgs e"></param>
        private void comboBox_ResumeDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 添加扫描成员按钮
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void button_ScanAdd_Click(object sender, EventArgs e)
        {
            // The member count is read before the add, so the limit check counts the members
            // already stored.
            CHMember_MAX_NUM = A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List.Count;
            if (listBox_AvaildCH.SelectedItem != null)   //可用频道列表不为空
            {
                // Up to 15 existing members an add is allowed, so a scan list can hold at most 16
                // members. A 17th add shows the A1D_LanValue_Array[62] warning.
                if (CHMember_MAX_NUM <= 15)  //扫描成员个数小于最大个数
                {
                    int index = listBox_AvaildCH.SelectedIndex;
                    // When the last item is taken, the saved selection moves back one place, so
                    // the rebuilt list selects the new last item. Example: 4 items with index 3
                    // selected gives AvaildCH_SelNo = 2.
                    if (index == listBox_AvaildCH.Items.Count - 1)
                    {
                        AvaildCH_SelNo = index - 1;
                    }
                    else
                    {
                        AvaildCH_SelNo = index;
                    }
                    // The list box leaves out zero entries, so its index is mapped past them.
                    CH_NO = A1D_ScanList[g_A1D_CurrentScanIndex].AvailableCHShownAt(index); //选中当前项
                    // Remove takes out the first matching channel number, then both lists are
                    // sorted. This keeps list box order equal to list order for the next rebuild.
                    A1D_ScanList[g_A1D_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);//从可用列表删除
                    A1D_ScanList[g_A1D_CurrentScanIndex].int_AvailableCH_List.Sort();//排序
                    A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List.Add(CH_NO);//添加到扫描成员中去
                    A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List.Sort();
                    // The full rebuild also refreshes the priority combo, so the new member can be
                    // chosen there at once.
                    A1D_Scan_UIDis();  //重新更新UI控件
                }
                else  //当超过最大扫描成员个数时
                {
                    MessageBox.Show(A1D_LanValue_Array[62],
                        A1D_LanValue_Array[27],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// 移除扫描成员按钮
        /// </summary>
        /// <param name="object sender"></param>
        /// <param name="EventArgs e"></param>
        private void button_ScanRemove_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)  //扫描成员列表不为空时
            {
                int index = listBox_CHMember.SelectedIndex;
                // Same move-back rule as the add button. Removing the only member gives -1, which
                // the rebuild leaves alone because the member list box is then empty.
                if (index == listBox_CHMember.Items.Count - 1)
                {
                    CHMember_SelNo = index - 1;
                }
                else
                {
                    CHMember_SelNo = index;
                }
                // The member list box shows every member in list order, so its index reads
                // int_CHMember_List directly.
                CH_NO = A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List[index]; //当前项对应的信道号
                A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List.Remove(CH_NO); //从扫描成员中移除
                A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List.Sort();
                A1D_ScanList[g_A1D_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO); //放进可用频道列表
                A1D_ScanList[g_A1D_CurrentScanIndex].int_AvailableCH_List.Sort();
                // The rebuild refreshes the priority combo. If the removed channel was the
                // priority channel, A1D_PrioCH_Updata sets its index back to 0.
                A1D_Scan_UIDis();
            }
        }
        #endregion A1D Scan类事件函数
    }
}
