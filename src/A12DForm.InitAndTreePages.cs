/*
 * Sets up the A12D form's layout and event wiring, and switches the shown page from the left tree
 * view. FM2Init sizes the form, fills the 1-based panels array, hides every panel but the first
 * and runs the language and item initializers; the RegistEvent methods subscribe each page's
 * control handlers. Selecting a tree node runs TreeNodeSelect, which maps the node's Name and Tag
 * to a panel, shows it, records the channel or scan index and calls A12D_UIDis to fill it.
 * A12D_UIDis stores the page number in g_A12D_SelectTreeNo, which the next selection reads to hide
 * the old panel. Only the zone nodes are drawn with checkboxes; after a user click AfterCheck
 * leaves one of them checked and mirrors it into int_WorkZone, and A12D_ZoneUIDis pushes the
 * stored work zone back into the tree.
 */
#region Using directives

using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using SyveTro.Properties;

#endregion

namespace SyveTro
{
    public partial class A12DForm : Form
    {

        /// <summary>
        /// Subscribes the handlers for the digital contact page. Each call adds another
        /// subscription, so calling it twice makes every handler run twice per event.
        /// </summary>
        private void A12D_DigitalContact_RegistEvent()
        {
            // Cell enter, leave and end-edit handlers follow the grid's edit cycle;
            // EditingControlShowing fires when a cell's editor is created, which lets the handler
            // reach the editing control before the user types.
            dataGridView_DigitalContact.CellEnter += new DataGridViewCellEventHandler(dataGridView_DigitalContact_CellEnter);
            dataGridView_DigitalContact.CellLeave += new DataGridViewCellEventHandler(dataGridView_DigitalContact_CellLeave);
            dataGridView_DigitalContact.CellEndEdit += new DataGridViewCellEventHandler(dataGridView_DigitalContact_CellEndEdit);
            dataGridView_DigitalContact.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvDetails_EditingControlShowing);

