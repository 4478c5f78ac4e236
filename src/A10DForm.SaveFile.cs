/*
 * Builds the text export of the form's current settings in A10D_GetPara. Values come from the
 * form's settings objects and lists in a fixed sequence: radio information, basic parameters,
 * tones and LEDs, the first scan list, program keys with six one-touch entries, digital basic
 * settings, contacts, receive groups, short messages, 16 channels and six custom PL/DPL strings.
 * Every block up to the contact count has a fixed size, so those values always sit in the same
 * slots. Each contact, receive-group and message list is preceded by a count line, so every later
 * position depends on those list lengths. A reader should use A10D_GetPara only after this method
 * has run, and only up to DataTotal.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A10DForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills A10D_GetPara from slot 0 upward with one "label + value" string per setting and
        /// leaves the count of filled slots in DataTotal. Each section ends with three NONEDATA
        /// lines, and the order of lines is the export format, so any reader of the list depends on
        /// it. A10D_GetPara has no bounds check here, so its length must cover the largest possible
        /// line count or the write throws IndexOutOfRangeException.
        /// </summary>
        public void A10D_Get_DefPara()
        {
            // The next free slot in A10D_GetPara. Every write post-increments it, so at the end it
            // equals the number of lines written.
            int index = 0;
            // charTemp is reassigned at the start of every line, so nothing carries over from one
            // line to the next. The three list lines of the scan block are the only lines built up
            // in it with +=.
            string charTemp;

            // No separator is inserted between label and value, so any delimiter a reader splits
            // on has to be part of the label text itself. This is string concatenation, so a null
            // value string adds nothing and the line holds only the label.
            charTemp = SerialNo + A10D_RadioInfo.str_SerialNo;
            // The first line lands in slot 0 and index becomes 1. The eleven radio-information
            // lines fill slots 0 to 10.
            A10D_GetPara[index++] = charTemp;

            charTemp = ModeName + A10D_RadioInfo.str_ModeName;
            A10D_GetPara[index++] = charTemp;

            charTemp = FimVersion + A10D_RadioInfo.str_FimVersion;
            A10D_GetPara[index++] = charTemp;

            charTemp = DSPVersion + A10D_RadioInfo.str_DSPVersion;
            A10D_GetPara[index++] = charTemp;

            charTemp = FreqRange + A10D_RadioInfo.str_FreqRange;
            A10D_GetPara[index++] = charTemp;

            charTemp = RadioDataVersion + A10D_RadioInfo.str_RadioDataVersion;
            A10D_GetPara[index++] = charTemp;

            charTemp = LastProgramData + A10D_RadioInfo.str_LastProgramData;
            A10D_GetPara[index++] = charTemp;

            charTemp = ServicePassWd + A10D_RadioInfo.str_ServicePassWd;
            A10D_GetPara[index++] = charTemp;

            charTemp = ServiceInfo + A10D_RadioInfo.str_ServiceInfo;
            A10D_GetPara[index++] = charTemp;

            charTemp = FreqLow + A10D_RadioInfo.str_FreqLow;
            A10D_GetPara[index++] = charTemp;

            charTemp = FreqUp + A10D_RadioInfo.str_FreqUp;
            A10D_GetPara[index++] = charTemp;

            // Three NONEDATA lines close each section. Removing or adding one shifts every later
            // line and changes the layout of the output.
            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;
            // The separators take slots 11 to 13, so the basic-parameter block begins at slot 14.
            A10D_GetPara[index++] = NONEDATA;

            // The basic-parameter block has 31 lines: five string values followed by 26 integers.
            // It fills slots 14 to 44, and its separators occupy 45 to 47.
            charTemp = CodeplugPW + A10D_BasicPara.str_CodeplugPW;
            A10D_GetPara[index++] = charTemp;

            charTemp = VerifyPW + A10D_BasicPara.str_VerifyPW;
            A10D_GetPara[index++] = charTemp;

            charTemp = ConfirmPW + A10D_BasicPara.str_ConfirmPW;
            A10D_GetPara[index++] = charTemp;

            charTemp = PwrOnContent + A10D_BasicPara.str_PwrOnContent;
            A10D_GetPara[index++] = charTemp;

            charTemp = VOXDelayTime + A10D_BasicPara.str_VOXDelayTime;
            A10D_GetPara[index++] = charTemp;

            // From here on, integer settings go through Convert.ToString, which formats with the
            // current culture. A negative value carries the culture's minus sign.
            charTemp = SQLevel + System.Convert.ToString(A10D_BasicPara.int_SQLevel);
            // SQLevel is the first integer of the block, at slot 19, after the five strings at
            // slots 14 to 18.
            A10D_GetPara[index++] = charTemp;

            charTemp = BatteryMode + System.Convert.ToString(A10D_BasicPara.int_BatteryMode);
            A10D_GetPara[index++] = charTemp;

            charTemp = SaveModeDelay + System.Convert.ToString(A10D_BasicPara.int_SaveModeDelay);
            A10D_GetPara[index++] = charTemp;

            charTemp = BackLight + System.Convert.ToString(A10D_BasicPara.int_BackLight);
            A10D_GetPara[index++] = charTemp;

            charTemp = BackLightTime + System.Convert.ToString(A10D_BasicPara.int_BackLightTime);
            A10D_GetPara[index++] = charTemp;

            charTemp = KeyLock + System.Convert.ToString(A10D_BasicPara.int_KeyLock);
            A10D_GetPara[index++] = charTemp;

            charTemp = ReverseBurst + System.Convert.ToString(A10D_BasicPara.int_ReverseBurst);
            A10D_GetPara[index++] = charTemp;

            charTemp = MenuReset + System.Convert.ToString(A10D_BasicPara.int_MenuReset);
            A10D_GetPara[index++] = charTemp;

             charTemp = Language + System.Convert.ToString(A10D_BasicPara.int_Language);
            A10D_GetPara[index++] = charTemp;

            charTemp = RemoteMonitor + System.Convert.ToString(A10D_BasicPara.int_RemoteMonitor);
            A10D_GetPara[index++] = charTemp;

            charTemp = RecordingStandby + System.Convert.ToString(A10D_BasicPara.int_RecordingStandby);
            A10D_GetPara[index++] = charTemp;

            charTemp = ESCAlert + System.Convert.ToString(A10D_BasicPara.int_ESCAlert);
            A10D_GetPara[index++] = charTemp;

            charTemp = InterferenceSuppressor + System.Convert.ToString(A10D_BasicPara.int_InterferenceSuppressor);
            A10D_GetPara[index++] = charTemp;

            charTemp = OnDisplay + System.Convert.ToString(A10D_BasicPara.int_OnDisplay);
            A10D_GetPara[index++] = charTemp;


            // The TOT, VOX and zone settings that follow are the last twelve lines of the block,
            // ending with WorkZone at slot 44.
            charTemp = TOT + System.Convert.ToString(A10D_BasicPara.int_TOT);
            A10D_GetPara[index++] = charTemp;

            charTemp = TOTWaming + System.Convert.ToString(A10D_BasicPara.int_TOTWaming);
            A10D_GetPara[index++] = charTemp;

            charTemp = TOTReKey + System.Convert.ToString(A10D_BasicPara.int_TOTReKey);
            A10D_GetPara[index++] = charTemp;

            charTemp = TOTReset + System.Convert.ToString(A10D_BasicPara.int_TOTReset);
            A10D_GetPara[index++] = charTemp;

            charTemp = VOX + System.Convert.ToString(A10D_BasicPara.int_VOX);
            A10D_GetPara[index++] = charTemp;

            charTemp = Sensitivity + System.Convert.ToString(A10D_BasicPara.int_Sensitivity);
            A10D_GetPara[index++] = charTemp;

            charTemp = SelectZone + System.Convert.ToString(A10D_BasicPara.int_SelectZone);
            A10D_GetPara[index++] = charTemp;

            charTemp = MRMode + System.Convert.ToString(A10D_BasicPara.int_MRMode);
            A10D_GetPara[index++] = charTemp;

            charTemp = HomeChMode + System.Convert.ToString(A10D_BasicPara.int_HomeChMode);
            A10D_GetPara[index++] = charTemp;

            charTemp = PWRChIndex + System.Convert.ToString(A10D_BasicPara.int_PWRChIndex);
            A10D_GetPara[index++] = charTemp;

            charTemp = PWRZone + System.Convert.ToString(A10D_BasicPara.int_PWRZone);
            A10D_GetPara[index++] = charTemp;

            charTemp = WorkZone + System.Convert.ToString(A10D_BasicPara.int_WorkZone);
            A10D_GetPara[index++] = charTemp;

            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;
            // These separators close the basic block at slot 47, so the tone and LED block starts
            // at 48.
            A10D_GetPara[index++] = NONEDATA;

            // The tone and LED settings form 16 integer lines at slots 48 to 63, with no separator
            // inside the block, and their separators follow at 64 to 66.
            charTemp = Tone + System.Convert.ToString(A10D_Tone_LED.int_Tone);
            A10D_GetPara[index++] = charTemp;

            charTemp = VoicePrompt + System.Convert.ToString(A10D_Tone_LED.int_VoicePrompt);
            A10D_GetPara[index++] = charTemp;

            charTemp = PowerOn + System.Convert.ToString(A10D_Tone_LED.int_PowerOn);
            A10D_GetPara[index++] = charTemp;

            charTemp = BatteryLowTone + System.Convert.ToString(A10D_Tone_LED.int_BatteryLowTone);
            A10D_GetPara[index++] = charTemp;

            charTemp = KeyTone + System.Convert.ToString(A10D_Tone_LED.int_KeyTone);
            A10D_GetPara[index++] = charTemp;

            charTemp = ToneMode + System.Convert.ToString(A10D_Tone_LED.int_ToneMode);
            A10D_GetPara[index++] = charTemp;

            charTemp = PrivateCall + System.Convert.ToString(A10D_Tone_LED.int_PrivateCall);
            A10D_GetPara[index++] = charTemp;

            charTemp = GroupCall + System.Convert.ToString(A10D_Tone_LED.int_GroupCall);
            A10D_GetPara[index++] = charTemp;

            charTemp = CallEnd + System.Convert.ToString(A10D_Tone_LED.int_CallEnd);
            A10D_GetPara[index++] = charTemp;

            charTemp = ConversationEnd + System.Convert.ToString(A10D_Tone_LED.int_ConversationEnd);
            A10D_GetPara[index++] = charTemp;

            charTemp = SMSTone + System.Convert.ToString(A10D_Tone_LED.int_SMSTone);
            A10D_GetPara[index++] = charTemp;

            charTemp = AllOn + System.Convert.ToString(A10D_Tone_LED.int_AllOn);
            A10D_GetPara[index++] = charTemp;

            charTemp = TxLED + System.Convert.ToString(A10D_Tone_LED.int_TxLED);
            A10D_GetPara[index++] = charTemp;

            charTemp = RxLED + System.Convert.ToString(A10D_Tone_LED.int_RxLED);
            A10D_GetPara[index++] = charTemp;

            charTemp = ScanStatus + System.Convert.ToString(A10D_Tone_LED.int_ScanStatus);
            A10D_GetPara[index++] = charTemp;

            charTemp = BatteryLowLED + System.Convert.ToString(A10D_Tone_LED.int_BatteryLowLED);
            A10D_GetPara[index++] = charTemp;

            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;

            // Only scan list 0 is exported, since the loop runs once whatever the length of
            // A10D_ScanList. The array must hold at least one entry.
            for (int i = 0; i < 1; i++)
            {
                // The label starts the line and each number is appended after it, so a non-empty
                // list leaves the value ending in a comma. Splitting that value on ',' with
                // String.Split gives an empty last element.
                charTemp = AvailableCHlist;
                // Each channel number is followed by ",", so 1, 12 and 3 become "1,12,3,". An
                // empty list leaves only the label.
                for (int j = 0; j < A10D_ScanList[i].int_AvailableCH_List.Count; j++)
                {
                    // Each channel number goes through Convert.ToString, so it gets the same
                    // culture-dependent formatting as the scalar settings.
                    charTemp += System.Convert.ToString(A10D_ScanList[i].int_AvailableCH_List[j]) + ",";
                }
                // The available-channel line sits at slot 67, the first slot of the scan block.
                A10D_GetPara[index++] = charTemp;

                charTemp = CHMemberlist;
                // The member list uses the same label-then-comma-list format and goes to slot 68.
                for (int j = 0; j < A10D_ScanList[i].int_CHMember_List.Count; j++)
                {
                    charTemp += System.Convert.ToString(A10D_ScanList[i].int_CHMember_List[j]) + ",";
                }
                A10D_GetPara[index++] = charTemp;

                charTemp = SpecifiedCHlist;
                // The specified-channel list follows at slot 69, the last of the three
                // variable-length lines.
                for (int j = 0; j < A10D_ScanList[i].int_SpecifiedCH_List.Count; j++)
                {
                    charTemp += System.Convert.ToString(A10D_ScanList[i].int_SpecifiedCH_List[j]) + ",";
                }
                A10D_GetPara[index++] = charTemp;

                // Nine scalar values follow the three lists, so the scan block is always 12 lines
                // at slots 67 to 78. Only the lengths of the three list lines vary, never their
                // count.
                charTemp = ScanMode + System.Convert.ToString(A10D_ScanList[i].int_ScanMode);
                A10D_GetPara[index++] = charTemp;

                charTemp = TxDesigCH + System.Convert.ToString(A10D_ScanList[i].int_TxDesigCH);
                A10D_GetPara[index++] = charTemp;

                charTemp = PriorityCH + System.Convert.ToString(A10D_ScanList[i].int_PriorityCH);
                A10D_GetPara[index++] = charTemp;

                charTemp = SpecifiedCH + System.Convert.ToString(A10D_ScanList[i].int_SpecifiedCH);
                A10D_GetPara[index++] = charTemp;

                charTemp = StayTime + System.Convert.ToString(A10D_ScanList[i].int_StayTime);
                A10D_GetPara[index++] = charTemp;

                charTemp = PriorityScanTime + System.Convert.ToString(A10D_ScanList[i].int_PriorityScanTime);
                A10D_GetPara[index++] = charTemp;

                charTemp = ResumeDelayTime + System.Convert.ToString(A10D_ScanList[i].int_ResumeDelayTime);
                A10D_GetPara[index++] = charTemp;

                charTemp = ComPriorityCHIndex + System.Convert.ToString(A10D_ScanList[i].ComPriorityCH_Index);
                A10D_GetPara[index++] = charTemp;

                charTemp = ComSpecifiedCHIndex + System.Convert.ToString(A10D_ScanList[i].ComSpecifiedCH_Index);
                A10D_GetPara[index++] = charTemp;
            }

            // The separators at 79 to 81 place the program-key block at slot 82.
            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;

            // Seventeen program-key lines fill slots 82 to 98. The one-touch entries follow
            // directly, with no separator between them.
            charTemp = LongKeyTime + System.Convert.ToString(A10D_ProgramKey.int_LongKeyTime);
            A10D_GetPara[index++] = charTemp;
            
            charTemp = HomeKey + System.Convert.ToString(A10D_ProgramKey.int_HomeKey);
            A10D_GetPara[index++] = charTemp;

            charTemp = SetKey1 + System.Convert.ToString(A10D_ProgramKey.int_SetKey1);
            A10D_GetPara[index++] = charTemp;

            charTemp = SetKey2 + System.Convert.ToString(A10D_ProgramKey.int_SetKey2);
            A10D_GetPara[index++] = charTemp;

            charTemp = ComHomeKeyIndex + System.Convert.ToString(A10D_ProgramKey.ComHomeKey_Index);
            A10D_GetPara[index++] = charTemp;
            
            charTemp = ComSetKey1Index + System.Convert.ToString(A10D_ProgramKey.ComSetKey1_Index);
            A10D_GetPara[index++] = charTemp;
            
            charTemp = ComSetKey2Index + System.Convert.ToString(A10D_ProgramKey.ComSetKey2_Index);
            A10D_GetPara[index++] = charTemp;
            
            charTemp = SPSB1 + System.Convert.ToString(A10D_ProgramKey.int_SP_SB1);
            A10D_GetPara[index++] = charTemp;

            charTemp = SPSB2 + System.Convert.ToString(A10D_ProgramKey.int_SP_SB2);
            A10D_GetPara[index++] = charTemp;

            charTemp = SPA + System.Convert.ToString(A10D_ProgramKey.int_SP_A);
            A10D_GetPara[index++] = charTemp;

            charTemp = SPB + System.Convert.ToString(A10D_ProgramKey.int_SP_B);
            A10D_GetPara[index++] = charTemp;

            charTemp = SPC + System.Convert.ToString(A10D_ProgramKey.int_SP_C);
            A10D_GetPara[index++] = charTemp;

            charTemp = LPSB1 + System.Convert.ToString(A10D_ProgramKey.int_LP_SB1);
            A10D_GetPara[index++] = charTemp;

            charTemp = LPSB2 + System.Convert.ToString(A10D_ProgramKey.int_LP_SB2);
            A10D_GetPara[index++] = charTemp;

            charTemp = LPA + System.Convert.ToString(A10D_ProgramKey.int_LP_A);
            A10D_GetPara[index++] = charTemp;

            charTemp = LPB + System.Convert.ToString(A10D_ProgramKey.int_LP_B);
            A10D_GetPara[index++] = charTemp;
            
            charTemp = LPC + System.Convert.ToString(A10D_ProgramKey.int_LP_C);
            A10D_GetPara[index++] = charTemp;

            // Exactly six A10D_OneKeySet entries are read, four lines each, giving 24 lines. The
            // array must hold at least six entries.
            for(int i = 0; i < 6; i ++)
            {
                // Entry i starts at slot 99 + 4i, so entry 0 fills 99 to 102 and entry 5 fills 119
                // to 122. That leaves the separators at 123 to 125.
                charTemp = callmode + System.Convert.ToString(A10D_OneKeySet[i].int_CallMode);
                A10D_GetPara[index++] = charTemp;

                charTemp = calltable + System.Convert.ToString(A10D_OneKeySet[i].int_CallTable);
                A10D_GetPara[index++] = charTemp;

                charTemp = calltype + System.Convert.ToString(A10D_OneKeySet[i].int_CallType);
                A10D_GetPara[index++] = charTemp;

                charTemp = sms + System.Convert.ToString(A10D_OneKeySet[i].int_SMS);
                A10D_GetPara[index++] = charTemp;
            }

            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;

            // The digital basic-setting block starts at slot 126 with three string values followed
            // by 17 integers. That is 20 lines, ending at slot 145.
            charTemp = RadioAlias + A10D_CFBasicSet.str_RadioAlias;
            A10D_GetPara[index++] = charTemp;

            charTemp = RadioID + A10D_CFBasicSet.str_RadioID;
            A10D_GetPara[index++] = charTemp;

            charTemp = AllCallID + A10D_CFBasicSet.str_AllCallID;
            A10D_GetPara[index++] = charTemp;

            charTemp = PreambleTime + System.Convert.ToString(A10D_CFBasicSet.int_PreambleTime);
            A10D_GetPara[index++] = charTemp;

            charTemp = VoiceDelTime + System.Convert.ToString(A10D_CFBasicSet.int_VoiceDelTime);
            A10D_GetPara[index++] = charTemp;

            charTemp = GroCallTime + System.Convert.ToString(A10D_CFBasicSet.int_GroCallTime);
            A10D_GetPara[index++] = charTemp;

            charTemp = PriCallTime + System.Convert.ToString(A10D_CFBasicSet.int_PriCallTime);
            A10D_GetPara[index++] = charTemp;

            charTemp = MixModeTime + System.Convert.ToString(A10D_CFBasicSet.int_MixModeTime);
            A10D_GetPara[index++] = charTemp;

            charTemp = ACKWaitTime + System.Convert.ToString(A10D_CFBasicSet.int_ACKWaitTime);
            A10D_GetPara[index++] = charTemp;

            charTemp = ACKRetriesTime + System.Convert.ToString(A10D_CFBasicSet.int_ACKRetriesTime);
            A10D_GetPara[index++] = charTemp;

            charTemp = ACKReplyTime + System.Convert.ToString(A10D_CFBasicSet.int_ACKReplyTime);
            A10D_GetPara[index++] = charTemp;

            charTemp = TxDelTime + System.Convert.ToString(A10D_CFBasicSet.int_TxDelTime);
            A10D_GetPara[index++] = charTemp;
            
            charTemp = StunType + System.Convert.ToString(A10D_CFBasicSet.int_StunType);
            A10D_GetPara[index++] = charTemp;
            
            charTemp = WakeupHead + System.Convert.ToString(A10D_CFBasicSet.int_WakeupHead );
            A10D_GetPara[index++] = charTemp;

            charTemp = RepeatMode + System.Convert.ToString(A10D_CFBasicSet.int_RepeatMode);
            A10D_GetPara[index++] = charTemp;

            charTemp = VocoderType + System.Convert.ToString(A10D_CFBasicSet.int_VocoderType);
            A10D_GetPara[index++] = charTemp;

            charTemp = SMSDataType + System.Convert.ToString(A10D_CFBasicSet.int_SMSDataType);
            A10D_GetPara[index++] = charTemp;

            charTemp = AllCallPermi + System.Convert.ToString(A10D_CFBasicSet.int_AllCallPermi  );
            A10D_GetPara[index++] = charTemp;

            charTemp = StunDecode + System.Convert.ToString(A10D_CFBasicSet.int_StunDecode);
            A10D_GetPara[index++] = charTemp;
        
            charTemp = OACSU + System.Convert.ToString(A10D_CFBasicSet.int_OACSU);
            A10D_GetPara[index++] = charTemp;

            // The separators at 146 to 148 are the last fixed positions. Every slot after the next
            // line depends on list lengths.
            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;

            // The count line comes before the contact entries. With N contacts this section adds 1
            // + 3N lines, and with none it adds only the count line.
            charTemp = ContactNo + System.Convert.ToString(A10D_DigitalContact.Count);
            // The contact count always lands at slot 149, because every block before it has a
            // fixed size.
            A10D_GetPara[index++] = charTemp;

            for (int i = 0; i < A10D_DigitalContact.Count; i++)
            {
                // Contact i fills slots 150 + 3i to 152 + 3i as name, type and ID. With two
                // contacts they occupy 150 to 155, and the separators follow at 156 to 158.
                charTemp = ContactName + A10D_DigitalContact[i].str_ContactName;
                A10D_GetPara[index++] = charTemp;

                charTemp = ContactType + System.Convert.ToString(A10D_DigitalContact[i].int_ContactType);
                A10D_GetPara[index++] = charTemp;

                charTemp = ContactID + A10D_DigitalContact[i].str_ContactID;
                A10D_GetPara[index++] = charTemp;
            }

            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;

            // Each receive group adds 3 + A + M lines, where A is its available-contact count and
            // M its member count, because each count line is followed by one line per item. For
            // example 2 available contacts and 3 members make 8 lines. These nested,
            // variable-length lists are the main driver of the total line count.
            charTemp = RxGroListNo + System.Convert.ToString(A10D_CFRXGRPList.Count);
            // The group count is written even when it is zero. A reader always finds a count line
            // here, and with no groups the separators follow it directly.
            A10D_GetPara[index++] = charTemp;

            for (int i = 0; i < A10D_CFRXGRPList.Count; i ++)
            {
                // Each group starts with its index and then its name, followed by the two counted
                // lists.
                charTemp = RxGroNameIndex + System.Convert.ToString(A10D_CFRXGRPList[i].int_RxGroNameIndex);
                A10D_GetPara[index++] = charTemp;

                charTemp = RxGroName + A10D_CFRXGRPList[i].str_RxGroName;
                A10D_GetPara[index++] = charTemp;

                // The count is taken from the same list the next loop walks, so this count line
                // always matches the number of item lines after it.
                charTemp =AvailableContactNo + System.Convert.ToString(A10D_CFRXGRPList[i].str_AvailableContact.Count);
                A10D_GetPara[index++] = charTemp;

                // An empty available list goes straight from its count line to the member count
                // line.
                for (int ii = 0; ii < A10D_CFRXGRPList[i].str_AvailableContact.Count; ii++)
                {
                    charTemp = AvailableContact + A10D_CFRXGRPList[i].str_AvailableContact[ii];
                    A10D_GetPara[index++] = charTemp;
                }

                // The member count follows the last available-contact line, so its slot moves with
                // the available count. For example, with 2 available contacts it comes three lines
                // after the available count.
                charTemp = GroupMemberNo + System.Convert.ToString(A10D_CFRXGRPList[i].str_GroupMember.Count);
                A10D_GetPara[index++] = charTemp;

                for (int ii = 0; ii < A10D_CFRXGRPList[i].str_GroupMember.Count; ii++)
                {
                    charTemp = GroupMember + A10D_CFRXGRPList[i].str_GroupMember[ii];
                    A10D_GetPara[index++] = charTemp;
                }
            }

            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;

            // Here the int is joined by string concatenation rather than Convert.ToString. For an
            // int both produce the same text in the current culture.
            charTemp = OutSMSNo + A10D_SMS_OutBox.Count;
            A10D_GetPara[index++] = charTemp;

            // Outbox entries add one line each. Inbox entries below add three lines each: content,
            // sender ID and status.
            for (int i = 0; i < A10D_SMS_OutBox.Count; i++)
            {
                // Outbox message i sits i + 1 lines after the outbox count. Only the content of an
                // outbox message is exported.
                charTemp = OutSMSContent + A10D_SMS_OutBox[i].str_OutSMSContent;
                A10D_GetPara[index++] = charTemp;
            }
            
            // The inbox count follows the last outbox line with no separator in between. A reader
            // must use the outbox count to skip that many lines before it can find the inbox
            // count.
            charTemp = InSMSNo + A10D_SMS_InBox.Count;
            A10D_GetPara[index++] = charTemp;

            for (int i = 0; i < A10D_SMS_InBox.Count; i++)
            {
                // Each inbox message keeps the order content, sender ID, status, so message i
                // starts 3i + 1 lines after the inbox count.
                charTemp = InSMSContent + A10D_SMS_InBox[i].str_InSMSContent;
                A10D_GetPara[index++] = charTemp;

                charTemp = InSenderID + A10D_SMS_InBox[i].str_InSenderID;
                A10D_GetPara[index++] = charTemp;

                charTemp = InSMSStatus + A10D_SMS_InBox[i].str_InSMSStatus;
                A10D_GetPara[index++] = charTemp;
            }
            
            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;
            A10D_GetPara[index++] = NONEDATA;

            // Exactly 16 channels are exported, each as 21 value lines plus three NONEDATA lines,
            // giving 24 lines. That is 384 lines in all. A10D_Chinfo must hold at least 16
            // entries.
            for (int i = 0; i < 16; i++)
            {
                 // Unlike the other sections, the NONEDATA separator here sits inside the loop.
                 // Every channel, including the last, ends with three NONEDATA lines, and no extra
                 // separator follows the channel block.
                 charTemp = CHName + A10D_Chinfo[i].str_CHName;
                // Within each channel the fields keep fixed offsets from its first line: CHName is
                // at offset 0 and DigitalLock at offset 21. Channel i therefore starts 25i lines
                // after channel 0.
                A10D_GetPara[index++] = charTemp;

                // Both frequencies are exported as their stored strings, with no numeric
                // conversion.
                charTemp = RxFreq + A10D_Chinfo[i].str_RxFreq;
                A10D_GetPara[index++] = charTemp;

                charTemp = TxFreq + A10D_Chinfo[i].str_TxFreq;
                A10D_GetPara[index++] = charTemp;

                charTemp = CHType + System.Convert.ToString(A10D_Chinfo[i].int_CHType);
                A10D_GetPara[index++] = charTemp;

                charTemp = TxPower + System.Convert.ToString(A10D_Chinfo[i].int_TxPower);
                A10D_GetPara[index++] = charTemp;

                charTemp = CHScanList + System.Convert.ToString(A10D_Chinfo[i].int_CHScanList);
                A10D_GetPara[index++] = charTemp;

                charTemp = AutoSwitch + System.Convert.ToString(A10D_Chinfo[i].int_AutoSwitch);
                A10D_GetPara[index++] = charTemp;

                charTemp = TalkAround + System.Convert.ToString(A10D_Chinfo[i].int_TalkAround);
                A10D_GetPara[index++] = charTemp;

                charTemp = AutoScan + System.Convert.ToString(A10D_Chinfo[i].int_AutoScan);
                A10D_GetPara[index++] = charTemp;

                charTemp = RxPL + System.Convert.ToString(A10D_Chinfo[i].int_RxPL);
                A10D_GetPara[index++] = charTemp;

                charTemp = TxPL + System.Convert.ToString(A10D_Chinfo[i].int_TxPL);
                A10D_GetPara[index++] = charTemp;

                charTemp = BandWidth + System.Convert.ToString(A10D_Chinfo[i].int_BandWidth);
                A10D_GetPara[index++] = charTemp;

                charTemp = PTTID + System.Convert.ToString(A10D_Chinfo[i].int_PTTID);
                A10D_GetPara[index++] = charTemp;

                charTemp = SquelchMode + System.Convert.ToString(A10D_Chinfo[i].int_SquelchMode);
                A10D_GetPara[index++] = charTemp;

                charTemp = AnalogLock + System.Convert.ToString(A10D_Chinfo[i].int_AnalogLock);
                A10D_GetPara[index++] = charTemp;

                // The same setting is exported twice, as a numeric index and then as its name
                // string. The receive-group list further down is handled the same way.
                charTemp = TxNameIndex + System.Convert.ToString(A10D_Chinfo[i].int_TxName);
                A10D_GetPara[index++] = charTemp;

                // The name string is appended as stored. A null name leaves only the TxName label
                // on the line.
                charTemp = TxName + A10D_Chinfo[i].str_TxName;
                A10D_GetPara[index++] = charTemp;

                charTemp = CHRxGroListIndex + System.Convert.ToString(A10D_Chinfo[i].int_CHRxGroList);
                A10D_GetPara[index++] = charTemp;

                // The group name follows its index in the same way as TxName. A null name leaves
                // only the label.
                charTemp = CHRxGroList + A10D_Chinfo[i].str_CHRxGroListName;
                A10D_GetPara[index++] = charTemp;

                charTemp = RxColourCode + System.Convert.ToString(A10D_Chinfo[i].int_RxColourCode);
                A10D_GetPara[index++] = charTemp;

                charTemp = TxColourCode + System.Convert.ToString(A10D_Chinfo[i].int_TxColourCode);
                A10D_GetPara[index++] = charTemp;

                charTemp = DigitalLock + System.Convert.ToString(A10D_Chinfo[i].int_DigitalLock);
                A10D_GetPara[index++] = charTemp;

                // Each channel writes 22 value lines, CHName through DigitalLock, plus these three
                // separators. That is 25 lines per channel, so the 16 channels add 400 lines.
                A10D_GetPara[index++] = NONEDATA;
                A10D_GetPara[index++] = NONEDATA;
                A10D_GetPara[index++] = NONEDATA;
            }

            // The last six lines follow the final channel's separator directly and have no
            // NONEDATA after them.
            charTemp = UDef124 + A10D_CustomDLDPL.str_UDef124;
            // The custom strings are the last six lines, at slots DataTotal - 6 to DataTotal - 1.
            A10D_GetPara[index++] = charTemp;

            charTemp = UDef125 + A10D_CustomDLDPL.str_UDef125;
            A10D_GetPara[index++] = charTemp;

            charTemp = UDef126 + A10D_CustomDLDPL.str_UDef126;
            A10D_GetPara[index++] = charTemp;

            charTemp = UDef127 + A10D_CustomDLDPL.str_UDef127;
            A10D_GetPara[index++] = charTemp;

            charTemp = UDef128 + A10D_CustomDLDPL.str_UDef128;
            A10D_GetPara[index++] = charTemp;

            charTemp = UDef129 + A10D_CustomDLDPL.str_UDef129;
            // Adding up every block, DataTotal is 568 + 3N + the sum of (3 + A + M) over the
            // receive groups + O + 3I. With no contacts, groups or messages it is 568. With two
            // contacts, one group of 2 available contacts and 3 members, one outbox message and
            // one inbox message, it is 568 + 6 + 8 + 1 + 3 = 586.
            A10D_GetPara[index++] = charTemp;

            // This is the number of lines written, not the capacity of A10D_GetPara. Entries past
            // this count may still hold data from an earlier, longer call, because nothing here
            // clears them.
            DataTotal = index;
        }
    }
}
