/*
 * Holds program-wide constants and plain data holders, and the global using static lets every file
 * use them unqualified. It has window-message ids, parameter-file line labels, enums for contact
 * types and A10D prompt positions, and tree page numbers. CpsControl is an event hub: callers
 * raise its events through wrapper methods, and subscribers get the affected names or texts in
 * CpsControlEventArgs. The data classes are public fields with no logic, except for two ScanList
 * helpers. ScanList and ProgramKey expose empty virtual update hooks that A9DForm's nested classes
 * override to edit the channel lists held in shared instances.
 */
global using static SyveTro.PublicClass;
// PublicClass.TreeNode (the A9D+ tree's node index) would otherwise hide the tree's node type.
global using TreeNode = System.Windows.Forms.TreeNode;
using System.Collections.Generic;
using System.Windows.Forms;


namespace SyveTro
{
    public class PublicClass
    {
        #region //  通讯消息
        /// <summary>
        /// 0x400 is the Win32 WM_USER value. Messages numbered from it upward do not clash with
        /// system messages.
        /// </summary>
        public const int USER_MSG_ID = 0x400;
        /// <summary>
        /// The custom message ids are consecutive offsets from USER_MSG_ID: 0x401, 0x402 and 0x403.
        /// </summary>
        public const int MSG_CONTACT_UPDATE = USER_MSG_ID + 1;
        public const int MSG_PROGRESS_HIDDEN = USER_MSG_ID + 2;
        public const int MSG_CRTEATE_PSW_FORM = USER_MSG_ID + 3;
        #endregion

