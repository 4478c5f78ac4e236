/*
 * Lays out the A10D settings form, switches between its settings pages and reapplies language
 * resources to them. FMA10DInit sets sizes, limits on text input and hidden controls. It then
 * fills the panels array, with one panel per tree page starting at index 1, and calls the language
 * and per-page initialisers; ApplyResource and COM_AttDef walk that array, so it must be filled
 * first. Selecting a tree node runs TreeNodeSelect, which picks a page from the node's Name and
 * Tag and passes its number to A10D_UIDis. A10D_UIDis records the number in g_A10D_SelectTreeNo so
 * the next selection knows which panel to hide. Closing the form asks, through the MDI parent,
 * whether to save first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace SyveTro
{
    public partial class A10DForm : Form
    {
        /// <summary>
        /// One-time setup of layout, input limits and page panels. The order matters: HideItem
        /// moves rows before any page is shown, the panels array is filled before COM_AttDef and
        /// the language pass walk it, and the per-page initialisers run last, once the combo styles
        /// and language strings are in place.
        /// </summary>
        private void FMA10DInit()
        {
            this.Width = 1000; //窗体原始大小
            this.Height = 700;

            panel_Show.Width = 800;
            panel_Show.Height = 515;
            label_TreeName.Width = 760;
            label_TreeName.Height = 38;
            label_TreeName.Location = new Point(10, 8);
            panel_Show.BorderStyle = BorderStyle.None;

            // MaxLength only caps what the user can type or paste; it does not check the
            // characters, so any digit-only rules for the ID and frequency boxes must be enforced
            // elsewhere.
            textBox_RadioAlias.MaxLength = 16;
            textBox_RadioID.MaxLength = 7;
            textBox_AllCallID.MaxLength = 7;
            textBox_CHName.MaxLength = 8;

            textBox_RxFreq.MaxLength = 10;
            textBox_TxFreq.MaxLength = 10;
            // With ShortcutsEnabled off, these boxes lose their context menu and clipboard
            // shortcuts, so text can only reach them by typing within MaxLength.
            textBox_CodePlugPWd.ShortcutsEnabled = false;
            textBox_VerifyPWd.ShortcutsEnabled = false;
            textBox_VoxDelayTime.ShortcutsEnabled = false;
            textBox_RadioID.ShortcutsEnabled = false;
            textBox_AllCallID.ShortcutsEnabled = false;


            HideItem();

            label_TreeName.Text = "对讲机信息";

            // Index 0 is left empty on purpose: every index 1..PANEL_MAX_NUM-1 is a page number
            // that equals the number A10D_UIDis switches on. Each of those slots must be assigned
            // below, or the loop that follows and ApplyResource throw on a null panel.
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
            panels[Tree_ChannelInfo] = panel_ChanInfo;
            panels[Tree_UserDefPL] = panel_UserDefPL;
            panels[Tree_UserDefDPL] = panel_UserDefDPL;

            // Gives every page the same size, position and white background and hides it. Panel 1,
            // the radio information page, is the only one left visible, so it is what the form
            // opens on.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                panels[i].BorderStyle = BorderStyle.None;
                panels[i].Size = new Size(747, 500);
                panels[i].Location = new Point(80, 0);
                panels[i].BackColor = Color.FromArgb(255, 255, 255);
                panels[i].Visible = false;
                // This runs again on every pass, but the loop never hides panel 1 after this
                // point, so the net effect is that panel 1 stays visible.
                panels[1].Visible = true;
                // COM_AttDef restyles this panel's combo boxes. It also restyles the shared group
                // boxes, which happens again on each pass.
                COM_AttDef(i);
            }
            // These overrides run after the loop so that they replace the shared x = 80 for the
            // narrower pages, which are centred further right.
            panels[1].Location = new Point(200, 0);
            panels[3].Location = new Point(160, 0);
            panels[4].Location = new Point(160, 0);
            panels[5].Location = new Point(90, 0);
            panels[8].Location = new Point(160, 0);
            panels[Tree_UserDefPL].Location = new Point(280, 0);
            panels[Tree_UserDefDPL].Location = new Point(280, 0);
            // Language selection must follow the panels array setup, because ApplyResource walks
            // panels[1..] and the tree nodes; the list-filling and grid initialisers then run on
            // top of the localised controls.
            A10D_LanguageSel();
            A10D_Com_Items_Updata();
            A10D_OneKeySet_InitComponent();
            A10D_DigitalContact_InitComponent();
            A10D_CFSMS_InitComponent();

        }

        /// <summary>
        /// Sets the combo boxes of page i and of several group boxes to DropDownList with a 10 pt
        /// font named "宋体". DropDownList means the user can only pick an existing item and cannot
        /// type free text.
        /// </summary>
        private void COM_AttDef(int i)
        {
            // A new Font object is created on each call, and every restyled combo box from that
            // call shares it.
            Font  nFont = new System.Drawing.Font("宋体", 10.0F);
            Control ctrol;
            ComboBox cBox;
            // Controls holds only the direct children of the panel, so combo boxes that sit inside
            // a group box are not reached here; the loops below handle those group boxes by name.
            foreach (Control item in panels[i].Controls)
            {
                ctrol = (Control)item;
                if (ctrol is ComboBox)
                {
                    // These six combo boxes keep the style set in the designer, so any typing they
                    // allow is not removed here.
                    if (ctrol.Name != "comboBox_CallMode"
                        && ctrol.Name != "comboBox_CallTable"
                        && ctrol.Name != "comboBox_CallType"
                        && ctrol.Name != "comboBox_SMS"
                        && ctrol.Name != "comboBox_ContactType"
                        && ctrol.Name != "comboBox_gCallPriority")
                    {
                        cBox = ctrol as ComboBox;
                        cBox.DropDownStyle = ComboBoxStyle.DropDownList;
                        cBox.Font = nFont;
                    }
                    
                }
            }
            // These group-box loops do not depend on i, so every call from the init loop repeats
            // them with the same result.
            foreach (Control item in groupBox_Tone.Controls)
            {
                ctrol = (Control)item;
                if (ctrol is ComboBox)
                {
                    cBox = ctrol as ComboBox;
                    cBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    cBox.Font = nFont;
                }
            }
            foreach (Control item in groupBox_ShortPress.Controls)
            {
                ctrol = (Control)item;
                if (ctrol is ComboBox)
                {
                    cBox = ctrol as ComboBox;
                    cBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    cBox.Font = nFont;
                }
            }

            foreach (Control item in groupBox_LongPress.Controls)
            {
                ctrol = (Control)item;
                if (ctrol is ComboBox)
                {
                    cBox = ctrol as ComboBox;
                    cBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    cBox.Font = nFont;
                }
            }
            foreach (Control item in groupBox_GeneralData.Controls)
            {
                ctrol = (Control)item;
                if (ctrol is ComboBox)
                {
                    cBox = ctrol as ComboBox;
                    cBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    cBox.Font = nFont;
                }
            }
            foreach (Control item in groupBox_AnalogData.Controls)
            {
                ctrol = (Control)item;
                if (ctrol is ComboBox)
                {
                    cBox = ctrol as ComboBox;
                    cBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    cBox.Font = nFont;
                }
            }
            foreach (Control item in groupBox_DigitalData.Controls)
            {
                ctrol = (Control)item;
                if (ctrol is ComboBox)
                {
                    cBox = ctrol as ComboBox;
                    cBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    cBox.Font = nFont;
                }
            }
        }

        /// <summary>
        /// Hides controls that the A10D pages do not use, then moves rows up to close the gap left
        /// by the hidden PTT ID row.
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
            button_inboxdel.Visible = false;
            button_inboxclear.Visible = false;
            comboBox_ContactType.Visible = false;
            label_CHScanList.Visible = false;
            comboBox_CHScanList.Visible = false;
            checkBox_AutoScan.Visible = false;
            label_PTTID.Visible = false;
            comboBox_PTTID.Visible = false;

            // Order matters: the analog lock row first takes the squelch row's Top, and only then
            // does the squelch row take the hidden PTT ID row's Top. Swapping these two steps
            // would put both rows at the same height.
            label_Analock.Top = label_SquelchModel.Top;
            comboBox_AnaLock.Top = comboBox_SquelchModel.Top;
            label_SquelchModel.Top = label_PTTID.Top;
            comboBox_SquelchModel.Top = comboBox_PTTID.Top;
        }

        /// <summary>
        /// Records TreeNo as the current page and refreshes that page's controls from data. It then
        /// widens the split area when the page is taller than the upper split panel. Numbers
        /// outside 1..12 fall back to the radio information page, but g_A10D_SelectTreeNo still
        /// keeps the number as given.
        /// </summary>
        public void A10D_UIDis(int TreeNo)
        {
            g_A10D_SelectTreeNo = TreeNo;
            switch (TreeNo)
            {
                case 1:
                    A10D_RadioInfo_UIDis();
                    break;
                case 2:
                    A10D_BasicPara_UIDis();
                    break;
                case 3:
                    A10D_Tone_LED_UIDis();
                    break;
                case 4:
                    A10D_Scan_UIDis();
                    break;
                case 5:
                    A10D_ProgramKey_UIDis();
                    break;
                case 6:
                    A10D_CFBasicSet_UIDis();
                    break;
                case 7:
                    // Page 7 refreshes the programmable key page before the digital contact page,
                    // so that the contact page starts from controls the key page has already set.
                    A10D_ProgramKey_UIDis();
                    A10D_DigitalContact_UIDis();
                    break;
                case 8:
                    A10D_CFRXGRPList_UIDis();
                    break;
                case 9:
                    A10D_SMSSetting_UIDis();
                    break;
                case 10:
                    A10D_ChInfo_UpdateUIDis();
                    break;
                case 11:
                    A10D_CustomPL_UpdateUIDis();
                    break;
                case 12:
                    A10D_CustomDPL_UpdateUIDis();
                    break;
                default:
                    A10D_RadioInfo_UIDis();
                    break;
            }
            // Runs only when the shown page extends below the upper panel of splitContainer2. The
            // splitter is moved down to the page's bottom plus 83 pixels, and then some over-wide
            // controls are pulled back into a fixed column.
            if (panel_Show.Bottom > splitContainer2.Panel1.Bottom)
            {
                splitContainer2.SplitterDistance = panel_Show.Bottom + 83;

                // The width of comboBox_ACKReplyTime is taken as the sign that the column has been
                // stretched. Once these combo boxes are set to 156 the test fails, so the block
                // runs at most once until something widens the combo again.
                if (comboBox_ACKReplyTime.Width > 256)
                {
                    //模拟相关
                    comboBox_ACKReplyTime.Left = 312 + 112;
                    comboBox_ACKReplyTime.Width = 156;
                    // Each label is right-aligned 1 pixel left of its combo box. For example, a
                    // label 100 pixels wide gets Left = 424 - 100 - 1 = 323.
                    label_ACKReplyTime.Left = comboBox_ACKReplyTime.Left - label_ACKReplyTime.Width - 1;

                    comboBox_TxDelTime.Left = 312 + 112;
                    comboBox_TxDelTime.Width = 156;
                    label_TxDelyTime.Left = comboBox_TxDelTime.Left - label_TxDelyTime.Width - 1;

                    comboBox_StunType.Left = 312 + 112;
                    comboBox_StunType.Width = 156;
                    label_StunType.Left = comboBox_StunType.Left - label_StunType.Width - 1;

                    comboBox_WakeupHead.Left = 312 + 112;
                    comboBox_WakeupHead.Width = 156;
                    label_WakeupHead.Left = comboBox_WakeupHead.Left - label_WakeupHead.Width - 1;

                    comboBox_RepeatModel.Left = 312 + 112;
                    comboBox_RepeatModel.Width = 156;
                    label_RelayModel.Left = comboBox_RepeatModel.Left - label_RelayModel.Width - 1;

                    comboBox_VocodeType.Left = 312 + 112;
                    comboBox_VocodeType.Width = 156;
                    label_VocodeType.Left = comboBox_VocodeType.Left - label_VocodeType.Width - 1;

                    comboBox_SMSData.Left = 312 + 112;
                    comboBox_SMSData.Width = 156;
                    label_SMSType.Left = comboBox_SMSData.Left - label_SMSType.Width - 1;


                    checkBox_AllCallPermi.Left = 312 + 112;
                    checkBox_StunDecode.Left = 312 + 112;
                    checkBox_OACSU.Left = 312 + 112;
                    checkBox_DisConnect.Left = 312 + 112;

                }
                 
                // A DigitalData group box wider than 376 pixels is moved to x = 450, a column of
                // its own.
                if (groupBox_DigitalData.Width > 376)
                    groupBox_DigitalData.Left = 450;

            }



        }

        /// <summary>
        /// Turns the selected tree node into a page to show, using the node's Name for the fixed
        /// entries and its Tag for the rest. Tags above 63 take the form 200 + page number. Tags
        /// from 0 to 63 are channel indexes, which all share the channel page.
        /// </summary>
        private void TreeNodeSelect()
        {
        
            // When Tag is null, the tag field keeps whatever value it had before, including the
            // last i + 200 written by the loop below.
            if (treeView1.SelectedNode.Tag != null)
            {
                tag = Convert.ToInt32(this.treeView1.SelectedNode.Tag);
            }
            
                // These two names are group headers with no page of their own, so selecting them
                // changes nothing on screen.
                if (treeView1.SelectedNode.Name == A10DForm.BasicSet || treeView1.SelectedNode.Name == "CF12.5Server" )
                {
                    return;
                }
                // The channel header node opens the channel page at channel 0. Its caption is read
                // from the first child of the sixth top-level node, so that tree shape must hold.
                if (treeView1.SelectedNode.Name == A10DForm.CHInfo)
                {
                    panels[g_A10D_SelectTreeNo].Visible = false;
                    // treeView1.Nodes[5] must exist and have at least one child, otherwise
                    // indexing throws.
                    label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Text;

                    panels[10].Visible = true;
                    panels[10].BringToFront();

                    g_A10D_CurrentChIndex = 0;

                    A10D_UIDis(10);
                }
                else if (treeView1.SelectedNode.Name == "Scan")
                {
                    panels[g_A10D_SelectTreeNo].Visible = false;
                    label_TreeName.Text = treeView1.Nodes[2].Text;

                    panels[4].Visible = true;
                    panels[4].BringToFront();

                    g_A10D_CurrentChIndex = 0;
                    A10D_UIDis(4);
                }
                else
                {
                    // Page tags are 200 + page number, so a tag of 204 shows panel 4. Every other
                    // panel that is visible is hidden in the same pass, which covers the previous
                    // page without reading g_A10D_SelectTreeNo.
                    if (tag > 63)
                    {
                        for (int i = 1; i < PANEL_MAX_NUM; i++)
                        {
                            // The tag field is reused as the loop's comparison value. After the
                            // loop it holds PANEL_MAX_NUM - 1 + 200, not the node's tag.
                            tag = i + 200;                            
                            if (Convert.ToInt32(this.treeView1.SelectedNode.Tag) == tag)
                            {
                                panels[i].Visible = true;
                                panels[i].BringToFront();
                                label_TreeName.Text = this.treeView1.SelectedNode.Text;
                                // Opening the scan page through its tag resets the scan list
                                // position to the first entry.
                                if (i == 4)
                                {
                                    g_A10D_CurrentScanIndex = 0;
                                }
                                A10D_UIDis(i);
                                 
                            }
                            else if (panels[i].Visible == true)
                            {
                                panels[i].Visible = false;
                            } 
                        }
                    }
                    else
                    {
                        // Hides the page recorded by the last A10D_UIDis call; that number must be
                        // a valid panels index, or this throws.
                        panels[g_A10D_SelectTreeNo].Visible = false;
                        label_TreeName.Text = this.treeView1.SelectedNode.Text;

                        panels[Tree_ChannelInfo].Visible = true;
                        panels[Tree_ChannelInfo].BringToFront();

                        // The tag itself is the channel index, so a node with tag 5 shows the
                        // channel page for index 5.
                        g_A10D_CurrentChIndex = tag;

                        A10D_UIDis(Tree_ChannelInfo);
                    }
                }
            
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeSelect();
        }

        /// <summary>
        /// Writes a 1-based row number into each row header of the digital contact grid, so row
        /// index 0 shows "1". The rectangle starts at the row's left edge and is 4 pixels narrower
        /// than the row-header column, and the text is centred in it.
        /// </summary>
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            this.dataGridView_DigitalContact.AutoGenerateColumns = false;
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
                e.RowBounds.Location.Y,
                this.dataGridView_DigitalContact.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                this.dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font,
                rectangle, this.dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        /// <summary>
        /// Moving focus to label_Focus takes it away from whichever input control had it, so that
        /// control's leave handling runs.
        /// </summary>
        public void SetFocusCancel()
        {
            label_Focus.Focus();
        }

        /// <summary>
        /// Clicking empty space on the page area takes focus away from the active input control in
        /// the same way as SetFocusCancel.
        /// </summary>
        private void panel_Show_Click(object sender, EventArgs e)
        {
            label_Focus.Focus();
        }

        private void A10DForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }


        /// <summary>
        /// Offers Yes, No and Cancel before the form closes, using localised text. The prompt is
        /// skipped when MainForm.isMainFormExits is set.
        /// </summary>
        private void A10DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form must be an MDI child of a MainForm; the cast of MdiParent fails otherwise.
            if (!MainForm.isMainFormExits)
            {
                MainForm mmform = (MainForm)MdiParent;
                DialogResult x = MessageBox.Show(A10D_LanValue_Array[A10D_LanValue.Address_63],
                    A10D_LanValue_Array[A10D_LanValue.Address_28],
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes saves through the parent's save handler and drops this form from the
                // parent's A10DFormArry. No drops it without saving. Cancel sets e.Cancel, so the
                // form stays open and stays in the list.
                if (x == DialogResult.Yes)
                {
                    mmform.ToolItem_Save_Click(this, e);
                    mmform.A10DFormArry.Remove(this);
                    e.Cancel = false;
                }
                else if (x == DialogResult.No)
                {
                    mmform.A10DFormArry.Remove(this);
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Sets the thread's UI culture before ApplyResource so that the resource manager loads the
        /// matching culture's strings. A10D_Lan then switches the form's own text tables. A
        /// LANGUAGE_SEL value other than 0 or 1 leaves both unchanged.
        /// </summary>
        public void A10D_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == 1)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
                A10D_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == 0)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A10D_Lan.SetLanguage_CN();
            }
        }
        /// <summary>
        /// Reapplies the localised designer resources to the form's controls, looking them up under
        /// A12DForm's type and matching entries by each control's Name.
        /// </summary>
        private void ApplyResource()
        {
            // 调用资源文件
            System.ComponentModel.ComponentResourceManager Resource = new System.ComponentModel.ComponentResourceManager(typeof(A12DForm));
            // Covers only the direct children of the form. The page panels, group boxes and tree
            // nodes are walked one by one below.
            foreach (Control ctrol in this.Controls)
            {
                Resource.ApplyResources(ctrol, ctrol.Name);
            }
            int len;
            Control ctrl;
            Label label;
            for (len = 1; len < PANEL_MAX_NUM; len++)
            {
                foreach (var item in panels[len].Controls)
                {
                    ctrl = (Control)item;
                    if (ctrl is Label)
                    {
                        label = ctrl as Label;
                        // Each label's height is set to 17 before its resources are applied, so
                        // that it starts from the same height.
                        label.Height = 17;
                        Resource.ApplyResources(ctrl, ctrl.Name);
                    }
                    // A GroupBox directly on a page is localised here. GroupBoxes inside the named
                    // group boxes below are not, because those loops test only for labels, buttons
                    // and check boxes.
                    if (ctrl is Button || ctrl is GroupBox || ctrl is CheckBox)
                    {
                        Resource.ApplyResources(ctrl, ctrl.Name);
                    }
                }
            }
            foreach (var item in groupBox_Tone.Controls)
            {
                ctrl = (Control)item;
                if (ctrl is Label)
                {
                    label = ctrl as Label;
                    label.Height = 17;
                    Resource.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    Resource.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (var item in groupBox_Led.Controls)
            {
                ctrl = (Control)item;
                if (ctrl is Label)
                {
                    label = ctrl as Label;
                    label.Height = 17;
                    Resource.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    Resource.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (var item in groupBox_ShortPress.Controls)
            {
                ctrl = (Control)item;
                if (ctrl is Label)
                {
                    label = ctrl as Label;
                    label.Height = 17;
                    Resource.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    Resource.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (var item in groupBox_LongPress.Controls)
            {
                ctrl = (Control)item;
                if (ctrl is Label)
                {
                    label = ctrl as Label;
                    label.Height = 17;
                    Resource.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    Resource.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (var item in groupBox_GeneralData.Controls)
            {
                ctrl = (Control)item;
                if (ctrl is Label)
                {
                    label = ctrl as Label;
                    label.Height = 17;
                    Resource.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    Resource.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (var item in groupBox_AnalogData.Controls)
            {
                ctrl = (Control)item;
                if (ctrl is Label)
                {
                    label = ctrl as Label;
                    label.Height = 17;
                    Resource.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    Resource.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (var item in groupBox_DigitalData.Controls)
            {
                ctrl = (Control)item;
                if (ctrl is Label)
                {
                    label = ctrl as Label;
                    label.Height = 17;
                    Resource.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    Resource.ApplyResources(ctrl, ctrl.Name);
                }
            }
            // Localises tree nodes down to four levels; any node nested more deeply keeps its
            // current text.
            foreach (TreeNode item1 in treeView1.Nodes)
            {
                Resource.ApplyResources(item1, item1.Name);
                foreach (TreeNode item2 in item1.Nodes)
                {
                    Resource.ApplyResources(item2, item2.Name);
                    foreach (TreeNode item3 in item2.Nodes)
                    {
                        Resource.ApplyResources(item3, item3.Name);
                        foreach (TreeNode item4 in item3.Nodes)
                        {
                            Resource.ApplyResources(item4, item4.Name);
                        }
                    }

                }
            }
            // The form's own entries ("$this") are applied last, after all its children.
            Resource.ApplyResources(this, "$this");
        }


    }
}
