/*
 * Connects the A12DForm controls to handler methods of the same form. The work is split across
 * five parameterless methods, each covering one group of settings controls. Each method only adds
 * delegates with +=, one handler per control event, and reads or changes no values itself. Most
 * combo boxes get SelectedIndexChanged, KeyPress and KeyDown; text boxes get KeyPress and Leave,
 * some also TextChanged or KeyDown; check boxes get CheckedChanged and buttons get Click. Each
 * method must run after its controls are assigned and only once, since events raised before it
 * runs reach no handler.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A12DForm : Form
    {
        //*****************************************A12D基本参数对应的事件

        private void A12D_BasicPara_RegistEvent()
        {
            // Adds 71 subscriptions: ten for the four text boxes, sixty for twenty combo boxes at
            // three each, and one button Click. If a control field is still null when this runs,
            // the += on it throws NullReferenceException. A second call would append a second copy
            // of every delegate, so each handler here would then run twice per event.
            this.textBox_VerifyPWd.KeyPress += new KeyPressEventHandler(this.textBox_VerifyPWd_KeyPress);
            // Leave is raised when focus moves from this box to another control of the form.
            // Switching to another application window does not change the form's active control,
            // so it does not raise Leave.
            this.textBox_VerifyPWd.Leave += new EventHandler(this.textBox_VerifyPWd_Leave);
            // A KeyPress handler can set e.Handled to true to stop the character from reaching the
            // text box. That is how a KeyPress subscription can limit what a box accepts.
            this.textBox_CodePlugPWd.KeyPress += new KeyPressEventHandler(this.textBox_CodePlugPWd_KeyPress);
            this.textBox_CodePlugPWd.Leave += new EventHandler(this.textBox_CodePlugPWd_Leave);
            // new EventHandler(this.m) builds the same delegate as the bare method group this.m,
            // so a later -= with either form removes this subscription.
            this.textBox_PwOnContent.Leave += new EventHandler(this.textBox_PwOnContent_Leave);
            this.textBox_PwOnContent.KeyPress += new KeyPressEventHandler(this.textBox_PwOnContent_KeyPress);
            // PwOnContent is the only box in this group with TextChanged. That event is raised on
            // every edit and also whenever code assigns Text, so its handler runs while values are
            // loaded as well as while the user types. A TextChanged handler that assigns Text
            // raises the event again.
            this.textBox_PwOnContent.TextChanged += new EventHandler(this.textBox_PwOnContent_TextChanged);
            this.textBox_VoxDelayTime.KeyPress += new KeyPressEventHandler(this.textBox_VoxDelayTime_KeyPress);
            this.textBox_VoxDelayTime.Leave += new EventHandler(this.textBox_VoxDelayTime_Leave);
            // For a key that produces a character, KeyDown is raised before KeyPress. Delete and
            // the arrow keys raise only KeyDown, so this box sees those keys only through its
            // KeyDown subscription.
            this.textBox_VoxDelayTime.KeyDown += new KeyEventHandler(this.textBox_VoxDelayTime_KeyDown);
            // Every combo box from here to the end of the method gets the same three
            // subscriptions. SelectedIndexChanged is raised by a user pick and by code setting
            // SelectedIndex or SelectedItem, including -1 for no selection. It is not raised when
            // the index is set to the value it already has.
            this.comboBox_SQLevel.SelectedIndexChanged += new EventHandler(this.comboBox_SQLevel_SelectedIndexChanged);
            this.comboBox_SQLevel.KeyPress += new KeyPressEventHandler(this.comboBox_SQLevel_KeyPress);
            this.comboBox_SQLevel.KeyDown += new KeyEventHandler(this.comboBox_SQLevel_KeyDown);
            // Each control has its own handler method for each event, and no handler is shared
            // between controls. Rewiring one control therefore leaves the others unchanged.
            this.comboBox_SBatModel.SelectedIndexChanged += new EventHandler(this.comboBox_SBatModel_SelectedIndexChanged);
            this.comboBox_SBatModel.KeyPress += new KeyPressEventHandler(this.comboBox_SBatModel_KeyPress);
            this.comboBox_SBatModel.KeyDown += new KeyEventHandler(this.comboBox_SBatModel_KeyDown);
            this.comboBox_SBatDelay.SelectedIndexChanged += new EventHandler(this.comboBox_SBatDelay_SelectedIndexChanged);
            this.comboBox_SBatDelay.KeyPress += new KeyPressEventHandler(this.comboBox_SBatDelay_KeyPress);
            this.comboBox_SBatDelay.KeyDown += new KeyEventHandler(this.comboBox_SBatDelay_KeyDown);
            this.comboBox_BackLight.SelectedIndexChanged += new EventHandler(this.comboBox_BackLight_SelectedIndexChanged);
            this.comboBox_BackLight.KeyPress += new KeyPressEventHandler(this.comboBox_BackLight_KeyPress);
            this.comboBox_BackLight.KeyDown += new KeyEventHandler(this.comboBox_BackLight_KeyDown);
            this.comboBox_BackLightTime.SelectedIndexChanged += new EventHandler(this.comboBox_BackLightTime_SelectedIndexChanged);
            this.comboBox_BackLightTime.KeyPress += new KeyPressEventHandler(this.comboBox_BackLightTime_KeyPress);
            this.comboBox_BackLightTime.KeyDown += new KeyEventHandler(this.comboBox_BackLightTime_KeyDown);
            this.comboBox_KeyLock.SelectedIndexChanged += new EventHandler(this.comboBox_KeyLock_SelectedIndexChanged);
            this.comboBox_KeyLock.KeyPress += new KeyPressEventHandler(this.comboBox_KeyLock_KeyPress);
            this.comboBox_KeyLock.KeyDown += new KeyEventHandler(this.comboBox_KeyLock_KeyDown);
            this.comboBox_ReverseBurst.SelectedIndexChanged += new EventHandler(this.comboBox_ReverseBurst_SelectedIndexChanged);
            this.comboBox_ReverseBurst.KeyPress += new KeyPressEventHandler(this.comboBox_ReverseBurst_KeyPress);
            this.comboBox_ReverseBurst.KeyDown += new KeyEventHandler(this.comboBox_ReverseBurst_KeyDown);
            this.comboBox_MenuReTime.SelectedIndexChanged += new EventHandler(this.comboBox_MenuReTime_SelectedIndexChanged);
            this.comboBox_MenuReTime.KeyPress += new KeyPressEventHandler(this.comboBox_MenuReTime_KeyPress);
            this.comboBox_MenuReTime.KeyDown += new KeyEventHandler(this.comboBox_MenuReTime_KeyDown);
            this.comboBox_MenuLanguage.SelectedIndexChanged += new EventHandler(this.comboBox_MenuLanguage_SelectedIndexChanged);
            this.comboBox_MenuLanguage.KeyPress += new KeyPressEventHandler(this.comboBox_MenuLanguage_KeyPress);
            this.comboBox_MenuLanguage.KeyDown += new KeyEventHandler(this.comboBox_MenuLanguage_KeyDown);
            this.comboBox_RemoteMonitor.SelectedIndexChanged += new EventHandler(this.comboBox_RemoteMonitor_SelectedIndexChanged);
            this.comboBox_RemoteMonitor.KeyPress += new KeyPressEventHandler(this.comboBox_RemoteMonitor_KeyPress);
            this.comboBox_RemoteMonitor.KeyDown += new KeyEventHandler(this.comboBox_RemoteMonitor_KeyDown);
            this.comboBox_RecordingStandby.SelectedIndexChanged += new EventHandler(this.comboBox_RecordingStandby_SelectedIndexChanged);
            this.comboBox_RecordingStandby.KeyPress += new KeyPressEventHandler(this.comboBox_RecordingStandby_KeyPress);
            this.comboBox_RecordingStandby.KeyDown += new KeyEventHandler(this.comboBox_RecordingStandby_KeyDown);
            this.comboBox_ESCAlert.SelectedIndexChanged += new EventHandler(this.comboBox_ESCAlert_SelectedIndexChanged);
            this.comboBox_ESCAlert.KeyPress += new KeyPressEventHandler(this.comboBox_ESCAlert_KeyPress);
            this.comboBox_ESCAlert.KeyDown += new KeyEventHandler(this.comboBox_ESCAlert_KeyDown);
            this.comboBox_Interfer.SelectedIndexChanged += new EventHandler(this.comboBox_Interfer_SelectedIndexChanged);
            this.comboBox_Interfer.KeyPress += new KeyPressEventHandler(this.comboBox_Interfer_KeyPress);
            this.comboBox_Interfer.KeyDown += new KeyEventHandler(this.comboBox_Interfer_KeyDown);
            this.comboBox_OnDisplay.SelectedIndexChanged += new EventHandler(this.comboBox_OnDisplay_SelectedIndexChanged);
            this.comboBox_OnDisplay.KeyPress += new KeyPressEventHandler(this.comboBox_OnDisplay_KeyPress);
            this.comboBox_OnDisplay.KeyDown += new KeyEventHandler(this.comboBox_OnDisplay_KeyDown);
            // The TOT combo boxes are subscribed one after another, but only separately. Nothing
            // in this wiring makes one box's event reach another box's handler.
            this.comboBox_TOT.SelectedIndexChanged += new EventHandler(this.comboBox_TOT_SelectedIndexChanged);
            this.comboBox_TOT.KeyPress += new KeyPressEventHandler(this.comboBox_TOT_KeyPress);
            this.comboBox_TOT.KeyDown += new KeyEventHandler(this.comboBox_TOT_KeyDown);
            this.comboBox_TOTWarning.SelectedIndexChanged += new EventHandler(this.comboBox_TOTWarning_SelectedIndexChanged);
            this.comboBox_TOTWarning.KeyPress += new KeyPressEventHandler(this.comboBox_TOTWarning_KeyPress);
            this.comboBox_TOTWarning.KeyDown += new KeyEventHandler(this.comboBox_TOTWarning_KeyDown);
            this.comboBox_TOTReKey.SelectedIndexChanged += new EventHandler(this.comboBox_TOTReKey_SelectedIndexChanged);
            this.comboBox_TOTReKey.KeyPress += new KeyPressEventHandler(this.comboBox_TOTReKey_KeyPress);
            this.comboBox_TOTReKey.KeyDown += new KeyEventHandler(this.comboBox_TOTReKey_KeyDown);
            this.comboBox_TOTReset.SelectedIndexChanged += new EventHandler(this.comboBox_TOTReset_SelectedIndexChanged);
            this.comboBox_TOTReset.KeyPress += new KeyPressEventHandler(this.comboBox_TOTReset_KeyPress);
            this.comboBox_TOTReset.KeyDown += new KeyEventHandler(this.comboBox_TOTReset_KeyDown);
            this.comboBox_VOX.SelectedIndexChanged += new EventHandler(this.comboBox_VOX_SelectedIndexChanged);
            this.comboBox_VOX.KeyPress += new KeyPressEventHandler(this.comboBox_VOX_KeyPress);
            this.comboBox_VOX.KeyDown += new KeyEventHandler(this.comboBox_VOX_KeyDown);
            this.comboBox_VOXSensit.SelectedIndexChanged += new EventHandler(this.comboBox_VOXSensit_SelectedIndexChanged);
            this.comboBox_VOXSensit.KeyPress += new KeyPressEventHandler(this.comboBox_VOXSensit_KeyPress);
            this.comboBox_VOXSensit.KeyDown += new KeyEventHandler(this.comboBox_VOXSensit_KeyDown);
            // Click is raised by a mouse click, by Space while the button has focus, and by
            // PerformClick called from code.
            this.button_DelRecord.Click += new EventHandler(this.button_DelRecord_Click);
        }

        //A12D 提示音与指示灯对应的事件
        private void A12D_Tone_Led_RegistEvent()
        {
            // Fourteen check boxes, one CheckedChanged handler each. The event is raised for user
            // clicks and for code assigning Checked, but only when the value actually changes.
            // Assigning true to a box that is already checked raises nothing.
            this.checkBox_Tone.CheckedChanged += new EventHandler(this.checkBox_Tone_CheckedChanged);
            this.checkBox_PwOn.CheckedChanged += new EventHandler(this.checkBox_PwOn_CheckedChanged);
            this.checkBox_BatLowTone.CheckedChanged += new EventHandler(this.checkBox_BatLowTone_CheckedChanged);
            this.checkBox_KeyTone.CheckedChanged += new EventHandler(this.checkBox_KeyTone_CheckedChanged);
            this.checkBox_PriCall.CheckedChanged += new EventHandler(this.checkBox_PriCall_CheckedChanged);
            this.checkBox_GroCall.CheckedChanged += new EventHandler(this.checkBox_GroCall_CheckedChanged);
            this.checkBox_CallEndTone.CheckedChanged += new EventHandler(this.checkBox_CallEndTone_CheckedChanged);
            this.checkBox_ConvEndTone.CheckedChanged += new EventHandler(this.checkBox_ConvEndTone_CheckedChanged);
            this.checkBox_SMSTone.CheckedChanged += new EventHandler(this.checkBox_SMSTone_CheckedChanged);
            this.checkBox_AllLed.CheckedChanged += new EventHandler(this.checkBox_AllLed_CheckedChanged);
            this.checkBox_TxLed.CheckedChanged += new EventHandler(this.checkBox_TxLed_CheckedChanged);
            this.checkBox_RxLed.CheckedChanged += new EventHandler(this.checkBox_RxLed_CheckedChanged);
            this.checkBox_ScanLed.CheckedChanged += new EventHandler(this.checkBox_ScanLed_CheckedChanged);
            this.checkBox_BatLowLed.CheckedChanged += new EventHandler(this.checkBox_BatLowLed_CheckedChanged);
            // The two combo boxes closing this method get the usual three subscriptions each. That
            // is six more, for twenty in the method.
            this.comboBox_VoicePrompt.SelectedIndexChanged += new EventHandler(this.comboBox_VoicePrompt_SelectedIndexChanged);
            this.comboBox_VoicePrompt.KeyPress += new KeyPressEventHandler(this.comboBox_VoicePrompt_KeyPress);
            this.comboBox_VoicePrompt.KeyDown += new KeyEventHandler(this.comboBox_VoicePrompt_KeyDown);
            this.comboBox_ToneModel.SelectedIndexChanged += new EventHandler(this.comboBox_ToneModel_SelectedIndexChanged);
            this.comboBox_ToneModel.KeyPress += new KeyPressEventHandler(this.comboBox_ToneModel_KeyPress);
            this.comboBox_ToneModel.KeyDown += new KeyEventHandler(this.comboBox_ToneModel_KeyDown);
        }

        //A12D 扫描列表对应的事件
        private void A12D_ScanList_RegistEvent()
        {
            // Seven combo boxes come first, three subscriptions each and twenty-one in all,
            // followed by the list box and the two buttons.
            this.comboBox_ScanModel.SelectedIndexChanged += new EventHandler(this.comboBox_ScanModel_SelectedIndexChanged);
            this.comboBox_ScanModel.KeyPress += new KeyPressEventHandler(this.comboBox_ScanModel_KeyPress);
            this.comboBox_ScanModel.KeyDown += new KeyEventHandler(this.comboBox_ScanModel_KeyDown);
            this.comboBox_TxDesCH.SelectedIndexChanged += new EventHandler(this.comboBox_TxDesCH_SelectedIndexChanged);
            this.comboBox_TxDesCH.KeyPress += new KeyPressEventHandler(this.comboBox_TxDesCH_KeyPress);
            this.comboBox_TxDesCH.KeyDown += new KeyEventHandler(this.comboBox_TxDesCH_KeyDown);
            this.comboBox_PriorityCH.SelectedIndexChanged += new EventHandler(this.comboBox_PriorityCH_SelectedIndexChanged);
            this.comboBox_PriorityCH.KeyPress += new KeyPressEventHandler(this.comboBox_PriorityCH_KeyPress);
            this.comboBox_PriorityCH.KeyDown += new KeyEventHandler(this.comboBox_PriorityCH_KeyDown);
            this.comboBox_SpecifiedCH.SelectedIndexChanged += new EventHandler(this.comboBox_SpecifiedCH_SelectedIndexChanged);
            this.comboBox_SpecifiedCH.KeyPress += new KeyPressEventHandler(this.comboBox_SpecifiedCH_KeyPress);
            this.comboBox_SpecifiedCH.KeyDown += new KeyEventHandler(this.comboBox_SpecifiedCH_KeyDown);
            this.comboBox_StayTime.SelectedIndexChanged += new EventHandler(this.comboBox_StayTime_SelectedIndexChanged);
            this.comboBox_StayTime.KeyPress += new KeyPressEventHandler(this.comboBox_StayTime_KeyPress);
            this.comboBox_StayTime.KeyDown += new KeyEventHandler(this.comboBox_StayTime_KeyDown);
            this.comboBox_PrioScanTime.SelectedIndexChanged += new EventHandler(this.comboBox_PrioScanTime_SelectedIndexChanged);
            this.comboBox_PrioScanTime.KeyPress += new KeyPressEventHandler(this.comboBox_PrioScanTime_KeyPress);
            this.comboBox_PrioScanTime.KeyDown += new KeyEventHandler(this.comboBox_PrioScanTime_KeyDown);
            this.comboBox_ResumeDelay.SelectedIndexChanged += new EventHandler(this.comboBox_ResumeDelay_SelectedIndexChanged);
            this.comboBox_ResumeDelay.KeyPress += new KeyPressEventHandler(this.comboBox_ResumeDelay_KeyPress);
            this.comboBox_ResumeDelay.KeyDown += new KeyEventHandler(this.comboBox_ResumeDelay_KeyDown);
            // The list box's SelectedIndexChanged is raised for selection changes made by mouse,
            // by arrow keys, or by code setting SelectedIndex, including -1.
            this.listBox_CHMember.SelectedIndexChanged += new EventHandler(this.listBox_CHMember_SelectedIndexChanged);
            // Each button has its own Click handler. If this method ran twice, one click on
            // button_ScanAdd would call button_ScanAdd_Click twice.
            this.button_ScanAdd.Click += new EventHandler(this.button_ScanAdd_Click);
            this.button_ScanRemove.Click += new EventHandler(this.button_ScanRemove_Click);
        }

        //A12D 一键设置对应的事件
        private void A12D_ProgramKey_RegistEvent()
        { 
            // When the current cell moves, CellLeave is raised for the old cell before CellEnter
            // for the new one. Both are raised whether the user moves the cell or code sets
            // CurrentCell.
            this.dataGridView_OneKeySet.CellEnter += new DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEnter);
            this.dataGridView_OneKeySet.CellLeave += new DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellLeave);
            // CellEndEdit is raised only for a cell that was in edit mode. It is raised when the
            // edit is committed and also when it is cancelled with Esc.
            this.dataGridView_OneKeySet.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEndEdit);
            // RowPostPaint is raised after each visible row has been painted, on every repaint, so
            // its handler runs often. Anything it draws lands on top of the row's cells inside
            // e.RowBounds.
            this.dataGridView_OneKeySet.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            // EditingControlShowing is raised each time a cell enters edit mode and passes the
            // editing control in e.Control. The grid reuses that control for later edits of cells
            // of the same type. Any event handler attached to e.Control stays attached unless it
            // is removed first.
            this.dataGridView_OneKeySet.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView_OneKeySet_EditingControlShowing);
            // All four SelectedIndexChanged subscriptions come before the keyboard ones. That
            // order has no effect, because each event keeps its own handler list.
            this.comboBox_CallMode.SelectedIndexChanged += new EventHandler(this.comboBox_CallMode_SelectedIndexChanged);
            this.comboBox_CallTable.SelectedIndexChanged += new EventHandler(this.comboBox_CallTable_SelectedIndexChanged);
            this.comboBox_CallType.SelectedIndexChanged += new EventHandler(this.comboBox_CallType_SelectedIndexChanged);
            this.comboBox_SMS.SelectedIndexChanged += new EventHandler(this.comboBox_SMS_SelectedIndexChanged);
            this.comboBox_CallMode.KeyDown += new KeyEventHandler(this.comboBox_CallMode_KeyDown);
            this.comboBox_CallMode.KeyPress += new KeyPressEventHandler(this.comboBox_CallMode_KeyPress);
            this.comboBox_CallTable.KeyDown += new KeyEventHandler(this.comboBox_CallTable_KeyDown);
            this.comboBox_CallTable.KeyPress += new KeyPressEventHandler(this.comboBox_CallTable_KeyPress);
            this.comboBox_CallType.KeyDown += new KeyEventHandler(this.comboBox_CallType_KeyDown);
            this.comboBox_CallType.KeyPress += new KeyPressEventHandler(this.comboBox_CallType_KeyPress);
            this.comboBox_SMS.KeyDown += new KeyEventHandler(this.comboBox_SMS_KeyDown);
            this.comboBox_SMS.KeyPress += new KeyPressEventHandler(this.comboBox_SMS_KeyPress);
            // comboBox_CallTable alone also gets mouse and drawing events. MouseMove is raised
            // repeatedly while the pointer moves over the control, and MouseLeave is raised once
            // when the pointer leaves it.
            this.comboBox_CallTable.MouseMove += new MouseEventHandler(this.comboBox_CallTable_MouseMove);
            this.comboBox_CallTable.MouseLeave += new EventHandler(this.comboBox_CallTable_MouseLeave);
            // DrawItem is raised only when the combo box's DrawMode is OwnerDrawFixed or
            // OwnerDrawVariable. In those modes the handler paints each item, and the event can
            // arrive with e.Index of -1 when there is no item to draw.
            this.comboBox_CallTable.DrawItem += new DrawItemEventHandler(this.comboBox_CallTable_DrawItem);
            // DropDownClosed is raised whenever the list closes, whether or not a new item was
            // chosen. It can therefore follow a SelectedIndexChanged or arrive without one.
            this.comboBox_CallTable.DropDownClosed += new EventHandler(this.comboBox_CallTable_DropDownClosed);
            // Fourteen combo boxes follow at three subscriptions each, 42 in all. Adding the
            // grid's five, the twelve for the four call combo boxes and CallTable's four extra
            // events, the method makes 63 subscriptions.
            this.comboBox_LongKeyTime.SelectedIndexChanged += new EventHandler(this.comboBox_LongKeyTime_SelectedIndexChanged);
            this.comboBox_LongKeyTime.KeyDown += new KeyEventHandler(this.comboBox_LongKeyTime_KeyDown);
            this.comboBox_LongKeyTime.KeyPress += new KeyPressEventHandler(this.comboBox_LongKeyTime_KeyPress);
            this.comboBox_HomeKey.SelectedIndexChanged += new EventHandler(this.comboBox_HomeKey_SelectedIndexChanged);
            this.comboBox_HomeKey.KeyDown += new KeyEventHandler(this.comboBox_HomeKey_KeyDown);
            this.comboBox_HomeKey.KeyPress += new KeyPressEventHandler(this.comboBox_HomeKey_KeyPress);
            this.comboBox_SetKeyOne.SelectedIndexChanged += new EventHandler(this.comboBox_SetKeyOne_SelectedIndexChanged);
            this.comboBox_SetKeyOne.KeyDown += new KeyEventHandler(this.comboBox_SetKeyOne_KeyDown);
            this.comboBox_SetKeyOne.KeyPress += new KeyPressEventHandler(this.comboBox_SetKeyOne_KeyPress);
            this.comboBox_SetKeyTwo.SelectedIndexChanged += new EventHandler(this.comboBox_SetKeyTwo_SelectedIndexChanged);
            this.comboBox_SetKeyTwo.KeyDown += new KeyEventHandler(this.comboBox_SetKeyTwo_KeyDown);
            this.comboBox_SetKeyTwo.KeyPress += new KeyPressEventHandler(this.comboBox_SetKeyTwo_KeyPress);
            this.comboBox_SPSB1.SelectedIndexChanged += new EventHandler(this.comboBox_SPSB1_SelectedIndexChanged);
            this.comboBox_SPSB1.KeyDown += new KeyEventHandler(this.comboBox_SPSB1_KeyDown);
            this.comboBox_SPSB1.KeyPress += new KeyPressEventHandler(this.comboBox_SPSB1_KeyPress);
            this.comboBox_SPSB2.SelectedIndexChanged += new EventHandler(this.comboBox_SPSB2_SelectedIndexChanged);
            this.comboBox_SPSB2.KeyDown += new KeyEventHandler(this.comboBox_SPSB2_KeyDown);
            this.comboBox_SPSB2.KeyPress += new KeyPressEventHandler(this.comboBox_SPSB2_KeyPress);
            this.comboBox_SPA.SelectedIndexChanged += new EventHandler(this.comboBox_SPA_SelectedIndexChanged);
            this.comboBox_SPA.KeyDown += new KeyEventHandler(this.comboBox_SPA_KeyDown);
            this.comboBox_SPA.KeyPress += new KeyPressEventHandler(this.comboBox_SPA_KeyPress);
            this.comboBox_SPB.SelectedIndexChanged += new EventHandler(this.comboBox_SPB_SelectedIndexChanged);
            this.comboBox_SPB.KeyDown += new KeyEventHandler(this.comboBox_SPB_KeyDown);
            this.comboBox_SPB.KeyPress += new KeyPressEventHandler(this.comboBox_SPB_KeyPress);
            this.comboBox_SPC.SelectedIndexChanged += new EventHandler(this.comboBox_SPC_SelectedIndexChanged);
            this.comboBox_SPC.KeyDown += new KeyEventHandler(this.comboBox_SPC_KeyDown);
            this.comboBox_SPC.KeyPress += new KeyPressEventHandler(this.comboBox_SPC_KeyPress);
            this.comboBox_LPSB1.SelectedIndexChanged += new EventHandler(this.comboBox_LPSB1_SelectedIndexChanged);
            this.comboBox_LPSB1.KeyDown += new KeyEventHandler(this.comboBox_LPSB1_KeyDown);
            this.comboBox_LPSB1.KeyPress += new KeyPressEventHandler(this.comboBox_LPSB1_KeyPress);
            this.comboBox_LPSB2.SelectedIndexChanged += new EventHandler(this.comboBox_LPSB2_SelectedIndexChanged);
            this.comboBox_LPSB2.KeyDown += new KeyEventHandler(this.comboBox_LPSB2_KeyDown);
            this.comboBox_LPSB2.KeyPress += new KeyPressEventHandler(this.comboBox_LPSB2_KeyPress);
            this.comboBox_LPA.SelectedIndexChanged += new EventHandler(this.comboBox_LPA_SelectedIndexChanged);
            this.comboBox_LPA.KeyDown += new KeyEventHandler(this.comboBox_LPA_KeyDown);
            this.comboBox_LPA.KeyPress += new KeyPressEventHandler(this.comboBox_LPA_KeyPress);
            this.comboBox_LPB.SelectedIndexChanged += new EventHandler(this.comboBox_LPB_SelectedIndexChanged);
            this.comboBox_LPB.KeyDown += new KeyEventHandler(this.comboBox_LPB_KeyDown);
            this.comboBox_LPB.KeyPress += new KeyPressEventHandler(this.comboBox_LPB_KeyPress);
            this.comboBox_LPC.SelectedIndexChanged += new EventHandler(this.comboBox_LPC_SelectedIndexChanged);
            this.comboBox_LPC.KeyDown += new KeyEventHandler(this.comboBox_LPC_KeyDown);
            this.comboBox_LPC.KeyPress += new KeyPressEventHandler(this.comboBox_LPC_KeyPress);
        }

        //A12D CF基本设置对应的事件
        private void A12D_CFBasicSet_RegistEvent()
        {
            // Each of the three text boxes gets three subscriptions. All get KeyPress and Leave;
            // textBox_RadioAlias adds TextChanged, and the two ID boxes add KeyDown.
            this.textBox_RadioAlias.KeyPress += new KeyPressEventHandler(this.textBox_RadioAlias_KeyPress);
            this.textBox_RadioAlias.Leave += new EventHandler(this.textBox_RadioAlias_Leave);
            // As with PwOnContent, TextChanged here runs on each keystroke and on every Text
            // assignment from code, not only when the user leaves the box.
            this.textBox_RadioAlias.TextChanged += new EventHandler(this.textBox_RadioAlias_TextChanged);
            // A digit typed into textBox_RadioID raises KeyDown first, then KeyPress with the
            // digit in e.KeyChar. Delete raises only KeyDown, and Backspace reaches KeyPress as
            // the character '\b'.
            this.textBox_RadioID.KeyPress += new KeyPressEventHandler(this.textBox_RadioID_KeyPress);
            this.textBox_RadioID.KeyDown += new KeyEventHandler(this.textBox_RadioID_KeyDown);
            this.textBox_RadioID.Leave += new EventHandler(this.textBox_RadioID_Leave);
            this.textBox_AllCallID.KeyPress += new KeyPressEventHandler(this.textBox_AllCallID_KeyPress);
            this.textBox_AllCallID.KeyDown += new KeyEventHandler(this.textBox_AllCallID_KeyDown);
            this.textBox_AllCallID.Leave += new EventHandler(this.textBox_AllCallID_Leave);
            // Fourteen combo boxes with the usual three subscriptions run from here, 42 in all.
            // With the text boxes' nine and the check boxes' four, the method makes 55.
            this.comboBox_PreambleTime.SelectedIndexChanged += new EventHandler(this.comboBox_PreambleTime_SelectedIndexChanged);
            this.comboBox_PreambleTime.KeyDown += new KeyEventHandler(this.comboBox_PreambleTime_KeyDown);
            this.comboBox_PreambleTime.KeyPress += new KeyPressEventHandler(this.comboBox_PreambleTime_KeyPress);
            this.comboBox_VoiceDelTime.SelectedIndexChanged += new EventHandler(this.comboBox_VoiceDelTime_SelectedIndexChanged);
            this.comboBox_VoiceDelTime.KeyDown += new KeyEventHandler(this.comboBox_VoiceDelTime_KeyDown);
            this.comboBox_VoiceDelTime.KeyPress += new KeyPressEventHandler(this.comboBox_VoiceDelTime_KeyPress);
            this.comboBox_GroupCallTime.SelectedIndexChanged += new EventHandler(this.comboBox_GroupCallTime_SelectedIndexChanged);
            this.comboBox_GroupCallTime.KeyDown += new KeyEventHandler(this.comboBox_GroupCallTime_KeyDown);
            this.comboBox_GroupCallTime.KeyPress += new KeyPressEventHandler(this.comboBox_GroupCallTime_KeyPress);
            this.comboBox_PrivateCallTime.SelectedIndexChanged += new EventHandler(this.comboBox_PrivateCallTime_SelectedIndexChanged);
            this.comboBox_PrivateCallTime.KeyDown += new KeyEventHandler(this.comboBox_PrivateCallTime_KeyDown);
            this.comboBox_PrivateCallTime.KeyPress += new KeyPressEventHandler(this.comboBox_PrivateCallTime_KeyPress);
            this.comboBox_MixModelTime.SelectedIndexChanged += new EventHandler(this.comboBox_MixModelTime_SelectedIndexChanged);
            this.comboBox_MixModelTime.KeyDown += new KeyEventHandler(this.comboBox_MixModelTime_KeyDown);
            this.comboBox_MixModelTime.KeyPress += new KeyPressEventHandler(this.comboBox_MixModelTime_KeyPress);
            this.comboBox_ACKWaitTime.SelectedIndexChanged += new EventHandler(this.comboBox_ACKWaitTime_SelectedIndexChanged);
            this.comboBox_ACKWaitTime.KeyDown += new KeyEventHandler(this.comboBox_ACKWaitTime_KeyDown);
            this.comboBox_ACKWaitTime.KeyPress += new KeyPressEventHandler(this.comboBox_ACKWaitTime_KeyPress);
            this.comboBox_ACKRetriesTimes.SelectedIndexChanged += new EventHandler(this.comboBox_ACKRetriesTimes_SelectedIndexChanged);
            this.comboBox_ACKRetriesTimes.KeyDown += new KeyEventHandler(this.comboBox_ACKRetriesTimes_KeyDown);
            this.comboBox_ACKRetriesTimes.KeyPress += new KeyPressEventHandler(this.comboBox_ACKRetriesTimes_KeyPress);
            this.comboBox_ACKReplyTime.SelectedIndexChanged += new EventHandler(this.comboBox_ACKReplyTime_SelectedIndexChanged);
            this.comboBox_ACKReplyTime.KeyDown += new KeyEventHandler(this.comboBox_ACKReplyTime_KeyDown);
            this.comboBox_ACKReplyTime.KeyPress += new KeyPressEventHandler(this.comboBox_ACKReplyTime_KeyPress);
            this.comboBox_TxDelTime.SelectedIndexChanged += new EventHandler(this.comboBox_TxDelTime_SelectedIndexChanged);
            this.comboBox_TxDelTime.KeyDown += new KeyEventHandler(this.comboBox_TxDelTime_KeyDown);
            this.comboBox_TxDelTime.KeyPress += new KeyPressEventHandler(this.comboBox_TxDelTime_KeyPress);
            this.comboBox_StunType.SelectedIndexChanged += new EventHandler(this.comboBox_StunType_SelectedIndexChanged);
            this.comboBox_StunType.KeyDown += new KeyEventHandler(this.comboBox_StunType_KeyDown);
            this.comboBox_StunType.KeyPress += new KeyPressEventHandler(this.comboBox_StunType_KeyPress);
            this.comboBox_WakeupHead.SelectedIndexChanged += new EventHandler(this.comboBox_WakeupHead_SelectedIndexChanged);
            this.comboBox_WakeupHead.KeyDown += new KeyEventHandler(this.comboBox_WakeupHead_KeyDown);
            this.comboBox_WakeupHead.KeyPress += new KeyPressEventHandler(this.comboBox_WakeupHead_KeyPress);
            this.comboBox_RepeatModel.SelectedIndexChanged += new EventHandler(this.comboBox_RepeatModel_SelectedIndexChanged);
            this.comboBox_RepeatModel.KeyDown += new KeyEventHandler(this.comboBox_RepeatModel_KeyDown);
            this.comboBox_RepeatModel.KeyPress += new KeyPressEventHandler(this.comboBox_RepeatModel_KeyPress);
            this.comboBox_VocodeType.SelectedIndexChanged += new EventHandler(this.comboBox_VocodeType_SelectedIndexChanged);
            this.comboBox_VocodeType.KeyDown += new KeyEventHandler(this.comboBox_VocodeType_KeyDown);
            this.comboBox_VocodeType.KeyPress += new KeyPressEventHandler(this.comboBox_VocodeType_KeyPress);
            this.comboBox_SMSData.SelectedIndexChanged += new EventHandler(this.comboBox_SMSData_SelectedIndexChanged);
            this.comboBox_SMSData.KeyDown += new KeyEventHandler(this.comboBox_SMSData_KeyDown);
            this.comboBox_SMSData.KeyPress += new KeyPressEventHandler(this.comboBox_SMSData_KeyPress);
            // The four check boxes end this method. Their CheckedChanged handlers run only on a
            // real change of Checked, whether the user or code makes it.
            this.checkBox_AllCallPermi.CheckedChanged += new EventHandler(this.checkBox_AllCallPermi_CheckedChanged);
            this.checkBox_StunDecode.CheckedChanged += new EventHandler(this.checkBox_StunDecode_CheckedChanged);
            this.checkBox_OACSU.CheckedChanged += new EventHandler(this.checkBox_OACSU_CheckedChanged);
            this.checkBox_DisConnect.CheckedChanged += new EventHandler(this.checkBox_DisConnect_CheckedChanged);
        }

    }
}
