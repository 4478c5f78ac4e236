/*
 * Copies a radio's saved settings from a flat string array into the form's parameter objects,
 * lists and grid tables, reading fields in order with one running index. The sections come in a
 * fixed order: radio info, basic parameters, tones and LEDs, two scan lists, program keys with six
 * one-key entries, call settings, digital contacts, receive group lists, SMS outbox and inbox,
 * channels, and six custom strings. Contacts, groups and messages each carry a count in the array,
 * so a wrong count shifts every field after it. A short array throws IndexOutOfRangeException and
 * non-numeric text throws FormatException, and in both cases the fields already read stay
 * overwritten.
 */
using System;
using System.Media;
using System.Windows.Forms;
using SyveTro.Properties;

namespace SyveTro
{
	public partial class A2DAForm : Form
	{
		/// <summary>
		/// The array must hold fields in exactly the order read below, because nothing is checked
		/// before the assignments start and each section's position depends on everything before
		/// it.
		/// </summary>
		public void A2DA_Set_DefPara(string[] A2DA_SetPara)
		{
			// num is the only cursor, and each read or skip moves it forward by one. For example,
			// radio info takes indices 0 to 10, indices 11 to 13 are skipped, and CodeplugPW is
			// read from index 14.
			int num = 0;
			this.A2DA_RadioInfo.str_SerialNo = A2DA_SetPara[num++];
			this.A2DA_RadioInfo.str_ModeName = A2DA_SetPara[num++];
			this.A2DA_RadioInfo.str_FimVersion = A2DA_SetPara[num++];
			this.A2DA_RadioInfo.str_DSPVersion = A2DA_SetPara[num++];
			this.A2DA_RadioInfo.str_FreqRange = A2DA_SetPara[num++];
			this.A2DA_RadioInfo.str_RadioDataVersion = A2DA_SetPara[num++];
			// The stored date is read so the cursor moves past it. Whichever way the comparison
			// goes, str_LastProgramData becomes today's date in yyyy-MM-dd form.
			string text = A2DA_SetPara[num++];
			if (text != DateTime.Now.ToString("yyyy-MM-dd"))
			{
				this.A2DA_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
			}
			else
			{
				this.A2DA_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
			}
			this.A2DA_RadioInfo.str_ServicePassWd = A2DA_SetPara[num++];
			this.A2DA_RadioInfo.str_ServiceInfo = A2DA_SetPara[num++];
			this.A2DA_RadioInfo.str_FreqLow = A2DA_SetPara[num++];
			this.A2DA_RadioInfo.str_FreqUp = A2DA_SetPara[num++];
			// Each group of three num++ skips three entries that sit between sections. Removing
			// one of them would misalign every later field.
			num++;
			num++;
			num++;
			// The three password fields, the power-on text and the VOX delay are kept as raw
			// strings. The basic fields after them are parsed with Convert.ToInt32.
			this.A2DA_BasicPara.str_CodeplugPW = A2DA_SetPara[num++];
			this.A2DA_BasicPara.str_VerifyPW = A2DA_SetPara[num++];
			this.A2DA_BasicPara.str_ConfirmPW = A2DA_SetPara[num++];
			this.A2DA_BasicPara.str_PwrOnContent = A2DA_SetPara[num++];
			this.A2DA_BasicPara.str_VOXDelayTime = A2DA_SetPara[num++];
			// Convert.ToInt32 turns "3" into 3 but throws FormatException on text such as "abc".
			// It also throws on an empty string, so every field from here on must be numeric.
			this.A2DA_BasicPara.int_SQLevel = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_BatteryMode = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_SaveModeDelay = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_BackLight = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_BackLightTime = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_KeyLock = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_ReverseBurst = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_MenuReset = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_Language = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_RemoteMonitor = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_RecordingStandby = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_ESCAlert = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_OnDisplay = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_TOT = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_TOTWaming = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_TOTReKey = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_TOTReset = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_VOX = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_Sensitivity = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_SelectZone = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_MRMode = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_HomeChMode = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_PWRChIndex = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_PWRZone = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_BasicPara.int_WorkZone = Convert.ToInt32(A2DA_SetPara[num++]);
			num++;
			num++;
			num++;
			this.A2DA_Tone_LED.int_Tone = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_VoicePrompt = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_PowerOn = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_BatteryLowTone = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_KeyTone = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_ToneMode = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_PrivateCall = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_GroupCall = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_CallEnd = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_ConversationEnd = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_SMSTone = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_AllOn = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_TxLED = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_RxLED = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_ScanStatus = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_Tone_LED.int_BatteryLowLED = Convert.ToInt32(A2DA_SetPara[num++]);
			num++;
			num++;
			num++;
			// Each of the two scan lists takes twelve entries: three channel-list strings and nine
			// integers. The three lists are cleared first so that loading a second file replaces
			// their contents rather than adding to them.
			for (int i = 0; i < 2; i++)
			{
				this.A2DA_ScanList[i].int_AvailableCH_List.Clear();
				this.A2DA_ScanList[i].int_CHMember_List.Clear();
				this.A2DA_ScanList[i].int_SpecifiedCH_List.Clear();
				text = A2DA_SetPara[num++];
				// A line saved with "," after each number is split there.
				if (text.Contains(","))
				{
					// The text is passed whole to ScanList.SavedChannels, and the entries it
					// returns are appended.
					this.A2DA_ScanList[i].int_AvailableCH_List.AddRange(ScanList.SavedChannels(text));
				}
				else
				{
					for (int j = 0; j < text.Length; j++)
					{
						// In a line without "," (an older file) each character is one digit, so
						// "10110" yields five entries 1,0,1,1,0; a non-digit character throws.
						this.A2DA_ScanList[i].int_AvailableCH_List.Add(Convert.ToInt32(text.Substring(j, 1)));
					}
				}
				// The member list is read the same way as the available list, with one digit per
				// character when there is no ",".
				text = A2DA_SetPara[num++];
				if (text.Contains(","))
				{
					this.A2DA_ScanList[i].int_CHMember_List.AddRange(ScanList.SavedChannels(text));
				}
				else
				{
					for (int k = 0; k < text.Length; k++)
					{
						this.A2DA_ScanList[i].int_CHMember_List.Add(Convert.ToInt32(text.Substring(k, 1)));
					}
				}
				text = A2DA_SetPara[num++];
				// Without ",", the third scan-list field is a string whose first three characters
				// form one number and each following character one digit. For "0121" this adds 12
				// and then 1, giving one entry for the prefix plus one per remaining character.
				if (text.Contains(","))
				{
					this.A2DA_ScanList[i].int_SpecifiedCH_List.AddRange(ScanList.SavedChannels(text));
				}
				else
				{
					// The loop runs Length − 2 times, so a string of one or two characters adds
					// nothing. A string of exactly three characters adds only the three-character
					// prefix as a number.
					for (int l = 0; l < text.Length - 2; l++)
					{
						if (l == 0)
						{
							this.A2DA_ScanList[i].int_SpecifiedCH_List.Add(Convert.ToInt32(text.Substring(l, 3)));
						}
						else
						{
							this.A2DA_ScanList[i].int_SpecifiedCH_List.Add(Convert.ToInt32(text.Substring(l + 2, 1)));
						}
					}
				}
				// The nine scalar settings are read after the three list strings, with the two
				// Com…_Index values last.
				this.A2DA_ScanList[i].int_ScanMode = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_ScanList[i].int_TxDesigCH = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_ScanList[i].int_PriorityCH = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_ScanList[i].int_SpecifiedCH = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_ScanList[i].int_StayTime = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_ScanList[i].int_PriorityScanTime = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_ScanList[i].int_ResumeDelayTime = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_ScanList[i].ComPriorityCH_Index = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_ScanList[i].ComSpecifiedCH_Index = Convert.ToInt32(A2DA_SetPara[num++]);
			}
			num++;
			num++;
			num++;
			// Program keys take seventeen entries: long-press time, three key settings, three
			// combo indices, and five short-press then five long-press assignments.
			this.A2DA_ProgramKey.int_LongKeyTime = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.int_HomeKey = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.int_SetKey1 = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.int_SetKey2 = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.int_SP_SB1 = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.int_SP_SB2 = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.int_SP_A = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.int_SP_B = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.int_SP_C = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.int_LP_SB1 = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.int_LP_SB2 = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.int_LP_A = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.int_LP_B = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_ProgramKey.int_LP_C = Convert.ToInt32(A2DA_SetPara[num++]);
			// The six one-key entries take four fields each, which is 24 entries in all.
			for (int i = 0; i < 6; i++)
			{
				this.A2DA_OneKeySet[i].int_CallMode = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_OneKeySet[i].int_CallTable = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_OneKeySet[i].int_CallType = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_OneKeySet[i].int_SMS = Convert.ToInt32(A2DA_SetPara[num++]);
			}
			num++;
			num++;
			num++;
			// These call settings are read before the contacts because contact rows of type 2
			// display str_AllCallID from this object.
			this.A2DA_CFBasicSet.str_RadioAlias = A2DA_SetPara[num++];
			this.A2DA_CFBasicSet.str_RadioID = A2DA_SetPara[num++];
			this.A2DA_CFBasicSet.str_AllCallID = A2DA_SetPara[num++];
			this.A2DA_CFBasicSet.int_PreambleTime = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_GroCallTime = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_PriCallTime = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_MixModeTime = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_TxDelTime = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_StunType = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_WakeupHead = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_RepeatMode = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_VocoderType = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_SMSDataType = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_StunDecode = Convert.ToInt32(A2DA_SetPara[num++]);
			this.A2DA_CFBasicSet.int_OACSU = Convert.ToInt32(A2DA_SetPara[num++]);
			num++;
			num++;
			num++;
			// num2 is the contact count, and each contact uses three entries: name, type and ID. A
			// count of zero or below leaves both the grid and the list empty.
			int num2 = Convert.ToInt32(A2DA_SetPara[num++]);
			// The grid and the contact list are cleared together so that grid row i and contact i
			// always refer to the same entry.
			this.dt_DigitalContact.Rows.Clear();
			this.A2DA_DigitalContact.Clear();
			for (int i = 0; i < num2; i++)
			{
				// A blank row and a contact are added first so the indexed writes below have an
				// entry at position i.
				this.dt_DigitalContact.Rows.Add(new object[0]);
				this.A2DA_DigitalContact.Add(new PublicClass.DigitalContact());
				this.A2DA_DigitalContact[i].str_ContactName = A2DA_SetPara[num++];
				this.A2DA_DigitalContact[i].int_ContactType = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_DigitalContact[i].str_ContactID = A2DA_SetPara[num++];
				int int_ContactType = this.A2DA_DigitalContact[i].int_ContactType;
				this.dt_DigitalContact.Rows[i][0] = this.A2DA_DigitalContact[i].str_ContactName;
				// The grid's type column shows the text from GetDigitalContactType, while the
				// numeric type stays in the contact object.
				this.dt_DigitalContact.Rows[i][1] = this.GetDigitalContactType(int_ContactType);
				// For type 2 the grid shows the shared all-call ID in place of the contact's own
				// str_ContactID. The stored str_ContactID is left as it was read.
				if (int_ContactType == 2)
				{
					this.dt_DigitalContact.Rows[i][2] = this.A2DA_CFBasicSet.str_AllCallID;
				}
				else
				{
					this.dt_DigitalContact.Rows[i][2] = this.A2DA_DigitalContact[i].str_ContactID;
				}
				// This is called with each row's type and index once all three of that row's cells
				// have been filled.
				this.A2DA_DigitalContact_CallAllDis(int_ContactType, i);
				// AcceptChanges marks the loaded rows as unchanged, so that rows read from the
				// array are not tracked as pending edits.
				this.dt_DigitalContact.AcceptChanges();
				this.comboBox_ContactType.Visible = false;
			}
			num++;
			num++;
			num++;
			// num3 is the group count. Each group reads an index, a name, a count followed by that
			// many available names, and a count followed by that many member names. A group with 2
			// available contacts and 1 member therefore uses 2 + 1 + 2 + 1 + 1 = 7 entries.
			int num3 = Convert.ToInt32(A2DA_SetPara[num++]);
			this.comboBox_RxGroName.Items.Clear();
			this.A2DA_CFRXGRPList.Clear();
			if (num3 > 0)
			{
				for (int i = 0; i < num3; i++)
				{
					// A2DA_CFRXGRPList_Add creates the entry at position i before the indexed
					// writes that follow.
					this.A2DA_CFRXGRPList_Add(i, i);
					this.A2DA_CFRXGRPList[i].int_RxGroNameIndex = Convert.ToInt32(A2DA_SetPara[num++]);
					this.A2DA_CFRXGRPList[i].str_RxGroName = A2DA_SetPara[num++];
					this.comboBox_RxGroName.Items.Add(this.A2DA_CFRXGRPList[i].str_RxGroName);
					int num4 = Convert.ToInt32(A2DA_SetPara[num++]);
					for (int j = 0; j < num4; j++)
					{
						this.A2DA_CFRXGRPList[i].str_AvailableContact.Add(A2DA_SetPara[num++]);
					}
					num4 = Convert.ToInt32(A2DA_SetPara[num++]);
					for (int j = 0; j < num4; j++)
					{
						this.A2DA_CFRXGRPList[i].str_GroupMember.Add(A2DA_SetPara[num++]);
					}
				}
			}
			else
			{
				// With no groups the combo box still gets one name from GetRXGRPListName(0). This
				// keeps SelectedIndex = 0 valid on both branches.
				this.comboBox_RxGroName.Items.Add(this.GetRXGRPListName(0));
			}
			// The first group is selected, and both list boxes are refreshed for it after all
			// groups are loaded.
			this.comboBox_RxGroName.SelectedIndex = 0;
			this.A2DA_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
			this.A2DA_CFRXGRPList_MemListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
			num++;
			num++;
			num++;
			// The one-touch SMS choices are rebuilt: the "none" entry, then each outbox message.
			this.A2DA_ProgramKey.SMS_Content.Clear();
			// Entry 0 is A2DA_LanValue_Array[0], so outbox message i ends up at SMS_Content index
			// i + 1.
			this.A2DA_ProgramKey.SMS_Content.Add(A2DA_LanValue_Array[0]);
			// num5 is the outbox count, and each message uses one entry.
			int num5 = Convert.ToInt32(A2DA_SetPara[num++]);
			this.dt_OutBox.Rows.Clear();
			this.A2DA_SMS_OutBox.Clear();
			for (int i = 0; i < num5; i++)
			{
				this.dt_OutBox.Rows.Add(new object[0]);
				this.A2DA_SMS_OutBox.Add(new PublicClass.OutBox());
				this.A2DA_SMS_OutBox[i].str_OutSMSContent = A2DA_SetPara[num++];
				this.A2DA_ProgramKey.SMS_Content.Add(this.A2DA_SMS_OutBox[i].str_OutSMSContent);
				this.dt_OutBox.Rows[i][0] = this.A2DA_SMS_OutBox[i].str_OutSMSContent;
			}
			this.dt_OutBox.AcceptChanges();
			// num5 is reused for the inbox count, and each inbox message uses three entries:
			// content, sender ID and status.
			num5 = Convert.ToInt32(A2DA_SetPara[num++]);
			this.dt_InBox.Rows.Clear();
			this.A2DA_SMS_InBox.Clear();
			for (int i = 0; i < num5; i++)
			{
				this.dt_InBox.Rows.Add(new object[0]);
				this.A2DA_SMS_InBox.Add(new PublicClass.InBox());
				this.A2DA_SMS_InBox[i].str_InSMSContent = A2DA_SetPara[num++];
				this.A2DA_SMS_InBox[i].str_InSenderID = A2DA_SetPara[num++];
				this.A2DA_SMS_InBox[i].str_InSMSStatus = A2DA_SetPara[num++];
				this.dt_InBox.Rows[i][0] = this.A2DA_SMS_InBox[i].str_InSMSContent;
				this.dt_InBox.Rows[i][1] = this.A2DA_SMS_InBox[i].str_InSenderID;
				this.dt_InBox.Rows[i][2] = this.A2DA_SMS_InBox[i].str_InSMSStatus;
			}
			this.dt_InBox.AcceptChanges();
			num++;
			num++;
			num++;
			// The channel count is the fixed A2DA_MAX_CH_NUM rather than a value from the array.
			// A2DA_Chinfo is written in place without being cleared, so it must already hold that
			// many entries. Each channel uses 22 entries plus 3 skipped, which is 25 in all.
			for (int i = 0; i < this.A2DA_MAX_CH_NUM; i++)
			{
				this.A2DA_Chinfo[i].str_CHName = A2DA_SetPara[num++];
				this.A2DA_Chinfo[i].str_RxFreq = A2DA_SetPara[num++];
				// The key channel list follows the channels read, as it follows channel edits.
				new Program(this.A2DA_ProgramKey).updata_programkey(i, this.A2DA_Chinfo[i].str_RxFreq);
				this.A2DA_Chinfo[i].str_TxFreq = A2DA_SetPara[num++];
				this.A2DA_Chinfo[i].int_CHType = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].int_TxPower = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].int_CHScanList = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].int_AutoSwitch = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].int_TalkAround = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].int_AutoScan = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].int_RxPL = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].int_TxPL = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].int_BandWidth = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].int_PTTID = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].int_SquelchMode = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].int_AnalogLock = Convert.ToInt32(A2DA_SetPara[num++]);
				// The TX name is stored twice, first as an integer and then as a string, and each
				// takes its own entry.
				this.A2DA_Chinfo[i].int_TxName = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].str_TxName = A2DA_SetPara[num++];
				// The channel's receive group is read as a number and then as a name, in that
				// order.
				this.A2DA_Chinfo[i].int_CHRxGroList = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].str_CHRxGroListName = A2DA_SetPara[num++];
				this.A2DA_Chinfo[i].int_RxColourCode = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].int_TxColourCode = Convert.ToInt32(A2DA_SetPara[num++]);
				this.A2DA_Chinfo[i].int_DigitalLock = Convert.ToInt32(A2DA_SetPara[num++]);
				// These three skips are inside the loop, so they apply after every channel and not
				// just once after the whole channel section.
				num++;
				num++;
				num++;
			}
			// The six custom strings are the last fields read. Any entries after them in the array
			// are ignored.
			this.A2DA_CustomDLDPL.str_UDef124 = A2DA_SetPara[num++];
			this.A2DA_CustomDLDPL.str_UDef125 = A2DA_SetPara[num++];
			this.A2DA_CustomDLDPL.str_UDef126 = A2DA_SetPara[num++];
			this.A2DA_CustomDLDPL.str_UDef127 = A2DA_SetPara[num++];
			this.A2DA_CustomDLDPL.str_UDef128 = A2DA_SetPara[num++];
			this.A2DA_CustomDLDPL.str_UDef129 = A2DA_SetPara[num++];
		}
	}
}
