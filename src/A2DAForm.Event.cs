/*
 * Wires up event handlers for the radio-settings pages of the form and does the one-time layout
 * and styling of those pages. Each RegistEvent method subscribes handlers with +=, so calling one
 * twice makes every handler run twice per event. FM2Init sizes the form, sets input limits, calls
 * HideItem to hide and shift controls, fills the panels array indexed by tree position, and styles
 * each panel through COM_AttDef. Only then does it run the language and component initialisers.
 * HideItem removes a combo item and moves controls relative to where others currently sit, so
 * FM2Init must run only once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm
    {
        //----------------------------------------------------------------------------
        // Register Event
        //----------------------------------------------------------------------------
        private void A2DA_CFBasicSet_RegistEvent()
        {
            // Radio alias gets KeyPress, Leave and TextChanged but no KeyDown, unlike the ID boxes
            // below. FM2Init caps it at 16 characters through MaxLength.
            this.textBox_RadioAlias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RadioAlias_KeyPress);
            this.textBox_RadioAlias.Leave += new System.EventHandler(this.textBox_RadioAlias_Leave);
            this.textBox_RadioAlias.TextChanged += new System.EventHandler(this.textBox_RadioAlias_TextChanged);

            // Both ID boxes get a KeyDown handler as well as KeyPress and Leave. FM2Init caps them
            // at 7 characters and turns off their shortcuts, so paste through Ctrl+V or the
            // context menu is not an input path.
            this.textBox_RadioID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RadioID_KeyPress);
            this.textBox_RadioID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RadioID_KeyDown);
            this.textBox_RadioID.Leave += new System.EventHandler(this.textBox_RadioID_Leave);

            this.textBox_AllCallID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_AllCallID_KeyPress);
            this.textBox_AllCallID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_AllCallID_KeyDown);
            this.textBox_AllCallID.Leave += new System.EventHandler(this.textBox_AllCallID_Leave);

            // Each combo box in this block gets the same trio: SelectedIndexChanged, KeyDown and
            // KeyPress. COM_AttDef switches most of them to DropDownList, so typed keys select
            // items rather than enter free text.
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
            
            // These check boxes get only CheckedChanged. checkBox_DisConnect stays subscribed even
            // though HideItem makes it invisible, so its handler still runs if code changes
            // Checked.
            this.checkBox_AllCallPermi.CheckedChanged += new System.EventHandler(this.checkBox_AllCallPermi_CheckedChanged);
            this.checkBox_StunDecode.CheckedChanged += new System.EventHandler(this.checkBox_StunDecode_CheckedChanged);
            this.checkBox_OACSU.CheckedChanged += new System.EventHandler(this.checkBox_OACSU_CheckedChanged);
            this.checkBox_DisConnect.CheckedChanged += new System.EventHandler(this.checkBox_DisConnect_CheckedChanged);
        }

        //----------------------------------------------------------------------------
        // Register Event A2DA_DigitalContact
        //----------------------------------------------------------------------------
        private void A2DA_DigitalContact_RegistEvent()
        {
            // CellEnter, CellLeave and CellEndEdit fire in that order around an edit on the
            // contact grid. EditingControlShowing goes to the handler named
            // dgvDetails_EditingControlShowing, not one named after this grid.
            dataGridView_DigitalContact.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEnter);
            dataGridView_DigitalContact.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellLeave);
            dataGridView_DigitalContact.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEndEdit);
            dataGridView_DigitalContact.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDetails_EditingControlShowing);

            // comboBox_ContactType is on COM_AttDef's exclusion list, so it keeps the
            // DropDownStyle and font it already had.
            this.comboBox_ContactType.SelectedIndexChanged += new System.EventHandler(this.comboBox_ContactType_SelectedIndexChanged);
            this.comboBox_ContactType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ContactType_KeyDown);
            this.comboBox_ContactType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ContactType_KeyPress);

            // Add, delete and clear buttons for the contact list, one Click handler each.
            this.button_ContactAdd.Click += new System.EventHandler(this.button_ContactAdd_Click);
            this.button_ContactDel.Click += new System.EventHandler(this.button_ContactDel_Click);
            this.button_ContactClear.Click += new System.EventHandler(this.button_ContactClear_Click);

            // comboBox_gCallPriority is also excluded in COM_AttDef, so it keeps its own style and
            // font.
            this.comboBox_gCallPriority.SelectedIndexChanged += new System.EventHandler(this.comboBox_gCallPriority_SelectedIndexChanged);
            this.comboBox_gCallPriority.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_gCallPriority_KeyDown);
            this.comboBox_gCallPriority.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_gCallPriority_KeyPress);

            // This RowPostPaint handler is the one also attached to the one-key grid's name and to
            // the outbox and inbox grids. Changing it changes row painting on all of those grids.
            dataGridView_DigitalContact.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            // Only the contact grid gets a RowPrePaint handler.
            dataGridView_DigitalContact.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridView_DigitalContact_RowPrePaint);
        }
        
        //----------------------------------------------------------------------------
        // Register Event A2DA_RXGroupList
        //----------------------------------------------------------------------------
        private void A2DA_RXGRPList_RegistEvent()
        {
            // Receive-group name selector with the usual combo trio.
            this.comboBox_RxGroName.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxGroName_SelectedIndexChanged);
            this.comboBox_RxGroName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RxGroName_KeyDown);
            this.comboBox_RxGroName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RxGroName_KeyPress);

            // Two buttons add and remove groups. Three manage the list contents with add, delete
            // and clear.
            this.button_RxGroAdd.Click += new System.EventHandler(this.button_RxGroAdd_Click);
            this.button_RxGroRemove.Click += new System.EventHandler(this.button_RxGroRemove_Click);
            this.button_RxListAdd.Click += new System.EventHandler(this.button_RxListAdd_Click);
            this.button_RxListDel.Click += new System.EventHandler(this.button_RxListDel_Click);
            this.button_RxListClear.Click += new System.EventHandler(this.button_RxListClear_Click);
        }

        //----------------------------------------------------------------------------
        // Register Event A2DASMSSetting
        //----------------------------------------------------------------------------
        private void A2DA_SMSSetting_RegistEvent()
        {
            // The outbox grid has its own CellEndEdit and EditingControlShowing handlers, separate
            // from the contact grid's. It shares the RowPostPaint handler.
            dataGridView_OutBox.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OutBox_CellEndEdit);
            dataGridView_OutBox.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            dataGridView_OutBox.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_OutBox_EditingControlShowing);
            this.button_SMSAdd.Click += new System.EventHandler(this.button_SMSAdd_Click);
            this.button_SMSDelete.Click += new System.EventHandler(this.button_SMSDelete_Click);
            this.button_SMSClear.Click += new System.EventHandler(this.button_SMSClear_Click);

            // The inbox grid gets only the shared RowPostPaint handler and no edit events.
            dataGridView_InBox.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            // CheckedChanged handler for checkBox_inboxclear.
            this.checkBox_inboxclear.CheckedChanged += new System.EventHandler(this.checkBox_inboxclear_CheckedChanged);
        }

        //----------------------------------------------------------------------------
        // Register Event
        //----------------------------------------------------------------------------
        private void A2DA_ChInfo_RegistEvent()
        {
            // Channel name has KeyPress and Leave only. FM2Init caps it at 8 characters.
            this.textBox_CHName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CHName_KeyPress);
            this.textBox_CHName.Leave += new System.EventHandler(this.textBox_CHName_Leave);

            // Each frequency box gets KeyDown, KeyPress, TextChanged and Leave, and FM2Init caps
            // each at 10 characters. TextChanged fires on programmatic Text assignments as well as
            // typing.
            this.textBox_RxFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RxFreq_KeyDown);
            this.textBox_RxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RxFreq_KeyPress);
            this.textBox_RxFreq.TextChanged += new System.EventHandler(this.textBox_RxFreq_TextChanged);
            this.textBox_RxFreq.Leave += new System.EventHandler(this.textBox_RxFreq_Leave);

            this.textBox_TxFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_TxFreq_KeyDown);
            this.textBox_TxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TxFreq_KeyPress);
            this.textBox_TxFreq.TextChanged += new System.EventHandler(this.textBox_TxFreq_TextChanged);
            this.textBox_TxFreq.Leave += new System.EventHandler(this.textBox_TxFreq_Leave);

            // Channel type, power and scan-list combos each use the standard trio. HideItem
            // removes the item at index 2 from comboBox_CHScanList before any selection is made.
            this.comboBox_CHType.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHType_SelectedIndexChanged);
            this.comboBox_CHType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CHType_KeyDown);
            this.comboBox_CHType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CHType_KeyPress);

            this.comboBox_TxPW.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxPW_SelectedIndexChanged);
            this.comboBox_TxPW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxPW_KeyDown);
            this.comboBox_TxPW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxPW_KeyPress);

            this.comboBox_CHScanList.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHScanList_SelectedIndexChanged);
            this.comboBox_CHScanList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CHScanList_KeyDown);
            this.comboBox_CHScanList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CHScanList_KeyPress);
            
            // Channel option check boxes, CheckedChanged only.
            this.checkBox_AutoSwitch.CheckedChanged += new System.EventHandler(this.checkBox_AutoSwitch_CheckedChanged);
            this.checkBox_TalkAround.CheckedChanged += new System.EventHandler(this.checkBox_TalkAround_CheckedChanged);
            this.checkBox_AutoScan.CheckedChanged += new System.EventHandler(this.checkBox_AutoScan_CheckedChanged);

            // The RxPL and TxPL combos get only SelectedIndexChanged, with no key handlers.
            this.comboBox_RxPL.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxPL_SelectedIndexChanged);
            this.comboBox_TxPL.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxPL_SelectedIndexChanged);

            // UDef124 through UDef129 each get the same four events: KeyPress, KeyDown,
            // TextChanged and Leave. None has a MaxLength set in FM2Init.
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

            // From here to the end of the method, each channel combo gets the standard trio.
            // comboBox_PTTID is still subscribed although HideItem hides it.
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
            // DrawItem is raised only when the combo box's DrawMode is OwnerDrawFixed or
            // OwnerDrawVariable. Without one of those modes, this handler never runs.
            this.comboBox_TxName.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_TxName_DrawItem);

            // Channel receive-group list, colour codes and digital lock, each with the standard
            // trio.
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

        //----------------------------------------------------------------------------
        // FM2 init
        //----------------------------------------------------------------------------
        private void FM2Init()
        {
            // The form is fixed at 1000×700 and the display panel at 800×515. Child panels are
            // placed inside that area by the loop below.
            this.Width = 1000;
            this.Height = 700;

            panel_Show.Width = 800;
            panel_Show.Height = 515;
            // The title label sits 10 px in and 8 px down and is 760 wide, leaving 40 px of the
            // 800 px panel unused.
            label_TreeName.Width = 760;
            label_TreeName.Height = 38;
            label_TreeName.Location = new Point(10, 8);
            // panel_Show gets no border. Each child panel is also set to BorderStyle.None in the
            // loop below.
            panel_Show.BorderStyle = BorderStyle.None;
            
            // With OwnerDrawAll, the tree raises DrawNode and the handler is responsible for
            // painting each whole node, including the check boxes turned on here.
            treeView1.CheckBoxes = true;
            treeView1.DrawMode = TreeViewDrawMode.OwnerDrawAll;

            // MaxLength limits only what the user types or pastes. Text assigned from code can
            // still be longer.
            textBox_RadioAlias.MaxLength = 16;
            textBox_RadioID.MaxLength = 7;
            textBox_AllCallID.MaxLength = 7;
            textBox_CHName.MaxLength = 8;
            textBox_RxFreq.MaxLength = 10;
            textBox_TxFreq.MaxLength = 10;

            // textBox_FMID is hidden. ShortcutsEnabled = false turns off the context menu and
            // clipboard shortcut keys on these boxes.
            textBox_FMID.Visible = false;
            textBox_CodePlugPWd.ShortcutsEnabled = false;
            textBox_VerifyPWd.ShortcutsEnabled = false;
            textBox_VoxDelayTime.ShortcutsEnabled = false;

            // The two ID boxes lose shortcuts too, so their 7-character fields receive input only
            // through keystrokes.
            textBox_RadioID.ShortcutsEnabled = false;
            textBox_AllCallID.ShortcutsEnabled = false;

            // HideItem must run exactly once. A second call would remove another scan-list item,
            // which throws once fewer than three remain. It would also shift the repositioned rows
            // again from their new spots.
            HideItem();

            // The title matches panels[1], the only panel the loop below leaves visible.
            label_TreeName.Text = ("对讲机信息");

            // Index 0 of panels is left null, and the loop starts at 1. Every slot from 1 to
            // PANEL_MAX_NUM-1 must be filled, either by the fixed 1 to 9 assignments or by the
            // three Tree_ constants. An empty slot throws NullReferenceException at the first
            // property set in the loop.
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

            // Every panel starts hidden, white, borderless and at x=80. Setting panels[1].Visible
            // to true on each pass undoes the false written when i is 1, so panel 1 ends up the
            // only visible panel. For example, with i=1 the panel goes false and then true; with
            // i=2, panel 2 stays false and panel 1 stays true.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                panels[i].BorderStyle = BorderStyle.None;
                panels[i].Location = new Point(80, 0);
                panels[i].BackColor = Color.White;
                panels[i].Visible = false;
                panels[1].Visible = true;

                // COM_AttDef styles the combo boxes placed directly on panel i. On every call it
                // also restyles the same seven group boxes, and repeating that gives the same
                // result as one pass.
                COM_AttDef(i);
            }

            // These override the default x=80 from the loop, so this block must stay after it.
            // Panels not listed here, such as 2, 6, 7, 9 and the channel panel, keep x=80.
            panels[1].Location = new Point(200, 0);
            panels[3].Location = new Point(160, 0);
            panels[4].Location = new Point(170, 0);
            panels[5].Location = new Point(90, 0);
            panels[8].Location = new Point(160, 0);
            panels[Tree_UserDefPL].Location = new Point(280, 0);
            panels[Tree_UserDefDPL].Location = new Point(280, 0);

           // These calls run after every panel has been created, positioned and styled.
           A2DA_LanguageSel();
            A2DA_Com_Items_Updata();
            A2DA_OneKeySet_InitComponent();
            A2DA_DigitalContact_InitComponent();
            A2DA_CFSMS_InitComponent();
        }

        //----------------------------
        // Hide all unused items
        //----------------------------
        private void HideItem()
        {
            // RemoveAt(2) drops the third entry, shifting any later entries down one index. It
            // throws ArgumentOutOfRangeException if the list holds fewer than three items.
            comboBox_CHScanList.Items.RemoveAt(2);
            
            
            // The PTT-ID row is hidden, and the next lines reuse its vertical slot.
            label_PTTID.Visible = false;
            comboBox_PTTID.Visible = false;

            // Order matters here. The analog lock row first takes SquelchModel's current Top, and
            // only then does SquelchModel move up into PTTID's slot. For example, with PTTID at
            // 100 and SquelchModel at 130, AnaLock ends at 130 and SquelchModel at 100. Swapping
            // the pairs would put both at 100.
            label_Analock.Top = label_SquelchModel.Top;
            comboBox_AnaLock.Top = comboBox_SquelchModel.Top;

            label_SquelchModel.Top = label_PTTID.Top;
            comboBox_SquelchModel.Top = comboBox_PTTID.Top;

            // The VOX rows are only hidden and not closed up, so a gap remains where they were.
            label_VOX.Visible = false;
            label_Sensitivity.Visible = false;
            label_VOXDelay.Visible = false;
            comboBox_VOX.Visible = false;
            comboBox_VOXSensit.Visible = false;
            textBox_VoxDelayTime.Visible = false;

            // dissappear "主信道/Primary Channel"
            label_PriCH.Visible = false;
            comboBox_PriorityCH.Visible = false;

            // move "指定信道/Designated Channel" to "主信道/Primary Channel myPosition"
            label_SpeCH.Top = label_PriCH.Top;
            // Reads PriorityCH's Top after hiding it. Visibility does not change Top, so the slot
            // is still valid.
            comboBox_SpecifiedCH.Top = comboBox_PriorityCH.Top;

            // dissappear "归位时长/Fly-back Time"
            label_FlyBack.Visible = false;
            // comboBox_PrioScanTime is the combo paired with the fly-back label.
            comboBox_PrioScanTime.Visible = false;

            // move "恢复时长/Resume Timer Setting" to "归位时长/Fly-back Time myPosition"
            label_ResumeDel.Top = label_FlyBack.Top;
            // Resume delay is paired with comboBox_ResumeDelay, taking the slot of
            // comboBox_PrioScanTime.
            comboBox_ResumeDelay.Top = comboBox_PrioScanTime.Top;

            // dissappear "录音待机/Recording Standby"
            label_RecordingStandby.Visible = false;
            comboBox_RecordingStandby.Visible = false;
            // The delete-record button is hidden with the recording row. Its slot is then taken by
            // the ESC alert row at the end of the chain below.
            button_DelRecord.Visible = false;

            // move "开机内容/Power-on Content" to "开机显示/Power-on Display myPosition" 
            label_PwrOnContent.Top = label_OnDisplay.Top;
            // This is the first step of a chain in which each row takes the Top of the next row
            // before that row moves itself. The order must stay PwrOnContent, then OnDisplay,
            // Interfer and ESCAlert; any other order stacks two rows at one y. Power-on content is
            // a text box but takes the combo's Top.
            textBox_PwOnContent.Top = comboBox_OnDisplay.Top;

            // move "开机显示/Power-on Display" to "干扰消息/Interference myPosition" 
            label_OnDisplay.Top = label_Interfer.Top;
            comboBox_OnDisplay.Top = comboBox_Interfer.Top;

            // move "干扰消息/Interference" to "ESC报警/ESC Alert myPosition" 
            label_Interfer.Top = label_ESCAlert.Top;
            comboBox_Interfer.Top = comboBox_ESCAlert.Top;
            
            // move "ESC报警/ESC Alert" to "录音待机/Recording Standby myPosition" 
            label_ESCAlert.Top = label_RecordingStandby.Top;
            // The last link takes the hidden recording row's slot, so no row is left in the gap.
            comboBox_ESCAlert.Top = comboBox_RecordingStandby.Top;

            // Adjust Short 2 Long Press Size
            groupBox_ShortPress.Height = comboBox_SPSB2.Top + comboBox_SPSB2.Height + 10;
            groupBox_LongPress.Height = comboBox_LPSB2.Top + comboBox_LPSB2.Height + 10;

            // Other_parameters
            label_HomeKey.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + 10;
            comboBox_HomeKey.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + 10;
            label_SetKeyOne.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + 10;
            comboBox_SetKeyOne.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + 10;
            label_SetKeyTwo.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + 10;
            comboBox_SetKeyTwo.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + 10;
            // The one-touch label goes 16 px below the home-key label's bottom, and the grid 4 px
            // below that label. Each line depends on the Top set on the line before.
            label_OneTouch.Top = label_HomeKey.Top + label_HomeKey.Height + 16;
            dataGridView_OneKeySet.Top = label_OneTouch.Top + label_OneTouch.Height + 4;

            //Hide all item to FM
            checkBox_DisConnect.Visible = false;
        }

        //----------------------------
        // All child panel to define
        //----------------------------
        private void COM_AttDef(int i)
        {
            //ComboBox
            Font f1 = new Font("宋体", 10);
            // Controls lists only direct children of the panel. Combos nested in the group boxes
            // are reached only by the group-box loops below.
            foreach (Control c1 in panels[i].Controls)
            {
                if (c1 is ComboBox)
                {
                    // The exclusion is by exact Name string. Renaming one of these controls
                    // silently drops it out of the list, and it then becomes DropDownList with
                    // font f1 too.
                    if(
                        c1.Name != "comboBox_CallMode" && 
                        c1.Name != "comboBox_CallTable" && 
                        c1.Name != "comboBox_CallType" && 
                        c1.Name != "comboBox_SMS" && 
                        c1.Name != "comboBox_ContactType" &&
                        c1.Name != "comboBox_gCallPriority")
                    {
                        ComboBox comBox = c1 as ComboBox;
                        // DropDownList makes the combo selection-only, with no free text. That is
                        // why the combo KeyPress handlers see keystrokes that move the selection.
                        comBox.DropDownStyle = ComboBoxStyle.DropDownList;
                        comBox.Font = f1;
                    }
                }
            }
            // The group-box loops below have no exclusion list and do not depend on i. Every combo
            // directly inside these seven group boxes is restyled on each call, whichever panel is
            // being processed.
            foreach (Control c2 in groupBox_Tone.Controls)
            {
                if (c2 is ComboBox)
                {
                    ComboBox comBox = c2 as ComboBox;
                    comBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comBox.Font = f1;
                }
            }
            // These are the short-press and long-press key groups that HideItem resized earlier.
            foreach (Control c2 in groupBox_ShortPress.Controls)
            {
                if (c2 is ComboBox)
                {
                    ComboBox comBox = c2 as ComboBox;
                    comBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comBox.Font = f1;
                }
            }
            foreach (Control c2 in groupBox_LongPress.Controls)
            {
                if (c2 is ComboBox)
                {
                    ComboBox comBox = c2 as ComboBox;
                    comBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comBox.Font = f1;
                }
            }
            // General, analog and digital data groups get the same treatment as the tone and key
            // groups.
            foreach (Control c2 in groupBox_GeneralData.Controls)
            {
                if (c2 is ComboBox)
                {
                    ComboBox comBox = c2 as ComboBox;
                    comBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comBox.Font = f1;
                }
            }
            foreach (Control c2 in groupBox_AnalogData.Controls)
            {
                if (c2 is ComboBox)
                {
                    ComboBox comBox = c2 as ComboBox;
                    comBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comBox.Font = f1;
                }
            }
            foreach (Control c2 in groupBox_DigitalData.Controls)
            {
                if (c2 is ComboBox)
                {
                    ComboBox comBox = c2 as ComboBox;
                    comBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comBox.Font = f1;
                }
            }
        }

    }
}
