/*
 * Copies a flat string array, read strictly in order, into the form's radio info, basic, tone and
 * LED, scan, key, digital, contact, receive group, message, channel and custom settings, and
 * refreshes the tables, combo box and list boxes that show contacts, groups and messages. One
 * running index walks the array. Fixed-size sections are each followed by three skipped entries.
 * The contact, receive group and message sections each begin with a count that sets how many
 * entries follow. Every read depends on how many came before, so the array must match these reads
 * in order and count, or all later fields shift.
 */
using System;
using System.Windows.Forms;
using System.Timers;
namespace SyveTro
{
    public partial class A5DForm : Form
    {
        #region --------------------Common--------------------


        #region --------------------Basic Function--------------------
        /// <summary>
        /// 按顺序从参数数组载入默认参数
        /// </summary>
        public void A5D_Set_DefPara(string[] A5D_SetPara)
        {


            // Running position in A5D_SetPara, advanced once per read. Fields are assigned as they
            // are read, so a FormatException from Convert.ToInt32 on a non-numeric entry, or an
            // IndexOutOfRangeException on a short array, stops the load with the earlier sections
            // already replaced.
            int index = 0;

            // Entries 0 to 5 are stored as strings with no check.
            A5D_RadioInfo.str_SerialNo = A5D_SetPara[index++];
            A5D_RadioInfo.str_ModeName = A5D_SetPara[index++];
            A5D_RadioInfo.str_FimVersion = A5D_SetPara[index++];
            A5D_RadioInfo.str_DSPVersion = A5D_SetPara[index++];
            A5D_RadioInfo.str_FreqRange = A5D_SetPara[index++];
            A5D_RadioInfo.str_RadioDataVersion = A5D_SetPara[index++];

            // The saved date entry is consumed here so that later reads stay aligned. In either
            // branch str_LastProgramData ends up as the current date in yyyy-MM-dd form, not the
            // saved value.
            if (A5D_SetPara[index++] != System.DateTime.Now.ToString("yyyy-MM-dd")) //判断是否在同一天编程
            {
                A5D_RadioInfo.str_LastProgramData = System.DateTime.Now.ToString("yyyy-MM-dd"); //修改编程日期为系统当前日期
            }
            else
            {
                A5D_RadioInfo.str_LastProgramData = System.DateTime.Now.ToString("yyyy-MM-dd");
            }

            // Entries 7 to 10 finish the radio info section, leaving index at 11.
            A5D_RadioInfo.str_ServicePassWd = A5D_SetPara[index++];
            A5D_RadioInfo.str_ServiceInfo = A5D_SetPara[index++];
            A5D_RadioInfo.str_FreqLow = A5D_SetPara[index++];
            A5D_RadioInfo.str_FreqUp = A5D_SetPara[index++];
            // Skips three entries whose values are never read. They must still be present, or the
            // basic section starts three entries early. This brings index to 14.
            index += 3;
            // The first five basic entries are kept as strings. The rest go through
            // Convert.ToInt32, which throws on non-numeric text and turns a null entry into 0.
            A5D_BasicPara.str_CodeplugPW = A5D_SetPara[index++];
            A5D_BasicPara.str_VerifyPW = A5D_SetPara[index++];
            A5D_BasicPara.str_ConfirmPW = A5D_SetPara[index++];
            A5D_BasicPara.str_PwrOnContent = A5D_SetPara[index++];
            A5D_BasicPara.str_VOXDelayTime = A5D_SetPara[index++];
            A5D_BasicPara.int_SQLevel = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_BatteryMode = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_SaveModeDelay = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_BackLight = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_BackLightTime = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_KeyLock = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_ReverseBurst = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_MenuReset = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_Language = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_RemoteMonitor = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_RecordingStandby = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_ESCAlert = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_OnDisplay = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_TOT = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_TOTWaming = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_TOTReKey = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_TOTReset = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_VOX = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_Sensitivity = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_SelectZone = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_MRMode = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_HomeChMode = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_PWRChIndex = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_BasicPara.int_PWRZone = Convert.ToInt32(A5D_SetPara[index++]);
            // The basic section takes 31 entries, 14 to 44. After the skip below, the tone section
            // starts at 48.
            A5D_BasicPara.int_WorkZone = Convert.ToInt32(A5D_SetPara[index++]);
            index += 3;
            // The tone and LED section takes 16 entries, 48 to 63. The skip after it brings index
            // to 67.
            A5D_Tone_LED.int_Tone = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_VoicePrompt = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_PowerOn = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_BatteryLowTone = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_KeyTone = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_ToneMode = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_PrivateCall = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_GroupCall = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_CallEnd = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_ConversationEnd = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_SMSTone = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_AllOn = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_TxLED = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_RxLED = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_ScanStatus = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_Tone_LED.int_BatteryLowLED = Convert.ToInt32(A5D_SetPara[index++]);
            index += 3;

            // The loop runs once, so only A5D_ScanList[0] is loaded, from entries 67 to 78: three
            // channel strings, then nine numbers.
            for (int i = 0; i < 1; i++)
            {
                // An entry saved with "," after each number is split there, so "1,12," adds 1 and
                // 12. Without "," (an older file) each character of this entry is one single-digit
                // value, so "1011" adds 1, 0, 1, 1. The lists are new ones, so a second load starts
                // from empty lists.
                A5D_ScanList[i] = new PublicClass.ScanList();
                string aCh_Available = A5D_SetPara[index++];

                if (aCh_Available.Contains(","))
                {
                    A5D_ScanList[i].int_AvailableCH_List.AddRange(ScanList.SavedChannels(aCh_Available));
                }
                else
                {
                    foreach (char item in aCh_Available)
                    {
                        // Each character must be a digit, or Convert.ToInt32 throws a
                        // FormatException.
                        A5D_ScanList[i].int_AvailableCH_List.Add(Convert.ToInt32(item.ToString()));
                    }
                }

                string aCh_Member = A5D_SetPara[index++];
                if (aCh_Member.Contains(","))
                {
                    A5D_ScanList[i].int_CHMember_List.AddRange(ScanList.SavedChannels(aCh_Member));
                }
                else
                {
                    foreach (char item in aCh_Member)
                    {
                        A5D_ScanList[i].int_CHMember_List.Add(Convert.ToInt32(item.ToString()));
                    }
                }

                // Without ",", the first value takes three characters and every later value one
                // character. For "12345" the loop runs j = 0..2, giving 123, then the characters at
                // 3 and 4, so 123, 4, 5. A string shorter than three characters adds nothing, and
                // this entry must be at least three characters once the loop is entered.
                string aCh_Specified = A5D_SetPara[index++];
                if (aCh_Specified.Contains(","))
                {
                    A5D_ScanList[i].int_SpecifiedCH_List.AddRange(ScanList.SavedChannels(aCh_Specified));
                }
                else
                {
                    for (int j = 0; j < aCh_Specified.Length - 2; j++)
                    {
                        if (j == 0)
                            A5D_ScanList[i].int_SpecifiedCH_List.Add(Convert.ToInt32(aCh_Specified.Substring(j, 3)));//三位数
                        else
                            A5D_ScanList[i].int_SpecifiedCH_List.Add(Convert.ToInt32(aCh_Specified.Substring(j + 2, 1)));//一位数
                    }
                }


                // The nine numeric scan settings follow the three channel strings.
                A5D_ScanList[i].int_ScanMode = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_ScanList[i].int_TxDesigCH = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_ScanList[i].int_PriorityCH = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_ScanList[i].int_SpecifiedCH = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_ScanList[i].int_StayTime = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_ScanList[i].int_PriorityScanTime = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_ScanList[i].int_ResumeDelayTime = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_ScanList[i].ComPriorityCH_Index = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_ScanList[i].ComSpecifiedCH_Index = Convert.ToInt32(A5D_SetPara[index++]);
            }
            // Skip to entry 82, where the key section starts.
            index += 3;

            // The program key section takes 17 single entries, 82 to 98.
            A5D_ProgramKey.int_LongKeyTime = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.int_HomeKey = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.int_SetKey1 = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.int_SetKey2 = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.int_SP_SB1 = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.int_SP_SB2 = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.int_SP_A = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.int_SP_B = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.int_SP_C = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.int_LP_SB1 = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.int_LP_SB2 = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.int_LP_A = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.int_LP_B = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_ProgramKey.int_LP_C = Convert.ToInt32(A5D_SetPara[index++]);

            // Six one-key settings follow, four entries each, 24 entries from 99 to 122. Elements
            // 0 to 5 of A5D_OneKeySet are written to, not created, so all six must already exist.
            for (int i = 0; i < 6; i++)
            {
                A5D_OneKeySet[i].int_CallMode = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_OneKeySet[i].int_CallTable = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_OneKeySet[i].int_CallType = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_OneKeySet[i].int_SMS = Convert.ToInt32(A5D_SetPara[index++]);
            }
            // Skip to entry 126, where the digital basic settings start.
            index += 3;

            // Radio alias and the two IDs are kept as strings. This section must load before the
            // contacts, because the contact loop reads str_AllCallID.
            A5D_CFBasicSet.str_RadioAlias = A5D_SetPara[index++];
            A5D_CFBasicSet.str_RadioID = A5D_SetPara[index++];
            A5D_CFBasicSet.str_AllCallID = A5D_SetPara[index++];
            A5D_CFBasicSet.int_PreambleTime = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_GroCallTime = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_PriCallTime = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_MixModeTime = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_TxDelTime = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_StunType = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_WakeupHead = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_RepeatMode = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_VocoderType = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_SMSDataType = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_StunDecode = Convert.ToInt32(A5D_SetPara[index++]);
            A5D_CFBasicSet.int_OACSU = Convert.ToInt32(A5D_SetPara[index++]);
            // The digital basic section takes 20 entries, 126 to 145. With this skip, the contact
            // count is always read from entry 149, since every section before it is fixed in size.
            index += 3;

            // Count of contacts that follow, each taking three entries.
            int num = Convert.ToInt32(A5D_SetPara[index++]);
            // The table and the contacts are cleared before rows are added, so row i always
            // matches contact i.
            dt_DigitalContact.Rows.Clear();
            A5D_DigitalContact.Clear();
            // With num = 2, contacts use entries 150 to 155, in the order name, type, ID. A count
            // of 0 adds no rows and leaves both collections empty.
            for (int i = 0; i < num; ++i)
            {
                dt_DigitalContact.Rows.Add();
                A5D_DigitalContact.Add(new PublicClass.DigitalContact());
                A5D_DigitalContact[i].str_ContactName = A5D_SetPara[index++];
                A5D_DigitalContact[i].int_ContactType = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_DigitalContact[i].str_ContactID = A5D_SetPara[index++];
                // The contact type sets the display text in column 1 and the choice of ID in
                // column 2.
                int j = A5D_DigitalContact[i].int_ContactType;

                dt_DigitalContact.Rows[i][0] = A5D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(j);
                // For type 2 the row shows the radio's all-call ID from the basic section, not the
                // contact's own ID. The stored str_ContactID is still kept.
                if (j == 2)
                    dt_DigitalContact.Rows[i][2] = A5D_CFBasicSet.str_AllCallID;
                else
                    dt_DigitalContact.Rows[i][2] = A5D_DigitalContact[i].str_ContactID;
                // Called once per row with the type and the row index, after the row is filled.
                A5D_DigitalContact_CallAllDis(j, i);
                // Marks the new row as unchanged, so a fresh load shows no pending edits.
                dt_DigitalContact.AcceptChanges();
                // Hidden only when at least one contact is loaded. With a count of 0 its
                // visibility stays as it was.
                comboBox_ContactType.Visible = false;
            }

            index += 3;

            // Each group is stored as a name index, a name, an available count with that many
            // contacts, then a member count with that many members. For example,
            // "0","G1","2","A","B","1","A" is one group of seven entries, with two available
            // contacts and one member.
            int num2 = Convert.ToInt32(A5D_SetPara[index++]);
            comboBox_RxGroName.Items.Clear();
            // When the count is 0, A5D_CFRXGRPList is not cleared, and the combo box only gets the
            // default name from GetRXGRPListName(0).
            if (num2 > 0)
            {
                A5D_CFRXGRPList.Clear();
                for (int i = 0; i < num2; i++)
                {
                    // The next lines index entry i of a list that was just cleared, so this call
                    // must append that entry.
                    A5D_CFRXGRPList_Add(i, 0);
                    A5D_CFRXGRPList[i].int_RxGroNameIndex = Convert.ToInt32(A5D_SetPara[index++]);
                    A5D_CFRXGRPList[i].str_RxGroName = A5D_SetPara[index++];
                    // Combo box item i is group i's name, so the selected index also works as the
                    // group index.
                    comboBox_RxGroName.Items.Add(A5D_CFRXGRPList[i].str_RxGroName);
                    int num3 = Convert.ToInt32(A5D_SetPara[index++]);
                    for (int j = 0; j < num3; j++)
                    {
                        A5D_CFRXGRPList[i].str_AvailableContact.Add(A5D_SetPara[index++]);
                    }
                    int num4 = Convert.ToInt32(A5D_SetPara[index++]);
                    for (int j = 0; j < num4; j++)
                    {
                        A5D_CFRXGRPList[i].str_GroupMember.Add(A5D_SetPara[index++]);
                    }
                }
            }
            else
            {
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }

            // Both branches above add at least one item, so index 0 is always valid here. Both
            // list boxes are then refilled for the first group.
            comboBox_RxGroName.SelectedIndex = 0;
            A5D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A5D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);

