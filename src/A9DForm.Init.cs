namespace SyveTro
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class A9DForm
    {
        /// <summary>
        /// CF基础设置界面事件关联 
        /// </summary>
        void A9D_CFBasicSet_RegistEvent()
        {
            //CF基础设置界面
            this.textBox_RadioAlias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RadioAlias_KeyPress);
            // Handlers are attached with +=, so calling any RegistEvent method twice makes each
            // event run its handler twice. Each one must run once per form.
            this.textBox_RadioAlias.Leave += new System.EventHandler(this.textBox_RadioAlias_Leave);
            this.textBox_RadioAlias.TextChanged += new System.EventHandler(this.textBox_RadioAlias_TextChanged);
            this.textBox_RadioID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RadioID_KeyPress);
            // KeyDown also sees keys that raise no KeyPress, such as Delete and the arrow keys.
            this.textBox_RadioID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RadioID_KeyDown);
            this.textBox_RadioID.Leave += new System.EventHandler(this.textBox_RadioID_Leave);
            this.textBox_AllCallID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_AllCallID_KeyPress);
            this.textBox_AllCallID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_AllCallID_KeyDown);
            this.textBox_AllCallID.Leave += new System.EventHandler(this.textBox_AllCallID_Leave);

            this.comboBox_PreambleTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_PreambleTime_SelectedIndexChanged);
            this.comboBox_PreambleTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PreambleTime_KeyDown);
            this.comboBox_PreambleTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PreambleTime_KeyPress);

            this.comboBox_VoiceDelTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoiceDelTime_SelectedIndexChanged);
            this.comboBox_VoiceDelTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VoiceDelTime_KeyDown);
            this.comboBox_VoiceDelTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VoiceDelTime_KeyPress);

            this.comboBox_GroupCallTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_GroupCallTime_SelectedIndexChanged);
            this.comboBox_GroupCallTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_GroupCallTime_KeyDown);
            this.comboBox_GroupCallTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_GroupCallTime_KeyPress);

            this.comboBox_PrivateCallTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_PrivateCallTime_SelectedIndexChanged);
            this.comboBox_PrivateCallTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PrivateCallTime_KeyDown);
            this.comboBox_PrivateCallTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PrivateCallTime_KeyPress);

            this.comboBox_MixModelTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_MixModelTime_SelectedIndexChanged);
            this.comboBox_MixModelTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MixModelTime_KeyDown);
            this.comboBox_MixModelTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MixModelTime_KeyPress);

            this.comboBox_ACKWaitTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_ACKWaitTime_SelectedIndexChanged);
            this.comboBox_ACKWaitTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ACKWaitTime_KeyDown);
            this.comboBox_ACKWaitTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ACKWaitTime_KeyPress);

            this.comboBox_ACKRetriesTimes.SelectedIndexChanged += new System.EventHandler(this.comboBox_ACKRetriesTimes_SelectedIndexChanged);
            this.comboBox_ACKRetriesTimes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ACKRetriesTimes_KeyDown);
            this.comboBox_ACKRetriesTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ACKRetriesTimes_KeyPress);

            this.comboBox_ACKReplyTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_ACKReplyTime_SelectedIndexChanged);
            this.comboBox_ACKReplyTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ACKReplyTime_KeyDown);
            this.comboBox_ACKReplyTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ACKReplyTime_KeyPress);

            this.comboBox_TxDelTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxDelTime_SelectedIndexChanged);
            this.comboBox_TxDelTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxDelTime_KeyDown);
            this.comboBox_TxDelTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxDelTime_KeyPress);

            this.comboBox_StunType.SelectedIndexChanged += new System.EventHandler(this.comboBox_StunType_SelectedIndexChanged);
            this.comboBox_StunType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_StunType_KeyDown);
            this.comboBox_StunType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_StunType_KeyPress);

            this.comboBox_WakeupHead.SelectedIndexChanged += new System.EventHandler(this.comboBox_WakeupHead_SelectedIndexChanged);
            this.comboBox_WakeupHead.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_WakeupHead_KeyDown);
            this.comboBox_WakeupHead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_WakeupHead_KeyPress);

            this.comboBox_RepeatModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_RepeatModel_SelectedIndexChanged);
            this.comboBox_RepeatModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RepeatModel_KeyDown);
            this.comboBox_RepeatModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RepeatModel_KeyPress);

            this.comboBox_VocodeType.SelectedIndexChanged += new System.EventHandler(this.comboBox_VocodeType_SelectedIndexChanged);
            this.comboBox_VocodeType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VocodeType_KeyDown);
            this.comboBox_VocodeType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VocodeType_KeyPress);

            this.comboBox_SMSData.SelectedIndexChanged += new System.EventHandler(this.comboBox_SMSData_SelectedIndexChanged);
            this.comboBox_SMSData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SMSData_KeyDown);
            this.comboBox_SMSData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SMSData_KeyPress);

            this.checkBox_AllCallPermi.CheckedChanged += new System.EventHandler(this.checkBox_AllCallPermi_CheckedChanged);
            this.checkBox_StunDecode.CheckedChanged += new System.EventHandler(this.checkBox_StunDecode_CheckedChanged);
            this.checkBox_OACSU.CheckedChanged += new System.EventHandler(this.checkBox_OACSU_CheckedChanged);
            // checkBox_DisConnect is hidden by HideItem, but this handler still runs whenever
            // Checked is set from code.
            this.checkBox_DisConnect.CheckedChanged += new System.EventHandler(this.checkBox_DisConnect_CheckedChanged);
        }

        /// <summary>
        /// 数字联系人界面事件关联 
        /// </summary>
        void A9D_DigitalContact_RegistEvent()
        {
            // CellEnter and CellLeave fire as the current cell moves, while CellEndEdit fires only
            // when edit mode ends.
            this.dataGridView_DigitalContact.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEnter);
            this.dataGridView_DigitalContact.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellLeave);
            this.dataGridView_DigitalContact.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEndEdit);
            // The grid reuses its editing control between cells, so handlers added to it inside
            // this event pile up unless they are removed first.
            this.dataGridView_DigitalContact.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDetails_EditingControlShowing);


            // comboBox_ContactType is hidden by HideItem, yet SelectedIndexChanged still fires
            // when the index is changed from code.
            this.comboBox_ContactType.SelectedIndexChanged += new System.EventHandler(this.comboBox_ContactType_SelectedIndexChanged);
            this.comboBox_ContactType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ContactType_KeyDown);
            this.comboBox_ContactType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ContactType_KeyPress);
            this.button_ContactAdd.Click += new System.EventHandler(this.button_ContactAdd_Click);
            this.button_ContactDel.Click += new System.EventHandler(this.button_ContactDel_Click);
            this.button_ContactClear.Click += new System.EventHandler(this.button_ContactClear_Click);
            // This grid shares the row painting handler of the one-key grid, as do the outbox and
            // inbox grids. That handler must therefore work from the sender grid, not a fixed one.
            this.dataGridView_DigitalContact.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            this.dataGridView_DigitalContact.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridView_DigitalContact_RowPrePaint);
        }
        /// <summary>
        /// 接收组列表界面事件关联
        /// </summary>
        void A9D_RXGRPList_RegistEvent()
        {
            this.comboBox_RxGroName.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxGroName_SelectedIndexChanged);
            this.comboBox_RxGroName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RxGroName_KeyDown);
            this.comboBox_RxGroName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RxGroName_KeyPress);
            this.button_RxGroAdd.Click += new System.EventHandler(this.button_RxGroAdd_Click);
            this.button_RxGroRemove.Click += new System.EventHandler(this.button_RxGroRemove_Click);
            this.button_RxListAdd.Click += new System.EventHandler(this.button_RxListAdd_Click);
            this.button_RxListDel.Click += new System.EventHandler(this.button_RxListDel_Click);
            this.button_RxListClear.Click += new System.EventHandler(this.button_RxListClear_Click);

        }
        /// <summary>
        /// 短信设置界面事件关联
        /// </summary>
        void A9D_SMSSetting_RegistEvent()
        {
            this.dataGridView_OutBox.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OutBox_CellEndEdit);
            // This is the same shared row painting handler as the contact and inbox grids.
            this.dataGridView_OutBox.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            this.dataGridView_OutBox.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_OutBox_EditingControlShowing);

            this.button_SMSAdd.Click += new System.EventHandler(this.button_SMSAdd_Click);
            this.button_SMSDelete.Click += new System.EventHandler(this.button_SMSDelete_Click);
            this.button_SMSClear.Click += new System.EventHandler(this.button_SMSClear_Click);
            this.button_inboxdel.Click += new System.EventHandler(this.button_inboxdel_Click);
            this.button_inboxclear.Click += new System.EventHandler(this.button_inboxclear_Click);
            this.dataGridView_InBox.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
        }
        /// <summary>
        /// 通道信息界面事件关联
        /// </summary>
        void A9D_ChInfo_RegistEvent()
        {
            this.textBox_CHName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CHName_KeyPress);
            this.textBox_CHName.Leave += new System.EventHandler(this.textBox_CHName_Leave);

            this.textBox_RxFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RxFreq_KeyDown);
            this.textBox_RxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RxFreq_KeyPress);
            // TextChanged fires on every keystroke and on every Text assignment from code. Leave
            // fires once, when focus moves away.
            this.textBox_RxFreq.TextChanged += new System.EventHandler(this.textBox_RxFreq_TextChanged);
            this.textBox_RxFreq.Leave += new System.EventHandler(this.textBox_RxFreq_Leave);
            this.textBox_TxFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_TxFreq_KeyDown);
            this.textBox_TxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TxFreq_KeyPress);
            this.textBox_TxFreq.TextChanged += new System.EventHandler(this.textBox_TxFreq_TextChanged);
            this.textBox_TxFreq.Leave += new System.EventHandler(this.textBox_TxFreq_Leave);
            this.comboBox_CHType.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHType_SelectedIndexChanged);
            this.comboBox_CHType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CHType_KeyDown);
            this.comboBox_CHType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CHType_KeyPress);

            this.comboBox_TxPW.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxPW_SelectedIndexChanged);
            this.comboBox_TxPW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxPW_KeyDown);
            this.comboBox_TxPW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxPW_KeyPress);

            // comboBox_CHScanList is hidden by HideItem, but its handlers stay attached.
            this.comboBox_CHScanList.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHScanList_SelectedIndexChanged);
            this.comboBox_CHScanList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CHScanList_KeyDown);
            this.comboBox_CHScanList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CHScanList_KeyPress);

            this.checkBox_AutoSwitch.CheckedChanged += new System.EventHandler(this.checkBox_AutoSwitch_CheckedChanged);
            this.checkBox_TalkAround.CheckedChanged += new System.EventHandler(this.checkBox_TalkAround_CheckedChanged);
            this.checkBox_AutoScan.CheckedChanged += new System.EventHandler(this.checkBox_AutoScan_CheckedChanged);

            this.comboBox_RxPL.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxPL_SelectedIndexChanged);
            this.comboBox_TxPL.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxPL_SelectedIndexChanged);

            this.textBox_UDef124.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef124_KeyPress);
            this.textBox_UDef124.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef124_KeyDown);
            this.textBox_UDef124.TextChanged += new System.EventHandler(this.textBox_UDef124_TextChanged);
            this.textBox_UDef124.Leave += new System.EventHandler(this.textBox_UDef124_Leave);
            this.textBox_UDef125.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef125_KeyPress);
            this.textBox_UDef125.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef125_KeyDown);
            this.textBox_UDef125.TextChanged += new System.EventHandler(this.textBox_UDef125_TextChanged);
            this.textBox_UDef125.Leave += new System.EventHandler(this.textBox_UDef125_Leave);
            this.textBox_UDef126.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef126_KeyPress);
            this.textBox_UDef126.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef126_KeyDown);
            this.textBox_UDef126.TextChanged += new System.EventHandler(this.textBox_UDef126_TextChanged);
            this.textBox_UDef126.Leave += new System.EventHandler(this.textBox_UDef126_Leave);
            this.textBox_UDef127.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef127_KeyPress);
            this.textBox_UDef127.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef127_KeyDown);
            this.textBox_UDef127.TextChanged += new System.EventHandler(this.textBox_UDef127_TextChanged);
            this.textBox_UDef127.Leave += new System.EventHandler(this.textBox_UDef127_Leave);
            this.textBox_UDef128.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef128_KeyPress);
            this.textBox_UDef128.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef128_KeyDown);
            this.textBox_UDef128.TextChanged += new System.EventHandler(this.textBox_UDef128_TextChanged);
            this.textBox_UDef128.Leave += new System.EventHandler(this.textBox_UDef128_Leave);
            this.textBox_UDef129.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef129_KeyPress);
            this.textBox_UDef129.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef129_KeyDown);
            this.textBox_UDef129.TextChanged += new System.EventHandler(this.textBox_UDef129_TextChanged);
            this.textBox_UDef129.Leave += new System.EventHandler(this.textBox_UDef129_Leave);

            this.comboBox_BandWidth.SelectedIndexChanged += new System.EventHandler(this.comboBox_BandWidth_SelectedIndexChanged);
            this.comboBox_BandWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_BandWidth_KeyDown);
            this.comboBox_BandWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BandWidth_KeyPress);

            this.comboBox_PTTID.SelectedIndexChanged += new System.EventHandler(this.comboBox_PTTID_SelectedIndexChanged);
            this.comboBox_PTTID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PTTID_KeyDown);
            this.comboBox_PTTID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PTTID_KeyPress);

            this.comboBox_SquelchModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_SquelchModel_SelectedIndexChanged);
            this.comboBox_SquelchModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SquelchModel_KeyDown);
            this.comboBox_SquelchModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SquelchModel_KeyPress);

            this.comboBox_AnaLock.SelectedIndexChanged += new System.EventHandler(this.comboBox_AnaLock_SelectedIndexChanged);
            this.comboBox_AnaLock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_AnaLock_KeyDown);
            this.comboBox_AnaLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_AnaLock_KeyPress);

            this.comboBox_TxName.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxName_SelectedIndexChanged);
            this.comboBox_TxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxName_KeyDown);
            this.comboBox_TxName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxName_KeyPress);
            // DrawItem is raised only when the combo box DrawMode is an owner-draw mode.
            this.comboBox_TxName.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_TxName_DrawItem);

            this.comboBox_CHRxGroList.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHRxGroList_SelectedIndexChanged);
            this.comboBox_CHRxGroList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CHRxGroList_KeyDown);
            this.comboBox_CHRxGroList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CHRxGroList_KeyPress);

            this.comboBox_RxColourCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxColourCode_SelectedIndexChanged);
            this.comboBox_RxColourCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RxColourCode_KeyDown);
            this.comboBox_RxColourCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RxColourCode_KeyPress);

            this.comboBox_TxColourCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxColourCode_SelectedIndexChanged);
            this.comboBox_TxColourCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxColourCode_KeyDown);
            this.comboBox_TxColourCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxColourCode_KeyPress);

            this.comboBox_DigLock.SelectedIndexChanged += new System.EventHandler(this.comboBox_DigLock_SelectedIndexChanged);
            this.comboBox_DigLock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_DigLock_KeyDown);
            this.comboBox_DigLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_DigLock_KeyPress);
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void FMA9DInit()
        {
            //窗体初始设置
            this.Width = 1000;
            this.Height = 700;

            //面板初始设置
            panel_Show.Width = 800;
            panel_Show.Height = 515;
            label_TreeName.Width = 760;
            label_TreeName.Height = 38;
            label_TreeName.Location = new System.Drawing.Point(10, 8);
            this.panel_Show.BorderStyle = BorderStyle.None;

            // MaxLength limits only what the user types or pastes. Text assigned from code is not
            // cut to these lengths. For example, the radio ID and all-call ID boxes take at most 7
            // typed characters.
            this.textBox_RadioAlias.MaxLength = 16;
            this.textBox_RadioID.MaxLength = 7;
            this.textBox_AllCallID.MaxLength = 7;
            this.textBox_CHName.MaxLength = 8;
            this.textBox_RxFreq.MaxLength = 9;
            this.textBox_TxFreq.MaxLength = 9;
            // Turning off ShortcutsEnabled disables the clipboard shortcuts and the context menu,
            // so these boxes get text only through key events.
            this.textBox_CodePlugPWd.ShortcutsEnabled = false;
            this.textBox_VerifyPWd.ShortcutsEnabled = false;
            this.textBox_VoxDelayTime.ShortcutsEnabled = false;
            this.textBox_RadioID.ShortcutsEnabled = false;
            this.textBox_AllCallID.ShortcutsEnabled = false;

            // HideItem moves controls by reading the Top of other controls. A second call would
            // shift them again, so it must run exactly once.
            HideItem();

            label_TreeName.Text = "对讲机信息";
            // Slot 0 stays null, and every loop over panels starts at 1.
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
            // Slots 10 to 12 are addressed through the Tree_ constants, so those constants and
            // this array must stay in step.
            panels[Tree_ChannelInfo] = panel_ChanInfo;
            panels[Tree_UserDefPL] = panel_UserDefPL;
            panels[Tree_UserDefDPL] = panel_UserDefDPL;

            //设置面板风格
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                panels[i].BorderStyle = BorderStyle.None;
                // Every panel gets the same 747 x 495 size; only the locations differ below.
                panels[i].Size = new Size(747, 495);
                panels[i].Location = new System.Drawing.Point(80, 0);
                panels[i].BackColor = Color.White;
                panels[i].Visible = false;
                // This runs on every pass. At i = 1 it undoes the hide just above, so after the
                // loop only panels[1] is visible.
                panels[1].Visible = true;
                // COM_AttDef also walks the six group boxes on every call, so their combo boxes
                // are restyled once per panel, twelve times in all.
                COM_AttDef(i);
            }
            // These overrides must come after the loop, which puts every panel at X = 80. Panels
            // 2, 6, 7, 9 and 10 keep that position.
            panels[1].Location = new System.Drawing.Point(200, 0);
            panels[3].Location = new System.Drawing.Point(160, 0);
            panels[4].Location = new System.Drawing.Point(170, 0);
            panels[5].Location = new System.Drawing.Point(90, 0);
            panels[8].Location = new System.Drawing.Point(160, 0);
            panels[Tree_UserDefPL].Location = new System.Drawing.Point(280, 0);
            panels[Tree_UserDefDPL].Location = new System.Drawing.Point(280, 0);

            //语言选择界面初始化
            A9D_LanguageSel();

            //下拉框items更新
            A9D_Com_Items_Updata();

            //一键呼叫界面初始化
            A9D_OneKeySet_InitComponent();

            //数字联系人界面初始化
            A9D_DigitalContact_InitComponent();

            //CF短信初始化
            A9D_CFSMS_InitComponent();

        }
        /// <summary>
        /// 数字机型隐藏不显示的控件
        /// </summary>
        private void HideItem()
        {
            //基本参数
            this.textBox_FMID.Visible = false;//FM

            this.label_BL.Visible = false;
            this.comboBox_BackLight.Visible = false;//背光

            this.label_BLTime.Visible = false;
            this.comboBox_BackLightTime.Visible = false;//背光时间

            this.label_OnDisplay.Visible = false;
            this.comboBox_OnDisplay.Visible = false;//开机显示

            this.label_PwrOnContent.Visible = false;
            this.textBox_PwOnContent.Visible = false;//开机内容

            this.label_MenuReTime.Visible = false;
            this.comboBox_MenuReTime.Visible = false;//菜单重现

            this.label_MenuLanguage.Visible = false;
            this.comboBox_MenuLanguage.Visible = false;//菜单语言选择

            this.label_RecordingStandby.Visible = false;
            this.comboBox_RecordingStandby.Visible = false;
            this.button_DelRecord.Visible = false;
            this.checkBox_SMSTone.Visible = false;

            this.label_VOX.Visible = false;
            this.comboBox_VOX.Visible = false;

            this.label_VOXDelay.Visible = false;
            this.textBox_VoxDelayTime.Visible = false;

            this.label_Sensitivity.Visible = false;
            this.comboBox_VOXSensit.Visible = false;

            this.label_FlyBack.Visible = false;
            this.comboBox_PrioScanTime.Visible = false;
            // Order matters here. label_ResumeDel.Top is read here before it is overwritten two
            // lines down, so the auto-scan row takes the resume row's old place and the resume row
            // takes the hidden fly-back row's place. Swapping these lines would put both rows at
            // one height.
            this.label_SAutoScan.Top = this.label_ResumeDel.Top;
            // The combo boxes follow the same order as their labels above.
            this.comboBox_AutoScanCH.Top = this.comboBox_ResumeDelay.Top;
            this.label_ResumeDel.Top = this.label_FlyBack.Top;
            this.comboBox_ResumeDelay.Top = this.comboBox_PrioScanTime.Top;//调整位置

            //扫描
            this.label_PriCH.Visible = false;
            this.comboBox_PriorityCH.Visible = false;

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

            //数字联系人
            this.comboBox_CallMode.Visible = false;
            this.comboBox_CallTable.Visible = false;
            this.comboBox_CallType.Visible = false;

            this.comboBox_SMS.Visible = false;

            this.label_InBox.Visible = false;
            this.dataGridView_InBox.Visible = false;
            this.button_inboxdel.Visible = false;
            this.button_inboxclear.Visible = false;

            this.checkBox_DisConnect.Visible = false;

            this.comboBox_ContactType.Visible = false;

            this.label_CHScanList.Visible = false;
            this.comboBox_CHScanList.Visible = false;
            this.checkBox_AutoScan.Visible = false;
            this.label_PTTID.Visible = false;
            this.comboBox_PTTID.Visible = false;
            // This is the same shift as for the scan rows. The analog lock row takes the squelch
            // row's old Top before the squelch row takes the hidden PTT ID row's Top. Reversing
            // the order would stack the two rows.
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
            // One Font instance is shared by every combo box this call touches, and a new one is
            // created on each call. If the named family is not installed, a default font is
            // substituted.
            System.Drawing.Font f = new Font("宋体", 10.0F);
            System.Windows.Forms.Control c;
            System.Windows.Forms.ComboBox cox;

            // Controls lists only direct children, so combo boxes inside group boxes are not
            // reached here. The group box loops below handle those.
            foreach (Control a in this.panels[i].Controls)
            {
                c = a;
                if (c is ComboBox)
                {
                    // These controls are matched by name, so renaming one in the designer silently
                    // drops it from this exclusion and it becomes a fixed list. The excluded ones
                    // keep their designer style and font.
                    if (c.Name != "comboBox_CallMode" && c.Name != "comboBox_CallTable" && c.Name != "comboBox_CallType" && c.Name != "comboBox_SMS" && c.Name != "comboBox_ContactType" && c.Name != "comboBox_gCallPriority")//联系人
                    {
                        cox = c as System.Windows.Forms.ComboBox;
                        // DropDownList blocks free text, so the selected value always comes from
                        // the items.
                        cox.DropDownStyle = ComboBoxStyle.DropDownList;
                        cox.Font = f;
                    }
                }
            }
            //处理组框里面的下拉框
            foreach (Control b in this.groupBox_Tone.Controls)
            {
                // No name exclusions apply inside the group boxes, so any combo box placed in one
                // is converted.
                c = b;
                if (c is ComboBox)
                {
                    cox = c as System.Windows.Forms.ComboBox;
                    cox.DropDownStyle = ComboBoxStyle.DropDownList;
                    cox.Font = f;
                }
            }
            foreach (Control b in this.groupBox_ShortPress.Controls)
            {
                c = b;
                if (c is ComboBox)
                {
                    cox = c as System.Windows.Forms.ComboBox;
                    cox.DropDownStyle = ComboBoxStyle.DropDownList;
                    cox.Font = f;
                }
            }
            foreach (Control b in this.groupBox_LongPress.Controls)
            {
                c = b;
                if (c is ComboBox)
                {
                    cox = c as System.Windows.Forms.ComboBox;
                    cox.DropDownStyle = ComboBoxStyle.DropDownList;
                    cox.Font = f;
                }
            }
            //处理组框里面的下拉框
            foreach (Control b in this.groupBox_GeneralData.Controls)
            {
                c = b;
                if (c is ComboBox)
                {
                    cox = c as System.Windows.Forms.ComboBox;
                    cox.DropDownStyle = ComboBoxStyle.DropDownList;
                    cox.Font = f;
                }
            }
            foreach (Control b in this.groupBox_AnalogData.Controls)
            {
                c = b;
                if (c is ComboBox)
                {
                    cox = c as System.Windows.Forms.ComboBox;
                    cox.DropDownStyle = ComboBoxStyle.DropDownList;
                    cox.Font = f;
                }
            }
            foreach (Control b in this.groupBox_DigitalData.Controls)
            {
                c = b;
                if (c is ComboBox)
                {
                    cox = c as System.Windows.Forms.ComboBox;
                    cox.DropDownStyle = ComboBoxStyle.DropDownList;
                    cox.Font = f;
                }
            }
        }
    }
}
