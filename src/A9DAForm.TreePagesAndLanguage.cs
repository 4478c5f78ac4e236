/*
 * Drives the form's navigation tree and localisation. Selecting a tree node shows one entry of the
 * panels array and calls A9DA_UIDis, which records the chosen page in g_A9DA_SelectTreeNo,
 * refreshes that page's controls and, when the panel is taller than the splitter's top pane,
 * enlarges the pane and re-lays out several fixed controls. The checkable Zone1 and Zone2 nodes
 * act as a pair of radio buttons that set A9DA_BasicPara_Ext.int_PWRZone, and the other nodes have
 * their check boxes removed while they are drawn. A9DA_LanguageSel sets the thread's UI culture
 * first and then reapplies the localised resources to the controls, the tree nodes and the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region A9DA_UIDis
        /// <summary>
        /// Refreshes the page for TreeNo and then fixes the layout. TreeNodeSelect calls it after
        /// it makes the matching panel visible, so it only fills in data and never switches panels
        /// itself.
        /// </summary>
        public void A9DA_UIDis(int TreeNo)
        {
            // Saved first so that the next call to TreeNodeSelect knows which panel to hide, since
            // it indexes panels with this value.
            g_A9DA_SelectTreeNo = TreeNo;
            // Each case refreshes one page, and any number not listed falls back to the radio-info
            // page. The digital contact page also refreshes the program-key page before its own.
            switch (TreeNo)
            {
                case PublicClass.A9DA_TreeRadioInfo:
                    A9DA_RadioInfo_UIDis();
                    break;
                case PublicClass.A9DA_TreeBasicPara:
                    A9DA_BasicPara_UIDis();
                    break;
                case PublicClass.A9DA_TreetoneLED:
                    A9DA_Tone_LED_UIDis();
                    break;
                case PublicClass.A9DA_TreeScanList:
                    A9DA_Scan_UIDis();
                    break;
                case PublicClass.A9DA_ProgramKeySet:
                    A9DA_ProgramKey_UIDis();
                    break;
                case PublicClass.A9DA_TreeCF12_5Set:
                    A9DA_CFBasicSet_UIDis();
                    break;
                case PublicClass.A9DA_DigitalContactList:
                    A9DA_ProgramKey_UIDis();
                    A9DA_DigitalContact_UIDis();
                    break;
                case PublicClass.A9DA_CF12_5RXGroup:
                    A9DA_CFRXGRPList_UIDis();
                    break;
                case PublicClass.A9DA_SMSSetting:
                    A9DA_SMSSetting_UIDis();
                    break;
                case Tree_ChannelInfo:
                    A9DA_ChInfo_UpdateUIDis();
                    break;
                case PublicClass.A9DA_TreeCustomPL:
                    A9DA_CustomPL_UpdateUIDis();
                    break;
                case PublicClass.A9DA_TreeCustomDPL:
                    A9DA_CustomDPL_UpdateUIDis();
                    break;
                default:
                    A9DA_RadioInfo_UIDis();
                    break;
            }
            //界面图片显示不完整的问题
            if (this.panel_Show.Bottom > this.splitContainer2.Panel1.Bottom)
            {
                // Grows the top pane to 83 pixels past the panel's bottom, so the whole page fits
                // without clipping.
                splitContainer2.SplitterDistance = this.panel_Show.Bottom+83;
               
                // Only runs while the combo boxes are still wider than 256. Once they have been
                // narrowed to 156, later calls skip this block.
                if (comboBox_ACKReplyTime.Width > 256)
                {
                    comboBox_ACKReplyTime.Left = 424;
                    comboBox_ACKReplyTime.Width = 156;
                    // Each label is right-aligned one pixel to the left of its combo box. For
                    // example, a 100-wide label lands at 424 - 100 - 1 = 323.
                    label_ACKReplyTime.Left = comboBox_ACKReplyTime.Left - label_ACKReplyTime.Width-1;

                    comboBox_TxDelTime.Left = 424;
                    comboBox_TxDelTime.Width = 156;
                    label_TxDelyTime.Left = comboBox_TxDelTime.Left - label_TxDelyTime.Width-1;

                    comboBox_StunType.Left = 424;
                    comboBox_StunType.Width = 156;
                    label_StunType.Left = comboBox_StunType.Left - label_StunType.Width-1;

                    comboBox_WakeupHead.Left = 424;
                    comboBox_WakeupHead.Width = 156;
                    label_WakeupHead.Left = comboBox_WakeupHead.Left - label_WakeupHead.Width-1;

                    comboBox_RepeatModel.Left = 424;
                    comboBox_RepeatModel.Width = 156;
                    label_RelayModel.Left = comboBox_RepeatModel.Left - label_RelayModel.Width-1;

                    comboBox_VocodeType.Left = 424;
                    comboBox_VocodeType.Width = 156;
                    label_VocodeType.Left = comboBox_VocodeType.Left - label_VocodeType.Width-1;

                    comboBox_SMSData.Left = 424;
                    comboBox_SMSData.Width = 156;
                    label_SMSType.Left = comboBox_SMSData.Left - label_SMSType.Width-1;

                    checkBox_AllCallPermi.Left = 424;
                    checkBox_StunDecode.Left = 424;
                    checkBox_OACSU.Left = 424;
                    checkBox_DisConnect.Left = 424;
                    
                }
                
                // Moves the digital data group only while it is wider than 376. Its width is left
                // unchanged.
                if(groupBox_DigitalData.Width >376)
                groupBox_DigitalData.Left = 450;

                //区域
                groupBox_Zone1.Width = 400;
                // Lays out Zone 1 in a 400-wide group as available list (8..132), Add/Remove
                // buttons (140..260) and member list (268..392).
                listBox_AvaildCH.Left = 8;
                listBox_AvaildCH.Width = 124;
                button_ScanAdd.Left = 140;
                button_ScanRemove.Left = 140;
                button_ScanAdd.Width = 120;
                button_ScanRemove.Width = 120;
                listBox_CHMember.Left = 268;
                listBox_CHMember.Width =124;
                label_AvaildCH.Left =8;
                label_CHMember.Left = 264;
                
                // Zone 2 gets the same inner layout as Zone 1 and is placed to its right at x =
                // 426.
                groupBox_Zone2.Left = 426;
                groupBox_Zone2.Width = 400;
                listBox_AvaildCH2.Left = 8;
                listBox_AvaildCH2.Width = 124;
                button_ScanAdd2.Left = 140;
                button_ScanRemove2.Left = 140;
                button_ScanAdd2.Width = 120;
                button_ScanRemove2.Width = 120;
                listBox_CHMember2.Left = 268;
                listBox_CHMember2.Width = 124;
                label_AvaildCH2.Left = 8;
                label_CHMember2.Left = 264;
            }
        }
        #endregion

        #region TreeNodeSelect
        /// <summary>
        /// Works out which panel belongs to the selected node and shows it. The node's Tag encodes
        /// the target: values up to 31 are channel indices, and 200 + i selects panels[i].
        /// </summary>
        private void TreeNodeSelect()
        {
            // tag is a field. When the node has no Tag it keeps its earlier value, which the tests
            // below then use.
            if (treeView1.SelectedNode.Tag != null)
            {
                tag = Convert.ToInt32(treeView1.SelectedNode.Tag);

            }

            // Group nodes (basic settings, CF12.5 server and the zone nodes) leave the current
            // panel as it is.
            if ((treeView1.SelectedNode.Name != BasicSet)
                && (treeView1.SelectedNode.Name != "CF12.5Server")
                && (treeView1.SelectedNode.Name != "Zone")
                && (treeView1.SelectedNode.Name != "Zone1")
                && (treeView1.SelectedNode.Name != "Zone2"))
            {
                // The channel-info node itself opens channel 0 on the shared channel panel.
                if (treeView1.SelectedNode.Name == CHInfo)
                {
                    panels[(int)g_A9DA_SelectTreeNo].Visible = false;
                    // Takes the caption from a fixed path under the MenuItem root, the first node
                    // three levels down, instead of from the selected node.
                    label_TreeName.Text = treeView1.Nodes[(int)PublicClass.TreeNode.MenuItem].Nodes[0].Nodes[0].Nodes[0].Text;
                    panels[Tree_ChannelInfo].Visible = true;
                    panels[Tree_ChannelInfo].BringToFront();
                    g_A9DA_CurrentChIndex = 0;
                    A9DA_UIDis(Tree_ChannelInfo);
                }
                else if (tag <= 31)
                {
                    // For a channel node the Tag is the channel index (for example, Tag 3 shows
                    // channel 3). Every channel reuses the one Tree_ChannelInfo panel.
                    panels[(int)g_A9DA_SelectTreeNo].Visible = false;
                    label_TreeName.Text = treeView1.SelectedNode.Text;
                    panels[Tree_ChannelInfo].Visible = true;
                    panels[Tree_ChannelInfo].BringToFront();
                    g_A9DA_CurrentChIndex = tag;
                    A9DA_UIDis(Tree_ChannelInfo);
                }
                else
                {
                    // Walks every panel from the radio-info index up. The one whose tag equals 200
                    // + i is shown and all the others are hidden. For example, Tag 205 shows
                    // panels[5].
                    for (int i = (int)PublicClass.A9DA_TreeRadioInfo; i < PANEL_MAX_NUM; i++)
                    {
                        // Overwrites the shared tag field on each pass, so after the loop it holds
                        // 200 + PANEL_MAX_NUM - 1, not the node's Tag.
                        tag = (int)i + 200;
                        if (Convert.ToInt32(treeView1.SelectedNode.Tag) == tag)
                        {
                            panels[i].Visible = true;
                            panels[i].BringToFront();
                            label_TreeName.Text = treeView1.SelectedNode.Text;

                            // Opening panel 4 always resets the scan selection to its first index
                            // before the refresh.
                            if (i == 4)
                            {
                                g_A9DA_CurrentScanIndex = (int)PublicClass.ScanIndex.Index_1;
                            }

                            // A9DA_UIDis stores i in g_A9DA_SelectTreeNo, which the next selection
                            // uses to hide this panel.
                            A9DA_UIDis(i);
                        }
                        else if (panels[i].Visible == true)
                        {
                            panels[i].Visible = false;
                        }
                    }
                }
            }

        }
        #endregion

        #region treeView1_AfterCheck
        /// <summary>
        /// Makes the checked nodes under one parent mutually exclusive and records the chosen power
        /// zone.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checked changes made in code raise AfterCheck with TreeViewAction.Unknown. Skipping
            // them stops the assignments below from re-entering this handler.
            if (e.Action != TreeViewAction.Unknown)
            {
                // Forces the clicked node to stay checked, so clicking an already checked zone
                // cannot leave both zones cleared.
                e.Node.Checked = true;

                if (e.Node.Name == "Zone1")
                {
                    // Zone1 maps to 0 and Zone2 to 1. Other checked nodes leave int_PWRZone
                    // unchanged.
                    A9DA_BasicPara_Ext.int_PWRZone = 0;
                }
                else if (e.Node.Name == "Zone2")
                {
                    A9DA_BasicPara_Ext.int_PWRZone = 1;
                }

                //上下电区域
                if (e.Node.Parent != null)
                {
                    // Clears every other checked sibling, so only the clicked node stays checked.
                    for (int i = 0; i < e.Node.Parent.Nodes.Count; i++)
                    {
                        if (e.Node.Parent.Nodes[i].Name != e.Node.Name && e.Node.Parent.Nodes[i].Checked == true)
                        {
                            e.Node.Parent.Nodes[i].Checked = false;
                        }
                    }
                }

            }
        }
        #endregion

        #region treeView1_DrawNode
        /// <summary>
        /// Strips the check box from every node except Zone1 and Zone2 each time a node is drawn,
        /// then lets the system paint the node normally.
        /// </summary>
        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            //区域节点没有复选框

            if ((e.Node.Name != "Zone1") && (e.Node.Name != "Zone2"))
            {
                //隐藏复选框
                treeView1_HideCheckBox(treeView1, e.Node);
            }
            // Without DrawDefault the node text would not be painted, because this handler draws
            // nothing itself.
            e.DrawDefault = true;
        }
        #endregion

        #region treeView1_AfterSelect
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeSelect();
        }
        #endregion
        #region treeView1_HideCheckBox
        /// <summary>
        /// Removes a node's check box through the native tree control, which TreeView exposes no
        /// property for.
        /// </summary>
        private void treeView1_HideCheckBox(TreeView tvw, TreeNode node)
        {
            TVITEM tvi = new TVITEM();
            tvi.hItem = node.Handle;
            // 0x8 is TVIF_STATE, which tells the control to read only the state fields. With
            // stateMask limited to the state-image bits, no other state of the item changes.
            tvi.mask = 0x8;
            tvi.stateMask = TVIS_STATEIMAGEMASK;
            // A state image index of 0 means no state image, so the check box is not drawn.
            tvi.state = 0;
            SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
        }
        #endregion

        #region dataGridView_OneKeySet_RowPostPaint
        /// <summary>
        /// Writes a 1-based row number into the row header of the digital contact grid after each
        /// row is painted (row index 0 shows "1").
        /// </summary>
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            dataGridView_DigitalContact.AutoGenerateColumns = false;

            // The text area is the header width minus 4 pixels, starting at the row's left edge
            // and using the row's full height.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dataGridView_DigitalContact.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font, rectangle, dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
        #endregion

        #region SetFocusCancel
        /// <summary>
        /// Gives focus to a label so that any open combo box loses focus, for callers outside this
        /// form.
        /// </summary>
        public void SetFocusCancel()
        {
            //取消下拉框的焦点
            label_Focus.Focus();
        }
        #endregion

        #region panel_Show_Click
        private void panel_Show_Click(object sender, EventArgs e)
        {
            //取消下拉框的焦点
            label_Focus.Focus();
        }
        #endregion

        #region A9DAForm_FormClosed
        private void A9DAForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        #endregion

        #region A9DAForm_FormClosing
        /// <summary>
        /// Asks whether to save before this child form closes. Cancel keeps it open.
        /// </summary>
        private void A9DAForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt only appears when MainForm.isMainFormExits is false. Otherwise the form
            // closes without asking.
            if (MainForm.isMainFormExits == false)
            {
                //主界面存在的时候
                MainForm MainFrm_Form = (MainForm)this.MdiParent;
                // Yes, No and Cancel are offered. The message and caption strings come from the
                // language table.
                DialogResult dr = MessageBox.Show(A9DA_LanValue_Array[63], A9DA_LanValue_Array[28], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Saves through the parent's save handler, then removes this form from the
                    // parent's list of open forms.
                    MainFrm_Form.ToolItem_Save_Click(this, e);
                    MainFrm_Form.A9DAFormArry.Remove(this);
                    e.Cancel = false;
                }
                else if (dr == DialogResult.No)
                {
                    // No closes the form without saving, since e.Cancel stays false. It only drops
                    // the form from the parent's list.
                    MainFrm_Form.A9DAFormArry.Remove(this);
                }
                else
                    e.Cancel = true;
            }
        }
        #endregion

        #region A9DA_LanguageSel
        /// <summary>
        /// Only the English and Chinese settings are handled. Any other LANGUAGE_SEL value changes
        /// nothing.
        /// </summary>
        public void A9DA_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == PublicClass.LanType_EN)
            {
                // The culture must be set before ApplyResource, because ComponentResourceManager
                // reads the current thread's UI culture to choose which localised resources to
                // load.
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
                A9DA_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == PublicClass.LanType_CN)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A9DA_Lan.SetLanguage_CN();
            }

        }
        #endregion

        #region ApplyResource
        /// <summary>
        /// Reapplies localised resources (such as text) from the A12DForm resources to the
        /// top-level controls, panel contents, group box contents, tree nodes and the form itself.
        /// The tree is walked four levels deep.
        /// </summary>
        private void ApplyResource()
        {
            System.ComponentModel.ComponentResourceManager A9DAResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(A12DForm));
            foreach (Control ctl in this.Controls)
            {
                A9DAResourceManager.ApplyResources(ctl, ctl.Name);
            }

            // Starts at panel 1, so panels[0] is skipped. Only the panel's direct children are
            // visited, which is why the group boxes inside panels are handled separately below.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                foreach (object con in panels[i].Controls)
                {
                    Control Ctl;
                    Ctl = (Control)con;
                    if (Ctl is Label)
                    {
                        Label label = Ctl as Label;
                        // Labels get a fixed 17-pixel height before their resources are applied.
                        // Text boxes, combo boxes and similar controls are not touched.
                        label.Height = 17;
                        A9DAResourceManager.ApplyResources(Ctl, Ctl.Name);
                    }
                    if ((Ctl is Button) || (Ctl is GroupBox) || (Ctl is CheckBox))
                    { A9DAResourceManager.ApplyResources(Ctl, Ctl.Name); }
                }
            }

            #region 区分组Panel控件
            // These group boxes sit inside panels, so the panel loop does not reach their
            // children. Each one's labels, buttons and check boxes are handled here in the same
            // way.
            foreach (object con in groupBox_Tone.Controls)
            {
                Control Ctl;
                Ctl = (Control)con;
                if (Ctl is Label)
                {
                    Label label = Ctl as Label;
                    label.Height = 17;
                    A9DAResourceManager.ApplyResources(Ctl, Ctl.Name);
                }
                if ((Ctl is Button) || (Ctl is CheckBox))
                { A9DAResourceManager.ApplyResources(Ctl, Ctl.Name); }
            }
            foreach (object con in groupBox_Led.Controls)
            {
                Control Ctl;
                Ctl = (Control)con;
                if (Ctl is Label)
                {
                    Label label = Ctl as Label;
                    label.Height = 17;
                    A9DAResourceManager.ApplyResources(Ctl, Ctl.Name);
                }
                if ((Ctl is Button) || (Ctl is CheckBox))
                { A9DAResourceManager.ApplyResources(Ctl, Ctl.Name); }
            }
            foreach (object con in groupBox_Zone1.Controls)
            {
                Control Ctl;
                Ctl = (Control)con;
                if (Ctl is Label)
                {
                    Label label = Ctl as Label;
                    label.Height = 17;
                    A9DAResourceManager.ApplyResources(Ctl, Ctl.Name);
                }
                if ((Ctl is Button) || (Ctl is CheckBox))
                { A9DAResourceManager.ApplyResources(Ctl, Ctl.Name); }
            }
            foreach (object con in groupBox_Zone2.Controls)
            {
                Control Ctl;
                Ctl = (Control)con;
                if (Ctl is Label)
                {
                    Label label = Ctl as Label;
                    label.Height = 17;
                    A9DAResourceManager.ApplyResources(Ctl, Ctl.Name);
                }
                if ((Ctl is Button) || (Ctl is CheckBox))
                { A9DAResourceManager.ApplyResources(Ctl, Ctl.Name); }
            }
            foreach (object con in groupBox_ShortPress.Controls)
            {
                Control Ctl;
                Ctl = (Control)con;
                if (Ctl is Label)
                {
                    Label label = Ctl as Label;
                    label.Height = 17;
                    A9DAResourceManager.ApplyResources(Ctl, Ctl.Name);
                }
                if ((Ctl is Button) || (Ctl is CheckBox))
                { A9DAResourceManager.ApplyResources(Ctl, Ctl.Name); }
            }
            foreach (object con in groupBox_LongPress.Controls)
            {
                Control Ctl;
                Ctl = (Control)con;
                if (Ctl is Label)
                {
                    Label label = Ctl as Label;
                    label.Height = 17;
                    A9DAResourceManager.ApplyResources(Ctl, Ctl.Name);
                }
                if ((Ctl is Button) || (Ctl is CheckBox))
                { A9DAResourceManager.ApplyResources(Ctl, Ctl.Name); }
            }
            foreach (object con in groupBox_GeneralData.Controls)
            {
                Control Ctl;
                Ctl = (Control)con;
                if (Ctl is Label)
                {
                    Label label = Ctl as Label;
                    label.Height = 17;
                    A9DAResourceManager.ApplyResources(Ctl, Ctl.Name);
                }
                if ((Ctl is Button) || (Ctl is CheckBox))
                { A9DAResourceManager.ApplyResources(Ctl, Ctl.Name); }
            }
            foreach (object con in groupBox_AnalogData.Controls)
            {
                Control Ctl;
                Ctl = (Control)con;
                if (Ctl is Label)
                {
                    Label label = Ctl as Label;
                    label.Height = 17;
                    A9DAResourceManager.ApplyResources(Ctl, Ctl.Name);
                }
                if ((Ctl is Button) || (Ctl is CheckBox))
                { A9DAResourceManager.ApplyResources(Ctl, Ctl.Name); }
            }
            foreach (object con in groupBox_DigitalData.Controls)
            {
                Control Ctl;
                Ctl = (Control)con;
                if (Ctl is Label)
                {
                    Label label = Ctl as Label;
                    label.Height = 17;
                    A9DAResourceManager.ApplyResources(Ctl, Ctl.Name);
                }
                if ((Ctl is Button) || (Ctl is CheckBox))
                { A9DAResourceManager.ApplyResources(Ctl, Ctl.Name); }
            }
            #endregion
            #region 菜单树
            // Applies resources to tree nodes up to four levels deep. Any deeper nodes keep their
            // current text.
            foreach (TreeNode node in this.treeView1.Nodes)
            {
                A9DAResourceManager.ApplyResources(node, node.Name);
                foreach (TreeNode node2 in node.Nodes)
                {
                    A9DAResourceManager.ApplyResources(node2, node2.Name);
                    foreach (TreeNode node3 in node2.Nodes)
                    {
                        A9DAResourceManager.ApplyResources(node3, node3.Name);
                        foreach (TreeNode node4 in node3.Nodes)
                        {
                            A9DAResourceManager.ApplyResources(node4, node4.Name);
                        }
                    }
                }
            }
            #endregion
            // "$this" is the designer key for the form's own properties, such as its caption.
            A9DAResourceManager.ApplyResources(this, "$this");
        }

        #endregion
    }
}
