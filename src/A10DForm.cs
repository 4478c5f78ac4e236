/*
 * Runs a six-row grid of one-touch settings and the channel and key pickers around it. Each row's
 * call mode, call table contact, call type and SMS are stored as indexes in A10D_OneKeySet, while
 * dt_OneKeySet holds the text the grid shows. A10D_ProgramKey holds the channel numbers, contact
 * names and SMS texts those indexes point into. Drop-down boxes are laid over grid cells to edit
 * the read-only grid, and contact and SMS events keep the lists, the boxes and the stored indexes
 * in step. Setup runs in order: A10D_OneKeySet_InitComponent creates the lists,
 * A10D_OneKeySet_Init creates the six rows, A10D_ProgramKey_DefaultValue fills them, and
 * A10D_ProgramKey_UIDis pushes everything to the screen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Resources;
using System.Drawing;

namespace SyveTro
{
    public partial class A10DForm : Form
    {
        private const int Tree_ChannelInfo = 10;
        private const int Tree_UserDefPL = 11;
        private const int Tree_UserDefDPL = 12;
        private const int PANEL_MAX_NUM = 13;
        private const int A10D_PowOnContent_MAXBYTE = 14;
        private ImageList imageList2;
        /*下面的控件都是储存在OneKeySet中的控件*/
        private ComboBox comboBox_SMS;
        private ComboBox comboBox_CallType;
        private ComboBox comboBox_CallTable;
        private ComboBox comboBox_SetKeyTwo;
        private ComboBox comboBox_CallMode;
        private ComboBox comboBox_SPC;
        private ComboBox comboBox_SPB;
        private ComboBox comboBox_SPSB2;
        private ComboBox comboBox_SPA;
        private ComboBox comboBox_SPSB1;
        private ComboBox comboBox_LongKeyTime;
        private ComboBox comboBox_LPC;
        private ComboBox comboBox_LPB;
        private ComboBox comboBox_LPSB2;
        private ComboBox comboBox_LPA;
        private ComboBox comboBox_LPSB1;
        private DataGridView dataGridView_OneKeySet;
        private ComboBox comboBox_HomeKey;
        private ComboBox comboBox_SetKeyOne;
        /// <summary>
        /// Contact grid whose row count UpdataCallTableContact uses as the number of entries to
        /// copy from A10D_DigitalContact.
        /// </summary>
        private MyDataGridView dataGridView_DigitalContact;


        /*Program Key CH*/

        /*One-Key**/


        public PublicClass.ProgramKey A10D_ProgramKey_Ext
        {
            get { return A10D_ProgramKey; }
            set { A10D_ProgramKey = value; }
        }
         
        /// <summary>
        /// Hands out the list instance itself, so changes a caller makes to its rows are seen here.
        /// </summary>
        public List<PublicClass.OneTouch> A10D_OneKeySet_Ext
        {
            get { return A10D_OneKeySet; }
            set { A10D_OneKeySet = value; }
        }        

        /// <summary>
        /// Builds the four text columns and six empty rows of the one-key grid and sets up the four
        /// overlay boxes. It also creates the ProgramKey lists and subscribes to channel updates.
        /// It must run before A10D_ProgramKey_DefaultValue, which appends to CallTable_Contact and
        /// SMS_Content and fails if they were never created.
        /// </summary>
        private void A10D_OneKeySet_InitComponent()
        {
            RecSelKeyMSG = A10D_LanValue_Array[59];
            Hint = A10D_LanValue_Array[28];
            CancelFnMSG = A10D_LanValue_Array[60];

            dt_OneKeySet.Columns.Add(A10D_LanValue_Array[3], Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A10D_LanValue_Array[4], Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A10D_LanValue_Array[5], Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A10D_LanValue_Array[6], Type.GetType("System.String"));

            // The call mode items follow the order of GetOneKeySet_CallMode (index 0 then 1), so a
            // stored mode equals the item's position; Com_Add_Value later clears and refills the
            // same two items.
            comboBox_CallMode.Items.AddRange(new object[] { 
                        A10D_LanValue_Array[0], 
                        A10D_LanValue_Array[7]});

            comboBox_CallMode.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallMode.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList keeps the user to listed items, so every value the box produces maps
            // back to an index in the source list.
            comboBox_CallMode.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_CallMode.Visible = false;
            
            comboBox_CallTable.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallTable.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_CallTable.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_CallTable.Visible = false;
            
            comboBox_CallType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallType.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_CallType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_CallType.Visible = false;
            
            comboBox_SMS.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_SMS.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_SMS.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_SMS.Visible = false;
            
            // Exactly six rows, matching the six OneTouch entries that every loop over the grid
            // assumes.
            for (int j = 0; j < 6; j++)
            {
                dt_OneKeySet.Rows.Add();                
            }

            dataGridView_OneKeySet.DataSource = dt_OneKeySet;  
            // The boxes become child controls of the grid, so cell rectangles from
            // GetCellDisplayRectangle can be used directly as their location in
            // dataGridView_OneKeySet_CellEnter.
            dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallType);
            dataGridView_OneKeySet.Controls.Add(comboBox_SMS);
            dataGridView_OneKeySet.BorderStyle = BorderStyle.None;
            dataGridView_OneKeySet.BackgroundColor = Color.White;
            dataGridView_OneKeySet.Columns[1].Width = 135;
            dataGridView_OneKeySet.Columns[2].Width = 120;
            dataGridView_OneKeySet.Columns[3].Width = 310;
            dataGridView_OneKeySet.TopLeftHeaderCell.Value = A10D_LanValue_Array[2];// "No.";
            dataGridView_OneKeySet.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView_OneKeySet.AllowUserToAddRows = false;
            dataGridView_OneKeySet.AllowUserToDeleteRows = false;
            dataGridView_OneKeySet.AllowUserToOrderColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeRows = false;
            dataGridView_OneKeySet.MultiSelect = false;
            // The grid itself never edits: each change goes through an overlay box that writes
            // both the OneTouch index and the cell text.
            dataGridView_OneKeySet.ReadOnly = true;
            for (int i = 0; i < dataGridView_OneKeySet.Columns.Count; i++)
            {
                dataGridView_OneKeySet.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }


            A10D_ProgramKey.int_AvailChannel_NO = new List<int>();
            A10D_ProgramKey.CallTable_Contact = new List<string>();
            A10D_ProgramKey.SMS_Content = new List<string>();

            // Starts with three entries so that the default home key (255) and set keys (1, 2) in
            // A10D_ProgramKey_DefaultValue sit at positions 0, 1 and 2.
            A10D_ProgramKey.int_AvailChannel_NO.AddRange(new int[] { 255, 1, 2 });            
            
            A10D_CpsControl.UpdataAvailableCh += this.A10D_ProgramKey_AvailableCH;
        }

        /// <summary>
        /// Passes the event's text and the current channel index to updata_programkey on an object
        /// built from A10D_ProgramKey.
        /// </summary>
        private void A10D_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string Available_CH = e.Text1;
            PublicClass.ProgramKey m_ProgramKey = new Program(A10D_ProgramKey);
            m_ProgramKey.updata_programkey(g_A10D_CurrentChIndex, Available_CH);
        }        

        /// <summary>
        /// Returns the type of the last contact whose name equals Items, or 0 when none matches. A
        /// matching contact whose type is outside 0 to 2 leaves the value from any earlier match
        /// unchanged.
        /// </summary>
        private int Check_ContactTypeImage(string Items)
        {
            int type = 0;
            int ContactCount = A10D_DigitalContact.Count;
            for (int i = 0; i < ContactCount; i++)
            {
                if (A10D_DigitalContact[i].str_ContactName == Items)
                {                    
                    if (A10D_DigitalContact[i].int_ContactType == 0)
                    {
                        type = 0;
                    }
                    else if (A10D_DigitalContact[i].int_ContactType == 1)
                    {
                        type = 1;
                    }
                    else if (A10D_DigitalContact[i].int_ContactType == 2)
                    {
                        type = 2;
                    }
                }
            }
            return type;
        }

        /// <summary>
        /// Switches to owner drawing while the pointer is over the box, so
        /// comboBox_CallTable_DrawItem paints an icon beside each name. Leaving the box or closing
        /// the list switches back to normal drawing.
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
        /// Stores the picked position as the current row's call table index and shows that
        /// contact's name in column 1. It then rebuilds the call type list, because the new
        /// contact's type limits which call types are allowed.
        /// </summary>
        private void comboBox_CallTable_DropDownClosed(object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;
            int index = dataGridView_OneKeySet.CurrentRow.Index;

            A10D_OneKeySet[index].int_CallTable = comboBox_CallTable.SelectedIndex;
            dt_OneKeySet.Rows[index][1] = A10D_ProgramKey.CallTable_Contact[A10D_OneKeySet[index].int_CallTable];

            Com_Type_Change(index);
        }

        /// <summary>
        /// Paints one call table item as an icon at the left edge with the name to its right. For
        /// example, a 16-pixel icon starts the text at X + 17 and narrows it by 17.
        /// </summary>
        private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cbx = (ComboBox)sender;

            Graphics g = e.Graphics;
            Size iconSize = this.imageList2.ImageSize;

            // Rectangle for channel name(text)
            Rectangle bounds = e.Bounds;
            Rectangle textBounds = new Rectangle(e.Bounds.X + iconSize.Width + 1, e.Bounds.Y, e.Bounds.Width - iconSize.Width - 1, e.Bounds.Height);

            // Index is -1 when there is no item to draw, for example an empty edit portion;
            // nothing is painted then.
            if (0 <= e.Index)
            {
                string sChName = (string)cbx.Items[e.Index];

                Image iconTxOn = this.A10D_GetContactTypeIcon(e.Index, false);
                Bitmap bitmap = new Bitmap(iconTxOn);
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;

                // White pixels of the icon become transparent so the background chosen below shows
                // through.
                bitmap.MakeTransparent(Color.White);

                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), bounds);
                    e.Graphics.DrawImage(bitmap, bounds.Left, bounds.Top);
                    e.Graphics.DrawString(sChName, e.Font, new SolidBrush(this.ForeColor), textBounds, sf);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), bounds);
                    e.Graphics.DrawImage(bitmap, bounds.Left, bounds.Top);
                    e.Graphics.DrawString(sChName, e.Font, new SolidBrush(SystemColors.WindowText), textBounds, sf);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), bounds);
                    e.Graphics.DrawImage(bitmap, bounds.Left, bounds.Top);
                    e.Graphics.DrawString(sChName, e.Font, new SolidBrush(SystemColors.WindowText), textBounds, sf);
                    e.DrawFocusRectangle();
                }
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), bounds);
                    e.Graphics.DrawImage(bitmap, bounds.Left, bounds.Top);
                    e.Graphics.DrawString(sChName, e.Font, new SolidBrush(e.ForeColor), textBounds, sf);
                    e.DrawFocusRectangle();
                }
            }
        }

        /// <summary>
        /// Sets the factory values. The home key and set key channels (255, 1, 2) match positions 0
        /// to 2 of the default available channel list. All six rows start with every index at 0, so
        /// A10D_OneKeySet_Init must already have created the six entries.
        /// </summary>
        private void A10D_ProgramKey_DefaultValue()
        {
            A10D_ProgramKey.int_LongKeyTime = 0;
            A10D_ProgramKey.int_HomeKey = 255;
            A10D_ProgramKey.int_SetKey1 = 1;
            A10D_ProgramKey.int_SetKey2 = 2;

            A10D_ProgramKey.ComHomeKey_Index = 0;
            A10D_ProgramKey.ComSetKey1_Index = 1;
            A10D_ProgramKey.ComSetKey2_Index = 2;
            A10D_ProgramKey.int_SP_SB1 = 3;
            A10D_ProgramKey.int_SP_SB2 = 16;
            A10D_ProgramKey.int_SP_A = 0;
            A10D_ProgramKey.int_SP_B = 0;
            A10D_ProgramKey.int_SP_C = 0;

            A10D_ProgramKey.int_LP_SB1 = 15;
            A10D_ProgramKey.int_LP_SB2 = 1;
            A10D_ProgramKey.int_LP_A = 0;
            A10D_ProgramKey.int_LP_B = 0;
            A10D_ProgramKey.int_LP_C = 0;

            // The lists are appended, not cleared, so this must run on lists created just before,
            // or the defaults follow the old entries.
            A10D_ProgramKey.CallTable_Contact.AddRange(new string[] { "GRP_123", "CALL ALL" });
            // SMS_Content starts with one leading entry, so real messages begin at position 1;
            // A10D_OneKeySet_Com_SMSChange relies on this offset.
            A10D_ProgramKey.SMS_Content.Add(A10D_LanValue_Array[0]);

            for (int i = 0; i < 6; i++)
            {
                A10D_OneKeySet[i].int_CallMode = 0;
                A10D_OneKeySet[i].int_CallTable = 0;
                A10D_OneKeySet[i].int_CallType = 0;
                A10D_OneKeySet[i].int_SMS = 0;
            }
        }
          
        /// <summary>
        /// Pushes A10D_ProgramKey and the six OneTouch rows into the controls. It rebuilds the
        /// channel boxes, maps stored channel numbers back to box positions, selects the press
        /// settings, refills the overlay lists and rewrites every grid row's text.
        /// </summary>
        private void A10D_ProgramKey_UIDis()
        {
            comboBox_LongKeyTime.SelectedIndex = A10D_ProgramKey.int_LongKeyTime;

            comboBox_HomeKey.Items.Clear();
            comboBox_SetKeyOne.Items.Clear();
            comboBox_SetKeyTwo.Items.Clear();
            AvailCH_MAX_NUM = A10D_ProgramKey.int_AvailChannel_NO.Count;

            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int Channel_No = A10D_ProgramKey.int_AvailChannel_NO[i];
                // Channel 0 and numbers above 16, such as the 255 default, have no channel entry
                // and show language string 0. For example, channel 3 shows
                // A10D_Chinfo[2].str_CHName.
                if ((Channel_No == 0) || (Channel_No > 16))
                {                    
                    comboBox_HomeKey.Items.Add(A10D_LanValue_Array[0]);
                    comboBox_SetKeyOne.Items.Add(A10D_LanValue_Array[0]);
                    comboBox_SetKeyTwo.Items.Add(A10D_LanValue_Array[0]);
                }
                else
                {
                    comboBox_HomeKey.Items.Add(A10D_Chinfo[Channel_No - 1].str_CHName);
                    comboBox_SetKeyOne.Items.Add(A10D_Chinfo[Channel_No - 1].str_CHName);
                    comboBox_SetKeyTwo.Items.Add(A10D_Chinfo[Channel_No - 1].str_CHName);
                }
            }            
            // The stored box positions are recomputed from the channel numbers before being
            // selected, because the available list may have changed since they were saved.
            ChangeComHomeKeyCH();
            ChangeComSetKeyOneCH();
            ChangeComSetKeyTwoCH();
            comboBox_HomeKey.SelectedIndex = A10D_ProgramKey.ComHomeKey_Index;
            comboBox_SetKeyOne.SelectedIndex = A10D_ProgramKey.ComSetKey1_Index;
            comboBox_SetKeyTwo.SelectedIndex = A10D_ProgramKey.ComSetKey2_Index;

            HomeKey_SetKey_ComEN();

            comboBox_SPSB1.SelectedIndex = A10D_ProgramKey.int_SP_SB1;
            comboBox_SPSB2.SelectedIndex = A10D_ProgramKey.int_SP_SB2;
            comboBox_SPA.SelectedIndex = A10D_ProgramKey.int_SP_A;
            comboBox_SPB.SelectedIndex = A10D_ProgramKey.int_SP_B;
            comboBox_SPC.SelectedIndex = A10D_ProgramKey.int_SP_C;

            comboBox_LPSB1.SelectedIndex = A10D_ProgramKey.int_LP_SB1;
            comboBox_LPSB2.SelectedIndex = A10D_ProgramKey.int_LP_SB2;
            comboBox_LPA.SelectedIndex = A10D_ProgramKey.int_LP_A;
            comboBox_LPB.SelectedIndex = A10D_ProgramKey.int_LP_B;
            comboBox_LPC.SelectedIndex = A10D_ProgramKey.int_LP_C;

            // Refills the overlay lists before rows are written; this also resets any stored call
            // type above 1 on rows whose contact has a non-zero type.
            Com_Add_Value(); 

            // The two selection flags are cleared on every pass, so both are false once the loop
            // ends.
            for(int j=0; j<6; j++)
            {
                /*SMS和CallTable的控件回到原点*/
                g_CallTableComSel = false;
                g_SMSComSel = false;

                int int_CallMode = A10D_OneKeySet[j].int_CallMode;
                int int_CallTable = A10D_OneKeySet[j].int_CallTable;
                int int_CallType = A10D_OneKeySet[j].int_CallType;
                int int_SMS = A10D_OneKeySet[j].int_SMS;

                dt_OneKeySet.Rows[j][0] = GetOneKeySet_CallMode(int_CallMode);
                // Mode 0 means the row is off: the other three columns show language string 0
                // whatever indexes they still hold.
                if (A10D_OneKeySet[j].int_CallMode == 0)
                {
                    dt_OneKeySet.Rows[j][1] = A10D_LanValue_Array[0];
                    dt_OneKeySet.Rows[j][2] = A10D_LanValue_Array[0];
                    dt_OneKeySet.Rows[j][3] = A10D_LanValue_Array[0];
                }
                else
                {
                    /*防止join中断无"最后一个"项，进入FFFF后，函数返回的Index为-1*/
                    if (int_CallTable == 0xFF)
                    {
                        int_CallTable = 0;
                    }

                    // The table and SMS indexes are used directly as list positions, so they must
                    // be below the list counts; 0xFF is mapped to 0 above for this reason.
                    dt_OneKeySet.Rows[j][1] = A10D_ProgramKey.CallTable_Contact[int_CallTable];
                    comboBox_CallTable.Text = A10D_ProgramKey.CallTable_Contact[int_CallTable];
                    dt_OneKeySet.Rows[j][2] = GetOneKeySet_CallType(int_CallType);
                    dt_OneKeySet.Rows[j][3] = A10D_ProgramKey.SMS_Content[int_SMS];
                    comboBox_SMS.Text = A10D_ProgramKey.SMS_Content[int_SMS];
                }
            }
            // The grid entered its current cell when the page was shown, before these rows were
            // filled: the Call Mode box laid over that cell takes the cell's text now.
            if (this.comboBox_CallMode.Visible)
            {
                this.ChangeComboBoxValue(this.comboBox_CallMode, (string)this.dataGridView_OneKeySet.CurrentCell.Value);
            }
            // A removed contact may have switched the current row off: no Call Table box is left
            // over it, as when such a cell is entered.
            if (this.comboBox_CallTable.Visible && this.A10D_OneKeySet[this.dataGridView_OneKeySet.CurrentCell.RowIndex].int_CallMode == 0)
            {
                this.dataGridView_OneKeySet.CurrentCell.Style.SelectionBackColor = Color.Empty;
                this.comboBox_CallTable.Visible = false;
            }
        }

        /// <summary>
        /// Finds where the stored home key channel sits in the available channel list. For example,
        /// with {255, 1, 2} and home key 1 the position is 1; an unknown channel gives 0, and an
        /// empty list leaves the old position.
        /// </summary>
        private void ChangeComHomeKeyCH()
        {
            int OneKeySet_HomeKey_NUM = A10D_ProgramKey.int_AvailChannel_NO.Count;

            for (int i = 0; i < OneKeySet_HomeKey_NUM; i++)
            {
                if (A10D_ProgramKey.int_AvailChannel_NO[i] == A10D_ProgramKey.int_HomeKey)
                {
                    A10D_ProgramKey.ComHomeKey_Index = i;
                    break;
                }
                else
                {
                    A10D_ProgramKey.ComHomeKey_Index = 0;
                }
            }
        }

        /// <summary>
        /// Same lookup as ChangeComHomeKeyCH for set key 1: the first matching position, or 0 when
        /// the channel is not available.
        /// </summary>
        private void ChangeComSetKeyOneCH()
        {
            int OneKeySet_SetKeyOne_NUM = A10D_ProgramKey.int_AvailChannel_NO.Count;

            for (int i = 0; i < OneKeySet_SetKeyOne_NUM; i++)
            {
                if (A10D_ProgramKey.int_AvailChannel_NO[i] == A10D_ProgramKey.int_SetKey1)
                {
                    A10D_ProgramKey.ComSetKey1_Index = i;
                    break;
                }
                else
                {
                    A10D_ProgramKey.ComSetKey1_Index = 0;
                }
            }
        }

        /// <summary>
        /// Same lookup for set key 2: with {255, 1, 2} and set key 2 the position is 2.
        /// </summary>
        private void ChangeComSetKeyTwoCH()
        {
            int OneKeySet_SetKeyOne_NUM = A10D_ProgramKey.int_AvailChannel_NO.Count;

            for (int i = 0; i < OneKeySet_SetKeyOne_NUM; i++)
            {
                if (A10D_ProgramKey.int_AvailChannel_NO[i] == A10D_ProgramKey.int_SetKey2)
                {
                    A10D_ProgramKey.ComSetKey2_Index = i;
                    break;
                }
                else
                {
                    A10D_ProgramKey.ComSetKey2_Index = 0;
                }
            }
        }

        /// <summary>
        /// Rebuilds the contact name list from A10D_DigitalContact, taking the count from the
        /// contact grid's rows. Each grid row is expected to have a matching list entry. The call
        /// table box is not refilled here.
        /// </summary>
        public void UpdataCallTableContact()
        {
            A10D_ProgramKey.CallTable_Contact.Clear();

            for (int i = 0; i < dataGridView_DigitalContact.RowCount; i++)
            {
                A10D_ProgramKey.CallTable_Contact.Add(A10D_DigitalContact[i].str_ContactName);
            }
        }

        /// <summary>
        /// Appends the new contact name and refills the call table box with the full list. The
        /// rows' stored indexes stay valid because earlier positions do not move.
        /// </summary>
        private void A10D_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
        {
            string contactname = e.Text1;

            A10D_ProgramKey.CallTable_Contact.Add(contactname);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A10D_ProgramKey.CallTable_Contact.ToArray());
        }

        /// <summary>
        /// Removes the first entry with the given name, which shifts later positions down by one.
        /// Each row's index is then re-resolved from the name shown in column 1.
        /// </summary>
        private void A10D_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
        {
            string contactname = e.Text1;

            A10D_ProgramKey.CallTable_Contact.Remove(contactname);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A10D_ProgramKey.CallTable_Contact.ToArray());
            /*更新各个对象CallTable的Index*/
            for (int i = 0; i < 6; i++)
            {
                // For example, with {GRP_123, CALL ALL, X}, removing GRP_123 turns a row showing
                // CALL ALL from index 1 into 0. A row showing X becomes index 1.
                string str = dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();
                this.ChangeComboBoxValue(comboBox_CallTable, str);
                if (comboBox_CallTable.SelectedIndex >= 0)
                {
                    A10D_OneKeySet[i].int_CallTable = comboBox_CallTable.SelectedIndex;
                }
                else
                {
                    A10D_OneKeySet[i].int_CallType = 0;
                    if (A10D_OneKeySet[i].int_CallTable >= comboBox_CallTable.Items.Count)
                    {
                        A10D_OneKeySet[i].int_CallTable = comboBox_CallTable.Items.Count - 1;
                    }
                    A10D_OneKeySet[i].int_CallTable = 0xff;
                    A10D_OneKeySet[i].int_CallMode = 0;
                }
            }
        }

        /// <summary>
        /// Replaces the first entry equal to the old name and refills the call table box; indexes
        /// are unaffected because positions do not change. Cell text already in the grid is not
        /// rewritten here.
        /// </summary>
        private void A10D_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
            string oldname = e.Text1;
            string newname = e.Text2;
            int count = A10D_ProgramKey.CallTable_Contact.Count;
            for (int i = 0; i < count; i++)
            {
                if (A10D_ProgramKey.CallTable_Contact[i] == oldname)
                {
                    A10D_ProgramKey.CallTable_Contact[i] = newname;

                    comboBox_CallTable.Items.Clear();
                    comboBox_CallTable.Items.AddRange(A10D_ProgramKey.CallTable_Contact.ToArray());
                    break;
                }
            }
        }

        /// <summary>
        /// Appends the message text at the end of the list, so existing SMS indexes keep pointing
        /// at the same texts.
        /// </summary>
        private void A10D_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string smsname = e.Text1;

            A10D_ProgramKey.SMS_Content.Add(smsname);

            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A10D_ProgramKey.SMS_Content.ToArray());
        }

        /// <summary>
        /// Removes the first entry with this text and re-resolves each row's SMS index from the
        /// text shown in column 3. A row whose text no longer matches falls back to 0, the leading
        /// entry.
        /// </summary>
        private void A10D_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            string smsname = e.Text1;

            A10D_ProgramKey.SMS_Content.Remove(smsname);

            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A10D_ProgramKey.SMS_Content.ToArray());

            /*更新各个对象SMS的Index*/
            for (int i = 0; i < 6; i++)
            {
                string str = dataGridView_OneKeySet.Rows[i].Cells[3].Value.ToString();
                this.ChangeComboBoxValue(comboBox_SMS, str);
                if (comboBox_SMS.SelectedIndex >= 0)
                {
                    A10D_OneKeySet[i].int_SMS = comboBox_SMS.SelectedIndex;
                }
                else
                {
                    A10D_OneKeySet[i].int_SMS = 0;
                }
            }
        }

        /// <summary>
        /// Renames an SMS entry only when both the position and the old text match. The event's
        /// index is offset by one because of the leading entry at position 0. For example, index 0
        /// refers to SMS_Content[1].
        /// </summary>
        private void A10D_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
            string oldname = e.Text1;
            string newname = e.Text2;
            int ListIndex = e.index;
            int count = A10D_ProgramKey.SMS_Content.Count;

            for (int i = 0; i < count; i++)
            {
                if ((i == (ListIndex + 1)) && (A10D_ProgramKey.SMS_Content[i] == oldname))
                {
                    A10D_ProgramKey.SMS_Content[i] = newname;

                    comboBox_SMS.Items.Clear();
                    comboBox_SMS.Items.AddRange(A10D_ProgramKey.SMS_Content.ToArray());
                    break;
                }
            }
        }

        /// <summary>
        /// Replaces the list with six fresh OneTouch entries, one per grid row, which every
        /// six-step loop here indexes.
        /// </summary>
        private void A10D_OneKeySet_Init()
        {
            A10D_OneKeySet.Clear();
            for (int i = 0; i < 6; i++)
            {
                A10D_OneKeySet.Add(new PublicClass.OneTouch());
            }
        }

        /// <summary>
        /// Turns a stored call mode into the text used both in the grid and in the call mode box.
        /// Unknown values show as mode 0.
        /// </summary>
        private string GetOneKeySet_CallMode(int Mode)
        {
            string Mode1;
            switch (Mode)
            {
                case 0:
                    Mode1 = A10D_LanValue_Array[0];
                    break;
                case 1:
                    Mode1 = A10D_LanValue_Array[7];
                    break;
                default:
                    Mode1 = A10D_LanValue_Array[0];
                    break;
            }
            return Mode1;
        }

        /// <summary>
        /// Turns a stored call type into its display text, in the same order as the items
        /// Com_Type_Change puts in the call type box. Position in the box therefore equals the
        /// stored value.
        /// </summary>
        private string GetOneKeySet_CallType(int Type)
        {
            string Type1;
            switch (Type)
            {
                case 0:
                    Type1 = A10D_LanValue_Array[8];
                    break;
                case 1:
                    Type1 = A10D_LanValue_Array[9];
                    break;
                case 2:
                    // Type indexes 2 to 6 map to language strings 10 to 14.
                    Type1 = A10D_LanValue_Array[10];
                    break;
                case 3:
                    Type1 = A10D_LanValue_Array[11];
                    break;
                case 4:
                    Type1 = A10D_LanValue_Array[12];
                    break;
                case 5:
                    Type1 = A10D_LanValue_Array[13];
                    break;
                case 6:
                    Type1 = A10D_LanValue_Array[14];
                    break;
                default:
                    Type1 = A10D_LanValue_Array[8];
                    break;
            }
            return Type1;
        }

        /// <summary>
        /// Points the box at the item whose text equals cellValue. Callers read SelectedIndex
        /// afterwards, where -1 means no item matched. The selection is cleared first so a stale
        /// selection cannot survive a miss; with duplicate texts the last match is kept.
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
                foreach (object obj in com.Items)
                {
                    if ((string)obj == cellValue)
                    {
                        com.SelectedItem = obj;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the three enable flags that dataGridView_OneKeySet_CellEnter checks. A row in mode
        /// 0 allows no editing past column 0, and the SMS column is only editable when the call
        /// type is 1.
        /// </summary>
        private void CheckComEnable(int RowIndex)
        {
            if (A10D_OneKeySet[RowIndex].int_CallMode == 0)
            {
                g_CallTableComEnable = false;
                g_CallTypeComEnable = false;
                g_SMSComEnable = false;
            }
            else
            {
                g_CallTableComEnable = true;
                g_CallTypeComEnable = true;
                if (A10D_OneKeySet[RowIndex].int_CallType == 1)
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
        /// True when any contact named as in the row's column 1 has a type above 0. With no
        /// matching name the result is false.
        /// </summary>
        private bool Check_ContactType(int rowindex)
        {
            bool ContactType_ext=false ;
            int ContactCount = A10D_DigitalContact.Count;
            for (int i = 0; i < ContactCount; i++)
            {
                if (A10D_DigitalContact[i].str_ContactName == dt_OneKeySet.Rows[rowindex][1].ToString())
                {
                    if (A10D_DigitalContact[i].int_ContactType > 0)
                    {
                        ContactType_ext = true;
                    }
                }
            }

            return ContactType_ext;
 
        }

        /// <summary>
        /// Refills the shared call type box for one row. A contact with a type above 0 allows only
        /// the first two call types, and a stored type above 1 is reset to 0 with its cell text
        /// rewritten. Other contacts get all seven types.
        /// </summary>
        private void Com_Type_Change(int rowindex)
        {
            comboBox_CallType.Items.Clear();

            if (Check_ContactType(rowindex))
            {
                comboBox_CallType.Items.AddRange(new object[] { 
                A10D_LanValue_Array[8],
                A10D_LanValue_Array[9] 
                }); 
                if (A10D_OneKeySet[rowindex].int_CallType > 1)
                {
                    A10D_OneKeySet[rowindex].int_CallType = 0;
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A10D_OneKeySet[rowindex].int_CallType);
                }
            }
            else
            {
                comboBox_CallType.Items.AddRange(new object[] { 
                A10D_LanValue_Array[8],
                A10D_LanValue_Array[9], 
                A10D_LanValue_Array[10], 
                A10D_LanValue_Array[11],
                A10D_LanValue_Array[12],
                A10D_LanValue_Array[13], 
                A10D_LanValue_Array[14]});
            }

        }

        /// <summary>
        /// Runs Com_Type_Change for every row. Each call clears and refills the one shared box, so
        /// only the last row's list remains in it, but each row's call type reset still takes
        /// effect.
        /// </summary>
        private void Updata_onekeyset_calltype()
        {
            for (int i = 0; i < 6; i++)
            {
                int CallTable_index = 0;
                CallTable_index = i;
                Com_Type_Change(CallTable_index);
            }
        }

        /// <summary>
        /// Refills the four overlay boxes from A10D_ProgramKey so their item positions match the
        /// indexes stored in each row.
        /// </summary>
        private void Com_Add_Value()
        {
            comboBox_CallMode.Items.Clear();
            comboBox_CallMode.Items.AddRange(new object[] { 
                        A10D_LanValue_Array[0], 
                        A10D_LanValue_Array[7]});

            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A10D_ProgramKey.CallTable_Contact.ToArray());

            Updata_onekeyset_calltype();

            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A10D_ProgramKey.SMS_Content.ToArray());
        }

        /// <summary>
        /// Lays the matching drop-down box over the cell just entered, sized to its rectangle and
        /// showing its text. This only happens when the grid can take focus. Columns past 0 are
        /// only covered when CheckComEnable allows them for this row.
        /// </summary>
        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_OneKeySet.Focus())
            {
                CheckComEnable(e.RowIndex);
                if (e.ColumnIndex == 0)
                {
                    DataGridViewCell currentCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // A white selection colour keeps the cell's highlight from showing around the
                    // box laid over it.
                    currentCell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = this.dataGridView_OneKeySet.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                    comboBox_CallMode.Location = rect.Location;
                    comboBox_CallMode.Size = rect.Size;
                    this.ChangeComboBoxValue(comboBox_CallMode, (string)currentCell.Value);
                    comboBox_CallMode.Visible = true;
                }
                else if (e.ColumnIndex == 1 && g_CallTableComEnable)
                {
                    DataGridViewCell currentCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    currentCell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = this.dataGridView_OneKeySet.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                    comboBox_CallTable.Location = rect.Location;
                    comboBox_CallTable.Size = rect.Size;
                    this.ChangeComboBoxValue(comboBox_CallTable, (string)currentCell.Value);
                    comboBox_CallTable.Visible = true;
                    g_CallTableComSel = true;
                }
                else if (e.ColumnIndex == 2 && g_CallTypeComEnable)
                {
                    // The call type list depends on the row's contact, so it is rebuilt for this
                    // row before the cell text is matched against it.
                    int CallTable_index = 0;
                    CallTable_index = dataGridView_OneKeySet.CurrentRow.Index;
                    Com_Type_Change(CallTable_index);
                    DataGridViewCell currentCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    currentCell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = this.dataGridView_OneKeySet.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                    comboBox_CallType.Location = rect.Location;
                    comboBox_CallType.Size = rect.Size;
                    this.ChangeComboBoxValue(comboBox_CallType, (string)currentCell.Value);
                    comboBox_CallType.Visible = true;
                }
                else if (e.ColumnIndex == 3 && g_SMSComEnable)
                {
                    DataGridViewCell currentCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    currentCell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = this.dataGridView_OneKeySet.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                    comboBox_SMS.Location = rect.Location;
                    comboBox_SMS.Size = rect.Size;
                    this.ChangeComboBoxValue(comboBox_SMS, (string)currentCell.Value);
                    comboBox_SMS.Visible = true;
                    g_SMSComSel = true;
                }
            }
        }

    }
}
