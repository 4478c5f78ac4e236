/*
 * Holds one part of the A2DForm window: the form-wide fields that its page handlers and init
 * methods share, the constructor, and the methods that attach event handlers to the page controls.
 * The constructor builds the designer controls first and then attaches handlers through
 * FM2RegistEvent. Next it runs the table and list init calls, A2D_Read_DataFile and
 * UpdataCallTableContact, and finally the ComponentInit calls and A2D_ZoneUIDis. FM2RegistEvent
 * hands off to one registration method per page. In the methods shown, each combo box gets the
 * same three handlers: selection change, key press and key down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace SyveTro
{
    public partial class A2DForm : Form
    {
        #region A2D按键判断

        bool g_KeyPress = false; //按键属性是否冲突；
        bool g_CannelKeyPress = false; //屏蔽按键属性
        bool g_CombKeyPress = false;  //组合键按键属性是否冲突；

        bool g_InitUpdta = false;//是否要对界面进行信息更新；
        bool g_IsPromptOn = false;//是否开始语音播报；

        int g_A2D_CurrentChIndex = 0; //查找所有信道中与当前信道名相同的索引
        /// <summary>
        /// Public and created once, so any outside code holding this reference sees the same list
        /// the form edits; replacing the field with a new list would break that sharing.
        /// </summary>
        public List<PublicClass.ChannelInfo> A2D_Chinfo = new List<PublicClass.ChannelInfo>();
        public PublicClass.CustomPLDPL A2D_CustomDLDPL = new PublicClass.CustomPLDPL();
        /// <summary>
        /// The name passed to the constructor becomes the table's TableName, which DataSet
        /// membership and XML serialization use to identify the table.
        /// </summary>
        DataTable dt_OneKeySet = new DataTable("OneKeySet");  //BP界面单键设置
        DataTable dt_DigitalContact = new DataTable("DigitalContact"); //CF界面数字通讯录
        DataTable dt_OutBox = new DataTable("OutBox");
        DataTable dt_InBox = new DataTable("InBox");

        public int g_A2D_SelectTreeNo = 0;//当前树状图所选通道号  
        private PublicClass.CpsControl A2D_CpsControl = new PublicClass.CpsControl();

        LanguageClass A2D_Lan = new LanguageClass();
        /// <summary>
        /// Fixed at 100 slots, all starting null; any index from 100 up throws
        /// IndexOutOfRangeException.
        /// </summary>
        string[] A2D_LanValue_Array = new string[100];

        //ScanList界面信息
        int g_A2D_CurrentScanIndex = 0; //查找所有扫描表中与当前扫描表名相同的索引

        /// <summary>
        /// These counters all start at zero and are plain ints with no bounds checking here, so any
        /// limits on them must be enforced by the code that updates them.
        /// </summary>
        int CH_NO = 0;   //ListBox中项的数量
        int AvailCH_MAX_NUM = 0;
        int CHMember_MAX_NUM = 0;
        int PrioCH_MAX_NUM = 0;
        int SpeciCH_MAX_NUM = 0;

        int AvaildCH_SelNo = 0;
        int CHMember_SelNo = 0;
        public List<PublicClass.ScanList> A2D_ScanList = new List<PublicClass.ScanList>();


        /// <summary>
        /// Starts false, like every flag in this class; a bool field's default would be false
        /// anyway, so the initializer only makes it explicit.
        /// </summary>
        bool A2D_SMSContent_PressCtrl_FLAG = false;
        PublicClass.MSG A2D_MSG = new PublicClass.MSG();
        List<PublicClass.OutBox> A2D_SMS_OutBox = new List<PublicClass.OutBox>();
        List<PublicClass.InBox> A2D_SMS_InBox = new List<PublicClass.InBox>();
        /// <summary>
        /// A fresh editing control is created per field at construction, so each of the three grids
        /// starts with its own distinct instance rather than a shared one.
        /// </summary>
        DataGridViewTextBoxEditingControl A2D_SMSContentEditingControl = new DataGridViewTextBoxEditingControl();
        /// <summary>
        /// Kept as mutable instance fields rather than const, so the limits can be changed per form
        /// instance at run time.
        /// </summary>
        int A2D_SMS_MAXNUM = 16;
        int A2D_SMS_MAXBYTE = 127;
        bool b_PromptMSG = false;


        PublicClass.RadioInfo A2D_RadioInfo = new PublicClass.RadioInfo();
        public List<PublicClass.Rec_GroList> A2D_CFRXGRPList = new List<PublicClass.Rec_GroList>();
        PublicClass.BasicParameter A2D_BasicPara = new PublicClass.BasicParameter();
        /// <summary>
        /// Two separate 3000-slot arrays, one for reading and one for writing, with every slot
        /// starting null; reading a slot that was never filled yields null, and any index from 3000
        /// up throws.
        /// </summary>
        string[] A2D_GetPara = new string[3000];
        string[] A2D_SetPara = new string[3000];
        /// <summary>
        /// Starts at zero; as a plain int it carries over between uses unless the code that
        /// advances it also resets it.
        /// </summary>
        int SetIndex = 0;


        PublicClass.BasicSetting A2D_CFBasicSet = new PublicClass.BasicSetting();
        bool A2D_DeleteContact_FLAG = false;
        bool A2D_DigitalContact_PressCtrl_FLAG = false;
        public List<PublicClass.DigitalContact> A2D_DigitalContact = new List<PublicClass.DigitalContact>();
         DataGridViewTextBoxEditingControl A2D_DigitalContactEditingControl = new DataGridViewTextBoxEditingControl();

        private System.ComponentModel.IContainer components = null;
        PublicClass.Tone_LED A2D_Tone_LED = new PublicClass.Tone_LED();

        public PublicClass.ProgramKey A2D_ProgramKey = new PublicClass.ProgramKey();
         public List<PublicClass.OneTouch> A2D_OneKeySet = new List<PublicClass.OneTouch>();
        DataGridViewTextBoxEditingControl A2D_OneKeySetEditingControl = new DataGridViewTextBoxEditingControl();

       #endregion

        /// <summary>
        /// 通信
        /// </summary>
        #region 通讯

        bool g_CallTableComEnable = false;
        bool g_CallTypeComEnable = false;
        bool g_SMSComEnable = false;
        bool g_CallTableComSel = false;
        bool g_SMSComSel = false;

        bool g_OneKeyCall1_En = false;
        bool g_OneKeyCall2_En = false;
        bool g_OneKeyCall3_En = false;
        bool g_OneKeyCall4_En = false;
        bool g_OneKeyCall5_En = false;
        bool g_OneKeyCall6_En = false;
       

        #endregion

        /// <summary>
        /// Plain instance fields rather than const, so these prompt strings can be reassigned at
        /// run time before they are shown.
        /// </summary>
        string RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";


        string Hint = "提示信息";
        string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";

        /// <summary>
        /// Call order matters: controls must exist before handlers attach, and data must be loaded
        /// before it is pushed into the controls.
        /// </summary>
        public A2DForm()
        {
            // Must run first; every later call touches controls created here, and an earlier
            // registration would dereference null control fields and throw NullReferenceException.
            InitializeComponent();
            // Handlers are attached before any data reaches the controls, so if a later init call
            // changes a wired control's selection, text or checked state, the matching handler
            // runs during construction.
            FM2RegistEvent();
            FM2Init();
            // The table and list init calls run before A2D_Read_DataFile, so their DataTables and
            // lists exist when that call executes.
            A2D_OneKeySet_Init();   //加载单键设置数据Table
            A2D_ScanList_Init();    //加载扫描列表数据Table
            A2D_DigitalContact_Init();//加载数字通讯录，数字接收组；
            A2D_SMSSetting_Init();
            A2D_ChInfo_Init();
            // Sits between the table setup and the control fill-in; moving it after the
            // ComponentInit calls would leave those calls working from whatever the earlier init
            // steps put into the form's fields.
            A2D_Read_DataFile();
            // Runs after A2D_Read_DataFile and before the ComponentInit calls.
            UpdataCallTableContact();

            //A2D界面
            A2D_BasicPara_ComponentInit();
            // These runs come last, after every data-loading step above.
            A2D_CFRXGRPList_ComponentInit();
            A2D_ChInfo_ComponentInit();
            A2D_DLDPL_ComponentInit();
            A2D_ZoneUIDis();


        }




        /// <summary>
        /// Uses +=, so every call adds another subscription; the constructor calls this once, and a
        /// second call would make every event run its handler twice.
        /// </summary>
        private void FM2RegistEvent()
        {
            //FormClosed 事件
            this.FormClosed += new FormClosedEventHandler(A2DForm_FormClosed);
            // FormClosing fires before FormClosed and can stop the close by setting e.Cancel;
            // FormClosed fires only after the close has gone ahead, so it can no longer cancel it.
            this.FormClosing += new FormClosingEventHandler(A2DForm_FormClosing);
            //服务信息
            this.textBox_ServicePWd.TextChanged += new EventHandler(textBox_ServicePWd_TextChanged);
            // Leave fires once when focus moves off the box, while KeyPress fires per typed
            // character before it is inserted and can drop the character by setting e.Handled.
            this.richTextBox_ServiceInfo.Leave += new EventHandler(richTextBox_ServiceInfo_Leave);
            this.richTextBox_ServiceInfo.KeyPress += new KeyPressEventHandler(richTextBox_ServiceInfo_KeyPress);
            // TextChanged fires on user edits and also whenever code assigns Text, so the handler
            // also runs for values loaded by code.
            this.richTextBox_ServiceInfo.TextChanged += new EventHandler(richTextBox_ServiceInfo_TextChanged);

            //基础参数界面
            A2D_BasicPara_RegistEvent();
            //提示音报警界面
            A2D_Tone_Led_RegistEvent();
            //扫描链表界面
            A2D_ScanList_RegistEvent();
            //单键设置界面
            A2D_ProgramKey_RegistEvent();
            //CF界面
            A2D_CFBasicSet_RegistEvent();
            // The CF page is wired through four separate calls, one per sub-page.
            A2D_DigitalContact_RegistEvent();
            A2D_RXGRPList_RegistEvent();
            A2D_SMSSetting_RegistEvent();
          
            //通用界面
            A2D_ChInfo_RegistEvent();
            //失去焦点注册界面
            A2D_CancelFocus_RegistEvent();
          

        }

        /// <summary>
        /// Routes clicks on the form background, the tree-name label, the page panels and the group
        /// boxes to the single panel_Show_Click handler, so they all share one response.
        /// </summary>
        void A2D_CancelFocus_RegistEvent()
        {
            // The form's own Click fires only for its exposed client area; a click on a child
            // control goes to that child's Click instead, which is why each panel and group box is
            // wired separately below.
            this.Click += new EventHandler(panel_Show_Click);
            this.splitContainer2.Panel1.Click += new EventHandler(panel_Show_Click);
            this.label_TreeName.Click += new EventHandler(panel_Show_Click);
            this.panel_Show.Click += new EventHandler(panel_Show_Click);
            //基本参数界面
            this.panel_RadioInfo.Click += new EventHandler(panel_Show_Click);
            this.panel_BasicPara.Click += new EventHandler(panel_Show_Click);
            //Tone_Led界面
            this.panel_BPToneLed.Click += new EventHandler(panel_Show_Click);
            //Scan界面
            this.panel_Scan.Click += new EventHandler(panel_Show_Click);
            //编程键界面
            this.panel_ProgKey.Click += new EventHandler(panel_Show_Click);
            //CF界面
            this.panel_CFBasicSetting.Click += new EventHandler(panel_Show_Click);
            // Every page panel that should respond needs its own line here; a panel left out
            // raises no handler when its background is clicked.
            this.panel_DigitalContact.Click += new EventHandler(panel_Show_Click);
            this.panel_RecGroup.Click += new EventHandler(panel_Show_Click);
            this.panel_SMSSetting.Click += new EventHandler(panel_Show_Click);
            //通用信息界面
            this.panel_ChanInfo.Click += new EventHandler(panel_Show_Click);
            this.panel_UserDefPL.Click += new EventHandler(panel_Show_Click);
            this.panel_UserDefDPL.Click += new EventHandler(panel_Show_Click);
           
            //GroupBox
            this.groupBox_Tone.Click += new EventHandler(panel_Show_Click);
            // Each group box gets the same handler, so a click on a group box's blank area behaves
            // like a click on the panel around it.
            this.groupBox_Led.Click += new EventHandler(panel_Show_Click);
            this.groupBox_ShortPress.Click += new EventHandler(panel_Show_Click);
            this.groupBox_LongPress.Click += new EventHandler(panel_Show_Click);
            this.groupBox_GeneralData.Click += new EventHandler(panel_Show_Click);
            this.groupBox_AnalogData.Click += new EventHandler(panel_Show_Click);
            this.groupBox_DigitalData.Click += new EventHandler(panel_Show_Click);

            // A different handler from the rest of this method: CellClick on the outbox grid fires
            // for clicks on cells, including header cells, where the row or column index in the
            // event args is -1.
            this.dataGridView_OutBox.CellClick += new DataGridViewCellEventHandler(dataGridView_OutBox_CellClick);

       

        }

        #region 基本参数界面
        /// <summary>
        /// Wires the basic-parameter page: text boxes get per-key and on-leave handlers, and each
        /// combo box gets selection-change, key-press and key-down handlers.
        /// </summary>
        void A2D_BasicPara_RegistEvent()
        {

            // KeyPress handles characters one at a time as they are typed, and Leave handles the
            // finished value once focus leaves.
            this.textBox_VerifyPWd.KeyPress += new KeyPressEventHandler(textBox_VerifyPWd_KeyPress);
            this.textBox_VerifyPWd.Leave += new EventHandler(textBox_VerifyPWd_Leave);

            this.textBox_CodePlugPWd.KeyPress += new KeyPressEventHandler(textBox_CodePlugPWd_KeyPress);
            this.textBox_CodePlugPWd.Leave += new EventHandler(textBox_CodePlugPWd_Leave);

            this.textBox_PwOnContent.Leave += new EventHandler(textBox_PwOnContent_Leave);
            this.textBox_PwOnContent.KeyPress += new KeyPressEventHandler(textBox_PwOnContent_KeyPress);
            // Unlike the two password boxes above, this box also reacts to every text change,
            // including text set by code.
            this.textBox_PwOnContent.TextChanged += new EventHandler(textBox_PwOnContent_TextChanged);
            
           
            this.textBox_VoxDelayTime.KeyPress += new KeyPressEventHandler(textBox_VoxDelayTime_KeyPress);
            this.textBox_VoxDelayTime.Leave += new EventHandler(textBox_VoxDelayTime_Leave);
            // For a single key, KeyDown always fires before KeyPress no matter which handler was
            // subscribed first, and navigation keys such as the arrow keys raise KeyDown but not
            // KeyPress.
            this.textBox_VoxDelayTime.KeyDown += new KeyEventHandler(textBox_VoxDelayTime_KeyDown);
            
            // SelectedIndexChanged fires both for user picks and when code assigns SelectedIndex,
            // so the constructor's ComponentInit calls can trigger it.
            this.comboBox_SQLevel.SelectedIndexChanged += new EventHandler(comboBox_SQLevel_SelectedIndexChanged);
            this.comboBox_SQLevel.KeyPress += new KeyPressEventHandler(comboBox_SQLevel_KeyPress);
            // The KeyPress and KeyDown handlers on a combo box are where typed or arrow-key input
            // gets intercepted, separately from selection changes.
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
           
            // The only button on this page; it is wired to Click alone.
            this.button_DelRecord.Click += new EventHandler(button_DelRecord_Click);
          

        }
        #endregion

        #region 提示音报警指示灯界面
        /// <summary>
        /// Wires the tone and LED page: checkboxes respond to checked-state changes and the two
        /// combo boxes follow the same three-handler pattern used on the other pages.
        /// </summary>
        void A2D_Tone_Led_RegistEvent()
        {

            // CheckedChanged fires whenever the state flips, whether from a user click or from
            // code setting Checked, so any handler on this box that changes other boxes raises
            // their handlers in turn.
            this.checkBox_Tone.CheckedChanged += new EventHandler(checkBox_Tone_CheckedChanged);

            this.checkBox_PwOn.CheckedChanged += new EventHandler(checkBox_PwOn_CheckedChanged);
            this.checkBox_BatLowTone.CheckedChanged += new EventHandler(checkBox_BatLowTone_CheckedChanged);
            this.checkBox_KeyTone.CheckedChanged += new EventHandler(checkBox_KeyTone_CheckedChanged);
            this.checkBox_PriCall.CheckedChanged += new EventHandler(checkBox_PriCall_CheckedChanged);
            this.checkBox_GroCall.CheckedChanged += new EventHandler(checkBox_GroCall_CheckedChanged);
            this.checkBox_CallEndTone.CheckedChanged += new EventHandler(checkBox_CallEndTone_CheckedChanged);
            this.checkBox_ConvEndTone.CheckedChanged += new EventHandler(checkBox_ConvEndTone_CheckedChanged);
            this.checkBox_SMSTone.CheckedChanged += new EventHandler(checkBox_SMSTone_CheckedChanged);

            // Like checkBox_Tone above, this box sits apart from the individual boxes that follow
            // it and has its own handler.
            this.checkBox_AllLed.CheckedChanged += new EventHandler(checkBox_AllLed_CheckedChanged);
            this.checkBox_TxLed.CheckedChanged += new EventHandler(checkBox_TxLed_CheckedChanged);
            this.checkBox_RxLed.CheckedChanged += new EventHandler(checkBox_RxLed_CheckedChanged);
            this.checkBox_ScanLed.CheckedChanged += new EventHandler(checkBox_ScanLed_CheckedChanged);
            this.checkBox_BatLowLed.CheckedChanged += new EventHandler(checkBox_BatLowLed_CheckedChanged);

             // Combo boxes on this page get the same SelectedIndexChanged, KeyPress and KeyDown
             // handlers as on the basic-parameter page.
             this.comboBox_VoicePrompt.SelectedIndexChanged += new EventHandler(comboBox_VoicePrompt_SelectedIndexChanged);
            this.comboBox_VoicePrompt.KeyPress += new KeyPressEventHandler(comboBox_VoicePrompt_KeyPress);
            this.comboBox_VoicePrompt.KeyDown += new KeyEventHandler(comboBox_VoicePrompt_KeyDown);

            this.comboBox_ToneModel.SelectedIndexChanged += new EventHandler(comboBox_ToneModel_SelectedIndexChanged);
            this.comboBox_ToneModel.KeyPress += new KeyPressEventHandler(comboBox_ToneModel_KeyPress);
            this.comboBox_ToneModel.KeyDown += new KeyEventHandler(comboBox_ToneModel_KeyDown);

        }
        #endregion

        #region 扫描链表界面
        /// <summary>
        /// Wires the scan-list page: seven combo boxes with the three-handler pattern, the member
        /// list box, and the add and remove buttons.
        /// </summary>
        void A2D_ScanList_RegistEvent()
        {
            this.comboBox_ScanModel.SelectedIndexChanged += new EventHandler(comboBox_ScanModel_SelectedIndexChanged);
            this.comboBox_ScanModel.KeyPress += new KeyPressEventHandler(comboBox_ScanModel_KeyPress);
            this.comboBox_ScanModel.KeyDown += new KeyEventHandler(comboBox_ScanModel_KeyDown);

            // The channel combo boxes here are wired like the timing ones below.
            this.comboBox_TxDesCH.SelectedIndexChanged += new EventHandler(comboBox_TxDesCH_SelectedIndexChanged);
            this.comboBox_TxDesCH.KeyPress += new KeyPressEventHandler(comboBox_TxDesCH_KeyPress);
            this.comboBox_TxDesCH.KeyDown += new KeyEventHandler(comboBox_TxDesCH_KeyDown);

            this.comboBox_PriorityCH.SelectedIndexChanged += new EventHandler(comboBox_PriorityCH_SelectedIndexChanged);
            this.comboBox_PriorityCH.KeyPress += new KeyPressEventHandler(comboBox_PriorityCH_KeyPress);
            this.comboBox_PriorityCH.KeyDown += new KeyEventHandler(comboBox_PriorityCH_KeyDown);

            this.comboBox_SpecifiedCH.SelectedIndexChanged += new EventHandler(comboBox_SpecifiedCH_SelectedIndexChanged);
            this.comboBox_SpecifiedCH.KeyPress += new KeyPressEventHandler(comboBox_SpecifiedCH_KeyPress);
            this.comboBox_SpecifiedCH.KeyDown += new KeyEventHandler(comboBox_SpecifiedCH_KeyDown);

            // The timing combo boxes follow the same wiring pattern.
            this.comboBox_StayTime.SelectedIndexChanged += new EventHandler(comboBox_StayTime_SelectedIndexChanged);
            this.comboBox_StayTime.KeyPress += new KeyPressEventHandler(comboBox_StayTime_KeyPress);
            this.comboBox_StayTime.KeyDown += new KeyEventHandler(comboBox_StayTime_KeyDown);

            this.comboBox_PrioScanTime.SelectedIndexChanged += new EventHandler(comboBox_PrioScanTime_SelectedIndexChanged);
            this.comboBox_PrioScanTime.KeyPress += new KeyPressEventHandler(comboBox_PrioScanTime_KeyPress);
            this.comboBox_PrioScanTime.KeyDown += new KeyEventHandler(comboBox_PrioScanTime_KeyDown);

            this.comboBox_ResumeDelay.SelectedIndexChanged += new EventHandler(comboBox_ResumeDelay_SelectedIndexChanged);
            this.comboBox_ResumeDelay.KeyPress += new KeyPressEventHandler(comboBox_ResumeDelay_KeyPress);
            this.comboBox_ResumeDelay.KeyDown += new KeyEventHandler(comboBox_ResumeDelay_KeyDown);

            // On the member list box, SelectedIndexChanged also fires when code changes the
            // selection or clears the items, not only on user clicks.
            this.listBox_CHMember.SelectedIndexChanged += new EventHandler(listBox_CHMember_SelectedIndexChanged);
            // Add and remove respond to Click alone; they have no key handlers of their own, so
            // keyboard activation of a focused button arrives through this same Click handler.
            this.button_ScanAdd.Click += new EventHandler(button_ScanAdd_Click);
            this.button_ScanRemove.Click += new EventHandler(button_ScanRemove_Click);

            


            
        }
        #endregion
    }
}
