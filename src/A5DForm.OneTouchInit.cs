/*
 * Sets up and maintains the one-touch key grid of A5DForm, keeping its table in step with
 * A5D_ProgramKey and the six entries of A5D_OneKeySet. A5D_OneKeySet_InitComponent must run before
 * A5D_ProgramKey_DefaultValue, because it creates the lists the defaults append to.
 * A5D_ProgramKey_UIDis then copies the stored indexes into the key boxes and the six table rows.
 * The grid itself is read-only, with combo boxes added as its child controls, and closing the Call
 * Table box writes the pick back. The contact add, remove and rename handlers rebuild that box's
 * items from CallTable_Contact, so item positions match list positions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A5DForm 
    {
        /// <summary>
        /// Gives other classes read and write access to the A5D_ProgramKey field used throughout
        /// this file.
        /// </summary>
        public ProgramKey A5D_ProgramKey_Ext
        {
            get
            {
                return A5D_ProgramKey;
            }
            set
            {
                A5D_ProgramKey = value;
            }
        }

        /// <summary>
        /// Gives the same access to A5D_OneKeySet. The code here indexes it by grid rows 0 to 5, so
        /// a list set through this property needs at least six entries.
        /// </summary>
        public List<OneTouch> A5D_OneKeySet_Ext
        {
            get
            {
                return A5D_OneKeySet;
            }
            set
            {
                A5D_OneKeySet = value;
            }
        }

        private void A5D_OneKeySet_InitComponent()
        {
            // These three texts are read once here, so they take whatever A5D_LanValue_Array holds
            // at the time of the call.
            RecSelKeyMSG = A5D_LanValue_Array[59];
            Hint = A5D_LanValue_Array[28];
            CancelFnMSG = A5D_LanValue_Array[60];

            // The columns are named by entries of A5D_LanValue_Array, but the rest of the code
            // reaches them by position 0, 1 and 2, so the order of these Add calls fixes what each
            // index means.
            dt_OneKeySet.Columns.Add(A5D_LanValue_Array[3], System.Type.GetType("System.String"));//CallMode,Message
            dt_OneKeySet.Columns.Add(A5D_LanValue_Array[4], System.Type.GetType("System.String"));//CallTable,CallType
            dt_OneKeySet.Columns.Add(A5D_LanValue_Array[5], System.Type.GetType("System.String"));//CallType

            // The Call Mode box gets two items. The first is A5D_LanValue_Array[0], the same text
            // A5D_ProgramKey_UIDis writes into the table and type cells of a row whose mode is 0.
            comboBox_CallMode.Items.AddRange(new object[] { A5D_LanValue_Array[0], A5D_LanValue_Array[7] });
            comboBox_CallMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            comboBox_CallMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBox_CallMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // All four boxes start hidden. DropDownList lets a user pick only an existing item.
            comboBox_CallMode.Visible = false;
            comboBox_CallTable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            comboBox_CallTable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBox_CallTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CallTable.Visible = false;
            comboBox_CallType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            comboBox_CallType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBox_CallType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CallType.Visible = false;
            comboBox_SMS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            comboBox_SMS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBox_SMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_SMS.Visible = false;

            // Six rows are created, one per A5D_OneKeySet entry; the loops in the other methods
            // also run from 0 to 5.
            for (int i = 0; i < 6; i++)  //CallMode
            {
                dt_OneKeySet.Rows.Add();
            }

            dataGridView_OneKeySet.DataSource = dt_OneKeySet;
            // Adding the boxes as child controls of the grid puts their positions in the grid's
            // coordinates.
            dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);

            dataGridView_OneKeySet.Controls.Add(comboBox_CallType);
            dataGridView_OneKeySet.BorderStyle = BorderStyle.None;
            dataGridView_OneKeySet.BackgroundColor = Color.White;
            // These indexes refer to the columns generated from dt_OneKeySet when it became the
            // DataSource.
            dataGridView_OneKeySet.Columns[1].Width = 250;//仿照头像，变成相同长度
            dataGridView_OneKeySet.Columns[2].Width = 250;

            dataGridView_OneKeySet.TopLeftHeaderCell.Value = A5D_LanValue_Array[2];//Desc
            dataGridView_OneKeySet.RowHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowsDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView_OneKeySet.AllowUserToAddRows = false;
            dataGridView_OneKeySet.AllowUserToDeleteRows = false;
            dataGridView_OneKeySet.AllowUserToOrderColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeRows = false;
            dataGridView_OneKeySet.MultiSelect = false;
            // The grid accepts no edits, and users cannot add, delete, reorder or resize rows or
            // columns. This keeps row i matched to A5D_OneKeySet[i].
            dataGridView_OneKeySet.ReadOnly = true;

            // Sorting is switched off for the same reason: a sorted grid would no longer line up
            // with A5D_OneKeySet by row index.
            for (int i = 0; i < dataGridView_OneKeySet.Columns.Count; i++)
            {
                dataGridView_OneKeySet.Columns[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }
            // Fresh lists replace whatever these fields held before. The channel list starts as 0,
            // 1, 2, which A5D_ProgramKey_UIDis shows as the placeholder text followed by the names
            // of A5D_Chinfo[0] and A5D_Chinfo[1].
            A5D_ProgramKey.int_AvailChannel_NO = new List<int>();
            A5D_ProgramKey.CallTable_Contact = new List<string>();
            A5D_ProgramKey.SMS_Content = new List<string>();
            A5D_ProgramKey.int_AvailChannel_NO.AddRange(new int[] { 0, 1, 2 });
            // Each call adds another subscription, so running this method twice would run
            // A5D_ProgramKey_AvailableCH twice per event.
            A5D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A5D_ProgramKey_AvailableCH);

        }

        /// <summary>
        /// Passes the event's Text1 and g_A5D_CurrentChIndex to updata_programkey on an object
        /// built from A5D_ProgramKey.
        /// </summary>
        private void A5D_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string CurCH = e.Text1;
            ProgramKey pro_Key = new Program(A5D_ProgramKey);
            pro_Key.updata_programkey(g_A5D_CurrentChIndex,CurCH);
        }

        #region dataGridView_OneKeySet动态显示Call Type
        /// <summary>
        /// Returns the int_ContactType of the contact named Items when that type is 0, 1 or 2; no
        /// match gives 0. Every contact is checked, so with duplicate names the last match of type
        /// 0, 1 or 2 wins. For example, "A" of type 1 followed by "A" of type 2 gives 2.
        /// </summary>
        private int Check_ContactTypeImage(string Items)
        {
            int contactType = 0;
            int count = A5D_DigitalContact.Count;
            for (int i = 0; i < count; i++)
            {
                if (A5D_DigitalContact[i].str_ContactName == Items)
                {
                    if (A5D_DigitalContact[i].int_ContactType == 0)
                    {
                        contactType = 0;
                    }
                    else if (A5D_DigitalContact[i].int_ContactType == 1)
                    {
                        contactType = 1;
                    }
                    else if (A5D_DigitalContact[i].int_ContactType == 2)
                    {
                        contactType = 2;
                    }
                }
            }
            return contactType;
        }



        /// <summary>
        /// Owner drawing is switched on while the pointer is over the box, so
        /// comboBox_CallTable_DrawItem paints the items. Leaving the box or closing its list
        /// switches back to normal drawing.
        /// </summary>
        private void comboBox_CallTable_MouseMove(Object sender, MouseEventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.OwnerDrawFixed;
        }

        private void comboBox_CallTable_MouseLeave(Object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;
        }

        /// <summary>
        /// The pick is written to the row of the grid's current cell. The box must have a selection
        /// here, because its index is used directly into CallTable_Contact. This lines up only
        /// because the contact handlers fill the items from that list in the same order.
        /// </summary>
        private void comboBox_CallTable_DropDownClosed(Object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;
            int RowCount = dataGridView_OneKeySet.CurrentRow.Index;
            A5D_OneKeySet[RowCount].int_CallTable = comboBox_CallTable.SelectedIndex;
            dt_OneKeySet.Rows[RowCount][1] = A5D_ProgramKey.CallTable_Contact[A5D_OneKeySet[RowCount].int_CallTable];
            // Com_Type_Change then gets the same row index.
            Com_Type_Change(RowCount);
        }

        /// <summary>
        /// Paints one item as an icon at the left edge with the text beside it. rBounds2 starts one
        /// pixel past the icon width. For example, with a 16-pixel-wide image list and item bounds
        /// at X 0 with width 200, the text area starts at X 17 with width 183. White pixels of the
        /// icon bitmap are made transparent.
        /// </summary>
        private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            Graphics g = e.Graphics;
            Size imageSiz = imageList2.ImageSize;
            Rectangle rBounds = e.Bounds;
            Rectangle rBounds2 = new Rectangle(e.Bounds.X + imageSiz.Width + 1, e.Bounds.Y, e.Bounds.Width - imageSiz.Width - 1, e.Bounds.Height);

            // Index is -1 when there is no item to draw, and then nothing is painted.
            if (e.Index >= 0)
            {
                string text = (string)cb.Items[e.Index];
                Image img = A5D_GetContactTypeIcon(e.Index, false);
                Bitmap bimg = new Bitmap(img);
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;
                bimg.MakeTransparent(Color.White);
                // The state tests after the disabled one compare the whole flag set for equality.
                // Any extra flag therefore sends the item to the last branch, which uses the
                // colours the event passes in.
                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), rBounds);
                    e.Graphics.DrawImage(bimg, rBounds.Left, rBounds.Top);
                    e.Graphics.DrawString(text, e.Font, new SolidBrush(this.ForeColor), rBounds2, sf);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), rBounds);
                    e.Graphics.DrawImage(bimg, rBounds.Left, rBounds.Top);
                    e.Graphics.DrawString(text, e.Font, new SolidBrush(SystemColors.WindowText), rBounds2, sf);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), rBounds);
                    e.Graphics.DrawImage(bimg, rBounds.Left, rBounds.Top);
                    e.Graphics.DrawString(text, e.Font, new SolidBrush(SystemColors.WindowText), rBounds2, sf);
                    e.DrawFocusRectangle();
                }
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), rBounds);
                    e.Graphics.DrawImage(bimg, rBounds.Left, rBounds.Top);
                    e.Graphics.DrawString(text, e.Font, new SolidBrush(e.ForeColor), rBounds2, sf);
                    e.DrawFocusRectangle();
                }
            }
        }

        #region OneKeySet/CancelFn
        /// <summary>
        /// Appends to lists that A5D_OneKeySet_InitComponent creates, so that method must have run
        /// first. Each further call appends the two contact names and the SMS entry again. All four
        /// fields of each of the six rows are reset to index 0.
        /// </summary>
        private void A5D_ProgramKey_DefaultValue()
        {
            //A5D_ProgramKey
            A5D_ProgramKey.int_LongKeyTime = 0;
            // Every value must stay below the item count of its combo, or setting SelectedIndex
            // throws.
            A5D_ProgramKey.int_SP_SB1 = 3;
            A5D_ProgramKey.int_SP_SB2 = 14;
            A5D_ProgramKey.int_LP_SB1 = 13;
            A5D_ProgramKey.int_LP_SB2 = 1;
            A5D_ProgramKey.CallTable_Contact.AddRange(new string[]{ "GRP_123", "CALL ALL" });
            A5D_ProgramKey.SMS_Content.Add(A5D_LanValue_Array[0]);

            for (int i = 0; i < 6; i++)
            {
                A5D_OneKeySet[i].int_CallMode = 0; //CallMode
                A5D_OneKeySet[i].int_CallTable = 0; //CallTable
                A5D_OneKeySet[i].int_CallType = 0; //CallType
                A5D_OneKeySet[i].int_SMS = 0; //SMS
            }
        }

        /// <summary>
        /// Copies the program-key settings into the controls, then rebuilds each of the six table
        /// rows from A5D_OneKeySet.
        /// </summary>
        private void A5D_ProgramKey_UIDis()
        {
            comboBox_LongKeyTime.SelectedIndex = A5D_ProgramKey.int_LongKeyTime;
            comboBox_HomeKey.Items.Clear();
            comboBox_SetKeyOne.Items.Clear();
            comboBox_SetKeyTwo.Items.Clear();
            // As a side effect, AvailCH_MAX_NUM is set to the number of available channels.
            AvailCH_MAX_NUM = A5D_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int temp = A5D_ProgramKey.int_AvailChannel_NO[i];
                // Channel numbers start at 1. A value of 0 or anything above 16 shows
                // A5D_LanValue_Array[0], while n shows the name of A5D_Chinfo[n - 1]. With the
                // list 0, 1, 2, each key box gets the placeholder and the first two channel names.
                if (temp == 0 || temp > 16)
                {
                    comboBox_HomeKey.Items.Add(A5D_LanValue_Array[0]);
                    comboBox_SetKeyOne.Items.Add(A5D_LanValue_Array[0]);
                    comboBox_SetKeyTwo.Items.Add(A5D_LanValue_Array[0]);
                }
                else
                {
                    comboBox_HomeKey.Items.Add(A5D_Chinfo[temp - 1].str_CHName);
                    comboBox_SetKeyOne.Items.Add(A5D_Chinfo[temp - 1].str_CHName);
                    comboBox_SetKeyTwo.Items.Add(A5D_Chinfo[temp - 1].str_CHName);
                }
            }
            comboBox_SPSB1.SelectedIndex = A5D_ProgramKey.int_SP_SB1;
            comboBox_SPSB2.SelectedIndex = A5D_ProgramKey.int_SP_SB2;
            comboBox_LPSB1.SelectedIndex = A5D_ProgramKey.int_LP_SB1;
            comboBox_LPSB2.SelectedIndex = A5D_ProgramKey.int_LP_SB2;
            Com_Add_Value();
            for (int i = 0; i < 6; i++)
            {
                g_CallTableComSel = false;
                g_SMSComSel = false;
                int CallMode, CallTable, CallType, SMS;
                CallMode = A5D_OneKeySet[i].int_CallMode;
                CallTable = A5D_OneKeySet[i].int_CallTable;
                CallType = A5D_OneKeySet[i].int_CallType;
                SMS = A5D_OneKeySet[i].int_SMS;

                dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(CallMode);
                // Mode 0 rows show A5D_LanValue_Array[0] in both the table and type columns
                // without looking anything up.
                if (A5D_OneKeySet[i].int_CallMode == 0)
                {
                    dt_OneKeySet.Rows[i][1] = A5D_LanValue_Array[0]; //Table
                    dt_OneKeySet.Rows[i][2] = A5D_LanValue_Array[0]; //Type
                }
                else
                {
                    // 255 is what the remove handler stores when a row's contact is gone, and here
                    // it is shown as entry 0 so the lookup stays in range. Any other CallTable
                    // value must already be below CallTable_Contact.Count.
                    if (CallTable == 255)
                        CallTable = 0;
                    dt_OneKeySet.Rows[i][1] = A5D_ProgramKey.CallTable_Contact[CallTable];
                    // Setting Text on this DropDownList box selects the item with that text. After
                    // the loop it holds the contact of the last row whose mode is not 0.
                    comboBox_CallTable.Text = A5D_ProgramKey.CallTable_Contact[CallTable];
                    dt_OneKeySet.Rows[i][2] = GetOneKeySet_CallType(CallType);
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
            if (comboBox_CallTable.Visible && A5D_OneKeySet[dataGridView_OneKeySet.CurrentCell.RowIndex].int_CallMode == 0)
            {
                dataGridView_OneKeySet.CurrentCell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallTable.Visible = false;
            }
        }
        #endregion

        #region comboBox_CallTable_Event
        /// <summary>
        /// Rebuilds CallTable_Contact from the contact names, taking the count from
        /// dataGridView_DigitalContact.RowCount, so A5D_DigitalContact needs at least that many
        /// entries. The Call Table box's items are not refreshed here.
        /// </summary>
        public void UpdataCallTableContact()
        {
            A5D_ProgramKey.CallTable_Contact.Clear();
            for (int i = 0; i < dataGridView_DigitalContact.RowCount; i++)
            {
                A5D_ProgramKey.CallTable_Contact.Add(A5D_DigitalContact[i].str_ContactName);
            }
        }
        private void A5D_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
        {
            string add = e.Text1;
            // The item list is rebuilt whole after each change, so item i always equals
            // CallTable_Contact[i], which the drop-down close handler relies on.
            A5D_ProgramKey.CallTable_Contact.Add(add);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A5D_ProgramKey.CallTable_Contact.ToArray());
        }

        private void A5D_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
        {
            string remove = e.Text1;
            // List.Remove takes out only the first entry with that name.
            A5D_ProgramKey.CallTable_Contact.Remove(remove);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A5D_ProgramKey.CallTable_Contact.ToArray());

            // change   program   key   value
            for (int i = 0; i < 6; i++)
            {
                // Each row is matched again by the contact name its table cell shows, so a contact
                // after the removed one moves down a place. For example, with A, B, C and a row
                // showing C at index 2, removing B leaves that row at index 1.
                string remove_strarray = dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();
                ChangeComboBoxValue(comboBox_CallTable, remove_strarray);
                // A row whose name is no longer found ends with CallTable 255, CallType 0 and
                // CallMode 0. This includes a mode 0 row showing A5D_LanValue_Array[0], unless a
                // contact carries that same text.
                if (comboBox_CallTable.SelectedIndex >= 0)
                {
                    A5D_OneKeySet[i].int_CallTable = comboBox_CallTable.SelectedIndex;
                }
                else//被删了
                {
                    A5D_OneKeySet[i].int_CallType = 0;//选择none
                    if (A5D_OneKeySet[i].int_CallTable >= comboBox_CallTable.Items.Count)
                    { 
                        A5D_OneKeySet[i].int_CallTable = comboBox_CallTable.Items.Count-1;//选择最大值，开机值也最大
                    }
                    A5D_OneKeySet[i].int_CallTable = 255;//为都查找不到，设为255
                    A5D_OneKeySet[i].int_CallMode = 0;
                }
            }
        }

        /// <summary>
        /// Replaces only the first entry equal to the old name and then stops; with no match
        /// nothing changes. Table cells already showing the old name are not updated by this
        /// handler.
        /// </summary>
        private void A5D_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
            string rename_old = e.Text1;
            string rename_new = e.Text2;
            for (int i = 0; i < A5D_ProgramKey.CallTable_Contact.Count; i++)
            {
                if (A5D_ProgramKey.CallTable_Contact[i] == rename_old)
                {
                    A5D_ProgramKey.CallTable_Contact[i] = rename_new;
                    comboBox_CallTable.Items.Clear();
                    comboBox_CallTable.Items.AddRange(A5D_ProgramKey.CallTable_Contact.ToArray());
                    return;
                }
            }

        }
        #endregion

        #endregion
    }
}
