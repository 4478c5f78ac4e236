/*
 * Copies a flat array of saved setting strings into the form's in-memory settings, its data tables
 * and its receive-group combo box. A1D_Set_DefPara reads every element through one cursor, in this
 * order: radio info, basic settings, tone/LED settings, one scan list, program keys, six one-key
 * entries, digital basic settings, contacts, receive groups, outbox and inbox messages, 16
 * channels and six user-defined values. Variable-length sections are each preceded by a count that
 * sets how many elements they take. Lists and tables are cleared and rebuilt rather than merged.
 * The array's length is never checked, so a short array throws IndexOutOfRangeException partway
 * through.
 */
using System;
using System.Windows.Forms;


namespace SyveTro
{
    public partial class A1DForm : Form
    {
        /// <summary>
        /// 参数设置
        /// </summary>
        public void A1D_Set_DefPara(string[] A1D_SetPara)
        {
            // int_count1 is the single read cursor into A1D_SetPara; every field is taken strictly
            // in order, so inserting, removing or reordering any read shifts every value after it.
            int int_count1 = 0;
            // int_count2 indexes the entry within each repeated section. int_count3 to int_count7
            // hold inner-loop positions and the per-section counts read from the array.
            int int_count2 = 0;
            int int_count3 = 0;
            int int_count4 = 0;
            int int_count5 = 0;
            int int_count6 = 0;
            int int_count7 = 0;
            int int_RxGroNoCount = 0;//接收组呼的个数
            int int_ContactCount = 0;//联系人的个数
            // str_spot receives the discarded placeholder reads and also the raw scan-list strings
            // before they are parsed.
            string str_spot;
            int int_type;
           

            //基础参数
            A1D_RadioInfo.str_SerialNo = A1D_SetPara[int_count1++];
            // The radio info fields are stored as plain text with no parsing, so no value in this
            // block can make the load fail.
            A1D_RadioInfo.str_ModeName = A1D_SetPara[int_count1++];
            A1D_RadioInfo.str_FimVersion = A1D_SetPara[int_count1++];
            A1D_RadioInfo.str_DSPVersion = A1D_SetPara[int_count1++];
            A1D_RadioInfo.str_FreqRange = A1D_SetPara[int_count1++];
            A1D_RadioInfo.str_RadioDataVersion = A1D_SetPara[int_count1++];


            // Both branches store today's date, so the saved last-programmed value is consumed
            // only to keep the read position aligned and is never kept.
            if (A1D_SetPara[int_count1++] != DateTime.Now.ToString("yyyy-MM-dd"))
            {
                A1D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                A1D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            }

            // Reading resumes here after the date element, so the service password is the ninth
            // element of the array.
            A1D_RadioInfo.str_ServicePassWd = A1D_SetPara[int_count1++];
            A1D_RadioInfo.str_ServiceInfo = A1D_SetPara[int_count1++];
            A1D_RadioInfo.str_FreqLow = A1D_SetPara[int_count1++];
            A1D_RadioInfo.str_FreqUp = A1D_SetPara[int_count1++];

            // These three reads are placeholders between sections; their values are discarded but
            // they must stay so the later fields line up.
            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];
            //A1D新增2行参数
            A1D_BasicPara.str_CodeplugPW = A1D_SetPara[int_count1++];//写频密码
            // The three password fields are stored as read; nothing here compares the confirm
            // value with the others.
            A1D_BasicPara.str_VerifyPW = A1D_SetPara[int_count1++];//读频密码
            A1D_BasicPara.str_ConfirmPW = A1D_SetPara[int_count1++];//确认密码

