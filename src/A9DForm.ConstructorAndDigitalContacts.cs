/*
 * Lets the user edit the radio's digital contact list in a grid, and wires up the form's event
 * handlers at start-up. Each contact is held twice, in the A9D_DigitalContact list and in the
 * dt_DigitalContact table, kept in the same order so one row index addresses both. Key handlers on
 * the grid's text editor limit what can be typed and set flags that CellEndEdit reads to decide
 * whether to check and commit a name or ID. A combo box laid over the type cell changes a
 * contact's call type, which also updates the receive group lists, the ID cell and the one-touch
 * call types. Add, delete and clear buttons keep at least one contact and report each change to
 * A9D_CpsControl.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

namespace SyveTro
{
    public partial class A9DForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Form-wide state shared by the partial-class files; the fields below are read and written
        /// by handlers spread across the form.
        /// </summary>
        public PublicClass.MSG A9D_MSG = new PublicClass.MSG();
        private List<PublicClass.OutBox> A9D_SMS_OutBox = new List<PublicClass.OutBox>();
        private List<PublicClass.InBox> A9D_SMS_InBox = new List<PublicClass.InBox>();
        private DataGridViewTextBoxEditingControl A9D_SMSContentEditingControl = new DataGridViewTextBoxEditingControl();
        private int A9D_SMS_MAXNUM = 16;
        private int A9D_SMS_MAXBYTE = 127;
        private bool b_PromptMSG = false;
        private PublicClass.RadioInfo A9D_RadioInfo = new PublicClass.RadioInfo();
        public PublicClass.ProgramKey A9D_ProgramKey = new PublicClass.ProgramKey();
        public List<PublicClass.OneTouch> A9D_OneKeySet = new List<PublicClass.OneTouch>();
        private DataGridViewTextBoxEditingControl A9D_OneKeySetEditingControl = new DataGridViewTextBoxEditingControl();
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
        private string NotKeyFn = "此选项对应的一键呼叫列表中没有可用功能，返回上一次的选项！";
        private string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";
        public List<PublicClass.Rec_GroList> A9D_CFRXGRPList = new List<PublicClass.Rec_GroList>();
        private PublicClass.BasicParameter A9D_BasicPara = new PublicClass.BasicParameter();
        /// <summary>
        /// Set only while rows are being removed, so CellEnter and CellLeave skip their combo box
        /// work on a row that is going away.
        /// </summary>
        private bool A9D_DeleteContact_FLAG = false;
        /// <summary>
        /// Set by EditingControl_KeyDown when Ctrl+X, Ctrl+C or Ctrl+V is pressed and read by the
        /// KeyPress handler, which runs after KeyDown for the same key.
        /// </summary>
        private bool A9D_DigitalContact_PressCtrl_FLAG = false;
        /// <summary>
        /// Contact data in grid order: entry i belongs to row i of dt_DigitalContact, so every add
        /// and remove must touch both at the same index.
        /// </summary>
        public List<PublicClass.DigitalContact> A9D_DigitalContact = new List<PublicClass.DigitalContact>();
        private DataGridViewTextBoxEditingControl A9D_DigitalContactEditingControl = new DataGridViewTextBoxEditingControl();
        public int g_A9D_SelectTreeNo = 0;
        private DataTable dt_OneKeySet = new DataTable("OneKeySet");
        private DataTable dt_DigitalContact = new DataTable("DigitalContact");
        private DataTable dt_OutBox = new DataTable("OutBox");
        private DataTable dt_InBox = new DataTable("InBox");
        private PublicClass.CpsControl A9D_CpsControl = new PublicClass.CpsControl();
        private LanguageClass A9D_Lan = new LanguageClass();
        private string[] A9D_LanValue_Array = new string[100];
        private PublicClass.BasicSetting A9D_CFBasicSet = new PublicClass.BasicSetting();
        private PublicClass.Tone_LED A9D_Tone_LED = new PublicClass.Tone_LED();
        /// <summary>
        /// Marks that the user actually keyed a change in the current cell; CellEndEdit only checks
        /// and commits name or ID edits when it is set, then clears it.
        /// </summary>
        private bool g_KeyPress = false;
        /// <summary>
        /// True when the editor has selected text, so the next key replaces text instead of adding
        /// to it and the length limit is not applied.
        /// </summary>
        private bool g_CannelKeyPress = false;
        private bool g_CombKeyPress = false;
        private bool g_InitUpdta = false;
        /// <summary>
        /// Keeps the over-length warning from opening again while one is already showing.
        /// </summary>
        private bool g_IsPromptOn = false;
        private int g_A9D_CurrentChIndex = 0;
        public List<PublicClass.ChannelInfo> A9D_Chinfo = new List<PublicClass.ChannelInfo>();
        public PublicClass.CustomPLDPL A9D_CustomDLDPL = new PublicClass.CustomPLDPL();
        private System.ComponentModel.IContainer components = null;
        private int g_A9D_CurrentScanIndex = 0;
        private int CH_NO = 0;
        private int AvailCH_MAX_NUM = 0;
        private int CHMember_MAX_NUM = 0;
        private int PrioCH_MAX_NUM = 0;
        private int SpeciCH_MAX_NUM = 0;
        private int AvaildCH_SelNo = 0;
        private int CHMember_SelNo = 0;
        public List<PublicClass.ScanList> A9D_ScanList = new List<PublicClass.ScanList>();
        private string[] A9D_GetPara = new string[3000];
        private string[] A9D_SetPara = new string[3000];
        private int SetIndex = 0;

        /// <summary>
        /// Runs the set-up steps in a fixed order: controls are built, handlers attached, data
        /// structures initialised, saved data read, and only then are the panels filled from that
        /// data.
        /// </summary>
        public A9DForm()
        {
            InitializeComponent();
            // Handlers are attached before any init or load call, so they are in place for every
            // later step of the constructor.
            A9DRegistEvent();   //程序启动时，将UI控件事件注册
            FMA9DInit(); //A9D整体初始化函数
            A9D_OneKeySet_Init();
            A9D_ScanList_Init();
            A9D_DigitalContact_Init();
            A9D_SMSSetting_Init();
            A9D_ChInfo_Init();
            // Reads saved data after every list has been initialised, so the loaded values go into
            // lists that already exist.
            A9D_Read_DataFile();
            UpdataCallTableContact();
            A9D_BasicPara_ComponentInit();
            A9D_CFRXGRPList_ComponentInit();
            A9D_ChInfo_ComponentInit();
            A9D_DLDPL_ComponentInit();
        }
        #region UI控件事件注册函数
        /// <summary>
        /// 窗体加载时，注册各个控件的事件
        /// </summary>
        private void A9DRegistEvent()
        {
            // Selecting a tree node picks which settings panel is shown.
            treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(treeView1_AfterSelect);  //选择不同树形控件，展示不同的面板
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(A9DForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(A9DForm_FormClosing);
            textBox_ServicePWd.TextChanged += new System.EventHandler(textBox_ServicePWd_TextChanged);
            richTextBox_ServiceInfo.Leave += new System.EventHandler(richTextBox_ServiceInfo_Leave);
            richTextBox_ServiceInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(richTextBox_ServiceInfo_KeyPress);
            richTextBox_ServiceInfo.TextChanged += new System.EventHandler(richTextBox_ServiceInfo_TextChanged);
            // Each settings area registers its own handlers; the calls below hand the work to
            // those helpers.
            A9D_BasicPara_RegistEvent();    //注册基本参数中各个控件的事件
            A9D_Tone_Led_RegistEvent();     //注册LED参数各个控件的事件
            A9D_ScanList_RegistEvent();     //注册扫描列表中各个控件的事件
            A9D_ProgramKey_RegistEvent();   //注册编程按键中各个控件的事件
            A9D_CFBasicSet_RegistEvent();   //注册呼叫功能基本设置各个控件的事件
            A9D_DigitalContact_RegistEvent();//注册数字联系人工各个控件的事件
            A9D_RXGRPList_RegistEvent();    //注册RXGRPL列表中各个控件的事件
            A9D_SMSSetting_RegistEvent();   //注册短信设置中各个控件的事件
            A9D_ChInfo_RegistEvent();       //注册通道参数各个控件的事件
            A9D_CancelFocus_RegistEvent();  //注册取消焦点相关事件
        }
        /// <summary>
        /// 触发取消焦点的事件：当鼠标点击除了Panel_show以外的其他位置的时候，取消之前的控件焦点
        /// </summary>
        private void A9D_CancelFocus_RegistEvent()
        {
            // Clicks on the form background, the side bar, the title label, every panel and the
            // listed group boxes all go to the one handler panel_Show_Click.
            this.Click += new EventHandler(panel_Show_Click);                   //窗体点击事件
            this.splitContainer2.Panel1.Click += new EventHandler(panel_Show_Click);    //选择栏点击事件
            this.label_TreeName.Click += new EventHandler(panel_Show_Click);        //Panel栏名称点击事件
            this.panel_Show.Click += new EventHandler(panel_Show_Click);            //默认面板点击点击

            this.panel_RadioInfo.Click += new EventHandler(panel_Show_Click);       //电台信息面板点击事件
            this.panel_BasicPara.Click += new EventHandler(panel_Show_Click);       //基本参数点击事件
            this.panel_BPToneLed.Click += new EventHandler(panel_Show_Click);       //基本参数：提示音&灯面板点击事件
            this.panel_Scan.Click += new EventHandler(panel_Show_Click);            //扫描列表面板点击事件
            this.panel_ProgKey.Click += new EventHandler(panel_Show_Click);         //编程按键面板点击事件
            this.panel_CFBasicSetting.Click += new EventHandler(panel_Show_Click);   //呼叫功能基本设置面板点击事件
            this.panel_DigitalContact.Click += new EventHandler(panel_Show_Click);   //数字联系人面板点击事件
            this.panel_RecGroup.Click += new EventHandler(panel_Show_Click);         //接收组列表面板点击事件
            this.panel_SMSSetting.Click += new EventHandler(panel_Show_Click);       //短消息设置面板点击事件
            this.panel_ChanInfo.Click += new EventHandler(panel_Show_Click);         //通道参数页点击事件
            this.panel_UserDefPL.Click += new EventHandler(panel_Show_Click);        //自定义模拟信息面板点击事件
            this.panel_UserDefDPL.Click += new EventHandler(panel_Show_Click);       //自定义数字信息面板点击事件

            this.groupBox_Tone.Click += new EventHandler(panel_Show_Click);          //提示音部分点击
            this.groupBox_Led.Click += new EventHandler(panel_Show_Click);           //灯部分点击
            this.groupBox_ShortPress.Click += new EventHandler(panel_Show_Click);    //按键短按设置面板点击事件
            this.groupBox_LongPress.Click += new EventHandler(panel_Show_Click);     //按键长按设置面板点击事件
            this.groupBox_GeneralData.Click += new EventHandler(panel_Show_Click);   //通用设置部分点击事件
            this.groupBox_AnalogData.Click += new EventHandler(panel_Show_Click);    //模拟数据部分点击事件
            this.groupBox_DigitalData.Click += new EventHandler(panel_Show_Click);   //数字设置部分点击事件
        }
        #endregion

        #region 数字联系人功能函数
        /// <summary>
        /// 根据数字联系人类型，设置表格中第三列单元格的属性
        /// </summary>
        private void A9D_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
            // Column 2 holds the contact ID (the add, type-change and all-call paths write IDs
            // there). An all-call contact gets a locked ID cell with green and blue colours; the
            // read-only check means the style is set only once, even though RowPrePaint calls this
            // on every paint.
            if (contact_type == Contact_Call.All_Call)
            {
                if (!dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly)
                {
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = true;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.LawnGreen;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Blue;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.LawnGreen;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Blue;
                }
            }
            else
            {
                // Any other type unlocks the cell and resets every colour to Color.Empty so the
                // grid's default style shows again.
                dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = false;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Empty;
            }
        }
        /// <summary>
        /// 获取数字联系人类型
        /// </summary>
        private string GetDigitalContactType(int contact_type)
        {
            string getstr;
            // Turns a Contact_Call value into its text in the current UI language.
            switch (contact_type)
            {
                case Contact_Call.Private_Call:
                    getstr = A9D_LanValue_Array[(int)UI_LANGUAGE.PRIVATE_CALL];
                    break;
                case Contact_Call.Group_Call:
                    getstr = A9D_LanValue_Array[(int)UI_LANGUAGE.GROUP_CALL];
                    break;
                case Contact_Call.All_Call:
                    getstr = A9D_LanValue_Array[(int)UI_LANGUAGE.ALL_CALL];
                    break;
                // An unknown type shows the group-call text, the same type a new contact gets.
                default:
                    getstr = A9D_LanValue_Array[(int)UI_LANGUAGE.GROUP_CALL];
                    break;
            }
            return getstr;
        }
        /// <summary>
        /// 选中行下拉框更改更改事件
        /// </summary>
        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            // Clearing the selection first makes sure a stale item is not left selected when no
            // item matches; the type-change handler ignores the index -1 this produces.
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                // A null cell leaves the box empty with nothing selected.
                com.Text = "";
            }
            else
            {
                com.Text = cellValue;
                // Selects the item whose text equals the cell value exactly; if none matches, only
                // the typed text is shown.
                foreach (object item in com.Items)
                {
                    if (item as string == cellValue)
                        com.SelectedItem = item;
                }
            }
        }
        /// <summary>
        /// 检查名称是否与其他联系人名称重复
        /// </summary>
        private Boolean CheckContactName(string contact_name, int row_index)
        {
            // Exact, case-sensitive match against every other contact's name; the row being edited
            // is skipped so a contact never clashes with itself. For example, renaming row 2 to a
            // name held by row 0 returns true.
            Boolean flag = false;
            for (int i = 0; i < A9D_DigitalContact.Count; i++)
            {
                if (i != row_index && contact_name == A9D_DigitalContact[i].str_ContactName)
                {
                    flag = true;   //与其他列表中联系人的名称一致
                    break;
                }
            }
            return flag;
        }
        /// <summary>
        /// 检查选择的数字联系人类型是否已存在
        /// </summary>
        private Boolean CheckContactCallAllType(int contact_type, int row_index)
        {
            // Returns true only when the requested type is all-call and another row is already
            // all-call, so at most one all-call contact exists; other types always give false.
            Boolean flag = false;
            for (int i = 0; i < A9D_DigitalContact.Count; i++)
            {
                if (i != row_index && contact_type == Contact_Call.All_Call && contact_type == A9D_DigitalContact[i].int_ContactType)
                {
                    flag = true;   //所有呼叫类型一致（全呼）
                    break;
                }
            }
            return flag;
        }
        /// <summary>
        /// 检查输入的ID号是否已经重复
        /// </summary>
        private Boolean CheckContactID(string contact_id, int row_index)
        {
            // True when the ID matches another row's ID or the all-call ID. Both tests sit inside
            // the loop, so the all-call ID test only counts when there is at least one other row.
            Boolean flag = false;
            for (int i = 0; i < A9D_DigitalContact.Count; i++)
            {
                if (i != row_index && (contact_id == A9D_DigitalContact[i].str_ContactID || contact_id == A9D_CFBasicSet.str_AllCallID))
                {
                    flag = true;   //ID已存在
                    break;
                }
            }
            return flag;
        }

        #endregion
        #region 数字联系人UI_GUI函数

        /// <summary>
        /// Editing the type column is done through comboBox_ContactType placed over the cell, not
        /// through the grid's own editor.
        /// </summary>
        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (A9D_DeleteContact_FLAG) return;
            // Column 1 is the type column; the combo box is moved and sized to the cell's
            // on-screen rectangle and given the cell's text.
            if (e.ColumnIndex == 1)   //进入"类型"列，自动处理类型列下拉框属性
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // A white selection colour stops the grid's highlight from showing around the
                // combo box.
                cell.Style.SelectionBackColor = Color.White;
                Rectangle Rect = dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                comboBox_ContactType.Location = Rect.Location;
                comboBox_ContactType.Size = Rect.Size;
                comfirmComboBoxValue(comboBox_ContactType, (string)cell.Value);
                comboBox_ContactType.Visible = true;
            }

        }

        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while a delete runs, as CellEnter is: the row it leaves is being removed.
            if (A9D_DeleteContact_FLAG) return;
            // Writes the combo box choice back to the cell and the contact and hides the box
            // again.
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = comboBox_ContactType.Text;
                // The combo box index is stored as the contact type, so the item order in the box
                // must match the Contact_Call values.
                A9D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_ContactType.Visible = false;
            }
        }

        /// <summary>
        /// 内容处理
        /// </summary>
        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after a cell edit ends; the name and ID columns are only checked when
            // g_KeyPress shows that a key was typed, otherwise the cell is left as it is.
            switch (e.ColumnIndex)
            {
                case DIGITAL_CONTACT.NAME:
                    if (g_KeyPress)
                    {
                        // An empty or whitespace-only name is refused and the old name from
                        // A9D_DigitalContact is put back in the table.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value || ((string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]).Replace(" ", "") == "")
                        {
                            MessageBox.Show(A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_NAME_INVALID], A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ERROR], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9D_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            // The table holds the new text while A9D_DigitalContact still holds
                            // the old name, so each refusal can restore from the list.
                            String new_contact_name = (String)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            if (CheckContactName(new_contact_name, e.RowIndex))
                            {
                                MessageBox.Show(A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_NAME_EXISTING], A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ERROR], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9D_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                // The rename event is sent before the list is updated, so it
                                // receives the old name while the list still holds it.
                                A9D_CpsControl.DigitalContactRenameEvent(A9D_DigitalContact, A9D_DigitalContact[e.RowIndex].str_ContactName, new_contact_name);
                                A9D_DigitalContact[e.RowIndex].str_ContactName = new_contact_name;
                            }
                        }
                        // Both flags are reset so the next edit starts fresh.
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;
                case DIGITAL_CONTACT.TYPE:
                    // The type column copies the combo box's text and index, the same as
                    // CellLeave.
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_ContactType.Text;
                    A9D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                    break;
                case DIGITAL_CONTACT.ID:
                    if (g_KeyPress)
                    {
                        // An emptied ID cell is refused and the old ID restored.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value)
                        {
                            MessageBox.Show(A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ID_INVALID], A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ERROR], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9D_DigitalContact[e.RowIndex].str_ContactID;
                        }
                        else
                        {
                            String new_contact_id = (String)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            // The ID is passed by ref, so a valid ID may come back in a different
                            // form; that form is what goes into the table.
                            if (!RadioID_valid_assert(ref new_contact_id))
                            {
                                MessageBox.Show(A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_RADIOID_INVALID], A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ERROR], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9D_DigitalContact[e.RowIndex].str_ContactID;
                                // After a refused ID the old ID is used from here on, so the
                                // duplicate check below runs on the value that is actually in the
                                // cell.
                                new_contact_id = A9D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = new_contact_id;
                            }
                            // An ID used by another contact or equal to the all-call ID is
                            // refused; only an ID that passes every check reaches
                            // A9D_DigitalContact.
                            if (CheckContactID(new_contact_id, e.RowIndex) == true)  //与其他呼叫ID重复
                            {
                                MessageBox.Show(A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ID_EXISTING], A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ERROR], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                A9D_DigitalContact[e.RowIndex].str_ContactID = new_contact_id;
                            }
                        }
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;
            }
        }
        /// <summary>
        /// Runs on every row paint and relocks the ID cell of all-call rows, so the lock comes back
        /// after the grid rebuilds its rows or styles. It indexes A9D_DigitalContact by row, so the
        /// list must never be shorter than the grid.
        /// </summary>
        private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (A9D_DigitalContact[e.RowIndex].int_ContactType == Contact_Call.All_Call)
            {
                A9D_DigitalContact_CallAllDis(Contact_Call.All_Call, e.RowIndex);
            }
        }

        /// <summary>
        /// The grid may hand back the same editing control each time, so the handlers are removed
        /// before they are added to keep any handler from being attached twice.
        /// </summary>
        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            A9D_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            // An empty context menu replaces the text box's default one, so cut, copy and paste
            // can't be reached with the mouse; KeyDown and KeyPress block the keyboard shortcuts.
            A9D_DigitalContactEditingControl.ContextMenuStrip = new ContextMenuStrip();
            A9D_DigitalContactEditingControl.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(EditingControl_KeyPress);
            A9D_DigitalContactEditingControl.KeyUp -= new System.Windows.Forms.KeyEventHandler(EditingControl_KeyUp);
            A9D_DigitalContactEditingControl.KeyDown -= new System.Windows.Forms.KeyEventHandler(EditingControl_KeyDown);
            A9D_DigitalContactEditingControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(EditingControl_KeyPress);
            A9D_DigitalContactEditingControl.KeyUp += new System.Windows.Forms.KeyEventHandler(EditingControl_KeyUp);
            A9D_DigitalContactEditingControl.KeyDown += new System.Windows.Forms.KeyEventHandler(EditingControl_KeyDown);
        }

        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Checks the name length in bytes under Encoding.Default after each key release, since
            // the byte count, not the character count, is limited.
            int row_index = dataGridView_DigitalContact.CurrentRow.Index;
            string s = A9D_DigitalContactEditingControl.Text;
            int size = Encoding.Default.GetByteCount(s);
            // At 13 bytes the result of GetString(s, 13) is kept in MSG_Temp; if a later key
            // reaches 15 bytes, a warning is shown and that saved text is written to column 0 of
            // the row.
            if (size == 14 - 1)
            {
                MSG_Temp = GetString(s, 14 - 1);
            }
            if (size == 15)
            {
                MessageBox.Show(A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_NAME_LENGTH_INVALID], A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ERROR], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_DigitalContact.Rows[row_index][0] = MSG_Temp;
            }
            // Delete changes text without a KeyPress event, so it sets g_KeyPress here to make
            // CellEndEdit check the edit.
            if (e.KeyCode == Keys.Delete)   //删除键
            {
                g_KeyPress = true;
            }
        }

        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            A9D_DigitalContact_PressCtrl_FLAG = false;
            // Only the three clipboard shortcuts set the flag; every other key clears it, so the
            // block lasts for one key only.
            if ((e.Control && (e.KeyCode == Keys.X)) || (e.Control && (e.KeyCode == Keys.C)) || (e.Control && (e.KeyCode == Keys.V)))
                A9D_DigitalContact_PressCtrl_FLAG = true;
        }

        /// <summary>
        /// Filters typed characters per column and sets g_KeyPress, g_CannelKeyPress and
        /// g_IsPromptOn for later handlers.
        /// </summary>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            //不允许使用ctrl+x,c,v
            e.Handled = A9D_DigitalContact_PressCtrl_FLAG;
            // Backspace '\b', Enter '\r' and '\x3' (the character Ctrl+C produces) are always let
            // through the length and digit checks below.
            switch (dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                case DIGITAL_CONTACT.NAME:
                    // With text selected the key replaces the selection, so the byte limit below
                    // is skipped for this key.
                    if (A9D_DigitalContactEditingControl.SelectedText.Length > 0) g_CannelKeyPress = true; else g_CannelKeyPress = false;
                    if (e.KeyChar != '\b' && e.KeyChar != '\r' && e.KeyChar != '\x3')
                    {
                        string MSG_Display = A9D_DigitalContactEditingControl.Text;

                        // A name already at 14 or more bytes takes no more characters; for
                        // example, seven two-byte characters (14 bytes) block the next key.
                        int size = Encoding.Default.GetByteCount(MSG_Display);
                        //若新字符加入就已经超过最大线值则阻止输入且不保留编辑框内容
                        if (!g_CannelKeyPress && size >= 14)
                        {
                            e.Handled = true;
                            // The warning opens only when none is already showing;
                            // PromptClearTimerEnable is called once the user presses OK.
                            if (!g_IsPromptOn)
                            {
                                g_IsPromptOn = true;
                                if (MessageBox.Show(A9D_LanValue_Array[(int)UI_LANGUAGE.QUE_MAX_LINE], A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ERROR], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                                    PromptClearTimerEnable();
                            }
                        }
                        else
                        {
                            g_KeyPress = true;
                        }
                    }
                    else
                    {
                        // Backspace, Enter and '\x3' still count as changes to the name.
                        g_KeyPress = true;
                    }
                    break;
                case DIGITAL_CONTACT.TYPE:
                    break;
                case DIGITAL_CONTACT.ID:
                    // The ID column takes digits plus Enter, Backspace and '\x3'; any other
                    // character is dropped.
                    if (!Char.IsDigit((char)e.KeyChar)
                    && e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '\x3')
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (A9D_DigitalContactEditingControl.SelectedText.Length > 0) g_CannelKeyPress = true; else g_CannelKeyPress = false;
                        if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '\x3')
                        {
                            string MSG_Display = A9D_DigitalContactEditingControl.Text;
                            // An ID already 7 characters long takes no more digits unless text is
                            // selected, matching the 7-digit IDs GetNewContactID makes.
                            if (!g_CannelKeyPress && MSG_Display.Length >= 7)
                            {
                                e.Handled = true;
                                if (!g_IsPromptOn)
                                {
                                    g_IsPromptOn = true;
                                    if (MessageBox.Show(A9D_LanValue_Array[(int)UI_LANGUAGE.QUE_MAX_NUM], A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ERROR], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                                        PromptClearTimerEnable();
                                }
                            }
                            else
                                g_KeyPress = true;
                        }
                        // g_KeyPress ends up true for every key that passes the digit filter,
                        // including one blocked by the length limit.
                        g_KeyPress = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Applies a new call type chosen in the overlay combo box to the current row, after
        /// checking the all-call rules.
        /// </summary>
        private void comboBox_ContactType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index -1 comes from comfirmComboBoxValue clearing the box and is not a real choice.
            if (comboBox_ContactType.SelectedIndex < 0) return;
            int row_index = dataGridView_DigitalContact.CurrentRow.Index;
            // The old type and name are read before anything changes, since the receive group
            // update needs both.
            int last_contact_type = A9D_DigitalContact[row_index].int_ContactType;
            string contact_name = A9D_DigitalContact[row_index].str_ContactName;
            if (comboBox_ContactType.SelectedIndex == Contact_Call.All_Call)
            {
                // All-call is refused while all-call permission is off; resetting SelectedIndex to
                // the stored type reverses the choice in the box.
                if (A9D_CFBasicSet.int_AllCallPermi == UI_PARAM.CONTACT_PERMI_OFF)
                {
                    MessageBox.Show(A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ALLCALL_OFF], A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ERROR], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_ContactType.SelectedIndex = A9D_DigitalContact[row_index].int_ContactType;
                }
                else if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex, row_index))
                {
                    MessageBox.Show(A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ALLCALL_EXISTING], A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ERROR], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_ContactType.SelectedIndex = A9D_DigitalContact[row_index].int_ContactType;
                }
                else
                {
                    // An accepted all-call contact takes the shared all-call ID, and its ID cell
                    // is locked so it can't be edited.
                    comboBox_ContactType_UpdateRXGRPList(last_contact_type, contact_name);
                    dt_DigitalContact.Rows[row_index][2] = A9D_CFBasicSet.str_AllCallID;
                    A9D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, row_index);
                    A9D_DigitalContact[row_index].int_ContactType = comboBox_ContactType.SelectedIndex;
                    A9D_DigitalContact[row_index].str_ContactID = A9D_CFBasicSet.str_AllCallID;
                }
            }
            else
            {
                // Any other type updates the group lists, gives a former all-call contact its own
                // ID again and unlocks the ID cell before storing the new type.
                comboBox_ContactType_UpdateRXGRPList(last_contact_type, contact_name);
                GetContactTypeChange(last_contact_type, row_index);
                A9D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, row_index);
                A9D_DigitalContact[row_index].int_ContactType = comboBox_ContactType.SelectedIndex;
            }
            // Runs on every accepted change and on each refusal as well, so the one-touch call
            // types are refreshed with the contact list.
            Updata_onekeyset_calltype();
        }

        private void comboBox_ContactType_KeyDown(object sender, KeyEventArgs e)
        {
            // Key input is swallowed so the type can be changed only by choosing from the list.
            e.Handled = true;
        }

        private void comboBox_ContactType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
        {
            // Only group-call contacts can be in receive groups. Leaving group-call (for example
            // group to private) removes the name from the available and member lists; entering it
            // (for example private to group) adds the name to the available list; other changes
            // touch neither.
            if (comboBox_ContactType.SelectedIndex != Contact_Call.Group_Call && last_type == Contact_Call.Group_Call)
            {
                A9D_CFRXGRPList_AvailableRemoveAll(contact_name);
                A9D_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            else if (comboBox_ContactType.SelectedIndex == Contact_Call.Group_Call && last_type != Contact_Call.Group_Call)
            {
                A9D_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }
        private void GetContactTypeChange(int last_contact_type, int row_index)
        {
            // A contact leaving all-call still carries the all-call ID or the literal
            // seven-asterisk value, so it gets a fresh unused ID; any other ID is kept.
            if (last_contact_type == Contact_Call.All_Call)
            {
                if (A9D_DigitalContact[row_index].str_ContactID == A9D_CFBasicSet.str_AllCallID
                    || A9D_DigitalContact[row_index].str_ContactID == "*******")
                {
                    A9D_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }
                // The table cell is updated in every all-call case, so the grid shows the ID the
                // contact now holds.
                dt_DigitalContact.Rows[row_index][2] = A9D_DigitalContact[row_index].str_ContactID;
            }
        }
        private string GetNewContactName()
        {
            String contact_name = null;
            // Tries the Contact prefix with 1, 2, 3 and so on and returns the first name no
            // contact uses; with Contact1 and Contact2 taken, Contact3 is returned. If every
            // candidate is taken, the last one tried is returned.
            for (int i = 0; i < UI_PARAM.CONTACT_MAX_NUM; i++)
            {
                int index_temp = i + 1;
                contact_name = Contact + index_temp.ToString();
                int j;
                for (j = 0; j < A9D_DigitalContact.Count; j++)
                {
                    if (contact_name == A9D_DigitalContact[j].str_ContactName)
                        break;
                }
                if (j >= A9D_DigitalContact.Count) break;
            }
            return contact_name;
        }
        private string GetNewContactID()
        {
            String contact_id = null;
            // Tries 1 to 10000 as 7-digit, zero-padded text (1 gives "0000001") and returns the
            // first ID used by no contact and not equal to the all-call ID. If every candidate is
            // taken, the last one tried, "0010000", is returned.
            for (int i = 0; i < 10000; i++)
            {
                int index_temp = i + 1;
                contact_id = index_temp.ToString("D7");
                int j;
                for (j = 0; j < A9D_DigitalContact.Count; j++)
                {
                    // The all-call ID test is inside the inner loop, so with an empty contact list
                    // it is never checked.
                    if (contact_id == A9D_DigitalContact[j].str_ContactID || contact_id == A9D_CFBasicSet.str_AllCallID)
                        break;
                }
                if (j >= A9D_DigitalContact.Count) break;
            }
            return contact_id;
        }

        private void button_ContactAdd_Click(object sender, System.EventArgs e)
        {
            // No more than CONTACT_MAX_NUM contacts can be added; at the limit a warning is shown
            // instead.
            if (dt_DigitalContact.Rows.Count < UI_PARAM.CONTACT_MAX_NUM)
            {
                int AddIndex;
                // The name and ID are chosen before the new row exists, so they are unique among
                // the existing contacts.
                string contactname = GetNewContactName();
                string contactid = GetNewContactID();
                // The table row and the list entry are added together, so both share index
                // AddIndex.
                dt_DigitalContact.Rows.Add();
                A9D_DigitalContact.Add(new PublicClass.DigitalContact());
                AddIndex = A9D_DigitalContact.Count - 1;
                A9D_DigitalContact[AddIndex].str_ContactName = contactname;
                // New contacts start as group calls.
                A9D_DigitalContact[AddIndex].int_ContactType = Contact_Call.Group_Call;
                A9D_DigitalContact[AddIndex].str_ContactID = contactid;
                dt_DigitalContact.Rows[AddIndex][0] = A9D_DigitalContact[AddIndex].str_ContactName;
                dt_DigitalContact.Rows[AddIndex][1] = GetDigitalContactType(A9D_DigitalContact[AddIndex].int_ContactType);
                dt_DigitalContact.Rows[AddIndex][2] = A9D_DigitalContact[AddIndex].str_ContactID;
                // AcceptChanges commits the new row so the table does not hold it as a pending
                // change.
                dt_DigitalContact.AcceptChanges();
                A9D_CpsControl.DigitalContactAddEvent(A9D_DigitalContact, contactname);
                // Setting g_KeyPress means the next name or ID edit is checked even if no key is
                // typed.
                g_KeyPress = true;  
            }
            else
            {
                MessageBox.Show(A9D_LanValue_Array[(int)UI_LANGUAGE.MAX_CONTACT_COUNT], A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ERROR], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void button_ContactDel_Click(object sender, System.EventArgs e)
        {
            // The last contact can't be deleted; with one row left a warning is shown.
            if (dt_DigitalContact.Rows.Count > 1)
            {
                int row_index = dataGridView_DigitalContact.CurrentRow.Index;
                // The flag covers the removal so CellEnter and CellLeave do not act on the row
                // being removed.
                A9D_DeleteContact_FLAG = true;
                DeleteContact(row_index);
                A9D_DeleteContact_FLAG = false;
                // CellEnter skipped the cell the removal moved to: the overlay follows it now.
                dataGridView_DigitalContact_CellEnter(dataGridView_DigitalContact, new DataGridViewCellEventArgs(dataGridView_DigitalContact.CurrentCell.ColumnIndex, dataGridView_DigitalContact.CurrentCell.RowIndex));
            }
            else
            {
                MessageBox.Show(A9D_LanValue_Array[(int)UI_LANGUAGE.MIN_CONTACT_COUNT], A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_ERROR], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void button_ContactClear_Click(object sender, System.EventArgs e)
        {
            // Asks first; on Yes every contact but the first is removed.
            if (MessageBox.Show(A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_CLEAR_QUE], A9D_LanValue_Array[(int)UI_LANGUAGE.CONTACT_CLEAR_TIPS], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_DigitalContact.Rows.Count > 1)
                {
                    A9D_DeleteContact_FLAG = true;
                    // Deleting from the end keeps the lower indices valid; stopping before index 0
                    // keeps the first contact.
                    for (int i = dt_DigitalContact.Rows.Count - 1; i > 0; i--)  //从最后一个开始删，最后剩余一个
                    {
                        DeleteContact(i);
                    }
                    A9D_DeleteContact_FLAG = false;
                    // CellEnter skipped the cell the removal moved to: the overlay follows it now.
                    dataGridView_DigitalContact_CellEnter(dataGridView_DigitalContact, new DataGridViewCellEventArgs(dataGridView_DigitalContact.CurrentCell.ColumnIndex, dataGridView_DigitalContact.CurrentCell.RowIndex));
                }
            }
        }
        private void DeleteContact(int index)
        {
            // The remove event is sent first, while the contact is still in the list under that
            // name; then the table row and the list entry are removed at the same index so both
            // stay in step.
            A9D_CpsControl.DigitalContactRemoveEvent(A9D_DigitalContact, A9D_DigitalContact[index].str_ContactName);
            dt_DigitalContact.Rows.Remove(dt_DigitalContact.Rows[index]);
            A9D_DigitalContact.RemoveAt(index);
        }
        #endregion
    }
}
