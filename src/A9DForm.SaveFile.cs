using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A9DForm : Form
    {
        /// <summary>
        /// Writes the default settings as labelled text lines into A9D_GetPara, in a fixed section
        /// order, and stores the number of lines in DataTotal. Each line is a label followed by its
        /// value, so a reader of these lines depends on both the order and the labels.
        /// </summary>
        public void A9D_Get_DefPara()
        {
            // P is the next free slot in A9D_GetPara and the running line count. Every write
            // advances it by one, so A9D_GetPara must have room for the whole output, including
            // the variable-length sections below.
            int P = 0;
            // str holds one line at a time. It is rebuilt before each write, and the list loops
            // below extend it with += before it is stored.
            string str;
            //Radio Info
            str = SerialNo + A9D_RadioInfo.str_SerialNo;
            // Radio information values are string fields and go in as they are. A null field adds
            // nothing, because C# string concatenation treats null as empty, so the line is then
            // the label alone.
            A9D_GetPara[P++] = str;

            str = ModeName + A9D_RadioInfo.str_ModeName;
            A9D_GetPara[P++] = str;

            str = FimVersion + A9D_RadioInfo.str_FimVersion;
            A9D_GetPara[P++] = str;

            str = DSPVersion + A9D_RadioInfo.str_DSPVersion;
            A9D_GetPara[P++] = str;

            str = FreqRange + A9D_RadioInfo.str_FreqRange;
            A9D_GetPara[P++] = str;

            str = RadioDataVersion + A9D_RadioInfo.str_RadioDataVersion;
            A9D_GetPara[P++] = str;

            str = LastProgramData + A9D_RadioInfo.str_LastProgramData;
            A9D_GetPara[P++] = str;

            str = ServicePassWd + A9D_RadioInfo.str_ServicePassWd;
            A9D_GetPara[P++] = str;

            str = ServiceInfo + A9D_RadioInfo.str_ServiceInfo;
            A9D_GetPara[P++] = str;

            str = FreqLow + A9D_RadioInfo.str_FreqLow;
            A9D_GetPara[P++] = str;

            str = FreqUp + A9D_RadioInfo.str_FreqUp;
            // FreqUp is the last of the eleven radio information lines, so this section fills
            // indexes 0 to 10 and its separators take 11 to 13.
            A9D_GetPara[P++] = str;

            // Each section ends with three NONEDATA lines as a separator. They count toward P and
            // DataTotal like any other line.
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;

            //Basic Para
            str = CodeplugPW + A9D_BasicPara.str_CodeplugPW;
            // The basic options follow. String fields are appended as they are, and integer fields
            // go through Convert.ToString.
            A9D_GetPara[P++] = str;

            str = VerifyPW + A9D_BasicPara.str_VerifyPW;
            A9D_GetPara[P++] = str;

            str = ConfirmPW + A9D_BasicPara.str_ConfirmPW;
            A9D_GetPara[P++] = str;

            str = PwrOnContent + A9D_BasicPara.str_PwrOnContent;
            A9D_GetPara[P++] = str;

            str = VOXDelayTime + A9D_BasicPara.str_VOXDelayTime;
            A9D_GetPara[P++] = str;

            str = SQLevel + Convert.ToString(A9D_BasicPara.int_SQLevel);
            A9D_GetPara[P++] = str;

            str = BatteryMode + Convert.ToString(A9D_BasicPara.int_BatteryMode);
            A9D_GetPara[P++] = str;

            str = SaveModeDelay + Convert.ToString(A9D_BasicPara.int_SaveModeDelay);
            A9D_GetPara[P++] = str;

            str = BackLight + Convert.ToString(A9D_BasicPara.int_BackLight);
            A9D_GetPara[P++] = str;

            str = BackLightTime + Convert.ToString(A9D_BasicPara.int_BackLightTime);
            A9D_GetPara[P++] = str;

            str = KeyLock + Convert.ToString(A9D_BasicPara.int_KeyLock);
            A9D_GetPara[P++] = str;

            str = ReverseBurst + Convert.ToString(A9D_BasicPara.int_ReverseBurst);
            A9D_GetPara[P++] = str;

            str = MenuReset + Convert.ToString(A9D_BasicPara.int_MenuReset);
            A9D_GetPara[P++] = str;

            str = Language + Convert.ToString(A9D_BasicPara.int_Language);
            A9D_GetPara[P++] = str;

            str = RemoteMonitor + Convert.ToString(A9D_BasicPara.int_RemoteMonitor);
            A9D_GetPara[P++] = str;

            str = RecordingStandby + Convert.ToString(A9D_BasicPara.int_RecordingStandby);
            A9D_GetPara[P++] = str;

            str = ESCAlert + Convert.ToString(A9D_BasicPara.int_ESCAlert);
            A9D_GetPara[P++] = str;

            str = InterferenceSuppressor + Convert.ToString(A9D_BasicPara.int_InterferenceSuppressor);
            A9D_GetPara[P++] = str;

            str = OnDisplay + Convert.ToString(A9D_BasicPara.int_OnDisplay);
            A9D_GetPara[P++] = str;

            str = TOT + Convert.ToString(A9D_BasicPara.int_TOT);
            A9D_GetPara[P++] = str;

            str = TOTWaming + Convert.ToString(A9D_BasicPara.int_TOTWaming);
            A9D_GetPara[P++] = str;

            str = TOTReKey + Convert.ToString(A9D_BasicPara.int_TOTReKey);
            A9D_GetPara[P++] = str;

            str = TOTReset + Convert.ToString(A9D_BasicPara.int_TOTReset);
            A9D_GetPara[P++] = str;

            str = VOX + Convert.ToString(A9D_BasicPara.int_VOX);
            A9D_GetPara[P++] = str;

            str = Sensitivity + Convert.ToString(A9D_BasicPara.int_Sensitivity);
            A9D_GetPara[P++] = str;

            str = SelectZone + Convert.ToString(A9D_BasicPara.int_SelectZone);
            A9D_GetPara[P++] = str;

            str = MRMode + Convert.ToString(A9D_BasicPara.int_MRMode);
            A9D_GetPara[P++] = str;

            str = HomeChMode + Convert.ToString(A9D_BasicPara.int_HomeChMode);
            A9D_GetPara[P++] = str;

            str = PWRChIndex + Convert.ToString(A9D_BasicPara.int_PWRChIndex);
            A9D_GetPara[P++] = str;

            str = PWRZone + Convert.ToString(A9D_BasicPara.int_PWRZone);
            A9D_GetPara[P++] = str;

            str = WorkZone + Convert.ToString(A9D_BasicPara.int_WorkZone);
            // WorkZone ends the basic options: 5 string lines and 26 integer lines, 31 in all.
            // With the separators, the section spans indexes 14 to 47.
            A9D_GetPara[P++] = str;

            // The separator closes the basic options before the tone and light settings.
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;

            //Tone&Led
            str = Tone + Convert.ToString(A9D_Tone_LED.int_Tone);
            // The tone and light section holds 16 lines from index 48, and with its separators it
            // ends at index 66.
            A9D_GetPara[P++] = str;

            str = VoicePrompt + Convert.ToString(A9D_Tone_LED.int_VoicePrompt);
            A9D_GetPara[P++] = str;

            str = PowerOn + Convert.ToString(A9D_Tone_LED.int_PowerOn);
            A9D_GetPara[P++] = str;

            str = BatteryLowTone + Convert.ToString(A9D_Tone_LED.int_BatteryLowTone);
            A9D_GetPara[P++] = str;

            str = KeyTone + Convert.ToString(A9D_Tone_LED.int_KeyTone);
            A9D_GetPara[P++] = str;

            str = ToneMode + Convert.ToString(A9D_Tone_LED.int_ToneMode);
            A9D_GetPara[P++] = str;

            str = PrivateCall + Convert.ToString(A9D_Tone_LED.int_PrivateCall);
            A9D_GetPara[P++] = str;

            str = GroupCall + Convert.ToString(A9D_Tone_LED.int_GroupCall);
            A9D_GetPara[P++] = str;

            str = CallEnd + Convert.ToString(A9D_Tone_LED.int_CallEnd);
            A9D_GetPara[P++] = str;

            str = ConversationEnd + Convert.ToString(A9D_Tone_LED.int_ConversationEnd);
            A9D_GetPara[P++] = str;

            str = SMSTone + Convert.ToString(A9D_Tone_LED.int_SMSTone);
            A9D_GetPara[P++] = str;

            str = AllOn + Convert.ToString(A9D_Tone_LED.int_AllOn);
            A9D_GetPara[P++] = str;

            str = TxLED + Convert.ToString(A9D_Tone_LED.int_TxLED);
            A9D_GetPara[P++] = str;

            str = RxLED + Convert.ToString(A9D_Tone_LED.int_RxLED);
            A9D_GetPara[P++] = str;

            str = ScanStatus + Convert.ToString(A9D_Tone_LED.int_ScanStatus);
            A9D_GetPara[P++] = str;

            str = BatteryLowLED + Convert.ToString(A9D_Tone_LED.int_BatteryLowLED);
            A9D_GetPara[P++] = str;

            // The separator closes the tone and light settings before the scan list.
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;

            //Scan List
            for (int i = 0; i < 1; i++)
            {
                // The loop bound of 1 means only A9D_ScanList[0] is written, so the list needs at
                // least one entry, which A9D_ScanList_Init adds.
                str = AvailableCHlist;
                // Each channel number is followed by ",", so [1, 12] gives "1,12," and an empty
                // list leaves only the label.
                for (int j = 0; j < A9D_ScanList[i].int_AvailableCH_List.Count; j++)
                {
                    str += Convert.ToString(A9D_ScanList[i].int_AvailableCH_List[j]) + ",";
                }
                // Each of the three channel lists becomes a single line, so their lengths never
                // change how many lines the scan section takes.
                A9D_GetPara[P++] = str;

                // With the lists set by A9D_Scan_DefaultValue, this line ends in 1,2, after its
                // label and the specified-channel line below ends in 255,1,2, after its label.
                str = CHMemberlist;
                for (int j = 0; j < A9D_ScanList[i].int_CHMember_List.Count; j++)
                {
                    str += Convert.ToString(A9D_ScanList[i].int_CHMember_List[j]) + ",";
                }
                A9D_GetPara[P++] = str;

                str = SpecifiedCHlist;
                for (int j = 0; j < A9D_ScanList[i].int_SpecifiedCH_List.Count; j++)
                {
                    str += Convert.ToString(A9D_ScanList[i].int_SpecifiedCH_List[j]) + ",";
                }
                A9D_GetPara[P++] = str;

                // The scan page stores these settings as combo SelectedIndex values, so the
                // numbers written are list positions. The defaults give 1, 1, 5, 15 and 29 for
                // mode, transmit channel, stay time, priority scan time and resume delay.
                str = ScanMode + Convert.ToString(A9D_ScanList[i].int_ScanMode);
                A9D_GetPara[P++] = str;

                str = TxDesigCH + Convert.ToString(A9D_ScanList[i].int_TxDesigCH);
                A9D_GetPara[P++] = str;

                // PriorityCH is a channel number, with 0 for none. ComPriorityCHIndex, further
                // down, is its position in the priority combo as last set by A9D_PrioCH_Updata.
                str = PriorityCH + Convert.ToString(A9D_ScanList[i].int_PriorityCH);
                A9D_GetPara[P++] = str;

                // SpecifiedCH defaults to 255, which the combos show as the placeholder text
                // because it is above 16.
                str = SpecifiedCH + Convert.ToString(A9D_ScanList[i].int_SpecifiedCH);
                A9D_GetPara[P++] = str;

                str = StayTime + Convert.ToString(A9D_ScanList[i].int_StayTime);
                A9D_GetPara[P++] = str;

                str = PriorityScanTime + Convert.ToString(A9D_ScanList[i].int_PriorityScanTime);
                A9D_GetPara[P++] = str;

                str = ResumeDelayTime + Convert.ToString(A9D_ScanList[i].int_ResumeDelayTime);
                A9D_GetPara[P++] = str;

                str = ComPriorityCHIndex + Convert.ToString(A9D_ScanList[i].ComPriorityCH_Index);
                A9D_GetPara[P++] = str;

                str = ComSpecifiedCHIndex + Convert.ToString(A9D_ScanList[i].ComSpecifiedCH_Index);
                A9D_GetPara[P++] = str;
            }
            // These separators close the scan section; the third follows the note below. The 12
            // scan lines take indexes 67 to 78 and the separators take 79 to 81.
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;
            // No separator follows the program keys, so the one-key-set lines run straight on from
            // them.
            A9D_GetPara[P++] = NONEDATA;
            //Program Key
            str = LongKeyTime + Convert.ToString(A9D_ProgramKey.int_LongKeyTime);
            // Program key settings, including the combo-box indexes for the home key and the set
            // keys.
            A9D_GetPara[P++] = str;

            str = HomeKey + Convert.ToString(A9D_ProgramKey.int_HomeKey);
            A9D_GetPara[P++] = str;

            str = SetKey1 + Convert.ToString(A9D_ProgramKey.int_SetKey1);
            A9D_GetPara[P++] = str;

            str = SetKey2 + Convert.ToString(A9D_ProgramKey.int_SetKey2);
            A9D_GetPara[P++] = str;

            str = ComHomeKeyIndex + Convert.ToString(A9D_ProgramKey.ComHomeKey_Index);
            A9D_GetPara[P++] = str;

            str = ComSetKey1Index + Convert.ToString(A9D_ProgramKey.ComSetKey1_Index);
            A9D_GetPara[P++] = str;

            str = ComSetKey2Index + Convert.ToString(A9D_ProgramKey.ComSetKey2_Index);
            A9D_GetPara[P++] = str;

            // The short-press and long-press lines use the same button order, SB1, SB2, A, B, C,
            // so each short-press value has its long-press counterpart five lines later.
            str = SPSB1 + Convert.ToString(A9D_ProgramKey.int_SP_SB1);
            A9D_GetPara[P++] = str;

            str = SPSB2 + Convert.ToString(A9D_ProgramKey.int_SP_SB2);
            A9D_GetPara[P++] = str;

            str = SPA + Convert.ToString(A9D_ProgramKey.int_SP_A);
            A9D_GetPara[P++] = str;

            str = SPB + Convert.ToString(A9D_ProgramKey.int_SP_B);
            A9D_GetPara[P++] = str;

            str = SPC + Convert.ToString(A9D_ProgramKey.int_SP_C);
            A9D_GetPara[P++] = str;

            str = LPSB1 + Convert.ToString(A9D_ProgramKey.int_LP_SB1);
            A9D_GetPara[P++] = str;

            str = LPSB2 + Convert.ToString(A9D_ProgramKey.int_LP_SB2);
            A9D_GetPara[P++] = str;

            str = LPA + Convert.ToString(A9D_ProgramKey.int_LP_A);
            A9D_GetPara[P++] = str;

            str = LPB + Convert.ToString(A9D_ProgramKey.int_LP_B);
            A9D_GetPara[P++] = str;

            str = LPC + Convert.ToString(A9D_ProgramKey.int_LP_C);
            // LPC ends the 17 program key lines, which take indexes 82 to 98.
            A9D_GetPara[P++] = str;

            //One Key Set
            for (int i = 0; i < 6; i++)
            {
                // The loop writes entries 0 to 5 of A9D_OneKeySet, four lines each, so the list
                // must hold at least six entries. These 24 lines take indexes 99 to 122.
                str = callmode + Convert.ToString(A9D_OneKeySet[i].int_CallMode);
                A9D_GetPara[P++] = str;

                str = calltable + Convert.ToString(A9D_OneKeySet[i].int_CallTable);
                A9D_GetPara[P++] = str;

                str = calltype + Convert.ToString(A9D_OneKeySet[i].int_CallType);
                A9D_GetPara[P++] = str;

                str = sms + Convert.ToString(A9D_OneKeySet[i].int_SMS);
                A9D_GetPara[P++] = str;
            }
            // These separators take indexes 123 to 125, so the digital basic settings start at
            // 126.
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;

            //Digital ALL Package//

            //Basic Set
            str = RadioAlias + A9D_CFBasicSet.str_RadioAlias;
            // Digital basic settings come first. Alias, radio ID and all-call ID are strings; the
            // rest are integers.
            A9D_GetPara[P++] = str;

            str = RadioID + A9D_CFBasicSet.str_RadioID;
            A9D_GetPara[P++] = str;

            str = AllCallID + A9D_CFBasicSet.str_AllCallID;
            A9D_GetPara[P++] = str;

            // From PreambleTime on, the 17 remaining digital settings are integers. The section is
            // 20 lines, indexes 126 to 145, before its separators.
            str = PreambleTime + Convert.ToString(A9D_CFBasicSet.int_PreambleTime);
            A9D_GetPara[P++] = str;

            str = VoiceDelTime + Convert.ToString(A9D_CFBasicSet.int_VoiceDelTime);
            A9D_GetPara[P++] = str;

            str = GroCallTime + Convert.ToString(A9D_CFBasicSet.int_GroCallTime);
            A9D_GetPara[P++] = str;

            str = PriCallTime + Convert.ToString(A9D_CFBasicSet.int_PriCallTime);
            A9D_GetPara[P++] = str;

            str = MixModeTime + Convert.ToString(A9D_CFBasicSet.int_MixModeTime);
            A9D_GetPara[P++] = str;

            str = ACKWaitTime + Convert.ToString(A9D_CFBasicSet.int_ACKWaitTime);
            A9D_GetPara[P++] = str;

            str = ACKRetriesTime + Convert.ToString(A9D_CFBasicSet.int_ACKRetriesTime);
            A9D_GetPara[P++] = str;

            str = ACKReplyTime + Convert.ToString(A9D_CFBasicSet.int_ACKReplyTime);
            A9D_GetPara[P++] = str;

            str = TxDelTime + Convert.ToString(A9D_CFBasicSet.int_TxDelTime);
            A9D_GetPara[P++] = str;

            str = StunType + Convert.ToString(A9D_CFBasicSet.int_StunType);
            A9D_GetPara[P++] = str;

            str = WakeupHead + Convert.ToString(A9D_CFBasicSet.int_WakeupHead);
            A9D_GetPara[P++] = str;

            str = RepeatMode + Convert.ToString(A9D_CFBasicSet.int_RepeatMode);
            A9D_GetPara[P++] = str;

            str = VocoderType + Convert.ToString(A9D_CFBasicSet.int_VocoderType);
            A9D_GetPara[P++] = str;

            str = SMSDataType + Convert.ToString(A9D_CFBasicSet.int_SMSDataType);
            A9D_GetPara[P++] = str;

            str = AllCallPermi + Convert.ToString(A9D_CFBasicSet.int_AllCallPermi);
            A9D_GetPara[P++] = str;

            str = StunDecode + Convert.ToString(A9D_CFBasicSet.int_StunDecode);
            A9D_GetPara[P++] = str;

            str = OACSU + Convert.ToString(A9D_CFBasicSet.int_OACSU);
            A9D_GetPara[P++] = str;

            // Separators 146 to 148 end the digital basic settings, so the contact count always
            // lands at index 149.
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;

            //Digital Contact
            str = ContactNo + Convert.ToString(A9D_DigitalContact.Count);
            // The count line comes before the items, so it tells how many contact blocks follow.
            // With n contacts this section writes 1 + 3n lines, for example 10 lines for 3
            // contacts. With no contacts, only this line, holding 0, comes before the separators.
            A9D_GetPara[P++] = str;

            for (int i = 0; i < A9D_DigitalContact.Count; i++)
            {
                // Each contact takes three lines in a fixed order: the name, the type as an
                // integer, then the ID as a string.
                str = ContactName + A9D_DigitalContact[i].str_ContactName;
                A9D_GetPara[P++] = str;

                str = ContactType + Convert.ToString(A9D_DigitalContact[i].int_ContactType);
                A9D_GetPara[P++] = str;

                str = ContactID + A9D_DigitalContact[i].str_ContactID;
                A9D_GetPara[P++] = str;
            }
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;

            //RX Group list
            str = RxGroListNo + Convert.ToString(A9D_CFRXGRPList.Count);
            // A group takes 4 lines plus one per available contact and one per member. For
            // example, a group with 2 available contacts and 1 member writes 7 lines.
            A9D_GetPara[P++] = str;

            for (int i = 0; i < A9D_CFRXGRPList.Count; i++)
            {
                str = RxGroNameIndex + Convert.ToString(A9D_CFRXGRPList[i].int_RxGroNameIndex);
                A9D_GetPara[P++] = str;

                str = RxGroName + A9D_CFRXGRPList[i].str_RxGroName;
                A9D_GetPara[P++] = str;

                // The available-contact count is written before its items, matching the
                // count-then-items layout used for contacts.
                str = AvailableContactNo + Convert.ToString(A9D_CFRXGRPList[i].str_AvailableContact.Count);
                A9D_GetPara[P++] = str;

                // An empty available list writes its count line as 0 and no items, so the
                // GroupMemberNo line follows at once.
                for (int j = 0; j < A9D_CFRXGRPList[i].str_AvailableContact.Count; j++)
                {
                    str = AvailableContact + A9D_CFRXGRPList[i].str_AvailableContact[j];
                    A9D_GetPara[P++] = str;
                }

                // The member count follows the available-contact items, so both lists of a group
                // stay in one block.
                str = GroupMemberNo + Convert.ToString(A9D_CFRXGRPList[i].str_GroupMember.Count);
                A9D_GetPara[P++] = str;

                for (int j = 0; j < A9D_CFRXGRPList[i].str_GroupMember.Count; j++)
                {
                    str = GroupMember + A9D_CFRXGRPList[i].str_GroupMember[j];
                    A9D_GetPara[P++] = str;
                }
            }
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;

            //Text Message
            str = OutSMSNo + Convert.ToString(A9D_SMS_OutBox.Count);
            // Outbox entries take one line each and inbox entries take three. For example, 2 sent
            // messages and 1 received message give 1 + 2 + 1 + 3 = 7 lines before the separators.
            A9D_GetPara[P++] = str;

            for (int i = 0; i < A9D_SMS_OutBox.Count; i++)
            {
                // Message text is appended with no escaping. Each entry stays a single line in the
                // saved file only while its text holds no line break.
                str = OutSMSContent + A9D_SMS_OutBox[i].str_OutSMSContent;
                A9D_GetPara[P++] = str;
            }

            // The inbox count is written after every outbox line, so its index shifts with the
            // outbox size.
            str = InSMSNo + Convert.ToString(A9D_SMS_InBox.Count);
            A9D_GetPara[P++] = str;

            for (int i = 0; i < A9D_SMS_InBox.Count; i++)
            {
                // Content, sender ID and status are all string fields, written one after another
                // as they are stored.
                str = InSMSContent + A9D_SMS_InBox[i].str_InSMSContent;
                A9D_GetPara[P++] = str;

                str = InSenderID + A9D_SMS_InBox[i].str_InSenderID;
                A9D_GetPara[P++] = str;

                str = InSMSStatus + A9D_SMS_InBox[i].str_InSMSStatus;
                A9D_GetPara[P++] = str;
            }
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;
            A9D_GetPara[P++] = NONEDATA;

            //CH ALL Package//
            for (int i = 0; i < 16; i++)
            {
                // The loop bound is a fixed 16, not the list's Count, so A9D_Chinfo must hold at
                // least 16 entries. Entry i is the channel numbered i + 1 in the scan lists, which
                // index A9D_Chinfo with the channel number minus one.
                str = CHName + A9D_Chinfo[i].str_CHName;
                A9D_GetPara[P++] = str;

                str = RxFreq + A9D_Chinfo[i].str_RxFreq;
                A9D_GetPara[P++] = str;

                str = TxFreq + A9D_Chinfo[i].str_TxFreq;
                A9D_GetPara[P++] = str;

                str = CHType + Convert.ToString(A9D_Chinfo[i].int_CHType);
                A9D_GetPara[P++] = str;

                str = TxPower + Convert.ToString(A9D_Chinfo[i].int_TxPower);
                A9D_GetPara[P++] = str;

                str = CHScanList + Convert.ToString(A9D_Chinfo[i].int_CHScanList);
                A9D_GetPara[P++] = str;

                str = AutoSwitch + Convert.ToString(A9D_Chinfo[i].int_AutoSwitch);
                A9D_GetPara[P++] = str;

                str = TalkAround + Convert.ToString(A9D_Chinfo[i].int_TalkAround);
                A9D_GetPara[P++] = str;

                str = AutoScan + Convert.ToString(A9D_Chinfo[i].int_AutoScan);
                A9D_GetPara[P++] = str;

                str = RxPL + Convert.ToString(A9D_Chinfo[i].int_RxPL);
                A9D_GetPara[P++] = str;

                str = TxPL + Convert.ToString(A9D_Chinfo[i].int_TxPL);
                A9D_GetPara[P++] = str;

                str = BandWidth + Convert.ToString(A9D_Chinfo[i].int_BandWidth);
                A9D_GetPara[P++] = str;

                str = PTTID + Convert.ToString(A9D_Chinfo[i].int_PTTID);
                A9D_GetPara[P++] = str;

                str = SquelchMode + Convert.ToString(A9D_Chinfo[i].int_SquelchMode);
                A9D_GetPara[P++] = str;

                str = AnalogLock + Convert.ToString(A9D_Chinfo[i].int_AnalogLock);
                A9D_GetPara[P++] = str;

                // The transmit contact is written twice, first as its index and then as its name.
                // The same is done for the receive group list below.
                str = TxNameIndex + Convert.ToString(A9D_Chinfo[i].int_TxName);
                A9D_GetPara[P++] = str;

                str = TxName + A9D_Chinfo[i].str_TxName;
                A9D_GetPara[P++] = str;

                str = CHRxGroListIndex + Convert.ToString(A9D_Chinfo[i].int_CHRxGroList);
                A9D_GetPara[P++] = str;

                str = CHRxGroList + A9D_Chinfo[i].str_CHRxGroListName;
                A9D_GetPara[P++] = str;

                str = RxColourCode + Convert.ToString(A9D_Chinfo[i].int_RxColourCode);
                A9D_GetPara[P++] = str;

                str = TxColourCode + Convert.ToString(A9D_Chinfo[i].int_TxColourCode);
                A9D_GetPara[P++] = str;

                str = DigitalLock + Convert.ToString(A9D_Chinfo[i].int_DigitalLock);
                A9D_GetPara[P++] = str;

                // Every channel ends with its own separator, so the channel package needs no extra
                // separator after the loop.
                A9D_GetPara[P++] = NONEDATA;
                // Each channel is 22 setting lines plus 3 separators, 25 lines in all, so the 16
                // channels take 400 lines.
                A9D_GetPara[P++] = NONEDATA;
                A9D_GetPara[P++] = NONEDATA;
            }

            //CustomDL/DPL
            str = UDef124 + A9D_CustomDLDPL.str_UDef124;
            // The six custom lines come last with no separator after them, so the final line
            // written is UDef129.
            A9D_GetPara[P++] = str;

            str = UDef125 + A9D_CustomDLDPL.str_UDef125;
            A9D_GetPara[P++] = str;

            str = UDef126 + A9D_CustomDLDPL.str_UDef126;
            A9D_GetPara[P++] = str;

            str = UDef127 + A9D_CustomDLDPL.str_UDef127;
            A9D_GetPara[P++] = str;

            str = UDef128 + A9D_CustomDLDPL.str_UDef128;
            A9D_GetPara[P++] = str;

            str = UDef129 + A9D_CustomDLDPL.str_UDef129;
            // With empty contact, group and message lists, every section has its fixed size and P
            // ends at 568. Each contact adds 3, each outbox message adds 1, each inbox message
            // adds 3, and each group adds 4 plus its two list sizes.
            A9D_GetPara[P++] = str;

            // DataTotal is the exact number of lines written, separators included. Entries of
            // A9D_GetPara at or after this index are not set by this method.
            DataTotal = P;
        }
    }
}
