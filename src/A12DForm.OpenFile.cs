/*
 * Unpacks a saved parameter set, held as a flat string array, into the form's radio settings
 * objects, and rebuilds the contact, receive group and SMS grids and combo boxes from it. One
 * cursor walks the array section by section: radio info, basic parameters, tones and LEDs, three
 * scan lists, program keys, six one-key entries, call settings, digital contacts, receive groups,
 * outbox and inbox messages, every channel, then six custom codes. Up to the contact count the
 * offsets are fixed. After it, each offset depends on the counts read earlier. Call settings are
 * loaded before contacts because type 2 contacts display the all-call ID. Each grid and list is
 * cleared before it is refilled, so a reload replaces the data rather than appending to it.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace SyveTro
{
    public partial class A12DForm : Form
    {
        #region 获取参数数据
        /// <summary>
        /// Reads a flat string array in one fixed order, one cursor advancing through it, so the
        /// position of every field depends on all fields before it. Adding, removing or reordering
        /// a read here shifts every later field unless the writer of the array changes the same
        /// way.
        /// </summary>
        public void A12D_Set_DefPara(string[] A12D_SetPara)
        {
            // Cursor into A12D_SetPara; each read uses the value and then moves it on by one.
            int i_index = 0;

            // The first six radio info strings are entries 0 to 5 and are stored exactly as read.
            // Only an array that is too short can stop them, not their content.
            A12D_RadioInfo.str_SerialNo = A12D_SetPara[i_index++];
            A12D_RadioInfo.str_ModeName = A12D_SetPara[i_index++];
            A12D_RadioInfo.str_FimVersion = A12D_SetPara[i_index++];
            A12D_RadioInfo.str_DSPVersion = A12D_SetPara[i_index++];
            A12D_RadioInfo.str_FreqRange = A12D_SetPara[i_index++];
            A12D_RadioInfo.str_RadioDataVersion = A12D_SetPara[i_index++];
            // The stored last-program date is consumed to keep the cursor aligned, but both
            // branches set today's date, so the loaded value never survives.
            if (A12D_SetPara[i_index++] != DateTime.Now.ToString("yyyy-MM-dd"))
            {
                A12D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                A12D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            }

            // The service password is entry 7, right after the date entry at index 6. This read
            // and the next three cover indices 7 to 10.
            A12D_RadioInfo.str_ServicePassWd = A12D_SetPara[i_index++];
            A12D_RadioInfo.str_ServiceInfo = A12D_SetPara[i_index++];
            A12D_RadioInfo.str_FreqLow = A12D_SetPara[i_index++];
            A12D_RadioInfo.str_FreqUp = A12D_SetPara[i_index++];
            // Each section ends with three entries that are skipped without being read; they must
            // stay skipped so the next section starts at the right offset.
            i_index++;
            i_index++;
            i_index++;

            //基本参数
            A12D_BasicPara.str_CodeplugPW = A12D_SetPara[i_index++];
            // The radio info takes indices 0 to 10 and the skip takes 11 to 13, so the code plug
            // password above is index 14 and this read is 15. The basic block goes on to index 44,
            // and its own skip covers 45 to 47.
            A12D_BasicPara.str_VerifyPW = A12D_SetPara[i_index++];
            A12D_BasicPara.str_ConfirmPW = A12D_SetPara[i_index++];
            A12D_BasicPara.str_PwrOnContent = A12D_SetPara[i_index++];
            A12D_BasicPara.str_VOXDelayTime = A12D_SetPara[i_index++];
            // Convert.ToInt32 throws on text that is not a whole number, and indexing throws when
            // the array is too short, so a truncated or malformed set stops the load partway with
            // earlier fields already assigned.
            A12D_BasicPara.int_SQLevel = Convert.ToInt32(A12D_SetPara[i_index++]);
            // Convert.ToInt32 returns 0 for a null entry instead of throwing, so a null here loads
            // as 0. Empty or non-numeric text throws.
            A12D_BasicPara.int_BatteryMode = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_SaveModeDelay = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_BackLight = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_BackLightTime = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_KeyLock = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_ReverseBurst = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_MenuReset = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_Language = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_RemoteMonitor = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_RecordingStandby = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_ESCAlert = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_OnDisplay = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_TOT = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_TOTWaming = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_TOTReKey = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_TOTReset = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_VOX = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_Sensitivity = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_SelectZone = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_MRMode = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_HomeChMode = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_PWRChIndex = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_PWRZone = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_BasicPara.int_WorkZone = Convert.ToInt32(A12D_SetPara[i_index++]);
            i_index++;
            i_index++;
            i_index++;

            //组件
            A12D_Tone_LED.int_Tone = Convert.ToInt32(A12D_SetPara[i_index++]);
            // The tone and LED block starts at index 48 with the read just above and ends at index
            // 63. Its skip covers 64 to 66.
            A12D_Tone_LED.int_VoicePrompt = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_Tone_LED.int_PowerOn = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_Tone_LED.int_BatteryLowTone = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_Tone_LED.int_KeyTone = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_Tone_LED.int_ToneMode = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_Tone_LED.int_PrivateCall = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_Tone_LED.int_GroupCall = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_Tone_LED.int_CallEnd = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_Tone_LED.int_ConversationEnd = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_Tone_LED.int_SMSTone = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_Tone_LED.int_AllOn = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_Tone_LED.int_TxLED = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_Tone_LED.int_RxLED = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_Tone_LED.int_ScanStatus = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_Tone_LED.int_BatteryLowLED = Convert.ToInt32(A12D_SetPara[i_index++]);
            i_index++;
            i_index++;
            i_index++;

            //扫描列表
            for (int i = 0; i < 3; i++)
            {
                // A list saved with "," after each number is split there: "1,12," adds 1, 12.
                // Without ",", as files saved before hold it, each character becomes one list
                // item, so "0110" adds 0, 1, 1, 0. An empty string adds nothing.
                string str_List = A12D_SetPara[i_index++];
                // Each scan list uses 12 entries: three list strings followed by nine numbers.
                // List 0 starts at index 67, list 1 at 79 and list 2 at 91. The Clear keeps a
                // reload from adding to channels left over from the last load.
                A12D_ScanList[i].int_AvailableCH_List.Clear();
                if (str_List.Contains(","))
                {
                    // In the comma form the whole string goes to ScanList.SavedChannels, and
                    // whatever it returns is appended.
                    A12D_ScanList[i].int_AvailableCH_List.AddRange(ScanList.SavedChannels(str_List));
                }
                else
                {
                    for (int j = 0; j < str_List.Length; j++)
                    {
                        // Each single-character substring is converted alone, so any character
                        // that is not a digit throws a FormatException here.
                        A12D_ScanList[i].int_AvailableCH_List.Add(Convert.ToInt32(str_List.Substring(j, 1)));
                    }
                }
                str_List = A12D_SetPara[i_index++];
                // The member list is read with the same two formats as the available list above.
                // It is cleared on its own so the two lists stay separate.
                A12D_ScanList[i].int_CHMember_List.Clear();
                if (str_List.Contains(","))
                {
                    A12D_ScanList[i].int_CHMember_List.AddRange(ScanList.SavedChannels(str_List));
                }
                else
                {
                    for (int j = 0; j < str_List.Length; j++)
                    {
                        A12D_ScanList[i].int_CHMember_List.Add(Convert.ToInt32(str_List.Substring(j, 1)));
                    }
                }
                // Without ",", the first three characters form one number and each later character
                // is one item: for "12345" the loop runs 3 times and adds 123, 4, 5. Strings
                // shorter than three characters add nothing.
                str_List = A12D_SetPara[i_index++];
                A12D_ScanList[i].int_SpecifiedCH_List.Clear();
                if (str_List.Contains(","))
                {
                    A12D_ScanList[i].int_SpecifiedCH_List.AddRange(ScanList.SavedChannels(str_List));
                }
                else
                {
                    for (int j = 0; j < str_List.Length - 2; j++)
                    {
                        if (j == 0)
                        {
                            A12D_ScanList[i].int_SpecifiedCH_List.Add(Convert.ToInt32(str_List.Substring(j, 3)));
                        }
                        else
                        {
                            // The j + 2 offset reads past the three characters taken at j == 0.
                            // With "12345", j = 1 reads index 3 ('4') and j = 2 reads index 4
                            // ('5').
                            A12D_ScanList[i].int_SpecifiedCH_List.Add(Convert.ToInt32(str_List.Substring(j + 2, 1)));
                        }
                    }
                }
                // Scan mode is the fourth entry of each scan list, after its three list strings.
                A12D_ScanList[i].int_ScanMode = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12D_ScanList[i].int_TxDesigCH = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12D_ScanList[i].int_PriorityCH = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12D_ScanList[i].int_SpecifiedCH = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12D_ScanList[i].int_StayTime = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12D_ScanList[i].int_PriorityScanTime = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12D_ScanList[i].int_ResumeDelayTime = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12D_ScanList[i].ComPriorityCH_Index = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12D_ScanList[i].ComSpecifiedCH_Index = Convert.ToInt32(A12D_SetPara[i_index++]);
            }
            // The three scan lists end at index 102, so this skip covers indices 103 to 105.
            i_index++;
            i_index++;
            i_index++;

            //功能键
            A12D_ProgramKey.int_LongKeyTime = Convert.ToInt32(A12D_SetPara[i_index++]);
            // The program key block starts at index 106 with the long key time just above and ends
            // at 122. No skip follows it, so the one-key entries begin directly at 123.
            A12D_ProgramKey.int_HomeKey = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.int_SetKey1 = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.int_SetKey2 = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.int_SP_SB1 = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.int_SP_SB2 = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.int_SP_A = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.int_SP_B = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.int_SP_C = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.int_LP_SB1 = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.int_LP_SB2 = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.int_LP_A = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.int_LP_B = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_ProgramKey.int_LP_C = Convert.ToInt32(A12D_SetPara[i_index++]);
          
            //一键设置
            for (int i = 0; i < 6; i++)
            {
                // Each of the six one-key entries takes four values, in the order call mode,
                // table, type and SMS. Together they fill indices 123 to 146, and the skip after
                // them covers 147 to 149.
                A12D_OneKeySet[i].int_CallMode = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12D_OneKeySet[i].int_CallTable = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12D_OneKeySet[i].int_CallType = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12D_OneKeySet[i].int_SMS = Convert.ToInt32(A12D_SetPara[i_index++]);
            }
            i_index++;
            i_index++;
            i_index++;

            //基本设置
            A12D_CFBasicSet.str_RadioAlias = A12D_SetPara[i_index++];
            // The call settings start at index 150 with the radio alias above. The two IDs are
            // kept as strings, and every later field in this block is numeric. The block ends at
            // 169, and its skip covers 170 to 172.
            A12D_CFBasicSet.str_RadioID = A12D_SetPara[i_index++];
            A12D_CFBasicSet.str_AllCallID = A12D_SetPara[i_index++];
            A12D_CFBasicSet.int_PreambleTime = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_GroCallTime = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_PriCallTime = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_MixModeTime = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_TxDelTime = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_StunType = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_WakeupHead = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_RepeatMode = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_VocoderType = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_SMSDataType = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_StunDecode = Convert.ToInt32(A12D_SetPara[i_index++]);
            A12D_CFBasicSet.int_OACSU = Convert.ToInt32(A12D_SetPara[i_index++]);
            i_index++;
            i_index++;
            i_index++;

            //数字联系人
            int i_DigitalContact_Count = Convert.ToInt32(A12D_SetPara[i_index++]);
            // The contact count sits at index 173, the last fixed offset. From here on each
            // position depends on the counts read before it. With a count of 0 the loop does not
            // run, so both the grid and the list end up empty, and the receive group count then
            // sits at index 177.
            dt_DigitalContact.Rows.Clear();
            A12D_DigitalContact.Clear();
            for (int i = 0; i < i_DigitalContact_Count; i++)
            {
                // The grid row is added before it is indexed by i, which only works because the
                // table was cleared just above and rows are added in order.
                dt_DigitalContact.Rows.Add();
                A12D_DigitalContact.Add(new PublicClass.DigitalContact());
                // Each contact takes three entries in the order name, type, ID. Only the type is
                // converted to a number, so a non-numeric type throws partway through a contact.
                A12D_DigitalContact[i].str_ContactName = A12D_SetPara[i_index++];
                A12D_DigitalContact[i].int_ContactType = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12D_DigitalContact[i].str_ContactID = A12D_SetPara[i_index++];
                int m = A12D_DigitalContact[i].int_ContactType;

                dt_DigitalContact.Rows[i][0] = A12D_DigitalContact[i].str_ContactName;
                // The type column shows the text GetDigitalContactType gives for the stored
                // number, while the list keeps the number itself.
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(m);
                // Type 2 contacts show the all-call ID from the basic settings instead of their
                // own ID, so the basic settings must be loaded before this section.
                if (m == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A12D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A12D_DigitalContact[i].str_ContactID;
                }
                A12D_DigitalContact_CallAllDis(m, i);
                // AcceptChanges marks the loaded row as unchanged, so rows that come from the file
                // are not counted as user edits.
                dt_DigitalContact.AcceptChanges();
                // This line sits inside the loop, so the contact type combo box is hidden only
                // when at least one contact is loaded. With a count of 0 its visibility is left as
                // it was.
                comboBox_ContactType.Visible = false;
            }
            i_index++;
            i_index++;
            i_index++;

            //接收群组列表
            int j_RxGroList_Count = Convert.ToInt32(A12D_SetPara[i_index++]);
            // The combo box is cleared so that item i names receive group i, which the list box
            // updates below depend on.
            comboBox_RxGroName.Items.Clear();

            // With no stored groups one default name is added so the combo box is never empty; the
            // SelectedIndex of 0 below would throw on an empty list.
            if (j_RxGroList_Count > 0)
            {
                // A12D_CFRXGRPList is cleared only in this branch, so with a count of 0 it keeps
                // whatever it held before, while the combo box shows just the default name.
                A12D_CFRXGRPList.Clear();
                for (int i = 0; i < j_RxGroList_Count; i++)
                {
                    A12D_CFRXGRPList_Add(i, 0);
                    A12D_CFRXGRPList[i].int_RxGroNameIndex = Convert.ToInt32(A12D_SetPara[i_index++]);
                    A12D_CFRXGRPList[i].str_RxGroName = A12D_SetPara[i_index++];
                    comboBox_RxGroName.Items.Add(A12D_CFRXGRPList[i].str_RxGroName);
                    // Each group holds two counted sub-lists, available contacts and then members,
                    // and each is a count followed by that many names. For example, the entries
                    // "2, A, B, 1, A" add A and B as available and A as a member.
                    int i_CFRXGRP_Count = Convert.ToInt32(A12D_SetPara[i_index++]);
                    for (int j = 0; j < i_CFRXGRP_Count; j++)
                    {
                        A12D_CFRXGRPList[i].str_AvailableContact.Add(A12D_SetPara[i_index++]);
                    }
                    // The member count comes right after the last available contact name, so a
                    // wrong available count shifts this read and every later one.
                    int i_mem_CFRXGRP_Count = Convert.ToInt32(A12D_SetPara[i_index++]);
                    for (int j = 0; j < i_mem_CFRXGRP_Count; j++)
                    {
                        A12D_CFRXGRPList[i].str_GroupMember.Add(A12D_SetPara[i_index++]);
                    }
                }
            }
            else
            {
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            comboBox_RxGroName.SelectedIndex = 0; //索引选中 第一个
            // Refreshes both list boxes for the first group after the combo box has been filled.
            A12D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A12D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            i_index++;
            i_index++;
            i_index++;

            //短信
            A12D_ProgramKey.SMS_Content.Clear();
            // Entry 0 of SMS_Content comes from the language table, not from the array, so outbox
            // message i is placed at SMS_Content index i + 1.
            A12D_ProgramKey.SMS_Content.Add(A12D_LanValue_Array[0]);

            //发件箱
            int gen_OutBox_Num = Convert.ToInt32(A12D_SetPara[i_index++]);
            // The outbox count is read right after the receive group skip. No skip separates the
            // outbox from the inbox.
            dt_OutBox.Rows.Clear();
            A12D_SMS_OutBox.Clear();
            for (int i = 0; i < gen_OutBox_Num; i++)
            {
                dt_OutBox.Rows.Add();
                A12D_SMS_OutBox.Add(new PublicClass.OutBox());
                A12D_SMS_OutBox[i].str_OutSMSContent = A12D_SetPara[i_index++];
                // SMS_Content is cleared and rebuilt here along with the outbox, so it reflects
                // only the messages just loaded.
                A12D_ProgramKey.SMS_Content.Add(A12D_SMS_OutBox[i].str_OutSMSContent);
                dt_OutBox.Rows[i][0] = A12D_SMS_OutBox[i].str_OutSMSContent;
            }
            dt_OutBox.AcceptChanges();

            //收件箱
            int gen_InBox_Num = Convert.ToInt32(A12D_SetPara[i_index++]);
            // Each inbox message takes three entries in the order content, sender ID, status,
            // which match grid columns 0 to 2.
            dt_InBox.Rows.Clear();
            A12D_SMS_InBox.Clear();
            for (int i = 0; i < gen_InBox_Num; i++)
            {
                dt_InBox.Rows.Add();
                A12D_SMS_InBox.Add(new PublicClass.InBox());
                A12D_SMS_InBox[i].str_InSMSContent = A12D_SetPara[i_index++];
                A12D_SMS_InBox[i].str_InSenderID = A12D_SetPara[i_index++];
                A12D_SMS_InBox[i].str_InSMSStatus = A12D_SetPara[i_index++];
                dt_InBox.Rows[i][0] = A12D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A12D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A12D_SMS_InBox[i].str_InSMSStatus;
            }
            // AcceptChanges is called once after the loop here, unlike the contact grid, which
            // calls it row by row. In both cases the loaded rows end up unchanged.
            dt_InBox.AcceptChanges();
            // This skip follows the inbox and separates the SMS data from the channel table.
            i_index++;
            i_index++;
            i_index++;

            //通道
            for (int i = 0; i < A12D_MAX_CH_NUM; i++)
            {
                // Exactly A12D_MAX_CH_NUM channels are read, whether or not a channel is in use.
                // Each one takes 22 entries plus a 3-entry skip, 25 in all, so channel 1 starts 25
                // entries after channel 0.
                A12_Chinfo[i].str_CHName = A12D_SetPara[i_index++];
                A12_Chinfo[i].str_RxFreq = A12D_SetPara[i_index++];
                A12_Chinfo[i].str_TxFreq = A12D_SetPara[i_index++];
                // The channel type is the first numeric field of a channel, after the name and the
                // receive and transmit frequency strings.
                A12_Chinfo[i].int_CHType = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].int_TxPower = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].int_CHScanList = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].int_AutoSwitch = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].int_TalkAround = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].int_AutoScan = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].int_RxPL = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].int_TxPL = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].int_BandWidth = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].int_PTTID = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].int_SquelchMode = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].int_AnalogLock = Convert.ToInt32(A12D_SetPara[i_index++]);
                // int_TxName and str_TxName both come from the array as consecutive entries; the
                // same pairing holds for the receive group list index and name.
                A12_Chinfo[i].int_TxName = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].str_TxName = A12D_SetPara[i_index++];
                A12_Chinfo[i].int_CHRxGroList = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].str_CHRxGroListName = A12D_SetPara[i_index++];
                // The receive and transmit colour codes and the digital lock close the channel's
                // 22 data entries, before its 3-entry skip.
                A12_Chinfo[i].int_RxColourCode = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].int_TxColourCode = Convert.ToInt32(A12D_SetPara[i_index++]);
                A12_Chinfo[i].int_DigitalLock = Convert.ToInt32(A12D_SetPara[i_index++]);
                // The key channel list follows the channels read, as it follows channel edits.
                new Program(A12D_ProgramKey).updata_programkey(i, A12_Chinfo[i].str_RxFreq);
                i_index++;
                i_index++;
                i_index++;
            }

            // The six custom codes follow the last channel directly, with no skip, and finish the
            // array.
            A12D_CustomDLDPL.str_UDef124 = A12D_SetPara[i_index++];
            // The custom codes are stored as strings with no conversion, so they cannot throw on
            // their content.
            A12D_CustomDLDPL.str_UDef125 = A12D_SetPara[i_index++];
            A12D_CustomDLDPL.str_UDef126 = A12D_SetPara[i_index++];
            A12D_CustomDLDPL.str_UDef127 = A12D_SetPara[i_index++];
            A12D_CustomDLDPL.str_UDef128 = A12D_SetPara[i_index++];
            A12D_CustomDLDPL.str_UDef129 = A12D_SetPara[i_index++];
        }
        #endregion
    }
}
