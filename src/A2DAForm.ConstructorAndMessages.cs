/*
 * Holds the radio configuration form's state, its basic call settings and its SMS outbox and inbox
 * editors. The constructor builds the controls, attaches event handlers, fills the data lists and
 * then binds them to the UI, in that order. Combo box and check box handlers copy each choice into
 * A2DA_CFBasicSet as a selected index or as 1/0. SMS text is kept twice: in the A2DA_SMS_OutBox
 * and A2DA_SMS_InBox lists and in the dt_OutBox and dt_InBox tables that the grids display, with
 * row i of a table mirroring item i of its list. Every outbox add, edit and delete is also passed
 * to A2DA_CpsControl, so other parts of the form can follow changes to message text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace SyveTro
{
    partial class A2DAForm
    {
       private int g_A2DA_CurrentScanIndex = 0;
       private int CH_NO = 0;
       private int AvailCH_MAX_NUM = 0;
       private int CHMember_MAX_NUM = 0;
       private int PrioCH_MAX_NUM = 0;
       private int SpeciCH_MAX_NUM = 0;
       private int AvaildCH_SelNo = 0;
       private int CHMember_SelNo = 0; 
       /// <summary>
       /// Scan, key and one-touch lists are public so code outside this part of the form can read
       /// and replace them.
       /// </summary>
       public List<PublicClass.ScanList> A2DA_ScanList = new List<PublicClass.ScanList>();
       public PublicClass.ProgramKey A2DA_ProgramKey = new PublicClass.ProgramKey();
       public List<PublicClass.OneTouch> A2DA_OneKeySet = new List<PublicClass.OneTouch>();
       private DataGridViewTextBoxEditingControl A2DA_OneKeySetEditingControl = new DataGridViewTextBoxEditingControl();
       
       private bool g_CallTableComEnable = false;
       private bool g_CallTypeComEnable = false;
       private bool g_SMSComEnable = false;       
       private bool g_CallTableComSel = false;
       private bool g_SMSComSel = false;
       private bool g_OneKeyCall1_En = false;
       private bool g_OneKeyCall2_En = false;
       private bool g_OneKeyCall3_En = false;
       private bool g_OneKeyCall4_En = false;
       private bool g_OneKeyCall5_En = false;
       private bool g_OneKeyCall6_En = false;
       private string RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";
       private string Hint = "提示信息";
       private string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";

       PublicClass.BasicSetting A2DA_CFBasicSet = new PublicClass.BasicSetting();

       PublicClass.MSG A2DA_MSG = new PublicClass.MSG();
       List<PublicClass.OutBox> A2DA_SMS_OutBox = new List<PublicClass.OutBox>();
       List<PublicClass.InBox> A2DA_SMS_InBox = new List<PublicClass.InBox>();
       DataGridViewTextBoxEditingControl A2DA_SMSContentEditingControl = new DataGridViewTextBoxEditingControl();
       /// <summary>
       /// Upper limit on outbox messages, checked against the dt_OutBox row count when the add
       /// button is pressed.
       /// </summary>
       private int A2DA_SMS_MAXNUM = 16;
       /// <summary>
       /// Upper limit on a message's length in bytes, measured with Encoding.Default (the system
       /// ANSI code page), where most non-Latin characters take two bytes.
       /// </summary>
       private int A2DA_SMS_MAXBYTE = 127;
       /// <summary>
       /// Set once the "too long" warning has been shown, so holding a key at the limit does not
       /// open a new message box for each key press; it is not cleared in this file.
       /// </summary>
       private bool b_PromptMSG = false;

       private DataTable dt_OneKeySet = new DataTable("OneKeySet");
       private DataTable dt_DigitalContact = new DataTable("DigitalContact");
       /// <summary>
       /// Outbox table with one text column; row i always holds the content of A2DA_SMS_OutBox[i],
       /// so both must be changed together.
       /// </summary>
       private DataTable dt_OutBox = new DataTable("OutBox");
       private DataTable dt_InBox = new DataTable("InBox");

       public int g_A2DA_SelectTreeNo = 0; 
       PublicClass.CpsControl A2DA_CpsControl = new PublicClass.CpsControl();

       LanguageClass A2DA_Lan = new LanguageClass();
       /// <summary>
       /// Localized UI strings read by index; SMS code uses entries 2, 23 to 25, 27, 37 and 52 to
       /// 55, so the array must be filled before the SMS grids are built or messages shown.
       /// </summary>
       string[] A2DA_LanValue_Array = new string[100];

       PublicClass.RadioInfo A2DA_RadioInfo = new PublicClass.RadioInfo();
       bool A2DA_DeleteContact_FLAG = false;
       bool A2DA_DigitalContact_PressCtrl_FLAG = false;

       public List<PublicClass.DigitalContact> A2DA_DigitalContact = new List<PublicClass.DigitalContact>();
       DataGridViewTextBoxEditingControl A2DA_DigitalContactEditingControl = new DataGridViewTextBoxEditingControl();

       /// <summary>
       /// Marks that the current outbox cell edit saw a key that can change the text (typed, Enter,
       /// Backspace, Ctrl+C or Delete); CellEndEdit only writes the cell back to the list when it
       /// is set.
       /// </summary>
       bool g_KeyPress = false;
       /// <summary>
       /// True while text is selected in the SMS editor, because typing then replaces the selection
       /// and the byte limit check is skipped for that key.
       /// </summary>
       bool g_CannelKeyPress = false;
       bool g_CombKeyPress = false;

       private bool g_InitUpdta = false;
       private bool g_IsPromptOn = false;

       private int g_A2DA_CurrentChIndex = 0;
       public List<PublicClass.ChannelInfo> A2DA_Chinfo = new List<PublicClass.ChannelInfo>(); 
 
       public PublicClass.CustomPLDPL A2DA_CustomDLDPL = new PublicClass.CustomPLDPL();
       public List<PublicClass.Rec_GroList> A2DA_CFRXGRPList = new List<PublicClass.Rec_GroList>();

       PublicClass.BasicParameter A2DA_BasicPara = new PublicClass.BasicParameter();
       PublicClass.Tone_LED A2DA_Tone_LED = new PublicClass.Tone_LED();
       
       string[] A2DA_GetPara = new string[3000];
       string[] A2DA_SetPara = new string[3000];
       int SetIndex = 0;

       private System.ComponentModel.IContainer components = null;

        public A2DAForm()
        {
            // Controls must exist before any handler is attached to them, so InitializeComponent
            // has to run first.
            InitializeComponent();
            // Handler wiring comes before the init and read steps below, so any change events
            // those steps raise reach the handlers.
            FM2RegistEvent();
            FM2Init();
            A2DA_OneKeySet_Init();
            // The *_Init calls prepare the data lists; A2DA_Read_DataFile then runs, and only
            // after that are the *_ComponentInit and UI display calls made, so the controls show
            // the data that was loaded.
            A2DA_ScanList_Init();
            A2DA_DigitalContact_Init();
            A2DA_SMSSetting_Init();
            A2DA_ChInfo_Init();
            A2DA_Read_DataFile();
            UpdataCallTableContact();
            A2DA_BasicPara_ComponentInit();
            A2DA_CFRXGRPList_ComponentInit();
            A2DA_ChInfo_ComponentInit();
            A2DA_DLDPL_ComponentInit();
            A2DA_ZoneUIDis();
        }

        private void FM2RegistEvent()
        {
            // Form lifetime events and service info fields are wired here; each settings page
            // wires its own controls through the A2DA_*_RegistEvent calls that follow.
            this.FormClosed += new FormClosedEventHandler(A2DAForm_FormClosed);
            this.FormClosing += new FormClosingEventHandler(A2DAForm_FormClosing);
            textBox_ServicePWd.TextChanged += new EventHandler(textBox_ServicePWd_TextChanged);
            richTextBox_ServiceInfo.Leave += new EventHandler(richTextBox_ServiceInfo_Leave);
            richTextBox_ServiceInfo.KeyPress += new KeyPressEventHandler(richTextBox_ServiceInfo_KeyPress);
            richTextBox_ServiceInfo.TextChanged += new EventHandler(richTextBox_ServiceInfo_TextChanged);
            A2DA_BasicPara_RegistEvent();
            A2DA_Tone_Led_RegistEvent();
            A2DA_ScanList_RegistEvent();
            A2DA_ProgramKey_RegistEvent();
            A2DA_CFBasicSet_RegistEvent();
            A2DA_DigitalContact_RegistEvent();
            A2DA_RXGRPList_RegistEvent();
            A2DA_SMSSetting_RegistEvent();
            A2DA_ChInfo_RegistEvent();
            A2DA_CancelFocus_RegistEvent();
        }

        #region 基本设置

        /// <summary>
        /// Marking key presses as handled stops typed characters from reaching the combo box, so
        /// these settings change only through list selection.
        /// </summary>
        private void comboBox_GroupCallTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, so the guard keeps -1 out of the setting;
        /// the stored value is the item position, so the order of items in the list is the value
        /// written to the setting.
        /// </summary>
        private void comboBox_PrivateCallTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PrivateCallTime.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;
            }
        }

        /// <summary>
        /// Handling KeyDown as well as KeyPress keeps the combo box's own handling of keys such as
        /// arrows from changing the selection.
        /// </summary>
        private void comboBox_PrivateCallTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrivateCallTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MixModelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MixModelTime.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;
            }
        }

        private void comboBox_MixModelTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MixModelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKWaitTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ACKWaitTime.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;
            }
        }

        private void comboBox_ACKWaitTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKWaitTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKRetriesTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ACKRetriesTimes.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;
            }
        }

        private void comboBox_ACKRetriesTimes_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKRetriesTimes_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKReplyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ACKReplyTime.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;
            }
        }

        private void comboBox_ACKReplyTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKReplyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same pattern as the other combo boxes: a valid index is copied into A2DA_CFBasicSet, and
        /// keyboard input is swallowed by the KeyDown and KeyPress handlers below.
        /// </summary>
        private void comboBox_TxDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxDelTime.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;
            }
        }

        private void comboBox_TxDelTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_StunType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_StunType.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;
            }
        }

        private void comboBox_StunType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_StunType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_WakeupHead_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_WakeupHead.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;
            }
        }

        private void comboBox_WakeupHead_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_WakeupHead_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RepeatModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RepeatModel.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;
            }
        }

        private void comboBox_RepeatModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RepeatModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VocodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VocodeType.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_VocoderType = comboBox_VocodeType.SelectedIndex;
            }
        }

        private void comboBox_VocodeType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VocodeType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SMSData_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SMSData.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_SMSDataType = comboBox_SMSData.SelectedIndex;
            }
        }

        private void comboBox_SMSData_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SMSData_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Check boxes map to 1 when checked and 0 when cleared, the integer form stored in
        /// A2DA_CFBasicSet.
        /// </summary>
        private void checkBox_AllCallPermi_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_AllCallPermi.Checked)
            {
                A2DA_CFBasicSet.int_AllCallPermi = 1;
            }
            else
            {
                A2DA_CFBasicSet.int_AllCallPermi = 0;
            }
        }

        private void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_StunDecode.Checked)
            {
                A2DA_CFBasicSet.int_StunDecode = 1;
            }
            else
            {
                A2DA_CFBasicSet.int_StunDecode = 0;
            }

            // Called after int_StunDecode is stored, so SetStunType reads the new value.
            SetStunType();
        }

        private void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_OACSU.Checked)
            {
                A2DA_CFBasicSet.int_OACSU = 1;
            }
            else
            {
                A2DA_CFBasicSet.int_OACSU = 0;
            }

            // Called after int_OACSU is stored, so SetOACSUPara reads the new value.
            SetOACSUPara();
        }

        private void checkBox_DisConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_DisConnect.Checked)
            {
                A2DA_CFBasicSet.int_DisConnect = 1;
            }
            else
            {
                A2DA_CFBasicSet.int_DisConnect = 0;
            }
        }
        
        #endregion

        #region 短信设置

		//ext
        public PublicClass.MSG A2DA_SMS_Ext
        {
            // The setter only swaps the reference; the grids are not refreshed until
            // A2DA_SMSSetting_UIReUpdate is called.
            get { return A2DA_MSG; }
            set { A2DA_MSG = value; }
        }

        public List<PublicClass.OutBox> A2DA_SMS_OutBox_Ext
        {
            get { return A2DA_SMS_OutBox; }
            set { A2DA_SMS_OutBox = value; }
        }

        public List<PublicClass.InBox> A2DA_SMS_InBox_Ext
        {
            get { return A2DA_SMS_InBox; }
            set { A2DA_SMS_InBox = value; }
        }

        //组件初始化
        private void A2DA_CFSMS_InitComponent()
        {
            //发件箱
            dt_OutBox.Columns.Add(A2DA_LanValue_Array[23], Type.GetType("System.String"));
            // The column is added before the table is bound, so the grid creates its column from
            // dt_OutBox when DataSource is set.
            dataGridView_OutBox.DataSource = dt_OutBox;
            dataGridView_OutBox.TopLeftHeaderCell.Value = A2DA_LanValue_Array[2];
            //设置DataGridView中文标题的水平和垂直对齐方式
            dataGridView_OutBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_OutBox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_OutBox.AllowUserToAddRows = false;
            dataGridView_OutBox.AllowUserToDeleteRows = false;
            dataGridView_OutBox.AllowUserToOrderColumns = false;
            dataGridView_OutBox.AllowUserToResizeColumns = false;
            dataGridView_OutBox.AllowUserToResizeRows = false;
            dataGridView_OutBox.MultiSelect = false;
            dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_OutBox.BackgroundColor = System.Drawing.Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            // EditOnEnter starts editing as soon as a cell gets focus, which raises
            // EditingControlShowing, where the byte limit handlers are attached.
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;
            //禁用排序
            for (int i = 0; i < dataGridView_OutBox.Columns.Count; i++)
            {
                // Sorting is turned off so grid row order stays equal to list order; the delete
                // and edit handlers use the grid row index directly as the list index.
                dataGridView_OutBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            //收件箱
            dt_InBox.Columns.Add(A2DA_LanValue_Array[23], Type.GetType("System.String"));
            // The inbox has three columns (content, sender, status), filled in that order by
            // A2DA_SMSSetting_UIReUpdate; the widths set below rely on the columns existing once
            // the table is bound.
            dt_InBox.Columns.Add(A2DA_LanValue_Array[24], Type.GetType("System.String"));
            dt_InBox.Columns.Add(A2DA_LanValue_Array[25], Type.GetType("System.String"));
            dataGridView_InBox.DataSource = dt_InBox;
            dataGridView_InBox.Columns[0].Width = 417;
            dataGridView_InBox.Columns[1].Width = 100;
            dataGridView_InBox.Columns[2].Width = 100;
            dataGridView_InBox.TopLeftHeaderCell.Value = A2DA_LanValue_Array[2];        
            //设置DataGridView中文标题的水平和垂直对齐方式
            dataGridView_InBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_InBox.AllowUserToAddRows = false;
            dataGridView_InBox.AllowUserToDeleteRows = false;
            dataGridView_InBox.AllowUserToOrderColumns = false;
            dataGridView_InBox.AllowUserToResizeColumns = false;
            dataGridView_InBox.AllowUserToResizeRows = false;
            dataGridView_InBox.MultiSelect = false;
            // Inbox messages can't be edited, so the inbox grid has none of the outbox's editing
            // handlers.
            dataGridView_InBox.ReadOnly = true;
            dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_InBox.BackgroundColor = System.Drawing.Color.White;
            //禁用排序
            for (int i = 0; i < dataGridView_InBox.Columns.Count; i++)
            {
                dataGridView_InBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Outbox add, delete and change events raised through A2DA_CpsControl are routed to
            // the one-touch key handlers, which get the outbox list and the affected text.
            A2DA_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(A2DA_OneKeySet_Com_SMSAdd);
            A2DA_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(A2DA_OneKeySet_Com_SMSDel);
            A2DA_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(A2DA_OneKeySet_Com_SMSChange);

            // The inbox clear check box is hidden, so int_InBoxClear is only changed if the check
            // box is changed by code.
            this.checkBox_inboxclear.Visible = false;
        }

        private void A2DA_SMSSetting_Init()
        {
            // Starts with an empty outbox; add and delete keep table and list in step after this.
            A2DA_SMS_OutBox.Clear();
        }

        private void A2DA_SMSSetting_DefaultValue()
        { }

        public void A2DA_SMSSetting_UIReUpdate()
        {           
            // Rebuilds both tables from the lists, so it is the call to make after the lists are
            // replaced from outside.
            dt_OutBox.Rows.Clear();
            for (int i = 0; i < A2DA_SMS_OutBox.Count; i++)
            {
                dt_OutBox.Rows.Add();
                string strTemp = A2DA_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = strTemp;
            }
            // AcceptChanges marks the rebuilt rows as unchanged, so a later edit is the only
            // pending change on a row.
            dt_OutBox.AcceptChanges();

            dt_InBox.Rows.Clear();
            for (int i = 0; i < A2DA_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows.Add();
                dt_InBox.Rows[i][0] = A2DA_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A2DA_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A2DA_SMS_InBox[i].str_InSMSStatus;
            }
            dt_InBox.AcceptChanges();

        }

        private void A2DA_SMSSetting_UIDis()
        {
            // Unlike UIReUpdate this adds no rows; the tables must already have at least as many
            // rows as their lists, or indexing past the last row throws.
            for (int i = 0; i < A2DA_SMS_OutBox.Count; i++)
            {
                string strTemp = A2DA_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = strTemp;
            }

            for (int i = 0; i < A2DA_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows[i][0] = A2DA_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A2DA_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A2DA_SMS_InBox[i].str_InSMSStatus;
            }
        }

        #region 发件箱

        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses one editing control, so the reference is refreshed on each edit;
            // MSG_Temp keeps the cell's text from before the edit so an overlong edit can be
            // rolled back.
            A2DA_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            MSG_Temp = Convert.ToString(dt_OutBox.Rows[dataGridView_OutBox.CurrentCell.RowIndex][0]);
            // Removing before adding keeps exactly one copy of each handler on the reused control;
            // without it every new edit would add another copy and each key would be checked
            // several times.
            A2DA_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            A2DA_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            A2DA_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            A2DA_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            A2DA_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            // Mouse up also goes to the KeyUp handler, which takes a plain EventArgs, so text
            // changed by mouse actions such as paste from a context menu is checked too.
            A2DA_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);
        }

        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace and Ctrl+C (char 3) can't make the text longer, so they skip the
            // limit check and only mark the edit as changed.
            if ((e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != (char)3))
            {
                string strBuffer = A2DA_SMSContentEditingControl.Text;
                // The count is taken on the text before this key is added, so a key at 126 bytes
                // is let through even when it is a two-byte character, giving 128 bytes; the KeyUp
                // check deals with that case.
                int iByteCount = Encoding.Default.GetByteCount(strBuffer);

                if (A2DA_SMSContentEditingControl.SelectedText.Length > 0)
                {
                    g_CannelKeyPress = true;
                }
                else
                {
                    g_CannelKeyPress = false;
                }

                // Example: text at 127 bytes with nothing selected, typing "a" is refused and the
                // warning appears once; at 126 bytes the key is let through.
                if ((g_CannelKeyPress == false) && (iByteCount >= A2DA_SMS_MAXBYTE))
                {
                    e.Handled = true;

                    if (b_PromptMSG == false)
                    {
                        b_PromptMSG = true;
                        if (MessageBox.Show(A2DA_LanValue_Array[52], A2DA_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                        }
                    }
                }
                else
                {
                    g_KeyPress = true;
                }
            }
            else
            {
                // Keys that pass through mark the edit, so CellEndEdit will copy the cell back to
                // the outbox list.
                g_KeyPress = true;
            }
        }

        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            // The row being edited is taken from the grid's current row, which matches the list
            // index because sorting is off.
            int i = dataGridView_OutBox.CurrentRow.Index;

            string strBuffer = A2DA_SMSContentEditingControl.Text;
            int iByteCount = Encoding.Default.GetByteCount(strBuffer);

            // At exactly 126 bytes the text is saved as the rollback value; GetString trims it to
            // at most 126 bytes by its own count before it is kept.
            if (iByteCount == A2DA_SMS_MAXBYTE - 1)
            {
                MSG_Temp = GetString(strBuffer, A2DA_SMS_MAXBYTE - 1);
            }

            // 128 bytes, one past the limit, happens when a two-byte character is typed at 126
            // bytes; the cell is set back to the saved text.
            if (iByteCount == A2DA_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A2DA_LanValue_Array[37], A2DA_LanValue_Array[27],
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dt_OutBox.Rows[i][0] = MSG_Temp;
            }

            // More than 128 bytes comes from adding several bytes at once, for example by pasting;
            // the cell is also set back to the saved text.
            if (iByteCount > A2DA_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A2DA_LanValue_Array[52], A2DA_LanValue_Array[27],
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dt_OutBox.Rows[i][0] = MSG_Temp;
            }

            // Delete raises no KeyPress event, so it is caught here to mark the edit as changed.
            if ((e is KeyEventArgs) && (((KeyEventArgs)e).KeyCode == Keys.Delete))
            {
                g_KeyPress = true;
            }
        }

        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {            
            // Without a marked key press the edit is ignored, so simply entering and leaving a
            // cell sends no change event.
            if (g_KeyPress)
            {
                int k = e.RowIndex;
                string strValue = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
                string strOldValue = A2DA_SMS_OutBox[e.RowIndex].str_OutSMSContent;
                // The change event is raised before the list is updated, so listeners get the old
                // text both as an argument and still in the list at index k.
                A2DA_CpsControl.OutBox_SMSChangeEvent(A2DA_SMS_OutBox, strOldValue, strValue, k);
                A2DA_SMS_OutBox[e.RowIndex].str_OutSMSContent = strValue;
                g_KeyPress = false;
            }
        }       

        private string GetString(string str, int len)
        {
            string result = string.Empty;// 最终返回的结果            
            // len counts bytes in this method's own way: one for a char code of 255 or below and
            // two above it.
            int byteLen = str.Length;
            int count = 0;// 单字节字符长度计数器
            int index = str.Length;
            for (int i = 0; i < byteLen; i++)
            {
                // Example with len 126: 125 ASCII chars then a Chinese char gives counts 125 then
                // 127; 127 is over the limit, so index is 125 and the Chinese char is dropped.
                if (Convert.ToInt32(str.ToCharArray()[i]) > 255)// 按中文字符计算加2
                    count += 2;
                else
                    count++;

                if (count > len)    //按中文字符计算
                {
                    index = i;
                    break;
                }
                else if (count == (len))   //按英文字符计算
                {
                    // When a char brings the count to exactly len, that char is kept and the scan
                    // stops.
                    index = i + 1;
                    break;
                }
            }
            // If the limit is never reached, index keeps str.Length and the whole string is
            // returned.
            if (index >= 0)
                result = str.Substring(0, index);
            return result;
        }

        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            // The row count is checked against the limit, so at 16 rows nothing is added and a
            // warning is shown.
            if (dt_OutBox.Rows.Count < A2DA_SMS_MAXNUM)
            {
                dt_OutBox.Rows.Add();
                A2DA_SMS_OutBox.Add(new PublicClass.OutBox());
                int iCount = A2DA_SMS_OutBox.Count;
                string strTemp = iCount.ToString();
                // A new message starts with its 1-based position as text; for example the third
                // message gets "3".
                A2DA_SMS_OutBox[iCount - 1].str_OutSMSContent = strTemp;
                dt_OutBox.Rows[iCount - 1][0] = strTemp;
                // The add event runs after both table and list hold the new entry, so listeners
                // see the full list.
                A2DA_CpsControl.OutBox_SMSAddEvent(A2DA_SMS_OutBox, strTemp);
            }
            else
            {
                MessageBox.Show(A2DA_LanValue_Array[53], A2DA_LanValue_Array[27],
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count > 0)
            {
                // Deletes the grid's current row; the Count check above skips the case of an empty
                // grid.
                int i = dataGridView_OutBox.CurrentRow.Index;
                Del_OutBoxMessage(i);
            }
        }

        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A2DA_LanValue_Array[54], A2DA_LanValue_Array[55],
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_OutBox.Rows.Count > 0)
                {
                    // Deleting from last to first keeps the lower indexes valid while rows are
                    // removed, and each outbox delete raises the delete event.
                    for (int i = dt_OutBox.Rows.Count - 1; i >= 0; i--)
                    {
                        Del_OutBoxMessage(i);
                    }
                }

                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        // Inbox rows are removed from table and list at the same index with no
                        // CpsControl event, since no listener is attached for the inbox.
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A2DA_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

        private void Del_OutBoxMessage(int index)
        {
            // The content is read before removal so the delete event can report which text is
            // going away.
            string strValue = A2DA_SMS_OutBox[index].str_OutSMSContent;
            A2DA_CpsControl.OutBox_SMSDelEvent(A2DA_SMS_OutBox, strValue);
            // Table row and list item are removed at the same index, keeping row i and item i
            // aligned.
            dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            A2DA_SMS_OutBox.RemoveAt(index);
        }
        #endregion

        #region 收件箱

        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A2DA_LanValue_Array[54], A2DA_LanValue_Array[55],
            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    // Same reverse-order removal as the full clear, but only the inbox is emptied.
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A2DA_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

        public void SMS_InBox_Updata()
        {
            // Public entry point: the inbox is emptied only when int_InBoxClear is 1; any other
            // value leaves it as it is.
            if (A2DA_MSG.int_InBoxClear == 1)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A2DA_SMS_InBox.RemoveAt(i);
                    }
                    dt_InBox.Rows.Clear();
                }
            }
        }
        private void checkBox_inboxclear_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_inboxclear.Checked)
            {
                // Only sets the flag; the inbox is emptied later, when SMS_InBox_Updata is called.
                A2DA_MSG.int_InBoxClear = 1;    //清空收件箱_外部载入
            }
            else
            {
                A2DA_MSG.int_InBoxClear = 0;    //清空收件箱_外部载入
            }
        }

        #endregion

        #endregion
    }
} 
