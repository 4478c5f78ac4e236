namespace SyveTro
{
    using SyveTro.Properties;
    using static SyveTro.PublicClass;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Timers;
    using System.Windows.Forms;

    public partial class A10DForm : Form
    {
        public List<DigitalContact> A10D_DigitalContact_Ext
        {
            get { return A10D_DigitalContact; }
            set { A10D_DigitalContact = value; }
        }
 
        private void A10D_DigitalContact_InitComponent()
        {
            PromptClearTimer = new System.Timers.Timer(500);
            PromptClearTimer.Enabled = false;
            PromptClearTimer.Elapsed += new ElapsedEventHandler(this.PromptClearTimerEvent);

		
            comboBox_ContactType.Items.AddRange(new object[] {
            A10D_LanValue_Array[0xf],
            A10D_LanValue_Array[0x10],
            A10D_LanValue_Array[0x11]});
            this.comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_ContactType.Visible = false;

            comboBox_gCallPriority.Items.AddRange(new object[] {"无","高"});
            this.comboBox_gCallPriority.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboBox_gCallPriority.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox_gCallPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_gCallPriority.Visible = false;

            this.dt_DigitalContact.Columns.Add(A10D_LanValue_Array[0x13], Type.GetType("System.String"));
            this.dt_DigitalContact.Columns.Add(A10D_LanValue_Array[20], Type.GetType("System.String"));
            this.dt_DigitalContact.Columns.Add(A10D_LanValue_Array[0x15], Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A10D_LanValue_Array[0x16], Type.GetType("System.String"));
            for (int i = 0; i < 2; i++)
            {
                this.dt_DigitalContact.Rows.Add(new object[0]);
            }
            this.dataGridView_DigitalContact.DataSource = this.dt_DigitalContact;
            this.dataGridView_DigitalContact.TopLeftHeaderCell.Value = this.A10D_LanValue_Array[2];
            this.dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_DigitalContact.AllowUserToAddRows = false;
            this.dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            this.dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            this.dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            this.dataGridView_DigitalContact.AllowUserToResizeRows = false;
            this.dataGridView_DigitalContact.MultiSelect = false;
            this.dataGridView_DigitalContact.BackgroundColor = Color.White;
            for (int j = 0; j < this.dataGridView_DigitalContact.Columns.Count; j++)
            {
                this.dataGridView_DigitalContact.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            this.dataGridView_DigitalContact.Controls.Add(this.comboBox_ContactType);
            this.dataGridView_DigitalContact.Controls.Add(this.comboBox_gCallPriority);

            A10D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A10D_CFRXGRPList_AvailableAddAll);
            A10D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A10D_ChInfo_ComboBox_TxNameAdd);
            A10D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A10D_OneKeySet_Com_CallTableAdd);

            A10D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A10D_CFRXGRPList_AvailableRemoveAll);
            A10D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A10D_CFRXGRPList_GrpMenRemoveAll);
            A10D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A10D_ChInfo_ComboBox_TxNameRemove);
            A10D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A10D_OneKeySet_Com_CallTableRemove);

            A10D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A10D_CFRXGRPList_ContactRenameAll);
            A10D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A10D_ChInfo_ComboBox_TxNameRename);
            A10D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A10D_OneKeySet_Com_CallTableRename);
        }

        private void PromptClearTimerEnable()
        {
            PromptClearTimer.Enabled = true;
            PromptClearTimer.Interval = 500;
        }
        private void PromptClearTimerEvent(object source, ElapsedEventArgs e)
        {
            PromptClearTimer.Enabled = false;
            g_IsPromptOn = false;
            b_PromptMSG = false;
        }

        public void A10D_DigitalContact_Init()
        {
            A10D_DigitalContact.Clear();
            for (int i = 0; i < 2; i++)
            {
                A10D_DigitalContact.Add(new DigitalContact());
            }
        }

        public void A10D_DigitalContact_DefaultValue()
        {
            A10D_DigitalContact[0].str_ContactName = "GRP-123";
            A10D_DigitalContact[0].int_ContactType = 1;
            A10D_DigitalContact[0].str_ContactID = "0123000";
            A10D_DigitalContact[0].int_gCallPriority = 0;

            A10D_DigitalContact[1].str_ContactName = "CALL ALL";
            A10D_DigitalContact[1].int_ContactType = 2;
            A10D_DigitalContact[1].str_ContactID = "*******";
            A10D_DigitalContact[1].int_gCallPriority = 0;
        }

        public void A10D_DigitalContact_UIReUpdate()
        {
            this.dt_DigitalContact.Rows.Clear();
            int contact_type;
            
            for (int i = 0; i < A10D_DigitalContact.Count; i++)
            {
                this.dt_DigitalContact.Rows.Add(new object[0]);

                contact_type = A10D_DigitalContact[i].int_ContactType;

                this.dt_DigitalContact.Rows[i][0] = A10D_DigitalContact[i].str_ContactName;
                this.dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                if (contact_type == 2)
                {
                    this.dt_DigitalContact.Rows[i][2] = A10D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    this.dt_DigitalContact.Rows[i][2] = A10D_DigitalContact[i].str_ContactID;
                }
                A10D_DigitalContact_CallAllDis(contact_type, i);
            }
            this.dt_DigitalContact.AcceptChanges();
            this.comboBox_ContactType.Visible = false;
        }

	    private void A10D_DigitalContact_UIDis()
	    {
            int contact_type,GCallPriority;

            for (int i = 0; i < A10D_DigitalContact.Count; i++)
            {
                contact_type = A10D_DigitalContact[i].int_ContactType;
                GCallPriority = A10D_DigitalContact[i].int_gCallPriority;
                this.dt_DigitalContact.Rows[i][0] = A10D_DigitalContact[i].str_ContactName;
                this.dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                if (contact_type == 2)
                {
                    this.dt_DigitalContact.Rows[i][2] = A10D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    this.dt_DigitalContact.Rows[i][2] = A10D_DigitalContact[i].str_ContactID;
                }
                this.dt_DigitalContact.Rows[i][3] = GetDigitalCallLevel(GCallPriority);
                A10D_DigitalContact_CallAllDis(contact_type, i);
            }
        }

        private void A10D_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
            if (contact_type == 2)
            {
                if (!this.dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly)
                {
                    this.dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = true;
                    this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.LawnGreen;
                    this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Blue;
                    this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.LawnGreen;
                    this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Blue;
                }
            }
            else
            {
                this.dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = false;
                this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.Empty;
                this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Empty;
                this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.Empty;
                this.dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Empty;
            }
        }
        private string GetDigitalContactType(int contact_type)
        {
            string str;
            switch (contact_type)
            {
                case 0:
                    str = this.A10D_LanValue_Array[15];
                    break;

                case 2:
                    str = this.A10D_LanValue_Array[0x11];
                    break;

                default:
                    str = this.A10D_LanValue_Array[0x10];
                    break;
            }
            return str;
        }

        private string GetDigitalCallLevel(int CallLevel)
        {
            switch(CallLevel)
            {
                case 0:
                    return A10D_LanValue_Array[0];

                case 1:
                    return A10D_LanValue_Array[18];

                default:
                    return A10D_LanValue_Array[0];
            }
        }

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
                foreach (string str in com.Items)
                {
                    if (str == cellValue)
                    {
                        com.SelectedItem = str;
                    }
                }
            }
        }
        private bool CheckContactName(string contact_name, int row_index)
        {
            bool flag = false;
            for (int i = 0; i < A10D_DigitalContact.Count; i++)
            {
                if ((i != row_index) && (contact_name == A10D_DigitalContact[i].str_ContactName))
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

        private bool CheckContactCallAllType(int contact_type, int row_index)
        {
            bool flag = false;
            for (int i = 0; i < A10D_DigitalContact.Count; i++)
            {
                if (((i != row_index) && (contact_type == 2)) && (contact_type == A10D_DigitalContact[i].int_ContactType))
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

        private bool CheckContactID(string contact_id, int row_index)
        {
            bool flag = false;
            for (int i = 0; i < A10D_DigitalContact.Count; i++)
            {
                if ((i != row_index) && ((contact_id == A10D_DigitalContact[i].str_ContactID) || (contact_id == A10D_CFBasicSet.str_AllCallID)))
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

        private void CheckContactType_ChangeCallLevel(int rowindex)
         {
             if (A10D_DigitalContact[rowindex].int_ContactType == 1)
             {
                 comboBox_gCallPriority.Enabled = true;
             }
             else
             {
                 A10D_DigitalContact[rowindex].int_gCallPriority = 0;
                 comboBox_gCallPriority.Enabled = false;

                 if (dataGridView_DigitalContact.Rows[rowindex].Cells.Count > 3)
                 {
                     dataGridView_DigitalContact.Rows[rowindex].Cells[3].Value = "无";

                 }
             }
         }

        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
	    {
    	    if (A10D_DeleteContact_FLAG)
    	    {
    		    return;
    	    }
    	    if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = this.dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Style.SelectionBackColor = Color.White;
                Rectangle cellDisplayRectangle = this.dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                this.comboBox_ContactType.Location = cellDisplayRectangle.Location;
                this.comboBox_ContactType.Size = cellDisplayRectangle.Size;
                this.comfirmComboBoxValue(this.comboBox_ContactType, (string)cell.Value);
                this.comboBox_ContactType.Visible = true;
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = this.dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Style.SelectionBackColor = Color.White;
                Rectangle cellDisplayRectangle = this.dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                this.comboBox_gCallPriority.Location = cellDisplayRectangle.Location;
                this.comboBox_gCallPriority.Size = cellDisplayRectangle.Size;
                this.comfirmComboBoxValue(this.comboBox_gCallPriority, (string)cell.Value);
                this.comboBox_gCallPriority.Visible = true;

                CheckContactType_ChangeCallLevel(e.RowIndex);
            }
        }

        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while a delete runs, as CellEnter is: the row it leaves is being removed.
            if (A10D_DeleteContact_FLAG)
            {
                return;
            }
            DataGridViewCell cell;
            if (e.ColumnIndex == 1)
            {
                cell = this.dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = this.comboBox_ContactType.Text;
                this.A10D_DigitalContact[e.RowIndex].int_ContactType = this.comboBox_ContactType.SelectedIndex;
                cell.Style.SelectionBackColor = Color.Empty;
                this.comboBox_ContactType.Visible = false;
            }
            else if (e.ColumnIndex == 3)
            {
                cell = this.dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = this.comboBox_gCallPriority.Text;
                this.A10D_DigitalContact[e.RowIndex].int_gCallPriority = this.comboBox_gCallPriority.SelectedIndex;
                cell.Style.SelectionBackColor = Color.Empty;
                this.comboBox_gCallPriority.Visible = false;
            }
        }

        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string cellValue;
            switch (e.ColumnIndex)
            {
                case 0:
                    if (g_KeyPress)
                    {
                        if ((dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == System.DBNull.Value) || (((string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]).Replace(" ", "") == ""))
                        {
                            MessageBox.Show(A10D_LanValue_Array[33], A10D_LanValue_Array[0x1b], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A10D_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            cellValue = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            if (CheckContactName(cellValue, e.RowIndex))
                            {
                                MessageBox.Show(A10D_LanValue_Array[34], A10D_LanValue_Array[0x1b], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A10D_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                A10D_CpsControl.DigitalContactRenameEvent(A10D_DigitalContact, A10D_DigitalContact[e.RowIndex].str_ContactName, cellValue);
                                A10D_DigitalContact[e.RowIndex].str_ContactName = cellValue;
                            }
                        }
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    return;

                case 1:
                    this.dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = this.comboBox_ContactType.Text;
                    this.A10D_DigitalContact[e.RowIndex].int_ContactType = this.comboBox_ContactType.SelectedIndex;
                    return;

                case 2:
                    if (g_KeyPress)
                    {
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == System.DBNull.Value)
                        {
                            MessageBox.Show(A10D_LanValue_Array[0x29], A10D_LanValue_Array[0x1b], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A10D_DigitalContact[e.RowIndex].str_ContactID;
                        }
                        else
                        {
                            cellValue = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            if (!RadioID_valid_assert(ref cellValue))
                            {
                                MessageBox.Show(A10D_LanValue_Array[0x23], A10D_LanValue_Array[0x1b], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A10D_DigitalContact[e.RowIndex].str_ContactID;
                                cellValue = A10D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                this.dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = cellValue;
                            }


                            if (CheckContactID(cellValue, e.RowIndex))
                            {
                                MessageBox.Show(A10D_LanValue_Array[0x24], A10D_LanValue_Array[0x1b], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A10D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                A10D_DigitalContact[e.RowIndex].str_ContactID = cellValue;
                            }
                        }
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    return;

                case 3:
                    this.dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = this.comboBox_gCallPriority.Text;
                    this.A10D_DigitalContact[e.RowIndex].int_gCallPriority = this.comboBox_gCallPriority.SelectedIndex;
                    return;
            }
        }

        private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (this.A10D_DigitalContact[e.RowIndex].int_ContactType == 2)
            {
                if(!dataGridView_DigitalContact.Rows[e.RowIndex].Cells[2].ReadOnly)
                    A10D_DigitalContact_CallAllDis(2, e.RowIndex);
            }
        }

        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            this.A10D_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            this.A10D_DigitalContactEditingControl.ContextMenuStrip = new ContextMenuStrip();
            A10D_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(this.EditingControl_KeyPress);
            A10D_DigitalContactEditingControl.KeyUp -= new KeyEventHandler(this.EditingControl_KeyUp);
            A10D_DigitalContactEditingControl.KeyDown -= new KeyEventHandler(this.EditingControl_KeyDown);
            A10D_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(this.EditingControl_KeyPress);
            A10D_DigitalContactEditingControl.KeyUp += new KeyEventHandler(this.EditingControl_KeyUp);
            A10D_DigitalContactEditingControl.KeyDown += new KeyEventHandler(this.EditingControl_KeyDown);
        }

        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            int cur_index = dataGridView_DigitalContact.CurrentRow.Index;
            string cur_value = this.A10D_DigitalContactEditingControl.Text;
            int count = System.Text.Encoding.Default.GetByteCount(cur_value);
            if (count == 13)
            {
                MSG_Temp = GetString(cur_value, 13);
            }

            if (count == 0xf)
            {
                MessageBox.Show(A10D_LanValue_Array[0x25], A10D_LanValue_Array[0x1b], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dt_DigitalContact.Rows[cur_index][0] = MSG_Temp;
            }
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
             A10D_DigitalContact_PressCtrl_FLAG=false;
             if((e.Control   &&   e.KeyCode==Keys.X)||(e.Control   &&   e.KeyCode==Keys.C)||(e.Control   &&   e.KeyCode==Keys.V))
	        {   
	            A10D_DigitalContact_PressCtrl_FLAG=true;
	        }   
        }

        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = A10D_DigitalContact_PressCtrl_FLAG;
            switch (dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                case 0:

                    if (A10D_DigitalContactEditingControl.SelectedText.Length > 0)
                    {
                        g_CannelKeyPress = true;
                    }
                    else
                    {
                        g_CannelKeyPress = false;
                    }
                    if ((e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != '\x0003'))
                    {
                        string cur_value = this.A10D_DigitalContactEditingControl.Text;
                        int count = System.Text.Encoding.Default.GetByteCount(cur_value);
                        if ((!g_CannelKeyPress && (count >= 14)))
                        {
                            e.Handled = true;
                            if (!g_IsPromptOn)
                            {
                                g_IsPromptOn = true;
                                if (MessageBox.Show(A10D_LanValue_Array[0x26], A10D_LanValue_Array[0x1b], MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == DialogResult.OK)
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
                    return;

                case 1:
                    return;

                case 2:
                    if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != '\x0003'))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (A10D_DigitalContactEditingControl.SelectedText.Length > 0)
                        {
                            g_CannelKeyPress = true;
                        }
                        else
                        {
                            g_CannelKeyPress = false;
                        }
                        if ((e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != '\x0003'))
                        {
                            string str2 = this.A10D_DigitalContactEditingControl.Text;
                            if ((!g_CannelKeyPress && (str2.Length >= 7)))
                            {
                                e.Handled = true;
                                if (!g_IsPromptOn)
                                {
                                    g_IsPromptOn = true;
                                    if (MessageBox.Show(A10D_LanValue_Array[0x27], A10D_LanValue_Array[0x1b], MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == DialogResult.OK)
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
                        g_KeyPress = true;
                    }
                    return;
            }
        }

        private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ContactType.SelectedIndex >= 0)
            {
                int contact_index = this.dataGridView_DigitalContact.CurrentRow.Index;
                int last_type = A10D_DigitalContact[contact_index].int_ContactType;
                string contact_name = A10D_DigitalContact[contact_index].str_ContactName;
                if (comboBox_ContactType.SelectedIndex == 2)
                {
                    if (A10D_CFBasicSet.int_AllCallPermi == 0)
                    {
                        MessageBox.Show(A10D_LanValue_Array[0x28], A10D_LanValue_Array[0x1b], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.comboBox_ContactType.SelectedIndex = A10D_DigitalContact[contact_index].int_ContactType;
                    }
                    else if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex, contact_index))
                    {
                        MessageBox.Show(A10D_LanValue_Array[0x2a], A10D_LanValue_Array[0x1b], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.comboBox_ContactType.SelectedIndex = A10D_DigitalContact[contact_index].int_ContactType;
                    }
                    else
                    {
                        comboBox_ContactType_UpdateRXGRPList(last_type, contact_name);
                        dt_DigitalContact.Rows[contact_index][2] = A10D_CFBasicSet.str_AllCallID;
                        A10D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, contact_index);
                        A10D_DigitalContact[contact_index].int_ContactType = comboBox_ContactType.SelectedIndex;
                        A10D_DigitalContact[contact_index].str_ContactID = A10D_CFBasicSet.str_AllCallID;
                    }
                }
                else
                {
                    comboBox_ContactType_UpdateRXGRPList(last_type, contact_name);
                    GetContactTypeChange(last_type, contact_index);
                    A10D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, contact_index);
                    A10D_DigitalContact[contact_index].int_ContactType = comboBox_ContactType.SelectedIndex;
                }
                CheckContactType_ChangeCallLevel(contact_index);
		        Updata_onekeyset_calltype();
            }
        }
        private void comboBox_ContactType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ContactType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_gCallPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_gCallPriority.SelectedIndex >= 0)
            {
                int rowindex = this.dataGridView_DigitalContact.CurrentRow.Index;
                A10D_DigitalContact[rowindex].int_gCallPriority = this.comboBox_gCallPriority.SelectedIndex;
            }
        }

        private void comboBox_gCallPriority_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_gCallPriority_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
        {
            if ((comboBox_ContactType.SelectedIndex != 1) && (last_type == 1))
            {
                A10D_CFRXGRPList_AvailableRemoveAll(contact_name);
                A10D_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            else if ((comboBox_ContactType.SelectedIndex == 1) && (last_type != 1))
            {
                A10D_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }

        private void GetContactTypeChange(int last_contact_type, int row_index)
        {
            if (last_contact_type == 2)
            {
                if ((A10D_DigitalContact[row_index].str_ContactID == A10D_CFBasicSet.str_AllCallID) || (A10D_DigitalContact[row_index].str_ContactID == "*******"))
                {
                    A10D_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }
                dt_DigitalContact.Rows[row_index][2] = A10D_DigitalContact[row_index].str_ContactID;
            }
        }

        private string GetNewContactName()
        {
            string str = null;
            for (int i = 0; i < 0x80; i++)
            {
                str = Contact + (i + 1);
                int j;
                for (j = 0; j < A10D_DigitalContact.Count; j++)
                {
                    if (str == A10D_DigitalContact[j].str_ContactName)
                    {
                        break;
                    }
                }
                if (j >= A10D_DigitalContact.Count)
                {
                    return str;
                }
            }
            return str;
        }

        private string GetNewContactID()
        {
            string str = null;
            for (int i = 0; i < 0x2710; i++)
            {
                str = (i + 1).ToString("D7");
                int j;
                for (j = 0; j < A10D_DigitalContact.Count; j++)
                {
                    if ((str == A10D_DigitalContact[j].str_ContactID) || (str == A10D_CFBasicSet.str_AllCallID))
                    {
                        break;
                    }
                }
                if (j >= A10D_DigitalContact.Count)
                {
                    return str;
                }
            }
            return str;
        }

        private void button_ContactAdd_Click(object sender, EventArgs e)
        {
             if (this.dt_DigitalContact.Rows.Count < 0x80)
            {
                string str = GetNewContactName();
                string str2 = GetNewContactID();
                this.dt_DigitalContact.Rows.Add(new object[0]);
                this.A10D_DigitalContact.Add(new DigitalContact());
                int index = this.A10D_DigitalContact.Count - 1;
                A10D_DigitalContact[index].str_ContactName = str;
                A10D_DigitalContact[index].int_ContactType = 1;
                A10D_DigitalContact[index].str_ContactID = str2;
                A10D_DigitalContact[index].int_gCallPriority = 0;
                dt_DigitalContact.Rows[index][0] = A10D_DigitalContact[index].str_ContactName;
                dt_DigitalContact.Rows[index][1] = GetDigitalContactType(A10D_DigitalContact[index].int_ContactType);
                dt_DigitalContact.Rows[index][2] = A10D_DigitalContact[index].str_ContactID;
                dt_DigitalContact.Rows[index][3] = GetDigitalCallLevel(A10D_DigitalContact[index].int_gCallPriority);
                dt_DigitalContact.AcceptChanges();
                A10D_CpsControl.DigitalContactAddEvent(A10D_DigitalContact, str);
                g_KeyPress = true;
            }
            else
            {
                MessageBox.Show(A10D_LanValue_Array[0x2b], A10D_LanValue_Array[0x1b], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void button_ContactDel_Click(object sender, EventArgs e)
        {
            if (this.dt_DigitalContact.Rows.Count > 1)
            {
                int curIndex = this.dataGridView_DigitalContact.CurrentRow.Index;
                A10D_DeleteContact_FLAG = true;
                DeleteContact(curIndex);
                A10D_DeleteContact_FLAG = false;
                // CellEnter skipped the cell the removal moved to: the overlay follows it now.
                this.dataGridView_DigitalContact_CellEnter(this.dataGridView_DigitalContact, new DataGridViewCellEventArgs(this.dataGridView_DigitalContact.CurrentCell.ColumnIndex, this.dataGridView_DigitalContact.CurrentCell.RowIndex));
            }
            else
            {
                MessageBox.Show(A10D_LanValue_Array[0x2c], A10D_LanValue_Array[0x1b], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

    }
}
