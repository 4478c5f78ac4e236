/*
 * Loads one saved radio configuration from a flat string array into the form's in-memory settings
 * objects, lists and data grids. It walks the array once with a single forward cursor. Each
 * section is read in fixed order and sections are separated by three skipped entries. Fixed-size
 * sections come first and counted sections follow, so every later offset depends on the counts
 * read earlier. Besides assigning fields, it rebuilds the contact, outbox and inbox grids, the
 * receive-group combo box and its list boxes, and the message list used by the key settings. The
 * digital basic settings must be read before the contacts, because type 2 contacts copy the
 * all-call ID from them.
 */
using System;
using System.Windows.Forms;
namespace SyveTro
{
	public partial class A10DForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads a flat string array in one fixed order, with a single cursor advanced after every
		/// field, so adding, removing or reordering any read shifts every later field. The array
		/// must hold every expected entry, or indexing throws IndexOutOfRangeException; a
		/// non-numeric value in an int field makes Convert.ToInt32 throw FormatException, leaving
		/// earlier fields already assigned.
		/// </summary>
		public void A10D_Set_DefPara(string[] A10D_SetPara)
		{
			int availableCount;
			int memberCount;
			int outBoxCount;
			int inBoxCount;
			string skipped;
			int index = 0;
			// The cursor starts at 0, and the radio-information section takes entries 0 to 10,
			// with entry 6 holding the last-program date.
			this.A10D_RadioInfo.str_SerialNo = A10D_SetPara[index];
			index++;
			this.A10D_RadioInfo.str_ModeName = A10D_SetPara[index];
			index++;
			this.A10D_RadioInfo.str_FimVersion = A10D_SetPara[index];
			index++;
			this.A10D_RadioInfo.str_DSPVersion = A10D_SetPara[index];
			index++;
			this.A10D_RadioInfo.str_FreqRange = A10D_SetPara[index];
			index++;
			this.A10D_RadioInfo.str_RadioDataVersion = A10D_SetPara[index];
			index++;
			string lastProgramDate = A10D_SetPara[index];
			// Both branches store today's date, so the stored last-program date never comes from
			// the input, although the entry is still consumed to keep the cursor aligned.
			if (lastProgramDate != DateTime.Now.ToString("yyyy-MM-dd"))
			{
				this.A10D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
			}
			else
			{
				this.A10D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
			}
			index++;
			this.A10D_RadioInfo.str_ServicePassWd = A10D_SetPara[index];
			index++;
			this.A10D_RadioInfo.str_ServiceInfo = A10D_SetPara[index];
			index++;
			this.A10D_RadioInfo.str_FreqLow = A10D_SetPara[index];
			index++;
			this.A10D_RadioInfo.str_FreqUp = A10D_SetPara[index];
			index++;
			// Each group of three skipped reads consumes entries between sections so that the
			// following section starts at the right offset; removing them misaligns every later
			// field.
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			// Entries 11 to 13 are skipped, so the basic section always starts at entry 14. It
			// holds five strings and then 26 integers, entries 14 to 44.
			this.A10D_BasicPara.str_CodeplugPW = A10D_SetPara[index];
			index++;
			this.A10D_BasicPara.str_VerifyPW = A10D_SetPara[index];
			index++;
			this.A10D_BasicPara.str_ConfirmPW = A10D_SetPara[index];
			index++;
			this.A10D_BasicPara.str_PwrOnContent = A10D_SetPara[index];
			index++;
			this.A10D_BasicPara.str_VOXDelayTime = A10D_SetPara[index];
			index++;
			// Convert.ToInt32 turns a null entry into 0 but throws FormatException on an empty or
			// non-numeric string, so a blank field in the saved data stops the load at that point.
			this.A10D_BasicPara.int_SQLevel = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_BatteryMode = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_SaveModeDelay = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_BackLight = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_BackLightTime = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_KeyLock = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_ReverseBurst = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_MenuReset = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_Language = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_RemoteMonitor = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_RecordingStandby = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_ESCAlert = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_OnDisplay = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_TOT = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_TOTWaming = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_TOTReKey = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_TOTReset = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_VOX = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_Sensitivity = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_SelectZone = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_MRMode = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_HomeChMode = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_PWRChIndex = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_PWRZone = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_BasicPara.int_WorkZone = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			// After entries 45 to 47 are skipped, the sixteen tone and LED values occupy entries
			// 48 to 63.
			this.A10D_Tone_LED.int_Tone = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_VoicePrompt = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_PowerOn = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_BatteryLowTone = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_KeyTone = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_ToneMode = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_PrivateCall = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_GroupCall = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_CallEnd = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_ConversationEnd = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_SMSTone = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_AllOn = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_TxLED = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_RxLED = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_ScanStatus = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_Tone_LED.int_BatteryLowLED = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			// Only one scan list is read, so this block consumes a fixed number of entries: three
			// channel lists plus nine numeric fields.
			for (int i = 0; i < 1; i++)
			{
				// The scan list always starts at entry 67. Entries 67, 68 and 69 are the
				// available, member and specified channel strings, and each list is cleared before
				// it is filled, so a reload replaces the old channels rather than appending to
				// them.
				string channelDigits = A10D_SetPara[index];
				index++;
				int k = 0;
				this.A10D_ScanList[i].int_AvailableCH_List.Clear();
				// A line saved with "," after each number is split there, so "1,12," adds 1 and 12.
				// Without "," (an older file) each character becomes one list entry, so "1011"
				// adds 1, 0, 1 and 1; any non-digit character makes Convert.ToInt32 throw.
				if (channelDigits.Contains(","))
				{
					this.A10D_ScanList[i].int_AvailableCH_List.AddRange(PublicClass.ScanList.SavedChannels(channelDigits));
				}
				else
				{
					while (k < channelDigits.Length)
					{
						this.A10D_ScanList[i].int_AvailableCH_List.Add(Convert.ToInt32(channelDigits.Substring(k, 1)));
						k++;
					}
				}
				channelDigits = A10D_SetPara[index];
				index++;
				k = 0;
				this.A10D_ScanList[i].int_CHMember_List.Clear();
				if (channelDigits.Contains(","))
				{
					this.A10D_ScanList[i].int_CHMember_List.AddRange(PublicClass.ScanList.SavedChannels(channelDigits));
				}
				else
				{
					while (k < channelDigits.Length)
					{
						this.A10D_ScanList[i].int_CHMember_List.Add(Convert.ToInt32(channelDigits.Substring(k, 1)));
						k++;
					}
				}
				channelDigits = A10D_SetPara[index];
				index++;
				k = 0;
				this.A10D_ScanList[i].int_SpecifiedCH_List.Clear();
				// Without ",", reads a three-character head first, then one digit per later
				// position, starting two places further on. For "12345" this adds 123, 4 and 5; a
				// string shorter than three characters adds nothing.
				if (channelDigits.Contains(","))
				{
					this.A10D_ScanList[i].int_SpecifiedCH_List.AddRange(PublicClass.ScanList.SavedChannels(channelDigits));
				}
				else
				{
					// The loop stops at Length - 2, so k + 2 reaches at most the last character
					// and Substring never reads past the end. For "123" only the head 123 is
					// added.
					while (k < channelDigits.Length - 2)
					{
						if (k == 0)
						{
							this.A10D_ScanList[i].int_SpecifiedCH_List.Add(Convert.ToInt32(channelDigits.Substring(k, 3)));
						}
						else
						{
							this.A10D_ScanList[i].int_SpecifiedCH_List.Add(Convert.ToInt32(channelDigits.Substring(k + 2, 1)));
						}
						k++;
					}
				}
				// The nine numeric scan fields follow the three channel strings, occupying entries
				// 70 to 78.
				this.A10D_ScanList[i].int_ScanMode = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_ScanList[i].int_TxDesigCH = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_ScanList[i].int_PriorityCH = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_ScanList[i].int_SpecifiedCH = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_ScanList[i].int_StayTime = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_ScanList[i].int_PriorityScanTime = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_ScanList[i].int_ResumeDelayTime = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				// The combo box indices for the priority and specified channels are stored as
				// their own entries after the plain values, so both pairs must stay in this order.
				this.A10D_ScanList[i].ComPriorityCH_Index = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_ScanList[i].ComSpecifiedCH_Index = Convert.ToInt32(A10D_SetPara[index]);
				index++;
			}
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			// Entries 79 to 81 are skipped. The program-key section then fills entries 82 to 98:
			// four key values, three combo box indices, five short-press and five long-press
			// assignments.
			this.A10D_ProgramKey.int_LongKeyTime = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.int_HomeKey = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.int_SetKey1 = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.int_SetKey2 = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.int_SP_SB1 = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.int_SP_SB2 = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.int_SP_A = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.int_SP_B = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.int_SP_C = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.int_LP_SB1 = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.int_LP_SB2 = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.int_LP_A = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.int_LP_B = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_ProgramKey.int_LP_C = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			// Six one-touch entries of four fields each, 24 entries in all.
			for (int i = 0; i < 6; i++)
			{
				// One-touch entry i starts at entry 99 + 4 * i. For example, entry 3 reads its
				// four fields from entries 111 to 114, and the block ends at 122.
				this.A10D_OneKeySet[i].int_CallMode = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_OneKeySet[i].int_CallTable = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_OneKeySet[i].int_CallType = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_OneKeySet[i].int_SMS = Convert.ToInt32(A10D_SetPara[index]);
				index++;
			}
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			// After entries 123 to 125 are skipped, the digital basic settings take entries 126 to
			// 145: three strings, then 17 integers.
			this.A10D_CFBasicSet.str_RadioAlias = A10D_SetPara[index];
			index++;
			this.A10D_CFBasicSet.str_RadioID = A10D_SetPara[index];
			index++;
			this.A10D_CFBasicSet.str_AllCallID = A10D_SetPara[index];
			index++;
			this.A10D_CFBasicSet.int_PreambleTime = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_GroCallTime = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_PriCallTime = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_MixModeTime = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_TxDelTime = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_StunType = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_WakeupHead = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_RepeatMode = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_VocoderType = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_SMSDataType = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_StunDecode = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.A10D_CFBasicSet.int_OACSU = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			// The contact list is rebuilt from the count the data gives. A count of zero leaves the
			// grid empty.
			int contactCount = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			// The grid and the contact list are both cleared, so row j and list item j always
			// describe the same contact while the loop fills them side by side.
			this.dt_DigitalContact.Rows.Clear();
			this.A10D_DigitalContact.Clear();
			for (int j = 0; j < contactCount; j++)
			{
				// An empty row is added first so that the row at index j exists before its cells
				// are set.
				this.dt_DigitalContact.Rows.Add(new object[0]);
				this.A10D_DigitalContact.Add(new PublicClass.DigitalContact());
				this.A10D_DigitalContact[j].str_ContactName = A10D_SetPara[index];
				index++;
				this.A10D_DigitalContact[j].int_ContactType = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_DigitalContact[j].str_ContactID = A10D_SetPara[index];
				index++;
				// The type is copied to a local because it decides both the displayed type text
				// and which ID goes into column 2.
				int int_ContactType = this.A10D_DigitalContact[j].int_ContactType;
				this.dt_DigitalContact.Rows[j][0] = this.A10D_DigitalContact[j].str_ContactName;
				this.dt_DigitalContact.Rows[j][1] = this.GetDigitalContactType(int_ContactType);
				// Type 2 rows show the all-call ID from the basic settings instead of the
				// contact's own ID, so the basic settings must be read before this loop.
				if (int_ContactType == 2)
				{
					this.dt_DigitalContact.Rows[j][2] = this.A10D_CFBasicSet.str_AllCallID;
				}
				else
				{
					this.dt_DigitalContact.Rows[j][2] = this.A10D_DigitalContact[j].str_ContactID;
				}
				// Runs only after all three cells of row j are set, and receives the same type and
				// row index used to fill them.
				this.A10D_DigitalContact_CallAllDis(int_ContactType, j);
				// Committing after each row marks the freshly filled row as unchanged in the
				// DataTable, so the load itself does not count as an edit.
				this.dt_DigitalContact.AcceptChanges();
				// Because this sits inside the loop, the contact type combo box is hidden only
				// when at least one contact is read. With zero contacts its visibility is left as
				// it was.
				this.comboBox_ContactType.Visible = false;
			}
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			// With zero groups the combo box still gets one default name, so SelectedIndex 0 is
			// always valid when the list boxes are refreshed below.
			int groupCount = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			// The combo box is cleared before groups are added, so combo item j matches receive
			// group j and index 0 refers to the first group read.
			this.comboBox_RxGroName.Items.Clear();
			if (groupCount > 0)
			{
				this.A10D_CFRXGRPList.Clear();
				for (int j = 0; j < groupCount; j++)
				{
					// The group entry must be created before its fields are assigned, because the
					// indexer on the next line expects element j to exist.
					this.A10D_CFRXGRPList_Add(j, 0);
					this.A10D_CFRXGRPList[j].int_RxGroNameIndex = Convert.ToInt32(A10D_SetPara[index]);
					index++;
					this.A10D_CFRXGRPList[j].str_RxGroName = A10D_SetPara[index];
					index++;
					this.comboBox_RxGroName.Items.Add(this.A10D_CFRXGRPList[j].str_RxGroName);
					// Each receive group holds two counted lists, available contacts then members,
					// each a count followed by that many strings.
					availableCount = Convert.ToInt32(A10D_SetPara[index]);
					index++;
					int k = 0;
					while (k < availableCount)
					{
						this.A10D_CFRXGRPList[j].str_AvailableContact.Add(A10D_SetPara[index]);
						index++;
						k++;
					}
					memberCount = Convert.ToInt32(A10D_SetPara[index]);
					index++;
					k = 0;
					while (k < memberCount)
					{
						this.A10D_CFRXGRPList[j].str_GroupMember.Add(A10D_SetPara[index]);
						index++;
						k++;
					}
				}
			}
			else
			{
				this.comboBox_RxGroName.Items.Add(this.GetRXGRPListName(0));
			}
			this.comboBox_RxGroName.SelectedIndex = 0;
			// Both list box refreshes run after SelectedIndex is set, so they use the group shown
			// first: either the first group read or the placeholder when there are none.
			this.A10D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
			this.A10D_CFRXGRPList_MemListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			// The message list starts with the "none" entry, then takes the outbox texts.
			this.A10D_ProgramKey.SMS_Content.Clear();
			// Because entry 0 is the fixed first item, outbox message j ends up at position j + 1
			// in SMS_Content. For example, the second outbox text is item 2.
			this.A10D_ProgramKey.SMS_Content.Add(this.A10D_LanValue_Array[0]);
			// The outbox holds one string per message; the inbox holds three per message: content,
			// sender ID and status.
			outBoxCount = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.dt_OutBox.Rows.Clear();
			this.A10D_SMS_OutBox.Clear();
			for (int j = 0; j < outBoxCount; j++)
			{
				this.dt_OutBox.Rows.Add(new object[0]);
				this.A10D_SMS_OutBox.Add(new PublicClass.OutBox());
				this.A10D_SMS_OutBox[j].str_OutSMSContent = A10D_SetPara[index];
				index++;
				// The same text goes to the outbox record, the key message list and grid column 0,
				// so all three stay in the order of the saved messages.
				this.A10D_ProgramKey.SMS_Content.Add(this.A10D_SMS_OutBox[j].str_OutSMSContent);
				this.dt_OutBox.Rows[j][0] = this.A10D_SMS_OutBox[j].str_OutSMSContent;
			}
			// Unlike the contact grid, the outbox and inbox grids are committed once after their
			// loops. Rows added here are therefore also marked unchanged.
			this.dt_OutBox.AcceptChanges();
			inBoxCount = Convert.ToInt32(A10D_SetPara[index]);
			index++;
			this.dt_InBox.Rows.Clear();
			this.A10D_SMS_InBox.Clear();
			for (int j = 0; j < inBoxCount; j++)
			{
				this.dt_InBox.Rows.Add(new object[0]);
				this.A10D_SMS_InBox.Add(new PublicClass.InBox());
				// Each inbox message consumes three consecutive entries, so with n inbox messages
				// the next skipped block starts 3 * n entries after the inbox count.
				this.A10D_SMS_InBox[j].str_InSMSContent = A10D_SetPara[index];
				index++;
				this.A10D_SMS_InBox[j].str_InSenderID = A10D_SetPara[index];
				index++;
				this.A10D_SMS_InBox[j].str_InSMSStatus = A10D_SetPara[index];
				index++;
				this.dt_InBox.Rows[j][0] = this.A10D_SMS_InBox[j].str_InSMSContent;
				this.dt_InBox.Rows[j][1] = this.A10D_SMS_InBox[j].str_InSenderID;
				this.dt_InBox.Rows[j][2] = this.A10D_SMS_InBox[j].str_InSMSStatus;
			}
			this.dt_InBox.AcceptChanges();
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			skipped = A10D_SetPara[index];
			index++;
			// Sixteen channels of 22 read fields plus three skipped entries, 400 entries in all.
			// The int and string TxName values and the group list index and name are each read as
			// separate consecutive entries.
			for (int i = 0; i < 16; i++)
			{
				// When every count is zero the channel block starts at entry 162, and channel i
				// starts at 162 + 25 * i, because the 22 fields are followed by three skipped
				// entries inside the loop.
				this.A10D_Chinfo[i].str_CHName = A10D_SetPara[index];
				index++;
				this.A10D_Chinfo[i].str_RxFreq = A10D_SetPara[index];
				index++;
				this.A10D_Chinfo[i].str_TxFreq = A10D_SetPara[index];
				index++;
				this.A10D_Chinfo[i].int_CHType = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].int_TxPower = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].int_CHScanList = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].int_AutoSwitch = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].int_TalkAround = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].int_AutoScan = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].int_RxPL = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].int_TxPL = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].int_BandWidth = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].int_PTTID = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].int_SquelchMode = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].int_AnalogLock = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].int_TxName = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].str_TxName = A10D_SetPara[index];
				index++;
				// The receive-group list index and name are stored per channel as read. They are
				// not checked against the groups loaded above, so the two can disagree if the
				// saved data does.
				this.A10D_Chinfo[i].int_CHRxGroList = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].str_CHRxGroListName = A10D_SetPara[index];
				index++;
				this.A10D_Chinfo[i].int_RxColourCode = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].int_TxColourCode = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				this.A10D_Chinfo[i].int_DigitalLock = Convert.ToInt32(A10D_SetPara[index]);
				index++;
				skipped = A10D_SetPara[index];
				index++;
				skipped = A10D_SetPara[index];
				index++;
				skipped = A10D_SetPara[index];
				index++;
			}
			// The last six entries fill the custom tone code strings; nothing is read after them,
			// so any extra entries in the array are ignored.
			this.A10D_CustomDLDPL.str_UDef124 = A10D_SetPara[index];
			index++;
			this.A10D_CustomDLDPL.str_UDef125 = A10D_SetPara[index];
			index++;
			this.A10D_CustomDLDPL.str_UDef126 = A10D_SetPara[index];
			index++;
			this.A10D_CustomDLDPL.str_UDef127 = A10D_SetPara[index];
			index++;
			this.A10D_CustomDLDPL.str_UDef128 = A10D_SetPara[index];
			index++;
			this.A10D_CustomDLDPL.str_UDef129 = A10D_SetPara[index];
			index++;
		}
	}
}
