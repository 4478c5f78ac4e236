/*
 * Loads the radio's program-key settings from A2DA_ProgramKey and the six one-touch call records
 * in A2DA_OneKeySet into the form, and writes the user's choices back to them.
 * A2DA_ProgramKey_UIDis fills the channel-key and press-key boxes and rebuilds the one-touch
 * table, dt_OneKeySet, from the records. Editing in the one-touch grid goes through four combo
 * boxes laid over the current cell: CellEnter places and loads a box, its SelectedIndexChanged
 * handler stores the picked index in the row's record, and CellLeave copies the box text back into
 * the cell. CheckComEnable sets the g_…ComEnable flags that decide which cells get a box, and the
 * g_…ComSel flags limit when the Call Table and SMS boxes may store a pick. Contact and SMS list
 * events keep CallTable_Contact and SMS_Content, and the indices the records hold into them, in
 * step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        #region 快捷键设定
        /// <summary>
        /// Order matters here: each channel box gets exactly one item per entry of
        /// int_AvailChannel_NO, so a box position equals a list position, and the Change…CH calls
        /// must turn the stored channel numbers into those positions before the SelectedIndex
        /// assignments below use them.
        /// </summary>
        private void A2DA_ProgramKey_UIDis()
        {
            comboBox_LongKeyTime.SelectedIndex = A2DA_ProgramKey.int_LongKeyTime;

            comboBox_HomeKey.Items.Clear();
            comboBox_SetKeyOne.Items.Clear();
            comboBox_SetKeyTwo.Items.Clear();
            // AvailCH_MAX_NUM is a form field, so the available-channel count stays set for other
            // code after this call.
            AvailCH_MAX_NUM = A2DA_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int temp_int = A2DA_ProgramKey.int_AvailChannel_NO[i];
                // Channel numbers are 1-based; 0 or a number above A2DA_MAX_CH_NUM has no
                // A2DA_Chinfo entry and shows the "none" text from A2DA_LanValue_Array[0] instead.
                if (temp_int == 0 || temp_int > A2DA_MAX_CH_NUM)
                {
                    comboBox_HomeKey.Items.Add( A2DA_LanValue_Array[0]);
                    comboBox_SetKeyOne.Items.Add(A2DA_LanValue_Array[0]);
                    comboBox_SetKeyTwo.Items.Add(A2DA_LanValue_Array[0]);
                }
                else
                {
                    // A channel number of 4, for example, shows the name held in A2DA_Chinfo[3].
                    comboBox_HomeKey.Items.Add(A2DA_Chinfo[A2DA_ProgramKey.int_AvailChannel_NO[i] - 1].str_CHName);
                    comboBox_SetKeyOne.Items.Add(A2DA_Chinfo[A2DA_ProgramKey.int_AvailChannel_NO[i] - 1].str_CHName);
                    comboBox_SetKeyTwo.Items.Add(A2DA_Chinfo[A2DA_ProgramKey.int_AvailChannel_NO[i] - 1].str_CHName);
                }

            }

            ChangeComHomeKeyCH();
            ChangeComSetKeyOneCH();
            ChangeComSetKeyTwoCH();

            comboBox_HomeKey.SelectedIndex = A2DA_ProgramKey.ComHomeKey_Index;
            comboBox_SetKeyOne.SelectedIndex = A2DA_ProgramKey.ComSetKey1_Index;
            comboBox_SetKeyTwo.SelectedIndex = A2DA_ProgramKey.ComSetKey2_Index;
            HomeKey_SetKey_ComEN();

            comboBox_SPSB1.SelectedIndex = A2DA_ProgramKey.int_SP_SB1;
            comboBox_SPSB2.SelectedIndex = A2DA_ProgramKey.int_SP_SB2;
            // The A, B and C short-press boxes start at index 0 whatever int_SP_A, int_SP_B and
            // int_SP_C hold; only the two side-button boxes load stored values. The long-press
            // boxes below follow the same pattern.
            comboBox_SPA.SelectedIndex = 0;
            comboBox_SPB.SelectedIndex = 0;
            comboBox_SPC.SelectedIndex = 0;

            comboBox_LPSB1.SelectedIndex = A2DA_ProgramKey.int_LP_SB1;
            comboBox_LPSB2.SelectedIndex = A2DA_ProgramKey.int_LP_SB2;
            comboBox_LPA.SelectedIndex = 0;
            comboBox_LPB.SelectedIndex = 0;
            comboBox_LPC.SelectedIndex = 0;

            #region 单键快捷拨打项
            // Refills the four overlay boxes first, so their lists match CallTable_Contact and
            // SMS_Content before the rows and box texts are set.
            Com_Add_Value();

            for (int i = 0; i < 6; i++)
            {
                // Clearing both flags keeps the Call Table and SMS selection handlers from storing
                // anything if setting a box's Text below changes its selection.
                g_CallTableComSel = false;
                g_SMSComSel = false;

                int callmode_num = A2DA_OneKeySet[i].int_CallMode;
                int calltable_index = A2DA_OneKeySet[i].int_CallTable;
                int calltype_num = A2DA_OneKeySet[i].int_CallType;
                int sms_index = A2DA_OneKeySet[i].int_SMS;

                dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(callmode_num);

                if (A2DA_OneKeySet[i].int_CallMode == 0)
                {
                    dt_OneKeySet.Rows[i][1] = A2DA_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A2DA_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][3] = A2DA_LanValue_Array[0];
                }
                else
                {
                    // 0xFF marks a record left without a contact after a contact removal; such a
                    // row shows contact 0 instead.
                    if (calltable_index == 0XFF)
                        calltable_index = 0;
                 
                    // CallTable_Contact must hold an entry at calltable_index, and SMS_Content one
                    // at sms_index, or this throws. With mode 1 and contacts [A, B], an index of 1
                    // shows B.
                    dt_OneKeySet.Rows[i][1] = A2DA_ProgramKey.CallTable_Contact[calltable_index];
                    comboBox_CallTable.Text = A2DA_ProgramKey.CallTable_Contact[calltable_index];

                    dt_OneKeySet.Rows[i][2] = GetOneKeySet_CallType(calltype_num);

                    dt_OneKeySet.Rows[i][3] = A2DA_ProgramKey.SMS_Content[sms_index];
                    comboBox_SMS.Text = A2DA_ProgramKey.SMS_Content[sms_index];
                }
            }
            // The grid entered its current cell when the page was shown, before these rows were
            // filled: the Call Mode box laid over that cell takes the cell's text now.
            if (comboBox_CallMode.Visible)
            {
                ChangeComboBoxValue(comboBox_CallMode, (string)dataGridView_OneKeySet.CurrentCell.Value);
            }
            // A removed contact may have switched the current row off: no Call Table box is left
            // over it, as when such a cell is entered.
            if (comboBox_CallTable.Visible && A2DA_OneKeySet[dataGridView_OneKeySet.CurrentCell.RowIndex].int_CallMode == 0)
            {
                dataGridView_OneKeySet.CurrentCell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallTable.Visible = false;
            }
            #endregion

        }

        /// <summary>
        /// Sets ComHomeKey_Index to the position of int_HomeKey in int_AvailChannel_NO, or 0 when
        /// it is absent. With list [3, 5, 7] and home key 5 the index is 1; with home key 9 it is
        /// 0. An empty list leaves the index as it was.
        /// </summary>
        void ChangeComHomeKeyCH()//快捷键主页信道
        {
            int CHCount = A2DA_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < CHCount; i++)
            {
                if (A2DA_ProgramKey.int_AvailChannel_NO[i] == A2DA_ProgramKey.int_HomeKey)
                {
                    A2DA_ProgramKey.ComHomeKey_Index = i;
                    break;
                }
                else
                {
                    A2DA_ProgramKey.ComHomeKey_Index = 0;
                }
            }
        }
        /// <summary>
        /// Same search as ChangeComHomeKeyCH, for int_SetKey1 and ComSetKey1_Index.
        /// </summary>
        void ChangeComSetKeyOneCH()//快捷键自定义信道1
        {
            int CHCount = A2DA_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < CHCount; i++)
            {
                if (A2DA_ProgramKey.int_AvailChannel_NO[i] == A2DA_ProgramKey.int_SetKey1)
                {
                    A2DA_ProgramKey.ComSetKey1_Index = i;
                    break;
                }
                else
                {
                    A2DA_ProgramKey.ComSetKey1_Index = 0;
                }
            }
        }
        /// <summary>
        /// Same search as ChangeComHomeKeyCH, for int_SetKey2 and ComSetKey2_Index.
        /// </summary>
        void ChangeComSetKeyTwoCH()//快捷键自定义信道2
        {

            int CHCount = A2DA_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < CHCount; i++)
            {
                if (A2DA_ProgramKey.int_AvailChannel_NO[i] == A2DA_ProgramKey.int_SetKey2)
                {
                    A2DA_ProgramKey.ComSetKey2_Index = i;
                    break;
                }
                else
                {
                    A2DA_ProgramKey.ComSetKey2_Index = 0;
                }
            }
        }
        
        #endregion

        #region 单键快捷拨打项

        /// <summary>
        /// Rebuilds the one-touch contact list in row order. The loop reads one A2DA_DigitalContact
        /// entry per row of the digital contact grid, so that list must have at least as many
        /// entries as the grid has rows.
        /// </summary>
        public void UpdataCallTableContact()
        {
            A2DA_ProgramKey.CallTable_Contact.Clear();
            for (int i = 0; i < dataGridView_DigitalContact.RowCount; i++)
            {
                //联系人名称加入联系人列表内
                A2DA_ProgramKey.CallTable_Contact.Add(A2DA_DigitalContact[i].str_ContactName);
            }

        }

        /// <summary>
        /// Appends the new contact at the end, so the indices already stored in the records stay
        /// valid; the Call Table box is rebuilt from the list.
        /// </summary>
        private void A2DA_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
        {
            string str_Name = e.Text1;

            A2DA_ProgramKey.CallTable_Contact.Add(str_Name);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A2DA_ProgramKey.CallTable_Contact.ToArray());
        }
        /// <summary>
        /// List.Remove drops only the first entry equal to the name. Every entry after it moves
        /// down one place, so each row's stored index is then found again from the text in its grid
        /// cell.
        /// </summary>
        private void A2DA_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
        {
            string str_Name = e.Text1;
            A2DA_ProgramKey.CallTable_Contact.Remove(str_Name);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A2DA_ProgramKey.CallTable_Contact.ToArray());
            //一键拨打 联系人删除同步  地址簿删除联系人时要在地址簿确认是否更改一键快捷拨打列表

            for (int i = 0; i < 6; i++)
            {
                string comcellvalue;
                // Column 1 of the grid still holds the contact text from before the removal;
                // matching that text against the rebuilt box gives the row's new index.
                comcellvalue = dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();
                ChangeComboBoxValue(comboBox_CallTable, comcellvalue);
                // With contacts [A, B, C] and B removed, a row showing C goes from index 2 to
                // index 1. A row showing B, or showing the "none" text, finds no match (-1) and is
                // reset below.
                int index = comboBox_CallTable.SelectedIndex;
                if (index >= 0)
                {
                    A2DA_OneKeySet[i].int_CallTable = comboBox_CallTable.SelectedIndex;
                }
                else
                {
                    //ROW 置 0
                    A2DA_OneKeySet[i].int_CallType = 0;
                    if (A2DA_OneKeySet[i].int_CallTable >= comboBox_CallTable.Items.Count)
                        A2DA_OneKeySet[i].int_CallTable = comboBox_CallTable.Items.Count - 1;

                    // The record is switched off: mode 0 with the 0xFF contact marker. Only the
                    // records change here; A2DA_ProgramKey_UIDis rewrites the table rows from
                    // them.
                    A2DA_OneKeySet[i].int_CallTable = 0xFF;
                    A2DA_OneKeySet[i].int_CallMode = 0;
                }
            }
        }
        /// <summary>
        /// Renames only the first matching entry and keeps its position, so no stored index has to
        /// change. Nothing happens when the old name is not in the list.
        /// </summary>
        private void A2DA_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
            string str_Old = e.Text1;
            string str_New = e.Text2;

            for (int i = 0; i < A2DA_ProgramKey.CallTable_Contact.Count; i++)
            {
                if (A2DA_ProgramKey.CallTable_Contact[i] == str_Old)
                {
                    A2DA_ProgramKey.CallTable_Contact[i] = str_New;//更新
                    comboBox_CallTable.Items.Clear();
                    comboBox_CallTable.Items.AddRange(A2DA_ProgramKey.CallTable_Contact.ToArray());
                    return;
                }
            }
        }
        /// <summary>
        /// Appends at the end, so the SMS indices stored in the records stay valid.
        /// </summary>
        private void A2DA_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string str_Name = e.Text1;
            A2DA_ProgramKey.SMS_Content.Add(str_Name);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A2DA_ProgramKey.SMS_Content.ToArray());
        }
        /// <summary>
        /// After removing the first matching text, each row's SMS index is found again from its
        /// column 3 text, as in the contact removal above.
        /// </summary>
        private void A2DA_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            string str_Name = e.Text1;
            A2DA_ProgramKey.SMS_Content.Remove(str_Name);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A2DA_ProgramKey.SMS_Content.ToArray());

            for (int i = 0; i < 6; i++)
            {
                string comcellvalue;
                comcellvalue = dataGridView_OneKeySet.Rows[i].Cells[3].Value.ToString();
                ChangeComboBoxValue(comboBox_SMS, comcellvalue);
                int index = comboBox_SMS.SelectedIndex;
                if (index >= 0)
                {
                    A2DA_OneKeySet[i].int_SMS = comboBox_SMS.SelectedIndex;
                }
                else
                {
                    // A row whose SMS text is no longer listed falls back to SMS index 0.
                    A2DA_OneKeySet[i].int_SMS = 0;
                }
            }
        }
        /// <summary>
        /// The event's index is one less than the list position: a rename with index 2 replaces
        /// SMS_Content[3], and only when that entry still equals the old text. Otherwise the list
        /// is left unchanged.
        /// </summary>
        private void A2DA_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
            string strold = e.Text1;
            string strnew = e.Text2;
            int SMSIndex = e.index;
            for (int i = 0; i < A2DA_ProgramKey.SMS_Content.Count; i++)
            {
                if (i == SMSIndex + 1 && A2DA_ProgramKey.SMS_Content[i] == strold)
                {
                    A2DA_ProgramKey.SMS_Content[i] = strnew;
                    comboBox_SMS.Items.Clear();
                    comboBox_SMS.Items.AddRange(A2DA_ProgramKey.SMS_Content.ToArray());
                    return;
                }
            }
        }

        /// <summary>
        /// Creates the six default one-touch records; every loop over A2DA_OneKeySet in this code
        /// expects exactly rows 0 to 5.
        /// </summary>
        void A2DA_OneKeySet_Init()
        {
            A2DA_OneKeySet.Clear();
            for (int i = 0; i < 6; i++)
            {
                A2DA_OneKeySet.Add(new PublicClass.OneTouch());
            }
        }
        /// <summary>
        /// Mode 1 shows language entry 7; mode 0 and every unknown value show the "none" text.
        /// </summary>
        string GetOneKeySet_CallMode( int Mode )
        {
            string str_1 = "";
            switch (Mode)
            {
                case 0:
                    str_1 = A2DA_LanValue_Array[0];//none
                    break;
                case 1:
                    str_1 = A2DA_LanValue_Array[7];//Call Table
                    break;
                default:
                    str_1=A2DA_LanValue_Array[0];//none
                    break;
            }
            return str_1;
        }
        /// <summary>
        /// Types 0 and 1 use fixed language entries, types 2 to 6 entries 10 to 14. Unknown values
        /// show as group call.
        /// </summary>
        string GetOneKeySet_CallType( int Type )
        {
            string str_1 = "";
            switch (Type)
            {
                case 0:
                    str_1 = A2DA_LanValue_Array[8];//Group Call
                    break;
                case 1:
                    str_1 = A2DA_LanValue_Array[9];//Private Call
                    break;
                case 2:
                    str_1 = A2DA_LanValue_Array[10];//ACD
                    break;
                case 3:
                    str_1 = A2DA_LanValue_Array[11];//Send SMS
                    break;
                case 4:
                    str_1 = A2DA_LanValue_Array[12];//Private + Send SMS
                    break;
                case 5:
                    str_1 = A2DA_LanValue_Array[13];//Group + Send SMS
                    break;
                case 6:
                    str_1 = A2DA_LanValue_Array[14];//ACD + Send SMS
                    break;
                default:
                    str_1 = A2DA_LanValue_Array[8];//Group Call
                    break;
            }
            return str_1;
        }
        /// <summary>
        /// Loads a box from a cell's text. It clears the selection, sets the text, and then selects
        /// the first item equal to that text. SelectedIndex is left at -1 when no item matches,
        /// which the removal handlers read as "not found". Each selection change also fires the
        /// box's SelectedIndexChanged handler.
        /// </summary>
        void ChangeComboBoxValue(ComboBox com, string cellValue)
        {
            com.SelectedIndex = -1;            
            if (cellValue == null)
            {
                com.Text = "";
            }
            else
            { 
                com.Text = cellValue;
                // Each item is read as a string, so every box passed here must hold only strings.
                foreach (string str in com.Items)
                {
                    if (str == cellValue)
                    {
                        com.SelectedItem = str;
                    }
                }
            }
        }

        /// <summary>
        /// Mode 0 turns off the Call Table, Call Type and SMS cells for the row. Otherwise the
        /// first two are on, and SMS is on only for call type 1.
        /// </summary>
        void CheckComEnable(int RowIndex)
        {
            if (A2DA_OneKeySet[RowIndex].int_CallMode == 0)
            {
                g_CallTableComEnable = false;
                g_CallTypeComEnable = false;
                g_SMSComEnable = false;
            }
            else
            {
                g_CallTableComEnable = true;
                g_CallTypeComEnable = true;
                if (A2DA_OneKeySet[RowIndex].int_CallType == 1)
                {
                    g_SMSComEnable = true;
                }
                else
                {
                    g_SMSComEnable = false;
                }
            }

        }
                
        /// <summary>
        /// True when some contact named as in the row's column 1 has a type above 0. Every contact
        /// with that name is checked; there is no early exit.
        /// </summary>
        bool Check_ContactType(int rowindex)
        {
            bool flag = false;
            int contact_id = A2DA_DigitalContact.Count;
            for (int i = 0; i < contact_id; i++)
            {
                if (A2DA_DigitalContact[i].str_ContactName == dt_OneKeySet.Rows[rowindex][1].ToString())
                {
                    if (A2DA_DigitalContact[i].int_ContactType > 0)
                    {
                        flag = true;
                    }
                }
            }
            return flag;
        }
        /// <summary>
        /// Both branches give the Call Type box the same two entries, language entries 8 and 9. For
        /// a contact with a type above 0, a stored call type above 1 is reset to 0 and the cell is
        /// rewritten. Stored type 4 thus becomes group call, while a contact of type 0 keeps type
        /// 4.
        /// </summary>
        void Com_Type_Change(int rowindex)
        {
            comboBox_CallType.Items.Clear();
            if (Check_ContactType(rowindex))
            {
                comboBox_CallType.Items.AddRange(new string[] { A2DA_LanValue_Array[8], A2DA_LanValue_Array[9] });
                if (A2DA_OneKeySet[rowindex].int_CallType > 1)
                {
                    A2DA_OneKeySet[rowindex].int_CallType = 0;
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A2DA_OneKeySet[rowindex].int_CallType);
                }
            }
            else
            {
                comboBox_CallType.Items.AddRange(new string[] { A2DA_LanValue_Array[8], A2DA_LanValue_Array[9] });
            }
        }

        /// <summary>
        /// Applies Com_Type_Change to all six rows. It reads column 1 of dt_OneKeySet as that
        /// column stands when called.
        /// </summary>
        void Updata_onekeyset_calltype()
        {
            for (int j = 0; j < 6; j++)
            {
                int j1 = j;
                Com_Type_Change(j1);
            }
        }

        /// <summary>
        /// The Call Mode box gets the "none" text and entry 7 in that order, so its index equals
        /// int_CallMode: 0 or 1.
        /// </summary>
        void Com_Add_Value()
        {
            comboBox_CallMode.Items.Clear();
            comboBox_CallMode.Items.AddRange(new string[] { A2DA_LanValue_Array[0], A2DA_LanValue_Array[7] });

            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A2DA_ProgramKey.CallTable_Contact.ToArray());

            Updata_onekeyset_calltype();

            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A2DA_ProgramKey.SMS_Content.ToArray());
        }

        /// <summary>
        /// A box is laid over the cell only if the grid takes focus. Column 0 always gets its box;
        /// columns 1 to 3 get theirs only when CheckComEnable allows them for this row.
        /// </summary>
        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_OneKeySet.Focus())
            {
                CheckComEnable(e.RowIndex);
                if (e.ColumnIndex == 0)
                {
                    DataGridViewCell dvc = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dvc.Style.SelectionBackColor = Color.White;
                    // cutOverflow false gives the whole cell rectangle even when part of the cell
                    // is scrolled out of view, so the box covers the full cell.
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(dvc.ColumnIndex, dvc.RowIndex, false);
                    this.comboBox_CallMode.Location = rect.Location;
                    this.comboBox_CallMode.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_CallMode, (string)dvc.Value);
                    this.comboBox_CallMode.Visible = true;
                }
                else if (e.ColumnIndex == 1 && g_CallTableComEnable)
                {
                    DataGridViewCell dvc = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dvc.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(dvc.ColumnIndex, dvc.RowIndex, false);
                    this.comboBox_CallTable.Location = rect.Location;
                    this.comboBox_CallTable.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_CallTable, (string)dvc.Value);
                    this.comboBox_CallTable.Visible = true;
                    // From here, the Call Table handler may store a user pick for this row. It
                    // clears the flag again after storing.
                    g_CallTableComSel = true;
                }
                else if (e.ColumnIndex == 2 && g_CallTypeComEnable)
                {
                    // Before the box is loaded, its two items are rebuilt, and a call type above 1
                    // is reset when the row's contact has a type above 0.
                    int RowIndex1 = dataGridView_OneKeySet.CurrentRow.Index;
                    Com_Type_Change(RowIndex1);

                    DataGridViewCell dvc = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dvc.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(dvc.ColumnIndex, dvc.RowIndex, false);
                    this.comboBox_CallType.Location = rect.Location;
                    this.comboBox_CallType.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_CallType, (string)dvc.Value);
                    this.comboBox_CallType.Visible = true;
                }
                else if (e.ColumnIndex == 3 && g_SMSComEnable)
                {
                    DataGridViewCell dvc = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dvc.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(dvc.ColumnIndex, dvc.RowIndex, false);
                    this.comboBox_SMS.Location = rect.Location;
                    this.comboBox_SMS.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_SMS, (string)dvc.Value);
                    this.comboBox_SMS.Visible = true;

                    g_SMSComSel = true;
                }
            }

        }
        /// <summary>
        /// Copies the box text back into the cell and hides the box. The records themselves were
        /// already updated by the boxes' SelectedIndexChanged handlers.
        /// </summary>
        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 holds the call mode text; a row whose mode shows the "none" text has
            // switched-off cells.
            string rowhead = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (e.ColumnIndex == 0)
            {
                DataGridViewCell dvc = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dvc.Value = comboBox_CallMode.Text;
                dvc.Style.SelectionBackColor = Color.Empty;
                comboBox_CallMode.Visible = false;
                g_CallTableComSel = false;
            }
            else if (e.ColumnIndex == 1)
            {
                DataGridViewCell dvc = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // For a switched-off row only the box text is reset to "none"; the cell and the
                // box's visibility are left alone.
                if (rowhead == A2DA_LanValue_Array[0])
                {
                    comboBox_CallTable.Text = A2DA_LanValue_Array[0];
                }
                else
                {
                    dvc.Value = comboBox_CallTable.Text;
                    dvc.Style.SelectionBackColor = Color.Empty;
                    comboBox_CallTable.Visible = false;
                }
            }
            else if (e.ColumnIndex == 2)
            {
                DataGridViewCell dvc = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (rowhead == A2DA_LanValue_Array[0])
                {
                    comboBox_CallType.Text = A2DA_LanValue_Array[0];
                }
                else
                {
                    dvc.Value = comboBox_CallType.Text;
                    dvc.Style.SelectionBackColor = Color.Empty;
                    comboBox_CallType.Visible = false;
                }
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell dvc = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The SMS cell is kept only for rows in call mode with call type 1, matching
                // CheckComEnable.
                if (rowhead == A2DA_LanValue_Array[0] || A2DA_OneKeySet[e.RowIndex].int_CallType != 1)
                {
                    comboBox_SMS.Text = A2DA_LanValue_Array[0];
                }
                else
                {
                    dvc.Value = comboBox_SMS.Text;
                    dvc.Style.SelectionBackColor = Color.Empty;
                    comboBox_SMS.Visible = false;
                    g_SMSComSel = false;
                }

            }
        }
        private void dataGridView_OneKeySet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dataGridView_OneKeySet_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        /// <summary>
        /// Index 0 ("none") asks CallModeSelectedChanged before clearing the row, and index 1
        /// restores the row from its record. The record keeps its contact, type and SMS while the
        /// mode is off, so switching back shows them again.
        /// </summary>
        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallMode.SelectedIndex >= 0)
            {
                int nowindex = dataGridView_OneKeySet.CurrentRow.Index;
                if (comboBox_CallMode.SelectedIndex == 0)
                {
                    if (A2DA_OneKeySet[nowindex].int_CallMode != 0)
                    {
                        // A false result means a dialog was shown. On OK the dialog has already
                        // cleared the cells. On Cancel it set the box back to the record's mode,
                        // which re-enters this handler with that index.
                        if (CallModeSelectedChanged(nowindex))
                        {
                            dataGridView_OneKeySet.Rows[nowindex].Cells[1].Value = A2DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[nowindex].Cells[2].Value = A2DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[nowindex].Cells[3].Value = A2DA_LanValue_Array[0];
                        }
                    }
                }
                else
                {
                    // 255 is the 0xFF marker for a record left without a contact; contact 0 is
                    // used instead. CallTable_Contact must then hold at least one entry.
                    if (A2DA_OneKeySet[nowindex].int_CallTable == 255)
                        A2DA_OneKeySet[nowindex].int_CallTable = 0;
                    dataGridView_OneKeySet.Rows[nowindex].Cells[1].Value = A2DA_ProgramKey.CallTable_Contact[A2DA_OneKeySet[nowindex].int_CallTable];
                    dataGridView_OneKeySet.Rows[nowindex].Cells[2].Value = GetOneKeySet_CallType(A2DA_OneKeySet[nowindex].int_CallType);
                    dataGridView_OneKeySet.Rows[nowindex].Cells[3].Value = A2DA_ProgramKey.SMS_Content[A2DA_OneKeySet[nowindex].int_SMS];

                }
                // Stores the box index as it stands now. After a Cancel, that index is the
                // reverted mode, so the record keeps its old mode.
                A2DA_OneKeySet[nowindex].int_CallMode = comboBox_CallMode.SelectedIndex;
            }
        }
        /// <summary>
        /// Acts only when g_CallTableComSel is set by entering a Call Table cell. This keeps
        /// programmatic selection changes, such as those from ChangeComboBoxValue, from writing the
        /// current row.
        /// </summary>
        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallTable.SelectedIndex >= 0 && g_CallTableComSel)
            {
                int nowindex = dataGridView_OneKeySet.CurrentRow.Index;
                A2DA_OneKeySet[nowindex].int_CallTable = comboBox_CallTable.SelectedIndex;
                // Once the flag is cleared, a later selection change is stored only after the cell
                // is entered again.
                g_CallTableComSel = false;
                dt_OneKeySet.Rows[nowindex][1] = A2DA_ProgramKey.CallTable_Contact[A2DA_OneKeySet[nowindex].int_CallTable];
                // A new contact can change the allowed call types, so the row's call type is
                // checked against that contact's type.
                Com_Type_Change(nowindex);
            }
        }
        /// <summary>
        /// The box index is stored directly as int_CallType, so the stored value is 0 or 1.
        /// </summary>
        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallType.SelectedIndex >= 0)
            {
                int nowindex = dataGridView_OneKeySet.CurrentRow.Index;
                A2DA_OneKeySet[nowindex].int_CallType = comboBox_CallType.SelectedIndex;
                // Any type other than 1 clears the row's SMS choice: the cell shows "none" and the
                // SMS index goes back to 0.
                if (comboBox_CallType.SelectedIndex != 1)
                {
                    dataGridView_OneKeySet.Rows[nowindex].Cells[3].Value = A2DA_LanValue_Array[0];
                    A2DA_OneKeySet[nowindex].int_SMS = 0;
                }
            }
        }
        /// <summary>
        /// Like the Call Table handler, it stores a pick only while g_SMSComSel is set by entering
        /// an SMS cell, then clears the flag.
        /// </summary>
        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SMS.SelectedIndex >= 0 && g_SMSComSel)
            {
                int nowindex = dataGridView_OneKeySet.CurrentRow.Index;
                A2DA_OneKeySet[nowindex].int_SMS = comboBox_SMS.SelectedIndex;
                g_SMSComSel = false;
            }
        }

        /// <summary>
        /// These eight handlers mark every key event on the four overlay boxes as handled, so typed
        /// keys do not change the boxes' text.
        /// </summary>
        private void comboBox_CallMode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallTable_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallTable_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SMS_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SMS_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Returns true when switching the row to "none" needs no question. That is the case when
        /// the row's g_OneKeyCall…_En flag is clear, or when the row is outside 0 to 5. Otherwise
        /// it asks OK/Cancel and returns false. OK sets the row's three cells to "none"; Cancel
        /// puts the Call Mode box back to the record's mode.
        /// </summary>
        bool CallModeSelectedChanged(int CurrRow)
        {
            bool flag = true;
            switch (CurrRow)
            {
                case 0:
                    if (g_OneKeyCall1_En)
                    {
                        flag = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2DA_LanValue_Array[0];
                        }
                        else
                        {
                            // Setting SelectedIndex fires comboBox_CallMode_SelectedIndexChanged
                            // again, now with the record's mode, which restores the cells from the
                            // record.
                            comboBox_CallMode.SelectedIndex = A2DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 1:
                    if (g_OneKeyCall2_En)
                    {
                        flag = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2DA_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A2DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 2:
                    if (g_OneKeyCall3_En)
                    {
                        flag = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2DA_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A2DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 3:
                    if (g_OneKeyCall4_En)
                    {
                        flag = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2DA_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A2DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 4:
                    if (g_OneKeyCall5_En)
                    {
                        flag = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2DA_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A2DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 5:
                    if (g_OneKeyCall6_En)
                    {
                        flag = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2DA_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A2DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
            }
            return flag;
        }
        #endregion
        #region receive key set
        /// <summary>
        /// Index 0 may be shared by any number of keys. A non-zero index already held by any other
        /// short-press or long-press key shows a warning, and the box goes back to the stored
        /// value. If int_LP_A is 3, for example, picking 3 for the first side button is refused.
        /// </summary>
        void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) &&
                ((A2DA_ProgramKey.int_SP_SB2 == Index) || (A2DA_ProgramKey.int_SP_A == Index) || (A2DA_ProgramKey.int_SP_B == Index) || (A2DA_ProgramKey.int_SP_C == Index)
                || (A2DA_ProgramKey.int_LP_SB1 == Index) || (A2DA_ProgramKey.int_LP_SB2 == Index) || (A2DA_ProgramKey.int_LP_A == Index) || (A2DA_ProgramKey.int_LP_B == Index) || (A2DA_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Reverting the box changes its selection again, which fires its
                // SelectedIndexChanged handler if one is attached.
                comboBox_SPSB1.SelectedIndex = A2DA_ProgramKey.int_SP_SB1;
            }
            else
            {
                // The accepted value is read from the box rather than from Index.
                A2DA_ProgramKey.int_SP_SB1 = comboBox_SPSB1.SelectedIndex;
            }

        }
        /// <summary>
        /// Same check as Check_Ssb1_RecSel_KeyValue, for the second short-press side button against
        /// all other press keys.
        /// </summary>
        void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) &&
                ((A2DA_ProgramKey.int_SP_SB1 == Index) || (A2DA_ProgramKey.int_SP_A == Index) || (A2DA_ProgramKey.int_SP_B == Index) || (A2DA_ProgramKey.int_SP_C == Index)
                || (A2DA_ProgramKey.int_LP_SB1 == Index) || (A2DA_ProgramKey.int_LP_SB2 == Index) || (A2DA_ProgramKey.int_LP_A == Index) || (A2DA_ProgramKey.int_LP_B == Index) || (A2DA_ProgramKey.int_LP_C == Index)))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPSB2.SelectedIndex = A2DA_ProgramKey.int_SP_SB2;
            }
            else
            {
                A2DA_ProgramKey.int_SP_SB2 = comboBox_SPSB2.SelectedIndex;
            }
        }

        #endregion
        #region 终端开机内容

        #endregion
    }
}
