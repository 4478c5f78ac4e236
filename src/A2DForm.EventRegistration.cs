/*
 * Wires the form's controls to their event handlers, one private method per settings page: key
 * programming, basic settings, digital contacts, receive groups, messages and channel information.
 * The methods only subscribe; the handlers live elsewhere in the partial class and receive control
 * once the user or code raises an event. Each method dereferences control fields, so it must run
 * after those controls are created, or the first access throws NullReferenceException. None of
 * them unsubscribes, so calling one twice attaches every handler twice and each event then runs
 * its handler twice.
 */
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        /*****************一键设置事件*********************/
        private void A2D_ProgramKey_RegistEvent()
        {
            // Subscribes the key-programming page: one grid, four call-related combo boxes, and
            // fourteen key-assignment combo boxes. Each of those eighteen combo boxes gets the
            // same trio of SelectedIndexChanged, KeyDown and KeyPress. When adding a combo box to
            // this page, give it all three so it matches its neighbours.
            this.dataGridView_OneKeySet.CellEnter           += dataGridView_OneKeySet_CellEnter;
            this.dataGridView_OneKeySet.CellLeave           += dataGridView_OneKeySet_CellLeave;
            this.dataGridView_OneKeySet.CellEndEdit         += dataGridView_OneKeySet_CellEndEdit;
            // This RowPostPaint handler is shared by four grids (this one, DigitalContact, OutBox
            // and InBox), so it must work from the grid passed as sender, and any change to it
            // shows up in all four.
            this.dataGridView_OneKeySet.RowPostPaint        += dataGridView_OneKeySet_RowPostPaint;
            // EditingControlShowing is raised when a cell's editor is about to appear, which is
            // the point where the editing TextBox or ComboBox can be reached before the user types
            // into it.
            this.dataGridView_OneKeySet.EditingControlShowing += dataGridView_OneKeySet_EditingControlShowing;

            // SelectedIndexChanged is also raised when code sets SelectedIndex, not only on user
            // choice. If values are loaded into these boxes after this method runs, the handlers
            // fire during that load too.
            this.comboBox_CallMode.SelectedIndexChanged     += comboBox_CallMode_SelectedIndexChanged;
            this.comboBox_CallTable.SelectedIndexChanged    += comboBox_CallTable_SelectedIndexChanged;
            this.comboBox_CallType.SelectedIndexChanged     += comboBox_CallType_SelectedIndexChanged;
            this.comboBox_SMS.SelectedIndexChanged          += comboBox_SMS_SelectedIndexChanged;

            // For a single keystroke WinForms raises KeyDown before KeyPress, so the KeyDown
            // handler sees the key first and can suppress the KeyPress that would follow.
            this.comboBox_CallMode.KeyDown                  += comboBox_CallMode_KeyDown;
            this.comboBox_CallMode.KeyPress                 += comboBox_CallMode_KeyPress;
            this.comboBox_CallTable.KeyDown                 += comboBox_CallTable_KeyDown;
            this.comboBox_CallTable.KeyPress                += comboBox_CallTable_KeyPress;
            this.comboBox_CallType.KeyDown                  += comboBox_CallType_KeyDown;
            this.comboBox_CallType.KeyPress                 += comboBox_CallType_KeyPress;
            this.comboBox_SMS.KeyDown                       += comboBox_SMS_KeyDown;
            this.comboBox_SMS.KeyPress                      += comboBox_SMS_KeyPress;

            // Only comboBox_CallTable gets mouse tracking, owner drawing and a drop-down-closed
            // hook; the other call combo boxes above have just the selection and key events.
            this.comboBox_CallTable.MouseMove               += comboBox_CallTable_MouseMove;
            this.comboBox_CallTable.MouseLeave              += comboBox_CallTable_MouseLeave;
            // DrawItem is only raised when the combo box's DrawMode is set to an owner-draw mode;
            // with the default Normal mode this handler is never called.
            this.comboBox_CallTable.DrawItem                += comboBox_CallTable_DrawItem;
            // DropDownClosed fires when the list closes, whether or not the selection changed, so
            // it also runs after a dismissal that keeps the old item.
            this.comboBox_CallTable.DropDownClosed          += comboBox_CallTable_DropDownClosed;
        

            // Fourteen key-assignment combo boxes follow. The same fourteen controls appear in the
            // same order in the KeyDown and KeyPress blocks below, so an added or removed box has
            // to be changed in all three blocks.
            this.comboBox_LongKeyTime.SelectedIndexChanged  += comboBox_LongKeyTime_SelectedIndexChanged;
            this.comboBox_HomeKey.SelectedIndexChanged      += comboBox_HomeKey_SelectedIndexChanged;
            this.comboBox_SetKeyOne.SelectedIndexChanged    += comboBox_SetKeyOne_SelectedIndexChanged;
            this.comboBox_SetKeyTwo.SelectedIndexChanged    += comboBox_SetKeyTwo_SelectedIndexChanged;
            this.comboBox_SPSB1.SelectedIndexChanged        += comboBox_SPSB1_SelectedIndexChanged;
            this.comboBox_SPSB2.SelectedIndexChanged        += comboBox_SPSB2_SelectedIndexChanged;
            this.comboBox_SPA.SelectedIndexChanged          += comboBox_SPA_SelectedIndexChanged;
            this.comboBox_SPB.SelectedIndexChanged          += comboBox_SPB_SelectedIndexChanged;
            this.comboBox_SPC.SelectedIndexChanged          += comboBox_SPC_SelectedIndexChanged;
            this.comboBox_LPSB1.SelectedIndexChanged        += comboBox_LPSB1_SelectedIndexChanged;
            this.comboBox_LPSB2.SelectedIndexChanged        += comboBox_LPSB2_SelectedIndexChanged;
            this.comboBox_LPA.SelectedIndexChanged          += comboBox_LPA_SelectedIndexChanged;
            this.comboBox_LPB.SelectedIndexChanged          += comboBox_LPB_SelectedIndexChanged;
            this.comboBox_LPC.SelectedIndexChanged          += comboBox_LPC_SelectedIndexChanged;

            // KeyDown block for the same fourteen key-assignment boxes listed in the
            // SelectedIndexChanged block above.
            this.comboBox_LongKeyTime.KeyDown               += comboBox_LongKeyTime_KeyDown;
            this.comboBox_HomeKey.KeyDown                   += comboBox_HomeKey_KeyDown;
            this.comboBox_SetKeyOne.KeyDown                 += comboBox_SetKeyOne_KeyDown;
            this.comboBox_SetKeyTwo.KeyDown                 += comboBox_SetKeyTwo_KeyDown;
            this.comboBox_SPSB1.KeyDown                     += comboBox_SPSB1_KeyDown;
            this.comboBox_SPSB2.KeyDown                     += comboBox_SPSB2_KeyDown;
            this.comboBox_SPA.KeyDown                       += comboBox_SPA_KeyDown;
            this.comboBox_SPB.KeyDown                       += comboBox_SPB_KeyDown;
            this.comboBox_SPC.KeyDown                       += comboBox_SPC_KeyDown;
            this.comboBox_LPSB1.KeyDown                     += comboBox_LPSB1_KeyDown;
            this.comboBox_LPSB2.KeyDown                     += comboBox_LPSB2_KeyDown;
            this.comboBox_LPA.KeyDown                       += comboBox_LPA_KeyDown;
            this.comboBox_LPB.KeyDown                       += comboBox_LPB_KeyDown;
            this.comboBox_LPC.KeyDown                       += comboBox_LPC_KeyDown;

            // KeyPress block that completes the trio for the fourteen key-assignment boxes.
            this.comboBox_LongKeyTime.KeyPress              += comboBox_LongKeyTime_KeyPress;
            this.comboBox_HomeKey.KeyPress                  += comboBox_HomeKey_KeyPress;
            this.comboBox_SetKeyOne.KeyPress                += comboBox_SetKeyOne_KeyPress;
            this.comboBox_SetKeyTwo.KeyPress                += comboBox_SetKeyTwo_KeyPress;
            this.comboBox_SPSB1.KeyPress                    += comboBox_SPSB1_KeyPress;
            this.comboBox_SPSB2.KeyPress                    += comboBox_SPSB2_KeyPress;
            this.comboBox_SPA.KeyPress                      += comboBox_SPA_KeyPress;
            this.comboBox_SPB.KeyPress                      += comboBox_SPB_KeyPress;
            this.comboBox_SPC.KeyPress                      += comboBox_SPC_KeyPress;
            this.comboBox_LPSB1.KeyPress                    += comboBox_LPSB1_KeyPress;
            this.comboBox_LPSB2.KeyPress                    += comboBox_LPSB2_KeyPress;
            this.comboBox_LPA.KeyPress                      += comboBox_LPA_KeyPress;
            this.comboBox_LPB.KeyPress                      += comboBox_LPB_KeyPress;
            this.comboBox_LPC.KeyPress                      += comboBox_LPC_KeyPress;
        }
        /*****************基本设置事件*********************/
        private void A2D_CFBasicSet_RegistEvent()
        {
            // Subscribes the basic-settings page: three text boxes, fourteen combo boxes with the
            // SelectedIndexChanged, KeyDown and KeyPress trio, and four check boxes with
            // CheckedChanged only.
            this.textBox_RadioAlias.KeyPress                += textBox_RadioAlias_KeyPress;
            this.textBox_RadioAlias.Leave                   += textBox_RadioAlias_Leave;
            // Of the three text boxes, only the alias box watches TextChanged and has no KeyDown.
            // The two ID boxes below take KeyDown instead and no TextChanged. TextChanged fires on
            // every edit and on programmatic Text assignment, while Leave fires once, when focus
            // moves away.
            this.textBox_RadioAlias.TextChanged             += textBox_RadioAlias_TextChanged;

            // The two ID text boxes share the same KeyPress, KeyDown and Leave pattern, so a
            // change to one usually belongs in the other.
            this.textBox_RadioID.KeyPress                   += textBox_RadioID_KeyPress;
            this.textBox_RadioID.KeyDown                    += textBox_RadioID_KeyDown;
            this.textBox_RadioID.Leave                      += textBox_RadioID_Leave;
            
            this.textBox_AllCallID.KeyPress                 += textBox_AllCallID_KeyPress;
            this.textBox_AllCallID.KeyDown                  += textBox_AllCallID_KeyDown;
            this.textBox_AllCallID.Leave                    += textBox_AllCallID_Leave;

            // Nine timing combo boxes. The same nine, in the same order, reappear in the KeyDown
            // and KeyPress blocks below.
            this.comboBox_PreambleTime.SelectedIndexChanged += comboBox_PreambleTime_SelectedIndexChanged;
            this.comboBox_VoiceDelTime.SelectedIndexChanged += comboBox_VoiceDelTime_SelectedIndexChanged;
            this.comboBox_GroupCallTime.SelectedIndexChanged+= comboBox_GroupCallTime_SelectedIndexChanged;
            this.comboBox_PrivateCallTime.SelectedIndexChanged+= comboBox_PrivateCallTime_SelectedIndexChanged;
            this.comboBox_MixModelTime.SelectedIndexChanged += comboBox_MixModelTime_SelectedIndexChanged;
            this.comboBox_ACKWaitTime.SelectedIndexChanged  += comboBox_ACKWaitTime_SelectedIndexChanged;
            this.comboBox_ACKRetriesTimes.SelectedIndexChanged += comboBox_ACKRetriesTimes_SelectedIndexChanged;
            this.comboBox_ACKReplyTime.SelectedIndexChanged += comboBox_ACKReplyTime_SelectedIndexChanged;
            this.comboBox_TxDelTime.SelectedIndexChanged    += comboBox_TxDelTime_SelectedIndexChanged;

            // Five mode combo boxes, kept as a separate group from the timing boxes in all three
            // event blocks.
            this.comboBox_StunType.SelectedIndexChanged     += comboBox_StunType_SelectedIndexChanged;
            this.comboBox_WakeupHead.SelectedIndexChanged   += comboBox_WakeupHead_SelectedIndexChanged;
            this.comboBox_RepeatModel.SelectedIndexChanged  += comboBox_RepeatModel_SelectedIndexChanged;
            this.comboBox_VocodeType.SelectedIndexChanged   += comboBox_VocodeType_SelectedIndexChanged;
            this.comboBox_SMSData.SelectedIndexChanged      += comboBox_SMSData_SelectedIndexChanged;

            // CheckedChanged is raised by programmatic changes to Checked as well as by clicks, so
            // loading saved settings into these boxes after subscription runs these handlers.
            this.checkBox_AllCallPermi.CheckedChanged       += checkBox_AllCallPermi_CheckedChanged;
            this.checkBox_StunDecode.CheckedChanged         += checkBox_StunDecode_CheckedChanged;
            this.checkBox_OACSU.CheckedChanged              += checkBox_OACSU_CheckedChanged;
            this.checkBox_DisConnect.CheckedChanged         += checkBox_DisConnect_CheckedChanged;

            // KeyDown block covering the nine timing boxes and then the five mode boxes.
            this.comboBox_PreambleTime.KeyDown              += comboBox_PreambleTime_KeyDown;
            this.comboBox_VoiceDelTime.KeyDown              += comboBox_VoiceDelTime_KeyDown;
            this.comboBox_GroupCallTime.KeyDown             += comboBox_GroupCallTime_KeyDown;
            this.comboBox_PrivateCallTime.KeyDown           += comboBox_PrivateCallTime_KeyDown;
            this.comboBox_MixModelTime.KeyDown              += comboBox_MixModelTime_KeyDown;
            this.comboBox_ACKWaitTime.KeyDown               += comboBox_ACKWaitTime_KeyDown;
            this.comboBox_ACKRetriesTimes.KeyDown           += comboBox_ACKRetriesTimes_KeyDown;
            this.comboBox_ACKReplyTime.KeyDown              += comboBox_ACKReplyTime_KeyDown;
            this.comboBox_TxDelTime.KeyDown                 += comboBox_TxDelTime_KeyDown;

            this.comboBox_StunType.KeyDown                  += comboBox_StunType_KeyDown;
            this.comboBox_WakeupHead.KeyDown                += comboBox_WakeupHead_KeyDown;
            this.comboBox_RepeatModel.KeyDown               += comboBox_RepeatModel_KeyDown;
            this.comboBox_VocodeType.KeyDown                += comboBox_VocodeType_KeyDown;
            this.comboBox_SMSData.KeyDown                   += comboBox_SMSData_KeyDown;

            this.comboBox_PreambleTime.KeyPress             += comboBox_PreambleTime_KeyPress;
            this.comboBox_VoiceDelTime.KeyPress             += comboBox_VoiceDelTime_KeyPress;
            this.comboBox_GroupCallTime.KeyPress            += comboBox_GroupCallTime_KeyPress;
            this.comboBox_PrivateCallTime.KeyPress          += comboBox_PrivateCallTime_KeyPress;
            this.comboBox_MixModelTime.KeyPress             += comboBox_MixModelTime_KeyPress;
            this.comboBox_ACKWaitTime.KeyPress              += comboBox_ACKWaitTime_KeyPress;
            this.comboBox_ACKRetriesTimes.KeyPress          += comboBox_ACKRetriesTimes_KeyPress;
            this.comboBox_ACKReplyTime.KeyPress             += comboBox_ACKReplyTime_KeyPress;
            this.comboBox_TxDelTime.KeyPress                += comboBox_TxDelTime_KeyPress;

            this.comboBox_StunType.KeyPress                 += comboBox_StunType_KeyPress;
            this.comboBox_WakeupHead.KeyPress               += comboBox_WakeupHead_KeyPress;
            this.comboBox_RepeatModel.KeyPress              += comboBox_RepeatModel_KeyPress;
            this.comboBox_VocodeType.KeyPress               += comboBox_VocodeType_KeyPress;
            this.comboBox_SMSData.KeyPress                  += comboBox_SMSData_KeyPress;
        }
        /*****************数字通讯录-通话设置事件*********************/
        private void A2D_DigitalContact_RegistEvent()
        {
            // Subscribes the digital-contact page: grid editing events, two combo boxes with the
            // full trio, three buttons, and both row paint events.
            this.dataGridView_DigitalContact.CellEnter      += dataGridView_DigitalContact_CellEnter;
            this.dataGridView_DigitalContact.CellLeave      += dataGridView_DigitalContact_CellLeave;
            this.dataGridView_DigitalContact.CellEndEdit    += dataGridView_DigitalContact_CellEndEdit;
            // The grid's EditingControlShowing is routed to dgvDetails_EditingControlShowing, not
            // to a handler named after this grid, so a search by this grid's name will not find
            // it.
            this.dataGridView_DigitalContact.EditingControlShowing += dgvDetails_EditingControlShowing;

            // The contact-type box has the same trio of selection and key events as the settings
            // combo boxes on the other pages.
            this.comboBox_ContactType.SelectedIndexChanged  += comboBox_ContactType_SelectedIndexChanged;
            this.comboBox_ContactType.KeyDown               += comboBox_ContactType_KeyDown;
            this.comboBox_ContactType.KeyPress              += comboBox_ContactType_KeyPress;

            // Add, delete and clear for the contact list. Click fires once per activation by
            // mouse, keyboard, or PerformClick.
            this.button_ContactAdd.Click                    += button_ContactAdd_Click;
            this.button_ContactDel.Click                    += button_ContactDel_Click;
            this.button_ContactClear.Click                  += button_ContactClear_Click;

            // Call-priority box, again given the selection and key trio.
            this.comboBox_gCallPriority.SelectedIndexChanged+= comboBox_gCallPriority_SelectedIndexChanged;
            this.comboBox_gCallPriority.KeyDown             += comboBox_gCallPriority_KeyDown;
            this.comboBox_gCallPriority.KeyPress            += comboBox_gCallPriority_KeyPress;
            // Reuses the key-programming grid's RowPostPaint handler, so this grid gets the same
            // post-paint treatment as the other three grids sharing it.
            this.dataGridView_DigitalContact.RowPostPaint   += dataGridView_OneKeySet_RowPostPaint;
            // RowPrePaint runs before a row is drawn and RowPostPaint after. This grid is the only
            // one here that has both, letting its pre-paint handler alter a row before the shared
            // post-paint step runs.
            this.dataGridView_DigitalContact.RowPrePaint += dataGridView_DigitalContact_RowPrePaint;
        }
        /*************************RX GROUP 设置*************************/
        private void A2D_RXGRPList_RegistEvent()
        {
            // Subscribes the receive-group page: one name selector with the trio, plus buttons to
            // add and remove groups and to add, delete and clear list entries.
            this.comboBox_RxGroName.SelectedIndexChanged    += comboBox_RxGroName_SelectedIndexChanged;
            this.comboBox_RxGroName.KeyDown                 += comboBox_RxGroName_KeyDown;
            this.comboBox_RxGroName.KeyPress                += comboBox_RxGroName_KeyPress;

            // The first two buttons act on groups and the last three on the list entries, with no
            // clear button for groups.
            this.button_RxGroAdd.Click                      += button_RxGroAdd_Click;
            this.button_RxGroRemove.Click                   += button_RxGroRemove_Click;
            this.button_RxListAdd.Click                     += button_RxListAdd_Click;
            this.button_RxListDel.Click                     += button_RxListDel_Click;
            this.button_RxListClear.Click                   += button_RxListClear_Click;
        }
        /*************************消息模式*************************/
        private void A2D_SMSSetting_RegistEvent()
        {
            // Subscribes the message page. The outbox has editing hooks, the inbox only paints
            // rows, and there are three outbox buttons plus an inbox check box.
            this.dataGridView_OutBox.CellEndEdit            += dataGridView_OutBox_CellEndEdit;
            // Outbox and inbox both borrow the key-programming grid's RowPostPaint handler,
            // bringing its sharing to four grids.
            this.dataGridView_OutBox.RowPostPaint           += dataGridView_OneKeySet_RowPostPaint;
            this.dataGridView_OutBox.EditingControlShowing  += dataGridView_OutBox_EditingControlShowing;

            // Add, delete and clear for outbox entries, the same trio as the contact buttons.
            this.button_SMSAdd.Click                        += button_SMSAdd_Click;
            this.button_SMSDelete.Click                     += button_SMSDelete_Click;
            this.button_SMSClear.Click                      += button_SMSClear_Click;
            // The inbox gets no CellEndEdit or EditingControlShowing, so the only subscribed
            // reaction it has is row painting.
            this.dataGridView_InBox.RowPostPaint            += dataGridView_OneKeySet_RowPostPaint;
            // The check box fires CheckedChanged both when clicked and when code sets Checked.
            this.checkBox_inboxclear.CheckedChanged         += checkBox_inboxclear_CheckedChanged;
        }
        /****************信道信息界面****************/
        private void A2D_ChInfo_RegistEvent()
        {
            // Subscribes the channel-information page, the largest group: name and frequency text
            // boxes, six UDef text boxes, fourteen combo boxes and three check boxes.
            this.textBox_CHName.KeyPress                    += textBox_CHName_KeyPress;
            this.textBox_CHName.Leave                       += textBox_CHName_Leave;
            // Both frequency boxes take all four of KeyDown, KeyPress, TextChanged and Leave. Key
            // events let a handler screen keystrokes, TextChanged sees every change including
            // pasted text, and Leave runs once when focus moves away.
            this.textBox_RxFreq.KeyDown                     += textBox_RxFreq_KeyDown;
            this.textBox_RxFreq.KeyPress                    += textBox_RxFreq_KeyPress;
            // TextChanged also fires when code assigns Text, for example when a channel's saved
            // frequency is shown, provided this method has already run.
            this.textBox_RxFreq.TextChanged                 += textBox_RxFreq_TextChanged;
            this.textBox_RxFreq.Leave                       += textBox_RxFreq_Leave;
            this.textBox_TxFreq.KeyDown                     += textBox_TxFreq_KeyDown;
            this.textBox_TxFreq.KeyPress                    += textBox_TxFreq_KeyPress;
            this.textBox_TxFreq.TextChanged                 += textBox_TxFreq_TextChanged;
            this.textBox_TxFreq.Leave                       += textBox_TxFreq_Leave;            

            // Three check boxes get CheckedChanged only, and the three combo boxes above them get
            // SelectedIndexChanged here with KeyDown and KeyPress just below.
            this.comboBox_CHType.SelectedIndexChanged       += comboBox_CHType_SelectedIndexChanged;
            this.comboBox_TxPW.SelectedIndexChanged         += comboBox_TxPW_SelectedIndexChanged;
            this.comboBox_CHScanList.SelectedIndexChanged   += comboBox_CHScanList_SelectedIndexChanged;
            this.checkBox_AutoSwitch.CheckedChanged         += checkBox_AutoSwitch_CheckedChanged;
            this.checkBox_TalkAround.CheckedChanged         += checkBox_TalkAround_CheckedChanged;
            this.checkBox_AutoScan.CheckedChanged           += checkBox_AutoScan_CheckedChanged;

            // KeyDown for the three combo boxes in the first group. RxPL and TxPL, subscribed
            // further down, get no KeyDown or KeyPress.
            this.comboBox_CHType.KeyDown                    += comboBox_CHType_KeyDown;
            this.comboBox_TxPW.KeyDown                      += comboBox_TxPW_KeyDown;
            this.comboBox_CHScanList.KeyDown                += comboBox_CHScanList_KeyDown;           

            this.comboBox_CHType.KeyPress                   += comboBox_CHType_KeyPress;
            this.comboBox_TxPW.KeyPress                     += comboBox_TxPW_KeyPress;
            this.comboBox_CHScanList.KeyPress               += comboBox_CHScanList_KeyPress;


            // These two combo boxes get SelectedIndexChanged only, unlike the other combo boxes on
            // this page, so keyboard input into them reaches no handler defined in this form.
            this.comboBox_RxPL.SelectedIndexChanged         += comboBox_RxPL_SelectedIndexChanged;
            this.comboBox_TxPL.SelectedIndexChanged         += comboBox_TxPL_SelectedIndexChanged;

            // The six UDef text boxes, 124 through 129, each take KeyPress, KeyDown, TextChanged
            // and Leave with their own numbered handlers, the same set the frequency boxes use.
            this.textBox_UDef124.KeyPress                   += textBox_UDef124_KeyPress;
            this.textBox_UDef124.KeyDown                    += textBox_UDef124_KeyDown;
            this.textBox_UDef124.TextChanged                += textBox_UDef124_TextChanged;
            this.textBox_UDef124.Leave                      += textBox_UDef124_Leave;

            this.textBox_UDef125.KeyPress                   += textBox_UDef125_KeyPress;
            this.textBox_UDef125.KeyDown                    += textBox_UDef125_KeyDown;
            this.textBox_UDef125.TextChanged                += textBox_UDef125_TextChanged;
            this.textBox_UDef125.Leave                      += textBox_UDef125_Leave;

            this.textBox_UDef126.KeyPress                   += textBox_UDef126_KeyPress;
            this.textBox_UDef126.KeyDown                    += textBox_UDef126_KeyDown;
            this.textBox_UDef126.TextChanged                += textBox_UDef126_TextChanged;
            this.textBox_UDef126.Leave                      += textBox_UDef126_Leave;

            this.textBox_UDef127.KeyPress                   += textBox_UDef127_KeyPress;
            this.textBox_UDef127.KeyDown                    += textBox_UDef127_KeyDown;
            this.textBox_UDef127.TextChanged                += textBox_UDef127_TextChanged;
            this.textBox_UDef127.Leave                      += textBox_UDef127_Leave;

            this.textBox_UDef128.KeyPress                   += textBox_UDef128_KeyPress;
            this.textBox_UDef128.KeyDown                    += textBox_UDef128_KeyDown;
            this.textBox_UDef128.TextChanged                += textBox_UDef128_TextChanged;
            this.textBox_UDef128.Leave                      += textBox_UDef128_Leave;

            this.textBox_UDef129.KeyPress                   += textBox_UDef129_KeyPress;
            this.textBox_UDef129.KeyDown                    += textBox_UDef129_KeyDown;
            this.textBox_UDef129.TextChanged                += textBox_UDef129_TextChanged;
            this.textBox_UDef129.Leave                      += textBox_UDef129_Leave;

            // Nine more channel combo boxes. The same nine, in the same order, appear in the
            // KeyDown and KeyPress blocks that follow.
            this.comboBox_BandWidth.SelectedIndexChanged    += comboBox_BandWidth_SelectedIndexChanged;
            this.comboBox_PTTID.SelectedIndexChanged        += comboBox_PTTID_SelectedIndexChanged;
            this.comboBox_SquelchModel.SelectedIndexChanged += comboBox_SquelchModel_SelectedIndexChanged;
            this.comboBox_AnaLock.SelectedIndexChanged      += comboBox_AnaLock_SelectedIndexChanged;
            this.comboBox_TxName.SelectedIndexChanged       += comboBox_TxName_SelectedIndexChanged;
            this.comboBox_CHRxGroList.SelectedIndexChanged  += comboBox_CHRxGroList_SelectedIndexChanged;
            this.comboBox_RxColourCode.SelectedIndexChanged += comboBox_RxColourCode_SelectedIndexChanged;
            this.comboBox_TxColourCode.SelectedIndexChanged += comboBox_TxColourCode_SelectedIndexChanged;
            this.comboBox_DigLock.SelectedIndexChanged      += comboBox_DigLock_SelectedIndexChanged;

            this.comboBox_BandWidth.KeyDown                 += comboBox_BandWidth_KeyDown;
            this.comboBox_PTTID.KeyDown                     += comboBox_PTTID_KeyDown;
            this.comboBox_SquelchModel.KeyDown              += comboBox_SquelchModel_KeyDown;
            this.comboBox_AnaLock.KeyDown                   += comboBox_AnaLock_KeyDown;
            this.comboBox_TxName.KeyDown                    += comboBox_TxName_KeyDown;
            this.comboBox_CHRxGroList.KeyDown               += comboBox_CHRxGroList_KeyDown;
            this.comboBox_RxColourCode.KeyDown              += comboBox_RxColourCode_KeyDown;
            this.comboBox_TxColourCode.KeyDown              += comboBox_TxColourCode_KeyDown;
            this.comboBox_DigLock.KeyDown                   += comboBox_DigLock_KeyDown;

            this.comboBox_BandWidth.KeyPress                += comboBox_BandWidth_KeyPress;
            this.comboBox_PTTID.KeyPress                    += comboBox_PTTID_KeyPress;
            this.comboBox_SquelchModel.KeyPress             += comboBox_SquelchModel_KeyPress;
            this.comboBox_AnaLock.KeyPress                  += comboBox_AnaLock_KeyPress;
            this.comboBox_TxName.KeyPress                   += comboBox_TxName_KeyPress;
            this.comboBox_CHRxGroList.KeyPress              += comboBox_CHRxGroList_KeyPress;
            this.comboBox_RxColourCode.KeyPress             += comboBox_RxColourCode_KeyPress;
            this.comboBox_TxColourCode.KeyPress             += comboBox_TxColourCode_KeyPress;
            this.comboBox_DigLock.KeyPress                  += comboBox_DigLock_KeyPress;

            // comboBox_TxName is the second owner-drawn combo box after comboBox_CallTable. As
            // with that one, this handler only runs if the control's DrawMode is an owner-draw
            // mode.
            this.comboBox_TxName.DrawItem                   += comboBox_TxName_DrawItem;
        }
    }
}
