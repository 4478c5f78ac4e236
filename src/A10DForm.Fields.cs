/*
 * Partial Windows Forms class that holds the working copy of a radio's configuration, including
 * channels, scan lists, programmable keys, one-touch calls, SMS boxes, digital contacts and
 * receive groups, alongside the controls that edit it. The constructor builds the controls,
 * attaches every event handler, prepares the lists and tables, reads the data file and only then
 * fills the controls. Registration is split into one method per settings page, and A10DRegistEvent
 * calls them in turn. Most fields here are shared state that the page handlers read and write, so
 * one page's change can be seen by the handlers of another.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Collections.Generic;

namespace SyveTro
{
    public partial class A10DForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Programmable key settings for the device, created empty here and shared by the key-page
        /// handlers.
        /// </summary>
        public PublicClass.ProgramKey A10D_ProgramKey = new PublicClass.ProgramKey();
        /// <summary>
        /// One entry per one-touch call slot. The list starts empty, and its contents come from the
        /// init and read steps that the constructor calls.
        /// </summary>
        public List<PublicClass.OneTouch> A10D_OneKeySet = new List<PublicClass.OneTouch>();
        /// <summary>
        /// Placeholder editing control for the one-touch grid, created here so the field is never
        /// null before a grid cell is edited.
        /// </summary>
        private DataGridViewTextBoxEditingControl A10D_OneKeySetEditingControl = new DataGridViewTextBoxEditingControl();
        /// <summary>
        /// These call-table, call-type and SMS enable and selection flags all start false, so every
        /// related option begins disabled until the loaded data or a handler sets it.
        /// </summary>
        private bool g_CallTableComEnable = false;
        private bool g_CallTypeComEnable = false;
        private bool g_SMSComEnable = false;
        private bool g_CallTableComSel = false;
        private bool g_SMSComSel = false;
        /// <summary>
        /// The six slot flags below start false and map one to one onto one-touch call slots 1 to
        /// 6. Adding a slot needs a new flag here as well as a new list entry.
        /// </summary>
        private bool g_OneKeyCall1_En = false;			//一键呼叫1
        private bool g_OneKeyCall2_En = false;			//一键呼叫2
        private bool g_OneKeyCall3_En = false;			//一键呼叫3
        private bool g_OneKeyCall4_En = false;			//一键呼叫4
        private bool g_OneKeyCall5_En = false;			//一键呼叫5
        private bool g_OneKeyCall6_En = false;			//一键呼叫6

        /// <summary>
        /// Prompt text telling the user that another key already has this function and a different
        /// one must be chosen.
        /// </summary>
        private string RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";
        /// <summary>
        /// Caption text for the message boxes that use the prompts around it.
        /// </summary>
        private string Hint = "提示信息";
        /// <summary>
        /// Prompt text saying the chosen one-touch list has no usable function, so the previous
        /// choice is restored.
        /// </summary>
        private string NotKeyFn = "此选项对应的一键呼叫列表中没有可用功能，返回上一次的选项！";
        /// <summary>
        /// Prompt text warning that a programmable key is mapped to this function and disabling the
        /// function would leave that key without effect.
        /// </summary>
        private string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";
        /// <summary>
        /// These key-state flags start false. They are plain fields with no locking, so they are
        /// only meant to be used from the UI thread, where all the registered handlers run.
        /// </summary>
        private bool g_KeyPress = false;
        private bool g_CannelKeyPress = false;
        private bool g_CombKeyPress = false;
        /// <summary>
        /// Starts false. Its name marks the initial update, but its use lies in the handlers, so
        /// check them before relying on it.
        /// </summary>
        private bool g_InitUpdta = false;
        private bool g_IsPromptOn = false;
        #region radiochannel amd basicsetting and led , tone

        /// <summary>
        /// Index of the channel being edited, starting at 0, which is the first entry of
        /// A10D_Chinfo once that list is filled. Keep it below the list's Count before indexing.
        /// </summary>
        private int g_A10D_CurrentChIndex = 0;

        /// <summary>
        /// Channel records edited on the channel page. The list is filled by A10D_ChInfo_Init and
        /// the file read, which the constructor runs before A10D_ChInfo_ComponentInit binds it.
        /// </summary>
        public List<PublicClass.ChannelInfo> A10D_Chinfo = new List<PublicClass.ChannelInfo>();
    
        /// <summary>
        /// Custom PL/DPL code settings. A10D_DLDPL_ComponentInit, the last call in the constructor,
        /// presents them.
        /// </summary>
        public PublicClass.CustomPLDPL A10D_CustomDLDPL = new PublicClass.CustomPLDPL();

        /// <summary>
        /// Function-group basic settings, registered for editing through
        /// A10D_CFBasicSet_RegistEvent.
        /// </summary>
        private PublicClass.BasicSetting A10D_CFBasicSet = new PublicClass.BasicSetting();

        /// <summary>
        /// Tone and LED options that the check boxes and combo boxes wired in
        /// A10D_Tone_Led_RegistEvent edit.
        /// </summary>
        private PublicClass.Tone_LED A10D_Tone_LED = new PublicClass.Tone_LED();

        /// <summary>
        /// Receive group lists. A10D_CFRXGRPList_ComponentInit binds them after the data file has
        /// been read.
        /// </summary>
        public List<PublicClass.Rec_GroList> A10D_CFRXGRPList = new List<PublicClass.Rec_GroList>();
        #endregion

        #region 扫描表
        /// <summary>
        /// Index of the scan list being edited. It starts at 0 and must stay below
        /// A10D_ScanList.Count before it is used as an index.
        /// </summary>
        private int g_A10D_CurrentScanIndex = 0;
		/// <summary>
		/// These scan-page counters and selection numbers all start at 0, which is the only value
		/// known before the scan list is initialised and loaded.
		/// </summary>
		private int CH_NO = 0;
		private int AvailCH_MAX_NUM = 0;
		private int CHMember_MAX_NUM = 0;
		private int PrioCH_MAX_NUM = 0;
		private int SpeciCH_MAX_NUM = 0;
		private int AvaildCH_SelNo = 0;
		private int CHMember_SelNo = 0;
		/// <summary>
		/// Scan lists, filled by A10D_ScanList_Init and then by the data read in the constructor.
		/// </summary>
		public List<PublicClass.ScanList> A10D_ScanList = new List<PublicClass.ScanList>();
        #endregion

        #region SMS设置
        /// <summary>
        /// SMS settings object, created here so the SMS handlers never see null.
        /// </summary>
        public PublicClass.MSG A10D_MSG = new PublicClass.MSG();
        /// <summary>
        /// Outgoing and incoming message lists, which have no access modifier and are therefore
        /// private to the form.
        /// </summary>
        List<PublicClass.OutBox> A10D_SMS_OutBox = new List<PublicClass.OutBox>();
        List<PublicClass.InBox> A10D_SMS_InBox = new List<PublicClass.InBox>();
        /// <summary>
        /// Placeholder editing control for the SMS content grid cell.
        /// </summary>
        private DataGridViewTextBoxEditingControl A10D_SMSContentEditingControl = new DataGridViewTextBoxEditingControl();
        /// <summary>
        /// Message count limit of 16 and byte limit of 127 per message, as named. These are mutable
        /// fields rather than constants, so a change here affects every check that reads them.
        /// </summary>
        private int A10D_SMS_MAXNUM = 16;
        private int A10D_SMS_MAXBYTE = 127;
        /// <summary>
        /// Starts false. It is a plain bool set and read on the UI thread.
        /// </summary>
        private bool b_PromptMSG = false;
        #endregion

        /// <summary>
        /// Radio information shown on the radio info page, which carries the service password box
        /// and service info box wired in A10DRegistEvent.
        /// </summary>
        private PublicClass.RadioInfo A10D_RadioInfo = new PublicClass.RadioInfo();
		/// <summary>
		/// Two fixed string buffers of 3000 entries each, one named for values read and one for
		/// values to write. Every element starts null, so any code that reads an entry must check
		/// for null or have the entry filled first. An index at or beyond 3000 throws
		/// IndexOutOfRangeException.
		/// </summary>
		private string[] A10D_GetPara = new string[3000];
		private string[] A10D_SetPara = new string[3000];
		/// <summary>
		/// Write position into A10D_SetPara, starting at 0. It must stay within 0 to 2999 while it
		/// is used as an index.
		/// </summary>
		private int SetIndex = 0;

        /// <summary>
        /// Number of the tree node currently selected. It starts at 0 and is public, so code
        /// outside the form can read or change it.
        /// </summary>
        public int g_A10D_SelectTreeNo = 0;

        /// <summary>
        /// Constant section names, fixed at compile time so that every place using them agrees on
        /// the same spelling.
        /// </summary>
        const string RadioInfo = "RadioInfo";
        const string ScanList = "ScanList";
        const string ProgramKey = "ProgramKey";
        /// <summary>
        /// Named tables backing the one-touch, digital contact, outbox and inbox grids. They are
        /// created empty and get their columns and rows from the matching init methods in the
        /// constructor.
        /// </summary>
        DataTable dt_OneKeySet = new DataTable("OneKeySet");
        DataTable dt_DigitalContact = new DataTable("DigitalContact");
        DataTable dt_OutBox = new DataTable("OutBox");
        DataTable dt_InBox = new DataTable("InBox");


        /// <summary>
        /// Language helper and a 100-entry buffer for localized strings. Buffer entries start null
        /// and must be filled before use.
        /// </summary>
        private LanguageClass A10D_Lan = new LanguageClass();
        private string[] A10D_LanValue_Array = new string[100];
        /// <summary>
        /// Control-state object for this form, created here and shared with whatever the form hands
        /// it to.
        /// </summary>
        private PublicClass.CpsControl A10D_CpsControl = new PublicClass.CpsControl();

        /// <summary>
        /// Designer-style container for components. It starts null and is only assigned if the
        /// designer code creates it.
        /// </summary>
        private IContainer components = null;
        private SplitContainer splitContainer2;
        private TreeView treeView1;
        private System.Windows.Forms.Label label_TreeName;
        private System.Windows.Forms.Panel panel_Show;
        private System.Windows.Forms.Panel panel_BasicPara;
        private TextBox textBox_PwOnContent;
        private TextBox textBox_VerifyPWd;
        private TextBox textBox_CodePlugPWd;
        private TextBox textBox_VoxDelayTime;
        private Button button_DelRecord;
        private ComboBox comboBox_KeyLock;
        private ComboBox comboBox_VOXSensit;
        private ComboBox comboBox_RecordingStandby;
        private ComboBox comboBox_MenuReTime;
        private ComboBox comboBox_ESCAlert;
        private ComboBox comboBox_SBatDelay;
        private ComboBox comboBox_Interfer;
        private ComboBox comboBox_RemoteMonitor;
        private ComboBox comboBox_OnDisplay;
        private ComboBox comboBox_TOT;
        private ComboBox comboBox_BackLightTime;
        private ComboBox comboBox_TOTWarning;
        private ComboBox comboBox_TOTReKey;
        private ComboBox comboBox_MenuLanguage;
        private ComboBox comboBox_BackLight;
        private ComboBox comboBox_ReverseBurst;
        private ComboBox comboBox_VOX;
        private ComboBox comboBox_SBatModel;
        private ComboBox comboBox_TOTReset;
        private ComboBox comboBox_SQLevel;
        private System.Windows.Forms.Panel panel_UserDefPL;
        private System.Windows.Forms.Panel panel_Scan;
        private CheckBox checkBox_SAutoScan;
        private ComboBox comboBox_AutoScanCH;
        private ListBox listBox_CHMember;
        private ComboBox comboBox_SpecifiedCH;
        private ComboBox comboBox_PriorityCH;
        private ComboBox comboBox_TxDesCH;
        private Button button_ScanRemove;
        private ComboBox comboBox_ResumeDelay;
        private ComboBox comboBox_ScanModel;
        private Button button_ScanAdd;
        private System.Windows.Forms.ComboBox comboBox_StayTime;
        private System.Windows.Forms.ComboBox comboBox_PrioScanTime;
        private System.Windows.Forms.Panel panel_ProgKey;
        private System.Windows.Forms.GroupBox groupBox_ShortPress;
        private System.Windows.Forms.GroupBox groupBox_LongPress;
        private System.Windows.Forms.Panel panel_CFBasicSetting;
        private System.Windows.Forms.Panel panel_UserDefDPL;
        private System.Windows.Forms.Panel panel_BPToneLed;
        private System.Windows.Forms.GroupBox groupBox_Led;
        private System.Windows.Forms.CheckBox checkBox_BatLowLed;
        private System.Windows.Forms.CheckBox checkBox_ScanLed;
        private System.Windows.Forms.CheckBox checkBox_RxLed;
        private System.Windows.Forms.CheckBox checkBox_TxLed;
        private System.Windows.Forms.CheckBox checkBox_AllLed;
        private System.Windows.Forms.GroupBox groupBox_Tone;
        private System.Windows.Forms.ComboBox comboBox_ToneModel;
        private System.Windows.Forms.ComboBox comboBox_VoicePrompt;
        private System.Windows.Forms.CheckBox checkBox_SMSTone;
        private System.Windows.Forms.CheckBox checkBox_ConvEndTone;
        private System.Windows.Forms.CheckBox checkBox_CallEndTone;
        private System.Windows.Forms.CheckBox checkBox_GroCall;
        private System.Windows.Forms.CheckBox checkBox_PriCall;
        private System.Windows.Forms.CheckBox checkBox_KeyTone;
        private System.Windows.Forms.CheckBox checkBox_BatLowTone;
        private System.Windows.Forms.CheckBox checkBox_PwOn;
        private System.Windows.Forms.CheckBox checkBox_Tone;
        private System.Windows.Forms.Panel panel_RadioInfo;
        private RichTextBox richTextBox_ServiceInfo;
        private TextBox textBox_ServicePWd;
        private System.Windows.Forms.Panel panel_RecGroup;
        private System.Windows.Forms.Panel panel_ChanInfo;
        private System.Windows.Forms.GroupBox groupBox_DigitalData;
        private System.Windows.Forms.GroupBox groupBox_GeneralData;
        private System.Windows.Forms.GroupBox groupBox_AnalogData;
        private System.Windows.Forms.Panel panel_SMSSetting;
        private System.Windows.Forms.Panel panel_DigitalContact;
    
        #region 数字通讯录
        /// <summary>
        /// Starts false. It is used as a marker for contact deletion by the contact handlers.
        /// </summary>
        private bool A10D_DeleteContact_FLAG = false;
        /// <summary>
        /// Starts false and is named for the Ctrl key being held on the contact grid.
        /// </summary>
        private bool A10D_DigitalContact_PressCtrl_FLAG = false;
        /// <summary>
        /// Digital contacts list. A10D_DigitalContact_Init sets it up, and after the file read
        /// UpdataCallTableContact uses the contacts.
        /// </summary>
        public List<PublicClass.DigitalContact> A10D_DigitalContact = new List<PublicClass.DigitalContact>();
        private DataGridViewTextBoxEditingControl A10D_DigitalContactEditingControl = new DataGridViewTextBoxEditingControl();
        /// <summary>
        /// Basic parameter values that the controls wired in A10D_BasicPara_RegistEvent edit, and
        /// that A10D_BasicPara_ComponentInit presents.
        /// </summary>
        private PublicClass.BasicParameter A10D_BasicPara = new PublicClass.BasicParameter();
        #endregion


        /// <summary>
        /// The call order in this constructor matters. Controls must exist before handlers are
        /// attached, handlers are attached before data is loaded, lists and tables are prepared
        /// before the file is read, and controls are filled last.
        /// </summary>
        public A10DForm()
        {
            // Must run first. Every control referenced by the registration methods is created
            // here, and subscribing to an event on a control that is still null throws
            // NullReferenceException.
            InitializeComponent();
            //事件响应
            A10DRegistEvent();
			//初始化
			FMA10DInit();
            
			// Prepares the one-touch, scan, contact, SMS and channel structures before the file
			// read, so that the read has lists and tables to put data into.
			A10D_OneKeySet_Init();
			A10D_ScanList_Init();
			A10D_DigitalContact_Init();
			A10D_SMSSetting_Init();
			A10D_ChInfo_Init();

			#region 解析读的数据
			// Loads saved configuration into the lists and objects. UpdataCallTableContact runs
			// right after, so the call table reflects the contacts just loaded rather than the
			// empty initial state.
			A10D_Read_DataFile();
			UpdataCallTableContact();
            #endregion
            #region Component
            // These component init calls come last so the controls show loaded values. Handlers
            // were attached earlier, so setting a SelectedIndex or Checked value here raises those
            // handlers during filling.
            A10D_BasicPara_ComponentInit();
            A10D_CFRXGRPList_ComponentInit();
            A10D_ChInfo_ComponentInit();
			A10D_DLDPL_ComponentInit();
			#endregion

        }
        
        /// <summary>
        /// 页面事件
        /// </summary>
        private void A10DRegistEvent()
        {
            // Tree selection drives which settings page is shown. Each page's handlers are then
            // registered in blocks below, and a new page needs both its panel and a registration
            // call added here.
            treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
            #region 页面
            // FormClosing is raised before FormClosed and can cancel the close through its event
            // args. FormClosed is raised only once the close has gone through.
            FormClosed += new FormClosedEventHandler(A10DForm_FormClosed);
            FormClosing += new FormClosingEventHandler(A10DForm_FormClosing);
            #endregion

            #region radio信息
            // Radio info page: the service password box reacts to each text change, while the
            // service info box reacts to typed characters, text changes and loss of focus.
            textBox_ServicePWd.TextChanged += new EventHandler(textBox_ServicePWd_TextChanged);
            richTextBox_ServiceInfo.Leave += new EventHandler(richTextBox_ServiceInfo_Leave);
            richTextBox_ServiceInfo.KeyPress += new KeyPressEventHandler(richTextBox_ServiceInfo_KeyPress);
            richTextBox_ServiceInfo.TextChanged += new EventHandler(richTextBox_ServiceInfo_TextChanged);
            #endregion

            #region 基本参数
            // The remaining blocks delegate to one method per settings page, keeping each page's
            // wiring in a single place.
            A10D_BasicPara_RegistEvent();
            #endregion

            #region 提示铃声 & 指示灯设置
            A10D_Tone_Led_RegistEvent();
            #endregion
            #region 扫描表
            A10D_ScanList_RegistEvent();
			#endregion

			#region 程控键
			A10D_ProgramKey_RegistEvent();
			#endregion

            #region func group 基本参数设置
            A10D_CFBasicSet_RegistEvent();
            #endregion

            #region 数字地址簿
            A10D_DigitalContact_RegistEvent();
            #endregion

            #region 接收组列表
            A10D_RXGRPList_RegistEvent();
            #endregion
            
			#region SMS设置
			A10D_SMSSetting_RegistEvent();
			#endregion

            #region 信道信息
            A10D_ChInfo_RegistEvent();
            #endregion

            #region 取消获取焦点

            // Registered last, after all page controls have handlers, so that every background
            // container shares one click response.
            A10D_CancelFocus_RegistEvent();
            #endregion
        }

        /// <summary>
        /// Subscribes the form, the left split panel, the tree label, every page panel and every
        /// group box to the single handler panel_Show_Click. A click on empty background anywhere
        /// on a page therefore goes through the same path. Any new panel or group box has to be
        /// added here to behave the same way.
        /// </summary>
        private void A10D_CancelFocus_RegistEvent()
        {
            #region 页面
            // The form itself is included, so clicks outside any panel also reach the shared
            // handler.
            this.Click += new EventHandler(panel_Show_Click);
            splitContainer2.Panel1.Click += new EventHandler(panel_Show_Click);
            label_TreeName.Click += new EventHandler(panel_Show_Click);
            panel_Show.Click += new EventHandler(panel_Show_Click);
            panel_RadioInfo.Click += new EventHandler(panel_Show_Click);
            panel_BasicPara.Click += new EventHandler(panel_Show_Click);
            panel_BPToneLed.Click += new EventHandler(panel_Show_Click);
            panel_Scan.Click += new EventHandler(panel_Show_Click);
            panel_ProgKey.Click += new EventHandler(panel_Show_Click);
            panel_CFBasicSetting.Click += new EventHandler(panel_Show_Click);
            panel_DigitalContact.Click += new EventHandler(panel_Show_Click);
            panel_RecGroup.Click += new EventHandler(panel_Show_Click);
            panel_SMSSetting.Click += new EventHandler(panel_Show_Click);
            panel_ChanInfo.Click += new EventHandler(panel_Show_Click);
            panel_UserDefPL.Click += new EventHandler(panel_Show_Click);
            panel_UserDefDPL.Click += new EventHandler(panel_Show_Click);
            groupBox_Tone.Click += new EventHandler(panel_Show_Click);
            groupBox_Led.Click += new EventHandler(panel_Show_Click);
            groupBox_ShortPress.Click += new EventHandler(panel_Show_Click);
            groupBox_LongPress.Click += new EventHandler(panel_Show_Click);
            groupBox_GeneralData.Click += new EventHandler(panel_Show_Click);
            groupBox_AnalogData.Click += new EventHandler(panel_Show_Click);
            groupBox_DigitalData.Click += new EventHandler(panel_Show_Click);
            #endregion
        }

        /// <summary>
        /// Text boxes get KeyPress, which is raised before the character reaches the text and can
        /// be rejected by setting Handled, plus Leave for work on loss of focus. Every combo box
        /// gets the same trio of SelectedIndexChanged, KeyPress and KeyDown handlers.
        /// </summary>
        private void A10D_BasicPara_RegistEvent()
        {
            #region TetxBox
            textBox_VerifyPWd.KeyPress += new KeyPressEventHandler(textBox_VerifyPWd_KeyPress);
            textBox_VerifyPWd.Leave += new EventHandler(textBox_VerifyPWd_Leave);

            textBox_CodePlugPWd.KeyPress += new KeyPressEventHandler(textBox_CodePlugPWd_KeyPress);
            textBox_CodePlugPWd.Leave += new EventHandler(textBox_CodePlugPWd_Leave);

            // Power-on content also reacts to TextChanged, which is raised on every edit,
            // including pasted text and text set from code.
            textBox_PwOnContent.Leave += new EventHandler(textBox_PwOnContent_Leave);
            textBox_PwOnContent.KeyPress += new KeyPressEventHandler(textBox_PwOnContent_KeyPress);
            textBox_PwOnContent.TextChanged += new EventHandler(textBox_PwOnContent_TextChanged);

            #region vox延时
            // The VOX delay box additionally handles KeyDown, which sees non-character keys such
            // as Delete and arrows that KeyPress never receives.
            textBox_VoxDelayTime.KeyPress += new KeyPressEventHandler(textBox_VoxDelayTime_KeyPress);
            textBox_VoxDelayTime.Leave += new EventHandler(textBox_VoxDelayTime_Leave);
            textBox_VoxDelayTime.KeyDown += new KeyEventHandler(textBox_VoxDelayTime_KeyDown);
            #endregion
            #endregion

            #region Combox
            #region 静噪电平
            // The same three-event pattern repeats for every combo box below. SelectedIndexChanged
            // is raised for changes made from code as well as by the user.
            comboBox_SQLevel.SelectedIndexChanged += new EventHandler(comboBox_SQLevel_SelectedIndexChanged);
            comboBox_SQLevel.KeyPress += new KeyPressEventHandler(comboBox_SQLevel_KeyPress);
            comboBox_SQLevel.KeyDown += new KeyEventHandler(comboBox_SQLevel_KeyDown);
            #endregion
            #region 省电模式
            comboBox_SBatModel.SelectedIndexChanged += new EventHandler(comboBox_SBatModel_SelectedIndexChanged);
            comboBox_SBatModel.KeyPress += new KeyPressEventHandler(comboBox_SBatModel_KeyPress);
            comboBox_SBatModel.KeyDown += new KeyEventHandler(comboBox_SBatModel_KeyDown);
            #endregion
            #region 省电延时
            comboBox_SBatDelay.SelectedIndexChanged += new EventHandler(comboBox_SBatDelay_SelectedIndexChanged);
            comboBox_SBatDelay.KeyPress += new KeyPressEventHandler(comboBox_SBatDelay_KeyPress);
            comboBox_SBatDelay.KeyDown += new KeyEventHandler(comboBox_SBatDelay_KeyDown);
            #endregion
            #region 显示背光灯
            comboBox_BackLight.SelectedIndexChanged += new EventHandler(comboBox_BackLight_SelectedIndexChanged);
            comboBox_BackLight.KeyPress += new KeyPressEventHandler(comboBox_BackLight_KeyPress);
            comboBox_BackLight.KeyDown += new KeyEventHandler(comboBox_BackLight_KeyDown);
            #endregion
            #region 背光灯时间
            comboBox_BackLightTime.SelectedIndexChanged += new EventHandler(comboBox_BackLightTime_SelectedIndexChanged);
            comboBox_BackLightTime.KeyPress += new KeyPressEventHandler(comboBox_BackLightTime_KeyPress);
            comboBox_BackLightTime.KeyDown += new KeyEventHandler(comboBox_BackLightTime_KeyDown);
            #endregion
            #region 自动键盘锁定
            comboBox_KeyLock.SelectedIndexChanged += new EventHandler(comboBox_KeyLock_SelectedIndexChanged);
            comboBox_KeyLock.KeyPress += new KeyPressEventHandler(comboBox_KeyLock_KeyPress);
            comboBox_KeyLock.KeyDown += new KeyEventHandler(comboBox_KeyLock_KeyDown);
            #endregion
            #region 反向脉冲
            comboBox_ReverseBurst.SelectedIndexChanged += new EventHandler(comboBox_ReverseBurst_SelectedIndexChanged);
            comboBox_ReverseBurst.KeyPress += new KeyPressEventHandler(comboBox_ReverseBurst_KeyPress);
            comboBox_ReverseBurst.KeyDown += new KeyEventHandler(comboBox_ReverseBurst_KeyDown);
            #endregion
            #region 菜单超时
            comboBox_MenuReTime.SelectedIndexChanged += new EventHandler(comboBox_MenuReTime_SelectedIndexChanged);
            comboBox_MenuReTime.KeyPress += new KeyPressEventHandler(comboBox_MenuReTime_KeyPress);
            comboBox_MenuReTime.KeyDown += new KeyEventHandler(comboBox_MenuReTime_KeyDown);
            #endregion
            #region 菜单语言
            comboBox_MenuLanguage.SelectedIndexChanged += new EventHandler(comboBox_MenuLanguage_SelectedIndexChanged);
            comboBox_MenuLanguage.KeyPress += new KeyPressEventHandler(comboBox_MenuLanguage_KeyPress);
            comboBox_MenuLanguage.KeyDown += new KeyEventHandler(comboBox_MenuLanguage_KeyDown);
            #endregion
            #region 远程监听干扰
            comboBox_RemoteMonitor.SelectedIndexChanged += new EventHandler(comboBox_RemoteMonitor_SelectedIndexChanged);
            comboBox_RemoteMonitor.KeyPress += new KeyPressEventHandler(comboBox_RemoteMonitor_KeyPress);
            comboBox_RemoteMonitor.KeyDown += new KeyEventHandler(comboBox_RemoteMonitor_KeyDown);
            #endregion
            #region 录音待机
            comboBox_RecordingStandby.SelectedIndexChanged += new EventHandler(comboBox_RecordingStandby_SelectedIndexChanged);
            comboBox_RecordingStandby.KeyPress += new KeyPressEventHandler(comboBox_RecordingStandby_KeyPress);
            comboBox_RecordingStandby.KeyDown += new KeyEventHandler(comboBox_RecordingStandby_KeyDown);
            #endregion
            #region ESC警报
            comboBox_ESCAlert.SelectedIndexChanged += new EventHandler(comboBox_ESCAlert_SelectedIndexChanged);
            comboBox_ESCAlert.KeyPress += new KeyPressEventHandler(comboBox_ESCAlert_KeyPress);
            comboBox_ESCAlert.KeyDown += new KeyEventHandler(comboBox_ESCAlert_KeyDown);
            #endregion

            #region 干扰拔掉麦克
            comboBox_Interfer.SelectedIndexChanged += new EventHandler(comboBox_Interfer_SelectedIndexChanged);
            comboBox_Interfer.KeyPress += new KeyPressEventHandler(comboBox_Interfer_KeyPress);
            comboBox_Interfer.KeyDown += new KeyEventHandler(comboBox_Interfer_KeyDown);
            #endregion
            #region 在线显示
            comboBox_OnDisplay.SelectedIndexChanged += new EventHandler(comboBox_OnDisplay_SelectedIndexChanged);
            comboBox_OnDisplay.KeyPress += new KeyPressEventHandler(comboBox_OnDisplay_KeyPress);
            comboBox_OnDisplay.KeyDown += new KeyEventHandler(comboBox_OnDisplay_KeyDown);
            #endregion
            #region TOT
            comboBox_TOT.SelectedIndexChanged += new EventHandler(comboBox_TOT_SelectedIndexChanged);
            comboBox_TOT.KeyPress += new KeyPressEventHandler(comboBox_TOT_KeyPress);
            comboBox_TOT.KeyDown += new KeyEventHandler(comboBox_TOT_KeyDown);
            #endregion
            #region TOT警告

            comboBox_TOTWarning.SelectedIndexChanged += new EventHandler(comboBox_TOTWarning_SelectedIndexChanged);
            comboBox_TOTWarning.KeyPress += new KeyPressEventHandler(comboBox_TOTWarning_KeyPress);
            comboBox_TOTWarning.KeyDown += new KeyEventHandler(comboBox_TOTWarning_KeyDown);
            #endregion
            #region TOT回键延时

            comboBox_TOTReKey.SelectedIndexChanged += new EventHandler(comboBox_TOTReKey_SelectedIndexChanged);
            comboBox_TOTReKey.KeyPress += new KeyPressEventHandler(comboBox_TOTReKey_KeyPress);
            comboBox_TOTReKey.KeyDown += new KeyEventHandler(comboBox_TOTReKey_KeyDown);
            #endregion
            #region TOT重置
            comboBox_TOTReset.SelectedIndexChanged += new EventHandler(comboBox_TOTReset_SelectedIndexChanged);
            comboBox_TOTReset.KeyPress += new KeyPressEventHandler(comboBox_TOTReset_KeyPress);
            comboBox_TOTReset.KeyDown += new KeyEventHandler(comboBox_TOTReset_KeyDown);
            #endregion
            #region vox
            comboBox_VOX.SelectedIndexChanged += new EventHandler(comboBox_VOX_SelectedIndexChanged);
            comboBox_VOX.KeyPress += new KeyPressEventHandler(comboBox_VOX_KeyPress);
            comboBox_VOX.KeyDown += new KeyEventHandler(comboBox_VOX_KeyDown);
            #endregion
            #region vox灵敏度
            comboBox_VOXSensit.SelectedIndexChanged += new EventHandler(comboBox_VOXSensit_SelectedIndexChanged);
            comboBox_VOXSensit.KeyPress += new KeyPressEventHandler(comboBox_VOXSensit_KeyPress);
            comboBox_VOXSensit.KeyDown += new KeyEventHandler(comboBox_VOXSensit_KeyDown);
            #endregion
            #endregion

            #region Button
            // The delete-record button on the basic parameter page has a single click handler.
            button_DelRecord.Click += new EventHandler(button_DelRecord_Click);
            #endregion

        }

        /// <summary>
        /// Wires the tone and LED page. Each check box gets CheckedChanged, which fires on both
        /// checking and unchecking and also when Checked is set from code. The two combo boxes get
        /// the same three-event pattern used on other pages.
        /// </summary>
        private void A10D_Tone_Led_RegistEvent()
        {
            #region Checkbox
            #region Tone
            // Master tone check box, registered before the individual tone boxes. Registration
            // order has no effect on when these handlers fire.
            checkBox_Tone.CheckedChanged += new EventHandler(checkBox_Tone_CheckedChanged);
            #endregion
            #region checkBox_PwOn
            checkBox_PwOn.CheckedChanged += new EventHandler(checkBox_PwOn_CheckedChanged);
            #endregion
            #region checkBox_BatLowTone
            checkBox_BatLowTone.CheckedChanged += new EventHandler(checkBox_BatLowTone_CheckedChanged);
            #endregion
            #region checkBox_KeyTone
            checkBox_KeyTone.CheckedChanged += new EventHandler(checkBox_KeyTone_CheckedChanged);
            #endregion
            #region CheckBox_PriCall
            checkBox_PriCall.CheckedChanged += new EventHandler(checkBox_PriCall_CheckedChanged);
            #endregion
            #region CheckBox_GroCall
            checkBox_GroCall.CheckedChanged += new EventHandler(checkBox_GroCall_CheckedChanged);
            #endregion
            #region checkBox_CallEndTone
            checkBox_CallEndTone.CheckedChanged += new EventHandler(checkBox_CallEndTone_CheckedChanged);
            #endregion
            #region checkBox_ConvEndTone
            checkBox_ConvEndTone.CheckedChanged += new EventHandler(checkBox_ConvEndTone_CheckedChanged);
            #endregion
            #region checkBox_SMSTone
            checkBox_SMSTone.CheckedChanged += new EventHandler(checkBox_SMSTone_CheckedChanged);
            #endregion
            #region CheckBox_AllLed
            // Master LED check box, with its own handler separate from the four individual LED
            // boxes registered after it.
            checkBox_AllLed.CheckedChanged += new EventHandler(checkBox_AllLed_CheckedChanged);
            #endregion
            #region  CheckBox_TxLed
            checkBox_TxLed.CheckedChanged += new EventHandler(checkBox_TxLed_CheckedChanged);
            #endregion
            #region CheckBox_RxLed
            checkBox_RxLed.CheckedChanged += new EventHandler(checkBox_RxLed_CheckedChanged);
            #endregion
            #region CheckBox_ScanLed
            checkBox_ScanLed.CheckedChanged += new EventHandler(checkBox_ScanLed_CheckedChanged);
            #endregion
            #region CheckBox_BatLowLed
            checkBox_BatLowLed.CheckedChanged += new EventHandler(checkBox_BatLowLed_CheckedChanged);
            #endregion
            #endregion

            #region Combox
            #region 语音提示
            // Voice prompt and tone mode combo boxes follow the SelectedIndexChanged, KeyPress and
            // KeyDown pattern.
            comboBox_VoicePrompt.SelectedIndexChanged += new EventHandler(comboBox_VoicePrompt_SelectedIndexChanged);
            comboBox_VoicePrompt.KeyPress += new KeyPressEventHandler(comboBox_VoicePrompt_KeyPress);
            comboBox_VoicePrompt.KeyDown += new KeyEventHandler(comboBox_VoicePrompt_KeyDown);
            #endregion
            #region 提示铃声模式
            comboBox_ToneModel.SelectedIndexChanged += new EventHandler(comboBox_ToneModel_SelectedIndexChanged);
            comboBox_ToneModel.KeyPress += new KeyPressEventHandler(comboBox_ToneModel_KeyPress);
            comboBox_ToneModel.KeyDown += new KeyEventHandler(comboBox_ToneModel_KeyDown);
            #endregion
            #endregion
        }
        /// <summary>
        /// Wires the scan page. Channel selection combo boxes, the auto-scan check box and timing
        /// combo boxes each get their handlers, and the member list and add and remove buttons
        /// handle list membership.
        /// </summary>
        private void A10D_ScanList_RegistEvent()
        {
            #region comboBox
            #region comboBox_ScanModel
            // Scan mode and each channel choice follow the three-event pattern. Their handlers run
            // whenever the selection changes, including when it is set from code while filling the
            // page.
            comboBox_ScanModel.SelectedIndexChanged += new EventHandler(comboBox_ScanModel_SelectedIndexChanged);
            comboBox_ScanModel.KeyPress += new KeyPressEventHandler(comboBox_ScanModel_KeyPress);
            comboBox_ScanModel.KeyDown += new KeyEventHandler(comboBox_ScanModel_KeyDown);
            #endregion
            #region comboBox_TxDesCH
            comboBox_TxDesCH.SelectedIndexChanged += new EventHandler(comboBox_TxDesCH_SelectedIndexChanged);
            comboBox_TxDesCH.KeyPress += new KeyPressEventHandler(comboBox_TxDesCH_KeyPress);
            comboBox_TxDesCH.KeyDown += new KeyEventHandler(comboBox_TxDesCH_KeyDown);
            #endregion
            #region comboBox_PriorityCH
            comboBox_PriorityCH.SelectedIndexChanged += new EventHandler(comboBox_PriorityCH_SelectedIndexChanged);
            comboBox_PriorityCH.KeyPress += new KeyPressEventHandler(comboBox_PriorityCH_KeyPress);
            comboBox_PriorityCH.KeyDown += new KeyEventHandler(comboBox_PriorityCH_KeyDown);
            #endregion
            #region comboBox_SpecifiedCH
            comboBox_SpecifiedCH.SelectedIndexChanged += new EventHandler(comboBox_SpecifiedCH_SelectedIndexChanged);
            comboBox_SpecifiedCH.KeyPress += new KeyPressEventHandler(comboBox_SpecifiedCH_KeyPress);
            comboBox_SpecifiedCH.KeyDown += new KeyEventHandler(comboBox_SpecifiedCH_KeyDown);
            #endregion
            #region comboBox_AutoScanCH
            comboBox_AutoScanCH.SelectedIndexChanged += new EventHandler(comboBox_AutoScanCH_SelectedIndexChanged);
            comboBox_AutoScanCH.KeyPress += new KeyPressEventHandler(comboBox_AutoScanCH_KeyPress);
            comboBox_AutoScanCH.KeyDown += new KeyEventHandler(comboBox_AutoScanCH_KeyDown);
            #endregion
            #endregion
            #region checkBox_SAutoScan
            // Auto-scan switch. CheckedChanged fires on both states.
            checkBox_SAutoScan.CheckedChanged += new EventHandler(checkBox_SAutoScan_CheckedChanged);
            #endregion
            #region Time 
            #region 停留时间
            // The timing combo boxes for stay time, priority scan time and resume delay follow the
            // same three-event pattern.
            comboBox_StayTime.SelectedIndexChanged += new EventHandler(comboBox_StayTime_SelectedIndexChanged);
            comboBox_StayTime.KeyPress += new KeyPressEventHandler(comboBox_StayTime_KeyPress);
            comboBox_StayTime.KeyDown += new KeyEventHandler(comboBox_StayTime_KeyDown);
            #endregion
            #region 优先扫描时间
            comboBox_PrioScanTime.SelectedIndexChanged += new EventHandler(comboBox_PrioScanTime_SelectedIndexChanged);
            comboBox_PrioScanTime.KeyPress += new KeyPressEventHandler(comboBox_PrioScanTime_KeyPress);
            comboBox_PrioScanTime.KeyDown += new KeyEventHandler(comboBox_PrioScanTime_KeyDown);
            #endregion
            #region 恢复延时
            comboBox_ResumeDelay.SelectedIndexChanged += new EventHandler(comboBox_ResumeDelay_SelectedIndexChanged);
            comboBox_ResumeDelay.KeyPress += new KeyPressEventHandler(comboBox_ResumeDelay_KeyPress);
            comboBox_ResumeDelay.KeyDown += new KeyEventHandler(comboBox_ResumeDelay_KeyDown);
            #endregion
            #endregion
            #region listBox_CHMember
            // Member list selection changes are raised both by clicks and by changes to the
            // selection from code.
            listBox_CHMember.SelectedIndexChanged += new EventHandler(listBox_CHMember_SelectedIndexChanged);
            #endregion
            #region button_ScanAdd
            // The add and remove buttons change scan list membership through their click handlers.
            button_ScanAdd.Click += new EventHandler(button_ScanAdd_Click);
            #endregion
            #region button_ScanRemove
            button_ScanRemove.Click += new EventHandler(button_ScanRemove_Click);
            #endregion
        }
   
    }
}
