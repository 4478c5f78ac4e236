/*
 * Connects the form's controls to their event handlers, in six parameterless methods, one for each
 * settings area: scan list, program keys, basic settings, digital contacts, receive groups and
 * SMS. The methods only subscribe with +=; they read and change no data. Every combo box gets the
 * same three subscriptions: SelectedIndexChanged, KeyDown and KeyPress. Data grids get cell and
 * paint events instead. Because C# event subscriptions add up, each method must run once per form
 * instance, or every handler it wires runs once per extra call. Four grids share the one-key
 * grid's row post-paint handler, so a change to that handler affects all of them.
 */
namespace SyveTro
{
    using SyveTro.Properties;
    using System.Windows.Forms;

	public partial class A1DForm : Form
	{
		/// <summary>
		/// Wires the scan-list controls: eight combo boxes, the auto-scan check box, the
		/// channel-member list and the add and remove buttons.
		/// </summary>
		private void A1D_ScanList_RegistEvent()
		{
			// SelectedIndexChanged is also raised when code sets SelectedIndex. If this wiring
			// runs before loaded values are put into the combo boxes, these handlers also fire
			// during that loading.
			comboBox_ScanModel.SelectedIndexChanged += comboBox_ScanModel_SelectedIndexChanged;
			comboBox_ScanModel.KeyPress += comboBox_ScanModel_KeyPress;
			comboBox_ScanModel.KeyDown += comboBox_ScanModel_KeyDown;
			// For a key typed into a focused combo box, WinForms raises KeyDown before KeyPress.
			// The KeyDown handler therefore runs first for each of these pairs.
			comboBox_TxDesCH.SelectedIndexChanged += comboBox_TxDesCH_SelectedIndexChanged;
			comboBox_TxDesCH.KeyPress += comboBox_TxDesCH_KeyPress;
			comboBox_TxDesCH.KeyDown += comboBox_TxDesCH_KeyDown;
			comboBox_PriorityCH.SelectedIndexChanged += comboBox_PriorityCH_SelectedIndexChanged;
			comboBox_PriorityCH.KeyPress += comboBox_PriorityCH_KeyPress;
			comboBox_PriorityCH.KeyDown += comboBox_PriorityCH_KeyDown;
			comboBox_SpecifiedCH.SelectedIndexChanged += comboBox_SpecifiedCH_SelectedIndexChanged;
			comboBox_SpecifiedCH.KeyPress += comboBox_SpecifiedCH_KeyPress;
			comboBox_SpecifiedCH.KeyDown += comboBox_SpecifiedCH_KeyDown;
			comboBox_AutoScanCH.SelectedIndexChanged += comboBox_AutoScanCH_SelectedIndexChanged;
			comboBox_AutoScanCH.KeyPress += comboBox_AutoScanCH_KeyPress;
			comboBox_AutoScanCH.KeyDown += comboBox_AutoScanCH_KeyDown;
			// CheckedChanged is raised whether the user clicks the box or code sets Checked. The
			// handler cannot tell the two apart from the event alone.
			checkBox_SAutoScan.CheckedChanged += checkBox_SAutoScan_CheckedChanged;
			comboBox_StayTime.SelectedIndexChanged += comboBox_StayTime_SelectedIndexChanged;
			comboBox_StayTime.KeyPress += comboBox_StayTime_KeyPress;
			comboBox_StayTime.KeyDown += comboBox_StayTime_KeyDown;
			comboBox_PrioScanTime.SelectedIndexChanged += comboBox_PrioScanTime_SelectedIndexChanged;
			comboBox_PrioScanTime.KeyPress += comboBox_PrioScanTime_KeyPress;
			comboBox_PrioScanTime.KeyDown += comboBox_PrioScanTime_KeyDown;
			comboBox_ResumeDelay.SelectedIndexChanged += comboBox_ResumeDelay_SelectedIndexChanged;
			comboBox_ResumeDelay.KeyPress += comboBox_ResumeDelay_KeyPress;
			comboBox_ResumeDelay.KeyDown += comboBox_ResumeDelay_KeyDown;
			// The member list gets only selection tracking. Changes to its contents go through the
			// add and remove buttons wired below.
			listBox_CHMember.SelectedIndexChanged += listBox_CHMember_SelectedIndexChanged;
			button_ScanAdd.Click += button_ScanAdd_Click;
			button_ScanRemove.Click += button_ScanRemove_Click;
		}

