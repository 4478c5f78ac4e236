/*
 * Keeps the program-key settings and six one-touch key entries in the A9DA_ProgramKey and
 * A9DA_OneKeySet objects, and shows them in combo boxes and in the dt_OneKeySet table and
 * dataGridView_OneKeySet grid. Defaults are written into the model first, and
 * A9DA_ProgramKey_UIDis then copies the model into the controls. A one-touch cell is edited by
 * placing a shared combo box over it on CellEnter. The box's SelectedIndexChanged stores the
 * chosen index in the key, and CellLeave copies the box text back into the cell and hides the box.
 * Contact and SMS add, remove and rename events keep CallTable_Contact, SMS_Content and the combo
 * items in the same order, because keys store list positions, not names. The g_*ComEnable and
 * g_*ComSel flags are shared between these handlers and decide which boxes may open and which
 * selection changes are written back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region DrawMethod
        /// <summary>
        /// Owner-draws each entry as an icon at the left edge with its text to the right; the icon
        /// is chosen by item index through A9DA_GetContactTypeIcon. The four branches draw the same
        /// layout and differ only in background and text colors.
        /// </summary>
        private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            Graphics g = e.Graphics;

            //Focus:按下focus态  StateSelected：正常选中态  GrayText:不可用的文本状态
            //None+fill+selected：normal选中状态  none+fill：normal正常状态   GrayText+Selected+Fill：按下控件  GrayText+Fill：非活动状态
            if (e.Index >= 0)
            {
                String txt = (String)comboBox.Items[e.Index];
                System.Drawing.Image _icon;
                _icon = A9DA_GetContactTypeIcon(e.Index, false);

                Size imageSize = imageList2.ImageSize;
                Rectangle fillrect = e.Bounds;
                // Text area starts one pixel past the icon width: with imageList2 images 16 wide
                // and bounds X 0, width 120, the text box is X 17, width 103.
                Rectangle iconrect = new Rectangle(e.Bounds.X + imageSize.Width + 1, e.Bounds.Y, e.Bounds.Width - imageSize.Width - 1, e.Bounds.Height);

                StringFormat f = new StringFormat();
                f.Alignment = StringAlignment.Near;
                f.LineAlignment = StringAlignment.Center;

                // A new Bitmap is built from the icon so that MakeTransparent changes this copy,
                // and white pixels of the icon let the background show through.
                Bitmap _bitmap = new Bitmap(_icon);
                _bitmap.MakeTransparent(Color.White);

                // A disabled entry is drawn in the form's own colors rather than the event's.
                if ((e.State & DrawItemState.Disabled) != 0)//不可用
                {
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), fillrect);
                    e.Graphics.DrawImage(_bitmap, fillrect.Left, fillrect.Top);
                    e.Graphics.DrawString(txt, e.Font, new SolidBrush(this.ForeColor), iconrect, f);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), fillrect);
                    e.Graphics.DrawImage(_bitmap, fillrect.Left, fillrect.Top);
                    e.Graphics.DrawString(txt, e.Font, new SolidBrush(SystemColors.WindowText), iconrect, f);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), fillrect);
                    e.Graphics.DrawImage(_bitmap, fillrect.Left, fillrect.Top);
                    e.Graphics.DrawString(txt, e.Font, new SolidBrush(SystemColors.WindowText), iconrect, f);
                    e.DrawFocusRectangle();
                }
                else
                {
                    // Dropped-list entries use the colors supplied by the event, which already
                    // reflect the selection highlight.
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), fillrect);
                    e.Graphics.DrawImage(_bitmap, fillrect.Left, fillrect.Top);
                    e.Graphics.DrawString(txt, e.Font, new SolidBrush(e.ForeColor), iconrect, f);
                    e.DrawFocusRectangle();
                }
            }
        }
        #endregion

        #region ChannelKeyPrograming
        /// <summary>
        /// Values are combo-box indexes, which A9DA_ProgramKey_UIDis applies as SelectedIndex, so
        /// each must be below its box's item count. Assumes A9DA_OneKeySet already holds six
        /// entries, as A9DA_OneKeySet_Init leaves it.
        /// </summary>
        private void A9DA_ProgramKey_DefaultValue()
        {
            A9DA_ProgramKey.int_LongKeyTime = 0;
            A9DA_ProgramKey.int_SP_SB1 = 3;
            A9DA_ProgramKey.int_SP_SB2 = 15;
            A9DA_ProgramKey.int_LP_SB1 = 14;
            A9DA_ProgramKey.int_LP_SB2 = 1;


            // These become contact entries 0 and 1; a key's int_CallTable of 0 points at the first
            // of them. AddRange appends, so lists that are not empty keep their old entries ahead
            // of these.
            A9DA_ProgramKey.CallTable_Contact.AddRange(new String[] { "GRP_123", "CALL ALL" });
            // SMS entry 0 holds A9DA_LanValue_Array[0], and a key's int_SMS of 0 points at it.
            A9DA_ProgramKey.SMS_Content.Add(A9DA_LanValue_Array[0]);
            for (int i = 0; i < 6; i++)
            {
                // Call mode 0 is the state whose grid row shows A9DA_LanValue_Array[0] in all four
                // columns.
                A9DA_OneKeySet[i].int_CallMode = 0;
                A9DA_OneKeySet[i].int_CallTable = 0;
                A9DA_OneKeySet[i].int_CallType = 0;
                A9DA_OneKeySet[i].int_SMS = 0;
            }
        }

        /// <summary>
        /// Refills every program-key control from the model. Com_Add_Value must run before the
        /// one-touch loop so the combo items match the current lists when their Text is set.
        /// </summary>
        private void A9DA_ProgramKey_UIDis()
        {
            comboBox_LongKeyTime.SelectedIndex = A9DA_ProgramKey.int_LongKeyTime;
            comboBox_HomeKey.Items.Clear();
            comboBox_SetKeyOne.Items.Clear();
            comboBox_SetKeyTwo.Items.Clear();


            // One item per available channel is added to each of the three boxes, so item i of
            // each box stands for list position i.
            AvailCH_MAX_NUM = A9DA_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int CH_NO = A9DA_ProgramKey.int_AvailChannel_NO[i];
                //填充菜单项     未编程时
                if (CH_NO == 0 || CH_NO > A9DA_MAX_CH_NUM)
                {
                    comboBox_HomeKey.Items.Add(A9DA_LanValue_Array[0]);
                    comboBox_SetKeyOne.Items.Add(A9DA_LanValue_Array[0]);
                    comboBox_SetKeyTwo.Items.Add(A9DA_LanValue_Array[0]);
                }
                else
                {
                    comboBox_HomeKey.Items.Add(A9DA_Chinfo[CH_NO - 1].str_CHName);
                    comboBox_SetKeyOne.Items.Add(A9DA_Chinfo[CH_NO - 1].str_CHName);
                    comboBox_SetKeyTwo.Items.Add(A9DA_Chinfo[CH_NO - 1].str_CHName);
                }
            }

            comboBox_SPSB1.SelectedIndex = A9DA_ProgramKey.int_SP_SB1;
            comboBox_SPSB2.SelectedIndex = A9DA_ProgramKey.int_SP_SB2;
            comboBox_LPSB1.SelectedIndex = A9DA_ProgramKey.int_LP_SB1;
            comboBox_LPSB2.SelectedIndex = A9DA_ProgramKey.int_LP_SB2;
            #region One Key Set

            Com_Add_Value();

            for (int i = 0; i < 6; i++)
            {
                // With these flags cleared, setting comboBox_CallTable.Text and comboBox_SMS.Text
                // below cannot write into a key, because both selection handlers require their
                // flag.
                g_CallTableComSel = false;
                g_SMSComSel = false;
                int CM = A9DA_OneKeySet[i].int_CallMode;
                int CT = A9DA_OneKeySet[i].int_CallTable;
                int Type = A9DA_OneKeySet[i].int_CallType;
                int SMS = A9DA_OneKeySet[i].int_SMS;
                // Grid columns are 0 call mode, 1 contact, 2 call type, 3 SMS.
                dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(CM);

                if (A9DA_OneKeySet[i].int_CallMode == 0)
                {
                    dt_OneKeySet.Rows[i][1] = A9DA_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A9DA_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][3] = A9DA_LanValue_Array[0];
                }
                else
                {
                    // 255 marks a key whose contact was removed; it is shown as contact 0 only in
                    // the local copy, and the stored value stays 255. CT and SMS must be valid
                    // positions in their lists for the lookups below.
                    if (CT == 255) CT = 0;
                    dt_OneKeySet.Rows[i][1] = A9DA_ProgramKey.CallTable_Contact[CT];
                    comboBox_CallTable.Text = A9DA_ProgramKey.CallTable_Contact[CT];
                    dt_OneKeySet.Rows[i][2] = GetOneKeySet_CallType(Type);
                    dt_OneKeySet.Rows[i][3] = A9DA_ProgramKey.SMS_Content[SMS];
                    comboBox_SMS.Text = A9DA_ProgramKey.SMS_Content[SMS];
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
            if (comboBox_CallTable.Visible && A9DA_OneKeySet[dataGridView_OneKeySet.CurrentCell.RowIndex].int_CallMode == 0)
            {
                dataGridView_OneKeySet.CurrentCell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallTable.Visible = false;
            }
            #endregion
        }
        #endregion
        
        #region DigitalContact
        /// <summary>
        /// Rebuilds the contact list from A9DA_DigitalContact in grid-row order, so list position i
        /// names the contact in row i. Only the list changes; the combo items follow on the next
        /// Com_Add_Value.
        /// </summary>
        public void UpdataCallTableContact()
        {
            this.A9DA_ProgramKey.CallTable_Contact.Clear();
            for (int i = 0; i < dataGridView_DigitalContact.RowCount; i++)
            {
                this.A9DA_ProgramKey.CallTable_Contact.Add(A9DA_DigitalContact[i].str_ContactName);
            }
        }

        /// <summary>
        /// Appending and then rebuilding the items keeps combo index equal to list index, which the
        /// stored int_CallTable values rely on.
        /// </summary>
        private void A9DA_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
        {
            string ContactName = e.Text1;
            this.A9DA_ProgramKey.CallTable_Contact.Add(ContactName);
            this.comboBox_CallTable.Items.Clear();
            this.comboBox_CallTable.Items.AddRange(A9DA_ProgramKey.CallTable_Contact.ToArray());
        }

        /// <summary>
        /// List.Remove drops only the first entry with that name. Each key's contact position is
        /// then found again by matching its grid text against the rebuilt items. With A, B, C and a
        /// key on C at position 2, removing B moves the key to position 1.
        /// </summary>
        private void A9DA_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
        {
            string ContactName = e.Text1;
            this.A9DA_ProgramKey.CallTable_Contact.Remove(ContactName);
            this.comboBox_CallTable.Items.Clear();
            this.comboBox_CallTable.Items.AddRange(A9DA_ProgramKey.CallTable_Contact.ToArray());

            //DataGridView
            for (int i = 0; i < 6; i++)
            {
                // Every cell in column 1 must hold a value for ToString.
                String GridViewCellValue = dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();
                ChangeComboBoxValue(comboBox_CallTable, GridViewCellValue);
                if (comboBox_CallTable.SelectedIndex >= 0)
                {
                    this.A9DA_OneKeySet[i].int_CallTable = comboBox_CallTable.SelectedIndex;
                }
                else
                {
                    this.A9DA_OneKeySet[i].int_CallType = 0;
                    if (A9DA_OneKeySet[i].int_CallTable >= comboBox_CallTable.Items.Count)
                    {
                        this.A9DA_OneKeySet[i].int_CallTable = comboBox_CallTable.Items.Count - 1;
                    }
                    this.A9DA_OneKeySet[i].int_CallTable = 255;
                    this.A9DA_OneKeySet[i].int_CallMode = 0;
                }
            }
        }

        /// <summary>
        /// Nothing changes when no entry holds the old name; the combo items are rebuilt only after
        /// a rename.
        /// </summary>
        private void A9DA_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
            string OldName = e.Text1;
            string NewName = e.Text2;
            for (int i = 0; i < this.A9DA_ProgramKey.CallTable_Contact.Count; i++)
            {
                // Only the first entry with the old name is renamed. Keys store indexes, so only
                // the grid text of enabled keys using that index is updated.
                if (this.A9DA_ProgramKey.CallTable_Contact[i] == OldName)
                {
                    this.A9DA_ProgramKey.CallTable_Contact[i] = NewName;
                    for (int k = 0; k < 6; k++)
                    {
                        if (A9DA_OneKeySet[k].int_CallMode != 0 && A9DA_OneKeySet[k].int_CallTable == i)
                        {
                            dataGridView_OneKeySet.Rows[k].Cells[1].Value = NewName;
                        }
                    }
                    this.comboBox_CallTable.Items.Clear();
                    this.comboBox_CallTable.Items.AddRange(A9DA_ProgramKey.CallTable_Contact.ToArray());
                    return;
                }
            }
            return;
        }
        #endregion

        #region Function
        /// <summary>
        /// Same pattern as contacts: append, then rebuild the items so combo index equals list
        /// index.
        /// </summary>
        private void A9DA_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string SMS = e.Text1;
            this.A9DA_ProgramKey.SMS_Content.Add(SMS);
            this.comboBox_SMS.Items.Clear();
            this.comboBox_SMS.Items.AddRange(A9DA_ProgramKey.SMS_Content.ToArray());
        }

        /// <summary>
        /// Remaps each key's SMS position by its column 3 text, as the contact remove does. A key
        /// whose text is no longer listed falls back to entry 0, and its call mode is left as it
        /// is.
        /// </summary>
        private void A9DA_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            string SMS = e.Text1;
            this.A9DA_ProgramKey.SMS_Content.Remove(SMS);
            this.comboBox_SMS.Items.Clear();
            this.comboBox_SMS.Items.AddRange(A9DA_ProgramKey.SMS_Content.ToArray());

            //DataGridView
            for (int i = 0; i < 6; i++)
            {
                // Every cell in column 3 must hold a value for ToString.
                string GridViewCellValue = dataGridView_OneKeySet.Rows[i].Cells[3].Value.ToString();
                ChangeComboBoxValue(comboBox_SMS, GridViewCellValue);
                if (comboBox_SMS.SelectedIndex >= 0)
                {
                    this.A9DA_OneKeySet[i].int_SMS = comboBox_SMS.SelectedIndex;
                }
                else
                {
                    this.A9DA_OneKeySet[i].int_SMS = 0;
                }
            }
        }

        /// <summary>
        /// e.index counts from the second entry: with e.index 0, only entry 1 is checked. It is
        /// replaced only when its text equals the old text. Grid cells that show the old text are
        /// not updated here.
        /// </summary>
        private void A9DA_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
            string OldSMS = e.Text1;
            string NewSMS = e.Text2;
            int SMSFlag = e.index;
            for (int i = 0; i < this.A9DA_ProgramKey.SMS_Content.Count; i++)
            {
                if (i == SMSFlag + 1)
                {
                    if (this.A9DA_ProgramKey.SMS_Content[i] == OldSMS)
                    {
                        this.A9DA_ProgramKey.SMS_Content[i] = NewSMS;
                        this.comboBox_SMS.Items.Clear();
                        this.comboBox_SMS.Items.AddRange(A9DA_ProgramKey.SMS_Content.ToArray());
                        return;
                    }
                }
            }
            return;
        }
        #endregion

        #region One Key Set
        /// <summary>
        /// Replaces any earlier keys with six new OneTouch objects. The other methods here index
        /// keys 0 to 5, so this must run first.
        /// </summary>
        private void A9DA_OneKeySet_Init()
        {
            A9DA_OneKeySet.Clear();
            for (int i = 0; i < 6; i++)
            {
                A9DA_OneKeySet.Add(new OneTouch());
            }
        }

        /// <summary>
        /// Mode 1 shows A9DA_LanValue_Array[7], and 0 or any other value shows
        /// A9DA_LanValue_Array[0]. The order matches the items of comboBox_CallMode, so a selected
        /// index maps straight back to a mode.
        /// </summary>
        private string GetOneKeySet_CallMode(int Mode)
        {
            string value;
            switch (Mode)
            {
                case 0: value = A9DA_LanValue_Array[0]; break;
                case 1: value = A9DA_LanValue_Array[7]; break;

                default:
                    value = A9DA_LanValue_Array[0];
                    break;
            }
            return value;
        }

        /// <summary>
        /// Types 0 to 5 map to A9DA_LanValue_Array[8] to [13], type 6 to the entry at
        /// A9DA_PowOnContent_MAXBYTE, and any other value to [8].
        /// </summary>
        private string GetOneKeySet_CallType(int Type)
        {
            string value;
            switch (Type)
            {
                case 0: value = A9DA_LanValue_Array[8]; break;
                case 1: value = A9DA_LanValue_Array[9]; break;
                case 2: value = A9DA_LanValue_Array[10]; break;
                case 3: value = A9DA_LanValue_Array[11]; break;
                case 4: value = A9DA_LanValue_Array[12]; break;
                case 5: value = A9DA_LanValue_Array[13]; break;
                case 6: value = A9DA_LanValue_Array[A9DA_PowOnContent_MAXBYTE]; break;

                default:
                    value = A9DA_LanValue_Array[8];
                    break;
            }
            return value;
        }

        /// <summary>
        /// Clears the selection, shows the text, then selects the item whose text equals it. With
        /// no match, SelectedIndex stays -1, which the remove handlers read as a missing entry. The
        /// loop does not stop at the first hit, so with duplicate items the last one is selected.
        /// Every item must be a string.
        /// </summary>
        private void ChangeComboBoxValue(ComboBox com, string cellValue)
        {
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
            }
            else
            {
                com.Text = cellValue;
                foreach (object item in com.Items)
                {
                    if ((string)item == cellValue)
                    {
                        com.SelectedItem = item;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the flags that CellEnter checks before opening the contact, call type and SMS
        /// boxes. A switched-off key enables none of them, and SMS is enabled only for call type 1.
        /// For example, mode 1 with type 2 enables contact and type but not SMS.
        /// </summary>
        private void CheckComEnable(int RowIndex)
        {
            //comboBox_CallTable SMS (one key set)
            if (A9DA_OneKeySet[RowIndex].int_CallMode == 0)
            {
                g_CallTableComEnable = false;
                g_CallTypeComEnable = false;
                g_SMSComEnable = false;
            }
            else
            {
                g_CallTableComEnable = true;
                g_CallTypeComEnable = true;
                if (A9DA_OneKeySet[RowIndex].int_CallType == 1)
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
        /// Returns true when any contact named like the row's column 1 text has a positive
        /// int_ContactType. The loop checks all contacts, so any match with a positive type sets
        /// the result. It reads dt_OneKeySet, so the contact name must already be written there.
        /// </summary>
        private bool Check_ContactType(int rowindex)
        {
            //type:false(indv) true(gp)
            bool type = false;
            for (int i = 0, max = A9DA_DigitalContact.Count; i < max; i++)
            {
                if (A9DA_DigitalContact[i].str_ContactName == dt_OneKeySet.Rows[rowindex][1].ToString())
                {
                    if (A9DA_DigitalContact[i].int_ContactType > 0)
                    {
                        type = true;
                    }
                }
            }
            return type;
        }

        /// <summary>
        /// The call type box gets two items either way, so only types 0 and 1 can be picked from
        /// it. For a contact with a positive type, a stored type above 1 is reset to 0 and the cell
        /// is shown again.
        /// </summary>
        private void Com_Type_Change(int rowindex)
        {
            comboBox_CallType.Items.Clear();
            if (Check_ContactType(rowindex))
            {
                comboBox_CallType.Items.AddRange(new String[] { A9DA_LanValue_Array[8], A9DA_LanValue_Array[9] });
                if (A9DA_OneKeySet[rowindex].int_CallType > 1)
                {
                    A9DA_OneKeySet[rowindex].int_CallType = 0;
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A9DA_OneKeySet[rowindex].int_CallType);
                }
            }
            else
            {
                comboBox_CallType.Items.AddRange(new String[] { A9DA_LanValue_Array[8], A9DA_LanValue_Array[9] });
            }
        }

        /// <summary>
        /// Called by Com_Add_Value, so each refill of the boxes also resets stored call types above
        /// 1 on keys whose contact has a positive type.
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
        /// Rebuilds all four item lists from the current model so that combo positions match the
        /// values the keys store.
        /// </summary>
        private void Com_Add_Value()
        {
            #region 1、点选菜单添加数据源
            //comboBox_CallMode默认选项
            comboBox_CallMode.Items.Clear();
            comboBox_CallMode.Items.AddRange(new String[] { A9DA_LanValue_Array[0], A9DA_LanValue_Array[7] });
            //comboBox_CallTable默认选项
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A9DA_ProgramKey.CallTable_Contact.ToArray());
            //comboBox_CallType默认选项
            Updata_onekeyset_calltype();
            //comboBox_SMS默认选项
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A9DA_ProgramKey.SMS_Content.ToArray());
            #endregion
        }

        /// <summary>
        /// Acts only when the grid accepts focus. The enable flags are computed for the row first.
        /// Column 0 always opens its box, and columns 1 to 3 open only when enabled. A white
        /// selection back color hides the grid highlight under the box.
        /// </summary>
        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_OneKeySet.Focus())
            {
                CheckComEnable(e.RowIndex);

                if (e.ColumnIndex == 0)
                {
                    DataGridViewCell currentCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    currentCell.Style.SelectionBackColor = Color.White;
                    // The box is sized and placed on the cell's displayed rectangle, so it covers
                    // the cell exactly at its current scroll position.
                    Rectangle rec = dataGridView_OneKeySet.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                    comboBox_CallMode.Location = rec.Location;
                    comboBox_CallMode.Size = rec.Size;
                    ChangeComboBoxValue(comboBox_CallMode, (string)currentCell.Value);

                    comboBox_CallMode.Visible = true;
                }
                else if (e.ColumnIndex == 1 && g_CallTableComEnable)
                {
                    DataGridViewCell currentCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    currentCell.Style.SelectionBackColor = Color.White;
                    Rectangle rec = dataGridView_OneKeySet.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                    comboBox_CallTable.Location = rec.Location;
                    comboBox_CallTable.Size = rec.Size;
                    ChangeComboBoxValue(comboBox_CallTable, (string)currentCell.Value);

                    comboBox_CallTable.Visible = true;
                    // This one-shot flag lets only the next selection change write a contact into
                    // the key; the handler clears it again.
                    g_CallTableComSel = true;
                }
                else if (e.ColumnIndex == 2 && g_CallTypeComEnable)
                {
                    int rowcount = dataGridView_OneKeySet.CurrentRow.Index;
                    // The row's call type items are refreshed for its contact before the cell text
                    // is matched against them.
                    Com_Type_Change(rowcount);

                    DataGridViewCell currentCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    currentCell.Style.SelectionBackColor = Color.White;
                    Rectangle rec = dataGridView_OneKeySet.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                    comboBox_CallType.Location = rec.Location;
                    comboBox_CallType.Size = rec.Size;
                    ChangeComboBoxValue(comboBox_CallType, (string)currentCell.Value);

                    comboBox_CallType.Visible = true;
                }
                else if (e.ColumnIndex == 3 && g_SMSComEnable)
                {
                    DataGridViewCell currentCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    currentCell.Style.SelectionBackColor = Color.White;
                    Rectangle rec = dataGridView_OneKeySet.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                    comboBox_SMS.Location = rec.Location;
                    comboBox_SMS.Size = rec.Size;
                    ChangeComboBoxValue(comboBox_SMS, (string)currentCell.Value);

                    comboBox_SMS.Visible = true;
                    // Same one-shot write permission for the SMS box.
                    g_SMSComSel = true;
                }
            }
        }

        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 text decides below whether the row is switched off, and it must not be
            // null.
            string currentValue = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (e.ColumnIndex == 0)
            {
                DataGridViewCell currentCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Box text, not the stored index, is copied to the cell; the key itself was
                // already updated by the selection handler.
                currentCell.Value = comboBox_CallMode.Text;
                currentCell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallMode.Visible = false;
                g_CallTableComSel = false;
            }
            else if (e.ColumnIndex == 1)
            {
                DataGridViewCell currentCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // For a row showing A9DA_LanValue_Array[0] in column 0, the box only gets that
                // text and is not hidden.
                if (currentValue == A9DA_LanValue_Array[0])
                {
                    comboBox_CallTable.Text = A9DA_LanValue_Array[0];
                }
                else
                {
                    currentCell.Value = comboBox_CallTable.Text;
                    currentCell.Style.SelectionBackColor = Color.Empty;
                    comboBox_CallTable.Visible = false;
                }
            }
            else if (e.ColumnIndex == 2)
            {
                DataGridViewCell currentCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (currentValue == A9DA_LanValue_Array[0])
                {
                    comboBox_CallType.Text = A9DA_LanValue_Array[0];
                }
                else
                {
                    currentCell.Value = comboBox_CallType.Text;
                    currentCell.Style.SelectionBackColor = Color.Empty;
                    comboBox_CallType.Visible = false;
                }
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell currentCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // SMS is kept only for an enabled row with call type 1; otherwise the box only
                // gets A9DA_LanValue_Array[0] text and stays shown.
                if (currentValue == A9DA_LanValue_Array[0] || A9DA_OneKeySet[e.RowIndex].int_CallType != 1)
                {
                    comboBox_SMS.Text = A9DA_LanValue_Array[0];
                }
                else
                {
                    currentCell.Value = comboBox_SMS.Text;
                    currentCell.Style.SelectionBackColor = Color.Empty;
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
        /// Index 0 switches the key off and clears its cells only when it was on and
        /// CallModeSelectedChanged returns true. The mode is stored last, so the check above still
        /// sees the old mode.
        /// </summary>
        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallMode.SelectedIndex >= 0)
            {
                int rowcount = dataGridView_OneKeySet.CurrentRow.Index;
                if (comboBox_CallMode.SelectedIndex == 0)
                {//选非Enable时
                    if (A9DA_OneKeySet[rowcount].int_CallMode != 0)
                    {
                        if (CallModeSelectedChanged(rowcount))
                        {
                            dataGridView_OneKeySet.Rows[rowcount].Cells[1].Value = A9DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[rowcount].Cells[2].Value = A9DA_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[rowcount].Cells[3].Value = A9DA_LanValue_Array[0];
                        }
                    }
                }
                else
                {
                    // A removed contact (255) becomes contact 0 so that the lookup has a valid
                    // position. The cells are refilled from the key's stored contact, type and
                    // SMS.
                    if (A9DA_OneKeySet[rowcount].int_CallTable == 255) A9DA_OneKeySet[rowcount].int_CallTable = 0;
                    dataGridView_OneKeySet.Rows[rowcount].Cells[1].Value = A9DA_ProgramKey.CallTable_Contact[A9DA_OneKeySet[rowcount].int_CallTable];
                    dataGridView_OneKeySet.Rows[rowcount].Cells[2].Value = GetOneKeySet_CallType(A9DA_OneKeySet[rowcount].int_CallType);
                    dataGridView_OneKeySet.Rows[rowcount].Cells[3].Value = A9DA_ProgramKey.SMS_Content[A9DA_OneKeySet[rowcount].int_SMS];
                }
                A9DA_OneKeySet[rowcount].int_CallMode = comboBox_CallMode.SelectedIndex;
            }
        }

        /// <summary>
        /// Writes back only after the user picks in a box opened by CellEnter. Clearing the flag
        /// ignores later changes made from code until the cell is entered again.
        /// </summary>
        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallTable.SelectedIndex >= 0 && g_CallTableComSel)
            {
                int rowcount = dataGridView_OneKeySet.CurrentRow.Index;
                A9DA_OneKeySet[rowcount].int_CallTable = comboBox_CallTable.SelectedIndex;
                g_CallTableComSel = false;

                // Name goes into dt_OneKeySet before Com_Type_Change, because Check_ContactType
                // reads that column.
                dt_OneKeySet.Rows[rowcount][1] = A9DA_ProgramKey.CallTable_Contact[A9DA_OneKeySet[rowcount].int_CallTable];

                Com_Type_Change(rowcount); 
            }
        }

        /// <summary>
        /// No flag guard here, so the match made by ChangeComboBoxValue on entering the cell also
        /// stores its index. Any type other than 1 resets the SMS to entry 0 and shows
        /// A9DA_LanValue_Array[0] in column 3.
        /// </summary>
        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallType.SelectedIndex >= 0)
            {
                int rowcount = dataGridView_OneKeySet.CurrentRow.Index;
                A9DA_OneKeySet[rowcount].int_CallType = comboBox_CallType.SelectedIndex;
                if (comboBox_CallType.SelectedIndex != 1)
                {
                    dataGridView_OneKeySet.Rows[rowcount].Cells[3].Value = A9DA_LanValue_Array[0];
                    A9DA_OneKeySet[rowcount].int_SMS = 0;
                }
            }
        }

        /// <summary>
        /// Same one-shot rule as the contact box: only a pick after CellEnter is stored.
        /// </summary>
        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SMS.SelectedIndex >= 0 && g_SMSComSel)
            {
                int rowcount = dataGridView_OneKeySet.CurrentRow.Index;
                A9DA_OneKeySet[rowcount].int_SMS = comboBox_SMS.SelectedIndex;
                g_SMSComSel = false;
            }
        }

        /// <summary>
        /// Each of the four overlay boxes marks its KeyDown and KeyPress as handled, so their text
        /// cannot be typed over and values come from picking an item.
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
    }
}
