/*
 * Loads a saved codeplug into the form. A9DA_Set_DefPara walks a flat array of strings with one
 * cursor, in_count, and copies each entry in a fixed order into the radio info, basic parameters,
 * tones and LEDs, scan list, program keys, one-touch slots, basic settings, contacts, receive
 * groups, SMS boxes, channels and custom tones. Three entries between sections are stepped over
 * unread. The contact, receive-group and SMS parts each start with their own count, so a wrong
 * count shifts every field after it. The contact grid, SMS grids and group combo box are rebuilt
 * alongside their lists, so row or item i matches list entry i.
 */
using System;

using System.Windows.Forms;

using Microsoft.Win32;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        /// <summary>
        /// Entries are taken by position only; nothing is matched by name, so the array must follow
        /// exactly the order read here. If the array is too short, it throws
        /// IndexOutOfRangeException partway through, and the sections already read stay
        /// overwritten. An entry that is not an integer where a number is expected makes
        /// Convert.ToInt32 throw FormatException. Offsets are fixed up to the contact count: radio
        /// info at 0-10, basic parameters from 14, tones from 48, scan list from 67, program keys
        /// from 82, one-touch from 100, basic settings from 127 and the contact count at 150.
        /// </summary>
        public void A9DA_Set_DefPara(string[] A9DA_SetPara)
        {
            // Read cursor into A9DA_SetPara; every read uses in_count++, so it always points at
            // the next unread entry.
            int in_count = 0;
            int digital_contact_count = 0;
            int maxtimes = 0;
            int tmp_MaxTime = 0;


            // Counts of receive groups, member contacts and available contacts; each is read from
            // the array just before the items it counts.
            int RxGroNum = 0;
            int RxGroMemNum = 0;
            int RxGroAvailableNum = 0;
            //设置参数
            A9DA_RadioInfo.str_SerialNo = A9DA_SetPara[in_count++];//电台序列号
            A9DA_RadioInfo.str_ModeName = A9DA_SetPara[in_count++];//电台型号名
            A9DA_RadioInfo.str_FimVersion = A9DA_SetPara[in_count++];//固件版本号
            A9DA_RadioInfo.str_DSPVersion = A9DA_SetPara[in_count++];//DSP程序版本号
            A9DA_RadioInfo.str_FreqRange = A9DA_SetPara[in_count++];//电台频率范围有两种形式：200-470Mhz(搭配液晶)  350-430Mhz(固定)
            A9DA_RadioInfo.str_RadioDataVersion = A9DA_SetPara[in_count++];
            // The comparison consumes the saved date entry, which keeps in_count aligned with the
            // fields after it; str_LastProgramData is set to today's date as yyyy-MM-dd text.
            if (A9DA_SetPara[in_count++] != DateTime.Now.ToString("yyyy-MM-dd"))   //同一天编程只写第一次
            {
                A9DA_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");   //上次写入日期
            }
            else
            {
                A9DA_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");   //上次写入日期
            }
            A9DA_RadioInfo.str_ServicePassWd = A9DA_SetPara[in_count++];   //维修部密码
            A9DA_RadioInfo.str_ServiceInfo = A9DA_SetPara[in_count++];       //维修信息
            A9DA_RadioInfo.str_FreqLow = A9DA_SetPara[in_count++];         //频率下限
            A9DA_RadioInfo.str_FreqUp = A9DA_SetPara[in_count++];          //频率上限
            // After the eleven radio-info entries at indexes 0-10, indexes 11-13 are skipped, so
            // the basic parameters start at index 14.
            in_count++;
            in_count++;
            in_count++; //  回读参数
            A9DA_BasicPara.str_CodeplugPW = A9DA_SetPara[in_count++];  //编程密码
            A9DA_BasicPara.str_VerifyPW = A9DA_SetPara[in_count++]; //输入验证密码
            A9DA_BasicPara.str_ConfirmPW = A9DA_SetPara[in_count++]; //确认密码
            A9DA_BasicPara.str_PwrOnContent = A9DA_SetPara[in_count++];  //开机显示内容
            A9DA_BasicPara.str_VOXDelayTime = A9DA_SetPara[in_count++];  //VOX延时时间
            // Convert.ToInt32 returns 0 for a null entry but throws FormatException for text that
            // is not an integer.
            A9DA_BasicPara.int_SQLevel = Convert.ToInt32(A9DA_SetPara[in_count++]);  //静噪等级
            A9DA_BasicPara.int_BatteryMode = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //电池节能模式
            A9DA_BasicPara.int_SaveModeDelay = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //省电模式延迟
            A9DA_BasicPara.int_BackLight = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //背光
            A9DA_BasicPara.int_BackLightTime = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //背光时间
            A9DA_BasicPara.int_KeyLock = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //按键帽锁定
            A9DA_BasicPara.int_ReverseBurst = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //反转突发
            A9DA_BasicPara.int_MenuReset = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //菜单重置
            A9DA_BasicPara.int_Language = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //语言 ;
            A9DA_BasicPara.int_RemoteMonitor = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //远程监控 ;
            A9DA_BasicPara.int_RecordingStandby = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //录音待机 ;
            A9DA_BasicPara.int_ESCAlert = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //紧急提示 ;
            A9DA_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A9DA_SetPara[in_count++]); ;//干扰抑制器 ;
            A9DA_BasicPara.int_OnDisplay = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //开机动画 ;
            A9DA_BasicPara.int_TOT = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //TOT ;
            A9DA_BasicPara.int_TOTWaming = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //TOT预警时间 ;
            A9DA_BasicPara.int_TOTReKey = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //TOT复发 ;
            A9DA_BasicPara.int_TOTReset = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //TOT重置时间 ;
            A9DA_BasicPara.int_VOX = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //VOX ;
            A9DA_BasicPara.int_Sensitivity = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //VOX灵敏度级别 ;
            A9DA_BasicPara.int_SelectZone = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //区域选择 ;
            A9DA_BasicPara.int_MRMode = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //MR模式 ;
            A9DA_BasicPara.int_HomeChMode = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //模拟信道模式 ;
            A9DA_BasicPara.int_PWRChIndex = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //发射功率调节信道索引 ;
            A9DA_BasicPara.int_PWRZone = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //发射功率调节区域 ;
            A9DA_BasicPara.int_WorkZone = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //工作区域 ;

            // The 31 basic parameters fill indexes 14-44; indexes 45-47 are skipped, so the tones
            // start at 48.
            in_count++;
            in_count++;
            in_count++;//回读参数

            A9DA_Tone_LED.int_Tone = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //音效 ;
            A9DA_Tone_LED.int_VoicePrompt = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //语音提示 ;
            A9DA_Tone_LED.int_PowerOn = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //开机提示音 ;
            A9DA_Tone_LED.int_BatteryLowTone = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //低电量提示音 ;
            A9DA_Tone_LED.int_KeyTone = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //按键提示音 ;
            A9DA_Tone_LED.int_ToneMode = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //音效模式 ;
            A9DA_Tone_LED.int_PrivateCall = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //私密呼叫 ;
            A9DA_Tone_LED.int_GroupCall = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //群组呼叫 ;
            A9DA_Tone_LED.int_CallEnd = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //呼叫结束 ;
            A9DA_Tone_LED.int_ConversationEnd = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //对话结束 ;
            A9DA_Tone_LED.int_SMSTone = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //短讯提示音 ;
            A9DA_Tone_LED.int_AllOn = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //全亮 ;
            A9DA_Tone_LED.int_TxLED = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //发射灯 ;
            A9DA_Tone_LED.int_RxLED = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //接收灯 ;
            A9DA_Tone_LED.int_ScanStatus = Convert.ToInt32(A9DA_SetPara[in_count++]); ;//扫描指示状态 ;
            A9DA_Tone_LED.int_BatteryLowLED = Convert.ToInt32(A9DA_SetPara[in_count++]); ; //低电量指示灯 ;

            // The 16 tone and LED entries fill indexes 48-63; indexes 64-66 are skipped, so the
            // scan list starts at 67.
            in_count++;
            in_count++;
            in_count++;//回读参数
            // Only scan list 0 is read. It takes 12 entries: three channel-list strings, then nine
            // numbers, ending at index 78.
            for (int i = 0; i < 1; i++)
            {
                int len = 0;
                // The lists are emptied first because the parsing below only appends; without
                // this, loading a second file would add its channels to the first file's.
                A9DA_ScanList[i].int_AvailableCH_List.Clear();
                A9DA_ScanList[i].int_CHMember_List.Clear();
                A9DA_ScanList[i].int_SpecifiedCH_List.Clear();
                //扫描信道
                string temp = A9DA_SetPara[in_count++];
                // A line saved with "," after each number is split there, so "1,12," adds 1 and
                // 12. Without "," (an older file) each character becomes one entry, so "0110" adds
                // 0, 1, 1 and 0. A character that is not a digit throws.
                if (temp.Contains(","))
                {
                    A9DA_ScanList[i].int_AvailableCH_List.AddRange(ScanList.SavedChannels(temp));
                }
                else
                {
                    for (len = 0; len < temp.Length; len++)
                    {
                        A9DA_ScanList[i].int_AvailableCH_List.Add(Convert.ToInt32(temp.Substring(len, 1)));
                    }
                }
                // The member list is parsed the same two ways as the available list above.
                temp = A9DA_SetPara[in_count++];
                if (temp.Contains(","))
                {
                    A9DA_ScanList[i].int_CHMember_List.AddRange(ScanList.SavedChannels(temp));
                }
                else
                {
                    for (len = 0; len < temp.Length; len++)
                    {
                        A9DA_ScanList[i].int_CHMember_List.Add(Convert.ToInt32(temp.Substring(len, 1)));
                    }
                }
                temp = A9DA_SetPara[in_count++];
                // Without ",", one entry a character: its leading "none" entry is 0, a
                // single digit, so "0125" gives 0, 1, 2 and 5.
                if (temp.Contains(","))
                {
                    A9DA_ScanList[i].int_SpecifiedCH_List.AddRange(ScanList.SavedChannels(temp));
                }
                else
                {
                    for (len = 0; len < temp.Length; len++)
                    {
                        A9DA_ScanList[i].int_SpecifiedCH_List.Add(Convert.ToInt32(temp.Substring(len, 1)));
                    }
                }
                //扫描模式
                A9DA_ScanList[i].int_ScanMode = Convert.ToInt32(A9DA_SetPara[in_count++]);
                //发射指定信道选择
                A9DA_ScanList[i].int_TxDesigCH = Convert.ToInt32(A9DA_SetPara[in_count++]);

                //优先信道选择
                A9DA_ScanList[i].int_PriorityCH = Convert.ToInt32(A9DA_SetPara[in_count++]);

                //指定优先信道选择
                A9DA_ScanList[i].int_SpecifiedCH = Convert.ToInt32(A9DA_SetPara[in_count++]);


                //停留时间
                A9DA_ScanList[i].int_StayTime = Convert.ToInt32(A9DA_SetPara[in_count++]);

                //优先信道扫描间隔时间
                A9DA_ScanList[i].int_PriorityScanTime = Convert.ToInt32(A9DA_SetPara[in_count++]);

                //扫描恢复延迟时间
                A9DA_ScanList[i].int_ResumeDelayTime = Convert.ToInt32(A9DA_SetPara[in_count++]);//扫描恢复延迟时间

                // The two combo-box indexes are the last two of the 12 scan-list entries.
                A9DA_ScanList[i].ComPriorityCH_Index = Convert.ToInt32(A9DA_SetPara[in_count++]);
                A9DA_ScanList[i].ComSpecifiedCH_Index = Convert.ToInt32(A9DA_SetPara[in_count++]);
            }

            //长按时间
            in_count++;
            in_count++;
            in_count++;//回读参数

            // Indexes 79-81 are skipped, so the 18 program-key entries fill indexes 82-99.
            A9DA_ProgramKey.int_LongKeyTime = Convert.ToInt32(A9DA_SetPara[in_count++]);
            A9DA_ProgramKey.int_HomeKey = Convert.ToInt32(A9DA_SetPara[in_count++]);      //Home键
            A9DA_ProgramKey.int_SetKey1 = Convert.ToInt32(A9DA_SetPara[in_count++]);      //设置键1
            A9DA_ProgramKey.int_SetKey2 = Convert.ToInt32(A9DA_SetPara[in_count++]);      //设置键2

            A9DA_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A9DA_SetPara[in_count++]);      //Home键索引
            A9DA_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A9DA_SetPara[in_count++]);      //设置键1索引
            A9DA_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A9DA_SetPara[in_count++]);      //设置键2索引
            A9DA_ProgramKey.int_SP_SB1 = Convert.ToInt32(A9DA_SetPara[in_count++]);     //短按SB1
            A9DA_ProgramKey.int_SP_SB2 = Convert.ToInt32(A9DA_SetPara[in_count++]);      //短按SB2
            A9DA_ProgramKey.int_SP_A = Convert.ToInt32(A9DA_SetPara[in_count++]);      //短按A
            A9DA_ProgramKey.int_SP_B = Convert.ToInt32(A9DA_SetPara[in_count++]);      //短按B
            A9DA_ProgramKey.int_SP_C = Convert.ToInt32(A9DA_SetPara[in_count++]);      //短按C
            A9DA_ProgramKey.int_LP_SB1 = Convert.ToInt32(A9DA_SetPara[in_count++]);      //长按SB1
            A9DA_ProgramKey.int_LP_SB2 = Convert.ToInt32(A9DA_SetPara[in_count++]);     //长按SB2
            A9DA_ProgramKey.int_LP_A = Convert.ToInt32(A9DA_SetPara[in_count++]);      //长按A
            A9DA_ProgramKey.int_LP_B = Convert.ToInt32(A9DA_SetPara[in_count++]);       //长按B
            A9DA_ProgramKey.int_LP_C = Convert.ToInt32(A9DA_SetPara[in_count++]);      //长按C

            // There are six one-touch slots of four entries each, read as call mode, call table,
            // call type and SMS: 24 entries at indexes 100-123.
            for (int i = 0; i < 6; i++)
            {
                A9DA_OneKeySet[i].int_CallMode = Convert.ToInt32(A9DA_SetPara[in_count++]);    //呼叫方式
                A9DA_OneKeySet[i].int_CallTable = Convert.ToInt32(A9DA_SetPara[in_count++]);    //呼叫表
                A9DA_OneKeySet[i].int_CallType = Convert.ToInt32(A9DA_SetPara[in_count++]);    //呼叫类型
                A9DA_OneKeySet[i].int_SMS = Convert.ToInt32(A9DA_SetPara[in_count++]);    //短讯
            }

            // Indexes 124-126 are skipped, so the 20 basic-setting entries fill indexes 127-146.
            in_count++;
            in_count++;
            in_count++;  //回读参数

            //基本设置参数
            A9DA_CFBasicSet.str_RadioAlias = A9DA_SetPara[in_count++];  //电台昵称
            A9DA_CFBasicSet.str_RadioID = A9DA_SetPara[in_count++];  //电台ID
            // This is read before the contacts so that type-2 contacts below can show it in the
            // grid.
            A9DA_CFBasicSet.str_AllCallID = A9DA_SetPara[in_count++];  //全呼ID
            A9DA_CFBasicSet.int_PreambleTime = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //前导时间
            A9DA_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //语音延迟时间
            A9DA_CFBasicSet.int_GroCallTime = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //群组呼叫响应时间
            A9DA_CFBasicSet.int_PriCallTime = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //私密呼叫响应时间
            A9DA_CFBasicSet.int_MixModeTime = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //混合模式响应时间
            A9DA_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //ACK等待时间
            A9DA_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //ACK重试时间
            A9DA_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //ACK回复时间
            A9DA_CFBasicSet.int_TxDelTime = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //发射延迟时间
            A9DA_CFBasicSet.int_StunType = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //眩晕对象类型
            A9DA_CFBasicSet.int_WakeupHead = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //唤醒头
            A9DA_CFBasicSet.int_RepeatMode = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //中继模式
            A9DA_CFBasicSet.int_VocoderType = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //语音码型
            A9DA_CFBasicSet.int_SMSDataType = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //短讯数据类型
            A9DA_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //全呼呼入许可
            A9DA_CFBasicSet.int_StunDecode = Convert.ToInt32(A9DA_SetPara[in_count++]); ;  //眩晕解码
            A9DA_CFBasicSet.int_OACSU = Convert.ToInt32(A9DA_SetPara[in_count++]); ;   //OACSU模式
            // Indexes 147-149 are skipped, so the contact count sits at index 150; from here on,
            // offsets depend on the counts read.
            in_count++;
            in_count++;
            in_count++;//回读参数
            //联系人设置
            digital_contact_count = Convert.ToInt32(A9DA_SetPara[in_count++]);   //联系人个数
            // The grid and A9DA_DigitalContact are cleared together and grow by one row and one
            // item per contact, so index i names the same contact in both. A count of 0 or less
            // leaves both empty.
            dt_DigitalContact.Rows.Clear();
            A9DA_DigitalContact.Clear();
            for (int i = 0; i < digital_contact_count; i++)
            {
                dt_DigitalContact.Rows.Add();
                A9DA_DigitalContact.Add(new PublicClass.DigitalContact());
                // Each contact takes three entries: name, type, then ID. With two contacts they
                // fill indexes 151-156, and the next skipped entries start at 157.
                A9DA_DigitalContact[i].str_ContactName = A9DA_SetPara[in_count++];   //联系人索引
                A9DA_DigitalContact[i].int_ContactType = Convert.ToInt32(A9DA_SetPara[in_count++]);
                A9DA_DigitalContact[i].str_ContactID = A9DA_SetPara[in_count++];

                int tmp_int;
                tmp_int = A9DA_DigitalContact[i].int_ContactType;
                // Grid column 0 gets the name, column 1 the type text from GetDigitalContactType,
                // and column 2 the ID.
                dt_DigitalContact.Rows[i][0] = A9DA_DigitalContact[i].str_ContactName;//联系人昵称
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(tmp_int);//联系人类型
                // A type-2 contact's grid row shows the all-call ID from the basic settings
                // instead of its own ID; its stored str_ContactID is still kept in the list.
                if (tmp_int == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A9DA_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A9DA_DigitalContact[i].str_ContactID;//联系人ID
                }
                A9DA_DigitalContact_CallAllDis(tmp_int, i);
                // AcceptChanges commits the rows just added, so the loaded rows are left Unchanged
                // rather than Added.
                dt_DigitalContact.AcceptChanges();
                comboBox_ContactType.Visible = false;
            }
            in_count++;
            in_count++;
            in_count++;//回读参数

            //接收组呼列表设置
            RxGroNum = Convert.ToInt32(A9DA_SetPara[in_count++]);
            // The combo items and A9DA_CFRXGRPList are rebuilt together, so combo item i is group
            // i's name.
            comboBox_RxGroName.Items.Clear();
            A9DA_CFRXGRPList.Clear();
            if (RxGroNum > 0)
            {
                for (int i = 0; i < RxGroNum; i++)
                {
                    // After the Clear above, A9DA_CFRXGRPList[i] must exist before the fields
                    // below are set, so this call comes first.
                    A9DA_CFRXGRPList_Add(i, i);
                    A9DA_CFRXGRPList[i].int_RxGroNameIndex = Convert.ToInt32(A9DA_SetPara[in_count++]);
                    A9DA_CFRXGRPList[i].str_RxGroName = A9DA_SetPara[in_count++];
                    comboBox_RxGroName.Items.Add(A9DA_CFRXGRPList[i].str_RxGroName);

                    // Each group reads its index, its name, the available count and those names,
                    // then the member count and those names. A group with 2 available contacts and
                    // 1 member takes 1+1+1+2+1+1 = 7 entries.
                    RxGroAvailableNum = Convert.ToInt32(A9DA_SetPara[in_count++]);
                    for (int j = 0; j < RxGroAvailableNum; j++)
                    {
                        A9DA_CFRXGRPList[i].str_AvailableContact.Add(A9DA_SetPara[in_count++]);
                    }
                    RxGroMemNum = Convert.ToInt32(A9DA_SetPara[in_count++]);
                    for (int j = 0; j < RxGroMemNum; j++)
                    {
                        A9DA_CFRXGRPList[i].str_GroupMember.Add(A9DA_SetPara[in_count++]);
                    }
                }
            }
            else
            {
                // With a count of 0 or less, one default name keeps the combo box from being
                // empty, so SelectedIndex = 0 below stays valid.
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            comboBox_RxGroName.SelectedIndex = 0;
            // Both list boxes are refreshed for group 0, the one just selected.
            A9DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A9DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);

            in_count++;
            in_count++;
            in_count++;//回读参数
            // The one-touch SMS choices are rebuilt: entry 0 means none, then each outbox message.
            A9DA_ProgramKey.SMS_Content.Clear();
            A9DA_ProgramKey.SMS_Content.Add(A9DA_LanValue_Array[0]);//添加首位无
            //短讯
            tmp_MaxTime = Convert.ToInt32(A9DA_SetPara[in_count++]);

            // The outbox takes a count, then one text entry per message; the grid row and the
            // A9DA_SMS_OutBox entry are built in step.
            dt_OutBox.Rows.Clear();
            A9DA_SMS_OutBox.Clear();
            for (maxtimes = 0; maxtimes < tmp_MaxTime; maxtimes++)
            {
                dt_OutBox.Rows.Add();
                A9DA_SMS_OutBox.Add(new PublicClass.OutBox());

                A9DA_SMS_OutBox[maxtimes].str_OutSMSContent = A9DA_SetPara[in_count++];
                // Because of the leading entry added above, outbox message k lands at SMS_Content
                // index k + 1; for example, message 0 is at index 1.
                A9DA_ProgramKey.SMS_Content.Add(A9DA_SMS_OutBox[maxtimes].str_OutSMSContent);

                dt_OutBox.Rows[maxtimes][0] = A9DA_SMS_OutBox[maxtimes].str_OutSMSContent;
            }
            dt_OutBox.AcceptChanges();

            // The inbox count follows the last outbox text. Each inbox message takes three
            // entries, content, sender ID and status, which also fill grid columns 0, 1 and 2.
            tmp_MaxTime = Convert.ToInt32(A9DA_SetPara[in_count++]);

            dt_InBox.Rows.Clear();
            A9DA_SMS_InBox.Clear();
            for (maxtimes = 0; maxtimes < tmp_MaxTime; maxtimes++)
            {
                dt_InBox.Rows.Add();
                A9DA_SMS_InBox.Add(new PublicClass.InBox());

                A9DA_SMS_InBox[maxtimes].str_InSMSContent = A9DA_SetPara[in_count++];
                A9DA_SMS_InBox[maxtimes].str_InSenderID = A9DA_SetPara[in_count++];
                A9DA_SMS_InBox[maxtimes].str_InSMSStatus = A9DA_SetPara[in_count++];

                dt_InBox.Rows[maxtimes][0] = A9DA_SMS_InBox[maxtimes].str_InSMSContent;
                dt_InBox.Rows[maxtimes][1] = A9DA_SMS_InBox[maxtimes].str_InSenderID;
                dt_InBox.Rows[maxtimes][2] = A9DA_SMS_InBox[maxtimes].str_InSMSStatus;
            }
            dt_InBox.AcceptChanges();
            // Three entries are skipped before the channel block.
            in_count++;
            in_count++;
            in_count++;//回读参数
            //信道设置
            for (int j = 0; j < A9DA_MAX_CH_NUM; j++)
            {
                // The channel block has no count: exactly A9DA_MAX_CH_NUM channels are read. Each
                // takes 22 value entries plus three skipped entries, 25 in all, so an array that
                // ends early throws IndexOutOfRangeException here.
                A9DA_Chinfo[j].str_CHName = A9DA_SetPara[in_count++];//名称
                A9DA_Chinfo[j].str_RxFreq = A9DA_SetPara[in_count++];//接收频率
                // The key channel list follows the channels read, as it follows channel edits.
                new Program(A9DA_ProgramKey).updata_programkey(j, A9DA_Chinfo[j].str_RxFreq);
                // updata_programkey runs before this entry is read, so at that call only channel
                // j's name and receive frequency have been set from this file.
                A9DA_Chinfo[j].str_TxFreq = A9DA_SetPara[in_count++];//发射频率
                A9DA_Chinfo[j].int_CHType = Convert.ToInt32(A9DA_SetPara[in_count++]);   //信道类型
                A9DA_Chinfo[j].int_TxPower = Convert.ToInt32(A9DA_SetPara[in_count++]);   //发射功率
                A9DA_Chinfo[j].int_CHScanList = Convert.ToInt32(A9DA_SetPara[in_count++]);  //信道扫描列表
                A9DA_Chinfo[j].int_AutoSwitch = Convert.ToInt32(A9DA_SetPara[in_count++]); //自动转换
                A9DA_Chinfo[j].int_TalkAround = Convert.ToInt32(A9DA_SetPara[in_count++]); //协同发射
                A9DA_Chinfo[j].int_AutoScan = Convert.ToInt32(A9DA_SetPara[in_count++]); //自动扫描

                //接收亚音
                A9DA_Chinfo[j].int_RxPL = Convert.ToInt32(A9DA_SetPara[in_count++]);

                //发射亚音
                A9DA_Chinfo[j].int_TxPL = Convert.ToInt32(A9DA_SetPara[in_count++]);

                //带宽
                A9DA_Chinfo[j].int_BandWidth = Convert.ToInt32(A9DA_SetPara[in_count++]);

                //PTTID
                A9DA_Chinfo[j].int_PTTID = Convert.ToInt32(A9DA_SetPara[in_count++]);

                //静噪模式
                A9DA_Chinfo[j].int_SquelchMode = Convert.ToInt32(A9DA_SetPara[in_count++]);

                //模拟锁定
                A9DA_Chinfo[j].int_AnalogLock = Convert.ToInt32(A9DA_SetPara[in_count++]);

                //发射身份
                A9DA_Chinfo[j].int_TxName = Convert.ToInt32(A9DA_SetPara[in_count++]);

                //发射昵称
                A9DA_Chinfo[j].str_TxName = A9DA_SetPara[in_count++];

                //信道接收组呼列表
                A9DA_Chinfo[j].int_CHRxGroList = Convert.ToInt32(A9DA_SetPara[in_count++]);
                //信道接收组呼列表名称
                A9DA_Chinfo[j].str_CHRxGroListName = A9DA_SetPara[in_count++];

                //接收色码
                A9DA_Chinfo[j].int_RxColourCode = Convert.ToInt32(A9DA_SetPara[in_count++]);

                //发射色码
                A9DA_Chinfo[j].int_TxColourCode = Convert.ToInt32(A9DA_SetPara[in_count++]);

                //数字锁定
                A9DA_Chinfo[j].int_DigitalLock = Convert.ToInt32(A9DA_SetPara[in_count++]);

                // In the channel block, the three skipped entries close each channel inside the
                // loop; in the other sections they come before the section.
                in_count++;//回读参数
                in_count++;//回读参数
                in_count++;//回读参数
            }

            //自定义载波及亚音
            A9DA_CustomDLDPL.str_UDef124 = A9DA_SetPara[in_count++];//自定义亚音1
            // The six custom tone strings are the last entries read; any entries after them in the
            // array are ignored.
            A9DA_CustomDLDPL.str_UDef125 = A9DA_SetPara[in_count++];//自定义亚音2
            A9DA_CustomDLDPL.str_UDef126 = A9DA_SetPara[in_count++];//自定义亚音3
            A9DA_CustomDLDPL.str_UDef127 = A9DA_SetPara[in_count++];//自定义亚音4
            A9DA_CustomDLDPL.str_UDef128 = A9DA_SetPara[in_count++];//自定义亚音5
            A9DA_CustomDLDPL.str_UDef129 = A9DA_SetPara[in_count++]; ;//自定义亚音6
        }
    }
}