        #region //参数文件的行标签
        /// <summary>
        /// Labels of the parameter-file lines: each line is its label and then the value. The
        /// readers keep the text after the label's '_'; NONEDATA is a filler line.
        /// </summary>
        public const string NONEDATA = "NONEDATA_";
        /// <summary>
        /// Each label ends in '_' so that a reader can cut the value off at the first underscore
        /// after the label text.
        /// </summary>
        public const string ACKReplyTime = "ACKReplyTime_";
        public const string ACKRetriesTime = "ACKRetriesTime_";
        public const string ACKWaitTime = "ACKWaitTime_";
        public const string AllCallID = "AllCallID_";
        public const string AllCallPermi = "AllCallPermi_";
        public const string AllOn = "AllOn_";
        public const string AnalogLock = "AnalogLock_";
        public const string AutoScan = "AutoScan_";
        public const string AutoSwitch = "AutoSwitch_";
        public const string AvailableContact = "AvailableContact_";
        public const string AvailableContactNo = "AvailableContactNo_";
        public const string BackLight = "BackLight_";
        public const string BackLightTime = "BackLightTime_";
        public const string BandWidth = "BandWidth_";
        public const string BatteryLowLED = "BatteryLowLED_";
        public const string BatteryLowTone = "BatteryLowTone_";
        public const string BatteryMode = "BatteryMode_";
        public const string CHName = "CHName_";
        public const string CHRxGroList = "CHRxGroList_";
        public const string CHRxGroListIndex = "CHRxGroListIndex_";
        public const string CHScanList = "CHScanList_";
        public const string CHType = "CHType_";
        public const string CallEnd = "CallEnd_";
        public const string CodeplugPW = "CodeplugPW_";
        public const string ComHomeKeyIndex = "ComHomeKeyIndex_";
        public const string ComPriorityCHIndex = "ComPriorityCHIndex_";
        public const string ComSetKey1Index = "ComSetKey1Index_";
        public const string ComSetKey2Index = "ComSetKey2Index_";
        public const string ComSpecifiedCHIndex = "ComSpecifiedCHIndex_";
        public const string ConfirmPW = "ConfirmPW_";
        public const string ContactID = "ContactID_";
        public const string ContactName = "ContactName_";
        public const string ContactNo = "ContactNo_";
        public const string ContactType = "ContactType_";
        public const string ConversationEnd = "ConversationEnd_";
        public const string DSPVersion = "DSPVersion_";
        public const string DigitalLock = "DigitalLock_";
        public const string ESCAlert = "ESCAlert_";
        public const string FimVersion = "FimVersion_";
        public const string FreqLow = "FreqLow_";
        public const string FreqRange = "FreqRange_";
        public const string FreqUp = "FreqUp_";
        public const string GroCallTime = "GroCallTime_";
        public const string GroupCall = "GroupCall_";
        public const string GroupMember = "GroupMember_";
        public const string GroupMemberNo = "GroupMemberNo_";
        public const string HomeChMode = "HomeChMode_";
        public const string HomeKey = "HomeKey_";
        public const string InSMSContent = "InSMSContent_";
        public const string InSMSNo = "InSMSNo_";
        public const string InSMSStatus = "InSMSStatus_";
        public const string InSenderID = "InSenderID_";
        public const string InterferenceSuppressor = "InterferenceSuppressor_";
        public const string KeyLock = "KeyLock_";
        public const string KeyTone = "KeyTone_";
        public const string LPA = "LPA_";
        public const string LPB = "LPB_";
        public const string LPC = "LPC_";
        public const string LPSB1 = "LPSB1_";
        public const string LPSB2 = "LPSB2_";
        public const string Language = "Language_";
        public const string LastProgramData = "LastProgramData_";
        public const string LongKeyTime = "LongKeyTime_";
        public const string MRMode = "MRMode_";
        public const string MenuReset = "MenuReset_";
        public const string MixModeTime = "MixModeTime_";
        public const string ModeName = "ModeName_";
        public const string OACSU = "OACSU_";
        public const string OnDisplay = "OnDisplay_";
        public const string OutSMSContent = "OutSMSContent_";
        public const string OutSMSNo = "OutSMSNo_";
        public const string PTTID = "PTTID_";
        public const string PWRChIndex = "PWRChIndex_";
        public const string PWRZone = "PWRZone_";
        public const string PowerOn = "PowerOn_";
        public const string PreambleTime = "PreambleTime_";
        public const string PriCallTime = "PriCallTime_";
        public const string PriorityCH = "PriorityCH_";
        public const string PriorityScanTime = "PriorityScanTime_";
        public const string PrivateCall = "PrivateCall_";
        public const string PwrOnContent = "PwrOnContent_";
        public const string RadioAlias = "RadioAlias_";
        public const string RadioDataVersion = "RadioDataVersion_";
        public const string RadioID = "RadioID_";
        public const string RecordingStandby = "RecordingStandby_";
        public const string RemoteMonitor = "RemoteMonitor_";
        public const string RepeatMode = "RepeatMode_";
        public const string ResumeDelayTime = "ResumeDelayTime_";
        public const string ReverseBurst = "ReverseBurst_";
        public const string RxColourCode = "RxColourCode_";
        public const string RxFreq = "RxFreq_";
        public const string RxGroListNo = "RxGroListNo_";
        public const string RxGroName = "RxGroName_";
        public const string RxGroNameIndex = "RxGroNameIndex_";
        public const string RxLED = "RxLED_";
        public const string RxPL = "RxPL_";
        public const string SMSDataType = "SMSDataType_";
        public const string SMSTone = "SMSTone_";
        public const string SPA = "SPA_";
        public const string SPB = "SPB_";
        public const string SPC = "SPC_";
        public const string SPSB1 = "SPSB1_";
        public const string SPSB2 = "SPSB2_";
        public const string SQLevel = "SQLevel_";
        public const string SaveModeDelay = "SaveModeDelay_";
        public const string ScanMode = "ScanMode_";
        public const string ScanStatus = "ScanStatus_";
        public const string SelectZone = "SelectZone_";
        public const string Sensitivity = "Sensitivity_";
        public const string SerialNo = "SerialNo_";
        public const string ServiceInfo = "ServiceInfo_";
        public const string ServicePassWd = "ServicePassWd_";
        public const string SetKey1 = "SetKey1_";
        public const string SetKey2 = "SetKey2_";
        public const string SpecifiedCH = "SpecifiedCH_";
        public const string SquelchMode = "SquelchMode_";
        public const string StayTime = "StayTime_";
        public const string StunDecode = "StunDecode_";
        public const string StunType = "StunType_";
        public const string TOT = "TOT_";
        public const string TOTReKey = "TOTReKey_";
        public const string TOTReset = "TOTReset_";
        public const string TOTWaming = "TOTWaming_";
        public const string TalkAround = "TalkAround_";
        public const string Tone = "Tone_";
        public const string ToneMode = "ToneMode_";
        public const string TxColourCode = "TxColourCode_";
        public const string TxDelTime = "TxDelTime_";
        public const string TxDesigCH = "TxDesigCH_";
        public const string TxFreq = "TxFreq_";
        public const string TxLED = "TxLED_";
        public const string TxName = "TxName_";
        public const string TxNameIndex = "TxNameIndex_";
        public const string TxPL = "TxPL_";
        public const string TxPower = "TxPower_";
        /// <summary>
        /// The numbers in UDef124_ to UDef129_ match CustomPLDPL's fields str_UDef124 to
        /// str_UDef129.
        /// </summary>
        public const string UDef124 = "UDef124_";
        public const string UDef125 = "UDef125_";
        public const string UDef126 = "UDef126_";
        public const string UDef127 = "UDef127_";
        public const string UDef128 = "UDef128_";
        public const string UDef129 = "UDef129_";
        public const string VOX = "VOX_";
        public const string VOXDelayTime = "VOXDelayTime_";
        public const string VerifyPW = "VerifyPW_";
        public const string VocoderType = "VocoderType_";
        public const string VoiceDelTime = "VoiceDelTime_";
        public const string VoicePrompt = "VoicePrompt_";
        public const string WakeupHead = "WakeupHead_";
        public const string WorkZone = "WorkZone_";
        public const string callmode = "callmode_";
        public const string calltable = "calltable_";
        public const string calltype = "calltype_";
        public const string sms = "sms_";
        /// <summary>
        /// These three labels end in '_' like the others, although the label text itself has no
        /// underscore before it.
        /// </summary>
        public const string AvailableCHlist = "AvailableCHlist_";
        public const string CHMemberlist = "CHMemberlist_";
        public const string SpecifiedCHlist = "SpecifiedCHlist_";
        #endregion

