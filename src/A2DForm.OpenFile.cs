/*
 * Loads a whole radio configuration from a flat array of strings into the form's settings objects,
 * lists and grid tables, reading every value in one fixed order. A single cursor walks the array
 * from index 0. Fixed-size sections (radio info, basic settings, tones, scan list 0, keys, six
 * one-key sets, digital basic settings, sixteen channels) are mixed with counted sections
 * (contacts, receive groups, out-box and in-box messages), whose length comes from a number read
 * just before them. Groups of three entries are stepped over between sections. Later steps use
 * values set by earlier ones, so the read order must match the array's layout exactly.
 */
using System;
using System.Windows.Forms;

using SyveTro;

namespace SyveTro
{
    public partial class A2DForm : Form
    {

        /// <summary>
        /// Every value comes from A2D_SetPara[int_read_num++], so a field's position in the array
        /// depends only on how many reads come before it. There is no length check. An array that
        /// ends early throws IndexOutOfRangeException, and non-numeric text at an integer field
        /// throws FormatException. In both cases the fields assigned before that point keep their
        /// new values. Entries after the last custom string are not read.
        /// </summary>
        public void A2D_Set_DefPara(string[] A2D_SetPara)
        {
            int int_DigitalContact_Num, CFRX_GroupNum, CFRX_GroupMemNum, CFRX_AvailableNum, int_OutText_Num, int_InText_Num;
            // Cursor into A2D_SetPara. Traced through the fixed sections: the serial number is at
            // 0, basic settings start at 14, tone and LED values at 48, scan list 0 at 67, program
            // keys at 82, one-key sets at 99 and digital basic settings at 126. The contact count
            // lands at index 149.
            int int_read_num = 0;
            int temp_Cnt = 0;

            // The first six entries, indices 0 to 5, are stored as read, with no conversion or
            // check, so an empty entry stays empty.
            A2D_RadioInfo.str_SerialNo                    =   A2D_SetPara[int_read_num++];
            A2D_RadioInfo.str_ModeName                    =   A2D_SetPara[int_read_num++];
            A2D_RadioInfo.str_FimVersion                  =   A2D_SetPara[int_read_num++];
            A2D_RadioInfo.str_DSPVersion                  =   A2D_SetPara[int_read_num++];
            A2D_RadioInfo.str_FreqRange                   =   A2D_SetPara[int_read_num++];
            A2D_RadioInfo.str_RadioDataVersion            =   A2D_SetPara[int_read_num++];

            // The entry at index 6 is compared with today's date formatted as yyyy-MM-dd.
            // str_LastProgramData ends up as the current date in that format whatever the entry
            // holds.
            if(A2D_SetPara[int_read_num++] != System.DateTime.Now.ToString("yyyy-MM-dd"))
            {
                A2D_RadioInfo.str_LastProgramData         =   System.DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                A2D_RadioInfo.str_LastProgramData         =   System.DateTime.Now.ToString("yyyy-MM-dd");
            }

            A2D_RadioInfo.str_ServicePassWd               =   A2D_SetPara[int_read_num++];
            A2D_RadioInfo.str_ServiceInfo                 =   A2D_SetPara[int_read_num++];
            A2D_RadioInfo.str_FreqLow                     =   A2D_SetPara[int_read_num++];
            A2D_RadioInfo.str_FreqUp                      =   A2D_SetPara[int_read_num++];

            // Steps over indices 11, 12 and 13 without reading them. Each such triple between
            // sections must stay, or every later field would be read from a position three too
            // early.
            temp_Cnt = int_read_num++;
            temp_Cnt = int_read_num++;
            temp_Cnt = int_read_num++;

            // Basic settings take 31 consecutive entries, indices 14 to 44: four texts, the VOX
            // delay as text, then 26 integers.
            A2D_BasicPara.str_CodeplugPW                  =   A2D_SetPara[int_read_num++];
            A2D_BasicPara.str_VerifyPW                    =   A2D_SetPara[int_read_num++];
            A2D_BasicPara.str_ConfirmPW                   =   A2D_SetPara[int_read_num++];
            A2D_BasicPara.str_PwrOnContent                =   A2D_SetPara[int_read_num++];

            A2D_BasicPara.str_VOXDelayTime                =   A2D_SetPara[int_read_num++];
            // This is the first integer conversion. Convert.ToInt32 gives 0 for a null entry, but
            // it throws FormatException for text such as an empty string or a letter, and
            // OverflowException for a value outside the int range.
            A2D_BasicPara.int_SQLevel                     =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            A2D_BasicPara.int_BatteryMode                 =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_BasicPara.int_SaveModeDelay               =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            A2D_BasicPara.int_BackLight                   =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_BasicPara.int_BackLightTime               =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            A2D_BasicPara.int_KeyLock                     =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_BasicPara.int_ReverseBurst                =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            A2D_BasicPara.int_MenuReset                   =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_BasicPara.int_Language                    =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            A2D_BasicPara.int_RemoteMonitor               =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_BasicPara.int_RecordingStandby            =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            A2D_BasicPara.int_ESCAlert                    =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_BasicPara.int_InterferenceSuppressor      =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            A2D_BasicPara.int_OnDisplay                   =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_BasicPara.int_TOT                         =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            A2D_BasicPara.int_TOTWaming                   =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_BasicPara.int_TOTReKey                    =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            A2D_BasicPara.int_TOTReset                    =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_BasicPara.int_VOX                         =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            A2D_BasicPara.int_Sensitivity                 =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_BasicPara.int_SelectZone                  =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            A2D_BasicPara.int_MRMode                      =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_BasicPara.int_HomeChMode                  =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            A2D_BasicPara.int_PWRChIndex                  =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_BasicPara.int_PWRZone                     =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            A2D_BasicPara.int_WorkZone                    =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            // Skips indices 45 to 47. The sixteen tone and LED values that follow sit at 48 to 63.
            temp_Cnt                                      =   int_read_num++;
            temp_Cnt                                      =   int_read_num++;
            temp_Cnt                                      =   int_read_num++;

            A2D_Tone_LED.int_Tone                         =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_VoicePrompt                  =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_PowerOn                      =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_BatteryLowTone               =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_KeyTone                      =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_ToneMode                     =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_PrivateCall                  =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_GroupCall                    =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_CallEnd                      =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_ConversationEnd              =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_SMSTone                      =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_AllOn                        =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_TxLED                        =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_RxLED                        =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_ScanStatus                   =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_Tone_LED.int_BatteryLowLED                =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            // Skips 64 to 66, so scan list 0 begins at index 67.
            temp_Cnt =                          int_read_num++;
            temp_Cnt =                          int_read_num++;
            temp_Cnt =                          int_read_num++;

            // Only scan list 0 is filled, into a new list object, so a second load starts from
            // empty lists.
            for (int i = 0; i < 1; i++)
            {
                A2D_ScanList[i] = new PublicClass.ScanList();
                string str_temp;
                // Scan list 0 takes twelve entries, indices 67 to 78: three list strings, then
                // nine integers. Each list string is exactly one array entry, however many
                // channels it holds.
                str_temp = A2D_SetPara[int_read_num++];
                // A line saved with "," after each number is split there, so "1,12," gives 1, 12.
                // Without "," (an older file) each character is one list entry, so "1011" gives
                // 1, 0, 1, 1. A non-digit character makes Convert.ToInt32 throw a FormatException.
                if (str_temp.Contains(","))
                {
                    A2D_ScanList[i].int_AvailableCH_List.AddRange(ScanList.SavedChannels(str_temp));
                }
                else
                {
                    // An empty string leaves int_AvailableCH_List empty. Each character becomes
                    // one list entry, in order.
                    for (int j = 0; j < str_temp.Length; j++)
                        A2D_ScanList[i].int_AvailableCH_List.Add(Convert.ToInt32(str_temp.Substring(j, 1)));
                }

                str_temp = A2D_SetPara[int_read_num++];
                if (str_temp.Contains(","))
                {
                    A2D_ScanList[i].int_CHMember_List.AddRange(ScanList.SavedChannels(str_temp));
                }
                else
                {
                    for (int j = 0; j < str_temp.Length; j++)
                        A2D_ScanList[i].int_CHMember_List.Add(Convert.ToInt32(str_temp.Substring(j, 1)));
                }

                str_temp = A2D_SetPara[int_read_num++];
                // Without ",", the third scan string is split unevenly: the first entry is its
                // first three characters, then each later step adds one character at offset j + 2.
                // With "1230101" (length 7) the loop runs j = 0..4 and yields 123, 0, 1, 0, 1.
                // Strings shorter than three characters add nothing.
                if (str_temp.Contains(","))
                {
                    A2D_ScanList[i].int_SpecifiedCH_List.AddRange(ScanList.SavedChannels(str_temp));
                }
                else
                {
                    // The bound Length - 2 gives Length - 2 steps: one three-character entry plus
                    // Length - 3 single characters, which together cover the whole string with no
                    // character left over.
                    for (int j = 0; j < str_temp.Length - 2; j++)
                    {
                        if (j == 0)
                            A2D_ScanList[i].int_SpecifiedCH_List.Add(Convert.ToInt32(str_temp.Substring(j, 3)));
                        else
                            A2D_ScanList[i].int_SpecifiedCH_List.Add(Convert.ToInt32(str_temp.Substring(j + 2, 1)));
                    }
                }
                // The nine scan integers sit at indices 70 to 78, right after the three list
                // strings.
                A2D_ScanList[i].int_ScanMode                 =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_ScanList[i].int_TxDesigCH                =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_ScanList[i].int_PriorityCH               =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_ScanList[i].int_SpecifiedCH              =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

                A2D_ScanList[i].int_StayTime                 =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_ScanList[i].int_PriorityScanTime         =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_ScanList[i].int_ResumeDelayTime          =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_ScanList[i].ComPriorityCH_Index =           Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_ScanList[i].ComSpecifiedCH_Index =          Convert.ToInt32(A2D_SetPara[int_read_num++]);
            }

            // Skips 79 to 81. The seventeen program key values that follow run from index 82 to
            // 98.
            temp_Cnt = int_read_num++;
            temp_Cnt = int_read_num++;
            temp_Cnt = int_read_num++;

            A2D_ProgramKey.int_LongKeyTime                =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.int_HomeKey                    =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.int_SetKey1                    =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.int_SetKey2                    =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.ComHomeKey_Index =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.ComSetKey1_Index =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.ComSetKey2_Index =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.int_SP_SB1                     =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.int_SP_SB2                     =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.int_SP_A                       =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.int_SP_B                       =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.int_SP_C                       =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.int_LP_SB1                     =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.int_LP_SB2                     =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.int_LP_A                       =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.int_LP_B                       =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_ProgramKey.int_LP_C                       =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            // Six one-key sets of four integers each, 24 entries at indices 99 to 122. The loop
            // writes the fields of elements 0 to 5 in place rather than creating new objects,
            // unlike scan list 0.
            for (int i = 0; i < 6; i++)
            {
                A2D_OneKeySet[i].int_CallMode             =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_OneKeySet[i].int_CallTable            =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_OneKeySet[i].int_CallType             =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_OneKeySet[i].int_SMS                  =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                
            }

            // Skips 123 to 125 before the digital basic settings.
            temp_Cnt = int_read_num++;
            temp_Cnt = int_read_num++;
            temp_Cnt = int_read_num++;

            // Digital basic settings are three texts then seventeen integers, indices 126 to 145.
            // str_AllCallID must be set here, before the contact loop, because that loop shows it
            // for contacts of type 2.
            A2D_CFBasicSet.str_RadioAlias                 =   A2D_SetPara[int_read_num++];
            A2D_CFBasicSet.str_RadioID                    =   A2D_SetPara[int_read_num++];
            A2D_CFBasicSet.str_AllCallID                  =   A2D_SetPara[int_read_num++];
            A2D_CFBasicSet.int_PreambleTime               =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_VoiceDelTime               =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_GroCallTime                =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_PriCallTime                =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_MixModeTime                =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_ACKWaitTime                =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_ACKRetriesTime             =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_ACKReplyTime               =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_TxDelTime                  =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_StunType                   =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_WakeupHead                 =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_RepeatMode                 =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_VocoderType                =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_SMSDataType                =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_AllCallPermi               =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_StunDecode                 =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            A2D_CFBasicSet.int_OACSU                      =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            // Skips 146 to 148, which places the contact count at index 149.
            temp_Cnt = int_read_num++;
            temp_Cnt = int_read_num++;
            temp_Cnt = int_read_num++;

            // The contact count in the data decides how many rows and contacts are made. A count
            // of zero leaves the table empty.
            int_DigitalContact_Num                        =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            // The table and the list are cleared together so that row i of dt_DigitalContact and
            // element i of A2D_DigitalContact stay paired. The loop then adds one row and one
            // contact per step and fills both by the same index.
            dt_DigitalContact.Rows.Clear();
            A2D_DigitalContact.Clear();
            // Each contact takes three entries: name, type and ID. With N contacts the loop uses
            // 3N entries after the count. For N = 2 it reads indices 150 to 155, and the next skip
            // begins at 156.
            for (int i = 0; i < int_DigitalContact_Num; i++)
            {
                dt_DigitalContact.Rows.Add();
                A2D_DigitalContact.Add(new PublicClass.DigitalContact());
                A2D_DigitalContact[i].str_ContactName     =   A2D_SetPara[int_read_num++];
                A2D_DigitalContact[i].int_ContactType     =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_DigitalContact[i].str_ContactID       =   A2D_SetPara[int_read_num++];

                // Column 1 shows the type as text from GetDigitalContactType, while the stored
                // contact keeps the number.
                int index = A2D_DigitalContact[i].int_ContactType;
                dt_DigitalContact.Rows[i][0] = A2D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(index);
                // For type 2 the ID column shows the all-call ID from the digital basic settings
                // instead of the contact's own str_ContactID, which is still stored as read.
                if (index == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A2D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A2D_DigitalContact[i].str_ContactID;
                }
                // Called after all three cells of row i are filled, with the contact type and the
                // row index.
                A2D_DigitalContact_CallAllDis(index, i);
                
                // AcceptChanges inside the loop commits each new row, so rows loaded from the data
                // have RowState Unchanged rather than Added.
                dt_DigitalContact.AcceptChanges();
                // Runs once per contact. With zero contacts the combo box's visibility is left as
                // it was.
                comboBox_ContactType.Visible = false;
            }

            // Skips three entries whose position depends on the contact count, since they follow
            // the last contact.
            temp_Cnt = int_read_num++;
            temp_Cnt = int_read_num++;
            temp_Cnt = int_read_num++;

            // Receive groups come as a count, then for each group: its name index, its name, an
            // available-contact count followed by that many names, and a member count followed by
            // that many names. A group with two available contacts and one member uses 1 + 1 + 1 +
            // 2 + 1 + 1 = 7 entries.
            CFRX_GroupNum                                 =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
            comboBox_RxGroName.Items.Clear();

            if (CFRX_GroupNum > 0)
            {
                // The list is cleared only when at least one group is read. The writes after
                // A2D_CFRXGRPList_Add(i, 0) index element i, so they rely on that call having
                // added one group.
                A2D_CFRXGRPList.Clear();
                for (int i = 0; i < CFRX_GroupNum; i++)
                {
                    A2D_CFRXGRPList_Add(i, 0);
                    A2D_CFRXGRPList[i].int_RxGroNameIndex     =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                    A2D_CFRXGRPList[i].str_RxGroName          =   A2D_SetPara[int_read_num++];
                    comboBox_RxGroName.Items.Add(A2D_CFRXGRPList[i].str_RxGroName);

                    CFRX_AvailableNum                         =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                    for (int j = 0; j < CFRX_AvailableNum; j++)
                        A2D_CFRXGRPList[i].str_AvailableContact.Add(A2D_SetPara[int_read_num++]);

                    CFRX_GroupMemNum                          =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                    for (int j = 0; j < CFRX_GroupMemNum; j++)
                        A2D_CFRXGRPList[i].str_GroupMember.Add(A2D_SetPara[int_read_num++]);
                }
            }
            else
            {
                // With a count of zero or below, the combo box gets one default name from
                // GetRXGRPListName(0), and A2D_CFRXGRPList is not cleared here.
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            // Both branches leave at least one item in comboBox_RxGroName, so index 0 exists here.
            // The two list box updates then show group 0.
            comboBox_RxGroName.SelectedIndex = 0;
            A2D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A2D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);

            // Skips three entries placed after the last receive group.
            temp_Cnt = int_read_num++;
            temp_Cnt = int_read_num++;
            temp_Cnt = int_read_num++;

            // SMS_Content is rebuilt: the "none" entry, then each out-box message below.
            A2D_ProgramKey.SMS_Content.Clear();
            // Because this entry goes in first, SMS_Content position k + 1 holds out-box message
            // k. With two messages the list has three entries, and message 0 is at position 1.
            A2D_ProgramKey.SMS_Content.Add(A2D_LanValue_Array[0]);

            int_OutText_Num                               =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            dt_OutBox.Rows.Clear();
            A2D_SMS_OutBox.Clear();
            // Each out-box message is one entry, read straight after the out-box count.
            for (int i = 0; i < int_OutText_Num; i++)
            {
                dt_OutBox.Rows.Add();
                A2D_SMS_OutBox.Add(new PublicClass.OutBox());
                A2D_SMS_OutBox[i].str_OutSMSContent       =   A2D_SetPara[int_read_num++];
                
                dt_OutBox.Rows[i][0] = A2D_SMS_OutBox[i].str_OutSMSContent;
                A2D_ProgramKey.SMS_Content.Add(A2D_SMS_OutBox[i].str_OutSMSContent);
            }
            // Unlike the contact loop, AcceptChanges runs once after all out-box rows are added,
            // but the rows end in the same committed state.
            dt_OutBox.AcceptChanges();

            // The in-box count comes directly after the last out-box text, with no skipped entries
            // between them. Each in-box message then takes three entries, content, sender ID and
            // status, which go into columns 0 to 2.
            int_InText_Num                                =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

            dt_InBox.Rows.Clear();
            A2D_SMS_InBox.Clear();
            for (int i = 0; i < int_InText_Num; i++)
            {
                dt_InBox.Rows.Add();
                A2D_SMS_InBox.Add(new PublicClass.InBox());
                A2D_SMS_InBox[i].str_InSMSContent         =   A2D_SetPara[int_read_num++];
                A2D_SMS_InBox[i].str_InSenderID           =   A2D_SetPara[int_read_num++];
                A2D_SMS_InBox[i].str_InSMSStatus          =   A2D_SetPara[int_read_num++];

                dt_InBox.Rows[i][0] = A2D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A2D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A2D_SMS_InBox[i].str_InSMSStatus;
            }
            dt_InBox.AcceptChanges();

            // Skips three entries after the last in-box message, before the channel block.
            temp_Cnt = int_read_num++;
            temp_Cnt = int_read_num++;
            temp_Cnt = int_read_num++;

            // Sixteen channels with 22 values each, followed inside the loop by three skipped
            // entries. Each channel therefore spans 25 entries, and the whole block spans 400.
            // Elements 0 to 15 of A2D_Chinfo are written in place.
            for (int i = 0; i < 16; i++)
            {
                A2D_Chinfo[i].str_CHName                  =   A2D_SetPara[int_read_num++];
                A2D_Chinfo[i].str_RxFreq                  =   A2D_SetPara[int_read_num++];
                A2D_Chinfo[i].str_TxFreq                  =   A2D_SetPara[int_read_num++];
                A2D_Chinfo[i].int_CHType                  =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].int_TxPower                 =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].int_CHScanList              =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].int_AutoSwitch              =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].int_TalkAround              =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].int_AutoScan                =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].int_RxPL                    =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].int_TxPL                    =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].int_BandWidth               =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].int_PTTID                   =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].int_SquelchMode             =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].int_AnalogLock              =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].int_TxName                  =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                // int_TxName and str_TxName are separate entries, as are int_CHRxGroList and
                // str_CHRxGroListName, so both the number and the text are kept.
                A2D_Chinfo[i].str_TxName                  =   A2D_SetPara[int_read_num++];
                A2D_Chinfo[i].int_CHRxGroList             =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].str_CHRxGroListName         =   A2D_SetPara[int_read_num++];
                A2D_Chinfo[i].int_RxColourCode            =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].int_TxColourCode            =   Convert.ToInt32(A2D_SetPara[int_read_num++]);
                A2D_Chinfo[i].int_DigitalLock             =   Convert.ToInt32(A2D_SetPara[int_read_num++]);

                // These three skips belong to each channel, so the last channel also ends with
                // three skipped entries before the custom strings.
                temp_Cnt                                  =   int_read_num++;
                temp_Cnt                                  =   int_read_num++;
                temp_Cnt                                  =   int_read_num++;
            }

            // The six A2D_CustomDLDPL strings are the last entries read, stored as text without
            // conversion. Anything after them in the array is ignored.
            A2D_CustomDLDPL.str_UDef124 = A2D_SetPara[int_read_num++];
            A2D_CustomDLDPL.str_UDef125 = A2D_SetPara[int_read_num++];
            A2D_CustomDLDPL.str_UDef126 = A2D_SetPara[int_read_num++];
            A2D_CustomDLDPL.str_UDef127 = A2D_SetPara[int_read_num++];
            A2D_CustomDLDPL.str_UDef128 = A2D_SetPara[int_read_num++];
            A2D_CustomDLDPL.str_UDef129 = A2D_SetPara[int_read_num++];
        }
    }
}
