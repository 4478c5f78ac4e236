/*
 * Backs three parts of the A2DAForm editor: per-channel combo boxes that write their selection
 * into A2DA_Chinfo at g_A2DA_CurrentChIndex, the receive group list editor, and the basic
 * parameter page. The group editor keeps A2DA_CFRXGRPList as the model and mirrors the selected
 * group into comboBox_RxGroName, listBox_ContactAvaila and listBox_ContactMember. Each model edit
 * is paired with the same edit on a list box, and the index-based updates depend on both holding
 * the same order. Contact add, remove and rename events arrive through the CpsControlEventArgs
 * overloads and touch every group. Basic parameters go from A2DA_BasicPara into the controls
 * through A2DA_BasicPara_UIDis and come back through the Leave and KeyPress handlers. The two
 * password boxes are checked against each other and restored from str_ConfirmPW when they differ.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using static SyveTro.PublicClass;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using ComboBox = System.Windows.Forms.ComboBox;
using System.Drawing;
using System.Threading;
using System.IO.Ports;

namespace SyveTro
{
    /// <summary>
    /// Channel Information
    /// </summary>
    public partial class A2DAForm : Form
    {
        /// <summary>
        /// combobox Tx Name drawitem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_TxName_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Owner-draw handler that paints one row as the contact-type icon at the left edge,
            // followed by the item text, with background and text colours picked from the draw
            // state.
            ComboBox mycombobox = (ComboBox)sender;

            Graphics g = e.Graphics;
            Size imageSize = imageList2.ImageSize;
            Rectangle bounds = e.Bounds;  //get texbox's bounds
            // The text starts one pixel past the icon; with a 16-pixel icon and a row at X=0 that
            // is 120 wide, the text area begins at X=17 and is 103 wide.
            Rectangle textBounds = new Rectangle(e.Bounds.X + imageSize.Width + 1, e.Bounds.Y, e.Bounds.Width - imageSize.Width - 1, e.Bounds.Height); ;
            {
                // DrawItem can be raised with index -1, for example for the edit portion when
                // nothing is selected, and there is no item to read then.
                if (e.Index < 0)
                    return;
                string text = (string)mycombobox.Items[e.Index];

                // The icon is looked up by row index, not by text, so it follows the item's
                // position in the list.
                Image image = A2DA_GetContactTypeIcon(e.Index, true);

                // The image is copied into a Bitmap because MakeTransparent is a Bitmap method;
                // the copy is what gets drawn in every branch below.
                Bitmap bitmap = new Bitmap(image);

                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Near;
                format.LineAlignment = StringAlignment.Center;

                // White pixels become transparent so the background filled in each branch shows
                // around the icon.
                bitmap.MakeTransparent(Color.White);
                // Disabled is tested as a single flag, so it wins over any other bits; the next
                // two branches compare the whole state for equality and match only those exact
                // flag combinations.
                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    // Disabled rows paint with the form's own back colour and grey text.
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), bounds);//resety touming's color          
                    e.Graphics.DrawImage(bitmap, bounds.Left, bounds.Top); //绘制图标               
                    e.Graphics.DrawString(text, e.Font, new SolidBrush(SystemColors.GrayText), textBounds, format);//写入文字
                    e.DrawFocusRectangle();
                }
                else if ((e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected)))
                {
                    // The focused, selected edit portion gets a light control background with
                    // normal window text instead of the highlight colours the event would supply.
                    e.Graphics.FillRectangle(new SolidBrush(System.Drawing.SystemColors.ControlLight), e.Bounds);
                    e.Graphics.DrawImage(bitmap, bounds.Left, bounds.Top); //绘制图标
                    e.Graphics.DrawString(text, e.Font, new SolidBrush(SystemColors.WindowText), textBounds, format);
                    e.DrawFocusRectangle();
                }
                else if ((e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect)))
                {
                    // The edit portion without focus or selection gets the same light background
                    // and text as the focused case above.
                    e.Graphics.FillRectangle(new SolidBrush(System.Drawing.SystemColors.ControlLight), e.Bounds);
                    e.Graphics.DrawImage(bitmap, bounds.Left, bounds.Top); //绘制图标
                    e.Graphics.DrawString(text, e.Font, new SolidBrush(SystemColors.WindowText), textBounds, format);
                    e.DrawFocusRectangle();
                }
                else
                {
                    // Every other state, list rows included, uses the colours carried by the
                    // event, which already reflect highlighting for a selected row.
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), bounds);
                    e.Graphics.DrawImage(bitmap, bounds.Left, bounds.Top); //绘制图标
                    e.Graphics.DrawString(text, e.Font, new SolidBrush(e.ForeColor), textBounds, format);
                    e.DrawFocusRectangle();
                }
            }
        }


        /// <summary>
        /// Rx Group List
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_CHRxGroList_SelectedIndexChanged(object sender, EventArgs e)
        {
            {
                // SelectedIndex is -1 while the box is cleared or has no selection; returning
                // early keeps -1 out of the channel record.
                if (comboBox_CHRxGroList.SelectedIndex < 0)
                {
                    return;
                }
                // Both the position and the visible name are stored for the channel being edited,
                // so the two stay paired only while the box text matches the entry at that
                // position.
                A2DA_Chinfo[g_A2DA_CurrentChIndex].int_CHRxGroList = comboBox_CHRxGroList.SelectedIndex;
                A2DA_Chinfo[g_A2DA_CurrentChIndex].str_CHRxGroListName = comboBox_CHRxGroList.Text;
            }
        }

        /// <summary>
        /// Marks every key-down as handled; together with the KeyPress handler below, this keeps
        /// keystrokes from being processed further by this combo box.
        /// </summary>
        private void comboBox_CHRxGroList_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Marks every character as handled, so typing cannot pick an entry in this combo box.
        /// </summary>
        private void comboBox_CHRxGroList_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Rx Colour Code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_RxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            {
                // A negative index is ignored, as with the group list box above.
                if (comboBox_RxColourCode.SelectedIndex < 0)
                {
                    return;
                }
                // The colour code is stored as the combo position itself, so the item order in the
                // box defines the stored value.
                A2DA_Chinfo[g_A2DA_CurrentChIndex].int_RxColourCode = comboBox_RxColourCode.SelectedIndex;
            }
        }

        /// <summary>
        /// Same key suppression as the other channel combo boxes.
        /// </summary>
        private void comboBox_RxColourCode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxColourCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Tx Colour Code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_TxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            {
                // A negative index is ignored so that clearing the box does not write -1.
                if (comboBox_TxColourCode.SelectedIndex < 0)
                {
                    return;
                }
                // Stored as the raw combo position, as with the receive colour code.
                A2DA_Chinfo[g_A2DA_CurrentChIndex].int_TxColourCode = comboBox_TxColourCode.SelectedIndex;
            }
        }

        /// <summary>
        /// Same key suppression as the other channel combo boxes.
        /// </summary>
        private void comboBox_TxColourCode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxColourCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Digital Lock
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_DigLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            {
                // A negative index is ignored so that clearing the box does not write -1.
                if (comboBox_DigLock.SelectedIndex < 0)
                {
                    return;
                }
                // The lock setting is the combo position; reordering the items would change what
                // each stored value means.
                A2DA_Chinfo[g_A2DA_CurrentChIndex].int_DigitalLock = comboBox_DigLock.SelectedIndex;
            }
        }

        /// <summary>
        /// Same key suppression as the other channel combo boxes.
        /// </summary>
        private void comboBox_DigLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_DigLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Rx Group List
    /// </summary>
    public partial class A2DAForm
    {
        /// <summary>
        /// Rx Grou List Global Variable
        /// </summary>
        public List<Rec_GroList> A2DA_CFRXGRPList_Ext
        {
            // Returns the form's own list object, so callers that change it change the model
            // directly; the setter swaps the reference without refreshing any control.
            get { return A2DA_CFRXGRPList; }
            set { A2DA_CFRXGRPList = value; }
        }

        /// <summary>
        /// UI value init
        /// </summary>
        public void A2DA_CFRXGRPList_ComponentInit()
        {
            // Rebuilds the group name combo from the model, one entry per group, in model order.
            comboBox_RxGroName.Items.Clear();
            if (A2DA_CFRXGRPList.Count > 0)
            {
                for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
                {
                    comboBox_RxGroName.Items.Add(A2DA_CFRXGRPList[i].str_RxGroName);
                }
            }
            else
            {
                // With no groups, a single placeholder name is shown (GroupList1 for index 0),
                // although no model entry is created here.
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            // The first group is selected before the two rebuilds, which both index
            // A2DA_CFRXGRPList at this position and so need an entry there.
            comboBox_RxGroName.SelectedIndex = 0;


            A2DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A2DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }
        /// <summary>
        /// Default Value
        /// </summary>
        private void A2DA_CFRXGRPList_DefaultValue()
        {
            // Resets the model to one group named from index 0.
            A2DA_CFRXGRPList.Clear();
            A2DA_CFRXGRPList_Add(0, 0);
            // The default group starts with one member, GRP-123, and no available contacts.
            A2DA_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
        }

        /// <summary>
        /// Rx Group List Add
        /// </summary>
        /// <param name="buf_index"></param>
        /// <param name="grp_index"></param>
        public void A2DA_CFRXGRPList_Add(int buf_index, int grp_index)
        {
            // Insert rather than Add, so buf_index may be anything from 0 to Count and later
            // groups shift up by one; any other index throws ArgumentOutOfRangeException.
            A2DA_CFRXGRPList.Insert(buf_index, new Rec_GroList());
            A2DA_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
            // The name comes from grp_index, which can differ from the position: a group at
            // position 1 may be named GroupList3.
            A2DA_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);
            A2DA_CFRXGRPList[buf_index].str_AvailableContact = new List<string>();
            A2DA_CFRXGRPList[buf_index].str_GroupMember = new List<string>();
            // These clears act on lists created just above, so both lists start empty either way.
            A2DA_CFRXGRPList[buf_index].str_AvailableContact.Clear();
            A2DA_CFRXGRPList[buf_index].str_GroupMember.Clear();
        }
        /// <summary>
        /// Rx Group List Available ListBox Update
        /// </summary>
        private void A2DA_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            // Rebuilds the available list box from the stored names, keeping the same order so
            // that model indexes and list box indexes match.
            listBox_ContactAvaila.Items.Clear();
            for (int i = 0; i < A2DA_CFRXGRPList[grp_index].str_AvailableContact.Count; i++)
            {
                listBox_ContactAvaila.Items.Add(A2DA_CFRXGRPList[grp_index].str_AvailableContact[i]);
            }
        }
        /// <summary>
        /// Rx Group List Available Update
        /// </summary>
        private void A2DA_CFRXGRPList_AvailableListUpdate(int grp_index)
        {
            // Rebuilds the model only, from every digital contact whose type is 1; the list box is
            // not refreshed, and names that are already members of this group are not left out.
            A2DA_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                if (A2DA_DigitalContact[i].int_ContactType == 1)
                {
                    A2DA_CFRXGRPList[grp_index].str_AvailableContact.Add(A2DA_DigitalContact[i].str_ContactName);
                }
            }
        }

        /// <summary>
        /// Rx Group List Available Add
        /// </summary>
        /// <param name="grp_index"></param>
        /// <param name="contact_name"></param>
        private void A2DA_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
        {
            // Appending to both keeps model and list box positions equal, which
            // A2DA_CFRXGRPList_Availablepdate relies on.
            A2DA_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            listBox_ContactAvaila.Items.Add(contact_name);
        }
        /// <summary>
        /// Rx Group List Available Add All
        /// </summary>
        /// <param name="contact_name"></param>
        private void A2DA_CFRXGRPList_AvailableAddAll(string contact_name)
        {
            // Every group gains the contact as available, but only the list box of the displayed
            // group is touched, and only once.
            for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
            {
                A2DA_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            listBox_ContactAvaila.Items.Add(contact_name);
        }
        /// <summary>
        /// Rx Group List Available Add All-->merge
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">contact_name</param>
        private void A2DA_CFRXGRPList_AvailableAddAll(object sender, CpsControlEventArgs e)
        {
            // Event-driven form of the method above; the contact name arrives in e.Text1.
            string contact_name = e.Text1;
            for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
            {
                A2DA_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            listBox_ContactAvaila.Items.Add(contact_name);
        }
        /// <summary>
        /// Rx Group List Available Remove
        /// </summary>
        /// <param name="grp_index"></param>
        /// <param name="contact_name"></param>
        private void A2DA_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
        {
            // List.Remove and ListBox Items.Remove each drop only the first equal string and do
            // nothing when it is absent, so a duplicate name leaves later copies in place.
            A2DA_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
        /// <summary>
        /// Rx Group List Available Remove All
        /// </summary>
        /// <param name="contact_name"></param>
        private void A2DA_CFRXGRPList_AvailableRemoveAll(string contact_name)
        {
            // Removes the name from every group's available list; the single list box call covers
            // only the displayed group.
            for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
            {
                A2DA_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
        /// <summary>
        /// Rx Group List Available Remove All-->merge
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">contact_name</param>
        private void A2DA_CFRXGRPList_AvailableRemoveAll(object sender, CpsControlEventArgs e)
        {
            // Event-driven form of the method above, with the name taken from e.Text1.
            string contact_name = e.Text1;
            for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
            {
                A2DA_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
        /// <summary>
        /// Rx Group List Available Update
        /// </summary>
        /// <param name="grp_index">current_index</param>
        /// <param name="old_name">old_name</param>
        /// <param name="new_name">new_name</param>
        /// <returns>if updated return true; else return false</returns>
        private bool A2DA_CFRXGRPList_Availablepdate(int grp_index, string old_name, string new_name)
        {
            // Finds the first matching name; the list box entry at the same index is replaced,
            // which is correct only while grp_index is the group on display.
            int index = A2DA_CFRXGRPList[grp_index].str_AvailableContact.IndexOf(old_name);
            // Returns false and changes nothing when the old name is not among this group's
            // available contacts.
            if (index >= 0)
            {
                A2DA_CFRXGRPList[grp_index].str_AvailableContact[index] = new_name;
                listBox_ContactAvaila.Items[index] = new_name;
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Rx Group List Member ListBox Update
        /// </summary>
        private void A2DA_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            // Rebuilds the member list box from the model, in model order.
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A2DA_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A2DA_CFRXGRPList[grp_index].str_GroupMember[i]);
            }

        }
        /// <summary>
        /// Rx Group List Member Distinguish
        /// </summary>
        private void A2DA_CFRXGRPList_GrpMemDis(int grp_index)
        {
            // The same rebuild as A2DA_CFRXGRPList_MemListBoxUpdate.
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A2DA_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A2DA_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }

        /// <summary>
        /// Rx Group List Member Add
        /// </summary>
        /// <param name="grp_index"></param>
        /// <param name="contact_name"></param>
        private void A2DA_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
        {
            // No duplicate or count check here; the eight-member cap is enforced by
            // button_RxGroAdd_Click before calling.
            A2DA_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
            listBox_ContactMember.Items.Add(contact_name);
        }
        /// <summary>
        /// Rx Group List Member Remove
        /// </summary>
        /// <param name="grp_index"></param>
        /// <param name="contact_name"></param>
        private void A2DA_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
        {
            // Removes only the first equal name from the model and from the list box.
            A2DA_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
            listBox_ContactMember.Items.Remove(contact_name);

        }
        /// <summary>
        /// Rx Group List Member Remove All
        /// </summary>
        /// <param name="contact_name"></param>
        private void A2DA_CFRXGRPList_GrpMenRemoveAll(string contact_name)
        {
            // Drops the name from the members of every group; the list box is updated once for the
            // displayed group.
            for (int j = 0; j < A2DA_CFRXGRPList.Count; j++)
            {
                A2DA_CFRXGRPList[j].str_GroupMember.Remove(contact_name);
            }
            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Rx Group List Member Remove All-->merge
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">contact_name</param>
        private void A2DA_CFRXGRPList_GrpMenRemoveAll(object sender, CpsControlEventArgs e)
        {
            // Event-driven form of the method above; the name is read from e.Text1.
            string contact_name = e.Text1;
            for (int j = 0; j < A2DA_CFRXGRPList.Count; j++)
            {
                A2DA_CFRXGRPList[j].str_GroupMember.Remove(contact_name);
            }
            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Rx Group List Contact Rename All
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">0:old name;1:new name</param>
        private void A2DA_CFRXGRPList_ContactRenameAll(object sender, CpsControlEventArgs e)
        {
            // Renames a contact in every group, with e.Text1 as the old name and e.Text2 as the
            // new one.
            string old_name = e.Text1;
            string new_name = e.Text2;
            int buf_index;
            for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
            {
                // Members are checked first; a group that holds the name as a member does not have
                // its available list searched.
                if ((buf_index = A2DA_CFRXGRPList[i].str_GroupMember.IndexOf(old_name)) >= 0)
                {
                    A2DA_CFRXGRPList[i].str_GroupMember[buf_index] = new_name;
                    // The list box is changed only for the group currently selected, at the same
                    // index as the model entry; for example, a match at member index 2 of the
                    // shown group replaces list box row 2.
                    if (i == comboBox_RxGroName.SelectedIndex)
                    {
                        listBox_ContactMember.Items[buf_index] = new_name;
                    }
                }
                else if ((buf_index = A2DA_CFRXGRPList[i].str_AvailableContact.IndexOf(old_name)) >= 0)
                {
                    // Reached only when the name is not a member of this group; it replaces the
                    // first available entry with that name.
                    A2DA_CFRXGRPList[i].str_AvailableContact[buf_index] = new_name;
                    if (i == comboBox_RxGroName.SelectedIndex)
                    {
                        listBox_ContactAvaila.Items[buf_index] = new_name;
                    }
                }
            }
        }
        /// <summary>
        /// Rx Group List MemListBox Item Update
        /// </summary>
        /// <param name="grp_index"></param>
        /// <param name="old_name"></param>
        /// <param name="new_name"></param>
        private bool A2DA_CFRXGRPList_GrpMemupdate(int grp_index, string old_name, string new_name)
        {
            // Finds the first member with the old name and replaces it in both the model and the
            // list box at that index, returning false when the name is not a member.
            int index = A2DA_CFRXGRPList[grp_index].str_GroupMember.IndexOf(old_name);
            if (index >= 0)
            {
                A2DA_CFRXGRPList[grp_index].str_GroupMember[index] = new_name;
                listBox_ContactMember.Items[index] = new_name;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// UI Distinguish
        /// </summary>
        private void A2DA_CFRXGRPList_UIDis()
        {
            ;
        }
        /// <summary>
        /// Obtaine Rx Group List Name
        /// </summary>
        private string GetRXGRPListName(int index)
        {
            // Turns the zero-based index into a one-based name: 0 gives GroupList1, 15 gives
            // GroupList16.
            index++;
            string str_name = "GroupList" + index.ToString();
            return str_name;

        }

        /// <summary>
        /// Same key suppression as the channel combo boxes.
        /// </summary>
        private void comboBox_RxGroName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxGroName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxGroName_SelectedIndexChanged(object sender, EventArgs e)
        {
            {
                // Ignores -1, raised while the name list is cleared or emptied.
                if (comboBox_RxGroName.SelectedIndex < 0)
                {
                    return;
                }
                // Switching groups rebuilds both list boxes from that group's lists.
                A2DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A2DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }
        }

        private void button_RxGroAdd_Click(object sender, EventArgs e)
        {
            // A group holds at most eight members; a ninth add shows a warning from the language
            // table and stops.
            if (A2DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8)
            {
                MessageBox.Show(A2DA_LanValue_Array[47], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int idex_index = 0;

            // With contacts available but none selected, this click only selects the first one;
            // the contact is moved on the next click.
            if (A2DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                if (listBox_ContactAvaila.SelectedIndex < 0)
                {
                    listBox_ContactAvaila.SelectedIndex = 0;
                }
                else
                {
                    // Moves the selected contact: it leaves the available lists and is appended to
                    // the member lists of the selected group.
                    string str_contactname = (string)listBox_ContactAvaila.Items[listBox_ContactAvaila.SelectedIndex];
                    idex_index = listBox_ContactAvaila.SelectedIndex;
                    A2DA_CFRXGRPList_AvailableRemove(comboBox_RxGroName.SelectedIndex, str_contactname);
                    A2DA_CFRXGRPList_GrpMemAdd(comboBox_RxGroName.SelectedIndex, str_contactname);
                }
            }
            // Keeps a selection in the available list at the same position, or on the last row
            // when the moved one was last; with three rows and row 2 moved, row 1 is selected
            // next.
            if (A2DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                if (idex_index >= listBox_ContactAvaila.Items.Count)
                {
                    listBox_ContactAvaila.SelectedIndex = listBox_ContactAvaila.Items.Count - 1;
                }
                else
                {
                    listBox_ContactAvaila.SelectedIndex = idex_index;
                }
                // Selecting the same index again keeps the row highlighted.
                listBox_ContactAvaila.SetSelected(listBox_ContactAvaila.SelectedIndex, true);
            }

        }

        private void button_RxGroRemove_Click(object sender, EventArgs e)
        {
            int idex_index = 0;

            // Mirror of the add button for the member list, without any count limit.
            if (A2DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                // With members present but none selected, this click only selects the first
                // member.
                if (listBox_ContactMember.SelectedIndex < 0)
                {
                    listBox_ContactMember.SelectedIndex = 0;
                }
                else
                {
                    // Moves the selected member back to the end of the group's available list.
                    string str_contactname = (string)listBox_ContactMember.Items[listBox_ContactMember.SelectedIndex];
                    idex_index = listBox_ContactMember.SelectedIndex;
                    A2DA_CFRXGRPList_GrpMenRemove(comboBox_RxGroName.SelectedIndex, str_contactname);
                    A2DA_CFRXGRPList_AvailableAdd(comboBox_RxGroName.SelectedIndex, str_contactname);
                }
            }
            // Keeps the member selection at the same position, or on the last row when the removed
            // one was last.
            if (A2DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (idex_index >= listBox_ContactMember.Items.Count)
                {
                    listBox_ContactMember.SelectedIndex = listBox_ContactMember.Items.Count - 1;
                }
                else
                {
                    listBox_ContactMember.SelectedIndex = idex_index;
                }
                listBox_ContactMember.SetSelected(listBox_ContactMember.SelectedIndex, true);
            }
        }

        private void button_RxListAdd_Click(object sender, EventArgs e)
        {
            // At most sixteen group lists; a further add shows a warning from the language table.
            if (comboBox_RxGroName.Items.Count >= 16)
            {
                MessageBox.Show(A2DA_LanValue_Array[48], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Used only when no free number is found below.
            int add_index = comboBox_RxGroName.Items.Count;
            // Looks for the lowest name number from 0 to 15 not used by any group; with groups
            // named from 0, 1 and 3 the search stops at 2.
            for (int i = 0; i < 16; i++)
            {
                int j;
                for (j = 0; j < A2DA_CFRXGRPList.Count; j++)
                {
                    if (i == A2DA_CFRXGRPList[j].int_RxGroNameIndex)
                    {
                        break;
                    }
                }
                if (j >= A2DA_CFRXGRPList.Count)
                {
                    add_index = i;
                    break;
                }
            }
            // The new group is inserted at the position equal to its free number, so with numbers
            // 0, 1 and 3 in use it goes to position 2 as GroupList3, and the combo gets the name
            // at the same position.
            A2DA_CFRXGRPList_Add(add_index, add_index);
            comboBox_RxGroName.Items.Insert(add_index, A2DA_CFRXGRPList[add_index].str_RxGroName);
            // The new group starts with every digital contact of type 1 available and no members.
            A2DA_CFRXGRPList_AvailableListUpdate(add_index);

            // Channels pointing at positions above the insertion point are moved up one, so they
            // keep pointing at the same group.
            for (int i = 0; i < A2DA_Chinfo.Count; i++)
            {
                if (A2DA_Chinfo[i].int_CHRxGroList > add_index)
                    A2DA_Chinfo[i].int_CHRxGroList++;
            }
            // Called only after every channel index has been shifted, so it sees the new
            // numbering.
            A2DA_ChInfo_ComboBox_CHRxGroListUpdate();
        }

        private void button_RxListDel_Click(object sender, EventArgs e)
        {
            // The last remaining group cannot be deleted; a warning from the language table is
            // shown instead.
            if (comboBox_RxGroName.Items.Count <= 1)
            {
                MessageBox.Show(A2DA_LanValue_Array[49], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Deletes the group that is currently selected in the name combo.
            int index = comboBox_RxGroName.SelectedIndex;
            A2DA_CFRXGRPList[index].str_AvailableContact.Clear();
            A2DA_CFRXGRPList[index].str_GroupMember.Clear();

            // Called while the group is still at this index, before it leaves the model and the
            // combo.
            A2DA_ChInfo_ComboBox_CHRxGroListRemove(index);


            // Model and combo drop the same position, keeping the two in step.
            A2DA_CFRXGRPList.RemoveAt(index);
            comboBox_RxGroName.Items.RemoveAt(index);
            // When the deleted group was last, the selection goes back to the first group; with
            // three groups and index 2 deleted, 2 is past the end of two items, so index 0 is
            // chosen.
            if (index >= comboBox_RxGroName.Items.Count)
            {
                comboBox_RxGroName.SelectedIndex = 0;
            }
            else
            {
                comboBox_RxGroName.SelectedIndex = index;
            }
            // Both list boxes are rebuilt for whichever group ends up selected.
            A2DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A2DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }

        private void button_RxListClear_Click(object sender, EventArgs e)
        {
            // Asks for confirmation with Yes and No; any answer other than Yes leaves the groups
            // unchanged.
            DialogResult result = MessageBox.Show(A2DA_LanValue_Array[50], A2DA_LanValue_Array[51],
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // The first group is always kept, so with one group there is nothing to clear.
                if (A2DA_CFRXGRPList.Count > 1)
                {
                    // Working from the end down keeps every lower index valid while entries are
                    // removed, for both the model and each per-index channel call.
                    for (int i = A2DA_CFRXGRPList.Count - 1; i >= 1; i--)
                    {
                        A2DA_CFRXGRPList[i].str_AvailableContact.Clear();
                        A2DA_CFRXGRPList[i].str_GroupMember.Clear();

                        A2DA_ChInfo_ComboBox_CHRxGroListRemove(i);


                        A2DA_CFRXGRPList.RemoveAt(i);
                        comboBox_RxGroName.Items.RemoveAt(i);
                    }
                    // Only the first group remains, so it is selected and its lists are shown.
                    comboBox_RxGroName.SelectedIndex = 0;
                    A2DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                    A2DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                }
            }
        }
    }
    
    /// <summary>
    /// Basic Parameter
    /// </summary>
    public partial class A2DAForm
    {

        /// <summary>
        /// Basic Parameter Global Variable
        /// </summary>
        public BasicParameter A2DA_BasicPara_Ext
        {
            // Returns the form's own BasicParameter object; the setter replaces it without
            // updating any control.
            get { return A2DA_BasicPara; }
            set { A2DA_BasicPara = value; }
        }
        /// <summary>
        /// System Init
        /// </summary>
        public void A2DA_BasicPara_ComponentInit()
        {
            // The two password boxes accept eight characters and the VOX delay box four.
            textBox_CodePlugPWd.MaxLength = 8;
            textBox_VerifyPWd.MaxLength = 8;
            textBox_VoxDelayTime.MaxLength = 4;
        }
        /// <summary>
        /// Reset the default value of the table
        /// </summary>
        private void A2DA_BasicPara_DefaultValue()
        {
            // Most int fields below are combo box positions that A2DA_BasicPara_UIDis writes
            // straight into SelectedIndex, so each must be within that box's item count or an
            // ArgumentOutOfRangeException is thrown.
            A2DA_BasicPara.str_CodeplugPW = "";
            A2DA_BasicPara.str_VerifyPW = "";
            A2DA_BasicPara.str_ConfirmPW = "";
            A2DA_BasicPara.str_PwrOnContent = "VELVEMEX";
            // The VOX delay is stored as text with one decimal place, the format Time_Range
            // produces.
            A2DA_BasicPara.str_VOXDelayTime = "2.0";
            A2DA_BasicPara.int_SQLevel = 3;
            A2DA_BasicPara.int_BatteryMode = 4;                     //Auto Switch
            A2DA_BasicPara.int_SaveModeDelay = 0;                   //0s
            A2DA_BasicPara.int_BackLight = 1;						//Normal
            A2DA_BasicPara.int_BackLightTime = 0;					//Always
            A2DA_BasicPara.int_KeyLock = 0;						    //On
            A2DA_BasicPara.int_ReverseBurst = 2;					//ON_2PL
            A2DA_BasicPara.int_MenuReset = 6;						//30s
            A2DA_BasicPara.int_Language = 1;						//english
            A2DA_BasicPara.int_RemoteMonitor = 10;
            A2DA_BasicPara.int_RecordingStandby = 0;                //on
            A2DA_BasicPara.int_ESCAlert = 0;                        //off
            A2DA_BasicPara.int_InterferenceSuppressor = 0;          //off
            A2DA_BasicPara.int_OnDisplay = 2;						//last channel
            A2DA_BasicPara.int_TOT = 1;							    //on
            A2DA_BasicPara.int_TOTWaming = 10;
            A2DA_BasicPara.int_TOTReKey = 2;						//3s
            A2DA_BasicPara.int_TOTReset = 1;						//10s
            A2DA_BasicPara.int_VOX = 1;							    //on
            A2DA_BasicPara.int_Sensitivity = 5;                     //sensitivity5
            A2DA_BasicPara.int_SelectZone = 2;				        //Zone1
            A2DA_BasicPara.int_MRMode = 1;							//current zone
            A2DA_BasicPara.int_HomeChMode = 0;                      //homechamode:return first home channel
            A2DA_BasicPara.int_PWRChIndex = 0;
            A2DA_BasicPara.int_PWRZone = 0;
            A2DA_BasicPara.int_WorkZone = 0;
        }

        /// <summary>
        /// UI distinguish
        /// </summary>
        private void A2DA_BasicPara_UIDis()
        {
            // Writes every stored setting into its control; text boxes take the strings and combo
            // boxes take the stored positions.
            textBox_CodePlugPWd.Text = A2DA_BasicPara.str_CodeplugPW;
            textBox_VerifyPWd.Text = A2DA_BasicPara.str_VerifyPW;
            textBox_VoxDelayTime.Text = A2DA_BasicPara.str_VOXDelayTime;
            textBox_PwOnContent.Text = A2DA_BasicPara.str_PwrOnContent;
            comboBox_SQLevel.SelectedIndex = A2DA_BasicPara.int_SQLevel;          //squelch level
            comboBox_SBatModel.SelectedIndex = A2DA_BasicPara.int_BatteryMode;    //save battery mode
            comboBox_SBatDelay.SelectedIndex = A2DA_BasicPara.int_SaveModeDelay;  //Save battery delay
            comboBox_BackLight.SelectedIndex = A2DA_BasicPara.int_BackLight;      //backlight
            comboBox_BackLightTime.SelectedIndex = A2DA_BasicPara.int_BackLightTime;//backlight time
            comboBox_KeyLock.SelectedIndex = A2DA_BasicPara.int_KeyLock;
            comboBox_ReverseBurst.SelectedIndex = A2DA_BasicPara.int_ReverseBurst; //reverse burst
            comboBox_MenuReTime.SelectedIndex = A2DA_BasicPara.int_MenuReset;      //menu reset time
            comboBox_MenuLanguage.SelectedIndex = A2DA_BasicPara.int_Language;     //menu language
            comboBox_RemoteMonitor.SelectedIndex = A2DA_BasicPara.int_RemoteMonitor;//remote monitor
            comboBox_RecordingStandby.SelectedIndex = A2DA_BasicPara.int_RecordingStandby;//recording standby
            comboBox_ESCAlert.SelectedIndex = A2DA_BasicPara.int_ESCAlert;          //ESC alert
            comboBox_Interfer.SelectedIndex = A2DA_BasicPara.int_InterferenceSuppressor;//Interference
            comboBox_OnDisplay.SelectedIndex = A2DA_BasicPara.int_OnDisplay;        //on display
            comboBox_TOT.SelectedIndex = A2DA_BasicPara.int_TOT;                    //TOT
            comboBox_TOTWarning.SelectedIndex = A2DA_BasicPara.int_TOTWaming;       //TOT Warning
            comboBox_TOTReKey.SelectedIndex = A2DA_BasicPara.int_TOTReKey;          //TOT ReKey
            comboBox_TOTReset.SelectedIndex = A2DA_BasicPara.int_TOTReset;          //TOT reset
            comboBox_VOX.SelectedIndex = A2DA_BasicPara.int_VOX;                    //Vox
            comboBox_VOXSensit.SelectedIndex = A2DA_BasicPara.int_Sensitivity;      
            // Run after the combo boxes are set, so the enabled state of dependent controls
            // follows the new values.
            SetBackLightTime();
            SetVOX();
            SetTOT();
        }

        private bool Time_Range(ref string v_time, float v_MinTime, float v_MaxTime)
        {
            // Parses v_time and checks it against an inclusive range. For 0.5 to 5, "2" passes and
            // is rewritten to "2.0", while "7" returns false and leaves v_time as it was.
            // float.Parse uses the current culture and throws on empty or non-numeric text.
            float exit_time = 0;
            exit_time = float.Parse(v_time);
            if ((exit_time < v_MinTime) || (exit_time > v_MaxTime))
            {
                return false;
            }
            else
            {
                v_time = exit_time.ToString("F1");
                return true;
            }
        }

        /// <summary>
        /// Back Light
        /// </summary>
        private void SetBackLightTime()
        {
            // Backlight position 0 disables the backlight time box; any other position enables it.
            if (comboBox_BackLight.SelectedIndex == 0)
            {
                comboBox_BackLightTime.Enabled = false;
            }
            else
            {
                comboBox_BackLightTime.Enabled = true;
            }
        }

        /// <summary>
        /// VOX
        /// </summary>
        private void SetVOX()
        {
            // VOX position 0 disables both sensitivity and delay time; any other position enables
            // them.
            if (comboBox_VOX.SelectedIndex == 0)
            {
                comboBox_VOXSensit.Enabled = false;
                textBox_VoxDelayTime.Enabled = false;

            }
            else
            {
                comboBox_VOXSensit.Enabled = true;
                textBox_VoxDelayTime.Enabled = true;
            }
        }

        /// <summary>
        /// TOT
        /// </summary>
        private void SetTOT()
        {
            // TOT position 0 disables the warning, rekey and reset boxes together; any other
            // position enables all three.
            if (comboBox_TOT.SelectedIndex == 0)
            {
                comboBox_TOTWarning.Enabled = false;
                comboBox_TOTReKey.Enabled = false;
                comboBox_TOTReset.Enabled = false;
            }
            else
            {
                comboBox_TOTWarning.Enabled = true;
                comboBox_TOTReKey.Enabled = true;
                comboBox_TOTReset.Enabled = true;
            }
        }

        /// <summary>
        /// When reset the password,update sender the table
        /// </summary>
        public void BasicPara_PasswardReset()
        {
            // Puts the saved str_ConfirmPW back into both boxes and both stored fields, so the
            // pair matches again.
            textBox_VerifyPWd.Text = A2DA_BasicPara.str_ConfirmPW;
            textBox_CodePlugPWd.Text = A2DA_BasicPara.str_ConfirmPW;
            A2DA_BasicPara.str_VerifyPW = A2DA_BasicPara.str_ConfirmPW;
            A2DA_BasicPara.str_CodeplugPW = A2DA_BasicPara.str_ConfirmPW;
        }

        /// <summary>
        /// Save this old password
        /// </summary>
        public void BasicPara_OldPasswardUpdate()
        {
            // Saves the current code plug password as the value that A2DA_BasicPara_PasswardReset
            // restores.
            A2DA_BasicPara.str_ConfirmPW = textBox_CodePlugPWd.Text;
        }

        /// <summary>
        /// Get new password
        /// </summary>
        public void BasicPara_GetNewPassward()
        {
            // Copies both boxes into the model without comparing them.
            A2DA_BasicPara.str_VerifyPW = textBox_VerifyPWd.Text;
            A2DA_BasicPara.str_CodeplugPW = textBox_CodePlugPWd.Text;
        }

        /// <summary>
        /// verify password leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_VerifyPWd_Leave(object sender, EventArgs e)
        {
            // The typed value is stored before any comparison, so a mismatch is still written
            // until the reset below.
            A2DA_BasicPara.str_VerifyPW = textBox_VerifyPWd.Text;
            // No check while focus has moved to the other password box, so the user can finish
            // typing the pair; the check then runs when that box is left.
            if (splitContainer2.ActiveControl != textBox_CodePlugPWd)
            {
                // On mismatch, for example 1234 against 1235, a warning is shown and both boxes
                // revert to the saved password.
                if (A2DA_BasicPara.str_VerifyPW != A2DA_BasicPara.str_CodeplugPW)
                {
                    MessageBox.Show(A2DA_LanValue_Array[65], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }
        }

        /// <summary>
        /// verify password keypress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_VerifyPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numeric characters, Enter and Backspace get through; char.IsNumber also accepts
            // numeric characters outside 0 to 9.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b')
            {
                // Replacing the character with a null character keeps it from being inserted.
                e.KeyChar = '\0';
            }
            else
            {
                // g_KeyPress is set only for accepted keys.
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// codeplug password leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_CodePlugPWd_Leave(object sender, EventArgs e)
        {
            // Stores the typed value first, then compares it against the verify password, as in
            // the verify box handler.
            A2DA_BasicPara.str_CodeplugPW = textBox_CodePlugPWd.Text;
            // Skips the comparison while focus is on the verify box, so the pair can be completed.
            if (splitContainer2.ActiveControl != textBox_VerifyPWd)
            {
                if (A2DA_BasicPara.str_VerifyPW != A2DA_BasicPara.str_CodeplugPW)
                {
                    MessageBox.Show(A2DA_LanValue_Array[65], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }
        }

        /// <summary>
        /// codeplug password keypress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_CodePlugPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same character filter as the verify box.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b')
            {
                e.KeyChar = '\0';
            }
            else
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// power on content leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_PwOnContent_Leave(object sender, EventArgs e)
        {
            // The text is stored only when focus leaves the box, not on each keystroke.
            A2DA_BasicPara.str_PwrOnContent = textBox_PwOnContent.Text;
        }

        /// <summary>
        /// power on content keypress, limit the byte length
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_PwOnContent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace and Ctrl+C are always let through, so copying and deleting still
            // work at the limit.
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '\u0003')
            {
                string str_content = textBox_PwOnContent.Text;
                // Counts the text already in the box, not including the new character, using the
                // platform's default encoding, where one character may take more than one byte.
                int byte_count = Encoding.Default.GetByteCount(str_content);
                // Once the existing text has reached the byte limit, further characters are
                // dropped.
                if (byte_count >= A2DA_PowOnContent_MAXBYTE)
                {
                    e.Handled = true;
                }
            }
        }
    }
}