            A1D_BasicPara.str_PwrOnContent = A1D_SetPara[int_count1++];
            // VOX delay time is kept as text, while the settings after it are parsed to integers.
            A1D_BasicPara.str_VOXDelayTime = A1D_SetPara[int_count1++];
            // Convert.ToInt32 throws a FormatException on non-numeric text and an
            // OverflowException on values outside the Int32 range, which aborts the whole load
            // partway through with earlier sections already assigned.
            A1D_BasicPara.int_SQLevel = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_BatteryMode = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_SaveModeDelay = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_BackLight = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_BackLightTime = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_KeyLock = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_ReverseBurst = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_MenuReset = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_Language = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_RemoteMonitor = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_RecordingStandby = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_ESCAlert = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_OnDisplay = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_TOT = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_TOTWaming = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_TOTReKey = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_TOTReset = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_VOX = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_BasicPara.int_Sensitivity = Convert.ToInt32(A1D_SetPara[int_count1++]);
            //A1D新增2行参数
            A1D_BasicPara.int_SelectZone = Convert.ToInt32(A1D_SetPara[int_count1++]);//选区
            A1D_BasicPara.int_MRMode = Convert.ToInt32(A1D_SetPara[int_count1++]);//M/R
            A1D_BasicPara.int_HomeChMode = Convert.ToInt32(A1D_SetPara[int_count1++]);//HOME/CH
            A1D_BasicPara.int_PWRChIndex = Convert.ToInt32(A1D_SetPara[int_count1++]);//功率通道
            A1D_BasicPara.int_PWRZone = Convert.ToInt32(A1D_SetPara[int_count1++]);//功率区
            A1D_BasicPara.int_WorkZone = Convert.ToInt32(A1D_SetPara[int_count1++]);//工作区       