        #region //联系人类型与A10D提示信息
        /// <summary>
        /// Contact types as a contact's int_ContactType holds them.
        /// </summary>
        public enum enum_ContactType
        {
            /// <summary>
            /// CallAllType is the only named contact type. Its value 2 is what a contact's
            /// int_ContactType holds for that type.
            /// </summary>
            CallAllType = 2,
        }
        /// <summary>
        /// Positions in the A10D editor's language table of its alias and ID prompts.
        /// </summary>
        public enum A10D_LanType
        {
            /// <summary>
            /// These values are positions in a table, not codes. Reordering the language table
            /// shifts them, so these numbers must change along with it.
            /// </summary>
            typ_Notice = 27,
            typ_IDFailed = 31,
            typ_IDCalled = 32,
            typ_LenghtOutRang = 37,
        }
        #endregion

        #region //cps事件处理函数
        /// <summary>
        /// Each wrapper method builds a new CpsControlEventArgs, copies its string or index
        /// arguments into it and raises the matching event. Handlers run synchronously on the
        /// caller's thread, in the order they were attached.
        /// </summary>
        public class CpsControl
        {
            //自定义事件处理函数
            public event CpsControlEventHandler DigitalContactAdd;
            /// <summary>
            /// The added contact's name is the only value passed on. Text2 and index stay at their
            /// defaults.
            /// </summary>
            public void DigitalContactAddEvent(object sender, string contact_name)
            {
                CpsControlEventArgs e = new CpsControlEventArgs();
                e.Text1 = contact_name;
                // An event with no handlers attached is null, and invoking it would throw
                // NullReferenceException. With no subscribers the call does nothing.
                if (DigitalContactAdd != null)
                {
                    DigitalContactAdd(sender, e);
                }
            }
            public event CpsControlEventHandler DigitalContactRemove;
            public void DigitalContactRemoveEvent(object sender, string contact_name)
            {
                CpsControlEventArgs e = new CpsControlEventArgs();
                e.Text1 = contact_name;
                if (DigitalContactRemove != null)
                {
                    DigitalContactRemove(sender, e);
                }
            }
            public event CpsControlEventHandler DigitalContactRename;
            /// <summary>
            /// Text1 carries the old name and Text2 the new one, so subscribers can find the entry
            /// under its old name and relabel it.
            /// </summary>
            public void DigitalContactRenameEvent(object sender, string old_name, string new_name)
            {
                CpsControlEventArgs e = new CpsControlEventArgs();
                e.Text1 = old_name;
                e.Text2 = new_name;
                if (DigitalContactRename != null)
                {
                    DigitalContactRename(sender, e);
                }
            }


