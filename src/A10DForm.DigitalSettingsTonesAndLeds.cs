/*
 * Moves radio settings between three backing records and the WinForms controls that edit them:
 * A10D_CFBasicSet for basic IDs and system timing, A10D_Tone_LED for tone and LED switches, and
 * A10D_CFRXGRPList for receive groups. The *_UIDis methods push stored values into the controls,
 * and the event handlers write each user change back at once, with checkboxes stored as 1 or 0 and
 * combo boxes as their selected index. Master switches (stun decode, OACSU, tone, all LEDs) enable
 * or disable their dependent controls through the Set* helpers. Radio ID and All Call ID are only
 * checked when their box loses focus, and only after a key sets the shared g_KeyPress flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using SyveTro;
using System.Resources;




namespace SyveTro
{
    public partial class A10DForm : Form
    {
        	/// <summary>
        	/// Copies every stored basic setting into its control. Setting SelectedIndex raises the
        	/// matching SelectedIndexChanged handler below, which writes the same index back, and a
        	/// stored index outside the combo box's item range throws ArgumentOutOfRangeException.
        	/// The checkbox helpers are called in a fixed order: SetStunDecode must run before
        	/// SetStunType, because SetStunType reads the checkbox and not the stored field.
        	/// </summary>
        	private void A10D_CFBasicSet_UIDis()
	{
		//Basic Set
		textBox_RadioAlias.Text = A10D_CFBasicSet.str_RadioAlias;  //Misc Set
		textBox_RadioID.Text = A10D_CFBasicSet.str_RadioID; //Misc Set
		textBox_AllCallID.Text = A10D_CFBasicSet.str_AllCallID; //Misc Set
		comboBox_PreambleTime.SelectedIndex = A10D_CFBasicSet.int_PreambleTime; // System Set
		comboBox_VoiceDelTime.SelectedIndex = A10D_CFBasicSet.int_VoiceDelTime;  // System Set
		comboBox_GroupCallTime.SelectedIndex = A10D_CFBasicSet.int_GroCallTime; // System Set
		comboBox_PrivateCallTime.SelectedIndex = A10D_CFBasicSet.int_PriCallTime;  // System Set
		comboBox_MixModelTime.SelectedIndex = A10D_CFBasicSet.int_MixModeTime;  // System Set
		comboBox_ACKWaitTime.SelectedIndex = A10D_CFBasicSet.int_ACKWaitTime;  // System Set
		comboBox_ACKRetriesTimes.SelectedIndex = A10D_CFBasicSet.int_ACKRetriesTime;  // System Set
		comboBox_ACKReplyTime.SelectedIndex = A10D_CFBasicSet.int_ACKReplyTime; // System Set
		comboBox_TxDelTime.SelectedIndex = A10D_CFBasicSet.int_TxDelTime; // System Set
		comboBox_StunType.SelectedIndex = A10D_CFBasicSet.int_StunType; //   System Set
		comboBox_WakeupHead.SelectedIndex = A10D_CFBasicSet.int_WakeupHead; // System Set
		comboBox_RepeatModel.SelectedIndex = A10D_CFBasicSet.int_RepeatMode; // System Set
		comboBox_VocodeType.SelectedIndex = A10D_CFBasicSet.int_VocoderType; // System Set
		// The vocoder choice is still shown, but this form never lets the user change it.
		comboBox_VocodeType.Enabled = false;     //First disable combo box
		comboBox_SMSData.SelectedIndex = A10D_CFBasicSet.int_SMSDataType; 
		SetAllCall();
		SetStunDecode();
		SetOACSU();
		SetOACSUPara();
		SetStunType();
        SetDisConnet();	//checkBox_DisConnect
	}

	/// <summary>
	/// Shows the All Call permission flag, where only the value 1 counts as checked. The checkbox
	/// is also locked while any digital contact is of CallAllType, so the permission cannot be
	/// changed while such a contact exists.
	/// </summary>
	private void SetAllCall()
	{
		if(A10D_CFBasicSet.int_AllCallPermi == 1)
		{
			this.checkBox_AllCallPermi.Checked = true;
		}
		else
		{
			this.checkBox_AllCallPermi.Checked = false;
		}
		// Linear search through the contacts: when the loop finishes, index equals Count if no
		// CallAllType contact was found, or holds the position of the first one.
		int index = 0;
		for (; index < A10D_DigitalContact.Count; index++)
		{
			if ((A10D_DigitalContact[index].int_ContactType == (int)PublicClass.enum_ContactType.CallAllType))
				break;
		}
		if (index < A10D_DigitalContact.Count)
		{
			checkBox_AllCallPermi.Enabled = false;
		}
		else
		{
			checkBox_AllCallPermi.Enabled = true;
		}
	}

    /// <summary>
    /// Enables the stun type list only while stun decoding is ticked. Because it reads the
    /// checkbox, the checkbox must already reflect the stored flag.
    /// </summary>
    private void SetStunType()
	{
		if(this.checkBox_StunDecode.Checked == true)
		{
			this.comboBox_StunType.Enabled = true;
		}
		else
		{
			this.comboBox_StunType.Enabled = false;
		}
	}

	private void SetStunDecode()
	{
		if(A10D_CFBasicSet.int_StunDecode == 1)
		{
			this.checkBox_StunDecode.Checked = true;
		}
		else
		{
			this.checkBox_StunDecode.Checked = false;
		}
	}

	/// <summary>
	/// The four ACK and TX delay lists apply only when OACSU is on. This reads the stored
	/// int_OACSU, so callers must update that field before calling it.
	/// </summary>
	private void SetOACSUPara()
	{
		if(A10D_CFBasicSet.int_OACSU == 1)
		{
			this.comboBox_ACKWaitTime.Enabled = true;
			this.comboBox_ACKRetriesTimes.Enabled = true;
			this.comboBox_ACKReplyTime.Enabled = true;
			this.comboBox_TxDelTime.Enabled = true;
		}
		else
		{
			this.comboBox_ACKWaitTime.Enabled = false;
			this.comboBox_ACKRetriesTimes.Enabled = false;
			this.comboBox_ACKReplyTime.Enabled = false;
			this.comboBox_TxDelTime.Enabled = false;
		}
	}

	private void SetOACSU()
	{
		if(A10D_CFBasicSet.int_OACSU == 1)
		{
			this.checkBox_OACSU.Checked = true;
		}
		else
		{
			this.checkBox_OACSU.Checked = false;
		}
	}

	private void SetDisConnet()
	{
		if(A10D_CFBasicSet.int_DisConnect == 1)
		{
			this.checkBox_DisConnect.Checked = true;
		}
		else
		{
			this.checkBox_DisConnect.Checked = false;
		}
	}

	/// <summary>
	/// Checks a 7-character ID and pads it on the left with '0' to 7 characters through the ref
	/// parameter, so "12" comes back as "0000012". The ID is rejected when it is null, when
	/// positions 1 to 6 are all '0' (position 0 is not counted), or when it contains some but not
	/// all '*' characters. For example, "5" becomes "0000005" with five counted zeros and is
	/// accepted. "" becomes "0000000" and "9000000" has six zeros, so both are rejected. "*******"
	/// is accepted. Longer strings are not trimmed, and only their first 7 characters are examined.
	/// </summary>
	private bool RadioID_valid_assert(ref string s_radio_id)
	{
		int count = 0;
		int a_count = 0;
		int buffindex = 0;
		bool bflag = true;
		if(s_radio_id != null)
		{
			count = s_radio_id.Length;
			while(count < 7)
			{
				s_radio_id = "0" + s_radio_id;
				count++;
			}
			for(count = 0; count < 7; count++)
			{
				if(s_radio_id[count] == '0')
				{
					if(count > 0)
					{
						buffindex++;
					}
				}
				else if(s_radio_id[count] == '*')
				{
					a_count++;
				}
			}
			// Six counted zeros means every position after the first is '0'. A '*' is never
			// counted as a zero.
			if(buffindex >= 6)
			{
				bflag = false;
			}
			else
			{ 
				// A mix of '*' and other characters is rejected. Only all seven '*' or no '*'
				// passes.
				if((a_count > 0)&&(a_count < 7))
				{
					bflag = false;
				}
			}
		}
		else
		{
			bflag = false;
		}
		return bflag;
	}

	/// <summary>
	/// Returns true when any contact that is not of CallAllType already uses exactly this ID
	/// string, using ordinal string equality. Callers pass the zero-padded form, so stored contact
	/// IDs must be padded the same way to match. An empty contact list returns false.
	/// </summary>
	private bool CheckCallAllID(string call_all_id)
	{
		string str_Null;
		int int_Type;
		bool bflag = false;
		for (int index = 0; index < A10D_DigitalContact.Count; ++index)
		{
			str_Null = A10D_DigitalContact[index].str_ContactID;
			int_Type = A10D_DigitalContact[index].int_ContactType;


			if (int_Type != (int)PublicClass.enum_ContactType.CallAllType)
			{
				if (call_all_id == A10D_DigitalContact[index].str_ContactID)
				{
					bflag = true;
					break;
				}
			}
		}
		return bflag;
	}

	// Basic Set ID Info
	private void textBox_RadioAlias_KeyPress(object sender, KeyPressEventArgs e)
	{
        // Backspace (0x08), Enter (0x0d) and Ctrl+C (0x03) always pass. Any other key is blocked
        // once the current text already takes ALIAS_SIZE bytes in the system default ANSI code
        // page, where a double-byte character counts as two. The count is taken before the new key
        // is added.
        if (e.KeyChar != (char)0x08 && e.KeyChar != (char)0x0d && e.KeyChar != (char)0x03)
        {
            string temp = this.textBox_RadioAlias.Text;
            int byteCount = Encoding.Default.GetByteCount(temp);

            if (byteCount >= MC_info.ALIAS_SIZE)
            {
                e.Handled = true;
            }
        }
	}

	/// <summary>
	/// Keeps Alias_Temp as a snapshot taken whenever the text measures exactly ALIAS_SIZE-1 bytes.
	/// If the text ever reaches ALIAS_SIZE+1 bytes or more, the user is warned and that snapshot is
	/// put back, and that assignment raises this handler again with the shorter text. Exactly
	/// ALIAS_SIZE bytes is allowed without a warning.
	/// </summary>
	private void textBox_RadioAlias_TextChanged(object sender, EventArgs e)
	{
		string temp = this.textBox_RadioAlias.Text;
		int byteCount = Encoding.Default.GetByteCount(temp);
		if(byteCount == (MC_info.ALIAS_SIZE-1))
		{
			Alias_Temp = GetString(temp, (MC_info.ALIAS_SIZE - 1));//15
		}
		// Text can get past the KeyPress limit, for example when a double-byte character is typed
		// at ALIAS_SIZE-1 bytes, or by a paste. In that case the saved text is put back.
		if (byteCount >= (MC_info.ALIAS_SIZE + 1))
		{
			MessageBox.Show(A10D_LanValue_Array[(int)PublicClass.A10D_LanType.typ_LenghtOutRang], A10D_LanValue_Array[(int)PublicClass.A10D_LanType.typ_Notice], MessageBoxButtons.OK, MessageBoxIcon.Warning);
			textBox_RadioAlias.Text = Alias_Temp;
		}
	}

	/// <summary>
	/// The alias is written to the record only when the box loses focus, not on each keystroke.
	/// </summary>
	private void textBox_RadioAlias_Leave(object sender, EventArgs e)
	{
		A10D_CFBasicSet.str_RadioAlias = textBox_RadioAlias.Text;
	}

	/// <summary>
	/// Only digits, Enter and Backspace are accepted. Any other key is replaced with char 0 so it
	/// is not typed. Accepted keys set g_KeyPress so that the Leave handler validates the box.
	/// </summary>
	private void textBox_RadioID_KeyPress(object sender, KeyPressEventArgs e)
	{
		if((!char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)0x0d) && (e.KeyChar != (char)0x08))
		{
			e.KeyChar = (char)0;
		}
		else
		{
			g_KeyPress = true;
		}
	}

	/// <summary>
	/// Delete does not raise KeyPress, so it is caught here to mark the text as edited.
	/// </summary>
	private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
	{
		if(e.KeyCode == Keys.Delete)
		{
			g_KeyPress = true;
		}
	}

	/// <summary>
	/// Runs only after an edit flagged by g_KeyPress. The Leave handlers here do not clear that
	/// flag, and it is shared with the All Call ID box. An invalid ID brings a warning and restores
	/// the stored ID. A valid one is shown in its zero-padded form, such as "0000012". Either way
	/// the box text is then saved as the record's ID.
	/// </summary>
	private void textBox_RadioID_Leave(object sender, EventArgs e)
	{
		if(g_KeyPress == true)
		{
			string temp = textBox_RadioID.Text;
			if(!RadioID_valid_assert(ref temp))
			{
				MessageBox.Show(A10D_LanValue_Array[(int)PublicClass.A10D_LanType.typ_IDFailed], A10D_LanValue_Array[(int)PublicClass.A10D_LanType.typ_Notice], MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBox_RadioID.Text = A10D_CFBasicSet.str_RadioID;
			}
			else
			{
				textBox_RadioID.Text = temp;
			}
			A10D_CFBasicSet.str_RadioID = textBox_RadioID.Text;
		}
	}

	/// <summary>
	/// Same filter as the Radio ID box, but '*' is also allowed, since an ID made of seven '*'
	/// passes the check.
	/// </summary>
	private void textBox_AllCallID_KeyPress(object sender, KeyPressEventArgs e)
	{
		if((!char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)0x0d) && (e.KeyChar != (char)0x08) && (e.KeyChar != '*'))
		{
			e.KeyChar = (char)0;
		}
		else
		{
			g_KeyPress = true;
		}
	}

	private void textBox_AllCallID_KeyDown(object sender, KeyEventArgs e)
	{
		if(e.KeyCode == Keys.Delete)
		{
			g_KeyPress = true;
		}
	}

	/// <summary>
	/// Runs the same format check as the Radio ID, then also rejects an ID that an existing
	/// non-All-Call contact already uses. Both rejections restore the stored value, and the final
	/// box text is always saved back to the record.
	/// </summary>
	private void textBox_AllCallID_Leave(object sender, EventArgs e)
	{
		if(g_KeyPress == true)
		{
			string temp = textBox_AllCallID.Text;
			if(!RadioID_valid_assert(ref temp))
			{
				MessageBox.Show(A10D_LanValue_Array[(int)PublicClass.A10D_LanType.typ_IDFailed], A10D_LanValue_Array[(int)PublicClass.A10D_LanType.typ_Notice], MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBox_AllCallID.Text = A10D_CFBasicSet.str_AllCallID;
			}
			else
			{
				if(CheckCallAllID(temp))
				{
					MessageBox.Show(A10D_LanValue_Array[(int)PublicClass.A10D_LanType.typ_IDCalled], A10D_LanValue_Array[(int)PublicClass.A10D_LanType.typ_Notice], MessageBoxButtons.OK, MessageBoxIcon.Warning);
					textBox_AllCallID.Text = A10D_CFBasicSet.str_AllCallID;
				}
				else
				{
					textBox_AllCallID.Text = temp;
				}
			}
			A10D_CFBasicSet.str_AllCallID = textBox_AllCallID.Text;
		}
	}

//System Set
	private void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
	{
		// An index of -1 means nothing is selected, for example after the items are cleared, and
		// is skipped so the record keeps its last value. Every system list below follows the same
		// pattern.
		if(comboBox_PreambleTime.SelectedIndex >= 0)
		{
			A10D_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;
		}
	}

	/// <summary>
	/// All key events on this list are marked handled, here and in the paired KeyPress handler.
	/// Each combo box below repeats this pair.
	/// </summary>
	private void comboBox_PreambleTime_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_PreambleTime_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_VoiceDelTime_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_VoiceDelTime.SelectedIndex >= 0)
		{
			A10D_CFBasicSet.int_VoiceDelTime = comboBox_VoiceDelTime.SelectedIndex;
		}
	}

	private void comboBox_VoiceDelTime_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_VoiceDelTime_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_GroupCallTime_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_GroupCallTime.SelectedIndex >= 0)
		{
			A10D_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;
		}
	}

	private void comboBox_GroupCallTime_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_GroupCallTime_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_PrivateCallTime_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_PrivateCallTime.SelectedIndex >= 0)
		{
			A10D_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;
		}
	}

	private void comboBox_PrivateCallTime_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_PrivateCallTime_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_MixModelTime_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_MixModelTime.SelectedIndex >= 0)
		{
			A10D_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;
		}
	}

	private void comboBox_MixModelTime_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_MixModelTime_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_ACKWaitTime_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_ACKWaitTime.SelectedIndex >= 0)
		{
			A10D_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;
		}	
	}

	private void comboBox_ACKWaitTime_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_ACKWaitTime_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_ACKRetriesTimes_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_ACKRetriesTimes.SelectedIndex >= 0)
		{
			A10D_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;
		}
	}

	private void comboBox_ACKRetriesTimes_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_ACKRetriesTimes_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_ACKReplyTime_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_ACKReplyTime.SelectedIndex >= 0)
		{
			A10D_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;
		}
	}

	private void comboBox_ACKReplyTime_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_ACKReplyTime_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_TxDelTime_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_TxDelTime.SelectedIndex >= 0)
		{
			A10D_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;
		}
	}

	private void comboBox_TxDelTime_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_TxDelTime_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_StunType_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_StunType.SelectedIndex >= 0)
		{
			A10D_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;
		}
	}

	private void comboBox_StunType_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_StunType_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_WakeupHead_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_WakeupHead.SelectedIndex >= 0)
		{
			A10D_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;
		}
	}

	private void comboBox_WakeupHead_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_WakeupHead_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_RepeatModel_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_RepeatModel.SelectedIndex >= 0)
		{
			A10D_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;
		}
	}

	private void comboBox_RepeatModel_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_RepeatModel_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	/// <summary>
	/// Writes back only when the user can select, which does not happen here because
	/// A10D_CFBasicSet_UIDis disables this list.
	/// </summary>
	private void comboBox_VocodeType_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_VocodeType.SelectedIndex >= 0)
		{
			A10D_CFBasicSet.int_VocoderType = comboBox_VocodeType.SelectedIndex;
		}
	}

	private void comboBox_VocodeType_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_VocodeType_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_SMSData_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_SMSData.SelectedIndex >= 0)
		{
			A10D_CFBasicSet.int_SMSDataType = comboBox_SMSData.SelectedIndex;
		}
	}

	private void comboBox_SMSData_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_SMSData_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	/// <summary>
	/// Stored as 1 or 0, the same encoding SetAllCall reads.
	/// </summary>
	private void checkBox_AllCallPermi_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_AllCallPermi.Checked == true)
		{
			A10D_CFBasicSet.int_AllCallPermi = 1;
		}
		else
		{
			A10D_CFBasicSet.int_AllCallPermi = 0;
		}
	}

	/// <summary>
	/// Stores the flag first, then enables or disables the stun type list to match the checkbox.
	/// </summary>
	private void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_StunDecode.Checked == true)
		{
			A10D_CFBasicSet.int_StunDecode = 1;
		}
		else
		{
			A10D_CFBasicSet.int_StunDecode = 0;
		}
		SetStunType();
	}

	/// <summary>
	/// The flag must be stored before SetOACSUPara runs, because that method reads int_OACSU rather
	/// than the checkbox.
	/// </summary>
	private void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_OACSU.Checked == true)
		{
			A10D_CFBasicSet.int_OACSU = 1;
		}
		else
		{
			A10D_CFBasicSet.int_OACSU = 0;
		}
		SetOACSUPara();
	}

	private void checkBox_DisConnect_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_DisConnect.Checked == true)
		{
			A10D_CFBasicSet.int_DisConnect = 1;
		}
		else
		{
			A10D_CFBasicSet.int_DisConnect = 0;
		}
	}
        
    	/// <summary>
    	/// Lets other code read the tone and LED record or replace it. The handlers in this form
    	/// write into whatever object is stored in A10D_Tone_LED.
    	/// </summary>
    	public PublicClass.Tone_LED A10D_Tone_LED_Ext
	{
		set
		{
			A10D_Tone_LED = value;
		}
		get
		{
			return A10D_Tone_LED;
		}
	}

	/// <summary>
	/// Sets all sixteen tone and LED fields to 1. For the two combo-backed fields, VoicePrompt and
	/// ToneMode, this means the second list item. Controls are not refreshed, so
	/// A10D_Tone_LED_UIDis must be called afterward for the form to show the defaults.
	/// </summary>
	private void A10D_Tone_LED_DefaultValue()
	{
		A10D_Tone_LED.int_Tone = 1;
		A10D_Tone_LED.int_VoicePrompt = 1;
		A10D_Tone_LED.int_PowerOn = 1;
		A10D_Tone_LED.int_BatteryLowTone = 1;
		A10D_Tone_LED.int_KeyTone = 1;
		A10D_Tone_LED.int_ToneMode = 1;
		A10D_Tone_LED.int_PrivateCall = 1;
		A10D_Tone_LED.int_GroupCall = 1;
		A10D_Tone_LED.int_CallEnd = 1;
		A10D_Tone_LED.int_ConversationEnd = 1;
		A10D_Tone_LED.int_SMSTone = 1;
		A10D_Tone_LED.int_AllOn = 1;
		A10D_Tone_LED.int_TxLED = 1;
		A10D_Tone_LED.int_RxLED = 1;
		A10D_Tone_LED.int_ScanStatus = 1;
		A10D_Tone_LED.int_BatteryLowLED = 1;
	}

	/// <summary>
	/// Sets the two combo indices first, then the master tone switch, then each tone checkbox, then
	/// the master LED switch before the individual LEDs. Disabling a control in a master helper
	/// does not change its checked state, so later helpers still show the stored values.
	/// </summary>
	private void A10D_Tone_LED_UIDis()
	{
		comboBox_VoicePrompt.SelectedIndex = A10D_Tone_LED.int_VoicePrompt;
		comboBox_ToneModel.SelectedIndex = A10D_Tone_LED.int_ToneMode;

		SetTone();
		SetPwOnTone();
		SetBatLowTone();
		SetKeyTone();
		SetPriCallTone();
		SetGroCallTone();
		SetCallEndTone();
		SetConvEndTone();
		SetSMSTone();
		SetAllLed();
		SetTxLed();
		SetRxLed();
		SetScanStatuLed();
		SetBatLowLed();
	}

	/// <summary>
	/// Only int_Tone equal to 1 turns tones on. When tones are off, the ten dependent tone controls
	/// are disabled, but their stored values and checked states are kept.
	/// </summary>
	private void SetTone()
	{
		if(A10D_Tone_LED.int_Tone == 1)
		{
			checkBox_Tone.Checked = true;
			comboBox_VoicePrompt.Enabled = true;
			checkBox_PwOn.Enabled = true;
			checkBox_BatLowTone.Enabled = true;
			checkBox_KeyTone.Enabled = true;
			comboBox_ToneModel.Enabled = true;
			checkBox_PriCall.Enabled = true;
			checkBox_GroCall.Enabled = true;
			checkBox_CallEndTone.Enabled = true;
			checkBox_ConvEndTone.Enabled = true;
			checkBox_SMSTone.Enabled = true;
		}
		else
		{
			checkBox_Tone.Checked = false;
			comboBox_VoicePrompt.Enabled = false;
			checkBox_PwOn.Enabled = false;
			checkBox_BatLowTone.Enabled = false;
			checkBox_KeyTone.Enabled = false;
			comboBox_ToneModel.Enabled = false;
			checkBox_PriCall.Enabled = false;
			checkBox_GroCall.Enabled = false;
			checkBox_CallEndTone.Enabled = false;
			checkBox_ConvEndTone.Enabled = false;
			checkBox_SMSTone.Enabled = false;
		}
	}

	private void SetPwOnTone()
	{
		if(A10D_Tone_LED.int_PowerOn == 1)
		{
			checkBox_PwOn.Checked = true;
		}
		else
		{
			checkBox_PwOn.Checked = false;
		}
	}

	private void SetBatLowTone()
	{
		if(A10D_Tone_LED.int_BatteryLowTone == 1)
		{
			checkBox_BatLowTone.Checked = true;
		}
		else
		{
			checkBox_BatLowTone.Checked = false;
		}
	}

	private void SetKeyTone()
	{
		if(A10D_Tone_LED.int_KeyTone ==1)
		{
			checkBox_KeyTone.Checked = true;
		}
		else
		{
			checkBox_KeyTone.Checked = false;
		}
	}

	private void SetPriCallTone()
	{
		if(A10D_Tone_LED.int_PrivateCall == 1)
		{
			checkBox_PriCall.Checked = true;
		}
		else
		{
			checkBox_PriCall.Checked = false;
		}
	}

	private void SetGroCallTone()
	{
		if(A10D_Tone_LED.int_GroupCall == 1)
		{
			checkBox_GroCall.Checked = true;
		}
		else
		{
			checkBox_GroCall.Checked = false;
		}
	}

	private void SetCallEndTone()
	{
		if(A10D_Tone_LED.int_CallEnd == 1)
		{
			checkBox_CallEndTone.Checked = true;
		}
		else
		{
			checkBox_CallEndTone.Checked = false;
		}
	}

	private void SetConvEndTone()
	{
		if(A10D_Tone_LED.int_ConversationEnd == 1)
		{
			checkBox_ConvEndTone.Checked = true;
		}
		else
		{
			checkBox_ConvEndTone.Checked = false;
		}
	}

	private void SetSMSTone()
	{
		if(A10D_Tone_LED.int_SMSTone == 1)
		{
			checkBox_SMSTone.Checked = true;
		}
		else
		{
			checkBox_SMSTone.Checked = false;
		}
	}

	/// <summary>
	/// Works like SetTone for the four individual LED checkboxes, which are disabled but not
	/// cleared when int_AllOn is not 1.
	/// </summary>
	private void SetAllLed()
	{
		if(A10D_Tone_LED.int_AllOn == 1)
		{
			checkBox_AllLed.Checked = true;
			checkBox_TxLed.Enabled = true;
			checkBox_RxLed.Enabled = true;
			checkBox_ScanLed.Enabled = true;
			checkBox_BatLowLed.Enabled = true;
		}
		else
		{
			checkBox_AllLed.Checked = false;
			checkBox_TxLed.Enabled = false;
			checkBox_RxLed.Enabled = false;
			checkBox_ScanLed.Enabled = false;
			checkBox_BatLowLed.Enabled = false;
		}
	}

	private void SetTxLed()
	{
		if(A10D_Tone_LED.int_TxLED == 1)
		{
			checkBox_TxLed.Checked = true;
		}
		else
		{
			checkBox_TxLed.Checked = false;
		}
	}

	private void SetRxLed()
	{
		if(A10D_Tone_LED.int_RxLED == 1)
		{
			checkBox_RxLed.Checked = true;
		}
		else
		{
			checkBox_RxLed.Checked = false;
		}
	}

	private void SetScanStatuLed()
	{
		if(A10D_Tone_LED.int_ScanStatus == 1)
		{
			checkBox_ScanLed.Checked = true;
		}
		else
		{
			checkBox_ScanLed.Checked = false;
		}
	}

	private void SetBatLowLed()
	{
		if(A10D_Tone_LED.int_BatteryLowLED == 1)
		{
			checkBox_BatLowLed.Checked = true;
		}
		else
		{
			checkBox_BatLowLed.Checked = false;
		}
	}

	/// <summary>
	/// Skips -1 so that clearing the list does not overwrite the stored prompt index.
	/// </summary>
	private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_VoicePrompt.SelectedIndex >= 0)
			A10D_Tone_LED.int_VoicePrompt = comboBox_VoicePrompt.SelectedIndex;
	}

	private void comboBox_VoicePrompt_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_VoicePrompt_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_ToneModel_SelectedIndexChanged(object sender, EventArgs e)
	{
		if(comboBox_ToneModel.SelectedIndex >= 0)
			A10D_Tone_LED.int_ToneMode = comboBox_ToneModel.SelectedIndex;
	}

	private void comboBox_ToneModel_KeyPress(object sender, KeyPressEventArgs e)
	{
		e.Handled = true;
	}

	private void comboBox_ToneModel_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = true;
	}

	/// <summary>
	/// The flag must be stored first, because SetTone reads int_Tone to decide which controls to
	/// enable.
	/// </summary>
	private void checkBox_Tone_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_Tone.Checked == true)
		{
			A10D_Tone_LED.int_Tone = 1;
		}
		else
		{
			A10D_Tone_LED.int_Tone = 0;
		}
		SetTone();
	}

	private void checkBox_PwOn_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_PwOn.Checked == true)
		{
			A10D_Tone_LED.int_PowerOn = 1;
		}
		else
		{
			A10D_Tone_LED.int_PowerOn = 0;
		}
	}

	private void checkBox_BatLowTone_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_BatLowTone.Checked == true)
		{
			A10D_Tone_LED.int_BatteryLowTone = 1;
		}
		else
		{
			A10D_Tone_LED.int_BatteryLowTone = 0;
		}
	}

	private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_KeyTone.Checked == true)
		{
			A10D_Tone_LED.int_KeyTone = 1;
		}
		else
		{
			A10D_Tone_LED.int_KeyTone = 0;
		}
	}

	private void checkBox_PriCall_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_PriCall.Checked == true)
		{
			A10D_Tone_LED.int_PrivateCall = 1;
		}
		else
		{
			A10D_Tone_LED.int_PrivateCall = 0;
		}
	}

	private void checkBox_GroCall_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_GroCall.Checked == true)
		{
			A10D_Tone_LED.int_GroupCall = 1;
		}
		else
		{
			A10D_Tone_LED.int_GroupCall = 0;
		}
	}

	private void checkBox_CallEndTone_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_CallEndTone.Checked == true)
		{
			A10D_Tone_LED.int_CallEnd = 1;
		}
		else
		{
			A10D_Tone_LED.int_CallEnd = 0;
		}
	}

	private void checkBox_ConvEndTone_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_ConvEndTone.Checked == true)
		{
			A10D_Tone_LED.int_ConversationEnd = 1;
		}
		else
		{
			A10D_Tone_LED.int_ConversationEnd = 0;
		}
	}

	private void checkBox_SMSTone_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_SMSTone.Checked == true)
		{
			A10D_Tone_LED.int_SMSTone = 1;
		}
		else
		{
			A10D_Tone_LED.int_SMSTone = 0;
		}
	}

	/// <summary>
	/// Stores the master LED flag, then enables or disables the individual LED boxes from it.
	/// </summary>
	private void checkBox_AllLed_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_AllLed.Checked == true)
		{
			A10D_Tone_LED.int_AllOn = 1;
		}
		else
		{
			A10D_Tone_LED.int_AllOn = 0;
		}
		SetAllLed();
	}

	private void checkBox_TxLed_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_TxLed.Checked == true)
		{
			A10D_Tone_LED.int_TxLED = 1;
		}
		else
		{
			A10D_Tone_LED.int_TxLED = 0;
		}
	}

	private void checkBox_RxLed_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_RxLed.Checked == true)
		{
			A10D_Tone_LED.int_RxLED = 1;
		}
		else
		{
			A10D_Tone_LED.int_RxLED = 0;
		}
	}

	private void checkBox_ScanLed_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_ScanLed.Checked == true)
		{
			A10D_Tone_LED.int_ScanStatus = 1;
		}
		else
		{
			A10D_Tone_LED.int_ScanStatus = 0;
		}
	}

	private void checkBox_BatLowLed_CheckedChanged(object sender, EventArgs e)
	{
		if(checkBox_BatLowLed.Checked == true)
		{
			A10D_Tone_LED.int_BatteryLowLED = 1;
		}
		else
		{
			A10D_Tone_LED.int_BatteryLowLED = 0;
		}
	}
        
    	/// <summary>
    	/// Exposes the receive group list so other code can read it or replace it. Later calls such
    	/// as A10D_CFRXGRPList_ComponentInit work on whichever list is stored.
    	/// </summary>
    	public List<SyveTro.PublicClass.Rec_GroList> A10D_CFRXGRPList_Ext
	{
		set
		{
			A10D_CFRXGRPList = value;
		}
		get
		{
			return A10D_CFRXGRPList;
		}
	}

	/// <summary>
	/// Rebuilds the group name list from the records, then selects the first entry and refreshes
	/// the available and member list boxes for it. The list field must not be null.
	/// </summary>
	public void A10D_CFRXGRPList_ComponentInit()
	{
		comboBox_RxGroName.Items.Clear();
		if (A10D_CFRXGRPList.Count > 0)
		{
			for (int index = 0; index < A10D_CFRXGRPList.Count; index++)
			{
				comboBox_RxGroName.Items.Add(A10D_CFRXGRPList[index].str_RxGroName);
			}
		}
		else
		{
			// With no records, one name from GetRXGRPListName(0) is shown and no record is added.
			// This guarantees the list has an item, so selecting index 0 below cannot throw.
			comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
		}
		comboBox_RxGroName.SelectedIndex = 0;
		// Both list boxes are updated from the same selected index, so they always describe the
		// same group.
		A10D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
		A10D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
	}

	/// <summary>
	/// Resets the list to a single group with name index 0 and one member, "GRP-123". The display
	/// is not refreshed here.
	/// </summary>
	private void A10D_CFRXGRPList_DefaultValue()
	{
		A10D_CFRXGRPList.Clear();
		A10D_CFRXGRPList_Add(0, 0);
		A10D_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
	}

	/// <summary>
	/// Inserts a new group record at buf_index, which must be between 0 and Count or List.Insert
	/// throws. Entries at or after that position shift up by one. For example, with 3 groups,
	/// Add(1, 5) puts the new group at position 1, and the old entries at 1 and 2 move to 2 and 3.
	/// The group gets grp_index, its name from GetRXGRPListName, and its own empty contact and
	/// member lists.
	/// </summary>
	public void A10D_CFRXGRPList_Add(int buf_index, int grp_index)
	{
		A10D_CFRXGRPList.Insert(buf_index, new SyveTro.PublicClass.Rec_GroList());
		A10D_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
		A10D_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);
		A10D_CFRXGRPList[buf_index].str_AvailableContact = new List<string>();
		A10D_CFRXGRPList[buf_index].str_GroupMember = new List<string>();
		A10D_CFRXGRPList[buf_index].str_AvailableContact.Clear();
		A10D_CFRXGRPList[buf_index].str_GroupMember.Clear();
    }
    }   
}
