/*
 * Fills one string array with the program's user-facing texts, in English or in Chinese, writing
 * them one after another at a running index. Both fill methods write 168 entries in the same
 * order, so a given slot holds the same entry in either language and a text is picked by its
 * position alone. The array and the index are public instance state shared by the two methods.
 * Neither method resets the index, so each fill must start with SetIndex at 0, as on a new
 * instance, for entry k to land in slot k. The entries run from option labels through key-function
 * names and contact and message field names to read/write status lines, error messages and dialog
 * prompts.
 */
using System;
using System.Linq;

namespace SyveTro
{
    /// <summary>
    /// Has no lookup logic of its own: the text for a slot is read straight from SetLan_CN_EN after
    /// one of the fill methods has run.
    /// </summary>
    public class LanguageClass
    { 
        #region language
        /// <summary>
        /// Has a fixed capacity of 300 slots, and one fill uses 168 of them (slots 0 to 167),
        /// leaving the other 132 null. A second fill on the same instance without resetting
        /// SetIndex starts at 168 and throws IndexOutOfRangeException on the write to slot 300,
        /// since 168 + 168 = 336 exceeds the length.
        /// </summary>
        public String[] SetLan_CN_EN = new String[300];
        /// <summary>
        /// Holds the next free slot: each assignment uses the current value and then advances it by
        /// one. After one complete fill from 0 it equals 168, which is also the count of texts
        /// written.
        /// </summary>
        public int SetIndex = 0;
        /// <summary>
        /// Writes the English texts starting at SetIndex. The order of the statements is the
        /// contract. Inserting, removing or moving a line shifts every later slot, and the same
        /// change must be made at the same position in SetLanguage_CN, or the two languages fall
        /// out of step.
        /// </summary>
        public void SetLanguage_EN()
        {
            // Slots 0 to 4 hold the first five option labels; the same five slots in the Chinese
            // table hold the matching labels.
            SetLan_CN_EN[SetIndex++] = "None";
            SetLan_CN_EN[SetIndex++] = "120 degrees";
            SetLan_CN_EN[SetIndex++] = "180 degrees";
            SetLan_CN_EN[SetIndex++] = "240 degrees";
            SetLan_CN_EN[SetIndex++] = "Unlimit";

            // Slots 5 to 13 continue the option labels. For example, slot 5 is English and slot 6
            // is Chinese, naming the two languages themselves.
            SetLan_CN_EN[SetIndex++] = "English";
            SetLan_CN_EN[SetIndex++] = "Chinese";
            SetLan_CN_EN[SetIndex++] = "OFF";
            SetLan_CN_EN[SetIndex++] = "ON";
            SetLan_CN_EN[SetIndex++] = "Show Voltage";
            SetLan_CN_EN[SetIndex++] = "Show Voice";
            SetLan_CN_EN[SetIndex++] = "Digital Only";
            SetLan_CN_EN[SetIndex++] = "Analog Only";
            SetLan_CN_EN[SetIndex++] = "Tone Enable";
            

            // Slots 14 to 16 hold three channel choices; the Chinese table holds its versions at
            // the same slots.
            SetLan_CN_EN[SetIndex++] = "Current Channel";
            SetLan_CN_EN[SetIndex++] = "Channel Before Scan";
            SetLan_CN_EN[SetIndex++] = "Last Active Channel";
                       
            // Slot 17 starts the key-function names, which run through slot 49. The Chinese method
            // splits this block at different blank lines, but the slot numbers still agree.
            SetLan_CN_EN[SetIndex++] = "Specified Channel";
            SetLan_CN_EN[SetIndex++] = "TIME";
            SetLan_CN_EN[SetIndex++] = "BUSY";         
            SetLan_CN_EN[SetIndex++] = "Monitor";
            SetLan_CN_EN[SetIndex++] = "Tx Power";
            SetLan_CN_EN[SetIndex++] = "CH Type";
            SetLan_CN_EN[SetIndex++] = "One Touch Access 1";
            SetLan_CN_EN[SetIndex++] = "One Touch Access 2";
            SetLan_CN_EN[SetIndex++] = "One Touch Access 3";
            SetLan_CN_EN[SetIndex++] = "One Touch Access 4";
            SetLan_CN_EN[SetIndex++] = "One Touch Access 5";
            SetLan_CN_EN[SetIndex++] = "One Touch Access 6";

            // This is slot 29: the previous group starts at slot 17 and has 12 entries, and 17 +
            // 12 = 29. The Chinese Scan entry is also at slot 29.
            SetLan_CN_EN[SetIndex++] = "Scan";
            SetLan_CN_EN[SetIndex++] = "Talk Around";
            SetLan_CN_EN[SetIndex++] = "Back Light";
            SetLan_CN_EN[SetIndex++] = "Record";
            SetLan_CN_EN[SetIndex++] = "Play Back";
            SetLan_CN_EN[SetIndex++] = "Zone";
            SetLan_CN_EN[SetIndex++] = "Nuisance Scan Delete";
            SetLan_CN_EN[SetIndex++] = "Battery Level";
            SetLan_CN_EN[SetIndex++] = "Mix Mode Scan";
            SetLan_CN_EN[SetIndex++] = "Auto Switch";
            SetLan_CN_EN[SetIndex++] = "ESCAlert";
            SetLan_CN_EN[SetIndex++] = "Channel No.";
            SetLan_CN_EN[SetIndex++] = "Home Channel";
            SetLan_CN_EN[SetIndex++] = "Preset Channel 1";
            SetLan_CN_EN[SetIndex++] = "Preset Channel 2";
            // Slots 44 to 48 hold, in order, Digital, Call, SMS, Disable and Enable, and the
            // Chinese table keeps these positions.
            SetLan_CN_EN[SetIndex++] = "Digital";
            SetLan_CN_EN[SetIndex++] = "Call";
            SetLan_CN_EN[SetIndex++] = "SMS";
            SetLan_CN_EN[SetIndex++] = "Disable";
            SetLan_CN_EN[SetIndex++] = "Enable";
            SetLan_CN_EN[SetIndex++] = "Remote Monitor";


            // Slot 50 begins the call, mode, power, bandwidth and contact field labels, which run
            // through slot 85.
            SetLan_CN_EN[SetIndex++] = "Remote Check";
            SetLan_CN_EN[SetIndex++] = "Call Tone Decode";
            SetLan_CN_EN[SetIndex++] = "Radio stun";
            SetLan_CN_EN[SetIndex++] = "Radil Killed";
            SetLan_CN_EN[SetIndex++] = "Direct(peer-to-peer)";
            SetLan_CN_EN[SetIndex++] = "Repeater(repeater)";
            SetLan_CN_EN[SetIndex++] = "Private Call";
            SetLan_CN_EN[SetIndex++] = "Group Call";
            SetLan_CN_EN[SetIndex++] = "All Call";
            SetLan_CN_EN[SetIndex++] = "High";
            SetLan_CN_EN[SetIndex++] = "Analog";
            SetLan_CN_EN[SetIndex++] = "Low Power";
            SetLan_CN_EN[SetIndex++] = "High Power";
            SetLan_CN_EN[SetIndex++] = "custom";
            SetLan_CN_EN[SetIndex++] = "Narrow(12.5KHZ)";
            SetLan_CN_EN[SetIndex++] = "Wide(25KHZ)";
            SetLan_CN_EN[SetIndex++] = "Permitted";
            SetLan_CN_EN[SetIndex++] = "Carrier";
            SetLan_CN_EN[SetIndex++] = "PL/DPL No MatchSend";
            SetLan_CN_EN[SetIndex++] = "PL/DPL MatchSend";
            SetLan_CN_EN[SetIndex++] = "Auto";
            SetLan_CN_EN[SetIndex++] = "Colour";
            SetLan_CN_EN[SetIndex++] = "No.";     
            SetLan_CN_EN[SetIndex++] = "Call Mode";
            SetLan_CN_EN[SetIndex++] = "Call Table";
            SetLan_CN_EN[SetIndex++] = "Call Type";
            // Slot 76 repeats the text of slot 46. Entries are told apart only by position, so
            // searching the array by text would find the earlier slot first.
            SetLan_CN_EN[SetIndex++] = "SMS";
            SetLan_CN_EN[SetIndex++] = "Contact Name";
            SetLan_CN_EN[SetIndex++] = "Contact Type";
            SetLan_CN_EN[SetIndex++] = "Contact ID";
            SetLan_CN_EN[SetIndex++] = "Group Call Priority";
            SetLan_CN_EN[SetIndex++] = "SMS Content";
            SetLan_CN_EN[SetIndex++] = "Sender's ID";
            SetLan_CN_EN[SetIndex++] = "SMS Status";
            SetLan_CN_EN[SetIndex++] = "unread";
            SetLan_CN_EN[SetIndex++] = "MarkRead";

            // Slot 86 starts the read/write status lines and the error and prompt messages, which
            // continue through slot 157.
            SetLan_CN_EN[SetIndex++] = "reading";
            SetLan_CN_EN[SetIndex++] = "Read the data from interphone";
            SetLan_CN_EN[SetIndex++] = "writing";
            SetLan_CN_EN[SetIndex++] = "Write data to the interphone";
            SetLan_CN_EN[SetIndex++] = "Delete Record";
            SetLan_CN_EN[SetIndex++] = "Deleting the recording file...";
            SetLan_CN_EN[SetIndex++] = "Read to complete！";
            SetLan_CN_EN[SetIndex++] = "writed to complete！";
            SetLan_CN_EN[SetIndex++] = "The recording file deletion！";
            SetLan_CN_EN[SetIndex++] = "Model error！";
            SetLan_CN_EN[SetIndex++] = "Address wrong！";
            SetLan_CN_EN[SetIndex++] = "Communication timeout！";
            SetLan_CN_EN[SetIndex++] = "Data validation error！";
            SetLan_CN_EN[SetIndex++] = "User end reading！";
            SetLan_CN_EN[SetIndex++] = "Password is not correct, please check。";
            SetLan_CN_EN[SetIndex++] = "Error occurs, the data read/write failure！";
            SetLan_CN_EN[SetIndex++] = "Could not find a serial port！";
            SetLan_CN_EN[SetIndex++] = "A serial port open failure！";
            SetLan_CN_EN[SetIndex++] = "Enter the password for stun killed：";
            SetLan_CN_EN[SetIndex++] = "Please enter the password：";
            SetLan_CN_EN[SetIndex++] = "Remote shoot activation code is not correct！";
            SetLan_CN_EN[SetIndex++] = "Intercom connected!Start reading...";
            SetLan_CN_EN[SetIndex++] = "Intercom connected!Start writing...";
            SetLan_CN_EN[SetIndex++] = "Intercom connected!Began to remove the recording file...";
            SetLan_CN_EN[SetIndex++] = "Radios have no connection, may COM ports occupied!";
            SetLan_CN_EN[SetIndex++] = "Intercom no connection!";
            SetLan_CN_EN[SetIndex++] = "Search for connected devices...";
            SetLan_CN_EN[SetIndex++] = "To create a new file is'yes ', covering the current configuration file, please select 'no', or 'cancel'";
            SetLan_CN_EN[SetIndex++] = " Is the read/write!";
            SetLan_CN_EN[SetIndex++] = "Don't choose model!";
            SetLan_CN_EN[SetIndex++] = "Do not match the password you set up and recovery for the old password!";
            SetLan_CN_EN[SetIndex++] = "Save as";
            SetLan_CN_EN[SetIndex++] = "Open the file";
            SetLan_CN_EN[SetIndex++] = "File open failed";
            SetLan_CN_EN[SetIndex++] = "Could not find the corresponding matching files, please check the CPS model information!";
            SetLan_CN_EN[SetIndex++] = "Confirm the exit the application?";
            SetLan_CN_EN[SetIndex++] = "warning";                      
            SetLan_CN_EN[SetIndex++] = "Hint";
            SetLan_CN_EN[SetIndex++] = "The input value can't be empty!";
            SetLan_CN_EN[SetIndex++] = "Input value out of range, please input again!";
            // Slots 126 and 130 hold the same message text. Both are filled in both languages, so
            // neither can be dropped without renumbering every later entry.
            SetLan_CN_EN[SetIndex++] = "The input data is illegal, legal data of the system restore the last time!";
            SetLan_CN_EN[SetIndex++] = "Repeat all call number and contact number, the system restore the last data!";
            SetLan_CN_EN[SetIndex++] = "The contact name is invalid, the system restore the previous data！";
            SetLan_CN_EN[SetIndex++] = "The contact name already exists, the system restore the last data!";
            SetLan_CN_EN[SetIndex++] = "The input data is illegal, legal data of the system restore the last time!";
            SetLan_CN_EN[SetIndex++] = "Contact number already exists, the system restore the last data!";
            SetLan_CN_EN[SetIndex++] = "Only one byte length, can't type Chinese characters!";
            // Numbers quoted in messages like this one are literal text only: 14 here, and 7, 127,
            // 16, 8, 128 and 60.0 ~ 260.0 further on. Nothing in this class enforces them, so a
            // changed limit has to be edited in the text of both methods.
            SetLan_CN_EN[SetIndex++] = "Type the name of the contact out of range, system allows the largest digit is: 14!";
            SetLan_CN_EN[SetIndex++] = "Input number length exceeds the scope, the system allows the largest digit is: 7!";
            SetLan_CN_EN[SetIndex++] = "Please first in 'CF12.5 service - > basic Settings'' to 'interface checked all call allows' option ,this won't be able to select all call!";
            SetLan_CN_EN[SetIndex++] = "Contact number is invalid, the system restore the last data!";
            SetLan_CN_EN[SetIndex++] = "All call already exists, can only choose one type of all call!";
            SetLan_CN_EN[SetIndex++] = "The contact is full!";
            SetLan_CN_EN[SetIndex++] = "The contact can't be empty!";
            SetLan_CN_EN[SetIndex++] = "Clear digital contacts?";    
            SetLan_CN_EN[SetIndex++] = "Clear digital contacts"; 
            SetLan_CN_EN[SetIndex++] = "Each receiving set up to allow eight contact!";
            SetLan_CN_EN[SetIndex++] = "Most allow 16 receive group!";
            SetLan_CN_EN[SetIndex++] = "Need at least 1 receive the group!";
            SetLan_CN_EN[SetIndex++] = "Whether to remove the receiving group list?";
            SetLan_CN_EN[SetIndex++] = "Removal of receiving group list";
            SetLan_CN_EN[SetIndex++] = "The system allows the maximum number of bytes is: 127!";
            SetLan_CN_EN[SetIndex++] = "Outbox is full, allow at most 16 text messages!";
            SetLan_CN_EN[SetIndex++] = "Whether to remove the 'outbox' short message?";
            SetLan_CN_EN[SetIndex++] = "Clear message";
            SetLan_CN_EN[SetIndex++] = "All the channel receive frequency can't for empty!";
            SetLan_CN_EN[SetIndex++] = "Frequency range beyond!";
            SetLan_CN_EN[SetIndex++] = "Input value out of range, please enter a value between 60.0 ~ 260.0!";
            SetLan_CN_EN[SetIndex++] = "It has been a key choice this function, please choose other features!";
            SetLan_CN_EN[SetIndex++] = "Have to set a key corresponding to this function, if shielding this function will make key is invalid";
            SetLan_CN_EN[SetIndex++] = "Embedded information up to 128 characters!";
            SetLan_CN_EN[SetIndex++] = "Each scan up to allow 16 channel list";


            // Slots 158 to 160 hold a save prompt followed by the OK and Cancel labels.
            SetLan_CN_EN[SetIndex++] = "Save the parameters?";           
            SetLan_CN_EN[SetIndex++] = "OK";
            SetLan_CN_EN[SetIndex++] = "Cancel";

            // Slot 161 is a single label. Slots 162 to 165 are two pairs of fragments that form a
            // sentence only when other text is placed between the two parts of each pair. That is
            // why they carry leading or trailing spaces and opening or closing quote marks.
            SetLan_CN_EN[SetIndex++] = "TextBox";
            SetLan_CN_EN[SetIndex++] = "radio allow at most ";
            SetLan_CN_EN[SetIndex++] = " child windows，please close some child windows and then proceed with the operation !";
            SetLan_CN_EN[SetIndex++] = "Whether covering“";
            SetLan_CN_EN[SetIndex++] = "”window data？";

            // Slots 166 and 167 are the last entries, leaving SetIndex at 168 when the fill began
            // at 0.
            SetLan_CN_EN[SetIndex++] = "Only allows you to enter English characters！";
            SetLan_CN_EN[SetIndex++] = "Channel name already exists, the system restore last name!";
        }
       
