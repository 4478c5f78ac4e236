/*
 * Builds the radio programming form. It sizes the layout, fills the panels array with one page
 * panel per tree page, fixes combo box styles and applies localized text for the selected
 * language. Selecting a tree node runs TreeNodeSelect, which hides the page last shown (remembered
 * in g_A2D_SelectTreeNo), shows the matching panel and calls A2D_UIDis to refresh its fields. The
 * zone child nodes under channel info act as a single-choice group tied to the work zone value,
 * while every other node has its checkbox removed when it is drawn. FM2Init must run before
 * language selection or tree selection, since both walk the panels array it fills.
 */
using SyveTro;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        //无线对讲机基本信息初始化
        private void FM2Init()
        {
            //设置窗体大小
            this.Width = 1000;
            this.Height = 700;

            // A2D_UIDis later compares panel_Show's bottom edge with splitContainer2's top pane to
            // decide whether the splitter must move.
            panel_Show.Width = 800;
            panel_Show.Height = 515;

            label_TreeName.Width = 760;
            label_TreeName.Height = 38;
            label_TreeName.Location = new Point(10, 8);
            panel_Show.BorderStyle = BorderStyle.None;
            //显示树节点复选框
            treeView1.CheckBoxes = true;

            //隐藏树节点复选框
            treeView1.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            //无线对讲机信息限制
            textBox_RadioAlias.MaxLength = 16;
            textBox_RadioID.MaxLength = 7;
            textBox_AllCallID.MaxLength = 7;
            //通道信息的数字键盘限制
            textBox_CHName.MaxLength = 8;
            textBox_RxFreq.MaxLength = 10;
            textBox_TxFreq.MaxLength = 10;
            textBox_FMID.Visible = false;
            // Turning off shortcuts disables the built-in shortcut keys and context menu of these
            // text boxes, so text cannot be pasted in that way.
            textBox_CodePlugPWd.ShortcutsEnabled = false;
            textBox_VerifyPWd.ShortcutsEnabled = false;
            textBox_VoxDelayTime.ShortcutsEnabled = false;
            textBox_RadioID.ShortcutsEnabled = false;
            textBox_AllCallID.ShortcutsEnabled = false;
            // Hides rows that are not offered and closes the gaps they leave; it only changes
            // visibility and positions.
            HideItem();

            //设置最上方的标题
            label_TreeName.Text = "对讲机信息";
            //panel的数组
            panels = new Panel[PANEL_MAX_NUM];
            // Page numbers index this array directly. Index 0 stays empty, and the loop below
            // touches each index from 1 to PANEL_MAX_NUM - 1, so every one of those slots must
            // hold a panel. A2D_UIDis and TreeNodeSelect use the same numbers, for example 4 for
            // the scan page.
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
            //遍历所有的panel,隐藏输出
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                // Every page starts hidden at the same place. Panel 1 is set visible again on each
                // pass, so when the loop ends the radio info page is the only visible one.
                // COM_AttDef runs once per page because it only reaches combo boxes that sit
                // directly inside panels[i].
                panels[i].BorderStyle = BorderStyle.None;
                //位置
                panels[i].Location = new Point(80, 0);
                panels[i].BackColor = Color.White;
                panels[i].Visible = false;
                panels[1].Visible = true;
                COM_AttDef(i);      //设置ComboBox的属性
            }

            //以下panel的局部变量需要重新定义
            panels[1].Location = new Point(200, 0);
            panels[3].Location = new Point(160, 0);
            panels[4].Location = new Point(170, 0);
            panels[5].Location = new Point(90, 0);
            panels[8].Location = new Point(160, 0);
            panels[Tree_UserDefPL].Location = new Point(280, 0);
            panels[Tree_UserDefDPL].Location = new Point(280, 0);
            // Language resources are applied only after the panels array is filled, because
            // ApplyResource walks panels[1] onward.
            A2D_LanguageSel();      //设置界面的语言
            A2D_Com_Items_Updata();
            //一键设置初始化
            A2D_OneKeySet_InitComponent();
            //数字通讯录界面
            A2D_DigitalContact_InitComponent();
            //数字短信界面初始化
            A2D_CFSMS_InitComponent();
        }



        /// <summary>
        /// Hides channel, scan and basic-page rows and moves the rows below them up into the freed
        /// slots. It then lays out the key page from the heights of its two press groups. Each move
        /// reads a slot's Top before the control in that slot moves on, so the assignments form a
        /// chain and their order must not be swapped.
        /// </summary>
        private void HideItem()
        {
            //通道信息界面顺序的调整
            label_CHScanList.Visible = false;
            comboBox_CHScanList.Visible = false;
            label_PTTID.Visible = false;
            comboBox_PTTID.Visible = false;
            // Chain shift: anti-lock takes squelch mode's row, then squelch mode takes the hidden
            // PTT ID row. Swapping these pairs would put both controls at PTT ID's Top.
            label_Analock.Top = label_SquelchModel.Top;
            comboBox_AnaLock.Top = comboBox_SquelchModel.Top;
            label_SquelchModel.Top = label_PTTID.Top;
            comboBox_SquelchModel.Top = comboBox_PTTID.Top;
            label_VOX.Visible = false;
            label_Sensitivity.Visible = false;
            label_VOXDelay.Visible = false;
            comboBox_VOX.Visible = false;
            comboBox_VOXSensit.Visible = false;
            textBox_VoxDelayTime.Visible = false;

            label_PriCH.Visible = false;
            comboBox_PriorityCH.Visible = false;
            // The hidden priority channel row is taken over by the specified channel row. In the
            // same way the resume delay row moves up into the hidden fly-back row.
            label_SpeCH.Top = label_PriCH.Top;
            comboBox_SpecifiedCH.Top = comboBox_PriorityCH.Top;
            label_FlyBack.Visible = false;
            comboBox_PrioScanTime.Visible = false;
            label_ResumeDel.Top = label_FlyBack.Top;
            comboBox_ResumeDelay.Top = comboBox_PrioScanTime.Top;

            //basic
            label_RecordingStandby.Visible = false;
            comboBox_RecordingStandby.Visible = false;
            button_DelRecord.Visible = false;

            // Four rows each move one slot up in a cascade that ends at the hidden
            // recording-standby row. Power-on content takes on-display's Top before on-display
            // moves, and so on down to the escape alert row.
            label_PwrOnContent.Top = label_OnDisplay.Top;
            textBox_PwOnContent.Top = comboBox_OnDisplay.Top;
            label_OnDisplay.Top = label_Interfer.Top;
            comboBox_OnDisplay.Top = comboBox_Interfer.Top;
            label_Interfer.Top = label_ESCAlert.Top;
            comboBox_Interfer.Top = comboBox_ESCAlert.Top;
            label_ESCAlert.Top = label_RecordingStandby.Top;
            comboBox_ESCAlert.Top = comboBox_RecordingStandby.Top;

            //按键设置界面的设置
            groupBox_ShortPress.Height = comboBox_SPSB2.Top + comboBox_SPSB2.Height + 10;
            groupBox_LongPress.Height = comboBox_LPSB2.Top + comboBox_LPSB2.Height + 10;
            label_HomeKey.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + 10;
            comboBox_HomeKey.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + 10;
            label_SetKeyOne.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + 10;
            comboBox_SetKeyOne.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + 10;
            label_SetKeyTwo.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + 10;
            comboBox_SetKeyTwo.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + 10;

            // The one-touch label sits 16 px under the home key label and the one-key grid 4 px
            // under that label, so the grid follows whatever height the groups got above.
            label_OneTouch.Top = label_HomeKey.Top + label_HomeKey.Height + 16;
            dataGridView_OneKeySet.Top = label_OneTouch.Top + label_OneTouch.Height + 4;

            checkBox_DisConnect.Visible = false;
        }
        //设置ComboBox的属性与语言切换
        private void COM_AttDef(int i)
        {
            // Makes the combo boxes of page i selection-only, since DropDownList rejects typed
            // text, and gives them one shared font. Controls lists only direct children, so combo
            // boxes inside the group boxes are handled by separate loops. Those loops don't depend
            // on i, so they repeat the same work on every call from FM2Init's loop.
            Font mfont = new Font("宋体", 10);
            foreach (Control ctrl in panels[i].Controls)
            {
                if (ctrl is ComboBox)
                {
                    // These six combo boxes keep their own drop-down style and font.
                    if (ctrl.Name == "comboBox_CallMode" || ctrl.Name == "comboBox_CallTable" ||
                        ctrl.Name == "comboBox_CallType" || ctrl.Name == "comboBox_SMS" ||
                        ctrl.Name == "comboBox_ContactType" || ctrl.Name == "comboBox_gCallPriority")
                    {
                        continue;
                    }
                    else
                    {
                        ComboBox com = ctrl as ComboBox;
                        com.DropDownStyle = ComboBoxStyle.DropDownList;
                        com.Font = mfont;
                    }
                }
            }
            //Tone
            foreach (Control ctrl in groupBox_Tone.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ComboBox com = ctrl as ComboBox;
                    com.DropDownStyle = ComboBoxStyle.DropDownList;
                    com.Font = mfont;
                }
            }




            foreach (Control ctrl in groupBox_ShortPress.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ComboBox com = ctrl as ComboBox;
                    com.DropDownStyle = ComboBoxStyle.DropDownList;
                    com.Font = mfont;
                }
            }
            foreach (Control ctrl in groupBox_LongPress.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ComboBox com = ctrl as ComboBox;
                    com.DropDownStyle = ComboBoxStyle.DropDownList;
                    com.Font = mfont;
                }
            }


            foreach (Control ctrl in groupBox_GeneralData.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ComboBox com = ctrl as ComboBox;
                    com.DropDownStyle = ComboBoxStyle.DropDownList;
                    com.Font = mfont;
                }
            }
            foreach (Control ctrl in groupBox_AnalogData.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ComboBox com = ctrl as ComboBox;
                    com.DropDownStyle = ComboBoxStyle.DropDownList;
                    com.Font = mfont;
                }
            }
            foreach (Control ctrl in groupBox_DigitalData.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ComboBox com = ctrl as ComboBox;
                    com.DropDownStyle = ComboBoxStyle.DropDownList;
                    com.Font = mfont;
                }
            }
        }
        //区域显示设置
        public void A2D_ZoneUIDis()
        {
            // Brings the checkmarks of the zone nodes in line with A2D_BasicPara.int_WorkZone. It
            // finds the top-level node named CHInfo and treats its first child as the parent of
            // the zone nodes. If no such top-level node exists, nothing changes.
            int i = 0;
            for (; i < treeView1.Nodes.Count; i++)
            {
                if (treeView1.Nodes[i].Name == CHInfo)
                {
                    //认为此时通道信息的孩子出现了分区的界面
                    break;
                }
            }
            if (i < treeView1.Nodes.Count)
            {
                TreeNode tmpNode = treeView1.Nodes[i].FirstNode;
                // The values 0, 1 and 2 select Zone1, Zone2 and AllZone; any other value leaves
                // every checkmark as it is. For value 1, Zone2 is checked and Zone1 and AllZone
                // are cleared. Checked is only written when it differs, and these changes made in
                // code reach treeView1_AfterCheck with action Unknown, which it ignores.
                switch (A2D_BasicPara.int_WorkZone)
                {
                    case 0://Zone1 被选中
                        for (i = 0; i < tmpNode.Nodes.Count; i++)
                        {
                            if (tmpNode.Nodes[i].Name == "Zone1" && !tmpNode.Nodes[i].Checked)
                            {
                                tmpNode.Nodes[i].Checked = true;
                            }
                            else if (tmpNode.Nodes[i].Name != "Zone1" && tmpNode.Nodes[i].Checked)
                            {
                                tmpNode.Nodes[i].Checked = false;
                            }
                        }
                        break;
                    case 1://Zone2 被选中
                        for (i = 0; i < tmpNode.Nodes.Count; i++)
                        {
                            if (tmpNode.Nodes[i].Name == "Zone2" && !tmpNode.Nodes[i].Checked)
                            {
                                tmpNode.Nodes[i].Checked = true;
                            }
                            else if (tmpNode.Nodes[i].Name != "Zone2" && tmpNode.Nodes[i].Checked)
                            {
                                tmpNode.Nodes[i].Checked = false;
                            }
                        }
                        break;
                    case 2://AllZone 被选中
                        for (i = 0; i < tmpNode.Nodes.Count; i++)
                        {
                            if (tmpNode.Nodes[i].Name == "AllZone" && !tmpNode.Nodes[i].Checked)
                            {
                                tmpNode.Nodes[i].Checked = true;
                            }
                            else if (tmpNode.Nodes[i].Name != "AllZone" && tmpNode.Nodes[i].Checked)
                            {
                                tmpNode.Nodes[i].Checked = false;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        //界面刷新函数
        public void A2D_UIDis(int TreeNo)
        {
            // The page number is stored first so the next TreeNodeSelect knows which panel to
            // hide. An unknown number is still stored but falls through to the radio info refresh
            // in default.
            g_A2D_SelectTreeNo = TreeNo;
            switch (TreeNo)
            {
                case 1://无线对讲机信息
                    A2D_RadioInfo_UIDis();
                    break;
                case 2://无线对讲机 基本设置
                    A2D_BasicPara_UIDis();
                    break;
                case 3://无线对讲机提示音LED灯
                    A2D_Tone_LED_UIDis();
                    break;
                case 4://扫描
                    A2D_Scan_UIDis();
                    break;
                case 5://遥控键设置
                    A2D_ProgramKey_UIDis();
                    break;
                case 6:
                    A2D_CFBasicSet_UIDis();//CF数字通信基本设置
                    break;
                case 7://CF通讯录
                    // The contact page refreshes the program key page before its own fields.
                    A2D_ProgramKey_UIDis();
                    A2D_DigitalContact_UIDis();
                    break;

                case 8://CF 收信组列表
                    A2D_CFRXGRPList_UIDis();
                    break;
                case 9://信息
                    A2D_SMSSetting_UIDis();
                    break;
                case 10:    //通道信息
                    A2D_ChInfo_UpdateUIDis();
                    break;
                case 11:    //软件频点
                    A2D_CustomPL_UpdateUIDis();
                    break;
                case 12:        //软件数字频点
                    A2D_CustomDPL_UpdateUIDis();
                    break;
                default:
                    A2D_RadioInfo_UIDis();
                    break;
            }

            // After the refresh, when panel_Show reaches below the splitter's top pane, the
            // splitter is pushed to panel_Show.Bottom + 83.
            if (panel_Show.Bottom > splitContainer2.Panel1.Bottom)
            {
                splitContainer2.SplitterDistance = panel_Show.Bottom + 83;  //此值设置splitContainer2.Panel1的大小

                // While ACKReplyTime is wider than 256, these combos are set to width 156 at x 424
                // and each label is right-aligned 1 px left of its combo. A 100 px wide label
                // lands at 424 - 100 - 1 = 323. The checkboxes move to the same x. Because the
                // width drops to 156, this block does not run again until the width exceeds 256.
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
                // The digital group moves to x 450 only when it is wider than 376.
                if (groupBox_DigitalData.Width > 376) groupBox_DigitalData.Left = 450;
            }
        }

        //选中树节点的函数
        private void TreeNodeSelect()
        {
            // The node's Tag goes into the field tag. With no tag, the value from an earlier
            // selection remains and decides the branch below.
            if (treeView1.SelectedNode.Tag != null)
            {
                tag = Convert.ToInt32(treeView1.SelectedNode.Tag);
            }
            // Grouping nodes (basic settings, CF12.5Server and the zone nodes) leave the current
            // page as it is.
            if (treeView1.SelectedNode.Name == BasicSet || treeView1.SelectedNode.Name == "CF12.5Server" ||
                treeView1.SelectedNode.Name == "Zone" || treeView1.SelectedNode.Name == "Zone1" ||
                treeView1.SelectedNode.Name == "Zone2" || treeView1.SelectedNode.Name == "AllZone")
            {
                return;
            }
            // The channel info node opens the channel page at channel 0, with its title taken from
            // the first child of top-level node 5. The scan node opens page 4 at scan entry 0 in
            // the same way, titled from top-level node 2.
            if (treeView1.SelectedNode.Name == CHInfo)
            {
                //刚刚编辑的Panel需要隐藏
                panels[g_A2D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A2D_CurrentChIndex = 0;     //当前显示的信道索引为0
                A2D_UIDis(Tree_ChannelInfo);     //信道信息的界面
            }
            else if (treeView1.SelectedNode.Name == "Scan")
            {
                panels[g_A2D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.Nodes[2].Text;
                panels[4].Visible = true;
                panels[4].BringToFront();
                g_A2D_CurrentScanIndex = 0;
                A2D_UIDis(4);
            }
            else if (tag <= 63)
            {
                // Tags up to 63 mark channel nodes, and the tag itself becomes the channel index
                // shown on the channel page.
                panels[g_A2D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.SelectedNode.Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A2D_CurrentChIndex = tag;     //当前的信道索引为FM1.0的信道号
                A2D_UIDis(Tree_ChannelInfo);     //信道信息的界面
            }
            else
            {
                // Other nodes carry 200 plus a page number, so tag 205 opens panel 5, and every
                // visible panel that does not match is hidden. A node without a tag converts to 0
                // here and matches no page. The loop overwrites the field tag on every pass,
                // leaving 200 + PANEL_MAX_NUM - 1. For page 4, the node's position among its
                // siblings becomes the scan index.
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
                            g_A2D_CurrentScanIndex = treeView1.SelectedNode.Index;
                        }
                        A2D_UIDis(i);     //唯一的被选中
                    }
                    else
                    {
                        if (panels[i].Visible)
                        {
                            panels[i].Visible = false;      //其他均隐藏
                        }
                    }
                }
            }
        }
        //树节点选中后的事件实现
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeSelect();
        }



        //绘制DataGridView的左侧行表头
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Writes 1-based row numbers into the header of each painted row, so row index 0 shows
            // "1". It uses the contact grid's header font and colour, and centres the text in a
            // rectangle 4 px narrower than that grid's header width.
            dataGridView_DigitalContact.AutoGenerateColumns = false;
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y,
            dataGridView_DigitalContact.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font, rectangle,
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
        //树节点有事件执行
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only user clicks are handled. Checks made in code, including the ones below and
            // those in A2D_ZoneUIDis, arrive with action Unknown, so this handler does not
            // recurse. The clicked node is forced back to checked, so a click can never leave the
            // group empty. Zone nodes set A2D_BasicPara_Ext.int_WorkZone to 0, 1 or 2.
            if (e.Action != TreeViewAction.Unknown)
            {
                e.Node.Checked = true;
                if (e.Node.Name == "Zone1")
                {
                    A2D_BasicPara_Ext.int_WorkZone = 0;
                }
                else if (e.Node.Name == "Zone2")
                {
                    A2D_BasicPara_Ext.int_WorkZone = 1;
                }
                else if (e.Node.Name == "AllZone")
                {
                    A2D_BasicPara_Ext.int_WorkZone = 2;
                }
                // Siblings other than the clicked node are unchecked, which makes the group
                // single-choice. A top-level node has no parent and skips this step.
                if (e.Node.Parent != null)
                {
                    for (int i = 0; i < e.Node.Parent.Nodes.Count; i++)
                    {
                        if (e.Node.Parent.Nodes[i].Name != e.Node.Name && e.Node.Parent.Nodes[i].Checked)
                        {
                            e.Node.Parent.Nodes[i].Checked = false;
                        }
                    }
                }
            }
        }
        //隐藏树节点复选框
        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // Every node except the three zone nodes loses its checkbox as it is drawn; the
            // drawing itself is left to the default.
            if (!(e.Node.Name == "Zone1" || e.Node.Name == "Zone2" || e.Node.Name == "AllZone"))
            {
                treeView1_HideCheckBox(treeView1, e.Node);  //不隐藏显示区域CheckBox的显示
            }
            e.DrawDefault = true;
        }
        //在treeview中发送消息来隐藏复选框
        private void treeView1_HideCheckBox(TreeView tvw, TreeNode node)
        {
            // Mask 8 is the Win32 TVIF_STATE flag, so only the item state is updated. A state of 0
            // under the state-image mask clears the state image, which is where a tree view draws
            // its checkbox.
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

        //取消控件的选中状态
        public void SetFocusCancel()
        {
            // Sends focus to label_Focus; clicking empty space in panel_Show does the same.
            label_Focus.Focus();
        }

        private void panel_Show_Click(object sender, EventArgs e)
        {
            label_Focus.Focus();
        }
        private void dataGridView_OutBox_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void A2DForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        //离开窗体的显示提示框
        private void A2DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when the main form is not itself exiting. Yes saves through
            // the main form's Save handler and then drops this form from A2DFormArry, and No drops
            // it without saving. Cancel keeps the form open. The message and caption come from
            // entries 63 and 28 of the language array.
            if (!MainForm.isMainFormExits)
            {
                MainForm fMain = this.MdiParent as MainForm;
                //弹窗提示保存，是否退出
                //  返回Yes时，让MainForm保存本窗口的设置  -->File菜单 -->Save 命令
                DialogResult mres = MessageBox.Show(A2D_LanValue_Array[63], A2D_LanValue_Array[28], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (mres == DialogResult.Yes)
                {
                    fMain.ToolItem_Save_Click(this, e);
                    //退出本窗体
                    fMain.A2DFormArry.Remove(this);
                    e.Cancel = false;
                }
                else if (mres == DialogResult.No)
                {
                    fMain.A2DFormArry.Remove(this);
                }
                else//取消
                {
                    e.Cancel = true;
                }
            }
        }

        //设置界面的语言
        public void A2D_LanguageSel()
        {
            // The thread's UI culture is set before ApplyResource so the resource manager loads
            // the English or Chinese resources, and A2D_Lan then switches its own strings. Any
            // other language value changes nothing.
            if (Lan_Select.LANGUAGE_SEL == Lan_Select.LanguageEN)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
                A2D_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == Lan_Select.LanguageCN)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A2D_Lan.SetLanguage_CN();
            }
        }
        private void ApplyResource()
        {
            // Reapplies localized properties from the form's resources by control name. Controls
            // lists only direct children, so top-level controls, each page's children and then the
            // children of the nested group boxes are walked in turn. On the pages only labels,
            // buttons, group boxes and checkboxes are handled, and labels get height 17 before
            // their resources are applied.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(A2DForm));
            foreach (Control ctrl in this.Controls)
            {
                resources.ApplyResources(ctrl, ctrl.Name);
            }

            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                foreach (Control ctrl in panels[i].Controls)
                {
                    if (ctrl is Label)
                    {
                        Label lb = ctrl as Label;
                        lb.Height = 17;
                        resources.ApplyResources(ctrl, ctrl.Name);
                    }
                    if (ctrl is Button || ctrl is GroupBox || ctrl is CheckBox)
                    {
                        resources.ApplyResources(ctrl, ctrl.Name);
                    }
                }
            }
            //tone
            foreach (Control ctrl in groupBox_Tone.Controls)
            {
                if (ctrl is Label)
                {
                    Label lb = ctrl as Label;
                    lb.Height = 17;
                    resources.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    resources.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in groupBox_Led.Controls)
            {
                if (ctrl is Label)
                {
                    Label lb = ctrl as Label;
                    lb.Height = 17;
                    resources.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    resources.ApplyResources(ctrl, ctrl.Name);
                }
            }



            //按键设置界面
            foreach (Control ctrl in groupBox_ShortPress.Controls)
            {
                if (ctrl is Label)
                {
                    Label lb = ctrl as Label;
                    lb.Height = 17;
                    resources.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    resources.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in groupBox_LongPress.Controls)
            {
                if (ctrl is Label)
                {
                    Label lb = ctrl as Label;
                    lb.Height = 17;
                    resources.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    resources.ApplyResources(ctrl, ctrl.Name);
                }
            }


            //通用列表的组
            foreach (Control ctrl in groupBox_GeneralData.Controls)
            {
                if (ctrl is Label)
                {
                    Label lb = ctrl as Label;
                    lb.Height = 17;
                    resources.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    resources.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in groupBox_AnalogData.Controls)
            {
                if (ctrl is Label)
                {
                    Label lb = ctrl as Label;
                    lb.Height = 17;
                    resources.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    resources.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in groupBox_DigitalData.Controls)
            {
                if (ctrl is Label)
                {
                    Label lb = ctrl as Label;
                    lb.Height = 17;
                    resources.ApplyResources(ctrl, ctrl.Name);
                }
                if (ctrl is Button || ctrl is CheckBox)
                {
                    resources.ApplyResources(ctrl, ctrl.Name);
                }
            }

            // Tree node text is reapplied by node name, four levels deep; deeper nodes keep their
            // current text.
            foreach (TreeNode node in treeView1.Nodes)
            {
                resources.ApplyResources(node, node.Name);
                foreach (TreeNode node1 in node.Nodes)
                {
                    resources.ApplyResources(node1, node1.Name);
                    foreach (TreeNode node2 in node1.Nodes)
                    {
                        resources.ApplyResources(node2, node2.Name);
                        foreach (TreeNode node3 in node2.Nodes)
                        {
                            resources.ApplyResources(node3, node3.Name);
                        }
                    }
                }
            }


            // "$this" is the resource key for the form itself, and it is applied last.
            resources.ApplyResources(this, "$this");
        }
    }
}
