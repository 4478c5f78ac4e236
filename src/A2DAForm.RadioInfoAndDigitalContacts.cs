/*
 * Keeps two models in step with this form's controls: the radio information record A2DA_RadioInfo,
 * shown in text boxes, and the list A2DA_DigitalContact, shown through the DataTable
 * dt_DigitalContact bound to dataGridView_DigitalContact. Grid rows and list entries are matched
 * by index, so row i always edits contact i. Text cells are limited while typing by the
 * editing-control key handlers, which also set g_KeyPress; CellEndEdit then validates the finished
 * value and writes it back to the list. The type and priority columns are edited through combo
 * boxes laid over the cell. Name changes are announced through A2DA_CpsControl events to handlers
 * subscribed in A2DA_DigitalContact_InitComponent, which must run before any display method fills
 * rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

using System.Xml.Serialization;
using Microsoft.Win32;
using static SyveTro.PublicClass;
using System.Text; //用于StringBuilder类
using System.ComponentModel.Design;
using System.Timers;


namespace SyveTro
{
    /// <summary>
    /// Description of A2DAForm.
    /// </summary>
    /// 
    public partial class A2DAForm : Form
    {
        #region [点击事件]

        /// <summary>
        /// Sets RemoveRECORDDataHead from the checkbox before calling READRECORDDATA, so the read
        /// sees the current choice. If the form has no MDI parent, the cast yields null and the
        /// next line throws NullReferenceException.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MainForm myForm = (MainForm)MdiParent;
            myForm.RemoveRECORDDataHead = checkBox1.Checked;
            myForm.READRECORDDATA();
        }

        #endregion

        #region [整机信息窗口]
        /// <summary>
        /// The getter returns the field itself and the setter replaces it. The text boxes change
        /// only when A2DA_RadioInfo_UIDis runs again.
        /// </summary>
        public PublicClass.RadioInfo A2DA_RadioInfo_Ext
        {
            get { return A2DA_RadioInfo; }
            set { A2DA_RadioInfo = value; }
        }

        /// <summary>
        /// Frequency bounds appear twice: once as display text in str_FreqRange and once as the
        /// separate values str_FreqLow and str_FreqUp. A change to the range must update both.
        /// int_ServInfoStatus starts at 0, and richTextBox_ServiceInfo_Leave raises it to 1 when
        /// the service text is edited.
        /// </summary>
        private void A2DA_RadioInfo_DefaultValue()
        {
            A2DA_RadioInfo.str_SerialNo = "";
            A2DA_RadioInfo.str_ModeName = "A2D+";
            A2DA_RadioInfo.str_FimVersion = "";
            A2DA_RadioInfo.str_DSPVersion = "";
            // The separator uses full-width characters. This string is for display only, so
            // nothing parses the bounds back out of it.
            A2DA_RadioInfo.str_FreqRange = "403.00000　～　470.00000";
            A2DA_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;
            // Stamps today's date in yyyy-MM-dd form, for example 2-digit month and day with
            // dashes, each time defaults are applied.
            A2DA_RadioInfo.str_LastProgramData = System.DateTime.Now.ToString("yyyy-MM-dd");
            A2DA_RadioInfo.str_ServicePassWd = "";
            A2DA_RadioInfo.int_ServInfoStatus = 0;
            A2DA_RadioInfo.str_ServiceInfo = "";

            A2DA_RadioInfo.str_FreqLow = "403.00000";
            A2DA_RadioInfo.str_FreqUp = "470.00000";
            A2DA_RadioInfo.str_FMID = "255";
        }

        /// <summary>
        /// Borders are removed so the information boxes read as labels. The service text is stored
        /// with char 0x01 in place of each line break and converted back here. For example, a
        /// stored "A\x01B" shows as two lines, A and B. The Leave handler does the reverse.
        /// </summary>
        private void A2DA_RadioInfo_UIDis()
        {
            textBox_SerialNo.BorderStyle = BorderStyle.None;
            textBox_ModelName.BorderStyle = BorderStyle.None;
            textBox_FirmVersion.BorderStyle = BorderStyle.None;
            textBox_DSPVersion.BorderStyle = BorderStyle.None;
            textBox_FreqRange.BorderStyle = BorderStyle.None;
            textBox_RadioDataVersion.BorderStyle = BorderStyle.None;
            textBox_LastProData.BorderStyle = BorderStyle.None;

            textBox_FMID.Text = A2DA_RadioInfo.str_FMID;
            textBox_SerialNo.Text = A2DA_RadioInfo.str_SerialNo;
            textBox_ModelName.Text = A2DA_RadioInfo.str_ModeName;
            textBox_FirmVersion.Text = A2DA_RadioInfo.str_FimVersion;
            textBox_DSPVersion.Text = A2DA_RadioInfo.str_DSPVersion;
            textBox_FreqRange.Text = A2DA_RadioInfo.str_FreqRange;
            textBox_RadioDataVersion.Text = A2DA_RadioInfo.str_RadioDataVersion;
            textBox_LastProData.Text = A2DA_RadioInfo.str_LastProgramData;

            textBox_ServicePWd.Text = A2DA_RadioInfo.str_ServicePassWd;
            richTextBox_ServiceInfo.Text = A2DA_RadioInfo.str_ServiceInfo.Replace(System.Convert.ToChar(0x01).ToString(), "\n");
        }

        /// <summary>
        /// Refreshes only the FMID box, for callers that change str_FMID without redrawing the
        /// whole panel.
        /// </summary>
        public void UpdataFMID()
        {
            textBox_FMID.Text = A2DA_RadioInfo.str_FMID;
        }

        #region [密码检测]
        /// <summary>
        /// Runs on every edit. The service text box stays enabled only while the typed text equals
        /// ServicePassWord exactly, by case-sensitive string comparison. Deleting one character
        /// disables it again.
        /// </summary>
        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ServicePWd.Text == ServicePassWord)
            {
                richTextBox_ServiceInfo.Enabled = true;
            }
            else
            {
                richTextBox_ServiceInfo.Enabled = false;
            }
        }
        #endregion

        #region [服务信息文本窗口事件]
        /// <summary>
        /// Blocks further typing once the text already counts 128 bytes in the system default code
        /// page. Enter, Backspace and char 3 (Ctrl+C) always pass. The count is taken before the
        /// key is added, so a double-byte character typed at 127 bytes reaches 129. Pasted text
        /// raises no KeyPress either, so the TextChanged handler is the second limit.
        /// </summary>
        private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != 3))
            {
                string str = richTextBox_ServiceInfo.Text;
                int len = System.Text.Encoding.Default.GetByteCount(str);

                if (len >= 128)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Enforces the 128-byte limit after the text changes. Example: the text is at 127 bytes
        /// and gets snapshotted; a double-byte character makes 129, so a warning shows and the
        /// 127-byte snapshot is put back. A paste reaching, say, 200 bytes warns with a different
        /// message and is cut by GetString to 128. Assigning Text here raises TextChanged again;
        /// the restored or cut text then falls through without a second warning. Exactly 128 bytes
        /// is accepted silently.
        /// </summary>
        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            string str = richTextBox_ServiceInfo.Text;
            int len = System.Text.Encoding.Default.GetByteCount(str);

            // Snapshot the text at 127 bytes, so it can be restored if the next edit lands exactly
            // on 129.
            if (len == 127)
            {
                Rich_Temp = GetString(str, 127);
            }

            if (len == 129)
            {
                MessageBox.Show(A2DA_LanValue_Array[37], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = Rich_Temp;
            }

            if (len > 129)
            {
                MessageBox.Show(A2DA_LanValue_Array[61], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = GetString(str, 128);
            }
        }

        /// <summary>
        /// Writes back only when the text differs from the stored value, and marks
        /// int_ServInfoStatus as 1 so the change can be told apart from the loaded value. Line
        /// breaks are turned into char 0x01, matching what A2DA_RadioInfo_UIDis expects.
        /// </summary>
        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            if (A2DA_RadioInfo.str_ServiceInfo != richTextBox_ServiceInfo.Text)
            {
                A2DA_RadioInfo.int_ServInfoStatus = 1;
                A2DA_RadioInfo.str_ServiceInfo = richTextBox_ServiceInfo.Text.Replace("\n", System.Convert.ToChar(0x01).ToString());
            }
        }
        #endregion
        #endregion

        #region [联系人窗口控制]

        #region [全局变量]
        /// <summary>
        /// Replacing the list does not resize the grid. A2DA_DigitalContact_UIReUpdate rebuilds the
        /// rows to the new count, whereas A2DA_DigitalContact_UIDis assumes they already exist.
        /// </summary>
        public List<DigitalContact> A2DA_DigitalContact_Ext
        {
            get { return A2DA_DigitalContact; }
            set { A2DA_DigitalContact = value; }
        }
        #endregion

        #region [UI初始化控制]
        /// <summary>
        /// Must run once, before the display methods. Adding the same column names to
        /// dt_DigitalContact a second time throws DuplicateNameException, and every event
        /// subscription would be doubled.
        /// </summary>
        private void A2DA_DigitalContact_InitComponent()
        {
            // The Elapsed handler turns the timer off itself, so each PromptClearTimerEnable call
            // yields one tick 500 ms later.
            PromptClearTimer = new System.Timers.Timer(500);          //实例化Timer类，设置间隔时间为500毫秒；   
            PromptClearTimer.Enabled = false;                       //使用System.Timers.Timer方法  
            PromptClearTimer.Elapsed += new System.Timers.ElapsedEventHandler(PromptClearTimerEvent); 

            //联系人类型
            comboBox_ContactType.Items.AddRange(new object[] { A2DA_LanValue_Array[15], A2DA_LanValue_Array[16], A2DA_LanValue_Array[17] });
            comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList keeps the text to one of the three items. Their order must match
            // int_ContactType 0, 1 and 2, because CellLeave and CellEndEdit store SelectedIndex
            // directly and GetDigitalContactType maps back using the same array indices 15, 16 and
            // 17.
            comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ContactType.Visible = false;
            //优先级
            comboBox_gCallPriority.Items.AddRange(new object[] { A2DA_LanValue_Array[0], A2DA_LanValue_Array[18] });
            comboBox_gCallPriority.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_gCallPriority.AutoCompleteSource = AutoCompleteSource.ListItems;
            // Item order matches int_gCallPriority: index 0 is array entry 0 and index 1 is entry
            // 18, the same mapping GetDigitalCallLevel uses.
            comboBox_gCallPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_gCallPriority.Visible = false;

            //联系人列表DT
            dt_DigitalContact.Columns.Add(A2DA_LanValue_Array[19], System.Type.GetType("System.String"));
            // The columns are addressed by position throughout: 0 for the name, 1 for the type and
            // 2 for the ID. Their header names come from the text array.
            dt_DigitalContact.Columns.Add(A2DA_LanValue_Array[20], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A2DA_LanValue_Array[21], System.Type.GetType("System.String"));
            // Two empty rows match the two contacts created by A2DA_DigitalContact_Init, so
            // A2DA_DigitalContact_UIDis can index Rows[0] and Rows[1] without adding rows.
            for (int i = 0; i < 2; i++)
            {
                dt_DigitalContact.Rows.Add(new object[] { });
            }
            //联系人列表
            dataGridView_DigitalContact.DataSource = dt_DigitalContact;
            dataGridView_DigitalContact.TopLeftHeaderCell.Value = A2DA_LanValue_Array[2];
            // Center the text within the columns.
            this.dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Set up the Row headers so that they do not resize.
            this.dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // Size and position the columns based on the contents of the form.
            dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Disallow adding, deleting, reordering and resizing by the user.
            dataGridView_DigitalContact.AllowUserToAddRows = false;
            dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeRows = false;
            dataGridView_DigitalContact.MultiSelect = false;
            //背景清空
            this.dataGridView_DigitalContact.BackgroundColor = System.Drawing.Color.White;
            //列表名称不能自动排序
            for (int i = 0; i < dataGridView_DigitalContact.Columns.Count; i++)
            {
                // Without sorting, grid row order stays identical to list order. The handlers rely
                // on this because they index A2DA_DigitalContact by the grid row index.
                dataGridView_DigitalContact.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // As children of the grid, the combo boxes can be placed with grid-relative rectangles
            // from GetCellDisplayRectangle in CellEnter, so they sit exactly over the edited cell.
            this.dataGridView_DigitalContact.Controls.Add(this.comboBox_ContactType);
            this.dataGridView_DigitalContact.Controls.Add(this.comboBox_gCallPriority);

            // Delegates are invoked in subscription order. When a contact is added, the
            // receive-group list, the channel transmit-name combo and the one-key call table are
            // updated in that sequence.
            A2DA_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A2DA_CFRXGRPList_AvailableAddAll);
            A2DA_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A2DA_ChInfo_ComboBox_TxNameAdd);
            A2DA_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A2DA_OneKeySet_Com_CallTableAdd);

            // On removal, the group member lists are also cleared of the contact, in addition to
            // the lists updated on add.
            A2DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2DA_CFRXGRPList_AvailableRemoveAll);
            A2DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2DA_CFRXGRPList_GrpMenRemoveAll);
            A2DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2DA_ChInfo_ComboBox_TxNameRemove);
            A2DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2DA_OneKeySet_Com_CallTableRemove);

            // Each rename handler receives the list with the old and new names from CellEndEdit.
            A2DA_CpsControl.DigitalContactRename += new CpsControlEventHandler(A2DA_CFRXGRPList_ContactRenameAll);
            A2DA_CpsControl.DigitalContactRename += new CpsControlEventHandler(A2DA_ChInfo_ComboBox_TxNameRename);
            A2DA_CpsControl.DigitalContactRename += new CpsControlEventHandler(A2DA_OneKeySet_Com_CallTableRename);
        }
        /// <summary>
        /// Arms the one-shot 500 ms timer that lets another length warning appear after the user
        /// dismisses the current one.
        /// </summary>
        private void PromptClearTimerEnable()
        {
            PromptClearTimer.Enabled = true;
            PromptClearTimer.Interval = 500;
        }
        /// <summary>
        /// Clears both prompt flags so the next over-limit key can show its warning again.
        /// Disabling the timer first keeps it from repeating.
        /// </summary>
        private void PromptClearTimerEvent(object source, ElapsedEventArgs e)
        {
            PromptClearTimer.Enabled = false;
            g_IsPromptOn = false;
            b_PromptMSG = false;

        }
        /// <summary>
        /// Rebuilds the list as exactly two blank contacts. A2DA_DigitalContact_DefaultValue writes
        /// indices 0 and 1, so it must run after this.
        /// </summary>
        private void A2DA_DigitalContact_Init()
        {
            A2DA_DigitalContact.Clear();
            for (int i = 0; i < 2; i++)
            {
                A2DA_DigitalContact.Add(new DigitalContact());
            }
        }

        /// <summary>
        /// Entry 0 is a type-1 contact with its own ID. Entry 1 is type 2, and its stored ID is
        /// never displayed: the display methods show A2DA_CFBasicSet.str_AllCallID for type-2 rows
        /// instead.
        /// </summary>
        private void A2DA_DigitalContact_DefaultValue()
        {
            A2DA_DigitalContact[0].str_ContactName = "GRP-123";
            A2DA_DigitalContact[0].int_ContactType = 1;
            A2DA_DigitalContact[0].str_ContactID = "0123000";
            A2DA_DigitalContact[0].int_gCallPriority = 0;

            A2DA_DigitalContact[1].str_ContactName = "CALL ALL";
            A2DA_DigitalContact[1].int_ContactType = 2;
            A2DA_DigitalContact[1].str_ContactID = "*******";
            A2DA_DigitalContact[1].int_gCallPriority = 0;
        }


        /// <summary>
        /// Clears and re-creates one DataTable row per contact, so it works for any list length. It
        /// differs from A2DA_DigitalContact_UIDis, which requires the rows to exist already.
        /// </summary>
        public void A2DA_DigitalContact_UIReUpdate()
        {
            dt_DigitalContact.Rows.Clear();

            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                // The row is added before its cells are set. Because the grid is bound, the
                // matching grid row also exists by the time A2DA_DigitalContact_CallAllDis styles
                // it.
                dt_DigitalContact.Rows.Add(new object[] { });
                int contact_type = A2DA_DigitalContact[i].int_ContactType;
                dt_DigitalContact.Rows[i][0] = A2DA_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A2DA_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A2DA_DigitalContact[i].str_ContactID;
                }

                A2DA_DigitalContact_CallAllDis(contact_type, i);
            }

            // Commits the rebuilt rows so the table holds no pending changes from the refill.
            dt_DigitalContact.AcceptChanges();

            // Any earlier position of the overlay combo may now point at a row that was replaced,
            // so it is hidden.
            comboBox_ContactType.Visible = false;
        }

        /// <summary>
        /// Overwrites the cells in place. dt_DigitalContact must already hold at least as many rows
        /// as the list, or Rows[i] throws. With the default two contacts, the two rows added at
        /// initialisation suffice.
        /// </summary>
        private void A2DA_DigitalContact_UIDis()
        {
            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                int contact_type = A2DA_DigitalContact[i].int_ContactType;
                int call_priority = A2DA_DigitalContact[i].int_gCallPriority;
                dt_DigitalContact.Rows[i][0] = A2DA_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A2DA_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A2DA_DigitalContact[i].str_ContactID;
                }
                A2DA_DigitalContact_CallAllDis(contact_type, i);
            }
        }
        
        /// <summary>
        /// Type-2 rows get a read-only ID cell coloured green and blue, even while selected,
        /// because that cell shows the shared all-call ID rather than the contact's own. The
        /// ReadOnly test skips restyling on repeat calls from RowPrePaint. Other types reset to
        /// Color.Empty so the cell inherits the grid defaults again; for example, a row changed
        /// from type 2 to type 1 becomes editable.
        /// </summary>
        private void A2DA_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
            if (contact_type == 2)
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
                dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = false;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Empty;
            }
        }

        /// <summary>
        /// Maps 0, 1 and 2 to array entries 15, 16 and 17. Any other value, for example 5, shows
        /// the type-1 text.
        /// </summary>
        private string GetDigitalContactType(int contact_type)
        {
            string str_Return;
            switch (contact_type)
            {
                case 0:
                    str_Return = A2DA_LanValue_Array[15];
                    break;
                case 1:
                    str_Return = A2DA_LanValue_Array[16];
                    break;
                case 2:
                    str_Return = A2DA_LanValue_Array[17];
                    break;
                default:
                    str_Return = A2DA_LanValue_Array[16];
                    break;
            }
            return str_Return;
        }
        /// <summary>
        /// Maps 1 to entry 18, and 0 or any other value to entry 0, so an unknown priority displays
        /// as priority 0.
        /// </summary>
        private string GetDigitalCallLevel(int CallLevel)
        {
            string str_Return;
            switch (CallLevel)
            {
                case 0:
                    str_Return = A2DA_LanValue_Array[0];
                    break;
                case 1:
                    str_Return = A2DA_LanValue_Array[18];
                    break;
                default:
                    str_Return = A2DA_LanValue_Array[0];
                    break;
            }
            return str_Return;
        }

        /// <summary>
        /// Clearing the selection first keeps an index from the previous cell from surviving. A
        /// null cell gives empty text. Otherwise the item whose text equals the cell value exactly
        /// is selected; if none matches, SelectedIndex stays -1, and that is the value CellLeave
        /// later copies into the model.
        /// </summary>
        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            com.SelectedIndex = -1;

            if (cellValue == null)
            {
                com.Text = "";
            }
            else
            {
                com.Text = cellValue;
                foreach (Object obj in com.Items)
                {
                    if ((string)obj == cellValue)
                    {
                        com.SelectedItem = obj;
                    }
                }
            }
        }
        #endregion

        #region [合法性检查]
        /// <summary>
        /// Returns true when any other row already has the same name, compared exactly and
        /// case-sensitively. With names GRP-123 and CALL ALL, renaming row 1 to GRP-123 returns
        /// true.
        /// </summary>
        private bool CheckContactName(string contact_name, int row_index)
        {
            bool is_repeat = false;

            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if (contact_name == A2DA_DigitalContact[i].str_ContactName)
                    {
                        is_repeat = true;
                        break;
                    }
                }
            }
            return is_repeat;
        }
        /// <summary>
        /// Returns true only when the requested type is 2 and some other row is already type 2.
        /// </summary>
        private bool CheckContactCallAllType(int contact_type, int row_index)
        {
            bool is_exit_callall = false;

            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if ((contact_type == 2) && (contact_type == A2DA_DigitalContact[i].int_ContactType))
                    {
                        is_exit_callall = true;
                        break;
                    }
                }
            }

            return is_exit_callall;
        }
        /// <summary>
        /// Returns true when another row has the same ID. The all-call comparison sits inside the
        /// loop, so it is reached only when the list has at least one other row. Example: with IDs
        /// 0123000 and the all-call row, entering 0123000 in row 1 returns true.
        /// </summary>
        private bool CheckContactID(string contact_id, int row_index)
        {
            bool is_repeat = false;

            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if ((contact_id == A2DA_DigitalContact[i].str_ContactID) || (contact_id == A2DA_CFBasicSet.str_AllCallID))
                    {
                        is_repeat = true;
                        break;
                    }
                }
            }

            return is_repeat;
        }
        /// <summary>
        /// Priority is editable only for type 1. Any other type forces the stored priority to 0 and
        /// shows entry 0 in column 3; the Cells.Count guard skips that write when the row has no
        /// fourth cell.
        /// </summary>
        private void CheckContactType_ChangeCallLevel(int rowindex)
        {
            if (A2DA_DigitalContact[rowindex].int_ContactType == 1)
            {
                comboBox_gCallPriority.Enabled = true;
            }
            else
            {
                A2DA_DigitalContact[rowindex].int_gCallPriority = 0;
                comboBox_gCallPriority.Enabled = false;
                if (dataGridView_DigitalContact.Rows[rowindex].Cells.Count > 3)//控件未加载前在切换标签需特殊处理
                {
                    dataGridView_DigitalContact.Rows[rowindex].Cells[3].Value = A2DA_LanValue_Array[0];      
                }


            }
        }
        #endregion

        #region [联系人列表触发控件事件]
        /// <summary>
        /// Skipped while a delete is in progress. For column 1 or 3, the matching combo is moved
        /// over the cell, preloaded with the cell's text, and shown. The white selection colour
        /// keeps the highlight from showing around the combo.
        /// </summary>
        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (A2DA_DeleteContact_FLAG)
                return;

            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Style.SelectionBackColor = Color.White;
                System.Drawing.Rectangle Rectangle = dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                comboBox_ContactType.Location = Rectangle.Location;
                comboBox_ContactType.Size = Rectangle.Size;
                comfirmComboBoxValue(comboBox_ContactType, (string)cell.Value);
                comboBox_ContactType.Visible = true;
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Style.SelectionBackColor = Color.White;
                System.Drawing.Rectangle Rectangle = dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                comboBox_gCallPriority.Location = Rectangle.Location;
                comboBox_gCallPriority.Size = Rectangle.Size;
                comfirmComboBoxValue(comboBox_gCallPriority, (string)cell.Value);
                comboBox_gCallPriority.Visible = true;
                // Runs after the combo is shown so its Enabled state reflects the row's current
                // type.
                CheckContactType_ChangeCallLevel(e.RowIndex);
            }
        }

        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while a delete runs, as CellEnter is: the row it leaves is being removed.
            if (A2DA_DeleteContact_FLAG)
                return;
            // Copies the combo's text to the cell and its SelectedIndex to the model, then hides
            // the combo. This order needs the combo still holding the value chosen for this cell.
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = comboBox_ContactType.Text;
                A2DA_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_ContactType.Visible = false;
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = comboBox_gCallPriority.Text;
                A2DA_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_gCallPriority.Visible = false;
            }
        }
        /// <summary>
        /// Columns 0 and 2 are checked only when g_KeyPress shows that a key was accepted during
        /// the edit. Otherwise the cell keeps whatever the table holds. Columns 1 and 3 copy the
        /// combo values again, as CellLeave does.
        /// </summary>
        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 0:
                    if (g_KeyPress)
                    {
                        // DBNull and names made only of spaces are rejected, and the previous name
                        // is put back. Only the space character is stripped for this test.
                        if((dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value) || (((string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]).Replace(" ","") == ""))
                        {
                            MessageBox.Show(A2DA_LanValue_Array[33], A2DA_LanValue_Array[27],
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2DA_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            string str = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];

                            if (CheckContactName(str, e.RowIndex))
                            {
                                MessageBox.Show(A2DA_LanValue_Array[34], A2DA_LanValue_Array[27],
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2DA_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                // The event is raised before the list is updated, so handlers
                                // still find the old name in the list while receiving both names.
                                A2DA_CpsControl.DigitalContactRenameEvent(A2DA_DigitalContact,
                                                                  A2DA_DigitalContact[e.RowIndex].str_ContactName,
                                                                  str);
                                A2DA_DigitalContact[e.RowIndex].str_ContactName = str;
                            }
                        }
                        // Cleared so that the next end-of-edit without typing skips validation.
                        g_KeyPress = false;
                    }
                    // The selection-replace marker is per edit, so it is reset however the edit
                    // ended.
                    g_CannelKeyPress = false;
                    break;
                case 1:
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_ContactType.Text;

                    A2DA_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                    break;
                case 2:
                    if (g_KeyPress)
                    {
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value)
                        {
                            MessageBox.Show(A2DA_LanValue_Array[41], A2DA_LanValue_Array[27],
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2DA_DigitalContact[e.RowIndex].str_ContactID;
                        }
                        else
                        {
                            string str = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];

                            // RadioID_valid_assert takes the text by ref and may rewrite it. When
                            // the text is rejected, both the cell and str fall back to the stored
                            // ID, so the duplicate check that follows runs on the old value.
                            if (RadioID_valid_assert(ref str) == false)
                            {
                                MessageBox.Show(A2DA_LanValue_Array[35], A2DA_LanValue_Array[27],
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2DA_DigitalContact[e.RowIndex].str_ContactID;
                                str = A2DA_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                // Writes the possibly rewritten ID back so the cell shows the form
                                // that will be stored.
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = str;
                            }

                            if (CheckContactID(str, e.RowIndex))
                            {
                                MessageBox.Show(A2DA_LanValue_Array[36], A2DA_LanValue_Array[27],
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2DA_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                // The list changes only after both checks pass. No rename event is
                                // raised for an ID change.
                                A2DA_DigitalContact[e.RowIndex].str_ContactID = str;
                            }
                        }
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;
                case 3:
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_gCallPriority.Text;
                    A2DA_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                    break;
            }
        }

        /// <summary>
        /// Reapplies the all-call styling on every paint, so type-2 rows keep their read-only look
        /// after rows are rebuilt or rebound. This indexes the list by grid row, so the list must
        /// be at least as long as the grid.
        /// </summary>
        private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (A2DA_DigitalContact[e.RowIndex].int_ContactType == 2)
            {
                A2DA_DigitalContact_CallAllDis(2, e.RowIndex);
            }
        }
        #endregion
        
        #region [编辑联系人时键盘事件]
        /// <summary>
        /// The grid can reuse one editing control across cells. Removing the handlers before adding
        /// them keeps each key from being handled twice. The new menu is empty, so right-clicking
        /// the cell shows no menu items.
        /// </summary>
        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes a text-box editing control. Columns 1 and 3 are edited through the
            // overlay combos instead.
            A2DA_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            if (A2DA_DigitalContactEditingControl.ContextMenuStrip == null)
            {
                A2DA_DigitalContactEditingControl.ContextMenuStrip = new ContextMenuStrip();
            }
            A2DA_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            A2DA_DigitalContactEditingControl.KeyUp -= new KeyEventHandler(EditingControl_KeyUp);
            A2DA_DigitalContactEditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
            A2DA_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            A2DA_DigitalContactEditingControl.KeyUp += new KeyEventHandler(EditingControl_KeyUp);
            A2DA_DigitalContactEditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
        }
       
        /// <summary>
        /// Measures the name in default-code-page bytes. At 13 bytes the text is snapshotted. At
        /// exactly 15 a warning shows and column 0 of the current row gets the snapshot. Example: a
        /// 13-byte name passes the KeyPress limit of 14, a double-byte character makes 15, and the
        /// 13-byte text is restored.
        /// </summary>
        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            int rowindex = dataGridView_DigitalContact.CurrentRow.Index;
            string str = A2DA_DigitalContactEditingControl.Text;
            int len = System.Text.Encoding.Default.GetByteCount(str);

            // Snapshot the text while it is still at the allowed byte count, so it can be restored
            // when a later key pushes it over.
            if (len == 13)
            {
                MSG_Temp = GetString(str, 13);
            }

            if (len == 15)
            {
                MessageBox.Show(A2DA_LanValue_Array[37], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_DigitalContact.Rows[rowindex][0] = MSG_Temp;
            }

            // Delete raises no KeyPress, so it is marked here to let CellEndEdit validate the
            // shortened text.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Reset on each key down and set only for Ctrl+X, Ctrl+C or Ctrl+V.
        /// EditingControl_KeyPress copies the flag into e.Handled for the character that follows.
        /// </summary>
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            A2DA_DigitalContact_PressCtrl_FLAG = false;

            if ((e.Control && e.KeyCode == Keys.X)
            || (e.Control && e.KeyCode == Keys.C)
            || (e.Control && e.KeyCode == Keys.V)) A2DA_DigitalContact_PressCtrl_FLAG = true;
        }

        /// <summary>
        /// Limits each text column while typing and records in g_KeyPress that an edit happened,
        /// for CellEndEdit. A dialog raised here sets g_IsPromptOn, which suppresses further
        /// dialogs until the timer clears it 500 ms after OK.
        /// </summary>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = A2DA_DigitalContact_PressCtrl_FLAG;
            switch (dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                //链接名称
                case 0:
                    // With text selected, the key replaces the selection rather than lengthening
                    // the text, so the length limit is not applied.
                    if (A2DA_DigitalContactEditingControl.SelectedText.Length > 0)
                    {
                        g_CannelKeyPress = true;
                    }
                    else
                    {
                        g_CannelKeyPress = false;
                    }

                    // Enter, Backspace (8) and char 3 bypass the limit and still count as edits.
                    if ((e.KeyChar != '\r') && (e.KeyChar != 8) && (e.KeyChar != 3))
                    {
                        string str = A2DA_DigitalContactEditingControl.Text;
                        int len = System.Text.Encoding.Default.GetByteCount(str);
                        // Counting is in bytes of the system default code page, not in characters.
                        // A double-byte character therefore uses two of the 14 bytes.
                        if ((!g_CannelKeyPress) && (len >= 14))
                        {
                            e.Handled = true;
                            if (!g_IsPromptOn)
                            {
                                g_IsPromptOn = true;
                                if (MessageBox.Show(A2DA_LanValue_Array[38],
                                    A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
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
                        g_KeyPress = true;
                    }
                    break;
                //呼叫类型
                case 1:
                    break;
                //目标ID
                case 2:
                    // Only digits and the same three control characters get through. The limit is
                    // seven characters, counted with Length rather than bytes, since only digits
                    // are allowed.
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != 3)//3：复制上的keypress
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (A2DA_DigitalContactEditingControl.SelectedText.Length > 0)
                        {
                            g_CannelKeyPress = true;
                        }
                        else
                        {
                            g_CannelKeyPress = false;
                        }

                        if ((e.KeyChar != '\r') && (e.KeyChar != 8) && (e.KeyChar != 3))
                        {
                            string str = A2DA_DigitalContactEditingControl.Text;
                            if ((!g_CannelKeyPress) && (str.Length >= 7)) // 目标ID最大长度为7位
                            {
                                e.Handled = true;
                                if (!g_IsPromptOn)
                                {
                                    g_IsPromptOn = true;
                                    if (MessageBox.Show(A2DA_LanValue_Array[39],
                                        A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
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
                        // Set for every key that passed the digit filter, including the ones
                        // refused by the length limit, so CellEndEdit always validates after
                        // typing in this column.
                        g_KeyPress = true;
                    }
                    break;
            }
        }
        #endregion

        #endregion

    }
}
