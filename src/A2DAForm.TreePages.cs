/*
 * Ties the form's tree view to its stack of settings panels and also handles localization and
 * closing. Selecting a node goes through treeView1_AfterSelect to TreeNodeSelect. TreeNodeSelect
 * decodes the node's name or Tag, hides the panel last recorded in g_A2DA_SelectTreeNo, shows the
 * matching panel and calls A2DA_UIDis, which records the new panel number, refreshes that panel
 * and widens the layout when the panel overflows. The three work-zone nodes act as a radio group:
 * A2DA_ZoneUIDis checks the one matching the stored work zone, treeView1_AfterCheck turns a user
 * click into a new work-zone value, and treeView1_DrawNode hides the checkbox on every other node.
 * A2DA_LanguageSel sets the UI culture before ApplyResource reloads captions, and the closing
 * handler asks whether to save before the form leaves the main form's list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        /// <summary>
        /// Makes the check marks under the channel node's first child match
        /// A2DA_BasicPara.int_WorkZone: 0 checks Zone1, 1 checks Zone2, 2 checks AllZone, and every
        /// other child there is unchecked. Any other value, or no top-level node named CHInfo,
        /// leaves the tree as it is.
        /// </summary>
        public void A2DA_ZoneUIDis()
        {
            int nodeindex = 0;
            // Linear search over top-level nodes only; if none matches, nodeindex ends equal to
            // Count and the guard below skips the whole update.
            for (nodeindex = 0; nodeindex < this.treeView1.Nodes.Count; nodeindex++)
            {
                if (this.treeView1.Nodes[nodeindex].Name == CHInfo)
                {
                    break;
                }
            }
            if (nodeindex < this.treeView1.Nodes.Count)
            {
                // The zone nodes are expected as children of the first child of the CHInfo node.
                TreeNode CFWorkZoneSelect = this.treeView1.Nodes[nodeindex].FirstNode;
                switch (A2DA_BasicPara.int_WorkZone)
                {
                    case 0:
                        for (nodeindex = 0; nodeindex < CFWorkZoneSelect.Nodes.Count; nodeindex++)
                        {
                            if (CFWorkZoneSelect.Nodes[nodeindex].Name == "Zone1")
                            {
                                // Checked is only written when it actually changes, so nodes
                                // already in the right state raise no AfterCheck event; the events
                                // that are raised come from code, carry TreeViewAction.Unknown and
                                // are ignored by treeView1_AfterCheck.
                                if (CFWorkZoneSelect.Nodes[nodeindex].Checked == false)
                                {
                                    CFWorkZoneSelect.Nodes[nodeindex].Checked = true;
                                }
                            }
                            else
                            {
                                if (CFWorkZoneSelect.Nodes[nodeindex].Checked == true)
                                {
                                    CFWorkZoneSelect.Nodes[nodeindex].Checked = false;
                                }
                            }
                        }
                        break;
                    case 1:
                        for (nodeindex = 0; nodeindex < CFWorkZoneSelect.Nodes.Count; nodeindex++)
                        {
                            if (CFWorkZoneSelect.Nodes[nodeindex].Name == "Zone2")
                            {
                                if (CFWorkZoneSelect.Nodes[nodeindex].Checked == false)
                                {
                                    CFWorkZoneSelect.Nodes[nodeindex].Checked = true;
                                }
                            }
                            else
                            {
                                if (CFWorkZoneSelect.Nodes[nodeindex].Checked == true)
                                {
                                    CFWorkZoneSelect.Nodes[nodeindex].Checked = false;
                                }
                            }
                        }
                        break;
                    case 2:
                        for (nodeindex = 0; nodeindex < CFWorkZoneSelect.Nodes.Count; nodeindex++)
                        {
                            if (CFWorkZoneSelect.Nodes[nodeindex].Name == "AllZone")
                            {
                                if (CFWorkZoneSelect.Nodes[nodeindex].Checked == false)
                                {
                                    CFWorkZoneSelect.Nodes[nodeindex].Checked = true;
                                }
                            }
                            else
                            {
                                if (CFWorkZoneSelect.Nodes[nodeindex].Checked == true)
                                {
                                    CFWorkZoneSelect.Nodes[nodeindex].Checked = false;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Records TreeNo as the panel now shown, so TreeNodeSelect can hide it on the next
        /// selection, then refreshes that panel's controls. Panel 7 refreshes the program-key page
        /// and then the digital-contact page; an unknown number falls back to the radio-info
        /// refresh.
        /// </summary>
        public void A2DA_UIDis(int TreeNo)
        {
            this.g_A2DA_SelectTreeNo = TreeNo;
            switch (TreeNo)
            {
                case 1:
                    A2DA_RadioInfo_UIDis();
                    break;
                case 2:
                    A2DA_BasicPara_UIDis();
                    break;
                case 3:
                    A2DA_Tone_LED_UIDis();
                    break;
                case 4:
                    A2DA_Scan_UIDis();
                    break;
                case 5:
                    A2DA_ProgramKey_UIDis();
                    break;
                case 6:
                    A2DA_CFBasicSet_UIDis();
                    break;
                case 7:
                    A2DA_ProgramKey_UIDis();
                    A2DA_DigitalContact_UIDis();
                    break;
                case 8:
                    A2DA_CFRXGRPList_UIDis();
                    break;
                case 9:
                    A2DA_SMSSetting_UIDis();
                    break;
                case 10:
                    A2DA_ChInfo_UpdateUIDis();
                    break;
                case 11:
                    A2DA_CustomPL_UpdateUIDis();
                    break;
                case 12:
                    A2DA_CustomDPL_UpdateUIDis();
                    break;
                default:
                    A2DA_RadioInfo_UIDis();
                    break;
            }

            // Layout pass after the refresh: when the shown panel extends below the upper split
            // pane, the splitter moves to the panel's bottom plus 83 pixels so the whole panel
            // fits in that pane.
            if (this.panel_Show.Bottom > this.splitContainer2.Panel1.Bottom)
            {
                this.splitContainer2.SplitterDistance = this.panel_Show.Bottom + 83;

                // Runs only while the ACK combo is wider than 256; afterwards it is 156 wide, so
                // later calls skip this block. Each combo is placed at x 424 with width 156, and
                // its label is right-aligned one pixel to its left, e.g. a label 100 wide ends up
                // at x 323.
                if (this.comboBox_ACKReplyTime.Width > 256)
                {
                    this.comboBox_ACKReplyTime.Left = 424;
                    this.comboBox_ACKReplyTime.Width = 156;
                    this.label_ACKReplyTime.Left = this.comboBox_ACKReplyTime.Left - label_ACKReplyTime.Width - 1;

                    this.comboBox_TxDelTime.Left = 424;
                    this.comboBox_TxDelTime.Width = 156;
                    this.label_TxDelyTime.Left = this.comboBox_TxDelTime.Left - label_TxDelyTime.Width - 1;

                    this.comboBox_StunType.Left = 424;
                    this.comboBox_StunType.Width = 156;
                    this.label_StunType.Left = this.comboBox_StunType.Left - label_StunType.Width - 1;

                    this.comboBox_WakeupHead.Left = 424;
                    this.comboBox_WakeupHead.Width = 156;
                    this.label_WakeupHead.Left = this.comboBox_WakeupHead.Left - label_WakeupHead.Width - 1;

                    this.comboBox_RepeatModel.Left = 424;
                    this.comboBox_RepeatModel.Width = 156;
                    this.label_RelayModel.Left = this.comboBox_RepeatModel.Left - label_RelayModel.Width - 1;

                    this.comboBox_VocodeType.Left = 424;
                    this.comboBox_VocodeType.Width = 156;
                    this.label_VocodeType.Left = this.comboBox_VocodeType.Left - label_VocodeType.Width - 1;

                    this.comboBox_SMSData.Left = 424;
                    this.comboBox_SMSData.Width = 156;
                    this.label_SMSType.Left = this.comboBox_SMSData.Left - label_SMSType.Width - 1;

                    // These checkboxes have no separate label to align, so only their left edge
                    // moves.
                    this.checkBox_AllCallPermi.Left = 424;
                    this.checkBox_StunDecode.Left = 424;
                    this.checkBox_OACSU.Left = 424;
                    this.checkBox_DisConnect.Left = 424;
                }

                // The digital-data group box is moved to x 450 only when it is wider than 376; its
                // width is left unchanged.
                if (this.groupBox_DigitalData.Width > 376)
                    this.groupBox_DigitalData.Left = 450;
            }
        }

        /// <summary>
        /// Maps the selected node to a panel. Container nodes are ignored, and the channel-list
        /// node and the Scan node open their panel at index 0. A Tag of 63 or less is a channel
        /// index for the channel panel, and any other Tag is 200 plus a panel number, e.g. 204
        /// opens panel 4.
        /// </summary>
        private void TreeNodeSelect()
        {

            // A node without a Tag leaves the tag field at its previous value, which the tests
            // below then use.
            if (this.treeView1.SelectedNode.Tag != null)
            {
                this.tag = Convert.ToInt32(this.treeView1.SelectedNode.Tag);
            }



            // These group nodes only hold children, so selecting them keeps the current panel on
            // screen.
            if (this.treeView1.SelectedNode.Name == BasicSet || this.treeView1.SelectedNode.Name == "CF12.5Server" || this.treeView1.SelectedNode.Name == "Zone" || this.treeView1.SelectedNode.Name == "Zone1" || this.treeView1.SelectedNode.Name == "Zone2" || this.treeView1.SelectedNode.Name == "AllZone")
            {
                return;
            }

            if (this.treeView1.SelectedNode.Name == CHInfo)
            {
                // Hides the panel recorded by the last A2DA_UIDis call before showing the next
                // one; A2DA_UIDis then records the new panel.
                this.panels[g_A2DA_SelectTreeNo].Visible = false;
                // The header text comes from a fixed position in the tree rather than from the
                // selected node, so it depends on the tree keeping that node layout.
                label_TreeName.Text = this.treeView1.Nodes[5].Nodes[0].Nodes[0].Nodes[0].Text;
                this.panels[Tree_ChannelInfo].Visible = true;
                this.panels[Tree_ChannelInfo].BringToFront();
                g_A2DA_CurrentChIndex = 0;
                A2DA_UIDis(Tree_ChannelInfo);
                return;
            }

            if (this.treeView1.SelectedNode.Name == "Scan")
            {
                this.panels[g_A2DA_SelectTreeNo].Visible = false;
                // Also a fixed tree path; the Scan node itself opens the first scan list, index 0.
                label_TreeName.Text = this.treeView1.Nodes[2].Nodes[0].Text;
                this.panels[4].Visible = true;
                this.panels[4].BringToFront();
                g_A2DA_CurrentScanIndex = 0;
                A2DA_UIDis(4);
                return;
            }

            // Channel nodes carry their channel index as Tag, and that value becomes
            // g_A2DA_CurrentChIndex; e.g. Tag 5 shows channel 5 on the channel panel.
            if (tag <= 63)
            {
                this.panels[g_A2DA_SelectTreeNo].Visible = false;
                label_TreeName.Text = this.treeView1.SelectedNode.Text;
                this.panels[Tree_ChannelInfo].Visible = true;
                this.panels[Tree_ChannelInfo].BringToFront();
                g_A2DA_CurrentChIndex = tag;
                A2DA_UIDis(Tree_ChannelInfo);
                return;
            }
            else
            {

                // Walks panels 1 to PANEL_MAX_NUM-1, showing the one whose number plus 200 equals
                // the node's Tag and hiding all others, so a Tag with no match leaves none of
                // these panels visible. The loop overwrites the tag field on every pass, leaving
                // it at PANEL_MAX_NUM+199 afterwards.
                for (int panelindex = 1; panelindex < PANEL_MAX_NUM; panelindex++)
                {
                    tag = panelindex + 200;
                    if (Convert.ToInt32(treeView1.SelectedNode.Tag) == tag)
                    {
                        panels[panelindex].Visible = true;

                        panels[panelindex].BringToFront();
                        label_TreeName.Text = this.treeView1.SelectedNode.Text;
                        if (panelindex == 4)
                        {
                            // Scan-list nodes use their position among their siblings as the scan
                            // index, e.g. the third child gives index 2.
                            g_A2DA_CurrentScanIndex = this.treeView1.SelectedNode.Index;
                        }
                        A2DA_UIDis(panelindex);
                    }
                    else
                    {
                        if (panels[panelindex].Visible == true)
                        {
                            panels[panelindex].Visible = false;
                        }
                    }
                }
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeSelect();
        }

        /// <summary>
        /// Paints a 1-based row number centred in the row header, so row index 0 shows "1". The
        /// header width, font and colour always come from dataGridView_DigitalContact, and the text
        /// rectangle is 4 pixels narrower than that header.
        /// </summary>
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            ((DataGridView)sender).AutoGenerateColumns = false;
            Rectangle Rect = new Rectangle(e.RowBounds.Location.X,
            e.RowBounds.Location.Y, dataGridView_DigitalContact.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font,
                Rect, dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        /// <summary>
        /// Acts only on user clicks or keys. Checks made from code arrive with
        /// TreeViewAction.Unknown and are skipped, which also keeps the sibling unchecking below
        /// from re-entering this logic.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {

            if (e.Action != TreeViewAction.Unknown)
            {
                // Forcing the node back to checked means a click cannot clear the current zone;
                // the re-check raises AfterCheck again with Unknown and is ignored.
                e.Node.Checked = true;
                if (e.Node.Name == "Zone1")
                {
                    // The chosen zone is written to A2DA_BasicPara_Ext, using the same 0/1/2 codes
                    // that A2DA_ZoneUIDis reads from A2DA_BasicPara.
                    this.A2DA_BasicPara_Ext.int_WorkZone = 0;
                }
                else if (e.Node.Name == "Zone2")
                {
                    this.A2DA_BasicPara_Ext.int_WorkZone = 1;
                }
                else if (e.Node.Name == "AllZone")
                {
                    this.A2DA_BasicPara_Ext.int_WorkZone = 2;
                }

                if (e.Node.Parent != null)
                {
                    for (int index = 0; index < e.Node.Parent.Nodes.Count; index++)
                    {

                        // Every sibling with a different Name is unchecked, which gives
                        // radio-button behaviour among the zone nodes.
                        if (e.Node.Parent.Nodes[index].Name != e.Node.Name)
                        {
                            if (e.Node.Parent.Nodes[index].Checked == true)
                                e.Node.Parent.Nodes[index].Checked = false;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Every node except the three zone nodes has its checkbox removed each time it is drawn;
        /// the drawing itself is left to the control.
        /// </summary>
        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (e.Node.Name == "Zone1" || e.Node.Name == "Zone2" || e.Node.Name == "AllZone")
            {
            }
            else
            {
                treeView1_HideCheckBox(treeView1, e.Node);
            }
            e.DrawDefault = true;
        }

        /// <summary>
        /// Sends TVM_SETITEM for the node's native handle with stateMask limited to the state-image
        /// bits and state 0. This clears the state image the control uses to draw a checkbox; the
        /// message's wParam is unused, hence IntPtr.Zero.
        /// </summary>
        private void treeView1_HideCheckBox(TreeView tvw, TreeNode node)
        {
            TVITEM tvi = new TVITEM();
            tvi.hItem = node.Handle;
            tvi.mask = 0x8;
            tvi.stateMask = TVIS_STATEIMAGEMASK;
            tvi.state = 0;
            IntPtr ptrtvi = IntPtr.Zero;
            SendMessage(tvw.Handle, TVM_SETITEM, ptrtvi, ref tvi);
        }

        private void comboBox_CHType_DrawItem(object sender, DrawItemEventArgs e)
        {
        }

        public void SetFocusCancel() // 取消编辑后，选中当前行不高亮
        {
            label_Focus.Focus();
        }


        /// <summary>
        /// Clicking empty panel space moves focus to label_Focus, the same way SetFocusCancel does.
        /// </summary>
        private void panel_Show_Click(object sender, EventArgs e)
        {
            label_Focus.Focus();
        }

        private void dataGridView_OutBox_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

       
        private void A2DAForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// Runs only while MainForm.isMainFormExits is false. Yes saves through the main form's
        /// save handler and then drops this form from A2DAFormArry; No drops it without saving.
        /// Cancel, or closing the dialog, sets e.Cancel so the form stays open and stays listed.
        /// </summary>
        private void A2DAForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MainForm.isMainFormExits == false)
            {
                MainForm mainform = (MainForm)MdiParent;

                // Message text and caption are entries 63 and 28 of the language table, so they
                // follow the selected language.
                DialogResult dr = MessageBox.Show(this.A2DA_LanValue_Array[63], this.A2DA_LanValue_Array[28], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    mainform.ToolItem_Save_Click(this, e);
                    mainform.A2DAFormArry.Remove(this);
                    e.Cancel = false;
                }
                else if (dr == DialogResult.No)
                {
                    mainform.A2DAFormArry.Remove(this);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }


        /// <summary>
        /// 1 selects English and 0 selects Chinese; any other value changes nothing. The UI culture
        /// is set first because ApplyResources without an explicit culture reads CurrentUICulture;
        /// the form's language strings are switched afterwards.
        /// </summary>
        public void A2DA_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == 1)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
                ApplyResource();
                A2DA_Lan.SetLanguage_EN();
            }

            else if (Lan_Select.LANGUAGE_SEL == 0)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A2DA_Lan.SetLanguage_CN();
            }
        }
        /// <summary>
        /// Reloads localized properties from the form's resources, keyed by each control's Name. It
        /// covers the form's direct children, then the labels, buttons, group boxes and checkboxes
        /// directly inside panels 1 to PANEL_MAX_NUM-1. It then covers the labels, buttons and
        /// checkboxes of seven named group boxes, the tree nodes to four levels, and lastly the
        /// form itself.
        /// </summary>
        private void ApplyResource()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A2DAForm));

            foreach (Control ctrl in this.Controls)
            {
                // Only direct children are reached here; controls nested in panels and group boxes
                // need the explicit loops that follow.
                resources.ApplyResources(ctrl, ctrl.Name);
            }

            for (int panelIndex = 1; panelIndex < PANEL_MAX_NUM; panelIndex++)
            {


                foreach (Control ctrol in panels[panelIndex].Controls)
                {
                    {
                        // The height of 17 is set before the resources are applied, so a size
                        // stored in the resources for that label takes precedence.
                        if (ctrol is Label)
                        {
                            Label la = ctrol as Label;
                            la.Height = 17;
                            resources.ApplyResources(ctrol, ctrol.Name);
                        }
                        // Other control types inside the panels, such as combo boxes and text
                        // boxes, are skipped, so this method leaves their contents as they are.
                        if (ctrol is Button || ctrol is GroupBox || ctrol is CheckBox)
                        {
                            resources.ApplyResources(ctrol, ctrol.Name);
                        }
                    }
                }
            }

            // The group boxes inside the panels get their captions from the loop above, but their
            // children are reached only by these per-box loops, and only labels, buttons and
            // checkboxes.
            foreach (Control ctrol in groupBox_Tone.Controls)
            {

                if (ctrol is Label)
                {
                    Label la = ctrol as Label;
                    la.Height = 17;
                    resources.ApplyResources(ctrol, ctrol.Name);
                }
                if (ctrol is Button || ctrol is CheckBox)
                {
                    resources.ApplyResources(ctrol, ctrol.Name);
                }
            }

            foreach (Control ctrol in groupBox_Led.Controls)
            {

                if (ctrol is Label)
                {
                    Label la = ctrol as Label;
                    la.Height = 17;
                    resources.ApplyResources(ctrol, ctrol.Name);
                }
                if (ctrol is Button || ctrol is CheckBox)
                {
                    resources.ApplyResources(ctrol, ctrol.Name);
                }
            }

            foreach (Control ctrol in groupBox_ShortPress.Controls)
            {
                if (ctrol is Label)
                {
                    Label la = ctrol as Label;
                    la.Height = 17;
                    resources.ApplyResources(ctrol, ctrol.Name);
                }
                if (ctrol is Button || ctrol is CheckBox)
                {
                    resources.ApplyResources(ctrol, ctrol.Name);
                }
            }

            foreach (Control ctrol in groupBox_LongPress.Controls)
            {

                if (ctrol is Label)
                {
                    Label la = ctrol as Label;
                    la.Height = 17;
                    resources.ApplyResources(ctrol, ctrol.Name);
                }
                if (ctrol is Button || ctrol is CheckBox)
                {
                    resources.ApplyResources(ctrol, ctrol.Name);
                }
            }

            foreach (Control ctrol in groupBox_GeneralData.Controls)
            {
                if (ctrol is Label)
                {
                    Label la = ctrol as Label;
                    la.Height = 17;
                    resources.ApplyResources(ctrol, ctrol.Name);
                }
                if (ctrol is Button || ctrol is CheckBox)
                {
                    resources.ApplyResources(ctrol, ctrol.Name);
                }
            }

            foreach (Control ctrol in groupBox_AnalogData.Controls)
            {
                if (ctrol is Label)
                {
                    Label la =  ctrol as Label;
                    la.Height = 17;
                    resources.ApplyResources(ctrol, ctrol.Name);
                }
                if (ctrol is Button || ctrol is CheckBox)
                {
                    resources.ApplyResources(ctrol, ctrol.Name);
                }
            }

            foreach (Control ctrol in groupBox_DigitalData.Controls)
            {
                if (ctrol is Label)
                {
                    Label la = ctrol as Label;
                    la.Height = 17;
                    resources.ApplyResources(ctrol, ctrol.Name);
                }
                if (ctrol is Button || ctrol is CheckBox)
                {
                    resources.ApplyResources(ctrol, ctrol.Name);
                }
            }

            // Tree captions are applied four levels deep, keyed by node Name; nodes below that
            // depth keep their current text.
            foreach (TreeNode node in treeView1.Nodes)
            {
                resources.ApplyResources(node, node.Name);
                foreach (TreeNode subnode in node.Nodes)
                {
                    resources.ApplyResources(subnode, subnode.Name);
                    foreach (TreeNode subsubnode in subnode.Nodes)
                    {
                        resources.ApplyResources(subsubnode, subsubnode.Name);
                        foreach (TreeNode subsubnode1 in subsubnode.Nodes) // 第三层
                        {
                            resources.ApplyResources(subsubnode1, subsubnode1.Name);
                        }
                    }
                }
            }
            // The form's own properties, stored under the "$this" key, are applied last.
            resources.ApplyResources(this, "$this");
        }
    }
}