            index += 3;

            // SMS_Content is rebuilt: the "none" entry, then each outbox message below.
            A5D_ProgramKey.SMS_Content.Clear();
            A5D_ProgramKey.SMS_Content.Add(A5D_LanValue_Array[0]);
            // Each outbox message takes one entry. SMS_Content item k+1 is outbox message k,
            // because item 0 is added first.
            int num5 = Convert.ToInt32(A5D_SetPara[index++]);
            dt_OutBox.Rows.Clear();
            A5D_SMS_OutBox.Clear();
            for (int i = 0; i < num5; i++)
            {
                dt_OutBox.Rows.Add();
                A5D_SMS_OutBox.Add(new PublicClass.OutBox());
                A5D_SMS_OutBox[i].str_OutSMSContent = A5D_SetPara[index++];
                dt_OutBox.Rows[i][0] = A5D_SMS_OutBox[i].str_OutSMSContent;
                A5D_ProgramKey.SMS_Content.Add(A5D_SMS_OutBox[i].str_OutSMSContent);
            }

            // Commits all outbox rows at once, so the table shows no pending edits after loading.
            dt_OutBox.AcceptChanges();

            // Each inbox message takes three entries: content, sender ID and status, in that
            // order. A count of 0 leaves the inbox empty.
            int num6 = Convert.ToInt32(A5D_SetPara[index++]);
            dt_InBox.Rows.Clear();
            A5D_SMS_InBox.Clear();
            for (int i = 0; i < num6; i++)
            {
                dt_InBox.Rows.Add();
                A5D_SMS_InBox.Add(new PublicClass.InBox());
                A5D_SMS_InBox[i].str_InSMSContent = A5D_SetPara[index++];
                A5D_SMS_InBox[i].str_InSenderID = A5D_SetPara[index++];
                A5D_SMS_InBox[i].str_InSMSStatus = A5D_SetPara[index++];

                dt_InBox.Rows[i][0] = A5D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A5D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A5D_SMS_InBox[i].str_InSMSStatus;
            }
            // Commits the inbox rows the same way as the outbox.
            dt_InBox.AcceptChanges();

