/*
 * Builds and tears down the A5DForm window. A tree docked on the left carries a Tag string on each
 * selectable node: "0" to "15" for the sixteen channels and 201 to 209 and 211 for the settings
 * pages, while the grouping nodes carry none. The upper half of a split container holds a title
 * label and panel_Show, which stacks twelve panels at (0,0). All of them start visible, so
 * choosing which one shows is left to code outside InitializeComponent. Dispose releases the
 * components container and then the base form.
 */
namespace SyveTro
{
    partial class A5DForm
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is created at the top of InitializeComponent, so it is null only if
            // disposal runs before that; the disposing check keeps managed cleanup out of
            // finalizer-driven calls.
            if (disposing && (components != null))
            {
                // This also disposes imageList2, since that list was constructed with
                // this.components as its container.
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the Form base always releases its own
            // handle and child controls.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("信道 01");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("信道 02");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("信道 03");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("信道 04");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("信道 05");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("信道 06");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("信道 07");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("信道 08");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("信道 09");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("信道 10");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("信道 11");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("信道 12");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("信道 13");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("信道 14");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("信道 15");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("信道 16");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("基本参数");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("提示音/指示灯");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("扫描列表1");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("基本设置");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("数字通讯录");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("接收组列表");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("短信息");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("对讲机信息");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("基本设置", new System.Windows.Forms.TreeNode[] {
            treeNode17,
            treeNode18});
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("扫描", new System.Windows.Forms.TreeNode[] {
            treeNode19});
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("按键设置");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("CF12.5服务", new System.Windows.Forms.TreeNode[] {
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23});
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("信道信息", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16});
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("软件频点");
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.label_TreeName = new System.Windows.Forms.Label();
            this.label_Focus = new System.Windows.Forms.Label();
            this.panel_Show = new System.Windows.Forms.Panel();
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
            this.label_CodePlugPWd = new System.Windows.Forms.Label();
            this.textBox_CodePlugPWd = new System.Windows.Forms.TextBox();
            this.label_VerifyPWd = new System.Windows.Forms.Label();
            this.textBox_VerifyPWd = new System.Windows.Forms.TextBox();
            this.label_TOT = new System.Windows.Forms.Label();
            this.comboBox_TOT = new System.Windows.Forms.ComboBox();
            this.label_TOTWarning = new System.Windows.Forms.Label();
            this.comboBox_TOTWarning = new System.Windows.Forms.ComboBox();
            this.label_TOTReKey = new System.Windows.Forms.Label();
            this.comboBox_TOTReKey = new System.Windows.Forms.ComboBox();
            this.label_TOTReset = new System.Windows.Forms.Label();
            this.comboBox_TOTReset = new System.Windows.Forms.ComboBox();
            this.label_RecordingStandby = new System.Windows.Forms.Label();
            this.comboBox_RecordingStandby = new System.Windows.Forms.ComboBox();
            this.label_ESCAlert = new System.Windows.Forms.Label();
            this.comboBox_ESCAlert = new System.Windows.Forms.ComboBox();
            this.label_Interfer = new System.Windows.Forms.Label();
            this.comboBox_Interfer = new System.Windows.Forms.ComboBox();
            this.label_OnDisplay = new System.Windows.Forms.Label();
            this.comboBox_OnDisplay = new System.Windows.Forms.ComboBox();
            this.label_PwrOnContent = new System.Windows.Forms.Label();
            this.textBox_PwOnContent = new System.Windows.Forms.TextBox();
            this.label_VOX = new System.Windows.Forms.Label();
            this.comboBox_VOX = new System.Windows.Forms.ComboBox();
            this.label_Sensitivity = new System.Windows.Forms.Label();
            this.comboBox_VOXSensit = new System.Windows.Forms.ComboBox();
            this.label_VOXDelay = new System.Windows.Forms.Label();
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
            this.label_ScanModel = new System.Windows.Forms.Label();
            this.comboBox_ScanModel = new System.Windows.Forms.ComboBox();
            this.label_TxDesCH = new System.Windows.Forms.Label();
            this.comboBox_TxDesCH = new System.Windows.Forms.ComboBox();
            this.label_StayTime = new System.Windows.Forms.Label();
            this.comboBox_StayTime = new System.Windows.Forms.ComboBox();
            this.label_PriCH = new System.Windows.Forms.Label();
            this.comboBox_PriorityCH = new System.Windows.Forms.ComboBox();
            this.label_FlyBack = new System.Windows.Forms.Label();
            this.comboBox_PrioScanTime = new System.Windows.Forms.ComboBox();
            this.label_SpecifiedCH = new System.Windows.Forms.Label();
            this.comboBox_SpecifiedCH = new System.Windows.Forms.ComboBox();
            this.label_ResumeDel = new System.Windows.Forms.Label();
            this.comboBox_ResumeDelay = new System.Windows.Forms.ComboBox();
            this.label_SAutoScan = new System.Windows.Forms.Label();
            this.comboBox_AutoScanCH = new System.Windows.Forms.ComboBox();
            this.checkBox_SAutoScan = new System.Windows.Forms.CheckBox();
            this.label_LongKeyTime = new System.Windows.Forms.Label();
            this.comboBox_LongKeyTime = new System.Windows.Forms.ComboBox();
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
            this.checkBox_AllCallPermi = new System.Windows.Forms.CheckBox();
            this.checkBox_StunDecode = new System.Windows.Forms.CheckBox();
            this.checkBox_OACSU = new System.Windows.Forms.CheckBox();
            this.checkBox_DisConnect = new System.Windows.Forms.CheckBox();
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
            this.dataGridView_DigitalContact = new SyveTro.MyDataGridView();
            this.comboBox_ContactType = new System.Windows.Forms.ComboBox();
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
            this.button_inboxclear = new System.Windows.Forms.Button();
            this.button_inboxdel = new System.Windows.Forms.Button();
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
            this.checkBox_AutoSwitch = new System.Windows.Forms.CheckBox();
            this.checkBox_TalkAround = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoScan = new System.Windows.Forms.CheckBox();
            this.label_CHScanList = new System.Windows.Forms.Label();
            this.comboBox_CHScanList = new System.Windows.Forms.ComboBox();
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
            this.groupBox_Tone.SuspendLayout();
            this.groupBox_Led.SuspendLayout();
            this.groupBox_ShortPress.SuspendLayout();
            this.groupBox_LongPress.SuspendLayout();
            this.groupBox_GeneralData.SuspendLayout();
            this.groupBox_AnalogData.SuspendLayout();
            this.groupBox_DigitalData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OneKeySet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DigitalContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OutBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InBox)).BeginInit();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            treeNode1.Name = "CH1";
            treeNode1.Tag = "0";
            treeNode1.Text = "信道 01";
            treeNode2.Name = "CH2";
            treeNode2.Tag = "1";
            treeNode2.Text = "信道 02";
            treeNode3.Name = "CH3";
            treeNode3.Tag = "2";
            treeNode3.Text = "信道 03";
            treeNode4.Name = "CH4";
            treeNode4.Tag = "3";
            treeNode4.Text = "信道 04";
            treeNode5.Name = "CH5";
            treeNode5.Tag = "4";
            treeNode5.Text = "信道 05";
            treeNode6.Name = "CH6";
            treeNode6.Tag = "5";
            treeNode6.Text = "信道 06";
            treeNode7.Name = "CH7";
            treeNode7.Tag = "6";
            treeNode7.Text = "信道 07";
            treeNode8.Name = "CH8";
            treeNode8.Tag = "7";
            treeNode8.Text = "信道 08";
            treeNode9.Name = "CH9";
            treeNode9.Tag = "8";
            treeNode9.Text = "信道 09";
            treeNode10.Name = "CH10";
            treeNode10.Tag = "9";
            treeNode10.Text = "信道 10";
            treeNode11.Name = "CH11";
            treeNode11.Tag = "10";
            treeNode11.Text = "信道 11";
            treeNode12.Name = "CH12";
            treeNode12.Tag = "11";
            treeNode12.Text = "信道 12";
            treeNode13.Name = "CH13";
            treeNode13.Tag = "12";
            treeNode13.Text = "信道 13";
            treeNode14.Name = "CH14";
            treeNode14.Tag = "13";
            treeNode14.Text = "信道 14";
            treeNode15.Name = "CH15";
            treeNode15.Tag = "14";
            treeNode15.Text = "信道 15";
            treeNode16.Name = "CH16";
            treeNode16.Tag = "15";
            treeNode16.Text = "信道 16";
            treeNode17.Name = "BasicPara";
            treeNode17.Tag = "202";
            treeNode17.Text = "基本参数";
            treeNode18.Name = "ToneLed";
            treeNode18.Tag = "203";
            treeNode18.Text = "提示音/指示灯";
            treeNode19.Name = "ScanList1";
            treeNode19.Tag = "204";
            treeNode19.Text = "扫描列表1";
            treeNode20.Name = "CFBasicSetting";
            treeNode20.Tag = "206";
            treeNode20.Text = "基本设置";
            treeNode21.Name = "DigitalContact";
            treeNode21.Tag = "207";
            treeNode21.Text = "数字通讯录";
            treeNode22.Name = "RecGroup";
            treeNode22.Tag = "208";
            treeNode22.Text = "接收组列表";
            treeNode23.Name = "SMSSetting";
            treeNode23.Tag = "209";
            treeNode23.Text = "短信息";
            treeNode24.Name = "RadioInfo";
            treeNode24.Tag = "201";
            treeNode24.Text = "对讲机信息";
            treeNode25.Name = "BasicSet";
            treeNode25.Text = "基本设置";
            treeNode26.Name = "Scan";
            treeNode26.Text = "扫描";
            treeNode27.Name = "ProgramKey";
            treeNode27.Tag = "205";
            treeNode27.Text = "按键设置";
            treeNode28.Name = "CF12.5Server";
            treeNode28.Text = "CF12.5服务";
            treeNode29.Name = "CHInfo";
            treeNode29.Text = "信道信息";
            treeNode30.Name = "UserDefPL";
            treeNode30.Tag = "211";
            treeNode30.Text = "软件频点";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30});
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(180, 661);
            this.treeView1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.label_TreeName);
            this.splitContainer2.Panel1.Controls.Add(this.label_Focus);
            this.splitContainer2.Panel1.Controls.Add(this.panel_Show);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Size = new System.Drawing.Size(804, 661);
            this.splitContainer2.SplitterDistance = 590;
            this.splitContainer2.TabIndex = 1;
            // 
            // label_TreeName
            // 
            this.label_TreeName.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.label_TreeName.Location = new System.Drawing.Point(10, 8);
            this.label_TreeName.Name = "label_TreeName";
            this.label_TreeName.Size = new System.Drawing.Size(760, 38);
            this.label_TreeName.TabIndex = 0;
            this.label_TreeName.Text = "对讲机信息";
            // 
            // label_Focus
            // 
            this.label_Focus.Location = new System.Drawing.Point(0, 0);
            this.label_Focus.Name = "label_Focus";
            this.label_Focus.Size = new System.Drawing.Size(1, 1);
            this.label_Focus.TabIndex = 1;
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
            this.panel_Show.TabIndex = 2;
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
            this.panel_RadioInfo.Location = new System.Drawing.Point(0, 0);
            this.panel_RadioInfo.Name = "panel_RadioInfo";
            this.panel_RadioInfo.Size = new System.Drawing.Size(560, 510);
            this.panel_RadioInfo.TabIndex = 0;
            // 
            // panel_BasicPara
            // 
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
            this.panel_BasicPara.Controls.Add(this.label_CodePlugPWd);
            this.panel_BasicPara.Controls.Add(this.textBox_CodePlugPWd);
            this.panel_BasicPara.Controls.Add(this.label_VerifyPWd);
            this.panel_BasicPara.Controls.Add(this.textBox_VerifyPWd);
            this.panel_BasicPara.Controls.Add(this.label_TOT);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOT);
            this.panel_BasicPara.Controls.Add(this.label_TOTWarning);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTWarning);
            this.panel_BasicPara.Controls.Add(this.label_TOTReKey);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTReKey);
            this.panel_BasicPara.Controls.Add(this.label_TOTReset);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTReset);
            this.panel_BasicPara.Controls.Add(this.label_RecordingStandby);
            this.panel_BasicPara.Controls.Add(this.comboBox_RecordingStandby);
            this.panel_BasicPara.Controls.Add(this.label_ESCAlert);
            this.panel_BasicPara.Controls.Add(this.comboBox_ESCAlert);
            this.panel_BasicPara.Controls.Add(this.label_Interfer);
            this.panel_BasicPara.Controls.Add(this.comboBox_Interfer);
            this.panel_BasicPara.Controls.Add(this.label_OnDisplay);
            this.panel_BasicPara.Controls.Add(this.comboBox_OnDisplay);
            this.panel_BasicPara.Controls.Add(this.label_PwrOnContent);
            this.panel_BasicPara.Controls.Add(this.textBox_PwOnContent);
            this.panel_BasicPara.Controls.Add(this.label_VOX);
            this.panel_BasicPara.Controls.Add(this.comboBox_VOX);
            this.panel_BasicPara.Controls.Add(this.label_Sensitivity);
            this.panel_BasicPara.Controls.Add(this.comboBox_VOXSensit);
            this.panel_BasicPara.Controls.Add(this.label_VOXDelay);
            this.panel_BasicPara.Controls.Add(this.textBox_VoxDelayTime);
            this.panel_BasicPara.Controls.Add(this.button_DelRecord);
            this.panel_BasicPara.Location = new System.Drawing.Point(0, 0);
            this.panel_BasicPara.Name = "panel_BasicPara";
            this.panel_BasicPara.Size = new System.Drawing.Size(700, 510);
            this.panel_BasicPara.TabIndex = 1;
            // 
            // panel_BPToneLed
            // 
            this.panel_BPToneLed.Controls.Add(this.groupBox_Tone);
            this.panel_BPToneLed.Controls.Add(this.groupBox_Led);
            this.panel_BPToneLed.Location = new System.Drawing.Point(0, 0);
            this.panel_BPToneLed.Name = "panel_BPToneLed";
            this.panel_BPToneLed.Size = new System.Drawing.Size(600, 510);
            this.panel_BPToneLed.TabIndex = 2;
            // 
            // panel_Scan
            // 
            this.panel_Scan.Controls.Add(this.label_AvaildCH);
            this.panel_Scan.Controls.Add(this.listBox_AvaildCH);
            this.panel_Scan.Controls.Add(this.button_ScanAdd);
            this.panel_Scan.Controls.Add(this.button_ScanRemove);
            this.panel_Scan.Controls.Add(this.label_CHMember);
            this.panel_Scan.Controls.Add(this.listBox_CHMember);
            this.panel_Scan.Controls.Add(this.label_ScanModel);
            this.panel_Scan.Controls.Add(this.comboBox_ScanModel);
            this.panel_Scan.Controls.Add(this.label_TxDesCH);
            this.panel_Scan.Controls.Add(this.comboBox_TxDesCH);
            this.panel_Scan.Controls.Add(this.label_StayTime);
            this.panel_Scan.Controls.Add(this.comboBox_StayTime);
            this.panel_Scan.Controls.Add(this.label_PriCH);
            this.panel_Scan.Controls.Add(this.comboBox_PriorityCH);
            this.panel_Scan.Controls.Add(this.label_FlyBack);
            this.panel_Scan.Controls.Add(this.comboBox_PrioScanTime);
            this.panel_Scan.Controls.Add(this.label_SpecifiedCH);
            this.panel_Scan.Controls.Add(this.comboBox_SpecifiedCH);
            this.panel_Scan.Controls.Add(this.label_ResumeDel);
            this.panel_Scan.Controls.Add(this.comboBox_ResumeDelay);
            this.panel_Scan.Controls.Add(this.label_SAutoScan);
            this.panel_Scan.Controls.Add(this.comboBox_AutoScanCH);
            this.panel_Scan.Controls.Add(this.checkBox_SAutoScan);
            this.panel_Scan.Location = new System.Drawing.Point(0, 0);
            this.panel_Scan.Name = "panel_Scan";
            this.panel_Scan.Size = new System.Drawing.Size(600, 510);
            this.panel_Scan.TabIndex = 3;
            // 
            // panel_ProgKey
            // 
            this.panel_ProgKey.Controls.Add(this.label_LongKeyTime);
            this.panel_ProgKey.Controls.Add(this.comboBox_LongKeyTime);
            this.panel_ProgKey.Controls.Add(this.groupBox_ShortPress);
            this.panel_ProgKey.Controls.Add(this.groupBox_LongPress);
            this.panel_ProgKey.Controls.Add(this.label_HomeKey);
            this.panel_ProgKey.Controls.Add(this.comboBox_HomeKey);
            this.panel_ProgKey.Controls.Add(this.label_SetKeyOne);
            this.panel_ProgKey.Controls.Add(this.comboBox_SetKeyOne);
            this.panel_ProgKey.Controls.Add(this.label_SetKeyTwo);
            this.panel_ProgKey.Controls.Add(this.comboBox_SetKeyTwo);
            this.panel_ProgKey.Controls.Add(this.label_OneKeySet);
            this.panel_ProgKey.Controls.Add(this.dataGridView_OneKeySet);
            this.panel_ProgKey.Controls.Add(this.comboBox_CallMode);
            this.panel_ProgKey.Controls.Add(this.comboBox_CallTable);
            this.panel_ProgKey.Controls.Add(this.comboBox_CallType);
            this.panel_ProgKey.Controls.Add(this.comboBox_SMS);
            this.panel_ProgKey.Location = new System.Drawing.Point(0, 0);
            this.panel_ProgKey.Name = "panel_ProgKey";
            this.panel_ProgKey.Size = new System.Drawing.Size(705, 510);
            this.panel_ProgKey.TabIndex = 4;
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
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_AllCallPermi);
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_StunDecode);
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_OACSU);
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_DisConnect);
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
            this.panel_CFBasicSetting.Location = new System.Drawing.Point(0, 0);
            this.panel_CFBasicSetting.Name = "panel_CFBasicSetting";
            this.panel_CFBasicSetting.Size = new System.Drawing.Size(715, 510);
            this.panel_CFBasicSetting.TabIndex = 5;
            // 
            // panel_DigitalContact
            // 
            this.panel_DigitalContact.Controls.Add(this.dataGridView_DigitalContact);
            this.panel_DigitalContact.Controls.Add(this.comboBox_ContactType);
            this.panel_DigitalContact.Controls.Add(this.button_ContactAdd);
            this.panel_DigitalContact.Controls.Add(this.button_ContactDel);
            this.panel_DigitalContact.Controls.Add(this.button_ContactClear);
            this.panel_DigitalContact.Location = new System.Drawing.Point(0, 0);
            this.panel_DigitalContact.Name = "panel_DigitalContact";
            this.panel_DigitalContact.Size = new System.Drawing.Size(700, 510);
            this.panel_DigitalContact.TabIndex = 6;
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
            this.panel_RecGroup.Location = new System.Drawing.Point(0, 0);
            this.panel_RecGroup.Name = "panel_RecGroup";
            this.panel_RecGroup.Size = new System.Drawing.Size(600, 510);
            this.panel_RecGroup.TabIndex = 7;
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
            this.panel_SMSSetting.Controls.Add(this.button_inboxclear);
            this.panel_SMSSetting.Controls.Add(this.button_inboxdel);
            this.panel_SMSSetting.Location = new System.Drawing.Point(0, 0);
            this.panel_SMSSetting.Name = "panel_SMSSetting";
            this.panel_SMSSetting.Size = new System.Drawing.Size(715, 510);
            this.panel_SMSSetting.TabIndex = 8;
            // 
            // panel_ChanInfo
            // 
            this.panel_ChanInfo.Controls.Add(this.groupBox_GeneralData);
            this.panel_ChanInfo.Controls.Add(this.groupBox_AnalogData);
            this.panel_ChanInfo.Controls.Add(this.groupBox_DigitalData);
            this.panel_ChanInfo.Location = new System.Drawing.Point(0, 0);
            this.panel_ChanInfo.Name = "panel_ChanInfo";
            this.panel_ChanInfo.Size = new System.Drawing.Size(715, 510);
            this.panel_ChanInfo.TabIndex = 9;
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
            this.panel_UserDefPL.Location = new System.Drawing.Point(0, 0);
            this.panel_UserDefPL.Name = "panel_UserDefPL";
            this.panel_UserDefPL.Size = new System.Drawing.Size(400, 510);
            this.panel_UserDefPL.TabIndex = 10;
            // 
            // panel_UserDefDPL
            // 
            this.panel_UserDefDPL.Location = new System.Drawing.Point(0, 0);
            this.panel_UserDefDPL.Name = "panel_UserDefDPL";
            this.panel_UserDefDPL.Size = new System.Drawing.Size(400, 510);
            this.panel_UserDefDPL.TabIndex = 11;
            // 
            // label_SerialNo
            // 
            this.label_SerialNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SerialNo.Location = new System.Drawing.Point(10, 23);
            this.label_SerialNo.Name = "label_SerialNo";
            this.label_SerialNo.Size = new System.Drawing.Size(150, 17);
            this.label_SerialNo.TabIndex = 0;
            this.label_SerialNo.Text = "序列号:";
            // 
            // textBox_SerialNo
            // 
            this.textBox_SerialNo.ReadOnly = true;
            this.textBox_SerialNo.BackColor = System.Drawing.Color.White;
            this.textBox_SerialNo.Location = new System.Drawing.Point(165, 20);
            this.textBox_SerialNo.Name = "textBox_SerialNo";
            this.textBox_SerialNo.Size = new System.Drawing.Size(300, 21);
            this.textBox_SerialNo.TabIndex = 1;
            // 
            // label_ModelName
            // 
            this.label_ModelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ModelName.Location = new System.Drawing.Point(10, 55);
            this.label_ModelName.Name = "label_ModelName";
            this.label_ModelName.Size = new System.Drawing.Size(150, 17);
            this.label_ModelName.TabIndex = 2;
            this.label_ModelName.Text = "机型:";
            // 
            // textBox_ModelName
            // 
            this.textBox_ModelName.ReadOnly = true;
            this.textBox_ModelName.BackColor = System.Drawing.Color.White;
            this.textBox_ModelName.Location = new System.Drawing.Point(165, 52);
            this.textBox_ModelName.Name = "textBox_ModelName";
            this.textBox_ModelName.Size = new System.Drawing.Size(300, 21);
            this.textBox_ModelName.TabIndex = 3;
            // 
            // label_FirmVersion
            // 
            this.label_FirmVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_FirmVersion.Location = new System.Drawing.Point(10, 87);
            this.label_FirmVersion.Name = "label_FirmVersion";
            this.label_FirmVersion.Size = new System.Drawing.Size(150, 17);
            this.label_FirmVersion.TabIndex = 4;
            this.label_FirmVersion.Text = "固件版本:";
            // 
            // textBox_FirmVersion
            // 
            this.textBox_FirmVersion.ReadOnly = true;
            this.textBox_FirmVersion.BackColor = System.Drawing.Color.White;
            this.textBox_FirmVersion.Location = new System.Drawing.Point(165, 84);
            this.textBox_FirmVersion.Name = "textBox_FirmVersion";
            this.textBox_FirmVersion.Size = new System.Drawing.Size(300, 21);
            this.textBox_FirmVersion.TabIndex = 5;
            // 
            // label_DSPVersion
            // 
            this.label_DSPVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_DSPVersion.Location = new System.Drawing.Point(10, 119);
            this.label_DSPVersion.Name = "label_DSPVersion";
            this.label_DSPVersion.Size = new System.Drawing.Size(150, 17);
            this.label_DSPVersion.TabIndex = 6;
            this.label_DSPVersion.Text = "DSP版本:";
            // 
            // textBox_DSPVersion
            // 
            this.textBox_DSPVersion.ReadOnly = true;
            this.textBox_DSPVersion.BackColor = System.Drawing.Color.White;
            this.textBox_DSPVersion.Location = new System.Drawing.Point(165, 116);
            this.textBox_DSPVersion.Name = "textBox_DSPVersion";
            this.textBox_DSPVersion.Size = new System.Drawing.Size(300, 21);
            this.textBox_DSPVersion.TabIndex = 7;
            // 
            // label_FreqRange
            // 
            this.label_FreqRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_FreqRange.Location = new System.Drawing.Point(10, 151);
            this.label_FreqRange.Name = "label_FreqRange";
            this.label_FreqRange.Size = new System.Drawing.Size(150, 17);
            this.label_FreqRange.TabIndex = 8;
            this.label_FreqRange.Text = "频率范围:";
            // 
            // textBox_FreqRange
            // 
            this.textBox_FreqRange.ReadOnly = true;
            this.textBox_FreqRange.BackColor = System.Drawing.Color.White;
            this.textBox_FreqRange.Location = new System.Drawing.Point(165, 148);
            this.textBox_FreqRange.Name = "textBox_FreqRange";
            this.textBox_FreqRange.Size = new System.Drawing.Size(300, 21);
            this.textBox_FreqRange.TabIndex = 9;
            // 
            // label_RadioDataVersion
            // 
            this.label_RadioDataVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RadioDataVersion.Location = new System.Drawing.Point(10, 183);
            this.label_RadioDataVersion.Name = "label_RadioDataVersion";
            this.label_RadioDataVersion.Size = new System.Drawing.Size(150, 17);
            this.label_RadioDataVersion.TabIndex = 10;
            this.label_RadioDataVersion.Text = "数据版本:";
            // 
            // textBox_RadioDataVersion
            // 
            this.textBox_RadioDataVersion.ReadOnly = true;
            this.textBox_RadioDataVersion.BackColor = System.Drawing.Color.White;
            this.textBox_RadioDataVersion.Location = new System.Drawing.Point(165, 180);
            this.textBox_RadioDataVersion.Name = "textBox_RadioDataVersion";
            this.textBox_RadioDataVersion.Size = new System.Drawing.Size(300, 21);
            this.textBox_RadioDataVersion.TabIndex = 11;
            // 
            // label_LastProData
            // 
            this.label_LastProData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LastProData.Location = new System.Drawing.Point(10, 215);
            this.label_LastProData.Name = "label_LastProData";
            this.label_LastProData.Size = new System.Drawing.Size(150, 17);
            this.label_LastProData.TabIndex = 12;
            this.label_LastProData.Text = "最后编程日期:";
            // 
            // textBox_LastProData
            // 
            this.textBox_LastProData.ReadOnly = true;
            this.textBox_LastProData.BackColor = System.Drawing.Color.White;
            this.textBox_LastProData.Location = new System.Drawing.Point(165, 212);
            this.textBox_LastProData.Name = "textBox_LastProData";
            this.textBox_LastProData.Size = new System.Drawing.Size(300, 21);
            this.textBox_LastProData.TabIndex = 13;
            // 
            // label_ServicePWd
            // 
            this.label_ServicePWd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ServicePWd.Location = new System.Drawing.Point(10, 247);
            this.label_ServicePWd.Name = "label_ServicePWd";
            this.label_ServicePWd.Size = new System.Drawing.Size(150, 17);
            this.label_ServicePWd.TabIndex = 14;
            this.label_ServicePWd.Text = "服务密码:";
            // 
            // textBox_ServicePWd
            // 
            this.textBox_ServicePWd.PasswordChar = '*';
            this.textBox_ServicePWd.Location = new System.Drawing.Point(165, 244);
            this.textBox_ServicePWd.Name = "textBox_ServicePWd";
            this.textBox_ServicePWd.Size = new System.Drawing.Size(150, 21);
            this.textBox_ServicePWd.TabIndex = 15;
            // 
            // label_ServiceInfo
            // 
            this.label_ServiceInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ServiceInfo.Location = new System.Drawing.Point(10, 279);
            this.label_ServiceInfo.Name = "label_ServiceInfo";
            this.label_ServiceInfo.Size = new System.Drawing.Size(150, 17);
            this.label_ServiceInfo.TabIndex = 16;
            this.label_ServiceInfo.Text = "服务信息:";
            // 
            // richTextBox_ServiceInfo
            // 
            this.richTextBox_ServiceInfo.Enabled = false;
            this.richTextBox_ServiceInfo.Location = new System.Drawing.Point(165, 276);
            this.richTextBox_ServiceInfo.Name = "richTextBox_ServiceInfo";
            this.richTextBox_ServiceInfo.Size = new System.Drawing.Size(300, 110);
            this.richTextBox_ServiceInfo.TabIndex = 17;
            // 
            // textBox_FMID
            // 
            this.textBox_FMID.Location = new System.Drawing.Point(165, 396);
            this.textBox_FMID.Name = "textBox_FMID";
            this.textBox_FMID.Size = new System.Drawing.Size(100, 21);
            this.textBox_FMID.TabIndex = 18;
            // 
            // label_SQLevel
            // 
            this.label_SQLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SQLevel.Location = new System.Drawing.Point(10, 18);
            this.label_SQLevel.Name = "label_SQLevel";
            this.label_SQLevel.Size = new System.Drawing.Size(170, 17);
            this.label_SQLevel.TabIndex = 0;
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
            this.comboBox_SQLevel.Location = new System.Drawing.Point(185, 15);
            this.comboBox_SQLevel.Name = "comboBox_SQLevel";
            this.comboBox_SQLevel.Size = new System.Drawing.Size(150, 21);
            this.comboBox_SQLevel.TabIndex = 1;
            // 
            // label_SBatModel
            // 
            this.label_SBatModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SBatModel.Location = new System.Drawing.Point(10, 50);
            this.label_SBatModel.Name = "label_SBatModel";
            this.label_SBatModel.Size = new System.Drawing.Size(170, 17);
            this.label_SBatModel.TabIndex = 2;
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
            this.comboBox_SBatModel.Location = new System.Drawing.Point(185, 47);
            this.comboBox_SBatModel.Name = "comboBox_SBatModel";
            this.comboBox_SBatModel.Size = new System.Drawing.Size(150, 21);
            this.comboBox_SBatModel.TabIndex = 3;
            // 
            // label_SBatDelay
            // 
            this.label_SBatDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SBatDelay.Location = new System.Drawing.Point(10, 82);
            this.label_SBatDelay.Name = "label_SBatDelay";
            this.label_SBatDelay.Size = new System.Drawing.Size(170, 17);
            this.label_SBatDelay.TabIndex = 4;
            this.label_SBatDelay.Text = "省电延时:";
            // 
            // comboBox_SBatDelay
            // 
            this.comboBox_SBatDelay.FormattingEnabled = true;
            this.comboBox_SBatDelay.Items.AddRange(new object[] {
            "0s",
            "5s",
            "10s",
            "15s",
            "20s",
            "25s",
            "30s"});
            this.comboBox_SBatDelay.Location = new System.Drawing.Point(185, 79);
            this.comboBox_SBatDelay.Name = "comboBox_SBatDelay";
            this.comboBox_SBatDelay.Size = new System.Drawing.Size(150, 21);
            this.comboBox_SBatDelay.TabIndex = 5;
            // 
            // label_BL
            // 
            this.label_BL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_BL.Location = new System.Drawing.Point(10, 274);
            this.label_BL.Name = "label_BL";
            this.label_BL.Size = new System.Drawing.Size(170, 17);
            this.label_BL.TabIndex = 6;
            this.label_BL.Text = "背光灯:";
            // 
            // comboBox_BackLight
            // 
            this.comboBox_BackLight.FormattingEnabled = true;
            this.comboBox_BackLight.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_BackLight.Location = new System.Drawing.Point(185, 271);
            this.comboBox_BackLight.Name = "comboBox_BackLight";
            this.comboBox_BackLight.Size = new System.Drawing.Size(150, 21);
            this.comboBox_BackLight.TabIndex = 7;
            // 
            // label_BLTime
            // 
            this.label_BLTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_BLTime.Location = new System.Drawing.Point(10, 306);
            this.label_BLTime.Name = "label_BLTime";
            this.label_BLTime.Size = new System.Drawing.Size(170, 17);
            this.label_BLTime.TabIndex = 8;
            this.label_BLTime.Text = "背光时间:";
            // 
            // comboBox_BackLightTime
            // 
            this.comboBox_BackLightTime.FormattingEnabled = true;
            this.comboBox_BackLightTime.Items.AddRange(new object[] {
            "5s",
            "10s",
            "15s",
            "20s",
            "25s",
            "30s"});
            this.comboBox_BackLightTime.Location = new System.Drawing.Point(185, 303);
            this.comboBox_BackLightTime.Name = "comboBox_BackLightTime";
            this.comboBox_BackLightTime.Size = new System.Drawing.Size(150, 21);
            this.comboBox_BackLightTime.TabIndex = 9;
            // 
            // label_KeyLock
            // 
            this.label_KeyLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_KeyLock.Location = new System.Drawing.Point(10, 114);
            this.label_KeyLock.Name = "label_KeyLock";
            this.label_KeyLock.Size = new System.Drawing.Size(170, 17);
            this.label_KeyLock.TabIndex = 10;
            this.label_KeyLock.Text = "键盘锁:";
            // 
            // comboBox_KeyLock
            // 
            this.comboBox_KeyLock.FormattingEnabled = true;
            this.comboBox_KeyLock.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_KeyLock.Location = new System.Drawing.Point(185, 111);
            this.comboBox_KeyLock.Name = "comboBox_KeyLock";
            this.comboBox_KeyLock.Size = new System.Drawing.Size(150, 21);
            this.comboBox_KeyLock.TabIndex = 11;
            // 
            // label_ReverseBurst
            // 
            this.label_ReverseBurst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ReverseBurst.Location = new System.Drawing.Point(10, 146);
            this.label_ReverseBurst.Name = "label_ReverseBurst";
            this.label_ReverseBurst.Size = new System.Drawing.Size(170, 17);
            this.label_ReverseBurst.TabIndex = 12;
            this.label_ReverseBurst.Text = "反向突发:";
            // 
            // comboBox_ReverseBurst
            // 
            this.comboBox_ReverseBurst.FormattingEnabled = true;
            this.comboBox_ReverseBurst.Items.AddRange(new object[] {
            "无",
            "120度尾音",
            "180度尾音",
            "240度尾音"});
            this.comboBox_ReverseBurst.Location = new System.Drawing.Point(185, 143);
            this.comboBox_ReverseBurst.Name = "comboBox_ReverseBurst";
            this.comboBox_ReverseBurst.Size = new System.Drawing.Size(150, 21);
            this.comboBox_ReverseBurst.TabIndex = 13;
            // 
            // label_MenuReTime
            // 
            this.label_MenuReTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_MenuReTime.Location = new System.Drawing.Point(10, 338);
            this.label_MenuReTime.Name = "label_MenuReTime";
            this.label_MenuReTime.Size = new System.Drawing.Size(170, 17);
            this.label_MenuReTime.TabIndex = 14;
            this.label_MenuReTime.Text = "菜单超时:";
            // 
            // comboBox_MenuReTime
            // 
            this.comboBox_MenuReTime.FormattingEnabled = true;
            this.comboBox_MenuReTime.Items.AddRange(new object[] {
            "无限制",
            "5s",
            "6s",
            "7s",
            "8s",
            "9s",
            "10s",
            "15s",
            "20s",
            "25s",
            "30s"});
            this.comboBox_MenuReTime.Location = new System.Drawing.Point(185, 335);
            this.comboBox_MenuReTime.Name = "comboBox_MenuReTime";
            this.comboBox_MenuReTime.Size = new System.Drawing.Size(150, 21);
            this.comboBox_MenuReTime.TabIndex = 15;
            // 
            // label_MenuLanguage
            // 
            this.label_MenuLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_MenuLanguage.Location = new System.Drawing.Point(10, 370);
            this.label_MenuLanguage.Name = "label_MenuLanguage";
            this.label_MenuLanguage.Size = new System.Drawing.Size(170, 17);
            this.label_MenuLanguage.TabIndex = 16;
            this.label_MenuLanguage.Text = "菜单语言:";
            // 
            // comboBox_MenuLanguage
            // 
            this.comboBox_MenuLanguage.FormattingEnabled = true;
            this.comboBox_MenuLanguage.Items.AddRange(new object[] {
            "英文",
            "中文"});
            this.comboBox_MenuLanguage.Location = new System.Drawing.Point(185, 367);
            this.comboBox_MenuLanguage.Name = "comboBox_MenuLanguage";
            this.comboBox_MenuLanguage.Size = new System.Drawing.Size(150, 21);
            this.comboBox_MenuLanguage.TabIndex = 17;
            // 
            // label_RemoteMonitor
            // 
            this.label_RemoteMonitor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RemoteMonitor.Location = new System.Drawing.Point(10, 178);
            this.label_RemoteMonitor.Name = "label_RemoteMonitor";
            this.label_RemoteMonitor.Size = new System.Drawing.Size(170, 17);
            this.label_RemoteMonitor.TabIndex = 18;
            this.label_RemoteMonitor.Text = "远程监听时间:";
            // 
            // comboBox_RemoteMonitor
            // 
            this.comboBox_RemoteMonitor.FormattingEnabled = true;
            this.comboBox_RemoteMonitor.Items.AddRange(new object[] {
            "10s",
            "20s",
            "30s",
            "40s",
            "50s",
            "60s",
            "70s",
            "80s",
            "90s",
            "100s",
            "110s",
            "120s",
            "130s",
            "140s",
            "150s",
            "160s"});
            this.comboBox_RemoteMonitor.Location = new System.Drawing.Point(185, 175);
            this.comboBox_RemoteMonitor.Name = "comboBox_RemoteMonitor";
            this.comboBox_RemoteMonitor.Size = new System.Drawing.Size(150, 21);
            this.comboBox_RemoteMonitor.TabIndex = 19;
            // 
            // label_CodePlugPWd
            // 
            this.label_CodePlugPWd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_CodePlugPWd.Location = new System.Drawing.Point(10, 210);
            this.label_CodePlugPWd.Name = "label_CodePlugPWd";
            this.label_CodePlugPWd.Size = new System.Drawing.Size(170, 17);
            this.label_CodePlugPWd.TabIndex = 20;
            this.label_CodePlugPWd.Text = "编程密码:";
            // 
            // textBox_CodePlugPWd
            // 
            this.textBox_CodePlugPWd.PasswordChar = '*';
            this.textBox_CodePlugPWd.Location = new System.Drawing.Point(185, 207);
            this.textBox_CodePlugPWd.Name = "textBox_CodePlugPWd";
            this.textBox_CodePlugPWd.Size = new System.Drawing.Size(150, 21);
            this.textBox_CodePlugPWd.TabIndex = 21;
            // 
            // label_VerifyPWd
            // 
            this.label_VerifyPWd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_VerifyPWd.Location = new System.Drawing.Point(10, 242);
            this.label_VerifyPWd.Name = "label_VerifyPWd";
            this.label_VerifyPWd.Size = new System.Drawing.Size(170, 17);
            this.label_VerifyPWd.TabIndex = 22;
            this.label_VerifyPWd.Text = "确认密码:";
            // 
            // textBox_VerifyPWd
            // 
            this.textBox_VerifyPWd.PasswordChar = '*';
            this.textBox_VerifyPWd.Location = new System.Drawing.Point(185, 239);
            this.textBox_VerifyPWd.Name = "textBox_VerifyPWd";
            this.textBox_VerifyPWd.Size = new System.Drawing.Size(150, 21);
            this.textBox_VerifyPWd.TabIndex = 23;
            // 
            // label_TOT
            // 
            this.label_TOT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TOT.Location = new System.Drawing.Point(350, 18);
            this.label_TOT.Name = "label_TOT";
            this.label_TOT.Size = new System.Drawing.Size(170, 17);
            this.label_TOT.TabIndex = 26;
            this.label_TOT.Text = "发射限时:";
            // 
            // comboBox_TOT
            // 
            this.comboBox_TOT.FormattingEnabled = true;
            this.comboBox_TOT.Items.AddRange(new object[] {
            "关",
            "20s",
            "30s",
            "40s",
            "50s",
            "60s",
            "90s",
            "120s",
            "180s",
            "240s",
            "300s"});
            this.comboBox_TOT.Location = new System.Drawing.Point(525, 15);
            this.comboBox_TOT.Name = "comboBox_TOT";
            this.comboBox_TOT.Size = new System.Drawing.Size(160, 21);
            this.comboBox_TOT.TabIndex = 27;
            // 
            // label_TOTWarning
            // 
            this.label_TOTWarning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TOTWarning.Location = new System.Drawing.Point(350, 50);
            this.label_TOTWarning.Name = "label_TOTWarning";
            this.label_TOTWarning.Size = new System.Drawing.Size(170, 17);
            this.label_TOTWarning.TabIndex = 28;
            this.label_TOTWarning.Text = "限时预警:";
            // 
            // comboBox_TOTWarning
            // 
            this.comboBox_TOTWarning.FormattingEnabled = true;
            this.comboBox_TOTWarning.Items.AddRange(new object[] {
            "关",
            "1s",
            "2s",
            "3s",
            "4s",
            "5s",
            "6s",
            "7s",
            "8s",
            "9s",
            "10s"});
            this.comboBox_TOTWarning.Location = new System.Drawing.Point(525, 47);
            this.comboBox_TOTWarning.Name = "comboBox_TOTWarning";
            this.comboBox_TOTWarning.Size = new System.Drawing.Size(160, 21);
            this.comboBox_TOTWarning.TabIndex = 29;
            // 
            // label_TOTReKey
            // 
            this.label_TOTReKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TOTReKey.Location = new System.Drawing.Point(350, 82);
            this.label_TOTReKey.Name = "label_TOTReKey";
            this.label_TOTReKey.Size = new System.Drawing.Size(170, 17);
            this.label_TOTReKey.TabIndex = 30;
            this.label_TOTReKey.Text = "限时重按:";
            // 
            // comboBox_TOTReKey
            // 
            this.comboBox_TOTReKey.FormattingEnabled = true;
            this.comboBox_TOTReKey.Items.AddRange(new object[] {
            "0s",
            "5s",
            "10s",
            "15s",
            "20s",
            "25s",
            "30s"});
            this.comboBox_TOTReKey.Location = new System.Drawing.Point(525, 79);
            this.comboBox_TOTReKey.Name = "comboBox_TOTReKey";
            this.comboBox_TOTReKey.Size = new System.Drawing.Size(160, 21);
            this.comboBox_TOTReKey.TabIndex = 31;
            // 
            // label_TOTReset
            // 
            this.label_TOTReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TOTReset.Location = new System.Drawing.Point(350, 114);
            this.label_TOTReset.Name = "label_TOTReset";
            this.label_TOTReset.Size = new System.Drawing.Size(170, 17);
            this.label_TOTReset.TabIndex = 32;
            this.label_TOTReset.Text = "限时复位:";
            // 
            // comboBox_TOTReset
            // 
            this.comboBox_TOTReset.FormattingEnabled = true;
            this.comboBox_TOTReset.Items.AddRange(new object[] {
            "0s",
            "1s",
            "2s",
            "3s",
            "4s",
            "5s"});
            this.comboBox_TOTReset.Location = new System.Drawing.Point(525, 111);
            this.comboBox_TOTReset.Name = "comboBox_TOTReset";
            this.comboBox_TOTReset.Size = new System.Drawing.Size(160, 21);
            this.comboBox_TOTReset.TabIndex = 33;
            // 
            // label_RecordingStandby
            // 
            this.label_RecordingStandby.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RecordingStandby.Location = new System.Drawing.Point(350, 210);
            this.label_RecordingStandby.Name = "label_RecordingStandby";
            this.label_RecordingStandby.Size = new System.Drawing.Size(170, 17);
            this.label_RecordingStandby.TabIndex = 34;
            this.label_RecordingStandby.Text = "录音待机:";
            // 
            // comboBox_RecordingStandby
            // 
            this.comboBox_RecordingStandby.FormattingEnabled = true;
            this.comboBox_RecordingStandby.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_RecordingStandby.Location = new System.Drawing.Point(525, 207);
            this.comboBox_RecordingStandby.Name = "comboBox_RecordingStandby";
            this.comboBox_RecordingStandby.Size = new System.Drawing.Size(160, 21);
            this.comboBox_RecordingStandby.TabIndex = 35;
            // 
            // label_ESCAlert
            // 
            this.label_ESCAlert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ESCAlert.Location = new System.Drawing.Point(350, 146);
            this.label_ESCAlert.Name = "label_ESCAlert";
            this.label_ESCAlert.Size = new System.Drawing.Size(170, 17);
            this.label_ESCAlert.TabIndex = 36;
            this.label_ESCAlert.Text = "ESC警报:";
            // 
            // comboBox_ESCAlert
            // 
            this.comboBox_ESCAlert.FormattingEnabled = true;
            this.comboBox_ESCAlert.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_ESCAlert.Location = new System.Drawing.Point(525, 143);
            this.comboBox_ESCAlert.Name = "comboBox_ESCAlert";
            this.comboBox_ESCAlert.Size = new System.Drawing.Size(160, 21);
            this.comboBox_ESCAlert.TabIndex = 37;
            // 
            // label_Interfer
            // 
            this.label_Interfer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Interfer.Location = new System.Drawing.Point(350, 178);
            this.label_Interfer.Name = "label_Interfer";
            this.label_Interfer.Size = new System.Drawing.Size(170, 17);
            this.label_Interfer.TabIndex = 38;
            this.label_Interfer.Text = "抗干扰:";
            // 
            // comboBox_Interfer
            // 
            this.comboBox_Interfer.FormattingEnabled = true;
            this.comboBox_Interfer.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_Interfer.Location = new System.Drawing.Point(525, 175);
            this.comboBox_Interfer.Name = "comboBox_Interfer";
            this.comboBox_Interfer.Size = new System.Drawing.Size(160, 21);
            this.comboBox_Interfer.TabIndex = 39;
            // 
            // label_OnDisplay
            // 
            this.label_OnDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_OnDisplay.Location = new System.Drawing.Point(350, 242);
            this.label_OnDisplay.Name = "label_OnDisplay";
            this.label_OnDisplay.Size = new System.Drawing.Size(170, 17);
            this.label_OnDisplay.TabIndex = 40;
            this.label_OnDisplay.Text = "开机显示:";
            // 
            // comboBox_OnDisplay
            // 
            this.comboBox_OnDisplay.FormattingEnabled = true;
            this.comboBox_OnDisplay.Items.AddRange(new object[] {
            "关闭",
            "显示电压",
            "显示提示语"});
            this.comboBox_OnDisplay.Location = new System.Drawing.Point(525, 239);
            this.comboBox_OnDisplay.Name = "comboBox_OnDisplay";
            this.comboBox_OnDisplay.Size = new System.Drawing.Size(160, 21);
            this.comboBox_OnDisplay.TabIndex = 41;
            // 
            // label_PwrOnContent
            // 
            this.label_PwrOnContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_PwrOnContent.Location = new System.Drawing.Point(350, 274);
            this.label_PwrOnContent.Name = "label_PwrOnContent";
            this.label_PwrOnContent.Size = new System.Drawing.Size(170, 17);
            this.label_PwrOnContent.TabIndex = 42;
            this.label_PwrOnContent.Text = "开机文字:";
            // 
            // textBox_PwOnContent
            // 
            this.textBox_PwOnContent.Location = new System.Drawing.Point(525, 271);
            this.textBox_PwOnContent.Name = "textBox_PwOnContent";
            this.textBox_PwOnContent.Size = new System.Drawing.Size(160, 21);
            this.textBox_PwOnContent.TabIndex = 43;
            // 
            // label_VOX
            // 
            this.label_VOX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_VOX.Location = new System.Drawing.Point(350, 306);
            this.label_VOX.Name = "label_VOX";
            this.label_VOX.Size = new System.Drawing.Size(170, 17);
            this.label_VOX.TabIndex = 44;
            this.label_VOX.Text = "VOX:";
            // 
            // comboBox_VOX
            // 
            this.comboBox_VOX.FormattingEnabled = true;
            this.comboBox_VOX.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_VOX.Location = new System.Drawing.Point(525, 303);
            this.comboBox_VOX.Name = "comboBox_VOX";
            this.comboBox_VOX.Size = new System.Drawing.Size(160, 21);
            this.comboBox_VOX.TabIndex = 45;
            // 
            // label_Sensitivity
            // 
            this.label_Sensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Sensitivity.Location = new System.Drawing.Point(350, 338);
            this.label_Sensitivity.Name = "label_Sensitivity";
            this.label_Sensitivity.Size = new System.Drawing.Size(170, 17);
            this.label_Sensitivity.TabIndex = 46;
            this.label_Sensitivity.Text = "VOX灵敏度:";
            // 
            // comboBox_VOXSensit
            // 
            this.comboBox_VOXSensit.FormattingEnabled = true;
            this.comboBox_VOXSensit.Items.AddRange(new object[] {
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
            this.comboBox_VOXSensit.Location = new System.Drawing.Point(525, 335);
            this.comboBox_VOXSensit.Name = "comboBox_VOXSensit";
            this.comboBox_VOXSensit.Size = new System.Drawing.Size(160, 21);
            this.comboBox_VOXSensit.TabIndex = 47;
            // 
            // label_VOXDelay
            // 
            this.label_VOXDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_VOXDelay.Location = new System.Drawing.Point(350, 370);
            this.label_VOXDelay.Name = "label_VOXDelay";
            this.label_VOXDelay.Size = new System.Drawing.Size(170, 17);
            this.label_VOXDelay.TabIndex = 48;
            this.label_VOXDelay.Text = "VOX延时(秒):";
            // 
            // textBox_VoxDelayTime
            // 
            this.textBox_VoxDelayTime.Location = new System.Drawing.Point(525, 367);
            this.textBox_VoxDelayTime.Name = "textBox_VoxDelayTime";
            this.textBox_VoxDelayTime.Size = new System.Drawing.Size(160, 21);
            this.textBox_VoxDelayTime.TabIndex = 49;
            // 
            // button_DelRecord
            // 
            this.button_DelRecord.Location = new System.Drawing.Point(370, 395);
            this.button_DelRecord.Name = "button_DelRecord";
            this.button_DelRecord.Size = new System.Drawing.Size(130, 25);
            this.button_DelRecord.TabIndex = 50;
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
            this.groupBox_Tone.Size = new System.Drawing.Size(290, 400);
            this.groupBox_Tone.TabIndex = 0;
            this.groupBox_Tone.Text = "提示音";
            // 
            // checkBox_Tone
            // 
            this.checkBox_Tone.Location = new System.Drawing.Point(20, 25);
            this.checkBox_Tone.Name = "checkBox_Tone";
            this.checkBox_Tone.Size = new System.Drawing.Size(250, 20);
            this.checkBox_Tone.TabIndex = 0;
            this.checkBox_Tone.Text = "提示音总开关";
            this.checkBox_Tone.UseVisualStyleBackColor = true;
            // 
            // checkBox_PwOn
            // 
            this.checkBox_PwOn.Location = new System.Drawing.Point(20, 53);
            this.checkBox_PwOn.Name = "checkBox_PwOn";
            this.checkBox_PwOn.Size = new System.Drawing.Size(250, 20);
            this.checkBox_PwOn.TabIndex = 1;
            this.checkBox_PwOn.Text = "开机提示音";
            this.checkBox_PwOn.UseVisualStyleBackColor = true;
            // 
            // checkBox_BatLowTone
            // 
            this.checkBox_BatLowTone.Location = new System.Drawing.Point(20, 81);
            this.checkBox_BatLowTone.Name = "checkBox_BatLowTone";
            this.checkBox_BatLowTone.Size = new System.Drawing.Size(250, 20);
            this.checkBox_BatLowTone.TabIndex = 2;
            this.checkBox_BatLowTone.Text = "低电提示音";
            this.checkBox_BatLowTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_KeyTone
            // 
            this.checkBox_KeyTone.Location = new System.Drawing.Point(20, 109);
            this.checkBox_KeyTone.Name = "checkBox_KeyTone";
            this.checkBox_KeyTone.Size = new System.Drawing.Size(250, 20);
            this.checkBox_KeyTone.TabIndex = 3;
            this.checkBox_KeyTone.Text = "按键音";
            this.checkBox_KeyTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_PriCall
            // 
            this.checkBox_PriCall.Location = new System.Drawing.Point(20, 137);
            this.checkBox_PriCall.Name = "checkBox_PriCall";
            this.checkBox_PriCall.Size = new System.Drawing.Size(250, 20);
            this.checkBox_PriCall.TabIndex = 4;
            this.checkBox_PriCall.Text = "单呼提示音";
            this.checkBox_PriCall.UseVisualStyleBackColor = true;
            // 
            // checkBox_GroCall
            // 
            this.checkBox_GroCall.Location = new System.Drawing.Point(20, 165);
            this.checkBox_GroCall.Name = "checkBox_GroCall";
            this.checkBox_GroCall.Size = new System.Drawing.Size(250, 20);
            this.checkBox_GroCall.TabIndex = 5;
            this.checkBox_GroCall.Text = "组呼提示音";
            this.checkBox_GroCall.UseVisualStyleBackColor = true;
            // 
            // checkBox_CallEndTone
            // 
            this.checkBox_CallEndTone.Location = new System.Drawing.Point(20, 193);
            this.checkBox_CallEndTone.Name = "checkBox_CallEndTone";
            this.checkBox_CallEndTone.Size = new System.Drawing.Size(250, 20);
            this.checkBox_CallEndTone.TabIndex = 6;
            this.checkBox_CallEndTone.Text = "呼叫结束音";
            this.checkBox_CallEndTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_ConvEndTone
            // 
            this.checkBox_ConvEndTone.Location = new System.Drawing.Point(20, 221);
            this.checkBox_ConvEndTone.Name = "checkBox_ConvEndTone";
            this.checkBox_ConvEndTone.Size = new System.Drawing.Size(250, 20);
            this.checkBox_ConvEndTone.TabIndex = 7;
            this.checkBox_ConvEndTone.Text = "通话结束音";
            this.checkBox_ConvEndTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_SMSTone
            // 
            this.checkBox_SMSTone.Location = new System.Drawing.Point(20, 249);
            this.checkBox_SMSTone.Name = "checkBox_SMSTone";
            this.checkBox_SMSTone.Size = new System.Drawing.Size(250, 20);
            this.checkBox_SMSTone.TabIndex = 8;
            this.checkBox_SMSTone.Text = "短信提示音";
            this.checkBox_SMSTone.UseVisualStyleBackColor = true;
            // 
            // label_VoicePrompt
            // 
            this.label_VoicePrompt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_VoicePrompt.Location = new System.Drawing.Point(5, 288);
            this.label_VoicePrompt.Name = "label_VoicePrompt";
            this.label_VoicePrompt.Size = new System.Drawing.Size(95, 17);
            this.label_VoicePrompt.TabIndex = 9;
            this.label_VoicePrompt.Text = "语音提示:";
            // 
            // comboBox_VoicePrompt
            // 
            this.comboBox_VoicePrompt.FormattingEnabled = true;
            this.comboBox_VoicePrompt.Items.AddRange(new object[] {
            "关闭",
            "中文"});
            this.comboBox_VoicePrompt.Location = new System.Drawing.Point(105, 285);
            this.comboBox_VoicePrompt.Name = "comboBox_VoicePrompt";
            this.comboBox_VoicePrompt.Size = new System.Drawing.Size(175, 21);
            this.comboBox_VoicePrompt.TabIndex = 10;
            // 
            // label_ToneModel
            // 
            this.label_ToneModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ToneModel.Location = new System.Drawing.Point(5, 320);
            this.label_ToneModel.Name = "label_ToneModel";
            this.label_ToneModel.Size = new System.Drawing.Size(95, 17);
            this.label_ToneModel.TabIndex = 11;
            this.label_ToneModel.Text = "提示音模式:";
            // 
            // comboBox_ToneModel
            // 
            this.comboBox_ToneModel.FormattingEnabled = true;
            this.comboBox_ToneModel.Items.AddRange(new object[] {
            "关闭",
            "仅数字信道允许",
            "仅模拟信道允许",
            "开启提示音"});
            this.comboBox_ToneModel.Location = new System.Drawing.Point(105, 317);
            this.comboBox_ToneModel.Name = "comboBox_ToneModel";
            this.comboBox_ToneModel.Size = new System.Drawing.Size(175, 21);
            this.comboBox_ToneModel.TabIndex = 12;
            // 
            // groupBox_Led
            // 
            this.groupBox_Led.Controls.Add(this.checkBox_AllLed);
            this.groupBox_Led.Controls.Add(this.checkBox_TxLed);
            this.groupBox_Led.Controls.Add(this.checkBox_RxLed);
            this.groupBox_Led.Controls.Add(this.checkBox_ScanLed);
            this.groupBox_Led.Controls.Add(this.checkBox_BatLowLed);
            this.groupBox_Led.Location = new System.Drawing.Point(320, 10);
            this.groupBox_Led.Name = "groupBox_Led";
            this.groupBox_Led.Size = new System.Drawing.Size(260, 180);
            this.groupBox_Led.TabIndex = 1;
            this.groupBox_Led.Text = "指示灯";
            // 
            // checkBox_AllLed
            // 
            this.checkBox_AllLed.Location = new System.Drawing.Point(20, 25);
            this.checkBox_AllLed.Name = "checkBox_AllLed";
            this.checkBox_AllLed.Size = new System.Drawing.Size(220, 20);
            this.checkBox_AllLed.TabIndex = 0;
            this.checkBox_AllLed.Text = "指示灯总开关";
            this.checkBox_AllLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_TxLed
            // 
            this.checkBox_TxLed.Location = new System.Drawing.Point(20, 53);
            this.checkBox_TxLed.Name = "checkBox_TxLed";
            this.checkBox_TxLed.Size = new System.Drawing.Size(220, 20);
            this.checkBox_TxLed.TabIndex = 1;
            this.checkBox_TxLed.Text = "发射指示灯";
            this.checkBox_TxLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_RxLed
            // 
            this.checkBox_RxLed.Location = new System.Drawing.Point(20, 81);
            this.checkBox_RxLed.Name = "checkBox_RxLed";
            this.checkBox_RxLed.Size = new System.Drawing.Size(220, 20);
            this.checkBox_RxLed.TabIndex = 2;
            this.checkBox_RxLed.Text = "接收指示灯";
            this.checkBox_RxLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_ScanLed
            // 
            this.checkBox_ScanLed.Location = new System.Drawing.Point(20, 109);
            this.checkBox_ScanLed.Name = "checkBox_ScanLed";
            this.checkBox_ScanLed.Size = new System.Drawing.Size(220, 20);
            this.checkBox_ScanLed.TabIndex = 3;
            this.checkBox_ScanLed.Text = "扫描指示灯";
            this.checkBox_ScanLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_BatLowLed
            // 
            this.checkBox_BatLowLed.Location = new System.Drawing.Point(20, 137);
            this.checkBox_BatLowLed.Name = "checkBox_BatLowLed";
            this.checkBox_BatLowLed.Size = new System.Drawing.Size(220, 20);
            this.checkBox_BatLowLed.TabIndex = 4;
            this.checkBox_BatLowLed.Text = "低电指示灯";
            this.checkBox_BatLowLed.UseVisualStyleBackColor = true;
            // 
            // label_AvaildCH
            // 
            this.label_AvaildCH.Location = new System.Drawing.Point(10, 10);
            this.label_AvaildCH.Name = "label_AvaildCH";
            this.label_AvaildCH.Size = new System.Drawing.Size(200, 17);
            this.label_AvaildCH.TabIndex = 0;
            this.label_AvaildCH.Text = "可用信道";
            // 
            // listBox_AvaildCH
            // 
            this.listBox_AvaildCH.FormattingEnabled = true;
            this.listBox_AvaildCH.Location = new System.Drawing.Point(10, 30);
            this.listBox_AvaildCH.Name = "listBox_AvaildCH";
            this.listBox_AvaildCH.Size = new System.Drawing.Size(200, 200);
            this.listBox_AvaildCH.TabIndex = 1;
            // 
            // button_ScanAdd
            // 
            this.button_ScanAdd.Location = new System.Drawing.Point(225, 90);
            this.button_ScanAdd.Name = "button_ScanAdd";
            this.button_ScanAdd.Size = new System.Drawing.Size(110, 28);
            this.button_ScanAdd.TabIndex = 2;
            this.button_ScanAdd.Text = "添加 >>";
            this.button_ScanAdd.UseVisualStyleBackColor = true;
            // 
            // button_ScanRemove
            // 
            this.button_ScanRemove.Location = new System.Drawing.Point(225, 140);
            this.button_ScanRemove.Name = "button_ScanRemove";
            this.button_ScanRemove.Size = new System.Drawing.Size(110, 28);
            this.button_ScanRemove.TabIndex = 3;
            this.button_ScanRemove.Text = "<< 删除";
            this.button_ScanRemove.UseVisualStyleBackColor = true;
            // 
            // label_CHMember
            // 
            this.label_CHMember.Location = new System.Drawing.Point(350, 10);
            this.label_CHMember.Name = "label_CHMember";
            this.label_CHMember.Size = new System.Drawing.Size(200, 17);
            this.label_CHMember.TabIndex = 4;
            this.label_CHMember.Text = "扫描成员";
            // 
            // listBox_CHMember
            // 
            this.listBox_CHMember.FormattingEnabled = true;
            this.listBox_CHMember.Location = new System.Drawing.Point(350, 30);
            this.listBox_CHMember.Name = "listBox_CHMember";
            this.listBox_CHMember.Size = new System.Drawing.Size(200, 200);
            this.listBox_CHMember.TabIndex = 5;
            // 
            // label_ScanModel
            // 
            this.label_ScanModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ScanModel.Location = new System.Drawing.Point(10, 253);
            this.label_ScanModel.Name = "label_ScanModel";
            this.label_ScanModel.Size = new System.Drawing.Size(190, 17);
            this.label_ScanModel.TabIndex = 6;
            this.label_ScanModel.Text = "扫描模式:";
            // 
            // comboBox_ScanModel
            // 
            this.comboBox_ScanModel.FormattingEnabled = true;
            this.comboBox_ScanModel.Items.AddRange(new object[] {
            "时间(TIME)",
            "载波(BUSY)"});
            this.comboBox_ScanModel.Location = new System.Drawing.Point(205, 250);
            this.comboBox_ScanModel.Name = "comboBox_ScanModel";
            this.comboBox_ScanModel.Size = new System.Drawing.Size(220, 21);
            this.comboBox_ScanModel.TabIndex = 7;
            // 
            // label_TxDesCH
            // 
            this.label_TxDesCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TxDesCH.Location = new System.Drawing.Point(10, 285);
            this.label_TxDesCH.Name = "label_TxDesCH";
            this.label_TxDesCH.Size = new System.Drawing.Size(190, 17);
            this.label_TxDesCH.TabIndex = 8;
            this.label_TxDesCH.Text = "指定发射信道:";
            // 
            // comboBox_TxDesCH
            // 
            this.comboBox_TxDesCH.FormattingEnabled = true;
            this.comboBox_TxDesCH.Items.AddRange(new object[] {
            "当前信道",
            "扫描前进入的信道",
            "最后活动的信道"});
            this.comboBox_TxDesCH.Location = new System.Drawing.Point(205, 282);
            this.comboBox_TxDesCH.Name = "comboBox_TxDesCH";
            this.comboBox_TxDesCH.Size = new System.Drawing.Size(220, 21);
            this.comboBox_TxDesCH.TabIndex = 9;
            // 
            // label_StayTime
            // 
            this.label_StayTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_StayTime.Location = new System.Drawing.Point(10, 317);
            this.label_StayTime.Name = "label_StayTime";
            this.label_StayTime.Size = new System.Drawing.Size(190, 17);
            this.label_StayTime.TabIndex = 10;
            this.label_StayTime.Text = "停留时间:";
            // 
            // comboBox_StayTime
            // 
            this.comboBox_StayTime.FormattingEnabled = true;
            this.comboBox_StayTime.Items.AddRange(new object[] {
            "0.5s",
            "1.0s",
            "1.5s",
            "2.0s",
            "2.5s",
            "3.0s",
            "3.5s",
            "4.0s",
            "4.5s",
            "5.0s"});
            this.comboBox_StayTime.Location = new System.Drawing.Point(205, 314);
            this.comboBox_StayTime.Name = "comboBox_StayTime";
            this.comboBox_StayTime.Size = new System.Drawing.Size(220, 21);
            this.comboBox_StayTime.TabIndex = 11;
            // 
            // label_PriCH
            // 
            this.label_PriCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_PriCH.Location = new System.Drawing.Point(10, 445);
            this.label_PriCH.Name = "label_PriCH";
            this.label_PriCH.Size = new System.Drawing.Size(190, 17);
            this.label_PriCH.TabIndex = 12;
            this.label_PriCH.Text = "优先信道:";
            // 
            // comboBox_PriorityCH
            // 
            this.comboBox_PriorityCH.FormattingEnabled = true;
            this.comboBox_PriorityCH.Location = new System.Drawing.Point(205, 442);
            this.comboBox_PriorityCH.Name = "comboBox_PriorityCH";
            this.comboBox_PriorityCH.Size = new System.Drawing.Size(220, 21);
            this.comboBox_PriorityCH.TabIndex = 13;
            // 
            // label_FlyBack
            // 
            this.label_FlyBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_FlyBack.Location = new System.Drawing.Point(10, 381);
            this.label_FlyBack.Name = "label_FlyBack";
            this.label_FlyBack.Size = new System.Drawing.Size(190, 17);
            this.label_FlyBack.TabIndex = 14;
            this.label_FlyBack.Text = "优先扫描时间:";
            // 
            // comboBox_PrioScanTime
            // 
            this.comboBox_PrioScanTime.FormattingEnabled = true;
            this.comboBox_PrioScanTime.Items.AddRange(new object[] {
            "0.5s",
            "1.0s",
            "1.5s",
            "2.0s",
            "2.5s",
            "3.0s",
            "3.5s",
            "4.0s",
            "4.5s",
            "5.0s",
            "5.5s",
            "6.0s",
            "6.5s",
            "7.0s",
            "7.5s",
            "8.0s",
            "8.5s",
            "9.0s",
            "9.5s",
            "10.0s"});
            this.comboBox_PrioScanTime.Location = new System.Drawing.Point(205, 378);
            this.comboBox_PrioScanTime.Name = "comboBox_PrioScanTime";
            this.comboBox_PrioScanTime.Size = new System.Drawing.Size(220, 21);
            this.comboBox_PrioScanTime.TabIndex = 15;
            // 
            // label_SpecifiedCH
            // 
            this.label_SpecifiedCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SpecifiedCH.Location = new System.Drawing.Point(10, 349);
            this.label_SpecifiedCH.Name = "label_SpecifiedCH";
            this.label_SpecifiedCH.Size = new System.Drawing.Size(190, 17);
            this.label_SpecifiedCH.TabIndex = 16;
            this.label_SpecifiedCH.Text = "指定信道:";
            // 
            // comboBox_SpecifiedCH
            // 
            this.comboBox_SpecifiedCH.FormattingEnabled = true;
            this.comboBox_SpecifiedCH.Location = new System.Drawing.Point(205, 346);
            this.comboBox_SpecifiedCH.Name = "comboBox_SpecifiedCH";
            this.comboBox_SpecifiedCH.Size = new System.Drawing.Size(220, 21);
            this.comboBox_SpecifiedCH.TabIndex = 17;
            // 
            // label_ResumeDel
            // 
            this.label_ResumeDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ResumeDel.Location = new System.Drawing.Point(10, 413);
            this.label_ResumeDel.Name = "label_ResumeDel";
            this.label_ResumeDel.Size = new System.Drawing.Size(190, 17);
            this.label_ResumeDel.TabIndex = 18;
            this.label_ResumeDel.Text = "恢复延时:";
            // 
            // comboBox_ResumeDelay
            // 
            this.comboBox_ResumeDelay.FormattingEnabled = true;
            this.comboBox_ResumeDelay.Items.AddRange(new object[] {
            "0.5s",
            "1.0s",
            "1.5s",
            "2.0s",
            "2.5s",
            "3.0s",
            "3.5s",
            "4.0s",
            "4.5s",
            "5.0s",
            "5.5s",
            "6.0s",
            "6.5s",
            "7.0s",
            "7.5s",
            "8.0s",
            "8.5s",
            "9.0s",
            "9.5s",
            "10.0s",
            "10.5s",
            "11.0s",
            "11.5s",
            "12.0s",
            "12.5s",
            "13.0s",
            "13.5s",
            "14.0s",
            "14.5s",
            "15.0s",
            "15.5s",
            "16.0s",
            "16.5s",
            "17.0s",
            "17.5s",
            "18.0s",
            "18.5s",
            "19.0s",
            "19.5s",
            "20.0s"});
            this.comboBox_ResumeDelay.Location = new System.Drawing.Point(205, 410);
            this.comboBox_ResumeDelay.Name = "comboBox_ResumeDelay";
            this.comboBox_ResumeDelay.Size = new System.Drawing.Size(220, 21);
            this.comboBox_ResumeDelay.TabIndex = 19;
            // 
            // label_SAutoScan
            // 
            this.label_SAutoScan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SAutoScan.Location = new System.Drawing.Point(10, 477);
            this.label_SAutoScan.Name = "label_SAutoScan";
            this.label_SAutoScan.Size = new System.Drawing.Size(190, 17);
            this.label_SAutoScan.TabIndex = 20;
            this.label_SAutoScan.Text = "自动扫描信道:";
            // 
            // comboBox_AutoScanCH
            // 
            this.comboBox_AutoScanCH.FormattingEnabled = true;
            this.comboBox_AutoScanCH.Location = new System.Drawing.Point(205, 474);
            this.comboBox_AutoScanCH.Name = "comboBox_AutoScanCH";
            this.comboBox_AutoScanCH.Size = new System.Drawing.Size(220, 21);
            this.comboBox_AutoScanCH.TabIndex = 21;
            // 
            // checkBox_SAutoScan
            // 
            this.checkBox_SAutoScan.Location = new System.Drawing.Point(435, 414);
            this.checkBox_SAutoScan.Name = "checkBox_SAutoScan";
            this.checkBox_SAutoScan.Size = new System.Drawing.Size(150, 20);
            this.checkBox_SAutoScan.TabIndex = 22;
            this.checkBox_SAutoScan.Text = "自动扫描";
            this.checkBox_SAutoScan.UseVisualStyleBackColor = true;
            // 
            // label_LongKeyTime
            // 
            this.label_LongKeyTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LongKeyTime.Location = new System.Drawing.Point(10, 13);
            this.label_LongKeyTime.Name = "label_LongKeyTime";
            this.label_LongKeyTime.Size = new System.Drawing.Size(110, 17);
            this.label_LongKeyTime.TabIndex = 0;
            this.label_LongKeyTime.Text = "长按时间:";
            // 
            // comboBox_LongKeyTime
            // 
            this.comboBox_LongKeyTime.FormattingEnabled = true;
            this.comboBox_LongKeyTime.Items.AddRange(new object[] {
            "1.0s",
            "1.5s",
            "2.0s",
            "2.5s",
            "3.0s",
            "3.5s",
            "4.0s",
            "4.5s",
            "5.0s"});
            this.comboBox_LongKeyTime.Location = new System.Drawing.Point(125, 10);
            this.comboBox_LongKeyTime.Name = "comboBox_LongKeyTime";
            this.comboBox_LongKeyTime.Size = new System.Drawing.Size(200, 21);
            this.comboBox_LongKeyTime.TabIndex = 1;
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
            this.groupBox_ShortPress.Location = new System.Drawing.Point(10, 45);
            this.groupBox_ShortPress.Name = "groupBox_ShortPress";
            this.groupBox_ShortPress.Size = new System.Drawing.Size(340, 90);
            this.groupBox_ShortPress.TabIndex = 2;
            this.groupBox_ShortPress.Text = "短按";
            // 
            // label_SPSB1
            // 
            this.label_SPSB1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SPSB1.Location = new System.Drawing.Point(5, 25);
            this.label_SPSB1.Name = "label_SPSB1";
            this.label_SPSB1.Size = new System.Drawing.Size(110, 17);
            this.label_SPSB1.TabIndex = 0;
            this.label_SPSB1.Text = "侧键1:";
            // 
            // comboBox_SPSB1
            // 
            this.comboBox_SPSB1.FormattingEnabled = true;
            this.comboBox_SPSB1.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "背光灯",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert键",
            "信道号播报键",
            "Home信道键",
            "预设信道 1",
            "预设信道 2"});
            this.comboBox_SPSB1.Location = new System.Drawing.Point(120, 22);
            this.comboBox_SPSB1.Name = "comboBox_SPSB1";
            this.comboBox_SPSB1.Size = new System.Drawing.Size(205, 21);
            this.comboBox_SPSB1.TabIndex = 1;
            // 
            // label_SPSB2
            // 
            this.label_SPSB2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SPSB2.Location = new System.Drawing.Point(5, 57);
            this.label_SPSB2.Name = "label_SPSB2";
            this.label_SPSB2.Size = new System.Drawing.Size(110, 17);
            this.label_SPSB2.TabIndex = 2;
            this.label_SPSB2.Text = "侧键2:";
            // 
            // comboBox_SPSB2
            // 
            this.comboBox_SPSB2.FormattingEnabled = true;
            this.comboBox_SPSB2.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "背光灯",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert键",
            "信道号播报键",
            "Home信道键",
            "预设信道 1",
            "预设信道 2"});
            this.comboBox_SPSB2.Location = new System.Drawing.Point(120, 54);
            this.comboBox_SPSB2.Name = "comboBox_SPSB2";
            this.comboBox_SPSB2.Size = new System.Drawing.Size(205, 21);
            this.comboBox_SPSB2.TabIndex = 3;
            // 
            // label_SPA
            // 
            this.label_SPA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SPA.Location = new System.Drawing.Point(5, 89);
            this.label_SPA.Name = "label_SPA";
            this.label_SPA.Size = new System.Drawing.Size(110, 17);
            this.label_SPA.TabIndex = 4;
            this.label_SPA.Text = "A键:";
            // 
            // comboBox_SPA
            // 
            this.comboBox_SPA.FormattingEnabled = true;
            this.comboBox_SPA.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "背光灯",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert键",
            "信道号播报键",
            "Home信道键",
            "预设信道 1",
            "预设信道 2"});
            this.comboBox_SPA.Location = new System.Drawing.Point(120, 86);
            this.comboBox_SPA.Name = "comboBox_SPA";
            this.comboBox_SPA.Size = new System.Drawing.Size(205, 21);
            this.comboBox_SPA.TabIndex = 5;
            // 
            // label_SPB
            // 
            this.label_SPB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SPB.Location = new System.Drawing.Point(5, 121);
            this.label_SPB.Name = "label_SPB";
            this.label_SPB.Size = new System.Drawing.Size(110, 17);
            this.label_SPB.TabIndex = 6;
            this.label_SPB.Text = "B键:";
            // 
            // comboBox_SPB
            // 
            this.comboBox_SPB.FormattingEnabled = true;
            this.comboBox_SPB.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "背光灯",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert键",
            "信道号播报键",
            "Home信道键",
            "预设信道 1",
            "预设信道 2"});
            this.comboBox_SPB.Location = new System.Drawing.Point(120, 118);
            this.comboBox_SPB.Name = "comboBox_SPB";
            this.comboBox_SPB.Size = new System.Drawing.Size(205, 21);
            this.comboBox_SPB.TabIndex = 7;
            // 
            // label_SPC
            // 
            this.label_SPC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SPC.Location = new System.Drawing.Point(5, 153);
            this.label_SPC.Name = "label_SPC";
            this.label_SPC.Size = new System.Drawing.Size(110, 17);
            this.label_SPC.TabIndex = 8;
            this.label_SPC.Text = "C键:";
            // 
            // comboBox_SPC
            // 
            this.comboBox_SPC.FormattingEnabled = true;
            this.comboBox_SPC.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "背光灯",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert键",
            "信道号播报键",
            "Home信道键",
            "预设信道 1",
            "预设信道 2"});
            this.comboBox_SPC.Location = new System.Drawing.Point(120, 150);
            this.comboBox_SPC.Name = "comboBox_SPC";
            this.comboBox_SPC.Size = new System.Drawing.Size(205, 21);
            this.comboBox_SPC.TabIndex = 9;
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
            this.groupBox_LongPress.Location = new System.Drawing.Point(360, 45);
            this.groupBox_LongPress.Name = "groupBox_LongPress";
            this.groupBox_LongPress.Size = new System.Drawing.Size(340, 90);
            this.groupBox_LongPress.TabIndex = 3;
            this.groupBox_LongPress.Text = "长按";
            // 
            // label_LPSB1
            // 
            this.label_LPSB1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LPSB1.Location = new System.Drawing.Point(5, 25);
            this.label_LPSB1.Name = "label_LPSB1";
            this.label_LPSB1.Size = new System.Drawing.Size(110, 17);
            this.label_LPSB1.TabIndex = 0;
            this.label_LPSB1.Text = "侧键1:";
            // 
            // comboBox_LPSB1
            // 
            this.comboBox_LPSB1.FormattingEnabled = true;
            this.comboBox_LPSB1.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "背光灯",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert键",
            "信道号播报键",
            "Home信道键",
            "预设信道 1",
            "预设信道 2"});
            this.comboBox_LPSB1.Location = new System.Drawing.Point(120, 22);
            this.comboBox_LPSB1.Name = "comboBox_LPSB1";
            this.comboBox_LPSB1.Size = new System.Drawing.Size(205, 21);
            this.comboBox_LPSB1.TabIndex = 1;
            // 
            // label_LPSB2
            // 
            this.label_LPSB2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LPSB2.Location = new System.Drawing.Point(5, 57);
            this.label_LPSB2.Name = "label_LPSB2";
            this.label_LPSB2.Size = new System.Drawing.Size(110, 17);
            this.label_LPSB2.TabIndex = 2;
            this.label_LPSB2.Text = "侧键2:";
            // 
            // comboBox_LPSB2
            // 
            this.comboBox_LPSB2.FormattingEnabled = true;
            this.comboBox_LPSB2.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "背光灯",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert键",
            "信道号播报键",
            "Home信道键",
            "预设信道 1",
            "预设信道 2"});
            this.comboBox_LPSB2.Location = new System.Drawing.Point(120, 54);
            this.comboBox_LPSB2.Name = "comboBox_LPSB2";
            this.comboBox_LPSB2.Size = new System.Drawing.Size(205, 21);
            this.comboBox_LPSB2.TabIndex = 3;
            // 
            // label_LPA
            // 
            this.label_LPA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LPA.Location = new System.Drawing.Point(5, 89);
            this.label_LPA.Name = "label_LPA";
            this.label_LPA.Size = new System.Drawing.Size(110, 17);
            this.label_LPA.TabIndex = 4;
            this.label_LPA.Text = "A键:";
            // 
            // comboBox_LPA
            // 
            this.comboBox_LPA.FormattingEnabled = true;
            this.comboBox_LPA.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "背光灯",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert键",
            "信道号播报键",
            "Home信道键",
            "预设信道 1",
            "预设信道 2"});
            this.comboBox_LPA.Location = new System.Drawing.Point(120, 86);
            this.comboBox_LPA.Name = "comboBox_LPA";
            this.comboBox_LPA.Size = new System.Drawing.Size(205, 21);
            this.comboBox_LPA.TabIndex = 5;
            // 
            // label_LPB
            // 
            this.label_LPB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LPB.Location = new System.Drawing.Point(5, 121);
            this.label_LPB.Name = "label_LPB";
            this.label_LPB.Size = new System.Drawing.Size(110, 17);
            this.label_LPB.TabIndex = 6;
            this.label_LPB.Text = "B键:";
            // 
            // comboBox_LPB
            // 
            this.comboBox_LPB.FormattingEnabled = true;
            this.comboBox_LPB.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "背光灯",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert键",
            "信道号播报键",
            "Home信道键",
            "预设信道 1",
            "预设信道 2"});
            this.comboBox_LPB.Location = new System.Drawing.Point(120, 118);
            this.comboBox_LPB.Name = "comboBox_LPB";
            this.comboBox_LPB.Size = new System.Drawing.Size(205, 21);
            this.comboBox_LPB.TabIndex = 7;
            // 
            // label_LPC
            // 
            this.label_LPC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_LPC.Location = new System.Drawing.Point(5, 153);
            this.label_LPC.Name = "label_LPC";
            this.label_LPC.Size = new System.Drawing.Size(110, 17);
            this.label_LPC.TabIndex = 8;
            this.label_LPC.Text = "C键:";
            // 
            // comboBox_LPC
            // 
            this.comboBox_LPC.FormattingEnabled = true;
            this.comboBox_LPC.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "背光灯",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert键",
            "信道号播报键",
            "Home信道键",
            "预设信道 1",
            "预设信道 2"});
            this.comboBox_LPC.Location = new System.Drawing.Point(120, 150);
            this.comboBox_LPC.Name = "comboBox_LPC";
            this.comboBox_LPC.Size = new System.Drawing.Size(205, 21);
            this.comboBox_LPC.TabIndex = 9;
            // 
            // label_HomeKey
            // 
            this.label_HomeKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_HomeKey.Location = new System.Drawing.Point(10, 145);
            this.label_HomeKey.Name = "label_HomeKey";
            this.label_HomeKey.Size = new System.Drawing.Size(105, 17);
            this.label_HomeKey.TabIndex = 4;
            this.label_HomeKey.Text = "Home信道:";
            // 
            // comboBox_HomeKey
            // 
            this.comboBox_HomeKey.FormattingEnabled = true;
            this.comboBox_HomeKey.Location = new System.Drawing.Point(120, 145);
            this.comboBox_HomeKey.Name = "comboBox_HomeKey";
            this.comboBox_HomeKey.Size = new System.Drawing.Size(110, 21);
            this.comboBox_HomeKey.TabIndex = 5;
            // 
            // label_SetKeyOne
            // 
            this.label_SetKeyOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SetKeyOne.Location = new System.Drawing.Point(235, 145);
            this.label_SetKeyOne.Name = "label_SetKeyOne";
            this.label_SetKeyOne.Size = new System.Drawing.Size(110, 17);
            this.label_SetKeyOne.TabIndex = 6;
            this.label_SetKeyOne.Text = "预设信道1:";
            // 
            // comboBox_SetKeyOne
            // 
            this.comboBox_SetKeyOne.FormattingEnabled = true;
            this.comboBox_SetKeyOne.Location = new System.Drawing.Point(350, 145);
            this.comboBox_SetKeyOne.Name = "comboBox_SetKeyOne";
            this.comboBox_SetKeyOne.Size = new System.Drawing.Size(110, 21);
            this.comboBox_SetKeyOne.TabIndex = 7;
            // 
            // label_SetKeyTwo
            // 
            this.label_SetKeyTwo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SetKeyTwo.Location = new System.Drawing.Point(465, 145);
            this.label_SetKeyTwo.Name = "label_SetKeyTwo";
            this.label_SetKeyTwo.Size = new System.Drawing.Size(110, 17);
            this.label_SetKeyTwo.TabIndex = 8;
            this.label_SetKeyTwo.Text = "预设信道2:";
            // 
            // comboBox_SetKeyTwo
            // 
            this.comboBox_SetKeyTwo.FormattingEnabled = true;
            this.comboBox_SetKeyTwo.Location = new System.Drawing.Point(580, 145);
            this.comboBox_SetKeyTwo.Name = "comboBox_SetKeyTwo";
            this.comboBox_SetKeyTwo.Size = new System.Drawing.Size(110, 21);
            this.comboBox_SetKeyTwo.TabIndex = 9;
            // 
            // label_OneKeySet
            // 
            this.label_OneKeySet.Location = new System.Drawing.Point(10, 145);
            this.label_OneKeySet.Name = "label_OneKeySet";
            this.label_OneKeySet.Size = new System.Drawing.Size(200, 17);
            this.label_OneKeySet.TabIndex = 10;
            this.label_OneKeySet.Text = "一键呼叫";
            // 
            // dataGridView_OneKeySet
            // 
            this.dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_OneKeySet.RowTemplate.Height = 23;
            this.dataGridView_OneKeySet.Location = new System.Drawing.Point(10, 165);
            this.dataGridView_OneKeySet.Name = "dataGridView_OneKeySet";
            this.dataGridView_OneKeySet.Size = new System.Drawing.Size(690, 180);
            this.dataGridView_OneKeySet.TabIndex = 11;
            // 
            // comboBox_CallMode
            // 
            this.comboBox_CallMode.FormattingEnabled = true;
            this.comboBox_CallMode.Location = new System.Drawing.Point(10, 480);
            this.comboBox_CallMode.Name = "comboBox_CallMode";
            this.comboBox_CallMode.Size = new System.Drawing.Size(100, 21);
            this.comboBox_CallMode.TabIndex = 12;
            // 
            // comboBox_CallTable
            // 
            this.comboBox_CallTable.FormattingEnabled = true;
            this.comboBox_CallTable.Location = new System.Drawing.Point(10, 480);
            this.comboBox_CallTable.Name = "comboBox_CallTable";
            this.comboBox_CallTable.Size = new System.Drawing.Size(100, 21);
            this.comboBox_CallTable.TabIndex = 13;
            // 
            // comboBox_CallType
            // 
            this.comboBox_CallType.FormattingEnabled = true;
            this.comboBox_CallType.Location = new System.Drawing.Point(10, 480);
            this.comboBox_CallType.Name = "comboBox_CallType";
            this.comboBox_CallType.Size = new System.Drawing.Size(100, 21);
            this.comboBox_CallType.TabIndex = 14;
            // 
            // comboBox_SMS
            // 
            this.comboBox_SMS.FormattingEnabled = true;
            this.comboBox_SMS.Location = new System.Drawing.Point(10, 480);
            this.comboBox_SMS.Name = "comboBox_SMS";
            this.comboBox_SMS.Size = new System.Drawing.Size(100, 21);
            this.comboBox_SMS.TabIndex = 15;
            // 
            // label_RadioAlias
            // 
            this.label_RadioAlias.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RadioAlias.Location = new System.Drawing.Point(10, 18);
            this.label_RadioAlias.Name = "label_RadioAlias";
            this.label_RadioAlias.Size = new System.Drawing.Size(150, 17);
            this.label_RadioAlias.TabIndex = 0;
            this.label_RadioAlias.Text = "对讲机别名:";
            // 
            // textBox_RadioAlias
            // 
            this.textBox_RadioAlias.Location = new System.Drawing.Point(165, 15);
            this.textBox_RadioAlias.Name = "textBox_RadioAlias";
            this.textBox_RadioAlias.Size = new System.Drawing.Size(170, 21);
            this.textBox_RadioAlias.TabIndex = 1;
            // 
            // label_RadioID
            // 
            this.label_RadioID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RadioID.Location = new System.Drawing.Point(10, 50);
            this.label_RadioID.Name = "label_RadioID";
            this.label_RadioID.Size = new System.Drawing.Size(150, 17);
            this.label_RadioID.TabIndex = 2;
            this.label_RadioID.Text = "对讲机号码:";
            // 
            // textBox_RadioID
            // 
            this.textBox_RadioID.Location = new System.Drawing.Point(165, 47);
            this.textBox_RadioID.Name = "textBox_RadioID";
            this.textBox_RadioID.Size = new System.Drawing.Size(170, 21);
            this.textBox_RadioID.TabIndex = 3;
            // 
            // label_AllCallID
            // 
            this.label_AllCallID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_AllCallID.Location = new System.Drawing.Point(10, 82);
            this.label_AllCallID.Name = "label_AllCallID";
            this.label_AllCallID.Size = new System.Drawing.Size(150, 17);
            this.label_AllCallID.TabIndex = 4;
            this.label_AllCallID.Text = "全呼号码:";
            // 
            // textBox_AllCallID
            // 
            this.textBox_AllCallID.Location = new System.Drawing.Point(165, 79);
            this.textBox_AllCallID.Name = "textBox_AllCallID";
            this.textBox_AllCallID.Size = new System.Drawing.Size(170, 21);
            this.textBox_AllCallID.TabIndex = 5;
            // 
            // label_PreambleTime
            // 
            this.label_PreambleTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_PreambleTime.Location = new System.Drawing.Point(10, 114);
            this.label_PreambleTime.Name = "label_PreambleTime";
            this.label_PreambleTime.Size = new System.Drawing.Size(150, 17);
            this.label_PreambleTime.TabIndex = 6;
            this.label_PreambleTime.Text = "前置码时间:";
            // 
            // comboBox_PreambleTime
            // 
            this.comboBox_PreambleTime.FormattingEnabled = true;
            this.comboBox_PreambleTime.Items.AddRange(new object[] {
            "0ms",
            "60ms",
            "120ms",
            "180ms",
            "240ms",
            "300ms",
            "360ms",
            "420ms",
            "480ms",
            "540ms",
            "600ms",
            "660ms",
            "720ms",
            "780ms",
            "840ms",
            "900ms"});
            this.comboBox_PreambleTime.Location = new System.Drawing.Point(165, 111);
            this.comboBox_PreambleTime.Name = "comboBox_PreambleTime";
            this.comboBox_PreambleTime.Size = new System.Drawing.Size(170, 21);
            this.comboBox_PreambleTime.TabIndex = 7;
            // 
            // label_VoiceDelTime
            // 
            this.label_VoiceDelTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_VoiceDelTime.Location = new System.Drawing.Point(10, 146);
            this.label_VoiceDelTime.Name = "label_VoiceDelTime";
            this.label_VoiceDelTime.Size = new System.Drawing.Size(150, 17);
            this.label_VoiceDelTime.TabIndex = 8;
            this.label_VoiceDelTime.Text = "语音延时:";
            // 
            // comboBox_VoiceDelTime
            // 
            this.comboBox_VoiceDelTime.FormattingEnabled = true;
            this.comboBox_VoiceDelTime.Items.AddRange(new object[] {
            "0ms",
            "100ms",
            "200ms",
            "300ms",
            "400ms",
            "500ms",
            "600ms",
            "700ms",
            "800ms",
            "900ms"});
            this.comboBox_VoiceDelTime.Location = new System.Drawing.Point(165, 143);
            this.comboBox_VoiceDelTime.Name = "comboBox_VoiceDelTime";
            this.comboBox_VoiceDelTime.Size = new System.Drawing.Size(170, 21);
            this.comboBox_VoiceDelTime.TabIndex = 9;
            // 
            // label_GroupCallTime
            // 
            this.label_GroupCallTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_GroupCallTime.Location = new System.Drawing.Point(10, 178);
            this.label_GroupCallTime.Name = "label_GroupCallTime";
            this.label_GroupCallTime.Size = new System.Drawing.Size(150, 17);
            this.label_GroupCallTime.TabIndex = 10;
            this.label_GroupCallTime.Text = "组呼保持时间:";
            // 
            // comboBox_GroupCallTime
            // 
            this.comboBox_GroupCallTime.FormattingEnabled = true;
            this.comboBox_GroupCallTime.Items.AddRange(new object[] {
            "0.0s",
            "0.5s",
            "1.0s",
            "1.5s",
            "2.0s",
            "2.5s",
            "3.0s",
            "3.5s",
            "4.0s",
            "4.5s",
            "5.0s",
            "5.5s",
            "6.0s",
            "6.5s",
            "7.0s",
            "7.5s",
            "8.0s",
            "8.5s",
            "9.0s",
            "9.5s",
            "10.0s"});
            this.comboBox_GroupCallTime.Location = new System.Drawing.Point(165, 175);
            this.comboBox_GroupCallTime.Name = "comboBox_GroupCallTime";
            this.comboBox_GroupCallTime.Size = new System.Drawing.Size(170, 21);
            this.comboBox_GroupCallTime.TabIndex = 11;
            // 
            // label_PrivateCallTime
            // 
            this.label_PrivateCallTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_PrivateCallTime.Location = new System.Drawing.Point(10, 210);
            this.label_PrivateCallTime.Name = "label_PrivateCallTime";
            this.label_PrivateCallTime.Size = new System.Drawing.Size(150, 17);
            this.label_PrivateCallTime.TabIndex = 12;
            this.label_PrivateCallTime.Text = "单呼保持时间:";
            // 
            // comboBox_PrivateCallTime
            // 
            this.comboBox_PrivateCallTime.FormattingEnabled = true;
            this.comboBox_PrivateCallTime.Items.AddRange(new object[] {
            "0.0s",
            "0.5s",
            "1.0s",
            "1.5s",
            "2.0s",
            "2.5s",
            "3.0s",
            "3.5s",
            "4.0s",
            "4.5s",
            "5.0s",
            "5.5s",
            "6.0s",
            "6.5s",
            "7.0s",
            "7.5s",
            "8.0s",
            "8.5s",
            "9.0s",
            "9.5s",
            "10.0s"});
            this.comboBox_PrivateCallTime.Location = new System.Drawing.Point(165, 207);
            this.comboBox_PrivateCallTime.Name = "comboBox_PrivateCallTime";
            this.comboBox_PrivateCallTime.Size = new System.Drawing.Size(170, 21);
            this.comboBox_PrivateCallTime.TabIndex = 13;
            // 
            // label_MixModelTime
            // 
            this.label_MixModelTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_MixModelTime.Location = new System.Drawing.Point(10, 242);
            this.label_MixModelTime.Name = "label_MixModelTime";
            this.label_MixModelTime.Size = new System.Drawing.Size(150, 17);
            this.label_MixModelTime.TabIndex = 14;
            this.label_MixModelTime.Text = "混合模式时间:";
            // 
            // comboBox_MixModelTime
            // 
            this.comboBox_MixModelTime.FormattingEnabled = true;
            this.comboBox_MixModelTime.Items.AddRange(new object[] {
            "0.0s",
            "0.5s",
            "1.0s",
            "1.5s",
            "2.0s",
            "2.5s",
            "3.0s",
            "3.5s",
            "4.0s",
            "4.5s",
            "5.0s",
            "5.5s",
            "6.0s",
            "6.5s",
            "7.0s",
            "7.5s",
            "8.0s",
            "8.5s",
            "9.0s",
            "9.5s",
            "10.0s"});
            this.comboBox_MixModelTime.Location = new System.Drawing.Point(165, 239);
            this.comboBox_MixModelTime.Name = "comboBox_MixModelTime";
            this.comboBox_MixModelTime.Size = new System.Drawing.Size(170, 21);
            this.comboBox_MixModelTime.TabIndex = 15;
            // 
            // checkBox_AllCallPermi
            // 
            this.checkBox_AllCallPermi.Location = new System.Drawing.Point(165, 276);
            this.checkBox_AllCallPermi.Name = "checkBox_AllCallPermi";
            this.checkBox_AllCallPermi.Size = new System.Drawing.Size(180, 20);
            this.checkBox_AllCallPermi.TabIndex = 16;
            this.checkBox_AllCallPermi.Text = "全呼允许";
            this.checkBox_AllCallPermi.UseVisualStyleBackColor = true;
            // 
            // checkBox_StunDecode
            // 
            this.checkBox_StunDecode.Location = new System.Drawing.Point(165, 302);
            this.checkBox_StunDecode.Name = "checkBox_StunDecode";
            this.checkBox_StunDecode.Size = new System.Drawing.Size(180, 20);
            this.checkBox_StunDecode.TabIndex = 17;
            this.checkBox_StunDecode.Text = "遥晕解码";
            this.checkBox_StunDecode.UseVisualStyleBackColor = true;
            // 
            // checkBox_OACSU
            // 
            this.checkBox_OACSU.Location = new System.Drawing.Point(165, 328);
            this.checkBox_OACSU.Name = "checkBox_OACSU";
            this.checkBox_OACSU.Size = new System.Drawing.Size(180, 20);
            this.checkBox_OACSU.TabIndex = 18;
            this.checkBox_OACSU.Text = "OACSU";
            this.checkBox_OACSU.UseVisualStyleBackColor = true;
            // 
            // checkBox_DisConnect
            // 
            this.checkBox_DisConnect.Location = new System.Drawing.Point(165, 354);
            this.checkBox_DisConnect.Name = "checkBox_DisConnect";
            this.checkBox_DisConnect.Size = new System.Drawing.Size(180, 20);
            this.checkBox_DisConnect.TabIndex = 19;
            this.checkBox_DisConnect.Text = "断开连接";
            this.checkBox_DisConnect.UseVisualStyleBackColor = true;
            // 
            // label_ACKWaitTime
            // 
            this.label_ACKWaitTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ACKWaitTime.Location = new System.Drawing.Point(355, 18);
            this.label_ACKWaitTime.Name = "label_ACKWaitTime";
            this.label_ACKWaitTime.Size = new System.Drawing.Size(150, 17);
            this.label_ACKWaitTime.TabIndex = 20;
            this.label_ACKWaitTime.Text = "ACK等待时间:";
            // 
            // comboBox_ACKWaitTime
            // 
            this.comboBox_ACKWaitTime.FormattingEnabled = true;
            this.comboBox_ACKWaitTime.Items.AddRange(new object[] {
            "0ms",
            "100ms",
            "200ms",
            "300ms",
            "400ms",
            "500ms",
            "600ms",
            "700ms",
            "800ms",
            "900ms",
            "1000ms"});
            this.comboBox_ACKWaitTime.Location = new System.Drawing.Point(510, 15);
            this.comboBox_ACKWaitTime.Name = "comboBox_ACKWaitTime";
            this.comboBox_ACKWaitTime.Size = new System.Drawing.Size(195, 21);
            this.comboBox_ACKWaitTime.TabIndex = 21;
            // 
            // label_ACKRetriesTimes
            // 
            this.label_ACKRetriesTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ACKRetriesTimes.Location = new System.Drawing.Point(355, 50);
            this.label_ACKRetriesTimes.Name = "label_ACKRetriesTimes";
            this.label_ACKRetriesTimes.Size = new System.Drawing.Size(150, 17);
            this.label_ACKRetriesTimes.TabIndex = 22;
            this.label_ACKRetriesTimes.Text = "ACK重试次数:";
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
            this.comboBox_ACKRetriesTimes.Location = new System.Drawing.Point(510, 47);
            this.comboBox_ACKRetriesTimes.Name = "comboBox_ACKRetriesTimes";
            this.comboBox_ACKRetriesTimes.Size = new System.Drawing.Size(195, 21);
            this.comboBox_ACKRetriesTimes.TabIndex = 23;
            // 
            // label_ACKReplyTime
            // 
            this.label_ACKReplyTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ACKReplyTime.Location = new System.Drawing.Point(355, 82);
            this.label_ACKReplyTime.Name = "label_ACKReplyTime";
            this.label_ACKReplyTime.Size = new System.Drawing.Size(150, 17);
            this.label_ACKReplyTime.TabIndex = 24;
            this.label_ACKReplyTime.Text = "ACK回复时间:";
            // 
            // comboBox_ACKReplyTime
            // 
            this.comboBox_ACKReplyTime.FormattingEnabled = true;
            this.comboBox_ACKReplyTime.Items.AddRange(new object[] {
            "0ms",
            "100ms",
            "200ms",
            "300ms",
            "400ms",
            "500ms",
            "600ms",
            "700ms",
            "800ms",
            "900ms",
            "1000ms"});
            this.comboBox_ACKReplyTime.Location = new System.Drawing.Point(510, 79);
            this.comboBox_ACKReplyTime.Name = "comboBox_ACKReplyTime";
            this.comboBox_ACKReplyTime.Size = new System.Drawing.Size(195, 21);
            this.comboBox_ACKReplyTime.TabIndex = 25;
            // 
            // label_TxDelyTime
            // 
            this.label_TxDelyTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TxDelyTime.Location = new System.Drawing.Point(355, 114);
            this.label_TxDelyTime.Name = "label_TxDelyTime";
            this.label_TxDelyTime.Size = new System.Drawing.Size(150, 17);
            this.label_TxDelyTime.TabIndex = 26;
            this.label_TxDelyTime.Text = "发射延时:";
            // 
            // comboBox_TxDelTime
            // 
            this.comboBox_TxDelTime.FormattingEnabled = true;
            this.comboBox_TxDelTime.Items.AddRange(new object[] {
            "0ms",
            "100ms",
            "200ms",
            "300ms",
            "400ms",
            "500ms",
            "600ms",
            "700ms",
            "800ms",
            "900ms",
            "1000ms"});
            this.comboBox_TxDelTime.Location = new System.Drawing.Point(510, 111);
            this.comboBox_TxDelTime.Name = "comboBox_TxDelTime";
            this.comboBox_TxDelTime.Size = new System.Drawing.Size(195, 21);
            this.comboBox_TxDelTime.TabIndex = 27;
            // 
            // label_StunType
            // 
            this.label_StunType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_StunType.Location = new System.Drawing.Point(355, 146);
            this.label_StunType.Name = "label_StunType";
            this.label_StunType.Size = new System.Drawing.Size(150, 17);
            this.label_StunType.TabIndex = 28;
            this.label_StunType.Text = "遥毙类型:";
            // 
            // comboBox_StunType
            // 
            this.comboBox_StunType.FormattingEnabled = true;
            this.comboBox_StunType.Items.AddRange(new object[] {
            "遥晕",
            "遥毙"});
            this.comboBox_StunType.Location = new System.Drawing.Point(510, 143);
            this.comboBox_StunType.Name = "comboBox_StunType";
            this.comboBox_StunType.Size = new System.Drawing.Size(195, 21);
            this.comboBox_StunType.TabIndex = 29;
            // 
            // label_WakeupHead
            // 
            this.label_WakeupHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_WakeupHead.Location = new System.Drawing.Point(355, 178);
            this.label_WakeupHead.Name = "label_WakeupHead";
            this.label_WakeupHead.Size = new System.Drawing.Size(150, 17);
            this.label_WakeupHead.TabIndex = 30;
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
            this.comboBox_WakeupHead.Location = new System.Drawing.Point(510, 175);
            this.comboBox_WakeupHead.Name = "comboBox_WakeupHead";
            this.comboBox_WakeupHead.Size = new System.Drawing.Size(195, 21);
            this.comboBox_WakeupHead.TabIndex = 31;
            // 
            // label_RelayModel
            // 
            this.label_RelayModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RelayModel.Location = new System.Drawing.Point(355, 210);
            this.label_RelayModel.Name = "label_RelayModel";
            this.label_RelayModel.Size = new System.Drawing.Size(150, 17);
            this.label_RelayModel.TabIndex = 32;
            this.label_RelayModel.Text = "中继模式:";
            // 
            // comboBox_RepeatModel
            // 
            this.comboBox_RepeatModel.FormattingEnabled = true;
            this.comboBox_RepeatModel.Items.AddRange(new object[] {
            "直接模式(peer-to-peer)",
            "中继模式(repeater)"});
            this.comboBox_RepeatModel.Location = new System.Drawing.Point(510, 207);
            this.comboBox_RepeatModel.Name = "comboBox_RepeatModel";
            this.comboBox_RepeatModel.Size = new System.Drawing.Size(195, 21);
            this.comboBox_RepeatModel.TabIndex = 33;
            // 
            // label_VocodeType
            // 
            this.label_VocodeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_VocodeType.Location = new System.Drawing.Point(355, 242);
            this.label_VocodeType.Name = "label_VocodeType";
            this.label_VocodeType.Size = new System.Drawing.Size(150, 17);
            this.label_VocodeType.TabIndex = 34;
            this.label_VocodeType.Text = "声码器类型:";
            // 
            // comboBox_VocodeType
            // 
            this.comboBox_VocodeType.FormattingEnabled = true;
            this.comboBox_VocodeType.Items.AddRange(new object[] {
            "AMBE",
            "AMBE+2"});
            this.comboBox_VocodeType.Location = new System.Drawing.Point(510, 239);
            this.comboBox_VocodeType.Name = "comboBox_VocodeType";
            this.comboBox_VocodeType.Size = new System.Drawing.Size(195, 21);
            this.comboBox_VocodeType.TabIndex = 35;
            // 
            // label_SMSType
            // 
            this.label_SMSType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SMSType.Location = new System.Drawing.Point(355, 274);
            this.label_SMSType.Name = "label_SMSType";
            this.label_SMSType.Size = new System.Drawing.Size(150, 17);
            this.label_SMSType.TabIndex = 36;
            this.label_SMSType.Text = "短信数据类型:";
            // 
            // comboBox_SMSData
            // 
            this.comboBox_SMSData.FormattingEnabled = true;
            this.comboBox_SMSData.Items.AddRange(new object[] {
            "ASCII",
            "Unicode"});
            this.comboBox_SMSData.Location = new System.Drawing.Point(510, 271);
            this.comboBox_SMSData.Name = "comboBox_SMSData";
            this.comboBox_SMSData.Size = new System.Drawing.Size(195, 21);
            this.comboBox_SMSData.TabIndex = 37;
            // 
            // dataGridView_DigitalContact
            // 
            this.dataGridView_DigitalContact.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_DigitalContact.RowTemplate.Height = 23;
            this.dataGridView_DigitalContact.Location = new System.Drawing.Point(10, 10);
            this.dataGridView_DigitalContact.Name = "dataGridView_DigitalContact";
            this.dataGridView_DigitalContact.Size = new System.Drawing.Size(680, 420);
            this.dataGridView_DigitalContact.TabIndex = 0;
            // 
            // comboBox_ContactType
            // 
            this.comboBox_ContactType.FormattingEnabled = true;
            this.comboBox_ContactType.Location = new System.Drawing.Point(10, 480);
            this.comboBox_ContactType.Name = "comboBox_ContactType";
            this.comboBox_ContactType.Size = new System.Drawing.Size(100, 21);
            this.comboBox_ContactType.TabIndex = 1;
            // 
            // button_ContactAdd
            // 
            this.button_ContactAdd.Location = new System.Drawing.Point(10, 440);
            this.button_ContactAdd.Name = "button_ContactAdd";
            this.button_ContactAdd.Size = new System.Drawing.Size(100, 28);
            this.button_ContactAdd.TabIndex = 3;
            this.button_ContactAdd.Text = "添加";
            this.button_ContactAdd.UseVisualStyleBackColor = true;
            // 
            // button_ContactDel
            // 
            this.button_ContactDel.Location = new System.Drawing.Point(130, 440);
            this.button_ContactDel.Name = "button_ContactDel";
            this.button_ContactDel.Size = new System.Drawing.Size(100, 28);
            this.button_ContactDel.TabIndex = 4;
            this.button_ContactDel.Text = "删除";
            this.button_ContactDel.UseVisualStyleBackColor = true;
            // 
            // button_ContactClear
            // 
            this.button_ContactClear.Location = new System.Drawing.Point(250, 440);
            this.button_ContactClear.Name = "button_ContactClear";
            this.button_ContactClear.Size = new System.Drawing.Size(100, 28);
            this.button_ContactClear.TabIndex = 5;
            this.button_ContactClear.Text = "清除";
            this.button_ContactClear.UseVisualStyleBackColor = true;
            // 
            // label_RxGroName
            // 
            this.label_RxGroName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RxGroName.Location = new System.Drawing.Point(10, 13);
            this.label_RxGroName.Name = "label_RxGroName";
            this.label_RxGroName.Size = new System.Drawing.Size(110, 17);
            this.label_RxGroName.TabIndex = 0;
            this.label_RxGroName.Text = "接收组列表:";
            // 
            // comboBox_RxGroName
            // 
            this.comboBox_RxGroName.FormattingEnabled = true;
            this.comboBox_RxGroName.Location = new System.Drawing.Point(125, 10);
            this.comboBox_RxGroName.Name = "comboBox_RxGroName";
            this.comboBox_RxGroName.Size = new System.Drawing.Size(170, 21);
            this.comboBox_RxGroName.TabIndex = 1;
            // 
            // button_RxListAdd
            // 
            this.button_RxListAdd.Location = new System.Drawing.Point(310, 8);
            this.button_RxListAdd.Name = "button_RxListAdd";
            this.button_RxListAdd.Size = new System.Drawing.Size(90, 26);
            this.button_RxListAdd.TabIndex = 2;
            this.button_RxListAdd.Text = "添加列表";
            this.button_RxListAdd.UseVisualStyleBackColor = true;
            // 
            // button_RxListDel
            // 
            this.button_RxListDel.Location = new System.Drawing.Point(405, 8);
            this.button_RxListDel.Name = "button_RxListDel";
            this.button_RxListDel.Size = new System.Drawing.Size(90, 26);
            this.button_RxListDel.TabIndex = 3;
            this.button_RxListDel.Text = "删除列表";
            this.button_RxListDel.UseVisualStyleBackColor = true;
            // 
            // button_RxListClear
            // 
            this.button_RxListClear.Location = new System.Drawing.Point(500, 8);
            this.button_RxListClear.Name = "button_RxListClear";
            this.button_RxListClear.Size = new System.Drawing.Size(90, 26);
            this.button_RxListClear.TabIndex = 4;
            this.button_RxListClear.Text = "清除列表";
            this.button_RxListClear.UseVisualStyleBackColor = true;
            // 
            // label_ContactAvaila
            // 
            this.label_ContactAvaila.Location = new System.Drawing.Point(10, 50);
            this.label_ContactAvaila.Name = "label_ContactAvaila";
            this.label_ContactAvaila.Size = new System.Drawing.Size(220, 17);
            this.label_ContactAvaila.TabIndex = 5;
            this.label_ContactAvaila.Text = "可用联系人";
            // 
            // listBox_ContactAvaila
            // 
            this.listBox_ContactAvaila.FormattingEnabled = true;
            this.listBox_ContactAvaila.Location = new System.Drawing.Point(10, 70);
            this.listBox_ContactAvaila.Name = "listBox_ContactAvaila";
            this.listBox_ContactAvaila.Size = new System.Drawing.Size(220, 300);
            this.listBox_ContactAvaila.TabIndex = 6;
            // 
            // button_RxGroAdd
            // 
            this.button_RxGroAdd.Location = new System.Drawing.Point(245, 160);
            this.button_RxGroAdd.Name = "button_RxGroAdd";
            this.button_RxGroAdd.Size = new System.Drawing.Size(100, 28);
            this.button_RxGroAdd.TabIndex = 7;
            this.button_RxGroAdd.Text = "添加 >>";
            this.button_RxGroAdd.UseVisualStyleBackColor = true;
            // 
            // button_RxGroRemove
            // 
            this.button_RxGroRemove.Location = new System.Drawing.Point(245, 210);
            this.button_RxGroRemove.Name = "button_RxGroRemove";
            this.button_RxGroRemove.Size = new System.Drawing.Size(100, 28);
            this.button_RxGroRemove.TabIndex = 8;
            this.button_RxGroRemove.Text = "<< 删除";
            this.button_RxGroRemove.UseVisualStyleBackColor = true;
            // 
            // label_ContactMember
            // 
            this.label_ContactMember.Location = new System.Drawing.Point(360, 50);
            this.label_ContactMember.Name = "label_ContactMember";
            this.label_ContactMember.Size = new System.Drawing.Size(220, 17);
            this.label_ContactMember.TabIndex = 9;
            this.label_ContactMember.Text = "组成员";
            // 
            // listBox_ContactMember
            // 
            this.listBox_ContactMember.FormattingEnabled = true;
            this.listBox_ContactMember.Location = new System.Drawing.Point(360, 70);
            this.listBox_ContactMember.Name = "listBox_ContactMember";
            this.listBox_ContactMember.Size = new System.Drawing.Size(220, 300);
            this.listBox_ContactMember.TabIndex = 10;
            // 
            // label_OutBox
            // 
            this.label_OutBox.Location = new System.Drawing.Point(10, 8);
            this.label_OutBox.Name = "label_OutBox";
            this.label_OutBox.Size = new System.Drawing.Size(200, 17);
            this.label_OutBox.TabIndex = 0;
            this.label_OutBox.Text = "发件箱";
            // 
            // dataGridView_OutBox
            // 
            this.dataGridView_OutBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_OutBox.RowTemplate.Height = 23;
            this.dataGridView_OutBox.Location = new System.Drawing.Point(10, 28);
            this.dataGridView_OutBox.Name = "dataGridView_OutBox";
            this.dataGridView_OutBox.Size = new System.Drawing.Size(690, 195);
            this.dataGridView_OutBox.TabIndex = 1;
            // 
            // button_SMSAdd
            // 
            this.button_SMSAdd.Location = new System.Drawing.Point(10, 230);
            this.button_SMSAdd.Name = "button_SMSAdd";
            this.button_SMSAdd.Size = new System.Drawing.Size(100, 28);
            this.button_SMSAdd.TabIndex = 2;
            this.button_SMSAdd.Text = "添加";
            this.button_SMSAdd.UseVisualStyleBackColor = true;
            // 
            // button_SMSDelete
            // 
            this.button_SMSDelete.Location = new System.Drawing.Point(130, 230);
            this.button_SMSDelete.Name = "button_SMSDelete";
            this.button_SMSDelete.Size = new System.Drawing.Size(100, 28);
            this.button_SMSDelete.TabIndex = 3;
            this.button_SMSDelete.Text = "删除";
            this.button_SMSDelete.UseVisualStyleBackColor = true;
            // 
            // button_SMSClear
            // 
            this.button_SMSClear.Location = new System.Drawing.Point(250, 230);
            this.button_SMSClear.Name = "button_SMSClear";
            this.button_SMSClear.Size = new System.Drawing.Size(100, 28);
            this.button_SMSClear.TabIndex = 4;
            this.button_SMSClear.Text = "清除";
            this.button_SMSClear.UseVisualStyleBackColor = true;
            // 
            // label_InBox
            // 
            this.label_InBox.Location = new System.Drawing.Point(10, 268);
            this.label_InBox.Name = "label_InBox";
            this.label_InBox.Size = new System.Drawing.Size(200, 17);
            this.label_InBox.TabIndex = 5;
            this.label_InBox.Text = "收件箱";
            // 
            // dataGridView_InBox
            // 
            this.dataGridView_InBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_InBox.RowTemplate.Height = 23;
            this.dataGridView_InBox.Location = new System.Drawing.Point(10, 288);
            this.dataGridView_InBox.Name = "dataGridView_InBox";
            this.dataGridView_InBox.Size = new System.Drawing.Size(690, 170);
            this.dataGridView_InBox.TabIndex = 6;
            // 
            // button_inboxclear
            // 
            this.button_inboxclear.Location = new System.Drawing.Point(10, 465);
            this.button_inboxclear.Name = "button_inboxclear";
            this.button_inboxclear.Size = new System.Drawing.Size(120, 28);
            this.button_inboxclear.TabIndex = 7;
            this.button_inboxclear.Text = "清空收件箱";
            this.button_inboxclear.UseVisualStyleBackColor = true;
            // 
            // button_inboxdel
            // 
            this.button_inboxdel.Location = new System.Drawing.Point(145, 465);
            this.button_inboxdel.Name = "button_inboxdel";
            this.button_inboxdel.Size = new System.Drawing.Size(120, 28);
            this.button_inboxdel.TabIndex = 8;
            this.button_inboxdel.Text = "删除短信";
            this.button_inboxdel.UseVisualStyleBackColor = true;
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
            this.groupBox_GeneralData.Controls.Add(this.checkBox_AutoSwitch);
            this.groupBox_GeneralData.Controls.Add(this.checkBox_TalkAround);
            this.groupBox_GeneralData.Controls.Add(this.checkBox_AutoScan);
            this.groupBox_GeneralData.Controls.Add(this.label_CHScanList);
            this.groupBox_GeneralData.Controls.Add(this.comboBox_CHScanList);
            this.groupBox_GeneralData.Location = new System.Drawing.Point(10, 5);
            this.groupBox_GeneralData.Name = "groupBox_GeneralData";
            this.groupBox_GeneralData.Size = new System.Drawing.Size(340, 330);
            this.groupBox_GeneralData.TabIndex = 0;
            this.groupBox_GeneralData.Text = "通用设置";
            // 
            // label_CHName
            // 
            this.label_CHName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_CHName.Location = new System.Drawing.Point(5, 28);
            this.label_CHName.Name = "label_CHName";
            this.label_CHName.Size = new System.Drawing.Size(135, 17);
            this.label_CHName.TabIndex = 0;
            this.label_CHName.Text = "信道名称:";
            // 
            // textBox_CHName
            // 
            this.textBox_CHName.Location = new System.Drawing.Point(145, 25);
            this.textBox_CHName.Name = "textBox_CHName";
            this.textBox_CHName.Size = new System.Drawing.Size(180, 21);
            this.textBox_CHName.TabIndex = 1;
            // 
            // label_RxFreq
            // 
            this.label_RxFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RxFreq.Location = new System.Drawing.Point(5, 60);
            this.label_RxFreq.Name = "label_RxFreq";
            this.label_RxFreq.Size = new System.Drawing.Size(135, 17);
            this.label_RxFreq.TabIndex = 2;
            this.label_RxFreq.Text = "接收频率(MHz):";
            // 
            // textBox_RxFreq
            // 
            this.textBox_RxFreq.Location = new System.Drawing.Point(145, 57);
            this.textBox_RxFreq.Name = "textBox_RxFreq";
            this.textBox_RxFreq.Size = new System.Drawing.Size(180, 21);
            this.textBox_RxFreq.TabIndex = 3;
            // 
            // label_TxFreq
            // 
            this.label_TxFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TxFreq.Location = new System.Drawing.Point(5, 92);
            this.label_TxFreq.Name = "label_TxFreq";
            this.label_TxFreq.Size = new System.Drawing.Size(135, 17);
            this.label_TxFreq.TabIndex = 4;
            this.label_TxFreq.Text = "发射频率(MHz):";
            // 
            // textBox_TxFreq
            // 
            this.textBox_TxFreq.Location = new System.Drawing.Point(145, 89);
            this.textBox_TxFreq.Name = "textBox_TxFreq";
            this.textBox_TxFreq.Size = new System.Drawing.Size(180, 21);
            this.textBox_TxFreq.TabIndex = 5;
            // 
            // label_CHType
            // 
            this.label_CHType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_CHType.Location = new System.Drawing.Point(5, 124);
            this.label_CHType.Name = "label_CHType";
            this.label_CHType.Size = new System.Drawing.Size(135, 17);
            this.label_CHType.TabIndex = 6;
            this.label_CHType.Text = "信道类型:";
            // 
            // comboBox_CHType
            // 
            this.comboBox_CHType.FormattingEnabled = true;
            this.comboBox_CHType.Items.AddRange(new object[] {
            "模拟",
            "数字"});
            this.comboBox_CHType.Location = new System.Drawing.Point(145, 121);
            this.comboBox_CHType.Name = "comboBox_CHType";
            this.comboBox_CHType.Size = new System.Drawing.Size(180, 21);
            this.comboBox_CHType.TabIndex = 7;
            // 
            // label_TxPW
            // 
            this.label_TxPW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TxPW.Location = new System.Drawing.Point(5, 156);
            this.label_TxPW.Name = "label_TxPW";
            this.label_TxPW.Size = new System.Drawing.Size(135, 17);
            this.label_TxPW.TabIndex = 8;
            this.label_TxPW.Text = "发射功率:";
            // 
            // comboBox_TxPW
            // 
            this.comboBox_TxPW.FormattingEnabled = true;
            this.comboBox_TxPW.Items.AddRange(new object[] {
            "低功率",
            "高功率"});
            this.comboBox_TxPW.Location = new System.Drawing.Point(145, 153);
            this.comboBox_TxPW.Name = "comboBox_TxPW";
            this.comboBox_TxPW.Size = new System.Drawing.Size(180, 21);
            this.comboBox_TxPW.TabIndex = 9;
            // 
            // checkBox_AutoSwitch
            // 
            this.checkBox_AutoSwitch.Location = new System.Drawing.Point(145, 189);
            this.checkBox_AutoSwitch.Name = "checkBox_AutoSwitch";
            this.checkBox_AutoSwitch.Size = new System.Drawing.Size(180, 20);
            this.checkBox_AutoSwitch.TabIndex = 10;
            this.checkBox_AutoSwitch.Text = "混合模式开关";
            this.checkBox_AutoSwitch.UseVisualStyleBackColor = true;
            // 
            // checkBox_TalkAround
            // 
            this.checkBox_TalkAround.Location = new System.Drawing.Point(145, 215);
            this.checkBox_TalkAround.Name = "checkBox_TalkAround";
            this.checkBox_TalkAround.Size = new System.Drawing.Size(180, 20);
            this.checkBox_TalkAround.TabIndex = 11;
            this.checkBox_TalkAround.Text = "脱网";
            this.checkBox_TalkAround.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoScan
            // 
            this.checkBox_AutoScan.Location = new System.Drawing.Point(145, 241);
            this.checkBox_AutoScan.Name = "checkBox_AutoScan";
            this.checkBox_AutoScan.Size = new System.Drawing.Size(180, 20);
            this.checkBox_AutoScan.TabIndex = 12;
            this.checkBox_AutoScan.Text = "自动扫描";
            this.checkBox_AutoScan.UseVisualStyleBackColor = true;
            // 
            // label_CHScanList
            // 
            this.label_CHScanList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_CHScanList.Location = new System.Drawing.Point(5, 276);
            this.label_CHScanList.Name = "label_CHScanList";
            this.label_CHScanList.Size = new System.Drawing.Size(135, 17);
            this.label_CHScanList.TabIndex = 13;
            this.label_CHScanList.Text = "扫描列表:";
            // 
            // comboBox_CHScanList
            // 
            this.comboBox_CHScanList.FormattingEnabled = true;
            this.comboBox_CHScanList.Items.AddRange(new object[] {
            "无",
            "扫描列表1"});
            this.comboBox_CHScanList.Location = new System.Drawing.Point(145, 273);
            this.comboBox_CHScanList.Name = "comboBox_CHScanList";
            this.comboBox_CHScanList.Size = new System.Drawing.Size(180, 21);
            this.comboBox_CHScanList.TabIndex = 14;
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
            this.groupBox_AnalogData.Location = new System.Drawing.Point(360, 5);
            this.groupBox_AnalogData.Name = "groupBox_AnalogData";
            this.groupBox_AnalogData.Size = new System.Drawing.Size(345, 225);
            this.groupBox_AnalogData.TabIndex = 1;
            this.groupBox_AnalogData.Text = "模拟设置";
            // 
            // label_RxPL
            // 
            this.label_RxPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RxPL.Location = new System.Drawing.Point(5, 28);
            this.label_RxPL.Name = "label_RxPL";
            this.label_RxPL.Size = new System.Drawing.Size(130, 17);
            this.label_RxPL.TabIndex = 0;
            this.label_RxPL.Text = "接收亚音:";
            // 
            // comboBox_RxPL
            // 
            this.comboBox_RxPL.FormattingEnabled = true;
            this.comboBox_RxPL.Items.AddRange(new object[] {
            "无",
            "1 - 67.0",
            "2 - 69.3",
            "3 - 71.9",
            "4 - 74.4",
            "5 - 77.0",
            "6 - 79.7",
            "7 - 82.5",
            "8 - 85.4",
            "9 - 88.5",
            "10 - 91.5",
            "11 - 94.8",
            "12 - 97.4",
            "13 - 100.0",
            "14 - 103.5",
            "15 - 107.2",
            "16 - 110.9",
            "17 - 114.8",
            "18 - 118.8",
            "19 - 123.0",
            "20 - 127.3",
            "21 - 131.8",
            "22 - 136.5",
            "23 - 141.3",
            "24 - 146.2",
            "25 - 151.4",
            "26 - 156.7",
            "27 - 159.8",
            "28 - 162.2",
            "29 - 165.5",
            "30 - 167.9",
            "31 - 171.3",
            "32 - 173.8",
            "33 - 177.3",
            "34 - 179.9",
            "35 - 183.5",
            "36 - 186.2",
            "37 - 189.9",
            "38 - 192.8",
            "39 - 196.6",
            "40 - 199.5",
            "41 - 203.5",
            "42 - 206.5",
            "43 - 210.7",
            "44 - 218.1",
            "45 - 225.7",
            "46 - 229.1",
            "47 - 233.6",
            "48 - 241.8",
            "49 - 250.3",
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
            "129 - (自定义)67.0"});
            this.comboBox_RxPL.Location = new System.Drawing.Point(140, 25);
            this.comboBox_RxPL.Name = "comboBox_RxPL";
            this.comboBox_RxPL.Size = new System.Drawing.Size(195, 21);
            this.comboBox_RxPL.TabIndex = 1;
            // 
            // label_TxPL
            // 
            this.label_TxPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TxPL.Location = new System.Drawing.Point(5, 60);
            this.label_TxPL.Name = "label_TxPL";
            this.label_TxPL.Size = new System.Drawing.Size(130, 17);
            this.label_TxPL.TabIndex = 2;
            this.label_TxPL.Text = "发射亚音:";
            // 
            // comboBox_TxPL
            // 
            this.comboBox_TxPL.FormattingEnabled = true;
            this.comboBox_TxPL.Items.AddRange(new object[] {
            "无",
            "1 - 67.0",
            "2 - 69.3",
            "3 - 71.9",
            "4 - 74.4",
            "5 - 77.0",
            "6 - 79.7",
            "7 - 82.5",
            "8 - 85.4",
            "9 - 88.5",
            "10 - 91.5",
            "11 - 94.8",
            "12 - 97.4",
            "13 - 100.0",
            "14 - 103.5",
            "15 - 107.2",
            "16 - 110.9",
            "17 - 114.8",
            "18 - 118.8",
            "19 - 123.0",
            "20 - 127.3",
            "21 - 131.8",
            "22 - 136.5",
            "23 - 141.3",
            "24 - 146.2",
            "25 - 151.4",
            "26 - 156.7",
            "27 - 159.8",
            "28 - 162.2",
            "29 - 165.5",
            "30 - 167.9",
            "31 - 171.3",
            "32 - 173.8",
            "33 - 177.3",
            "34 - 179.9",
            "35 - 183.5",
            "36 - 186.2",
            "37 - 189.9",
            "38 - 192.8",
            "39 - 196.6",
            "40 - 199.5",
            "41 - 203.5",
            "42 - 206.5",
            "43 - 210.7",
            "44 - 218.1",
            "45 - 225.7",
            "46 - 229.1",
            "47 - 233.6",
            "48 - 241.8",
            "49 - 250.3",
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
            "129 - (自定义)67.0"});
            this.comboBox_TxPL.Location = new System.Drawing.Point(140, 57);
            this.comboBox_TxPL.Name = "comboBox_TxPL";
            this.comboBox_TxPL.Size = new System.Drawing.Size(195, 21);
            this.comboBox_TxPL.TabIndex = 3;
            // 
            // label_BandWidth
            // 
            this.label_BandWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_BandWidth.Location = new System.Drawing.Point(5, 92);
            this.label_BandWidth.Name = "label_BandWidth";
            this.label_BandWidth.Size = new System.Drawing.Size(130, 17);
            this.label_BandWidth.TabIndex = 4;
            this.label_BandWidth.Text = "带宽:";
            // 
            // comboBox_BandWidth
            // 
            this.comboBox_BandWidth.FormattingEnabled = true;
            this.comboBox_BandWidth.Items.AddRange(new object[] {
            "窄带(12.5KHZ)",
            "宽带(25KHZ)"});
            this.comboBox_BandWidth.Location = new System.Drawing.Point(140, 89);
            this.comboBox_BandWidth.Name = "comboBox_BandWidth";
            this.comboBox_BandWidth.Size = new System.Drawing.Size(195, 21);
            this.comboBox_BandWidth.TabIndex = 5;
            // 
            // label_PTTID
            // 
            this.label_PTTID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_PTTID.Location = new System.Drawing.Point(5, 124);
            this.label_PTTID.Name = "label_PTTID";
            this.label_PTTID.Size = new System.Drawing.Size(130, 17);
            this.label_PTTID.TabIndex = 6;
            this.label_PTTID.Text = "PTT-ID:";
            // 
            // comboBox_PTTID
            // 
            this.comboBox_PTTID.FormattingEnabled = true;
            this.comboBox_PTTID.Items.AddRange(new object[] {
            "无",
            "允许"});
            this.comboBox_PTTID.Location = new System.Drawing.Point(140, 121);
            this.comboBox_PTTID.Name = "comboBox_PTTID";
            this.comboBox_PTTID.Size = new System.Drawing.Size(195, 21);
            this.comboBox_PTTID.TabIndex = 7;
            // 
            // label_SquelchModel
            // 
            this.label_SquelchModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SquelchModel.Location = new System.Drawing.Point(5, 156);
            this.label_SquelchModel.Name = "label_SquelchModel";
            this.label_SquelchModel.Size = new System.Drawing.Size(130, 17);
            this.label_SquelchModel.TabIndex = 8;
            this.label_SquelchModel.Text = "静噪模式:";
            // 
            // comboBox_SquelchModel
            // 
            this.comboBox_SquelchModel.FormattingEnabled = true;
            this.comboBox_SquelchModel.Items.AddRange(new object[] {
            "载波",
            "CTCSS/DCS"});
            this.comboBox_SquelchModel.Location = new System.Drawing.Point(140, 153);
            this.comboBox_SquelchModel.Name = "comboBox_SquelchModel";
            this.comboBox_SquelchModel.Size = new System.Drawing.Size(195, 21);
            this.comboBox_SquelchModel.TabIndex = 9;
            // 
            // label_Analock
            // 
            this.label_Analock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Analock.Location = new System.Drawing.Point(5, 188);
            this.label_Analock.Name = "label_Analock";
            this.label_Analock.Size = new System.Drawing.Size(130, 17);
            this.label_Analock.TabIndex = 10;
            this.label_Analock.Text = "忙锁:";
            // 
            // comboBox_AnaLock
            // 
            this.comboBox_AnaLock.FormattingEnabled = true;
            this.comboBox_AnaLock.Items.AddRange(new object[] {
            "关闭",
            "载波",
            "PL/DPL不匹配禁发",
            "PL/DPL匹配禁发"});
            this.comboBox_AnaLock.Location = new System.Drawing.Point(140, 185);
            this.comboBox_AnaLock.Name = "comboBox_AnaLock";
            this.comboBox_AnaLock.Size = new System.Drawing.Size(195, 21);
            this.comboBox_AnaLock.TabIndex = 11;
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
            this.groupBox_DigitalData.Location = new System.Drawing.Point(360, 240);
            this.groupBox_DigitalData.Name = "groupBox_DigitalData";
            this.groupBox_DigitalData.Size = new System.Drawing.Size(345, 190);
            this.groupBox_DigitalData.TabIndex = 2;
            this.groupBox_DigitalData.Text = "数字设置";
            // 
            // label_TxName
            // 
            this.label_TxName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TxName.Location = new System.Drawing.Point(5, 28);
            this.label_TxName.Name = "label_TxName";
            this.label_TxName.Size = new System.Drawing.Size(130, 17);
            this.label_TxName.TabIndex = 0;
            this.label_TxName.Text = "发射联系人:";
            // 
            // comboBox_TxName
            // 
            this.comboBox_TxName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox_TxName.FormattingEnabled = true;
            this.comboBox_TxName.Location = new System.Drawing.Point(140, 25);
            this.comboBox_TxName.Name = "comboBox_TxName";
            this.comboBox_TxName.Size = new System.Drawing.Size(195, 21);
            this.comboBox_TxName.TabIndex = 1;
            // 
            // label_CHRxGroList
            // 
            this.label_CHRxGroList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_CHRxGroList.Location = new System.Drawing.Point(5, 60);
            this.label_CHRxGroList.Name = "label_CHRxGroList";
            this.label_CHRxGroList.Size = new System.Drawing.Size(130, 17);
            this.label_CHRxGroList.TabIndex = 2;
            this.label_CHRxGroList.Text = "接收组列表:";
            // 
            // comboBox_CHRxGroList
            // 
            this.comboBox_CHRxGroList.FormattingEnabled = true;
            this.comboBox_CHRxGroList.Location = new System.Drawing.Point(140, 57);
            this.comboBox_CHRxGroList.Name = "comboBox_CHRxGroList";
            this.comboBox_CHRxGroList.Size = new System.Drawing.Size(195, 21);
            this.comboBox_CHRxGroList.TabIndex = 3;
            // 
            // label_RxColourCode
            // 
            this.label_RxColourCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RxColourCode.Location = new System.Drawing.Point(5, 92);
            this.label_RxColourCode.Name = "label_RxColourCode";
            this.label_RxColourCode.Size = new System.Drawing.Size(130, 17);
            this.label_RxColourCode.TabIndex = 4;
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
            this.comboBox_RxColourCode.Location = new System.Drawing.Point(140, 89);
            this.comboBox_RxColourCode.Name = "comboBox_RxColourCode";
            this.comboBox_RxColourCode.Size = new System.Drawing.Size(195, 21);
            this.comboBox_RxColourCode.TabIndex = 5;
            // 
            // label_TxColourCode
            // 
            this.label_TxColourCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_TxColourCode.Location = new System.Drawing.Point(5, 124);
            this.label_TxColourCode.Name = "label_TxColourCode";
            this.label_TxColourCode.Size = new System.Drawing.Size(130, 17);
            this.label_TxColourCode.TabIndex = 6;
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
            this.comboBox_TxColourCode.Location = new System.Drawing.Point(140, 121);
            this.comboBox_TxColourCode.Name = "comboBox_TxColourCode";
            this.comboBox_TxColourCode.Size = new System.Drawing.Size(195, 21);
            this.comboBox_TxColourCode.TabIndex = 7;
            // 
            // label_DigLock
            // 
            this.label_DigLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_DigLock.Location = new System.Drawing.Point(5, 156);
            this.label_DigLock.Name = "label_DigLock";
            this.label_DigLock.Size = new System.Drawing.Size(130, 17);
            this.label_DigLock.TabIndex = 8;
            this.label_DigLock.Text = "忙锁:";
            // 
            // comboBox_DigLock
            // 
            this.comboBox_DigLock.FormattingEnabled = true;
            this.comboBox_DigLock.Items.AddRange(new object[] {
            "关闭",
            "载波",
            "色码"});
            this.comboBox_DigLock.Location = new System.Drawing.Point(140, 153);
            this.comboBox_DigLock.Name = "comboBox_DigLock";
            this.comboBox_DigLock.Size = new System.Drawing.Size(195, 21);
            this.comboBox_DigLock.TabIndex = 9;
            // 
            // label_UDef124
            // 
            this.label_UDef124.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_UDef124.Location = new System.Drawing.Point(10, 23);
            this.label_UDef124.Name = "label_UDef124";
            this.label_UDef124.Size = new System.Drawing.Size(150, 17);
            this.label_UDef124.TabIndex = 0;
            this.label_UDef124.Text = "自定义亚音124:";
            // 
            // textBox_UDef124
            // 
            this.textBox_UDef124.Location = new System.Drawing.Point(165, 20);
            this.textBox_UDef124.Name = "textBox_UDef124";
            this.textBox_UDef124.Size = new System.Drawing.Size(100, 21);
            this.textBox_UDef124.TabIndex = 1;
            // 
            // label_UDef125
            // 
            this.label_UDef125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_UDef125.Location = new System.Drawing.Point(10, 55);
            this.label_UDef125.Name = "label_UDef125";
            this.label_UDef125.Size = new System.Drawing.Size(150, 17);
            this.label_UDef125.TabIndex = 2;
            this.label_UDef125.Text = "自定义亚音125:";
            // 
            // textBox_UDef125
            // 
            this.textBox_UDef125.Location = new System.Drawing.Point(165, 52);
            this.textBox_UDef125.Name = "textBox_UDef125";
            this.textBox_UDef125.Size = new System.Drawing.Size(100, 21);
            this.textBox_UDef125.TabIndex = 3;
            // 
            // label_UDef126
            // 
            this.label_UDef126.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_UDef126.Location = new System.Drawing.Point(10, 87);
            this.label_UDef126.Name = "label_UDef126";
            this.label_UDef126.Size = new System.Drawing.Size(150, 17);
            this.label_UDef126.TabIndex = 4;
            this.label_UDef126.Text = "自定义亚音126:";
            // 
            // textBox_UDef126
            // 
            this.textBox_UDef126.Location = new System.Drawing.Point(165, 84);
            this.textBox_UDef126.Name = "textBox_UDef126";
            this.textBox_UDef126.Size = new System.Drawing.Size(100, 21);
            this.textBox_UDef126.TabIndex = 5;
            // 
            // label_UDef127
            // 
            this.label_UDef127.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_UDef127.Location = new System.Drawing.Point(10, 119);
            this.label_UDef127.Name = "label_UDef127";
            this.label_UDef127.Size = new System.Drawing.Size(150, 17);
            this.label_UDef127.TabIndex = 6;
            this.label_UDef127.Text = "自定义亚音127:";
            // 
            // textBox_UDef127
            // 
            this.textBox_UDef127.Location = new System.Drawing.Point(165, 116);
            this.textBox_UDef127.Name = "textBox_UDef127";
            this.textBox_UDef127.Size = new System.Drawing.Size(100, 21);
            this.textBox_UDef127.TabIndex = 7;
            // 
            // label_UDef128
            // 
            this.label_UDef128.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_UDef128.Location = new System.Drawing.Point(10, 151);
            this.label_UDef128.Name = "label_UDef128";
            this.label_UDef128.Size = new System.Drawing.Size(150, 17);
            this.label_UDef128.TabIndex = 8;
            this.label_UDef128.Text = "自定义亚音128:";
            // 
            // textBox_UDef128
            // 
            this.textBox_UDef128.Location = new System.Drawing.Point(165, 148);
            this.textBox_UDef128.Name = "textBox_UDef128";
            this.textBox_UDef128.Size = new System.Drawing.Size(100, 21);
            this.textBox_UDef128.TabIndex = 9;
            // 
            // label_UDef129
            // 
            this.label_UDef129.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_UDef129.Location = new System.Drawing.Point(10, 183);
            this.label_UDef129.Name = "label_UDef129";
            this.label_UDef129.Size = new System.Drawing.Size(150, 17);
            this.label_UDef129.TabIndex = 10;
            this.label_UDef129.Text = "自定义亚音129:";
            // 
            // textBox_UDef129
            // 
            this.textBox_UDef129.Location = new System.Drawing.Point(165, 180);
            this.textBox_UDef129.Name = "textBox_UDef129";
            this.textBox_UDef129.Size = new System.Drawing.Size(100, 21);
            this.textBox_UDef129.TabIndex = 11;
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList2.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList2.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList2.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // A5DForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.treeView1);
            this.Name = "A5DForm";
            this.Text = "A5D UHF";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OneKeySet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DigitalContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OutBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InBox)).EndInit();
            this.groupBox_DigitalData.ResumeLayout(false);
            this.groupBox_DigitalData.PerformLayout();
            this.groupBox_AnalogData.ResumeLayout(false);
            this.groupBox_AnalogData.PerformLayout();
            this.groupBox_GeneralData.ResumeLayout(false);
            this.groupBox_GeneralData.PerformLayout();
            this.groupBox_LongPress.ResumeLayout(false);
            this.groupBox_LongPress.PerformLayout();
            this.groupBox_ShortPress.ResumeLayout(false);
            this.groupBox_ShortPress.PerformLayout();
            this.groupBox_Led.ResumeLayout(false);
            this.groupBox_Led.PerformLayout();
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
        /// Node Tags are strings, so any lookup has to compare or parse text. Channel tags "0" to
        /// "15" are zero-based, while their names CH1 to CH16 and texts 信道 01 to 16 are one-based.
        /// </summary>
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Starts as 对讲机信息, the text of the first root node, set in 14-point bold 宋体.
        /// </summary>
        private System.Windows.Forms.Label label_TreeName;
        /// <summary>
        /// Sized 1×1 at the origin, so it occupies a single pixel and shows no text.
        /// </summary>
        private System.Windows.Forms.Label label_Focus;
        /// <summary>
        /// The twelve page panels are added in tree-tag order, from panel_RadioInfo with TabIndex 0
        /// to panel_UserDefDPL with 11. The first control added is topmost in the z-order, so while
        /// all are visible panel_RadioInfo is drawn over the rest.
        /// </summary>
        private System.Windows.Forms.Panel panel_Show;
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
        /// Receives no child controls in InitializeComponent, and no tree node in this layout
        /// carries tag 212.
        /// </summary>
        private System.Windows.Forms.Panel panel_UserDefDPL;
        private System.Windows.Forms.Label label_SerialNo;
        /// <summary>
        /// The seven boxes from SerialNo to LastProData are ReadOnly with a white background, so
        /// they look like normal fields but refuse typing.
        /// </summary>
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
        /// Masks its text with '*', as do textBox_CodePlugPWd and textBox_VerifyPWd.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_ServicePWd;
        private System.Windows.Forms.Label label_ServiceInfo;
        /// <summary>
        /// Disabled, so the user can neither edit nor select its text.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox_ServiceInfo;
        /// <summary>
        /// Has no label and sits just below the service info box at (165,396).
        /// </summary>
        private System.Windows.Forms.TextBox textBox_FMID;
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
        private System.Windows.Forms.Label label_CodePlugPWd;
        private System.Windows.Forms.TextBox textBox_CodePlugPWd;
        private System.Windows.Forms.Label label_VerifyPWd;
        private System.Windows.Forms.TextBox textBox_VerifyPWd;
        private System.Windows.Forms.Label label_TOT;
        private System.Windows.Forms.Label label_TOTWarning;
        private System.Windows.Forms.Label label_TOTReKey;
        private System.Windows.Forms.Label label_TOTReset;
        private System.Windows.Forms.Label label_RecordingStandby;
        private System.Windows.Forms.Label label_ESCAlert;
        private System.Windows.Forms.Label label_Interfer;
        private System.Windows.Forms.Label label_OnDisplay;
        private System.Windows.Forms.Label label_PwrOnContent;
        private System.Windows.Forms.Label label_VOX;
        private System.Windows.Forms.Label label_Sensitivity;
        private System.Windows.Forms.Label label_VOXDelay;
        private System.Windows.Forms.GroupBox groupBox_Tone;
        private System.Windows.Forms.Label label_VoicePrompt;
        private System.Windows.Forms.Label label_ToneModel;
        private System.Windows.Forms.GroupBox groupBox_Led;
        private System.Windows.Forms.Label label_AvaildCH;
        private System.Windows.Forms.ListBox listBox_AvaildCH;
        private System.Windows.Forms.Button button_ScanAdd;
        private System.Windows.Forms.Button button_ScanRemove;
        private System.Windows.Forms.Label label_CHMember;
        private System.Windows.Forms.ListBox listBox_CHMember;
        private System.Windows.Forms.Label label_ScanModel;
        /// <summary>
        /// The combos in this form keep the default DropDown style, so a user can type text that
        /// matches no item. In that case SelectedIndex stays -1, and any code reading these boxes
        /// meets that case.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_ScanModel;
        private System.Windows.Forms.Label label_TxDesCH;
        private System.Windows.Forms.ComboBox comboBox_TxDesCH;
        private System.Windows.Forms.Label label_StayTime;
        private System.Windows.Forms.ComboBox comboBox_StayTime;
        private System.Windows.Forms.Label label_PriCH;
        /// <summary>
        /// comboBox_PriorityCH, comboBox_SpecifiedCH, comboBox_AutoScanCH and comboBox_HomeKey get
        /// no items here, so their choices are filled at run time.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_PriorityCH;
        private System.Windows.Forms.Label label_FlyBack;
        /// <summary>
        /// Has 20 items from 0.5s to 10.0s in 0.5s steps, so index i means (i+1)×0.5 s; for
        /// example, index 3 is 2.0s.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_PrioScanTime;
        private System.Windows.Forms.Label label_SpecifiedCH;
        private System.Windows.Forms.ComboBox comboBox_SpecifiedCH;
        private System.Windows.Forms.Label label_ResumeDel;
        /// <summary>
        /// Has 40 items from 0.5s to 20.0s in 0.5s steps; index 39 is 20.0s.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_ResumeDelay;
        private System.Windows.Forms.Label label_LongKeyTime;
        /// <summary>
        /// Has 9 items where index i is 1.0+0.5i seconds, so index 4 is 3.0s.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_LongKeyTime;
        private System.Windows.Forms.GroupBox groupBox_ShortPress;
        private System.Windows.Forms.Label label_SPSB1;
        /// <summary>
        /// All ten short-press and long-press combos load the same 22 function names in the same
        /// order, so a given index means the same function on every key. Indices 4 to 9 are 一键呼叫 1
        /// to 6.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_SPSB1;
        private System.Windows.Forms.Label label_SPSB2;
        private System.Windows.Forms.ComboBox comboBox_SPSB2;
        private System.Windows.Forms.Label label_SPA;
        private System.Windows.Forms.ComboBox comboBox_SPA;
        private System.Windows.Forms.Label label_SPB;
        private System.Windows.Forms.ComboBox comboBox_SPB;
        private System.Windows.Forms.Label label_SPC;
        private System.Windows.Forms.ComboBox comboBox_SPC;
        private System.Windows.Forms.GroupBox groupBox_LongPress;
        private System.Windows.Forms.Label label_LPSB1;
        private System.Windows.Forms.ComboBox comboBox_LPSB1;
        private System.Windows.Forms.Label label_LPSB2;
        private System.Windows.Forms.ComboBox comboBox_LPSB2;
        private System.Windows.Forms.Label label_LPA;
        private System.Windows.Forms.ComboBox comboBox_LPA;
        private System.Windows.Forms.Label label_LPB;
        private System.Windows.Forms.ComboBox comboBox_LPB;
        private System.Windows.Forms.Label label_LPC;
        private System.Windows.Forms.ComboBox comboBox_LPC;
        private System.Windows.Forms.Label label_HomeKey;
        private System.Windows.Forms.ComboBox comboBox_HomeKey;
        private System.Windows.Forms.Label label_SetKeyOne;
        private System.Windows.Forms.ComboBox comboBox_SetKeyOne;
        private System.Windows.Forms.Label label_SetKeyTwo;
        private System.Windows.Forms.ComboBox comboBox_SetKeyTwo;
        private System.Windows.Forms.Label label_OneKeySet;
        /// <summary>
        /// Gets no columns in InitializeComponent; its column setup is done elsewhere.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_OneKeySet;
        /// <summary>
        /// These four combos and comboBox_ContactType all sit at (10,480), 100 wide, with no items,
        /// stacked on one spot near the bottom of their panel.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_CallMode;
        private System.Windows.Forms.ComboBox comboBox_CallTable;
        private System.Windows.Forms.ComboBox comboBox_CallType;
        private System.Windows.Forms.ComboBox comboBox_SMS;
        private System.Windows.Forms.Label label_RadioAlias;
        private System.Windows.Forms.TextBox textBox_RadioAlias;
        private System.Windows.Forms.Label label_RadioID;
        private System.Windows.Forms.TextBox textBox_RadioID;
        private System.Windows.Forms.Label label_AllCallID;
        private System.Windows.Forms.TextBox textBox_AllCallID;
        private System.Windows.Forms.Label label_PreambleTime;
        /// <summary>
        /// Has 16 items in 60ms steps, so index i is 60i ms; index 5 is 300ms.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_PreambleTime;
        private System.Windows.Forms.Label label_VoiceDelTime;
        private System.Windows.Forms.ComboBox comboBox_VoiceDelTime;
        private System.Windows.Forms.Label label_GroupCallTime;
        /// <summary>
        /// The group, private and mix-mode hold times share one 21-item list from 0.0s to 10.0s,
        /// where index i is 0.5i seconds.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_GroupCallTime;
        private System.Windows.Forms.Label label_PrivateCallTime;
        private System.Windows.Forms.ComboBox comboBox_PrivateCallTime;
        private System.Windows.Forms.Label label_MixModelTime;
        private System.Windows.Forms.ComboBox comboBox_MixModelTime;
        private System.Windows.Forms.CheckBox checkBox_AllCallPermi;
        private System.Windows.Forms.CheckBox checkBox_StunDecode;
        private System.Windows.Forms.CheckBox checkBox_OACSU;
        private System.Windows.Forms.CheckBox checkBox_DisConnect;
        private System.Windows.Forms.Label label_ACKWaitTime;
        /// <summary>
        /// The ACK wait time, ACK reply time and transmit delay lists each hold 11 items from 0ms
        /// to 1000ms, with index i meaning 100i ms. The ACK retry list holds 0 to 10, where index
        /// equals value.
        /// </summary>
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
        /// <summary>
        /// Index 0 is 无, and index n shows n, up to 10.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_WakeupHead;
        private System.Windows.Forms.Label label_RelayModel;
        private System.Windows.Forms.ComboBox comboBox_RepeatModel;
        private System.Windows.Forms.Label label_VocodeType;
        private System.Windows.Forms.ComboBox comboBox_VocodeType;
        private System.Windows.Forms.Label label_SMSType;
        private System.Windows.Forms.ComboBox comboBox_SMSData;
        private System.Windows.Forms.Button button_ContactAdd;
        private System.Windows.Forms.Button button_ContactDel;
        private System.Windows.Forms.Button button_ContactClear;
        private System.Windows.Forms.Label label_RxGroName;
        /// <summary>
        /// Starts empty; the list names are supplied at run time.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_RxGroName;
        private System.Windows.Forms.Button button_RxListAdd;
        private System.Windows.Forms.Button button_RxListDel;
        private System.Windows.Forms.Button button_RxListClear;
        private System.Windows.Forms.Label label_ContactAvaila;
        private System.Windows.Forms.ListBox listBox_ContactAvaila;
        private System.Windows.Forms.Button button_RxGroAdd;
        private System.Windows.Forms.Button button_RxGroRemove;
        private System.Windows.Forms.Label label_ContactMember;
        /// <summary>
        /// Pairs with listBox_ContactAvaila, and the 添加 &gt;&gt; and &lt;&lt; 删除 buttons sit
        /// between the two at x=245.
        /// </summary>
        private System.Windows.Forms.ListBox listBox_ContactMember;
        private System.Windows.Forms.Label label_OutBox;
        /// <summary>
        /// Like dataGridView_InBox, it gets no columns in InitializeComponent.
        /// </summary>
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
        /// <summary>
        /// Has two items: 模拟 at index 0 and 数字 at index 1.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_CHType;
        private System.Windows.Forms.Label label_TxPW;
        private System.Windows.Forms.ComboBox comboBox_TxPW;
        private System.Windows.Forms.CheckBox checkBox_AutoSwitch;
        private System.Windows.Forms.CheckBox checkBox_TalkAround;
        private System.Windows.Forms.CheckBox checkBox_AutoScan;
        private System.Windows.Forms.Label label_CHScanList;
        /// <summary>
        /// Offers only 无 and 扫描列表1, matching the single scan list node in the tree.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_CHScanList;
        private System.Windows.Forms.GroupBox groupBox_AnalogData;
        private System.Windows.Forms.Label label_RxPL;
        /// <summary>
        /// Has 130 items: index 0 is 无, 1–50 are tone frequencies, 51–123 are D-codes, and 124–129
        /// are custom slots, all shown as 67.0 here. Entry n sits at index n, so index 13 is "13 -
        /// 100.0".
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_RxPL;
        private System.Windows.Forms.Label label_TxPL;
        /// <summary>
        /// Loads the same 130-item list as comboBox_RxPL in the same order, so one index means the
        /// same code in both boxes.
        /// </summary>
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
        /// Set to OwnerDrawFixed, so its items appear only when a DrawItem handler paints them;
        /// without one the drop-down shows blank rows.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_TxName;
        private System.Windows.Forms.Label label_CHRxGroList;
        private System.Windows.Forms.ComboBox comboBox_CHRxGroList;
        private System.Windows.Forms.Label label_RxColourCode;
        /// <summary>
        /// Index 0 is 自动 and index n is colour code n-1, so code 15 is at index 16;
        /// comboBox_TxColourCode uses the same list.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_RxColourCode;
        private System.Windows.Forms.Label label_TxColourCode;
        private System.Windows.Forms.ComboBox comboBox_TxColourCode;
        private System.Windows.Forms.Label label_DigLock;
        private System.Windows.Forms.ComboBox comboBox_DigLock;
        private System.Windows.Forms.Label label_UDef124;
        /// <summary>
        /// The six boxes textBox_UDef124 to textBox_UDef129 carry the numbers of the custom entries
        /// 124 to 129 in the tone lists.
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
        /// Filled with four blank 16×16 32-bit bitmaps; nothing in InitializeComponent assigns it
        /// to a control.
        /// </summary>
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Label label_SAutoScan;
        private System.Windows.Forms.ComboBox comboBox_AutoScanCH;
        private System.Windows.Forms.CheckBox checkBox_SAutoScan;
        private System.Windows.Forms.Button button_inboxdel;
        private System.Windows.Forms.Button button_DelRecord;
        /// <summary>
        /// Index equals the shown level, 0 to 9; comboBox_VOXSensit uses the same list.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_SQLevel;
        private System.Windows.Forms.ComboBox comboBox_SBatModel;
        private System.Windows.Forms.ComboBox comboBox_SBatDelay;
        private System.Windows.Forms.ComboBox comboBox_BackLight;
        private System.Windows.Forms.ComboBox comboBox_BackLightTime;
        private System.Windows.Forms.ComboBox comboBox_KeyLock;
        private System.Windows.Forms.ComboBox comboBox_ReverseBurst;
        /// <summary>
        /// This list is not evenly spaced. Index 0 is 无限制, 1–6 are 5s–10s, and 7–10 are 15s–30s in
        /// 5s steps, so a single formula cannot map index to time.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_MenuReTime;
        private System.Windows.Forms.ComboBox comboBox_MenuLanguage;
        /// <summary>
        /// Has 16 items from 10s to 160s, where index i is (i+1)×10 seconds.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_RemoteMonitor;
        private System.Windows.Forms.ComboBox comboBox_RecordingStandby;
        private System.Windows.Forms.ComboBox comboBox_ESCAlert;
        private System.Windows.Forms.ComboBox comboBox_Interfer;
        private System.Windows.Forms.ComboBox comboBox_OnDisplay;
        /// <summary>
        /// Index 0 is 关 and indices 1–5 run from 20s to 60s; after that come 90s, 120s, 180s, 240s
        /// and 300s, so the spacing changes after index 5.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_TOT;
        private System.Windows.Forms.ComboBox comboBox_TOTWarning;
        private System.Windows.Forms.ComboBox comboBox_TOTReKey;
        private System.Windows.Forms.ComboBox comboBox_TOTReset;
        private System.Windows.Forms.ComboBox comboBox_VOX;
        private System.Windows.Forms.ComboBox comboBox_VOXSensit;
        /// <summary>
        /// No MaxLength is set here, so the limit given by A5D_PowOnContent_MAXBYTE comes from
        /// code, not from the control.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_PwOnContent;
        /// <summary>
        /// A TextBox rather than a list, so the value arrives as text that needs parsing;
        /// VOX_TIME_MIN and VOX_TIME_MAX give its range in seconds.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_VoxDelayTime;
        /// <summary>
        /// Declared as SyveTro.MyDataGridView rather than the plain DataGridView used by the other
        /// grids.
        /// </summary>
        private SyveTro.MyDataGridView dataGridView_DigitalContact;
        private System.Windows.Forms.ComboBox comboBox_ContactType;
    }
}