            public event CpsControlEventHandler UpdataAvailableCh;
            /// <summary>
            /// The channel name travels in Text1. Subscribers use it to refresh whatever lists
            /// depend on the set of available channels.
            /// </summary>
            public void UpdataAvailableChEvent(object sender, string channelname)
            {
                CpsControlEventArgs e = new CpsControlEventArgs();
                e.Text1 = channelname;
                if (UpdataAvailableCh != null)
                {
                    UpdataAvailableCh(sender, e);
                }
            }


            /// <summary>
            /// The outbox events pass the message text itself. A subscriber identifies the entry by
            /// its content, not by a position.
            /// </summary>
            public event CpsControlEventHandler OutBox_SMSAdd;
            public void OutBox_SMSAddEvent(object sender, string OutBoxContent)
            {
                CpsControlEventArgs e = new CpsControlEventArgs();
                e.Text1 = OutBoxContent;
                if (OutBox_SMSAdd != null)
                {
                    OutBox_SMSAdd(sender, e);
                }
            }
            public event CpsControlEventHandler OutBox_SMSDel;
            public void OutBox_SMSDelEvent(object sender, string OutBoxContent)
            {
                CpsControlEventArgs e = new CpsControlEventArgs();
                e.Text1 = OutBoxContent;
                if (OutBox_SMSDel != null)
                {
                    OutBox_SMSDel(sender, e);
                }
            }
            public event CpsControlEventHandler OutBox_SMSChange;
            /// <summary>
            /// The change event also passes the position in index, so subscribers can update the
            /// right entry even when two messages have the same old text.
            /// </summary>
            public void OutBox_SMSChangeEvent(object sender, string old_Content, string OutBoxContent, int index)
            {
                CpsControlEventArgs e = new CpsControlEventArgs();
                e.Text1 = old_Content;
                e.Text2 = OutBoxContent;
                e.index = index;
                if (OutBox_SMSChange != null)
                {
                    OutBox_SMSChange(sender, e);
                }
            }
        }
        #endregion

        #region //读取写入数据结构
        /// <summary>
        /// Identity and version details of the radio are all held as strings, except
        /// int_ServInfoStatus. Unset fields stay null.
        /// </summary>
        public class RadioInfo
        {
            public string str_FMID;
            public string str_SerialNo;
            public string str_ModeName;
            public string str_FimVersion;
            public string str_DSPVersion;
            public string str_FreqRange;
            public string str_RadioDataVersion;
            public string str_LastProgramData;
            public string str_ServicePassWd;
            public int int_ServInfoStatus;
            public string str_ServiceInfo;

            /// <summary>
            /// The frequency limits are kept as text. Any comparison needs a parse first.
            /// </summary>
            public string str_FreqLow;
            public string str_FreqUp;
        }
        /// <summary>
        /// Radio-wide settings, mostly held as int selections; passwords and the power-on text are
        /// strings. A new instance starts with null strings and zero ints.
        /// </summary>
        public class BasicParameter
        {
            public string str_CodeplugPW;
            public string str_VerifyPW;
            public string str_ConfirmPW;
            public string str_PwrOnContent;
            public string str_VOXDelayTime;
            public int int_SQLevel;
            public int int_BatteryMode;
            public int int_SaveModeDelay;
            public int int_BackLight;
            public int int_BackLightTime;
            public int int_KeyLock;
            public int int_ReverseBurst;
            public int int_MenuReset;
            public int int_Language;
            public int int_RemoteMonitor;
            public int int_RecordingStandby;
            public int int_ESCAlert;
            public int int_InterferenceSuppressor;
            public int int_OnDisplay;
            public int int_TOT;
            public int int_TOTWaming;
            public int int_TOTReKey;
            public int int_TOTReset;

