/*
 * Flattens the radio configuration held in the form's A5D_ structures into the A5D_GetPara string
 * table, one setting per entry, each entry being a prefix field followed by the setting's value.
 * Sections are written in a fixed order: radio info, basic parameters, tones and LEDs, scan list,
 * programmable keys, one-key settings, digital basics, contacts, receive groups, messages,
 * channels and custom entries. Most sections end with three NONEDATA entries. Lists of varying
 * length are preceded by an entry holding their count. DataIndex tracks the next free slot and is
 * stored in DataTotal at the end, so a consumer knows how many entries are valid.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A5DForm : Form
    {
        /// <summary>
        /// Builds the table in a single pass and takes no input besides the form's fields. The
        /// position of every entry up to the contact section is fixed, because the sections before
        /// it have constant sizes. The method does not check the length of A5D_GetPara, so its
        /// capacity must be at least the final DataIndex. Entries at or past DataTotal are not
        /// cleared, so they keep whatever an earlier call left there.
        /// </summary>
        public void A5D_Get_DefPara()
        {
            // Index of the next slot to fill. Each write uses DataIndex++, which stores at the
            // current value and then advances by one, so entries are packed with no gaps.
            int DataIndex = 0;
            String StrTemp = null;

            // Radio info strings are appended as they are. In C#, concatenating a null string
            // yields just the prefix, so an unset value gives an entry holding only its prefix
            // rather than an exception. The 11 radio info entries occupy indices 0 to 10.
            StrTemp = SerialNo + A5D_RadioInfo.str_SerialNo;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ModeName + A5D_RadioInfo.str_ModeName;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = FimVersion + A5D_RadioInfo.str_FimVersion;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = DSPVersion + A5D_RadioInfo.str_DSPVersion;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = FreqRange + A5D_RadioInfo.str_FreqRange;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = RadioDataVersion + A5D_RadioInfo.str_RadioDataVersion;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = LastProgramData + A5D_RadioInfo.str_LastProgramData;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ServicePassWd + A5D_RadioInfo.str_ServicePassWd;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ServiceInfo + A5D_RadioInfo.str_ServiceInfo;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = FreqLow + A5D_RadioInfo.str_FreqLow;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = FreqUp + A5D_RadioInfo.str_FreqUp;
            A5D_GetPara[DataIndex++] = StrTemp;
            // Section separator at indices 11 to 13, so the basic parameters begin at index 14.
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;

            // The basic parameter section has 31 entries, at indices 14 to 44. It starts with four
            // string values and continues with integer values.
            StrTemp = CodeplugPW + A5D_BasicPara.str_CodeplugPW;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = VerifyPW + A5D_BasicPara.str_VerifyPW;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ConfirmPW + A5D_BasicPara.str_ConfirmPW;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = PwrOnContent + A5D_BasicPara.str_PwrOnContent;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = VOXDelayTime + A5D_BasicPara.str_VOXDelayTime;
            A5D_GetPara[DataIndex++] = StrTemp;
            // Integer settings are converted with Convert.ToString. For example, an int_SQLevel of
            // 3 gives the SQLevel prefix followed by "3".
            StrTemp = SQLevel + Convert.ToString(A5D_BasicPara.int_SQLevel);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = BatteryMode + Convert.ToString(A5D_BasicPara.int_BatteryMode);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = SaveModeDelay + Convert.ToString(A5D_BasicPara.int_SaveModeDelay);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = BackLight + Convert.ToString(A5D_BasicPara.int_BackLight);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = BackLightTime + Convert.ToString(A5D_BasicPara.int_BackLightTime);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = KeyLock + Convert.ToString(A5D_BasicPara.int_KeyLock);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ReverseBurst + Convert.ToString(A5D_BasicPara.int_ReverseBurst);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = MenuReset + Convert.ToString(A5D_BasicPara.int_MenuReset);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = Language + Convert.ToString(A5D_BasicPara.int_Language);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = RemoteMonitor + Convert.ToString(A5D_BasicPara.int_RemoteMonitor);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = RecordingStandby + Convert.ToString(A5D_BasicPara.int_RecordingStandby);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ESCAlert + Convert.ToString(A5D_BasicPara.int_ESCAlert);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = InterferenceSuppressor + Convert.ToString(A5D_BasicPara.int_InterferenceSuppressor);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = OnDisplay + Convert.ToString(A5D_BasicPara.int_OnDisplay);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = TOT + Convert.ToString(A5D_BasicPara.int_TOT);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = TOTWaming + Convert.ToString(A5D_BasicPara.int_TOTWaming);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = TOTReKey + Convert.ToString(A5D_BasicPara.int_TOTReKey);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = TOTReset + Convert.ToString(A5D_BasicPara.int_TOTReset);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = VOX + Convert.ToString(A5D_BasicPara.int_VOX);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = Sensitivity + Convert.ToString(A5D_BasicPara.int_Sensitivity);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = SelectZone + Convert.ToString(A5D_BasicPara.int_SelectZone);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = MRMode + Convert.ToString(A5D_BasicPara.int_MRMode);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = HomeChMode + Convert.ToString(A5D_BasicPara.int_HomeChMode);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = PWRChIndex + Convert.ToString(A5D_BasicPara.int_PWRChIndex);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = PWRZone + Convert.ToString(A5D_BasicPara.int_PWRZone);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = WorkZone + Convert.ToString(A5D_BasicPara.int_WorkZone);
            A5D_GetPara[DataIndex++] = StrTemp;
            // Separator at indices 45 to 47. The tone and LED section starts at 48.
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;

            // The tone and LED section has 16 integer entries, at indices 48 to 63.
            StrTemp = Tone + Convert.ToString(A5D_Tone_LED.int_Tone);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = VoicePrompt + Convert.ToString(A5D_Tone_LED.int_VoicePrompt);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = PowerOn + Convert.ToString(A5D_Tone_LED.int_PowerOn);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = BatteryLowTone + Convert.ToString(A5D_Tone_LED.int_BatteryLowTone);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = KeyTone + Convert.ToString(A5D_Tone_LED.int_KeyTone);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ToneMode + Convert.ToString(A5D_Tone_LED.int_ToneMode);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = PrivateCall + Convert.ToString(A5D_Tone_LED.int_PrivateCall);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = GroupCall + Convert.ToString(A5D_Tone_LED.int_GroupCall);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = CallEnd + Convert.ToString(A5D_Tone_LED.int_CallEnd);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ConversationEnd + Convert.ToString(A5D_Tone_LED.int_ConversationEnd);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = SMSTone + Convert.ToString(A5D_Tone_LED.int_SMSTone);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = AllOn + Convert.ToString(A5D_Tone_LED.int_AllOn);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = TxLED + Convert.ToString(A5D_Tone_LED.int_TxLED);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = RxLED + Convert.ToString(A5D_Tone_LED.int_RxLED);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ScanStatus + Convert.ToString(A5D_Tone_LED.int_ScanStatus);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = BatteryLowLED + Convert.ToString(A5D_Tone_LED.int_BatteryLowLED);
            A5D_GetPara[DataIndex++] = StrTemp;
            // Separator at indices 64 to 66. The scan list block starts at 67.
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;

            // The bound of 1 means only A5D_ScanList[0] is written, so that element must exist.
            // The block has three list entries and nine scalar entries, which fill indices 67 to
            // 78.
            for (int i = 0; i < 1; i++)
            {
                // Each channel number of a list is followed by ",", so the list [1, 12] gives the
                // label followed by "1,12,". An empty list yields the bare label.
                StrTemp = AvailableCHlist;
                for (int j = 0; j < A5D_ScanList[i].int_AvailableCH_List.Count; j++)
                {
                    StrTemp += Convert.ToString(A5D_ScanList[i].int_AvailableCH_List[j]) + ",";
                }
                A5D_GetPara[DataIndex++] = StrTemp;
                // Same concatenation as above, for the member list.
                StrTemp = CHMemberlist;
                for (int j = 0; j < A5D_ScanList[i].int_CHMember_List.Count; j++)
                {
                    StrTemp += Convert.ToString(A5D_ScanList[i].int_CHMember_List[j]) + ",";
                }
                A5D_GetPara[DataIndex++] = StrTemp;
				// Each of the three channel lists is packed into one entry, whatever its length.
				// Contacts and groups further down use a count entry followed by one entry per
				// item instead.
				StrTemp = SpecifiedCHlist;
                for (int j = 0; j < A5D_ScanList[i].int_SpecifiedCH_List.Count; j++)
                {
                    StrTemp += Convert.ToString(A5D_ScanList[i].int_SpecifiedCH_List[j]) + ",";
                }
                A5D_GetPara[DataIndex++] = StrTemp;
                // The scalar scan settings follow the three lists in a fixed order. Both the int_
                // values and the ComPriorityCH_Index and ComSpecifiedCH_Index values are written,
                // each as a separate entry.
                StrTemp = ScanMode + Convert.ToString(A5D_ScanList[i].int_ScanMode);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = TxDesigCH + Convert.ToString(A5D_ScanList[i].int_TxDesigCH);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = PriorityCH + Convert.ToString(A5D_ScanList[i].int_PriorityCH);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = SpecifiedCH + Convert.ToString(A5D_ScanList[i].int_SpecifiedCH);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = StayTime + Convert.ToString(A5D_ScanList[i].int_StayTime);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = PriorityScanTime + Convert.ToString(A5D_ScanList[i].int_PriorityScanTime);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = ResumeDelayTime + Convert.ToString(A5D_ScanList[i].int_ResumeDelayTime);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = ComPriorityCHIndex + Convert.ToString(A5D_ScanList[i].ComPriorityCH_Index);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = ComSpecifiedCHIndex + Convert.ToString(A5D_ScanList[i].ComSpecifiedCH_Index);
                A5D_GetPara[DataIndex++] = StrTemp;
            }
            // Separator at indices 79 to 81. The programmable key section starts at 82.
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;

            // The 17 key entries occupy indices 82 to 98. No separator follows this block, so the
            // one-key entries begin directly at 99.
            StrTemp = LongKeyTime + Convert.ToString(A5D_ProgramKey.int_LongKeyTime);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = HomeKey + Convert.ToString(A5D_ProgramKey.int_HomeKey);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = SetKey1 + Convert.ToString(A5D_ProgramKey.int_SetKey1);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = SetKey2 + Convert.ToString(A5D_ProgramKey.int_SetKey2);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ComHomeKeyIndex + Convert.ToString(A5D_ProgramKey.ComHomeKey_Index);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ComSetKey1Index + Convert.ToString(A5D_ProgramKey.ComSetKey1_Index);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ComSetKey2Index + Convert.ToString(A5D_ProgramKey.ComSetKey2_Index);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = SPSB1 + Convert.ToString(A5D_ProgramKey.int_SP_SB1);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = SPSB2 + Convert.ToString(A5D_ProgramKey.int_SP_SB2);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = SPA + Convert.ToString(A5D_ProgramKey.int_SP_A);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = SPB + Convert.ToString(A5D_ProgramKey.int_SP_B);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = SPC + Convert.ToString(A5D_ProgramKey.int_SP_C);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = LPSB1 + Convert.ToString(A5D_ProgramKey.int_LP_SB1);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = LPSB2 + Convert.ToString(A5D_ProgramKey.int_LP_SB2);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = LPA + Convert.ToString(A5D_ProgramKey.int_LP_A);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = LPB + Convert.ToString(A5D_ProgramKey.int_LP_B);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = LPC + Convert.ToString(A5D_ProgramKey.int_LP_C);
            A5D_GetPara[DataIndex++] = StrTemp;

            // A fixed count of six one-key records, so A5D_OneKeySet needs at least six elements.
            // Every record writes the same four prefixes, so a record is identified only by its
            // position. Record k starts at 99 + 4k; for example, record 2's call mode is at 107.
            // The block fills indices 99 to 122.
            for (int i = 0; i < 6; i++)
            {
                StrTemp = callmode + Convert.ToString(A5D_OneKeySet[i].int_CallMode);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = calltable + Convert.ToString(A5D_OneKeySet[i].int_CallTable);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = calltype + Convert.ToString(A5D_OneKeySet[i].int_CallType);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = sms + Convert.ToString(A5D_OneKeySet[i].int_SMS);
                A5D_GetPara[DataIndex++] = StrTemp;
            }
            // Separator at indices 123 to 125. The digital basic section starts at 126.
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;

            // The digital basic section has 20 entries, at indices 126 to 145. The first three are
            // strings and the rest are integers.
            StrTemp = RadioAlias + A5D_CFBasicSet.str_RadioAlias;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = RadioID + A5D_CFBasicSet.str_RadioID;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = AllCallID + A5D_CFBasicSet.str_AllCallID;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = PreambleTime + Convert.ToString(A5D_CFBasicSet.int_PreambleTime);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = VoiceDelTime + Convert.ToString(A5D_CFBasicSet.int_VoiceDelTime);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = GroCallTime + Convert.ToString(A5D_CFBasicSet.int_GroCallTime);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = PriCallTime + Convert.ToString(A5D_CFBasicSet.int_PriCallTime);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = MixModeTime + Convert.ToString(A5D_CFBasicSet.int_MixModeTime);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ACKWaitTime + Convert.ToString(A5D_CFBasicSet.int_ACKWaitTime);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ACKRetriesTime + Convert.ToString(A5D_CFBasicSet.int_ACKRetriesTime);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = ACKReplyTime + Convert.ToString(A5D_CFBasicSet.int_ACKReplyTime);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = TxDelTime + Convert.ToString(A5D_CFBasicSet.int_TxDelTime);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = StunType + Convert.ToString(A5D_CFBasicSet.int_StunType);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = WakeupHead + Convert.ToString(A5D_CFBasicSet.int_WakeupHead);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = RepeatMode + Convert.ToString(A5D_CFBasicSet.int_RepeatMode);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = VocoderType + Convert.ToString(A5D_CFBasicSet.int_VocoderType);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = SMSDataType + Convert.ToString(A5D_CFBasicSet.int_SMSDataType);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = AllCallPermi + Convert.ToString(A5D_CFBasicSet.int_AllCallPermi);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = StunDecode + Convert.ToString(A5D_CFBasicSet.int_StunDecode);
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = OACSU + Convert.ToString(A5D_CFBasicSet.int_OACSU);
            A5D_GetPara[DataIndex++] = StrTemp;

            // Separator at indices 146 to 148. From here on, positions depend on the lengths of
            // the contact, group and message lists.
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;

            // The count entry at index 149 comes before the items, so a reader can tell how many
            // three-entry records follow. With two contacts, the records fill 150 to 155 and the
            // separator fills 156 to 158.
            StrTemp = ContactNo + Convert.ToString(A5D_DigitalContact.Count);
            A5D_GetPara[DataIndex++] = StrTemp;
            // An empty contact list skips this loop. Only the count entry "0" is written, and the
            // separator follows directly.
            for (int i = 0; i < A5D_DigitalContact.Count; i++)
            {
                StrTemp = ContactName + A5D_DigitalContact[i].str_ContactName;
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = ContactType + Convert.ToString(A5D_DigitalContact[i].int_ContactType);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = ContactID + A5D_DigitalContact[i].str_ContactID;
                A5D_GetPara[DataIndex++] = StrTemp;
            }
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;

            // The group count comes first, and each group then writes a record of varying length.
            StrTemp = RxGroListNo + Convert.ToString(A5D_CFRXGRPList.Count);
            A5D_GetPara[DataIndex++] = StrTemp;
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                // A group takes 5 + a + m entries, where a is the number of available contacts and
                // m the number of members. The five fixed entries are the index, the name and the
                // two counts. For example, a group with two available contacts and one member
                // takes 8 entries.
                StrTemp = RxGroNameIndex + Convert.ToString(A5D_CFRXGRPList[i].int_RxGroNameIndex);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = RxGroName + A5D_CFRXGRPList[i].str_RxGroName;
                A5D_GetPara[DataIndex++] = StrTemp; 
                StrTemp = AvailableContactNo + Convert.ToString(A5D_CFRXGRPList[i].str_AvailableContact.Count);
                A5D_GetPara[DataIndex++] = StrTemp;
                // Each available contact gets its own entry right after its count. An empty list
                // leaves just the count "0".
                for (int j = 0; j < A5D_CFRXGRPList[i].str_AvailableContact.Count; j++)
                {
                    StrTemp = AvailableContact + A5D_CFRXGRPList[i].str_AvailableContact[j];
                    A5D_GetPara[DataIndex++] = StrTemp;
                }
                StrTemp = GroupMemberNo + Convert.ToString(A5D_CFRXGRPList[i].str_GroupMember.Count);
                A5D_GetPara[DataIndex++] = StrTemp;
                // The member list follows the same count-then-items pattern, directly after the
                // last available contact entry.
                for (int j = 0; j < A5D_CFRXGRPList[i].str_GroupMember.Count; j++)
                {
                    StrTemp = GroupMember + A5D_CFRXGRPList[i].str_GroupMember[j];
                    A5D_GetPara[DataIndex++] = StrTemp;
                }
            }
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;

            // The outbox count and its one-entry messages come first. The inbox follows
            // immediately, with no separator between the two boxes.
            StrTemp = OutSMSNo + Convert.ToString(A5D_SMS_OutBox.Count);
            A5D_GetPara[DataIndex++] = StrTemp;
            for (int i = 0; i < A5D_SMS_OutBox.Count; i++)
            {
                StrTemp = OutSMSContent + A5D_SMS_OutBox[i].str_OutSMSContent;
                A5D_GetPara[DataIndex++] = StrTemp;
            }
            // Each inbox message takes three entries: content, sender and status. For example, two
            // inbox messages give the count entry plus six more.
            StrTemp = InSMSNo + Convert.ToString(A5D_SMS_InBox.Count);
            A5D_GetPara[DataIndex++] = StrTemp;
            for (int i = 0; i < A5D_SMS_InBox.Count; i++)
            {
                StrTemp = InSMSContent + A5D_SMS_InBox[i].str_InSMSContent;
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = InSenderID + A5D_SMS_InBox[i].str_InSenderID;
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = InSMSStatus + A5D_SMS_InBox[i].str_InSMSStatus;
                A5D_GetPara[DataIndex++] = StrTemp;
            }
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;
            A5D_GetPara[DataIndex++] = NONEDATA;

            // A fixed count of 16 channels, so A5D_Chinfo needs at least 16 elements. Each channel
            // writes 22 entries plus a three-entry separator, 25 in all, so the block is always
            // 400 entries. Channel k begins at the block's start + 25k.
            for (int i = 0; i < 16; i++)
            {
                StrTemp = CHName + A5D_Chinfo[i].str_CHName;
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = RxFreq + A5D_Chinfo[i].str_RxFreq;
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = TxFreq + A5D_Chinfo[i].str_TxFreq;
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = CHType + Convert.ToString(A5D_Chinfo[i].int_CHType);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = TxPower + Convert.ToString(A5D_Chinfo[i].int_TxPower);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = CHScanList + Convert.ToString(A5D_Chinfo[i].int_CHScanList);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = AutoSwitch + Convert.ToString(A5D_Chinfo[i].int_AutoSwitch);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = TalkAround + Convert.ToString(A5D_Chinfo[i].int_TalkAround);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = AutoScan + Convert.ToString(A5D_Chinfo[i].int_AutoScan);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = RxPL + Convert.ToString(A5D_Chinfo[i].int_RxPL);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = TxPL + Convert.ToString(A5D_Chinfo[i].int_TxPL);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = BandWidth + Convert.ToString(A5D_Chinfo[i].int_BandWidth);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = PTTID + Convert.ToString(A5D_Chinfo[i].int_PTTID);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = SquelchMode + Convert.ToString(A5D_Chinfo[i].int_SquelchMode);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = AnalogLock + Convert.ToString(A5D_Chinfo[i].int_AnalogLock);
                A5D_GetPara[DataIndex++] = StrTemp;
                // Both the numeric transmit-name index and the name string are written, as two
                // separate entries. The receive group below is handled the same way.
                StrTemp = TxNameIndex + Convert.ToString(A5D_Chinfo[i].int_TxName);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = TxName + A5D_Chinfo[i].str_TxName;
                A5D_GetPara[DataIndex++] = StrTemp;
                //联系人组，发送索引
                StrTemp = CHRxGroListIndex + Convert.ToString(A5D_Chinfo[i].int_CHRxGroList);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = CHRxGroList + A5D_Chinfo[i].str_CHRxGroListName;
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = RxColourCode + Convert.ToString(A5D_Chinfo[i].int_RxColourCode);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = TxColourCode + Convert.ToString(A5D_Chinfo[i].int_TxColourCode);
                A5D_GetPara[DataIndex++] = StrTemp;
                StrTemp = DigitalLock + Convert.ToString(A5D_Chinfo[i].int_DigitalLock);
                A5D_GetPara[DataIndex++] = StrTemp;
                // The separator is written inside the loop, so every channel, the last one
                // included, is followed by three NONEDATA entries.
                A5D_GetPara[DataIndex++] = NONEDATA;
                A5D_GetPara[DataIndex++] = NONEDATA;
                A5D_GetPara[DataIndex++] = NONEDATA;
            }

            // Six custom string entries close the table, with no separator after them. A null
            // value leaves only the prefix.
            StrTemp = UDef124 + A5D_CustomDLDPL.str_UDef124;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = UDef125 + A5D_CustomDLDPL.str_UDef125;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = UDef126 + A5D_CustomDLDPL.str_UDef126;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = UDef127 + A5D_CustomDLDPL.str_UDef127;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = UDef128 + A5D_CustomDLDPL.str_UDef128;
            A5D_GetPara[DataIndex++] = StrTemp;
            StrTemp = UDef129 + A5D_CustomDLDPL.str_UDef129;
            A5D_GetPara[DataIndex++] = StrTemp;

            // DataTotal receives the count of filled entries. When all contact, group and message
            // lists are empty, the channels fill 162 to 561 and the custom entries fill 562 to
            // 567, which gives 568. Each contact adds 3, each outbox message 1, each inbox message
            // 3, and each group 5 + a + m.
            DataTotal = DataIndex;
        }
    }
}
