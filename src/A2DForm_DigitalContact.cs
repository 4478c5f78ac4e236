/*
 * Manages the digital contact list A2D_DigitalContact and the grid that shows it.
 * A2D_DigitalContact_InitComponent builds the three-column DataTable behind
 * dataGridView_DigitalContact, places two hidden combo boxes inside the grid, prepares a
 * prompt-clearing timer and subscribes handlers to the contact add, remove and rename events of
 * A2D_CpsControl. A2D_DigitalContact_Init and A2D_DigitalContact_DefaultValue create and fill the
 * two starting contacts. A2D_DigitalContact_UIDis and A2D_DigitalContact_UIReUpdate copy the list
 * into the table, showing the basic settings' all-call ID for type-2 contacts and locking that
 * cell. Helper methods map type and priority numbers to display text and check other rows for a
 * duplicate name or a second type-2 contact.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Timers;
using static SyveTro.PublicClass;
using System.Drawing;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        #region -----------Contact Setting-------------
        /// <summary>
        /// Assigning a new list does not touch the grid, which needs A2D_DigitalContact_UIReUpdate
        /// to rebuild its rows.
        /// </summary>
        public List<DigitalContact> A2D_DigitalContact_Ext
        {
            get { return A2D_DigitalContact; }
            set { A2D_DigitalContact = value;} 
        }

        /// <summary>
        /// 初始化数字联系人的用户界面
        /// </summary>
        private void A2D_DigitalContact_InitComponent()
        {
            // 联系人编辑界面提示定时器初始化
            PromptClearTimer = new System.Timers.Timer(500);
            // The timer acts once per arming: it starts disabled, PromptClearTimerEnable enables
            // it, and PromptClearTimerEvent disables it on its first tick.
            PromptClearTimer.Enabled = false;
            PromptClearTimer.Elapsed += new ElapsedEventHandler(PromptClearTimerEvent);

            // 初始化DataGridView控件
            comboBox_ContactType.Items.AddRange(new object[] { A2D_LanValue_Array[15], A2D_LanValue_Array[16], A2D_LanValue_Array[17] });
            // The items added above follow type numbers 0, 1 and 2 as in GetDigitalContactType, so
            // an item index equals the stored type; DropDownList limits the box to those items.
            comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ContactType.Visible = false;
            // Priority items follow GetDigitalCallLevel, with level 0 at index 0 and level 1 at
            // index 1.
            comboBox_gCallPriority.Items.AddRange(new object[] { A2D_LanValue_Array[0], A2D_LanValue_Array[18] });
            comboBox_gCallPriority.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_gCallPriority.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_gCallPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_gCallPriority.Visible = false;
            // Three string columns (name, type text and ID), with headers taken from the language
            // array.
            dt_DigitalContact.Columns.Add(A2D_LanValue_Array[19], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A2D_LanValue_Array[20], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A2D_LanValue_Array[21], System.Type.GetType("System.String"));
            // 创建2 个DataGridviewrRow
            for (int i = 0; i < 2; i++)
            {
                // Two starting rows match the two contacts A2D_DigitalContact_Init creates, so
                // A2D_DigitalContact_UIDis can index rows 0 and 1 without adding any.
                dt_DigitalContact.Rows.Add();
            }
            dataGridView_DigitalContact.DataSource = dt_DigitalContact;
            dataGridView_DigitalContact.TopLeftHeaderCell.Value = A2D_LanValue_Array[2];
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_DigitalContact.AllowUserToAddRows = false;
            dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeRows = false;
            dataGridView_DigitalContact.MultiSelect = false;
            dataGridView_DigitalContact.BackgroundColor = Color.White;
            // Sorting is turned off for every column, keeping grid row i aligned with contact i,
            // as the display methods index both by the same number.
            for (int i = 0; i < dataGridView_DigitalContact.Columns.Count; i++)
            {
                dataGridView_DigitalContact.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Both combo boxes become child controls of the grid and stay hidden here.
            dataGridView_DigitalContact.Controls.Add(this.comboBox_ContactType);
            dataGridView_DigitalContact.Controls.Add(this.comboBox_gCallPriority);


            // 订阅联系人添加消息
            A2D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A2D_CFRXGRPList_AvailableAddAll);
            // Each add, remove and rename event fans out to several handlers, all of which run in
            // subscription order when the event is raised.
            A2D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A2D_ChInfo_ComboBox_TxNameAdd);
            A2D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A2D_OneKeySet_Com_CallTableAdd);

            // 订阅联系人删除消息
            A2D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2D_CFRXGRPList_AvailableRemoveAll);
            A2D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2D_CFRXGRPList_GrpMenRemoveAll);
            A2D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2D_ChInfo_ComboBox_TxNameRemove);
            A2D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2D_OneKeySet_Com_CallTableRemove);


            // 更新联系人Name消息
            A2D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A2D_CFRXGRPList_ContactRenameAll);
            A2D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A2D_ChInfo_ComboBox_TxNameRename);
            A2D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A2D_OneKeySet_Com_CallTableRename);
        }

        /// <summary>
        /// 开关联系人编辑界面提示定时器
        /// </summary>
        private void PromptClearTimerEnable()
        {
            // Arms the timer; about 500 ms later, PromptClearTimerEvent clears both prompt flags.
            PromptClearTimer.Enabled = true;
            PromptClearTimer.Interval = 500;
        }

        private void PromptClearTimerEvent(object source, ElapsedEventArgs e)
        {
            // Disables the timer first so it acts only once, then clears g_IsPromptOn and
            // b_PromptMSG without touching any control.
            PromptClearTimer.Enabled = false;
            g_IsPromptOn = false;
            b_PromptMSG = false;
        }

        /// <summary>
        /// 初始化联系人，在新建方案时调用，产生默认全呼、分组存放在电台中
        /// </summary>
        private void A2D_DigitalContact_Init()
        {
            // Leaves exactly two blank contacts; A2D_DigitalContact_DefaultValue indexes contacts
            // 0 and 1 and so must follow this call.
            A2D_DigitalContact.Clear();
            for (int i = 0; i < 2; i++)
            {
                A2D_DigitalContact.Add(new DigitalContact());
            }
        }

        /// <summary>
        /// 恢复缺省的联系人设置
        /// </summary>
        private void A2D_DigitalContact_DefaultValue()
        {
            // Contact 0 becomes a type-1 entry, and contact 1 becomes the single type-2 entry with
            // the all-star ID.
            A2D_DigitalContact[0].str_ContactName = "GRP-123";
            A2D_DigitalContact[0].int_ContactType = 1;
            A2D_DigitalContact[0].str_ContactID = "0123000";
            A2D_DigitalContact[0].int_gCallPriority = 0;

            A2D_DigitalContact[1].str_ContactName = "CALL ALL";
            A2D_DigitalContact[1].int_ContactType = 2;
            A2D_DigitalContact[1].str_ContactID = "*******";
            A2D_DigitalContact[1].int_gCallPriority = 0;
        }

        /// <summary>
        /// 联系人更新需要上传到电台时调用，个数不变，只是更新内容
        /// </summary>
        public void A2D_DigitalContact_UIReUpdate()
        {
            // Rebuilds the table from scratch with one row per contact, so the row count always
            // matches the list afterwards.
            dt_DigitalContact.Rows.Clear();
            int i_contactType;
            for (int i = 0; i < A2D_DigitalContact.Count; i++)
            {
                dt_DigitalContact.Rows.Add();
                i_contactType = A2D_DigitalContact[i].int_ContactType;

                dt_DigitalContact.Rows[i][0] = A2D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(i_contactType);
                // Type-2 rows show A2D_CFBasicSet.str_AllCallID instead of the contact's own ID.
                if (2 == i_contactType)
                {
                    dt_DigitalContact.Rows[i][2] = A2D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A2D_DigitalContact[i].str_ContactID;
                }

                // Applied after each row's values are set, so the ID cell's lock and colours
                // follow that contact's type.
                A2D_DigitalContact_CallAllDis(i_contactType, i);
            }

            // Marks the refilled rows as unchanged in the DataTable.
            dt_DigitalContact.AcceptChanges();
            comboBox_ContactType.Visible = false;
        }

        /// <summary>
        /// 更新dataGridView_DigitalContact数据
        /// </summary>
        private void A2D_DigitalContact_UIDis()
        {
            // Unlike A2D_DigitalContact_UIReUpdate, this writes into existing rows and adds none,
            // so the table needs at least as many rows as contacts or the row index throws.
            int i_contactType;
            int i_gCallPriority;
            for (int i = 0; i < A2D_DigitalContact.Count; i++)
            {
                i_contactType = A2D_DigitalContact[i].int_ContactType;
                i_gCallPriority = A2D_DigitalContact[i].int_gCallPriority;

                dt_DigitalContact.Rows[i][0] = A2D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(i_contactType);
                if (2 == i_contactType)
                {
                    dt_DigitalContact.Rows[i][2] = A2D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A2D_DigitalContact[i].str_ContactID;
                }

                A2D_DigitalContact_CallAllDis(i_contactType, i);
            }
        }

        /// <summary>
        /// 更新dataGridView_DigitalContact的参数
        /// </summary>
        private void A2D_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
            // Type 2 locks the ID cell and colours it, applying the styling only when the cell is
            // not already read-only. Any other type unlocks the cell and resets its colours to
            // Color.Empty, which falls back to the grid's default style.
            if (2 == contact_type)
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
        /// 获取数字联系人的类型，给dataGridView_DigitalContact第二列的赋值
        /// </summary>
        /// <param name="contact_type"></param>
        /// <returns></returns>
        private string GetDigitalContactType(int contact_type)
        {
            string s_contactType;
            // Types 0, 1 and 2 map to language entries 15, 16 and 17; any other value shows type
            // 1's text.
            switch (contact_type)
            {
                case 0:
                    s_contactType = A2D_LanValue_Array[15]; 
                    break;
                case 1:
                    s_contactType = A2D_LanValue_Array[16]; 
                    break;
                case 2:
                    s_contactType = A2D_LanValue_Array[17]; 
                    break;
                default:
                    s_contactType = A2D_LanValue_Array[16]; 
                    break;
            }
            return s_contactType;
        }

        private string GetDigitalCallLevel(int CallLevel)
        {
            string s_CallLevel;
            // Level 0 maps to entry 0 and level 1 to entry 18, in the same order as the
            // comboBox_gCallPriority items; any other level shows like 0.
            switch (CallLevel)
            {
                case 0: s_CallLevel = A2D_LanValue_Array[0]; break;
                case 1: s_CallLevel = A2D_LanValue_Array[18]; break;
                default: s_CallLevel = A2D_LanValue_Array[0]; break;
            }
            return s_CallLevel;
        }

        /// <summary>
        /// 单元格中的文本改变，给dataGridView_DigitalContact单元格中combobox相应的赋值
        /// </summary>
        /// <param name="com"></param>
        /// <param name="cellValue"></param>
        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            // Clears the selection first, so a value missing from the list leaves SelectedIndex at
            // -1, and null becomes empty text. Items are compared as strings, and when several
            // match, the last match ends up selected.
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
            }
            else
            {
                com.Text = cellValue;
                foreach (Object s in com.Items)
                {
                    if ((string)s == cellValue)
                    {
                        com.SelectedItem = s;
                    }
                }
            }
        }

        /// <summary>
        /// 检查数字联系人的名字是否重复
        /// </summary>
        /// <param name="contact_name"></param>
        /// <returns></returns>
        private bool CheckContactName(string contact_name, int row_index)
        {
            bool b_equal = false;
            // Returns true when any row other than row_index has the same name, compared
            // case-sensitively; passing the edited row's own index keeps it from matching itself.
            for (int i = 0; i < A2D_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if (contact_name == A2D_DigitalContact[i].str_ContactName)
                    {
                        b_equal = true;
                        break;
                    }
                }
            }
            return b_equal;
        }

        /// <summary>
        /// 检查呼叫所有台列表中是否重复
        /// </summary>
        /// <param name="contact_type"></param>
        /// <returns></returns>
        private bool CheckContactCallAllType(int contact_type, int row_index)
        {
            bool b_equal = false;
            // Returns true only when contact_type is 2 and some other row already has type 2,
            // which keeps at most one type-2 contact; any other type always gives false.
            for (int i = 0; i < A2D_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if (contact_type == 2 && contact_type == A2D_DigitalContact[i].int_ContactType)
                    {
                        b_equal = true;
                        break;
                    }
                }
            }
            return b_equal;
        }
        #endregion
    }
}