		/// <summary>
		/// Wires the program-key area: the one-key grid, the call and SMS selectors, the long-press
		/// time, the home key, the two set keys, and the SP and LP combo groups.
		/// </summary>
		private void A1D_ProgramKey_RegistEvent()
		{
			// CellEnter and CellLeave follow focus moving between cells. CellEndEdit is raised
			// only when an edit of a cell actually ends, so a cell that is entered and left
			// without editing triggers only the first two.
			dataGridView_OneKeySet.CellEnter += dataGridView_OneKeySet_CellEnter;
			dataGridView_OneKeySet.CellLeave += dataGridView_OneKeySet_CellLeave;
			dataGridView_OneKeySet.CellEndEdit += dataGridView_OneKeySet_CellEndEdit;
			dataGridView_OneKeySet.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
			// EditingControlShowing supplies the control hosted in a cell while it is being
			// edited. This is the point at which key handling for that control can be attached.
			dataGridView_OneKeySet.EditingControlShowing += dataGridView_OneKeySet_EditingControlShowing;
			comboBox_CallMode.SelectedIndexChanged += comboBox_CallMode_SelectedIndexChanged;
			comboBox_CallTable.SelectedIndexChanged += comboBox_CallTable_SelectedIndexChanged;
			comboBox_CallType.SelectedIndexChanged += comboBox_CallType_SelectedIndexChanged;
			comboBox_SMS.SelectedIndexChanged += comboBox_SMS_SelectedIndexChanged;
			// The KeyDown and KeyPress pairs for the four call-related combo boxes are wired after
			// all four SelectedIndexChanged subscriptions. Since they are separate events, this
			// order does not change when each handler runs.
			comboBox_CallMode.KeyDown += comboBox_CallMode_KeyDown;
			comboBox_CallMode.KeyPress += comboBox_CallMode_KeyPress;
			comboBox_CallTable.KeyDown += comboBox_CallTable_KeyDown;
			comboBox_CallTable.KeyPress += comboBox_CallTable_KeyPress;
			comboBox_CallType.KeyDown += comboBox_CallType_KeyDown;
			comboBox_CallType.KeyPress += comboBox_CallType_KeyPress;
			comboBox_SMS.KeyDown += comboBox_SMS_KeyDown;
			comboBox_SMS.KeyPress += comboBox_SMS_KeyPress;
			// comboBox_CallTable is the only combo box here with mouse, drawing and drop-down
			// events besides the usual three.
			comboBox_CallTable.MouseMove += comboBox_CallTable_MouseMove;
			comboBox_CallTable.MouseLeave += comboBox_CallTable_MouseLeave;
			// WinForms raises DrawItem only when the combo box's DrawMode is an owner-draw value.
			// With the default Normal mode, this handler never runs.
			comboBox_CallTable.DrawItem += comboBox_CallTable_DrawItem;
			// DropDownClosed is raised when the list closes, whether or not the selection changed,
			// so it can run without SelectedIndexChanged.
			comboBox_CallTable.DropDownClosed += comboBox_CallTable_DropDownClosed;
			comboBox_LongKeyTime.SelectedIndexChanged += comboBox_LongKeyTime_SelectedIndexChanged;
			comboBox_LongKeyTime.KeyDown += comboBox_LongKeyTime_KeyDown;
			comboBox_LongKeyTime.KeyPress += comboBox_LongKeyTime_KeyPress;
			comboBox_HomeKey.SelectedIndexChanged += comboBox_HomeKey_SelectedIndexChanged;
			comboBox_HomeKey.KeyDown += comboBox_HomeKey_KeyDown;
			comboBox_HomeKey.KeyPress += comboBox_HomeKey_KeyPress;
			comboBox_SetKeyOne.SelectedIndexChanged += comboBox_SetKeyOne_SelectedIndexChanged;
			comboBox_SetKeyOne.KeyDown += comboBox_SetKeyOne_KeyDown;
			comboBox_SetKeyOne.KeyPress += comboBox_SetKeyOne_KeyPress;
			comboBox_SetKeyTwo.SelectedIndexChanged += comboBox_SetKeyTwo_SelectedIndexChanged;
			comboBox_SetKeyTwo.KeyDown += comboBox_SetKeyTwo_KeyDown;
			comboBox_SetKeyTwo.KeyPress += comboBox_SetKeyTwo_KeyPress;
			// Each of the ten SP and LP combo boxes gets its own handler for each of the three
			// events, so thirty separate handlers are wired in this block.
			comboBox_SPSB1.SelectedIndexChanged += comboBox_SPSB1_SelectedIndexChanged;
			comboBox_SPSB1.KeyDown += comboBox_SPSB1_KeyDown;
			comboBox_SPSB1.KeyPress += comboBox_SPSB1_KeyPress;
			comboBox_SPSB2.SelectedIndexChanged += comboBox_SPSB2_SelectedIndexChanged;
			comboBox_SPSB2.KeyDown += comboBox_SPSB2_KeyDown;
			comboBox_SPSB2.KeyPress += comboBox_SPSB2_KeyPress;
			comboBox_SPA.SelectedIndexChanged += comboBox_SPA_SelectedIndexChanged;
			comboBox_SPA.KeyDown += comboBox_SPA_KeyDown;
			comboBox_SPA.KeyPress += comboBox_SPA_KeyPress;
			comboBox_SPB.SelectedIndexChanged += comboBox_SPB_SelectedIndexChanged;
			comboBox_SPB.KeyDown += comboBox_SPB_KeyDown;
			comboBox_SPB.KeyPress += comboBox_SPB_KeyPress;
			comboBox_SPC.SelectedIndexChanged += comboBox_SPC_SelectedIndexChanged;
			comboBox_SPC.KeyDown += comboBox_SPC_KeyDown;
			comboBox_SPC.KeyPress += comboBox_SPC_KeyPress;
			comboBox_LPSB1.SelectedIndexChanged += comboBox_LPSB1_SelectedIndexChanged;
			comboBox_LPSB1.KeyDown += comboBox_LPSB1_KeyDown;
			comboBox_LPSB1.KeyPress += comboBox_LPSB1_KeyPress;
			comboBox_LPSB2.SelectedIndexChanged += comboBox_LPSB2_SelectedIndexChanged;
			comboBox_LPSB2.KeyDown += comboBox_LPSB2_KeyDown;
			comboBox_LPSB2.KeyPress += comboBox_LPSB2_KeyPress;
			comboBox_LPA.SelectedIndexChanged += comboBox_LPA_SelectedIndexChanged;
			comboBox_LPA.KeyDown += comboBox_LPA_KeyDown;
			comboBox_LPA.KeyPress += comboBox_LPA_KeyPress;
			comboBox_LPB.SelectedIndexChanged += comboBox_LPB_SelectedIndexChanged;
			comboBox_LPB.KeyDown += comboBox_LPB_KeyDown;
			comboBox_LPB.KeyPress += comboBox_LPB_KeyPress;
			comboBox_LPC.SelectedIndexChanged += comboBox_LPC_SelectedIndexChanged;
			comboBox_LPC.KeyDown += comboBox_LPC_KeyDown;
			comboBox_LPC.KeyPress += comboBox_LPC_KeyPress;
		}

