/*
 * Partial Windows Forms class that keeps one radio configuration in memory and edits its scan
 * lists through the controls on the form. The constructor creates the controls, attaches handlers,
 * runs init and read steps, then fills the controls. In the scan-list code, each handler edits the
 * ScanList entry chosen by g_A9DA_CurrentScanIndex. The add and remove buttons move a channel
 * number between that entry's available and member lists, keep both sorted, and redraw. The
 * priority and specified-channel combo boxes are filled from number lists in the same order as
 * their items, so a selected index maps straight back to a channel number.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System;
using System.Linq;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        public List<PublicClass.Rec_GroList> A9DA_CFRXGRPList = new List<PublicClass.Rec_GroList>();
        private PublicClass.RadioInfo A9DA_RadioInfo = new PublicClass.RadioInfo();
        /// <summary>
        /// Index into A9DA_ScanList that every scan handler reads and writes, so it must point at
        /// an existing entry before any of those handlers run.
        /// </summary>
        private int g_A9DA_CurrentScanIndex = 0;
        /// <summary>
        /// Scratch slot for the channel number being moved by the add or remove buttons; it is
        /// overwritten on every move.
        /// </summary>
        private int CH_NO = 0;
        private int AvailCH_MAX_NUM = 0;
        private int CHMember_MAX_NUM = 0;
        private int Zone1_AvailCH_MAX_NUM = 0;
        private int Zone1_CHMember_MAX_NUM = 0;
        /// <summary>
        /// Offset written by FindZone2_Value: the position of the first entry above 16 in the list
        /// last searched. The add and remove buttons add it to the list box index to find the real
        /// list position.
        /// </summary>
        private int CHNO_Temp = 0;
        private int PrioCH_MAX_NUM = 0;
        private int SpeciCH_MAX_NUM = 0;
        /// <summary>
        /// The selection index noted by an add or remove click: the clicked row, or one row earlier
        /// when the last row was clicked.
        /// </summary>
        private int AvaildCH_SelNo = 0;
        private int CHMember_SelNo = 0;
        private int AvaildCH2_SelNo = 0;
        private int CHMember2_SelNo = 0;

        /// <summary>
        /// Scan lists edited by this form; g_A9DA_CurrentScanIndex selects the one the controls
        /// show.
        /// </summary>
        public List<PublicClass.ScanList> A9DA_ScanList = new List<PublicClass.ScanList>();
        public int g_A9DA_SelectTreeNo = 0;

        private DataTable dt_OneKeySet = new DataTable("OneKeySet");
        private DataTable dt_DigitalContact = new DataTable("DigitalContact");
        private DataTable dt_OutBox = new DataTable("OutBox");
        private DataTable dt_InBox = new DataTable("InBox");
        private PublicClass.CpsControl A9DA_CpsControl = new PublicClass.CpsControl();
        private LanguageClass A9DA_Lan = new LanguageClass();
        /// <summary>
        /// Text table used for prompts; entry 0 labels a channel slot with no valid channel, and
        /// entries 62 and 27 are the message and caption of the full-member-list warning.
        /// </summary>
        private string[] A9DA_LanValue_Array = new string[100];
        private string[] A9DA_GetPara = new string[3000]; //读取参数
        private string[] A9DA_SetPara = new string[3000];  //设置参数
        private int SetIndex = 0;

        private bool g_KeyPress = false;
        private bool g_CannelKeyPress = false;
        private bool g_CombKeyPress = false;
        private bool g_InitUpdta = false;
        private bool g_IsPromptOn = false;

        private int g_A9DA_CurrentChIndex = 0;

        public List<PublicClass.ChannelInfo> A9DA_Chinfo = new List<PublicClass.ChannelInfo>();

        public PublicClass.CustomPLDPL A9DA_CustomDLDPL = new PublicClass.CustomPLDPL();

        //基本参数设置
        private PublicClass.BasicParameter A9DA_BasicPara = new PublicClass.BasicParameter();

        public PublicClass.ProgramKey A9DA_ProgramKey = new PublicClass.ProgramKey();
        public List<PublicClass.OneTouch> A9DA_OneKeySet = new List<PublicClass.OneTouch>();

      
        private DataGridViewTextBoxEditingControl A9DA_OneKeySetEditingControl = new DataGridViewTextBoxEditingControl();

        //是否使能Combox下拉框
        private bool g_CallTableComEnable = false;
        private bool g_CallTypeComEnable = false;
        private bool g_SMSComEnable = false;
        private bool g_CallTableComSel = false;
        private bool g_SMSComSel = false;

        //判断是否重选按键
        private bool g_OneKeyCall1_En = false;
        private bool g_OneKeyCall2_En = false;
        private bool g_OneKeyCall3_En = false;
        private bool g_OneKeyCall4_En = false;
        private bool g_OneKeyCall5_En = false;
        private bool g_OneKeyCall6_En = false;

        private string RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";
        private string Hint = "提示信息";
        private string NotKeyFn = "此选项对应的一键呼叫列表中没有可用功能，返回上一次的选项！";
        private string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";

        private System.ComponentModel.IContainer components = null;
        private bool A9DA_DeleteContact_FLAG = false;
        private bool A9DA_DigitalContact_PressCtrl_FLAG = false;

        public List<PublicClass.DigitalContact> A9DA_DigitalContact = new List<PublicClass.DigitalContact>();
        private DataGridViewTextBoxEditingControl A9DA_DigitalContactEditingControl = new DataGridViewTextBoxEditingControl();

        private PublicClass.Tone_LED A9DA_Tone_LED = new PublicClass.Tone_LED();

        public PublicClass.MSG A9DA_MSG = new PublicClass.MSG();

        private DataGridViewTextBoxEditingControl A9DA_SMSContentEditingControl = new DataGridViewTextBoxEditingControl();
        private int A9DA_SMS_MAXNUM = 16;
        private int A9DA_SMS_MAXBYTE = 127;
        private bool b_PromptMSG = false;


        /// <summary>
        /// InitializeComponent creates the controls, so it must run before A9DARegistEvent attaches
        /// handlers to them. The rest run in a fixed order: the init routines, then the data-file
        /// read, then the routines that push data into controls and the zone display.
        /// </summary>
        public A9DAForm()//表示构造函数，有public A9DAForm，A9DAForm 是构造方法，用来实例化对象的
        {
            InitializeComponent();
            A9DARegistEvent();
            FMA9DAInit();
            A9DA_OneKeySet_Init();
            A9DA_ScanList_Init();
            A9DA_DigitalContact_Init();
            A9DA_SMSSetting_Init();
            A9DA_ChInfo_Init();
            A9DA_Read_DataFile();
            UpdataCallTableContact();
            A9DA_BasicPara_ComponentInit();
            A9DA_CFRXGRPList_ComponentInit();
            A9DA_ChInfo_ComponentInit();
            A9DA_DLDPL_ComponentInit();
            A9DA_ZoneUIDis();
        }

        /// <summary>
        /// Each += adds another subscription, so calling this twice would make every handler fire
        /// twice per event. The tree, form-closing and service-info handlers are attached here; the
        /// rest are attached by the per-page routines below.
        /// </summary>
        private void A9DARegistEvent()
        {

            //A9DA菜单树事件注册
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck); 
            this.treeView1.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeView1_DrawNode);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.FormClosed += new FormClosedEventHandler(A9DAForm_FormClosed);
            this.FormClosing += new FormClosingEventHandler(A9DAForm_FormClosing);
            this.textBox_ServicePWd.TextChanged += new System.EventHandler(this.textBox_ServicePWd_TextChanged);
            this.richTextBox_ServiceInfo.Leave += new System.EventHandler(this.richTextBox_ServiceInfo_Leave);
            this.richTextBox_ServiceInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBox_ServiceInfo_KeyPress);
            this.richTextBox_ServiceInfo.TextChanged += new System.EventHandler(this.richTextBox_ServiceInfo_TextChanged);

            //基本设置和收发设置
            A9DA_BasicPara_RegistEvent();

            //BA按键，Led灯，提示音
            A9DA_Tone_Led_RegistEvent();

            //扫描方式
            A9DA_ScanList_RegistEvent();

           
            //Program Key编程键
            A9DA_ProgramKey_RegistEvent();

            //CF基本设置页
            A9DA_CFBasicSet_RegistEvent();

            //数字通讯录
            A9DA_DigitalContact_RegistEvent();

            //接收组呼列表
            A9DA_RXGRPList_RegistEvent();

            //短信设置
            A9DA_SMSSetting_RegistEvent();

            //通道设置
            A9DA_ChInfo_RegistEvent();

            //添加点击空白处取消选择
            A9DA_CancelFocus_RegistEvent();
        }
        #region 注册点击空白处事件
        /// <summary>
        /// Sends clicks on the form, the splitter panel, the title label, each page panel and
        /// several group boxes to the single panel_Show_Click handler.
        /// </summary>
        private void A9DA_CancelFocus_RegistEvent()
        {
            this.Click += new System.EventHandler(this.panel_Show_Click);

            this.splitContainer2.Panel1.Click += new System.EventHandler(this.panel_Show_Click);
            this.label_TreeName.Click += new System.EventHandler(this.panel_Show_Click);

            this.panel_Show.Click += new System.EventHandler(this.panel_Show_Click);

            this.panel_RadioInfo.Click += new System.EventHandler(this.panel_Show_Click);

            this.panel_BasicPara.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_BPToneLed.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_Scan.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_ProgKey.Click += new System.EventHandler(this.panel_Show_Click);

            this.panel_CFBasicSetting.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_DigitalContact.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_RecGroup.Click += new System.EventHandler(this.panel_Show_Click);

            this.panel_SMSSetting.Click += new System.EventHandler(this.panel_Show_Click);

            this.panel_ChanInfo.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_UserDefPL.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_UserDefDPL.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_Tone.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_Led.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_ShortPress.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_LongPress.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_GeneralData.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_AnalogData.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_DigitalData.Click += new System.EventHandler(this.panel_Show_Click);
        }
        #endregion

        #region//扫描方式事件
        /// <summary>
        /// Moves the selected channel from the current scan entry's available list into its member
        /// list. Nothing happens without a selection, and nothing moves once the member list box
        /// already holds 16 items.
        /// </summary>
        private void button_ScanAdd2_Click(object sender, EventArgs e)
        {
            if (listBox_AvaildCH2.SelectedItem != null)
            {
                // More than 15 items means 16 or more, so a 17th member is refused with a warning
                // and both lists stay unchanged.
                if (listBox_CHMember2.Items.Count > 15)
                {
                    MessageBox.Show(A9DA_LanValue_Array[62], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    int selNum = listBox_AvaildCH2.SelectedIndex;
                    // When the last row is taken, the noted index steps back one so it still names
                    // a row once the list is one item shorter.
                    if (selNum == (listBox_AvaildCH2.Items.Count - 1))
                    {
                        AvaildCH2_SelNo = selNum - 1;
                    }
                    else
                    {
                        AvaildCH2_SelNo = selNum;
                    }
                    // Sets CHNO_Temp to the position of the first available channel above 16. The
                    // second list box index counts from that point.
                    FindZone2_Value(A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List);
                    // Example: available list [3, 9, 17, 20, 25] gives CHNO_Temp = 2, so selecting
                    // row 1 reads index 3 and picks channel 20.
                    CH_NO = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List[CHNO_Temp + selNum];
                    // List.Remove deletes only the first entry equal to CH_NO, so a duplicated
                    // number would leave one copy behind.
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);
                    // Both lists are re-sorted ascending after every move. FindZone2_Value depends
                    // on that order, because all entries after the first one above 16 are then
                    // also above 16.
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List.Sort();
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.Add(CH_NO);
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.Sort();
                    // The list boxes are redrawn from the updated lists, so the display matches
                    // the new data.
                    A9DA_Scan_UIDis();
                }
            }
        }
        /// <summary>
        /// Reverse of the add button: moves the selected member back into the available list. There
        /// is no size limit on the available list, so only a missing selection blocks the move.
        /// </summary>
        private void button_ScanRemove2_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember2.SelectedItem != null)
            {
                int selNum = listBox_CHMember2.SelectedIndex;
                // Same step-back rule as in the add button: removing the last row moves the noted
                // index to the row before it.
                if (selNum == (listBox_CHMember2.Items.Count - 1))
                {
                    CHMember2_SelNo = selNum - 1;
                }
                else
                {
                    CHMember2_SelNo = selNum;
                }
                // Here the offset is searched in the member list, since selNum indexes the member
                // list box.
                FindZone2_Value(A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List);
                CH_NO = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List[CHNO_Temp + selNum];
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.Sort();
                // The channel is appended and the list then sorted, so it returns to its ascending
                // position among the available channels.
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List.Sort();
                A9DA_Scan_UIDis();
            }
        }
        /// <summary>
        /// Searches from the start and stores the index of the first value above 16, then returns
        /// at once. On an empty list, or one with nothing above 16, nothing is written and
        /// CHNO_Temp keeps its previous value.
        /// </summary>
        private void FindZone2_Value(List<int> list)
        {
            for (int ii = 0; ii < list.Count; ii++)
            {
                if (list[ii] > 16)
                {
                    CHNO_Temp = ii;
                    return;
                }
            }
        }
        #endregion
        #region//扫描方式——数据更新与界面更新事件

        /// <summary>
        /// Rebuilds the priority list as a leading 0 followed by every current member, then loads
        /// the combo box with one item per entry in the same order. Example: members [2, 5] give
        /// [0, 2, 5] and items [label 0, name of 2, name of 5].
        /// </summary>
        private void A9DA_PrioCH_Updata()
        {
            comboBox_PriorityCH.Items.Clear();
            A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH_List.Clear();
            // The leading 0 makes combo index 0 the "no channel" choice that SetPrioScanTime
            // checks for.
            A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH_List.Add(0);
            A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH_List.AddRange(A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.ToArray());
            PrioCH_MAX_NUM = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH_List.Count;
            string str_chName;

            for (int k = 0; k < PrioCH_MAX_NUM; k++)
            {
                int chNo = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH_List[k];
                // Zero, or any number above A9DA_MAX_CH_NUM, has no channel record, so it shows
                // the text at A9DA_LanValue_Array[0] rather than indexing A9DA_Chinfo.
                if (chNo == 0 || chNo > A9DA_MAX_CH_NUM)
                {
                    comboBox_PriorityCH.Items.Add(A9DA_LanValue_Array[0]);
                }
                else 
                {
                    // Channel numbers start at 1 while A9DA_Chinfo starts at 0, hence chNo - 1.
                    str_chName = A9DA_Chinfo[chNo - 1].str_CHName;
                    // An empty stored name is replaced by the text from ChInfo_GetChName, so the
                    // combo box never shows an empty item for a real channel.
                    if (str_chName == "")
                    {
                        str_chName = ChInfo_GetChName(chNo);
                    }
                    comboBox_PriorityCH.Items.Add(str_chName);
                }
            }

            // Finds the saved priority channel in the rebuilt list. Each mismatch writes 0 and a
            // match breaks out, so the result is the match index or 0. The list always holds the
            // leading 0, so the loop runs at least once.
            for (int k = 0; k < PrioCH_MAX_NUM; k++)
            {
                if (A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH_List[k] == A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH)
                {
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].ComPriorityCH_Index = k;
                    break;
                }
                else
                {
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].ComPriorityCH_Index = 0;
                }
            }
        }

        /// <summary>
        /// Fills both the specified-channel and auto-scan combo boxes from int_SpecifiedCH_List,
        /// with no extra leading entry. If that list is empty the loops below never run and both
        /// stored combo indexes keep their old values.
        /// </summary>
        private void A9DA_SpecifiedCH_Updata()
        {
            comboBox_SpecifiedCH.Items.Clear();
            comboBox_AutoScanCH.Items.Clear();
            SpeciCH_MAX_NUM = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH_List.Count;
            string str_chName;
            for (int k = 0; k < SpeciCH_MAX_NUM; k++)
            {
                int chNo = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH_List[k];
                if (chNo > A9DA_MAX_CH_NUM || chNo == 0)
                {
                    comboBox_SpecifiedCH.Items.Add(A9DA_LanValue_Array[0]);
                    comboBox_AutoScanCH.Items.Add(A9DA_LanValue_Array[0]);
                }
                else 
                {
                    str_chName = A9DA_Chinfo[chNo - 1].str_CHName;
                    if (str_chName == "")
                    {
                        str_chName = ChInfo_GetChName(chNo);
                    }
                    comboBox_SpecifiedCH.Items.Add(str_chName);
                    comboBox_AutoScanCH.Items.Add(str_chName);
                }
            }

            // Same search as for the priority channel: the index of the saved specified channel,
            // or 0 when it is not in the list.
            for (int k = 0; k < SpeciCH_MAX_NUM; k++)
            {
                if (A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH_List[k] == A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH)
                {
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].ComSpecifiedCH_Index = k;
                    break;
                }
                else
                {
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].ComSpecifiedCH_Index = 0;
                }
            }

            // Auto-scan uses the same number list, so its stored index is found in the same way
            // against int_AutoScanCH.
            for (int k = 0; k < SpeciCH_MAX_NUM; k++)
            {
                if (A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH_List[k] == A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AutoScanCH)
                {
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].ComAutoScanCH_Index = k;
                    break;
                }
                else
                {
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].ComAutoScanCH_Index = 0;
                }
            }
        }

        /// <summary>
        /// The specified-channel box is usable only while the transmit choice sits at index 2.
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
        /// Stay time can be changed only when scan mode index 0 is selected.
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
        /// Index 0 is the leading 0 entry added by A9DA_PrioCH_Updata, so priority scan time is
        /// disabled when no priority channel is chosen. Any other index, including -1, enables it.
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
        /// <summary>
        /// Reads the stored flag instead of the checkbox, so it also works before the checkbox has
        /// been synchronised.
        /// </summary>
        private void SetAutoScanCh()
        {
            if (A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AutoScancheck == 1)
            {
                comboBox_AutoScanCH.Enabled = true;
            }
            else
            {
                comboBox_AutoScanCH.Enabled = false;
            }
        }
        /// <summary>
        /// When Checked changes, CheckedChanged fires, which writes the same flag back and calls
        /// SetAutoScanCh.
        /// </summary>
        private void SetAutoScanCheck()
        {
            if (A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AutoScancheck == 1)
            {
                checkBox_SAutoScan.Checked = true;
            }
            else
            {
                checkBox_SAutoScan.Checked = false;
            }
        }
        #endregion
        #region//扫描方式——控件操作事件
        /// <summary>
        /// SelectedIndex is -1 after the items are cleared or when nothing is selected. The guard
        /// keeps -1 out of the stored mode, while the enable state is still recomputed.
        /// </summary>
        private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)
        {
           if (comboBox_ScanModel.SelectedIndex >= 0) A9DA_ScanList[g_A9DA_CurrentScanIndex].int_ScanMode = comboBox_ScanModel.SelectedIndex;
            SetStayTime();
        }
        /// <summary>
        /// Every key event is marked handled, so the combo box does not act on typed keys. The same
        /// pattern repeats for each scan combo box below.
        /// </summary>
        private void comboBox_ScanModel_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void comboBox_ScanModel_KeyDown(object sender, KeyEventArgs e) { e.Handled = true; }

        private void comboBox_TxDesCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxDesCH.SelectedIndex >= 0) A9DA_ScanList[g_A9DA_CurrentScanIndex].int_TxDesigCH = comboBox_TxDesCH.SelectedIndex;
            SetSpecifiedCH();
         }
        private void comboBox_TxDesCH_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void comboBox_TxDesCH_KeyDown(object sender, KeyEventArgs e) { e.Handled = true; }

        private void comboBox_PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is looked up in int_PriorityCH_List, which works only because
            // A9DA_PrioCH_Updata builds the items in the same order as that list.
            if (comboBox_PriorityCH.SelectedIndex >= 0) A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];
            SetPrioScanTime();
        }
        private void comboBox_PriorityCH_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void comboBox_PriorityCH_KeyDown(object sender, KeyEventArgs e) { e.Handled = true; }

        private void comboBox_SpecifiedCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the channel number, not the index, by looking the index up in
            // int_SpecifiedCH_List.
            if (comboBox_SpecifiedCH.SelectedIndex >= 0) A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
        }
        private void comboBox_SpecifiedCH_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void comboBox_SpecifiedCH_KeyDown(object sender, KeyEventArgs e) { e.Handled = true; }

        private void comboBox_AutoScanCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The auto-scan box shares int_SpecifiedCH_List with the specified-channel box, so the
            // same index lookup applies.
            if (comboBox_AutoScanCH.SelectedIndex >= 0) A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AutoScanCH = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH_List[comboBox_AutoScanCH.SelectedIndex];
        }
        private void comboBox_AutoScanCH_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void comboBox_AutoScanCH_KeyDown(object sender, KeyEventArgs e) { e.Handled = true; }
        #endregion
        #region//扫描方式——基本控件操作事件
        /// <summary>
        /// The checkbox state is stored as 1 or 0 in int_AutoScancheck, then the auto-scan channel
        /// box is enabled or disabled to match.
        /// </summary>
        private void checkBox_SAutoScan_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SAutoScan.Checked)
            {
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AutoScancheck = 1;
            }
            else
            {
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AutoScancheck = 0;
            }
            SetAutoScanCh();
        }
        private void comboBox_StayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stay time, priority scan time and resume delay store the raw combo index rather than
            // a converted value. The -1 guard keeps a cleared box from overwriting the saved
            // choice.
            if (comboBox_StayTime.SelectedIndex >= 0) A9DA_ScanList[g_A9DA_CurrentScanIndex].int_StayTime = comboBox_StayTime.SelectedIndex;
        }
        private void comboBox_StayTime_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void comboBox_StayTime_KeyDown(object sender, KeyEventArgs e) { e.Handled = true; }

        private void comboBox_PrioScanTime_SelectedIndexChanged(object sender, EventArgs e) 
        {
            if (comboBox_PrioScanTime.SelectedIndex >= 0) A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityScanTime = comboBox_PrioScanTime.SelectedIndex;
        }
        private void comboBox_PrioScanTime_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void comboBox_PrioScanTime_KeyDown(object sender, KeyEventArgs e) { e.Handled = true; }

        private void comboBox_ResumeDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ResumeDelay.SelectedIndex >= 0) A9DA_ScanList[g_A9DA_CurrentScanIndex].int_ResumeDelayTime = comboBox_ResumeDelay.SelectedIndex;
        }
        private void comboBox_ResumeDelay_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void comboBox_ResumeDelay_KeyDown(object sender, KeyEventArgs e) { e.Handled = true; }
        #endregion
    }
}