            // This is a second three-element gap of discarded values, between the basic settings
            // and the tone/LED block.
            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];
            //A1D新增2行参数
            A1D_Tone_LED.int_Tone = Convert.ToInt32(A1D_SetPara[int_count1++]);
            // The tone and LED settings run as 16 integer reads in a fixed order, each parsed by
            // Convert.ToInt32.
            A1D_Tone_LED.int_VoicePrompt = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_Tone_LED.int_PowerOn = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_Tone_LED.int_BatteryLowTone = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_Tone_LED.int_KeyTone = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_Tone_LED.int_ToneMode = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_Tone_LED.int_PrivateCall = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_Tone_LED.int_GroupCall = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_Tone_LED.int_CallEnd = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_Tone_LED.int_ConversationEnd = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_Tone_LED.int_SMSTone = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_Tone_LED.int_AllOn = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_Tone_LED.int_TxLED = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_Tone_LED.int_RxLED = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_Tone_LED.int_ScanStatus = Convert.ToInt32(A1D_SetPara[int_count1++]);//扫描状态
            A1D_Tone_LED.int_BatteryLowLED = Convert.ToInt32(A1D_SetPara[int_count1++]);//低电量LED
            //A1D使用参数，暂不使用
            str_spot = A1D_SetPara[int_count1++];
            // These three elements are read and dropped so that the scan list starts at the right
            // position.
            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];

            //扫描参数
            for (int_count2 = 0; int_count2 < 1; int_count2++)//1个扫描列表
            {
                // Element 0 is replaced with a new ScanList, so its channel lists start empty
                // instead of adding to a previous load. The loop body runs exactly once.
                A1D_ScanList[int_count2] = new PublicClass.ScanList();
                str_spot = A1D_SetPara[int_count1++];
                // A line saved with "," after each number is split there, so "1,12," adds 1 and
                // 12. Without "," (an older file) each character of this string becomes one list
                // entry, so the list length equals the string length and a non-digit character
                // makes Convert.ToInt32 throw.
                if (str_spot.Contains(","))
                {
                    // The comma form is passed to ScanList.SavedChannels, and whatever it returns
                    // is appended.
                    A1D_ScanList[int_count2].int_AvailableCH_List.AddRange(ScanList.SavedChannels(str_spot));
                }
                else
                {
                    for (int_count3 = 0; int_count3 < str_spot.Length; int_count3++)//+6
                    {
                        // In the per-character form, "0110" adds 0, 1, 1 and 0.
                        A1D_ScanList[int_count2].int_AvailableCH_List.Add(Convert.ToInt32(str_spot.Substring(int_count3, 1)));
                    }
                }
                // The member list accepts the same two formats as the available-channel list above
                // it.
                str_spot = A1D_SetPara[int_count1++];
                if (str_spot.Contains(","))
                {
                    A1D_ScanList[int_count2].int_CHMember_List.AddRange(ScanList.SavedChannels(str_spot));
                }
                else
                {
                    for (int_count3 = 0; int_count3 < str_spot.Length; int_count3++)
                    {
                        A1D_ScanList[int_count2].int_CHMember_List.Add(Convert.ToInt32(str_spot.Substring(int_count3, 1)));
                    }
                }

                str_spot = A1D_SetPara[int_count1++];
                // Without ",", the specified-channel string is read as one three-character number
                // at position 0, followed by single digits from position 3 onward. For "1000110"
                // the list gets 100, 0, 1, 1, 0. A string shorter than three characters adds
                // nothing.
                if (str_spot.Contains(","))
                {
                    A1D_ScanList[int_count2].int_SpecifiedCH_List.AddRange(ScanList.SavedChannels(str_spot));
                }
                else
                {
                    for (int_count3 = 0; int_count3 < str_spot.Length - 2; int_count3++)
                    {
                        if (int_count3 == 0)
                        {
                            A1D_ScanList[int_count2].int_SpecifiedCH_List.Add(Convert.ToInt32(str_spot.Substring(int_count3, 3)));
                        }
                        else
                        {
                            // int_count3 + 2 maps loop step 1 to character 3, so the last step,
                            // Length - 3, reads the final character.
                            A1D_ScanList[int_count2].int_SpecifiedCH_List.Add(Convert.ToInt32(str_spot.Substring(int_count3 + 2, 1)));
                        }
                    }
                }

                // The nine integer scan settings follow the three list strings in a fixed order.
                A1D_ScanList[int_count2].int_ScanMode = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_ScanList[int_count2].int_TxDesigCH = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_ScanList[int_count2].int_PriorityCH = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_ScanList[int_count2].int_SpecifiedCH = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_ScanList[int_count2].int_StayTime = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_ScanList[int_count2].int_PriorityScanTime = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_ScanList[int_count2].int_ResumeDelayTime = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_ScanList[int_count2].ComPriorityCH_Index = Convert.ToInt32(A1D_SetPara[int_count1++]);//优先扫描组合框中选项对应的顺序
                A1D_ScanList[int_count2].ComSpecifiedCH_Index = Convert.ToInt32(A1D_SetPara[int_count1++]);//特定扫描组合框中选项对应的顺序
            }

            //A1D新增参数，暂不使用
            str_spot = A1D_SetPara[int_count1++];
            // Three more discarded elements separate the scan list from the program-key block.
            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];

            //编程键参数
            A1D_ProgramKey.int_LongKeyTime = Convert.ToInt32(A1D_SetPara[int_count1++]);
            // The program keys are read as integers: the long-press time and three key settings,
            // their three combo-box positions, then two groups of five values.
            A1D_ProgramKey.int_HomeKey = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_ProgramKey.int_SetKey1 = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_ProgramKey.int_SetKey2 = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A1D_SetPara[int_count1++]);//HOME键所在组合框顺序
            A1D_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A1D_SetPara[int_count1++]);//setkey1键所在组合框顺序
            A1D_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_ProgramKey.int_SP_SB1 = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_ProgramKey.int_SP_SB2 = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_ProgramKey.int_SP_A = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_ProgramKey.int_SP_B = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_ProgramKey.int_SP_C = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_ProgramKey.int_LP_SB1 = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_ProgramKey.int_LP_SB2 = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_ProgramKey.int_LP_A = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_ProgramKey.int_LP_B = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_ProgramKey.int_LP_C = Convert.ToInt32(A1D_SetPara[int_count1++]);      

            //一键通参数
            for (int_count2 = 0; int_count2 < 6; int_count2++)
            {
                // Each of the six entries takes four reads, so this loop consumes 24 elements;
                // A1D_OneKeySet must already hold at least six entries.
                A1D_OneKeySet[int_count2].int_CallMode = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_OneKeySet[int_count2].int_CallTable = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_OneKeySet[int_count2].int_CallType = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_OneKeySet[int_count2].int_SMS = Convert.ToInt32(A1D_SetPara[int_count1++]);//短信个数
            }


            //A1D新增参数，暂不使用
            str_spot = A1D_SetPara[int_count1++];
            // These discarded elements lie between the one-key entries and the digital basic
            // settings.
            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];

            //数字基础设置
            A1D_CFBasicSet.str_RadioAlias = A1D_SetPara[int_count1++];
            // The alias and the two IDs stay strings, while the timing and mode values after them
            // are parsed.
            A1D_CFBasicSet.str_RadioID = A1D_SetPara[int_count1++];
            A1D_CFBasicSet.str_AllCallID = A1D_SetPara[int_count1++];
            A1D_CFBasicSet.int_PreambleTime = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_GroCallTime = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_PriCallTime = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_MixModeTime = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_TxDelTime = Convert.ToInt32(A1D_SetPara[int_count1++]);//+35
            A1D_CFBasicSet.int_StunType = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_WakeupHead = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_RepeatMode = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_VocoderType = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_SMSDataType = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_StunDecode = Convert.ToInt32(A1D_SetPara[int_count1++]);
            A1D_CFBasicSet.int_OACSU = Convert.ToInt32(A1D_SetPara[int_count1++]);

            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];

            // The count sets how many three-element records follow. With zero or a negative count
            // the loop does not run, and both contact collections stay empty.
            int_ContactCount = Convert.ToInt32(A1D_SetPara[int_count1++]);//数字联系人个数
            //设置数字联系人列表中的元素
            dt_DigitalContact.Rows.Clear();
            // The list and the table are cleared together so that element i of A1D_DigitalContact
            // always matches row i of dt_DigitalContact.
            A1D_DigitalContact.Clear();
            for (int_count2 = 0; int_count2 < int_ContactCount; int_count2++)
            {
                A1D_DigitalContact.Add(new PublicClass.DigitalContact());
                // The table row is added before its cells are set, so row int_count2 always exists
                // when indexed below.
                dt_DigitalContact.Rows.Add();
                // Each contact record is name, type, then ID; the type must parse as an integer.
                A1D_DigitalContact[int_count2].str_ContactName = A1D_SetPara[int_count1++];
                A1D_DigitalContact[int_count2].int_ContactType = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_DigitalContact[int_count2].str_ContactID = A1D_SetPara[int_count1++];

                int_type = A1D_DigitalContact[int_count2].int_ContactType;                
                dt_DigitalContact.Rows[int_count2][0] = A1D_DigitalContact[int_count2].str_ContactName;
                // Column 1 shows the text that GetDigitalContactType returns for the numeric type,
                // not the number itself.
                dt_DigitalContact.Rows[int_count2][1] = GetDigitalContactType(int_type);
                // Type 2 contacts show the all-call ID from the digital basic settings rather than
                // their own stored ID, so A1D_CFBasicSet must be filled before this loop.
                if (int_type == 2)
                {
                    dt_DigitalContact.Rows[int_count2][2] = A1D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[int_count2][2] = A1D_DigitalContact[int_count2].str_ContactID;
                }

                // This call runs once per row, after that row's three cells are filled, and is
                // given the type and the row index.
                A1D_DigitalContact_CallAllDis(int_type, int_count2);//依据数字联系人的类型返回具类型的编号或者ALL CALL

                // AcceptChanges marks the loaded rows as unchanged, so only later edits show up as
                // pending changes.
                dt_DigitalContact.AcceptChanges();
                // The contact-type combo box is hidden inside the loop, so it is hidden only when
                // at least one contact was loaded.
                comboBox_ContactType.Visible = false;
            }

            // These discarded elements separate the contacts from the receive-group count.
            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];

            // Each receive group is stored as index, name, an available-contact count with that
            // many names, then a member count with that many names. The counts decide how many
            // later fields belong to the group.
            int_RxGroNoCount = Convert.ToInt32(A1D_SetPara[int_count1++]);//接收组呼个数
            // The combo items and the group list are cleared together, so combo item i names
            // A1D_CFRXGRPList[i].
            comboBox_RxGroName.Items.Clear();
            A1D_CFRXGRPList.Clear();
            // With zero groups a default name is still added, so the combo box always has an item
            // at index 0 before SelectedIndex is set.
            if (int_RxGroNoCount > 0)
            {
                for (int_count2 = 0; int_count2 < int_RxGroNoCount; int_count2++)
                {
                    // A1D_CFRXGRPList_Add must create the entry at int_count2 before the next
                    // lines index that position.
                    A1D_CFRXGRPList_Add(int_count2, 0);
                    A1D_CFRXGRPList[int_count2].int_RxGroNameIndex = Convert.ToInt32(A1D_SetPara[int_count1++]);
                    A1D_CFRXGRPList[int_count2].str_RxGroName = A1D_SetPara[int_count1++];
                    comboBox_RxGroName.Items.Add(A1D_CFRXGRPList[int_count2].str_RxGroName);

                    // Example: the elements "2", "A", "B" add A and B to the available contacts
                    // and move the cursor past all three.
                    int_count3 = Convert.ToInt32(A1D_SetPara[int_count1++]);
                    for (int_count4 = 0; int_count4 < int_count3; int_count4++)
                    {
                        A1D_CFRXGRPList[int_count2].str_AvailableContact.Add(A1D_SetPara[int_count1++]);
                    }
                    // int_count5 is read only after every available-contact name, so a wrong
                    // earlier count misreads this member count.
                    int_count5 = Convert.ToInt32(A1D_SetPara[int_count1++]);
                    for (int_count4 = 0; int_count4 < int_count5; int_count4++)
                    {
                        A1D_CFRXGRPList[int_count2].str_GroupMember.Add(A1D_SetPara[int_count1++]);
                    }
                }
            }
            else
            {
                // GetRXGRPListName(0) supplies the default name used when the file has no groups.
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }

            //第一个RX组呼的名称
            comboBox_RxGroName.SelectedIndex = 0;
            // Both list boxes are refreshed for the group now selected at index 0.
            A1D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A1D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);

            // More discarded elements come before the message section.
            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];
            // This placeholder is added before any message is read, so message index 1 maps to the
            // first real entry and index 0 means none.
            A1D_ProgramKey.SMS_Content.Clear();
            A1D_ProgramKey.SMS_Content.Add("无");//增加个空值，使短信内容为空时，能与索引对应
            // Outbox entries carry one field each, while inbox entries below carry three: content,
            // sender ID and status.
            int_count6 = Convert.ToInt32(A1D_SetPara[int_count1++]);
            // The outbox table and list are cleared together so that row i matches entry i.
            // AcceptChanges runs once, after all rows are filled.
            dt_OutBox.Rows.Clear();
            A1D_SMS_OutBox.Clear();
            for(int_count2 = 0; int_count2 < int_count6; int_count2++)
            {
                // The row is added before the entry is filled, so the index int_count2 is valid
                // when the cell is set below.
                dt_OutBox.Rows.Add();
                A1D_SMS_OutBox.Add(new PublicClass.OutBox());
                A1D_SMS_OutBox[int_count2].str_OutSMSContent = A1D_SetPara[int_count1++];

                dt_OutBox.Rows[int_count2][0] = A1D_SMS_OutBox[int_count2].str_OutSMSContent;
            }
            dt_OutBox.AcceptChanges();


            // Each inbox entry takes three reads, so a count of 2 consumes six elements after this
            // one.
            int_count7 = Convert.ToInt32(A1D_SetPara[int_count1++]);
            dt_InBox.Rows.Clear();
            A1D_SMS_InBox.Clear();
            for (int_count2 = 0; int_count2 < int_count7; int_count2++)
            {
                // The list entry and the table row are both added before their fields are read,
                // which keeps the two collections the same length.
                A1D_SMS_InBox.Add(new PublicClass.InBox());

                dt_InBox.Rows.Add();
                A1D_SMS_InBox[int_count2].str_InSMSContent = A1D_SetPara[int_count1++];
                A1D_SMS_InBox[int_count2].str_InSenderID = A1D_SetPara[int_count1++];
                A1D_SMS_InBox[int_count2].str_InSMSStatus = A1D_SetPara[int_count1++];

                dt_InBox.Rows[int_count2][0] = A1D_SMS_InBox[int_count2].str_InSMSContent;
                dt_InBox.Rows[int_count2][1] = A1D_SMS_InBox[int_count2].str_InSenderID;
                dt_InBox.Rows[int_count2][2] = A1D_SMS_InBox[int_count2].str_InSMSStatus;
            }
            dt_InBox.AcceptChanges();

            // These are the last discarded elements before the channel blocks.
            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];
            str_spot = A1D_SetPara[int_count1++];
            // The channel count is fixed at 16, with 22 fields per channel followed by three
            // discarded placeholders, giving 25 reads per channel.
            for (int_count2 = 0; int_count2 < 16; int_count2++)
            {
                // The channels fill existing A1D_Chinfo entries in place rather than creating new
                // ones, so A1D_Chinfo must hold at least 16 elements.
                A1D_Chinfo[int_count2].str_CHName = A1D_SetPara[int_count1++];
                A1D_Chinfo[int_count2].str_RxFreq = A1D_SetPara[int_count1++];
                A1D_Chinfo[int_count2].str_TxFreq = A1D_SetPara[int_count1++];
                A1D_Chinfo[int_count2].int_CHType = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].int_TxPower = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].int_CHScanList = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].int_AutoSwitch = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].int_TalkAround = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].int_AutoScan = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].int_RxPL = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].int_TxPL = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].int_BandWidth = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].int_PTTID = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].int_SquelchMode = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].int_AnalogLock = Convert.ToInt32(A1D_SetPara[int_count1++]);
                // The transmit name is read as a number followed by its text; the receive-group
                // list below also pairs a number with a name.
                A1D_Chinfo[int_count2].int_TxName = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].str_TxName = A1D_SetPara[int_count1++];
                A1D_Chinfo[int_count2].int_CHRxGroList = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].str_CHRxGroListName = A1D_SetPara[int_count1++];
                // The receive and transmit colour codes are separate integers, read in that order.
                A1D_Chinfo[int_count2].int_RxColourCode = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].int_TxColourCode = Convert.ToInt32(A1D_SetPara[int_count1++]);
                A1D_Chinfo[int_count2].int_DigitalLock = Convert.ToInt32(A1D_SetPara[int_count1++]);
                // The three placeholders are inside the loop, so all 16 channels carry them.
                str_spot = A1D_SetPara[int_count1++];
                str_spot = A1D_SetPara[int_count1++];
                str_spot = A1D_SetPara[int_count1++];
            }

            
            // The six user-defined values come last, so any change to the number of fields read
            // before them changes what lands here.
            A1D_CustomDLDPL.str_UDef124 = A1D_SetPara[int_count1++];
            // After str_UDef129 the cursor is not compared with the array length, so any elements
            // after the last value are ignored.
            A1D_CustomDLDPL.str_UDef125 = A1D_SetPara[int_count1++];
            A1D_CustomDLDPL.str_UDef126 = A1D_SetPara[int_count1++];
            A1D_CustomDLDPL.str_UDef127 = A1D_SetPara[int_count1++];
            A1D_CustomDLDPL.str_UDef128 = A1D_SetPara[int_count1++];
            A1D_CustomDLDPL.str_UDef129 = A1D_SetPara[int_count1++];
        }
    }
}
