/*
 * Turns the radio settings held in the form's A1D_* objects into the string array A1D_GetPara, one
 * "label + value" entry per setting, and stores in DataTotal how many entries were written.
 * A1D_Get_DefPara writes the groups in a fixed order: radio info, basic settings, tones and LEDs,
 * the scan list, program keys, one-key settings, digital basics, contacts, receive group lists,
 * SMS, 16 channels and the custom values. Most groups end with three NONEDATA entries. Each
 * variable-length group writes its element count before its elements, so the count entry tells how
 * many element entries follow it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

namespace SyveTro
{
    public partial class A1DForm : Form
    {
        #region ////////////////// 4) A1D Get CPS parameter data ///////////////
        /// <summary>
        /// A single running index i is the write position, and every assignment post-increments it.
        /// Inserting, removing or reordering any line therefore shifts the position of every later
        /// entry. A1D_GetPara needs room for every entry, and the number of entries grows with the
        /// number of contacts, receive groups and SMS messages.
        /// </summary>
        public void A1D_Get_DefPara()
        {
            // i starts at 0, so entries fill A1D_GetPara from its start. Nothing clears the slots
            // past the final i, so entries left by an earlier, longer run stay there, and only
            // DataTotal marks where this run's data ends.
            int i = 0;
            // strdatabuf is reused for every entry. Each assignment gives it a new string, so
            // entries already stored in the array are not changed.
            string strdatabuf;

            // Each entry is the label string followed directly by the value; no separator is added
            // here. A null value string concatenates as empty, which leaves only the label.
            strdatabuf = SerialNo + A1D_RadioInfo.str_SerialNo;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = ModeName + A1D_RadioInfo.str_ModeName;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = FimVersion + A1D_RadioInfo.str_FimVersion;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = DSPVersion + A1D_RadioInfo.str_DSPVersion;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = FreqRange + A1D_RadioInfo.str_FreqRange;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = RadioDataVersion + A1D_RadioInfo.str_RadioDataVersion;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = LastProgramData + A1D_RadioInfo.str_LastProgramData;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = ServicePassWd + A1D_RadioInfo.str_ServicePassWd;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = ServiceInfo + A1D_RadioInfo.str_ServiceInfo;
            A1D_GetPara[i++] = strdatabuf;
            // The frequency limits are copied as the strings held in A1D_RadioInfo, with no
            // numeric formatting applied here.
            strdatabuf = FreqLow + A1D_RadioInfo.str_FreqLow;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = FreqUp + A1D_RadioInfo.str_FreqUp;
            A1D_GetPara[i++] = strdatabuf;
            // Reserved to A1D_RadioInfo 
            A1D_GetPara[i++] = NONEDATA;
            // The eleven radio-info entries and these three placeholders make the first group 14
            // entries long, so the basic settings start at index 14.
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;

            // Basic settings are five string values followed by 26 integer values, 31 entries in
            // all, at indexes 14 through 44.
            strdatabuf = CodeplugPW + A1D_BasicPara.str_CodeplugPW;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = VerifyPW + A1D_BasicPara.str_VerifyPW;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = ConfirmPW + A1D_BasicPara.str_ConfirmPW;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = PwrOnContent + A1D_BasicPara.str_PwrOnContent;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = VOXDelayTime + A1D_BasicPara.str_VOXDelayTime;
            A1D_GetPara[i++] = strdatabuf;
            // Integer settings are written as their decimal text through Convert.ToString, so a
            // value of 3 becomes "3" appended to the label.
            strdatabuf = SQLevel + Convert.ToString(A1D_BasicPara.int_SQLevel);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = BatteryMode + Convert.ToString(A1D_BasicPara.int_BatteryMode);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = SaveModeDelay + Convert.ToString(A1D_BasicPara.int_SaveModeDelay);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = BackLight + Convert.ToString(A1D_BasicPara.int_BackLight);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = BackLightTime + Convert.ToString(A1D_BasicPara.int_BackLightTime);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = KeyLock + Convert.ToString(A1D_BasicPara.int_KeyLock);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = ReverseBurst + Convert.ToString(A1D_BasicPara.int_ReverseBurst);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = MenuReset + Convert.ToString(A1D_BasicPara.int_MenuReset);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = Language + Convert.ToString(A1D_BasicPara.int_Language);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = RemoteMonitor + Convert.ToString(A1D_BasicPara.int_RemoteMonitor);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = RecordingStandby + Convert.ToString(A1D_BasicPara.int_RecordingStandby);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = ESCAlert + Convert.ToString(A1D_BasicPara.int_ESCAlert);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = InterferenceSuppressor + Convert.ToString(A1D_BasicPara.int_InterferenceSuppressor);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = OnDisplay + Convert.ToString(A1D_BasicPara.int_OnDisplay);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = TOT + Convert.ToString(A1D_BasicPara.int_TOT);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = TOTWaming + Convert.ToString(A1D_BasicPara.int_TOTWaming);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = TOTReKey + Convert.ToString(A1D_BasicPara.int_TOTReKey);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = TOTReset + Convert.ToString(A1D_BasicPara.int_TOTReset);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = VOX + Convert.ToString(A1D_BasicPara.int_VOX);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = Sensitivity + Convert.ToString(A1D_BasicPara.int_Sensitivity);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = SelectZone + Convert.ToString(A1D_BasicPara.int_SelectZone);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = MRMode + Convert.ToString(A1D_BasicPara.int_MRMode);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = HomeChMode + Convert.ToString(A1D_BasicPara.int_HomeChMode);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = PWRChIndex + Convert.ToString(A1D_BasicPara.int_PWRChIndex);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = PWRZone + Convert.ToString(A1D_BasicPara.int_PWRZone);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = WorkZone + Convert.ToString(A1D_BasicPara.int_WorkZone);
            A1D_GetPara[i++] = strdatabuf;
            // Reserved to A1D_BasicPara 
            A1D_GetPara[i++] = NONEDATA;
            // After this group's placeholders i is 48, the index of the first tone entry.
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;

            // Tone and LED settings are 16 integer entries at indexes 48 to 63, followed by three
            // placeholders at 64 to 66.
            strdatabuf = Tone + Convert.ToString(A1D_Tone_LED.int_Tone);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = VoicePrompt + Convert.ToString(A1D_Tone_LED.int_VoicePrompt);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = PowerOn + Convert.ToString(A1D_Tone_LED.int_PowerOn);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = BatteryLowTone + Convert.ToString(A1D_Tone_LED.int_BatteryLowTone);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = KeyTone + Convert.ToString(A1D_Tone_LED.int_KeyTone);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = ToneMode + Convert.ToString(A1D_Tone_LED.int_ToneMode);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = PrivateCall + Convert.ToString(A1D_Tone_LED.int_PrivateCall);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = GroupCall + Convert.ToString(A1D_Tone_LED.int_GroupCall);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = CallEnd + Convert.ToString(A1D_Tone_LED.int_CallEnd);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = ConversationEnd + Convert.ToString(A1D_Tone_LED.int_ConversationEnd);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = SMSTone + Convert.ToString(A1D_Tone_LED.int_SMSTone);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = AllOn + Convert.ToString(A1D_Tone_LED.int_AllOn);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = TxLED + Convert.ToString(A1D_Tone_LED.int_TxLED);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = RxLED + Convert.ToString(A1D_Tone_LED.int_RxLED);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = ScanStatus + Convert.ToString(A1D_Tone_LED.int_ScanStatus);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = BatteryLowLED + Convert.ToString(A1D_Tone_LED.int_BatteryLowLED);
            A1D_GetPara[i++] = strdatabuf;
            // Reserved to A1D_Tone_LED
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;

            // The loop runs once, with n = 0, so only A1D_ScanList[0] is written, and its 12
            // entries start at index 67.
            for (int n = 0; n < 1; n++)
            {
                // Each channel number is followed by ",", so channels 1, 2 and 12 give "1,2,12,".
                // An empty list leaves only the label.
                strdatabuf = AvailableCHlist;
                // The loop bound is the list's Count, so every item is written, but all items go
                // into one array entry. The scan section therefore keeps a length of 12 entries
                // whatever the list lengths are.
                for (int j = 0; j < A1D_ScanList[n].int_AvailableCH_List.Count; j++)
                {
                    strdatabuf +=
                    Convert.ToString(A1D_ScanList[n].int_AvailableCH_List[j]) + ",";
                }
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = CHMemberlist;
                for (int j = 0; j < A1D_ScanList[n].int_CHMember_List.Count; j++)
                {
                    strdatabuf +=
                    Convert.ToString(A1D_ScanList[n].int_CHMember_List[j]) + ",";
                }
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = SpecifiedCHlist;
                for (int j = 0; j < A1D_ScanList[n].int_SpecifiedCH_List.Count; j++)
                {
                    strdatabuf +=
                    Convert.ToString(A1D_ScanList[n].int_SpecifiedCH_List[j]) + ",";
                }
                A1D_GetPara[i++] = strdatabuf;

                // After the three list entries at 67 to 69 come nine single-value scan fields at
                // 70 to 78. ComPriorityCHIndex and ComSpecifiedCHIndex are the last two, at 77 and
                // 78.
                strdatabuf = ScanMode + Convert.ToString(A1D_ScanList[n].int_ScanMode);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = TxDesigCH + Convert.ToString(A1D_ScanList[n].int_TxDesigCH);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = PriorityCH + Convert.ToString(A1D_ScanList[n].int_PriorityCH);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = SpecifiedCH + Convert.ToString(A1D_ScanList[n].int_SpecifiedCH);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = StayTime + Convert.ToString(A1D_ScanList[n].int_StayTime);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = PriorityScanTime + Convert.ToString(A1D_ScanList[n].int_PriorityScanTime);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = ResumeDelayTime + Convert.ToString(A1D_ScanList[n].int_ResumeDelayTime);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = ComPriorityCHIndex + Convert.ToString(A1D_ScanList[n].ComPriorityCH_Index);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = ComSpecifiedCHIndex + Convert.ToString(A1D_ScanList[n].ComSpecifiedCH_Index);
                A1D_GetPara[i++] = strdatabuf;
            }

            // These placeholders close the scan section at indexes 79 to 81, so the program keys
            // begin at 82.
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;

            // Program keys are 17 integer entries at indexes 82 to 98. No placeholders follow
            // them, so the one-key block starts directly at 99.
            strdatabuf = LongKeyTime + Convert.ToString(A1D_ProgramKey.int_LongKeyTime);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = HomeKey + Convert.ToString(A1D_ProgramKey.int_HomeKey);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = SetKey1 + Convert.ToString(A1D_ProgramKey.int_SetKey1);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = SetKey2 + Convert.ToString(A1D_ProgramKey.int_SetKey2);
            A1D_GetPara[i++] = strdatabuf;
            // The three ...Index values come after the three key values they pair with and sit at
            // indexes 86 to 88.
            strdatabuf = ComHomeKeyIndex + Convert.ToString(A1D_ProgramKey.ComHomeKey_Index);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = ComSetKey1Index + Convert.ToString(A1D_ProgramKey.ComSetKey1_Index);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = ComSetKey2Index + Convert.ToString(A1D_ProgramKey.ComSetKey2_Index);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = SPSB1 + Convert.ToString(A1D_ProgramKey.int_SP_SB1);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = SPSB2 + Convert.ToString(A1D_ProgramKey.int_SP_SB2);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = SPA + Convert.ToString(A1D_ProgramKey.int_SP_A);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = SPB + Convert.ToString(A1D_ProgramKey.int_SP_B);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = SPC + Convert.ToString(A1D_ProgramKey.int_SP_C);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = LPSB1 + Convert.ToString(A1D_ProgramKey.int_LP_SB1);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = LPSB2 + Convert.ToString(A1D_ProgramKey.int_LP_SB2);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = LPA + Convert.ToString(A1D_ProgramKey.int_LP_A);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = LPB + Convert.ToString(A1D_ProgramKey.int_LP_B);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = LPC + Convert.ToString(A1D_ProgramKey.int_LP_C);
            A1D_GetPara[i++] = strdatabuf;

            // Writes the first six A1D_OneKeySet elements, four entries each, in element order.
            // Element j's call mode lands at index 99 + 4*j; for example, element 2 starts at 107.
            // A1D_OneKeySet needs at least six elements.
            for (int j = 0; j < 6; j++)
            {
                strdatabuf = callmode + Convert.ToString(A1D_OneKeySet[j].int_CallMode);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = calltable + Convert.ToString(A1D_OneKeySet[j].int_CallTable);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = calltype + Convert.ToString(A1D_OneKeySet[j].int_CallType);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = sms + Convert.ToString(A1D_OneKeySet[j].int_SMS);
                A1D_GetPara[i++] = strdatabuf;
            }

            // These placeholders close the program-key and one-key groups together, at indexes 123
            // to 125.
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;

            // Digital basic settings are three string values followed by 17 integers, 20 entries
            // at indexes 126 to 145, with placeholders at 146 to 148.
            strdatabuf = RadioAlias + A1D_CFBasicSet.str_RadioAlias;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = RadioID + A1D_CFBasicSet.str_RadioID;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = AllCallID + A1D_CFBasicSet.str_AllCallID;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = PreambleTime + Convert.ToString(A1D_CFBasicSet.int_PreambleTime);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = VoiceDelTime + Convert.ToString(A1D_CFBasicSet.int_VoiceDelTime);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = GroCallTime + Convert.ToString(A1D_CFBasicSet.int_GroCallTime);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = PriCallTime + Convert.ToString(A1D_CFBasicSet.int_PriCallTime);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = MixModeTime + Convert.ToString(A1D_CFBasicSet.int_MixModeTime);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = ACKWaitTime + Convert.ToString(A1D_CFBasicSet.int_ACKWaitTime);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = ACKRetriesTime + Convert.ToString(A1D_CFBasicSet.int_ACKRetriesTime);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = ACKReplyTime + Convert.ToString(A1D_CFBasicSet.int_ACKReplyTime);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = TxDelTime + Convert.ToString(A1D_CFBasicSet.int_TxDelTime);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = StunType + Convert.ToString(A1D_CFBasicSet.int_StunType);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = WakeupHead + Convert.ToString(A1D_CFBasicSet.int_WakeupHead);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = RepeatMode + Convert.ToString(A1D_CFBasicSet.int_RepeatMode);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = VocoderType + Convert.ToString(A1D_CFBasicSet.int_VocoderType);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = SMSDataType + Convert.ToString(A1D_CFBasicSet.int_SMSDataType);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = AllCallPermi + Convert.ToString(A1D_CFBasicSet.int_AllCallPermi);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = StunDecode + Convert.ToString(A1D_CFBasicSet.int_StunDecode);
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = OACSU + Convert.ToString(A1D_CFBasicSet.int_OACSU);
            A1D_GetPara[i++] = strdatabuf;

            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;

            // The contact count comes first, at index 149. Each contact then adds three entries
            // (name, type, ID), so two contacts fill indexes 150 to 155.
            strdatabuf = ContactNo + Convert.ToString(A1D_DigitalContact.Count);
            A1D_GetPara[i++] = strdatabuf;
            for (int j = 0; j < A1D_DigitalContact.Count; j++)
            {
                strdatabuf = ContactName + A1D_DigitalContact[j].str_ContactName;
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = ContactType + Convert.ToString(A1D_DigitalContact[j].int_ContactType);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = ContactID + A1D_DigitalContact[j].str_ContactID;
                A1D_GetPara[i++] = strdatabuf;
            }

            // These placeholders follow the last contact, so their position moves by three for
            // each contact. Every later index depends on the contact count.
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;

            // The receive-group count is written first. Each group then writes its index, its
            // name, a count of available contacts, those contacts, a count of members and those
            // members. A group with 2 available contacts and 3 members takes 1 + 1 + 1 + 2 + 1 + 3
            // = 9 entries.
            strdatabuf = RxGroListNo + Convert.ToString(A1D_CFRXGRPList.Count);
            A1D_GetPara[i++] = strdatabuf;
            for (int j = 0; j < A1D_CFRXGRPList.Count; j++)
            {
                strdatabuf = RxGroNameIndex + Convert.ToString(A1D_CFRXGRPList[j].int_RxGroNameIndex);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = RxGroName + A1D_CFRXGRPList[j].str_RxGroName;
                A1D_GetPara[i++] = strdatabuf;
                // Each inner count is written before its own items, even when it is zero. This
                // keeps the two item runs separable, because an empty list still leaves its count
                // entry.
                strdatabuf = AvailableContactNo + Convert.ToString(A1D_CFRXGRPList[j].str_AvailableContact.Count);
                A1D_GetPara[i++] = strdatabuf;
                for (int k = 0; k < A1D_CFRXGRPList[j].str_AvailableContact.Count; k++)
                {
                    strdatabuf = AvailableContact + A1D_CFRXGRPList[j].str_AvailableContact[k];
                    A1D_GetPara[i++] = strdatabuf;
                }
                strdatabuf = GroupMemberNo + Convert.ToString(A1D_CFRXGRPList[j].str_GroupMember.Count);
                A1D_GetPara[i++] = strdatabuf;
                for (int k = 0; k < A1D_CFRXGRPList[j].str_GroupMember.Count; k++)
                {
                    strdatabuf = GroupMember + A1D_CFRXGRPList[j].str_GroupMember[k];
                    A1D_GetPara[i++] = strdatabuf;
                }
            }

            // These placeholders close the receive-group section. With no groups, they directly
            // follow the single count entry.
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;

            // The outbox count is joined to the label by string concatenation, which writes its
            // decimal text. One entry follows for each outbox message.
            strdatabuf = OutSMSNo + A1D_SMS_OutBox.Count;
            A1D_GetPara[i++] = strdatabuf;
            for (int j = 0; j < A1D_SMS_OutBox.Count; j++)
            {
                strdatabuf = OutSMSContent + A1D_SMS_OutBox[j].str_OutSMSContent;
                A1D_GetPara[i++] = strdatabuf;
            }
            // The inbox count follows the outbox messages directly, with no placeholder between
            // them. Each inbox message adds three entries, so one outbox and two inbox messages
            // give 1 + 1 + 1 + 6 = 9 entries before the placeholders.
            strdatabuf = InSMSNo + A1D_SMS_InBox.Count;
            A1D_GetPara[i++] = strdatabuf;
            for (int j = 0; j < A1D_SMS_InBox.Count; j++)
            {
                strdatabuf = InSMSContent + A1D_SMS_InBox[j].str_InSMSContent;
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = InSenderID + A1D_SMS_InBox[j].str_InSenderID;
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = InSMSStatus + A1D_SMS_InBox[j].str_InSMSStatus;
                A1D_GetPara[i++] = strdatabuf;
            }

            // These placeholders end the SMS section; the channel blocks begin right after them.
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;
            A1D_GetPara[i++] = NONEDATA;

            // Writes exactly the first 16 A1D_Chinfo elements, however many channels are
            // configured. Each takes 22 data entries plus three placeholders, 25 in all, so the
            // channels add 400 entries and channel j starts 25*j entries after channel 0.
            for (int j = 0; j < 16; j++)
            {
                strdatabuf = CHName + A1D_Chinfo[j].str_CHName;
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = RxFreq + A1D_Chinfo[j].str_RxFreq;
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = TxFreq + A1D_Chinfo[j].str_TxFreq;
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = CHType + Convert.ToString(A1D_Chinfo[j].int_CHType);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = TxPower + Convert.ToString(A1D_Chinfo[j].int_TxPower);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = CHScanList + Convert.ToString(A1D_Chinfo[j].int_CHScanList);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = AutoSwitch + Convert.ToString(A1D_Chinfo[j].int_AutoSwitch);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = TalkAround + Convert.ToString(A1D_Chinfo[j].int_TalkAround);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = AutoScan + Convert.ToString(A1D_Chinfo[j].int_AutoScan);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = RxPL + Convert.ToString(A1D_Chinfo[j].int_RxPL);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = TxPL + Convert.ToString(A1D_Chinfo[j].int_TxPL);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = BandWidth + Convert.ToString(A1D_Chinfo[j].int_BandWidth);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = PTTID + Convert.ToString(A1D_Chinfo[j].int_PTTID);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = SquelchMode + Convert.ToString(A1D_Chinfo[j].int_SquelchMode);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = AnalogLock + Convert.ToString(A1D_Chinfo[j].int_AnalogLock);
                A1D_GetPara[i++] = strdatabuf;
                // Both the index value and the name are written, here for the transmit contact and
                // two entries later for the receive group list. Each pair keeps the stored
                // position together with its text.
                strdatabuf = TxNameIndex + Convert.ToString(A1D_Chinfo[j].int_TxName);
                A1D_GetPara[i++] = strdatabuf;//15
                strdatabuf = TxName + A1D_Chinfo[j].str_TxName;
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = CHRxGroListIndex + Convert.ToString(A1D_Chinfo[j].int_CHRxGroList);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = CHRxGroList + A1D_Chinfo[j].str_CHRxGroListName;
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = RxColourCode + Convert.ToString(A1D_Chinfo[j].int_RxColourCode);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = TxColourCode + Convert.ToString(A1D_Chinfo[j].int_TxColourCode);
                A1D_GetPara[i++] = strdatabuf;
                strdatabuf = DigitalLock + Convert.ToString(A1D_Chinfo[j].int_DigitalLock);
                A1D_GetPara[i++] = strdatabuf;

                // Placeholders inside each channel block give every channel the same 25-entry
                // length.
                A1D_GetPara[i++] = NONEDATA;
                A1D_GetPara[i++] = NONEDATA;
                A1D_GetPara[i++] = NONEDATA;
            }

            // The six custom values close the array, with no trailing placeholders.
            strdatabuf = UDef124 + A1D_CustomDLDPL.str_UDef124;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = UDef125 + A1D_CustomDLDPL.str_UDef125;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = UDef126 + A1D_CustomDLDPL.str_UDef126;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = UDef127 + A1D_CustomDLDPL.str_UDef127;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = UDef128 + A1D_CustomDLDPL.str_UDef128;
            A1D_GetPara[i++] = strdatabuf;
            strdatabuf = UDef129 + A1D_CustomDLDPL.str_UDef129;
            A1D_GetPara[i++] = strdatabuf;
            
            // DataTotal equals the number of entries written. With no contacts, receive groups or
            // SMS messages it is 568: 14 + 34 + 19 + 15 + 17 + 27 + 23 + 4 + 4 + 5 + 400 + 6.
            // Adding two contacts makes it 574.
            DataTotal = i;
        }
        #endregion ////////////////// 4) A1D Get CPS parameter data ///////////////
    }
}
