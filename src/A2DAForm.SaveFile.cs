/*
 * Flattens the form's in-memory radio configuration into the string array A2DA_GetPara, one
 * setting per entry, each built by appending the value to a same-named prefix field such as
 * SerialNo or RxFreq. A2DA_Get_DefPara walks the sections in a fixed order: radio info, basic
 * parameters, tones and LEDs, two scan lists, program keys with six one-key sets, digital basic
 * settings, contacts, RX group lists, SMS outbox and inbox, every channel, then six custom
 * entries. Most sections end with three NONEDATA entries. Sections whose length varies first write
 * their item count, so a reader knows how many entries follow. When the array is filled, DataTotal
 * holds the number of entries written.
 */
#region using

using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;

#endregion

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
		#region "Transfer File to GetPara"
        /// <summary>
        /// Writes from index 0 and overwrites A2DA_GetPara in place, so entries beyond the new
        /// DataTotal left by an earlier, longer run stay in the array. The array must hold every
        /// entry, and that number grows with the contact, group and SMS counts and with
        /// A2DA_MAX_CH_NUM. If it is too small, an IndexOutOfRangeException stops the method
        /// partway, with some entries written and DataTotal not updated.
        /// </summary>
        public void A2DA_Get_DefPara()
        {
            // The running write position: each entry takes i and increments it, so the order of
            // the statements below is the layout itself, and adding or removing one shifts every
            // later entry.
            Int32 i = 0;
            string str;
            // Radio info values are strings appended as they are; in C# concatenating a null
            // string adds nothing, so a null value yields an entry with only its prefix.
            str = SerialNo + A2DA_RadioInfo.str_SerialNo; A2DA_GetPara[i++] = str;
            str = ModeName + A2DA_RadioInfo.str_ModeName; A2DA_GetPara[i++] = str;
            str = FimVersion + A2DA_RadioInfo.str_FimVersion; A2DA_GetPara[i++] = str;
            str = DSPVersion + A2DA_RadioInfo.str_DSPVersion; A2DA_GetPara[i++] = str;
            str = FreqRange + A2DA_RadioInfo.str_FreqRange; A2DA_GetPara[i++] = str;
            str = RadioDataVersion + A2DA_RadioInfo.str_RadioDataVersion; A2DA_GetPara[i++] = str;
            str = LastProgramData + A2DA_RadioInfo.str_LastProgramData; A2DA_GetPara[i++] = str;
            str = ServicePassWd + A2DA_RadioInfo.str_ServicePassWd; A2DA_GetPara[i++] = str;
            str = ServiceInfo + A2DA_RadioInfo.str_ServiceInfo; A2DA_GetPara[i++] = str;
            str = FreqLow + A2DA_RadioInfo.str_FreqLow; A2DA_GetPara[i++] = str;
            str = FreqUp + A2DA_RadioInfo.str_FreqUp; A2DA_GetPara[i++] = str;
            // Three NONEDATA entries close the section; both their position and their count are
            // part of the layout and are counted in DataTotal.
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;

            // The basic parameters are five string values followed by 26 integer values.
            // Convert.ToString writes each integer as decimal text, so int_SQLevel 3 gives the
            // prefix SQLevel followed by "3".
            str = CodeplugPW + A2DA_BasicPara.str_CodeplugPW; A2DA_GetPara[i++] = str;
            str = VerifyPW + A2DA_BasicPara.str_VerifyPW; A2DA_GetPara[i++] = str;
            str = ConfirmPW + A2DA_BasicPara.str_ConfirmPW; A2DA_GetPara[i++] = str;
            str = PwrOnContent + A2DA_BasicPara.str_PwrOnContent; A2DA_GetPara[i++] = str;
            str = VOXDelayTime + A2DA_BasicPara.str_VOXDelayTime; A2DA_GetPara[i++] = str;
            str = SQLevel + Convert.ToString(A2DA_BasicPara.int_SQLevel); A2DA_GetPara[i++] = str;
            str = BatteryMode + Convert.ToString(A2DA_BasicPara.int_BatteryMode); A2DA_GetPara[i++] = str;
            str = SaveModeDelay + Convert.ToString(A2DA_BasicPara.int_SaveModeDelay); A2DA_GetPara[i++] = str;
            str = BackLight + Convert.ToString(A2DA_BasicPara.int_BackLight); A2DA_GetPara[i++] = str;
            str = BackLightTime + Convert.ToString(A2DA_BasicPara.int_BackLightTime); A2DA_GetPara[i++] = str;
            str = KeyLock + Convert.ToString(A2DA_BasicPara.int_KeyLock); A2DA_GetPara[i++] = str;
            str = ReverseBurst + Convert.ToString(A2DA_BasicPara.int_ReverseBurst); A2DA_GetPara[i++] = str;
            str = MenuReset + Convert.ToString(A2DA_BasicPara.int_MenuReset); A2DA_GetPara[i++] = str;
			str = Language + Convert.ToString(A2DA_BasicPara.int_Language); A2DA_GetPara[i++] = str;
            str = RemoteMonitor + Convert.ToString(A2DA_BasicPara.int_RemoteMonitor); A2DA_GetPara[i++] = str;

            str = RecordingStandby + Convert.ToString(A2DA_BasicPara.int_RecordingStandby); A2DA_GetPara[i++] = str;
            str = ESCAlert + Convert.ToString(A2DA_BasicPara.int_ESCAlert); A2DA_GetPara[i++] = str;
            str = InterferenceSuppressor + Convert.ToString(A2DA_BasicPara.int_InterferenceSuppressor); A2DA_GetPara[i++] = str;
            str = OnDisplay + Convert.ToString(A2DA_BasicPara.int_OnDisplay); A2DA_GetPara[i++] = str;
            str = TOT + Convert.ToString(A2DA_BasicPara.int_TOT); A2DA_GetPara[i++] = str;
            str = TOTWaming + Convert.ToString(A2DA_BasicPara.int_TOTWaming); A2DA_GetPara[i++] = str;
            str = TOTReKey + Convert.ToString(A2DA_BasicPara.int_TOTReKey); A2DA_GetPara[i++] = str;
            str = TOTReset + Convert.ToString(A2DA_BasicPara.int_TOTReset); A2DA_GetPara[i++] = str;
            str = VOX + Convert.ToString(A2DA_BasicPara.int_VOX); A2DA_GetPara[i++] = str;
            str = Sensitivity + Convert.ToString(A2DA_BasicPara.int_Sensitivity); A2DA_GetPara[i++] = str;
            str = SelectZone + Convert.ToString(A2DA_BasicPara.int_SelectZone); A2DA_GetPara[i++] = str;
            str = MRMode + Convert.ToString(A2DA_BasicPara.int_MRMode); A2DA_GetPara[i++] = str;
            str = HomeChMode + Convert.ToString(A2DA_BasicPara.int_HomeChMode); A2DA_GetPara[i++] = str;
            str = PWRChIndex + Convert.ToString(A2DA_BasicPara.int_PWRChIndex); A2DA_GetPara[i++] = str;
            str = PWRZone + Convert.ToString(A2DA_BasicPara.int_PWRZone); A2DA_GetPara[i++] = str;
            str = WorkZone + Convert.ToString(A2DA_BasicPara.int_WorkZone); A2DA_GetPara[i++] = str;
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;

            // The tone and LED section holds sixteen integer entries with no count entry, because
            // its length never changes.
            str = Tone + Convert.ToString(A2DA_Tone_LED.int_Tone); A2DA_GetPara[i++] = str;
            str = VoicePrompt + Convert.ToString(A2DA_Tone_LED.int_VoicePrompt); A2DA_GetPara[i++] = str;
            str = PowerOn + Convert.ToString(A2DA_Tone_LED.int_PowerOn); A2DA_GetPara[i++] = str;
            str = BatteryLowTone + Convert.ToString(A2DA_Tone_LED.int_BatteryLowTone); A2DA_GetPara[i++] = str;
            str = KeyTone + Convert.ToString(A2DA_Tone_LED.int_KeyTone); A2DA_GetPara[i++] = str;
            str = ToneMode + Convert.ToString(A2DA_Tone_LED.int_ToneMode); A2DA_GetPara[i++] = str;
            str = PrivateCall + Convert.ToString(A2DA_Tone_LED.int_PrivateCall); A2DA_GetPara[i++] = str;
            str = GroupCall + Convert.ToString(A2DA_Tone_LED.int_GroupCall); A2DA_GetPara[i++] = str;
            str = CallEnd + Convert.ToString(A2DA_Tone_LED.int_CallEnd); A2DA_GetPara[i++] = str;
            str = ConversationEnd + Convert.ToString(A2DA_Tone_LED.int_ConversationEnd); A2DA_GetPara[i++] = str;
            str = SMSTone + Convert.ToString(A2DA_Tone_LED.int_SMSTone); A2DA_GetPara[i++] = str;
            str = AllOn + Convert.ToString(A2DA_Tone_LED.int_AllOn); A2DA_GetPara[i++] = str;
            str = TxLED + Convert.ToString(A2DA_Tone_LED.int_TxLED); A2DA_GetPara[i++] = str;
            str = RxLED + Convert.ToString(A2DA_Tone_LED.int_RxLED); A2DA_GetPara[i++] = str;
            str = ScanStatus + Convert.ToString(A2DA_Tone_LED.int_ScanStatus); A2DA_GetPara[i++] = str;
            str = BatteryLowLED + Convert.ToString(A2DA_Tone_LED.int_BatteryLowLED); A2DA_GetPara[i++] = str;
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;

            // Runs exactly twice, for scan lists 0 and 1, so A2DA_ScanList needs at least two
            // elements. Each pass writes three list entries and nine scalar entries, 12 in all,
            // which makes 24 for the section before its separators.
            for (int index = 0; index < 2; index++)
            {
                // Each list value is followed by ",", so the lists 1,2 and 12 give "1,2," and
                // "12,".
                str = AvailableCHlist;
                // An empty channel list still writes its entry, made of the prefix alone. This
                // keeps the per-list entry count fixed at 12 whatever the list sizes are.
                for (int j = 0; j < A2DA_ScanList[index].int_AvailableCH_List.Count; j++)
                {
                    str = str + Convert.ToString(A2DA_ScanList[index].int_AvailableCH_List[j]) + ",";
                }
                A2DA_GetPara[i++] = str;

                // The member list uses the same trailing-comma form: a list holding only 5 gives
                // the CHMemberlist prefix followed by "5,".
                str = CHMemberlist;
                for (int j = 0; j < A2DA_ScanList[index].int_CHMember_List.Count; j++)
                {
                    str = str + Convert.ToString(A2DA_ScanList[index].int_CHMember_List[j]) + ",";
                }
                A2DA_GetPara[i++] = str;

                str = SpecifiedCHlist;
                for (int j = 0; j < A2DA_ScanList[index].int_SpecifiedCH_List.Count; j++)
                {
                    str = str + Convert.ToString(A2DA_ScanList[index].int_SpecifiedCH_List[j]) + ",";
                }
                A2DA_GetPara[i++] = str;
                // The scalar scan settings follow the three lists in this order. The two Com index
                // values come last, after the timing values.
                str = ScanMode + Convert.ToString(A2DA_ScanList[index].int_ScanMode); A2DA_GetPara[i++] = str;
                str = TxDesigCH + Convert.ToString(A2DA_ScanList[index].int_TxDesigCH); A2DA_GetPara[i++] = str;
                str = PriorityCH + Convert.ToString(A2DA_ScanList[index].int_PriorityCH); A2DA_GetPara[i++] = str;
                str = SpecifiedCH + Convert.ToString(A2DA_ScanList[index].int_SpecifiedCH); A2DA_GetPara[i++] = str;

                str = StayTime + Convert.ToString(A2DA_ScanList[index].int_StayTime); A2DA_GetPara[i++] = str;
                str = PriorityScanTime + Convert.ToString(A2DA_ScanList[index].int_PriorityScanTime); A2DA_GetPara[i++] = str;
                str = ResumeDelayTime + Convert.ToString(A2DA_ScanList[index].int_ResumeDelayTime); A2DA_GetPara[i++] = str;

                str = ComPriorityCHIndex + Convert.ToString(A2DA_ScanList[index].ComPriorityCH_Index); A2DA_GetPara[i++] = str;
                str = ComSpecifiedCHIndex + Convert.ToString(A2DA_ScanList[index].ComSpecifiedCH_Index); A2DA_GetPara[i++] = str;
            }
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;

            // Program keys give seventeen entries. The six one-key sets below follow directly with
            // no separator, so the two groups share the one section that closes after the loop.
            str = LongKeyTime + Convert.ToString(A2DA_ProgramKey.int_LongKeyTime); A2DA_GetPara[i++] = str;
            str = HomeKey + Convert.ToString(A2DA_ProgramKey.int_HomeKey); A2DA_GetPara[i++] = str;
            str = SetKey1 + Convert.ToString(A2DA_ProgramKey.int_SetKey1); A2DA_GetPara[i++] = str;
            str = SetKey2 + Convert.ToString(A2DA_ProgramKey.int_SetKey2); A2DA_GetPara[i++] = str;
            str = ComHomeKeyIndex + Convert.ToString(A2DA_ProgramKey.ComHomeKey_Index); A2DA_GetPara[i++] = str;
            str = ComSetKey1Index + Convert.ToString(A2DA_ProgramKey.ComSetKey1_Index); A2DA_GetPara[i++] = str;
            str = ComSetKey2Index + Convert.ToString(A2DA_ProgramKey.ComSetKey2_Index); A2DA_GetPara[i++] = str;
            str = SPSB1 + Convert.ToString(A2DA_ProgramKey.int_SP_SB1); A2DA_GetPara[i++] = str;
            str = SPSB2 + Convert.ToString(A2DA_ProgramKey.int_SP_SB2); A2DA_GetPara[i++] = str;
            str = SPA + Convert.ToString(A2DA_ProgramKey.int_SP_A); A2DA_GetPara[i++] = str;
            str = SPB + Convert.ToString(A2DA_ProgramKey.int_SP_B); A2DA_GetPara[i++] = str;
            str = SPC + Convert.ToString(A2DA_ProgramKey.int_SP_C); A2DA_GetPara[i++] = str;
            str = LPSB1 + Convert.ToString(A2DA_ProgramKey.int_LP_SB1); A2DA_GetPara[i++] = str;
            str = LPSB2 + Convert.ToString(A2DA_ProgramKey.int_LP_SB2); A2DA_GetPara[i++] = str;
            str = LPA + Convert.ToString(A2DA_ProgramKey.int_LP_A); A2DA_GetPara[i++] = str;
            str = LPB + Convert.ToString(A2DA_ProgramKey.int_LP_B); A2DA_GetPara[i++] = str;
            str = LPC + Convert.ToString(A2DA_ProgramKey.int_LP_C); A2DA_GetPara[i++] = str;

            // Runs exactly six times at four entries each, 24 entries in all, so A2DA_OneKeySet
            // needs at least six elements.
            for (int j = 0; j < 6; j++)
            {
                str = callmode + Convert.ToString(A2DA_OneKeySet[j].int_CallMode); A2DA_GetPara[i++] = str;
                str = calltable + Convert.ToString(A2DA_OneKeySet[j].int_CallTable); A2DA_GetPara[i++] = str;
                str = calltype + Convert.ToString(A2DA_OneKeySet[j].int_CallType); A2DA_GetPara[i++] = str;
                str = sms + Convert.ToString(A2DA_OneKeySet[j].int_SMS); A2DA_GetPara[i++] = str;
            }
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;

            // The digital basic settings are three string values followed by seventeen integer
            // values.
            str = RadioAlias + A2DA_CFBasicSet.str_RadioAlias; A2DA_GetPara[i++] = str;
            str = RadioID + A2DA_CFBasicSet.str_RadioID; A2DA_GetPara[i++] = str;
            str = AllCallID + A2DA_CFBasicSet.str_AllCallID; A2DA_GetPara[i++] = str;

            str = PreambleTime + Convert.ToString(A2DA_CFBasicSet.int_PreambleTime); A2DA_GetPara[i++] = str;
            str = VoiceDelTime + Convert.ToString(A2DA_CFBasicSet.int_VoiceDelTime); A2DA_GetPara[i++] = str;
            str = GroCallTime + Convert.ToString(A2DA_CFBasicSet.int_GroCallTime); A2DA_GetPara[i++] = str;
            str = PriCallTime + Convert.ToString(A2DA_CFBasicSet.int_PriCallTime); A2DA_GetPara[i++] = str;
            str = MixModeTime + Convert.ToString(A2DA_CFBasicSet.int_MixModeTime); A2DA_GetPara[i++] = str;
            str = ACKWaitTime + Convert.ToString(A2DA_CFBasicSet.int_ACKWaitTime); A2DA_GetPara[i++] = str;
            str = ACKRetriesTime + Convert.ToString(A2DA_CFBasicSet.int_ACKRetriesTime); A2DA_GetPara[i++] = str;
            str = ACKReplyTime + Convert.ToString(A2DA_CFBasicSet.int_ACKReplyTime); A2DA_GetPara[i++] = str;
            str = TxDelTime + Convert.ToString(A2DA_CFBasicSet.int_TxDelTime); A2DA_GetPara[i++] = str;
            str = StunType + Convert.ToString(A2DA_CFBasicSet.int_StunType); A2DA_GetPara[i++] = str;
            str = WakeupHead + Convert.ToString(A2DA_CFBasicSet.int_WakeupHead); A2DA_GetPara[i++] = str;
            str = RepeatMode + Convert.ToString(A2DA_CFBasicSet.int_RepeatMode); A2DA_GetPara[i++] = str;
            str = VocoderType + Convert.ToString(A2DA_CFBasicSet.int_VocoderType); A2DA_GetPara[i++] = str;
            str = SMSDataType + Convert.ToString(A2DA_CFBasicSet.int_SMSDataType); A2DA_GetPara[i++] = str;
            str = AllCallPermi + Convert.ToString(A2DA_CFBasicSet.int_AllCallPermi); A2DA_GetPara[i++] = str;
            str = StunDecode + Convert.ToString(A2DA_CFBasicSet.int_StunDecode); A2DA_GetPara[i++] = str;
            str = OACSU + Convert.ToString(A2DA_CFBasicSet.int_OACSU); A2DA_GetPara[i++] = str;

            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;

            // The count entry comes first, then three entries for each contact: two contacts give
            // 1 + 6 = 7 entries. With no contacts, only the count entry is written before the
            // separators.
            str = ContactNo + Convert.ToString(A2DA_DigitalContact.Count); A2DA_GetPara[i++] = str;
            for (int j = 0; j < A2DA_DigitalContact.Count; j++)
            {
                str = ContactName + A2DA_DigitalContact[j].str_ContactName; A2DA_GetPara[i++] = str;
                str = ContactType + Convert.ToString(A2DA_DigitalContact[j].int_ContactType); A2DA_GetPara[i++] = str;
                str = ContactID + A2DA_DigitalContact[j].str_ContactID; A2DA_GetPara[i++] = str;
            }
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;

            // Each group writes its index, its name, a count and that many available contacts,
            // then a count and that many members. For example, a group with two available contacts
            // and one member takes 2 + 1 + 2 + 1 + 1 = 7 entries.
            str = RxGroListNo + Convert.ToString(A2DA_CFRXGRPList.Count); A2DA_GetPara[i++] = str;
            for (int j = 0; j < A2DA_CFRXGRPList.Count; j++)
            {
                str = RxGroNameIndex + Convert.ToString(A2DA_CFRXGRPList[j].int_RxGroNameIndex); A2DA_GetPara[i++] = str;
                str = RxGroName + A2DA_CFRXGRPList[j].str_RxGroName; A2DA_GetPara[i++] = str;
                // The nested counts let a reader tell where one group's contacts end and the next
                // group's index begins, because the group entries carry no other boundary.
                str = AvailableContactNo + Convert.ToString(A2DA_CFRXGRPList[j].str_AvailableContact.Count); A2DA_GetPara[i++] = str;
                for (int k = 0; k < A2DA_CFRXGRPList[j].str_AvailableContact.Count; k++)
                {
                    str = AvailableContact + A2DA_CFRXGRPList[j].str_AvailableContact[k]; A2DA_GetPara[i++] = str;
                }
                str = GroupMemberNo + Convert.ToString(A2DA_CFRXGRPList[j].str_GroupMember.Count); A2DA_GetPara[i++] = str;
                for (int k = 0; k < A2DA_CFRXGRPList[j].str_GroupMember.Count; k++)
                {
                    str = GroupMember + A2DA_CFRXGRPList[j].str_GroupMember[k]; A2DA_GetPara[i++] = str;
                }
            }
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;

            // Here Count is joined by plain string concatenation instead of Convert.ToString,
            // which gives the same decimal text for an int. Each outbox message adds one entry.
            str = OutSMSNo + A2DA_SMS_OutBox.Count; A2DA_GetPara[i++] = str;
            for (int j = 0; j < A2DA_SMS_OutBox.Count; j++)
            {
                str = OutSMSContent + A2DA_SMS_OutBox[j].str_OutSMSContent; A2DA_GetPara[i++] = str;
            }

            // The inbox section follows the outbox with no separator between them. Its count is
            // followed by three entries per message: content, sender ID and status.
            str = InSMSNo + A2DA_SMS_InBox.Count; A2DA_GetPara[i++] = str;
            for (int j = 0; j < A2DA_SMS_InBox.Count; j++)
            {
                str = InSMSContent + A2DA_SMS_InBox[j].str_InSMSContent; A2DA_GetPara[i++] = str;
				str = InSenderID + A2DA_SMS_InBox[j].str_InSenderID; A2DA_GetPara[i++] = str;
                str = InSMSStatus + A2DA_SMS_InBox[j].str_InSMSStatus; A2DA_GetPara[i++] = str;
            }
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;
            A2DA_GetPara[i++] = NONEDATA;


            // Always runs A2DA_MAX_CH_NUM times, whether or not a channel is in use, so
            // A2DA_Chinfo needs at least that many elements. Each channel adds 22 entries plus 3
            // separators, 25 in all.
            for (int j = 0; j < A2DA_MAX_CH_NUM; j++)
            {
                str = CHName + A2DA_Chinfo[j].str_CHName; A2DA_GetPara[i++] = str;
                str = RxFreq + A2DA_Chinfo[j].str_RxFreq; A2DA_GetPara[i++] = str;
                str = TxFreq + A2DA_Chinfo[j].str_TxFreq; A2DA_GetPara[i++] = str;
                str = CHType + Convert.ToString(A2DA_Chinfo[j].int_CHType); A2DA_GetPara[i++] = str;
                str = TxPower + Convert.ToString(A2DA_Chinfo[j].int_TxPower); A2DA_GetPara[i++] = str;
                str = CHScanList + Convert.ToString(A2DA_Chinfo[j].int_CHScanList); A2DA_GetPara[i++] = str;
                str = AutoSwitch + Convert.ToString(A2DA_Chinfo[j].int_AutoSwitch); A2DA_GetPara[i++] = str;
                str = TalkAround + Convert.ToString(A2DA_Chinfo[j].int_TalkAround); A2DA_GetPara[i++] = str;
                str = AutoScan + Convert.ToString(A2DA_Chinfo[j].int_AutoScan); A2DA_GetPara[i++] = str;
                str = RxPL + Convert.ToString(A2DA_Chinfo[j].int_RxPL); A2DA_GetPara[i++] = str;
                str = TxPL + Convert.ToString(A2DA_Chinfo[j].int_TxPL); A2DA_GetPara[i++] = str;
                str = BandWidth + Convert.ToString(A2DA_Chinfo[j].int_BandWidth); A2DA_GetPara[i++] = str;
                str = PTTID + Convert.ToString(A2DA_Chinfo[j].int_PTTID); A2DA_GetPara[i++] = str;
                str = SquelchMode + Convert.ToString(A2DA_Chinfo[j].int_SquelchMode); A2DA_GetPara[i++] = str;
                str = AnalogLock + Convert.ToString(A2DA_Chinfo[j].int_AnalogLock); A2DA_GetPara[i++] = str;
                // The transmit name is stored twice, as the integer index int_TxName and as the
                // string str_TxName. The RX group list below is stored the same way, as an index
                // and a name.
                str = TxNameIndex + Convert.ToString(A2DA_Chinfo[j].int_TxName); A2DA_GetPara[i++] = str;
                str = TxName + A2DA_Chinfo[j].str_TxName; A2DA_GetPara[i++] = str;
                str = CHRxGroListIndex + Convert.ToString(A2DA_Chinfo[j].int_CHRxGroList); A2DA_GetPara[i++] = str;
                str = CHRxGroList + A2DA_Chinfo[j].str_CHRxGroListName; A2DA_GetPara[i++] = str;
                str = RxColourCode + Convert.ToString(A2DA_Chinfo[j].int_RxColourCode); A2DA_GetPara[i++] = str;
                str = TxColourCode + Convert.ToString(A2DA_Chinfo[j].int_TxColourCode); A2DA_GetPara[i++] = str;
                str = DigitalLock + Convert.ToString(A2DA_Chinfo[j].int_DigitalLock); A2DA_GetPara[i++] = str;

                // Unlike the other sections, the separators here sit inside the loop, so each
                // channel ends with its own three NONEDATA entries.
                A2DA_GetPara[i++] = NONEDATA;
                A2DA_GetPara[i++] = NONEDATA;
                A2DA_GetPara[i++] = NONEDATA;
            }


            // Six custom string entries end the data, and no NONEDATA separators follow them.
            str = UDef124 + A2DA_CustomDLDPL.str_UDef124; A2DA_GetPara[i++] = str;
            str = UDef125 + A2DA_CustomDLDPL.str_UDef125; A2DA_GetPara[i++] = str;
            str = UDef126 + A2DA_CustomDLDPL.str_UDef126; A2DA_GetPara[i++] = str;
            str = UDef127 + A2DA_CustomDLDPL.str_UDef127; A2DA_GetPara[i++] = str;
            str = UDef128 + A2DA_CustomDLDPL.str_UDef128; A2DA_GetPara[i++] = str;
            str = UDef129 + A2DA_CustomDLDPL.str_UDef129; A2DA_GetPara[i++] = str;

            // i is now one past the last entry written. With every variable list empty, the
            // sections add up to 14 + 34 + 19 + 27 + 44 + 23 + 4 + 4 + 5 + 6 = 180, so DataTotal =
            // 180 + 25 × A2DA_MAX_CH_NUM. Readers of A2DA_GetPara should stop at DataTotal rather
            // than at the array length.
            DataTotal = i;
        }
        #endregion
    }
}
