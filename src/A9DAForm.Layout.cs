/*
 * Builds the editor window: a tree of settings pages and channels docked on the left, and a split
 * container whose top panel stacks twelve page panels inside panel_Show. InitializeComponent first
 * creates every tree node and control. It then suspends layout on each container and begins init
 * on the four grids, and sets positions, sizes, items and text. Only at the end does it resume
 * layout, inner group boxes and panels first and the form last, so children are laid out once with
 * their final sizes. Tree node Tags are strings: page leaves carry "201" to "209" and "211",
 * channel leaves "0" to "31", and grouping nodes have no Tag, so theirs is null. No event handlers
 * are attached in this method.
 */
namespace SyveTro
{
    partial class A9DAForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("对讲机信息");
            treeNode1.Name = "RadioInfo";
            treeNode1.Tag = "201";
            treeNode1.Text = "对讲机信息";
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("基本参数");
            treeNode2.Name = "BasicPara";
            treeNode2.Tag = "202";
            treeNode2.Text = "基本参数";
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("提示音/指示灯");
            treeNode3.Name = "ToneLed";
            treeNode3.Tag = "203";
            treeNode3.Text = "提示音/指示灯";
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("常规设置", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3});
            treeNode4.Name = "BasicSet";
            treeNode4.Text = "常规设置";
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("扫描");
            treeNode5.Name = "Scan";
            treeNode5.Tag = "204";
            treeNode5.Text = "扫描";
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("按键定义");
            treeNode6.Name = "ProgramKey";
            treeNode6.Tag = "205";
            treeNode6.Text = "按键定义";
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("基本设置");
            treeNode7.Name = "CFBasicSetting";
            treeNode7.Tag = "206";
            treeNode7.Text = "基本设置";
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("数字联系人");
            treeNode8.Name = "DigitalContact";
            treeNode8.Tag = "207";
            treeNode8.Text = "数字联系人";
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("接收组列表");
            treeNode9.Name = "RecGroup";
            treeNode9.Tag = "208";
            treeNode9.Text = "接收组列表";
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("短信息");
            treeNode10.Name = "SMSSetting";
            treeNode10.Tag = "209";
            treeNode10.Text = "短信息";
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("CF12.5服务", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            treeNode11.Name = "CF12.5Server";
            treeNode11.Text = "CF12.5服务";
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("信道 01");
            treeNode12.Name = "CH1";
            treeNode12.Tag = "0";
            treeNode12.Text = "信道 01";
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("信道 02");
            treeNode13.Name = "CH2";
            treeNode13.Tag = "1";
            treeNode13.Text = "信道 02";
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("信道 03");
            treeNode14.Name = "CH3";
            treeNode14.Tag = "2";
            treeNode14.Text = "信道 03";
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("信道 04");
            treeNode15.Name = "CH4";
            treeNode15.Tag = "3";
            treeNode15.Text = "信道 04";
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("信道 05");
            treeNode16.Name = "CH5";
            treeNode16.Tag = "4";
            treeNode16.Text = "信道 05";
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("信道 06");
            treeNode17.Name = "CH6";
            treeNode17.Tag = "5";
            treeNode17.Text = "信道 06";
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("信道 07");
            treeNode18.Name = "CH7";
            treeNode18.Tag = "6";
            treeNode18.Text = "信道 07";
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("信道 08");
            treeNode19.Name = "CH8";
            treeNode19.Tag = "7";
            treeNode19.Text = "信道 08";
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("信道 09");
            treeNode20.Name = "CH9";
            treeNode20.Tag = "8";
            treeNode20.Text = "信道 09";
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("信道 10");
            treeNode21.Name = "CH10";
            treeNode21.Tag = "9";
            treeNode21.Text = "信道 10";
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("信道 11");
            treeNode22.Name = "CH11";
            treeNode22.Tag = "10";
            treeNode22.Text = "信道 11";
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("信道 12");
            treeNode23.Name = "CH12";
            treeNode23.Tag = "11";
            treeNode23.Text = "信道 12";
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("信道 13");
            treeNode24.Name = "CH13";
            treeNode24.Tag = "12";
            treeNode24.Text = "信道 13";
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("信道 14");
            treeNode25.Name = "CH14";
            treeNode25.Tag = "13";
            treeNode25.Text = "信道 14";
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("信道 15");
            treeNode26.Name = "CH15";
            treeNode26.Tag = "14";
            treeNode26.Text = "信道 15";
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("信道 16");
            treeNode27.Name = "CH16";
            treeNode27.Tag = "15";
            treeNode27.Text = "信道 16";
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("区域1", new System.Windows.Forms.TreeNode[] {
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27});
            treeNode28.Name = "Zone1";
            treeNode28.Text = "区域1";
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("信道 17");
            treeNode29.Name = "CH17";
            treeNode29.Tag = "16";
            treeNode29.Text = "信道 17";
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("信道 18");
            treeNode30.Name = "CH18";
            treeNode30.Tag = "17";
            treeNode30.Text = "信道 18";
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("信道 19");
            treeNode31.Name = "CH19";
            treeNode31.Tag = "18";
            treeNode31.Text = "信道 19";
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("信道 20");
            treeNode32.Name = "CH20";
            treeNode32.Tag = "19";
            treeNode32.Text = "信道 20";
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("信道 21");
            treeNode33.Name = "CH21";
            treeNode33.Tag = "20";
            treeNode33.Text = "信道 21";
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("信道 22");
            treeNode34.Name = "CH22";
            treeNode34.Tag = "21";
            treeNode34.Text = "信道 22";
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("信道 23");
            treeNode35.Name = "CH23";
            treeNode35.Tag = "22";
            treeNode35.Text = "信道 23";
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("信道 24");
            treeNode36.Name = "CH24";
            treeNode36.Tag = "23";
            treeNode36.Text = "信道 24";
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("信道 25");
            treeNode37.Name = "CH25";
            treeNode37.Tag = "24";
            treeNode37.Text = "信道 25";
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("信道 26");
            treeNode38.Name = "CH26";
            treeNode38.Tag = "25";
            treeNode38.Text = "信道 26";
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("信道 27");
            treeNode39.Name = "CH27";
            treeNode39.Tag = "26";
            treeNode39.Text = "信道 27";
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("信道 28");
            treeNode40.Name = "CH28";
            treeNode40.Tag = "27";
            treeNode40.Text = "信道 28";
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("信道 29");
            treeNode41.Name = "CH29";
            treeNode41.Tag = "28";
            treeNode41.Text = "信道 29";
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("信道 30");
            treeNode42.Name = "CH30";
            treeNode42.Tag = "29";
            treeNode42.Text = "信道 30";
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("信道 31");
            treeNode43.Name = "CH31";
            treeNode43.Tag = "30";
            treeNode43.Text = "信道 31";
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("信道 32");
            treeNode44.Name = "CH32";
            treeNode44.Tag = "31";
            treeNode44.Text = "信道 32";
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("区域2", new System.Windows.Forms.TreeNode[] {
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38,
            treeNode39,
            treeNode40,
            treeNode41,
            treeNode42,
            treeNode43,
            treeNode44});
            treeNode45.Name = "Zone2";
            treeNode45.Text = "区域2";
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("区域", new System.Windows.Forms.TreeNode[] {
            treeNode28,
            treeNode45});
            treeNode46.Name = "Zone";
            treeNode46.Text = "区域";
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("信道信息", new System.Windows.Forms.TreeNode[] {
            treeNode46});
            treeNode47.Name = "CHInfo";
            treeNode47.Text = "信道信息";
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("自定义亚音");
            treeNode48.Name = "UserDefPL";
            treeNode48.Tag = "211";
            treeNode48.Text = "自定义亚音";
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label_TreeName = new System.Windows.Forms.Label();
            this.panel_Show = new System.Windows.Forms.Panel();
            this.label_Focus = new System.Windows.Forms.Label();
            this.panel_RadioInfo = new System.Windows.Forms.Panel();
            this.panel_BasicPara = new System.Windows.Forms.Panel();
            this.panel_BPToneLed = new System.Windows.Forms.Panel();
            this.panel_Scan = new System.Windows.Forms.Panel();
            this.panel_ProgKey = new System.Windows.Forms.Panel();
            this.panel_CFBasicSetting = new System.Windows.Forms.Panel();
            this.panel_DigitalContact = new System.Windows.Forms.Panel();
            this.panel_RecGroup = new System.Windows.Forms.Panel();
            this.panel_SMSSetting = new System.Windows.Forms.Panel();
            this.panel_ChanInfo = new System.Windows.Forms.Panel();
            this.panel_UserDefPL = new System.Windows.Forms.Panel();
            this.panel_UserDefDPL = new System.Windows.Forms.Panel();
            this.label_SerialNo = new System.Windows.Forms.Label();
            this.textBox_SerialNo = new System.Windows.Forms.TextBox();
            this.label_ModelName = new System.Windows.Forms.Label();
            this.textBox_ModelName = new System.Windows.Forms.TextBox();
            this.label_FirmVersion = new System.Windows.Forms.Label();
            this.textBox_FirmVersion = new System.Windows.Forms.TextBox();
            this.label_DSPVersion = new System.Windows.Forms.Label();
            this.textBox_DSPVersion = new System.Windows.Forms.TextBox();
            this.label_FreqRange = new System.Windows.Forms.Label();
            this.textBox_FreqRange = new System.Windows.Forms.TextBox();
            this.label_RadioDataVersion = new System.Windows.Forms.Label();
            this.textBox_RadioDataVersion = new System.Windows.Forms.TextBox();
            this.label_LastProData = new System.Windows.Forms.Label();
            this.textBox_LastProData = new System.Windows.Forms.TextBox();
            this.label_ServicePWd = new System.Windows.Forms.Label();
            this.textBox_ServicePWd = new System.Windows.Forms.TextBox();
            this.label_ServiceInfo = new System.Windows.Forms.Label();
            this.richTextBox_ServiceInfo = new System.Windows.Forms.RichTextBox();
            this.textBox_FMID = new System.Windows.Forms.TextBox();
            this.label_CodePlugPWd = new System.Windows.Forms.Label();
            this.textBox_CodePlugPWd = new System.Windows.Forms.TextBox();
            this.label_VerifyPWd = new System.Windows.Forms.Label();
            this.textBox_VerifyPWd = new System.Windows.Forms.TextBox();
            this.label_PwrOnContent = new System.Windows.Forms.Label();
            this.textBox_PwOnContent = new System.Windows.Forms.TextBox();
            this.label_SQLevel = new System.Windows.Forms.Label();
            this.comboBox_SQLevel = new System.Windows.Forms.ComboBox();
            this.label_SBatModel = new System.Windows.Forms.Label();
            this.comboBox_SBatModel = new System.Windows.Forms.ComboBox();
            this.label_SBatDelay = new System.Windows.Forms.Label();
            this.comboBox_SBatDelay = new System.Windows.Forms.ComboBox();
            this.label_BL = new System.Windows.Forms.Label();
            this.comboBox_BackLight = new System.Windows.Forms.ComboBox();
            this.label_BLTime = new System.Windows.Forms.Label();
            this.comboBox_BackLightTime = new System.Windows.Forms.ComboBox();
            this.label_KeyLock = new System.Windows.Forms.Label();
            this.comboBox_KeyLock = new System.Windows.Forms.ComboBox();
            this.label_ReverseBurst = new System.Windows.Forms.Label();
            this.comboBox_ReverseBurst = new System.Windows.Forms.ComboBox();
            this.label_MenuReTime = new System.Windows.Forms.Label();
            this.comboBox_MenuReTime = new System.Windows.Forms.ComboBox();
            this.label_MenuLanguage = new System.Windows.Forms.Label();
            this.comboBox_MenuLanguage = new System.Windows.Forms.ComboBox();
            this.label_RemoteMonitor = new System.Windows.Forms.Label();
            this.comboBox_RemoteMonitor = new System.Windows.Forms.ComboBox();
            this.label_RecordingStandby = new System.Windows.Forms.Label();
            this.comboBox_RecordingStandby = new System.Windows.Forms.ComboBox();
            this.label_ESCAlert = new System.Windows.Forms.Label();
            this.comboBox_ESCAlert = new System.Windows.Forms.ComboBox();
            this.label_Interfer = new System.Windows.Forms.Label();
            this.comboBox_Interfer = new System.Windows.Forms.ComboBox();
            this.label_OnDisplay = new System.Windows.Forms.Label();
            this.comboBox_OnDisplay = new System.Windows.Forms.ComboBox();
            this.label_TOT = new System.Windows.Forms.Label();
            this.comboBox_TOT = new System.Windows.Forms.ComboBox();
            this.label_TOTWarning = new System.Windows.Forms.Label();
            this.comboBox_TOTWarning = new System.Windows.Forms.ComboBox();
            this.label_TOTReKey = new System.Windows.Forms.Label();
            this.comboBox_TOTReKey = new System.Windows.Forms.ComboBox();
            this.label_TOTReset = new System.Windows.Forms.Label();
            this.comboBox_TOTReset = new System.Windows.Forms.ComboBox();
            this.label_VOX = new System.Windows.Forms.Label();
            this.comboBox_VOX = new System.Windows.Forms.ComboBox();
            this.label_VOXSensit = new System.Windows.Forms.Label();
            this.comboBox_VOXSensit = new System.Windows.Forms.ComboBox();
            this.label_VoxDelayTime = new System.Windows.Forms.Label();
            this.textBox_VoxDelayTime = new System.Windows.Forms.TextBox();
            this.button_DelRecord = new System.Windows.Forms.Button();
            this.groupBox_Tone = new System.Windows.Forms.GroupBox();
            this.checkBox_Tone = new System.Windows.Forms.CheckBox();
            this.checkBox_PwOn = new System.Windows.Forms.CheckBox();
            this.checkBox_BatLowTone = new System.Windows.Forms.CheckBox();
            this.checkBox_KeyTone = new System.Windows.Forms.CheckBox();
            this.checkBox_PriCall = new System.Windows.Forms.CheckBox();
            this.checkBox_GroCall = new System.Windows.Forms.CheckBox();
            this.checkBox_CallEndTone = new System.Windows.Forms.CheckBox();
            this.checkBox_ConvEndTone = new System.Windows.Forms.CheckBox();
            this.checkBox_SMSTone = new System.Windows.Forms.CheckBox();
            this.label_VoicePrompt = new System.Windows.Forms.Label();
            this.comboBox_VoicePrompt = new System.Windows.Forms.ComboBox();
            this.label_ToneModel = new System.Windows.Forms.Label();
            this.comboBox_ToneModel = new System.Windows.Forms.ComboBox();
            this.groupBox_Led = new System.Windows.Forms.GroupBox();
            this.checkBox_AllLed = new System.Windows.Forms.CheckBox();
            this.checkBox_TxLed = new System.Windows.Forms.CheckBox();
            this.checkBox_RxLed = new System.Windows.Forms.CheckBox();
            this.checkBox_ScanLed = new System.Windows.Forms.CheckBox();
            this.checkBox_BatLowLed = new System.Windows.Forms.CheckBox();
            this.label_AvaildCH = new System.Windows.Forms.Label();
            this.listBox_AvaildCH = new System.Windows.Forms.ListBox();
            this.button_ScanAdd = new System.Windows.Forms.Button();
            this.button_ScanRemove = new System.Windows.Forms.Button();
            this.label_CHMember = new System.Windows.Forms.Label();
            this.listBox_CHMember = new System.Windows.Forms.ListBox();
            this.groupBox_Zone1 = new System.Windows.Forms.GroupBox();
            this.groupBox_Zone2 = new System.Windows.Forms.GroupBox();
            this.label_AvaildCH2 = new System.Windows.Forms.Label();
            this.listBox_AvaildCH2 = new System.Windows.Forms.ListBox();
            this.button_ScanAdd2 = new System.Windows.Forms.Button();
            this.button_ScanRemove2 = new System.Windows.Forms.Button();
            this.label_CHMember2 = new System.Windows.Forms.Label();
            this.listBox_CHMember2 = new System.Windows.Forms.ListBox();
            this.checkBox_SAutoScan = new System.Windows.Forms.CheckBox();
            this.comboBox_AutoScanCH = new System.Windows.Forms.ComboBox();
            this.label_ScanModel = new System.Windows.Forms.Label();
            this.comboBox_ScanModel = new System.Windows.Forms.ComboBox();
            this.label_TxDesCH = new System.Windows.Forms.Label();
            this.comboBox_TxDesCH = new System.Windows.Forms.ComboBox();
            this.label_PriorityCH = new System.Windows.Forms.Label();
            this.comboBox_PriorityCH = new System.Windows.Forms.ComboBox();
            this.label_SpecifiedCH = new System.Windows.Forms.Label();
            this.comboBox_SpecifiedCH = new System.Windows.Forms.ComboBox();
            this.label_StayTime = new System.Windows.Forms.Label();
            this.comboBox_StayTime = new System.Windows.Forms.ComboBox();
            this.label_PrioScanTime = new System.Windows.Forms.Label();
            this.comboBox_PrioScanTime = new System.Windows.Forms.ComboBox();
            this.label_ResumeDelay = new System.Windows.Forms.Label();
            this.comboBox_ResumeDelay = new System.Windows.Forms.ComboBox();
            this.groupBox_ShortPress = new System.Windows.Forms.GroupBox();
            this.label_SPSB1 = new System.Windows.Forms.Label();
            this.comboBox_SPSB1 = new System.Windows.Forms.ComboBox();
            this.label_SPSB2 = new System.Windows.Forms.Label();
            this.comboBox_SPSB2 = new System.Windows.Forms.ComboBox();
            this.label_SPA = new System.Windows.Forms.Label();
            this.comboBox_SPA = new System.Windows.Forms.ComboBox();
            this.label_SPB = new System.Windows.Forms.Label();
            this.comboBox_SPB = new System.Windows.Forms.ComboBox();
            this.label_SPC = new System.Windows.Forms.Label();
            this.comboBox_SPC = new System.Windows.Forms.ComboBox();
            this.groupBox_LongPress = new System.Windows.Forms.GroupBox();
            this.label_LPSB1 = new System.Windows.Forms.Label();
            this.comboBox_LPSB1 = new System.Windows.Forms.ComboBox();
            this.label_LPSB2 = new System.Windows.Forms.Label();
            this.comboBox_LPSB2 = new System.Windows.Forms.ComboBox();
            this.label_LPA = new System.Windows.Forms.Label();
            this.comboBox_LPA = new System.Windows.Forms.ComboBox();
            this.label_LPB = new System.Windows.Forms.Label();
            this.comboBox_LPB = new System.Windows.Forms.ComboBox();
            this.label_LPC = new System.Windows.Forms.Label();
            this.comboBox_LPC = new System.Windows.Forms.ComboBox();
            this.label_LongKeyTime = new System.Windows.Forms.Label();
            this.comboBox_LongKeyTime = new System.Windows.Forms.ComboBox();
            this.label_HomeKey = new System.Windows.Forms.Label();
            this.comboBox_HomeKey = new System.Windows.Forms.ComboBox();
            this.label_SetKeyOne = new System.Windows.Forms.Label();
            this.comboBox_SetKeyOne = new System.Windows.Forms.ComboBox();
            this.label_SetKeyTwo = new System.Windows.Forms.Label();
            this.comboBox_SetKeyTwo = new System.Windows.Forms.ComboBox();
            this.label_OneKeySet = new System.Windows.Forms.Label();
            this.dataGridView_OneKeySet = new System.Windows.Forms.DataGridView();
            this.comboBox_CallMode = new System.Windows.Forms.ComboBox();
            this.comboBox_CallTable = new System.Windows.Forms.ComboBox();
            this.comboBox_CallType = new System.Windows.Forms.ComboBox();
            this.comboBox_SMS = new System.Windows.Forms.ComboBox();
            this.label_RadioAlias = new System.Windows.Forms.Label();
            this.textBox_RadioAlias = new System.Windows.Forms.TextBox();
            this.label_RadioID = new System.Windows.Forms.Label();
            this.textBox_RadioID = new System.Windows.Forms.TextBox();
            this.label_AllCallID = new System.Windows.Forms.Label();
            this.textBox_AllCallID = new System.Windows.Forms.TextBox();
            this.label_PreambleTime = new System.Windows.Forms.Label();
            this.comboBox_PreambleTime = new System.Windows.Forms.ComboBox();
            this.label_VoiceDelTime = new System.Windows.Forms.Label();
            this.comboBox_VoiceDelTime = new System.Windows.Forms.ComboBox();
            this.label_GroupCallTime = new System.Windows.Forms.Label();
            this.comboBox_GroupCallTime = new System.Windows.Forms.ComboBox();
            this.label_PrivateCallTime = new System.Windows.Forms.Label();
            this.comboBox_PrivateCallTime = new System.Windows.Forms.ComboBox();
            this.label_MixModelTime = new System.Windows.Forms.Label();
            this.comboBox_MixModelTime = new System.Windows.Forms.ComboBox();
            this.label_ACKWaitTime = new System.Windows.Forms.Label();
            this.comboBox_ACKWaitTime = new System.Windows.Forms.ComboBox();
            this.label_ACKRetriesTimes = new System.Windows.Forms.Label();
            this.comboBox_ACKRetriesTimes = new System.Windows.Forms.ComboBox();
            this.label_ACKReplyTime = new System.Windows.Forms.Label();
            this.comboBox_ACKReplyTime = new System.Windows.Forms.ComboBox();
            this.label_TxDelyTime = new System.Windows.Forms.Label();
            this.comboBox_TxDelTime = new System.Windows.Forms.ComboBox();
            this.label_StunType = new System.Windows.Forms.Label();
            this.comboBox_StunType = new System.Windows.Forms.ComboBox();
            this.label_WakeupHead = new System.Windows.Forms.Label();
            this.comboBox_WakeupHead = new System.Windows.Forms.ComboBox();
            this.label_RelayModel = new System.Windows.Forms.Label();
            this.comboBox_RepeatModel = new System.Windows.Forms.ComboBox();
            this.label_VocodeType = new System.Windows.Forms.Label();
            this.comboBox_VocodeType = new System.Windows.Forms.ComboBox();
            this.label_SMSType = new System.Windows.Forms.Label();
            this.comboBox_SMSData = new System.Windows.Forms.ComboBox();
            this.checkBox_AllCallPermi = new System.Windows.Forms.CheckBox();
            this.checkBox_StunDecode = new System.Windows.Forms.CheckBox();
            this.checkBox_OACSU = new System.Windows.Forms.CheckBox();
            this.checkBox_DisConnect = new System.Windows.Forms.CheckBox();
            this.dataGridView_DigitalContact = new SyveTro.MyDataGridView();
            this.comboBox_ContactType = new System.Windows.Forms.ComboBox();
            this.comboBox_gCallPriority = new System.Windows.Forms.ComboBox();
            this.button_ContactAdd = new System.Windows.Forms.Button();
            this.button_ContactDel = new System.Windows.Forms.Button();
            this.button_ContactClear = new System.Windows.Forms.Button();
            this.label_RxGroName = new System.Windows.Forms.Label();
            this.comboBox_RxGroName = new System.Windows.Forms.ComboBox();
            this.button_RxListAdd = new System.Windows.Forms.Button();
            this.button_RxListDel = new System.Windows.Forms.Button();
            this.button_RxListClear = new System.Windows.Forms.Button();
            this.label_ContactAvaila = new System.Windows.Forms.Label();
            this.listBox_ContactAvaila = new System.Windows.Forms.ListBox();
            this.button_RxGroAdd = new System.Windows.Forms.Button();
            this.button_RxGroRemove = new System.Windows.Forms.Button();
            this.label_ContactMember = new System.Windows.Forms.Label();
            this.listBox_ContactMember = new System.Windows.Forms.ListBox();
            this.label_OutBox = new System.Windows.Forms.Label();
            this.dataGridView_OutBox = new System.Windows.Forms.DataGridView();
            this.button_SMSAdd = new System.Windows.Forms.Button();
            this.button_SMSDelete = new System.Windows.Forms.Button();
            this.button_SMSClear = new System.Windows.Forms.Button();
            this.label_InBox = new System.Windows.Forms.Label();
            this.dataGridView_InBox = new System.Windows.Forms.DataGridView();
            this.button_inboxdel = new System.Windows.Forms.Button();
            this.button_inboxclear = new System.Windows.Forms.Button();
            this.groupBox_GeneralData = new System.Windows.Forms.GroupBox();
            this.label_CHName = new System.Windows.Forms.Label();
            this.textBox_CHName = new System.Windows.Forms.TextBox();
            this.label_RxFreq = new System.Windows.Forms.Label();
            this.textBox_RxFreq = new System.Windows.Forms.TextBox();
            this.label_TxFreq = new System.Windows.Forms.Label();
            this.textBox_TxFreq = new System.Windows.Forms.TextBox();
            this.label_CHType = new System.Windows.Forms.Label();
            this.comboBox_CHType = new System.Windows.Forms.ComboBox();
            this.label_TxPW = new System.Windows.Forms.Label();
            this.comboBox_TxPW = new System.Windows.Forms.ComboBox();
            this.label_CHScanList = new System.Windows.Forms.Label();
            this.comboBox_CHScanList = new System.Windows.Forms.ComboBox();
            this.checkBox_AutoSwitch = new System.Windows.Forms.CheckBox();
            this.checkBox_TalkAround = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoScan = new System.Windows.Forms.CheckBox();
            this.groupBox_AnalogData = new System.Windows.Forms.GroupBox();
            this.label_RxPL = new System.Windows.Forms.Label();
            this.comboBox_RxPL = new System.Windows.Forms.ComboBox();
            this.label_TxPL = new System.Windows.Forms.Label();
            this.comboBox_TxPL = new System.Windows.Forms.ComboBox();
            this.label_BandWidth = new System.Windows.Forms.Label();
            this.comboBox_BandWidth = new System.Windows.Forms.ComboBox();
            this.label_PTTID = new System.Windows.Forms.Label();
            this.comboBox_PTTID = new System.Windows.Forms.ComboBox();
            this.label_SquelchModel = new System.Windows.Forms.Label();
            this.comboBox_SquelchModel = new System.Windows.Forms.ComboBox();
            this.label_Analock = new System.Windows.Forms.Label();
            this.comboBox_AnaLock = new System.Windows.Forms.ComboBox();
            this.groupBox_DigitalData = new System.Windows.Forms.GroupBox();
            this.label_TxName = new System.Windows.Forms.Label();
            this.comboBox_TxName = new System.Windows.Forms.ComboBox();
            this.label_CHRxGroList = new System.Windows.Forms.Label();
            this.comboBox_CHRxGroList = new System.Windows.Forms.ComboBox();
            this.label_RxColourCode = new System.Windows.Forms.Label();
            this.comboBox_RxColourCode = new System.Windows.Forms.ComboBox();
            this.label_TxColourCode = new System.Windows.Forms.Label();
            this.comboBox_TxColourCode = new System.Windows.Forms.ComboBox();
            this.label_DigLock = new System.Windows.Forms.Label();
            this.comboBox_DigLock = new System.Windows.Forms.ComboBox();
            this.label_UDef124 = new System.Windows.Forms.Label();
            this.textBox_UDef124 = new System.Windows.Forms.TextBox();
            this.label_UDef125 = new System.Windows.Forms.Label();
            this.textBox_UDef125 = new System.Windows.Forms.TextBox();
            this.label_UDef126 = new System.Windows.Forms.Label();
            this.textBox_UDef126 = new System.Windows.Forms.TextBox();
            this.label_UDef127 = new System.Windows.Forms.Label();
            this.textBox_UDef127 = new System.Windows.Forms.TextBox();
            this.label_UDef128 = new System.Windows.Forms.Label();
            this.textBox_UDef128 = new System.Windows.Forms.TextBox();
            this.label_UDef129 = new System.Windows.Forms.Label();
            this.textBox_UDef129 = new System.Windows.Forms.TextBox();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel_Show.SuspendLayout();
            this.panel_RadioInfo.SuspendLayout();
            this.panel_BasicPara.SuspendLayout();
            this.panel_BPToneLed.SuspendLayout();
            this.panel_Scan.SuspendLayout();
            this.panel_ProgKey.SuspendLayout();
            this.panel_CFBasicSetting.SuspendLayout();
            this.panel_DigitalContact.SuspendLayout();
            this.panel_RecGroup.SuspendLayout();
            this.panel_SMSSetting.SuspendLayout();
            this.panel_ChanInfo.SuspendLayout();
            this.panel_UserDefPL.SuspendLayout();
            this.panel_UserDefDPL.SuspendLayout();
            this.groupBox_Zone1.SuspendLayout();
            this.groupBox_Zone2.SuspendLayout();
            this.groupBox_Tone.SuspendLayout();
            this.groupBox_Led.SuspendLayout();
            this.groupBox_ShortPress.SuspendLayout();
            this.groupBox_LongPress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OneKeySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DigitalContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OutBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InBox)).BeginInit();
            this.groupBox_GeneralData.SuspendLayout();
            this.groupBox_AnalogData.SuspendLayout();
            this.groupBox_DigitalData.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode11,
            treeNode47,
            treeNode48});
            this.treeView1.Size = new System.Drawing.Size(180, 662);
            this.treeView1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(180, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.label_TreeName);
            this.splitContainer2.Panel1.Controls.Add(this.panel_Show);
            this.splitContainer2.Panel1.Controls.Add(this.label_Focus);
            this.splitContainer2.Size = new System.Drawing.Size(804, 662);
            this.splitContainer2.SplitterDistance = 600;
            this.splitContainer2.TabIndex = 1;
            // 
            // label_TreeName
            // 
            this.label_TreeName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.label_TreeName.Location = new System.Drawing.Point(10, 8);
            this.label_TreeName.Name = "label_TreeName";
            this.label_TreeName.Size = new System.Drawing.Size(760, 38);
            this.label_TreeName.Text = "对讲机信息";
            // 
            // panel_Show
            // 
            this.panel_Show.Controls.Add(this.panel_RadioInfo);
            this.panel_Show.Controls.Add(this.panel_BasicPara);
            this.panel_Show.Controls.Add(this.panel_BPToneLed);
            this.panel_Show.Controls.Add(this.panel_Scan);
            this.panel_Show.Controls.Add(this.panel_ProgKey);
            this.panel_Show.Controls.Add(this.panel_CFBasicSetting);
            this.panel_Show.Controls.Add(this.panel_DigitalContact);
            this.panel_Show.Controls.Add(this.panel_RecGroup);
            this.panel_Show.Controls.Add(this.panel_SMSSetting);
            this.panel_Show.Controls.Add(this.panel_ChanInfo);
            this.panel_Show.Controls.Add(this.panel_UserDefPL);
            this.panel_Show.Controls.Add(this.panel_UserDefDPL);
            this.panel_Show.Location = new System.Drawing.Point(0, 50);
            this.panel_Show.Name = "panel_Show";
            this.panel_Show.Size = new System.Drawing.Size(800, 515);
            // 
            // label_Focus
            // 
            this.label_Focus.Location = new System.Drawing.Point(0, 0);
            this.label_Focus.Name = "label_Focus";
            this.label_Focus.Size = new System.Drawing.Size(1, 1);
            this.label_Focus.Text = "";
            // 
            // panel_RadioInfo
            // 
            this.panel_RadioInfo.Controls.Add(this.label_SerialNo);
            this.panel_RadioInfo.Controls.Add(this.textBox_SerialNo);
            this.panel_RadioInfo.Controls.Add(this.label_ModelName);
            this.panel_RadioInfo.Controls.Add(this.textBox_ModelName);
            this.panel_RadioInfo.Controls.Add(this.label_FirmVersion);
            this.panel_RadioInfo.Controls.Add(this.textBox_FirmVersion);
            this.panel_RadioInfo.Controls.Add(this.label_DSPVersion);
            this.panel_RadioInfo.Controls.Add(this.textBox_DSPVersion);
            this.panel_RadioInfo.Controls.Add(this.label_FreqRange);
            this.panel_RadioInfo.Controls.Add(this.textBox_FreqRange);
            this.panel_RadioInfo.Controls.Add(this.label_RadioDataVersion);
            this.panel_RadioInfo.Controls.Add(this.textBox_RadioDataVersion);
            this.panel_RadioInfo.Controls.Add(this.label_LastProData);
            this.panel_RadioInfo.Controls.Add(this.textBox_LastProData);
            this.panel_RadioInfo.Controls.Add(this.label_ServicePWd);
            this.panel_RadioInfo.Controls.Add(this.textBox_ServicePWd);
            this.panel_RadioInfo.Controls.Add(this.label_ServiceInfo);
            this.panel_RadioInfo.Controls.Add(this.richTextBox_ServiceInfo);
            this.panel_RadioInfo.Controls.Add(this.textBox_FMID);
            this.panel_RadioInfo.Location = new System.Drawing.Point(200, 0);
            this.panel_RadioInfo.Name = "panel_RadioInfo";
            this.panel_RadioInfo.Size = new System.Drawing.Size(600, 515);
            // 
            // panel_BasicPara
            // 
            this.panel_BasicPara.Controls.Add(this.label_CodePlugPWd);
            this.panel_BasicPara.Controls.Add(this.textBox_CodePlugPWd);
            this.panel_BasicPara.Controls.Add(this.label_VerifyPWd);
            this.panel_BasicPara.Controls.Add(this.textBox_VerifyPWd);
            this.panel_BasicPara.Controls.Add(this.label_PwrOnContent);
            this.panel_BasicPara.Controls.Add(this.textBox_PwOnContent);
            this.panel_BasicPara.Controls.Add(this.label_SQLevel);
            this.panel_BasicPara.Controls.Add(this.comboBox_SQLevel);
            this.panel_BasicPara.Controls.Add(this.label_SBatModel);
            this.panel_BasicPara.Controls.Add(this.comboBox_SBatModel);
            this.panel_BasicPara.Controls.Add(this.label_SBatDelay);
            this.panel_BasicPara.Controls.Add(this.comboBox_SBatDelay);
            this.panel_BasicPara.Controls.Add(this.label_BL);
            this.panel_BasicPara.Controls.Add(this.comboBox_BackLight);
            this.panel_BasicPara.Controls.Add(this.label_BLTime);
            this.panel_BasicPara.Controls.Add(this.comboBox_BackLightTime);
            this.panel_BasicPara.Controls.Add(this.label_KeyLock);
            this.panel_BasicPara.Controls.Add(this.comboBox_KeyLock);
            this.panel_BasicPara.Controls.Add(this.label_ReverseBurst);
            this.panel_BasicPara.Controls.Add(this.comboBox_ReverseBurst);
            this.panel_BasicPara.Controls.Add(this.label_MenuReTime);
            this.panel_BasicPara.Controls.Add(this.comboBox_MenuReTime);
            this.panel_BasicPara.Controls.Add(this.label_MenuLanguage);
            this.panel_BasicPara.Controls.Add(this.comboBox_MenuLanguage);
            this.panel_BasicPara.Controls.Add(this.label_RemoteMonitor);
            this.panel_BasicPara.Controls.Add(this.comboBox_RemoteMonitor);
            this.panel_BasicPara.Controls.Add(this.label_RecordingStandby);
            this.panel_BasicPara.Controls.Add(this.comboBox_RecordingStandby);
            this.panel_BasicPara.Controls.Add(this.label_ESCAlert);
            this.panel_BasicPara.Controls.Add(this.comboBox_ESCAlert);
            this.panel_BasicPara.Controls.Add(this.label_Interfer);
            this.panel_BasicPara.Controls.Add(this.comboBox_Interfer);
            this.panel_BasicPara.Controls.Add(this.label_OnDisplay);
            this.panel_BasicPara.Controls.Add(this.comboBox_OnDisplay);
            this.panel_BasicPara.Controls.Add(this.label_TOT);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOT);
            this.panel_BasicPara.Controls.Add(this.label_TOTWarning);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTWarning);
            this.panel_BasicPara.Controls.Add(this.label_TOTReKey);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTReKey);
            this.panel_BasicPara.Controls.Add(this.label_TOTReset);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTReset);
            this.panel_BasicPara.Controls.Add(this.label_VOX);
            this.panel_BasicPara.Controls.Add(this.comboBox_VOX);
            this.panel_BasicPara.Controls.Add(this.label_VOXSensit);
            this.panel_BasicPara.Controls.Add(this.comboBox_VOXSensit);
            this.panel_BasicPara.Controls.Add(this.label_VoxDelayTime);
            this.panel_BasicPara.Controls.Add(this.textBox_VoxDelayTime);
            this.panel_BasicPara.Controls.Add(this.button_DelRecord);
            this.panel_BasicPara.Location = new System.Drawing.Point(80, 0);
            this.panel_BasicPara.Name = "panel_BasicPara";
            this.panel_BasicPara.Size = new System.Drawing.Size(720, 515);
            // 
            // panel_BPToneLed
            // 
            this.panel_BPToneLed.Controls.Add(this.groupBox_Tone);
            this.panel_BPToneLed.Controls.Add(this.groupBox_Led);
            this.panel_BPToneLed.Location = new System.Drawing.Point(160, 0);
            this.panel_BPToneLed.Name = "panel_BPToneLed";
            this.panel_BPToneLed.Size = new System.Drawing.Size(640, 515);
            // 
            // panel_Scan
            // 
            this.panel_Scan.Controls.Add(this.groupBox_Zone1);
            this.panel_Scan.Controls.Add(this.groupBox_Zone2);
            this.panel_Scan.Controls.Add(this.label_ScanModel);
            this.panel_Scan.Controls.Add(this.comboBox_ScanModel);
            this.panel_Scan.Controls.Add(this.label_TxDesCH);
            this.panel_Scan.Controls.Add(this.comboBox_TxDesCH);
            this.panel_Scan.Controls.Add(this.label_PriorityCH);
            this.panel_Scan.Controls.Add(this.comboBox_PriorityCH);
            this.panel_Scan.Controls.Add(this.label_SpecifiedCH);
            this.panel_Scan.Controls.Add(this.comboBox_SpecifiedCH);
            this.panel_Scan.Controls.Add(this.label_StayTime);
            this.panel_Scan.Controls.Add(this.comboBox_StayTime);
            this.panel_Scan.Controls.Add(this.label_PrioScanTime);
            this.panel_Scan.Controls.Add(this.comboBox_PrioScanTime);
            this.panel_Scan.Controls.Add(this.label_ResumeDelay);
            this.panel_Scan.Controls.Add(this.comboBox_ResumeDelay);
            this.panel_Scan.Controls.Add(this.checkBox_SAutoScan);
            this.panel_Scan.Controls.Add(this.comboBox_AutoScanCH);
            this.panel_Scan.Location = new System.Drawing.Point(170, 0);
            this.panel_Scan.Name = "panel_Scan";
            this.panel_Scan.Size = new System.Drawing.Size(630, 515);
            // 
            // groupBox_Zone1
            // 
            this.groupBox_Zone1.Controls.Add(this.label_AvaildCH);
            this.groupBox_Zone1.Controls.Add(this.listBox_AvaildCH);
            this.groupBox_Zone1.Controls.Add(this.button_ScanAdd);
            this.groupBox_Zone1.Controls.Add(this.button_ScanRemove);
            this.groupBox_Zone1.Controls.Add(this.label_CHMember);
            this.groupBox_Zone1.Controls.Add(this.listBox_CHMember);
            this.groupBox_Zone1.Location = new System.Drawing.Point(5, 5);
            this.groupBox_Zone1.Name = "groupBox_Zone1";
            this.groupBox_Zone1.Size = new System.Drawing.Size(350, 245);
            this.groupBox_Zone1.TabStop = false;
            this.groupBox_Zone1.Text = "区域1";
            // 
            // label_AvaildCH
            // 
            this.label_AvaildCH.Location = new System.Drawing.Point(8, 20);
            this.label_AvaildCH.Name = "label_AvaildCH";
            this.label_AvaildCH.Size = new System.Drawing.Size(120, 17);
            this.label_AvaildCH.Text = "可用信道";
            // 
            // listBox_AvaildCH
            // 
            this.listBox_AvaildCH.FormattingEnabled = true;
            this.listBox_AvaildCH.Location = new System.Drawing.Point(8, 40);
            this.listBox_AvaildCH.Name = "listBox_AvaildCH";
            this.listBox_AvaildCH.Size = new System.Drawing.Size(120, 196);
            // 
            // button_ScanAdd
            // 
            this.button_ScanAdd.Location = new System.Drawing.Point(136, 90);
            this.button_ScanAdd.Name = "button_ScanAdd";
            this.button_ScanAdd.Size = new System.Drawing.Size(78, 28);
            this.button_ScanAdd.Text = "添加 >>";
            this.button_ScanAdd.UseVisualStyleBackColor = true;
            // 
            // button_ScanRemove
            // 
            this.button_ScanRemove.Location = new System.Drawing.Point(136, 140);
            this.button_ScanRemove.Name = "button_ScanRemove";
            this.button_ScanRemove.Size = new System.Drawing.Size(78, 28);
            this.button_ScanRemove.Text = "<< 删除";
            this.button_ScanRemove.UseVisualStyleBackColor = true;
            // 
            // label_CHMember
            // 
            this.label_CHMember.Location = new System.Drawing.Point(222, 20);
            this.label_CHMember.Name = "label_CHMember";
            this.label_CHMember.Size = new System.Drawing.Size(120, 17);
            this.label_CHMember.Text = "扫描成员";
            // 
            // listBox_CHMember
            // 
            this.listBox_CHMember.FormattingEnabled = true;
            this.listBox_CHMember.Location = new System.Drawing.Point(222, 40);
            this.listBox_CHMember.Name = "listBox_CHMember";
            this.listBox_CHMember.Size = new System.Drawing.Size(120, 196);
            // 
            // groupBox_Zone2
            // 
            this.groupBox_Zone2.Controls.Add(this.label_AvaildCH2);
            this.groupBox_Zone2.Controls.Add(this.listBox_AvaildCH2);
            this.groupBox_Zone2.Controls.Add(this.button_ScanAdd2);
            this.groupBox_Zone2.Controls.Add(this.button_ScanRemove2);
            this.groupBox_Zone2.Controls.Add(this.label_CHMember2);
            this.groupBox_Zone2.Controls.Add(this.listBox_CHMember2);
            this.groupBox_Zone2.Location = new System.Drawing.Point(365, 5);
            this.groupBox_Zone2.Name = "groupBox_Zone2";
            this.groupBox_Zone2.Size = new System.Drawing.Size(350, 245);
            this.groupBox_Zone2.TabStop = false;
            this.groupBox_Zone2.Text = "区域2";
            // 
            // label_AvaildCH2
            // 
            this.label_AvaildCH2.Location = new System.Drawing.Point(8, 20);
            this.label_AvaildCH2.Name = "label_AvaildCH2";
            this.label_AvaildCH2.Size = new System.Drawing.Size(120, 17);
            this.label_AvaildCH2.Text = "可用信道";
            // 
            // listBox_AvaildCH2
            // 
            this.listBox_AvaildCH2.FormattingEnabled = true;
            this.listBox_AvaildCH2.Location = new System.Drawing.Point(8, 40);
            this.listBox_AvaildCH2.Name = "listBox_AvaildCH2";
            this.listBox_AvaildCH2.Size = new System.Drawing.Size(120, 196);
            // 
            // button_ScanAdd2
            // 
            this.button_ScanAdd2.Location = new System.Drawing.Point(136, 90);
            this.button_ScanAdd2.Name = "button_ScanAdd2";
            this.button_ScanAdd2.Size = new System.Drawing.Size(78, 28);
            this.button_ScanAdd2.Text = "添加 >>";
            this.button_ScanAdd2.UseVisualStyleBackColor = true;
            // 
            // button_ScanRemove2
            // 
            this.button_ScanRemove2.Location = new System.Drawing.Point(136, 140);
            this.button_ScanRemove2.Name = "button_ScanRemove2";
            this.button_ScanRemove2.Size = new System.Drawing.Size(78, 28);
            this.button_ScanRemove2.Text = "<< 删除";
            this.button_ScanRemove2.UseVisualStyleBackColor = true;
            // 
            // label_CHMember2
            // 
            this.label_CHMember2.Location = new System.Drawing.Point(222, 20);
            this.label_CHMember2.Name = "label_CHMember2";
            this.label_CHMember2.Size = new System.Drawing.Size(120, 17);
            this.label_CHMember2.Text = "扫描成员";
            // 
            // listBox_CHMember2
            // 
            this.listBox_CHMember2.FormattingEnabled = true;
            this.listBox_CHMember2.Location = new System.Drawing.Point(222, 40);
            this.listBox_CHMember2.Name = "listBox_CHMember2";
            this.listBox_CHMember2.Size = new System.Drawing.Size(120, 196);
            // 
            // label_ScanModel
            // 
            this.label_ScanModel.Location = new System.Drawing.Point(10, 261);
            this.label_ScanModel.Name = "label_ScanModel";
            this.label_ScanModel.Size = new System.Drawing.Size(200, 17);
            this.label_ScanModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ScanModel.Text = "扫描模式:";
            // 
            // comboBox_ScanModel
            // 
            this.comboBox_ScanModel.FormattingEnabled = true;
            this.comboBox_ScanModel.Location = new System.Drawing.Point(215, 258);
            this.comboBox_ScanModel.Name = "comboBox_ScanModel";
            this.comboBox_ScanModel.Size = new System.Drawing.Size(200, 21);
            // 
            // label_TxDesCH
            // 
            this.label_TxDesCH.Location = new System.Drawing.Point(10, 291);
            this.label_TxDesCH.Name = "label_TxDesCH";
            this.label_TxDesCH.Size = new System.Drawing.Size(200, 17);
            this.label_TxDesCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TxDesCH.Text = "发射指定信道:";
            // 
            // comboBox_TxDesCH
            // 
            this.comboBox_TxDesCH.FormattingEnabled = true;
            this.comboBox_TxDesCH.Location = new System.Drawing.Point(215, 288);
            this.comboBox_TxDesCH.Name = "comboBox_TxDesCH";
            this.comboBox_TxDesCH.Size = new System.Drawing.Size(200, 21);
            // 
            // label_PriorityCH
            // 
            this.label_PriorityCH.Location = new System.Drawing.Point(10, 321);
            this.label_PriorityCH.Name = "label_PriorityCH";
            this.label_PriorityCH.Size = new System.Drawing.Size(200, 17);
            this.label_PriorityCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_PriorityCH.Text = "优先信道:";
            // 
            // comboBox_PriorityCH
            // 
            this.comboBox_PriorityCH.FormattingEnabled = true;
            this.comboBox_PriorityCH.Location = new System.Drawing.Point(215, 318);
            this.comboBox_PriorityCH.Name = "comboBox_PriorityCH";
            this.comboBox_PriorityCH.Size = new System.Drawing.Size(200, 21);
            // 
            // label_SpecifiedCH
            // 
            this.label_SpecifiedCH.Location = new System.Drawing.Point(10, 351);
            this.label_SpecifiedCH.Name = "label_SpecifiedCH";
            this.label_SpecifiedCH.Size = new System.Drawing.Size(200, 17);
            this.label_SpecifiedCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SpecifiedCH.Text = "指定信道:";
            // 
            // comboBox_SpecifiedCH
            // 
            this.comboBox_SpecifiedCH.FormattingEnabled = true;
            this.comboBox_SpecifiedCH.Location = new System.Drawing.Point(215, 348);
            this.comboBox_SpecifiedCH.Name = "comboBox_SpecifiedCH";
            this.comboBox_SpecifiedCH.Size = new System.Drawing.Size(200, 21);
            // 
            // label_StayTime
            // 
            this.label_StayTime.Location = new System.Drawing.Point(10, 381);
            this.label_StayTime.Name = "label_StayTime";
            this.label_StayTime.Size = new System.Drawing.Size(200, 17);
            this.label_StayTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_StayTime.Text = "停留时间(秒):";
            // 
            // comboBox_StayTime
            // 
            this.comboBox_StayTime.FormattingEnabled = true;
            this.comboBox_StayTime.Items.AddRange(new object[] {
            "0.5",
            "1.0",
            "1.5",
            "2.0",
            "2.5",
            "3.0",
            "3.5",
            "4.0",
            "4.5",
            "5.0",
            "5.5",
            "6.0",
            "6.5",
            "7.0",
            "7.5",
            "8.0",
            "8.5",
            "9.0",
            "9.5",
            "10.0",
            "10.5",
            "11.0",
            "11.5",
            "12.0",
            "12.5",
            "13.0",
            "13.5",
            "14.0",
            "14.5",
            "15.0"});
            this.comboBox_StayTime.Location = new System.Drawing.Point(215, 378);
            this.comboBox_StayTime.Name = "comboBox_StayTime";
            this.comboBox_StayTime.Size = new System.Drawing.Size(200, 21);
            // 
            // label_PrioScanTime
            // 
            this.label_PrioScanTime.Location = new System.Drawing.Point(10, 411);
            this.label_PrioScanTime.Name = "label_PrioScanTime";
            this.label_PrioScanTime.Size = new System.Drawing.Size(200, 17);
            this.label_PrioScanTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_PrioScanTime.Text = "优先扫描间隔(秒):";
            // 
            // comboBox_PrioScanTime
            // 
            this.comboBox_PrioScanTime.FormattingEnabled = true;
            this.comboBox_PrioScanTime.Items.AddRange(new object[] {
            "0.25",
            "0.50",
            "0.75",
            "1.00",
            "1.25",
            "1.50",
            "1.75",
            "2.00",
            "2.25",
            "2.50",
            "2.75",
            "3.00",
            "3.25",
            "3.50",
            "3.75",
            "4.00",
            "4.25",
            "4.50",
            "4.75",
            "5.00",
            "5.25",
            "5.50",
            "5.75",
            "6.00",
            "6.25",
            "6.50",
            "6.75",
            "7.00",
            "7.25",
            "7.50",
            "7.75",
            "8.00"});
            this.comboBox_PrioScanTime.Location = new System.Drawing.Point(215, 408);
            this.comboBox_PrioScanTime.Name = "comboBox_PrioScanTime";
            this.comboBox_PrioScanTime.Size = new System.Drawing.Size(200, 21);
            // 
            // label_ResumeDelay
            // 
            this.label_ResumeDelay.Location = new System.Drawing.Point(10, 441);
            this.label_ResumeDelay.Name = "label_ResumeDelay";
            this.label_ResumeDelay.Size = new System.Drawing.Size(200, 17);
            this.label_ResumeDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ResumeDelay.Text = "扫描恢复延时(秒):";
            // 
            // comboBox_ResumeDelay
            // 
            this.comboBox_ResumeDelay.FormattingEnabled = true;
            this.comboBox_ResumeDelay.Items.AddRange(new object[] {
            "0.5",
            "1.0",
            "1.5",
            "2.0",
            "2.5",
            "3.0",
            "3.5",
            "4.0",
            "4.5",
            "5.0",
            "5.5",
            "6.0",
            "6.5",
            "7.0",
            "7.5",
            "8.0",
            "8.5",
            "9.0",
            "9.5",
            "10.0",
            "10.5",
            "11.0",
            "11.5",
            "12.0",
            "12.5",
            "13.0",
            "13.5",
            "14.0",
            "14.5",
            "15.0"});
            this.comboBox_ResumeDelay.Location = new System.Drawing.Point(215, 438);
            this.comboBox_ResumeDelay.Name = "comboBox_ResumeDelay";
            this.comboBox_ResumeDelay.Size = new System.Drawing.Size(200, 21);
            // 
            // checkBox_SAutoScan
            // 
            this.checkBox_SAutoScan.Location = new System.Drawing.Point(40, 468);
            this.checkBox_SAutoScan.Name = "checkBox_SAutoScan";
            this.checkBox_SAutoScan.Size = new System.Drawing.Size(170, 22);
            this.checkBox_SAutoScan.Text = "自动扫描信道:";
            this.checkBox_SAutoScan.UseVisualStyleBackColor = true;
            // 
            // comboBox_AutoScanCH
            // 
            this.comboBox_AutoScanCH.FormattingEnabled = true;
            this.comboBox_AutoScanCH.Location = new System.Drawing.Point(215, 468);
            this.comboBox_AutoScanCH.Name = "comboBox_AutoScanCH";
            this.comboBox_AutoScanCH.Size = new System.Drawing.Size(200, 21);
            // 
            // panel_ProgKey
            // 
            this.panel_ProgKey.Controls.Add(this.groupBox_ShortPress);
            this.panel_ProgKey.Controls.Add(this.groupBox_LongPress);
            this.panel_ProgKey.Controls.Add(this.label_LongKeyTime);
            this.panel_ProgKey.Controls.Add(this.comboBox_LongKeyTime);
            this.panel_ProgKey.Controls.Add(this.label_HomeKey);
            this.panel_ProgKey.Controls.Add(this.comboBox_HomeKey);
            this.panel_ProgKey.Controls.Add(this.label_SetKeyOne);
            this.panel_ProgKey.Controls.Add(this.comboBox_SetKeyOne);
            this.panel_ProgKey.Controls.Add(this.label_SetKeyTwo);
            this.panel_ProgKey.Controls.Add(this.comboBox_SetKeyTwo);
            this.panel_ProgKey.Controls.Add(this.label_OneKeySet);
            this.panel_ProgKey.Controls.Add(this.dataGridView_OneKeySet);
            this.panel_ProgKey.Location = new System.Drawing.Point(90, 0);
            this.panel_ProgKey.Name = "panel_ProgKey";
            this.panel_ProgKey.Size = new System.Drawing.Size(710, 515);
            // 
            // panel_CFBasicSetting
            // 
            this.panel_CFBasicSetting.Controls.Add(this.label_RadioAlias);
            this.panel_CFBasicSetting.Controls.Add(this.textBox_RadioAlias);
            this.panel_CFBasicSetting.Controls.Add(this.label_RadioID);
            this.panel_CFBasicSetting.Controls.Add(this.textBox_RadioID);
            this.panel_CFBasicSetting.Controls.Add(this.label_AllCallID);
            this.panel_CFBasicSetting.Controls.Add(this.textBox_AllCallID);
            this.panel_CFBasicSetting.Controls.Add(this.label_PreambleTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_PreambleTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_VoiceDelTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_VoiceDelTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_GroupCallTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_GroupCallTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_PrivateCallTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_PrivateCallTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_MixModelTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_MixModelTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_ACKWaitTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_ACKWaitTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_ACKRetriesTimes);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_ACKRetriesTimes);
            this.panel_CFBasicSetting.Controls.Add(this.label_ACKReplyTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_ACKReplyTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_TxDelyTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_TxDelTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_StunType);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_StunType);
            this.panel_CFBasicSetting.Controls.Add(this.label_WakeupHead);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_WakeupHead);
            this.panel_CFBasicSetting.Controls.Add(this.label_RelayModel);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_RepeatModel);
            this.panel_CFBasicSetting.Controls.Add(this.label_VocodeType);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_VocodeType);
            this.panel_CFBasicSetting.Controls.Add(this.label_SMSType);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_SMSData);
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_AllCallPermi);
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_StunDecode);
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_OACSU);
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_DisConnect);
            this.panel_CFBasicSetting.Location = new System.Drawing.Point(80, 0);
            this.panel_CFBasicSetting.Name = "panel_CFBasicSetting";
            this.panel_CFBasicSetting.Size = new System.Drawing.Size(720, 515);
            // 
            // panel_DigitalContact
            // 
            this.panel_DigitalContact.Controls.Add(this.dataGridView_DigitalContact);
            this.panel_DigitalContact.Controls.Add(this.button_ContactAdd);
            this.panel_DigitalContact.Controls.Add(this.button_ContactDel);
            this.panel_DigitalContact.Controls.Add(this.button_ContactClear);
            this.panel_DigitalContact.Location = new System.Drawing.Point(80, 0);
            this.panel_DigitalContact.Name = "panel_DigitalContact";
            this.panel_DigitalContact.Size = new System.Drawing.Size(720, 515);
            // 
            // panel_RecGroup
            // 
            this.panel_RecGroup.Controls.Add(this.label_RxGroName);
            this.panel_RecGroup.Controls.Add(this.comboBox_RxGroName);
            this.panel_RecGroup.Controls.Add(this.button_RxListAdd);
            this.panel_RecGroup.Controls.Add(this.button_RxListDel);
            this.panel_RecGroup.Controls.Add(this.button_RxListClear);
            this.panel_RecGroup.Controls.Add(this.label_ContactAvaila);
            this.panel_RecGroup.Controls.Add(this.listBox_ContactAvaila);
            this.panel_RecGroup.Controls.Add(this.button_RxGroAdd);
            this.panel_RecGroup.Controls.Add(this.button_RxGroRemove);
            this.panel_RecGroup.Controls.Add(this.label_ContactMember);
            this.panel_RecGroup.Controls.Add(this.listBox_ContactMember);
            this.panel_RecGroup.Location = new System.Drawing.Point(160, 0);
            this.panel_RecGroup.Name = "panel_RecGroup";
            this.panel_RecGroup.Size = new System.Drawing.Size(640, 515);
            // 
            // panel_SMSSetting
            // 
            this.panel_SMSSetting.Controls.Add(this.label_OutBox);
            this.panel_SMSSetting.Controls.Add(this.dataGridView_OutBox);
            this.panel_SMSSetting.Controls.Add(this.button_SMSAdd);
            this.panel_SMSSetting.Controls.Add(this.button_SMSDelete);
            this.panel_SMSSetting.Controls.Add(this.button_SMSClear);
            this.panel_SMSSetting.Controls.Add(this.label_InBox);
            this.panel_SMSSetting.Controls.Add(this.dataGridView_InBox);
            this.panel_SMSSetting.Controls.Add(this.button_inboxdel);
            this.panel_SMSSetting.Controls.Add(this.button_inboxclear);
            this.panel_SMSSetting.Location = new System.Drawing.Point(80, 0);
            this.panel_SMSSetting.Name = "panel_SMSSetting";
            this.panel_SMSSetting.Size = new System.Drawing.Size(720, 515);
            // 
            // panel_ChanInfo
            // 
            this.panel_ChanInfo.Controls.Add(this.groupBox_GeneralData);
            this.panel_ChanInfo.Controls.Add(this.groupBox_AnalogData);
            this.panel_ChanInfo.Controls.Add(this.groupBox_DigitalData);
            this.panel_ChanInfo.Location = new System.Drawing.Point(80, 0);
            this.panel_ChanInfo.Name = "panel_ChanInfo";
            this.panel_ChanInfo.Size = new System.Drawing.Size(720, 515);
            // 
            // panel_UserDefPL
            // 
            this.panel_UserDefPL.Controls.Add(this.label_UDef124);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef124);
            this.panel_UserDefPL.Controls.Add(this.label_UDef125);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef125);
            this.panel_UserDefPL.Controls.Add(this.label_UDef126);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef126);
            this.panel_UserDefPL.Controls.Add(this.label_UDef127);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef127);
            this.panel_UserDefPL.Controls.Add(this.label_UDef128);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef128);
            this.panel_UserDefPL.Controls.Add(this.label_UDef129);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef129);
            this.panel_UserDefPL.Location = new System.Drawing.Point(280, 0);
            this.panel_UserDefPL.Name = "panel_UserDefPL";
            this.panel_UserDefPL.Size = new System.Drawing.Size(520, 515);
            // 
            // panel_UserDefDPL
            // 
            this.panel_UserDefDPL.Location = new System.Drawing.Point(280, 0);
            this.panel_UserDefDPL.Name = "panel_UserDefDPL";
            this.panel_UserDefDPL.Size = new System.Drawing.Size(520, 515);
            // 
            // label_SerialNo
            // 
            this.label_SerialNo.Location = new System.Drawing.Point(10, 23);
            this.label_SerialNo.Name = "label_SerialNo";
            this.label_SerialNo.Size = new System.Drawing.Size(190, 17);
            this.label_SerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SerialNo.Text = "序列号:";
            // 
            // textBox_SerialNo
            // 
            this.textBox_SerialNo.Location = new System.Drawing.Point(205, 20);
            this.textBox_SerialNo.Name = "textBox_SerialNo";
            this.textBox_SerialNo.ReadOnly = true;
            this.textBox_SerialNo.Size = new System.Drawing.Size(300, 21);
            // 
            // label_ModelName
            // 
            this.label_ModelName.Location = new System.Drawing.Point(10, 55);
            this.label_ModelName.Name = "label_ModelName";
            this.label_ModelName.Size = new System.Drawing.Size(190, 17);
            this.label_ModelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ModelName.Text = "机型:";
            // 
            // textBox_ModelName
            // 
            this.textBox_ModelName.Location = new System.Drawing.Point(205, 52);
            this.textBox_ModelName.Name = "textBox_ModelName";
            this.textBox_ModelName.ReadOnly = true;
            this.textBox_ModelName.Size = new System.Drawing.Size(300, 21);
            // 
            // label_FirmVersion
            // 
            this.label_FirmVersion.Location = new System.Drawing.Point(10, 87);
            this.label_FirmVersion.Name = "label_FirmVersion";
            this.label_FirmVersion.Size = new System.Drawing.Size(190, 17);
            this.label_FirmVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_FirmVersion.Text = "固件版本:";
            // 
            // textBox_FirmVersion
            // 
            this.textBox_FirmVersion.Location = new System.Drawing.Point(205, 84);
            this.textBox_FirmVersion.Name = "textBox_FirmVersion";
            this.textBox_FirmVersion.ReadOnly = true;
            this.textBox_FirmVersion.Size = new System.Drawing.Size(300, 21);
            // 
            // label_DSPVersion
            // 
            this.label_DSPVersion.Location = new System.Drawing.Point(10, 119);
            this.label_DSPVersion.Name = "label_DSPVersion";
            this.label_DSPVersion.Size = new System.Drawing.Size(190, 17);
            this.label_DSPVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_DSPVersion.Text = "DSP版本:";
            // 
            // textBox_DSPVersion
            // 
            this.textBox_DSPVersion.Location = new System.Drawing.Point(205, 116);
            this.textBox_DSPVersion.Name = "textBox_DSPVersion";
            this.textBox_DSPVersion.ReadOnly = true;
            this.textBox_DSPVersion.Size = new System.Drawing.Size(300, 21);
            // 
            // label_FreqRange
            // 
            this.label_FreqRange.Location = new System.Drawing.Point(10, 151);
            this.label_FreqRange.Name = "label_FreqRange";
            this.label_FreqRange.Size = new System.Drawing.Size(190, 17);
            this.label_FreqRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_FreqRange.Text = "频率范围(MHz):";
            // 
            // textBox_FreqRange
            // 
            this.textBox_FreqRange.Location = new System.Drawing.Point(205, 148);
            this.textBox_FreqRange.Name = "textBox_FreqRange";
            this.textBox_FreqRange.ReadOnly = true;
            this.textBox_FreqRange.Size = new System.Drawing.Size(300, 21);
            // 
            // label_RadioDataVersion
            // 
            this.label_RadioDataVersion.Location = new System.Drawing.Point(10, 183);
            this.label_RadioDataVersion.Name = "label_RadioDataVersion";
            this.label_RadioDataVersion.Size = new System.Drawing.Size(190, 17);
            this.label_RadioDataVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RadioDataVersion.Text = "数据版本:";
            // 
            // textBox_RadioDataVersion
            // 
            this.textBox_RadioDataVersion.Location = new System.Drawing.Point(205, 180);
            this.textBox_RadioDataVersion.Name = "textBox_RadioDataVersion";
            this.textBox_RadioDataVersion.ReadOnly = true;
            this.textBox_RadioDataVersion.Size = new System.Drawing.Size(300, 21);
            // 
            // label_LastProData
            // 
            this.label_LastProData.Location = new System.Drawing.Point(10, 215);
            this.label_LastProData.Name = "label_LastProData";
            this.label_LastProData.Size = new System.Drawing.Size(190, 17);
            this.label_LastProData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LastProData.Text = "最后编程日期:";
            // 
            // textBox_LastProData
            // 
            this.textBox_LastProData.Location = new System.Drawing.Point(205, 212);
            this.textBox_LastProData.Name = "textBox_LastProData";
            this.textBox_LastProData.ReadOnly = true;
            this.textBox_LastProData.Size = new System.Drawing.Size(300, 21);
            // 
            // label_ServicePWd
            // 
            this.label_ServicePWd.Location = new System.Drawing.Point(10, 247);
            this.label_ServicePWd.Name = "label_ServicePWd";
            this.label_ServicePWd.Size = new System.Drawing.Size(190, 17);
            this.label_ServicePWd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ServicePWd.Text = "服务密码:";
            // 
            // textBox_ServicePWd
            // 
            this.textBox_ServicePWd.Location = new System.Drawing.Point(205, 244);
            this.textBox_ServicePWd.Name = "textBox_ServicePWd";
            this.textBox_ServicePWd.PasswordChar = '*';
            this.textBox_ServicePWd.Size = new System.Drawing.Size(300, 21);
            // 
            // label_ServiceInfo
            // 
            this.label_ServiceInfo.Location = new System.Drawing.Point(10, 279);
            this.label_ServiceInfo.Name = "label_ServiceInfo";
            this.label_ServiceInfo.Size = new System.Drawing.Size(190, 17);
            this.label_ServiceInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ServiceInfo.Text = "服务信息:";
            // 
            // richTextBox_ServiceInfo
            // 
            this.richTextBox_ServiceInfo.Location = new System.Drawing.Point(205, 276);
            this.richTextBox_ServiceInfo.Name = "richTextBox_ServiceInfo";
            this.richTextBox_ServiceInfo.Size = new System.Drawing.Size(300, 150);
            // 
            // textBox_FMID
            // 
            this.textBox_FMID.Location = new System.Drawing.Point(205, 440);
            this.textBox_FMID.Name = "textBox_FMID";
            this.textBox_FMID.Size = new System.Drawing.Size(100, 21);
            // 
            // label_CodePlugPWd
            // 
            this.label_CodePlugPWd.Location = new System.Drawing.Point(5, 18);
            this.label_CodePlugPWd.Name = "label_CodePlugPWd";
            this.label_CodePlugPWd.Size = new System.Drawing.Size(160, 17);
            this.label_CodePlugPWd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_CodePlugPWd.Text = "编程密码:";
            // 
            // textBox_CodePlugPWd
            // 
            this.textBox_CodePlugPWd.Location = new System.Drawing.Point(170, 15);
            this.textBox_CodePlugPWd.Name = "textBox_CodePlugPWd";
            this.textBox_CodePlugPWd.PasswordChar = '*';
            this.textBox_CodePlugPWd.Size = new System.Drawing.Size(150, 21);
            // 
            // label_VerifyPWd
            // 
            this.label_VerifyPWd.Location = new System.Drawing.Point(5, 50);
            this.label_VerifyPWd.Name = "label_VerifyPWd";
            this.label_VerifyPWd.Size = new System.Drawing.Size(160, 17);
            this.label_VerifyPWd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_VerifyPWd.Text = "确认密码:";
            // 
            // textBox_VerifyPWd
            // 
            this.textBox_VerifyPWd.Location = new System.Drawing.Point(170, 47);
            this.textBox_VerifyPWd.Name = "textBox_VerifyPWd";
            this.textBox_VerifyPWd.PasswordChar = '*';
            this.textBox_VerifyPWd.Size = new System.Drawing.Size(150, 21);
            // 
            // label_PwrOnContent
            // 
            this.label_PwrOnContent.Location = new System.Drawing.Point(335, 242);
            this.label_PwrOnContent.Name = "label_PwrOnContent";
            this.label_PwrOnContent.Size = new System.Drawing.Size(160, 17);
            this.label_PwrOnContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_PwrOnContent.Text = "开机信息:";
            // 
            // textBox_PwOnContent
            // 
            this.textBox_PwOnContent.Location = new System.Drawing.Point(540, 239);
            this.textBox_PwOnContent.Name = "textBox_PwOnContent";
            this.textBox_PwOnContent.Size = new System.Drawing.Size(150, 21);
            // 
            // label_SQLevel
            // 
            this.label_SQLevel.Location = new System.Drawing.Point(5, 82);
            this.label_SQLevel.Name = "label_SQLevel";
            this.label_SQLevel.Size = new System.Drawing.Size(160, 17);
            this.label_SQLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SQLevel.Text = "静噪等级:";
            // 
            // comboBox_SQLevel
            // 
            this.comboBox_SQLevel.FormattingEnabled = true;
            this.comboBox_SQLevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_SQLevel.Location = new System.Drawing.Point(170, 79);
            this.comboBox_SQLevel.Name = "comboBox_SQLevel";
            this.comboBox_SQLevel.Size = new System.Drawing.Size(150, 21);
            // 
            // label_SBatModel
            // 
            this.label_SBatModel.Location = new System.Drawing.Point(5, 114);
            this.label_SBatModel.Name = "label_SBatModel";
            this.label_SBatModel.Size = new System.Drawing.Size(160, 17);
            this.label_SBatModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SBatModel.Text = "省电模式:";
            // 
            // comboBox_SBatModel
            // 
            this.comboBox_SBatModel.FormattingEnabled = true;
            this.comboBox_SBatModel.Items.AddRange(new object[] {
            "关",
            "1:1",
            "1:2",
            "1:3",
            "1:4"});
            this.comboBox_SBatModel.Location = new System.Drawing.Point(170, 111);
            this.comboBox_SBatModel.Name = "comboBox_SBatModel";
            this.comboBox_SBatModel.Size = new System.Drawing.Size(150, 21);
            // 
            // label_SBatDelay
            // 
            this.label_SBatDelay.Location = new System.Drawing.Point(5, 146);
            this.label_SBatDelay.Name = "label_SBatDelay";
            this.label_SBatDelay.Size = new System.Drawing.Size(160, 17);
            this.label_SBatDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SBatDelay.Text = "省电延时(秒):";
            // 
            // comboBox_SBatDelay
            // 
            this.comboBox_SBatDelay.FormattingEnabled = true;
            this.comboBox_SBatDelay.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "25",
            "30"});
            this.comboBox_SBatDelay.Location = new System.Drawing.Point(170, 143);
            this.comboBox_SBatDelay.Name = "comboBox_SBatDelay";
            this.comboBox_SBatDelay.Size = new System.Drawing.Size(150, 21);
            // 
            // label_BL
            // 
            this.label_BL.Location = new System.Drawing.Point(335, 274);
            this.label_BL.Name = "label_BL";
            this.label_BL.Size = new System.Drawing.Size(160, 17);
            this.label_BL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_BL.Text = "背光灯:";
            // 
            // comboBox_BackLight
            // 
            this.comboBox_BackLight.FormattingEnabled = true;
            this.comboBox_BackLight.Location = new System.Drawing.Point(540, 271);
            this.comboBox_BackLight.Name = "comboBox_BackLight";
            this.comboBox_BackLight.Size = new System.Drawing.Size(150, 21);
            // 
            // label_BLTime
            // 
            this.label_BLTime.Location = new System.Drawing.Point(335, 306);
            this.label_BLTime.Name = "label_BLTime";
            this.label_BLTime.Size = new System.Drawing.Size(160, 17);
            this.label_BLTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_BLTime.Text = "背光时间(秒):";
            // 
            // comboBox_BackLightTime
            // 
            this.comboBox_BackLightTime.FormattingEnabled = true;
            this.comboBox_BackLightTime.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "25",
            "30"});
            this.comboBox_BackLightTime.Location = new System.Drawing.Point(540, 303);
            this.comboBox_BackLightTime.Name = "comboBox_BackLightTime";
            this.comboBox_BackLightTime.Size = new System.Drawing.Size(150, 21);
            // 
            // label_KeyLock
            // 
            this.label_KeyLock.Location = new System.Drawing.Point(5, 178);
            this.label_KeyLock.Name = "label_KeyLock";
            this.label_KeyLock.Size = new System.Drawing.Size(160, 17);
            this.label_KeyLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_KeyLock.Text = "自动键盘锁:";
            // 
            // comboBox_KeyLock
            // 
            this.comboBox_KeyLock.FormattingEnabled = true;
            this.comboBox_KeyLock.Location = new System.Drawing.Point(170, 175);
            this.comboBox_KeyLock.Name = "comboBox_KeyLock";
            this.comboBox_KeyLock.Size = new System.Drawing.Size(150, 21);
            // 
            // label_ReverseBurst
            // 
            this.label_ReverseBurst.Location = new System.Drawing.Point(5, 210);
            this.label_ReverseBurst.Name = "label_ReverseBurst";
            this.label_ReverseBurst.Size = new System.Drawing.Size(160, 17);
            this.label_ReverseBurst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ReverseBurst.Text = "尾音消除:";
            // 
            // comboBox_ReverseBurst
            // 
            this.comboBox_ReverseBurst.FormattingEnabled = true;
            this.comboBox_ReverseBurst.Location = new System.Drawing.Point(170, 207);
            this.comboBox_ReverseBurst.Name = "comboBox_ReverseBurst";
            this.comboBox_ReverseBurst.Size = new System.Drawing.Size(150, 21);
            // 
            // label_MenuReTime
            // 
            this.label_MenuReTime.Location = new System.Drawing.Point(335, 338);
            this.label_MenuReTime.Name = "label_MenuReTime";
            this.label_MenuReTime.Size = new System.Drawing.Size(160, 17);
            this.label_MenuReTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_MenuReTime.Text = "菜单返回时间(秒):";
            // 
            // comboBox_MenuReTime
            // 
            this.comboBox_MenuReTime.FormattingEnabled = true;
            this.comboBox_MenuReTime.Items.AddRange(new object[] {
            "无限制",
            "5",
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40",
            "45",
            "50",
            "55",
            "60"});
            this.comboBox_MenuReTime.Location = new System.Drawing.Point(540, 335);
            this.comboBox_MenuReTime.Name = "comboBox_MenuReTime";
            this.comboBox_MenuReTime.Size = new System.Drawing.Size(150, 21);
            // 
            // label_MenuLanguage
            // 
            this.label_MenuLanguage.Location = new System.Drawing.Point(335, 370);
            this.label_MenuLanguage.Name = "label_MenuLanguage";
            this.label_MenuLanguage.Size = new System.Drawing.Size(160, 17);
            this.label_MenuLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_MenuLanguage.Text = "菜单语言:";
            // 
            // comboBox_MenuLanguage
            // 
            this.comboBox_MenuLanguage.FormattingEnabled = true;
            this.comboBox_MenuLanguage.Location = new System.Drawing.Point(540, 367);
            this.comboBox_MenuLanguage.Name = "comboBox_MenuLanguage";
            this.comboBox_MenuLanguage.Size = new System.Drawing.Size(150, 21);
            // 
            // label_RemoteMonitor
            // 
            this.label_RemoteMonitor.Location = new System.Drawing.Point(5, 242);
            this.label_RemoteMonitor.Name = "label_RemoteMonitor";
            this.label_RemoteMonitor.Size = new System.Drawing.Size(160, 17);
            this.label_RemoteMonitor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RemoteMonitor.Text = "远程监听时间(秒):";
            // 
            // comboBox_RemoteMonitor
            // 
            this.comboBox_RemoteMonitor.FormattingEnabled = true;
            this.comboBox_RemoteMonitor.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.comboBox_RemoteMonitor.Location = new System.Drawing.Point(170, 239);
            this.comboBox_RemoteMonitor.Name = "comboBox_RemoteMonitor";
            this.comboBox_RemoteMonitor.Size = new System.Drawing.Size(150, 21);
            // 
            // label_RecordingStandby
            // 
            this.label_RecordingStandby.Location = new System.Drawing.Point(335, 402);
            this.label_RecordingStandby.Name = "label_RecordingStandby";
            this.label_RecordingStandby.Size = new System.Drawing.Size(200, 17);
            this.label_RecordingStandby.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RecordingStandby.Text = "录音待机:";
            // 
            // comboBox_RecordingStandby
            // 
            this.comboBox_RecordingStandby.FormattingEnabled = true;
            this.comboBox_RecordingStandby.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_RecordingStandby.Location = new System.Drawing.Point(540, 399);
            this.comboBox_RecordingStandby.Name = "comboBox_RecordingStandby";
            this.comboBox_RecordingStandby.Size = new System.Drawing.Size(150, 21);
            // 
            // label_ESCAlert
            // 
            this.label_ESCAlert.Location = new System.Drawing.Point(5, 274);
            this.label_ESCAlert.Name = "label_ESCAlert";
            this.label_ESCAlert.Size = new System.Drawing.Size(160, 17);
            this.label_ESCAlert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ESCAlert.Text = "ESC告警:";
            // 
            // comboBox_ESCAlert
            // 
            this.comboBox_ESCAlert.FormattingEnabled = true;
            this.comboBox_ESCAlert.Location = new System.Drawing.Point(170, 271);
            this.comboBox_ESCAlert.Name = "comboBox_ESCAlert";
            this.comboBox_ESCAlert.Size = new System.Drawing.Size(150, 21);
            // 
            // label_Interfer
            // 
            this.label_Interfer.Location = new System.Drawing.Point(5, 306);
            this.label_Interfer.Name = "label_Interfer";
            this.label_Interfer.Size = new System.Drawing.Size(160, 17);
            this.label_Interfer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Interfer.Text = "干扰抑制:";
            // 
            // comboBox_Interfer
            // 
            this.comboBox_Interfer.FormattingEnabled = true;
            this.comboBox_Interfer.Location = new System.Drawing.Point(170, 303);
            this.comboBox_Interfer.Name = "comboBox_Interfer";
            this.comboBox_Interfer.Size = new System.Drawing.Size(150, 21);
            // 
            // label_OnDisplay
            // 
            this.label_OnDisplay.Location = new System.Drawing.Point(335, 434);
            this.label_OnDisplay.Name = "label_OnDisplay";
            this.label_OnDisplay.Size = new System.Drawing.Size(200, 17);
            this.label_OnDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_OnDisplay.Text = "开机显示:";
            // 
            // comboBox_OnDisplay
            // 
            this.comboBox_OnDisplay.FormattingEnabled = true;
            this.comboBox_OnDisplay.Location = new System.Drawing.Point(540, 431);
            this.comboBox_OnDisplay.Name = "comboBox_OnDisplay";
            this.comboBox_OnDisplay.Size = new System.Drawing.Size(150, 21);
            // 
            // label_TOT
            // 
            this.label_TOT.Location = new System.Drawing.Point(335, 18);
            this.label_TOT.Name = "label_TOT";
            this.label_TOT.Size = new System.Drawing.Size(200, 17);
            this.label_TOT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TOT.Text = "发射限时(秒):";
            // 
            // comboBox_TOT
            // 
            this.comboBox_TOT.FormattingEnabled = true;
            this.comboBox_TOT.Items.AddRange(new object[] {
            "关",
            "15",
            "30",
            "45",
            "60",
            "75",
            "90",
            "105",
            "120",
            "135",
            "150",
            "165",
            "180",
            "195",
            "210",
            "225",
            "240",
            "255",
            "270",
            "285",
            "300",
            "315",
            "330",
            "345",
            "360",
            "375",
            "390",
            "405",
            "420",
            "435",
            "450",
            "465",
            "480",
            "495",
            "510",
            "525",
            "540",
            "555",
            "570",
            "585",
            "600"});
            this.comboBox_TOT.Location = new System.Drawing.Point(540, 15);
            this.comboBox_TOT.Name = "comboBox_TOT";
            this.comboBox_TOT.Size = new System.Drawing.Size(150, 21);
            // 
            // label_TOTWarning
            // 
            this.label_TOTWarning.Location = new System.Drawing.Point(335, 50);
            this.label_TOTWarning.Name = "label_TOTWarning";
            this.label_TOTWarning.Size = new System.Drawing.Size(200, 17);
            this.label_TOTWarning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TOTWarning.Text = "发射限时预警(秒):";
            // 
            // comboBox_TOTWarning
            // 
            this.comboBox_TOTWarning.FormattingEnabled = true;
            this.comboBox_TOTWarning.Items.AddRange(new object[] {
            "关",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_TOTWarning.Location = new System.Drawing.Point(540, 47);
            this.comboBox_TOTWarning.Name = "comboBox_TOTWarning";
            this.comboBox_TOTWarning.Size = new System.Drawing.Size(150, 21);
            // 
            // label_TOTReKey
            // 
            this.label_TOTReKey.Location = new System.Drawing.Point(335, 82);
            this.label_TOTReKey.Name = "label_TOTReKey";
            this.label_TOTReKey.Size = new System.Drawing.Size(200, 17);
            this.label_TOTReKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TOTReKey.Text = "发射限时重置(秒):";
            // 
            // comboBox_TOTReKey
            // 
            this.comboBox_TOTReKey.FormattingEnabled = true;
            this.comboBox_TOTReKey.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60"});
            this.comboBox_TOTReKey.Location = new System.Drawing.Point(540, 79);
            this.comboBox_TOTReKey.Name = "comboBox_TOTReKey";
            this.comboBox_TOTReKey.Size = new System.Drawing.Size(150, 21);
            // 
            // label_TOTReset
            // 
            this.label_TOTReset.Location = new System.Drawing.Point(335, 114);
            this.label_TOTReset.Name = "label_TOTReset";
            this.label_TOTReset.Size = new System.Drawing.Size(200, 17);
            this.label_TOTReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TOTReset.Text = "发射限时复位(秒):";
            // 
            // comboBox_TOTReset
            // 
            this.comboBox_TOTReset.FormattingEnabled = true;
            this.comboBox_TOTReset.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.comboBox_TOTReset.Location = new System.Drawing.Point(540, 111);
            this.comboBox_TOTReset.Name = "comboBox_TOTReset";
            this.comboBox_TOTReset.Size = new System.Drawing.Size(150, 21);
            // 
            // label_VOX
            // 
            this.label_VOX.Location = new System.Drawing.Point(335, 146);
            this.label_VOX.Name = "label_VOX";
            this.label_VOX.Size = new System.Drawing.Size(200, 17);
            this.label_VOX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_VOX.Text = "声控:";
            // 
            // comboBox_VOX
            // 
            this.comboBox_VOX.FormattingEnabled = true;
            this.comboBox_VOX.Location = new System.Drawing.Point(540, 143);
            this.comboBox_VOX.Name = "comboBox_VOX";
            this.comboBox_VOX.Size = new System.Drawing.Size(150, 21);
            // 
            // label_VOXSensit
            // 
            this.label_VOXSensit.Location = new System.Drawing.Point(335, 178);
            this.label_VOXSensit.Name = "label_VOXSensit";
            this.label_VOXSensit.Size = new System.Drawing.Size(200, 17);
            this.label_VOXSensit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_VOXSensit.Text = "声控灵敏度:";
            // 
            // comboBox_VOXSensit
            // 
            this.comboBox_VOXSensit.FormattingEnabled = true;
            this.comboBox_VOXSensit.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_VOXSensit.Location = new System.Drawing.Point(540, 175);
            this.comboBox_VOXSensit.Name = "comboBox_VOXSensit";
            this.comboBox_VOXSensit.Size = new System.Drawing.Size(150, 21);
            // 
            // label_VoxDelayTime
            // 
            this.label_VoxDelayTime.Location = new System.Drawing.Point(335, 210);
            this.label_VoxDelayTime.Name = "label_VoxDelayTime";
            this.label_VoxDelayTime.Size = new System.Drawing.Size(200, 17);
            this.label_VoxDelayTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_VoxDelayTime.Text = "声控延时(秒):";
            // 
            // textBox_VoxDelayTime
            // 
            this.textBox_VoxDelayTime.Location = new System.Drawing.Point(540, 207);
            this.textBox_VoxDelayTime.Name = "textBox_VoxDelayTime";
            this.textBox_VoxDelayTime.Size = new System.Drawing.Size(150, 21);
            // 
            // button_DelRecord
            // 
            this.button_DelRecord.Location = new System.Drawing.Point(170, 415);
            this.button_DelRecord.Name = "button_DelRecord";
            this.button_DelRecord.Size = new System.Drawing.Size(150, 28);
            this.button_DelRecord.Text = "删除录音";
            this.button_DelRecord.UseVisualStyleBackColor = true;
            // 
            // groupBox_Tone
            // 
            this.groupBox_Tone.Controls.Add(this.checkBox_Tone);
            this.groupBox_Tone.Controls.Add(this.checkBox_PwOn);
            this.groupBox_Tone.Controls.Add(this.checkBox_BatLowTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_KeyTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_PriCall);
            this.groupBox_Tone.Controls.Add(this.checkBox_GroCall);
            this.groupBox_Tone.Controls.Add(this.checkBox_CallEndTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_ConvEndTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_SMSTone);
            this.groupBox_Tone.Controls.Add(this.label_VoicePrompt);
            this.groupBox_Tone.Controls.Add(this.comboBox_VoicePrompt);
            this.groupBox_Tone.Controls.Add(this.label_ToneModel);
            this.groupBox_Tone.Controls.Add(this.comboBox_ToneModel);
            this.groupBox_Tone.Location = new System.Drawing.Point(10, 10);
            this.groupBox_Tone.Name = "groupBox_Tone";
            this.groupBox_Tone.Size = new System.Drawing.Size(300, 360);
            this.groupBox_Tone.Text = "提示音";
            this.groupBox_Tone.TabStop = false;
            // 
            // checkBox_Tone
            // 
            this.checkBox_Tone.Location = new System.Drawing.Point(20, 25);
            this.checkBox_Tone.Name = "checkBox_Tone";
            this.checkBox_Tone.Size = new System.Drawing.Size(260, 22);
            this.checkBox_Tone.Text = "所有提示音";
            this.checkBox_Tone.UseVisualStyleBackColor = true;
            // 
            // checkBox_PwOn
            // 
            this.checkBox_PwOn.Location = new System.Drawing.Point(20, 55);
            this.checkBox_PwOn.Name = "checkBox_PwOn";
            this.checkBox_PwOn.Size = new System.Drawing.Size(260, 22);
            this.checkBox_PwOn.Text = "开机提示音";
            this.checkBox_PwOn.UseVisualStyleBackColor = true;
            // 
            // checkBox_BatLowTone
            // 
            this.checkBox_BatLowTone.Location = new System.Drawing.Point(20, 85);
            this.checkBox_BatLowTone.Name = "checkBox_BatLowTone";
            this.checkBox_BatLowTone.Size = new System.Drawing.Size(260, 22);
            this.checkBox_BatLowTone.Text = "低电提示音";
            this.checkBox_BatLowTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_KeyTone
            // 
            this.checkBox_KeyTone.Location = new System.Drawing.Point(20, 115);
            this.checkBox_KeyTone.Name = "checkBox_KeyTone";
            this.checkBox_KeyTone.Size = new System.Drawing.Size(260, 22);
            this.checkBox_KeyTone.Text = "按键音";
            this.checkBox_KeyTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_PriCall
            // 
            this.checkBox_PriCall.Location = new System.Drawing.Point(20, 145);
            this.checkBox_PriCall.Name = "checkBox_PriCall";
            this.checkBox_PriCall.Size = new System.Drawing.Size(260, 22);
            this.checkBox_PriCall.Text = "单呼提示音";
            this.checkBox_PriCall.UseVisualStyleBackColor = true;
            // 
            // checkBox_GroCall
            // 
            this.checkBox_GroCall.Location = new System.Drawing.Point(20, 175);
            this.checkBox_GroCall.Name = "checkBox_GroCall";
            this.checkBox_GroCall.Size = new System.Drawing.Size(260, 22);
            this.checkBox_GroCall.Text = "组呼提示音";
            this.checkBox_GroCall.UseVisualStyleBackColor = true;
            // 
            // checkBox_CallEndTone
            // 
            this.checkBox_CallEndTone.Location = new System.Drawing.Point(20, 205);
            this.checkBox_CallEndTone.Name = "checkBox_CallEndTone";
            this.checkBox_CallEndTone.Size = new System.Drawing.Size(260, 22);
            this.checkBox_CallEndTone.Text = "呼叫结束提示音";
            this.checkBox_CallEndTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_ConvEndTone
            // 
            this.checkBox_ConvEndTone.Location = new System.Drawing.Point(20, 235);
            this.checkBox_ConvEndTone.Name = "checkBox_ConvEndTone";
            this.checkBox_ConvEndTone.Size = new System.Drawing.Size(260, 22);
            this.checkBox_ConvEndTone.Text = "通话结束提示音";
            this.checkBox_ConvEndTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_SMSTone
            // 
            this.checkBox_SMSTone.Location = new System.Drawing.Point(20, 265);
            this.checkBox_SMSTone.Name = "checkBox_SMSTone";
            this.checkBox_SMSTone.Size = new System.Drawing.Size(260, 22);
            this.checkBox_SMSTone.Text = "短信提示音";
            this.checkBox_SMSTone.UseVisualStyleBackColor = true;
            // 
            // label_VoicePrompt
            // 
            this.label_VoicePrompt.Location = new System.Drawing.Point(10, 298);
            this.label_VoicePrompt.Name = "label_VoicePrompt";
            this.label_VoicePrompt.Size = new System.Drawing.Size(130, 17);
            this.label_VoicePrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_VoicePrompt.Text = "语音提示:";
            // 
            // comboBox_VoicePrompt
            // 
            this.comboBox_VoicePrompt.FormattingEnabled = true;
            this.comboBox_VoicePrompt.Location = new System.Drawing.Point(145, 295);
            this.comboBox_VoicePrompt.Name = "comboBox_VoicePrompt";
            this.comboBox_VoicePrompt.Size = new System.Drawing.Size(140, 21);
            // 
            // label_ToneModel
            // 
            this.label_ToneModel.Location = new System.Drawing.Point(10, 328);
            this.label_ToneModel.Name = "label_ToneModel";
            this.label_ToneModel.Size = new System.Drawing.Size(130, 17);
            this.label_ToneModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ToneModel.Text = "提示音类型:";
            // 
            // comboBox_ToneModel
            // 
            this.comboBox_ToneModel.FormattingEnabled = true;
            this.comboBox_ToneModel.Location = new System.Drawing.Point(145, 325);
            this.comboBox_ToneModel.Name = "comboBox_ToneModel";
            this.comboBox_ToneModel.Size = new System.Drawing.Size(140, 21);
            // 
            // groupBox_Led
            // 
            this.groupBox_Led.Controls.Add(this.checkBox_AllLed);
            this.groupBox_Led.Controls.Add(this.checkBox_TxLed);
            this.groupBox_Led.Controls.Add(this.checkBox_RxLed);
            this.groupBox_Led.Controls.Add(this.checkBox_ScanLed);
            this.groupBox_Led.Controls.Add(this.checkBox_BatLowLed);
            this.groupBox_Led.Location = new System.Drawing.Point(330, 10);
            this.groupBox_Led.Name = "groupBox_Led";
            this.groupBox_Led.Size = new System.Drawing.Size(280, 200);
            this.groupBox_Led.Text = "指示灯";
            this.groupBox_Led.TabStop = false;
            // 
            // checkBox_AllLed
            // 
            this.checkBox_AllLed.Location = new System.Drawing.Point(20, 25);
            this.checkBox_AllLed.Name = "checkBox_AllLed";
            this.checkBox_AllLed.Size = new System.Drawing.Size(240, 22);
            this.checkBox_AllLed.Text = "所有指示灯";
            this.checkBox_AllLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_TxLed
            // 
            this.checkBox_TxLed.Location = new System.Drawing.Point(20, 55);
            this.checkBox_TxLed.Name = "checkBox_TxLed";
            this.checkBox_TxLed.Size = new System.Drawing.Size(240, 22);
            this.checkBox_TxLed.Text = "发射指示灯";
            this.checkBox_TxLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_RxLed
            // 
            this.checkBox_RxLed.Location = new System.Drawing.Point(20, 85);
            this.checkBox_RxLed.Name = "checkBox_RxLed";
            this.checkBox_RxLed.Size = new System.Drawing.Size(240, 22);
            this.checkBox_RxLed.Text = "接收指示灯";
            this.checkBox_RxLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_ScanLed
            // 
            this.checkBox_ScanLed.Location = new System.Drawing.Point(20, 115);
            this.checkBox_ScanLed.Name = "checkBox_ScanLed";
            this.checkBox_ScanLed.Size = new System.Drawing.Size(240, 22);
            this.checkBox_ScanLed.Text = "扫描指示灯";
            this.checkBox_ScanLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_BatLowLed
            // 
            this.checkBox_BatLowLed.Location = new System.Drawing.Point(20, 145);
            this.checkBox_BatLowLed.Name = "checkBox_BatLowLed";
            this.checkBox_BatLowLed.Size = new System.Drawing.Size(240, 22);
            this.checkBox_BatLowLed.Text = "低电指示灯";
            this.checkBox_BatLowLed.UseVisualStyleBackColor = true;
            // 
            // groupBox_ShortPress
            // 
            this.groupBox_ShortPress.Controls.Add(this.label_SPSB1);
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPSB1);
            this.groupBox_ShortPress.Controls.Add(this.label_SPSB2);
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPSB2);
            this.groupBox_ShortPress.Controls.Add(this.label_SPA);
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPA);
            this.groupBox_ShortPress.Controls.Add(this.label_SPB);
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPB);
            this.groupBox_ShortPress.Controls.Add(this.label_SPC);
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPC);
            this.groupBox_ShortPress.Location = new System.Drawing.Point(10, 5);
            this.groupBox_ShortPress.Name = "groupBox_ShortPress";
            this.groupBox_ShortPress.Size = new System.Drawing.Size(330, 95);
            this.groupBox_ShortPress.Text = "短按";
            this.groupBox_ShortPress.TabStop = false;
            // 
            // label_SPSB1
            // 
            this.label_SPSB1.Location = new System.Drawing.Point(10, 28);
            this.label_SPSB1.Name = "label_SPSB1";
            this.label_SPSB1.Size = new System.Drawing.Size(100, 17);
            this.label_SPSB1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SPSB1.Text = "侧键1:";
            // 
            // comboBox_SPSB1
            // 
            this.comboBox_SPSB1.FormattingEnabled = true;
            this.comboBox_SPSB1.Location = new System.Drawing.Point(115, 25);
            this.comboBox_SPSB1.Name = "comboBox_SPSB1";
            this.comboBox_SPSB1.Size = new System.Drawing.Size(200, 21);
            // 
            // label_SPSB2
            // 
            this.label_SPSB2.Location = new System.Drawing.Point(10, 60);
            this.label_SPSB2.Name = "label_SPSB2";
            this.label_SPSB2.Size = new System.Drawing.Size(100, 17);
            this.label_SPSB2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SPSB2.Text = "侧键2:";
            // 
            // comboBox_SPSB2
            // 
            this.comboBox_SPSB2.FormattingEnabled = true;
            this.comboBox_SPSB2.Location = new System.Drawing.Point(115, 57);
            this.comboBox_SPSB2.Name = "comboBox_SPSB2";
            this.comboBox_SPSB2.Size = new System.Drawing.Size(200, 21);
            // 
            // label_SPA
            // 
            this.label_SPA.Location = new System.Drawing.Point(10, 92);
            this.label_SPA.Name = "label_SPA";
            this.label_SPA.Size = new System.Drawing.Size(100, 17);
            this.label_SPA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SPA.Text = "A键:";
            // 
            // comboBox_SPA
            // 
            this.comboBox_SPA.FormattingEnabled = true;
            this.comboBox_SPA.Location = new System.Drawing.Point(115, 89);
            this.comboBox_SPA.Name = "comboBox_SPA";
            this.comboBox_SPA.Size = new System.Drawing.Size(200, 21);
            // 
            // label_SPB
            // 
            this.label_SPB.Location = new System.Drawing.Point(10, 124);
            this.label_SPB.Name = "label_SPB";
            this.label_SPB.Size = new System.Drawing.Size(100, 17);
            this.label_SPB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SPB.Text = "B键:";
            // 
            // comboBox_SPB
            // 
            this.comboBox_SPB.FormattingEnabled = true;
            this.comboBox_SPB.Location = new System.Drawing.Point(115, 121);
            this.comboBox_SPB.Name = "comboBox_SPB";
            this.comboBox_SPB.Size = new System.Drawing.Size(200, 21);
            // 
            // label_SPC
            // 
            this.label_SPC.Location = new System.Drawing.Point(10, 156);
            this.label_SPC.Name = "label_SPC";
            this.label_SPC.Size = new System.Drawing.Size(100, 17);
            this.label_SPC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SPC.Text = "C键:";
            // 
            // comboBox_SPC
            // 
            this.comboBox_SPC.FormattingEnabled = true;
            this.comboBox_SPC.Location = new System.Drawing.Point(115, 153);
            this.comboBox_SPC.Name = "comboBox_SPC";
            this.comboBox_SPC.Size = new System.Drawing.Size(200, 21);
            // 
            // groupBox_LongPress
            // 
            this.groupBox_LongPress.Controls.Add(this.label_LPSB1);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPSB1);
            this.groupBox_LongPress.Controls.Add(this.label_LPSB2);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPSB2);
            this.groupBox_LongPress.Controls.Add(this.label_LPA);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPA);
            this.groupBox_LongPress.Controls.Add(this.label_LPB);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPB);
            this.groupBox_LongPress.Controls.Add(this.label_LPC);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPC);
            this.groupBox_LongPress.Location = new System.Drawing.Point(355, 5);
            this.groupBox_LongPress.Name = "groupBox_LongPress";
            this.groupBox_LongPress.Size = new System.Drawing.Size(330, 95);
            this.groupBox_LongPress.Text = "长按";
            this.groupBox_LongPress.TabStop = false;
            // 
            // label_LPSB1
            // 
            this.label_LPSB1.Location = new System.Drawing.Point(10, 28);
            this.label_LPSB1.Name = "label_LPSB1";
            this.label_LPSB1.Size = new System.Drawing.Size(100, 17);
            this.label_LPSB1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LPSB1.Text = "侧键1:";
            // 
            // comboBox_LPSB1
            // 
            this.comboBox_LPSB1.FormattingEnabled = true;
            this.comboBox_LPSB1.Location = new System.Drawing.Point(115, 25);
            this.comboBox_LPSB1.Name = "comboBox_LPSB1";
            this.comboBox_LPSB1.Size = new System.Drawing.Size(200, 21);
            // 
            // label_LPSB2
            // 
            this.label_LPSB2.Location = new System.Drawing.Point(10, 60);
            this.label_LPSB2.Name = "label_LPSB2";
            this.label_LPSB2.Size = new System.Drawing.Size(100, 17);
            this.label_LPSB2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LPSB2.Text = "侧键2:";
            // 
            // comboBox_LPSB2
            // 
            this.comboBox_LPSB2.FormattingEnabled = true;
            this.comboBox_LPSB2.Location = new System.Drawing.Point(115, 57);
            this.comboBox_LPSB2.Name = "comboBox_LPSB2";
            this.comboBox_LPSB2.Size = new System.Drawing.Size(200, 21);
            // 
            // label_LPA
            // 
            this.label_LPA.Location = new System.Drawing.Point(10, 92);
            this.label_LPA.Name = "label_LPA";
            this.label_LPA.Size = new System.Drawing.Size(100, 17);
            this.label_LPA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LPA.Text = "A键:";
            // 
            // comboBox_LPA
            // 
            this.comboBox_LPA.FormattingEnabled = true;
            this.comboBox_LPA.Location = new System.Drawing.Point(115, 89);
            this.comboBox_LPA.Name = "comboBox_LPA";
            this.comboBox_LPA.Size = new System.Drawing.Size(200, 21);
            // 
            // label_LPB
            // 
            this.label_LPB.Location = new System.Drawing.Point(10, 124);
            this.label_LPB.Name = "label_LPB";
            this.label_LPB.Size = new System.Drawing.Size(100, 17);
            this.label_LPB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LPB.Text = "B键:";
            // 
            // comboBox_LPB
            // 
            this.comboBox_LPB.FormattingEnabled = true;
            this.comboBox_LPB.Location = new System.Drawing.Point(115, 121);
            this.comboBox_LPB.Name = "comboBox_LPB";
            this.comboBox_LPB.Size = new System.Drawing.Size(200, 21);
            // 
            // label_LPC
            // 
            this.label_LPC.Location = new System.Drawing.Point(10, 156);
            this.label_LPC.Name = "label_LPC";
            this.label_LPC.Size = new System.Drawing.Size(100, 17);
            this.label_LPC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LPC.Text = "C键:";
            // 
            // comboBox_LPC
            // 
            this.comboBox_LPC.FormattingEnabled = true;
            this.comboBox_LPC.Location = new System.Drawing.Point(115, 153);
            this.comboBox_LPC.Name = "comboBox_LPC";
            this.comboBox_LPC.Size = new System.Drawing.Size(200, 21);
            // 
            // label_LongKeyTime
            // 
            this.label_LongKeyTime.Location = new System.Drawing.Point(10, 116);
            this.label_LongKeyTime.Name = "label_LongKeyTime";
            this.label_LongKeyTime.Size = new System.Drawing.Size(125, 17);
            this.label_LongKeyTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LongKeyTime.Text = "长按时间(秒):";
            // 
            // comboBox_LongKeyTime
            // 
            this.comboBox_LongKeyTime.FormattingEnabled = true;
            this.comboBox_LongKeyTime.Items.AddRange(new object[] {
            "1.0",
            "1.5",
            "2.0",
            "2.5",
            "3.0",
            "3.5",
            "4.0",
            "4.5",
            "5.0"});
            this.comboBox_LongKeyTime.Location = new System.Drawing.Point(140, 113);
            this.comboBox_LongKeyTime.Name = "comboBox_LongKeyTime";
            this.comboBox_LongKeyTime.Size = new System.Drawing.Size(200, 21);
            // 
            // label_HomeKey
            // 
            this.label_HomeKey.Location = new System.Drawing.Point(10, 240);
            this.label_HomeKey.Name = "label_HomeKey";
            this.label_HomeKey.Size = new System.Drawing.Size(125, 17);
            this.label_HomeKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_HomeKey.Text = "Home信道:";
            // 
            // comboBox_HomeKey
            // 
            this.comboBox_HomeKey.FormattingEnabled = true;
            this.comboBox_HomeKey.Location = new System.Drawing.Point(140, 237);
            this.comboBox_HomeKey.Name = "comboBox_HomeKey";
            this.comboBox_HomeKey.Size = new System.Drawing.Size(200, 21);
            // 
            // label_SetKeyOne
            // 
            this.label_SetKeyOne.Location = new System.Drawing.Point(355, 208);
            this.label_SetKeyOne.Name = "label_SetKeyOne";
            this.label_SetKeyOne.Size = new System.Drawing.Size(125, 17);
            this.label_SetKeyOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SetKeyOne.Text = "预设信道1:";
            // 
            // comboBox_SetKeyOne
            // 
            this.comboBox_SetKeyOne.FormattingEnabled = true;
            this.comboBox_SetKeyOne.Location = new System.Drawing.Point(485, 205);
            this.comboBox_SetKeyOne.Name = "comboBox_SetKeyOne";
            this.comboBox_SetKeyOne.Size = new System.Drawing.Size(200, 21);
            // 
            // label_SetKeyTwo
            // 
            this.label_SetKeyTwo.Location = new System.Drawing.Point(355, 240);
            this.label_SetKeyTwo.Name = "label_SetKeyTwo";
            this.label_SetKeyTwo.Size = new System.Drawing.Size(125, 17);
            this.label_SetKeyTwo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SetKeyTwo.Text = "预设信道2:";
            // 
            // comboBox_SetKeyTwo
            // 
            this.comboBox_SetKeyTwo.FormattingEnabled = true;
            this.comboBox_SetKeyTwo.Location = new System.Drawing.Point(485, 237);
            this.comboBox_SetKeyTwo.Name = "comboBox_SetKeyTwo";
            this.comboBox_SetKeyTwo.Size = new System.Drawing.Size(200, 21);
            // 
            // label_OneKeySet
            // 
            this.label_OneKeySet.Location = new System.Drawing.Point(10, 150);
            this.label_OneKeySet.Name = "label_OneKeySet";
            this.label_OneKeySet.Size = new System.Drawing.Size(200, 17);
            this.label_OneKeySet.Text = "一键呼叫";
            // 
            // dataGridView_OneKeySet
            // 
            this.dataGridView_OneKeySet.Controls.Add(this.comboBox_CallMode);
            this.dataGridView_OneKeySet.Controls.Add(this.comboBox_CallTable);
            this.dataGridView_OneKeySet.Controls.Add(this.comboBox_CallType);
            this.dataGridView_OneKeySet.Controls.Add(this.comboBox_SMS);
            this.dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_OneKeySet.Location = new System.Drawing.Point(10, 170);
            this.dataGridView_OneKeySet.Name = "dataGridView_OneKeySet";
            this.dataGridView_OneKeySet.Size = new System.Drawing.Size(690, 180);
            // 
            // comboBox_CallMode
            // 
            this.comboBox_CallMode.FormattingEnabled = true;
            this.comboBox_CallMode.Location = new System.Drawing.Point(0, 0);
            this.comboBox_CallMode.Name = "comboBox_CallMode";
            this.comboBox_CallMode.Size = new System.Drawing.Size(120, 21);
            this.comboBox_CallMode.Visible = false;
            // 
            // comboBox_CallTable
            // 
            this.comboBox_CallTable.FormattingEnabled = true;
            this.comboBox_CallTable.Location = new System.Drawing.Point(0, 0);
            this.comboBox_CallTable.Name = "comboBox_CallTable";
            this.comboBox_CallTable.Size = new System.Drawing.Size(120, 21);
            this.comboBox_CallTable.Visible = false;
            // 
            // comboBox_CallType
            // 
            this.comboBox_CallType.FormattingEnabled = true;
            this.comboBox_CallType.Location = new System.Drawing.Point(0, 0);
            this.comboBox_CallType.Name = "comboBox_CallType";
            this.comboBox_CallType.Size = new System.Drawing.Size(120, 21);
            this.comboBox_CallType.Visible = false;
            // 
            // comboBox_SMS
            // 
            this.comboBox_SMS.FormattingEnabled = true;
            this.comboBox_SMS.Location = new System.Drawing.Point(0, 0);
            this.comboBox_SMS.Name = "comboBox_SMS";
            this.comboBox_SMS.Size = new System.Drawing.Size(120, 21);
            this.comboBox_SMS.Visible = false;
            // 
            // label_RadioAlias
            // 
            this.label_RadioAlias.Location = new System.Drawing.Point(5, 18);
            this.label_RadioAlias.Name = "label_RadioAlias";
            this.label_RadioAlias.Size = new System.Drawing.Size(165, 17);
            this.label_RadioAlias.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RadioAlias.Text = "对讲机别名:";
            // 
            // textBox_RadioAlias
            // 
            this.textBox_RadioAlias.Location = new System.Drawing.Point(175, 15);
            this.textBox_RadioAlias.Name = "textBox_RadioAlias";
            this.textBox_RadioAlias.Size = new System.Drawing.Size(150, 21);
            // 
            // label_RadioID
            // 
            this.label_RadioID.Location = new System.Drawing.Point(5, 50);
            this.label_RadioID.Name = "label_RadioID";
            this.label_RadioID.Size = new System.Drawing.Size(165, 17);
            this.label_RadioID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RadioID.Text = "对讲机ID:";
            // 
            // textBox_RadioID
            // 
            this.textBox_RadioID.Location = new System.Drawing.Point(175, 47);
            this.textBox_RadioID.Name = "textBox_RadioID";
            this.textBox_RadioID.Size = new System.Drawing.Size(150, 21);
            // 
            // label_AllCallID
            // 
            this.label_AllCallID.Location = new System.Drawing.Point(5, 82);
            this.label_AllCallID.Name = "label_AllCallID";
            this.label_AllCallID.Size = new System.Drawing.Size(165, 17);
            this.label_AllCallID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_AllCallID.Text = "全呼ID:";
            // 
            // textBox_AllCallID
            // 
            this.textBox_AllCallID.Location = new System.Drawing.Point(175, 79);
            this.textBox_AllCallID.Name = "textBox_AllCallID";
            this.textBox_AllCallID.Size = new System.Drawing.Size(150, 21);
            // 
            // label_PreambleTime
            // 
            this.label_PreambleTime.Location = new System.Drawing.Point(5, 114);
            this.label_PreambleTime.Name = "label_PreambleTime";
            this.label_PreambleTime.Size = new System.Drawing.Size(165, 17);
            this.label_PreambleTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_PreambleTime.Text = "前导码时间(毫秒):";
            // 
            // comboBox_PreambleTime
            // 
            this.comboBox_PreambleTime.FormattingEnabled = true;
            this.comboBox_PreambleTime.Items.AddRange(new object[] {
            "0",
            "120",
            "240",
            "360",
            "480",
            "600",
            "720",
            "840",
            "960",
            "1080",
            "1200",
            "1320",
            "1440",
            "1560",
            "1680",
            "1800"});
            this.comboBox_PreambleTime.Location = new System.Drawing.Point(175, 111);
            this.comboBox_PreambleTime.Name = "comboBox_PreambleTime";
            this.comboBox_PreambleTime.Size = new System.Drawing.Size(150, 21);
            // 
            // label_VoiceDelTime
            // 
            this.label_VoiceDelTime.Location = new System.Drawing.Point(5, 146);
            this.label_VoiceDelTime.Name = "label_VoiceDelTime";
            this.label_VoiceDelTime.Size = new System.Drawing.Size(165, 17);
            this.label_VoiceDelTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_VoiceDelTime.Text = "语音延时(毫秒):";
            // 
            // comboBox_VoiceDelTime
            // 
            this.comboBox_VoiceDelTime.FormattingEnabled = true;
            this.comboBox_VoiceDelTime.Items.AddRange(new object[] {
            "0",
            "50",
            "100",
            "150",
            "200",
            "250",
            "300",
            "350",
            "400",
            "450",
            "500"});
            this.comboBox_VoiceDelTime.Location = new System.Drawing.Point(175, 143);
            this.comboBox_VoiceDelTime.Name = "comboBox_VoiceDelTime";
            this.comboBox_VoiceDelTime.Size = new System.Drawing.Size(150, 21);
            // 
            // label_GroupCallTime
            // 
            this.label_GroupCallTime.Location = new System.Drawing.Point(5, 178);
            this.label_GroupCallTime.Name = "label_GroupCallTime";
            this.label_GroupCallTime.Size = new System.Drawing.Size(165, 17);
            this.label_GroupCallTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GroupCallTime.Text = "组呼保持时间(毫秒):";
            // 
            // comboBox_GroupCallTime
            // 
            this.comboBox_GroupCallTime.FormattingEnabled = true;
            this.comboBox_GroupCallTime.Items.AddRange(new object[] {
            "0",
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500",
            "4000",
            "4500",
            "5000",
            "5500",
            "6000",
            "6500",
            "7000"});
            this.comboBox_GroupCallTime.Location = new System.Drawing.Point(175, 175);
            this.comboBox_GroupCallTime.Name = "comboBox_GroupCallTime";
            this.comboBox_GroupCallTime.Size = new System.Drawing.Size(150, 21);
            // 
            // label_PrivateCallTime
            // 
            this.label_PrivateCallTime.Location = new System.Drawing.Point(5, 210);
            this.label_PrivateCallTime.Name = "label_PrivateCallTime";
            this.label_PrivateCallTime.Size = new System.Drawing.Size(165, 17);
            this.label_PrivateCallTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_PrivateCallTime.Text = "单呼保持时间(毫秒):";
            // 
            // comboBox_PrivateCallTime
            // 
            this.comboBox_PrivateCallTime.FormattingEnabled = true;
            this.comboBox_PrivateCallTime.Items.AddRange(new object[] {
            "0",
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500",
            "4000",
            "4500",
            "5000",
            "5500",
            "6000",
            "6500",
            "7000"});
            this.comboBox_PrivateCallTime.Location = new System.Drawing.Point(175, 207);
            this.comboBox_PrivateCallTime.Name = "comboBox_PrivateCallTime";
            this.comboBox_PrivateCallTime.Size = new System.Drawing.Size(150, 21);
            // 
            // label_MixModelTime
            // 
            this.label_MixModelTime.Location = new System.Drawing.Point(5, 242);
            this.label_MixModelTime.Name = "label_MixModelTime";
            this.label_MixModelTime.Size = new System.Drawing.Size(165, 17);
            this.label_MixModelTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_MixModelTime.Text = "混合模式保持(毫秒):";
            // 
            // comboBox_MixModelTime
            // 
            this.comboBox_MixModelTime.FormattingEnabled = true;
            this.comboBox_MixModelTime.Items.AddRange(new object[] {
            "0",
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500",
            "4000",
            "4500",
            "5000",
            "5500",
            "6000",
            "6500",
            "7000"});
            this.comboBox_MixModelTime.Location = new System.Drawing.Point(175, 239);
            this.comboBox_MixModelTime.Name = "comboBox_MixModelTime";
            this.comboBox_MixModelTime.Size = new System.Drawing.Size(150, 21);
            // 
            // label_ACKWaitTime
            // 
            this.label_ACKWaitTime.Location = new System.Drawing.Point(5, 274);
            this.label_ACKWaitTime.Name = "label_ACKWaitTime";
            this.label_ACKWaitTime.Size = new System.Drawing.Size(165, 17);
            this.label_ACKWaitTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ACKWaitTime.Text = "应答等待时间(毫秒):";
            // 
            // comboBox_ACKWaitTime
            // 
            this.comboBox_ACKWaitTime.FormattingEnabled = true;
            this.comboBox_ACKWaitTime.Items.AddRange(new object[] {
            "0",
            "100",
            "200",
            "300",
            "400",
            "500",
            "600",
            "700",
            "800",
            "900",
            "1000"});
            this.comboBox_ACKWaitTime.Location = new System.Drawing.Point(175, 271);
            this.comboBox_ACKWaitTime.Name = "comboBox_ACKWaitTime";
            this.comboBox_ACKWaitTime.Size = new System.Drawing.Size(150, 21);
            // 
            // label_ACKRetriesTimes
            // 
            this.label_ACKRetriesTimes.Location = new System.Drawing.Point(5, 306);
            this.label_ACKRetriesTimes.Name = "label_ACKRetriesTimes";
            this.label_ACKRetriesTimes.Size = new System.Drawing.Size(165, 17);
            this.label_ACKRetriesTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ACKRetriesTimes.Text = "应答重试次数:";
            // 
            // comboBox_ACKRetriesTimes
            // 
            this.comboBox_ACKRetriesTimes.FormattingEnabled = true;
            this.comboBox_ACKRetriesTimes.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_ACKRetriesTimes.Location = new System.Drawing.Point(175, 303);
            this.comboBox_ACKRetriesTimes.Name = "comboBox_ACKRetriesTimes";
            this.comboBox_ACKRetriesTimes.Size = new System.Drawing.Size(150, 21);
            // 
            // label_ACKReplyTime
            // 
            this.label_ACKReplyTime.Location = new System.Drawing.Point(340, 18);
            this.label_ACKReplyTime.Name = "label_ACKReplyTime";
            this.label_ACKReplyTime.Size = new System.Drawing.Size(165, 17);
            this.label_ACKReplyTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ACKReplyTime.Text = "应答回复时间(毫秒):";
            // 
            // comboBox_ACKReplyTime
            // 
            this.comboBox_ACKReplyTime.FormattingEnabled = true;
            this.comboBox_ACKReplyTime.Items.AddRange(new object[] {
            "0",
            "100",
            "200",
            "300",
            "400",
            "500",
            "600",
            "700",
            "800",
            "900",
            "1000"});
            this.comboBox_ACKReplyTime.Location = new System.Drawing.Point(510, 15);
            this.comboBox_ACKReplyTime.Name = "comboBox_ACKReplyTime";
            this.comboBox_ACKReplyTime.Size = new System.Drawing.Size(180, 21);
            // 
            // label_TxDelyTime
            // 
            this.label_TxDelyTime.Location = new System.Drawing.Point(340, 50);
            this.label_TxDelyTime.Name = "label_TxDelyTime";
            this.label_TxDelyTime.Size = new System.Drawing.Size(165, 17);
            this.label_TxDelyTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TxDelyTime.Text = "发射延时(毫秒):";
            // 
            // comboBox_TxDelTime
            // 
            this.comboBox_TxDelTime.FormattingEnabled = true;
            this.comboBox_TxDelTime.Items.AddRange(new object[] {
            "0",
            "100",
            "200",
            "300",
            "400",
            "500",
            "600",
            "700",
            "800",
            "900",
            "1000"});
            this.comboBox_TxDelTime.Location = new System.Drawing.Point(510, 47);
            this.comboBox_TxDelTime.Name = "comboBox_TxDelTime";
            this.comboBox_TxDelTime.Size = new System.Drawing.Size(180, 21);
            // 
            // label_StunType
            // 
            this.label_StunType.Location = new System.Drawing.Point(340, 82);
            this.label_StunType.Name = "label_StunType";
            this.label_StunType.Size = new System.Drawing.Size(165, 17);
            this.label_StunType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_StunType.Text = "遥晕类型:";
            // 
            // comboBox_StunType
            // 
            this.comboBox_StunType.FormattingEnabled = true;
            this.comboBox_StunType.Location = new System.Drawing.Point(510, 79);
            this.comboBox_StunType.Name = "comboBox_StunType";
            this.comboBox_StunType.Size = new System.Drawing.Size(180, 21);
            // 
            // label_WakeupHead
            // 
            this.label_WakeupHead.Location = new System.Drawing.Point(340, 114);
            this.label_WakeupHead.Name = "label_WakeupHead";
            this.label_WakeupHead.Size = new System.Drawing.Size(165, 17);
            this.label_WakeupHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_WakeupHead.Text = "唤醒头:";
            // 
            // comboBox_WakeupHead
            // 
            this.comboBox_WakeupHead.FormattingEnabled = true;
            this.comboBox_WakeupHead.Items.AddRange(new object[] {
            "无",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_WakeupHead.Location = new System.Drawing.Point(510, 111);
            this.comboBox_WakeupHead.Name = "comboBox_WakeupHead";
            this.comboBox_WakeupHead.Size = new System.Drawing.Size(180, 21);
            // 
            // label_RelayModel
            // 
            this.label_RelayModel.Location = new System.Drawing.Point(340, 146);
            this.label_RelayModel.Name = "label_RelayModel";
            this.label_RelayModel.Size = new System.Drawing.Size(165, 17);
            this.label_RelayModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RelayModel.Text = "中继模式:";
            // 
            // comboBox_RepeatModel
            // 
            this.comboBox_RepeatModel.FormattingEnabled = true;
            this.comboBox_RepeatModel.Location = new System.Drawing.Point(510, 143);
            this.comboBox_RepeatModel.Name = "comboBox_RepeatModel";
            this.comboBox_RepeatModel.Size = new System.Drawing.Size(180, 21);
            // 
            // label_VocodeType
            // 
            this.label_VocodeType.Location = new System.Drawing.Point(340, 178);
            this.label_VocodeType.Name = "label_VocodeType";
            this.label_VocodeType.Size = new System.Drawing.Size(165, 17);
            this.label_VocodeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_VocodeType.Text = "声码器类型:";
            // 
            // comboBox_VocodeType
            // 
            this.comboBox_VocodeType.FormattingEnabled = true;
            this.comboBox_VocodeType.Items.AddRange(new object[] {
            "AMBE",
            "AMBE+2"});
            this.comboBox_VocodeType.Location = new System.Drawing.Point(510, 175);
            this.comboBox_VocodeType.Name = "comboBox_VocodeType";
            this.comboBox_VocodeType.Size = new System.Drawing.Size(180, 21);
            // 
            // label_SMSType
            // 
            this.label_SMSType.Location = new System.Drawing.Point(340, 210);
            this.label_SMSType.Name = "label_SMSType";
            this.label_SMSType.Size = new System.Drawing.Size(165, 17);
            this.label_SMSType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SMSType.Text = "短信数据类型:";
            // 
            // comboBox_SMSData
            // 
            this.comboBox_SMSData.FormattingEnabled = true;
            this.comboBox_SMSData.Items.AddRange(new object[] {
            "UTF-16",
            "ASCII"});
            this.comboBox_SMSData.Location = new System.Drawing.Point(510, 207);
            this.comboBox_SMSData.Name = "comboBox_SMSData";
            this.comboBox_SMSData.Size = new System.Drawing.Size(180, 21);
            // 
            // checkBox_AllCallPermi
            // 
            this.checkBox_AllCallPermi.Location = new System.Drawing.Point(510, 239);
            this.checkBox_AllCallPermi.Name = "checkBox_AllCallPermi";
            this.checkBox_AllCallPermi.Size = new System.Drawing.Size(180, 22);
            this.checkBox_AllCallPermi.Text = "全呼允许";
            this.checkBox_AllCallPermi.UseVisualStyleBackColor = true;
            // 
            // checkBox_StunDecode
            // 
            this.checkBox_StunDecode.Location = new System.Drawing.Point(510, 271);
            this.checkBox_StunDecode.Name = "checkBox_StunDecode";
            this.checkBox_StunDecode.Size = new System.Drawing.Size(180, 22);
            this.checkBox_StunDecode.Text = "遥晕解码";
            this.checkBox_StunDecode.UseVisualStyleBackColor = true;
            // 
            // checkBox_OACSU
            // 
            this.checkBox_OACSU.Location = new System.Drawing.Point(510, 303);
            this.checkBox_OACSU.Name = "checkBox_OACSU";
            this.checkBox_OACSU.Size = new System.Drawing.Size(180, 22);
            this.checkBox_OACSU.Text = "OACSU";
            this.checkBox_OACSU.UseVisualStyleBackColor = true;
            // 
            // checkBox_DisConnect
            // 
            this.checkBox_DisConnect.Location = new System.Drawing.Point(510, 335);
            this.checkBox_DisConnect.Name = "checkBox_DisConnect";
            this.checkBox_DisConnect.Size = new System.Drawing.Size(180, 22);
            this.checkBox_DisConnect.Text = "断开连接";
            this.checkBox_DisConnect.UseVisualStyleBackColor = true;
            this.checkBox_DisConnect.Visible = false;
            // 
            // dataGridView_DigitalContact
            // 
            this.dataGridView_DigitalContact.Controls.Add(this.comboBox_ContactType);
            this.dataGridView_DigitalContact.Controls.Add(this.comboBox_gCallPriority);
            this.dataGridView_DigitalContact.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_DigitalContact.Location = new System.Drawing.Point(10, 10);
            this.dataGridView_DigitalContact.Name = "dataGridView_DigitalContact";
            this.dataGridView_DigitalContact.Size = new System.Drawing.Size(600, 450);
            // 
            // comboBox_ContactType
            // 
            this.comboBox_ContactType.FormattingEnabled = true;
            this.comboBox_ContactType.Location = new System.Drawing.Point(0, 0);
            this.comboBox_ContactType.Name = "comboBox_ContactType";
            this.comboBox_ContactType.Size = new System.Drawing.Size(120, 21);
            this.comboBox_ContactType.Visible = false;
            // 
            // comboBox_gCallPriority
            // 
            this.comboBox_gCallPriority.FormattingEnabled = true;
            this.comboBox_gCallPriority.Location = new System.Drawing.Point(0, 0);
            this.comboBox_gCallPriority.Name = "comboBox_gCallPriority";
            this.comboBox_gCallPriority.Size = new System.Drawing.Size(120, 21);
            this.comboBox_gCallPriority.Visible = false;
            // 
            // button_ContactAdd
            // 
            this.button_ContactAdd.Location = new System.Drawing.Point(620, 10);
            this.button_ContactAdd.Name = "button_ContactAdd";
            this.button_ContactAdd.Size = new System.Drawing.Size(90, 28);
            this.button_ContactAdd.Text = "添加";
            this.button_ContactAdd.UseVisualStyleBackColor = true;
            // 
            // button_ContactDel
            // 
            this.button_ContactDel.Location = new System.Drawing.Point(620, 50);
            this.button_ContactDel.Name = "button_ContactDel";
            this.button_ContactDel.Size = new System.Drawing.Size(90, 28);
            this.button_ContactDel.Text = "删除";
            this.button_ContactDel.UseVisualStyleBackColor = true;
            // 
            // button_ContactClear
            // 
            this.button_ContactClear.Location = new System.Drawing.Point(620, 90);
            this.button_ContactClear.Name = "button_ContactClear";
            this.button_ContactClear.Size = new System.Drawing.Size(90, 28);
            this.button_ContactClear.Text = "清除";
            this.button_ContactClear.UseVisualStyleBackColor = true;
            // 
            // label_RxGroName
            // 
            this.label_RxGroName.Location = new System.Drawing.Point(10, 13);
            this.label_RxGroName.Name = "label_RxGroName";
            this.label_RxGroName.Size = new System.Drawing.Size(110, 17);
            this.label_RxGroName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RxGroName.Text = "接收组列表:";
            // 
            // comboBox_RxGroName
            // 
            this.comboBox_RxGroName.FormattingEnabled = true;
            this.comboBox_RxGroName.Location = new System.Drawing.Point(125, 10);
            this.comboBox_RxGroName.Name = "comboBox_RxGroName";
            this.comboBox_RxGroName.Size = new System.Drawing.Size(150, 21);
            // 
            // button_RxListAdd
            // 
            this.button_RxListAdd.Location = new System.Drawing.Point(290, 7);
            this.button_RxListAdd.Name = "button_RxListAdd";
            this.button_RxListAdd.Size = new System.Drawing.Size(90, 28);
            this.button_RxListAdd.Text = "新增列表";
            this.button_RxListAdd.UseVisualStyleBackColor = true;
            // 
            // button_RxListDel
            // 
            this.button_RxListDel.Location = new System.Drawing.Point(385, 7);
            this.button_RxListDel.Name = "button_RxListDel";
            this.button_RxListDel.Size = new System.Drawing.Size(90, 28);
            this.button_RxListDel.Text = "删除列表";
            this.button_RxListDel.UseVisualStyleBackColor = true;
            // 
            // button_RxListClear
            // 
            this.button_RxListClear.Location = new System.Drawing.Point(480, 7);
            this.button_RxListClear.Name = "button_RxListClear";
            this.button_RxListClear.Size = new System.Drawing.Size(90, 28);
            this.button_RxListClear.Text = "清除列表";
            this.button_RxListClear.UseVisualStyleBackColor = true;
            // 
            // label_ContactAvaila
            // 
            this.label_ContactAvaila.Location = new System.Drawing.Point(10, 50);
            this.label_ContactAvaila.Name = "label_ContactAvaila";
            this.label_ContactAvaila.Size = new System.Drawing.Size(180, 17);
            this.label_ContactAvaila.Text = "可用联系人";
            // 
            // listBox_ContactAvaila
            // 
            this.listBox_ContactAvaila.Location = new System.Drawing.Point(10, 70);
            this.listBox_ContactAvaila.Name = "listBox_ContactAvaila";
            this.listBox_ContactAvaila.Size = new System.Drawing.Size(180, 300);
            // 
            // button_RxGroAdd
            // 
            this.button_RxGroAdd.Location = new System.Drawing.Point(210, 160);
            this.button_RxGroAdd.Name = "button_RxGroAdd";
            this.button_RxGroAdd.Size = new System.Drawing.Size(100, 28);
            this.button_RxGroAdd.Text = "添加 >>";
            this.button_RxGroAdd.UseVisualStyleBackColor = true;
            // 
            // button_RxGroRemove
            // 
            this.button_RxGroRemove.Location = new System.Drawing.Point(210, 210);
            this.button_RxGroRemove.Name = "button_RxGroRemove";
            this.button_RxGroRemove.Size = new System.Drawing.Size(100, 28);
            this.button_RxGroRemove.Text = "<< 删除";
            this.button_RxGroRemove.UseVisualStyleBackColor = true;
            // 
            // label_ContactMember
            // 
            this.label_ContactMember.Location = new System.Drawing.Point(330, 50);
            this.label_ContactMember.Name = "label_ContactMember";
            this.label_ContactMember.Size = new System.Drawing.Size(180, 17);
            this.label_ContactMember.Text = "组成员";
            // 
            // listBox_ContactMember
            // 
            this.listBox_ContactMember.Location = new System.Drawing.Point(330, 70);
            this.listBox_ContactMember.Name = "listBox_ContactMember";
            this.listBox_ContactMember.Size = new System.Drawing.Size(180, 300);
            // 
            // label_OutBox
            // 
            this.label_OutBox.Location = new System.Drawing.Point(10, 8);
            this.label_OutBox.Name = "label_OutBox";
            this.label_OutBox.Size = new System.Drawing.Size(150, 17);
            this.label_OutBox.Text = "发件箱";
            // 
            // dataGridView_OutBox
            // 
            this.dataGridView_OutBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_OutBox.Location = new System.Drawing.Point(10, 28);
            this.dataGridView_OutBox.Name = "dataGridView_OutBox";
            this.dataGridView_OutBox.Size = new System.Drawing.Size(600, 200);
            // 
            // button_SMSAdd
            // 
            this.button_SMSAdd.Location = new System.Drawing.Point(620, 28);
            this.button_SMSAdd.Name = "button_SMSAdd";
            this.button_SMSAdd.Size = new System.Drawing.Size(90, 28);
            this.button_SMSAdd.Text = "添加";
            this.button_SMSAdd.UseVisualStyleBackColor = true;
            // 
            // button_SMSDelete
            // 
            this.button_SMSDelete.Location = new System.Drawing.Point(620, 68);
            this.button_SMSDelete.Name = "button_SMSDelete";
            this.button_SMSDelete.Size = new System.Drawing.Size(90, 28);
            this.button_SMSDelete.Text = "删除";
            this.button_SMSDelete.UseVisualStyleBackColor = true;
            // 
            // button_SMSClear
            // 
            this.button_SMSClear.Location = new System.Drawing.Point(620, 108);
            this.button_SMSClear.Name = "button_SMSClear";
            this.button_SMSClear.Size = new System.Drawing.Size(90, 28);
            this.button_SMSClear.Text = "清除";
            this.button_SMSClear.UseVisualStyleBackColor = true;
            // 
            // label_InBox
            // 
            this.label_InBox.Location = new System.Drawing.Point(10, 243);
            this.label_InBox.Name = "label_InBox";
            this.label_InBox.Size = new System.Drawing.Size(150, 17);
            this.label_InBox.Text = "收件箱";
            // 
            // dataGridView_InBox
            // 
            this.dataGridView_InBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_InBox.Location = new System.Drawing.Point(10, 263);
            this.dataGridView_InBox.Name = "dataGridView_InBox";
            this.dataGridView_InBox.Size = new System.Drawing.Size(600, 200);
            // 
            // button_inboxdel
            // 
            this.button_inboxdel.Location = new System.Drawing.Point(620, 263);
            this.button_inboxdel.Name = "button_inboxdel";
            this.button_inboxdel.Size = new System.Drawing.Size(90, 28);
            this.button_inboxdel.Text = "删除";
            this.button_inboxdel.UseVisualStyleBackColor = true;
            // 
            // button_inboxclear
            // 
            this.button_inboxclear.Location = new System.Drawing.Point(620, 303);
            this.button_inboxclear.Name = "button_inboxclear";
            this.button_inboxclear.Size = new System.Drawing.Size(90, 28);
            this.button_inboxclear.Text = "清除";
            this.button_inboxclear.UseVisualStyleBackColor = true;
            // 
            // groupBox_GeneralData
            // 
            this.groupBox_GeneralData.Controls.Add(this.label_CHName);
            this.groupBox_GeneralData.Controls.Add(this.textBox_CHName);
            this.groupBox_GeneralData.Controls.Add(this.label_RxFreq);
            this.groupBox_GeneralData.Controls.Add(this.textBox_RxFreq);
            this.groupBox_GeneralData.Controls.Add(this.label_TxFreq);
            this.groupBox_GeneralData.Controls.Add(this.textBox_TxFreq);
            this.groupBox_GeneralData.Controls.Add(this.label_CHType);
            this.groupBox_GeneralData.Controls.Add(this.comboBox_CHType);
            this.groupBox_GeneralData.Controls.Add(this.label_TxPW);
            this.groupBox_GeneralData.Controls.Add(this.comboBox_TxPW);
            this.groupBox_GeneralData.Controls.Add(this.label_CHScanList);
            this.groupBox_GeneralData.Controls.Add(this.comboBox_CHScanList);
            this.groupBox_GeneralData.Controls.Add(this.checkBox_AutoSwitch);
            this.groupBox_GeneralData.Controls.Add(this.checkBox_TalkAround);
            this.groupBox_GeneralData.Controls.Add(this.checkBox_AutoScan);
            this.groupBox_GeneralData.Location = new System.Drawing.Point(10, 5);
            this.groupBox_GeneralData.Name = "groupBox_GeneralData";
            this.groupBox_GeneralData.Size = new System.Drawing.Size(690, 160);
            this.groupBox_GeneralData.Text = "常规";
            this.groupBox_GeneralData.TabStop = false;
            // 
            // label_CHName
            // 
            this.label_CHName.Location = new System.Drawing.Point(10, 25);
            this.label_CHName.Name = "label_CHName";
            this.label_CHName.Size = new System.Drawing.Size(130, 17);
            this.label_CHName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_CHName.Text = "信道名称:";
            // 
            // textBox_CHName
            // 
            this.textBox_CHName.Location = new System.Drawing.Point(145, 22);
            this.textBox_CHName.Name = "textBox_CHName";
            this.textBox_CHName.Size = new System.Drawing.Size(170, 21);
            // 
            // label_RxFreq
            // 
            this.label_RxFreq.Location = new System.Drawing.Point(10, 57);
            this.label_RxFreq.Name = "label_RxFreq";
            this.label_RxFreq.Size = new System.Drawing.Size(130, 17);
            this.label_RxFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RxFreq.Text = "接收频率(MHz):";
            // 
            // textBox_RxFreq
            // 
            this.textBox_RxFreq.Location = new System.Drawing.Point(145, 54);
            this.textBox_RxFreq.Name = "textBox_RxFreq";
            this.textBox_RxFreq.Size = new System.Drawing.Size(170, 21);
            // 
            // label_TxFreq
            // 
            this.label_TxFreq.Location = new System.Drawing.Point(10, 89);
            this.label_TxFreq.Name = "label_TxFreq";
            this.label_TxFreq.Size = new System.Drawing.Size(130, 17);
            this.label_TxFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TxFreq.Text = "发射频率(MHz):";
            // 
            // textBox_TxFreq
            // 
            this.textBox_TxFreq.Location = new System.Drawing.Point(145, 86);
            this.textBox_TxFreq.Name = "textBox_TxFreq";
            this.textBox_TxFreq.Size = new System.Drawing.Size(170, 21);
            // 
            // label_CHType
            // 
            this.label_CHType.Location = new System.Drawing.Point(10, 121);
            this.label_CHType.Name = "label_CHType";
            this.label_CHType.Size = new System.Drawing.Size(130, 17);
            this.label_CHType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_CHType.Text = "信道类型:";
            // 
            // comboBox_CHType
            // 
            this.comboBox_CHType.FormattingEnabled = true;
            this.comboBox_CHType.Location = new System.Drawing.Point(145, 118);
            this.comboBox_CHType.Name = "comboBox_CHType";
            this.comboBox_CHType.Size = new System.Drawing.Size(170, 21);
            // 
            // label_TxPW
            // 
            this.label_TxPW.Location = new System.Drawing.Point(340, 25);
            this.label_TxPW.Name = "label_TxPW";
            this.label_TxPW.Size = new System.Drawing.Size(130, 17);
            this.label_TxPW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TxPW.Text = "发射功率:";
            // 
            // comboBox_TxPW
            // 
            this.comboBox_TxPW.FormattingEnabled = true;
            this.comboBox_TxPW.Location = new System.Drawing.Point(475, 22);
            this.comboBox_TxPW.Name = "comboBox_TxPW";
            this.comboBox_TxPW.Size = new System.Drawing.Size(170, 21);
            // 
            // label_CHScanList
            // 
            this.label_CHScanList.Location = new System.Drawing.Point(340, 57);
            this.label_CHScanList.Name = "label_CHScanList";
            this.label_CHScanList.Size = new System.Drawing.Size(130, 17);
            this.label_CHScanList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_CHScanList.Text = "扫描列表:";
            // 
            // comboBox_CHScanList
            // 
            this.comboBox_CHScanList.FormattingEnabled = true;
            this.comboBox_CHScanList.Items.AddRange(new object[] {
            "ScanList1",
            "ScanList2",
            "ScanList3"});
            this.comboBox_CHScanList.Location = new System.Drawing.Point(475, 54);
            this.comboBox_CHScanList.Name = "comboBox_CHScanList";
            this.comboBox_CHScanList.Size = new System.Drawing.Size(170, 21);
            // 
            // checkBox_AutoSwitch
            // 
            this.checkBox_AutoSwitch.Location = new System.Drawing.Point(475, 86);
            this.checkBox_AutoSwitch.Name = "checkBox_AutoSwitch";
            this.checkBox_AutoSwitch.Size = new System.Drawing.Size(170, 22);
            this.checkBox_AutoSwitch.Text = "自动切换";
            this.checkBox_AutoSwitch.UseVisualStyleBackColor = true;
            // 
            // checkBox_TalkAround
            // 
            this.checkBox_TalkAround.Location = new System.Drawing.Point(475, 118);
            this.checkBox_TalkAround.Name = "checkBox_TalkAround";
            this.checkBox_TalkAround.Size = new System.Drawing.Size(90, 22);
            this.checkBox_TalkAround.Text = "脱网";
            this.checkBox_TalkAround.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoScan
            // 
            this.checkBox_AutoScan.Location = new System.Drawing.Point(570, 118);
            this.checkBox_AutoScan.Name = "checkBox_AutoScan";
            this.checkBox_AutoScan.Size = new System.Drawing.Size(110, 22);
            this.checkBox_AutoScan.Text = "自动扫描";
            this.checkBox_AutoScan.UseVisualStyleBackColor = true;
            // 
            // groupBox_AnalogData
            // 
            this.groupBox_AnalogData.Controls.Add(this.label_RxPL);
            this.groupBox_AnalogData.Controls.Add(this.comboBox_RxPL);
            this.groupBox_AnalogData.Controls.Add(this.label_TxPL);
            this.groupBox_AnalogData.Controls.Add(this.comboBox_TxPL);
            this.groupBox_AnalogData.Controls.Add(this.label_BandWidth);
            this.groupBox_AnalogData.Controls.Add(this.comboBox_BandWidth);
            this.groupBox_AnalogData.Controls.Add(this.label_PTTID);
            this.groupBox_AnalogData.Controls.Add(this.comboBox_PTTID);
            this.groupBox_AnalogData.Controls.Add(this.label_SquelchModel);
            this.groupBox_AnalogData.Controls.Add(this.comboBox_SquelchModel);
            this.groupBox_AnalogData.Controls.Add(this.label_Analock);
            this.groupBox_AnalogData.Controls.Add(this.comboBox_AnaLock);
            this.groupBox_AnalogData.Location = new System.Drawing.Point(10, 175);
            this.groupBox_AnalogData.Name = "groupBox_AnalogData";
            this.groupBox_AnalogData.Size = new System.Drawing.Size(340, 225);
            this.groupBox_AnalogData.Text = "模拟";
            this.groupBox_AnalogData.TabStop = false;
            // 
            // label_RxPL
            // 
            this.label_RxPL.Location = new System.Drawing.Point(10, 25);
            this.label_RxPL.Name = "label_RxPL";
            this.label_RxPL.Size = new System.Drawing.Size(120, 17);
            this.label_RxPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RxPL.Text = "接收亚音:";
            // 
            // comboBox_RxPL
            // 
            this.comboBox_RxPL.FormattingEnabled = true;
            this.comboBox_RxPL.Items.AddRange(new object[] {
            "无",
            "1 - 67.0",
            "2 - 71.9",
            "3 - 74.4",
            "4 - 77.0",
            "5 - 79.7",
            "6 - 82.5",
            "7 - 85.4",
            "8 - 88.5",
            "9 - 91.5",
            "10 - 94.8",
            "11 - 97.4",
            "12 - 100.0",
            "13 - 103.5",
            "14 - 107.2",
            "15 - 110.9",
            "16 - 114.8",
            "17 - 118.8",
            "18 - 123.0",
            "19 - 127.3",
            "20 - 131.8",
            "21 - 136.5",
            "22 - 141.3",
            "23 - 146.2",
            "24 - 151.4",
            "25 - 156.7",
            "26 - 162.2",
            "27 - 167.9",
            "28 - 173.8",
            "29 - 179.9",
            "30 - 186.2",
            "31 - 192.8",
            "32 - 203.5",
            "33 - 210.7",
            "34 - 218.1",
            "35 - 225.7",
            "36 - 233.6",
            "37 - 241.8",
            "38 - 250.3",
            "39 - 69.3",
            "40 - 159.8",
            "41 - 165.5",
            "42 - 171.3",
            "43 - 177.3",
            "44 - 183.5",
            "45 - 189.9",
            "46 - 196.6",
            "47 - 199.5",
            "48 - 206.5",
            "49 - 229.1",
            "50 - 254.1",
            "51 - D023N",
            "52 - D025N",
            "53 - D026N",
            "54 - D031N",
            "55 - D032N",
            "56 - D036N",
            "57 - D043N",
            "58 - D047N",
            "59 - D051N",
            "60 - D053N",
            "61 - D054N",
            "62 - D065N",
            "63 - D071N",
            "64 - D072N",
            "65 - D073N",
            "66 - D074N",
            "67 - D114N",
            "68 - D115N",
            "69 - D116N",
            "70 - D122N",
            "71 - D125N",
            "72 - D131N",
            "73 - D132N",
            "74 - D134N",
            "75 - D143N",
            "76 - D145N",
            "77 - D152N",
            "78 - D155N",
            "79 - D156N",
            "80 - D162N",
            "81 - D165N",
            "82 - D172N",
            "83 - D174N",
            "84 - D205N",
            "85 - D212N",
            "86 - D223N",
            "87 - D225N",
            "88 - D226N",
            "89 - D243N",
            "90 - D244N",
            "91 - D245N",
            "92 - D246N",
            "93 - D251N",
            "94 - D252N",
            "95 - D255N",
            "96 - D261N",
            "97 - D263N",
            "98 - D265N",
            "99 - D266N",
            "100 - D271N",
            "101 - D274N",
            "102 - D306N",
            "103 - D311N",
            "104 - D315N",
            "105 - D325N",
            "106 - D331N",
            "107 - D332N",
            "108 - D343N",
            "109 - D346N",
            "110 - D351N",
            "111 - D356N",
            "112 - D364N",
            "113 - D365N",
            "114 - D371N",
            "115 - D411N",
            "116 - D412N",
            "117 - D413N",
            "118 - D423N",
            "119 - D431N",
            "120 - D432N",
            "121 - D445N",
            "122 - D446N",
            "123 - D452N",
            "124 - (自定义)67.0",
            "125 - (自定义)67.0",
            "126 - (自定义)67.0",
            "127 - (自定义)67.0",
            "128 - (自定义)67.0",
            "129 - (自定义)67.0",
            "130 - D454N",
            "131 - D455N",
            "132 - D462N",
            "133 - D464N",
            "134 - D465N",
            "135 - D466N",
            "136 - D503N",
            "137 - D506N",
            "138 - D516N",
            "139 - D523N"});
            this.comboBox_RxPL.Location = new System.Drawing.Point(135, 22);
            this.comboBox_RxPL.Name = "comboBox_RxPL";
            this.comboBox_RxPL.Size = new System.Drawing.Size(190, 21);
            // 
            // label_TxPL
            // 
            this.label_TxPL.Location = new System.Drawing.Point(10, 57);
            this.label_TxPL.Name = "label_TxPL";
            this.label_TxPL.Size = new System.Drawing.Size(120, 17);
            this.label_TxPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TxPL.Text = "发射亚音:";
            // 
            // comboBox_TxPL
            // 
            this.comboBox_TxPL.FormattingEnabled = true;
            this.comboBox_TxPL.Items.AddRange(new object[] {
            "无",
            "1 - 67.0",
            "2 - 71.9",
            "3 - 74.4",
            "4 - 77.0",
            "5 - 79.7",
            "6 - 82.5",
            "7 - 85.4",
            "8 - 88.5",
            "9 - 91.5",
            "10 - 94.8",
            "11 - 97.4",
            "12 - 100.0",
            "13 - 103.5",
            "14 - 107.2",
            "15 - 110.9",
            "16 - 114.8",
            "17 - 118.8",
            "18 - 123.0",
            "19 - 127.3",
            "20 - 131.8",
            "21 - 136.5",
            "22 - 141.3",
            "23 - 146.2",
            "24 - 151.4",
            "25 - 156.7",
            "26 - 162.2",
            "27 - 167.9",
            "28 - 173.8",
            "29 - 179.9",
            "30 - 186.2",
            "31 - 192.8",
            "32 - 203.5",
            "33 - 210.7",
            "34 - 218.1",
            "35 - 225.7",
            "36 - 233.6",
            "37 - 241.8",
            "38 - 250.3",
            "39 - 69.3",
            "40 - 159.8",
            "41 - 165.5",
            "42 - 171.3",
            "43 - 177.3",
            "44 - 183.5",
            "45 - 189.9",
            "46 - 196.6",
            "47 - 199.5",
            "48 - 206.5",
            "49 - 229.1",
            "50 - 254.1",
            "51 - D023N",
            "52 - D025N",
            "53 - D026N",
            "54 - D031N",
            "55 - D032N",
            "56 - D036N",
            "57 - D043N",
            "58 - D047N",
            "59 - D051N",
            "60 - D053N",
            "61 - D054N",
            "62 - D065N",
            "63 - D071N",
            "64 - D072N",
            "65 - D073N",
            "66 - D074N",
            "67 - D114N",
            "68 - D115N",
            "69 - D116N",
            "70 - D122N",
            "71 - D125N",
            "72 - D131N",
            "73 - D132N",
            "74 - D134N",
            "75 - D143N",
            "76 - D145N",
            "77 - D152N",
            "78 - D155N",
            "79 - D156N",
            "80 - D162N",
            "81 - D165N",
            "82 - D172N",
            "83 - D174N",
            "84 - D205N",
            "85 - D212N",
            "86 - D223N",
            "87 - D225N",
            "88 - D226N",
            "89 - D243N",
            "90 - D244N",
            "91 - D245N",
            "92 - D246N",
            "93 - D251N",
            "94 - D252N",
            "95 - D255N",
            "96 - D261N",
            "97 - D263N",
            "98 - D265N",
            "99 - D266N",
            "100 - D271N",
            "101 - D274N",
            "102 - D306N",
            "103 - D311N",
            "104 - D315N",
            "105 - D325N",
            "106 - D331N",
            "107 - D332N",
            "108 - D343N",
            "109 - D346N",
            "110 - D351N",
            "111 - D356N",
            "112 - D364N",
            "113 - D365N",
            "114 - D371N",
            "115 - D411N",
            "116 - D412N",
            "117 - D413N",
            "118 - D423N",
            "119 - D431N",
            "120 - D432N",
            "121 - D445N",
            "122 - D446N",
            "123 - D452N",
            "124 - (自定义)67.0",
            "125 - (自定义)67.0",
            "126 - (自定义)67.0",
            "127 - (自定义)67.0",
            "128 - (自定义)67.0",
            "129 - (自定义)67.0",
            "130 - D454N",
            "131 - D455N",
            "132 - D462N",
            "133 - D464N",
            "134 - D465N",
            "135 - D466N",
            "136 - D503N",
            "137 - D506N",
            "138 - D516N",
            "139 - D523N"});
            this.comboBox_TxPL.Location = new System.Drawing.Point(135, 54);
            this.comboBox_TxPL.Name = "comboBox_TxPL";
            this.comboBox_TxPL.Size = new System.Drawing.Size(190, 21);
            // 
            // label_BandWidth
            // 
            this.label_BandWidth.Location = new System.Drawing.Point(10, 89);
            this.label_BandWidth.Name = "label_BandWidth";
            this.label_BandWidth.Size = new System.Drawing.Size(120, 17);
            this.label_BandWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_BandWidth.Text = "带宽:";
            // 
            // comboBox_BandWidth
            // 
            this.comboBox_BandWidth.FormattingEnabled = true;
            this.comboBox_BandWidth.Location = new System.Drawing.Point(135, 86);
            this.comboBox_BandWidth.Name = "comboBox_BandWidth";
            this.comboBox_BandWidth.Size = new System.Drawing.Size(190, 21);
            // 
            // label_PTTID
            // 
            this.label_PTTID.Location = new System.Drawing.Point(10, 121);
            this.label_PTTID.Name = "label_PTTID";
            this.label_PTTID.Size = new System.Drawing.Size(120, 17);
            this.label_PTTID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_PTTID.Text = "PTT ID:";
            // 
            // comboBox_PTTID
            // 
            this.comboBox_PTTID.FormattingEnabled = true;
            this.comboBox_PTTID.Location = new System.Drawing.Point(135, 118);
            this.comboBox_PTTID.Name = "comboBox_PTTID";
            this.comboBox_PTTID.Size = new System.Drawing.Size(190, 21);
            // 
            // label_SquelchModel
            // 
            this.label_SquelchModel.Location = new System.Drawing.Point(10, 153);
            this.label_SquelchModel.Name = "label_SquelchModel";
            this.label_SquelchModel.Size = new System.Drawing.Size(120, 17);
            this.label_SquelchModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SquelchModel.Text = "静噪模式:";
            // 
            // comboBox_SquelchModel
            // 
            this.comboBox_SquelchModel.FormattingEnabled = true;
            this.comboBox_SquelchModel.Items.AddRange(new object[] {
            "载波",
            "CTCSS/DCS"});
            this.comboBox_SquelchModel.Location = new System.Drawing.Point(135, 150);
            this.comboBox_SquelchModel.Name = "comboBox_SquelchModel";
            this.comboBox_SquelchModel.Size = new System.Drawing.Size(190, 21);
            // 
            // label_Analock
            // 
            this.label_Analock.Location = new System.Drawing.Point(10, 185);
            this.label_Analock.Name = "label_Analock";
            this.label_Analock.Size = new System.Drawing.Size(120, 17);
            this.label_Analock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Analock.Text = "繁忙锁定:";
            // 
            // comboBox_AnaLock
            // 
            this.comboBox_AnaLock.FormattingEnabled = true;
            this.comboBox_AnaLock.Location = new System.Drawing.Point(135, 182);
            this.comboBox_AnaLock.Name = "comboBox_AnaLock";
            this.comboBox_AnaLock.Size = new System.Drawing.Size(190, 21);
            // 
            // groupBox_DigitalData
            // 
            this.groupBox_DigitalData.Controls.Add(this.label_TxName);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_TxName);
            this.groupBox_DigitalData.Controls.Add(this.label_CHRxGroList);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_CHRxGroList);
            this.groupBox_DigitalData.Controls.Add(this.label_RxColourCode);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_RxColourCode);
            this.groupBox_DigitalData.Controls.Add(this.label_TxColourCode);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_TxColourCode);
            this.groupBox_DigitalData.Controls.Add(this.label_DigLock);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_DigLock);
            this.groupBox_DigitalData.Location = new System.Drawing.Point(360, 175);
            this.groupBox_DigitalData.Name = "groupBox_DigitalData";
            this.groupBox_DigitalData.Size = new System.Drawing.Size(340, 225);
            this.groupBox_DigitalData.Text = "数字";
            this.groupBox_DigitalData.TabStop = false;
            // 
            // label_TxName
            // 
            this.label_TxName.Location = new System.Drawing.Point(10, 25);
            this.label_TxName.Name = "label_TxName";
            this.label_TxName.Size = new System.Drawing.Size(120, 17);
            this.label_TxName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TxName.Text = "发射联系人:";
            // 
            // comboBox_TxName
            // 
            this.comboBox_TxName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox_TxName.FormattingEnabled = true;
            this.comboBox_TxName.Location = new System.Drawing.Point(135, 22);
            this.comboBox_TxName.Name = "comboBox_TxName";
            this.comboBox_TxName.Size = new System.Drawing.Size(190, 21);
            // 
            // label_CHRxGroList
            // 
            this.label_CHRxGroList.Location = new System.Drawing.Point(10, 57);
            this.label_CHRxGroList.Name = "label_CHRxGroList";
            this.label_CHRxGroList.Size = new System.Drawing.Size(120, 17);
            this.label_CHRxGroList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_CHRxGroList.Text = "接收组列表:";
            // 
            // comboBox_CHRxGroList
            // 
            this.comboBox_CHRxGroList.FormattingEnabled = true;
            this.comboBox_CHRxGroList.Location = new System.Drawing.Point(135, 54);
            this.comboBox_CHRxGroList.Name = "comboBox_CHRxGroList";
            this.comboBox_CHRxGroList.Size = new System.Drawing.Size(190, 21);
            // 
            // label_RxColourCode
            // 
            this.label_RxColourCode.Location = new System.Drawing.Point(10, 89);
            this.label_RxColourCode.Name = "label_RxColourCode";
            this.label_RxColourCode.Size = new System.Drawing.Size(120, 17);
            this.label_RxColourCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RxColourCode.Text = "接收色码:";
            // 
            // comboBox_RxColourCode
            // 
            this.comboBox_RxColourCode.FormattingEnabled = true;
            this.comboBox_RxColourCode.Items.AddRange(new object[] {
            "自动",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.comboBox_RxColourCode.Location = new System.Drawing.Point(135, 86);
            this.comboBox_RxColourCode.Name = "comboBox_RxColourCode";
            this.comboBox_RxColourCode.Size = new System.Drawing.Size(190, 21);
            // 
            // label_TxColourCode
            // 
            this.label_TxColourCode.Location = new System.Drawing.Point(10, 121);
            this.label_TxColourCode.Name = "label_TxColourCode";
            this.label_TxColourCode.Size = new System.Drawing.Size(120, 17);
            this.label_TxColourCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TxColourCode.Text = "发射色码:";
            // 
            // comboBox_TxColourCode
            // 
            this.comboBox_TxColourCode.FormattingEnabled = true;
            this.comboBox_TxColourCode.Items.AddRange(new object[] {
            "自动",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.comboBox_TxColourCode.Location = new System.Drawing.Point(135, 118);
            this.comboBox_TxColourCode.Name = "comboBox_TxColourCode";
            this.comboBox_TxColourCode.Size = new System.Drawing.Size(190, 21);
            // 
            // label_DigLock
            // 
            this.label_DigLock.Location = new System.Drawing.Point(10, 153);
            this.label_DigLock.Name = "label_DigLock";
            this.label_DigLock.Size = new System.Drawing.Size(120, 17);
            this.label_DigLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_DigLock.Text = "繁忙锁定:";
            // 
            // comboBox_DigLock
            // 
            this.comboBox_DigLock.FormattingEnabled = true;
            this.comboBox_DigLock.Location = new System.Drawing.Point(135, 150);
            this.comboBox_DigLock.Name = "comboBox_DigLock";
            this.comboBox_DigLock.Size = new System.Drawing.Size(190, 21);
            // 
            // label_UDef124
            // 
            this.label_UDef124.Location = new System.Drawing.Point(10, 23);
            this.label_UDef124.Name = "label_UDef124";
            this.label_UDef124.Size = new System.Drawing.Size(150, 17);
            this.label_UDef124.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_UDef124.Text = "自定义亚音124:";
            // 
            // textBox_UDef124
            // 
            this.textBox_UDef124.Location = new System.Drawing.Point(165, 20);
            this.textBox_UDef124.Name = "textBox_UDef124";
            this.textBox_UDef124.Size = new System.Drawing.Size(100, 21);
            // 
            // label_UDef125
            // 
            this.label_UDef125.Location = new System.Drawing.Point(10, 55);
            this.label_UDef125.Name = "label_UDef125";
            this.label_UDef125.Size = new System.Drawing.Size(150, 17);
            this.label_UDef125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_UDef125.Text = "自定义亚音125:";
            // 
            // textBox_UDef125
            // 
            this.textBox_UDef125.Location = new System.Drawing.Point(165, 52);
            this.textBox_UDef125.Name = "textBox_UDef125";
            this.textBox_UDef125.Size = new System.Drawing.Size(100, 21);
            // 
            // label_UDef126
            // 
            this.label_UDef126.Location = new System.Drawing.Point(10, 87);
            this.label_UDef126.Name = "label_UDef126";
            this.label_UDef126.Size = new System.Drawing.Size(150, 17);
            this.label_UDef126.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_UDef126.Text = "自定义亚音126:";
            // 
            // textBox_UDef126
            // 
            this.textBox_UDef126.Location = new System.Drawing.Point(165, 84);
            this.textBox_UDef126.Name = "textBox_UDef126";
            this.textBox_UDef126.Size = new System.Drawing.Size(100, 21);
            // 
            // label_UDef127
            // 
            this.label_UDef127.Location = new System.Drawing.Point(10, 119);
            this.label_UDef127.Name = "label_UDef127";
            this.label_UDef127.Size = new System.Drawing.Size(150, 17);
            this.label_UDef127.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_UDef127.Text = "自定义亚音127:";
            // 
            // textBox_UDef127
            // 
            this.textBox_UDef127.Location = new System.Drawing.Point(165, 116);
            this.textBox_UDef127.Name = "textBox_UDef127";
            this.textBox_UDef127.Size = new System.Drawing.Size(100, 21);
            // 
            // label_UDef128
            // 
            this.label_UDef128.Location = new System.Drawing.Point(10, 151);
            this.label_UDef128.Name = "label_UDef128";
            this.label_UDef128.Size = new System.Drawing.Size(150, 17);
            this.label_UDef128.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_UDef128.Text = "自定义亚音128:";
            // 
            // textBox_UDef128
            // 
            this.textBox_UDef128.Location = new System.Drawing.Point(165, 148);
            this.textBox_UDef128.Name = "textBox_UDef128";
            this.textBox_UDef128.Size = new System.Drawing.Size(100, 21);
            // 
            // label_UDef129
            // 
            this.label_UDef129.Location = new System.Drawing.Point(10, 183);
            this.label_UDef129.Name = "label_UDef129";
            this.label_UDef129.Size = new System.Drawing.Size(150, 17);
            this.label_UDef129.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_UDef129.Text = "自定义亚音129:";
            // 
            // textBox_UDef129
            // 
            this.textBox_UDef129.Location = new System.Drawing.Point(165, 180);
            this.textBox_UDef129.Name = "textBox_UDef129";
            this.textBox_UDef129.Size = new System.Drawing.Size(100, 21);
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 联系人类型图标: 0 无, 1 单呼, 2 组呼, 3 全呼 (空白占位图)
            this.imageList2.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList2.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList2.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList2.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // A9DAForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.treeView1);
            this.Name = "A9DAForm";
            this.Text = "A9D+ UHF";
            this.groupBox_DigitalData.ResumeLayout(false);
            this.groupBox_DigitalData.PerformLayout();
            this.groupBox_AnalogData.ResumeLayout(false);
            this.groupBox_AnalogData.PerformLayout();
            this.groupBox_GeneralData.ResumeLayout(false);
            this.groupBox_GeneralData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OutBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DigitalContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OneKeySet)).EndInit();
            this.groupBox_LongPress.ResumeLayout(false);
            this.groupBox_LongPress.PerformLayout();
            this.groupBox_ShortPress.ResumeLayout(false);
            this.groupBox_ShortPress.PerformLayout();
            this.groupBox_Led.ResumeLayout(false);
            this.groupBox_Led.PerformLayout();
            this.groupBox_Zone2.ResumeLayout(false);
            this.groupBox_Zone2.PerformLayout();
            this.groupBox_Zone1.ResumeLayout(false);
            this.groupBox_Zone1.PerformLayout();
            this.groupBox_Tone.ResumeLayout(false);
            this.groupBox_Tone.PerformLayout();
            this.panel_UserDefDPL.ResumeLayout(false);
            this.panel_UserDefDPL.PerformLayout();
            this.panel_UserDefPL.ResumeLayout(false);
            this.panel_UserDefPL.PerformLayout();
            this.panel_ChanInfo.ResumeLayout(false);
            this.panel_ChanInfo.PerformLayout();
            this.panel_SMSSetting.ResumeLayout(false);
            this.panel_SMSSetting.PerformLayout();
            this.panel_RecGroup.ResumeLayout(false);
            this.panel_RecGroup.PerformLayout();
            this.panel_DigitalContact.ResumeLayout(false);
            this.panel_DigitalContact.PerformLayout();
            this.panel_CFBasicSetting.ResumeLayout(false);
            this.panel_CFBasicSetting.PerformLayout();
            this.panel_ProgKey.ResumeLayout(false);
            this.panel_ProgKey.PerformLayout();
            this.panel_Scan.ResumeLayout(false);
            this.panel_Scan.PerformLayout();
            this.panel_BPToneLed.ResumeLayout(false);
            this.panel_BPToneLed.PerformLayout();
            this.panel_BasicPara.ResumeLayout(false);
            this.panel_BasicPara.PerformLayout();
            this.panel_RadioInfo.ResumeLayout(false);
            this.panel_RadioInfo.PerformLayout();
            this.panel_Show.ResumeLayout(false);
            this.panel_Show.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Docked left at 180 px with seven top-level nodes. Channel leaf Tags are zero-based, one
        /// below the shown number: the node "信道 17" has Tag "16". Zone 1 holds Tags 0 to 15 and
        /// zone 2 holds 16 to 31.
        /// </summary>
        private System.Windows.Forms.TreeView treeView1;
        /// <summary>
        /// Horizontal orientation with SplitterDistance 600. Panel1 gets the title label,
        /// panel_Show and label_Focus; Panel2 gets no controls here.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label label_TreeName;
        /// <summary>
        /// Sits at y=50, below the 38-px title label, and holds all twelve page panels at once,
        /// overlapping. Each page panel's X offset plus its width is 800, e.g. panel_RadioInfo is
        /// 200+600 and panel_UserDefPL is 280+520, so every page is right-aligned in this 800-px
        /// host.
        /// </summary>
        private System.Windows.Forms.Panel panel_Show;
        /// <summary>
        /// Sized 1×1 with empty text, so it takes up no visible area of Panel1.
        /// </summary>
        private System.Windows.Forms.Label label_Focus;
        private System.Windows.Forms.Panel panel_RadioInfo;
        private System.Windows.Forms.Panel panel_BasicPara;
        private System.Windows.Forms.Panel panel_BPToneLed;
        private System.Windows.Forms.Panel panel_Scan;
        private System.Windows.Forms.Panel panel_ProgKey;
        private System.Windows.Forms.Panel panel_CFBasicSetting;
        private System.Windows.Forms.Panel panel_DigitalContact;
        private System.Windows.Forms.Panel panel_RecGroup;
        private System.Windows.Forms.Panel panel_SMSSetting;
        private System.Windows.Forms.Panel panel_ChanInfo;
        private System.Windows.Forms.Panel panel_UserDefPL;
        /// <summary>
        /// Gets no child controls, and no tree node here carries a Tag for it.
        /// </summary>
        private System.Windows.Forms.Panel panel_UserDefDPL;
        private System.Windows.Forms.Label label_SerialNo;
        private System.Windows.Forms.TextBox textBox_SerialNo;
        private System.Windows.Forms.Label label_ModelName;
        private System.Windows.Forms.TextBox textBox_ModelName;
        private System.Windows.Forms.Label label_FirmVersion;
        private System.Windows.Forms.TextBox textBox_FirmVersion;
        private System.Windows.Forms.Label label_DSPVersion;
        private System.Windows.Forms.TextBox textBox_DSPVersion;
        private System.Windows.Forms.Label label_FreqRange;
        private System.Windows.Forms.TextBox textBox_FreqRange;
        private System.Windows.Forms.Label label_RadioDataVersion;
        private System.Windows.Forms.TextBox textBox_RadioDataVersion;
        private System.Windows.Forms.Label label_LastProData;
        private System.Windows.Forms.TextBox textBox_LastProData;
        private System.Windows.Forms.Label label_ServicePWd;
        /// <summary>
        /// Masked with '*', like the code-plug and verify password boxes.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_ServicePWd;
        private System.Windows.Forms.Label label_ServiceInfo;
        private System.Windows.Forms.RichTextBox richTextBox_ServiceInfo;
        /// <summary>
        /// Has no label and sits at y=440 in panel_RadioInfo.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_FMID;
        private System.Windows.Forms.Label label_CodePlugPWd;
        private System.Windows.Forms.Label label_VerifyPWd;
        private System.Windows.Forms.Label label_PwrOnContent;
        private System.Windows.Forms.Label label_SQLevel;
        private System.Windows.Forms.Label label_SBatModel;
        private System.Windows.Forms.Label label_SBatDelay;
        private System.Windows.Forms.Label label_BL;
        private System.Windows.Forms.Label label_BLTime;
        private System.Windows.Forms.Label label_KeyLock;
        private System.Windows.Forms.Label label_ReverseBurst;
        private System.Windows.Forms.Label label_MenuReTime;
        private System.Windows.Forms.Label label_MenuLanguage;
        private System.Windows.Forms.Label label_RemoteMonitor;
        private System.Windows.Forms.Label label_RecordingStandby;
        private System.Windows.Forms.Label label_ESCAlert;
        private System.Windows.Forms.Label label_Interfer;
        private System.Windows.Forms.Label label_OnDisplay;
        /// <summary>
        /// The TOT combo beside this label has 41 items: index 0 is "关" and index i otherwise means
        /// 15·i seconds, so index 40 is 600.
        /// </summary>
        private System.Windows.Forms.Label label_TOT;
        private System.Windows.Forms.Label label_TOTWarning;
        private System.Windows.Forms.Label label_TOTReKey;
        private System.Windows.Forms.Label label_TOTReset;
        private System.Windows.Forms.Label label_VOX;
        private System.Windows.Forms.Label label_VOXSensit;
        private System.Windows.Forms.Label label_VoxDelayTime;
        private System.Windows.Forms.GroupBox groupBox_Tone;
        private System.Windows.Forms.Label label_VoicePrompt;
        private System.Windows.Forms.Label label_ToneModel;
        private System.Windows.Forms.GroupBox groupBox_Led;
        private System.Windows.Forms.Label label_AvaildCH;
        private System.Windows.Forms.ListBox listBox_AvaildCH;
        private System.Windows.Forms.Label label_CHMember;
        private System.Windows.Forms.Label label_ScanModel;
        private System.Windows.Forms.Label label_TxDesCH;
        private System.Windows.Forms.Label label_PriorityCH;
        private System.Windows.Forms.Label label_SpecifiedCH;
        /// <summary>
        /// The stay-time and resume-delay combos list 30 items in 0.5-s steps, so index i is
        /// (i+1)·0.5 s and index 29 is 15.0. The priority-scan combo lists 32 items in 0.25-s
        /// steps, so index 31 is 8.00.
        /// </summary>
        private System.Windows.Forms.Label label_StayTime;
        private System.Windows.Forms.Label label_PrioScanTime;
        private System.Windows.Forms.Label label_ResumeDelay;
        private System.Windows.Forms.GroupBox groupBox_ShortPress;
        private System.Windows.Forms.Label label_SPSB1;
        private System.Windows.Forms.Label label_SPSB2;
        private System.Windows.Forms.Label label_SPA;
        private System.Windows.Forms.Label label_SPB;
        private System.Windows.Forms.Label label_SPC;
        private System.Windows.Forms.GroupBox groupBox_LongPress;
        private System.Windows.Forms.Label label_LPSB1;
        private System.Windows.Forms.Label label_LPSB2;
        private System.Windows.Forms.Label label_LPA;
        private System.Windows.Forms.Label label_LPB;
        private System.Windows.Forms.Label label_LPC;
        /// <summary>
        /// Nine items from 1.0 to 5.0 s: index i is 1.0 + 0.5·i, e.g. index 4 is 3.0.
        /// </summary>
        private System.Windows.Forms.Label label_LongKeyTime;
        /// <summary>
        /// The Home and preset-channel combos get no items in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label label_HomeKey;
        private System.Windows.Forms.Label label_SetKeyOne;
        private System.Windows.Forms.Label label_SetKeyTwo;
        /// <summary>
        /// The grid under this label, at (10,170) and 690×180, hosts four hidden 120×21 combos at
        /// (0,0): call mode, call table, call type and SMS.
        /// </summary>
        private System.Windows.Forms.Label label_OneKeySet;
        private System.Windows.Forms.Label label_RadioAlias;
        private System.Windows.Forms.TextBox textBox_RadioAlias;
        private System.Windows.Forms.Label label_RadioID;
        private System.Windows.Forms.TextBox textBox_RadioID;
        private System.Windows.Forms.Label label_AllCallID;
        private System.Windows.Forms.TextBox textBox_AllCallID;
        private System.Windows.Forms.Label label_PreambleTime;
        /// <summary>
        /// Sixteen items in 120-ms steps: index i is 120·i ms, so index 15 is 1800.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_PreambleTime;
        private System.Windows.Forms.Label label_VoiceDelTime;
        private System.Windows.Forms.ComboBox comboBox_VoiceDelTime;
        private System.Windows.Forms.Label label_GroupCallTime;
        private System.Windows.Forms.ComboBox comboBox_GroupCallTime;
        private System.Windows.Forms.Label label_PrivateCallTime;
        private System.Windows.Forms.ComboBox comboBox_PrivateCallTime;
        private System.Windows.Forms.Label label_MixModelTime;
        private System.Windows.Forms.ComboBox comboBox_MixModelTime;
        private System.Windows.Forms.Label label_ACKWaitTime;
        private System.Windows.Forms.ComboBox comboBox_ACKWaitTime;
        private System.Windows.Forms.Label label_ACKRetriesTimes;
        private System.Windows.Forms.ComboBox comboBox_ACKRetriesTimes;
        private System.Windows.Forms.Label label_ACKReplyTime;
        private System.Windows.Forms.ComboBox comboBox_ACKReplyTime;
        private System.Windows.Forms.Label label_TxDelyTime;
        private System.Windows.Forms.ComboBox comboBox_TxDelTime;
        private System.Windows.Forms.Label label_StunType;
        private System.Windows.Forms.ComboBox comboBox_StunType;
        private System.Windows.Forms.Label label_WakeupHead;
        private System.Windows.Forms.ComboBox comboBox_WakeupHead;
        private System.Windows.Forms.Label label_RelayModel;
        private System.Windows.Forms.ComboBox comboBox_RepeatModel;
        private System.Windows.Forms.Label label_VocodeType;
        private System.Windows.Forms.ComboBox comboBox_VocodeType;
        private System.Windows.Forms.Label label_SMSType;
        private System.Windows.Forms.ComboBox comboBox_SMSData;
        private System.Windows.Forms.CheckBox checkBox_AllCallPermi;
        private System.Windows.Forms.CheckBox checkBox_StunDecode;
        private System.Windows.Forms.CheckBox checkBox_OACSU;
        /// <summary>
        /// Created hidden with Visible = false.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_DisConnect;
        /// <summary>
        /// Declared as MyDataGridView, not DataGridView. Its two hidden 120×21 child combos,
        /// ContactType and gCallPriority, start at (0,0).
        /// </summary>
        private SyveTro.MyDataGridView dataGridView_DigitalContact;
        private System.Windows.Forms.ComboBox comboBox_ContactType;
        private System.Windows.Forms.ComboBox comboBox_gCallPriority;
        private System.Windows.Forms.Button button_ContactAdd;
        private System.Windows.Forms.Button button_ContactDel;
        private System.Windows.Forms.Button button_ContactClear;
        private System.Windows.Forms.Label label_RxGroName;
        private System.Windows.Forms.ComboBox comboBox_RxGroName;
        private System.Windows.Forms.Button button_RxListAdd;
        private System.Windows.Forms.Button button_RxListDel;
        private System.Windows.Forms.Button button_RxListClear;
        private System.Windows.Forms.Label label_ContactAvaila;
        private System.Windows.Forms.ListBox listBox_ContactAvaila;
        private System.Windows.Forms.Button button_RxGroAdd;
        private System.Windows.Forms.Button button_RxGroRemove;
        private System.Windows.Forms.Label label_ContactMember;
        private System.Windows.Forms.ListBox listBox_ContactMember;
        private System.Windows.Forms.Label label_OutBox;
        private System.Windows.Forms.DataGridView dataGridView_OutBox;
        private System.Windows.Forms.Button button_SMSAdd;
        private System.Windows.Forms.Button button_SMSDelete;
        private System.Windows.Forms.Button button_SMSClear;
        private System.Windows.Forms.Label label_InBox;
        private System.Windows.Forms.DataGridView dataGridView_InBox;
        private System.Windows.Forms.Button button_inboxclear;
        private System.Windows.Forms.GroupBox groupBox_GeneralData;
        private System.Windows.Forms.Label label_CHName;
        private System.Windows.Forms.TextBox textBox_CHName;
        private System.Windows.Forms.Label label_RxFreq;
        private System.Windows.Forms.TextBox textBox_RxFreq;
        private System.Windows.Forms.Label label_TxFreq;
        private System.Windows.Forms.TextBox textBox_TxFreq;
        private System.Windows.Forms.Label label_CHType;
        private System.Windows.Forms.ComboBox comboBox_CHType;
        private System.Windows.Forms.Label label_TxPW;
        private System.Windows.Forms.ComboBox comboBox_TxPW;
        private System.Windows.Forms.Label label_CHScanList;
        private System.Windows.Forms.ComboBox comboBox_CHScanList;
        private System.Windows.Forms.CheckBox checkBox_AutoSwitch;
        private System.Windows.Forms.CheckBox checkBox_TalkAround;
        private System.Windows.Forms.CheckBox checkBox_AutoScan;
        private System.Windows.Forms.GroupBox groupBox_AnalogData;
        private System.Windows.Forms.Label label_RxPL;
        /// <summary>
        /// Holds 140 items whose leading number equals the item index. Index 0 is "无", 1 to 50 are
        /// tone frequencies, 51 to 123 and 130 to 139 are D-codes, and 124 to 129 are user-defined
        /// entries that all start as "67.0". The Tx combo below has the identical list.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_RxPL;
        private System.Windows.Forms.Label label_TxPL;
        private System.Windows.Forms.ComboBox comboBox_TxPL;
        private System.Windows.Forms.Label label_BandWidth;
        private System.Windows.Forms.ComboBox comboBox_BandWidth;
        private System.Windows.Forms.Label label_PTTID;
        private System.Windows.Forms.ComboBox comboBox_PTTID;
        private System.Windows.Forms.Label label_SquelchModel;
        private System.Windows.Forms.ComboBox comboBox_SquelchModel;
        private System.Windows.Forms.Label label_Analock;
        private System.Windows.Forms.ComboBox comboBox_AnaLock;
        private System.Windows.Forms.GroupBox groupBox_DigitalData;
        private System.Windows.Forms.Label label_TxName;
        /// <summary>
        /// With OwnerDrawFixed the combo does not paint item text itself; a DrawItem handler has to
        /// draw each item.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_TxName;
        private System.Windows.Forms.Label label_CHRxGroList;
        private System.Windows.Forms.ComboBox comboBox_CHRxGroList;
        private System.Windows.Forms.Label label_RxColourCode;
        /// <summary>
        /// Seventeen items with "自动" at index 0, so colour code n sits at index n+1, e.g. 15 at
        /// index 16. The Tx combo uses the same list.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_RxColourCode;
        private System.Windows.Forms.Label label_TxColourCode;
        private System.Windows.Forms.ComboBox comboBox_TxColourCode;
        private System.Windows.Forms.Label label_DigLock;
        private System.Windows.Forms.ComboBox comboBox_DigLock;
        private System.Windows.Forms.Label label_UDef124;
        /// <summary>
        /// The six user-defined tone boxes, 124 to 129, stack at 32-px intervals from y=20 (20, 52,
        /// … 180), each right of its 150-px label.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_UDef124;
        private System.Windows.Forms.Label label_UDef125;
        private System.Windows.Forms.TextBox textBox_UDef125;
        private System.Windows.Forms.Label label_UDef126;
        private System.Windows.Forms.TextBox textBox_UDef126;
        private System.Windows.Forms.Label label_UDef127;
        private System.Windows.Forms.TextBox textBox_UDef127;
        private System.Windows.Forms.Label label_UDef128;
        private System.Windows.Forms.TextBox textBox_UDef128;
        private System.Windows.Forms.Label label_UDef129;
        private System.Windows.Forms.TextBox textBox_UDef129;
        /// <summary>
        /// Holds four blank 16×16 bitmaps at 32-bit depth, so valid image indexes are 0 to 3.
        /// </summary>
        private System.Windows.Forms.ImageList imageList2;
        /// <summary>
        /// Zone 1 sits at x=5 and zone 2 at x=365, each 350×245. The inner lists and buttons use
        /// the same coordinates relative to their box.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Zone1;
        private System.Windows.Forms.GroupBox groupBox_Zone2;
        private System.Windows.Forms.Label label_AvaildCH2;
        private System.Windows.Forms.ListBox listBox_AvaildCH2;
        private System.Windows.Forms.Label label_CHMember2;
        private System.Windows.Forms.ListBox listBox_CHMember2;
        private System.Windows.Forms.Button button_inboxdel;
    }
}