        /// <summary>
        /// Writes the Chinese texts in the same slot order as SetLanguage_EN, so after a fill from
        /// 0 each slot holds the Chinese counterpart of the English entry at that slot. Calling
        /// this after an English fill on the same instance, without first setting SetIndex back to
        /// 0, appends after the English texts instead of replacing them. It then overflows at slot
        /// 300.
        /// </summary>
        public void SetLanguage_CN()
        {
            SetLan_CN_EN[SetIndex++] = "无";
            SetLan_CN_EN[SetIndex++] = "120度尾音";
            SetLan_CN_EN[SetIndex++] = "180度尾音";
            SetLan_CN_EN[SetIndex++] = "240度尾音";
            SetLan_CN_EN[SetIndex++] = "无限制";

            SetLan_CN_EN[SetIndex++] = "英文";
            SetLan_CN_EN[SetIndex++] = "中文";
            SetLan_CN_EN[SetIndex++] = "关闭";
            SetLan_CN_EN[SetIndex++] = "开启";
            SetLan_CN_EN[SetIndex++] = "显示电压";
            SetLan_CN_EN[SetIndex++] = "显示提示语";
            SetLan_CN_EN[SetIndex++] = "仅数字信道允许";
            SetLan_CN_EN[SetIndex++] = "仅模拟信道允许";
            SetLan_CN_EN[SetIndex++] = "开启提示音";
           


            // Slots 14 to 16 match the three channel choices of the English table.
            SetLan_CN_EN[SetIndex++] = "当前信道";
            SetLan_CN_EN[SetIndex++] = "扫描前进入的信道";
            SetLan_CN_EN[SetIndex++] = "最后活动的信道";

            // This is slot 17. The key-function names that follow are split across blank lines at
            // different points than in the English method, yet each still lands on the same slot
            // number.
            SetLan_CN_EN[SetIndex++] = "指定信道";
            SetLan_CN_EN[SetIndex++] = "时间(TIME)";
            SetLan_CN_EN[SetIndex++] = "载波(BUSY)";
            SetLan_CN_EN[SetIndex++] = "监听键";

            SetLan_CN_EN[SetIndex++] = "功率级别调整";
            SetLan_CN_EN[SetIndex++] = "信道类型";
            SetLan_CN_EN[SetIndex++] = "一键呼叫 1";
            SetLan_CN_EN[SetIndex++] = "一键呼叫 2";
            SetLan_CN_EN[SetIndex++] = "一键呼叫 3";
            SetLan_CN_EN[SetIndex++] = "一键呼叫 4";
            SetLan_CN_EN[SetIndex++] = "一键呼叫 5";
            SetLan_CN_EN[SetIndex++] = "一键呼叫 6";
            // This is slot 29: 21 + 8 entries after the group that starts at slot 21. It is the
            // same slot as the English Scan entry.
            SetLan_CN_EN[SetIndex++] = "扫描键";

            SetLan_CN_EN[SetIndex++] = "脱网";
            SetLan_CN_EN[SetIndex++] = "背光灯";
            SetLan_CN_EN[SetIndex++] = "录音键";
            SetLan_CN_EN[SetIndex++] = "回放键";
            SetLan_CN_EN[SetIndex++] = "区域键";
            SetLan_CN_EN[SetIndex++] = "扫描信道临时删除键";
            SetLan_CN_EN[SetIndex++] = "电池电量指示键";
            SetLan_CN_EN[SetIndex++] = "混合扫描键";
            SetLan_CN_EN[SetIndex++] = "混合模式开关";
            SetLan_CN_EN[SetIndex++] = "ESCAlert键";
            SetLan_CN_EN[SetIndex++] = "信道号播报键";
            SetLan_CN_EN[SetIndex++] = "Home信道键";
            SetLan_CN_EN[SetIndex++] = "预设信道 1";
            SetLan_CN_EN[SetIndex++] = "预设信道 2";
            SetLan_CN_EN[SetIndex++] = "数字";
            SetLan_CN_EN[SetIndex++] = "呼叫";
            SetLan_CN_EN[SetIndex++] = "消息";

            // Slots 47 and 48 sit at the positions of the English Disable and Enable entries.
            SetLan_CN_EN[SetIndex++] = "遥毙";
            SetLan_CN_EN[SetIndex++] = "激活";
            SetLan_CN_EN[SetIndex++] = "远程监听";
            SetLan_CN_EN[SetIndex++] = "对讲机检查";
            SetLan_CN_EN[SetIndex++] = "呼叫提示解码";
            SetLan_CN_EN[SetIndex++] = "遥晕";
            // Slot 53 repeats the text of slot 47. As with the repeats in the English table, only
            // the slot number separates them.
            SetLan_CN_EN[SetIndex++] = "遥毙";      
            SetLan_CN_EN[SetIndex++] = "直接模式(peer-to-peer)";
            SetLan_CN_EN[SetIndex++] = "中继模式(repeater)";
            SetLan_CN_EN[SetIndex++] = "单呼";
            SetLan_CN_EN[SetIndex++] = "组呼";
            SetLan_CN_EN[SetIndex++] = "全呼";
            SetLan_CN_EN[SetIndex++] = "高";
            SetLan_CN_EN[SetIndex++] = "模拟";
            SetLan_CN_EN[SetIndex++] = "低功率";
            SetLan_CN_EN[SetIndex++] = "高功率";
            SetLan_CN_EN[SetIndex++] = "自定义";
            SetLan_CN_EN[SetIndex++] = "窄带(12.5KHZ)";
            SetLan_CN_EN[SetIndex++] = "宽带(25KHZ)";
            SetLan_CN_EN[SetIndex++] = "允许";
            SetLan_CN_EN[SetIndex++] = "载波";
            SetLan_CN_EN[SetIndex++] = "PL/DPL不匹配禁发";
            SetLan_CN_EN[SetIndex++] = "PL/DPL匹配禁发";
            SetLan_CN_EN[SetIndex++] = "自动";
            SetLan_CN_EN[SetIndex++] = "色码";
            SetLan_CN_EN[SetIndex++] = "序号";
                    
            // Slot 73 begins the contact and message field labels, which run through slot 85 as in
            // the English block.
            SetLan_CN_EN[SetIndex++] = "呼叫模式";
            SetLan_CN_EN[SetIndex++] = "呼叫列表";
            SetLan_CN_EN[SetIndex++] = "呼叫类型";
            SetLan_CN_EN[SetIndex++] = "短信息";
            SetLan_CN_EN[SetIndex++] = "联系人名字";
            // Slot 78 has the same text as slot 75, so here too a text value does not identify a
            // single slot.
            SetLan_CN_EN[SetIndex++] = "呼叫类型";
            SetLan_CN_EN[SetIndex++] = "联系人号码";
            SetLan_CN_EN[SetIndex++] = "组呼优先级";
            SetLan_CN_EN[SetIndex++] = "短信息内容";
            SetLan_CN_EN[SetIndex++] = "发送方号码";
            SetLan_CN_EN[SetIndex++] = "短信状态";
            SetLan_CN_EN[SetIndex++] = "未读";
            SetLan_CN_EN[SetIndex++] = "已读";

            // Slot 86 starts the status, error and prompt messages, which end at slot 157 as in
            // the English method.
            SetLan_CN_EN[SetIndex++] = "读频";
            SetLan_CN_EN[SetIndex++] = "从对讲机读取数据";
            SetLan_CN_EN[SetIndex++] = "写频";
            SetLan_CN_EN[SetIndex++] = "向对讲机写入数据";
            SetLan_CN_EN[SetIndex++] = "删除录音";
            SetLan_CN_EN[SetIndex++] = "正在删除录音文件...";
            SetLan_CN_EN[SetIndex++] = "读频完成！";
            SetLan_CN_EN[SetIndex++] = "写频完成！";
            SetLan_CN_EN[SetIndex++] = "录音文件删除完成！";
            SetLan_CN_EN[SetIndex++] = "机型错误！";
            SetLan_CN_EN[SetIndex++] = "地址错误！";
            SetLan_CN_EN[SetIndex++] = "通讯超时！";
            SetLan_CN_EN[SetIndex++] = "数据校验错误！";
            SetLan_CN_EN[SetIndex++] = "用户终止读频！";
            SetLan_CN_EN[SetIndex++] = "密码不正确，请检查。";
            SetLan_CN_EN[SetIndex++] = "错误发生,数据读写失败！";
            SetLan_CN_EN[SetIndex++] = "没有找到串口！";
            SetLan_CN_EN[SetIndex++] = "串口打开失败！";
            SetLan_CN_EN[SetIndex++] = "请输入遥毙激活密码：";
            SetLan_CN_EN[SetIndex++] = "请输入密码：";
            SetLan_CN_EN[SetIndex++] = "遥毙激活密码不正确！";
            SetLan_CN_EN[SetIndex++] = "对讲机已连接！开始读频...";
            SetLan_CN_EN[SetIndex++] = "对讲机已连接！开始写频...";
            SetLan_CN_EN[SetIndex++] = "对讲机已连接！开始删除录音文件...";
            SetLan_CN_EN[SetIndex++] = "对讲机没有连接，可能COM端口被占用！";
            SetLan_CN_EN[SetIndex++] = "对讲机没有连接！";
            SetLan_CN_EN[SetIndex++] = "搜索连接设备...";
            SetLan_CN_EN[SetIndex++] = "要创建新的文件选''是''，覆盖当前配置文件请选择''否''，或者选择''取消''";
            SetLan_CN_EN[SetIndex++] = "正在读/写频!";
            SetLan_CN_EN[SetIndex++] = "没有选择机型!";
            SetLan_CN_EN[SetIndex++] = "您设置的密码不一致，恢复为旧密码！";
            SetLan_CN_EN[SetIndex++] = "另存为";
            SetLan_CN_EN[SetIndex++] = "打开文件";
            SetLan_CN_EN[SetIndex++] = "文件打开失败";
            SetLan_CN_EN[SetIndex++] = "没有找到对应的匹配文件，请检查CPS机型信息！";
            SetLan_CN_EN[SetIndex++] = "是否确认退出应用程序？";
            SetLan_CN_EN[SetIndex++] = "警告";

            // Slot 123 follows slot 122 directly, because blank lines between statements never
            // consume a slot.
            SetLan_CN_EN[SetIndex++] = "提示信息";
            SetLan_CN_EN[SetIndex++] = "输入值不能为空!";
            SetLan_CN_EN[SetIndex++] = "输入值超出范围,请重新输入!";
            SetLan_CN_EN[SetIndex++] = "输入数据非法，系统恢复上一次的合法数据！";
            SetLan_CN_EN[SetIndex++] = "全呼号码与联系人的号码重复，系统恢复上一次的数据！";
            SetLan_CN_EN[SetIndex++] = "联系人名字无效，系统恢复上一次的数据！";
            SetLan_CN_EN[SetIndex++] = "联系人名字已经存在，系统恢复上一次的数据！";
            SetLan_CN_EN[SetIndex++] = "输入数据非法，系统恢复上一次的合法数据！";
            SetLan_CN_EN[SetIndex++] = "联系人号码已经存在，系统恢复上一次的数据！";
            SetLan_CN_EN[SetIndex++] = "只剩一个字节长度，不能输入中文字符！";
            SetLan_CN_EN[SetIndex++] = "输入联系人的名字超出范围，系统允许的最大位数是：14！";
            SetLan_CN_EN[SetIndex++] = "输入号码长度超出范围，系统允许的最大位数是：7！";
            SetLan_CN_EN[SetIndex++] = "请先在''CF12.5服务-->基本设置''界面中勾选''全呼允许''选项，否则此处无法选择全呼！";
            SetLan_CN_EN[SetIndex++] = "联系人号码无效，系统恢复上一次的数据！";
            SetLan_CN_EN[SetIndex++] = "全呼已经存在，只能选择一个全呼类型！";
            SetLan_CN_EN[SetIndex++] = "联系人已满！";
            SetLan_CN_EN[SetIndex++] = "联系人不能为空！";
            SetLan_CN_EN[SetIndex++] = "是否清除数字联系人？"; 
            SetLan_CN_EN[SetIndex++] = "清除数字联系人"; 
            SetLan_CN_EN[SetIndex++] = "每个接收组最多允许8个联系人！";
            SetLan_CN_EN[SetIndex++] = "最多允许16个接收组！";
            SetLan_CN_EN[SetIndex++] = "最少需要1个接收组！";
            SetLan_CN_EN[SetIndex++] = "是否要清除接收组列表？";
            SetLan_CN_EN[SetIndex++] = "清除接收组列表";
            SetLan_CN_EN[SetIndex++] = "系统允许的最大字节数是：127！";
            SetLan_CN_EN[SetIndex++] = "发件箱已满,最多允许16条短信！";
            SetLan_CN_EN[SetIndex++] = "是否要清除“发件箱”短信息？";
            SetLan_CN_EN[SetIndex++] = "清除短信息";
            SetLan_CN_EN[SetIndex++] = "所有信道的接收频率不能全部为空!";
            SetLan_CN_EN[SetIndex++] = "频率超出有效范围!";
            SetLan_CN_EN[SetIndex++] = "输入值超出范围，请输入60.0 ~ 260.0之间的数值！";
            SetLan_CN_EN[SetIndex++] = "已经有按键选择了此功能，请选择其它功能！";
            SetLan_CN_EN[SetIndex++] = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";
            SetLan_CN_EN[SetIndex++] = "嵌入信息最多128个字符！";
            SetLan_CN_EN[SetIndex++] = "每个扫描列表最多允许16个信道";


            // Slots 158 to 160 hold the save prompt and the two button labels, in the same order
            // as the English method.
            SetLan_CN_EN[SetIndex++] = "是否保存参数？";         
            SetLan_CN_EN[SetIndex++] = "确定";
            SetLan_CN_EN[SetIndex++] = "取消";
            SetLan_CN_EN[SetIndex++] = "密码框";
            // Slots 162 to 165 are the fragment pairs. Their spaces and quote marks must stay as
            // they are for the joined sentence to read correctly.
            SetLan_CN_EN[SetIndex++] = "对讲机最多允许 ";
            SetLan_CN_EN[SetIndex++] = " 个子窗口，请关闭一些子窗口后再进行该项操作 ！";
            SetLan_CN_EN[SetIndex++] = "是否覆盖“";
            SetLan_CN_EN[SetIndex++] = "”窗口的数据？";

            // Slots 166 and 167 end the table, giving the same final count of 168 as the English
            // method.
            SetLan_CN_EN[SetIndex++] = "只允许输入英文字符！";
            SetLan_CN_EN[SetIndex++] = "信道名称已经存在，系统恢复上一次的名称！";
        }
        #endregion
    }
}