		/// <summary>
		/// Wires the basic-settings area: three text boxes, fourteen combo boxes and four check
		/// boxes.
		/// </summary>
		private void A1D_CFBasicSet_RegistEvent()
		{
			// The alias box is the only text box given TextChanged. That event also fires whenever
			// code assigns Text, so loading a value into the box runs this handler too.
			textBox_RadioAlias.KeyPress += textBox_RadioAlias_KeyPress;
			textBox_RadioAlias.Leave += textBox_RadioAlias_Leave;
			textBox_RadioAlias.TextChanged += textBox_RadioAlias_TextChanged;
			// The radio ID box gets KeyDown, KeyPress and Leave, but not TextChanged. Leave is
			// raised when focus moves away, so the work done on Leave does not run while the user
			// is typing.
			textBox_RadioID.KeyPress += textBox_RadioID_KeyPress;
			textBox_RadioID.KeyDown += textBox_RadioID_KeyDown;
			textBox_RadioID.Leave += textBox_RadioID_Leave;
			// The all-call ID box is wired exactly like the radio ID box, with the same three
			// events.
			textBox_AllCallID.KeyPress += textBox_AllCallID_KeyPress;
			textBox_AllCallID.KeyDown += textBox_AllCallID_KeyDown;
			textBox_AllCallID.Leave += textBox_AllCallID_Leave;
			comboBox_PreambleTime.SelectedIndexChanged += comboBox_PreambleTime_SelectedIndexChanged;
			comboBox_PreambleTime.KeyDown += comboBox_PreambleTime_KeyDown;
			comboBox_PreambleTime.KeyPress += comboBox_PreambleTime_KeyPress;
			comboBox_VoiceDelTime.SelectedIndexChanged += comboBox_VoiceDelTime_SelectedIndexChanged;
			comboBox_VoiceDelTime.KeyDown += comboBox_VoiceDelTime_KeyDown;
			comboBox_VoiceDelTime.KeyPress += comboBox_VoiceDelTime_KeyPress;
			comboBox_GroupCallTime.SelectedIndexChanged += comboBox_GroupCallTime_SelectedIndexChanged;
			comboBox_GroupCallTime.KeyDown += comboBox_GroupCallTime_KeyDown;
			comboBox_GroupCallTime.KeyPress += comboBox_GroupCallTime_KeyPress;
			comboBox_PrivateCallTime.SelectedIndexChanged += comboBox_PrivateCallTime_SelectedIndexChanged;
			comboBox_PrivateCallTime.KeyDown += comboBox_PrivateCallTime_KeyDown;
			comboBox_PrivateCallTime.KeyPress += comboBox_PrivateCallTime_KeyPress;
			comboBox_MixModelTime.SelectedIndexChanged += comboBox_MixModelTime_SelectedIndexChanged;
			comboBox_MixModelTime.KeyDown += comboBox_MixModelTime_KeyDown;
			comboBox_MixModelTime.KeyPress += comboBox_MixModelTime_KeyPress;
			comboBox_ACKWaitTime.SelectedIndexChanged += comboBox_ACKWaitTime_SelectedIndexChanged;
			comboBox_ACKWaitTime.KeyDown += comboBox_ACKWaitTime_KeyDown;
			comboBox_ACKWaitTime.KeyPress += comboBox_ACKWaitTime_KeyPress;
			comboBox_ACKRetriesTimes.SelectedIndexChanged += comboBox_ACKRetriesTimes_SelectedIndexChanged;
			comboBox_ACKRetriesTimes.KeyDown += comboBox_ACKRetriesTimes_KeyDown;
			comboBox_ACKRetriesTimes.KeyPress += comboBox_ACKRetriesTimes_KeyPress;
			comboBox_ACKReplyTime.SelectedIndexChanged += comboBox_ACKReplyTime_SelectedIndexChanged;
			comboBox_ACKReplyTime.KeyDown += comboBox_ACKReplyTime_KeyDown;
			comboBox_ACKReplyTime.KeyPress += comboBox_ACKReplyTime_KeyPress;
			comboBox_TxDelTime.SelectedIndexChanged += comboBox_TxDelTime_SelectedIndexChanged;
			comboBox_TxDelTime.KeyDown += comboBox_TxDelTime_KeyDown;
			comboBox_TxDelTime.KeyPress += comboBox_TxDelTime_KeyPress;
			comboBox_StunType.SelectedIndexChanged += comboBox_StunType_SelectedIndexChanged;
			comboBox_StunType.KeyDown += comboBox_StunType_KeyDown;
			comboBox_StunType.KeyPress += comboBox_StunType_KeyPress;
			comboBox_WakeupHead.SelectedIndexChanged += comboBox_WakeupHead_SelectedIndexChanged;
			comboBox_WakeupHead.KeyDown += comboBox_WakeupHead_KeyDown;
			comboBox_WakeupHead.KeyPress += comboBox_WakeupHead_KeyPress;
			comboBox_RepeatModel.SelectedIndexChanged += comboBox_RepeatModel_SelectedIndexChanged;
			comboBox_RepeatModel.KeyDown += comboBox_RepeatModel_KeyDown;
			comboBox_RepeatModel.KeyPress += comboBox_RepeatModel_KeyPress;
			comboBox_VocodeType.SelectedIndexChanged += comboBox_VocodeType_SelectedIndexChanged;
			comboBox_VocodeType.KeyDown += comboBox_VocodeType_KeyDown;
			comboBox_VocodeType.KeyPress += comboBox_VocodeType_KeyPress;
			comboBox_SMSData.SelectedIndexChanged += comboBox_SMSData_SelectedIndexChanged;
			comboBox_SMSData.KeyDown += comboBox_SMSData_KeyDown;
			comboBox_SMSData.KeyPress += comboBox_SMSData_KeyPress;
			// These four check boxes get only CheckedChanged. Programmatic changes to Checked
			// raise it as well.
			checkBox_AllCallPermi.CheckedChanged += checkBox_AllCallPermi_CheckedChanged;
			checkBox_StunDecode.CheckedChanged += checkBox_StunDecode_CheckedChanged;
			checkBox_OACSU.CheckedChanged += checkBox_OACSU_CheckedChanged;
			checkBox_DisConnect.CheckedChanged += checkBox_DisConnect_CheckedChanged;
		}

