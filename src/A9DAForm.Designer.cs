namespace SyveTro
{
    public partial class A9DAForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// 基本其他页面菜单设置事件
        /// </summary>
        private void A9DA_BasicPara_RegistEvent()
        {
            
            this.textBox_VerifyPWd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_VerifyPWd_KeyPress);//数字密码
            this.textBox_VerifyPWd.Leave += new System.EventHandler(textBox_VerifyPWd_Leave);
            this.textBox_CodePlugPWd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_CodePlugPWd_KeyPress);//代码插件密码
            this.textBox_CodePlugPWd.Leave += new System.EventHandler(textBox_CodePlugPWd_Leave);//代码插件密码

            this.textBox_PwOnContent.Leave += new System.EventHandler(textBox_PwOnContent_Leave);//开机显示文字内容
            this.textBox_PwOnContent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_PwOnContent_KeyPress);
            this.textBox_PwOnContent.TextChanged += new System.EventHandler(textBox_PwOnContent_TextChanged);

            this.textBox_VoxDelayTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_VoxDelayTime_KeyPress);//话控延迟时间
            this.textBox_VoxDelayTime.Leave += new System.EventHandler(textBox_VoxDelayTime_Leave);
            this.textBox_VoxDelayTime.KeyDown += new System.Windows.Forms.KeyEventHandler(textBox_VoxDelayTime_KeyDown);


            this.comboBox_SQLevel.SelectedIndexChanged += new System.EventHandler(comboBox_SQLevel_SelectedIndexChanged);//静噪等级
            this.comboBox_SQLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SQLevel_KeyPress);
            this.comboBox_SQLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_SQLevel_KeyDown);

            this.comboBox_SBatModel.SelectedIndexChanged += new System.EventHandler(comboBox_SBatModel_SelectedIndexChanged);//省电模式
            this.comboBox_SBatModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SBatModel_KeyPress);
            this.comboBox_SBatModel.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_SBatModel_KeyDown);

            this.comboBox_SBatDelay.SelectedIndexChanged += new System.EventHandler(comboBox_SBatDelay_SelectedIndexChanged);//省电延迟
            this.comboBox_SBatDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SBatDelay_KeyPress);
            this.comboBox_SBatDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_SBatDelay_KeyDown);

            this.comboBox_BackLight.SelectedIndexChanged += new System.EventHandler(comboBox_BackLight_SelectedIndexChanged);//背光显示模式
            this.comboBox_BackLight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_BackLight_KeyPress);
            this.comboBox_BackLight.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_BackLight_KeyDown);

            this.comboBox_BackLightTime.SelectedIndexChanged += new System.EventHandler(comboBox_BackLightTime_SelectedIndexChanged);//背光显示时长
            this.comboBox_BackLightTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_BackLightTime_KeyPress);
            this.comboBox_BackLightTime.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_BackLightTime_KeyDown);

            this.comboBox_KeyLock.SelectedIndexChanged += new System.EventHandler(comboBox_KeyLock_SelectedIndexChanged);//按键锁
            this.comboBox_KeyLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_KeyLock_KeyPress);
            this.comboBox_KeyLock.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_KeyLock_KeyDown);

            this.comboBox_ReverseBurst.SelectedIndexChanged += new System.EventHandler(comboBox_ReverseBurst_SelectedIndexChanged);//反向突发
            this.comboBox_ReverseBurst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_ReverseBurst_KeyPress);
            this.comboBox_ReverseBurst.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_ReverseBurst_KeyDown);

            this.comboBox_MenuReTime.SelectedIndexChanged += new System.EventHandler(comboBox_MenuReTime_SelectedIndexChanged);//菜单重置时间
            this.comboBox_MenuReTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_MenuReTime_KeyPress);
            this.comboBox_MenuReTime.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_MenuReTime_KeyDown);


            this.comboBox_MenuLanguage.SelectedIndexChanged += new System.EventHandler(comboBox_MenuLanguage_SelectedIndexChanged);//菜单显示语言
            this.comboBox_MenuLanguage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_MenuLanguage_KeyPress);
            this.comboBox_MenuLanguage.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_MenuLanguage_KeyDown);

            this.comboBox_RemoteMonitor.SelectedIndexChanged += new System.EventHandler(comboBox_RemoteMonitor_SelectedIndexChanged);//无线监听
            this.comboBox_RemoteMonitor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_RemoteMonitor_KeyPress);
            this.comboBox_RemoteMonitor.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_RemoteMonitor_KeyDown);

            this.comboBox_RecordingStandby.SelectedIndexChanged += new System.EventHandler(comboBox_RecordingStandby_SelectedIndexChanged);//录制待机时长
            this.comboBox_RecordingStandby.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_RecordingStandby_KeyPress);
            this.comboBox_RecordingStandby.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_RecordingStandby_KeyDown);

            this.comboBox_ESCAlert.SelectedIndexChanged += new System.EventHandler(comboBox_ESCAlert_SelectedIndexChanged);//ESC告警
            this.comboBox_ESCAlert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_ESCAlert_KeyPress);
            this.comboBox_ESCAlert.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_ESCAlert_KeyDown);
           
            this.comboBox_Interfer.SelectedIndexChanged += new System.EventHandler(comboBox_Interfer_SelectedIndexChanged);//干扰
            this.comboBox_Interfer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_Interfer_KeyPress);
            this.comboBox_Interfer.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_Interfer_KeyDown);

            this.comboBox_OnDisplay.SelectedIndexChanged += new System.EventHandler(comboBox_OnDisplay_SelectedIndexChanged);//上电显示
            this.comboBox_OnDisplay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_OnDisplay_KeyPress);
            this.comboBox_OnDisplay.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_OnDisplay_KeyDown);

            this.comboBox_TOT.SelectedIndexChanged += new System.EventHandler(comboBox_TOT_SelectedIndexChanged);//TOT
            this.comboBox_TOT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_TOT_KeyPress);
            this.comboBox_TOT.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_TOT_KeyDown);

            this.comboBox_TOTWarning.SelectedIndexChanged += new System.EventHandler(comboBox_TOTWarning_SelectedIndexChanged);//TOT告警
            this.comboBox_TOTWarning.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_TOTWarning_KeyPress);
            this.comboBox_TOTWarning.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_TOTWarning_KeyDown);

            this.comboBox_TOTReKey.SelectedIndexChanged += new System.EventHandler(comboBox_TOTReKey_SelectedIndexChanged);//TOT禁发时间
            this.comboBox_TOTReKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_TOTReKey_KeyPress);
            this.comboBox_TOTReKey.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_TOTReKey_KeyDown);

            this.comboBox_TOTReset.SelectedIndexChanged += new System.EventHandler(comboBox_TOTReset_SelectedIndexChanged);//TOT复位时间
            this.comboBox_TOTReset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_TOTReset_KeyPress);
            this.comboBox_TOTReset.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_TOTReset_KeyDown);

            this.comboBox_VOX.SelectedIndexChanged += new System.EventHandler(comboBox_VOX_SelectedIndexChanged);//VOX话控
            this.comboBox_VOX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_VOX_KeyPress);
            this.comboBox_VOX.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_VOX_KeyDown);

            this.comboBox_VOXSensit.SelectedIndexChanged += new System.EventHandler(comboBox_VOXSensit_SelectedIndexChanged);//VOX灵敏度
            this.comboBox_VOXSensit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_VOXSensit_KeyPress);
            this.comboBox_VOXSensit.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_VOXSensit_KeyDown);

            //清除录音
            this.button_DelRecord.Click += new System.EventHandler(button_DelRecord_Click);
        }
        /// <summary>
        /// 音调/报警事件
        /// </summary>
        private void A9DA_Tone_Led_RegistEvent()
        {
            //音调
            this.checkBox_Tone.CheckedChanged += new System.EventHandler(checkBox_Tone_CheckedChanged);
            this.checkBox_PwOn.CheckedChanged += new System.EventHandler(checkBox_PwOn_CheckedChanged);
            this.checkBox_BatLowTone.CheckedChanged += new System.EventHandler(checkBox_BatLowTone_CheckedChanged);
            this.checkBox_KeyTone.CheckedChanged += new System.EventHandler(checkBox_KeyTone_CheckedChanged);
            this.checkBox_PriCall.CheckedChanged += new System.EventHandler(checkBox_PriCall_CheckedChanged);
            this.checkBox_GroCall.CheckedChanged += new System.EventHandler(checkBox_GroCall_CheckedChanged);
            this.checkBox_CallEndTone.CheckedChanged += new System.EventHandler(checkBox_CallEndTone_CheckedChanged);
            this.checkBox_ConvEndTone.CheckedChanged += new System.EventHandler(checkBox_ConvEndTone_CheckedChanged);
            this.checkBox_SMSTone.CheckedChanged += new System.EventHandler(checkBox_SMSTone_CheckedChanged);
            //LED
            this.checkBox_AllLed.CheckedChanged += new System.EventHandler(checkBox_AllLed_CheckedChanged);
            this.checkBox_TxLed.CheckedChanged += new System.EventHandler(checkBox_TxLed_CheckedChanged);
            this.checkBox_RxLed.CheckedChanged += new System.EventHandler(checkBox_RxLed_CheckedChanged);
            this.checkBox_ScanLed.CheckedChanged += new System.EventHandler(checkBox_ScanLed_CheckedChanged);
            this.checkBox_BatLowLed.CheckedChanged += new System.EventHandler(checkBox_BatLowLed_CheckedChanged);

            this.comboBox_VoicePrompt.SelectedIndexChanged += new System.EventHandler(comboBox_VoicePrompt_SelectedIndexChanged);//语音提示
            this.comboBox_VoicePrompt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_VoicePrompt_KeyPress);
            this.comboBox_VoicePrompt.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_VoicePrompt_KeyDown);

            this.comboBox_ToneModel.SelectedIndexChanged += new System.EventHandler(comboBox_ToneModel_SelectedIndexChanged);//音调模式
            this.comboBox_ToneModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_ToneModel_KeyPress);
            this.comboBox_ToneModel.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_ToneModel_KeyDown);
        }
        /// <summary>
        /// 扫描表事件
        /// </summary>
        private void A9DA_ScanList_RegistEvent()
        {

            this.comboBox_ScanModel.SelectedIndexChanged += new System.EventHandler(comboBox_ScanModel_SelectedIndexChanged);//扫描模式
            this.comboBox_ScanModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_ScanModel_KeyPress);
            this.comboBox_ScanModel.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_ScanModel_KeyDown);

            this.comboBox_TxDesCH.SelectedIndexChanged += new System.EventHandler(comboBox_TxDesCH_SelectedIndexChanged);//发射目标信道
            this.comboBox_TxDesCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_TxDesCH_KeyPress);
            this.comboBox_TxDesCH.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_TxDesCH_KeyDown);

            this.comboBox_PriorityCH.SelectedIndexChanged += new System.EventHandler(comboBox_PriorityCH_SelectedIndexChanged);//优先信道
            this.comboBox_PriorityCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_PriorityCH_KeyPress);
            this.comboBox_PriorityCH.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_PriorityCH_KeyDown);

            this.comboBox_SpecifiedCH.SelectedIndexChanged += new System.EventHandler(comboBox_SpecifiedCH_SelectedIndexChanged);//指定扫描信道
            this.comboBox_SpecifiedCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SpecifiedCH_KeyPress);
            this.comboBox_SpecifiedCH.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_SpecifiedCH_KeyDown);

            this.comboBox_AutoScanCH.SelectedIndexChanged += new System.EventHandler(comboBox_AutoScanCH_SelectedIndexChanged);//自动扫描信道
            this.comboBox_AutoScanCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_AutoScanCH_KeyPress);
            this.comboBox_AutoScanCH.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_AutoScanCH_KeyDown);

            this.checkBox_SAutoScan.CheckedChanged += new System.EventHandler(checkBox_SAutoScan_CheckedChanged);//自动扫描

            this.comboBox_StayTime.SelectedIndexChanged += new System.EventHandler(comboBox_StayTime_SelectedIndexChanged);//停留时间
            this.comboBox_StayTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_StayTime_KeyPress);
            this.comboBox_StayTime.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_StayTime_KeyDown);

            this.comboBox_PrioScanTime.SelectedIndexChanged += new System.EventHandler(comboBox_PrioScanTime_SelectedIndexChanged);//优先扫描时间
            this.comboBox_PrioScanTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_PrioScanTime_KeyPress);
            this.comboBox_PrioScanTime.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_PrioScanTime_KeyDown);

            this.comboBox_ResumeDelay.SelectedIndexChanged += new System.EventHandler(comboBox_ResumeDelay_SelectedIndexChanged);//恢复延迟
            this.comboBox_ResumeDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_ResumeDelay_KeyPress);
            this.comboBox_ResumeDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_ResumeDelay_KeyDown);

            this.listBox_CHMember.SelectedIndexChanged += new System.EventHandler(listBox_CHMember_SelectedIndexChanged);//成员列表

            //添加按键
            this.button_ScanAdd.Click += new System.EventHandler(button_ScanAdd_Click);
            this.button_ScanRemove.Click += new System.EventHandler(button_ScanRemove_Click);
            this.button_ScanAdd2.Click += new System.EventHandler(button_ScanAdd2_Click);
            this.button_ScanRemove2.Click += new System.EventHandler(button_ScanRemove2_Click);
        }
        /// <summary>
        /// 按键设置
        /// </summary>
        private void A9DA_ProgramKey_RegistEvent()
        {
            //单键设置
            this.dataGridView_OneKeySet.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView_OneKeySet_CellEnter);
            this.dataGridView_OneKeySet.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView_OneKeySet_CellLeave);
            this.dataGridView_OneKeySet.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView_OneKeySet_CellEndEdit);
            this.dataGridView_OneKeySet.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(dataGridView_OneKeySet_RowPostPaint);
            this.dataGridView_OneKeySet.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(dataGridView_OneKeySet_EditingControlShowing);
            //呼叫方式
            this.comboBox_CallMode.SelectedIndexChanged += new System.EventHandler(comboBox_CallMode_SelectedIndexChanged);
            this.comboBox_CallTable.SelectedIndexChanged += new System.EventHandler(comboBox_CallTable_SelectedIndexChanged);
            this.comboBox_CallType.SelectedIndexChanged += new System.EventHandler(comboBox_CallType_SelectedIndexChanged);
            this.comboBox_SMS.SelectedIndexChanged += new System.EventHandler(comboBox_SMS_SelectedIndexChanged);

            this.comboBox_CallMode.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_CallMode_KeyDown);
            this.comboBox_CallMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_CallMode_KeyPress);
            this.comboBox_CallTable.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_CallTable_KeyDown);
            this.comboBox_CallTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_CallTable_KeyPress);
            this.comboBox_CallType.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_CallType_KeyDown);
            this.comboBox_CallType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_CallType_KeyPress);
            this.comboBox_SMS.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_SMS_KeyDown);
            this.comboBox_SMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SMS_KeyPress);
            this.comboBox_CallTable.MouseMove += new System.Windows.Forms.MouseEventHandler(comboBox_CallTable_MouseMove);
            this.comboBox_CallTable.MouseLeave += new System.EventHandler(comboBox_CallTable_MouseLeave);
            this.comboBox_CallTable.DrawItem += new System.Windows.Forms.DrawItemEventHandler(comboBox_CallTable_DrawItem);
            this.comboBox_CallTable.DropDownClosed += new System.EventHandler(comboBox_CallTable_DropDownClosed);
            //组合键
            this.comboBox_LongKeyTime.SelectedIndexChanged += new System.EventHandler(comboBox_LongKeyTime_SelectedIndexChanged);
            this.comboBox_LongKeyTime.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_LongKeyTime_KeyDown);
            this.comboBox_LongKeyTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_LongKeyTime_KeyPress);


            this.comboBox_HomeKey.SelectedIndexChanged += new System.EventHandler(comboBox_HomeKey_SelectedIndexChanged);
            this.comboBox_HomeKey.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_HomeKey_KeyDown);
            this.comboBox_HomeKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_HomeKey_KeyPress);


            this.comboBox_SetKeyOne.SelectedIndexChanged += new System.EventHandler(comboBox_SetKeyOne_SelectedIndexChanged);
            this.comboBox_SetKeyOne.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_SetKeyOne_KeyDown);
            this.comboBox_SetKeyOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SetKeyOne_KeyPress);


            this.comboBox_SetKeyTwo.SelectedIndexChanged += new System.EventHandler(comboBox_SetKeyTwo_SelectedIndexChanged);
            this.comboBox_SetKeyTwo.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_SetKeyTwo_KeyDown);
            this.comboBox_SetKeyTwo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SetKeyTwo_KeyPress);


            this.comboBox_SPSB1.SelectedIndexChanged += new System.EventHandler(comboBox_SPSB1_SelectedIndexChanged);
            this.comboBox_SPSB1.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_SPSB1_KeyDown);
            this.comboBox_SPSB1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SPSB1_KeyPress);

            this.comboBox_SPSB2.SelectedIndexChanged += new System.EventHandler(comboBox_SPSB2_SelectedIndexChanged);
            this.comboBox_SPSB2.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_SPSB2_KeyDown);
            this.comboBox_SPSB2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SPSB2_KeyPress);

            this.comboBox_SPA.SelectedIndexChanged += new System.EventHandler(comboBox_SPA_SelectedIndexChanged);
            this.comboBox_SPA.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_SPA_KeyDown);
            this.comboBox_SPA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SPA_KeyPress);

            this.comboBox_SPB.SelectedIndexChanged += new System.EventHandler(comboBox_SPB_SelectedIndexChanged);
            this.comboBox_SPB.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_SPB_KeyDown);
            this.comboBox_SPB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SPB_KeyPress);

            this.comboBox_SPC.SelectedIndexChanged += new System.EventHandler(comboBox_SPC_SelectedIndexChanged);
            this.comboBox_SPC.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_SPC_KeyDown);
            this.comboBox_SPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SPC_KeyPress);

            this.comboBox_LPSB1.SelectedIndexChanged += new System.EventHandler(comboBox_LPSB1_SelectedIndexChanged);
            this.comboBox_LPSB1.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_LPSB1_KeyDown);
            this.comboBox_LPSB1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_LPSB1_KeyPress);

            this.comboBox_LPSB2.SelectedIndexChanged += new System.EventHandler(comboBox_LPSB2_SelectedIndexChanged);
            this.comboBox_LPSB2.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_LPSB2_KeyDown);
            this.comboBox_LPSB2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_LPSB2_KeyPress);

            this.comboBox_LPA.SelectedIndexChanged += new System.EventHandler(comboBox_LPA_SelectedIndexChanged);
            this.comboBox_LPA.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_LPA_KeyDown);
            this.comboBox_LPA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_LPA_KeyPress);

            this.comboBox_LPB.SelectedIndexChanged += new System.EventHandler(comboBox_LPB_SelectedIndexChanged);
            this.comboBox_LPB.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_LPB_KeyDown);
            this.comboBox_LPB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_LPB_KeyPress);

            this.comboBox_LPC.SelectedIndexChanged += new System.EventHandler(comboBox_LPC_SelectedIndexChanged);
            this.comboBox_LPC.KeyDown += new System.Windows.Forms.KeyEventHandler(comboBox_LPC_KeyDown);
            this.comboBox_LPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_LPC_KeyPress);

        }
        private System.Windows.Forms.TextBox textBox_PwOnContent;
        private System.Windows.Forms.TextBox textBox_VerifyPWd;
        private System.Windows.Forms.TextBox textBox_CodePlugPWd;
        private System.Windows.Forms.TextBox textBox_VoxDelayTime;
        private System.Windows.Forms.Button button_DelRecord;
        private System.Windows.Forms.ComboBox comboBox_KeyLock;
        private System.Windows.Forms.ComboBox comboBox_VOXSensit;
        private System.Windows.Forms.ComboBox comboBox_RecordingStandby;
        private System.Windows.Forms.ComboBox comboBox_MenuReTime;
        private System.Windows.Forms.ComboBox comboBox_ESCAlert;
        private System.Windows.Forms.ComboBox comboBox_SBatDelay;
        private System.Windows.Forms.ComboBox comboBox_Interfer;
        private System.Windows.Forms.ComboBox comboBox_RemoteMonitor;
        private System.Windows.Forms.ComboBox comboBox_OnDisplay;
        private System.Windows.Forms.ComboBox comboBox_TOT;
        private System.Windows.Forms.ComboBox comboBox_BackLightTime;
        private System.Windows.Forms.ComboBox comboBox_TOTWarning;
        private System.Windows.Forms.ComboBox comboBox_TOTReKey;
        private System.Windows.Forms.ComboBox comboBox_MenuLanguage;
        private System.Windows.Forms.ComboBox comboBox_BackLight;
        private System.Windows.Forms.ComboBox comboBox_ReverseBurst;
        private System.Windows.Forms.ComboBox comboBox_VOX;
        private System.Windows.Forms.ComboBox comboBox_SBatModel;
        private System.Windows.Forms.ComboBox comboBox_TOTReset;
        private System.Windows.Forms.ComboBox comboBox_SQLevel;
        private System.Windows.Forms.ComboBox comboBox_SMS;
        private System.Windows.Forms.ComboBox comboBox_CallType;
        private System.Windows.Forms.ComboBox comboBox_CallTable;
        private System.Windows.Forms.ComboBox comboBox_SetKeyTwo;
        private System.Windows.Forms.ComboBox comboBox_CallMode;
        private System.Windows.Forms.ComboBox comboBox_SPC;
        private System.Windows.Forms.ComboBox comboBox_SPB;
        private System.Windows.Forms.ComboBox comboBox_SPSB2;
        private System.Windows.Forms.ComboBox comboBox_SPA;
        private System.Windows.Forms.ComboBox comboBox_SPSB1;
        private System.Windows.Forms.ComboBox comboBox_LongKeyTime;
        private System.Windows.Forms.ComboBox comboBox_LPC;
        private System.Windows.Forms.ComboBox comboBox_LPB;
        private System.Windows.Forms.ComboBox comboBox_LPSB2;
        private System.Windows.Forms.ComboBox comboBox_LPA;
        private System.Windows.Forms.ComboBox comboBox_LPSB1;

        private System.Windows.Forms.DataGridView dataGridView_OneKeySet;
        private System.Windows.Forms.ComboBox comboBox_HomeKey;
        private System.Windows.Forms.ComboBox comboBox_SetKeyOne;
        private System.Windows.Forms.CheckBox checkBox_SAutoScan;
        private System.Windows.Forms.ComboBox comboBox_AutoScanCH;
        private System.Windows.Forms.ComboBox comboBox_SpecifiedCH;
        private System.Windows.Forms.ComboBox comboBox_PriorityCH;
        private System.Windows.Forms.ComboBox comboBox_TxDesCH;
        private System.Windows.Forms.ComboBox comboBox_ResumeDelay;
        private System.Windows.Forms.ComboBox comboBox_ScanModel;
        private System.Windows.Forms.ComboBox comboBox_StayTime;
        private System.Windows.Forms.ComboBox comboBox_PrioScanTime;
        private System.Windows.Forms.CheckBox checkBox_BatLowLed;
        private System.Windows.Forms.CheckBox checkBox_ScanLed;
        private System.Windows.Forms.CheckBox checkBox_RxLed;
        private System.Windows.Forms.CheckBox checkBox_TxLed;
        private System.Windows.Forms.CheckBox checkBox_AllLed;
        private System.Windows.Forms.ComboBox comboBox_ToneModel;
        private System.Windows.Forms.ComboBox comboBox_VoicePrompt;
        private System.Windows.Forms.CheckBox checkBox_SMSTone;
        private System.Windows.Forms.CheckBox checkBox_ConvEndTone;
        private System.Windows.Forms.CheckBox checkBox_CallEndTone;
        private System.Windows.Forms.CheckBox checkBox_GroCall;
        private System.Windows.Forms.CheckBox checkBox_PriCall;
        private System.Windows.Forms.CheckBox checkBox_KeyTone;
        private System.Windows.Forms.CheckBox checkBox_BatLowTone;
        private System.Windows.Forms.CheckBox checkBox_PwOn;
        private System.Windows.Forms.CheckBox checkBox_Tone;

        private System.Windows.Forms.Button button_ScanRemove2;
        private System.Windows.Forms.Button button_ScanAdd2;
        private System.Windows.Forms.ListBox listBox_CHMember;
        private System.Windows.Forms.Button button_ScanRemove;
        private System.Windows.Forms.Button button_ScanAdd;
    }
}
