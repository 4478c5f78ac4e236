/*
 * Flattens the radio's in-memory configuration into the string array A2D_GetPara. Each entry is a
 * label prefix joined to one value, and A2D_Get_DefPara writes them in a fixed order of sections:
 * radio info, basic settings, tones and LEDs, scan list, program keys, one-key settings, digital
 * basic settings, contacts, receive group lists, SMS boxes, channels and custom values. Most
 * sections end with three NONEDATA entries. Sections whose length varies first write a count
 * entry, then that many records. An entry's position depends on everything written before it, so
 * adding, removing or reordering a line shifts every later index. The final count is left in
 * DataTotal.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;


namespace SyveTro
{
    public partial class A2DForm : Form
    {
        //A2D参数设置函数
        public void A2D_Get_DefPara()
        {
            // i is the next free slot in A2D_GetPara. Nearly every write post-increments it, so
            // after the last write it equals the number of entries produced.
            int i=0;
            // Radio info fields are already strings and are appended as they are. In C#
            // concatenation a null string field adds nothing, so the entry becomes just the label.
            A2D_GetPara[i++] = SerialNo + A2D_RadioInfo.str_SerialNo;
            A2D_GetPara[i++] = ModeName + A2D_RadioInfo.str_ModeName;
            A2D_GetPara[i++] = FimVersion + A2D_RadioInfo.str_FimVersion;
            A2D_GetPara[i++] = DSPVersion + A2D_RadioInfo.str_DSPVersion;
            A2D_GetPara[i++] = FreqRange + A2D_RadioInfo.str_FreqRange;
            A2D_GetPara[i++] = RadioDataVersion + A2D_RadioInfo.str_RadioDataVersion;
            A2D_GetPara[i++] =  LastProgramData + A2D_RadioInfo.str_LastProgramData;
            A2D_GetPara[i++] = ServicePassWd + A2D_RadioInfo.str_ServicePassWd;
            A2D_GetPara[i++] = ServiceInfo + A2D_RadioInfo.str_ServiceInfo;
            A2D_GetPara[i++] = FreqLow+A2D_RadioInfo.str_FreqLow;
            A2D_GetPara[i++] = FreqUp+A2D_RadioInfo.str_FreqUp;
            // Each group of three NONEDATA entries takes real slots like any other entry, so the
            // separators count toward DataTotal and shift everything after them.
            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;

            // The basic settings section starts here. The first five fields are strings appended
            // directly; the rest are integers turned into text with Convert.ToString.
            A2D_GetPara[i++] = CodeplugPW + A2D_BasicPara.str_CodeplugPW;
            A2D_GetPara[i++] = VerifyPW + A2D_BasicPara.str_VerifyPW;
            A2D_GetPara[i++] = ConfirmPW + A2D_BasicPara.str_ConfirmPW;
            A2D_GetPara[i++] = PwrOnContent + A2D_BasicPara.str_PwrOnContent;
            A2D_GetPara[i++] = VOXDelayTime + A2D_BasicPara.str_VOXDelayTime;
            // For example, an int_SQLevel of 3 produces the label SQLevel followed by "3".
            A2D_GetPara[i++] = SQLevel + Convert.ToString(A2D_BasicPara.int_SQLevel);
            A2D_GetPara[i++] = BatteryMode + Convert.ToString(A2D_BasicPara.int_BatteryMode);
            A2D_GetPara[i++] = SaveModeDelay + Convert.ToString(A2D_BasicPara.int_SaveModeDelay);
            A2D_GetPara[i++] = BackLight + Convert.ToString(A2D_BasicPara.int_BackLight);
            A2D_GetPara[i++] = BackLightTime + Convert.ToString(A2D_BasicPara.int_BackLightTime);
            A2D_GetPara[i++] = KeyLock + Convert.ToString(A2D_BasicPara.int_KeyLock);
            A2D_GetPara[i++] = ReverseBurst + Convert.ToString(A2D_BasicPara.int_ReverseBurst);
            A2D_GetPara[i++] = MenuReset + Convert.ToString(A2D_BasicPara.int_MenuReset);

            // The basic settings section continues with no separator before this line, so these
            // entries follow the MenuReset entry directly.
            A2D_GetPara[i++] = Language + Convert.ToString(A2D_BasicPara.int_Language);
            A2D_GetPara[i++] = RemoteMonitor + Convert.ToString(A2D_BasicPara.int_RemoteMonitor);
            A2D_GetPara[i++] = RecordingStandby + Convert.ToString(A2D_BasicPara.int_RecordingStandby);
            A2D_GetPara[i++] = ESCAlert + Convert.ToString(A2D_BasicPara.int_ESCAlert);
            A2D_GetPara[i++] = InterferenceSuppressor + Convert.ToString(A2D_BasicPara.int_InterferenceSuppressor);
            A2D_GetPara[i++] = OnDisplay + Convert.ToString(A2D_BasicPara.int_OnDisplay);
            A2D_GetPara[i++] = TOT + Convert.ToString(A2D_BasicPara.int_TOT);
            A2D_GetPara[i++] = TOTWaming + Convert.ToString(A2D_BasicPara.int_TOTWaming);
            A2D_GetPara[i++] = TOTReKey + Convert.ToString(A2D_BasicPara.int_TOTReKey);
            A2D_GetPara[i++] = TOTReset + Convert.ToString(A2D_BasicPara.int_TOTReset);
            A2D_GetPara[i++] = VOX + Convert.ToString(A2D_BasicPara.int_VOX);
            A2D_GetPara[i++] = Sensitivity + Convert.ToString(A2D_BasicPara.int_Sensitivity);
            A2D_GetPara[i++] = SelectZone + Convert.ToString(A2D_BasicPara.int_SelectZone);
            A2D_GetPara[i++] = MRMode + Convert.ToString(A2D_BasicPara.int_MRMode);
            A2D_GetPara[i++] = HomeChMode + Convert.ToString(A2D_BasicPara.int_HomeChMode);
            A2D_GetPara[i++] = PWRChIndex + Convert.ToString(A2D_BasicPara.int_PWRChIndex);
            A2D_GetPara[i++] = PWRZone + Convert.ToString(A2D_BasicPara.int_PWRZone);
            A2D_GetPara[i++] = WorkZone + Convert.ToString(A2D_BasicPara.int_WorkZone);
            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;

            // The tone and LED section holds sixteen integer settings followed by three
            // separators.
            A2D_GetPara[i++] = Tone + Convert.ToString(A2D_Tone_LED.int_Tone);
            A2D_GetPara[i++] = VoicePrompt + Convert.ToString(A2D_Tone_LED.int_VoicePrompt);
            A2D_GetPara[i++] = PowerOn + Convert.ToString(A2D_Tone_LED.int_PowerOn);
            A2D_GetPara[i++] = BatteryLowTone + Convert.ToString(A2D_Tone_LED.int_BatteryLowTone);
            A2D_GetPara[i++] = KeyTone + Convert.ToString(A2D_Tone_LED.int_KeyTone);
            A2D_GetPara[i++] = ToneMode + Convert.ToString(A2D_Tone_LED.int_ToneMode);
            A2D_GetPara[i++] = PrivateCall + Convert.ToString(A2D_Tone_LED.int_PrivateCall);
            A2D_GetPara[i++] = GroupCall + Convert.ToString(A2D_Tone_LED.int_GroupCall);
            A2D_GetPara[i++] = CallEnd + Convert.ToString(A2D_Tone_LED.int_CallEnd);
            A2D_GetPara[i++] = ConversationEnd + Convert.ToString(A2D_Tone_LED.int_ConversationEnd);
            A2D_GetPara[i++] = SMSTone + Convert.ToString(A2D_Tone_LED.int_SMSTone);
            A2D_GetPara[i++] = AllOn + Convert.ToString(A2D_Tone_LED.int_AllOn);
            A2D_GetPara[i++] = TxLED + Convert.ToString(A2D_Tone_LED.int_TxLED);
            A2D_GetPara[i++] = RxLED + Convert.ToString(A2D_Tone_LED.int_RxLED);
            A2D_GetPara[i++] = ScanStatus + Convert.ToString(A2D_Tone_LED.int_ScanStatus);
            A2D_GetPara[i++] = BatteryLowLED + Convert.ToString(A2D_Tone_LED.int_BatteryLowLED);
            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;

            // The loop runs only for j = 0, so only the first element of A2D_ScanList is written,
            // and that element must exist.
            for (int j = 0; j < 1; j++)
            {
                // Plain assignment resets slot i to the bare label before the list values are
                // appended with +=. Without it, text already in the slot would be kept in front.
                // The index is advanced on a separate line because the same slot is appended to
                // several times.
                A2D_GetPara[i] = AvailableCHlist;
                // A list {1, 4, 7} gives the label followed by "1,4,7,", keeping the trailing
                // comma. An empty list leaves only the label, but the slot is still used.
                for (int k = 0; k < A2D_ScanList[j].int_AvailableCH_List.Count; k++)
                {
                    // Each value is followed by ",".
                    A2D_GetPara[i] += Convert.ToString(A2D_ScanList[j].int_AvailableCH_List[k]) + ",";
                }
                i++;
                // The channel member list uses the same one-slot, comma-joined layout as the
                // available channel list.
                A2D_GetPara[i] = CHMemberlist;
                for (int k = 0; k < A2D_ScanList[j].int_CHMember_List.Count; k++)
                {
                    A2D_GetPara[i] += Convert.ToString(A2D_ScanList[j].int_CHMember_List[k]) + ",";
                }
                i++;
                // The specified channel list is the third comma-joined slot. After it, the scan
                // list's scalar fields take one slot each.
                A2D_GetPara[i] = SpecifiedCHlist;
                for (int k = 0; k < A2D_ScanList[j].int_SpecifiedCH_List.Count; k++)
                {
                    A2D_GetPara[i] += Convert.ToString(A2D_ScanList[j].int_SpecifiedCH_List[k]) + ",";
                }
                i++;
                // These nine scalar entries finish the scan list: twelve entries in all, plus the
                // separators that follow the loop.
                A2D_GetPara[i++] = ScanMode + Convert.ToString(A2D_ScanList[j].int_ScanMode);
                A2D_GetPara[i++] = TxDesigCH + Convert.ToString(A2D_ScanList[j].int_TxDesigCH);
                A2D_GetPara[i++] = PriorityCH + Convert.ToString(A2D_ScanList[j].int_PriorityCH);
                A2D_GetPara[i++] = SpecifiedCH + Convert.ToString(A2D_ScanList[j].int_SpecifiedCH);
                A2D_GetPara[i++] = StayTime + Convert.ToString(A2D_ScanList[j].int_StayTime);
                A2D_GetPara[i++] = PriorityScanTime + Convert.ToString(A2D_ScanList[j].int_PriorityScanTime);
                A2D_GetPara[i++] = ResumeDelayTime + Convert.ToString(A2D_ScanList[j].int_ResumeDelayTime);
                A2D_GetPara[i++] = ComPriorityCHIndex + Convert.ToString(A2D_ScanList[j].ComPriorityCH_Index);
                A2D_GetPara[i++] = ComSpecifiedCHIndex + Convert.ToString(A2D_ScanList[j].ComSpecifiedCH_Index);
            }

            // These separators close the scan list section and are written once, outside the loop.
            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;

            // The program key section writes the long-press time, three key assignments and the
            // three Com…_Index values that sit beside them.
            A2D_GetPara[i++] = LongKeyTime+Convert.ToString(A2D_ProgramKey.int_LongKeyTime);
            A2D_GetPara[i++] = HomeKey+Convert.ToString(A2D_ProgramKey.int_HomeKey);
            A2D_GetPara[i++] = SetKey1 +Convert.ToString(A2D_ProgramKey.int_SetKey1);
            A2D_GetPara[i++] = SetKey2 +Convert.ToString(A2D_ProgramKey.int_SetKey2);
            A2D_GetPara[i++] = ComHomeKeyIndex + Convert.ToString(A2D_ProgramKey.ComHomeKey_Index);
            A2D_GetPara[i++] = ComSetKey1Index + Convert.ToString(A2D_ProgramKey.ComSetKey1_Index);
            A2D_GetPara[i++] = ComSetKey2Index + Convert.ToString(A2D_ProgramKey.ComSetKey2_Index);

            // The five SP entries come before the five LP entries. Both groups use the same key
            // order: SB1, SB2, A, B, C.
            A2D_GetPara[i++] = SPSB1 + Convert.ToString(A2D_ProgramKey.int_SP_SB1);
            A2D_GetPara[i++] = SPSB2 + Convert.ToString(A2D_ProgramKey.int_SP_SB2);
            A2D_GetPara[i++] = SPA + Convert.ToString(A2D_ProgramKey.int_SP_A);
            A2D_GetPara[i++] = SPB + Convert.ToString(A2D_ProgramKey.int_SP_B);
            A2D_GetPara[i++] = SPC + Convert.ToString(A2D_ProgramKey.int_SP_C);

            A2D_GetPara[i++] = LPSB1 + Convert.ToString(A2D_ProgramKey.int_LP_SB1);
            A2D_GetPara[i++] = LPSB2 + Convert.ToString(A2D_ProgramKey.int_LP_SB2);
            A2D_GetPara[i++] = LPA + Convert.ToString(A2D_ProgramKey.int_LP_A);
            A2D_GetPara[i++] = LPB + Convert.ToString(A2D_ProgramKey.int_LP_B);
            A2D_GetPara[i++] = LPC + Convert.ToString(A2D_ProgramKey.int_LP_C);

            // Six one-key records are written, four entries each, for 24 entries. A2D_OneKeySet
            // must hold at least six elements.
            for (int j = 0; j < 6; j++)
            {
                A2D_GetPara[i++] = callmode + Convert.ToString(A2D_OneKeySet[j].int_CallMode);
                A2D_GetPara[i++] = calltable + Convert.ToString(A2D_OneKeySet[j].int_CallTable);
                A2D_GetPara[i++] = calltype + Convert.ToString(A2D_OneKeySet[j].int_CallType);
                A2D_GetPara[i++] = sms + Convert.ToString(A2D_OneKeySet[j].int_SMS);
            }

            // No separator comes between the program key entries and the one-key records, so this
            // group of three closes both.
            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;

            // The digital basic section writes three string fields (alias, radio ID, all-call ID)
            // and then seventeen integer settings.
            A2D_GetPara[i++] = RadioAlias+A2D_CFBasicSet.str_RadioAlias;
            A2D_GetPara[i++] = RadioID  +A2D_CFBasicSet.str_RadioID;
            A2D_GetPara[i++] =AllCallID + A2D_CFBasicSet.str_AllCallID;
            A2D_GetPara[i++] =PreambleTime + Convert.ToString(A2D_CFBasicSet.int_PreambleTime);
            A2D_GetPara[i++] =VoiceDelTime + Convert.ToString(A2D_CFBasicSet.int_VoiceDelTime);
            A2D_GetPara[i++] =GroCallTime + Convert.ToString(A2D_CFBasicSet.int_GroCallTime);
            A2D_GetPara[i++] =PriCallTime + Convert.ToString(A2D_CFBasicSet.int_PriCallTime);
            A2D_GetPara[i++] =MixModeTime + Convert.ToString(A2D_CFBasicSet.int_MixModeTime);
            A2D_GetPara[i++] =ACKWaitTime + Convert.ToString(A2D_CFBasicSet.int_ACKWaitTime);
            A2D_GetPara[i++] =ACKRetriesTime + Convert.ToString(A2D_CFBasicSet.int_ACKRetriesTime);
            A2D_GetPara[i++] =ACKReplyTime + Convert.ToString(A2D_CFBasicSet.int_ACKReplyTime);
            A2D_GetPara[i++] =TxDelTime + Convert.ToString(A2D_CFBasicSet.int_TxDelTime);
            A2D_GetPara[i++] =StunType + Convert.ToString(A2D_CFBasicSet.int_StunType);
            A2D_GetPara[i++] =WakeupHead + Convert.ToString(A2D_CFBasicSet.int_WakeupHead);
            A2D_GetPara[i++] =RepeatMode + Convert.ToString(A2D_CFBasicSet.int_RepeatMode);
            A2D_GetPara[i++] =VocoderType + Convert.ToString(A2D_CFBasicSet.int_VocoderType);
            A2D_GetPara[i++] =SMSDataType + Convert.ToString(A2D_CFBasicSet.int_SMSDataType);
            A2D_GetPara[i++] =AllCallPermi + Convert.ToString(A2D_CFBasicSet.int_AllCallPermi);
            A2D_GetPara[i++] =StunDecode + Convert.ToString(A2D_CFBasicSet.int_StunDecode);
            A2D_GetPara[i++] =OACSU + Convert.ToString(A2D_CFBasicSet.int_OACSU);

            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;

            // The contact count is written before the contacts. Each contact takes three entries,
            // so two contacts produce 1 + 6 = 7 entries. With no contacts, only the count entry
            // "0" is written.
            A2D_GetPara[i++] = ContactNo + Convert.ToString(A2D_DigitalContact.Count);
            for (int j = 0; j < A2D_DigitalContact.Count; j++)
            {
                A2D_GetPara[i++] = ContactName+A2D_DigitalContact[j].str_ContactName;
                A2D_GetPara[i++] = ContactType+Convert.ToString(A2D_DigitalContact[j].int_ContactType);
                A2D_GetPara[i++] = ContactID+A2D_DigitalContact[j].str_ContactID;
            }

            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;

            // Each receive group writes its name index, its name, a count and its available
            // contacts, then a second count and its members. A group with two available contacts
            // and one member takes 3 + 2 + 1 + 1 = 7 entries.
            A2D_GetPara[i++] = RxGroListNo + Convert.ToString(A2D_CFRXGRPList.Count);
            for (int j = 0; j < A2D_CFRXGRPList.Count; j++)
            {
                A2D_GetPara[i++] = RxGroNameIndex+Convert.ToString(A2D_CFRXGRPList[j].int_RxGroNameIndex);
                A2D_GetPara[i++] = RxGroName+A2D_CFRXGRPList[j].str_RxGroName;
                A2D_GetPara[i++] = AvailableContactNo + Convert.ToString(A2D_CFRXGRPList[j].str_AvailableContact.Count);
                // Each available contact gets its own slot. This differs from the scan list, which
                // joins its values with commas in a single slot.
                for (int k = 0; k < A2D_CFRXGRPList[j].str_AvailableContact.Count; k++)
                {
                    A2D_GetPara[i++] = AvailableContact + A2D_CFRXGRPList[j].str_AvailableContact[k];
                }
                // The member count is written even when it is zero, so every group always has both
                // count entries.
                A2D_GetPara[i++] = GroupMemberNo + Convert.ToString(A2D_CFRXGRPList[j].str_GroupMember.Count);
                for (int k = 0; k < A2D_CFRXGRPList[j].str_GroupMember.Count; k++)
                {
                    A2D_GetPara[i++] = GroupMember + A2D_CFRXGRPList[j].str_GroupMember[k];
                }
            }

            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;

            // Outbox messages take one entry each, written after their count. Inbox messages
            // follow with their own count and no separator between the two boxes.
            A2D_GetPara[i++] = OutSMSNo+ Convert.ToString(A2D_SMS_OutBox.Count);
            for (int j = 0; j < A2D_SMS_OutBox.Count; j++)
            {
                A2D_GetPara[i++] = OutSMSContent+A2D_SMS_OutBox[j].str_OutSMSContent;
            }

            A2D_GetPara[i++] =  InSMSNo+ Convert.ToString(A2D_SMS_InBox.Count);
            // Each inbox message takes three entries: content, sender ID and status. Three
            // messages produce 1 + 9 = 10 entries.
            for (int j = 0; j < A2D_SMS_InBox.Count; j++)
            {
                A2D_GetPara[i++] = InSMSContent+A2D_SMS_InBox[j].str_InSMSContent;
                A2D_GetPara[i++] =InSenderID+A2D_SMS_InBox[j].str_InSenderID;
                A2D_GetPara[i++] =InSMSStatus+A2D_SMS_InBox[j].str_InSMSStatus;
            }

            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;
            A2D_GetPara[i++] = NONEDATA;

            // Exactly sixteen channels are written no matter how many are in use, so A2D_Chinfo
            // must hold at least sixteen elements. Each channel writes 22 fields plus 3
            // separators, so this loop always adds 400 entries.
            for (int j = 0; j < 16; j++)
            {
                A2D_GetPara[i++] = CHName+A2D_Chinfo[j].str_CHName;
                A2D_GetPara[i++] = RxFreq+A2D_Chinfo[j].str_RxFreq;
                A2D_GetPara[i++] = TxFreq+A2D_Chinfo[j].str_TxFreq;
                A2D_GetPara[i++] = CHType+Convert.ToString(A2D_Chinfo[j].int_CHType);
                A2D_GetPara[i++] = TxPower+Convert.ToString(A2D_Chinfo[j].int_TxPower);
                A2D_GetPara[i++] = CHScanList+Convert.ToString(A2D_Chinfo[j].int_CHScanList);
                A2D_GetPara[i++] = AutoSwitch+Convert.ToString(A2D_Chinfo[j].int_AutoSwitch);
                A2D_GetPara[i++] = TalkAround+Convert.ToString(A2D_Chinfo[j].int_TalkAround);
                A2D_GetPara[i++] = AutoScan+Convert.ToString(A2D_Chinfo[j].int_AutoScan);
                A2D_GetPara[i++] = RxPL+Convert.ToString(A2D_Chinfo[j].int_RxPL);
                A2D_GetPara[i++] = TxPL+Convert.ToString(A2D_Chinfo[j].int_TxPL);
                A2D_GetPara[i++] = BandWidth+Convert.ToString(A2D_Chinfo[j].int_BandWidth);
                A2D_GetPara[i++] = PTTID+Convert.ToString(A2D_Chinfo[j].int_PTTID);
                A2D_GetPara[i++] = SquelchMode+Convert.ToString(A2D_Chinfo[j].int_SquelchMode);
                A2D_GetPara[i++] = AnalogLock+Convert.ToString(A2D_Chinfo[j].int_AnalogLock);
                // Both the stored index and the name text are written for the transmit name. The
                // receive group list further down is written the same way.
                A2D_GetPara[i++] = TxNameIndex + Convert.ToString(A2D_Chinfo[j].int_TxName);
                A2D_GetPara[i++] = TxName+A2D_Chinfo[j].str_TxName;
                A2D_GetPara[i++] = CHRxGroListIndex + Convert.ToString(A2D_Chinfo[j].int_CHRxGroList);
                A2D_GetPara[i++] = CHRxGroList+A2D_Chinfo[j].str_CHRxGroListName;
                A2D_GetPara[i++] = RxColourCode+Convert.ToString(A2D_Chinfo[j].int_RxColourCode);
                A2D_GetPara[i++] = TxColourCode+Convert.ToString(A2D_Chinfo[j].int_TxColourCode);
                A2D_GetPara[i++] = DigitalLock+Convert.ToString(A2D_Chinfo[j].int_DigitalLock);

                // Unlike the other sections, the channel section places its separators inside the
                // loop, so every channel ends with its own three NONEDATA entries.
                A2D_GetPara[i++] = NONEDATA;
                A2D_GetPara[i++] = NONEDATA;
                A2D_GetPara[i++] = NONEDATA;
            }

            // The custom values form the last section. They are strings appended directly, with no
            // separators after them.
            A2D_GetPara[i++] =UDef124+ A2D_CustomDLDPL.str_UDef124;
            A2D_GetPara[i++] =UDef125+ A2D_CustomDLDPL.str_UDef125;
            A2D_GetPara[i++] =UDef126+ A2D_CustomDLDPL.str_UDef126;
            A2D_GetPara[i++] =UDef127+ A2D_CustomDLDPL.str_UDef127;
            A2D_GetPara[i++] =UDef128+ A2D_CustomDLDPL.str_UDef128;
            A2D_GetPara[i++] =UDef129+ A2D_CustomDLDPL.str_UDef129;
            // DataTotal takes the final count of entries written. Writes use indexed assignment,
            // so A2D_GetPara must already have room for every entry, including the variable-length
            // sections; this method never grows it.
            DataTotal = i;
        }
    }
}
