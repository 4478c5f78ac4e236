/*
 * Holds codeplug settings as plain classes nested in PublicClass, grouped by topic, each a set of
 * public fields with no logic. A9DAForm's loader fills these fields one by one in the order of a
 * saved file, so each field's value depends on that read order. Arrays of the nested types are
 * created with every slot null; an object must be stored in a slot before its fields are used. The
 * lists inside ScanList, ProgramKey and Rec_GroList are created with their objects and start
 * empty.
 */
using System.Collections.Generic;

namespace SyveTro
{
    /// <summary>
    /// Besides the nested types, an instance carries arrays and objects of them. Only CFBasicSet
    /// and CustomDLDPL are created ready to use; every array starts with null slots.
    /// </summary>
    public class PublicClass
    {
        /// <summary>
        /// 基础参数
        /// </summary>
        public class BasicParameter
        {
            /// <summary>
            /// The first five parameters are kept as text; the rest are integers, which the loader
            /// parses with Convert.ToInt32.
            /// </summary>
            public string str_CodeplugPW;      //编程密码
            public string str_VerifyPW;        //输入验证密码
            public string str_ConfirmPW;       //确认密码
            public string str_PwrOnContent;      //开机显示内容
            public string str_VOXDelayTime;      //VOX延时时间
            public int int_SQLevel;      //静噪等级
            public int int_BatteryMode;    //电池节能模式
            public int int_SaveModeDelay;     //省电模式延迟
            public int int_BackLight;    //背光
            public int int_BackLightTime;      //背光时间
            public int int_KeyLock;    //按键帽锁定
            public int int_ReverseBurst;    //反转突发
            public int int_MenuReset;    //菜单重置
            public int int_Language;     //语言
            public int int_RemoteMonitor;       //远程监控
            public int int_RecordingStandby;     //录音待机
            public int int_ESCAlert;     //紧急提示
            public int int_InterferenceSuppressor;  //干扰抑制器
            public int int_OnDisplay;    //开机动画
            public int int_TOT;        //TOT
            public int int_TOTWaming;    //TOT预警时间
            public int int_TOTReKey;     //TOT复发
            public int int_TOTReset;     //TOT重置时间
            public int int_VOX;    //VOX
            public int int_Sensitivity;    //VOX灵敏度级别
            public int int_SelectZone;       //区域选择
            public int int_MRMode;     //MR模式
            public int int_HomeChMode;     //主信道模式
            public int int_PWRChIndex;     //发射功率调节信道索引
            public int int_PWRZone;       //发射功率调节区域
            public int int_WorkZone;        //工作区域
        }
        /// <summary>
        /// There is one slot per zone, sized by A5Form.MAX_ZONE_NUM, and each slot is null until a
        /// BasicParameter is stored in it.
        /// </summary>
        public BasicParameter[] BasicPara = new BasicParameter[A5Form.MAX_ZONE_NUM];

        //提示音灯光
        public class Tone_LED
        {
            /// <summary>
            /// The loader reads these sixteen integers in exactly this field order.
            /// </summary>
            public int int_Tone;      //音效
            public int int_VoicePrompt;      //语音提示
            public int int_PowerOn;      //开机提示音
            public int int_BatteryLowTone;      //低电量提示音
            public int int_KeyTone;      //按键提示音
            public int int_ToneMode;     //音效模式
            public int int_PrivateCall;     //私密呼叫
            public int int_GroupCall;     //群组呼叫
            public int int_CallEnd;     //呼叫结束
            public int int_ConversationEnd;     //对话结束
            public int int_SMSTone;      //短讯提示音
            public int int_AllOn;      //全亮
            public int int_TxLED;      //发射灯
            public int int_RxLED;     //接收灯
            public int int_ScanStatus;   //扫描状态
            public int int_BatteryLowLED;    //低电量指示灯
        }

        //扫描列表
        public class ScanList
        {
            /// <summary>
            /// The three lists are created with the object, so callers can Clear and Add without a
            /// null check; the loader empties and refills them on every load.
            /// </summary>
            public List<int> int_AvailableCH_List = new List<int>();    //可用信道列表
            public List<int> int_CHMember_List = new List<int>();       //信道成员列表
            public List<int> int_SpecifiedCH_List = new List<int>();    //指定优先信道
            public int int_ScanMode;   //扫描模式
            public int int_TxDesigCH;   //发射指定信道选择
            public int int_PriorityCH;  //优先信道选择
            public int int_SpecifiedCH;//指定优先信道选择
            public int int_StayTime;//停留时间
            public int int_PriorityScanTime;//优先信道扫描间隔时间
            public int int_ResumeDelayTime; //扫描恢复延迟时间
            /// <summary>
            /// These two indexes are the last two entries read for each scan list.
            /// </summary>
            public int ComPriorityCH_Index;//信道优先索引
            public int ComSpecifiedCH_Index;//信道指定索引
        }

