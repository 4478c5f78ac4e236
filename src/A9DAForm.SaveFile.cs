/*
 * Flattens the settings held in the form's A9DA_ objects into the ordered string array
 * A9DA_GetPara, one entry per setting, each entry being a label prefix followed by the value as
 * text. A9DA_Get_DefPara works through the groups in a fixed sequence: radio info, basic
 * parameters, tones and LEDs, the first scan list, program keys, one-key settings, digital basic
 * settings, contacts, receive groups, SMS boxes, channels and the A9DA_CustomDLDPL values. Most
 * groups end with three NONEDATA entries, and variable-length lists are preceded by their count.
 * DataTotal ends up holding the number of entries written, and each entry's position depends on
 * everything written before it.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        /// <summary>
        /// Fills A9DA_GetPara from index 0 upward and sets DataTotal, returning nothing. Entries
        /// past the final index are not cleared, so only the first DataTotal entries belong to this
        /// run. Contact, receive-group and SMS counts change the total, so A9DA_GetPara must have
        /// room for the largest lists being written. Reordering, adding or removing a line shifts
        /// the index of every entry after it.
        /// </summary>
        public void A9DA_Get_DefPara()
        {
            // Serves as the running write position, advanced after each entry; when the method
            // ends it equals the number of entries written.
            int i = 0;
            string tmpString;

            // String fields from A9DA_RadioInfo are appended as they are, with no conversion. This
            // block fills indices 0 to 10.
            tmpString = SerialNo + A9DA_RadioInfo.str_SerialNo;
            A9DA_GetPara[i++] = tmpString;

            tmpString = ModeName + A9DA_RadioInfo.str_ModeName;
            A9DA_GetPara[i++] = tmpString;

            tmpString = FimVersion + A9DA_RadioInfo.str_FimVersion;
            A9DA_GetPara[i++] = tmpString;

            tmpString = DSPVersion + A9DA_RadioInfo.str_DSPVersion;
            A9DA_GetPara[i++] = tmpString;

            tmpString = FreqRange + A9DA_RadioInfo.str_FreqRange;
            A9DA_GetPara[i++] = tmpString;

            tmpString = RadioDataVersion + A9DA_RadioInfo.str_RadioDataVersion;
            A9DA_GetPara[i++] = tmpString;

            tmpString = LastProgramData + A9DA_RadioInfo.str_LastProgramData;
            A9DA_GetPara[i++] = tmpString;

            tmpString = ServicePassWd + A9DA_RadioInfo.str_ServicePassWd;
            A9DA_GetPara[i++] = tmpString;

            tmpString = ServiceInfo + A9DA_RadioInfo.str_ServiceInfo;
            A9DA_GetPara[i++] = tmpString;

            tmpString = FreqLow + A9DA_RadioInfo.str_FreqLow;
            A9DA_GetPara[i++] = tmpString;

            tmpString = FreqUp + A9DA_RadioInfo.str_FreqUp;
            A9DA_GetPara[i++] = tmpString;

            // These three NONEDATA entries (indices 11 to 13) end the radio-info group, so the
            // basic parameters start at index 14.
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;

            // The first five basic parameters are strings. From SQLevel on, the values are
            // integers converted with Convert.ToString, which gives their decimal text, so a level
            // of 3 becomes the label followed by "3".
            tmpString = CodeplugPW + A9DA_BasicPara.str_CodeplugPW;
            A9DA_GetPara[i++] = tmpString;

            tmpString = VerifyPW + A9DA_BasicPara.str_VerifyPW;
            A9DA_GetPara[i++] = tmpString;

            tmpString = ConfirmPW + A9DA_BasicPara.str_ConfirmPW;
            A9DA_GetPara[i++] = tmpString;

            tmpString = PwrOnContent + A9DA_BasicPara.str_PwrOnContent;
            A9DA_GetPara[i++] = tmpString;

            tmpString = VOXDelayTime + A9DA_BasicPara.str_VOXDelayTime;
            A9DA_GetPara[i++] = tmpString;

            // The integer fields run from here to WorkZone. Together with the five strings above
            // they make 31 entries at indices 14 to 44.
            tmpString = SQLevel + Convert.ToString(A9DA_BasicPara.int_SQLevel);
            A9DA_GetPara[i++] = tmpString;

            tmpString = BatteryMode + Convert.ToString(A9DA_BasicPara.int_BatteryMode);
            A9DA_GetPara[i++] = tmpString;

            tmpString = SaveModeDelay + Convert.ToString(A9DA_BasicPara.int_SaveModeDelay);
            A9DA_GetPara[i++] = tmpString;

            tmpString = BackLight + Convert.ToString(A9DA_BasicPara.int_BackLight);
            A9DA_GetPara[i++] = tmpString;

            tmpString = BackLightTime + Convert.ToString(A9DA_BasicPara.int_BackLightTime);
            A9DA_GetPara[i++] = tmpString;

            tmpString = KeyLock + Convert.ToString(A9DA_BasicPara.int_KeyLock);
            A9DA_GetPara[i++] = tmpString;

            tmpString = ReverseBurst + Convert.ToString(A9DA_BasicPara.int_ReverseBurst);
            A9DA_GetPara[i++] = tmpString;

            tmpString = MenuReset + Convert.ToString(A9DA_BasicPara.int_MenuReset);
            A9DA_GetPara[i++] = tmpString;

            tmpString = Language + Convert.ToString(A9DA_BasicPara.int_Language);
            A9DA_GetPara[i++] = tmpString;

            tmpString = RemoteMonitor + Convert.ToString(A9DA_BasicPara.int_RemoteMonitor);
            A9DA_GetPara[i++] = tmpString;

            tmpString = RecordingStandby + Convert.ToString(A9DA_BasicPara.int_RecordingStandby);
            A9DA_GetPara[i++] = tmpString;

            tmpString = ESCAlert + Convert.ToString(A9DA_BasicPara.int_ESCAlert);
            A9DA_GetPara[i++] = tmpString;

            tmpString = InterferenceSuppressor + Convert.ToString(A9DA_BasicPara.int_InterferenceSuppressor);
            A9DA_GetPara[i++] = tmpString;

            tmpString = OnDisplay + Convert.ToString(A9DA_BasicPara.int_OnDisplay);
            A9DA_GetPara[i++] = tmpString;

            tmpString = TOT + Convert.ToString(A9DA_BasicPara.int_TOT);
            A9DA_GetPara[i++] = tmpString;

            tmpString = TOTWaming + Convert.ToString(A9DA_BasicPara.int_TOTWaming);
            A9DA_GetPara[i++] = tmpString;

            tmpString = TOTReKey + Convert.ToString(A9DA_BasicPara.int_TOTReKey);
            A9DA_GetPara[i++] = tmpString;

            tmpString = TOTReset + Convert.ToString(A9DA_BasicPara.int_TOTReset);
            A9DA_GetPara[i++] = tmpString;

            tmpString = VOX + Convert.ToString(A9DA_BasicPara.int_VOX);
            A9DA_GetPara[i++] = tmpString;

            tmpString = Sensitivity + Convert.ToString(A9DA_BasicPara.int_Sensitivity);
            A9DA_GetPara[i++] = tmpString;

            tmpString = SelectZone + Convert.ToString(A9DA_BasicPara.int_SelectZone);
            A9DA_GetPara[i++] = tmpString;

            tmpString = MRMode + Convert.ToString(A9DA_BasicPara.int_MRMode);
            A9DA_GetPara[i++] = tmpString;

            tmpString = HomeChMode + Convert.ToString(A9DA_BasicPara.int_HomeChMode);
            A9DA_GetPara[i++] = tmpString;

            tmpString = PWRChIndex + Convert.ToString(A9DA_BasicPara.int_PWRChIndex);
            A9DA_GetPara[i++] = tmpString;

            tmpString = PWRZone + Convert.ToString(A9DA_BasicPara.int_PWRZone);
            A9DA_GetPara[i++] = tmpString;

            tmpString = WorkZone + Convert.ToString(A9DA_BasicPara.int_WorkZone);
            A9DA_GetPara[i++] = tmpString;

            // This separator occupies indices 45 to 47, so the tone and LED group begins at index
            // 48.
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;

            // All sixteen tone and LED values are integers, written to indices 48 to 63.
            tmpString = Tone + Convert.ToString(A9DA_Tone_LED.int_Tone);
            A9DA_GetPara[i++] = tmpString;

            tmpString = VoicePrompt + Convert.ToString(A9DA_Tone_LED.int_VoicePrompt);
            A9DA_GetPara[i++] = tmpString;

            tmpString = PowerOn + Convert.ToString(A9DA_Tone_LED.int_PowerOn);
            A9DA_GetPara[i++] = tmpString;

            tmpString = BatteryLowTone + Convert.ToString(A9DA_Tone_LED.int_BatteryLowTone);
            A9DA_GetPara[i++] = tmpString;

            tmpString = KeyTone + Convert.ToString(A9DA_Tone_LED.int_KeyTone);
            A9DA_GetPara[i++] = tmpString;

            tmpString = ToneMode + Convert.ToString(A9DA_Tone_LED.int_ToneMode);
            A9DA_GetPara[i++] = tmpString;

            tmpString = PrivateCall + Convert.ToString(A9DA_Tone_LED.int_PrivateCall);
            A9DA_GetPara[i++] = tmpString;

            tmpString = GroupCall + Convert.ToString(A9DA_Tone_LED.int_GroupCall);
            A9DA_GetPara[i++] = tmpString;

            tmpString = CallEnd + Convert.ToString(A9DA_Tone_LED.int_CallEnd);
            A9DA_GetPara[i++] = tmpString;

            tmpString = ConversationEnd + Convert.ToString(A9DA_Tone_LED.int_ConversationEnd);
            A9DA_GetPara[i++] = tmpString;

            tmpString = SMSTone + Convert.ToString(A9DA_Tone_LED.int_SMSTone);
            A9DA_GetPara[i++] = tmpString;

            tmpString = AllOn + Convert.ToString(A9DA_Tone_LED.int_AllOn);
            A9DA_GetPara[i++] = tmpString;

            tmpString = TxLED + Convert.ToString(A9DA_Tone_LED.int_TxLED);
            A9DA_GetPara[i++] = tmpString;

            tmpString = RxLED + Convert.ToString(A9DA_Tone_LED.int_RxLED);
            A9DA_GetPara[i++] = tmpString;

            tmpString = ScanStatus + Convert.ToString(A9DA_Tone_LED.int_ScanStatus);
            A9DA_GetPara[i++] = tmpString;

            tmpString = BatteryLowLED + Convert.ToString(A9DA_Tone_LED.int_BatteryLowLED);
            A9DA_GetPara[i++] = tmpString;

            // This separator occupies indices 64 to 66, so the scan-list block begins at index 67.
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;

            // The loop runs once, with j equal to 0, so only A9DA_ScanList[0] is written. That
            // gives twelve entries at indices 67 to 78.
            for (int j = 0; j < 1; j++)
            {
                // Each channel number is followed by ",". For example, the list 1, 12, 3 becomes
                // the label followed by "1,12,3,".
                tmpString = AvailableCHlist;
                // An empty channel list adds nothing after the label, so the entry is just the
                // label text.
                for (int k = 0; k < A9DA_ScanList[j].int_AvailableCH_List.Count; k++)
                {
                    tmpString += Convert.ToString(A9DA_ScanList[j].int_AvailableCH_List[k]) + ",";
                }
                A9DA_GetPara[i++] = tmpString;

                tmpString = CHMemberlist;
                // Member channels use the same trailing-comma format as the available list above.
                for (int k = 0; k < A9DA_ScanList[j].int_CHMember_List.Count; k++)
                {
                    tmpString += Convert.ToString(A9DA_ScanList[j].int_CHMember_List[k]) + ",";
                }
                A9DA_GetPara[i++] = tmpString;

                tmpString = SpecifiedCHlist;
                // The specified channels use the same format again.
                for (int k = 0; k < A9DA_ScanList[j].int_SpecifiedCH_List.Count; k++)
                {
                    tmpString += Convert.ToString(A9DA_ScanList[j].int_SpecifiedCH_List[k]) + ",";
                }
                A9DA_GetPara[i++] = tmpString;

                // After the three lists come nine single integer values, including the two
                // Com...Index fields at the end.
                tmpString = ScanMode + Convert.ToString(A9DA_ScanList[j].int_ScanMode);
                A9DA_GetPara[i++] = tmpString;

                tmpString = TxDesigCH + Convert.ToString(A9DA_ScanList[j].int_TxDesigCH);
                A9DA_GetPara[i++] = tmpString;

                tmpString = PriorityCH + Convert.ToString(A9DA_ScanList[j].int_PriorityCH);
                A9DA_GetPara[i++] = tmpString;

                tmpString = SpecifiedCH + Convert.ToString(A9DA_ScanList[j].int_SpecifiedCH);
                A9DA_GetPara[i++] = tmpString;

                tmpString = StayTime + Convert.ToString(A9DA_ScanList[j].int_StayTime);
                A9DA_GetPara[i++] = tmpString;

                tmpString = PriorityScanTime + Convert.ToString(A9DA_ScanList[j].int_PriorityScanTime);
                A9DA_GetPara[i++] = tmpString;

                tmpString = ResumeDelayTime + Convert.ToString(A9DA_ScanList[j].int_ResumeDelayTime);
                A9DA_GetPara[i++] = tmpString;

                tmpString = ComPriorityCHIndex + Convert.ToString(A9DA_ScanList[j].ComPriorityCH_Index);
                A9DA_GetPara[i++] = tmpString;

                tmpString = ComSpecifiedCHIndex + Convert.ToString(A9DA_ScanList[j].ComSpecifiedCH_Index);
                A9DA_GetPara[i++] = tmpString;
            }

            // This separator occupies indices 79 to 81, so the program-key group starts at index
            // 82.
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;

            // The seventeen program-key entries fill indices 82 to 98. These are the long-key
            // time, the Home and Set key values, their three Com...Index values, and the short-
            // and long-press values for SB1, SB2, A, B and C.
            tmpString = LongKeyTime + Convert.ToString(A9DA_ProgramKey.int_LongKeyTime);
            A9DA_GetPara[i++] = tmpString;

            tmpString = HomeKey + Convert.ToString(A9DA_ProgramKey.int_HomeKey);
            A9DA_GetPara[i++] = tmpString;

            tmpString = SetKey1 + Convert.ToString(A9DA_ProgramKey.int_SetKey1);
            A9DA_GetPara[i++] = tmpString;

            tmpString = SetKey2 + Convert.ToString(A9DA_ProgramKey.int_SetKey2);
            A9DA_GetPara[i++] = tmpString;

            tmpString = ComHomeKeyIndex + Convert.ToString(A9DA_ProgramKey.ComHomeKey_Index);
            A9DA_GetPara[i++] = tmpString;

            tmpString = ComSetKey1Index + Convert.ToString(A9DA_ProgramKey.ComSetKey1_Index);
            A9DA_GetPara[i++] = tmpString;

            tmpString = ComSetKey2Index + Convert.ToString(A9DA_ProgramKey.ComSetKey2_Index);
            A9DA_GetPara[i++] = tmpString;

            tmpString = SPSB1 + Convert.ToString(A9DA_ProgramKey.int_SP_SB1);
            A9DA_GetPara[i++] = tmpString;

            tmpString = SPSB2 + Convert.ToString(A9DA_ProgramKey.int_SP_SB2);
            A9DA_GetPara[i++] = tmpString;

            tmpString = SPA + Convert.ToString(A9DA_ProgramKey.int_SP_A);
            A9DA_GetPara[i++] = tmpString;

            tmpString = SPB + Convert.ToString(A9DA_ProgramKey.int_SP_B);
            A9DA_GetPara[i++] = tmpString;

            tmpString = SPC + Convert.ToString(A9DA_ProgramKey.int_SP_C);
            A9DA_GetPara[i++] = tmpString;

            tmpString = LPSB1 + Convert.ToString(A9DA_ProgramKey.int_LP_SB1);
            A9DA_GetPara[i++] = tmpString;

            tmpString = LPSB2 + Convert.ToString(A9DA_ProgramKey.int_LP_SB2);
            A9DA_GetPara[i++] = tmpString;

            tmpString = LPA + Convert.ToString(A9DA_ProgramKey.int_LP_A);
            A9DA_GetPara[i++] = tmpString;

            tmpString = LPB + Convert.ToString(A9DA_ProgramKey.int_LP_B);
            A9DA_GetPara[i++] = tmpString;

            tmpString = LPC + Convert.ToString(A9DA_ProgramKey.int_LP_C);
            A9DA_GetPara[i++] = tmpString;

            // No separator is written between the program keys and this loop. It writes four
            // entries for each of A9DA_OneKeySet[0] to [5], 24 in total, at indices 99 to 122.
            for (int j = 0; j < 6; j++)
            {
                tmpString = callmode + Convert.ToString(A9DA_OneKeySet[j].int_CallMode);
                A9DA_GetPara[i++] = tmpString;

                tmpString = calltable + Convert.ToString(A9DA_OneKeySet[j].int_CallTable);
                A9DA_GetPara[i++] = tmpString;

                tmpString = calltype + Convert.ToString(A9DA_OneKeySet[j].int_CallType);
                A9DA_GetPara[i++] = tmpString;

                tmpString = sms + Convert.ToString(A9DA_OneKeySet[j].int_SMS);
                A9DA_GetPara[i++] = tmpString;
            }
            // This separator occupies indices 123 to 125, so the digital basic settings begin at
            // index 126.
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;

            // The radio alias and both IDs are strings. The seventeen values that follow are
            // integers. The twenty entries fill indices 126 to 145.
            tmpString = RadioAlias + A9DA_CFBasicSet.str_RadioAlias;
            A9DA_GetPara[i++] = tmpString;

            tmpString = RadioID + A9DA_CFBasicSet.str_RadioID;
            A9DA_GetPara[i++] = tmpString;

            tmpString = AllCallID + A9DA_CFBasicSet.str_AllCallID;
            A9DA_GetPara[i++] = tmpString;

            tmpString = PreambleTime + Convert.ToString(A9DA_CFBasicSet.int_PreambleTime);
            A9DA_GetPara[i++] = tmpString;

            tmpString = VoiceDelTime + Convert.ToString(A9DA_CFBasicSet.int_VoiceDelTime);
            A9DA_GetPara[i++] = tmpString;

            tmpString = GroCallTime + Convert.ToString(A9DA_CFBasicSet.int_GroCallTime);
            A9DA_GetPara[i++] = tmpString;

            tmpString = PriCallTime + Convert.ToString(A9DA_CFBasicSet.int_PriCallTime);
            A9DA_GetPara[i++] = tmpString;

            tmpString = MixModeTime + Convert.ToString(A9DA_CFBasicSet.int_MixModeTime);
            A9DA_GetPara[i++] = tmpString;

            tmpString = ACKWaitTime + Convert.ToString(A9DA_CFBasicSet.int_ACKWaitTime);
            A9DA_GetPara[i++] = tmpString;

            tmpString = ACKRetriesTime + Convert.ToString(A9DA_CFBasicSet.int_ACKRetriesTime);
            A9DA_GetPara[i++] = tmpString;

            tmpString = ACKReplyTime + Convert.ToString(A9DA_CFBasicSet.int_ACKReplyTime);
            A9DA_GetPara[i++] = tmpString;

            tmpString = TxDelTime + Convert.ToString(A9DA_CFBasicSet.int_TxDelTime);
            A9DA_GetPara[i++] = tmpString;

            tmpString = StunType + Convert.ToString(A9DA_CFBasicSet.int_StunType);
            A9DA_GetPara[i++] = tmpString;

            tmpString = WakeupHead + Convert.ToString(A9DA_CFBasicSet.int_WakeupHead);
            A9DA_GetPara[i++] = tmpString;

            tmpString = RepeatMode + Convert.ToString(A9DA_CFBasicSet.int_RepeatMode);
            A9DA_GetPara[i++] = tmpString;

            tmpString = VocoderType + Convert.ToString(A9DA_CFBasicSet.int_VocoderType);
            A9DA_GetPara[i++] = tmpString;

            tmpString = SMSDataType + Convert.ToString(A9DA_CFBasicSet.int_SMSDataType);
            A9DA_GetPara[i++] = tmpString;

            tmpString = AllCallPermi + Convert.ToString(A9DA_CFBasicSet.int_AllCallPermi);
            A9DA_GetPara[i++] = tmpString;

            tmpString = StunDecode + Convert.ToString(A9DA_CFBasicSet.int_StunDecode);
            A9DA_GetPara[i++] = tmpString;

            tmpString = OACSU + Convert.ToString(A9DA_CFBasicSet.int_OACSU);
            A9DA_GetPara[i++] = tmpString;

            // This separator occupies indices 146 to 148, so the contact count lands at index 149.
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;

            // The count comes before the records, so the number of three-entry contact records
            // that follow is known before they are read. With two contacts, the records fill 150
            // to 155 and the separator fills 156 to 158.
            tmpString = ContactNo + Convert.ToString(A9DA_DigitalContact.Count);
            A9DA_GetPara[i++] = tmpString;

            // Each contact writes its name, its type as an integer, and its ID as a string, in
            // that order.
            for (int j = 0; j < A9DA_DigitalContact.Count; j++)
            {
                tmpString = ContactName + A9DA_DigitalContact[j].str_ContactName;
                A9DA_GetPara[i++] = tmpString;

                tmpString = ContactType + Convert.ToString(A9DA_DigitalContact[j].int_ContactType);
                A9DA_GetPara[i++] = tmpString;

                tmpString = ContactID + A9DA_DigitalContact[j].str_ContactID;
                A9DA_GetPara[i++] = tmpString;
            }
            // This separator follows the last contact record. With no contacts, it comes right
            // after a count of "0".
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;

            // Receive groups are also counted first. Continuing the two-contact example, this
            // count lands at index 159.
            tmpString = RxGroListNo + Convert.ToString(A9DA_CFRXGRPList.Count);
            A9DA_GetPara[i++] = tmpString;

            // Each group writes its index, its name, a count of available contacts followed by
            // those contacts, then a count of members followed by those members. A group with two
            // available contacts and one member therefore takes 2 + 1 + 2 + 1 + 1 = 7 entries.
            for (int j = 0; j < A9DA_CFRXGRPList.Count; j++)
            {
                tmpString = RxGroNameIndex + Convert.ToString(A9DA_CFRXGRPList[j].int_RxGroNameIndex);
                A9DA_GetPara[i++] = tmpString;

                tmpString = RxGroName + A9DA_CFRXGRPList[j].str_RxGroName;
                A9DA_GetPara[i++] = tmpString;

                // Each nested count is written even when it is zero, so the list that follows may
                // be empty.
                tmpString = AvailableContactNo + Convert.ToString(A9DA_CFRXGRPList[j].str_AvailableContact.Count);
                A9DA_GetPara[i++] = tmpString;
                for (int k = 0; k < A9DA_CFRXGRPList[j].str_AvailableContact.Count; k++)
                {
                    tmpString = AvailableContact + A9DA_CFRXGRPList[j].str_AvailableContact[k];
                    A9DA_GetPara[i++] = tmpString;
                }

                // The member count comes straight after the last available contact, with no
                // separator between the two lists.
                tmpString = GroupMemberNo + Convert.ToString(A9DA_CFRXGRPList[j].str_GroupMember.Count);
                A9DA_GetPara[i++] = tmpString;
                for (int k = 0; k < A9DA_CFRXGRPList[j].str_GroupMember.Count; k++)
                {
                    tmpString = GroupMember + A9DA_CFRXGRPList[j].str_GroupMember[k];
                    A9DA_GetPara[i++] = tmpString;
                }
            }
            // This separator follows the last receive group, or the "0" count when there are none.
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;

            // The int Count is joined to the label by string concatenation, which gives the same
            // decimal text as Convert.ToString elsewhere.
            tmpString = OutSMSNo + A9DA_SMS_OutBox.Count;
            A9DA_GetPara[i++] = tmpString;

            // Each outbox message writes a single entry holding its content.
            for (int j = 0; j < A9DA_SMS_OutBox.Count; j++)
            {
                tmpString = OutSMSContent + A9DA_SMS_OutBox[j].str_OutSMSContent;
                A9DA_GetPara[i++] = tmpString;
            }

            // The inbox count follows the outbox entries directly, with no NONEDATA between the
            // two boxes.
            tmpString = InSMSNo + A9DA_SMS_InBox.Count;
            A9DA_GetPara[i++] = tmpString;
            // Each inbox message writes three entries: content, sender ID and status, all taken as
            // strings.
            for (int j = 0; j < A9DA_SMS_InBox.Count; j++)
            {
                tmpString = InSMSContent + A9DA_SMS_InBox[j].str_InSMSContent;
                A9DA_GetPara[i++] = tmpString;

                tmpString = InSenderID + A9DA_SMS_InBox[j].str_InSenderID;
                A9DA_GetPara[i++] = tmpString;

                tmpString = InSMSStatus + A9DA_SMS_InBox[j].str_InSMSStatus;
                A9DA_GetPara[i++] = tmpString;
            }

            // This separator closes the SMS group, just before the channel records.
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;
            A9DA_GetPara[i++] = NONEDATA;

            // Writes one record for each index from 0 up to A9DA_MAX_CH_NUM, so A9DA_Chinfo needs
            // at least that many entries. Each record is 22 values plus three NONEDATA, 25 entries
            // in all. With 16 channels, this section would take 400 entries.
            for (int j = 0; j < A9DA_MAX_CH_NUM; j++)
            {
                // The name and both frequencies are copied as strings. The frequency text is not
                // reformatted here.
                tmpString = CHName + A9DA_Chinfo[j].str_CHName;
                A9DA_GetPara[i++] = tmpString;

                tmpString = RxFreq + A9DA_Chinfo[j].str_RxFreq;
                A9DA_GetPara[i++] = tmpString;

                tmpString = TxFreq + A9DA_Chinfo[j].str_TxFreq;
                A9DA_GetPara[i++] = tmpString;

                tmpString = CHType + Convert.ToString(A9DA_Chinfo[j].int_CHType);
                A9DA_GetPara[i++] = tmpString;

                tmpString = TxPower + Convert.ToString(A9DA_Chinfo[j].int_TxPower);
                A9DA_GetPara[i++] = tmpString;

                tmpString = CHScanList + Convert.ToString(A9DA_Chinfo[j].int_CHScanList);
                A9DA_GetPara[i++] = tmpString;

                tmpString = AutoSwitch + Convert.ToString(A9DA_Chinfo[j].int_AutoSwitch);
                A9DA_GetPara[i++] = tmpString;

                tmpString = TalkAround + Convert.ToString(A9DA_Chinfo[j].int_TalkAround);
                A9DA_GetPara[i++] = tmpString;

                tmpString = AutoScan + Convert.ToString(A9DA_Chinfo[j].int_AutoScan);
                A9DA_GetPara[i++] = tmpString;

                tmpString = RxPL + Convert.ToString(A9DA_Chinfo[j].int_RxPL);
                A9DA_GetPara[i++] = tmpString;

                tmpString = TxPL + Convert.ToString(A9DA_Chinfo[j].int_TxPL);
                A9DA_GetPara[i++] = tmpString;

                tmpString = BandWidth + Convert.ToString(A9DA_Chinfo[j].int_BandWidth);
                A9DA_GetPara[i++] = tmpString;

                tmpString = PTTID + Convert.ToString(A9DA_Chinfo[j].int_PTTID);
                A9DA_GetPara[i++] = tmpString;

                tmpString = SquelchMode + Convert.ToString(A9DA_Chinfo[j].int_SquelchMode);
                A9DA_GetPara[i++] = tmpString;

                tmpString = AnalogLock + Convert.ToString(A9DA_Chinfo[j].int_AnalogLock);
                A9DA_GetPara[i++] = tmpString;

                // The transmit name is written twice: first as the integer from int_TxName under
                // TxNameIndex, then as the str_TxName text under TxName.
                tmpString = TxNameIndex + Convert.ToString(A9DA_Chinfo[j].int_TxName);
                A9DA_GetPara[i++] = tmpString;

                tmpString = TxName + A9DA_Chinfo[j].str_TxName;
                A9DA_GetPara[i++] = tmpString;

                // The receive group list follows the same pattern: its integer index first, then
                // its name text.
                tmpString = CHRxGroListIndex + Convert.ToString(A9DA_Chinfo[j].int_CHRxGroList);
                A9DA_GetPara[i++] = tmpString;

                tmpString = CHRxGroList + A9DA_Chinfo[j].str_CHRxGroListName;
                A9DA_GetPara[i++] = tmpString;

                tmpString = RxColourCode + Convert.ToString(A9DA_Chinfo[j].int_RxColourCode);
                A9DA_GetPara[i++] = tmpString;

                tmpString = TxColourCode + Convert.ToString(A9DA_Chinfo[j].int_TxColourCode);
                A9DA_GetPara[i++] = tmpString;

                tmpString = DigitalLock + Convert.ToString(A9DA_Chinfo[j].int_DigitalLock);
                A9DA_GetPara[i++] = tmpString;

                // The separator sits inside the loop, so every channel record is followed by three
                // NONEDATA. The last channel's separator is the only one before the UDef entries.
                A9DA_GetPara[i++] = NONEDATA;
                A9DA_GetPara[i++] = NONEDATA;
                A9DA_GetPara[i++] = NONEDATA;
            }

            // The six A9DA_CustomDLDPL strings are written as they are. No NONEDATA follows them,
            // so the final entry written is UDef129.
            tmpString = UDef124 + A9DA_CustomDLDPL.str_UDef124;
            A9DA_GetPara[i++] = tmpString;

            tmpString = UDef125 + A9DA_CustomDLDPL.str_UDef125;
            A9DA_GetPara[i++] = tmpString;

            tmpString = UDef126 + A9DA_CustomDLDPL.str_UDef126;
            A9DA_GetPara[i++] = tmpString;

            tmpString = UDef127 + A9DA_CustomDLDPL.str_UDef127;
            A9DA_GetPara[i++] = tmpString;

            tmpString = UDef128 + A9DA_CustomDLDPL.str_UDef128;
            A9DA_GetPara[i++] = tmpString;

            tmpString = UDef129 + A9DA_CustomDLDPL.str_UDef129;
            A9DA_GetPara[i++] = tmpString;

            // Saves the count of entries written, which is one past the last filled index of
            // A9DA_GetPara.
            DataTotal = i;
        }
    }
}
