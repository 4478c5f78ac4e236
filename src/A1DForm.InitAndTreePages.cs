/*
 * Builds and localises the radio-settings window and switches its pages when the tree selection
 * changes. FMA1DInit sizes the form, hides controls the layout does not use, and fills the panels
 * array (slot 0 stays empty). It then styles each panel's combo boxes, applies the chosen language
 * and initialises the page components. Tree clicks go through TreeNodeSelect, which uses the
 * node's Tag or Name to hide the current panel, show the new one and call A1D_UIDis. A1D_UIDis
 * records the shown page in g_A1D_SelectTreeNo so the next selection can hide it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A1DForm : Form
    {
        #region 常量与变量
        /// <summary>
        /// The three Tree_ values are both indexes into panels and case numbers in A1D_UIDis, so
        /// changing one means changing both places.
        /// </summary>
        private const int Tree_ChannelInfo = 10;
        private const int Tree_UserDefPL = 11;
        private const int Tree_UserDefDPL = 12;
        /// <summary>
        /// Sizes panels as 13 slots for page indexes 1 to 12; every loop over the pages starts at 1
        /// because slot 0 is never filled.
        /// </summary>
        private const int PANEL_MAX_NUM = 13;
        private const int A1D_PowOnContent_MAXBYTE = 14;
        private const int SetKey1_Index = 23;
        private const int SetKey2_Index = 24;
        /// <summary>
        /// Positions of the custom tones in the Rx/Tx PL lists.
        /// </summary>
        private const int A1D_CUSTOM_CTCSS_124 = 124;
        private const int A1D_CUSTOM_CTCSS_125 = 125;
        private const int A1D_CUSTOM_CTCSS_126 = 126;
        private const int A1D_CUSTOM_CTCSS_127 = 127;
        private const int A1D_CUSTOM_CTCSS_129 = 129;
        /// <summary>
        /// Lower and upper bounds for the VOX time value.
        /// </summary>
        private const float VOX_TIME_MIN = 0.1f;
        private const float VOX_TIME_MAX = 25.5f;
        private const string Contact = "Contact";
        private const string Warning = "警告";
        /// <summary>
        /// Reuses the constant declared on SetPasswordForm, so both forms compare against the same
        /// value.
        /// </summary>
        private const string ServicePassWord = SetPasswordForm.ServicePassWord;
        //树节点名称
        private const string BasicSet = "BasicSet";
        private const string CHInfo = "CHInfo";

        /// <summary>
        /// Indexed by page number (1 to 12) and shared by the init code, ApplyResource and
        /// TreeNodeSelect.
        /// </summary>
        private Panel[] panels;
        /// <summary>
        /// Holds the last Tag read from a tree node; TreeNodeSelect keeps the previous value when a
        /// node has no Tag, and its page loop overwrites it with 201 to 212.
        /// </summary>
        private int tag;
        private int DataTotal;
        private int checkSUM;
        private int Bytelength;
        private int Rd_FileCheckSUM;
        private string str_checkSUM;
        private string str_Bytelength;
        private string MSG_Temp;
        private string Alias_Temp;
        private string PowOnContent_Temp;
        private string Rich_Temp;
        private System.Timers.Timer PromptClearTimer;
        #endregion

        /// <summary>
        /// The parameter lines A1D_Get_DefPara fills; only the first A1D_DataTotal_Ext are used.
        /// </summary>
        public string[] A1D_GetPara_Ext
        {
            get { return A1D_GetPara; }
        }
        /// <summary>
        /// Count of valid entries in A1D_GetPara_Ext.
        /// </summary>
        public int A1D_DataTotal_Ext
        {
            get { return DataTotal; }
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void FMA1DInit()
        {
            //窗体初始设置
            this.Width = 1000;
            this.Height = 700;

            //面板初始设置
            panel_Show.Width = 800;
            panel_Show.Height = 515;
            label_TreeName.Width = 760;
            label_TreeName.Height = 38;
            label_TreeName.Location = new Point(10, 8);
            this.panel_Show.BorderStyle = BorderStyle.None;

            this.textBox_RadioAlias.MaxLength = 16;
            this.textBox_RadioID.MaxLength = 7;
            this.textBox_AllCallID.MaxLength = 7;
            this.textBox_CHName.MaxLength = 8;
            this.textBox_RxFreq.MaxLength = 10;
            this.textBox_TxFreq.MaxLength = 10;
            this.textBox_CodePlugPWd.ShortcutsEnabled = false;
            this.textBox_VerifyPWd.ShortcutsEnabled = false;
            this.textBox_VoxDelayTime.ShortcutsEnabled = false;
            this.textBox_RadioID.ShortcutsEnabled = false;
            this.textBox_AllCallID.ShortcutsEnabled = false;

            HideItem();

            // Must be filled before COM_AttDef, A1D_LanguageSel and ApplyResource run, because all
            // three read the panel slots.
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

            //设置面板风格
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                panels[i].BorderStyle = BorderStyle.None;
                panels[i].Size = new Size(747, 495);
                panels[i].Location = new Point(80, 0);
                panels[i].BackColor = Color.White;
                panels[i].Visible = false;
                panels[1].Visible = true;
                // Runs the combo-box styling once for each page; its group-box pass runs on every
                // call too and gives the same result each time.
                COM_AttDef(i);
            }
            panels[1].Location = new Point(200, 0);
            panels[3].Location = new Point(160, 0);
            panels[4].Location = new Point(170, 0);
            panels[5].Location = new Point(90, 0);
            panels[8].Location = new Point(160, 0);
            panels[Tree_UserDefPL].Location = new Point(280, 0);
            panels[Tree_UserDefDPL].Location = new Point(280, 0);

            //语言选择界面初始化
            A1D_LanguageSel();
            //设置最上方的标题
            label_TreeName.Text = treeView1.Nodes[0].Text;

            //下拉框items更新
            A1D_Com_Items_Updata();

            //一键呼叫界面初始化
            A1D_OneKeySet_InitComponent();

            //数字联系人界面初始化
            A1D_DigitalContact_InitComponent();

            //CF短信初始化
            A1D_CFSMS_InitComponent();
        }

        /// <summary>
        /// 隐藏不显示的控件
        /// </summary>
        private void HideItem()
        {
            this.textBox_FMID.Visible = false;

            //功能按键
            this.label_SPA.Visible = false;
            this.comboBox_SPA.Visible = false;
            this.label_SPB.Visible = false;
            this.comboBox_SPB.Visible = false;
            this.label_SPC.Visible = false;
            this.comboBox_SPC.Visible = false;
            this.label_LPA.Visible = false;
            this.comboBox_LPA.Visible = false;
            this.label_LPB.Visible = false;
            this.comboBox_LPB.Visible = false;
            this.label_LPC.Visible = false;
            this.comboBox_LPC.Visible = false;
            this.label_HomeKey.Visible = false;
            this.comboBox_HomeKey.Visible = false;
            this.label_SetKeyOne.Visible = false;
            this.comboBox_SetKeyOne.Visible = false;
            this.label_SetKeyTwo.Visible = false;
            this.comboBox_SetKeyTwo.Visible = false;
            // With the extra key rows hidden, each group box is cut to end 10 pixels below its
            // last visible combo. The one-touch label and grid are then moved up under the
            // short-press box, with gaps of 16 and 4 pixels.
            this.groupBox_ShortPress.Height = this.comboBox_SPSB2.Top + this.comboBox_SPSB2.Height + 10;
            this.groupBox_LongPress.Height = this.comboBox_LPSB2.Top + this.comboBox_LPSB2.Height + 10;
            this.label_OneTouch.Top = this.groupBox_ShortPress.Top + this.groupBox_ShortPress.Height + 16;
            this.dataGridView_OneKeySet.Top = this.label_OneTouch.Top + this.label_OneTouch.Height + 4;//调整位置

            this.checkBox_DisConnect.Visible = false;

            //通道信息界面顺序的调整
            this.label_CHScanList.Visible = false;
            this.comboBox_CHScanList.Visible = false;
            this.label_PTTID.Visible = false;
            this.comboBox_PTTID.Visible = false;
            // The order matters. The analog lock row takes the squelch row's old position before
            // the squelch row moves into the hidden PTT ID row. Doing it the other way round would
            // read the already moved squelch position.
            this.label_Analock.Top = this.label_SquelchModel.Top;
            this.comboBox_AnaLock.Top = this.comboBox_SquelchModel.Top;
            this.label_SquelchModel.Top = this.label_PTTID.Top;
            this.comboBox_SquelchModel.Top = this.comboBox_PTTID.Top;//调整位置
        }

        /// <summary>
        /// 控件属性定义
        /// </summary>
        /// <param name="i">界面下标</param>
        private void COM_AttDef(int i)
        {
            // Every combo box styled in this call shares this one font instance.
            Font f = new Font("宋体", 10.0F);
            ComboBox cox;

            foreach (Control c in this.panels[i].Controls)
            {
                if (c is ComboBox)
                {
                    // These five combo boxes directly on a panel keep their designer drop-down
                    // style and font. Every other combo becomes a fixed, non-editable list.
                    if (c.Name != "comboBox_CallMode" && c.Name != "comboBox_CallTable" && c.Name != "comboBox_CallType" && c.Name != "comboBox_SMS" && c.Name != "comboBox_ContactType")//联系人
                    {
                        cox = c as ComboBox;
                        cox.DropDownStyle = ComboBoxStyle.DropDownList;
                        cox.Font = f;
                    }
                }
            }
            //处理组框里面的下拉框
            foreach (GroupBox g in new GroupBox[] { groupBox_Tone, groupBox_ShortPress, groupBox_LongPress, groupBox_GeneralData, groupBox_AnalogData, groupBox_DigitalData })
            {
                foreach (Control c in g.Controls)
                {
                    if (c is ComboBox)
                    {
                        cox = c as ComboBox;
                        cox.DropDownStyle = ComboBoxStyle.DropDownList;
                        cox.Font = f;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the page of one tree entry and records it in g_A1D_SelectTreeNo, so the next tree
        /// selection knows which panel to hide first.
        /// </summary>
        public void A1D_UIDis(int TreeNo)
        {
            g_A1D_SelectTreeNo = TreeNo;

            // Page 7 refreshes the programmable key page as well as the contact page. An unknown
            // number falls back to the radio info page, but it is still stored in
            // g_A1D_SelectTreeNo.
            switch (TreeNo)
            {
                case 1:
                    A1D_RadioInfo_UIDis();
                    break;
                case 2:
                    A1D_BasicPara_UIDis();
                    break;
                case 3:
                    A1D_Tone_LED_UIDis();
                    break;
                case 4:
                    A1D_Scan_UIDis();
                    break;
                case 5:
                    A1D_ProgramKey_UIDis();
                    break;
                case 6:
                    A1D_CFBasicSet_UIDis();
                    break;
                case 7:
                    A1D_ProgramKey_UIDis();
                    A1D_DigitalContact_UIDis();
                    break;
                case 8:
                    A1D_CFRXGRPList_UIDis();
                    break;
                case 9:
                    A1D_SMSSetting_UIDis();
                    break;
                case 10:
                    A1D_ChInfo_UpdateUIDis();
                    break;
                case 11:
                    A1D_CustomPL_UpdateUIDis();
                    break;
                case 12:
                    A1D_CustomDPL_UpdateUIDis();
                    break;
                default:
                    A1D_RadioInfo_UIDis();
                    break;
            }
        }

        /// <summary>
        /// Maps the selected tree node to a panel. Channel nodes carry their channel index (0 to
        /// 15) as Tag. Page nodes carry 200 + panel index.
        /// </summary>
        private void TreeNodeSelect()
        {
            if (treeView1.SelectedNode.Tag != null)
            {
                // Only updates tag when the node has one, so a node without a Tag is judged by the
                // previous selection's value.
                tag = Convert.ToInt32(treeView1.SelectedNode.Tag);
            }

            // These two nodes act as group headers and change neither the panel nor the title.
            if (treeView1.SelectedNode.Name == BasicSet || treeView1.SelectedNode.Name == "CF12.5Server")
            {
                return;
            }
            if (treeView1.SelectedNode.Name == CHInfo)
            {
                panels[g_A1D_SelectTreeNo].Visible = false;
                // The title comes from the first child of the sixth root node, and the channel
                // page opens at channel 0.
                label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A1D_CurrentChIndex = 0;
                A1D_UIDis(Tree_ChannelInfo);
            }
            else if (treeView1.SelectedNode.Name == "Scan")
            {
                panels[g_A1D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.Nodes[2].Text;
                panels[4].Visible = true;
                panels[4].BringToFront();
                g_A1D_CurrentScanIndex = 0;
                A1D_UIDis(4);
            }
            else if (tag <= 15)
            {
                panels[g_A1D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.SelectedNode.Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A1D_CurrentChIndex = tag;
                A1D_UIDis(Tree_ChannelInfo);
            }
            else
            {
                // Page nodes are matched by trying each page number. For example, Tag 203 matches
                // at i = 3 and shows panel 3. Every other visible panel is hidden in the same
                // pass, including the channel panel. A null Tag converts to 0 and matches no page,
                // so every page ends up hidden.
                for (int i = 1; i < PANEL_MAX_NUM; i++)
                {
                    tag = (i + 200);
                    if (Convert.ToInt32(treeView1.SelectedNode.Tag) == tag)
                    {
                        panels[i].Visible = true;
                        panels[i].BringToFront();
                        label_TreeName.Text = treeView1.SelectedNode.Text;
                        A1D_UIDis(i);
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
        /// Paints 1-based row numbers into the row header of the grid. Unlike the siblings it leaves
        /// AutoGenerateColumns of the contact grid alone: Mono binds that grid again when it is
        /// first shown, and with the flag off the grid would come up without columns.
        /// </summary>
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The number cell is the row's height and the header width minus 4 pixels, starting at
            // the row's left edge. Its font, colour and width come from the contact grid's header
            // settings.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
                e.RowBounds.Location.Y,
                dataGridView_DigitalContact.RowHeadersWidth - 4,
                e.RowBounds.Height);

            // RowIndex is zero-based, so row 0 is drawn as 1.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font,
                rectangle,
                dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        private void panel_Show_Click(object sender, EventArgs e)
        {
            // Clicking empty space moves focus to label_Focus, so the input that had focus loses
            // it and its Leave handlers run.
            label_Focus.Focus();
        }

        private void A1DForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void A1DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt is shown only when the main window is not itself shutting down.
            if (MainForm.isMainFormExits == false)
            {
                MainForm f = (MainForm)MdiParent;
                // Yes saves through the parent's Save handler and then removes this form from the
                // parent's list. No removes it without saving. Cancel, or closing the dialog, sets
                // e.Cancel so the form stays open and stays in the list.
                DialogResult result = MessageBox.Show(A1D_LanValue_Array[63], A1D_LanValue_Array[28], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    f.ToolItem_Save_Click(this, e);
                    f.A1DFormArry.Remove(this);
                    e.Cancel = false;
                }
                else if (result == DialogResult.No)
                {
                    f.A1DFormArry.Remove(this);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        //设置界面的语言
        public void A1D_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == Lan_Select.LanguageEN)
            {
                // The UI culture must be set before ApplyResource, because
                // ComponentResourceManager picks the resource set from the current thread's UI
                // culture. If the setting is neither English nor Chinese, nothing is reloaded.
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
                A1D_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == Lan_Select.LanguageCN)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A1D_Lan.SetLanguage_CN();
            }
        }

        /// <summary>
        /// Reloads the texts of the pages, the group boxes, the tree nodes and the form from the
        /// A1DForm resource set.
        /// </summary>
        private void ApplyResource()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(A1DForm));
            // Top-level controls get every resource stored under their own name, not just their
            // text.
            foreach (Control ctl in this.Controls)
            {
                resources.ApplyResources(ctl, ctl.Name);
            }

            // Inside the panels and group boxes, only labels, buttons, group boxes and check boxes
            // are updated.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                // The helper does not recurse, so controls inside nested group boxes are reached
                // only through the explicit list below.
                ApplyResource(resources, panels[i]);
            }
            foreach (GroupBox g in new GroupBox[] { groupBox_Tone, groupBox_Led, groupBox_ShortPress, groupBox_LongPress, groupBox_GeneralData, groupBox_AnalogData, groupBox_DigitalData })
            {
                ApplyResource(resources, g);
            }

            // Only root nodes and their direct children are reloaded; deeper nodes keep their
            // current text.
            foreach (TreeNode tn in treeView1.Nodes)
            {
                resources.ApplyResources(tn, tn.Name);
                foreach (TreeNode tn1 in tn.Nodes)
                {
                    resources.ApplyResources(tn1, tn1.Name);
                }
            }
            // "$this" is the resource key for the form's own properties, such as its caption.
            resources.ApplyResources(this, "$this");
        }

        private void ApplyResource(ComponentResourceManager resources, Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Label)
                {
                    // Labels are reset to 17 pixels high before their resources are applied.
                    control.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is GroupBox || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }
        }
    }
}
