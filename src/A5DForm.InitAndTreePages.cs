/*
 * Sets up the A5D configuration form and switches its pages as the tree view selection changes.
 * FMA5DInit sizes the form, hides unused controls, fills the panels array with pages 1 to 12
 * (index 0 stays empty), lays them out and only then applies language resources, since
 * ApplyResource walks that array. Selecting a tree node runs TreeNodeSelect, which maps the node's
 * name or numeric Tag to a page, hides the page recorded in g_A5D_SelectTreeNo, shows the new one
 * and calls A5D_UIDis to refresh it and record its number. ApplyResource and COM_AttDef visit
 * nested group boxes separately because a Controls collection lists only direct children. Closing
 * the form asks whether to save unless MainForm.isMainFormExits is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;


namespace SyveTro
{
    public partial class A5DForm : Form
    {
        /// <summary>
        /// Order matters here: panels must be filled before A5D_LanguageSel, because ApplyResource
        /// iterates panels[1] to panels[PANEL_MAX_NUM - 1], and text resources are applied before
        /// the combo items and the remaining page components are set up.
        /// </summary>
        private void FMA5DInit()
        {
            /* 设置画框宽度和高度 */
            this.Width = 1000;
            this.Height = 700;
            panel_Show.Width = 800;
            panel_Show.Height = 515;
            label_TreeName.Width = 760;
            label_TreeName.Height = 38;
            label_TreeName.Location = new Point(10, 8);

            panel_Show.BorderStyle = BorderStyle.None;
            // MaxLength limits only what the user types into each box.
            textBox_RadioAlias.MaxLength = 16;
            textBox_RadioID.MaxLength = 7;
            textBox_AllCallID.MaxLength = 7;
            textBox_CHName.MaxLength = 8;
            textBox_RxFreq.MaxLength = 10;
            textBox_TxFreq.MaxLength = 10;
            // With ShortcutsEnabled off, the box ignores its context menu and shortcut keys such
            // as paste, so text can only come in by typing.
            textBox_CodePlugPWd.ShortcutsEnabled = false;
            textBox_VerifyPWd.ShortcutsEnabled = false;
            textBox_VoxDelayTime.ShortcutsEnabled = false;
            textBox_RadioID.ShortcutsEnabled = false;
            textBox_AllCallID.ShortcutsEnabled = false;
            // Hides controls and moves rows up before the pages are positioned below.
            HideItem();

            label_TreeName.Text = "对讲机信息";
            // Page numbers are used directly as indices, matching the tree Tags (200 + page) and
            // the cases in A5D_UIDis, so index 0 is left unused.
            panels = new Panel[PANEL_MAX_NUM];
            panels[1] = panel_RadioInfo;
            panels[2] = panel_BasicPara;
            panels[3] = panel_BPToneLed;
            panels[4] = panel_Scan;
            panels[5] = panel_ProgKey;
            panels[6] = panel_CFBasicSetting;
            panels[7] = panel_DigitalContact;
            panels[8] = panel_RecGroup;
            panels[9] = panel_SMSSetting;
            panels[10] = panel_ChanInfo;
            panels[11] = panel_UserDefPL;
            panels[12] = panel_UserDefDPL;
            // Every index from 1 to PANEL_MAX_NUM - 1 is dereferenced here, so each must already
            // hold a panel.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                panels[i].BorderStyle = BorderStyle.None;
                panels[i].Size = new Size(747, 500);
                panels[i].Location = new Point(80, 0);
                panels[i].BackColor = Color.White;
                panels[i].Visible = false;
                // Set on every pass but only panel 1 is affected, so after the loop page 1 is the
                // only visible page.
                panels[1].Visible = true;
                // Called once per page; besides that page's own combo boxes it also reapplies the
                // same settings to the shared group boxes each time.
                COM_AttDef(i);
            }
            // Overrides the common x = 80 for pages whose content is narrower; for example page 11
            // and page 12 move to x = 280.
            panels[1].Location = new Point(200, 0);
            panels[3].Location = new Point(160, 0);
            panels[4].Location = new Point(170, 0);
            panels[5].Location = new Point(90, 0);
            panels[8].Location = new Point(160, 0);
            panels[11].Location = new Point(280, 0);
            panels[12].Location = new Point(280, 0);
            /* 设置与语言种类相定义的字符 */
            A5D_LanguageSel();
            // Runs after A5D_LanguageSel so the item lists are built for the language just
            // selected.
            A5D_Com_Items_Updata();
            A5D_OneKeySet_InitComponent();
            A5D_DigitalContact_InitComponent();
            A5D_CFSMS_InitComponent();
        }


        /// <summary>
        /// Hides controls this model does not use and closes the gaps they leave by shifting the
        /// rows below them up.
        /// </summary>
        private void HideItem()
        {
            textBox_FMID.Visible = false;
            label_BL.Visible = false;
            comboBox_BackLight.Visible = false;
            label_BLTime.Visible = false;
            comboBox_BackLightTime.Visible = false;
            label_OnDisplay.Visible = false;
            comboBox_OnDisplay.Visible = false;
            label_PwrOnContent.Visible = false;
            textBox_PwOnContent.Visible = false;
            label_MenuReTime.Visible = false;
            comboBox_MenuReTime.Visible = false;
            label_MenuLanguage.Visible = false;
            comboBox_MenuLanguage.Visible = false;
            label_RecordingStandby.Visible = false;
            comboBox_RecordingStandby.Visible = false;
            button_DelRecord.Visible = false;
            checkBox_SMSTone.Visible = false;
            label_VOX.Visible = false;
            comboBox_VOX.Visible = false;
            label_VOXDelay.Visible = false;
            textBox_VoxDelayTime.Visible = false;
            label_Sensitivity.Visible = false;
            comboBox_VOXSensit.Visible = false;
            label_FlyBack.Visible = false;
            comboBox_PrioScanTime.Visible = false;
            // The order of these four lines is needed: auto scan first takes the resume-delay row,
            // and only then does resume delay take the hidden fly-back row; reversing them would
            // copy the already moved position.
            label_SAutoScan.Top = label_ResumeDel.Top;
            comboBox_AutoScanCH.Top = comboBox_ResumeDelay.Top;
            label_ResumeDel.Top = label_FlyBack.Top;
            comboBox_ResumeDelay.Top = comboBox_PrioScanTime.Top;
            label_PriCH.Visible = false;
            comboBox_PriorityCH.Visible = false;
            label_SPA.Visible = false;
            comboBox_SPA.Visible = false;
            label_SPB.Visible = false;
            comboBox_SPB.Visible = false;
            label_SPC.Visible = false;
            comboBox_SPC.Visible = false;
            label_LPA.Visible = false;
            comboBox_LPA.Visible = false;
            label_LPB.Visible = false;
            comboBox_LPB.Visible = false;
            label_LPC.Visible = false;
            comboBox_LPC.Visible = false;
            label_HomeKey.Visible = false;
            comboBox_HomeKey.Visible = false;
            label_SetKeyOne.Visible = false;
            comboBox_SetKeyOne.Visible = false;
            label_SetKeyTwo.Visible = false;
            comboBox_SetKeyTwo.Visible = false;
            comboBox_CallMode.Visible = false;
            comboBox_CallTable.Visible = false;
            comboBox_CallType.Visible = false;
            comboBox_SMS.Visible = false;
            label_InBox.Visible = false;
            dataGridView_InBox.Visible = false;
            button_inboxdel.Visible = false;
            button_inboxclear.Visible = false;
            checkBox_DisConnect.Visible = false;
            comboBox_ContactType.Visible = false;
            label_CHScanList.Visible = false;
            comboBox_CHScanList.Visible = false;
            checkBox_AutoScan.Visible = false;
            label_PTTID.Visible = false;
            comboBox_PTTID.Visible = false;
            // The same upward shift: the lock row takes the squelch row, then squelch takes the
            // hidden PTT ID row, so squelch must move second.
            label_Analock.Top = label_SquelchModel.Top;
            comboBox_AnaLock.Top = comboBox_SquelchModel.Top;
            label_SquelchModel.Top = label_PTTID.Top;
            comboBox_SquelchModel.Top = comboBox_PTTID.Top;
        }


        /* 添加通用的影响操作的动作 */
        private void COM_AttDef(int i)
        {
            // One font instance is shared by every combo box styled in this call.
            Font font = new Font("宋体", 10);
            /* Combobox 设置属性为DroDownList; Font 设置为宋体 */
            foreach (Control ctrl in panels[i].Controls)
            {
                if (ctrl is ComboBox)
                {
                    // Combo boxes with these names keep their designer style and font; every other
                    // combo box becomes DropDownList, so users can only pick listed items and
                    // cannot type free text.
                    if (ctrl.Name != "comboBox_CallMode" &&
                        ctrl.Name != "comboBox_CallTable" &&
                        ctrl.Name != "comboBox_CallType" &&
                        ctrl.Name != "comboBox_SMS" &&
                        ctrl.Name != "comboBox_ContactType"
                        && ctrl.Name != "comboBox_gCallPriority"
                        )
                    {
                        var cb = ctrl as ComboBox;
                        cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        cb.Font = font;
                    }
                }
            }
            // These group boxes are nested inside pages, so the loop over panels[i].Controls never
            // reaches their combo boxes; each is handled here on its own.
            foreach (Control ctrl in groupBox_Tone.Controls)
            {
                if (ctrl is ComboBox)
                {
                    var cb = ctrl as ComboBox;
                    cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    cb.Font = font;
                }
            }
            foreach (Control ctrl in groupBox_ShortPress.Controls)
            {
                if (ctrl is ComboBox)
                {
                    var cb = ctrl as ComboBox;
                    cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    cb.Font = font;
                }
            }
            foreach (Control ctrl in groupBox_LongPress.Controls)
            {
                if (ctrl is ComboBox)
                {
                    var cb = ctrl as ComboBox;
                    cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    cb.Font = font;
                }
            }
            foreach (Control ctrl in groupBox_GeneralData.Controls)
            {
                if (ctrl is ComboBox)
                {
                    var cb = ctrl as ComboBox;
                    cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    cb.Font = font;
                }
            }
            foreach (Control ctrl in groupBox_AnalogData.Controls)
            {
                if (ctrl is ComboBox)
                {
                    var cb = ctrl as ComboBox;
                    cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    cb.Font = font;
                }
            }
            foreach (Control ctrl in groupBox_DigitalData.Controls)
            {
                if (ctrl is ComboBox)
                {
                    var cb = ctrl as ComboBox;
                    cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    cb.Font = font;
                }
            }
        }


        /// <summary>
        /// Refreshes the page for TreeNo and records it in g_A5D_SelectTreeNo, which TreeNodeSelect
        /// later reads to hide this page when another is chosen.
        /// </summary>
        public void A5D_UIDis(int TreeNo)
        {
            g_A5D_SelectTreeNo = TreeNo;

            switch (TreeNo)
            {
                case 1://基本信息
                    A5D_RadioInfo_UIDis();
                    break;
                case 2://基本参数
                    A5D_BasicPara_UIDis();
                    break;
                case 3://提示音&LED
                    A5D_Tone_LED_UIDis();
                    break;
                case 4://信道扫描
                    A5D_Scan_UIDis();
                    break;
                case 5://单键定义
                    A5D_ProgramKey_UIDis();
                    break;
                case 6://CF模式设置
                    A5D_CFBasicSet_UIDis();
                    break;
                case 7://数字联系人
                    // Page 7 runs the program key refresh before its own digital contact refresh.
                    A5D_ProgramKey_UIDis();
                    A5D_DigitalContact_UIDis();
                    break;
                case 8://组呼列表
                    A5D_CFRXGRPList_UIDis();
                    break;
                case 9://短信设定
                    A5D_SMSSetting_UIDis();
                    break;
                case 10://信道信息
                    A5D_ChInfo_UpdateUIDis();
                    break;
                case 11://自定义PL
                    A5D_CustomPL_UpdateUIDis();
                    break;
                case 12://自定义DPL
                    A5D_CustomDPL_UpdateUIDis();
                    break;
                // Any number outside 1 to 12 falls back to the radio info refresh.
                default:
                    A5D_RadioInfo_UIDis();
                    break;
            }

            // When the display panel reaches below the top split pane, the splitter is moved 83
            // pixels past the panel's bottom so the whole page fits.
            if (panel_Show.Bottom > splitContainer2.Panel1.Bottom)
            {
                splitContainer2.SplitterDistance = panel_Show.Bottom + 83;
                // Wide combo boxes are narrowed to 156 and placed at x = 424, and each label is
                // right-aligned 1 pixel before its box; for example a label 100 wide gets Left =
                // 424 - 100 - 1 = 323.
                if (comboBox_ACKReplyTime.Width > 256)
                {
                    comboBox_ACKReplyTime.Left = 424;
                    comboBox_ACKReplyTime.Width = 156;
                    label_ACKReplyTime.Left = comboBox_ACKReplyTime.Left - label_ACKReplyTime.Width - 1;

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

                    // The check boxes are lined up with the same x = 424 column as the resized
                    // combo boxes.
                    checkBox_AllCallPermi.Left = 424;
                    checkBox_StunDecode.Left = 424;
                    checkBox_OACSU.Left = 424;
                    checkBox_DisConnect.Left = 424;
                }
                // A digital data group box wider than 376 is moved to x = 450.
                if (groupBox_DigitalData.Width > 376) groupBox_DigitalData.Left = 450;
            }
        }


        /// <summary>
        /// Maps the selected node to a page: named nodes are matched first, then Tag values up to
        /// 63 open the channel page for that channel index, and larger Tags of 200 + n open page n.
        /// </summary>
        private void TreeNodeSelect()
        {
            // When the node has no Tag, tag keeps its previous value, which then decides the
            // branches below.
            if (treeView1.SelectedNode.Tag != null)
            {
                tag = Convert.ToInt32(treeView1.SelectedNode.Tag);
            }

            // These two nodes do nothing, so the current page stays on screen.
            if (treeView1.SelectedNode.Name == BasicSet
              || treeView1.SelectedNode.Name == "CF12.5Server"
                )
            { }
            else if (treeView1.SelectedNode.Name == CHInfo)
            {
                panels[g_A5D_SelectTreeNo].Visible = false;
                // The title is taken from the first child of the sixth top-level node rather than
                // from the selected node.
                label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                // Opening channel info from this node always starts at channel index 0.
                g_A5D_CurrentChIndex = 0;
                A5D_UIDis(Tree_ChannelInfo);
            }
            else if (treeView1.SelectedNode.Name == "Scan")
            {
                panels[g_A5D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.Nodes[2].Text;
                panels[4].Visible = true;
                panels[4].BringToFront();
                g_A5D_CurrentChIndex = 0;
                A5D_UIDis(4);

            }
            else if (tag <= 63)
            {
                // Only the page recorded by the last A5D_UIDis call is hidden; since just one page
                // is visible at a time, this suffices.
                panels[g_A5D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.SelectedNode.Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A5D_CurrentChIndex = tag;
                A5D_UIDis(Tree_ChannelInfo);
            }
            else
            {
                // Compares the node Tag with 200 + i for every page, showing the match and hiding
                // the rest; for example Tag 203 shows panels[3] and calls A5D_UIDis(3). A Tag
                // matching no page leaves every page hidden.
                for (int i = 1; i < PANEL_MAX_NUM; i++)
                {
                    // This reuses the tag field, so after the loop it holds 200 + PANEL_MAX_NUM -
                    // 1 rather than the node's Tag.
                    tag = i + 200;
                    if (Convert.ToInt32(treeView1.SelectedNode.Tag) == tag)
                    {
                        panels[i].Visible = true;
                        panels[i].BringToFront();
                        label_TreeName.Text = treeView1.SelectedNode.Text;
                        if (i == 4)
                        {
                            // Entering the scan page this way resets the current scan index to 0.
                            g_A5D_CurrentScanIndex = 0;
                        }
                        A5D_UIDis(i);
                    }
                    else
                    {
                        if (panels[i].Visible)
                            panels[i].Visible = false;
                    }
                }
            }
        }


        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeSelect();
        }


        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Set again on each row paint so the grid never builds columns from its data source.
            dataGridView_DigitalContact.AutoGenerateColumns = false;
            /* 数据表格显示行序列号 */
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
                                               e.RowBounds.Location.Y,
                                               dataGridView_DigitalContact.RowHeadersWidth - 4,
                                               e.RowBounds.Height);

            // Draws a 1-based number, so row index 0 shows as 1; font, colour and header width
            // come from dataGridView_DigitalContact.
            TextRenderer.DrawText(e.Graphics,
                                 (e.RowIndex + 1).ToString(),
                                 dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font,
                                 rectangle,
                                 dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor,
                                 TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }


        /// <summary>
        /// Requests focus for label_Focus, the same step a click on the empty display panel
        /// performs.
        /// </summary>
        public void SetFocusCancel()
        {
            label_Focus.Focus();
        }


        private void panel_Show_Click(object sender, EventArgs e)
        {
            label_Focus.Focus();
        }


        private void A5DForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }


        private void A5DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No prompt when MainForm.isMainFormExits is true; the form then closes without saving
            // or leaving A5DFormArry.
            if (!(MainForm.isMainFormExits))
            {
                // Assumes the MDI parent is a MainForm, whose save handler and form list are used
                // below.
                var parent = (MainForm)this.MdiParent;
                // Yes saves and closes, No closes without saving, and any other answer (Cancel)
                // keeps the form open.
                DialogResult result = MessageBox.Show(A5D_LanValue_Array[63], A5D_LanValue_Array[28], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // The parent saves first and the form leaves the parent's list only
                    // afterwards.
                    parent.ToolItem_Save_Click(this, e);
                    parent.A5DFormArry.Remove(this);
                    e.Cancel = false;
                }
                else if (result == DialogResult.No)
                {
                    // Removed without saving; e.Cancel is left as it was, so the close goes ahead.
                    parent.A5DFormArry.Remove(this);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }


        /// <summary>
        /// LANGUAGE_SEL 1 selects English and 0 selects Chinese; any other value changes nothing.
        /// </summary>
        public void A5D_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == 1)
            {
                // The UI culture is set before ApplyResource because ComponentResourceManager
                // picks the localized values for the current UI culture.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
                ApplyResource();
                A5D_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == 0)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A5D_Lan.SetLanguage_CN();
            }
        }


        private void ApplyResource()
        {
            // Resources are read from those tied to type A12DForm and matched to controls by name,
            // so a control whose name has no entry keeps its current values.
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(A12DForm));
            // Top-level controls first; their children are covered by the panel and group box
            // loops below.
            foreach (Control ctrl in this.Controls)
            {
                res.ApplyResources(ctrl, ctrl.Name);
            }

            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                foreach (Control ctrl in panels[i].Controls)
                {
                    // Only labels, buttons, group boxes and check boxes on the pages are
                    // localized; combo boxes and text boxes are not touched.
                    if (ctrl is Label)
                    {
                        var lb = ctrl as Label;
                        // Height is set before applying resources, so a size stored for that label
                        // in the resources replaces this 17.
                        lb.Height = 17;
                        res.ApplyResources(ctrl, ctrl.Name);
                    }
                    if (ctrl is Button || ctrl is GroupBox || ctrl is CheckBox)
                    {
                        res.ApplyResources(ctrl, ctrl.Name);
                    }
                }
            }
            // Nested group boxes are walked separately because panels[i].Controls does not include
            // their children; groupBox_Led is covered here, unlike in COM_AttDef.
            foreach (Control ctrl in groupBox_Tone.Controls)
            {
                if (ctrl is Label)
                {
                    var lb = ctrl as Label;
                    lb.Height = 17;
                    res.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    res.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in groupBox_Led.Controls)
            {
                if (ctrl is Label)
                {
                    var lb = ctrl as Label;
                    lb.Height = 17;
                    res.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    res.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in groupBox_ShortPress.Controls)
            {
                if (ctrl is Label)
                {
                    var lb = ctrl as Label;
                    lb.Height = 17;
                    res.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    res.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in groupBox_LongPress.Controls)
            {
                if (ctrl is Label)
                {
                    var lb = ctrl as Label;
                    lb.Height = 17;
                    res.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    res.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in groupBox_GeneralData.Controls)
            {
                if (ctrl is Label)
                {
                    var lb = ctrl as Label;
                    lb.Height = 17;
                    res.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    res.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in groupBox_AnalogData.Controls)
            {
                if (ctrl is Label)
                {
                    var lb = ctrl as Label;
                    lb.Height = 17;
                    res.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    res.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in groupBox_DigitalData.Controls)
            {
                if (ctrl is Label)
                {
                    var lb = ctrl as Label;
                    lb.Height = 17;
                    res.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    res.ApplyResources(ctrl, ctrl.Name);
                }
            }
            // Tree node texts are localized four levels deep; nodes nested deeper are not visited.
            foreach (TreeNode node1 in treeView1.Nodes)
            {
                res.ApplyResources(node1, node1.Name);
                foreach (TreeNode node2 in node1.Nodes)
                {
                    res.ApplyResources(node2, node2.Name);
                    foreach (TreeNode node3 in node2.Nodes)
                    {
                        res.ApplyResources(node3, node3.Name);
                        foreach (TreeNode node4 in node3.Nodes)
                        {
                            res.ApplyResources(node4, node4.Name);
                        }
                    }
                }
            }
            // The form's own entry, stored under "$this", is applied last.
            res.ApplyResources(this, "$this");
        }

    }
}