            /// <summary>
            /// The fields from int_VOX on hold VOX, zone and power-on channel choices, plus
            /// int_StunStatus, as int values like the rest.
            /// </summary>
            public int int_VOX;
            public int int_Sensitivity;
            public int int_SelectZone;
            public int int_MRMode;
            public int int_HomeChMode;
            public int int_PWRChIndex;
            public int int_PWRZone;
            public int int_WorkZone;
            public int int_StunStatus;

           
            public void DeleteRecodeing()
            {
            }
        }
        /// <summary>
        /// The tone and LED switches are ints, each starting at zero.
        /// </summary>
        public class Tone_LED // Tone and LED
        {
            public int int_Tone;
            public int int_VoicePrompt;
            public int int_PowerOn;
            public int int_BatteryLowTone;
            public int int_KeyTone;
            public int int_ToneMode;
            public int int_PrivateCall;
            public int int_GroupCall;
            public int int_CallEnd;
            public int int_ConversationEnd;
            public int int_SMSTone;
            public int int_AllOn;
            public int int_TxLED;
            public int int_RxLED;
            public int int_ScanStatus;
            public int int_BatteryLowLED;
        }
        /// <summary>
        /// Scan-list settings plus four channel lists. The lists hold one-based channel numbers, as
        /// A9DForm's updata_scanlist adds CHNO + 1, and each list starts empty so it can be added
        /// to at once.
        /// </summary>
        public class ScanList
        {
            public int int_ScanMode;
            public int int_TxDesigCH;
            public int int_PriorityCH;
            public int int_SpecifiedCH;
            /// <summary>
            /// The Com..._Index fields sit beside the int_ values of the same name, so a setting is
            /// kept both as its value and as a combo-box position.
            /// </summary>
            public int ComPriorityCH_Index;
            public int ComSpecifiedCH_Index;
            public int int_StayTime;
            public int int_PriorityScanTime;
            public int int_ResumeDelayTime;
            public int int_AutoScanCH;
            public int ComAutoScanCH_Index;
            public int int_AutoScancheck;

