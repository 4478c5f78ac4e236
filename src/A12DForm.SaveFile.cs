/*
 * Flattens the radio's whole configuration into an ordered sequence of text entries in
 * A12D_GetPara, each a label string followed by the value's text. Fixed-size blocks come first:
 * radio info, basic settings, tone/LED, three scan lists, program keys, one-key sets and call
 * settings. Variable-length blocks follow: contacts, RX group lists, outbox and inbox messages,
 * then every channel and six custom strings. Blocks are separated by three NONEDATA entries, and
 * each variable list is preceded by its count. A single running index places each entry, and
 * DataTotal is set to the number of entries written, so the A12D_ structures must be filled before
 * the call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
namespace SyveTro
{
    partial class A12DForm
    {
        /// <summary>
        /// Reads A12D_RadioInfo, A12D_BasicPara, A12D_Tone_LED, A12D_ScanList, A12D_ProgramKey,
        /// A12D_OneKeySet, A12D_CFBasicSet, the contact, group and SMS lists, A12_Chinfo and
        /// A12D_CustomDLDPL, and writes one string per value in a fixed order. It changes no value
        /// it reads; its only outputs are A12D_GetPara entries and DataTotal. The order of the
        /// statements fixes each entry's position, so inserting, removing or moving one line shifts
        /// the index of every entry after it.
        /// </summary>
        public void A12D_Get_DefPara()
        {
            // Index of the next free slot in A12D_GetPara, bumped after every write. It starts at
            // 0 and ends equal to the number of entries written.
            int ist = 0;
            // String fields are appended as they are, with no conversion. A null string
            // concatenates as empty, giving an entry that holds only the label. The eleven
            // radio-info entries take indices 0 to 10.
            string str = SerialNo + A12D_RadioInfo.str_SerialNo;
            A12D_GetPara[ist++] = str;
            str = ModeName + A12D_RadioInfo.str_ModeName;
            A12D_GetPara[ist++] = str;
            str = FimVersion + A12D_RadioInfo.str_FimVersion;
            A12D_GetPara[ist++] = str;
            str = DSPVersion + A12D_RadioInfo.str_DSPVersion;
            A12D_GetPara[ist++] = str;
            str = FreqRange + A12D_RadioInfo.str_FreqRange;
            A12D_GetPara[ist++] = str;
            str = RadioDataVersion + A12D_RadioInfo.str_RadioDataVersion;
            A12D_GetPara[ist++] = str;
            str = LastProgramData + A12D_RadioInfo.str_LastProgramData;
            A12D_GetPara[ist++] = str;
            str = ServicePassWd + A12D_RadioInfo.str_ServicePassWd;
            A12D_GetPara[ist++] = str;
            str = ServiceInfo + A12D_RadioInfo.str_ServiceInfo;
            A12D_GetPara[ist++] = str;
            str = FreqLow + A12D_RadioInfo.str_FreqLow;
            A12D_GetPara[ist++] = str;
            str = FreqUp + A12D_RadioInfo.str_FreqUp;
            A12D_GetPara[ist++] = str;

            // Radio info ends at index 10, so these separators fill 11 to 13 and the basic
            // settings begin at 14.
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;

            // The basic-settings block has 31 entries, at indices 14 to 44. The first five are
            // strings; the rest are integers turned to text.
            str = CodeplugPW + A12D_BasicPara.str_CodeplugPW;
            A12D_GetPara[ist++] = str;
            str = VerifyPW + A12D_BasicPara.str_VerifyPW;
            A12D_GetPara[ist++] = str;
            str = ConfirmPW + A12D_BasicPara.str_ConfirmPW;
            A12D_GetPara[ist++] = str;
            str = PwrOnContent + A12D_BasicPara.str_PwrOnContent;
            A12D_GetPara[ist++] = str;
            str = VOXDelayTime + A12D_BasicPara.str_VOXDelayTime;
            A12D_GetPara[ist++] = str;
            // Convert.ToString on an int gives its decimal digits, so an int_SQLevel of 3 produces
            // the SQLevel label followed by "3".
            str = SQLevel + System.Convert.ToString(A12D_BasicPara.int_SQLevel);
            A12D_GetPara[ist++] = str;
            str = BatteryMode + System.Convert.ToString(A12D_BasicPara.int_BatteryMode);
            A12D_GetPara[ist++] = str;
            str = SaveModeDelay + System.Convert.ToString(A12D_BasicPara.int_SaveModeDelay);
            A12D_GetPara[ist++] = str;
            str = BackLight + System.Convert.ToString(A12D_BasicPara.int_BackLight);
            A12D_GetPara[ist++] = str;
            str = BackLightTime + System.Convert.ToString(A12D_BasicPara.int_BackLightTime);
            A12D_GetPara[ist++] = str;
            str = KeyLock + System.Convert.ToString(A12D_BasicPara.int_KeyLock);
            A12D_GetPara[ist++] = str;
            str = ReverseBurst + System.Convert.ToString(A12D_BasicPara.int_ReverseBurst);
            A12D_GetPara[ist++] = str;
            str = MenuReset + System.Convert.ToString(A12D_BasicPara.int_MenuReset);
            A12D_GetPara[ist++] = str;
            str = Language + System.Convert.ToString(A12D_BasicPara.int_Language);
            A12D_GetPara[ist++] = str;
            str = RemoteMonitor + System.Convert.ToString(A12D_BasicPara.int_RemoteMonitor);
            A12D_GetPara[ist++] = str;
            str = RecordingStandby + System.Convert.ToString(A12D_BasicPara.int_RecordingStandby);
            A12D_GetPara[ist++] = str;
            str = ESCAlert + System.Convert.ToString(A12D_BasicPara.int_ESCAlert);
            A12D_GetPara[ist++] = str;
            str = InterferenceSuppressor + System.Convert.ToString(A12D_BasicPara.int_InterferenceSuppressor);
            A12D_GetPara[ist++] = str;
            str = OnDisplay + System.Convert.ToString(A12D_BasicPara.int_OnDisplay);
            A12D_GetPara[ist++] = str;
            str = TOT + System.Convert.ToString(A12D_BasicPara.int_TOT);
            A12D_GetPara[ist++] = str;
            str = TOTWaming + System.Convert.ToString(A12D_BasicPara.int_TOTWaming);
            A12D_GetPara[ist++] = str;
            str = TOTReKey + System.Convert.ToString(A12D_BasicPara.int_TOTReKey);
            A12D_GetPara[ist++] = str;
            str = TOTReset + System.Convert.ToString(A12D_BasicPara.int_TOTReset);
            A12D_GetPara[ist++] = str;
            str = VOX + System.Convert.ToString(A12D_BasicPara.int_VOX);
            A12D_GetPara[ist++] = str;
            str = Sensitivity + System.Convert.ToString(A12D_BasicPara.int_Sensitivity);
            A12D_GetPara[ist++] = str;
            str = SelectZone + System.Convert.ToString(A12D_BasicPara.int_SelectZone);
            A12D_GetPara[ist++] = str;
            str = MRMode + System.Convert.ToString(A12D_BasicPara.int_MRMode);
            A12D_GetPara[ist++] = str;
            str = HomeChMode + System.Convert.ToString(A12D_BasicPara.int_HomeChMode);
            A12D_GetPara[ist++] = str;
            str = PWRChIndex + System.Convert.ToString(A12D_BasicPara.int_PWRChIndex);
            A12D_GetPara[ist++] = str;
            str = PWRZone + System.Convert.ToString(A12D_BasicPara.int_PWRZone);
            A12D_GetPara[ist++] = str;
            str = WorkZone + System.Convert.ToString(A12D_BasicPara.int_WorkZone);
            A12D_GetPara[ist++] = str;

            // Separators at indices 45 to 47. The tone and LED block starts at 48.
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;

            // Sixteen tone and LED values, at indices 48 to 63, all integers.
            str = Tone + System.Convert.ToString(A12D_Tone_LED.int_Tone);
            A12D_GetPara[ist++] = str;
            str = VoicePrompt + System.Convert.ToString(A12D_Tone_LED.int_VoicePrompt);
            A12D_GetPara[ist++] = str;
            str = PowerOn + System.Convert.ToString(A12D_Tone_LED.int_PowerOn);
            A12D_GetPara[ist++] = str;
            str = BatteryLowTone + System.Convert.ToString(A12D_Tone_LED.int_BatteryLowTone);
            A12D_GetPara[ist++] = str;
            str = KeyTone + System.Convert.ToString(A12D_Tone_LED.int_KeyTone);
            A12D_GetPara[ist++] = str;
            str = ToneMode + System.Convert.ToString(A12D_Tone_LED.int_ToneMode);
            A12D_GetPara[ist++] = str;
            str = PrivateCall + System.Convert.ToString(A12D_Tone_LED.int_PrivateCall);
            A12D_GetPara[ist++] = str;
            str = GroupCall + System.Convert.ToString(A12D_Tone_LED.int_GroupCall);
            A12D_GetPara[ist++] = str;
            str = CallEnd + System.Convert.ToString(A12D_Tone_LED.int_CallEnd);
            A12D_GetPara[ist++] = str;
            str = ConversationEnd + System.Convert.ToString(A12D_Tone_LED.int_ConversationEnd);
            A12D_GetPara[ist++] = str;
            str = SMSTone + System.Convert.ToString(A12D_Tone_LED.int_SMSTone);
            A12D_GetPara[ist++] = str;
            str = AllOn + System.Convert.ToString(A12D_Tone_LED.int_AllOn);
            A12D_GetPara[ist++] = str;
            str = TxLED + System.Convert.ToString(A12D_Tone_LED.int_TxLED);
            A12D_GetPara[ist++] = str;
            str = RxLED + System.Convert.ToString(A12D_Tone_LED.int_RxLED);
            A12D_GetPara[ist++] = str;
            str = ScanStatus + System.Convert.ToString(A12D_Tone_LED.int_ScanStatus);
            A12D_GetPara[ist++] = str;
            str = BatteryLowLED + System.Convert.ToString(A12D_Tone_LED.int_BatteryLowLED);
            A12D_GetPara[ist++] = str;

            // Separators at indices 64 to 66. The scan lists start at 67.
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;

            // Exactly three scan lists are written, so A12D_ScanList must hold at least three
            // items. Each list gives 12 entries: three comma-joined channel lists and nine
            // integers. However long a channel list is, it takes a single slot, so the block
            // always fills 36 slots, indices 67 to 102.
            for (int i = 0; i < 3; i++)
            {
                // Each channel number is followed by ",", so the members 1, 12 and 3 give label +
                // "1,12,3,". An empty list leaves just the label.
                str = AvailableCHlist;
                for (int j = 0; j < A12D_ScanList[i].int_AvailableCH_List.Count; j++)
                {
                    str += System.Convert.ToString(A12D_ScanList[i].int_AvailableCH_List[j]) + ",";
                }
                A12D_GetPara[ist++] = str;

                str = CHMemberlist;
                for (int j = 0; j < A12D_ScanList[i].int_CHMember_List.Count; j++)
                {
                    str += System.Convert.ToString(A12D_ScanList[i].int_CHMember_List[j]) + ",";
                }
                A12D_GetPara[ist++] = str;

                str = SpecifiedCHlist;
                for (int j = 0; j < A12D_ScanList[i].int_SpecifiedCH_List.Count; j++)
                {
                    str += System.Convert.ToString(A12D_ScanList[i].int_SpecifiedCH_List[j]) + ",";
                }
                A12D_GetPara[ist++] = str;

                // These nine scalar fields come after the three joined lists in every scan list.
                // With i = 1, they occupy indices 82 to 90.
                str = ScanMode + System.Convert.ToString(A12D_ScanList[i].int_ScanMode);
                A12D_GetPara[ist++] = str;
                str = TxDesigCH + System.Convert.ToString(A12D_ScanList[i].int_TxDesigCH);
                A12D_GetPara[ist++] = str;
                str = PriorityCH + System.Convert.ToString(A12D_ScanList[i].int_PriorityCH);
                A12D_GetPara[ist++] = str;
                str = SpecifiedCH + System.Convert.ToString(A12D_ScanList[i].int_SpecifiedCH);
                A12D_GetPara[ist++] = str;
                str = StayTime + System.Convert.ToString(A12D_ScanList[i].int_StayTime);
                A12D_GetPara[ist++] = str;
                str = PriorityScanTime + System.Convert.ToString(A12D_ScanList[i].int_PriorityScanTime);
                A12D_GetPara[ist++] = str;
                str = ResumeDelayTime + System.Convert.ToString(A12D_ScanList[i].int_ResumeDelayTime);
                A12D_GetPara[ist++] = str;
                str = ComPriorityCHIndex + System.Convert.ToString(A12D_ScanList[i].ComPriorityCH_Index);
                A12D_GetPara[ist++] = str;
                str = ComSpecifiedCHIndex + System.Convert.ToString(A12D_ScanList[i].ComSpecifiedCH_Index);
                A12D_GetPara[ist++] = str;
            }
            // Separators at indices 103 to 105.
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;

            // Seventeen program-key values, at indices 106 to 122. No separator follows this
            // block, so the one-key entries start at 123.
            str = LongKeyTime + System.Convert.ToString(A12D_ProgramKey.int_LongKeyTime);
            A12D_GetPara[ist++] = str;
            str = HomeKey + System.Convert.ToString(A12D_ProgramKey.int_HomeKey);
            A12D_GetPara[ist++] = str;
            str = SetKey1 + System.Convert.ToString(A12D_ProgramKey.int_SetKey1);
            A12D_GetPara[ist++] = str;
            str = SetKey2 + System.Convert.ToString(A12D_ProgramKey.int_SetKey2);
            A12D_GetPara[ist++] = str;
            str = ComHomeKeyIndex + System.Convert.ToString(A12D_ProgramKey.ComHomeKey_Index);
            A12D_GetPara[ist++] = str;
            str = ComSetKey1Index + System.Convert.ToString(A12D_ProgramKey.ComSetKey1_Index);
            A12D_GetPara[ist++] = str;
            str = ComSetKey2Index + System.Convert.ToString(A12D_ProgramKey.ComSetKey2_Index);
            A12D_GetPara[ist++] = str;
            str = SPSB1 + System.Convert.ToString(A12D_ProgramKey.int_SP_SB1);
            A12D_GetPara[ist++] = str;
            str = SPSB2 + System.Convert.ToString(A12D_ProgramKey.int_SP_SB2);
            A12D_GetPara[ist++] = str;
            str = SPA + System.Convert.ToString(A12D_ProgramKey.int_SP_A);
            A12D_GetPara[ist++] = str;
            str = SPB + System.Convert.ToString(A12D_ProgramKey.int_SP_B);
            A12D_GetPara[ist++] = str;
            str = SPC + System.Convert.ToString(A12D_ProgramKey.int_SP_C);
            A12D_GetPara[ist++] = str;
            str = LPSB1 + System.Convert.ToString(A12D_ProgramKey.int_LP_SB1);
            A12D_GetPara[ist++] = str;
            str = LPSB2 + System.Convert.ToString(A12D_ProgramKey.int_LP_SB2);
            A12D_GetPara[ist++] = str;
            str = LPA + System.Convert.ToString(A12D_ProgramKey.int_LP_A);
            A12D_GetPara[ist++] = str;
            str = LPB + System.Convert.ToString(A12D_ProgramKey.int_LP_B);
            A12D_GetPara[ist++] = str;
            str = LPC + System.Convert.ToString(A12D_ProgramKey.int_LP_C);
            A12D_GetPara[ist++] = str;

            // Six one-key sets are written, so A12D_OneKeySet must hold at least six. Each set
            // gives four entries, for 24 entries at indices 123 to 146; set 2, for example, starts
            // at 131.
            for (int i = 0; i < 6; i++)
            {
                str = callmode + System.Convert.ToString(A12D_OneKeySet[i].int_CallMode);
                A12D_GetPara[ist++] = str;
                str = calltable + System.Convert.ToString(A12D_OneKeySet[i].int_CallTable);
                A12D_GetPara[ist++] = str;
                str = calltype + System.Convert.ToString(A12D_OneKeySet[i].int_CallType);
                A12D_GetPara[ist++] = str;
                str = sms + System.Convert.ToString(A12D_OneKeySet[i].int_SMS);
                A12D_GetPara[ist++] = str;
            }
            // Separators at indices 147 to 149.
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;

            // Twenty call-setting entries, at indices 150 to 169. The first three are strings and
            // the rest are integers.
            str = RadioAlias + A12D_CFBasicSet.str_RadioAlias;
            A12D_GetPara[ist++] = str;
            str = RadioID + A12D_CFBasicSet.str_RadioID;
            A12D_GetPara[ist++] = str;
            str = AllCallID + A12D_CFBasicSet.str_AllCallID;
            A12D_GetPara[ist++] = str;
            str = PreambleTime + System.Convert.ToString(A12D_CFBasicSet.int_PreambleTime);
            A12D_GetPara[ist++] = str;
            str = VoiceDelTime + System.Convert.ToString(A12D_CFBasicSet.int_VoiceDelTime);
            A12D_GetPara[ist++] = str;
            str = GroCallTime + System.Convert.ToString(A12D_CFBasicSet.int_GroCallTime);
            A12D_GetPara[ist++] = str;
            str = PriCallTime + System.Convert.ToString(A12D_CFBasicSet.int_PriCallTime);
            A12D_GetPara[ist++] = str;
            str = MixModeTime + System.Convert.ToString(A12D_CFBasicSet.int_MixModeTime);
            A12D_GetPara[ist++] = str;
            str = ACKWaitTime + System.Convert.ToString(A12D_CFBasicSet.int_ACKWaitTime);
            A12D_GetPara[ist++] = str;
            str = ACKRetriesTime + System.Convert.ToString(A12D_CFBasicSet.int_ACKRetriesTime);
            A12D_GetPara[ist++] = str;
            str = ACKReplyTime + System.Convert.ToString(A12D_CFBasicSet.int_ACKReplyTime);
            A12D_GetPara[ist++] = str;
            str = TxDelTime + System.Convert.ToString(A12D_CFBasicSet.int_TxDelTime);
            A12D_GetPara[ist++] = str;
            str = StunType + System.Convert.ToString(A12D_CFBasicSet.int_StunType);
            A12D_GetPara[ist++] = str;
            str = WakeupHead + System.Convert.ToString(A12D_CFBasicSet.int_WakeupHead);
            A12D_GetPara[ist++] = str;
            str = RepeatMode + System.Convert.ToString(A12D_CFBasicSet.int_RepeatMode);
            A12D_GetPara[ist++] = str;
            str = VocoderType + System.Convert.ToString(A12D_CFBasicSet.int_VocoderType);
            A12D_GetPara[ist++] = str;
            str = SMSDataType + System.Convert.ToString(A12D_CFBasicSet.int_SMSDataType);
            A12D_GetPara[ist++] = str;
            str = AllCallPermi + System.Convert.ToString(A12D_CFBasicSet.int_AllCallPermi);
            A12D_GetPara[ist++] = str;
            str = StunDecode + System.Convert.ToString(A12D_CFBasicSet.int_StunDecode);
            A12D_GetPara[ist++] = str;
            str = OACSU + System.Convert.ToString(A12D_CFBasicSet.int_OACSU);
            A12D_GetPara[ist++] = str;

            // Separators at indices 170 to 172. This is the last fixed position, because
            // everything after it depends on list sizes.
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA; 

            // The contact count comes first, at index 173, so the number of following triples can
            // be read from it. With 2 contacts, entries 173 to 179 are written; with none, only
            // the count "0" is written.
            str = ContactNo + System.Convert.ToString(A12D_DigitalContact.Count);
            A12D_GetPara[ist++] = str;
            // The loop bound is the same Count that was just written, so the count entry always
            // matches the number of triples that follow.
            for (int i = 0; i < A12D_DigitalContact.Count; i++)
            {
                str = ContactName + A12D_DigitalContact[i].str_ContactName;
                A12D_GetPara[ist++] = str;
                str = ContactType + System.Convert.ToString(A12D_DigitalContact[i].int_ContactType);
                A12D_GetPara[ist++] = str;
                str = ContactID + A12D_DigitalContact[i].str_ContactID;
                A12D_GetPara[ist++] = str;

            }

            // Separators after the last contact, wherever it ended.
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;

            // The group count comes first. Each group then gives its name index, its name, a count
            // with that many available-contact entries, and a count with that many member entries.
            // A group with 3 available contacts and 2 members takes 2 + 1 + 3 + 1 + 2 = 9 entries.
            str = RxGroListNo + System.Convert.ToString(A12D_CFRXGRPList.Count);
            A12D_GetPara[ist++] = str;
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                str = RxGroNameIndex + System.Convert.ToString(A12D_CFRXGRPList[i].int_RxGroNameIndex);
                A12D_GetPara[ist++] = str;
                str = RxGroName + A12D_CFRXGRPList[i].str_RxGroName;
                A12D_GetPara[ist++] = str;
                // The count comes from the same list the inner loop walks, so each count equals
                // the number of entries after it.
                str = AvailableContactNo + System.Convert.ToString(A12D_CFRXGRPList[i].str_AvailableContact.Count);
                A12D_GetPara[ist++] = str;
                for (int j = 0; j < A12D_CFRXGRPList[i].str_AvailableContact.Count; j++)
                {
                    str = AvailableContact + A12D_CFRXGRPList[i].str_AvailableContact[j];
                    A12D_GetPara[ist++] = str;
                }
                // Member entries follow directly after the group's last available-contact entry,
                // with no separator between them.
                str = GroupMemberNo + System.Convert.ToString(A12D_CFRXGRPList[i].str_GroupMember.Count);
                A12D_GetPara[ist++] = str;
                for (int j = 0; j < A12D_CFRXGRPList[i].str_GroupMember.Count; j++)
                {
                    str = GroupMember + A12D_CFRXGRPList[i].str_GroupMember[j];
                    A12D_GetPara[ist++] = str;
                }
            }

            // Separators close the group block.
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;

            // The outbox count is followed by one entry per message, and the inbox follows
            // straight after with no separator. With 2 outbox messages and 1 inbox message, the
            // block takes 1 + 2 + 1 + 3 = 7 entries.
            str = OutSMSNo + System.Convert.ToString(A12D_SMS_OutBox.Count);
            A12D_GetPara[ist++] = str;
            for (int i = 0; i < A12D_SMS_OutBox.Count; i++)
            {
                str = OutSMSContent + A12D_SMS_OutBox[i].str_OutSMSContent;
                A12D_GetPara[ist++] = str;
            }

            // Each inbox message takes three entries, content, sender and status, so the inbox
            // block is 1 + 3 × InBox.Count long.
            str = InSMSNo + System.Convert.ToString(A12D_SMS_InBox.Count);
            A12D_GetPara[ist++] = str;
            for (int i = 0; i < A12D_SMS_InBox.Count; i++)
            {
                str = InSMSContent + A12D_SMS_InBox[i].str_InSMSContent;
                A12D_GetPara[ist++] = str;
                str = InSenderID + A12D_SMS_InBox[i].str_InSenderID;
                A12D_GetPara[ist++] = str;
                str = InSMSStatus + A12D_SMS_InBox[i].str_InSMSStatus;
                A12D_GetPara[ist++] = str;
            }

            // Separators after the last inbox message.
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;
            A12D_GetPara[ist++] = NONEDATA;

            // The channel count comes from A12D_MAX_CH_NUM, not from a list Count, and no count
            // entry is written. Each channel gives 22 value entries plus 3 separators, 25 in all,
            // so a value of 16 would add 400 entries.
            for(int i = 0; i < A12D_MAX_CH_NUM; i++)
            {
                str = CHName + A12_Chinfo[i].str_CHName;
                A12D_GetPara[ist++] = str;
                str=RxFreq + A12_Chinfo[i].str_RxFreq;
                A12D_GetPara[ist++] = str;
                str=TxFreq + A12_Chinfo[i].str_TxFreq;
                A12D_GetPara[ist++] = str;
                str=CHType + System.Convert.ToString(A12_Chinfo[i].int_CHType);
                A12D_GetPara[ist++] = str;
                str=TxPower + System.Convert.ToString(A12_Chinfo[i].int_TxPower);
                A12D_GetPara[ist++] = str;
                str=CHScanList + System.Convert.ToString(A12_Chinfo[i].int_CHScanList);
                A12D_GetPara[ist++] = str;
                str=AutoSwitch + System.Convert.ToString(A12_Chinfo[i].int_AutoSwitch);
                A12D_GetPara[ist++] = str;
                str=TalkAround + System.Convert.ToString(A12_Chinfo[i].int_TalkAround);
                A12D_GetPara[ist++] = str;
                str=AutoScan + System.Convert.ToString(A12_Chinfo[i].int_AutoScan);
                A12D_GetPara[ist++] = str;
                str=RxPL + System.Convert.ToString(A12_Chinfo[i].int_RxPL);
                A12D_GetPara[ist++] = str;
                str=TxPL + System.Convert.ToString(A12_Chinfo[i].int_TxPL);
                A12D_GetPara[ist++] = str;
                str=BandWidth + System.Convert.ToString(A12_Chinfo[i].int_BandWidth);
                A12D_GetPara[ist++] = str;
                str=PTTID + System.Convert.ToString(A12_Chinfo[i].int_PTTID);
                A12D_GetPara[ist++] = str;
                str=SquelchMode + System.Convert.ToString(A12_Chinfo[i].int_SquelchMode);
                A12D_GetPara[ist++] = str;
                str=AnalogLock + System.Convert.ToString(A12_Chinfo[i].int_AnalogLock);
                A12D_GetPara[ist++] = str;
                // Both the transmit contact's index and its name are written, and likewise for the
                // RX group list, so each channel keeps two entries for each reference.
                str=TxNameIndex + System.Convert.ToString(A12_Chinfo[i].int_TxName);
                A12D_GetPara[ist++] = str;
                str = TxName + A12_Chinfo[i].str_TxName;
                A12D_GetPara[ist++] = str;
                str = CHRxGroListIndex + System.Convert.ToString(A12_Chinfo[i].int_CHRxGroList);
                A12D_GetPara[ist++] = str;
                str = CHRxGroList + A12_Chinfo[i].str_CHRxGroListName;
                A12D_GetPara[ist++] = str;
                str = RxColourCode + System.Convert.ToString(A12_Chinfo[i].int_RxColourCode);
                A12D_GetPara[ist++] = str;
                str = TxColourCode + System.Convert.ToString(A12_Chinfo[i].int_TxColourCode);
                A12D_GetPara[ist++] = str;
                str = DigitalLock + System.Convert.ToString(A12_Chinfo[i].int_DigitalLock);
                A12D_GetPara[ist++] = str;

                // These separators are inside the loop and close each channel. The last channel's
                // separators are therefore directly followed by the custom entries.
                A12D_GetPara[ist++] = NONEDATA;
                A12D_GetPara[ist++] = NONEDATA;
                A12D_GetPara[ist++] = NONEDATA;
            }

            // Six custom strings end the sequence, with no separator after them.
            str = UDef124 + A12D_CustomDLDPL.str_UDef124;
            A12D_GetPara[ist++] = str;
            str = UDef125 + A12D_CustomDLDPL.str_UDef125;
            A12D_GetPara[ist++] = str;
            str = UDef126 + A12D_CustomDLDPL.str_UDef126;
            A12D_GetPara[ist++] = str;
            str = UDef127 + A12D_CustomDLDPL.str_UDef127;
            A12D_GetPara[ist++] = str;
            str = UDef128 + A12D_CustomDLDPL.str_UDef128;
            A12D_GetPara[ist++] = str;
            str = UDef129 + A12D_CustomDLDPL.str_UDef129;
            A12D_GetPara[ist++] = str;

            // Because ist was incremented once for every write, its final value is the exact
            // number of entries. This method does not clear slots at or beyond that index, so only
            // the first DataTotal entries describe the current state.
            DataTotal = ist;
        }
    }
}
