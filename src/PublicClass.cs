using System.Collections.Generic;
using System.Windows.Forms;


namespace SyveTro
{
    public class PublicClass
    {
        #region //  通讯消息
        /// <summary>
        /// Message ids start at 0x400, the Windows WM_USER value, so custom messages do not collide
        /// with system messages.
        /// </summary>
        public const int USER_MSG_ID = 0x400;
        public const int MSG_CONTACT_UPDATE = USER_MSG_ID + 1;
        public const int MSG_PROGRESS_HIDDEN = USER_MSG_ID + 2;
        public const int MSG_CRTEATE_PSW_FORM = USER_MSG_ID + 3;
        #endregion

        #region //cps事件处理函数
        /// <summary>
        /// Raises change notifications between forms; each raise method builds the event args and
        /// calls handlers only when at least one is subscribed.
        /// </summary>
        public class CpsControl
        {
            //自定义事件处理函数
            public event CpsControlEventHandler DigitalContactAdd;
            public void DigitalContactAddEvent(object sender, string contact_name)
            {
                CpsControlEventArgs e = new CpsControlEventArgs();
                e.Text1 = contact_name;
                // With no subscriber the event field is null, and invoking it directly would
                // throw, so the call is skipped.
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
            /// Text1 carries the old name and Text2 the new name, letting handlers find entries by
            /// the old name.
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
            /// Text1 holds the channel name whose availability changed.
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
            /// Text1 is the previous content, Text2 the new content and index the position of the
            /// changed message.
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
        /// Holds radio identity data as text; the frequency band limits are kept as strings, not
        /// numbers.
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

            public string str_FreqLow;
            public string str_FreqUp;
        }
        /// <summary>
        /// Plain holder for basic radio settings; int fields hold selected options rather than
        /// physical units.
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
        /// One scan list; the channel lists hold 1-based channel numbers, and the specified list
        /// keeps 0 as its first entry.
        /// </summary>
        public class ScanList
        {
            public int int_ScanMode;
            public int int_TxDesigCH;
            public int int_PriorityCH;
            public int int_SpecifiedCH;
            public int ComPriorityCH_Index;
            public int ComSpecifiedCH_Index;
            public int int_StayTime;
            public int int_PriorityScanTime;
            public int int_ResumeDelayTime;
            public int int_AutoScanCH;
            public int ComAutoScanCH_Index;
            public int int_AutoScancheck;

            /// <summary>
            /// Available channels are those with a frequency that are not yet members of this scan
            /// list.
            /// </summary>
            public List<int> int_AvailableCH_List = new List<int>();
            public List<int> int_CHMember_List = new List<int>();
            public List<int> int_PriorityCH_List = new List<int>();
            public List<int> int_SpecifiedCH_List = new List<int>();
            public List<int> int_A10DScanList = new List<int>();
            /// <summary>
            /// Base version does nothing; a subclass supplies the behaviour when a channel
            /// frequency is set or cleared.
            /// </summary>
            public virtual void updata_scanlist(int CHNO, string FREQ)
            {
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
        /// Key settings; int_AvailChannel_NO is not created here, so it must be assigned before a
        /// channel update uses it.
        /// </summary>
        public class ProgramKey
        {
            /// <summary>
            /// Sorted 1-based numbers of channels that currently have a nonzero frequency.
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
            /// Base version does nothing; a subclass keeps the available channel list in step with
            /// channel frequencies.
            /// </summary>
            public virtual void updata_programkey(int CHNO, string FREQ)
            {
            }
        }
        public class OneTouch
        {
            public int int_CallMode;
            public int int_CallTable;
            public int int_CallType;
            public int int_SMS;
        }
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
        /// Receive group; available contact and member lists are not created here and must be
        /// assigned before use.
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
        public class MSG
        {
            public int int_InBoxClear;
            public void updata_onekey_sms()
            {
            }
        }
        public class OutBox
        {
            public string str_OutSMSContent;
            public string str_OutSMSLength;
            
        }
        public class InBox
        {
            public string str_InSMSContent;
            public string str_InSenderID;
            public string str_InSMSLength;
            public string str_InSMSStatus;
        }
        /// <summary>
        /// One channel; frequencies are kept as text, and a value parsing to zero marks the channel
        /// as unused.
        /// </summary>
        public class ChannelInfo
        {
            public string str_CHName;
            /// <summary>
            /// Must parse as a number when passed to the channel updates, which use double.Parse.
            /// </summary>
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
    }
}