            public List<int> int_AvailableCH_List = new List<int>();
            public List<int> int_CHMember_List = new List<int>();
            public List<int> int_PriorityCH_List = new List<int>();
            /// <summary>
            /// updata_scanlist keeps the entry 255 at the front of int_SpecifiedCH_List and the
            /// remaining channels ascending after it.
            /// </summary>
            public List<int> int_SpecifiedCH_List = new List<int>();
            public List<int> int_A10DScanList = new List<int>();
            /// <summary>
            /// The base hook does nothing. A9DForm's nested scan class overrides it to add or
            /// remove a channel in every list it wraps.
            /// </summary>
            public virtual void updata_scanlist(int CHNO, string FREQ)
            {
            }
            /// <summary>
            /// The available channel that a list box shows at shownIndex: the list box leaves out
            /// zero entries, which a saved file can hold, so only non-zero entries are counted.
            /// </summary>
            public int AvailableCHShownAt(int shownIndex)
            {
                // Both counters start at -1, so the first pass looks at index 0 and counts the
                // first non-zero entry as shown position 0.
                int dataIndex = -1;
                int shown = -1;
                // Trace for [0, 3, 0, 5] and shownIndex 1: dataIndex 0 holds 0 and is skipped; 1
                // holds 3 and becomes shown 0; 2 holds 0 and is skipped; 3 holds 5 and becomes
                // shown 1, so the result is 5.
                while (shown < shownIndex)
                {
                    dataIndex++;
                    if (int_AvailableCH_List[dataIndex] != 0)
                    {
                        shown++;
                    }
                }
                // A shownIndex beyond the count of non-zero entries runs dataIndex past the end,
                // and a negative one leaves it at -1. Both throw ArgumentOutOfRangeException.
                return int_AvailableCH_List[dataIndex];
            }
            /// <summary>
            /// The channel numbers of a saved list line, which writes each number followed by ",".
            /// A line without "," was saved one digit a channel, and its reader takes it a
            /// character at a time.
            /// </summary>
            public static int[] SavedChannels(string text)
            {
                // "3,5,12," gives [3, 5, 12], because RemoveEmptyEntries drops the empty item
                // after the final comma. An empty string gives an empty array, a line without a
                // comma such as "35" gives the single number 35, and any non-numeric piece throws
                // FormatException.
                return System.Array.ConvertAll(text.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries), System.Convert.ToInt32);
            }
            public void Scan_BtAdd()
            {

            }
            public void Scan_BtRemove()
            {
            }
            public void updata_priorityCH()
            {
            }
        }
        /// <summary>
        /// Program-key settings and the lists shown with them. The three lists start as null, so
        /// int_AvailChannel_NO must be assigned before A9DForm's updata_programkey adds to it.
        /// </summary>
        public class ProgramKey
        {
            /// <summary>
            /// A9DForm's updata_programkey keeps this list sorted ascending and free of repeats,
            /// with one-based channel numbers.
            /// </summary>
            public List<int> int_AvailChannel_NO;
            public List<string> CallTable_Contact;
            public List<string> SMS_Content;
            public int int_LongKeyTime;
            public int int_HomeKey;
            public int int_SetKey1;
            public int int_SetKey2;
            public int ComHomeKey_Index;
            public int ComSetKey1_Index;
            public int ComSetKey2_Index;
            /// <summary>
            /// The SP_ and LP_ fields share key names (SB1, SB2, A, B, C), one int per key in each
            /// group, matching the SP and LP line labels.
            /// </summary>
            public int int_SP_SB1;
            public int int_SP_SB2;
            public int int_SP_A;
            public int int_SP_B;
            public int int_SP_C;
            public int int_LP_SB1;
            public int int_LP_SB2;
            public int int_LP_A;
            public int int_LP_B;
            public int int_LP_C;

            /// <summary>
            /// The base hook does nothing. A9DForm's nested Program class overrides it to add or
            /// remove the edited channel.
            /// </summary>
            public virtual void updata_programkey(int CHNO, string FREQ)
            {
            }
        }
        /// <summary>
        /// The one-touch call settings are held as ints.
        /// </summary>
        public class OneTouch
        {
            public int int_CallMode;
            public int int_CallTable;
            public int int_CallType;
            public int int_SMS;
        }
        /// <summary>
        /// Digital call settings: the radio alias and IDs are strings and the timings and switches
        /// are ints.
        /// </summary>
        public class BasicSetting
        {
            public string str_RadioAlias;
            public string str_RadioID;
            public string str_AllCallID;
            public int int_PreambleTime;
            public int int_VoiceDelTime;
            public int int_GroCallTime;
            public int int_PriCallTime;
            public int int_MixModeTime;
            public int int_ACKWaitTime;
            public int int_ACKRetriesTime;
            public int int_ACKReplyTime;
            public int int_TxDelTime;
            public int int_StunType;
            public int int_WakeupHead;
            public int int_RepeatMode;
            public int int_VocoderType;
            public int int_SMSDataType;
            public int int_AllCallPermi;
            public int int_StunDecode;
            public int int_OACSU;
            public int int_DisConnect;
        }
        /// <summary>
        /// A digital contact's name and ID are kept as strings. The int type can be compared with
        /// enum_ContactType.
        /// </summary>
        public class DigitalContact
        {
            public string str_ContactName;
            public string str_ContactID;
            public int int_ContactType;
            public int int_gCallPriority;
            public void updata_onekey_calltable()
            {

            }

            public void updata_basicset_callid()
            {
            }
            public void updata_reciverlist()
            {
 
            }
            public void updata_CHtxname()
            {
            }
        }
        /// <summary>
        /// A receive group list has a name, its index and two string lists. The lists are null
        /// until assigned, unlike ScanList's lists.
        /// </summary>
        public class Rec_GroList
        {
            public int int_RxGroNameIndex;
            public string str_RxGroName;
            public List<string> str_AvailableContact;
            public List<string> str_GroupMember;


