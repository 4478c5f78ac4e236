/*
 * Holds the working state of the A1D configuration form and builds the form. That state is the
 * radio's parameter objects, the channel, scan, contact and SMS lists, the DataTables behind the
 * grids, and the one-touch key flags and prompts. The constructor runs in a fixed order: it
 * creates the designer controls, wires events, initializes each data model, reads the product data
 * file, refreshes the call-table lists and fills the pages. The basic-parameter combo boxes copy
 * their SelectedIndex straight into fields of A1D_BasicPara, and their key handlers mark keyboard
 * events as handled, so a value is chosen from the list rather than typed.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using static SyveTro.PublicClass;
using System.Data;
using System.Timers; 

namespace SyveTro
{
    public partial class A1DForm : Form
    {
        #region 定义变量


        #region"【1】快捷操作变量定义"

        /// <summary>
        /// Flags for key-press and prompt state, all starting false; nothing in this file reads or
        /// sets them.
        /// </summary>
        private bool g_KeyPress = false;
        private bool g_CannelKeyPress = false;
        private bool g_CombKeyPress = false;
        private bool g_InitUpdta = false;
        private bool g_IsPromptOn = false;
        /// <summary>
        /// Index of the current channel, starting at the first entry (0) when the form opens.
        /// </summary>
        private int g_A1D_CurrentChIndex = 0;
        public List<ChannelInfo> A1D_Chinfo = new List<ChannelInfo>();
        public CustomPLDPL A1D_CustomDLDPL = new CustomPLDPL();
        public List<Rec_GroList> A1D_CFRXGRPList = new List<Rec_GroList>();
        public MSG A1D_MSG = new MSG();
        private List<OutBox> A1D_SMS_OutBox = new List<OutBox>();
        private List<InBox> A1D_SMS_InBox = new List<InBox>();
        /// <summary>
        /// Created with the form, so the field holds an instance even before any SMS grid cell is
        /// edited; the digital-contact and one-key-set editing-control fields below follow the same
        /// pattern.
        /// </summary>
        private DataGridViewTextBoxEditingControl A1D_SMSContentEditingControl = new DataGridViewTextBoxEditingControl();
        /// <summary>
        /// Starts at 16 and 127 respectively; nothing in this file changes either value.
        /// </summary>
        private int A1D_SMS_MAXNUM = 16;
        private int A1D_SMS_MAXBYTE = 127;
        private bool b_PromptMSG = false;
        private Tone_LED A1D_Tone_LED = new Tone_LED();
        #endregion
        private RadioInfo A1D_RadioInfo = new RadioInfo();
        /// <summary>
        /// Both 3000-slot arrays start with every element null, because a new string array is
        /// null-filled, so a slot that was never written reads as null rather than an empty string.
        /// </summary>
        private string[] A1D_GetPara = new string[3000];       //整机对参数,从机身得到的参数
        private string[] A1D_SetPara = new string[3000];
        /// <summary>
        /// Position counter that starts at 0 for the parameter set being built.
        /// </summary>
        private int SetIndex = 0;




        #region"【2】快捷设置变量定义"

        /// <summary>
        /// Standard Windows Forms designer container for non-visual components, null until designer
        /// code assigns one.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both flags start false when the form is created.
        /// </summary>
        private bool A1D_DeleteContact_FLAG = false;
        private bool A1D_DigitalContact_PressCtrl_FLAG = false;
        public List<DigitalContact> A1D_DigitalContact = new List<DigitalContact>();
        private DataGridViewTextBoxEditingControl A1D_DigitalContactEditingControl = new DataGridViewTextBoxEditingControl();
        /// <summary>
        /// Selected scan-list index plus the channel counts and selection numbers for the scan
        /// page; all start at 0 until the scan code fills them in.
        /// </summary>
        private int g_A1D_CurrentScanIndex = 0;
        private int CH_NO = 0;
        private int AvailCH_MAX_NUM = 0;
        private int CHMember_MAX_NUM = 0;
        private int PrioCH_MAX_NUM = 0;
        private int SpeciCH_MAX_NUM = 0;
        private int AvaildCH_SelNo = 0;
        private int CHMember_SelNo = 0;
        public List<ScanList> A1D_ScanList = new List<ScanList>();
        /// <summary>
        /// One BasicParameter instance shared by every basic-setting combo handler below, each of
        /// which writes one of its int fields.
        /// </summary>
        private BasicParameter A1D_BasicPara = new BasicParameter();
        /// <summary>
        /// Index of the tree node currently selected, starting at 0.
        /// </summary>
        public int g_A1D_SelectTreeNo = 0;
        /// <summary>
        /// Each DataTable gets its TableName (OneKeySet, DigitalContact, OutBox, InBox) at
        /// construction and starts with no columns or rows.
        /// </summary>
        private System.Data.DataTable dt_OneKeySet = new System.Data.DataTable("OneKeySet");
        private System.Data.DataTable dt_DigitalContact = new System.Data.DataTable("DigitalContact");
        private System.Data.DataTable dt_OutBox = new System.Data.DataTable("OutBox");
        private System.Data.DataTable dt_InBox = new System.Data.DataTable("InBox");
        private CpsControl A1D_CpsControl = new CpsControl();
        private LanguageClass A1D_Lan = new LanguageClass();
        /// <summary>
        /// Fixed 100-slot array of language strings, null-filled until the language code writes to
        /// it.
        /// </summary>
        private string[] A1D_LanValue_Array = new string[100];

        #endregion

        #region"【33】程序键变量定义"

        /// <summary>
        /// Public, so code outside the form can reach the programmable-key settings and one-touch
        /// list directly.
        /// </summary>
        public ProgramKey A1D_ProgramKey = new ProgramKey();
        public List<OneTouch> A1D_OneKeySet = new List<OneTouch>();
        private DataGridViewTextBoxEditingControl A1D_OneKeySetEditingControl = new DataGridViewTextBoxEditingControl();
        private bool g_CallTableComEnable = false;    //一键呼叫通话表选择框可用标志位
        private bool g_CallTypeComEnable = false;     //一键呼叫通话类型选择框可用标志位
        private bool g_SMSComEnable = false;          //一键呼叫短信选择框可用标志位
        private bool g_CallTableComSel = false;       //是否选择过通话表下拉框
        private bool g_SMSComSel = false;             //是否选择过短信下拉框

        /// <summary>
        /// Six enable flags, one per dedicated one-touch key, all false until the program-key code
        /// sets them.
        /// </summary>
        private bool g_OneKeyCall1_En = false;            //专用键一
        private bool g_OneKeyCall2_En = false;            //专用键二
        private bool g_OneKeyCall3_En = false;            //专用键三
        private bool g_OneKeyCall4_En = false;            //专用键四
        private bool g_OneKeyCall5_En = false;            //专用键五
        private bool g_OneKeyCall6_En = false;            //专用键六
        /// <summary>
        /// Chinese prompt text saying another key has already chosen this function and asking for a
        /// different one.
        /// </summary>
        private string RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";
        /// <summary>
        /// Caption text meaning "prompt information".
        /// </summary>
        private string Hint = "提示信息";
        /// <summary>
        /// Prompt saying the one-touch list for this option has no usable function and the previous
        /// option is restored.
        /// </summary>
        private string NotKeyFn = "此选项对应的一键呼叫列表中没有可用功能，返回上一次的选项！";
        /// <summary>
        /// Warning that a settable key maps to this function, and turning the function off would
        /// make that key ineffective.
        /// </summary>
        private string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";
        #endregion

        #region"【34】基本设置(各种控制)变量定义"
        #endregion

        #endregion
     

  
       
        /// <summary>
        /// Builds the form in dependency order: controls, handlers, data models, file data, derived
        /// lists, then page display.
        /// </summary>
        public A1DForm()
        {
            // Must run first, because every later step reads or attaches to controls it creates.
            InitializeComponent();


            // Handlers are attached before any init or display call. Any control value those later
            // calls change therefore raises the handlers registered here, including the combo
            // handlers that write into A1D_BasicPara.
            A1DRegistEvent();//注册事件

            // Runs before the per-page initializers that follow, which set up the one-touch list
            // and the scan list.
            FMA1DInit();  //初始化  

            A1D_OneKeySet_Init();     //一键呼叫初始化

            A1D_ScanList_Init();            //扫描道初始化




            // The contact, SMS and channel models are set up before the data file is read, so the
            // read has their lists and tables in place.
            A1D_DigitalContact_Init();        //个呼联系人页面初始化
            A1D_SMSSetting_Init();     //短信初始化

            A1D_ChInfo_Init();            //信道初始化

            // Reads the product data file after every model is initialized and before anything is
            // displayed, so the pages that follow show the values just read.
            A1D_Read_DataFile();  //读产品文件


            // Refreshes the common call-table and contact dropdown items after the file read, so
            // they reflect the loaded data before the pages are drawn.
            UpdataCallTableContact();     //更新常用通话表／常用联系人对应下拉列表项

            //显示数据到界面
            A1D_BasicPara_ComponentInit();		    //显示基本设置页面对应的界面
            // Page display calls come last, after the data is loaded. The basic-parameter page is
            // drawn first, then the receive-group list, channel info and custom tone pages.
            A1D_CFRXGRPList_ComponentInit();        //显示接收组列表页面对应的界面
            A1D_ChInfo_ComponentInit();             //显示信道信息页面对应的界面
            A1D_DLDPL_ComponentInit();              //显示自定义的亚音和非亚音页面对应的界面

        }





        //事件初始化
        private void A1DRegistEvent()
        {

            // Form-level events: tree selection switches what is shown, and the closing and closed
            // handlers run on shutdown.
            this.treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
            this.FormClosed += new FormClosedEventHandler(A1DForm_FormClosed);
            this.FormClosing += new FormClosingEventHandler(A1DForm_FormClosing);
          
            // Service password and service-info box events are wired here directly, not through
            // one of the per-page registration methods.
            this.textBox_ServicePWd.TextChanged += new EventHandler(textBox_ServicePWd_TextChanged);
            this.richTextBox_ServiceInfo.Leave += new EventHandler(richTextBox_ServiceInfo_Leave);
            this.richTextBox_ServiceInfo.KeyPress += new KeyPressEventHandler(richTextBox_ServiceInfo_KeyPress);
            this.richTextBox_ServiceInfo.TextChanged += new EventHandler(richTextBox_ServiceInfo_TextChanged);


            // One registration method per page, each attaching the handlers for that page's
            // controls.
            A1D_BasicPara_RegistEvent();
            A1D_Tone_Led_RegistEvent();
            A1D_ScanList_RegistEvent();
            A1D_ProgramKey_RegistEvent();
            A1D_CFBasicSet_RegistEvent();
            A1D_DigitalContact_RegistEvent();
            A1D_RXGRPList_RegistEvent();
            A1D_SMSSetting_RegistEvent();
            A1D_ChInfo_RegistEvent();



            // Registered last, after every page's own handlers.
            A1D_CancelFocus_RegistEvent();
        }
        //空白处点击事件
        private void A1D_CancelFocus_RegistEvent()
        {


            // Routes Click from the form, its panels and its group boxes to the single handler
            // panel_Show_Click. WinForms raises a container's Click only when the container itself
            // is clicked, not its child controls, so this handler runs for clicks on blank areas.
            this.Click += panel_Show_Click;

            // Covers the left split panel and tree label, the show panel, and each page panel in
            // turn.
            this.splitContainer2.Panel1.Click += panel_Show_Click;
            this.label_TreeName.Click += panel_Show_Click;
            this.panel_Show.Click += panel_Show_Click;
            this.panel_RadioInfo.Click += panel_Show_Click;
            this.panel_BasicPara.Click += panel_Show_Click;
            this.panel_BPToneLed.Click += panel_Show_Click;
            this.panel_Scan.Click += panel_Show_Click;
            this.panel_ProgKey.Click += panel_Show_Click;
            this.panel_CFBasicSetting.Click += panel_Show_Click;
            this.panel_DigitalContact.Click += panel_Show_Click;
            this.panel_RecGroup.Click += panel_Show_Click;
            this.panel_SMSSetting.Click += panel_Show_Click;
            this.panel_ChanInfo.Click += panel_Show_Click;

            // The custom tone panels and the tone, LED, key-press and data group boxes also count
            // as blank areas.
            this.panel_UserDefPL.Click += panel_Show_Click;
            this.panel_UserDefDPL.Click += panel_Show_Click;
            this.groupBox_Tone.Click += panel_Show_Click;
            this.groupBox_Led.Click += panel_Show_Click;
            this.groupBox_ShortPress.Click += panel_Show_Click;
            this.groupBox_LongPress.Click += panel_Show_Click;
            this.groupBox_GeneralData.Click += panel_Show_Click;
            this.groupBox_AnalogData.Click += panel_Show_Click;
            this.groupBox_DigitalData.Click += panel_Show_Click;
        }
        #region"基本参数设置页面处理函数"
        /// <summary>
        /// Wires the basic-parameter page. Text boxes get KeyPress and Leave handlers, some also
        /// TextChanged or KeyDown. Each combo box gets the same trio: SelectedIndexChanged stores
        /// the value, while KeyPress and KeyDown mark the event handled.
        /// </summary>
        private void A1D_BasicPara_RegistEvent()
        {
            // The password and power-on text boxes validate per character on KeyPress and act
            // again on Leave, when focus moves away.
            this.textBox_VerifyPWd.KeyPress += new KeyPressEventHandler(textBox_VerifyPWd_KeyPress);
            this.textBox_VerifyPWd.Leave += new EventHandler(textBox_VerifyPWd_Leave);

            this.textBox_CodePlugPWd.KeyPress += new KeyPressEventHandler(textBox_CodePlugPWd_KeyPress);
            this.textBox_CodePlugPWd.Leave += new EventHandler(textBox_CodePlugPWd_Leave);

            this.textBox_PwOnContent.Leave += new EventHandler(textBox_PwOnContent_Leave);
            this.textBox_PwOnContent.KeyPress += new KeyPressEventHandler(textBox_PwOnContent_KeyPress);
            this.textBox_PwOnContent.TextChanged += new EventHandler(textBox_PwOnContent_TextChanged);

            // The VOX delay box also handles KeyDown, alongside KeyPress and Leave.
            this.textBox_VoxDelayTime.KeyPress += new KeyPressEventHandler(textBox_VoxDelayTime_KeyPress);
            this.textBox_VoxDelayTime.Leave += new EventHandler(textBox_VoxDelayTime_Leave);
            this.textBox_VoxDelayTime.KeyDown += new KeyEventHandler(textBox_VoxDelayTime_KeyDown);

            this.comboBox_SQLevel.SelectedIndexChanged += new EventHandler(comboBox_SQLevel_SelectedIndexChanged);
            this.comboBox_SQLevel.KeyPress += new KeyPressEventHandler(comboBox_SQLevel_KeyPress);
            this.comboBox_SQLevel.KeyDown += new KeyEventHandler(comboBox_SQLevel_KeyDown);


            this.comboBox_SBatModel.SelectedIndexChanged += new EventHandler(comboBox_SBatModel_SelectedIndexChanged);
            this.comboBox_SBatModel.KeyPress += new KeyPressEventHandler(comboBox_SBatModel_KeyPress);
            this.comboBox_SBatModel.KeyDown += new KeyEventHandler(comboBox_SBatModel_KeyDown);

            this.comboBox_SBatDelay.SelectedIndexChanged += new EventHandler(comboBox_SBatDelay_SelectedIndexChanged);
            this.comboBox_SBatDelay.KeyPress += new KeyPressEventHandler(comboBox_SBatDelay_KeyPress);
            this.comboBox_SBatDelay.KeyDown += new KeyEventHandler(comboBox_SBatDelay_KeyDown);

            this.comboBox_BackLight.SelectedIndexChanged += new EventHandler(comboBox_BackLight_SelectedIndexChanged);
            this.comboBox_BackLight.KeyPress += new KeyPressEventHandler(comboBox_BackLight_KeyPress);
            this.comboBox_BackLight.KeyDown += new KeyEventHandler(comboBox_BackLight_KeyDown);

            this.comboBox_BackLightTime.SelectedIndexChanged += new EventHandler(comboBox_BackLightTime_SelectedIndexChanged);
            this.comboBox_BackLightTime.KeyPress += new KeyPressEventHandler(comboBox_BackLightTime_KeyPress);
            this.comboBox_BackLightTime.KeyDown += new KeyEventHandler(comboBox_BackLightTime_KeyDown);

            this.comboBox_KeyLock.SelectedIndexChanged += new EventHandler(comboBox_KeyLock_SelectedIndexChanged);
            this.comboBox_KeyLock.KeyPress += new KeyPressEventHandler(comboBox_KeyLock_KeyPress);
            this.comboBox_KeyLock.KeyDown += new KeyEventHandler(comboBox_KeyLock_KeyDown);

            this.comboBox_ReverseBurst.SelectedIndexChanged += new EventHandler(comboBox_ReverseBurst_SelectedIndexChanged);
            this.comboBox_ReverseBurst.KeyPress += new KeyPressEventHandler(comboBox_ReverseBurst_KeyPress);
            this.comboBox_ReverseBurst.KeyDown += new KeyEventHandler(comboBox_ReverseBurst_KeyDown);

            this.comboBox_MenuReTime.SelectedIndexChanged += new EventHandler(comboBox_MenuReTime_SelectedIndexChanged);
            this.comboBox_MenuReTime.KeyPress += new KeyPressEventHandler(comboBox_MenuReTime_KeyPress);
            this.comboBox_MenuReTime.KeyDown += new KeyEventHandler(comboBox_MenuReTime_KeyDown);

            this.comboBox_MenuLanguage.SelectedIndexChanged += new EventHandler(comboBox_MenuLanguage_SelectedIndexChanged);
            this.comboBox_MenuLanguage.KeyPress += new KeyPressEventHandler(comboBox_MenuLanguage_KeyPress);
            this.comboBox_MenuLanguage.KeyDown += new KeyEventHandler(comboBox_MenuLanguage_KeyDown);

            this.comboBox_RemoteMonitor.SelectedIndexChanged += new EventHandler(comboBox_RemoteMonitor_SelectedIndexChanged);
            this.comboBox_RemoteMonitor.KeyPress += new KeyPressEventHandler(comboBox_RemoteMonitor_KeyPress);
            this.comboBox_RemoteMonitor.KeyDown += new KeyEventHandler(comboBox_RemoteMonitor_KeyDown);

            this.comboBox_RecordingStandby.SelectedIndexChanged += new EventHandler(comboBox_RecordingStandby_SelectedIndexChanged);
            this.comboBox_RecordingStandby.KeyPress += new KeyPressEventHandler(comboBox_RecordingStandby_KeyPress);
            this.comboBox_RecordingStandby.KeyDown += new KeyEventHandler(comboBox_RecordingStandby_KeyDown);

            this.comboBox_ESCAlert.SelectedIndexChanged += new EventHandler(comboBox_ESCAlert_SelectedIndexChanged);
            this.comboBox_ESCAlert.KeyPress += new KeyPressEventHandler(comboBox_ESCAlert_KeyPress);
            this.comboBox_ESCAlert.KeyDown += new KeyEventHandler(comboBox_ESCAlert_KeyDown);

            this.comboBox_Interfer.SelectedIndexChanged += new EventHandler(comboBox_Interfer_SelectedIndexChanged);
            this.comboBox_Interfer.KeyPress += new KeyPressEventHandler(comboBox_Interfer_KeyPress);
            this.comboBox_Interfer.KeyDown += new KeyEventHandler(comboBox_Interfer_KeyDown);

            this.comboBox_OnDisplay.SelectedIndexChanged += new EventHandler(comboBox_OnDisplay_SelectedIndexChanged);
            this.comboBox_OnDisplay.KeyPress += new KeyPressEventHandler(comboBox_OnDisplay_KeyPress);
            this.comboBox_OnDisplay.KeyDown += new KeyEventHandler(comboBox_OnDisplay_KeyDown);

            this.comboBox_TOT.SelectedIndexChanged += new EventHandler(comboBox_TOT_SelectedIndexChanged);
            this.comboBox_TOT.KeyPress += new KeyPressEventHandler(comboBox_TOT_KeyPress);
            this.comboBox_TOT.KeyDown += new KeyEventHandler(comboBox_TOT_KeyDown);

            this.comboBox_TOTWarning.SelectedIndexChanged += new EventHandler(comboBox_TOTWarning_SelectedIndexChanged);
            this.comboBox_TOTWarning.KeyPress += new KeyPressEventHandler(comboBox_TOTWarning_KeyPress);
            this.comboBox_TOTWarning.KeyDown += new KeyEventHandler(comboBox_TOTWarning_KeyDown);

            this.comboBox_TOTReKey.SelectedIndexChanged += new EventHandler(comboBox_TOTReKey_SelectedIndexChanged);
            this.comboBox_TOTReKey.KeyPress += new KeyPressEventHandler(comboBox_TOTReKey_KeyPress);
            this.comboBox_TOTReKey.KeyDown += new KeyEventHandler(comboBox_TOTReKey_KeyDown);

            this.comboBox_TOTReset.SelectedIndexChanged += new EventHandler(comboBox_TOTReset_SelectedIndexChanged);
            this.comboBox_TOTReset.KeyPress += new KeyPressEventHandler(comboBox_TOTReset_KeyPress);
            this.comboBox_TOTReset.KeyDown += new KeyEventHandler(comboBox_TOTReset_KeyDown);

            this.comboBox_VOX.SelectedIndexChanged += new EventHandler(comboBox_VOX_SelectedIndexChanged);
            this.comboBox_VOX.KeyPress += new KeyPressEventHandler(comboBox_VOX_KeyPress);
            this.comboBox_VOX.KeyDown += new KeyEventHandler(comboBox_VOX_KeyDown);

            this.comboBox_VOXSensit.SelectedIndexChanged += new EventHandler(comboBox_VOXSensit_SelectedIndexChanged);
            this.comboBox_VOXSensit.KeyPress += new KeyPressEventHandler(comboBox_VOXSensit_KeyPress);
            this.comboBox_VOXSensit.KeyDown += new KeyEventHandler(comboBox_VOXSensit_KeyDown);


            this.button_DelRecord.Click += button_DelRecord_Click;

        }

        /// <summary>
        /// Stores the chosen position as an int. For example, picking the third item stores 2.
        /// SelectedIndex is -1 when no item is selected, and the guard then leaves the stored value
        /// unchanged.
        /// </summary>
        private void comboBox_ReverseBurst_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ReverseBurst.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_ReverseBurst = comboBox_ReverseBurst.SelectedIndex;
            }
        }

        /// <summary>
        /// Marks the key press handled, so typed characters are not processed by the combo box.
        /// </summary>
        private void comboBox_ReverseBurst_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Also marks KeyDown handled, so no key reaches the combo box's default handling.
        /// </summary>
        private void comboBox_ReverseBurst_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same pattern as ReverseBurst: the guarded SelectedIndex goes into int_MenuReset, and
        /// keys are swallowed.
        /// </summary>
        private void comboBox_MenuReTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MenuReTime.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_MenuReset = comboBox_MenuReTime.SelectedIndex;
            }
        }

        private void comboBox_MenuReTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MenuReTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The language choice is stored as a list position. For example, the first item stores 0,
        /// so the item order in the list must match what int_Language means.
        /// </summary>
        private void comboBox_MenuLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MenuLanguage.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_Language = comboBox_MenuLanguage.SelectedIndex;
            }
        }

        private void comboBox_MenuLanguage_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MenuLanguage_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RemoteMonitor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RemoteMonitor.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_RemoteMonitor = comboBox_RemoteMonitor.SelectedIndex;
            }
        }

        private void comboBox_RemoteMonitor_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RemoteMonitor_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RecordingStandby_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RecordingStandby.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_RecordingStandby = comboBox_RecordingStandby.SelectedIndex;
            }
        }

        private void comboBox_RecordingStandby_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RecordingStandby_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ESCAlert_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ESCAlert.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_ESCAlert = comboBox_ESCAlert.SelectedIndex;
            }
        }

        private void comboBox_ESCAlert_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ESCAlert_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_Interfer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Interfer.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_InterferenceSuppressor = comboBox_Interfer.SelectedIndex;
            }
        }

        private void comboBox_Interfer_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_Interfer_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_OnDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_OnDisplay.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_OnDisplay = comboBox_OnDisplay.SelectedIndex;
            }
        }

        private void comboBox_OnDisplay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_OnDisplay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Unlike most combo handlers here, this one also calls SetTOT after storing the value.
        /// </summary>
        private void comboBox_TOT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOT.SelectedIndex >= 0)
            {
                // Assigned before SetTOT is called, so SetTOT sees the new int_TOT if it reads
                // A1D_BasicPara.
                A1D_BasicPara.int_TOT = comboBox_TOT.SelectedIndex;
                SetTOT();
            }
        }

        private void comboBox_TOT_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOT_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stores the warning selection into the field as it is named, int_TOTWaming.
        /// </summary>
        private void comboBox_TOTWarning_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTWarning.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_TOTWaming = comboBox_TOTWarning.SelectedIndex;
            }
        }

        private void comboBox_TOTWarning_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTWarning_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTReKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTReKey.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_TOTReKey = comboBox_TOTReKey.SelectedIndex;
            }
        }

        private void comboBox_TOTReKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTReKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTReset_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTReset.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_TOTReset = comboBox_TOTReset.SelectedIndex;
            }
        }

        private void comboBox_TOTReset_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTReset_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Like the TOT handler, this one stores the value first and then calls a follow-up method.
        /// </summary>
        private void comboBox_VOX_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VOX.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_VOX = comboBox_VOX.SelectedIndex;
                // Called only when SelectedIndex is 0 or more, after int_VOX has been updated.
                SetVOX();
            }
        }

        private void comboBox_VOX_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VOX_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stores the sensitivity position. For example, choosing the first entry stores 0; a
        /// cleared selection (-1) leaves it unchanged.
        /// </summary>
        private void comboBox_VOXSensit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VOXSensit.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_Sensitivity = comboBox_VOXSensit.SelectedIndex;
            }
        }

        private void comboBox_VOXSensit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VOXSensit_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void button_DelRecord_Click(object sender, EventArgs e)
        {
        }
        #endregion


        #region"声音与灯处理函数"
        /// <summary>
        /// Wires the tone and LED page: CheckedChanged for each checkbox, plus the same
        /// three-handler pattern for its two combo boxes.
        /// </summary>
        private void A1D_Tone_Led_RegistEvent()
        {
            // Tone checkboxes: general tone, power-on, low battery, key tone, private and group
            // call, call end, conversation end, and SMS tone.
            this.checkBox_Tone.CheckedChanged += new EventHandler(checkBox_Tone_CheckedChanged);
            this.checkBox_PwOn.CheckedChanged += new EventHandler(checkBox_PwOn_CheckedChanged);
            this.checkBox_BatLowTone.CheckedChanged += new EventHandler(checkBox_BatLowTone_CheckedChanged);
            this.checkBox_KeyTone.CheckedChanged += new EventHandler(checkBox_KeyTone_CheckedChanged);
            this.checkBox_PriCall.CheckedChanged += new EventHandler(checkBox_PriCall_CheckedChanged);
            this.checkBox_GroCall.CheckedChanged += new EventHandler(checkBox_GroCall_CheckedChanged);
            this.checkBox_CallEndTone.CheckedChanged += new EventHandler(checkBox_CallEndTone_CheckedChanged);
            this.checkBox_ConvEndTone.CheckedChanged += new EventHandler(checkBox_ConvEndTone_CheckedChanged);
            this.checkBox_SMSTone.CheckedChanged += new EventHandler(checkBox_SMSTone_CheckedChanged);


            // LED checkboxes: an all-LED toggle plus transmit, receive, scan and low-battery LEDs,
            // each with its own handler.
            this.checkBox_AllLed.CheckedChanged += new EventHandler(checkBox_AllLed_CheckedChanged);
            this.checkBox_TxLed.CheckedChanged += new EventHandler(checkBox_TxLed_CheckedChanged);
            this.checkBox_RxLed.CheckedChanged += new EventHandler(checkBox_RxLed_CheckedChanged);
            this.checkBox_ScanLed.CheckedChanged += new EventHandler(checkBox_ScanLed_CheckedChanged);
            this.checkBox_BatLowLed.CheckedChanged += new EventHandler(checkBox_BatLowLed_CheckedChanged);

            // The voice prompt and tone model combo boxes get SelectedIndexChanged, KeyPress and
            // KeyDown handlers, like the basic-parameter combos.
            this.comboBox_VoicePrompt.SelectedIndexChanged += new EventHandler(comboBox_VoicePrompt_SelectedIndexChanged);
            this.comboBox_VoicePrompt.KeyPress += new KeyPressEventHandler(comboBox_VoicePrompt_KeyPress);
            this.comboBox_VoicePrompt.KeyDown += new KeyEventHandler(comboBox_VoicePrompt_KeyDown);

            this.comboBox_ToneModel.SelectedIndexChanged += new EventHandler(comboBox_ToneModel_SelectedIndexChanged);
            this.comboBox_ToneModel.KeyPress += new KeyPressEventHandler(comboBox_ToneModel_KeyPress);
            this.comboBox_ToneModel.KeyDown += new KeyEventHandler(comboBox_ToneModel_KeyDown);

        }





        #endregion
    }
}
