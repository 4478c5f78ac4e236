/*
 * Builds the A5D form, connects its controls to their handlers, and holds the state that the rest
 * of the partial class works on. The constructor first creates the designer controls. It then
 * attaches handlers through A5DRegistEvent and the per-page registration methods, runs the list
 * and table set-up routines, reads the stored parameters, and finally fills the pages' components.
 * The fields hold the per-page data: parameter string buffers, SMS boxes and their tables,
 * channel, scan, contact, receive-group and one-touch lists, key settings, and a set of boolean
 * flags. The program-key combo handlers at the end pass the chosen list position to per-key check
 * methods and block typed keyboard input, so a value can only be picked from the list.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using static SyveTro.PublicClass;
using SyveTro.Properties;

namespace SyveTro
{
    public partial class A5DForm : Form
    {
        #region 一键呼叫

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Field initializers run before the constructor body. Every settings object, list and
        /// table below therefore already exists when InitializeComponent and the registration and
        /// init methods use it.
        /// </summary>
        private PublicClass.BasicSetting A5D_CFBasicSet = new BasicSetting();
        /// <summary>
        /// Each buffer has 3000 slots, and every element starts as null until something writes it.
        /// An index of 3000 or more throws IndexOutOfRangeException.
        /// </summary>
        private string[] A5D_GetPara = new string[3000];//代理机从波峰处获取文件
        private string[] A5D_SetPara = new string[3000];//待写文件存储空间
        /// <summary>
        /// Starts at 0 for every new form instance.
        /// </summary>
        private int SetIndex = 0;

        #region 短信设置

        public MSG A5D_MSG = new MSG();
        /// <summary>
        /// The SMS outbox and inbox lists start empty. They are separate from the DataTables below,
        /// so filling one does not fill the other.
        /// </summary>
        private System.Collections.Generic.List<OutBox> A5D_SMS_OutBox = new List<OutBox>();
        private System.Collections.Generic.List<InBox> A5D_SMS_InBox = new List<InBox>();
        /// <summary>
        /// The table is created with only a name and no columns. Columns must be added before it
        /// can take rows with values.
        /// </summary>
        DataTable dt_OutBox = new DataTable("OutBox");
        DataTable dt_InBox = new DataTable("InBox");
        /// <summary>
        /// A fresh editing-control instance is created per form. It is a separate object from the
        /// control a DataGridView creates while a cell is being edited, unless it is reassigned.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxEditingControl A5D_SMSContentEditingControl = new System.Windows.Forms.DataGridViewTextBoxEditingControl();
        private int A5D_SMS_MAXNUM = 16;
        private int A5D_SMS_MAXBYTE = 127;

        #endregion 短信设置

        #region 公共变量定义

        private CpsControl A5D_CpsControl = new CpsControl();
        private LanguageClass A5D_Lan = new LanguageClass();
        /// <summary>
        /// All 100 slots start as null. Reading one before it is filled gives null, not an empty
        /// string.
        /// </summary>
        private string[] A5D_LanValue_Array = new string[100];
        private bool g_KeyPress = false;
        private bool g_CannelKeyPress = false;
        private bool g_CombKeyPress = false;
        private bool g_InitUpdta = false;
        private bool b_PromptMSG = false;
        private bool g_IsPromptOn = false;

        #endregion 公共变量定义

        #region 信道信息

        int g_A5D_CurrentChIndex = 0;
        /// <summary>
        /// The channel, scan, contact, receive-group and one-touch lists are public. Code holding
        /// the form can read or replace them, so their contents are not controlled by this class
        /// alone.
        /// </summary>
        public System.Collections.Generic.List<ChannelInfo> A5D_Chinfo = new List<ChannelInfo>();
        public CustomPLDPL A5D_CustomDLDPL = new CustomPLDPL();

        #endregion 信道信息

        #region 扫描表

        int g_A5D_CurrentScanIndex = 0;
        /// <summary>
        /// These scan-table counters and selection numbers all start at 0, meaning no entries until
        /// other code sets them.
        /// </summary>
        int CH_NO = 0;
        int AvailCH_MAX_NUM = 0;
        int CHMember_MAX_NUM = 0;
        int PrioCH_MAX_NUM = 0;
        int SpeciCH_MAX_NUM = 0;
        int AvaildCH_SelNo = 0;
        int CHMember_SelNo = 0;
        public System.Collections.Generic.List<ScanList> A5D_ScanList = new System.Collections.Generic.List<ScanList>();

        #endregion 扫描表

        #region 数字联系人

        /// <summary>
        /// Both contact flags start false for each new form.
        /// </summary>
        bool A5D_DeleteContact_FLAG = false;
        bool A5D_DigitalContact_PressCtrl_FLAG = false;
        public System.Collections.Generic.List<DigitalContact> A5D_DigitalContact = new List<DigitalContact>();
        private System.Windows.Forms.DataGridViewTextBoxEditingControl A5D_DigitalContactEditingControl = new System.Windows.Forms.DataGridViewTextBoxEditingControl();

        #endregion 数字联系人

        #region 接收组列表

        public System.Collections.Generic.List<Rec_GroList> A5D_CFRXGRPList = new List<Rec_GroList>();

        #endregion 接收组列表

        #region 电台信息

        RadioInfo A5D_RadioInfo = new RadioInfo();

        #endregion 电台信息

        #region 基本参数

        BasicParameter A5D_BasicPara = new BasicParameter();
        Tone_LED A5D_Tone_LED = new Tone_LED();

        #endregion 基本参数

        #region 一键呼叫

        /// <summary>
        /// The single ProgramKey object is where comboBox_SetKeyTwo_SelectedIndexChanged stores its
        /// chosen value and from which it reads int_AvailChannel_NO.
        /// </summary>
        public ProgramKey A5D_ProgramKey = new ProgramKey();

        #endregion 一键呼叫

        #region 一键设置

        public System.Collections.Generic.List<OneTouch> A5D_OneKeySet = new List<OneTouch>();
        private System.Windows.Forms.DataGridViewTextBoxEditingControl A5D_OneKeySetEditingControl = new System.Windows.Forms.DataGridViewTextBoxEditingControl();

        #endregion 一键设置

        #region 一键呼叫使能标志

        /// <summary>
        /// The one-touch call enable and select flags all start false, so nothing is enabled until
        /// other code sets them.
        /// </summary>
        private bool g_CallTableComEnable = false;
        private bool g_CallTypeComEnable = false;
        private bool g_SMSComEnable = false;  //--短信按键发送--
        private bool g_CallTableComSel = false;
        private bool g_SMSComSel = false; //--短信按键发送--
        private bool g_OneKeyCall1_En = false;
        private bool g_OneKeyCall2_En = false;
        private bool g_OneKeyCall3_En = false;
        private bool g_OneKeyCall4_En = false;
        private bool g_OneKeyCall5_En = false;
        private bool g_OneKeyCall6_En = false; //--短信按键发送--

        #endregion 一键呼叫使能标志

        #region 按键选择标志

        /// <summary>
        /// Chinese prompt texts. The first says another key already uses this function and asks for
        /// a different one, the second is the dialog caption, the third says the one-touch call
        /// list for this option has no usable function and the previous option is restored, and the
        /// fourth warns that hiding a function a key is set to makes that key useless. They are
        /// instance fields rather than constants, so their text can be replaced at runtime.
        /// </summary>
        private string RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";
        private string Hint = "提示信息";
        private string NotKeyFn = "此选项对应的一键呼叫列表中没有可用功能，返回上一次的选项！";
        private string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";

        #endregion 按键选择标志
        /// <summary>
        /// ///////////////////////////////////////////////////////切换通道所用的变量定义
        /// </summary>
        public int g_A5D_SelectTreeNo = 0;
        /// <summary>
        /// Like the SMS tables, both are created with a name only and no columns.
        /// </summary>
        DataTable dt_OneKeySet = new DataTable("OneKeySet");
        DataTable dt_DigitalContact = new DataTable("DigitalContact");
        #endregion 一键呼叫

        /// <summary>
        /// The order of steps matters. Controls must exist before handlers are attached, and the
        /// stored data is read only after the lists and tables are set up and before the page
        /// components are filled.
        /// </summary>
        public A5DForm()
        {
            // Creates every designer control. All registration calls below dereference those
            // controls and would throw NullReferenceException if they ran before this.
            InitializeComponent();

            // Handlers are attached before any data is loaded. Any control value set by the later
            // steps raises its handler too, for example SelectedIndexChanged when a combo's
            // SelectedIndex is assigned in code.
            A5DRegistEvent();

            // The init steps up to A5D_ChInfo_Init run before the data file is read, so whatever
            // they set up is already in place when A5D_Read_DataFile runs.
            FMA5DInit();

            A5D_OneKeySet_Init();//一键呼叫

            A5D_ScanList_Init();

            A5D_DigitalContact_Init();

            A5D_SMSSetting_Init();

            A5D_ChInfo_Init();

            // After this read, the remaining steps work on the values just loaded rather than on
            // the field defaults.
            A5D_Read_DataFile(); //读取相应的配置参数

            // Runs only after the data file is read, between loading the data and filling the page
            // components.
            UpdataCallTableContact();

            // The component-init calls run last, so they see both the read parameters and the
            // call-table update.
            A5D_BasicPara_ComponentInit();

            A5D_CFRXGRPList_ComponentInit();

            A5D_ChInfo_ComponentInit();

            // Final constructor step. Nothing in the constructor runs after the custom PL and DPL
            // components are initialised.
            A5D_DLDPL_ComponentInit();
        }

        /// <summary>
        /// Every += here adds a subscription. Calling this method a second time on the same form
        /// would attach each handler again, and each event would then run its handler twice.
        /// </summary>
        private void A5DRegistEvent()
        {
            // Fires after the tree's selection has changed, so the handler sees the newly selected
            // node.
            treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);//选择通道时该事件

            //---------------关闭窗体------------------

            this.FormClosed += new FormClosedEventHandler(A5DForm_FormClosed);
            // Windows Forms raises FormClosing, which can cancel the close, before FormClosed.
            // Both are subscribed, so work can happen either before or after the close is
            // committed.
            this.FormClosing += new FormClosingEventHandler(A5DForm_FormClosing);

            textBox_ServicePWd.TextChanged += new EventHandler(textBox_ServicePWd_TextChanged);
            // The service info box has Leave, KeyPress and TextChanged handlers. Keystrokes, every
            // text change and loss of focus each reach their own handler.
            richTextBox_ServiceInfo.Leave += new EventHandler(richTextBox_ServiceInfo_Leave);
            richTextBox_ServiceInfo.KeyPress += new KeyPressEventHandler(richTextBox_ServiceInfo_KeyPress);
            richTextBox_ServiceInfo.TextChanged += new EventHandler(richTextBox_ServiceInfo_TextChanged);

            // Each page registers its own handlers through a separate method. A new page needs its
            // registration call added here, or its controls stay unwired.
            A5D_BasicPara_RegistEvent();
            A5D_Tone_Led_RegistEvent();
            A5D_ScanList_RegistEvent();
            A5D_ProgramKey_RegistEvent();
            A5D_CFBasicSet_RegistEvent();
            A5D_DigitalContact_RegistEvent();
            A5D_RXGRPList_RegistEvent();
            A5D_SMSSetting_RegistEvent();
            A5D_ChInfo_RegistEvent();

            // Registered last. Its subscriptions are the final ones added by A5DRegistEvent.
            A5D_CancelFocus_RegistEvent();
        }
        //子区域取消焦点注册事件
        private void A5D_CancelFocus_RegistEvent()
        {
            // In Windows Forms a Click on a child control does not bubble up to its parent. The
            // form, the containers, each page panel and the group boxes are therefore all
            // subscribed separately to panel_Show_Click so that clicks on their own surface reach
            // it.
            this.Click += new EventHandler(panel_Show_Click);
            this.splitContainer2.Panel1.Click += new EventHandler(panel_Show_Click);
            this.label_TreeName.Click += new EventHandler(panel_Show_Click);

            this.panel_Show.Click += new EventHandler(panel_Show_Click);
            this.panel_RadioInfo.Click += new EventHandler(panel_Show_Click);
            this.panel_BasicPara.Click += new EventHandler(panel_Show_Click);
            this.panel_BPToneLed.Click += new EventHandler(panel_Show_Click);
            this.panel_Scan.Click += new EventHandler(panel_Show_Click);
            this.panel_ProgKey.Click += new EventHandler(panel_Show_Click);
            this.panel_CFBasicSetting.Click += new EventHandler(panel_Show_Click);
            this.panel_DigitalContact.Click += new EventHandler(panel_Show_Click);
            this.panel_RecGroup.Click += new EventHandler(panel_Show_Click);
            this.panel_SMSSetting.Click += new EventHandler(panel_Show_Click);
            this.panel_ChanInfo.Click += new EventHandler(panel_Show_Click);
            this.panel_UserDefPL.Click += new EventHandler(panel_Show_Click);
            this.panel_UserDefDPL.Click += new EventHandler(panel_Show_Click);
            this.groupBox_Tone.Click += new EventHandler(panel_Show_Click);
            this.groupBox_Led.Click += new EventHandler(panel_Show_Click);

            // The short-press and long-press group boxes on the key page get the same shared click
            // handler as the panels.
            this.groupBox_ShortPress.Click += new EventHandler(panel_Show_Click);
            this.groupBox_LongPress.Click += new EventHandler(panel_Show_Click);

            // The general, analog and digital data group boxes also route their clicks to
            // panel_Show_Click.
            this.groupBox_GeneralData.Click += new EventHandler(panel_Show_Click);
            this.groupBox_AnalogData.Click += new EventHandler(panel_Show_Click);
            this.groupBox_DigitalData.Click += new EventHandler(panel_Show_Click);
        }
        #region 基础设置

        /// <summary>
        /// Wires the basic-parameter page. The password and text boxes get per-keystroke and
        /// focus-loss handlers, and almost every combo box gets the same three-handler set: a
        /// selection-change handler plus KeyPress and KeyDown handlers.
        /// </summary>
        private void A5D_BasicPara_RegistEvent()
        {
            //--密码框--
            this.textBox_VerifyPWd.KeyPress += new KeyPressEventHandler(textBox_VerifyPWd_KeyPress);
            // Leave fires when focus moves away from the box, so its handler runs on tabbing or
            // clicking elsewhere and not on each keystroke.
            this.textBox_VerifyPWd.Leave += new EventHandler(textBox_VerifyPWd_Leave);

            this.textBox_CodePlugPWd.KeyPress += new KeyPressEventHandler(textBox_CodePlugPWd_KeyPress);
            this.textBox_CodePlugPWd.Leave += new EventHandler(textBox_CodePlugPWd_Leave);
            //--开机弹图--
            this.textBox_PwOnContent.Leave += new EventHandler(textBox_PwOnContent_Leave);
            // The power-on content box has handlers for keystrokes, for every text change and for
            // loss of focus.
            this.textBox_PwOnContent.KeyPress += new KeyPressEventHandler(textBox_PwOnContent_KeyPress);
            this.textBox_PwOnContent.TextChanged += new EventHandler(textBox_PwOnContent_TextChanged);
            //--VOX延迟时间--
            this.textBox_VoxDelayTime.KeyPress += new KeyPressEventHandler(textBox_VoxDelayTime_KeyPress);
            this.textBox_VoxDelayTime.Leave += new EventHandler(textBox_VoxDelayTime_Leave);
            // The VOX delay box is the only text box here that also gets a KeyDown handler, in
            // addition to KeyPress and Leave.
            this.textBox_VoxDelayTime.KeyDown += new KeyEventHandler(textBox_VoxDelayTime_KeyDown);
            //--静噪等级--
            this.comboBox_SQLevel.SelectedIndexChanged += new EventHandler(comboBox_SQLevel_SelectedIndexChanged);
            // KeyPress and KeyDown are both subscribed because they are separate events. KeyPress
            // carries characters, while KeyDown also sees keys that produce no character.
            this.comboBox_SQLevel.KeyPress += new KeyPressEventHandler(comboBox_SQLevel_KeyPress);
            this.comboBox_SQLevel.KeyDown += new KeyEventHandler(comboBox_SQLevel_KeyDown);

            this.comboBox_SBatModel.SelectedIndexChanged += new EventHandler(comboBox_SBatModel_SelectedIndexChanged);  //Save Battery Model下拉框注册选择改变事件
            this.comboBox_SBatModel.KeyPress += new KeyPressEventHandler(comboBox_SBatModel_KeyPress);         //Save Battery Model下拉框注册禁止键盘输入事件方式1
            this.comboBox_SBatModel.KeyDown += new KeyEventHandler(comboBox_SBatModel_KeyDown);                //Save Battery Model下拉框注册禁止键盘输入事件方式2

            //--省电延迟时间--
            this.comboBox_SBatDelay.SelectedIndexChanged += new EventHandler(comboBox_SBatDelay_SelectedIndexChanged);
            // Same pattern as above: one selection handler plus two keyboard handlers for this
            // combo.
            this.comboBox_SBatDelay.KeyPress += new KeyPressEventHandler(comboBox_SBatDelay_KeyPress);
            this.comboBox_SBatDelay.KeyDown += new KeyEventHandler(comboBox_SBatDelay_KeyDown);
            //--背光亮度选择--
            this.comboBox_BackLight.SelectedIndexChanged += new EventHandler(comboBox_BackLight_SelectedIndexChanged);
            this.comboBox_BackLight.KeyPress += new KeyPressEventHandler(comboBox_BackLight_KeyPress);
            this.comboBox_BackLight.KeyDown += new KeyEventHandler(comboBox_BackLight_KeyDown);
            //--背光时间--
            this.comboBox_BackLightTime.SelectedIndexChanged += new EventHandler(comboBox_BackLightTime_SelectedIndexChanged);
            this.comboBox_BackLightTime.KeyPress += new KeyPressEventHandler(comboBox_BackLightTime_KeyPress);
            // Same three-handler set for the backlight time combo.
            this.comboBox_BackLightTime.KeyDown += new KeyEventHandler(comboBox_BackLightTime_KeyDown);
            //--按键锁定--
            this.comboBox_KeyLock.SelectedIndexChanged += new EventHandler(comboBox_KeyLock_SelectedIndexChanged);
            this.comboBox_KeyLock.KeyPress += new KeyPressEventHandler(comboBox_KeyLock_KeyPress);
            this.comboBox_KeyLock.KeyDown += new KeyEventHandler(comboBox_KeyLock_KeyDown);
            //--频率反转--
            this.comboBox_ReverseBurst.SelectedIndexChanged += new EventHandler(comboBox_ReverseBurst_SelectedIndexChanged);
            this.comboBox_ReverseBurst.KeyPress += new KeyPressEventHandler(comboBox_ReverseBurst_KeyPress);
            this.comboBox_ReverseBurst.KeyDown += new KeyEventHandler(comboBox_ReverseBurst_KeyDown);
            //--退出菜单超时时间--
            this.comboBox_MenuReTime.SelectedIndexChanged += new EventHandler(comboBox_MenuReTime_SelectedIndexChanged);
            this.comboBox_MenuReTime.KeyPress += new KeyPressEventHandler(comboBox_MenuReTime_KeyPress);
            // Same three-handler set for the menu timeout combo.
            this.comboBox_MenuReTime.KeyDown += new KeyEventHandler(comboBox_MenuReTime_KeyDown);
            //--菜单语言--
            this.comboBox_MenuLanguage.SelectedIndexChanged += new EventHandler(comboBox_MenuLanguage_SelectedIndexChanged);
            this.comboBox_MenuLanguage.KeyPress += new KeyPressEventHandler(comboBox_MenuLanguage_KeyPress);
            this.comboBox_MenuLanguage.KeyDown += new KeyEventHandler(comboBox_MenuLanguage_KeyDown);
            //--遥控监听--
            this.comboBox_RemoteMonitor.SelectedIndexChanged += new EventHandler(comboBox_RemoteMonitor_SelectedIndexChanged);
            this.comboBox_RemoteMonitor.KeyPress += new KeyPressEventHandler(comboBox_RemoteMonitor_KeyPress);
            this.comboBox_RemoteMonitor.KeyDown += new KeyEventHandler(comboBox_RemoteMonitor_KeyDown);
            //--录音待机--
            this.comboBox_RecordingStandby.SelectedIndexChanged += new EventHandler(comboBox_RecordingStandby_SelectedIndexChanged);
            this.comboBox_RecordingStandby.KeyPress += new KeyPressEventHandler(comboBox_RecordingStandby_KeyPress);
            // Same three-handler set for the recording standby combo.
            this.comboBox_RecordingStandby.KeyDown += new KeyEventHandler(comboBox_RecordingStandby_KeyDown);
            //--静噪延迟警告--
            this.comboBox_ESCAlert.SelectedIndexChanged += new EventHandler(comboBox_ESCAlert_SelectedIndexChanged);
            this.comboBox_ESCAlert.KeyPress += new KeyPressEventHandler(comboBox_ESCAlert_KeyPress);
            this.comboBox_ESCAlert.KeyDown += new KeyEventHandler(comboBox_ESCAlert_KeyDown);
            //--伴音处理--
            this.comboBox_Interfer.SelectedIndexChanged += new EventHandler(comboBox_Interfer_SelectedIndexChanged);
            this.comboBox_Interfer.KeyPress += new KeyPressEventHandler(comboBox_Interfer_KeyPress);
            this.comboBox_Interfer.KeyDown += new KeyEventHandler(comboBox_Interfer_KeyDown);
            //--通话时间显示--
            this.comboBox_OnDisplay.SelectedIndexChanged += new EventHandler(comboBox_OnDisplay_SelectedIndexChanged);
            this.comboBox_OnDisplay.KeyPress += new KeyPressEventHandler(comboBox_OnDisplay_KeyPress);
            // Same three-handler set for the call time display combo.
            this.comboBox_OnDisplay.KeyDown += new KeyEventHandler(comboBox_OnDisplay_KeyDown);
            //--发射超时计时器--
            this.comboBox_TOT.SelectedIndexChanged += new EventHandler(comboBox_TOT_SelectedIndexChanged);
            this.comboBox_TOT.KeyPress += new KeyPressEventHandler(comboBox_TOT_KeyPress);
            this.comboBox_TOT.KeyDown += new KeyEventHandler(comboBox_TOT_KeyDown);
            //--超发警告计时器--
            this.comboBox_TOTWarning.SelectedIndexChanged += new EventHandler(comboBox_TOTWarning_SelectedIndexChanged);
            this.comboBox_TOTWarning.KeyPress += new KeyPressEventHandler(comboBox_TOTWarning_KeyPress);
            this.comboBox_TOTWarning.KeyDown += new KeyEventHandler(comboBox_TOTWarning_KeyDown);
            //--发射禁止时间--
            this.comboBox_TOTReKey.SelectedIndexChanged += new EventHandler(comboBox_TOTReKey_SelectedIndexChanged);
            this.comboBox_TOTReKey.KeyPress += new KeyPressEventHandler(comboBox_TOTReKey_KeyPress);
            // Same three-handler set for the transmit inhibit time combo.
            this.comboBox_TOTReKey.KeyDown += new KeyEventHandler(comboBox_TOTReKey_KeyDown);
            //--超时时间重置--
            this.comboBox_TOTReset.SelectedIndexChanged += new EventHandler(comboBox_TOTReset_SelectedIndexChanged);
            this.comboBox_TOTReset.KeyPress += new KeyPressEventHandler(comboBox_TOTReset_KeyPress);
            this.comboBox_TOTReset.KeyDown += new KeyEventHandler(comboBox_TOTReset_KeyDown);
            //--声控发射--
            this.comboBox_VOX.SelectedIndexChanged += new EventHandler(comboBox_VOX_SelectedIndexChanged);
            this.comboBox_VOX.KeyPress += new KeyPressEventHandler(comboBox_VOX_KeyPress);
            this.comboBox_VOX.KeyDown += new KeyEventHandler(comboBox_VOX_KeyDown);
            //--声控灵敏度--
            this.comboBox_VOXSensit.SelectedIndexChanged += new EventHandler(comboBox_VOXSensit_SelectedIndexChanged);
            this.comboBox_VOXSensit.KeyPress += new KeyPressEventHandler(comboBox_VOXSensit_KeyPress);
            // The VOX sensitivity combo is the last one wired with the three-handler set on this
            // page.
            this.comboBox_VOXSensit.KeyDown += new KeyEventHandler(comboBox_VOXSensit_KeyDown);
            //--录音删除--
            this.button_DelRecord.Click += new EventHandler(button_DelRecord_Click);
        }

        #endregion 基础设置

        #region 信号音和LED

        /// <summary>
        /// Wires the tone and LED page. Each check box gets its own CheckedChanged handler, and the
        /// two combos get the selection plus keyboard handler set.
        /// </summary>
        void A5D_Tone_Led_RegistEvent()
        {
            // CheckedChanged is also raised when Checked is set in code, so loading stored values
            // runs these handlers as well as user clicks.
            this.checkBox_Tone.CheckedChanged += new System.EventHandler(this.checkBox_Tone_CheckedChanged);
            this.checkBox_PwOn.CheckedChanged += new System.EventHandler(this.checkBox_PwOn_CheckedChanged);
            this.checkBox_BatLowTone.CheckedChanged += new System.EventHandler(this.checkBox_BatLowTone_CheckedChanged);
            this.checkBox_KeyTone.CheckedChanged += new System.EventHandler(this.checkBox_KeyTone_CheckedChanged);
            this.checkBox_PriCall.CheckedChanged += new System.EventHandler(this.checkBox_PriCall_CheckedChanged);
            this.checkBox_GroCall.CheckedChanged += new System.EventHandler(this.checkBox_GroCall_CheckedChanged);
            this.checkBox_CallEndTone.CheckedChanged += new System.EventHandler(this.checkBox_CallEndTone_CheckedChanged);
            this.checkBox_ConvEndTone.CheckedChanged += new System.EventHandler(this.checkBox_ConvEndTone_CheckedChanged);
            this.checkBox_SMSTone.CheckedChanged += new System.EventHandler(this.checkBox_SMSTone_CheckedChanged);

            // The all-LED box and the individual LED boxes each have separate handlers. Changing
            // one box does not by itself raise another box's event.
            this.checkBox_AllLed.CheckedChanged += new System.EventHandler(this.checkBox_AllLed_CheckedChanged);
            this.checkBox_TxLed.CheckedChanged += new System.EventHandler(this.checkBox_TxLed_CheckedChanged);
            this.checkBox_RxLed.CheckedChanged += new System.EventHandler(this.checkBox_RxLed_CheckedChanged);
            this.checkBox_ScanLed.CheckedChanged += new System.EventHandler(this.checkBox_ScanLed_CheckedChanged);
            this.checkBox_BatLowLed.CheckedChanged += new System.EventHandler(this.checkBox_BatLowLed_CheckedChanged);

            // The voice prompt and tone model combos follow the same selection plus
            // keyboard-blocking pattern as the basic page.
            this.comboBox_VoicePrompt.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoicePrompt_SelectedIndexChanged);
            this.comboBox_VoicePrompt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VoicePrompt_KeyPress);
            this.comboBox_VoicePrompt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VoicePrompt_KeyDown);
            this.comboBox_ToneModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_ToneModel_SelectedIndexChanged);
            this.comboBox_ToneModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ToneModel_KeyPress);
            this.comboBox_ToneModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ToneModel_KeyDown);
        }

        #endregion 信号音和LED

        #region 扫描表

        /// <summary>
        /// Wires the scan-list page. The combos get the three-handler set, the auto-scan check box
        /// gets CheckedChanged, and the member list and the add and remove buttons get their own
        /// handlers.
        /// </summary>
        void A5D_ScanList_RegistEvent()
        {
            this.comboBox_ScanModel.SelectedIndexChanged += new EventHandler(comboBox_ScanModel_SelectedIndexChanged);
            this.comboBox_ScanModel.KeyPress += new KeyPressEventHandler(comboBox_ScanModel_KeyPress);
            this.comboBox_ScanModel.KeyDown += new KeyEventHandler(comboBox_ScanModel_KeyDown);

            this.comboBox_TxDesCH.SelectedIndexChanged += new EventHandler(comboBox_TxDesCH_SelectedIndexChanged);
            this.comboBox_TxDesCH.KeyPress += new KeyPressEventHandler(comboBox_TxDesCH_KeyPress);
            this.comboBox_TxDesCH.KeyDown += new KeyEventHandler(comboBox_TxDesCH_KeyDown);

            this.comboBox_PriorityCH.SelectedIndexChanged += new EventHandler(comboBox_PriorityCH_SelectedIndexChanged);
            this.comboBox_PriorityCH.KeyPress += new KeyPressEventHandler(comboBox_PriorityCH_KeyPress);
            this.comboBox_PriorityCH.KeyDown += new KeyEventHandler(comboBox_PriorityCH_KeyDown);

            this.comboBox_SpecifiedCH.SelectedIndexChanged += new EventHandler(comboBox_SpecifiedCH_SelectedIndexChanged);
            this.comboBox_SpecifiedCH.KeyPress += new KeyPressEventHandler(comboBox_SpecifiedCH_KeyPress);
            this.comboBox_SpecifiedCH.KeyDown += new KeyEventHandler(comboBox_SpecifiedCH_KeyDown);

            this.comboBox_AutoScanCH.SelectedIndexChanged += new EventHandler(comboBox_AutoScanCH_SelectedIndexChanged);
            this.comboBox_AutoScanCH.KeyPress += new KeyPressEventHandler(comboBox_AutoScanCH_KeyPress);
            this.comboBox_AutoScanCH.KeyDown += new KeyEventHandler(comboBox_AutoScanCH_KeyDown);
            // The auto-scan check box gets its own CheckedChanged handler next to the auto-scan
            // channel combo.
            this.checkBox_SAutoScan.CheckedChanged += new EventHandler(checkBox_SAutoScan_CheckedChanged);

            this.comboBox_StayTime.SelectedIndexChanged += new EventHandler(comboBox_StayTime_SelectedIndexChanged);
            this.comboBox_StayTime.KeyPress += new KeyPressEventHandler(comboBox_StayTime_KeyPress);
            this.comboBox_StayTime.KeyDown += new KeyEventHandler(comboBox_StayTime_KeyDown);

            this.comboBox_PrioScanTime.SelectedIndexChanged += new EventHandler(comboBox_PrioScanTime_SelectedIndexChanged);
            this.comboBox_PrioScanTime.KeyPress += new KeyPressEventHandler(comboBox_PrioScanTime_KeyPress);
            this.comboBox_PrioScanTime.KeyDown += new KeyEventHandler(comboBox_PrioScanTime_KeyDown);

            this.comboBox_ResumeDelay.SelectedIndexChanged += new EventHandler(comboBox_ResumeDelay_SelectedIndexChanged);
            this.comboBox_ResumeDelay.KeyPress += new KeyPressEventHandler(comboBox_ResumeDelay_KeyPress);
            this.comboBox_ResumeDelay.KeyDown += new KeyEventHandler(comboBox_ResumeDelay_KeyDown);

            // The member list's selection handler and the add and remove buttons are the only
            // non-combo controls wired on this page.
            this.listBox_CHMember.SelectedIndexChanged += new EventHandler(listBox_CHMember_SelectedIndexChanged);
            this.button_ScanAdd.Click += new EventHandler(button_ScanAdd_Click);
            this.button_ScanRemove.Click += new EventHandler(button_ScanRemove_Click);
        }

        #endregion 扫描表

        #region 按键设置

        /*------------------按键选择-----------------------*/
        private void comboBox_SetKeyTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after the items are
            // cleared. Without this guard, -1 would be used as an array index and throw.
            if (comboBox_SetKeyTwo.SelectedIndex >= 0)
            {
                // The combo position is used directly as an index into int_AvailChannel_NO. The
                // combo's item order must match that array, and the array must have at least as
                // many entries as the combo has items. For example, picking the third item (index
                // 2) stores int_AvailChannel_NO[2] in int_SetKey2.
                A5D_ProgramKey.int_SetKey2 = A5D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyTwo.SelectedIndex];
            }
        }

        private void comboBox_SetKeyTwo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key press handled stops the combo from acting on typed characters, so a
            // value can only come from the list.
            e.Handled = true;
        }

        private void comboBox_SetKeyTwo_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting Handled in KeyDown tells the control to skip its default handling of that
            // key.
            e.Handled = true;
        }

        #region 短按
        /*------------------------------------侧键1键值设置-----------------------------------------*/
        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the -1 that SelectedIndex reports when nothing is selected. The check method
            // receives the list position, not a stored key value.
            if (comboBox_SPSB1.SelectedIndex >= 0)
            {
                Check_Ssb1_RecSel_KeyValue(comboBox_SPSB1.SelectedIndex);
            }
        }

        private void comboBox_SPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same keyboard block as the other key combos: typed characters are ignored.
            e.Handled = true;
        }

        private void comboBox_SPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /*------------------------------------侧键2键值设置-----------------------------------------*/
        private void comboBox_SPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Side key 2 short press follows the side key 1 pattern but goes through its own check
            // method.
            if (comboBox_SPSB2.SelectedIndex >= 0)
            {
                Check_Ssb2_RecSel_KeyValue(comboBox_SPSB2.SelectedIndex);
            }
        }

        private void comboBox_SPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /*------------------------------------Slide Switch A-----------------------------------------*/
        private void comboBox_SPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Slide switch A short press: a valid position is passed to Check_Sa_RecSel_KeyValue.
            if (comboBox_SPA.SelectedIndex >= 0)
            {
                Check_Sa_RecSel_KeyValue(comboBox_SPA.SelectedIndex);
            }
        }

        private void comboBox_SPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /*------------------------------------Slide Switch B-----------------------------------------*/
        private void comboBox_SPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Slide switch B short press: a valid position is passed to Check_Sb_RecSel_KeyValue.
            if (comboBox_SPB.SelectedIndex >= 0)
            {
                Check_Sb_RecSel_KeyValue(comboBox_SPB.SelectedIndex);
            }
        }

        private void comboBox_SPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /*------------------------------------Slide Switch C-----------------------------------------*/
        private void comboBox_SPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Slide switch C short press: a valid position is passed to Check_Sc_RecSel_KeyValue.
            if (comboBox_SPC.SelectedIndex >= 0)
            {
                Check_Sc_RecSel_KeyValue(comboBox_SPC.SelectedIndex);
            }
        }

        private void comboBox_SPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region 长按
        /*------------------------------------侧键1键值设置-----------------------------------------*/
        private void comboBox_LPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Long-press handlers mirror the short-press ones, but each key calls a separate
            // L-prefixed check method. A key's short-press and long-press choices are therefore
            // checked by different code.
            if (comboBox_LPSB1.SelectedIndex >= 0)
            {
                Check_Lsb1_RecSel_KeyValue(comboBox_LPSB1.SelectedIndex);
            }
        }

        private void comboBox_LPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /*------------------------------------侧键2键值设置-----------------------------------------*/
        private void comboBox_LPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Side key 2 long press: a valid position is passed to Check_Lsb2_RecSel_KeyValue.
            if (comboBox_LPSB2.SelectedIndex >= 0)
            {
                Check_Lsb2_RecSel_KeyValue(comboBox_LPSB2.SelectedIndex);
            }
        }

        private void comboBox_LPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /*------------------------------------Slide Switch A-----------------------------------------*/
        private void comboBox_LPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Slide switch A long press: a valid position is passed to Check_La_RecSel_KeyValue.
            if (comboBox_LPA.SelectedIndex >= 0)
            {
                Check_La_RecSel_KeyValue(comboBox_LPA.SelectedIndex);
            }
        }

        private void comboBox_LPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /*------------------------------------Slide Switch B-----------------------------------------*/
        private void comboBox_LPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Slide switch B long press: a valid position is passed to Check_Lb_RecSel_KeyValue.
            if (comboBox_LPB.SelectedIndex >= 0)
            {
                Check_Lb_RecSel_KeyValue(comboBox_LPB.SelectedIndex);
            }
        }

        private void comboBox_LPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /*------------------------------------Slide Switch C-----------------------------------------*/
        private void comboBox_LPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Slide switch C long press, the last key handler here: a valid position is passed to
            // Check_Lc_RecSel_KeyValue.
            if (comboBox_LPC.SelectedIndex >= 0)
            {
                Check_Lc_RecSel_KeyValue(comboBox_LPC.SelectedIndex);
            }
        }

        private void comboBox_LPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPC_KeyDown(object sender, KeyEventArgs e)
        {
            // As with every combo handler here, the key is marked handled so keyboard input cannot
            // change the selection.
            e.Handled = true;
        }
        #endregion

        #endregion 按键设置
    }
}
