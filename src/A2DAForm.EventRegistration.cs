/*
 * Attaches the form's controls to their event handlers, with one registration method per settings
 * page: background surfaces and group boxes, basic parameters, tones and LEDs, scan list, and
 * program keys. Each method only subscribes delegates with +=, and all the handlers are instance
 * members of this partial form class. Nothing here unsubscribes, so each method should run once
 * per form instance; a second call adds every handler again, and it then runs twice per event.
 * Several handlers are shared by many controls, and the handler can tell them apart through its
 * sender argument.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Media;
using System.IO.Ports;
using System.Windows.Forms.VisualStyles;



namespace SyveTro
{
    public partial class A2DAForm: Form
    {
        /// <summary>
        /// Routes clicks on the form, its layout containers, every settings panel and every group
        /// box to the single panel_Show_Click handler, and hooks the outbox grid's cell clicks.
        /// WinForms Click events do not bubble to parent controls, so a click on a panel reaches
        /// only that panel. Each surface that should react therefore needs its own subscription
        /// here, and a panel added to the layout later gets none until it is listed.
        /// </summary>
        private void A2DA_CancelFocus_RegistEvent()
        {
            // The form's own Click is raised only for clicks on the form area not covered by a
            // child control. Clicks on the split container and panels below are caught by their
            // own lines.
            this.Click += new System.EventHandler(this.panel_Show_Click);
            // Only Panel1 of splitContainer2 is hooked, so clicks on its other panel or on the
            // splitter do not reach panel_Show_Click through this line.
            splitContainer2.Panel1.Click += new System.EventHandler(this.panel_Show_Click);
            label_TreeName.Click += new System.EventHandler(this.panel_Show_Click);
            panel_Show.Click += new System.EventHandler(this.panel_Show_Click);

            // Radio Info
            panel_RadioInfo.Click += new System.EventHandler(this.panel_Show_Click);

            // Basic Setting
            panel_BasicPara.Click += new System.EventHandler(this.panel_Show_Click);

            // Tone And Led
            panel_BPToneLed.Click += new System.EventHandler(this.panel_Show_Click);

            // Scan List
            panel_Scan.Click += new System.EventHandler(this.panel_Show_Click);

            // Program Key
            panel_ProgKey.Click += new System.EventHandler(this.panel_Show_Click);

            // CF Setting
            panel_CFBasicSetting.Click += new System.EventHandler(this.panel_Show_Click);
            // The contact, receive-group and SMS panels sit on the same page as the CF basic
            // settings, and each one gets its own subscription.
            panel_DigitalContact.Click += new System.EventHandler(this.panel_Show_Click);
            panel_RecGroup.Click += new System.EventHandler(this.panel_Show_Click);
            panel_SMSSetting.Click += new System.EventHandler(this.panel_Show_Click);            

            // Channel Information
            panel_ChanInfo.Click += new System.EventHandler(this.panel_Show_Click);
            // The user-defined PL and DPL panels are grouped with the channel information page and
            // share the same click handler.
            panel_UserDefPL.Click += new System.EventHandler(this.panel_Show_Click);
            panel_UserDefDPL.Click += new System.EventHandler(this.panel_Show_Click);            

            // GroupBox of Panel
            groupBox_Tone.Click += new System.EventHandler(this.panel_Show_Click);
            // A GroupBox raises Click only for its own empty area or border. Clicking a combo box
            // or check box inside it raises that child's events instead.
            groupBox_Led.Click += new System.EventHandler(this.panel_Show_Click);
            groupBox_ShortPress.Click += new System.EventHandler(this.panel_Show_Click);
            groupBox_LongPress.Click += new System.EventHandler(this.panel_Show_Click);
            groupBox_GeneralData.Click += new System.EventHandler(this.panel_Show_Click);
            groupBox_AnalogData.Click += new System.EventHandler(this.panel_Show_Click);
            groupBox_DigitalData.Click += new System.EventHandler(this.panel_Show_Click);

            // DataGridView raises CellClick for header cells too, with RowIndex or ColumnIndex set
            // to -1. The handler therefore also receives clicks that do not land on a data cell.
            dataGridView_OutBox.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OutBox_CellClick);
        }

        /// <summary>
        /// Hooks the basic-parameter page. The password and text boxes get KeyPress, which fires
        /// once per character-producing key and can be marked handled. They also get Leave, which
        /// fires when focus moves elsewhere and so sees the finished value. Each option combo box
        /// gets SelectedIndexChanged, KeyPress and KeyDown.
        /// </summary>
        private void A2DA_BasicPara_RegistEvent()
        {            
            // The verify-password box pairs a per-keystroke hook with a focus-leave hook. The same
            // pairing is used for the code-plug password box below.
            textBox_VerifyPWd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VerifyPWd_KeyPress);
            textBox_VerifyPWd.Leave += new System.EventHandler(this.textBox_VerifyPWd_Leave);


            textBox_CodePlugPWd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CodePlugPWd_KeyPress);
            textBox_CodePlugPWd.Leave += new System.EventHandler(this.textBox_CodePlugPWd_Leave);

            // The power-on content box is the only text box here with TextChanged. That event
            // fires on every edit, including paste, and also whenever code assigns the Text
            // property.
            textBox_PwOnContent.Leave += new System.EventHandler(this.textBox_PwOnContent_Leave);
            textBox_PwOnContent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PwOnContent_KeyPress);            
            textBox_PwOnContent.TextChanged += new System.EventHandler(this.textBox_PwOnContent_TextChanged);

            // The VOX delay box adds KeyDown to KeyPress. KeyDown fires for every key, including
            // Delete, arrows and other keys that produce no character, which KeyPress never
            // reports.
            textBox_VoxDelayTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VoxDelayTime_KeyPress);
            textBox_VoxDelayTime.Leave += new System.EventHandler(this.textBox_VoxDelayTime_Leave);
            textBox_VoxDelayTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_VoxDelayTime_KeyDown);


            // The combo boxes all follow the same pattern. KeyDown comes first, then KeyPress for
            // character keys, and SelectedIndexChanged fires when the selection changes, whether
            // from the mouse, the arrow keys or code setting SelectedIndex. If controls are filled
            // after this method runs, the selection handlers also run during that filling.
            comboBox_SQLevel.SelectedIndexChanged += new System.EventHandler(this.comboBox_SQLevel_SelectedIndexChanged);
            comboBox_SQLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SQLevel_KeyPress);
            comboBox_SQLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SQLevel_KeyDown); 


            // The battery model and battery delay pair sit next to each other here. Each has its
            // own handler triple, so a change to one does not raise the other's handlers.
            comboBox_SBatModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_SBatModel_SelectedIndexChanged);
            comboBox_SBatModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SBatModel_KeyPress);
            comboBox_SBatModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SBatModel_KeyDown);


            comboBox_SBatDelay.SelectedIndexChanged += new System.EventHandler(this.comboBox_SBatDelay_SelectedIndexChanged);
            comboBox_SBatDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SBatDelay_KeyPress);
            comboBox_SBatDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SBatDelay_KeyDown); 


            comboBox_BackLight.SelectedIndexChanged += new System.EventHandler(this.comboBox_BackLight_SelectedIndexChanged);
            comboBox_BackLight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BackLight_KeyPress);
            comboBox_BackLight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_BackLight_KeyDown);         


            comboBox_BackLightTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_BackLightTime_SelectedIndexChanged);
            comboBox_BackLightTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BackLightTime_KeyPress);
            comboBox_BackLightTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_BackLightTime_KeyDown);         


            comboBox_KeyLock.SelectedIndexChanged += new System.EventHandler(this.comboBox_KeyLock_SelectedIndexChanged);
            comboBox_KeyLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyLock_KeyPress);
            comboBox_KeyLock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_KeyLock_KeyDown);         


            comboBox_ReverseBurst.SelectedIndexChanged += new System.EventHandler(this.comboBox_ReverseBurst_SelectedIndexChanged);
            comboBox_ReverseBurst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ReverseBurst_KeyPress);
            comboBox_ReverseBurst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ReverseBurst_KeyDown);          


            comboBox_MenuReTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_MenuReTime_SelectedIndexChanged);
            comboBox_MenuReTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MenuReTime_KeyPress);
            comboBox_MenuReTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MenuReTime_KeyDown); 


            comboBox_MenuLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBox_MenuLanguage_SelectedIndexChanged);
            comboBox_MenuLanguage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MenuLanguage_KeyPress);
            comboBox_MenuLanguage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MenuLanguage_KeyDown);            


            comboBox_RemoteMonitor.SelectedIndexChanged += new System.EventHandler(this.comboBox_RemoteMonitor_SelectedIndexChanged);
            comboBox_RemoteMonitor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RemoteMonitor_KeyPress);
            comboBox_RemoteMonitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RemoteMonitor_KeyDown);         


            comboBox_RecordingStandby.SelectedIndexChanged += new System.EventHandler(this.comboBox_RecordingStandby_SelectedIndexChanged);
            comboBox_RecordingStandby.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RecordingStandby_KeyPress);
            comboBox_RecordingStandby.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RecordingStandby_KeyDown);           


            comboBox_ESCAlert.SelectedIndexChanged += new System.EventHandler(this.comboBox_ESCAlert_SelectedIndexChanged);
            comboBox_ESCAlert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ESCAlert_KeyPress);
            comboBox_ESCAlert.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ESCAlert_KeyDown);        


            comboBox_Interfer.SelectedIndexChanged += new System.EventHandler(this.comboBox_Interfer_SelectedIndexChanged);
            comboBox_Interfer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Interfer_KeyPress);
            comboBox_Interfer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Interfer_KeyDown);            


            comboBox_OnDisplay.SelectedIndexChanged += new System.EventHandler(this.comboBox_OnDisplay_SelectedIndexChanged);
            comboBox_OnDisplay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_OnDisplay_KeyPress);
            comboBox_OnDisplay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_OnDisplay_KeyDown);            


            // The four TOT combo boxes each get separate handlers, so any link between them has to
            // come from the handlers.
            comboBox_TOT.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOT_SelectedIndexChanged);
            comboBox_TOT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TOT_KeyPress);
            comboBox_TOT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TOT_KeyDown);          


            comboBox_TOTWarning.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOTWarning_SelectedIndexChanged);
            comboBox_TOTWarning.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TOTWarning_KeyPress);
            comboBox_TOTWarning.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TOTWarning_KeyDown);          


            comboBox_TOTReKey.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOTReKey_SelectedIndexChanged);
            comboBox_TOTReKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TOTReKey_KeyPress);
            comboBox_TOTReKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TOTReKey_KeyDown);         


            comboBox_TOTReset.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOTReset_SelectedIndexChanged);
            comboBox_TOTReset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TOTReset_KeyPress);
            comboBox_TOTReset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TOTReset_KeyDown);         


            // The VOX switch and its sensitivity box are registered separately. The VOX delay text
            // box above is hooked on its own too.
            comboBox_VOX.SelectedIndexChanged += new System.EventHandler(this.comboBox_VOX_SelectedIndexChanged);
            comboBox_VOX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VOX_KeyPress);
            comboBox_VOX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VOX_KeyDown);         



            comboBox_VOXSensit.SelectedIndexChanged += new System.EventHandler(this.comboBox_VOXSensit_SelectedIndexChanged);
            comboBox_VOXSensit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VOXSensit_KeyPress);
            comboBox_VOXSensit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VOXSensit_KeyDown);           

            // The delete-record button is wired in this basic-parameter method rather than in a
            // separate one, so it is hooked only when this method runs.
            button_DelRecord.Click += new System.EventHandler(this.button_DelRecord_Click);
        }


        /// <summary>
        /// Hooks the tone and LED page: one CheckedChanged handler per check box, plus the
        /// voice-prompt and tone-model combo boxes with the same three-event pattern as the basic
        /// page.
        /// </summary>
        private void A2DA_Tone_Led_RegistEvent()
        {
            // CheckedChanged is raised both when the user toggles the box and when code sets
            // Checked. Any change made to one box from inside another box's handler also runs that
            // box's handler.
            checkBox_Tone.CheckedChanged += new System.EventHandler(this.checkBox_Tone_CheckedChanged);


            checkBox_PwOn.CheckedChanged += new System.EventHandler(this.checkBox_PwOn_CheckedChanged);


            checkBox_BatLowTone.CheckedChanged += new System.EventHandler(this.checkBox_BatLowTone_CheckedChanged);


            checkBox_KeyTone.CheckedChanged += new System.EventHandler(this.checkBox_KeyTone_CheckedChanged);


            checkBox_PriCall.CheckedChanged += new System.EventHandler(this.checkBox_PriCall_CheckedChanged);


            checkBox_GroCall.CheckedChanged += new System.EventHandler(this.checkBox_GroCall_CheckedChanged);


            checkBox_CallEndTone.CheckedChanged += new System.EventHandler(this.checkBox_CallEndTone_CheckedChanged);


            checkBox_ConvEndTone.CheckedChanged += new System.EventHandler(this.checkBox_ConvEndTone_CheckedChanged);


            checkBox_SMSTone.CheckedChanged += new System.EventHandler(this.checkBox_SMSTone_CheckedChanged);


            // The all-LED box and the individual TX, RX, scan and low-battery LED boxes each have
            // their own handler. Whatever link exists between the master box and the others lives
            // in those handlers, not in the event wiring.
            checkBox_AllLed.CheckedChanged += new System.EventHandler(this.checkBox_AllLed_CheckedChanged);


            checkBox_TxLed.CheckedChanged += new System.EventHandler(this.checkBox_TxLed_CheckedChanged);


            checkBox_RxLed.CheckedChanged += new System.EventHandler(this.checkBox_RxLed_CheckedChanged);


            checkBox_ScanLed.CheckedChanged += new System.EventHandler(this.checkBox_ScanLed_CheckedChanged);


            checkBox_BatLowLed.CheckedChanged += new System.EventHandler(this.checkBox_BatLowLed_CheckedChanged);

            // The voice-prompt and tone-model selectors are the only combo boxes on this page.
            // They take KeyPress and KeyDown as well as selection changes.
            comboBox_VoicePrompt.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoicePrompt_SelectedIndexChanged);
            comboBox_VoicePrompt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VoicePrompt_KeyPress);
            comboBox_VoicePrompt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VoicePrompt_KeyDown);



            comboBox_ToneModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_ToneModel_SelectedIndexChanged);
            comboBox_ToneModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ToneModel_KeyPress);
            comboBox_ToneModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ToneModel_KeyDown);  
        }

        /// <summary>
        /// Hooks the scan-list page. The mode, channel and timing combo boxes each get a
        /// SelectedIndexChanged, KeyPress and KeyDown triple. The member list box and the add and
        /// remove buttons get one event each.
        /// </summary>
        private void A2DA_ScanList_RegistEvent()
        {
            // The scan mode selector is registered first, but nothing here makes its handler run
            // before the channel selectors. Each event runs its own subscribers independently.
            comboBox_ScanModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_ScanModel_SelectedIndexChanged);
            comboBox_ScanModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ScanModel_KeyPress);
            comboBox_ScanModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ScanModel_KeyDown);            


            // The TX destination, priority and specified channel selectors each have distinct
            // handlers, even though they are registered side by side.
            comboBox_TxDesCH.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxDesCH_SelectedIndexChanged);
            comboBox_TxDesCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxDesCH_KeyPress);
            comboBox_TxDesCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxDesCH_KeyDown);            


            comboBox_PriorityCH.SelectedIndexChanged += new System.EventHandler(this.comboBox_PriorityCH_SelectedIndexChanged);
            comboBox_PriorityCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PriorityCH_KeyPress);
            comboBox_PriorityCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PriorityCH_KeyDown);            


            comboBox_SpecifiedCH.SelectedIndexChanged += new System.EventHandler(this.comboBox_SpecifiedCH_SelectedIndexChanged);
            comboBox_SpecifiedCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SpecifiedCH_KeyPress);
            comboBox_SpecifiedCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SpecifiedCH_KeyDown);            


            // The stay, priority-scan and resume-delay time selectors follow the same three-event
            // pattern as the channel selectors above.
            comboBox_StayTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_StayTime_SelectedIndexChanged);
            comboBox_StayTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_StayTime_KeyPress);
            comboBox_StayTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_StayTime_KeyDown);            


            comboBox_PrioScanTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_PrioScanTime_SelectedIndexChanged);
            comboBox_PrioScanTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PrioScanTime_KeyPress);
            comboBox_PrioScanTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PrioScanTime_KeyDown);            


            comboBox_ResumeDelay.SelectedIndexChanged += new System.EventHandler(this.comboBox_ResumeDelay_SelectedIndexChanged);
            comboBox_ResumeDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ResumeDelay_KeyPress);
            comboBox_ResumeDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ResumeDelay_KeyDown);            


            // The member list reports selection changes only. The add and remove buttons below act
            // through their Click handlers, which run once per press.
            listBox_CHMember.SelectedIndexChanged += new System.EventHandler(this.listBox_CHMember_SelectedIndexChanged);
            button_ScanAdd.Click += new System.EventHandler(this.button_ScanAdd_Click);
            button_ScanRemove.Click += new System.EventHandler(this.button_ScanRemove_Click);            
        }

        /// <summary>
        /// Hooks the program-key page. This covers the one-key settings grid, the call mode, call
        /// table, call type and SMS selectors, the long-press time and home-key selectors, the two
        /// set keys, and the short-press and long-press key groups.
        /// </summary>
        private void A2DA_ProgramKey_RegistEvent()
        {
            // CellEnter and CellLeave fire when the current cell gains or loses focus, even
            // without editing. CellEndEdit fires only after an edit of the cell ends.
            dataGridView_OneKeySet.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEnter);
            dataGridView_OneKeySet.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellLeave);
            dataGridView_OneKeySet.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEndEdit);
            // RowPostPaint is raised after each row is drawn, and it runs again on every repaint.
            // Its handler runs often and can draw over the finished row.
            dataGridView_OneKeySet.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            // EditingControlShowing is raised each time a cell enters edit mode, just before the
            // editing control is shown. The handler gets that control through the event arguments.
            dataGridView_OneKeySet.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_OneKeySet_EditingControlShowing);

            // These four selectors get SelectedIndexChanged first and their key events below.
            // Order of subscription only matters between handlers of the same event, so splitting
            // them this way does not change behavior.
            comboBox_CallMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallMode_SelectedIndexChanged);
            comboBox_CallTable.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallTable_SelectedIndexChanged);
            comboBox_CallType.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallType_SelectedIndexChanged);
            comboBox_SMS.SelectedIndexChanged += new System.EventHandler(this.comboBox_SMS_SelectedIndexChanged);

            // KeyDown is subscribed before KeyPress here, the reverse of the basic page. For one
            // key, WinForms still raises KeyDown before KeyPress, whichever order they were
            // subscribed in.
            comboBox_CallMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CallMode_KeyDown);
            comboBox_CallMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CallMode_KeyPress);

            comboBox_CallTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CallTable_KeyDown);
            comboBox_CallTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CallTable_KeyPress);

            comboBox_CallType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CallType_KeyDown);
            comboBox_CallType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CallType_KeyPress);

            comboBox_SMS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SMS_KeyDown);
            comboBox_SMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SMS_KeyPress);

            // MouseMove fires repeatedly while the pointer moves over the call-table box.
            // MouseLeave fires once when the pointer exits, giving the handlers a pair for hover
            // start and end.
            comboBox_CallTable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.comboBox_CallTable_MouseMove);
            comboBox_CallTable.MouseLeave += new System.EventHandler(this.comboBox_CallTable_MouseLeave);

            // DrawItem is raised only when the combo box's DrawMode is OwnerDrawFixed or
            // OwnerDrawVariable. In the default Normal mode this handler never runs.
            comboBox_CallTable.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_CallTable_DrawItem);
            // DropDownClosed fires when the list closes, whether or not the selection changed. It
            // can follow a SelectedIndexChanged, or come without one.
            comboBox_CallTable.DropDownClosed += new System.EventHandler(this.comboBox_CallTable_DropDownClosed);



            // The long-press time and home-key selectors use the same three-event pattern as the
            // option boxes on the basic page.
            comboBox_LongKeyTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_LongKeyTime_SelectedIndexChanged);
            comboBox_LongKeyTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LongKeyTime_KeyDown);
            comboBox_LongKeyTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LongKeyTime_KeyPress);


            comboBox_HomeKey.SelectedIndexChanged += new System.EventHandler(this.comboBox_HomeKey_SelectedIndexChanged);
            comboBox_HomeKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_HomeKey_KeyDown);
            comboBox_HomeKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_HomeKey_KeyPress);


            // The two set-key selectors have their own handlers, separate from the short-press and
            // long-press groups that follow.
            comboBox_SetKeyOne.SelectedIndexChanged += new System.EventHandler(this.comboBox_SetKeyOne_SelectedIndexChanged);
            comboBox_SetKeyOne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SetKeyOne_KeyDown);
            comboBox_SetKeyOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SetKeyOne_KeyPress);


            comboBox_SetKeyTwo.SelectedIndexChanged += new System.EventHandler(this.comboBox_SetKeyTwo_SelectedIndexChanged);
            comboBox_SetKeyTwo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SetKeyTwo_KeyDown);
            comboBox_SetKeyTwo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SetKeyTwo_KeyPress);


            // The short-press group, SB1, SB2, A, B and C, gets one handler triple per box. The
            // long-press group below mirrors it with its own handler triples.
            comboBox_SPSB1.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPSB1_SelectedIndexChanged);
            comboBox_SPSB1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPSB1_KeyDown);
            comboBox_SPSB1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPSB1_KeyPress);


            comboBox_SPSB2.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPSB2_SelectedIndexChanged);
            comboBox_SPSB2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPSB2_KeyDown);
            comboBox_SPSB2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPSB2_KeyPress);


            comboBox_SPA.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPA_SelectedIndexChanged);
            comboBox_SPA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPA_KeyDown);
            comboBox_SPA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPA_KeyPress);


            comboBox_SPB.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPB_SelectedIndexChanged);
            comboBox_SPB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPB_KeyDown);
            comboBox_SPB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPB_KeyPress);



            comboBox_SPC.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPC_SelectedIndexChanged);
            comboBox_SPC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPC_KeyDown);
            comboBox_SPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPC_KeyPress);


            // The long-press selectors are wired exactly like their short-press counterparts, so a
            // change to one group does not raise the other group's handlers.
            comboBox_LPSB1.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPSB1_SelectedIndexChanged);
            comboBox_LPSB1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPSB1_KeyDown);
            comboBox_LPSB1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPSB1_KeyPress);


            comboBox_LPSB2.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPSB2_SelectedIndexChanged);
            comboBox_LPSB2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPSB2_KeyDown);
            comboBox_LPSB2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPSB2_KeyPress);


            comboBox_LPA.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPA_SelectedIndexChanged);
            comboBox_LPA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPA_KeyDown);
            comboBox_LPA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPA_KeyPress);


            comboBox_LPB.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPB_SelectedIndexChanged);
            comboBox_LPB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPB_KeyDown);
            comboBox_LPB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPB_KeyPress);


            // LPC is the last box hooked on this page. Nothing in this file attaches handlers to
            // program-key controls after this method returns.
            comboBox_LPC.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPC_SelectedIndexChanged);
            comboBox_LPC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPC_KeyDown);
            comboBox_LPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPC_KeyPress);
        }
    }
}