        //快捷键
        public class ProgramKey
        {
            public int int_LongKeyTime;      //长按时间
            public int int_HomeKey;      //Home键
            public int int_SetKey1;      //设置键1
            public int int_SetKey2;      //设置键2
            public int ComHomeKey_Index;      //home键索引
            public int ComSetKey1_Index;      //设置1键索引
            public int ComSetKey2_Index;      //设置2键索引
            public int int_SP_SB1;     //短按SB1
            public int int_SP_SB2;      //短按SB2
            public int int_SP_A;      //短按P1
            public int int_SP_B;      //短按P2
            public int int_SP_C;      //短按P3
            public int int_LP_SB1;      //长按SB1
            public int int_LP_SB2;     //长按SB2
            public int int_LP_A;      //长按P1
            public int int_LP_B;       //长按P2
            public int int_LP_C;      //长按P3
            /// <summary>
            /// This list is created empty. After a load, position 0 holds a leading entry from
            /// A9DA_LanValue_Array and each outbox message follows it, so message k is at position
            /// k + 1.
            /// </summary>
            public List<string> SMS_Content = new List<string>(); //短讯快捷信息
        }

        //按键登录
        public class OneTouch
        {
            public int int_CallMode;     //呼叫方式
            public int int_CallTable;      //呼叫表
            public int int_CallType;     //呼叫类型
            public int int_SMS;      //短讯
        }
        /// <summary>
        /// There are six one-touch slots, as many as the loader reads from a file; each slot is
        /// null until assigned.
        /// </summary>
        public OneTouch[] OneKeySet = new OneTouch[6];

        //基本设置
        public class BasicSetting
        {
            public string str_RadioAlias;      //电台昵称
            public string str_RadioID;      //电台ID
            /// <summary>
            /// A contact of type 2 is shown in the contact grid with this ID instead of its own.
            /// </summary>
            public string str_AllCallID;      //全呼ID
            public int int_PreambleTime;       //前导时间
            public int int_VoiceDelTime;        //语音延迟时间
            public int int_GroCallTime;     //群组呼叫响应时间
            public int int_PriCallTime;     //私密呼叫响应时间
            public int int_MixModeTime;     //混合模式响应时间
            public int int_ACKWaitTime;     //ACK等待时间
            public int int_ACKRetriesTime;     //ACK重试次数
            public int int_ACKReplyTime;      //ACK回复时间
            public int int_TxDelTime;      //发射延迟时间
            public int int_StunType;       //眩晕对象类型
            public int int_WakeupHead;      //唤醒头
            public int int_RepeatMode;     //中继模式
            public int int_VocoderType;      //语音码型
            public int int_SMSDataType;     //短讯数据类型
            public int int_AllCallPermi;       //全呼呼入许可
            public int int_StunDecode;      //眩晕解码
            public int int_OACSU;        //OACSU模式
        }
        /// <summary>
        /// Unlike the arrays, this object is created with the instance, so its fields can be set at
        /// once.
        /// </summary>
        public BasicSetting CFBasicSet = new BasicSetting();

        //Digital_contact:联系人设置
        public class DigitalContact
        {
            public string str_ContactName;     //联系人索引
            /// <summary>
            /// Type 2 makes the contact grid show the all-call ID instead of str_ContactID.
            /// </summary>
            public int int_ContactType;        //联系人类型
            public string str_ContactID;        //联系人ID
        }
        /// <summary>
        /// Room for 1024 contacts, all null until assigned; the loader fills its own list instead,
        /// which grows to the count read from the file.
        /// </summary>
        public DigitalContact[] Digital_contact = new DigitalContact[1024];

        //Rec_GroList
        public class Rec_GroList
        {
            /// <summary>
            /// Both lists exist from construction; the loader appends names to them once the group
            /// entry has been added.
            /// </summary>
            public List<string> str_AvailableContact = new List<string>();        //可用联系人
            public List<string> str_GroupMember = new List<string>();        //群组成员
            public int int_RxGroNameIndex;        //接收组呼列表名索引
            public string str_RxGroName;       //接收组呼列表名
        }
        /// <summary>
        /// Four receive-group slots, each null until assigned.
        /// </summary>
        public Rec_GroList[] CFRXGRPList = new Rec_GroList[4];