            this.comboBox_ContactType.SelectedIndexChanged += new EventHandler(comboBox_ContactType_SelectedIndexChanged);
            this.comboBox_ContactType.KeyDown += new KeyEventHandler(comboBox_ContactType_KeyDown);
            this.comboBox_ContactType.KeyPress += new KeyPressEventHandler(comboBox_ContactType_KeyPress);
            this.button_ContactAdd.Click += new EventHandler(button_ContactAdd_Click);
            this.button_ContactDel.Click += new EventHandler(button_ContactDel_Click);
            this.button_ContactClear.Click += new EventHandler(button_ContactClear_Click);
            this.comboBox_gCallPriority.SelectedIndexChanged += new EventHandler(comboBox_gCallPriority_SelectedIndexChanged);
            this.comboBox_gCallPriority.KeyDown += new KeyEventHandler(comboBox_gCallPriority_KeyDown);
            this.comboBox_gCallPriority.KeyPress += new KeyPressEventHandler(comboBox_gCallPriority_KeyPress);
            // Shares the row-number painter with the SMS grids, so every grid it is attached to
            // shows 1-based row numbers in its row header.
            dataGridView_DigitalContact.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_OneKeySet_RowPostPaint);
            dataGridView_DigitalContact.RowPrePaint += new DataGridViewRowPrePaintEventHandler(dataGridView_DigitalContact_RowPrePaint);
        }

        /// <summary>
        /// Subscribes the receive group list page handlers; like the other RegistEvent methods it
        /// must run once, or each click handler fires repeatedly.
        /// </summary>
        private void A12D_RXGRPList_RegistEvent()
        {
            this.comboBox_RxGroName.SelectedIndexChanged += new EventHandler(comboBox_RxGroName_SelectedIndexChanged);
            this.comboBox_RxGroName.KeyDown += new KeyEventHandler(comboBox_RxGroName_KeyDown);
            this.comboBox_RxGroName.KeyPress += new KeyPressEventHandler(comboBox_RxGroName_KeyPress);
            this.button_RxGroAdd.Click += new EventHandler(button_RxGroAdd_Click);

            this.button_RxGroRemove.Click += new EventHandler(button_RxGroRemove_Click);
            this.button_RxListAdd.Click += new EventHandler(button_RxListAdd_Click);
            this.button_RxListDel.Click += new EventHandler(button_RxListDel_Click);
            this.button_RxListClear.Click += new EventHandler(button_RxListClear_Click);
        }

        /// <summary>
        /// Subscribes the SMS page handlers. The outbox is editable and gets end-edit and editor
        /// handlers, while the inbox only gets row numbering plus the clear-inbox checkbox.
        /// </summary>
        private void A12D_SMSSetting_RegistEvent()
        {
            this.dataGridView_OutBox.CellEndEdit += new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);
            this.dataGridView_OutBox.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_OneKeySet_RowPostPaint);
            this.dataGridView_OutBox.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridView_OutBox_EditingControlShowing);

            this.button_SMSAdd.Click += new EventHandler(button_SMSAdd_Click);
            this.button_SMSDelete.Click += new EventHandler(button_SMSDelete_Click);
            this.button_SMSClear.Click += new EventHandler(button_SMSClear_Click);
            this.dataGridView_InBox.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_OneKeySet_RowPostPaint);
            this.checkBox_inboxclear.CheckedChanged += new EventHandler(checkBox_inboxclear_CheckedChanged);
        }

        /// <summary>
        /// Subscribes the channel information page handlers. The two frequency boxes get KeyDown,
        /// KeyPress, TextChanged and Leave, so input can be filtered as it is typed and checked
        /// again when focus moves away.
        /// </summary>
        private void A12D_ChInfo_RegistEvent()
        {
            this.textBox_CHName.KeyPress += new KeyPressEventHandler(textBox_CHName_KeyPress);
            this.textBox_CHName.Leave += new EventHandler(textBox_CHName_Leave);
            this.textBox_RxFreq.KeyDown += new KeyEventHandler(textBox_RxFreq_KeyDown);
            this.textBox_RxFreq.KeyPress += new KeyPressEventHandler(textBox_RxFreq_KeyPress);
            this.textBox_RxFreq.TextChanged += new EventHandler(textBox_RxFreq_TextChanged);
            this.textBox_RxFreq.Leave += new EventHandler(textBox_RxFreq_Leave);
            this.textBox_TxFreq.KeyDown += new KeyEventHandler(textBox_TxFreq_KeyDown);
            this.textBox_TxFreq.KeyPress += new KeyPressEventHandler(textBox_TxFreq_KeyPress);
            this.textBox_TxFreq.TextChanged += new EventHandler(textBox_TxFreq_TextChanged);
            this.textBox_TxFreq.Leave += new EventHandler(textBox_TxFreq_Leave);
            this.comboBox_CHType.SelectedIndexChanged += new EventHandler(comboBox_CHType_SelectedIndexChanged);
            this.comboBox_CHType.KeyDown += new KeyEventHandler(comboBox_CHType_KeyDown);
            this.comboBox_CHType.KeyPress += new KeyPressEventHandler(comboBox_CHType_KeyPress);
            this.comboBox_TxPW.SelectedIndexChanged += new EventHandler(comboBox_TxPW_SelectedIndexChanged);
            this.comboBox_TxPW.KeyDown += new KeyEventHandler(comboBox_TxPW_KeyDown);
            this.comboBox_TxPW.KeyPress += new KeyPressEventHandler(comboBox_TxPW_KeyPress);
            this.comboBox_CHScanList.SelectedIndexChanged += new EventHandler(comboBox_CHScanList_SelectedIndexChanged);
            this.comboBox_CHScanList.KeyDown += new KeyEventHandler(comboBox_CHScanList_KeyDown);
            this.comboBox_CHScanList.KeyPress += new KeyPressEventHandler(comboBox_CHScanList_KeyPress);
            this.checkBox_AutoSwitch.CheckedChanged += new EventHandler(checkBox_AutoSwitch_CheckedChanged);
            this.checkBox_TalkAround.CheckedChanged += new EventHandler(checkBox_TalkAround_CheckedChanged);
            this.checkBox_AutoScan.CheckedChanged += new EventHandler(checkBox_AutoScan_CheckedChanged);

            this.comboBox_RxPL.SelectedIndexChanged += new EventHandler(comboBox_RxPL_SelectedIndexChanged);
            this.comboBox_TxPL.SelectedIndexChanged += new EventHandler(comboBox_TxPL_SelectedIndexChanged);

            //自定义亚音数据
            this.textBox_UDef124.KeyPress += new KeyPressEventHandler(textBox_UDef124_KeyPress);
            // Each of the six user-defined boxes, 124 to 129, gets the same four handlers as the
            // frequency boxes; a new box needs all four to behave the same.
            this.textBox_UDef124.KeyDown += new KeyEventHandler(textBox_UDef124_KeyDown);
            this.textBox_UDef124.TextChanged += new EventHandler(textBox_UDef124_TextChanged);
            this.textBox_UDef124.Leave += new EventHandler(textBox_UDef124_Leave);
            this.textBox_UDef125.KeyPress += new KeyPressEventHandler(textBox_UDef125_KeyPress);
            this.textBox_UDef125.KeyDown += new KeyEventHandler(textBox_UDef125_KeyDown);
            this.textBox_UDef125.TextChanged += new EventHandler(textBox_UDef125_TextChanged);
            this.textBox_UDef125.Leave += new EventHandler(textBox_UDef125_Leave);
            this.textBox_UDef126.KeyPress += new KeyPressEventHandler(textBox_UDef126_KeyPress);
            this.textBox_UDef126.KeyDown += new KeyEventHandler(textBox_UDef126_KeyDown);
            this.textBox_UDef126.TextChanged += new EventHandler(textBox_UDef126_TextChanged);
            this.textBox_UDef126.Leave += new EventHandler(textBox_UDef126_Leave);
            this.textBox_UDef127.KeyPress += new KeyPressEventHandler(textBox_UDef127_KeyPress);
            this.textBox_UDef127.KeyDown += new KeyEventHandler(textBox_UDef127_KeyDown);
            this.textBox_UDef127.TextChanged += new EventHandler(textBox_UDef127_TextChanged);
            this.textBox_UDef127.Leave += new EventHandler(textBox_UDef127_Leave);
            this.textBox_UDef128.KeyPress += new KeyPressEventHandler(textBox_UDef128_KeyPress);
            this.textBox_UDef128.KeyDown += new KeyEventHandler(textBox_UDef128_KeyDown);
            this.textBox_UDef128.TextChanged += new EventHandler(textBox_UDef128_TextChanged);
            this.textBox_UDef128.Leave += new EventHandler(textBox_UDef128_Leave);
            this.textBox_UDef129.KeyPress += new KeyPressEventHandler(textBox_UDef129_KeyPress);
            this.textBox_UDef129.KeyDown += new KeyEventHandler(textBox_UDef129_KeyDown);
            this.textBox_UDef129.TextChanged += new EventHandler(textBox_UDef129_TextChanged);
            this.textBox_UDef129.Leave += new EventHandler(textBox_UDef129_Leave);

            // Bandwidth, PTT ID, squelch and analog lock combos each take SelectedIndexChanged
            // plus KeyDown and KeyPress handlers.
            this.comboBox_BandWidth.SelectedIndexChanged += new EventHandler(comboBox_BandWidth_SelectedIndexChanged);
            this.comboBox_BandWidth.KeyDown += new KeyEventHandler(comboBox_BandWidth_KeyDown);
            this.comboBox_BandWidth.KeyPress += new KeyPressEventHandler(comboBox_BandWidth_KeyPress);
            this.comboBox_PTTID.SelectedIndexChanged += new EventHandler(comboBox_PTTID_SelectedIndexChanged);
            this.comboBox_PTTID.KeyDown += new KeyEventHandler(comboBox_PTTID_KeyDown);
            this.comboBox_PTTID.KeyPress += new KeyPressEventHandler(comboBox_PTTID_KeyPress);
            this.comboBox_SquelchModel.SelectedIndexChanged += new EventHandler(comboBox_SquelchModel_SelectedIndexChanged);
            this.comboBox_SquelchModel.KeyDown += new KeyEventHandler(comboBox_SquelchModel_KeyDown);
            this.comboBox_SquelchModel.KeyPress += new KeyPressEventHandler(comboBox_SquelchModel_KeyPress);
            this.comboBox_AnaLock.SelectedIndexChanged += new EventHandler(comboBox_AnaLock_SelectedIndexChanged);
            this.comboBox_AnaLock.KeyDown += new KeyEventHandler(comboBox_AnaLock_KeyDown);
            this.comboBox_AnaLock.KeyPress += new KeyPressEventHandler(comboBox_AnaLock_KeyPress);

            this.comboBox_TxName.SelectedIndexChanged += new EventHandler(comboBox_TxName_SelectedIndexChanged);
            this.comboBox_TxName.KeyDown += new KeyEventHandler(comboBox_TxName_KeyDown);
            this.comboBox_TxName.KeyPress += new KeyPressEventHandler(comboBox_TxName_KeyPress);
            // DrawItem is raised only when the combo's DrawMode is set to an owner-draw mode; with
            // the default mode this handler never runs.
            this.comboBox_TxName.DrawItem += new DrawItemEventHandler(comboBox_TxName_DrawItem);
            this.comboBox_CHRxGroList.SelectedIndexChanged += new EventHandler(comboBox_CHRxGroList_SelectedIndexChanged);
            this.comboBox_CHRxGroList.KeyDown += new KeyEventHandler(comboBox_CHRxGroList_KeyDown);
            this.comboBox_CHRxGroList.KeyPress += new KeyPressEventHandler(comboBox_CHRxGroList_KeyPress);
            this.comboBox_RxColourCode.SelectedIndexChanged += new EventHandler(comboBox_RxColourCode_SelectedIndexChanged);
            this.comboBox_RxColourCode.KeyDown += new KeyEventHandler(comboBox_RxColourCode_KeyDown);
            this.comboBox_RxColourCode.KeyPress += new KeyPressEventHandler(comboBox_RxColourCode_KeyPress);
            this.comboBox_TxColourCode.SelectedIndexChanged += new EventHandler(comboBox_TxColourCode_SelectedIndexChanged);
            this.comboBox_TxColourCode.KeyDown += new KeyEventHandler(comboBox_TxColourCode_KeyDown);
            this.comboBox_TxColourCode.KeyPress += new KeyPressEventHandler(comboBox_TxColourCode_KeyPress);
            this.comboBox_DigLock.SelectedIndexChanged += new EventHandler(comboBox_DigLock_SelectedIndexChanged);
            this.comboBox_DigLock.KeyDown += new KeyEventHandler(comboBox_DigLock_KeyDown);
            this.comboBox_DigLock.KeyPress += new KeyPressEventHandler(comboBox_DigLock_KeyPress);
        }

        //对讲机不同型号界面初始化
        private void FM2Init()
        {
            // Fixes the outer form at 1000 by 700 before the inner panels are laid out against it.
            this.Width = 1000;
            this.Height = 700;

            //************************主界面size调整************************
            panel_Show.Width = 800;
            panel_Show.Height = 515;
            label_TreeName.Width = 760;
            label_TreeName.Height = 38;
            label_TreeName.Location = new Point(10, 8);
            panel_Show.BorderStyle = BorderStyle.None;

            //***************************************************************
            treeView1.CheckBoxes = true;
            // OwnerDrawAll makes the tree raise DrawNode for every node, which is where
            // treeView1_DrawNode strips the checkbox from all but the zone nodes.
            treeView1.DrawMode = TreeViewDrawMode.OwnerDrawAll;

            // MaxLength caps typed input only: alias 16, IDs 7, channel name 8 and frequencies 10
            // characters.
            textBox_RadioAlias.MaxLength = 16;
            textBox_RadioID.MaxLength = 7;
            textBox_AllCallID.MaxLength = 7;
            textBox_CHName.MaxLength = 8;

            textBox_RxFreq.MaxLength = 10;
            textBox_TxFreq.MaxLength = 10;

            //隐藏International ID TextBox
            textBox_FMID.Visible = false;
            // With ShortcutsEnabled false these boxes lose their context menu and keyboard
            // shortcuts such as paste.
            textBox_CodePlugPWd.ShortcutsEnabled = false;
            textBox_VerifyPWd.ShortcutsEnabled = false;
            textBox_VoxDelayTime.ShortcutsEnabled = false;
            textBox_RadioID.ShortcutsEnabled = false;
            textBox_AllCallID.ShortcutsEnabled = false;


            //***********************Panel 的名称赋值******************************
            label_TreeName.Text = "对讲机信息";


            //panels存放的panel数减1，注意赋值的时候从1开始
            panels = new Panel[PANEL_MAX_NUM];
            // Index 0 stays empty; the loop below reads every index from 1 to PANEL_MAX_NUM minus
            // one, so each of those slots must hold a panel or the loop throws.
            panels[1] = this.panel_RadioInfo;
            panels[2] = this.panel_BasicPara;
            panels[3] = this.panel_BPToneLed;
            panels[4] = this.panel_Scan;
            panels[5] = this.panel_ProgKey;
            panels[6] = this.panel_CFBasicSetting;
            panels[7] = this.panel_DigitalContact;
            panels[8] = this.panel_RecGroup;
            panels[9] = this.panel_SMSSetting;
            panels[Tree_ChannelInfo] = this.panel_ChanInfo;
            panels[Tree_UserDefPL] = this.panel_UserDefPL;
            panels[Tree_UserDefDPL] = this.panel_UserDefDPL;

            // Every panel is hidden and moved to x 80, then panel 1 is made visible again, so
            // after the loop only the radio information panel shows. COM_AttDef runs once per
            // panel index.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                this.panels[i].BorderStyle = BorderStyle.None;
                this.panels[i].Location = new Point(80, 0);
                this.panels[i].BackColor = Color.White;
                this.panels[i].Visible = false;
                this.panels[1].Visible = true;

                //字体大小更改
                COM_AttDef(i);
            }

            // Overrides the common x of 80 for pages whose content needs a different horizontal
            // offset; the y of 0 is kept.
            this.panels[1].Location = new Point(200, 0);
            this.panels[3].Location = new Point(160, 0);
            this.panels[4].Location = new Point(170, 0);
            this.panels[5].Location = new Point(90, 0);
            this.panels[8].Location = new Point(160, 0);
            this.panels[Tree_UserDefPL].Location = new Point(280, 0);
            this.panels[Tree_UserDefDPL].Location = new Point(280, 0);

            // Language selection runs before the item updates and the one-key, contact and SMS
            // initializers.
            A12D_LanguageSel();

            A12D_Com_Items_Updata();
            A12D_OneKeySet_InitComponent();
            A12D_DigitalContact_InitComponent();
            A12D_CFSMS_InitComponent();

            //Fm2无PTT ID
            label_PTTID.Visible = false;
            // Hides PTT ID and closes its gap: analog lock takes the old squelch row, then squelch
            // takes the old PTT ID row.
            comboBox_PTTID.Visible = false;

            // This step has to come first, since the next step overwrites
            // comboBox_SquelchModel.Top; reversing them would place analog lock on the PTT ID row
            // too.
            label_Analock.Top = label_SquelchModel.Top;
            comboBox_AnaLock.Top = comboBox_SquelchModel.Top;

            label_SquelchModel.Top = label_PTTID.Top;
            comboBox_SquelchModel.Top = comboBox_PTTID.Top;
        }

        /// <summary>
        /// Switches combos on panel i to DropDownList, so users can only pick listed items, and
        /// applies one shared 10-point font built from the named face.
        /// </summary>
        private void COM_AttDef(int i)
        {
            Font font = new Font("宋体", 10);
            foreach (Control ctl in panels[i].Controls)
            {
                if (ctl is ComboBox)
                {
                    // These six combos keep their designer style and font; every other combo
                    // directly on the panel is changed.
                    if (ctl.Name == "comboBox_CallMode" ||
                        ctl.Name == "comboBox_CallTable" ||
                        ctl.Name == "comboBox_CallType" ||
                        ctl.Name == "comboBox_SMS" ||
                        ctl.Name == "comboBox_ContactType" ||
                        ctl.Name == "comboBox_gCallPriority")
                    {
                        continue;
                    }
                    ComboBox tmpC = ctl as ComboBox;
                    tmpC.DropDownStyle = ComboBoxStyle.DropDownList;
                    tmpC.Font = font;
                }
            }

            // The six group boxes are restyled on every call, whatever the value of i, so with the
            // FM2Init loop they are processed once per panel index.
            foreach (Control ctl in groupBox_Tone.Controls)
            {
                if (ctl is ComboBox)
                {
                    ComboBox tmpC = ctl as ComboBox;
                    tmpC.DropDownStyle = ComboBoxStyle.DropDownList;
                    tmpC.Font = font;
                }
            }

            foreach (Control ctl in groupBox_ShortPress.Controls)
            {
                if (ctl is ComboBox)
                {
                    ComboBox tmpC = ctl as ComboBox;
                    tmpC.DropDownStyle = ComboBoxStyle.DropDownList;
                    tmpC.Font = font;
                }
            }

            foreach (Control ctl in groupBox_LongPress.Controls)
            {
                if (ctl is ComboBox)
                {
                    ComboBox tmpC = ctl as ComboBox;
                    tmpC.DropDownStyle = ComboBoxStyle.DropDownList;
                    tmpC.Font = font;
                }
            }

            foreach (Control ctl in groupBox_GeneralData.Controls)
            {
                if (ctl is ComboBox)
                {
                    ComboBox tmpC = ctl as ComboBox;
                    tmpC.DropDownStyle = ComboBoxStyle.DropDownList;
                    tmpC.Font = font;
                }
            }

            foreach (Control ctl in groupBox_AnalogData.Controls)
            {
                if (ctl is ComboBox)
                {
                    ComboBox tmpC = ctl as ComboBox;
                    tmpC.DropDownStyle = ComboBoxStyle.DropDownList;
                    tmpC.Font = font;
                }
            }

            foreach (Control ctl in groupBox_DigitalData.Controls)
            {
                if (ctl is ComboBox)
                {
                    ComboBox tmpC = ctl as ComboBox;
                    tmpC.DropDownStyle = ComboBoxStyle.DropDownList;
                    tmpC.Font = font;
                }
            }
        }
        /// <summary>
        /// Pushes the stored work zone into the tree checkboxes: it finds the root named CHInfo,
        /// takes its first child as the zone container, checks the matching zone node and unchecks
        /// the others.
        /// </summary>
        public void A12D_ZoneUIDis()
        {
            int indexZone = 0;
            for (; indexZone < treeView1.Nodes.Count; indexZone++)
            {
                if (treeView1.Nodes[indexZone].Name == CHInfo)
                {
                    break;
                }
            }
            // If no root is named CHInfo the index ends at Nodes.Count and nothing changes.
            if (indexZone < treeView1.Nodes.Count)
            {
                TreeNode tmpZone = treeView1.Nodes[indexZone].FirstNode;

                // Work zone 0 maps to Zone1, 1 to Zone2 and 2 to AllZone; any other value leaves
                // the checkboxes as they are.
                switch (A12D_BasicPara.int_WorkZone)
                {
                    case 0:
                        // Checked is written only when it differs from the wanted state. These
                        // programmatic changes raise AfterCheck with an Unknown action, which
                        // treeView1_AfterCheck ignores, so the tree does not write int_WorkZone
                        // back.
                        for (indexZone = 0; indexZone < tmpZone.Nodes.Count; indexZone++)
                        {
                            if (tmpZone.Nodes[indexZone].Name == "Zone1" && !tmpZone.Nodes[indexZone].Checked)
                            {
                                tmpZone.Nodes[indexZone].Checked = true;
                            }
                            else if (tmpZone.Nodes[indexZone].Name != "Zone1" && tmpZone.Nodes[indexZone].Checked)
                            {
                                tmpZone.Nodes[indexZone].Checked = false;
                            }
                        }
                        break;
                    case 1:
                        for (indexZone = 0; indexZone < tmpZone.Nodes.Count; indexZone++)
                        {
                            if (tmpZone.Nodes[indexZone].Name == "Zone2" && !tmpZone.Nodes[indexZone].Checked)
                            {
                                tmpZone.Nodes[indexZone].Checked = true;
                            }
                            else if (tmpZone.Nodes[indexZone].Name != "Zone2" && tmpZone.Nodes[indexZone].Checked)
                            {
                                tmpZone.Nodes[indexZone].Checked = false;
                            }
                        }
                        break;
                    case 2:
                        for (indexZone = 0; indexZone < tmpZone.Nodes.Count; indexZone++)
                        {
                            if (tmpZone.Nodes[indexZone].Name == "AllZone" && !tmpZone.Nodes[indexZone].Checked)
                            {
                                tmpZone.Nodes[indexZone].Checked = true;
                            }
                            else if (tmpZone.Nodes[indexZone].Name != "AllZone" && tmpZone.Nodes[indexZone].Checked)
                            {
                                tmpZone.Nodes[indexZone].Checked = false;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the panel for page TreeNo from the stored data, records it in g_A12D_SelectTreeNo
        /// for TreeNodeSelect to hide later, then adjusts the splitter and the digital page layout.
        /// </summary>
        public void A12D_UIDis(int TreeNo)
        {
            g_A12D_SelectTreeNo = TreeNo;
            switch (TreeNo)
            {
                case 1:

                    A12D_RadioInfo_UIDis();
                    break;

                case 2:
                    A12D_BasicPara_UIDis();
                    break;

                case 3:
                    A12D_Tone_LED_UIDis();
                    break;

                case 4:
                    A12D_Scan_UIDis();
                    break;

                case 5:
                    A12D_ProgramKey_UIDis();
                    break;

                case 6:
                    A12D_CFBasicSet_UIDis();
                    break;

                // The digital contact page runs the programmable key fill first and then its own
                // contact fill.
                case 7:
                    A12D_ProgramKey_UIDis();
                    A12D_DigitalContact_UIDis();
                    break;

                case 8:
                    A12D_CFRXGRPList_UIDis();
                    break;

                case 9:
                    A12D_SMSSetting_UIDis();
                    break;

                case 10:
                    A12D_ChInfo_UpdateUIDis();
                    break;

                case 11:
                    A12D_CustomPL_UpdateUIDis();
                    break;

                case 12:
                    A12D_CustomDPL_UpdateUIDis();
                    break;

                // Any number outside 1 to 12 falls back to the radio information fill, though the
                // visible panel is not changed here.
                default:
                    A12D_RadioInfo_UIDis();
                    break;
            }
            // When the panel reaches below the top split pane, the splitter is moved to the
            // panel's bottom plus 83.
            if (panel_Show.Bottom > this.splitContainer2.Panel1.Bottom)
            {
                this.splitContainer2.SplitterDistance = panel_Show.Bottom + 83;
                // The resize runs only while the combos are wider than 256, so after the first
                // pass, when they are 156 wide, it is skipped. Each label is right-aligned one
                // pixel before its combo: a label 100 wide gets Left 424 minus 100 minus 1, which
                // is 323.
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

                    checkBox_AllCallPermi.Left = 424;
                    checkBox_StunDecode.Left = 424;
                    checkBox_OACSU.Left = 424;
                    checkBox_DisConnect.Left = 424;
                }
                // Moves the digital group box to x 450 only when it is wider than 376.
                if (groupBox_DigitalData.Width > 376) groupBox_DigitalData.Left = 450;
            }
        }

        /// <summary>
        /// Maps the selected tree node to a panel. Container nodes return, the channel root or a
        /// Tag up to 63 shows the channel page, the scan root shows the scan page, and a Tag of 200
        /// plus i shows panel i.
        /// </summary>
        private void TreeNodeSelect()
        {
            //panel的TreeNo值和节点的tag值有区别. 
            if (treeView1.SelectedNode.Tag != null)
            {
                // tag is a class field: a node with no Tag keeps whatever value the previous
                // selection or the loop below left.
                tag = Convert.ToInt32(treeView1.SelectedNode.Tag);
            }

            // Group and zone nodes have no page, so selecting one leaves the current panel
            // visible.
            if (treeView1.SelectedNode.Name == BasicSet || treeView1.SelectedNode.Name == "CF12.5Server" || treeView1.SelectedNode.Name == "Zone" || treeView1.SelectedNode.Name == "Zone1" || treeView1.SelectedNode.Name == "Zone2" || treeView1.SelectedNode.Name == "AllZone")
            {
                return;
            }
            ////选中Channel，显示Channel第一个信道的信息
            ////选中Scan，显示Scan第一个列表的信息
            if (treeView1.SelectedNode.Name == CHInfo)
            {
                // The previous page found through g_A12D_SelectTreeNo is hidden before the channel
                // panel is shown and filled for channel 0.
                panels[g_A12D_SelectTreeNo].Visible = false;
                // The title comes from a fixed tree path, four levels under the sixth root node;
                // if the tree has a different shape this indexing throws.
                label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Nodes[0].Nodes[0].Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A12D_CurrentChIndex = 0;
                A12D_UIDis(Tree_ChannelInfo);
            }
            else if (treeView1.SelectedNode.Name == "Scan")
            {
                // Selecting the scan root shows the scan page for the first list, titled from the
                // first child of the third root node.
                panels[g_A12D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.Nodes[2].Nodes[0].Text;
                panels[4].Visible = true;
                panels[4].BringToFront();
                g_A12D_CurrentScanIndex = 0;
                A12D_UIDis(4);
            }
            ////除去Channel和Scan，其余选中节点的Tag小于64
            else if (tag <= 63)
            {
                panels[g_A12D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.SelectedNode.Text;

                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A12D_CurrentChIndex = tag;
                A12D_UIDis(Tree_ChannelInfo);
            }
            ////Channel和Scan之外的其他节点，对应的Tag以200为起始
            else
            {
                // Walks every panel, showing the one whose number plus 200 equals the node's Tag
                // and hiding any other visible one. A Tag of 207 shows panel 7 and calls
                // A12D_UIDis(7). The loop reuses tag, so it ends at 199 plus PANEL_MAX_NUM.
                for (int i = 1; i < PANEL_MAX_NUM; i++)
                {
                    tag = i + 200;
                    if (Convert.ToInt32(treeView1.SelectedNode.Tag) == tag)
                    {
                        panels[i].Visible = true;
                        panels[i].BringToFront();
                        label_TreeName.Text = treeView1.SelectedNode.Text;
                        if (i == 4)
                        {
                            // For scan list nodes the position among their siblings becomes the
                            // current scan index.
                            g_A12D_CurrentScanIndex = treeView1.SelectedNode.Index;
                        }
                        //左侧数状菜单显示用户选择的节点上的信息
                        A12D_UIDis(i);
                    }
                    else
                    {
                        if (panels[i].Visible == true)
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
        /// Draws the 1-based row number, row index 0 drawn as 1, centred in the row header. The
        /// rectangle is the row header width minus 4, and width, font and color come from
        /// dataGridView_DigitalContact whichever grid raised the event.
        /// </summary>
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            dataGridView_DigitalContact.AutoGenerateColumns = false;
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dataGridView_DigitalContact.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font, rectangle, dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        /// <summary>
        /// Handles only user-made check changes; programmatic changes arrive with
        /// TreeViewAction.Unknown and are skipped, so the Checked writes here, which raise
        /// AfterCheck again, do not recurse.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown)
            {
                //解决Backup不成功时 在Customize遍历TreeView至此处会将Zone的CheckBox写False
                e.Node.Checked = true;

                //Config Zone
                if (e.Node.Name == "Zone1")
                {
                    // The chosen zone is stored as 0, 1 or 2 in A12D_BasicPara_Ext, the same
                    // numbering A12D_ZoneUIDis reads.
                    A12D_BasicPara_Ext.int_WorkZone = 0;
                }
                else if (e.Node.Name == "Zone2")
                {
                    A12D_BasicPara_Ext.int_WorkZone = 1;
                }
                else if (e.Node.Name == "AllZone")
                {
                    A12D_BasicPara_Ext.int_WorkZone = 2;
                }

                //互斥Check,Zone
                if (e.Node.Parent != null)
                {
                    // Siblings are told apart by Name, so two siblings with the same Name would
                    // both stay checked.
                    for (int i = 0; i < e.Node.Parent.Nodes.Count; i++)
                    {
                        if (e.Node.Parent.Nodes[i].Name != e.Node.Name)
                        {
                            if (e.Node.Parent.Nodes[i].Checked == true)
                            {
                                e.Node.Parent.Nodes[i].Checked = false;
                            }
                        }
                    }
                }
            }
        }
        //利用Windows Message隐藏指定TreeNode的CheckBox
        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            //Zone节点保留CheckBox，其余节点隐藏
            if (e.Node.Name == "Zone1" || e.Node.Name == "Zone2" || e.Node.Name == "AllZone")
            {
            }
            else
            {
                // Every node except the three zone nodes has its checkbox removed each time it is
                // drawn.
                treeView1_HideCheckBox(treeView1, e.Node);
            }
            // Setting DrawDefault leaves the remaining drawing to the system.
            e.DrawDefault = true; // Let the OS draw the remaining components.
        }

        /// <summary>
        /// Clears the node's state image through TVM_SETITEM, which removes its checkbox: the
        /// stateMask covers the state image bits and state 0 sets them to no image.
        /// </summary>
        private void treeView1_HideCheckBox(TreeView tvw, TreeNode node)
        {
            TVITEM tvi = new TVITEM();
            tvi.hItem = node.Handle;
            tvi.mask = 8;
            tvi.stateMask = TVIS_STATEIMAGEMASK;
            tvi.state = 0;
            SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
        }

        private void comboBox_CHType_DrawItem(object sender, DrawItemEventArgs e)
        {
        }
        /// <summary>
        /// Moving focus to the hidden label raises Leave on whatever control is being edited, so
        /// its Leave handler runs before the caller continues.
        /// </summary>
        public void SetFocusCancel()
        {
            label_Focus.Focus();
        }

        private void panel_Show_Click(object sender, EventArgs e)
        {
            // Clicking empty panel space takes focus from the edited control the same way, running
            // its Leave handler.
            label_Focus.Focus();
        }

        private void dataGridView_OutBox_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void A12DForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        /// <summary>
        /// Asks whether to save only while MainForm.isMainFormExits is false; the form has to be an
        /// MDI child of MainForm for the cast below.
        /// </summary>
        private void A12DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!MainForm.isMainFormExits)
            {
                MainForm mac = (MainForm)MdiParent;
                DialogResult result = MessageBox.Show(A12D_LanValue_Array[63], A12D_LanValue_Array[28], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes saves through the main form's save handler and removes this form from
                // A12DFormArry; No removes it without saving; Cancel, or closing the dialog,
                // cancels the close and keeps it listed.
                if (result == DialogResult.Yes)
                {
                    mac.ToolItem_Save_Click(this, e);
                    mac.A12DFormArry.Remove(this);
                    e.Cancel = false;
                }
                else if (result == DialogResult.No)
                {
                    mac.A12DFormArry.Remove(this);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Sets the thread UI culture to English for LANGUAGE_SEL 1 or Chinese for 0, then applies
        /// resources and the matching A12D_Lan language; any other value changes nothing.
        /// </summary>
        public void A12D_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == 1)
            {
                // Resource lookups that use the default culture read CurrentUICulture, so it is
                // set before ApplyResource runs.
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
                A12D_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == 0)
            {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A12D_Lan.SetLanguage_CN();
            }
        }

    }
}