            index += 3;

            // Loads 16 channels. Each has 22 entries plus three skipped, so 25 entries per channel
            // and 400 in total. Elements 0 to 15 of A5D_Chinfo are written to, not created, so
            // they must already exist.
            for (int i = 0; i < 16; i++)
            {
                A5D_Chinfo[i].str_CHName = A5D_SetPara[index++];
                A5D_Chinfo[i].str_RxFreq = A5D_SetPara[index++];
                A5D_Chinfo[i].str_TxFreq = A5D_SetPara[index++];
                A5D_Chinfo[i].int_CHType = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_Chinfo[i].int_TxPower = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_Chinfo[i].int_CHScanList = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_Chinfo[i].int_AutoSwitch = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_Chinfo[i].int_TalkAround = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_Chinfo[i].int_AutoScan = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_Chinfo[i].int_RxPL = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_Chinfo[i].int_TxPL = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_Chinfo[i].int_BandWidth = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_Chinfo[i].int_PTTID = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_Chinfo[i].int_SquelchMode = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_Chinfo[i].int_AnalogLock = Convert.ToInt32(A5D_SetPara[index++]);
                // int_TxName and str_TxName are separate consecutive entries, a number followed by
                // text.
                A5D_Chinfo[i].int_TxName = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_Chinfo[i].str_TxName = A5D_SetPara[index++];
                A5D_Chinfo[i].int_CHRxGroList = Convert.ToInt32(A5D_SetPara[index++]);
                // The group list number and its name are stored as read. Neither is checked
                // against the receive groups loaded above.
                A5D_Chinfo[i].str_CHRxGroListName = A5D_SetPara[index++];
                A5D_Chinfo[i].int_RxColourCode = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_Chinfo[i].int_TxColourCode = Convert.ToInt32(A5D_SetPara[index++]);
                A5D_Chinfo[i].int_DigitalLock = Convert.ToInt32(A5D_SetPara[index++]);
                // The skip sits inside the loop, so it applies after every channel, including the
                // last. No further skip comes before the custom entries.
                index += 3;

            }

            // The last six entries are kept as strings. Entries after them are not read, and no
            // check confirms that the whole array was used.
            A5D_CustomDLDPL.str_UDef124 = A5D_SetPara[index++];
            A5D_CustomDLDPL.str_UDef125 = A5D_SetPara[index++];
            A5D_CustomDLDPL.str_UDef126 = A5D_SetPara[index++];
            A5D_CustomDLDPL.str_UDef127 = A5D_SetPara[index++];
            A5D_CustomDLDPL.str_UDef128 = A5D_SetPara[index++];
            A5D_CustomDLDPL.str_UDef129 = A5D_SetPara[index++];


        }
        #endregion
    }
        #endregion
}