        //短讯类(OutBox类)
        public class OutBox
        {
            public string str_OutSMSContent;
        }
        /// <summary>
        /// Twenty outbox slots, each null until assigned.
        /// </summary>
        public OutBox[] SMS_OutBox = new OutBox[20];

        //短讯类(InBox类)
        public class InBox
        {
            public string str_InSenderID;
            public string str_InSMSContent;
            public string str_InSMSStatus;
        }
        /// <summary>
        /// Twenty inbox slots, each null until assigned.
        /// </summary>
        public InBox[] SMS_InBox = new InBox[20];

        //短讯类(InitOutBox类)
        public class InitOutBox
        {
            public string str_OutSMSContent;
        }
        /// <summary>
        /// This class has the same single field as OutBox; its array has twenty slots, null until
        /// assigned.
        /// </summary>
        public InitOutBox[] InitSMS_OutBox = new InitOutBox[20];

        //短讯类(InitInBox类)
        public class InitInBox
        {
            public string str_InSenderID;
            public string str_InSMSContent;
            public string str_InSMSStatus;
        }
        /// <summary>
        /// This class has the same three fields as InBox; its array has twenty slots, null until
        /// assigned.
        /// </summary>
        public InitInBox[] InitSMS_InBox = new InitInBox[20];

        //信道
        public class ChannelInfo
        {
            public string str_CHName;      //信道名称
            /// <summary>
            /// Frequencies stay as text; the loader passes str_RxFreq on to updata_programkey
            /// exactly as it was read.
            /// </summary>
            public string str_RxFreq;      //接收频率
            public string str_TxFreq;      //发射频率
            public int int_CHType;      //信道类型
            public int int_TxPower;      //发射功率
            public int int_CHScanList;      //信道扫描列表
            public int int_AutoSwitch;       //自动转换
            public int int_TalkAround;       //协同发射
            public int int_AutoScan;       //自动扫描
            public int int_RxPL;      //接收亚音中文名
            public int int_TxPL;        //发射亚音中文名
            public int int_BandWidth;       //带宽
            public int int_PTTID;        //PTTID
            public int int_SquelchMode;      //静噪模式
            public int int_AnalogLock;        //模拟锁定
            /// <summary>
            /// int_TxName and str_TxName are separate fields; the loader reads the number first,
            /// then the text.
            /// </summary>
            public int int_TxName;       //发射身份
            public string str_TxName;       //发射昵称
            public int int_CHRxGroList;        //信道接收组呼列表
            public string str_CHRxGroListName;    //信道接收组呼列表名
            public int int_RxColourCode;        //接收色码
            public int int_TxColourCode;        //发射色码
            public int int_DigitalLock;       //数字锁定
        }
        /// <summary>
        /// Sized by A5Form.MAX_CH_NUM; each slot is null until assigned.
        /// </summary>
        public ChannelInfo[] Chinfo = new ChannelInfo[A5Form.MAX_CH_NUM];

        //RadioInfo类
        public class RadioInfo
        {
            public string str_SerialNo;        //电台序列号
            public string str_ModeName;        //电台型号名
            public string str_FimVersion;        //固件版本号
            public string str_DSPVersion;        //DSP程序版本号
            public string str_FreqRange;       //电台频率范围有两种形式：200-470Mhz(搭配液晶)  350-430Mhz(固定)
            public string str_RadioDataVersion;      //资料版本
            /// <summary>
            /// The loader sets this to the current date as yyyy-MM-dd text.
            /// </summary>
            public string str_LastProgramData;         //上次写入日期
            public string str_ServicePassWd;        //维修部密码
            public string str_ServiceInfo;       //维修信息
            public string str_FreqLow;         //频率下限
            public string str_FreqUp;          //频率上限
        }

        //保存文件信息
        public class SaveCodeplugFile
        {
            public string str_filename;
            /// <summary>
            /// The write time is kept as a string, not a DateTime.
            /// </summary>
            public string str_lastwritetime;
            public string str_Path;
        }

        //自定义载波亚音
        public class CustomPLDPL
        {
            /// <summary>
            /// The loader fills these six strings last, in this field order.
            /// </summary>
            public string str_UDef124;      //自定义亚音1
            public string str_UDef125;      //自定义亚音2
            public string str_UDef126;        //自定义亚音3
            public string str_UDef127;        //自定义亚音4
            public string str_UDef128;        //自定义亚音5
            public string str_UDef129;        //自定义亚音6
        }
        public CustomPLDPL CustomDLDPL = new CustomPLDPL();
    }
}