		/// <summary>
		/// Wires the digital-contact grid, the contact-type combo box and the add, delete and clear
		/// buttons.
		/// </summary>
		private void A1D_DigitalContact_RegistEvent()
		{
			dataGridView_DigitalContact.CellEnter += dataGridView_DigitalContact_CellEnter;
			dataGridView_DigitalContact.CellLeave += dataGridView_DigitalContact_CellLeave;
			dataGridView_DigitalContact.CellEndEdit += dataGridView_DigitalContact_CellEndEdit;
			// This grid's editing-control handler is dgvDetails_EditingControlShowing, not a
			// handler carrying the grid's own name as the others in this file do.
			dataGridView_DigitalContact.EditingControlShowing += dgvDetails_EditingControlShowing;
			comboBox_ContactType.SelectedIndexChanged += comboBox_ContactType_SelectedIndexChanged;
			comboBox_ContactType.KeyDown += comboBox_ContactType_KeyDown;
			comboBox_ContactType.KeyPress += comboBox_ContactType_KeyPress;
			button_ContactAdd.Click += button_ContactAdd_Click;
			button_ContactDel.Click += button_ContactDel_Click;
			button_ContactClear.Click += button_ContactClear_Click;
			// Reuses the one-key grid's post-paint handler. Its sender argument is this grid, so
			// any grid-specific work in that handler must go by sender.
			dataGridView_DigitalContact.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
			// RowPrePaint is wired only for this grid. It runs before each row is drawn, whereas
			// the shared post-paint handler runs after.
			dataGridView_DigitalContact.RowPrePaint += dataGridView_DigitalContact_RowPrePaint;
		}

