/*
 * Loads every radio setting shown on the form from one flat array of strings, read in a fixed
 * order through a single cursor that each read moves forward. The sections come in this order:
 * radio information, basic parameters, tone and LED settings, one scan list, program keys,
 * one-touch sets, digital basic settings, contacts, receive group lists, the SMS outbox and inbox,
 * sixteen channels and six custom codes. Sections with a variable length give their entry count
 * first. Lists and data tables are cleared and rebuilt. The fixed arrays of scan lists, one-touch
 * sets and channels are overwritten in place, so they must already hold enough elements. A short
 * array throws IndexOutOfRangeException and a non-numeric entry throws FormatException; any
 * section read before the failure keeps its new values.
 */
namespace SyveTro
{
    using System;
    using System.Windows.Forms;

    public partial class A9DForm : Form
    {

        /// <summary>
        /// The caller must supply the entries in exactly the order read below. Nothing checks the
        /// array length or the values before they are assigned. Adding, removing or reordering a
        /// single read shifts every later field, so any change here must be matched by the code
        /// that writes the array.
        /// </summary>
        public void A9D_Set_DefPara(string[] A9D_SetPara)
        {
            int num3;
            int num4;
            int num5;
            // Cursor into the array; each count++ reads the entry at the current index and then
            // moves past it, so the serial number comes from entry 0 and the data version from
            // entry 5.
            int count = 0;
            this.A9D_RadioInfo.str_SerialNo = A9D_SetPara[count++];
            this.A9D_RadioInfo.str_ModeName = A9D_SetPara[count++];
            this.A9D_RadioInfo.str_FimVersion = A9D_SetPara[count++];
            this.A9D_RadioInfo.str_DSPVersion = A9D_SetPara[count++];
            this.A9D_RadioInfo.str_FreqRange = A9D_SetPara[count++];
            this.A9D_RadioInfo.str_RadioDataVersion = A9D_SetPara[count++];
            // The seventh entry is consumed here, but the last-program date is always set to
            // today's date as yyyy-MM-dd, whatever this entry holds.
            string strA = A9D_SetPara[count++];
            if (strA != DateTime.Now.ToString("yyyy-MM-dd"))
            {
                this.A9D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                this.A9D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            }
            // The service password, service information and both frequency bounds are kept exactly
            // as the text given; no range check is made here.
            this.A9D_RadioInfo.str_ServicePassWd = A9D_SetPara[count++];
            this.A9D_RadioInfo.str_ServiceInfo = A9D_SetPara[count++];
            this.A9D_RadioInfo.str_FreqLow = A9D_SetPara[count++];
            this.A9D_RadioInfo.str_FreqUp = A9D_SetPara[count++];
            // Three entries are read into locals and not stored. They keep the cursor in step at a
            // section boundary, and each later section boundary repeats this step.
            string str2 = A9D_SetPara[count++];
            string str3 = A9D_SetPara[count++];
            string str4 = A9D_SetPara[count++];
            // Codeplug password, verify password, confirm password, power-on text and VOX delay
            // are stored as strings; the 26 integer settings that follow start at SQLevel.
            this.A9D_BasicPara.str_CodeplugPW = A9D_SetPara[count++];
            this.A9D_BasicPara.str_VerifyPW = A9D_SetPara[count++];
            this.A9D_BasicPara.str_ConfirmPW = A9D_SetPara[count++];
            this.A9D_BasicPara.str_PwrOnContent = A9D_SetPara[count++];
            this.A9D_BasicPara.str_VOXDelayTime = A9D_SetPara[count++];
            // Convert.ToInt32 turns a null entry into 0, throws FormatException on empty or
            // non-numeric text and throws OverflowException outside the Int32 range.
            this.A9D_BasicPara.int_SQLevel = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_BatteryMode = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_SaveModeDelay = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_BackLight = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_BackLightTime = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_KeyLock = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_ReverseBurst = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_MenuReset = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_Language = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_RemoteMonitor = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_RecordingStandby = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_ESCAlert = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_OnDisplay = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_TOT = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_TOTWaming = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_TOTReKey = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_TOTReset = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_VOX = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_Sensitivity = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_SelectZone = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_MRMode = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_HomeChMode = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_PWRChIndex = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_PWRZone = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_BasicPara.int_WorkZone = Convert.ToInt32(A9D_SetPara[count++]);
            string str5 = A9D_SetPara[count++];
            string str6 = A9D_SetPara[count++];
            string str7 = A9D_SetPara[count++];
            // Sixteen tone and LED integers follow, from Tone through BatteryLowLED.
            this.A9D_Tone_LED.int_Tone = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_VoicePrompt = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_PowerOn = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_BatteryLowTone = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_KeyTone = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_ToneMode = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_PrivateCall = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_GroupCall = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_CallEnd = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_ConversationEnd = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_SMSTone = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_AllOn = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_TxLED = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_RxLED = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_ScanStatus = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_Tone_LED.int_BatteryLowLED = Convert.ToInt32(A9D_SetPara[count++]);
            string str8 = A9D_SetPara[count++];
            string str9 = A9D_SetPara[count++];
            string str10 = A9D_SetPara[count++];
            // The loop runs exactly once, so only scan list 0 is filled. Its lists are cleared
            // first, so a second call replaces their entries.
            for (num3 = 0; num3 < 1; num3++)
            {
                int num;
                int num2;
                // The scan list takes three channel strings, available, member and specified in
                // that order, followed by nine integers.
                string str = A9D_SetPara[count++];
                this.A9D_ScanList[num3].int_AvailableCH_List.Clear();
                // A line saved with "," after each number is split there: "1,12," adds 1, 12.
                // Without "," (an older file), one digit per character: "0110" adds 0, 1, 1, 0.
                // Any non-digit character throws FormatException.
                if (str.Contains(","))
                {
                    this.A9D_ScanList[num3].int_AvailableCH_List.AddRange(PublicClass.ScanList.SavedChannels(str));
                }
                else
                {
                    for (num = 0; num < str.Length; num++)
                    {
                        // Each character becomes one entry, so this path cannot hold a channel
                        // number above 9.
                        this.A9D_ScanList[num3].int_AvailableCH_List.Add(Convert.ToInt32(str.Substring(num, 1)));
                    }
                }
                // The member list uses the same two formats as the available list. Without a
                // comma, "305" adds 3, 0 and 5.
                str = A9D_SetPara[count++];
                this.A9D_ScanList[num3].int_CHMember_List.Clear();
                if (str.Contains(","))
                {
                    this.A9D_ScanList[num3].int_CHMember_List.AddRange(PublicClass.ScanList.SavedChannels(str));
                }
                else
                {
                    for (num = 0; num < str.Length; num++)
                    {
                        this.A9D_ScanList[num3].int_CHMember_List.Add(Convert.ToInt32(str.Substring(num, 1)));
                    }
                }
                str = A9D_SetPara[count++];
                this.A9D_ScanList[num3].int_SpecifiedCH_List.Clear();
                num2 = 0;
                // Without ",", each pass past the first reads one character two positions ahead,
                // so the first three characters form one number and every later character is its
                // own entry. For example, "1234" gives 123 and 4. A string shorter than three
                // characters adds nothing.
                if (str.Contains(","))
                {
                    this.A9D_ScanList[num3].int_SpecifiedCH_List.AddRange(PublicClass.ScanList.SavedChannels(str));
                }
                else
                {
                    // The bound Length - 2 keeps num2 + 2 inside the string on the last pass. For
                    // "12345", the passes give 123, then the characters at 3 and 4, which are 4
                    // and 5.
                    while (num2 < (str.Length - 2))
                    {
                        if (num2 == 0)
                        {
                            this.A9D_ScanList[num3].int_SpecifiedCH_List.Add(Convert.ToInt32(str.Substring(num2, 3)));
                        }
                        else
                        {
                            this.A9D_ScanList[num3].int_SpecifiedCH_List.Add(Convert.ToInt32(str.Substring(num2 + 2, 1)));
                        }
                        num2++;
                    }
                }
                // The nine integer settings come after the three channel strings. The two Com
                // index values are read last.
                this.A9D_ScanList[num3].int_ScanMode = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_ScanList[num3].int_TxDesigCH = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_ScanList[num3].int_PriorityCH = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_ScanList[num3].int_SpecifiedCH = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_ScanList[num3].int_StayTime = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_ScanList[num3].int_PriorityScanTime = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_ScanList[num3].int_ResumeDelayTime = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_ScanList[num3].ComPriorityCH_Index = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_ScanList[num3].ComSpecifiedCH_Index = Convert.ToInt32(A9D_SetPara[count++]);
            }
            string str11 = A9D_SetPara[count++];
            string str12 = A9D_SetPara[count++];
            string str13 = A9D_SetPara[count++];
            // Seventeen program-key integers follow: long-press time, three key assignments, three
            // combo indexes, then five short-press and five long-press values.
            this.A9D_ProgramKey.int_LongKeyTime = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.int_HomeKey = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.int_SetKey1 = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.int_SetKey2 = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.int_SP_SB1 = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.int_SP_SB2 = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.int_SP_A = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.int_SP_B = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.int_SP_C = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.int_LP_SB1 = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.int_LP_SB2 = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.int_LP_A = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.int_LP_B = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_ProgramKey.int_LP_C = Convert.ToInt32(A9D_SetPara[count++]);
            // Six one-touch sets of four values each consume 24 entries. A9D_OneKeySet must
            // already hold at least six elements.
            for (num3 = 0; num3 < 6; num3++)
            {
                this.A9D_OneKeySet[num3].int_CallMode = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_OneKeySet[num3].int_CallTable = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_OneKeySet[num3].int_CallType = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_OneKeySet[num3].int_SMS = Convert.ToInt32(A9D_SetPara[count++]);
            }
            string str14 = A9D_SetPara[count++];
            string str15 = A9D_SetPara[count++];
            string str16 = A9D_SetPara[count++];
            // The All Call ID read here is needed later. The contact loop shows it for every
            // contact of type 2, so this section must be read before the contacts.
            this.A9D_CFBasicSet.str_RadioAlias = A9D_SetPara[count++];
            this.A9D_CFBasicSet.str_RadioID = A9D_SetPara[count++];
            this.A9D_CFBasicSet.str_AllCallID = A9D_SetPara[count++];
            this.A9D_CFBasicSet.int_PreambleTime = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_GroCallTime = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_PriCallTime = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_MixModeTime = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_TxDelTime = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_StunType = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_WakeupHead = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_RepeatMode = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_VocoderType = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_SMSDataType = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_StunDecode = Convert.ToInt32(A9D_SetPara[count++]);
            this.A9D_CFBasicSet.int_OACSU = Convert.ToInt32(A9D_SetPara[count++]);
            string str17 = A9D_SetPara[count++];
            string str18 = A9D_SetPara[count++];
            string str19 = A9D_SetPara[count++];
            // The contact count comes from the data itself, and each contact consumes three
            // values.
            int num13 = Convert.ToInt32(A9D_SetPara[count++]);
            // The grid table and the contact list are cleared together so that row num3 and list
            // element num3 always describe the same contact.
            this.dt_DigitalContact.Rows.Clear();
            this.A9D_DigitalContact.Clear();
            for (num3 = 0; num3 < num13; num3++)
            {
                // An empty row is added first and then filled by column index: name in column 0,
                // type text in column 1 and ID in column 2.
                this.dt_DigitalContact.Rows.Add(new object[0]);
                this.A9D_DigitalContact.Add(new PublicClass.DigitalContact());
                this.A9D_DigitalContact[num3].str_ContactName = A9D_SetPara[count++];
                this.A9D_DigitalContact[num3].int_ContactType = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_DigitalContact[num3].str_ContactID = A9D_SetPara[count++];
                num4 = this.A9D_DigitalContact[num3].int_ContactType;
                this.dt_DigitalContact.Rows[num3][0] = this.A9D_DigitalContact[num3].str_ContactName;
                this.dt_DigitalContact.Rows[num3][1] = this.GetDigitalContactType(num4);
                // For type 2, the grid shows the All Call ID, while the list keeps the ID read
                // from the array. For example, a type 2 contact with ID 5 shows the All Call ID in
                // the grid but still stores 5.
                if (num4 == 2)
                {
                    this.dt_DigitalContact.Rows[num3][2] = this.A9D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    this.dt_DigitalContact.Rows[num3][2] = this.A9D_DigitalContact[num3].str_ContactID;
                }
                this.A9D_DigitalContact_CallAllDis(num4, num3);
                // AcceptChanges after each row marks the new rows as unchanged, so the table does
                // not report them as added.
                this.dt_DigitalContact.AcceptChanges();
                // The contact-type combo box is hidden only when at least one contact is read;
                // with a count of 0 its visibility stays as it was.
                this.comboBox_ContactType.Visible = false;
            }
            string str20 = A9D_SetPara[count++];
            string str21 = A9D_SetPara[count++];
            string str22 = A9D_SetPara[count++];
            // Each receive group takes 4 + n + m entries: index, name, n, n available names, m, m
            // member names. One group with two available names and one member uses 7 entries.
            int num14 = Convert.ToInt32(A9D_SetPara[count++]);
            // The combo box is cleared in both branches, so its items always match this load only.
            this.comboBox_RxGroName.Items.Clear();
            if (num14 > 0)
            {
                // The group list is cleared only when the count is positive. With a count of 0,
                // its old entries stay and the combo box shows just the default name from
                // GetRXGRPListName(0).
                this.A9D_CFRXGRPList.Clear();
                for (num3 = 0; num3 < num14; num3++)
                {
                    // The two lines after this call index position num3, so the call must leave an
                    // element there.
                    this.A9D_CFRXGRPList_Add(num3, 0);
                    this.A9D_CFRXGRPList[num3].int_RxGroNameIndex = Convert.ToInt32(A9D_SetPara[count++]);
                    this.A9D_CFRXGRPList[num3].str_RxGroName = A9D_SetPara[count++];
                    this.comboBox_RxGroName.Items.Add(this.A9D_CFRXGRPList[num3].str_RxGroName);
                    num5 = Convert.ToInt32(A9D_SetPara[count++]);
                    for (num4 = 0; num4 < num5; num4++)
                    {
                        this.A9D_CFRXGRPList[num3].str_AvailableContact.Add(A9D_SetPara[count++]);
                    }
                    num5 = Convert.ToInt32(A9D_SetPara[count++]);
                    for (num4 = 0; num4 < num5; num4++)
                    {
                        this.A9D_CFRXGRPList[num3].str_GroupMember.Add(A9D_SetPara[count++]);
                    }
                }
            }
            else
            {
                this.comboBox_RxGroName.Items.Add(this.GetRXGRPListName(0));
            }
            // At this point the combo box holds at least one item in both branches, so index 0 is
            // valid. Both list boxes are then refreshed for group 0.
            this.comboBox_RxGroName.SelectedIndex = 0;
            this.A9D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
            this.A9D_CFRXGRPList_MemListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
            string str23 = A9D_SetPara[count++];
            string str24 = A9D_SetPara[count++];
            string str25 = A9D_SetPara[count++];
            // The SMS content list starts again with the "none" entry, then takes each outbox
            // message, as the one-touch rows index it.
            this.A9D_ProgramKey.SMS_Content.Clear();
            this.A9D_ProgramKey.SMS_Content.Add(this.A9D_LanValue_Array[0]);
            // Each outbox message takes one entry.
            int num6 = Convert.ToInt32(A9D_SetPara[count++]);
            this.dt_OutBox.Rows.Clear();
            this.A9D_SMS_OutBox.Clear();
            for (num3 = 0; num3 < num6; num3++)
            {
                this.dt_OutBox.Rows.Add(new object[0]);
                this.A9D_SMS_OutBox.Add(new PublicClass.OutBox());
                this.A9D_SMS_OutBox[num3].str_OutSMSContent = A9D_SetPara[count++];
                // SMS_Content index i + 1 holds outbox message i. With two messages, SMS_Content
                // has three entries, and message 0 is at index 1.
                this.A9D_ProgramKey.SMS_Content.Add(this.A9D_SMS_OutBox[num3].str_OutSMSContent);
                this.dt_OutBox.Rows[num3][0] = this.A9D_SMS_OutBox[num3].str_OutSMSContent;
            }
            // AcceptChanges runs once after the loop here, not once per row as in the contact
            // table.
            this.dt_OutBox.AcceptChanges();
            // Each inbox message takes three entries in this order: content, sender ID and status.
            int num8 = Convert.ToInt32(A9D_SetPara[count++]);
            this.dt_InBox.Rows.Clear();
            this.A9D_SMS_InBox.Clear();
            for (num3 = 0; num3 < num8; num3++)
            {
                this.dt_InBox.Rows.Add(new object[0]);
                this.A9D_SMS_InBox.Add(new PublicClass.InBox());
                this.A9D_SMS_InBox[num3].str_InSMSContent = A9D_SetPara[count++];
                this.A9D_SMS_InBox[num3].str_InSenderID = A9D_SetPara[count++];
                this.A9D_SMS_InBox[num3].str_InSMSStatus = A9D_SetPara[count++];
                this.dt_InBox.Rows[num3][0] = this.A9D_SMS_InBox[num3].str_InSMSContent;
                this.dt_InBox.Rows[num3][1] = this.A9D_SMS_InBox[num3].str_InSenderID;
                this.dt_InBox.Rows[num3][2] = this.A9D_SMS_InBox[num3].str_InSMSStatus;
            }
            this.dt_InBox.AcceptChanges();
            string str26 = A9D_SetPara[count++];
            string str27 = A9D_SetPara[count++];
            string str28 = A9D_SetPara[count++];
            // Sixteen channels of 25 entries each consume 400 entries in all: 22 stored fields
            // plus three entries that are not stored. A9D_Chinfo must already hold at least
            // sixteen elements.
            for (num3 = 0; num3 < 0x10; num3++)
            {
                this.A9D_Chinfo[num3].str_CHName = A9D_SetPara[count++];
                this.A9D_Chinfo[num3].str_RxFreq = A9D_SetPara[count++];
                this.A9D_Chinfo[num3].str_TxFreq = A9D_SetPara[count++];
                this.A9D_Chinfo[num3].int_CHType = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].int_TxPower = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].int_CHScanList = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].int_AutoSwitch = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].int_TalkAround = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].int_AutoScan = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].int_RxPL = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].int_TxPL = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].int_BandWidth = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].int_PTTID = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].int_SquelchMode = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].int_AnalogLock = Convert.ToInt32(A9D_SetPara[count++]);
                // The integer TxName flag and its text come from two consecutive entries. The
                // receive group index and its name follow the same pattern two lines below.
                this.A9D_Chinfo[num3].int_TxName = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].str_TxName = A9D_SetPara[count++];
                this.A9D_Chinfo[num3].int_CHRxGroList = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].str_CHRxGroListName = A9D_SetPara[count++];
                this.A9D_Chinfo[num3].int_RxColourCode = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].int_TxColourCode = Convert.ToInt32(A9D_SetPara[count++]);
                this.A9D_Chinfo[num3].int_DigitalLock = Convert.ToInt32(A9D_SetPara[count++]);
                // These three entries end each channel's block. Reading them keeps the next
                // channel's name on the correct entry.
                string str29 = A9D_SetPara[count++];
                string str30 = A9D_SetPara[count++];
                string str31 = A9D_SetPara[count++];
            }
            // The last six entries are the custom code strings UDef124 through UDef129. Any
            // entries after them are never read, because the cursor is not compared with the array
            // length.
            this.A9D_CustomDLDPL.str_UDef124 = A9D_SetPara[count++];
            this.A9D_CustomDLDPL.str_UDef125 = A9D_SetPara[count++];
            this.A9D_CustomDLDPL.str_UDef126 = A9D_SetPara[count++];
            this.A9D_CustomDLDPL.str_UDef127 = A9D_SetPara[count++];
            this.A9D_CustomDLDPL.str_UDef128 = A9D_SetPara[count++];
            this.A9D_CustomDLDPL.str_UDef129 = A9D_SetPara[count++];
        }
    }
}
