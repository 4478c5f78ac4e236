/*
 * Switches the settings page shown beside the tree, refreshes that page, closes the form with a
 * save prompt, and reapplies localized resources. Selecting a node runs TreeNodeSelect, which
 * turns the node's Name or numeric Tag into a panel index, shows that panel in place of the last
 * one, and calls A9D_UIDis. A9D_UIDis records the index in g_A9D_SelectTreeNo so the next
 * selection can hide that panel, calls the page's refresh method, and then adjusts the layout.
 * A9D_LanguageSel sets the thread UI culture before ApplyResource, because the resource lookups
 * read that culture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Threading;
using System.Globalization;

namespace SyveTro
{
    public partial class A9DForm : Form
    {
        /// <summary>
        /// Stores TreeNo before dispatching, so TreeNodeSelect can hide this panel later. A number
        /// with no case still shows the radio-info page, but g_A9D_SelectTreeNo keeps the unmatched
        /// number.
        /// </summary>
        public void A9D_UIDis(int TreeNo)
        {
            g_A9D_SelectTreeNo = TreeNo;

            switch (TreeNo)
            {
                case 1:
                    A9D_RadioInfo_UIDis();
                    break;
                case 2:
                    A9D_BasicPara_UIDis();
                    break;
                case 3:
                    A9D_Tone_LED_UIDis();
                    break;
                case 4:
                    A9D_Scan_UIDis();
                    break;
                case 5:
                    A9D_ProgramKey_UIDis();
                    break;
                case 6:
                    A9D_CFBasicSet_UIDis();
                    break;
                // Page 7 runs the program-key refresh first and then the digital-contact refresh.
                case 7:
                    A9D_ProgramKey_UIDis();
                    A9D_DigitalContact_UIDis();
                    break;
                case 8:
                    A9D_CFRXGRPList_UIDis();
                    break;
                case 9:
                    A9D_SMSSetting_UIDis();
                    break;
                case 10:
                    A9D_ChInfo_UpdateUIDis();
                    break;
                case 11:
                    A9D_CustomPL_UpdateUIDis();
                    break;
                case 12:
                    A9D_CustomDPL_UpdateUIDis();
                    break;
                default:
                    A9D_RadioInfo_UIDis();
                    break;
            }

            // Runs only when the shown panel reaches below the upper split pane. The splitter is
            // then moved to the panel's bottom plus 83, so a bottom of 600 gives a
            // SplitterDistance of 683.
            if (panel_Show.Bottom > splitContainer2.Panel1.Bottom)
			{
				splitContainer2.SplitterDistance = panel_Show.Bottom + 83;

				// When the combo is wider than 256, the digital-option combos are set to Left 424
				// and Width 156. Each label is then right-aligned one pixel to the left of its
				// combo: a label 80 wide gets Left 424 - 80 - 1 = 343.
				if(comboBox_ACKReplyTime.Width > 256)
                {
                    comboBox_ACKReplyTime.Left = 424;
                    comboBox_ACKReplyTime.Width = 156;
                    label_ACKReplyTime.Left = comboBox_ACKReplyTime.Left  - label_ACKReplyTime.Width - 1;

                    comboBox_TxDelTime.Left = 424;
                    comboBox_TxDelTime.Width = 156;
                    label_TxDelyTime.Left = comboBox_TxDelTime.Left - label_TxDelyTime.Width - 1;

                    comboBox_StunType.Left = 424;
                    comboBox_StunType.Width = 156;
                    label_StunType.Left = comboBox_StunType.Left - label_StunType.Width - 1;

                    comboBox_WakeupHead.Left = 424;
                    comboBox_WakeupHead.Width = 156;
                    label_WakeupHead.Left = comboBox_WakeupHead.Left - label_WakeupHead.Width - 1;

                    comboBox_RepeatModel.Left = 424;
                    comboBox_RepeatModel.Width = 156;
                    label_RelayModel.Left = comboBox_RepeatModel.Left - label_RelayModel.Width - 1;

                    comboBox_VocodeType.Left = 424;
                    comboBox_VocodeType.Width = 156;
                    label_VocodeType.Left = comboBox_VocodeType.Left - label_VocodeType.Width - 1;

                    comboBox_SMSData.Left = 424;
                    comboBox_SMSData.Width = 156;
                    label_SMSType.Left = comboBox_SMSData.Left - label_SMSType.Width - 1;

                    checkBox_AllCallPermi.Left = 424;
                    checkBox_StunDecode.Left = 424;
                    checkBox_OACSU.Left = 424;
                    checkBox_DisConnect.Left = 424;
                }

                // This check is inside the splitter branch, so the group box moves only when that
                // resize has happened.
                if (groupBox_DigitalData.Width > 376)
                    groupBox_DigitalData.Left = 450;
			}
        }
        
        /// <summary>
        /// The field tag is updated only when the node has a Tag. A node without one is judged by
        /// the value left from an earlier selection.
        /// </summary>
        private void TreeNodeSelect()
        {
            if(treeView1.SelectedNode.Tag != null)
            {
                tag = Convert.ToInt32(treeView1.SelectedNode.Tag);
            }

            // For these two nodes the method returns at once, so the page already shown stays
            // visible.
            if (treeView1.SelectedNode.Name == BasicSet || treeView1.SelectedNode.Name == "CF12.5Server")
            {
                return;
            }
            // The channel-info node always opens channel 0. Its title comes from a fixed tree
            // path, the first child of the sixth root node, so the title depends on the tree
            // keeping that order.
            if (treeView1.SelectedNode.Name == CHInfo)
            {
                panels[g_A9D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A9D_CurrentChIndex = 0;
                A9D_UIDis(Tree_ChannelInfo);
            }
            else if (treeView1.SelectedNode.Name == "Scan")
            {
                panels[g_A9D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.Nodes[2].Text;
                panels[4].Visible = true;
                panels[4].BringToFront();
                g_A9D_CurrentChIndex = 0;
                A9D_UIDis(4);
            }
            else if (tag <= 63)
            {
                panels[g_A9D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.SelectedNode.Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A9D_CurrentChIndex = tag;
                A9D_UIDis(Tree_ChannelInfo);
            }
            else
            {
                // Page nodes carry the tag 200 + panel index, so tag 203 shows panel 3. The loop
                // reuses the field tag for each candidate, so once it ends tag holds 200 +
                // PANEL_MAX_NUM - 1. Each visible panel that does not match is hidden, and panel 0
                // is never checked. If no index matches, every panel from 1 up is hidden and no
                // page is refreshed.
                for (Int32 i = 1; i < PANEL_MAX_NUM; i++)
                {
                    tag = (i + 200);
                    // The Tag is read again rather than the field, which the loop has just
                    // overwritten. A null Tag converts to 0 and matches no panel.
                    if (Convert.ToInt32(treeView1.SelectedNode.Tag) == tag)
                    {
                        panels[i].Visible = true;
                        panels[i].BringToFront();
                        label_TreeName.Text = treeView1.SelectedNode.Text;

                        if (i == 4)
                        {
                            g_A9D_CurrentScanIndex = 0;
                        }
                        A9D_UIDis(i);
                    }
                    else if (panels[i].Visible == true)
                    {
                        panels[i].Visible = false;
                    }
                }
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeSelect();
        }

        /// <summary>
        /// Draws a 1-based row number, centred in the header of each row: row index 0 shows "1".
        /// The drawing area is the row-header width minus 4 pixels. Font, colour and header width
        /// all come from dataGridView_DigitalContact.
        /// </summary>
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            dataGridView_DigitalContact.AutoGenerateColumns = false;
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
                e.RowBounds.Location.Y,
                dataGridView_DigitalContact.RowHeadersWidth - 4,
                e.RowBounds.Height);

            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font,
                rectangle,
                dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        /// <summary>
        /// Moving focus to label_Focus takes it away from whatever editing control held it, so that
        /// control's Leave and validation events fire.
        /// </summary>
        public void SetFocusCancel()
        {
            label_Focus.Focus();
        }

        /// <summary>
        /// Clicking an empty area of the page has the same effect as SetFocusCancel.
        /// </summary>
        private void panel_Show_Click(object sender, EventArgs e)
        {
            label_Focus.Focus();
        }

        private void A9DForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// The prompt appears only while the main form is not exiting. The MdiParent cast assumes
        /// the parent is a MainForm. Yes runs the parent's save handler, then drops this form from
        /// A9DFormArry. No drops it without saving. Cancel, or dismissing the box, sets e.Cancel
        /// and keeps the form open.
        /// </summary>
        private void A9DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MainForm.isMainFormExits == false)
            {
                MainForm f = (MainForm)MdiParent;
                DialogResult result = MessageBox.Show(A9D_LanValue_Array[63], A9D_LanValue_Array[28], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    f.ToolItem_Save_Click(this, e);
                    f.A9DFormArry.Remove(this);
                    e.Cancel = false;
                }
                else if (result == DialogResult.No)
                {
                    f.A9DFormArry.Remove(this);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// A value of 1 selects English and 0 selects Chinese; any other value changes nothing. The
        /// culture must be set first, because ApplyResource's lookups use the current UI culture.
        /// After that, A9D_Lan loads the matching language strings.
        /// </summary>
        public void A9D_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == 1)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
                A9D_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == 0)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A9D_Lan.SetLanguage_CN();
            }
        }
        /// <summary>
        /// Resources are read from the resource set for A12DForm and matched by control Name. A
        /// control with no matching entry in that set is left unchanged. Top-level controls come
        /// first, then the direct children of panels 1 to PANEL_MAX_NUM - 1; only labels, buttons,
        /// group boxes and check boxes are updated. Each label's height is set to 17 before its
        /// resources are applied, so a size stored in the resources overrides it.
        /// </summary>
        private void ApplyResource()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A12DForm));

            foreach (Control ctl in this.Controls)
            {
                resources.ApplyResources(ctl, ctl.Name);
            }

            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                foreach (object c in panels[i].Controls)
                {
                    Control control = (Control)c;
                    {
                        if (control is Label)
                        {
                            Label label = control as Label;
                            label.Height = 17;
                            resources.ApplyResources(control, control.Name);
                        }
                        if (control is Button || control is GroupBox || control is CheckBox)
                        {
                            resources.ApplyResources(control, control.Name);
                        }
                    }
                }
            }

            // The panel loop reaches only direct children, so each nested group box is walked on
            // its own. Inside these group boxes only labels, buttons and check boxes are updated.
            foreach (object c in groupBox_Tone.Controls)
            {
                Control control = (Control)c;
                {
                    if (control is Label)
                    {
                        Label label = control as Label;
                        label.Height = 17;
                        resources.ApplyResources(control, control.Name);
                    }
                    if (control is Button || control is CheckBox)
                    {
                        resources.ApplyResources(control, control.Name);
                    }
                }
            }

            foreach (object c in groupBox_Led.Controls)
            {
                Control control = (Control)c;
                {
                    if (control is Label)
                    {
                        Label label = control as Label;
                        label.Height = 17;
                        resources.ApplyResources(control, control.Name);
                    }
                    if (control is Button || control is CheckBox)
                    {
                        resources.ApplyResources(control, control.Name);
                    }
                }
            }

            foreach (object c in groupBox_ShortPress.Controls)
            {
                Control control = (Control)c;
                {
                    if (control is Label)
                    {
                        Label label = control as Label;
                        label.Height = 17;
                        resources.ApplyResources(control, control.Name);
                    }
                    if (control is Button || control is CheckBox)
                    {
                        resources.ApplyResources(control, control.Name);
                    }
                }
            }

            foreach (object c in groupBox_LongPress.Controls)
            {
                Control control = (Control)c;
                {
                    if (control is Label)
                    {
                        Label label = control as Label;
                        label.Height = 17;
                        resources.ApplyResources(control, control.Name);
                    }
                    if (control is Button || control is CheckBox)
                    {
                        resources.ApplyResources(control, control.Name);
                    }
                }
            }

            foreach (object c in groupBox_GeneralData.Controls)
            {
                Control control = (Control)c;
                {
                    if (control is Label)
                    {
                        Label label = control as Label;
                        label.Height = 17;
                        resources.ApplyResources(control, control.Name);
                    }
                    if (control is Button || control is CheckBox)
                    {
                        resources.ApplyResources(control, control.Name);
                    }
                }
            }

            foreach (object c in groupBox_AnalogData.Controls)
            {
                Control control = (Control)c;
                {
                    if (control is Label)
                    {
                        Label label = control as Label;
                        label.Height = 17;
                        resources.ApplyResources(control, control.Name);
                    }
                    if (control is Button || control is CheckBox)
                    {
                        resources.ApplyResources(control, control.Name);
                    }
                }
            }

            foreach (object c in groupBox_DigitalData.Controls)
            {
                Control control = (Control)c;
                {
                    if (control is Label)
                    {
                        Label label = control as Label;
                        label.Height = 17;
                        resources.ApplyResources(control, control.Name);
                    }
                    if (control is Button || control is CheckBox)
                    {
                        resources.ApplyResources(control, control.Name);
                    }
                }
            }

            // Tree nodes are localized down to four levels. Any node nested deeper keeps its
            // current text.
            foreach (TreeNode tn in treeView1.Nodes)
            {
                resources.ApplyResources(tn, tn.Name);
                foreach (TreeNode tn1 in tn.Nodes)
                {
                    resources.ApplyResources(tn1, tn1.Name);
                    foreach (TreeNode tn2 in tn1.Nodes)
                    {
                        resources.ApplyResources(tn2, tn2.Name);
                        foreach (TreeNode tn3 in tn2.Nodes)
                        {
                            resources.ApplyResources(tn3, tn3.Name);
                        }
                    }
                }
            }
            // "$this" is the resource key for the form's own properties, such as its caption. It
            // is applied after all the controls and tree nodes.
            resources.ApplyResources(this, "$this");
        }
    }
}