		/// <summary>
		/// Wires the receive-group area: the group-name combo box and two pairs of buttons. One
		/// pair adds and removes groups; the other adds, deletes and clears list entries.
		/// </summary>
		private void A1D_RXGRPList_RegistEvent()
		{
			comboBox_RxGroName.SelectedIndexChanged += comboBox_RxGroName_SelectedIndexChanged;
			comboBox_RxGroName.KeyDown += comboBox_RxGroName_KeyDown;
			comboBox_RxGroName.KeyPress += comboBox_RxGroName_KeyPress;
			button_RxGroAdd.Click += button_RxGroAdd_Click;
			button_RxGroRemove.Click += button_RxGroRemove_Click;
			// The list add, delete and clear buttons are separate from the group add and remove
			// buttons above. The two sets of handlers act independently.
			button_RxListAdd.Click += button_RxListAdd_Click;
			button_RxListDel.Click += button_RxListDel_Click;
			button_RxListClear.Click += button_RxListClear_Click;
		}

		/// <summary>
		/// Wires the SMS area: the outbox grid, its add, delete and clear buttons, the inbox delete
		/// and clear buttons, and paint handling for both grids.
		/// </summary>
		private void A1D_SMSSetting_RegistEvent()
		{
			// Only the outbox grid gets CellEndEdit and EditingControlShowing. The inbox grid is
			// wired for painting alone, so no edit handling is connected to it here.
			dataGridView_OutBox.CellEndEdit += dataGridView_OutBox_CellEndEdit;
			// The outbox shares the one-key grid's row post-paint handler, like the contact grid
			// does.
			dataGridView_OutBox.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
			dataGridView_OutBox.EditingControlShowing += dataGridView_OutBox_EditingControlShowing;
			button_SMSAdd.Click += button_SMSAdd_Click;
			button_SMSDelete.Click += button_SMSDelete_Click;
			button_SMSClear.Click += button_SMSClear_Click;
			// The inbox has delete and clear buttons but no add button among the controls wired
			// here.
			button_inboxdel.Click += button_inboxdel_Click;
			button_inboxclear.Click += button_inboxclear_Click;
			// The inbox grid also gets the shared post-paint handler, making four grids in all
			// that depend on its behavior.
			dataGridView_InBox.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
		}
	}
}
