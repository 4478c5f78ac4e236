using System.Windows.Forms;
using SyveTro.Properties;

namespace SyveTro
{
    partial class A5DForm
    {
        private void A5D_ProgramKey_RegistEvent()
        {
            dataGridView_OneKeySet.CellEnter += dataGridView_OneKeySet_CellEnter;
            dataGridView_OneKeySet.CellLeave += dataGridView_OneKeySet_CellLeave;
            dataGridView_OneKeySet.CellEndEdit += dataGridView_OneKeySet_CellEndEdit;
            dataGridView_OneKeySet.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
            dataGridView_OneKeySet.EditingControlShowing +=
                dataGridView_OneKeySet_EditingControlShowing;
            comboBox_CallMode.SelectedIndexChanged += comboBox_CallMode_SelectedIndexChanged;
            comboBox_CallTable.SelectedIndexChanged += comboBox_CallTable_SelectedIndexChanged;
            comboBox_CallType.SelectedIndexChanged += comboBox_CallType_SelectedIndexChanged;
            comboBox_SMS.SelectedIndexChanged += comboBox_SMS_SelectedIndexChanged;
            comboBox_CallMode.KeyDown += comboBox_CallMode_KeyDown;
            comboBox_CallMode.KeyPress += comboBox_CallMode_KeyPress;
            comboBox_CallTable.KeyDown += comboBox_CallTable_KeyDown;
            comboBox_CallTable.KeyPress += comboBox_CallTable_KeyPress;
            comboBox_CallType.KeyDown += comboBox_CallType_KeyDown;
            comboBox_CallType.KeyPress += comboBox_CallType_KeyPress;
            comboBox_SMS.KeyDown += comboBox_SMS_KeyDown;
            comboBox_SMS.KeyPress += comboBox_SMS_KeyPress;
            comboBox_CallTable.MouseMove += comboBox_CallTable_MouseMove;
            comboBox_CallTable.MouseLeave += comboBox_CallTable_MouseLeave;
            comboBox_CallTable.DrawItem += comboBox_CallTable_DrawItem;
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

        private void A5D_CFBasicSet_RegistEvent()
        {
            textBox_RadioAlias.KeyPress += textBox_RadioAlias_KeyPress;
            textBox_RadioAlias.Leave += textBox_RadioAlias_Leave;
            textBox_RadioAlias.TextChanged += textBox_RadioAlias_TextChanged;
            textBox_RadioID.KeyPress += textBox_RadioID_KeyPress;
            textBox_RadioID.KeyDown += textBox_RadioID_KeyDown;
            textBox_RadioID.Leave += textBox_RadioID_Leave;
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
            checkBox_AllCallPermi.CheckedChanged += checkBox_AllCallPermi_CheckedChanged;
            checkBox_StunDecode.CheckedChanged += checkBox_StunDecode_CheckedChanged;
            checkBox_OACSU.CheckedChanged += checkBox_OACSU_CheckedChanged;
            checkBox_DisConnect.CheckedChanged += checkBox_DisConnect_CheckedChanged;
        }

        private void A5D_DigitalContact_RegistEvent()
        {
            dataGridView_DigitalContact.CellEnter += dataGridView_DigitalContact_CellEnter;
            dataGridView_DigitalContact.CellLeave += dataGridView_DigitalContact_CellLeave;
            dataGridView_DigitalContact.CellEndEdit += dataGridView_DigitalContact_CellEndEdit;
            dataGridView_DigitalContact.EditingControlShowing += dgvDetails_EditingControlShowing;
            comboBox_ContactType.SelectedIndexChanged += comboBox_ContactType_SelectedIndexChanged;
            comboBox_ContactType.KeyDown += comboBox_ContactType_KeyDown;
            comboBox_ContactType.KeyPress += comboBox_ContactType_KeyPress;
            button_ContactAdd.Click += button_ContactAdd_Click;
            button_ContactDel.Click += button_ContactDel_Click;
            button_ContactClear.Click += button_ContactClear_Click;
            dataGridView_DigitalContact.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
            dataGridView_DigitalContact.RowPrePaint += dataGridView_DigitalContact_RowPrePaint;
        }

        private void A5D_RXGRPList_RegistEvent()
        {
            comboBox_RxGroName.SelectedIndexChanged += comboBox_RxGroName_SelectedIndexChanged;
            comboBox_RxGroName.KeyDown += comboBox_RxGroName_KeyDown;
            comboBox_RxGroName.KeyPress += comboBox_RxGroName_KeyPress;
            button_RxGroAdd.Click += button_RxGroAdd_Click;
            button_RxGroRemove.Click += button_RxGroRemove_Click;
            button_RxListAdd.Click += button_RxListAdd_Click;
            button_RxListDel.Click += button_RxListDel_Click;
            button_RxListClear.Click += button_RxListClear_Click;
        }

        private void A5D_SMSSetting_RegistEvent()
        {
            dataGridView_OutBox.CellEndEdit += dataGridView_OutBox_CellEndEdit;
            dataGridView_OutBox.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
            dataGridView_OutBox.EditingControlShowing += dataGridView_OutBox_EditingControlShowing;

            button_SMSAdd.Click += button_SMSAdd_Click;
            button_SMSDelete.Click += button_SMSDelete_Click;
            button_SMSClear.Click += button_SMSClear_Click;
            button_inboxdel.Click += button_inboxdel_Click;
            button_inboxclear.Click += button_inboxclear_Click;

            dataGridView_InBox.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
        }

        private void A5D_ChInfo_RegistEvent()
        {
            textBox_CHName.KeyPress += textBox_CHName_KeyPress;
            textBox_CHName.Leave += textBox_CHName_Leave;
            textBox_RxFreq.KeyDown += textBox_RxFreq_KeyDown;
            textBox_RxFreq.KeyPress += textBox_RxFreq_KeyPress;
            textBox_RxFreq.TextChanged += textBox_RxFreq_TextChanged;
            textBox_RxFreq.Leave += textBox_RxFreq_Leave;
            textBox_TxFreq.KeyDown += textBox_TxFreq_KeyDown;
            textBox_TxFreq.KeyPress += textBox_TxFreq_KeyPress;
            textBox_TxFreq.TextChanged += textBox_TxFreq_TextChanged;
            textBox_TxFreq.Leave += textBox_TxFreq_Leave;
            comboBox_CHType.SelectedIndexChanged += comboBox_CHType_SelectedIndexChanged;
            comboBox_CHType.KeyDown += comboBox_CHType_KeyDown;
            comboBox_CHType.KeyPress += comboBox_CHType_KeyPress;
            comboBox_TxPW.SelectedIndexChanged += comboBox_TxPW_SelectedIndexChanged;
            comboBox_TxPW.KeyDown += comboBox_TxPW_KeyDown;
            comboBox_TxPW.KeyPress += comboBox_TxPW_KeyPress;
            comboBox_CHScanList.SelectedIndexChanged += comboBox_CHScanList_SelectedIndexChanged;
            comboBox_CHScanList.KeyDown += comboBox_CHScanList_KeyDown;
            comboBox_CHScanList.KeyPress += comboBox_CHScanList_KeyPress;
            checkBox_AutoSwitch.CheckedChanged += checkBox_AutoSwitch_CheckedChanged;
            checkBox_TalkAround.CheckedChanged += checkBox_TalkAround_CheckedChanged;
            checkBox_AutoScan.CheckedChanged += checkBox_AutoScan_CheckedChanged;
            comboBox_RxPL.SelectedIndexChanged += comboBox_RxPL_SelectedIndexChanged;
            comboBox_TxPL.SelectedIndexChanged += comboBox_TxPL_SelectedIndexChanged;
            textBox_UDef124.KeyPress += textBox_UDef124_KeyPress;
            textBox_UDef124.KeyDown += textBox_UDef124_KeyDown;
            textBox_UDef124.TextChanged += textBox_UDef124_TextChanged;
            textBox_UDef124.Leave += textBox_UDef124_Leave;
            textBox_UDef125.KeyPress += textBox_UDef125_KeyPress;
            textBox_UDef125.KeyDown += textBox_UDef125_KeyDown;
            textBox_UDef125.TextChanged += textBox_UDef125_TextChanged;
            textBox_UDef125.Leave += textBox_UDef125_Leave;
            textBox_UDef126.KeyPress += textBox_UDef126_KeyPress;
            textBox_UDef126.KeyDown += textBox_UDef126_KeyDown;
            textBox_UDef126.TextChanged += textBox_UDef126_TextChanged;
            textBox_UDef126.Leave += textBox_UDef126_Leave;
            textBox_UDef127.KeyPress += textBox_UDef127_KeyPress;
            textBox_UDef127.KeyDown += textBox_UDef127_KeyDown;
            textBox_UDef127.TextChanged += textBox_UDef127_TextChanged;
            textBox_UDef127.Leave += textBox_UDef127_Leave;
            textBox_UDef128.KeyPress += textBox_UDef128_KeyPress;
            textBox_UDef128.KeyDown += textBox_UDef128_KeyDown;
            textBox_UDef128.TextChanged += textBox_UDef128_TextChanged;
            textBox_UDef128.Leave += textBox_UDef128_Leave;
            textBox_UDef129.KeyPress += textBox_UDef129_KeyPress;
            textBox_UDef129.KeyDown += textBox_UDef129_KeyDown;
            textBox_UDef129.TextChanged += textBox_UDef129_TextChanged;
            textBox_UDef129.Leave += textBox_UDef129_Leave;
            comboBox_BandWidth.SelectedIndexChanged += comboBox_BandWidth_SelectedIndexChanged;
            comboBox_BandWidth.KeyDown += comboBox_BandWidth_KeyDown;
            comboBox_BandWidth.KeyPress += comboBox_BandWidth_KeyPress;
            comboBox_PTTID.SelectedIndexChanged += comboBox_PTTID_SelectedIndexChanged;
            comboBox_PTTID.KeyDown += comboBox_PTTID_KeyDown;
            comboBox_PTTID.KeyPress += comboBox_PTTID_KeyPress;
            comboBox_SquelchModel.SelectedIndexChanged += comboBox_SquelchModel_SelectedIndexChanged;
            comboBox_SquelchModel.KeyDown += comboBox_SquelchModel_KeyDown;
            comboBox_SquelchModel.KeyPress += comboBox_SquelchModel_KeyPress;
            comboBox_AnaLock.SelectedIndexChanged += comboBox_AnaLock_SelectedIndexChanged;
            comboBox_AnaLock.KeyDown += comboBox_AnaLock_KeyDown;
            comboBox_AnaLock.KeyPress += comboBox_AnaLock_KeyPress;
            comboBox_TxName.SelectedIndexChanged += comboBox_TxName_SelectedIndexChanged;
            comboBox_TxName.KeyDown += comboBox_TxName_KeyDown;
            comboBox_TxName.KeyPress += comboBox_TxName_KeyPress;
            comboBox_TxName.DrawItem += comboBox_TxName_DrawItem;
            comboBox_CHRxGroList.SelectedIndexChanged += comboBox_CHRxGroList_SelectedIndexChanged;
            comboBox_CHRxGroList.KeyDown += comboBox_CHRxGroList_KeyDown;
            comboBox_CHRxGroList.KeyPress += comboBox_CHRxGroList_KeyPress;
            comboBox_RxColourCode.SelectedIndexChanged += comboBox_RxColourCode_SelectedIndexChanged;
            comboBox_RxColourCode.KeyDown += comboBox_RxColourCode_KeyDown;
            comboBox_RxColourCode.KeyPress += comboBox_RxColourCode_KeyPress;
            comboBox_TxColourCode.SelectedIndexChanged += comboBox_TxColourCode_SelectedIndexChanged;
            comboBox_TxColourCode.KeyDown += comboBox_TxColourCode_KeyDown;
            comboBox_TxColourCode.KeyPress += comboBox_TxColourCode_KeyPress;
            comboBox_DigLock.SelectedIndexChanged += comboBox_DigLock_SelectedIndexChanged;
            comboBox_DigLock.KeyDown += comboBox_DigLock_KeyDown;
            comboBox_DigLock.KeyPress += comboBox_DigLock_KeyPress;
        }
    }
}
