/*
 * Keeps the program-key settings and six one-touch call rows (A9D_ProgramKey, A9D_OneKeySet) in
 * step with their editors on the form. A9D_OneKeySet_Init creates the six rows,
 * A9D_ProgramKey_DefaultValue fills in defaults, and A9D_ProgramKey_UIDis pushes the model into
 * the combo boxes and the dt_OneKeySet grid. The one-touch grid is edited through four combo
 * boxes. CellEnter lays them over the current cell, CellLeave hides them again, and their
 * SelectedIndexChanged handlers write indexes back into the rows. Rows hold indexes into the
 * shared CallTable_Contact and SMS_Content lists, so the add, remove and rename handlers rebuild
 * those lists and the combo items, and re-resolve each row's index from its grid text. The
 * g_CallTableComSel and g_SMSComSel flags tell a user pick apart from a selection made by code.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace SyveTro
{
    partial class A9DForm
    {
        #region program key
        /// <summary>
        /// Fills the model with starting values. The row loop expects A9D_OneKeySet to hold six
        /// entries already, as A9D_OneKeySet_Init makes them.
        /// </summary>
        private void A9D_ProgramKey_DefaultValue()
        {
            A9D_ProgramKey.int_LongKeyTime = 0;
            A9D_ProgramKey.int_SP_SB1 = 3;
            A9D_ProgramKey.int_SP_SB2 = 14;
            A9D_ProgramKey.int_LP_SB1 = 13;
            A9D_ProgramKey.int_LP_SB2 = 1;
            A9D_ProgramKey.CallTable_Contact.AddRange(new string[] { "GRP_123", "CALL ALL" });
            // Gives SMS_Content an entry at index 0, which is the int_SMS value rows are reset to,
            // so that index can be looked up later.
            A9D_ProgramKey.SMS_Content.Add(A9D_LanValue_Array[0]);

            for (int i = 0; i < 6; i++)
            {
                A9D_OneKeySet[i].int_CallMode = 0;
                A9D_OneKeySet[i].int_CallTable = 0;
                A9D_OneKeySet[i].int_CallType = 0;
                A9D_OneKeySet[i].int_SMS = 0;
            }
        }

        /// <summary>
        /// Pushes the model into the controls. Com_Add_Value runs before the row loop, so the
        /// editor combos already hold the current lists when their Text is set below.
        /// </summary>
        private void A9D_ProgramKey_UIDis()
        {
            comboBox_LongKeyTime.SelectedIndex = A9D_ProgramKey.int_LongKeyTime;

            comboBox_HomeKey.Items.Clear();
            comboBox_SetKeyOne.Items.Clear();
            comboBox_SetKeyTwo.Items.Clear();

            // The three channel combos get one item per entry of int_AvailChannel_NO, in list
            // order, so their item indexes are positions in that list and not channel numbers.
            AvailCH_MAX_NUM = A9D_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int ch = A9D_ProgramKey.int_AvailChannel_NO[i];
                // Channel numbers are 1-based. A value of 0 or above 16 shows
                // A9D_LanValue_Array[0], while channel 5, for example, shows the name in
                // A9D_Chinfo[4].
                if (ch == 0 || ch > 16)
                {
                    comboBox_HomeKey.Items.Add(A9D_LanValue_Array[0]);
                    comboBox_SetKeyOne.Items.Add(A9D_LanValue_Array[0]);
                    comboBox_SetKeyTwo.Items.Add(A9D_LanValue_Array[0]);
                }
                else
                {
                    comboBox_HomeKey.Items.Add(A9D_Chinfo[ch - 1].str_CHName);
                    comboBox_SetKeyOne.Items.Add(A9D_Chinfo[ch - 1].str_CHName);
                    comboBox_SetKeyTwo.Items.Add(A9D_Chinfo[ch - 1].str_CHName);
                }
            }
            // The stored side-key values are used directly as item indexes, so each must be within
            // the range of its combo's items.
            comboBox_SPSB1.SelectedIndex = A9D_ProgramKey.int_SP_SB1;
            comboBox_SPSB2.SelectedIndex = A9D_ProgramKey.int_SP_SB2;
            comboBox_LPSB1.SelectedIndex = A9D_ProgramKey.int_LP_SB1;
            comboBox_LPSB2.SelectedIndex = A9D_ProgramKey.int_LP_SB2;

            Com_Add_Value();
            for (int i = 0; i < 6; i++)
            {
                // The CallTable and SMS SelectedIndexChanged handlers act only while their flag is
                // set. Clearing the flags keeps the Text assignments below from being stored into
                // the current row as picks.
                g_CallTableComSel = false;
                g_SMSComSel = false;
                int callmode =A9D_OneKeySet[i].int_CallMode;
                int calltable = A9D_OneKeySet[i].int_CallTable;
                int calltype = A9D_OneKeySet[i].int_CallType;
                int sms= A9D_OneKeySet[i].int_SMS;

                dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(callmode);
                // A row whose mode is off shows A9D_LanValue_Array[0] in the other three columns,
                // whatever indexes it holds.
                if (A9D_OneKeySet[i].int_CallMode == 0)
                {
                    dt_OneKeySet.Rows[i][1] = A9D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A9D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][3] = A9D_LanValue_Array[0];
                }
                else
                {
                    // 255 marks a row whose contact was removed (see
                    // A9D_OneKeySet_Com_CallTableRemove). It is shown as entry 0, but the stored
                    // value is not changed here.
                    if (calltable == 255)calltable = 0;
                    // calltable and sms are used unchecked as list indexes, so an out-of-range
                    // value makes List<string> throw ArgumentOutOfRangeException.
                    dt_OneKeySet.Rows[i][1] = A9D_ProgramKey.CallTable_Contact[calltable];
                    comboBox_CallTable.Text = A9D_ProgramKey.CallTable_Contact[calltable];
                    dt_OneKeySet.Rows[i][2] = GetOneKeySet_CallType(calltype);
                    dt_OneKeySet.Rows[i][3] = A9D_ProgramKey.SMS_Content[sms];
                    comboBox_SMS.Text = A9D_ProgramKey.SMS_Content[sms];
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
            if (comboBox_CallTable.Visible && A9D_OneKeySet[dataGridView_OneKeySet.CurrentCell.RowIndex].int_CallMode == 0)
            {
                dataGridView_OneKeySet.CurrentCell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallTable.Visible = false;
            }
        }

        #region callmodel

        /// <summary>
        /// Rebuilds CallTable_Contact from the names of the first RowCount digital contacts, in
        /// order, so a row's int_CallTable is a contact position. comboBox_CallTable's items are
        /// not rebuilt here.
        /// </summary>
        public void UpdataCallTableContact()
        {
            A9D_ProgramKey.CallTable_Contact.Clear();
            for (int i = 0; i < dataGridView_DigitalContact.RowCount; i++)
            {
                A9D_ProgramKey.CallTable_Contact.Add(A9D_DigitalContact[i].str_ContactName);
            }
        }

        /// <summary>
        /// Appending keeps every existing position, so the rows' int_CallTable values stay valid
        /// without any fixing.
        /// </summary>
        private void A9D_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
        {
            string str_name = e.Text1;
            A9D_ProgramKey.CallTable_Contact.Add(str_name);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A9D_ProgramKey.CallTable_Contact.ToArray());
        }

        /// <summary>
        /// List.Remove drops only the first equal entry and shifts later entries down. Each row is
        /// then re-resolved by the text in its grid column 1. Example: with [A, B, C] and A
        /// removed, a row showing C held 2, and now finds C at 1.
        /// </summary>
        private void A9D_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
        {
            string str_name = e.Text1;
            A9D_ProgramKey.CallTable_Contact.Remove(str_name);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A9D_ProgramKey.CallTable_Contact.ToArray());

            for (int i = 0; i < 6; i++)
            {
                string cellValue = dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();
                ChangeComboBoxValue(comboBox_CallTable, cellValue);
                // If the text is no longer in the list, the row is switched off with call type 0
                // and the 255 marker. Its grid cells are not rewritten here; A9D_ProgramKey_UIDis
                // shows off rows as A9D_LanValue_Array[0].
                if (comboBox_CallTable.SelectedIndex >= 0)
                {
                    A9D_OneKeySet[i].int_CallTable = comboBox_CallTable.SelectedIndex;
                }
                else
                {
                    A9D_OneKeySet[i].int_CallType = 0;
                    if (A9D_OneKeySet[i].int_CallTable >= comboBox_CallTable.Items.Count)
                    {
                        A9D_OneKeySet[i].int_CallTable = comboBox_CallTable.Items.Count - 1;
                    }
                    A9D_OneKeySet[i].int_CallTable = 255;
                    A9D_OneKeySet[i].int_CallMode = 0;
                }
            }
        }

        /// <summary>
        /// Replaces only the first entry equal to oldname and keeps its position, so the rows'
        /// indexes stay valid. Grid cells showing the old text are not touched, and nothing changes
        /// when oldname is absent.
        /// </summary>
        private void A9D_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
            string oldname = e.Text1;
            string newname = e.Text2;
            for (int i = 0; i < A9D_ProgramKey.CallTable_Contact.Count; i++)
            {
                if (A9D_ProgramKey.CallTable_Contact[i] == oldname)
                {
                    A9D_ProgramKey.CallTable_Contact[i] = newname;
                    comboBox_CallTable.Items.Clear();
                    comboBox_CallTable.Items.AddRange(A9D_ProgramKey.CallTable_Contact.ToArray());
                    break;
                }
            }
        }

        #endregion

        #region SMS
        /// <summary>
        /// Appending keeps every existing SMS position, so the rows' int_SMS values stay valid.
        /// </summary>
        private void A9D_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string str_text = e.Text1;
            A9D_ProgramKey.SMS_Content.Add(str_text);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A9D_ProgramKey.SMS_Content.ToArray());
        }

        /// <summary>
        /// Works like the contact remove. A row whose column 3 text is gone falls back to int_SMS 0
        /// but keeps its mode and call type.
        /// </summary>
        private void A9D_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            string str_text = e.Text1;
            A9D_ProgramKey.SMS_Content.Remove(str_text);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A9D_ProgramKey.SMS_Content.ToArray());

            for (int i = 0; i < 6; i++)
            {
                string cellValue = dataGridView_OneKeySet.Rows[i].Cells[3].Value.ToString();
                ChangeComboBoxValue(comboBox_SMS, cellValue);
                if (comboBox_SMS.SelectedIndex >= 0)
                {
                    A9D_OneKeySet[i].int_SMS = comboBox_SMS.SelectedIndex;
                }
                else
                {
                    A9D_OneKeySet[i].int_SMS = 0;
                }
            }
        }

        /// <summary>
        /// The loop acts only at i == e.index + 1, so the caller's index is offset by one from the
        /// list. For example, e.index 0 replaces SMS_Content[1], and only if that entry still
        /// equals oldname. An out-of-range index or different text leaves everything unchanged.
        /// </summary>
        private void A9D_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
            string oldname = e.Text1;
            string newname = e.Text2;
            if (A9D_ProgramKey.SMS_Content.Count > 0)
            {
                for (int i = 0; i < A9D_ProgramKey.SMS_Content.Count; i++)
                {
                    if (i == e.index + 1)
                    {
                        if (A9D_ProgramKey.SMS_Content[i] == oldname)
                        {
                            A9D_ProgramKey.SMS_Content[i] = newname;
                            comboBox_SMS.Items.Clear();
                            comboBox_SMS.Items.AddRange(A9D_ProgramKey.SMS_Content.ToArray());
                            break;
                        }
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// Creates six fresh rows. This must run before A9D_ProgramKey_DefaultValue,
        /// A9D_ProgramKey_UIDis or any grid handler, since all of them index rows 0 to 5.
        /// </summary>
        private void A9D_OneKeySet_Init()
        {
            A9D_OneKeySet.Clear();
            for (int i = 0; i < 6; i++)
            {
                A9D_OneKeySet.Add(new PublicClass.OneTouch());
            }
        }

        /// <summary>
        /// Returns the text whose position in comboBox_CallMode's items (A9D_LanValue_Array[0],
        /// then [7], as added by Com_Add_Value) equals the mode, so the box's SelectedIndex is the
        /// mode. An unknown mode shows like 0.
        /// </summary>
        private string GetOneKeySet_CallMode(int Mode)
        {
            string str_Mode;
            switch (Mode)
            {
                case 0:
                    str_Mode = A9D_LanValue_Array[0];
                    break;
                case 1:
                    str_Mode = A9D_LanValue_Array[7];
                    break;
                default:
                    str_Mode = A9D_LanValue_Array[0];
                    break;
            }
            return str_Mode;
        }

        /// <summary>
        /// Returns A9D_LanValue_Array[8 + type] for types 0 to 6; for example, type 3 gives [11].
        /// Any other value shows like type 0. comboBox_CallType offers only [8] and [9], so its
        /// SelectedIndex 0 or 1 equals the type.
        /// </summary>
        private string GetOneKeySet_CallType(int Type)
        {
            string str_type;
            switch (Type)
            {
                case 0:
                    str_type = A9D_LanValue_Array[8];
                    break;
                case 1:
                    str_type = A9D_LanValue_Array[9];
                    break;
                case 2:
                    str_type = A9D_LanValue_Array[10];
                    break;
                case 3:
                    str_type = A9D_LanValue_Array[11];
                    break;
                case 4:
                    str_type = A9D_LanValue_Array[12];
                    break;
                case 5:
                    str_type = A9D_LanValue_Array[13];
                    break;
                case 6:
                    str_type = A9D_LanValue_Array[14];
                    break;
                default:
                    str_type = A9D_LanValue_Array[8];
                    break;
                    
            }
            return str_type;
        }

        /// <summary>
        /// Selection is cleared first so a stale item cannot stay selected. When no item matches,
        /// SelectedIndex stays -1, which callers read as "not in the list". Setting SelectedItem
        /// selects the first equal item and fires the combo's SelectedIndexChanged handler. A null
        /// value gives empty text.
        /// </summary>
        private void ChangeComboBoxValue(ComboBox com, string cellValue)
        {
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text="";
            }
            else
            {
                com.Text = cellValue;
                foreach (var item in com.Items)
                {
                    if ((string)item == cellValue)
                    {
                        com.SelectedItem = item;                     
                    }
                }
            }       
        }

        /// <summary>
        /// Sets the flags CellEnter checks before showing an editor. An off row enables none; an on
        /// row enables call table and call type, and SMS only when its call type is 1.
        /// </summary>
        private void CheckComEnable(int RowIndex)
        {
            if (A9D_OneKeySet[RowIndex].int_CallMode == 0)
            {
                g_CallTableComEnable = false;
                g_CallTypeComEnable = false;
                g_SMSComEnable = false;
            }
            else
            {
                g_CallTableComEnable = true;
                g_CallTypeComEnable = true;
                if (A9D_OneKeySet[RowIndex].int_CallType == 1)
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
        /// Returns true when any digital contact whose name equals the row's column 1 text in
        /// dt_OneKeySet has a type above 0. It returns false when no name matches, so the cell text
        /// must already be written.
        /// </summary>
        private bool Check_ContactType(int rowindex)
        {
            bool found = false;
            int calltablecount = A9D_DigitalContact.Count;
            for (int i = 0; i < calltablecount; i++)
            {
                if (A9D_DigitalContact[i].str_ContactName == dt_OneKeySet.Rows[rowindex][1].ToString())
                {
                    if(A9D_DigitalContact[i].int_ContactType > 0)
                    {
                        found = true;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// The call type items are [8] and [9] in both branches. When the row's contact has a type
        /// above 0, a stored call type above 1 is reset to 0 and its cell is rewritten; for
        /// example, type 4 becomes 0 and shows [8].
        /// </summary>
        private void Com_Type_Change(int rowindex)
        {
            comboBox_CallType.Items.Clear();
            if (Check_ContactType(rowindex))
            {
                comboBox_CallType.Items.AddRange(new string[] { A9D_LanValue_Array[8], A9D_LanValue_Array[9] });

                if (A9D_OneKeySet[rowindex].int_CallType > 1)
                {
                    A9D_OneKeySet[rowindex].int_CallType = 0;
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A9D_OneKeySet[rowindex].int_CallType);
                }
            }
            else
            {
                comboBox_CallType.Items.AddRange(new string[] { A9D_LanValue_Array[8], A9D_LanValue_Array[9]});
            }
        }

        /// <summary>
        /// After this runs, comboBox_CallType holds the items built for row 5, and every row's call
        /// type has been clamped where Com_Type_Change applies.
        /// </summary>
        private void Updata_onekeyset_calltype()
        {
            for (int i = 0; i < 6; i++)
            {
                int rowindex = i;
                Com_Type_Change(rowindex);
            }
        }

        /// <summary>
        /// The call mode items are added in the order GetOneKeySet_CallMode relies on, so item
        /// index equals mode.
        /// </summary>
        private void Com_Add_Value()
        {
            comboBox_CallMode.Items.Clear();
            comboBox_CallMode.Items.AddRange(new string[] { A9D_LanValue_Array[0], A9D_LanValue_Array[7]});

            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A9D_ProgramKey.CallTable_Contact.ToArray());

            Updata_onekeyset_calltype();

            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A9D_ProgramKey.SMS_Content.ToArray());
        }

        #region oneKeySet

        /// <summary>
        /// An editor is placed only when the grid takes focus. CheckComEnable runs first, because
        /// its flags decide which columns get a box. Each box is sized to the cell's display
        /// rectangle, and the white selection colour hides the cell highlight at its edges.
        /// </summary>
        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_OneKeySet.Focus())
            {
                CheckComEnable(e.RowIndex);

                if (e.ColumnIndex == 0)
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rec = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallMode.Location = rec.Location;
                    comboBox_CallMode.Size = rec.Size;
                    ChangeComboBoxValue(comboBox_CallMode, (string)cell.Value);
                    comboBox_CallMode.Visible = true;
                }
                else if (e.ColumnIndex == 1 && g_CallTableComEnable)
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rec = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallTable.Location = rec.Location;
                    comboBox_CallTable.Size = rec.Size;
                    ChangeComboBoxValue(comboBox_CallTable, (string)cell.Value);
                    comboBox_CallTable.Visible = true;
                    // The flag is set only after ChangeComboBoxValue, so selecting the cell's own
                    // text is not stored, but the user's next pick is.
                    g_CallTableComSel = true;
                }
                else if (e.ColumnIndex == 2 && g_CallTypeComEnable)
                {
                    // Rebuilds the call type choices for this row's contact before the cell's text
                    // is looked up in them.
                    int rowindex = dataGridView_OneKeySet.CurrentRow.Index;
                    Com_Type_Change(rowindex);

                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rec = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallType.Location = rec.Location;
                    comboBox_CallType.Size = rec.Size;
                    ChangeComboBoxValue(comboBox_CallType, (string)cell.Value);
                    comboBox_CallType.Visible = true;
                }
                else if (e.ColumnIndex == 3 && g_SMSComEnable)
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rec = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_SMS.Location = rec.Location;
                    comboBox_SMS.Size = rec.Size;
                    ChangeComboBoxValue(comboBox_SMS, (string)cell.Value);
                    comboBox_SMS.Visible = true;
                    g_SMSComSel = true;
                }
            }
        }

        /// <summary>
        /// Copies the box text back into the cell, restores the highlight and hides the box. For
        /// columns 1 to 3 on an off row, and for column 3 when the call type is not 1, the cell is
        /// left as it is and only the box's text is set.
        /// </summary>
        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            string callModeValue = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (e.ColumnIndex == 0)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = comboBox_CallMode.Text;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallMode.Visible = false;
                // Leaving the mode cell also ends any pending call table pick.
                g_CallTableComSel = false;
            }
            else if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (callModeValue == A9D_LanValue_Array[0])
                {
                    comboBox_CallTable.Text = A9D_LanValue_Array[0];
                }
                else
                {
                    cell.Value = comboBox_CallTable.Text;
                    cell.Style.SelectionBackColor = Color.Empty;
                    comboBox_CallTable.Visible = false;
                }           
            }
            else if (e.ColumnIndex == 2)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (callModeValue == A9D_LanValue_Array[0])
                {
                    comboBox_CallType.Text = A9D_LanValue_Array[0];
                }
                else
                {
                    cell.Value = comboBox_CallType.Text;
                    cell.Style.SelectionBackColor = Color.Empty;
                    comboBox_CallType.Visible = false; 
                }
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (callModeValue == A9D_LanValue_Array[0] || A9D_OneKeySet[e.RowIndex].int_CallType != 1)
                {
                    comboBox_SMS.Text = A9D_LanValue_Array[0];
                }
                else
                {
                    cell.Value = comboBox_SMS.Text;
                    cell.Style.SelectionBackColor = Color.Empty;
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
        /// Index 0 switches the row off. The stored mode is compared before the last line
        /// overwrites it. If the user cancels, CallModeSelectedChanged sets SelectedIndex back to
        /// the stored mode, this handler runs again for that index, and the final line then stores
        /// the restored index, so the mode is unchanged.
        /// </summary>
        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallMode.SelectedIndex >= 0)
            {
                int currrow = dataGridView_OneKeySet.CurrentRow.Index;
                if (comboBox_CallMode.SelectedIndex == 0)
                {
                    if (A9D_OneKeySet[currrow].int_CallMode != 0)
                    {
                        if (CallModeSelectedChanged(currrow))
                        {
                            dataGridView_OneKeySet.Rows[currrow].Cells[1].Value = A9D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[currrow].Cells[2].Value = A9D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[currrow].Cells[3].Value = A9D_LanValue_Array[0];
                        }
                    }
                }
                else
                {
                    // A row carrying the removed-contact marker is pointed at entry 0 before that
                    // entry is used as an index.
                    if (A9D_OneKeySet[currrow].int_CallTable == 255)
                        A9D_OneKeySet[currrow].int_CallTable = 0;

                    dataGridView_OneKeySet.Rows[currrow].Cells[1].Value = A9D_ProgramKey.CallTable_Contact[A9D_OneKeySet[currrow].int_CallTable];
                    dataGridView_OneKeySet.Rows[currrow].Cells[2].Value = GetOneKeySet_CallType(A9D_OneKeySet[currrow].int_CallType);
                    // int_SMS must be a valid SMS_Content index, or this line throws.
                    dataGridView_OneKeySet.Rows[currrow].Cells[3].Value = A9D_ProgramKey.SMS_Content[A9D_OneKeySet[currrow].int_SMS];
                }
                A9D_OneKeySet[currrow].int_CallMode = comboBox_CallMode.SelectedIndex;
            }
        }

        /// <summary>
        /// The flag is cleared after one pick, so later index changes are ignored until the cell is
        /// entered again. These include the ones ChangeComboBoxValue causes in the remove handler.
        /// The chosen contact may change the call type choices, and Com_Type_Change can reset the
        /// type to 0.
        /// </summary>
        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallTable.SelectedIndex >= 0 && g_CallTableComSel)
            {
                int currrow = dataGridView_OneKeySet.CurrentRow.Index;
                A9D_OneKeySet[currrow].int_CallTable = comboBox_CallTable.SelectedIndex;
                g_CallTableComSel = false;
                dt_OneKeySet.Rows[currrow][1] = A9D_ProgramKey.CallTable_Contact[A9D_OneKeySet[currrow].int_CallTable];
                Com_Type_Change(currrow);
            }
        }

        /// <summary>
        /// This handler has no flag guard, so it also runs when CellEnter selects the cell's own
        /// text, storing the same value again. Any type other than 1 clears the row's SMS cell and
        /// resets int_SMS to 0.
        /// </summary>
        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallType.SelectedIndex >= 0)
            {
                int currow = dataGridView_OneKeySet.CurrentRow.Index;
                A9D_OneKeySet[currow].int_CallType = comboBox_CallType.SelectedIndex;
                if (comboBox_CallType.SelectedIndex != 1)
                {
                    dataGridView_OneKeySet.Rows[currow].Cells[3].Value = A9D_LanValue_Array[0];
                    A9D_OneKeySet[currow].int_SMS = 0;
                }
            }
        }

        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guarded like the call table box: only the first pick after entering the SMS cell is
            // stored.
            if (comboBox_SMS.SelectedIndex >= 0 && g_SMSComSel)
            {
                int currrow = dataGridView_OneKeySet.CurrentRow.Index;
                A9D_OneKeySet[currrow].int_SMS = comboBox_SMS.SelectedIndex;
                g_SMSComSel = false;
            }
        }
        #endregion[oneKeySet

        #region cancel keyboard
        /// <summary>
        /// Keyboard input to the four editor boxes is swallowed, so their text changes only through
        /// the list. CellLeave therefore copies only list items into the grid.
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
        #endregion

        /// <summary>
        /// Returns true when the row's g_OneKeyCallN_En flag is clear, or the row is outside 0 to
        /// 5, and the caller then blanks the cells. When the flag is set it asks the user and
        /// returns false. OK blanks the cells here; Cancel restores the mode box to the stored
        /// mode, which re-enters the mode handler. The six cases differ only in which flag they
        /// read.
        /// </summary>
        private bool CallModeSelectedChanged(int CurrRow)
        {
            bool changed = true;
            switch (CurrRow)
            {
                case 0:
                    if (g_OneKeyCall1_En)
                    {
                        changed = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 1:
                    if (g_OneKeyCall2_En)
                    {
                        changed = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 2:
                    if (g_OneKeyCall3_En)
                    {
                        changed = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 3:
                    if (g_OneKeyCall4_En)
                    {
                        changed = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 4:
                    if (g_OneKeyCall5_En)
                    {
                        changed = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 5:
                    if (g_OneKeyCall6_En)
                    {
                        changed = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
            }
            return changed;
        }

        #region check keyvalue
        /// <summary>
        /// Value 0 may be shared by any number of keys. Any other value already held by one of the
        /// nine other key slots is refused: a warning is shown and the box reverts. For example,
        /// with the defaults (SP_SB1 3, LP_SB1 13), picking 13 for SP_SB1 reverts to 3. The stored
        /// value is read from comboBox_SPSB1.SelectedIndex, not from Index.
        /// </summary>
        private void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            if (Index != 0
                && (A9D_ProgramKey.int_SP_SB2 == Index
                    || A9D_ProgramKey.int_SP_A == Index
                    || A9D_ProgramKey.int_SP_B == Index
                    || A9D_ProgramKey.int_SP_C == Index
                    || A9D_ProgramKey.int_LP_SB1 == Index
                    || A9D_ProgramKey.int_LP_SB2 == Index
                    || A9D_ProgramKey.int_LP_A == Index
                    || A9D_ProgramKey.int_LP_B == Index
                    || A9D_ProgramKey.int_LP_C == Index))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPSB1.SelectedIndex = A9D_ProgramKey.int_SP_SB1;
            }
            else
            {
                A9D_ProgramKey.int_SP_SB1 = comboBox_SPSB1.SelectedIndex;
            }
        }

        /// <summary>
        /// The same uniqueness rule as for SP_SB1, applied to SP_SB2 against the other nine slots.
        /// </summary>
        private void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            if (Index != 0
                && (A9D_ProgramKey.int_SP_SB1 == Index
                    || A9D_ProgramKey.int_SP_A == Index
                    || A9D_ProgramKey.int_SP_B == Index
                    || A9D_ProgramKey.int_SP_C == Index
                    || A9D_ProgramKey.int_LP_SB1 == Index
                    || A9D_ProgramKey.int_LP_SB2 == Index
                    || A9D_ProgramKey.int_LP_A == Index
                    || A9D_ProgramKey.int_LP_B == Index
                    || A9D_ProgramKey.int_LP_C == Index))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPSB2.SelectedIndex = A9D_ProgramKey.int_SP_SB2;
            }
            else
            {
                A9D_ProgramKey.int_SP_SB2 = comboBox_SPSB2.SelectedIndex;
            }
        }

        /// <summary>
        /// The same uniqueness rule, applied to SP_A. It reverts or stores through comboBox_SPA.
        /// </summary>
        private void Check_Sa_RecSel_KeyValue(int Index)
        {
            if (Index != 0
                && (A9D_ProgramKey.int_SP_SB1 == Index
                    || A9D_ProgramKey.int_SP_SB2 == Index
                    || A9D_ProgramKey.int_SP_B == Index
                    || A9D_ProgramKey.int_SP_C == Index
                    || A9D_ProgramKey.int_LP_SB1 == Index
                    || A9D_ProgramKey.int_LP_SB2 == Index
                    || A9D_ProgramKey.int_LP_A == Index
                    || A9D_ProgramKey.int_LP_B == Index
                    || A9D_ProgramKey.int_LP_C == Index))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPA.SelectedIndex = A9D_ProgramKey.int_SP_A;
            }
            else
            {
                A9D_ProgramKey.int_SP_A = comboBox_SPA.SelectedIndex;
            }
        }

        /// <summary>
        /// The same uniqueness rule, applied to SP_B. It reverts or stores through comboBox_SPB.
        /// </summary>
        private void Check_Sb_RecSel_KeyValue(int Index)
        {
            if (Index != 0
                && (A9D_ProgramKey.int_SP_SB1 == Index
                    || A9D_ProgramKey.int_SP_SB2 == Index
                    || A9D_ProgramKey.int_SP_A == Index
                    || A9D_ProgramKey.int_SP_C == Index
                    || A9D_ProgramKey.int_LP_SB1 == Index
                    || A9D_ProgramKey.int_LP_SB2 == Index
                    || A9D_ProgramKey.int_LP_A == Index
                    || A9D_ProgramKey.int_LP_B == Index
                    || A9D_ProgramKey.int_LP_C == Index))
            {
                MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_SPB.SelectedIndex = A9D_ProgramKey.int_SP_B;
            }
            else
            {
                A9D_ProgramKey.int_SP_B = comboBox_SPB.SelectedIndex;
            }
        }
        #endregion
        #endregion
    }
}
