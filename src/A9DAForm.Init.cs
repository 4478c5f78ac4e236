/*
 * Sets up the A9DA form's pages and keeps its zone tree nodes in step with the stored zone value.
 * The RegistEvent methods attach handlers to the controls of the basic-settings, digital-contact,
 * receive-group, SMS and channel-info pages. FMA9DAInit sizes the window and caps input lengths,
 * hides controls through HideItem, and fills the panels array. It then styles each panel's combo
 * boxes through COM_AttDef before calling the page initialisers. A9DA_ZoneUIDis copies
 * A9DA_BasicPara.int_PWRZone onto the check boxes of the zone nodes under the tree node named by
 * CHInfo.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        /// <summary>
        /// Because += appends a delegate rather than replacing one, calling this method twice on
        /// the same form would make every handler below run twice per event. It should therefore
        /// run once per form instance. The same holds for the other RegistEvent methods in this
        /// file.
        /// </summary>
        private void A9DA_CFBasicSet_RegistEvent()
        {
            //单段呼叫 
            this.textBox_RadioAlias.KeyPress += textBox_RadioAlias_KeyPress;
            this.textBox_RadioAlias.Leave += textBox_RadioAlias_Leave;
            this.textBox_RadioAlias.TextChanged += textBox_RadioAlias_TextChanged;
            // RadioID and AllCallID both get KeyPress, KeyDown and Leave. FMA9DAInit also caps
            // them at 7 characters and turns off their shortcuts, so Ctrl+V and the context menu
            // cannot be used to put text into them.
            this.textBox_RadioID.KeyPress += textBox_RadioID_KeyPress;
            this.textBox_RadioID.KeyDown += textBox_RadioID_KeyDown;
            this.textBox_RadioID.Leave += textBox_RadioID_Leave;

            //群呼ID
            this.textBox_AllCallID.KeyPress += textBox_AllCallID_KeyPress;
            this.textBox_AllCallID.KeyDown += textBox_AllCallID_KeyDown;
            this.textBox_AllCallID.Leave += textBox_AllCallID_Leave;

            //通话前导时间
            this.comboBox_PreambleTime.SelectedIndexChanged += comboBox_PreambleTime_SelectedIndexChanged;
            this.comboBox_PreambleTime.KeyDown += comboBox_PreambleTime_KeyDown;
            this.comboBox_PreambleTime.KeyPress += comboBox_PreambleTime_KeyPress;

            //结尾语音删除时间
            this.comboBox_VoiceDelTime.SelectedIndexChanged += comboBox_VoiceDelTime_SelectedIndexChanged;
            this.comboBox_VoiceDelTime.KeyDown += comboBox_VoiceDelTime_KeyDown;
            this.comboBox_VoiceDelTime.KeyPress += comboBox_VoiceDelTime_KeyPress;

            //组呼保持时间
            this.comboBox_GroupCallTime.SelectedIndexChanged += comboBox_GroupCallTime_SelectedIndexChanged;
            this.comboBox_GroupCallTime.KeyDown += comboBox_GroupCallTime_KeyDown;
            this.comboBox_GroupCallTime.KeyPress += comboBox_GroupCallTime_KeyPress;

            //私有呼叫保持时间
            this.comboBox_PrivateCallTime.SelectedIndexChanged += comboBox_PrivateCallTime_SelectedIndexChanged;
            this.comboBox_PrivateCallTime.KeyDown += comboBox_PrivateCallTime_KeyDown;
            this.comboBox_PrivateCallTime.KeyPress += comboBox_PrivateCallTime_KeyPress;

            //混合模式时间
            this.comboBox_MixModelTime.SelectedIndexChanged += comboBox_MixModelTime_SelectedIndexChanged;
            this.comboBox_MixModelTime.KeyDown += comboBox_MixModelTime_KeyDown;
            this.comboBox_MixModelTime.KeyPress += comboBox_MixModelTime_KeyPress;

            //ACK等待时间
            this.comboBox_ACKWaitTime.SelectedIndexChanged += comboBox_ACKWaitTime_SelectedIndexChanged;
            this.comboBox_ACKWaitTime.KeyDown += comboBox_ACKWaitTime_KeyDown;
            this.comboBox_ACKWaitTime.KeyPress += comboBox_ACKWaitTime_KeyPress;

            //ACK重试次数
            this.comboBox_ACKRetriesTimes.SelectedIndexChanged += comboBox_ACKRetriesTimes_SelectedIndexChanged;
            this.comboBox_ACKRetriesTimes.KeyDown += comboBox_ACKRetriesTimes_KeyDown;
            this.comboBox_ACKRetriesTimes.KeyPress += comboBox_ACKRetriesTimes_KeyPress;

            //ACK响应时间
            this.comboBox_ACKReplyTime.SelectedIndexChanged += comboBox_ACKReplyTime_SelectedIndexChanged;
            this.comboBox_ACKReplyTime.KeyDown += comboBox_ACKReplyTime_KeyDown;
            this.comboBox_ACKReplyTime.KeyPress += comboBox_ACKReplyTime_KeyPress;

            //Tx Delay
            this.comboBox_TxDelTime.SelectedIndexChanged += comboBox_TxDelTime_SelectedIndexChanged;
            this.comboBox_TxDelTime.KeyDown += comboBox_TxDelTime_KeyDown;
            this.comboBox_TxDelTime.KeyPress += comboBox_TxDelTime_KeyPress;

            //Stun Type
            this.comboBox_StunType.SelectedIndexChanged += comboBox_StunType_SelectedIndexChanged;
            this.comboBox_StunType.KeyDown += comboBox_StunType_KeyDown;
            this.comboBox_StunType.KeyPress += comboBox_StunType_KeyPress;

            //Wakeup Head
            this.comboBox_WakeupHead.SelectedIndexChanged += comboBox_WakeupHead_SelectedIndexChanged;
            this.comboBox_WakeupHead.KeyDown += comboBox_WakeupHead_KeyDown;
            this.comboBox_WakeupHead.KeyPress += comboBox_WakeupHead_KeyPress;

            //Repeat Model
            this.comboBox_RepeatModel.SelectedIndexChanged += comboBox_RepeatModel_SelectedIndexChanged;
            this.comboBox_RepeatModel.KeyDown += comboBox_RepeatModel_KeyDown;
            this.comboBox_RepeatModel.KeyPress += comboBox_RepeatModel_KeyPress;

            //VocodeType
            this.comboBox_VocodeType.SelectedIndexChanged += comboBox_VocodeType_SelectedIndexChanged;
            this.comboBox_VocodeType.KeyDown += comboBox_VocodeType_KeyDown;
            this.comboBox_VocodeType.KeyPress += comboBox_VocodeType_KeyPress;

            //SMSData
            this.comboBox_SMSData.SelectedIndexChanged += comboBox_SMSData_SelectedIndexChanged;
            this.comboBox_SMSData.KeyDown += comboBox_SMSData_KeyDown;
            this.comboBox_SMSData.KeyPress += comboBox_SMSData_KeyPress;

            //全呼授权
            this.checkBox_AllCallPermi.CheckedChanged += checkBox_AllCallPermi_CheckedChanged;

            //闪光唤醒解码
            this.checkBox_StunDecode.CheckedChanged += checkBox_StunDecode_CheckedChanged;

            //OACSU
            this.checkBox_OACSU.CheckedChanged += checkBox_OACSU_CheckedChanged;
        }

        //数字频道联系人表_事件注册
        private void A9DA_DigitalContact_RegistEvent()
        {
            // CellEnter, CellLeave and CellEndEdit follow a cell's edit cycle: entered, optionally
            // edited and ended, then left. EditingControlShowing fires when the grid hands out an
            // editing control for a cell, before any typing. Here it goes to the handler named
            // dgvDetails_EditingControlShowing.
            this.dataGridView_DigitalContact.CellEnter += new DataGridViewCellEventHandler(dataGridView_DigitalContact_CellEnter);
            this.dataGridView_DigitalContact.CellLeave += new DataGridViewCellEventHandler(dataGridView_DigitalContact_CellLeave);
            this.dataGridView_DigitalContact.CellEndEdit += new DataGridViewCellEventHandler(dataGridView_DigitalContact_CellEndEdit);
            this.dataGridView_DigitalContact.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvDetails_EditingControlShowing);
            // HideItem hides comboBox_ContactType, and COM_AttDef skips it by name, so it keeps
            // its designer style. Its handlers still run if its index is changed from code.
            this.comboBox_ContactType.SelectedIndexChanged += comboBox_ContactType_SelectedIndexChanged;
            this.comboBox_ContactType.KeyDown += comboBox_ContactType_KeyDown;
            this.comboBox_ContactType.KeyPress += comboBox_ContactType_KeyPress;
            this.button_ContactAdd.Click += button_ContactAdd_Click;
            this.button_ContactDel.Click += button_ContactDel_Click;
            this.button_ContactClear.Click += button_ContactClear_Click;
            // This reuses the handler named dataGridView_OneKeySet_RowPostPaint, which the out-box
            // and in-box grids below also receive. Any change to that handler affects all three
            // grids at once.
            this.dataGridView_DigitalContact.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
            // RowPrePaint is wired only on the contact grid, not on the SMS grids.
            this.dataGridView_DigitalContact.RowPrePaint += dataGridView_DigitalContact_RowPrePaint;
        }

        //接收组列表_事件注册
        private void A9DA_RXGRPList_RegistEvent()
        {
            // The receive-group page has two kinds of buttons: one pair for group add and remove,
            // and a trio for list add, delete and clear. The group-name combo box uses the usual
            // three events.
            this.comboBox_RxGroName.SelectedIndexChanged += comboBox_RxGroName_SelectedIndexChanged;
            this.comboBox_RxGroName.KeyDown += comboBox_RxGroName_KeyDown;
            this.comboBox_RxGroName.KeyPress += comboBox_RxGroName_KeyPress;
            this.button_RxGroAdd.Click += button_RxGroAdd_Click;
            this.button_RxGroRemove.Click += button_RxGroRemove_Click;
            this.button_RxListAdd.Click += button_RxListAdd_Click;
            this.button_RxListDel.Click += button_RxListDel_Click;
            this.button_RxListClear.Click += button_RxListClear_Click;
        }

        //短信界面 _事件注册
        private void A9DA_SMSSetting_RegistEvent()
        {
            // CellEndEdit here takes an explicit DataGridViewCellEventHandler with this, which is
            // equivalent to the method-group form used elsewhere.
            this.dataGridView_OutBox.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_OutBox_CellEndEdit);
            this.dataGridView_OutBox.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
            this.dataGridView_OutBox.EditingControlShowing += dataGridView_OutBox_EditingControlShowing;
            this.button_SMSAdd.Click += button_SMSAdd_Click;
            this.button_SMSDelete.Click += button_SMSDelete_Click;
            this.button_SMSClear.Click += button_SMSClear_Click;
            // HideItem hides the in-box buttons and grid, but they are still wired, so a click
            // raised from code would still reach these handlers.
            this.button_inboxdel.Click += button_inboxdel_Click;
            this.button_inboxclear.Click += button_inboxclear_Click;
            this.dataGridView_InBox.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
        }

        //信道信息界面 _事件注册
        private void A9DA_ChInfo_RegistEvent()
        {
            // The channel name box is capped at 8 characters in FMA9DAInit. It has only KeyPress
            // and Leave, with no TextChanged handler.
            this.textBox_CHName.KeyPress += textBox_CHName_KeyPress;
            this.textBox_CHName.Leave += textBox_CHName_Leave;

            // Both frequency boxes get all four of KeyDown, KeyPress, TextChanged and Leave, and
            // FMA9DAInit caps each at 10 characters.
            this.textBox_RxFreq.KeyDown += textBox_RxFreq_KeyDown;
            this.textBox_RxFreq.KeyPress += textBox_RxFreq_KeyPress;
            this.textBox_RxFreq.TextChanged += textBox_RxFreq_TextChanged;
            this.textBox_RxFreq.Leave += textBox_RxFreq_Leave;

            this.textBox_TxFreq.KeyDown += textBox_TxFreq_KeyDown;
            this.textBox_TxFreq.KeyPress += textBox_TxFreq_KeyPress;
            this.textBox_TxFreq.TextChanged += textBox_TxFreq_TextChanged;
            this.textBox_TxFreq.Leave += textBox_TxFreq_Leave;

            this.comboBox_CHType.SelectedIndexChanged += comboBox_CHType_SelectedIndexChanged;
            this.comboBox_CHType.KeyDown += comboBox_CHType_KeyDown;
            this.comboBox_CHType.KeyPress += comboBox_CHType_KeyPress;
            this.comboBox_TxPW.SelectedIndexChanged += comboBox_TxPW_SelectedIndexChanged;
            this.comboBox_TxPW.KeyDown += comboBox_TxPW_KeyDown;
            this.comboBox_TxPW.KeyPress += comboBox_TxPW_KeyPress;

            // The scan-list combo box and the AutoScan check box are wired here, yet HideItem
            // hides them along with their label.
            this.comboBox_CHScanList.SelectedIndexChanged += comboBox_CHScanList_SelectedIndexChanged;
            this.comboBox_CHScanList.KeyDown += comboBox_CHScanList_KeyDown;
            this.comboBox_CHScanList.KeyPress += comboBox_CHScanList_KeyPress;

            this.checkBox_AutoSwitch.CheckedChanged += checkBox_AutoSwitch_CheckedChanged;
            this.checkBox_TalkAround.CheckedChanged += checkBox_TalkAround_CheckedChanged;
            this.checkBox_AutoScan.CheckedChanged += checkBox_AutoScan_CheckedChanged;

            // The two PL combo boxes get only SelectedIndexChanged, with no key handlers, unlike
            // the other combo boxes on this page.
            this.comboBox_RxPL.SelectedIndexChanged += comboBox_RxPL_SelectedIndexChanged;
            this.comboBox_TxPL.SelectedIndexChanged += comboBox_TxPL_SelectedIndexChanged;

            // UDef124 to UDef129 each carry their own four handlers. Adding another such box means
            // writing and wiring a matching set.
            this.textBox_UDef124.KeyPress += textBox_UDef124_KeyPress;
            this.textBox_UDef124.KeyDown += textBox_UDef124_KeyDown;
            this.textBox_UDef124.TextChanged += textBox_UDef124_TextChanged;
            this.textBox_UDef124.Leave += textBox_UDef124_Leave;

            this.textBox_UDef125.KeyPress += textBox_UDef125_KeyPress;
            this.textBox_UDef125.KeyDown += textBox_UDef125_KeyDown;
            this.textBox_UDef125.TextChanged += textBox_UDef125_TextChanged;
            this.textBox_UDef125.Leave += textBox_UDef125_Leave;

            this.textBox_UDef126.KeyPress += textBox_UDef126_KeyPress;
            this.textBox_UDef126.KeyDown += textBox_UDef126_KeyDown;
            this.textBox_UDef126.TextChanged += textBox_UDef126_TextChanged;
            this.textBox_UDef126.Leave += textBox_UDef126_Leave;

            this.textBox_UDef127.KeyPress += textBox_UDef127_KeyPress;
            this.textBox_UDef127.KeyDown += textBox_UDef127_KeyDown;
            this.textBox_UDef127.TextChanged += textBox_UDef127_TextChanged;
            this.textBox_UDef127.Leave += textBox_UDef127_Leave;

            this.textBox_UDef128.KeyPress += textBox_UDef128_KeyPress;
            this.textBox_UDef128.KeyDown += textBox_UDef128_KeyDown;
            this.textBox_UDef128.TextChanged += textBox_UDef128_TextChanged;
            this.textBox_UDef128.Leave += textBox_UDef128_Leave;

            this.textBox_UDef129.KeyPress += textBox_UDef129_KeyPress;
            this.textBox_UDef129.KeyDown += textBox_UDef129_KeyDown;
            this.textBox_UDef129.TextChanged += textBox_UDef129_TextChanged;
            this.textBox_UDef129.Leave += textBox_UDef129_Leave;

            this.comboBox_BandWidth.SelectedIndexChanged += comboBox_BandWidth_SelectedIndexChanged;
            this.comboBox_BandWidth.KeyDown += comboBox_BandWidth_KeyDown;
            this.comboBox_BandWidth.KeyPress += comboBox_BandWidth_KeyPress;
            // PTTID is wired here, but HideItem hides it and moves the squelch and lock rows up
            // into its place.
            this.comboBox_PTTID.SelectedIndexChanged += comboBox_PTTID_SelectedIndexChanged;
            this.comboBox_PTTID.KeyDown += comboBox_PTTID_KeyDown;
            this.comboBox_PTTID.KeyPress += comboBox_PTTID_KeyPress;
            this.comboBox_SquelchModel.SelectedIndexChanged += comboBox_SquelchModel_SelectedIndexChanged;
            this.comboBox_SquelchModel.KeyDown += comboBox_SquelchModel_KeyDown;
            this.comboBox_SquelchModel.KeyPress += comboBox_SquelchModel_KeyPress;
            this.comboBox_AnaLock.SelectedIndexChanged += comboBox_AnaLock_SelectedIndexChanged;
            this.comboBox_AnaLock.KeyDown += comboBox_AnaLock_KeyDown;
            this.comboBox_AnaLock.KeyPress += comboBox_AnaLock_KeyPress;
            this.comboBox_TxName.SelectedIndexChanged += comboBox_TxName_SelectedIndexChanged;
            this.comboBox_TxName.KeyDown += comboBox_TxName_KeyDown;
            this.comboBox_TxName.KeyPress += comboBox_TxName_KeyPress;
            // WinForms raises DrawItem only when a ComboBox's DrawMode is OwnerDrawFixed or
            // OwnerDrawVariable. This file does not set that mode.
            this.comboBox_TxName.DrawItem += comboBox_TxName_DrawItem;
            this.comboBox_CHRxGroList.SelectedIndexChanged += comboBox_CHRxGroList_SelectedIndexChanged;
            this.comboBox_CHRxGroList.KeyDown += comboBox_CHRxGroList_KeyDown;
            this.comboBox_CHRxGroList.KeyPress += comboBox_CHRxGroList_KeyPress;
            this.comboBox_RxColourCode.SelectedIndexChanged += comboBox_RxColourCode_SelectedIndexChanged;
            this.comboBox_RxColourCode.KeyDown += comboBox_RxColourCode_KeyDown;
            this.comboBox_RxColourCode.KeyPress += comboBox_RxColourCode_KeyPress;
            this.comboBox_TxColourCode.SelectedIndexChanged += comboBox_TxColourCode_SelectedIndexChanged;
            this.comboBox_TxColourCode.KeyDown += comboBox_TxColourCode_KeyDown;
            this.comboBox_TxColourCode.KeyPress += comboBox_TxColourCode_KeyPress;
            this.comboBox_DigLock.SelectedIndexChanged += comboBox_DigLock_SelectedIndexChanged;
            this.comboBox_DigLock.KeyDown += comboBox_DigLock_KeyDown;
            this.comboBox_DigLock.KeyPress += comboBox_DigLock_KeyPress;
        }

        /// <summary>
        /// Steps run in this order: fixed sizes, input limits, hiding, panel collection and
        /// styling, then the page initialisers. The per-panel location overrides must come after
        /// the loop, which would otherwise reset them to the default.
        /// </summary>
        private void FMA9DAInit()
        {
            // Every size and position in this method is an absolute pixel value. The window is
            // 1000 x 700 and the display panel is 800 x 515.
            this.Width = 1000;
            this.Height = 700;
            panel_Show.Width = 800;
            panel_Show.Height = 515;
            label_TreeName.Width = 760;
            label_TreeName.Height = 38;
            label_TreeName.Location = new Point(10, 8);

            panel_Show.BorderStyle = BorderStyle.None;
            // With OwnerDrawAll the tree paints nothing for its nodes by itself. Node appearance
            // comes entirely from DrawNode subscribers.
            treeView1.CheckBoxes = true;
            treeView1.DrawMode = TreeViewDrawMode.OwnerDrawAll;

            //判断控件输入数据的最大字符数
            this.textBox_RadioAlias.MaxLength = 16;
            // MaxLength limits only what the user types or pastes. Text assigned in code can still
            // be longer than 7 characters.
            this.textBox_RadioID.MaxLength = 7;
            this.textBox_AllCallID.MaxLength = 7;
            this.textBox_CHName.MaxLength = 8;
            this.textBox_RxFreq.MaxLength = 10;
            this.textBox_TxFreq.MaxLength = 10;

            // ShortcutsEnabled = false removes the context menu and shortcut keys such as Ctrl+V
            // and Ctrl+C from these five boxes.
            this.textBox_CodePlugPWd.ShortcutsEnabled = false;
            this.textBox_VerifyPWd.ShortcutsEnabled = false;
            this.textBox_VoxDelayTime.ShortcutsEnabled = false;
            this.textBox_RadioID.ShortcutsEnabled = false;
            this.textBox_AllCallID.ShortcutsEnabled = false;

            //隐藏一些界面上不需要但又避免编译出错的控件
            HideItem();

            // This heading text is set before A9DA_LanguageSel runs later in this method.
            this.label_TreeName.Text = "对讲机信息";

            //定义基本界面的各个分组界面的数组
            panels = new Panel[PANEL_MAX_NUM];

            // Slot 0 stays null, and the loop below starts at 1 so it never reads it. Every slot
            // from 1 to PANEL_MAX_NUM - 1 must be filled here, by literals 1 to 9 and the three
            // Tree_ constants. If one is missed, the loop dereferences null and throws
            // NullReferenceException.
            panels[1] = this.panel_RadioInfo;
            panels[2] = this.panel_BasicPara;
            panels[3] = this.panel_BPToneLed;
            panels[4] = this.panel_Scan;
            panels[5] = this.panel_ProgKey;
            panels[6] = this.panel_CFBasicSetting;
            panels[7] = this.panel_DigitalContact;
            panels[8] = this.panel_RecGroup;
            panels[9] = this.panel_SMSSetting;
            panels[Tree_ChannelInfo] = this.panel_ChanInfo;
            panels[Tree_UserDefPL] = this.panel_UserDefPL;
            panels[Tree_UserDefDPL] = this.panel_UserDefDPL;

            //设置各个界面位于pannel边框的位置
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                //仿真界面的面板都为无边框，为了和实际界面要一致
                panels[i].BorderStyle = BorderStyle.None;
                // Every page gets the same 747 x 500 size and white background, so pages line up
                // when one replaces another in the display area.
                panels[i].Size = new Size(747, 500);

                // A default x of 80 applies to every page. Panels 1, 3, 4, 5, 8 and the two
                // user-defined PL pages are moved again after the loop.
                panels[i].Location = new Point(80, 0);

                panels[i].BackColor = Color.White;

                //隐藏时都不可见，所需界面在treeview的选中事件中设为可见
                panels[i].Visible = false;
                // This runs on every pass. On pass 1 it re-shows panel 1 right after hiding it,
                // and later passes leave it visible. After the loop, panel 1 is therefore the only
                // visible page.
                panels[1].Visible = true;

                //把控件的所有的ComboBox的开启项变为下拉框类型
                COM_AttDef(i);
            }

            //每个面板的绝对位置根据实际固件里面的界面位置来定
            panels[1].Location = new Point(200, 0);
            // For example, panel 3 ends at (160, 0) rather than the loop's (80, 0), while panels
            // 2, 6, 7 and 9 keep (80, 0). The channel-info panel also keeps (80, 0).
            panels[3].Location = new Point(160, 0);
            panels[4].Location = new Point(70, 0);
            panels[5].Location = new Point(90, 0);
            panels[8].Location = new Point(160, 0);
            panels[Tree_UserDefPL].Location = new Point(280, 0);
            panels[Tree_UserDefDPL].Location = new Point(280, 0);

            //界面自适应语言
            A9DA_LanguageSel();
            //界面上的combobox的items初始化
            A9DA_Com_Items_Updata();
            //单键快捷键界面初始化
            A9DA_OneKeySet_InitComponent();
            //数字联系人界面初始化
            A9DA_DigitalContact_InitComponent();
            //短信界面初始化
            A9DA_CFSMS_InitComponent();
        }

        //隐藏一些界面上不需要但又避免编译出错的控件
        private void HideItem()
        {
            // Setting Visible to false hides a control but keeps it in the form. Its values and
            // any wired handlers stay in place.
            textBox_FMID.Visible = false;
            this.label_BL.Visible = false;	//背光
            this.comboBox_BackLight.Visible = false;
            this.label_BLTime.Visible = false;	//背光定时
            this.comboBox_BackLightTime.Visible = false;
            this.label_OnDisplay.Visible = false;
            this.comboBox_OnDisplay.Visible = false;
            this.label_PwrOnContent.Visible = false;	//开机内容1
            this.textBox_PwOnContent.Visible = false;
            this.label_MenuReTime.Visible = false;	//菜单归还时间
            this.comboBox_MenuReTime.Visible = false;
            this.label_MenuLanguage.Visible = false;	//菜单语言
            this.comboBox_MenuLanguage.Visible = false;

            this.label_RecordingStandby.Visible = false;	//存储待机
            this.comboBox_RecordingStandby.Visible = false;
            this.button_DelRecord.Visible = false;
            this.checkBox_SMSTone.Visible = false;	//SMS音调
            this.label_SPA.Visible = false;	//短按A1
            this.comboBox_SPA.Visible = false;
            this.label_SPB.Visible = false;	//短按A2
            this.comboBox_SPB.Visible = false;
            this.label_SPC.Visible = false;
            this.comboBox_SPC.Visible = false;
            this.label_LPA.Visible = false;	//长按A2
            this.comboBox_LPA.Visible = false;
            this.label_LPB.Visible = false;	//长按B2
            this.comboBox_LPB.Visible = false;
            this.label_LPC.Visible = false;  //长按C2
            this.comboBox_LPC.Visible = false;
            this.label_HomeKey.Visible = false;	//首页键
            this.comboBox_HomeKey.Visible = false;
            this.label_SetKeyOne.Visible = false;
            this.comboBox_SetKeyOne.Visible = false;
            this.label_SetKeyTwo.Visible = false;
            this.comboBox_SetKeyTwo.Visible = false;


            //数字频道代码界面
            this.comboBox_CallMode.Visible = false; //下拉框不显示
            // These four combo boxes are also the ones COM_AttDef skips by name, along with
            // comboBox_ContactType and comboBox_gCallPriority. Their designer style is left as is.
            this.comboBox_CallTable.Visible = false;
            this.comboBox_CallType.Visible = false;
            this.comboBox_SMS.Visible = false;
            this.label_InBox.Visible = false;
            this.dataGridView_InBox.Visible = false;
            this.button_inboxdel.Visible = false;
            this.button_inboxclear.Visible = false;
            this.comboBox_ContactType.Visible = false;
            //Channel Info界面
            this.label_CHScanList.Visible = false;
            this.comboBox_CHScanList.Visible = false;
            this.checkBox_AutoScan.Visible = false;

            //模拟模式下存在，数字频道存在
            this.label_PTTID.Visible = false;
            this.comboBox_PTTID.Visible = false;
            // Order matters here. AnaLock takes SquelchModel's old Top before SquelchModel moves
            // up to PTTID's Top. With PTTID at y=a and SquelchModel at y=b, AnaLock ends at b and
            // SquelchModel at a. Reversing the two pairs would put both rows at a.
            this.label_Analock.Top = this.label_SquelchModel.Top;
            this.comboBox_AnaLock.Top = this.comboBox_SquelchModel.Top;
            this.label_SquelchModel.Top = this.label_PTTID.Top;
            this.comboBox_SquelchModel.Top = this.comboBox_PTTID.Top;
        }

        /// <summary>
        /// Forces combo boxes to DropDownList and the 10-point 宋体 font, first on the direct
        /// children of panels[i] and then in six fixed group boxes. DropDownList lets the user pick
        /// only from the list and not type free text.
        /// </summary>
        private void COM_AttDef(int i)
        {
            // A new Font is created on each call and shared by every combo box styled during that
            // call.
            Font canshu = new Font("宋体", 10f);

            // Controls holds only direct children, so combo boxes nested in a group box are missed
            // by this loop. The six group boxes are therefore handled separately below.
            foreach (Control control_tmp in panels[i].Controls)
            {
                if (control_tmp is ComboBox)
                {
                    // Any combo box on a page whose name appears in this list keeps its designer
                    // DropDownStyle and font.
                    if (control_tmp.Name != "comboBox_CallMode"
                        && control_tmp.Name != "comboBox_CallTable"
                        && control_tmp.Name != "comboBox_CallType"
                        && control_tmp.Name != "comboBox_SMS"
                        && control_tmp.Name != "comboBox_ContactType"
                        && control_tmp.Name != "comboBox_gCallPriority")
                    {
                        // The is check above guarantees this cast succeeds, so comtemp_tmp is
                        // never null here.
                        ComboBox comtemp_tmp = control_tmp as ComboBox;
                        comtemp_tmp.DropDownStyle = ComboBoxStyle.DropDownList;
                        comtemp_tmp.Font = canshu;
                    }
                }
            }

            //basic picture
            foreach (Control control_tmp in groupBox_Tone.Controls)
            {
                // The group-box loops ignore i and apply no name exclusions. Every call restyles
                // the same six group boxes, and repeated calls from FMA9DAInit's loop leave them
                // in the same final state.
                if (control_tmp is ComboBox)
                {
                    ComboBox comtemp_tmp = control_tmp as ComboBox;
                    comtemp_tmp.DropDownStyle = ComboBoxStyle.DropDownList;
                    comtemp_tmp.Font = canshu;
                }
            }

            foreach (Control control_tmp in groupBox_ShortPress.Controls)
            {
                if (control_tmp is ComboBox)
                {
                    ComboBox comtemp_tmp = control_tmp as ComboBox;
                    comtemp_tmp.DropDownStyle = ComboBoxStyle.DropDownList;
                    comtemp_tmp.Font = canshu;
                }
            }          
            foreach (Control control_tmp in groupBox_LongPress.Controls)
            {
                if (control_tmp is ComboBox)
                {
                    ComboBox comtemp_tmp = control_tmp as ComboBox;
                    comtemp_tmp.DropDownStyle = ComboBoxStyle.DropDownList;
                    comtemp_tmp.Font = canshu;
                }
            }
            // This loop, like the others, reaches only the group box's direct children. A combo
            // box nested one level deeper would keep its designer style.
            foreach (Control control_tmp in groupBox_GeneralData.Controls)
            {
                if (control_tmp is ComboBox)
                {
                    ComboBox comtemp_tmp = control_tmp as ComboBox;
                    comtemp_tmp.DropDownStyle = ComboBoxStyle.DropDownList;
                    comtemp_tmp.Font = canshu;
                }
            }
            foreach (Control control_tmp in groupBox_AnalogData.Controls)
            {
                if (control_tmp is ComboBox)
                {
                    ComboBox comtemp_tmp = control_tmp as ComboBox;
                    comtemp_tmp.DropDownStyle = ComboBoxStyle.DropDownList;
                    comtemp_tmp.Font = canshu;
                }
            }
            foreach (Control control_tmp in groupBox_DigitalData.Controls)
            {
                if (control_tmp is ComboBox)
                {
                    ComboBox comtemp_tmp = control_tmp as ComboBox;
                    comtemp_tmp.DropDownStyle = ComboBoxStyle.DropDownList;
                    comtemp_tmp.Font = canshu;
                }
            }
        }

        //区域显示操作
        public void A9DA_ZoneUIDis()
        {
            // Finds the top-level tree node whose Name equals CHInfo. It then checks exactly one
            // zone node under that node's first child, matching A9DA_BasicPara.int_PWRZone, and
            // unchecks the rest.
            int i;
            // Only top-level nodes are searched. If none matches, the loop ends with i equal to
            // Nodes.Count.
            for (i = 0; i < treeView1.Nodes.Count;i++ )
            {
                if (treeView1.Nodes[i].Name == CHInfo)
                {
                    break;
                }
            }
            // When no node matches, i equals Count and the method returns without touching any
            // check box.
            if (i < treeView1.Nodes.Count)
            {
                // The zone nodes live under the first child of the matched node. If that node has
                // no children, FirstNode is null and reading tn.Nodes throws.
                TreeNode tn = treeView1.Nodes[i].FirstNode;
                // Only 0 and 1 are handled. Any other int_PWRZone value leaves every zone check
                // box as it was, because there is no default case.
                switch (A9DA_BasicPara.int_PWRZone)
                {
                    case 0:
                        for (i = 0; i < tn.Nodes.Count; i++)
                        {
                            // Nodes are written only when their state differs from the target, so
                            // a node already in the right state is left untouched. For example,
                            // with Zone1 checked and Zone2 unchecked, case 1 unchecks Zone1 and
                            // checks Zone2.
                            if (tn.Nodes[i].Name == "Zone1" && !tn.Nodes[i].Checked)
                            {
                                tn.Nodes[i].Checked = true;
                            }
                            else if (tn.Nodes[i].Name != "Zone1" && tn.Nodes[i].Checked)
                            {
                                tn.Nodes[i].Checked = false;
                            }
                        }
                        break;
                    // Same pattern as case 0, with Zone2 as the only node left checked.
                    case 1:
                        for (i = 0; i < tn.Nodes.Count; i++)
                        {
                            if (tn.Nodes[i].Name == "Zone2" && !tn.Nodes[i].Checked)
                            {
                                tn.Nodes[i].Checked = true;
                            }
                            else if (tn.Nodes[i].Name != "Zone2" && tn.Nodes[i].Checked)
                            {
                                tn.Nodes[i].Checked = false;
                            }
                        }
                        break;
                }
            }
        }
    }
}
