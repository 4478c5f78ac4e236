/*
 * Runs the one-touch key page: a six-row grid shows each key's call mode, call-table contact and
 * call type, and drop-down boxes laid over the current cell do the editing. State lives in
 * A1D_ProgramKey, which holds the contact, SMS and available-channel lists and the key settings,
 * and in A1D_OneKeySet, six OneTouch records that store indices into those lists; the grid text is
 * rebuilt from them. A1D_OneKeySet_Init and A1D_OneKeySet_InitComponent must run first, because
 * the later loops index rows 0 to 5 and add to the lists they create. A1D_ProgramKey_DefaultValue
 * fills in defaults, and A1D_ProgramKey_UIDis copies the record into the controls. Cell enter and
 * leave handlers place the overlay boxes, their SelectedIndexChanged handlers write picks back
 * into the records, and the contact and SMS event handlers keep the lists, the box items and the
 * row indices in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A1DForm
    {
        /// <summary>
        /// Exposes the page's key record; assigning it swaps the whole object, including the lists
        /// that A1D_OneKeySet_InitComponent created.
        /// </summary>
        public ProgramKey A1D_ProgramKey_Ext
        {
            get { return this.A1D_ProgramKey; }
            set { this.A1D_ProgramKey = value; }
        }
        /// <summary>
        /// Exposes the one-touch records; the rest of this page indexes entries 0 to 5 directly, so
        /// a list assigned here needs at least six entries.
        /// </summary>
        public List<OneTouch> A1D_OneKeySet_Ext
        {
            get { return this.A1D_OneKeySet; }
            set { this.A1D_OneKeySet = value; }
        }

        /// <summary>
        /// Builds the grid and its overlay boxes once, and creates the key record's lists that
        /// A1D_ProgramKey_DefaultValue and the event handlers later add to.
        /// </summary>
        private void A1D_OneKeySet_InitComponent()
        {
            RecSelKeyMSG = A1D_LanValue_Array[59];
            Hint = A1D_LanValue_Array[28];
            CancelFnMSG = A1D_LanValue_Array[60];
            // Column order matters: column 0 is call mode, column 1 the call-table contact and
            // column 2 the call type, and every handler below addresses cells by these indices.
            dt_OneKeySet.Columns.Add(A1D_LanValue_Array[3], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A1D_LanValue_Array[4], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A1D_LanValue_Array[5], System.Type.GetType("System.String"));

            // Item order must match GetOneKeySet_CallMode, so that a selected index equals the
            // stored mode (0 or 1).
            this.comboBox_CallMode.Items.AddRange(new object[] { A1D_LanValue_Array[0], A1D_LanValue_Array[7] });
            this.comboBox_CallMode.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboBox_CallMode.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox_CallMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_CallMode.Visible = false;

            this.comboBox_CallTable.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboBox_CallTable.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox_CallTable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_CallTable.Visible = false;

            this.comboBox_CallType.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboBox_CallType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox_CallType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_CallType.Visible = false;

            this.comboBox_SMS.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboBox_SMS.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox_SMS.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_SMS.Visible = false;

            // One table row for each of the six OneTouch records; row i of the grid shows
            // A1D_OneKeySet[i].
            for (int i = 0; i < 6; i++)
            {
                dt_OneKeySet.Rows.Add();
            }
            this.dataGridView_OneKeySet.DataSource = dt_OneKeySet;

            // Parenting the boxes on the grid puts their Location in grid coordinates, which is
            // what GetCellDisplayRectangle returns in the CellEnter handler.
            this.dataGridView_OneKeySet.Controls.Add(this.comboBox_CallMode);
            this.dataGridView_OneKeySet.Controls.Add(this.comboBox_CallTable);
            this.dataGridView_OneKeySet.Controls.Add(this.comboBox_CallType);

            this.dataGridView_OneKeySet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_OneKeySet.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_OneKeySet.Columns[1].Width = 250;      //设置第二列宽度
            this.dataGridView_OneKeySet.Columns[2].Width = 250;      //设置第三列宽度

            this.dataGridView_OneKeySet.TopLeftHeaderCell.Value = A1D_LanValue_Array[2];
            this.dataGridView_OneKeySet.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_OneKeySet.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_OneKeySet.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_OneKeySet.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_OneKeySet.AllowUserToAddRows = false;
            this.dataGridView_OneKeySet.AllowUserToDeleteRows = false;
            this.dataGridView_OneKeySet.AllowUserToOrderColumns = false;
            this.dataGridView_OneKeySet.AllowUserToResizeColumns = false;
            this.dataGridView_OneKeySet.AllowUserToResizeRows = false;
            this.dataGridView_OneKeySet.MultiSelect = false;
            // Cells are never edited in place; every change goes through an overlay box and is
            // copied back to the cell by the CellLeave handler or a SelectedIndexChanged handler.
            this.dataGridView_OneKeySet.ReadOnly = true;
            for (int i = 0; i < this.dataGridView_OneKeySet.Columns.Count; i++)
            {
                this.dataGridView_OneKeySet.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;//禁止排序
            }
            // The lists start empty here, so A1D_ProgramKey_DefaultValue appends to empty lists
            // rather than to leftover entries.
            A1D_ProgramKey.int_AvailChannel_NO = new List<int>();
            A1D_ProgramKey.CallTable_Contact = new List<string>();
            A1D_ProgramKey.SMS_Content = new List<string>();
            // Values in this list are channel numbers; A1D_ProgramKey_UIDis treats 0 as no channel
            // and n from 1 to 16 as A1D_Chinfo[n - 1].
            A1D_ProgramKey.int_AvailChannel_NO.AddRange(new int[] { 0, 1, 2 });
            A1D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A1D_ProgramKey_AvailableCH);
        }

        /// <summary>
        /// Called when the channel control reports a change to the available channels; the event's
        /// first text is passed on with the current channel index.
        /// </summary>
        private void A1D_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string AvailableCH1 = e.Text1;
            
            // The update itself is done by updata_programkey on a new A1DForm.Program built from
            // the shared key record.
            ProgramKey programkey = new A1DForm.Program(A1D_ProgramKey);
            programkey.updata_programkey(g_A1D_CurrentChIndex, AvailableCH1);
        }
        /// <summary>
        /// Returns the type (0, 1 or 2) of the contact whose name equals Items, or 0 when no
        /// contact matches. With several matches, the last one whose type is 0 to 2 decides; any
        /// other type leaves the earlier result in place.
        /// </summary>
        private int Check_ContactTypeImage(string Items)
        {
            int ImageIndex = 0;
            int ContactinfoMax = A1D_DigitalContact.Count;
            for (int i = 0; i < ContactinfoMax; i++)
            {
                if ((A1D_DigitalContact[i].str_ContactName) == Items)
                {
                    if (A1D_DigitalContact[i].int_ContactType == 0)
                    {
                        ImageIndex = 0;
                    }
                    else if (A1D_DigitalContact[i].int_ContactType == 1)
                    {
                        ImageIndex = 1;
                    }
                    else if (A1D_DigitalContact[i].int_ContactType == 2)
                    {
                        ImageIndex = 2;
                    }
                }
            }
            return ImageIndex;
        }
        /// <summary>
        /// The box is owner-drawn only while the pointer is over it, so the icons drawn by
        /// comboBox_CallTable_DrawItem appear then; MouseLeave and DropDownClosed switch it back to
        /// normal drawing.
        /// </summary>
        private void comboBox_CallTable_MouseMove(object sender, MouseEventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.OwnerDrawFixed;
        }
        private void comboBox_CallTable_MouseLeave(object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;
        }
        /// <summary>
        /// Applies the pick to the current row: the chosen index becomes int_CallTable, the contact
        /// name at that index goes into column 1, and Com_Type_Change then checks the row's call
        /// type against that contact.
        /// </summary>
        private void comboBox_CallTable_DropDownClosed(object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;
            int RowIndex = this.dataGridView_OneKeySet.CurrentRow.Index;
            int ColumnIndex = 1;
            A1D_OneKeySet[RowIndex].int_CallTable = comboBox_CallTable.SelectedIndex;

            // Reading the name from CallTable_Contact at the chosen index works because the box
            // items are always built from that list in the same order.
            dt_OneKeySet.Rows[RowIndex][ColumnIndex] = A1D_ProgramKey.CallTable_Contact[A1D_OneKeySet[RowIndex].int_CallTable];
            Com_Type_Change(RowIndex);
        }
        /// <summary>
        /// Draws each entry as a contact-type icon followed by its name; the text rectangle starts
        /// one pixel past the icon width. Nothing is drawn for index -1 (the empty edit area).
        /// </summary>
        private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;

            Graphics g = e.Graphics;
            System.Drawing.Size size = this.imageList2.ImageSize;
            Rectangle bounds = e.Bounds;
            Rectangle textBounds = new Rectangle(e.Bounds.X + size.Width + 1, e.Bounds.Y, e.Bounds.Width - size.Width - 1, e.Bounds.Height);
            if (e.Index >= 0)
            {
                string items = (string)cbo.Items[e.Index];
                Image ContactTypeIcon = A1D_GetContactTypeIcon(e.Index, false);
                // The icon is copied into a Bitmap so that its white pixels can be made
                // transparent before it is drawn on the item background.
                Bitmap b = new Bitmap(ContactTypeIcon);
                StringFormat fmt = new StringFormat();
                fmt.Alignment = StringAlignment.Near;
                fmt.LineAlignment = StringAlignment.Center;
                b.MakeTransparent(Color.White);
                // A disabled item is drawn in the form's own back and fore colours instead of the
                // event's colours.
                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    e.Graphics.FillRectangle(new SolidBrush(BackColor), bounds);
                    e.Graphics.DrawImage(b, bounds.Left, bounds.Top);
                    e.Graphics.DrawString(items, e.Font, new SolidBrush(ForeColor), textBounds, fmt);
                    e.DrawFocusRectangle();
                }
                //焦点在ComboBox上的状态  
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), bounds);
                    e.Graphics.DrawImage(b, bounds.Left, bounds.Top);
                    e.Graphics.DrawString(items, e.Font, new SolidBrush(SystemColors.WindowText), textBounds, fmt);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), bounds);
                    e.Graphics.DrawImage(b, bounds.Left, bounds.Top);
                    e.Graphics.DrawString(items, e.Font, new SolidBrush(SystemColors.WindowText), textBounds, fmt);
                    e.DrawFocusRectangle();
                }
                //默认状态: Normal = None  
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), bounds);
                    e.Graphics.DrawImage(b, bounds.Left, bounds.Top);
                    e.Graphics.DrawString(items, e.Font, new SolidBrush(e.ForeColor), textBounds, fmt);
                    e.DrawFocusRectangle();
                }
            }
        }
        /// <summary>
        /// Fills the key record and the six one-touch records with defaults. It needs the lists
        /// from A1D_OneKeySet_InitComponent and six records from A1D_OneKeySet_Init, and it appends
        /// to CallTable_Contact and SMS_Content rather than replacing them.
        /// </summary>
        private void A1D_ProgramKey_DefaultValue()
        {
            A1D_ProgramKey.int_LongKeyTime = 0;
            A1D_ProgramKey.int_SP_SB1 = 3;
            A1D_ProgramKey.int_SP_SB2 = 14;
            A1D_ProgramKey.int_LP_SB1 = 13; 
            A1D_ProgramKey.int_LP_SB2 = 1;
            A1D_ProgramKey.CallTable_Contact.AddRange(new string[] { "GRP_123", "CALL ALL" });
            // When SMS_Content starts empty, this placeholder sits at index 0, which is the
            // position that A1D_OneKeySet_Com_SMSChange skips with its +1 offset.
            A1D_ProgramKey.SMS_Content.Add(A1D_LanValue_Array[0]);
            #region OneTouch
            for (int i = 0; i < 6; i++)
            {
                A1D_OneKeySet[i].int_CallMode = 0;
                A1D_OneKeySet[i].int_CallTable = 0;
                A1D_OneKeySet[i].int_CallType = 0;
                A1D_OneKeySet[i].int_SMS = 0;
            }
            #endregion
        }
        /// <summary>
        /// Copies the key record into the page controls: the long-key time and the key-setting
        /// boxes, then the three channel boxes, then the one-touch grid.
        /// </summary>
        private void A1D_ProgramKey_UIDis()
        {
            comboBox_LongKeyTime.SelectedIndex = A1D_ProgramKey.int_LongKeyTime;

            // The three channel boxes are rebuilt together, one item per entry of
            // int_AvailChannel_NO, so an item's index equals the list index in all of them.
            this.comboBox_HomeKey.Items.Clear();
            this.comboBox_SetKeyOne.Items.Clear();
            this.comboBox_SetKeyTwo.Items.Clear();
            AvailCH_MAX_NUM = A1D_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int cod = A1D_ProgramKey.int_AvailChannel_NO[i];
                // Channel number 0, or any number above 16, shows the placeholder text; otherwise
                // the number is 1-based, e.g. 5 shows the name of A1D_Chinfo[4].
                if (cod == 0 || cod > 16)
                {
                    this.comboBox_HomeKey.Items.Add(A1D_LanValue_Array[0]);
                    this.comboBox_SetKeyOne.Items.Add(A1D_LanValue_Array[0]);
                    this.comboBox_SetKeyTwo.Items.Add(A1D_LanValue_Array[0]);
                }
                else
                {
                    this.comboBox_HomeKey.Items.Add(A1D_Chinfo[cod - 1].str_CHName);
                    this.comboBox_SetKeyOne.Items.Add(A1D_Chinfo[cod - 1].str_CHName);
                    this.comboBox_SetKeyTwo.Items.Add(A1D_Chinfo[cod - 1].str_CHName);
                }

            }

            comboBox_SPSB1.SelectedIndex = A1D_ProgramKey.int_SP_SB1;
            comboBox_SPSB2.SelectedIndex = A1D_ProgramKey.int_SP_SB2;
            comboBox_LPSB1.SelectedIndex = A1D_ProgramKey.int_LP_SB1;
            comboBox_LPSB2.SelectedIndex = A1D_ProgramKey.int_LP_SB2;

            #region One Touch
            // Refreshes the overlay boxes' item lists from the record before the rows are filled,
            // so that later text matching finds the current contacts.
            Com_Add_Value();

            for (int i = 0; i < 6; i++)
            {
                // The selection flags are cleared so that the box updates below cannot be taken as
                // user picks by the SelectedIndexChanged handlers.
                g_CallTableComSel = false;
                g_SMSComSel = false;

                int CallMode_T = A1D_OneKeySet[i].int_CallMode;
                int CallTable_T = A1D_OneKeySet[i].int_CallTable;
                int CallType_T = A1D_OneKeySet[i].int_CallType;
                int SMS_T = A1D_OneKeySet[i].int_SMS;
                dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(CallMode_T);
                // An off key shows the placeholder in both detail columns, whatever indices it
                // keeps.
                if (A1D_OneKeySet[i].int_CallMode == 0)
                {
                    dt_OneKeySet.Rows[i][1] = A1D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A1D_LanValue_Array[0];
                }
                else
                {
                    // The value 255 marks a row whose contact was removed (see
                    // A1D_OneKeySet_Com_CallTableRemove); it is shown as contact 0, but only the
                    // local copy changes and the record keeps 255.
                    if(CallTable_T == 255)
                        CallTable_T = 0;
                    dt_OneKeySet.Rows[i][1] = A1D_ProgramKey.CallTable_Contact[CallTable_T];
                    comboBox_CallTable.Text = A1D_ProgramKey.CallTable_Contact[CallTable_T];
                    dt_OneKeySet.Rows[i][2] = GetOneKeySet_CallType(CallType_T);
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
            if (comboBox_CallTable.Visible && A1D_OneKeySet[dataGridView_OneKeySet.CurrentCell.RowIndex].int_CallMode == 0)
            {
                dataGridView_OneKeySet.CurrentCell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallTable.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// Rebuilds the call-table list from the digital contacts, taking the count from the
        /// contact grid's rows, so A1D_DigitalContact must hold at least that many entries. The
        /// Call Table box items are not refreshed here.
        /// </summary>
        public void UpdataCallTableContact()
        {
            A1D_ProgramKey.CallTable_Contact.Clear();
            for (int i = 0; i < dataGridView_DigitalContact.RowCount; i++)//更新CallTable
            {
                A1D_ProgramKey.CallTable_Contact.Add(A1D_DigitalContact[i].str_ContactName);
            }
        }
        /// <summary>
        /// Appends a new contact name and rebuilds the box items from the list, keeping item index
        /// equal to list index.
        /// </summary>
        private void A1D_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
        {
            string Text1 = e.Text1;
            A1D_ProgramKey.CallTable_Contact.Add(Text1);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A1D_ProgramKey.CallTable_Contact.ToArray());
        }
        /// <summary>
        /// Removes a contact and re-indexes every row, because the indices of later contacts shift
        /// down by one. For example, removing B from [A, B, C] moves C from index 2 to 1, and a row
        /// showing C is set to 1.
        /// </summary>
        private void A1D_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
        {
            string Text1 = e.Text1;

            // List.Remove drops only the first entry with this name.
            A1D_ProgramKey.CallTable_Contact.Remove(Text1);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A1D_ProgramKey.CallTable_Contact.ToArray());
            for (int RowIndex = 0; RowIndex < 6; RowIndex++)
            {
                // The row's column 1 text is looked up in the rebuilt items. Selecting it fires
                // comboBox_CallTable_SelectedIndexChanged, which writes nothing because
                // g_CallTableComSel is false outside a user pick.
                string CellValue = dataGridView_OneKeySet.Rows[RowIndex].Cells[1].Value.ToString();
                ChangeComboBoxValue(comboBox_CallTable, CellValue);
                if (comboBox_CallTable.SelectedIndex >= 0)
                {
                    A1D_OneKeySet[RowIndex].int_CallTable = comboBox_CallTable.SelectedIndex;
                }
                else
                {
                    // The row's text is no longer in the list: the removed contact, or the
                    // placeholder of an off row unless a contact bears that name. The row is
                    // switched off, its call type is reset, and it is marked with table 255.
                    A1D_OneKeySet[RowIndex].int_CallType = 0;
                    if (A1D_OneKeySet[RowIndex].int_CallTable >= comboBox_CallTable.Items.Count)
                    {
                        A1D_OneKeySet[RowIndex].int_CallTable = comboBox_CallTable.Items.Count - 1;
                    }
                    A1D_OneKeySet[RowIndex].int_CallTable = 255;
                    A1D_OneKeySet[RowIndex].int_CallMode = 0;
                }
            }
        }
        /// <summary>
        /// Renames the first contact equal to the first event text and rebuilds the box items only
        /// when a match is found; grid cells that show the old name are not changed here.
        /// </summary>
        private void A1D_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
            string Text1 = e.Text1;
            string Text2 = e.Text2;
            for (int ChIndex = 0; ChIndex < A1D_ProgramKey.CallTable_Contact.Count; ChIndex++)
            {
                if (A1D_ProgramKey.CallTable_Contact[ChIndex] == Text1)
                {
                    A1D_ProgramKey.CallTable_Contact[ChIndex] = Text2;
                    comboBox_CallTable.Items.Clear();
                    comboBox_CallTable.Items.AddRange(A1D_ProgramKey.CallTable_Contact.ToArray());
                    break;
                }
            }
        }
        /// <summary>
        /// Appends an SMS text and rebuilds the SMS box items in list order.
        /// </summary>
        private void A1D_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string Text1 = e.Text1;
            A1D_ProgramKey.SMS_Content.Add(Text1);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A1D_ProgramKey.SMS_Content.ToArray());
        }
        /// <summary>
        /// Removes the first equal SMS text and rebuilds the box items, then sets int_SMS for each
        /// of the six rows from a lookup of the same empty text, so all rows get the same result:
        /// the index of an item equal to that text, or 0 when there is none.
        /// </summary>
        private void A1D_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            string Text1 = e.Text1;
            A1D_ProgramKey.SMS_Content.Remove(Text1);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A1D_ProgramKey.SMS_Content.ToArray());
            for (int RowIndex = 0; RowIndex < 6; RowIndex++)
            {
                string CellValue = "";
                ChangeComboBoxValue(comboBox_SMS, CellValue);
                if (comboBox_SMS.SelectedIndex >= 0)
                {
                    A1D_OneKeySet[RowIndex].int_SMS = comboBox_SMS.SelectedIndex;
                }
                else
                {
                    A1D_OneKeySet[RowIndex].int_SMS = 0;
                }
            }
        }
        /// <summary>
        /// Replaces the SMS text at position e.index + 1, and only when it still equals the old
        /// text; the offset skips position 0, so e.index 0 edits SMS_Content[1]. With no match,
        /// nothing changes.
        /// </summary>
        private void A1D_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
            string Text1 = e.Text1;
            string Text2 = e.Text2;
            int Text3 = e.index;
            for (int i = 0; i < A1D_ProgramKey.SMS_Content.Count; i++)
            {
                if ((i == Text3 + 1) && (A1D_ProgramKey.SMS_Content[i] == Text1))
                {
                    A1D_ProgramKey.SMS_Content[i] = Text2;
                    comboBox_SMS.Items.Clear();
                    comboBox_SMS.Items.AddRange(A1D_ProgramKey.SMS_Content.ToArray());
                    break;
                }
            }
        }
        /// <summary>
        /// Replaces the record list with exactly six new OneTouch objects, the count that every
        /// loop on this page assumes.
        /// </summary>
        private void A1D_OneKeySet_Init()
        {
            A1D_OneKeySet.Clear();
            for (int i = 0; i < 6; i++)
            {
                A1D_OneKeySet.Add(new OneTouch());
            }
        }
        /// <summary>
        /// Maps a stored mode to its display text: 1 gives A1D_LanValue_Array[7], while 0 and any
        /// other value give the placeholder A1D_LanValue_Array[0].
        /// </summary>
        private string GetOneKeySet_CallMode(int Mode)
        {
            //0 取消， 1 开始  
            string OnekeyStatus;
            switch (Mode)
            {
                case 0: OnekeyStatus = A1D_LanValue_Array[0]; break;
                case 1: OnekeyStatus = A1D_LanValue_Array[7]; break;
                default:
                    OnekeyStatus = A1D_LanValue_Array[0]; break;
            }
            return OnekeyStatus;
        }
        /// <summary>
        /// Maps a call type from 0 to 6 onto A1D_LanValue_Array[8] to [14], e.g. 3 gives [11]; any
        /// other value gives [8].
        /// </summary>
        private string GetOneKeySet_CallType(int Type)
        {
            string CallType;
            switch (Type)
            {
                case 0: CallType = A1D_LanValue_Array[8]; break;
                case 1: CallType = A1D_LanValue_Array[9]; break;
                case 2: CallType = A1D_LanValue_Array[10]; break;
                case 3: CallType = A1D_LanValue_Array[11]; break;
                case 4: CallType = A1D_LanValue_Array[12]; break;
                case 5: CallType = A1D_LanValue_Array[13]; break;
                case 6: CallType = A1D_LanValue_Array[14]; break;
                default:
                    CallType = A1D_LanValue_Array[8]; break;
            }
            return CallType;
        }

        /// <summary>
        /// ComboBoxSetNULL
        /// </summary>
        /// <param name="com">ComboBox控件</param>
        /// <param name="cellValue">表格控件值[文本]</param>
        private void ChangeComboBoxValue(ComboBox com, string cellValue)
        {
            // Clearing the selection first means SelectedIndex stays -1 when no item equals
            // cellValue, which is how callers detect a missing value. When an item is selected,
            // the box's SelectedIndexChanged handler runs inside this call.
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
            }
            else
            {
                com.Text = cellValue;
                // Every item is checked, so with duplicate texts the last equal item ends up
                // selected.
                foreach (object item in com.Items)
                {
                    if (((string)item) == cellValue) { com.SelectedItem = item; }
                }
            }
        }

        /// <summary>
        /// Sets the three enable flags for one row before the CellEnter handler decides which
        /// overlay box may appear: an off row allows none, an on row allows the table and type
        /// boxes, and the SMS box also needs call type 1.
        /// </summary>
        private void CheckComEnable(int RowIndex)
        {
            if (A1D_OneKeySet[RowIndex].int_CallMode == 0)
            {
                g_CallTableComEnable = false;
                g_CallTypeComEnable = false;
                g_SMSComEnable = false;
            }
            else
            {
                g_CallTableComEnable = true;
                g_CallTypeComEnable = true;
                if (A1D_OneKeySet[RowIndex].int_CallType == 1)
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
        /// True when any contact whose name equals the row's column 1 text has a type above 0;
        /// false when there is no such contact.
        /// </summary>
        private bool Check_ContactType(int rowindex)
        {
            bool TypeCheck = false;
            int ContactinfoMax = A1D_DigitalContact.Count;
            for (int i = 0; i < ContactinfoMax; i++)
            {
                if ((A1D_DigitalContact[i].str_ContactName) == dt_OneKeySet.Rows[rowindex][1].ToString())
                {
                    if (A1D_DigitalContact[i].int_ContactType > 0)
                    {
                        TypeCheck = true;
                    }
                }
            }
            return TypeCheck;
        }
        /// <summary>
        /// Rebuilds the Call Type box items for one row; both branches add the same single entry,
        /// A1D_LanValue_Array[8]. For a contact with type above 0, a stored call type above 1 is
        /// also reset to 0 and column 2 is rewritten.
        /// </summary>
        private void Com_Type_Change(int rowindex)
        {
            this.comboBox_CallType.Items.Clear();
            if (Check_ContactType(rowindex))
            {
                this.comboBox_CallType.Items.AddRange(new object[] { A1D_LanValue_Array[8] });
                if (A1D_OneKeySet[rowindex].int_CallType > 1)
                {
                    A1D_OneKeySet[rowindex].int_CallType = 0;
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A1D_OneKeySet[rowindex].int_CallType);

                }
            }
            else
            {
                this.comboBox_CallType.Items.AddRange(new object[] { A1D_LanValue_Array[8] });
            }
        }
        /// <summary>
        /// Runs the call-type check on all six rows; the box items left behind are those built for
        /// the last row.
        /// </summary>
        private void Updata_onekeyset_calltype()
        {
            for (int rowindex = 0; rowindex < 6; rowindex++)
            {
                int RowIndex = rowindex;
                Com_Type_Change(RowIndex);
            }
        }
        /// <summary>
        /// Refreshes all overlay boxes from the record lists; the call-type step also rewrites
        /// column 2 of any row whose call type it resets.
        /// </summary>
        private void Com_Add_Value()
        {
            this.comboBox_CallMode.Items.Clear();
            this.comboBox_CallMode.Items.AddRange(new object[] { A1D_LanValue_Array[0], A1D_LanValue_Array[7] }); //0 Disable,1 Enable
            this.comboBox_CallTable.Items.Clear();
            this.comboBox_CallTable.Items.AddRange(A1D_ProgramKey.CallTable_Contact.ToArray());

            Updata_onekeyset_calltype();

            this.comboBox_SMS.Items.Clear();
            this.comboBox_SMS.Items.AddRange(A1D_ProgramKey.SMS_Content.ToArray());

        }
        /// <summary>
        /// Positions and shows the overlay box for the entered cell, only when the grid accepts
        /// focus. The enable flags are set for this row before the column checks read them.
        /// </summary>
        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            //当表格控件获得了焦点
            if (dataGridView_OneKeySet.Focus())
            {
                CheckComEnable(e.RowIndex);

                if (e.ColumnIndex == 0)
                {
                    DataGridViewCell Cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The white selection colour hides the grid's highlight around the box; the
                    // CellLeave handler restores it to Color.Empty.
                    Cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(Cell.ColumnIndex, Cell.RowIndex, false);
                    comboBox_CallMode.Location = rect.Location;
                    comboBox_CallMode.Size = rect.Size;
                    // Loading the cell text selects the matching mode, which runs
                    // comboBox_CallMode_SelectedIndexChanged; for the row's current mode that only
                    // rewrites the same values.
                    ChangeComboBoxValue(comboBox_CallMode, (String)Cell.Value);
                    comboBox_CallMode.Visible = true;
                }
                else if (e.ColumnIndex == 1 && g_CallTableComEnable)
                {
                    DataGridViewCell Cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(Cell.ColumnIndex, Cell.RowIndex, false);
                    comboBox_CallTable.Location = rect.Location;
                    comboBox_CallTable.Size = rect.Size;

                    // The current text is loaded before g_CallTableComSel is set, so only a pick
                    // made after entering the cell is written back by
                    // comboBox_CallTable_SelectedIndexChanged.
                    ChangeComboBoxValue(comboBox_CallTable, (String)Cell.Value);
                    comboBox_CallTable.Visible = true;
                    g_CallTableComSel = true;
                }
                else if (e.ColumnIndex == 2 && g_CallTypeComEnable)
                {
                    int rowIndex = this.dataGridView_OneKeySet.CurrentRow.Index;
                    // The type items are rebuilt for this row before the cell text is matched
                    // against them.
                    Com_Type_Change(rowIndex);
                    DataGridViewCell Cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(Cell.ColumnIndex, Cell.RowIndex, false);
                    comboBox_CallType.Location = rect.Location;
                    comboBox_CallType.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_CallType, (String)Cell.Value);
                    comboBox_CallType.Visible = true;
                }
                else if (e.ColumnIndex == 3 && g_SMSComEnable)
                {
                    DataGridViewCell Cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(Cell.ColumnIndex, Cell.RowIndex, false);
                    comboBox_SMS.Location = rect.Location;
                    comboBox_SMS.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_SMS, (String)Cell.Value);
                    comboBox_SMS.Visible = true;
                    g_SMSComSel = true;
                }
            }
        }
        /// <summary>
        /// Writes an overlay box's text back to the cell being left and hides the box. Column 0 is
        /// read first, because columns 1 to 3 are written only when the row's mode text is not the
        /// placeholder.
        /// </summary>
        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            string CellValue1 = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (e.ColumnIndex == 0)
            {
                DataGridViewCell Cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                Cell.Value = comboBox_CallMode.Text;
                Cell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallMode.Visible = false;
                // Leaving the mode cell also drops any pending call-table pick.
                g_CallTableComSel = false;
            }
            else if (e.ColumnIndex == 1)
            {
                DataGridViewCell Cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (CellValue1 == A1D_LanValue_Array[0])
                {
                    // For an off row, the cell is left as it is and the box is not hidden here;
                    // A1D_ProgramKey_UIDis hides a Call Table box left over an off row.
                    comboBox_CallTable.Text = A1D_LanValue_Array[0];
                }
                else
                {
                    Cell.Value = comboBox_CallTable.Text;
                    Cell.Style.SelectionBackColor = Color.Empty;
                    comboBox_CallTable.Visible = false;
                }
            }
            else if (e.ColumnIndex == 2)
            {
                DataGridViewCell Cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (CellValue1 == A1D_LanValue_Array[0])
                {
                    comboBox_CallType.Text = A1D_LanValue_Array[0];
                }
                else
                {
                    Cell.Value = comboBox_CallType.Text;
                    Cell.Style.SelectionBackColor = Color.Empty;
                    comboBox_CallType.Visible = false;
                }
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell Cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // An SMS text is written back only for a row that is on and has call type 1, the
                // same rule CheckComEnable uses to allow the SMS box.
                if ((CellValue1 == A1D_LanValue_Array[0]) || (A1D_OneKeySet[e.RowIndex].int_CallType != 1))
                {
                    comboBox_SMS.Text = A1D_LanValue_Array[0];
                }
                else
                {
                    Cell.Value = comboBox_SMS.Text;
                    Cell.Style.SelectionBackColor = Color.Empty;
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
        /// Applies a mode pick to the current row and stores the mode in every case; switching on
        /// refills the detail cells from the record, and switching off clears them only when
        /// CallModeSelectedChanged returns true.
        /// </summary>
        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_CallMode.SelectedIndex >= 0)
            {
                int RowIndex = dataGridView_OneKeySet.CurrentRow.Index;
                if (comboBox_CallMode.SelectedIndex == 0)
                {
                    // Choosing off for a row that is already off changes nothing but the stored
                    // mode, so loading the current text through ChangeComboBoxValue is harmless.
                    if (A1D_OneKeySet[RowIndex].int_CallMode != 0)
                    {
                        if (CallModeSelectedChanged(RowIndex))
                        {
                            dataGridView_OneKeySet.Rows[RowIndex].Cells[1].Value = A1D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[RowIndex].Cells[2].Value = A1D_LanValue_Array[0];
                        }
                    }
                }
                else
                {
                    // Unlike A1D_ProgramKey_UIDis, this turns a removed-contact marker 255 into 0
                    // in the record itself, so the row shows and keeps CallTable_Contact[0].
                    if (A1D_OneKeySet[RowIndex].int_CallTable == 255)
                        A1D_OneKeySet[RowIndex].int_CallTable = 0;
                    dataGridView_OneKeySet.Rows[RowIndex].Cells[1].Value = A1D_ProgramKey.CallTable_Contact[A1D_OneKeySet[RowIndex].int_CallTable];
                    dataGridView_OneKeySet.Rows[RowIndex].Cells[2].Value = GetOneKeySet_CallType(A1D_OneKeySet[RowIndex].int_CallType);
                }
                A1D_OneKeySet[RowIndex].int_CallMode = this.comboBox_CallMode.SelectedIndex;
            }
        }
        /// <summary>
        /// Acts only on a user pick made after entering a column 1 cell, and clears the flag so
        /// that later selections made by code in the same cell write nothing. It then stores the
        /// index, shows the name and checks the call type, as comboBox_CallTable_DropDownClosed
        /// does.
        /// </summary>
        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((comboBox_CallTable.SelectedIndex >= 0) && (g_CallTableComSel == true))
            {
                int RowIndex = dataGridView_OneKeySet.CurrentRow.Index;
                int ColumnIndex = 1;
                A1D_OneKeySet[RowIndex].int_CallTable = comboBox_CallTable.SelectedIndex;
                g_CallTableComSel = false;

                dt_OneKeySet.Rows[RowIndex][ColumnIndex] = A1D_ProgramKey.CallTable_Contact[A1D_OneKeySet[RowIndex].int_CallTable];
                Com_Type_Change(RowIndex);
            }
        }
        /// <summary>
        /// Stores the picked call type for the current row; any type other than 1 clears the SMS
        /// choice to 0, matching CheckComEnable, which allows the SMS box only for type 1.
        /// </summary>
        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_CallType.SelectedIndex >= 0)
            {
                int RowIndex = dataGridView_OneKeySet.CurrentRow.Index;

                A1D_OneKeySet[RowIndex].int_CallType = this.comboBox_CallType.SelectedIndex;

                if (comboBox_CallType.SelectedIndex != 1)
                {
                    A1D_OneKeySet[RowIndex].int_SMS = 0;
                }
            }
        }
    }
}