            public void RxGroList_BtAdd()
            {
            }

            public void RxGroList_BtRemove()
            {
            }
            public void updata_CHrxlist()
            {
            }
        }
        /// <summary>
        /// The inbox-clear setting is held as an int.
        /// </summary>
        public class MSG
        {
            public int int_InBoxClear;
            public void updata_onekey_sms()
            {
            }
        }
        /// <summary>
        /// The message length is stored as a string alongside the content, not computed from it.
        /// </summary>
        public class OutBox
        {
            public string str_OutSMSContent;
            public string str_OutSMSLength;
            
        }
        /// <summary>
        /// An inbox entry's content, sender, length and status are each kept as text.
        /// </summary>
        public class InBox
        {
            public string str_InSMSContent;
            public string str_InSenderID;
            public string str_InSMSLength;
            public string str_InSMSStatus;
        }
        /// <summary>
        /// A channel's name, frequencies, transmit name and receive-group name are strings. All
        /// other channel options are int selections.
        /// </summary>
        public class ChannelInfo
        {
            public string str_CHName;
            public string str_RxFreq;
            public string str_TxFreq;
            public string str_TxName;
            public string str_CHRxGroListName;
            public int int_CHType;
            public int int_TxPower;
            public int int_CHScanList;
            public int int_AutoSwitch;
            public int int_AutoScan;
            public int int_TalkAround;
            public int int_RxPL;
            public int int_TxPL;
            public int int_BandWidth;
            public int int_PTTID;
            public int int_SquelchMode;
            public int int_AnalogLock;
            public int int_TxName;
            public int int_CHRxGroList;
            public int int_RxColourCode;
            public int int_TxColourCode;
            public int int_DigitalLock;
        }
        /// <summary>
        /// Custom-code values come in two runs of six strings, 124 to 129 and 214 to 219.
        /// </summary>
        public class CustomPLDPL//自定义设置
        {
            public string str_UDef124;
            public string str_UDef125;
            public string str_UDef126;
            public string str_UDef127;
            public string str_UDef128;
            public string str_UDef129;
            public string str_UDef214;
            public string str_UDef215;
            public string str_UDef216;
            public string str_UDef217;
            public string str_UDef218;
            public string str_UDef219;
        }
        #endregion

        #region //A9D+ 树节点页面号
        /// <summary>
        /// Page numbers of the A9D+ editor's tree: node Tag 200 + page, and index of its page panel.
        /// </summary>
        public const int A9DA_TreeRadioInfo = 1;
        /// <summary>
        /// With a node Tag of 200 + page, the scan-list page 4 has Tag 204.
        /// </summary>
        public const int A9DA_TreeBasicPara = 2;
        public const int A9DA_TreetoneLED = 3;
        public const int A9DA_TreeScanList = 4;
        public const int A9DA_ProgramKeySet = 5;
        public const int A9DA_TreeCF12_5Set = 6;
        public const int A9DA_DigitalContactList = 7;
        public const int A9DA_CF12_5RXGroup = 8;
        public const int A9DA_SMSSetting = 9;
        /// <summary>
        /// The custom pages use 11 and 12, so their nodes carry Tags 211 and 212 and their panels
        /// sit at indexes 11 and 12.
        /// </summary>
        public const int A9DA_TreeCustomPL = 11;
        public const int A9DA_TreeCustomDPL = 12;

        //Lan_Select.LANGUAGE_SEL的取值
        public const int LanType_CN = 0;
        /// <summary>
        /// LanType_CN and LanType_EN are the two language selections, 0 and 1.
        /// </summary>
        public const int LanType_EN = 1;

        //A9D+ 树的顶层节点序号：MenuItem为信道信息节点
        public enum TreeNode { MenuItem = 5 }
        /// <summary>
        /// Scan lists are counted from zero, so Index_1 names the first one.
        /// </summary>
        public enum ScanIndex { Index_1 = 0 }
        #endregion
    }
}
