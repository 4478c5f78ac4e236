/*
 * Shows and edits the basic digital settings, the radio information page and the digital contact
 * table of the A12D form. It keeps the shared objects A12D_CFBasicSet, A12D_RadioInfo and
 * A12D_DigitalContact in step with the controls. Display methods copy stored values into the
 * controls, and event handlers write each change back: combo boxes store their list index, check
 * boxes store 1 or 0, and the radio ID and all-call ID are validated when their boxes lose focus.
 * A12D_DigitalContact_Init must fill the contact list before A12D_DigitalContact_DefaultValue
 * writes into it, and A12D_DigitalContact_InitComponent must build the grid's table before
 * A12D_DigitalContact_UIReUpdate fills its rows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A12DForm : Form
    {
        /*************function: A12D_CFBasicSet_UIDis **************/
       /* Do the job of base function data display */
       private void A12D_CFBasicSet_UIDis()
        {
            // Copies every stored basic setting into its control; text boxes take the strings as
            // they are, and the combo boxes below take the stored integers as list positions.
            textBox_RadioAlias.Text = A12D_CFBasicSet.str_RadioAlias;
            textBox_RadioID.Text = A12D_CFBasicSet.str_RadioID;
            textBox_AllCallID.Text = A12D_CFBasicSet.str_AllCallID;
            
            // Each stored integer must lie between -1 and the item count minus one, because
            // setting SelectedIndex outside that range throws ArgumentOutOfRangeException; -1
            // leaves a box with no selection.
            comboBox_PreambleTime.SelectedIndex = A12D_CFBasicSet.int_PreambleTime;
            comboBox_VoiceDelTime.SelectedIndex = A12D_CFBasicSet.int_VoiceDelTime;
            comboBox_GroupCallTime.SelectedIndex = A12D_CFBasicSet.int_GroCallTime;
            comboBox_PrivateCallTime.SelectedIndex = A12D_CFBasicSet.int_PriCallTime;
            comboBox_MixModelTime.SelectedIndex = A12D_CFBasicSet.int_MixModeTime;
            comboBox_ACKWaitTime.SelectedIndex = A12D_CFBasicSet.int_ACKWaitTime;
            comboBox_ACKRetriesTimes.SelectedIndex = A12D_CFBasicSet.int_ACKRetriesTime;
            comboBox_ACKReplyTime.SelectedIndex = A12D_CFBasicSet.int_ACKReplyTime;
            comboBox_TxDelTime.SelectedIndex = A12D_CFBasicSet.int_TxDelTime;
            comboBox_StunType.SelectedIndex = A12D_CFBasicSet.int_StunType;
            comboBox_WakeupHead.SelectedIndex = A12D_CFBasicSet.int_WakeupHead;
            comboBox_RepeatModel.SelectedIndex = A12D_CFBasicSet.int_RepeatMode;
            comboBox_VocodeType.SelectedIndex=A12D_CFBasicSet.int_VocoderType;
            // The vocoder type is shown, but the box is disabled, so the user cannot pick another
            // value on this page.
            comboBox_VocodeType.Enabled=false;
            comboBox_SMSData.SelectedIndex=A12D_CFBasicSet.int_SMSDataType;
            
            // SetStunType reads the stun check box rather than the stored value, so it has to run
            // after SetStunDecode has set that box; SetOACSUPara reads int_OACSU directly.
            SetAllCall(); 
            SetStunDecode();
            SetOACSU();
            SetOACSUPara();
            SetStunType();
            SetDisConnet();
        }
        /************************************************************/
         private void SetAllCall()
        {
            // Only the value 1 checks the box; 0 and any other value clear it.
            if (A12D_CFBasicSet.int_AllCallPermi == 1)
            {
                checkBox_AllCallPermi.Checked=true;
            }
            else
            {
                checkBox_AllCallPermi.Checked = false;
            }

            // The loop stops at the first contact of type 2. Afterwards i is that contact's index,
            // or Count when there is none, and the test below tells the two cases apart.
            int i;
            for (i = 0; i < A12D_DigitalContact.Count; i++)
            {
                if (A12D_DigitalContact[i].int_ContactType == 2) 
                {
                    break;
                }
            }
            // The permission box is locked while the list holds a type 2 contact and can be edited
            // only when none is present; an empty list leaves it enabled.
            if (i < A12D_DigitalContact.Count)
            {
                checkBox_AllCallPermi.Enabled = false;
            }
            else
            {
                checkBox_AllCallPermi.Enabled = true;
            }
        }
        /*************************************************************/
        private void SetStunType()
        {
            // The stun type box follows the stun decode check box, whatever int_StunType holds:
            // enabled when the box is checked, disabled otherwise.
            if (checkBox_StunDecode.Checked)
            {
                comboBox_StunType.Enabled = true;
            }
            else
            {
                comboBox_StunType.Enabled = false;
            }
        }

        /*************************函数功能：设置是否需要遥毙功能***********************************/
        /*
        函数功能:设置遥毙功能，并进行数据显示
         */
        /******************************************************************************************/
        private void SetStunDecode()
        {
            // The value 1 checks the box, and any other value clears it.
            if (A12D_CFBasicSet.int_StunDecode == 1)
            {
                checkBox_StunDecode.Checked = true;
            }
            else
            {
                checkBox_StunDecode.Checked=false;
            }   
        }

        /*************************函数功能：根据OACSU参数设置下发相关参数***********************************/
        /*
        函数功能:根据OACSU参数设置下发相关参数，并进行数据显示
         */
        /******************************************************************************************/
        private void SetOACSUPara()
        {
            // The four ACK and Tx delay boxes can be edited only when int_OACSU is 1. Their stored
            // values are kept either way; only editing is switched on or off.
            if (A12D_CFBasicSet.int_OACSU == 1)
            {
                comboBox_ACKWaitTime.Enabled = true;
                comboBox_ACKRetriesTimes.Enabled = true;
                comboBox_ACKReplyTime.Enabled = true;
                comboBox_TxDelTime.Enabled = true;
            }
            else
            {
                comboBox_ACKWaitTime.Enabled = false;
                comboBox_ACKRetriesTimes.Enabled = false;
                comboBox_ACKReplyTime.Enabled = false;
                comboBox_TxDelTime.Enabled = false;
            }
        }
        private void SetOACSU()
        {
            // Uses the same 1-or-other mapping as the other check boxes. The dependent combo boxes
            // are handled separately by SetOACSUPara, so A12D_CFBasicSet_UIDis calls both.
            if(A12D_CFBasicSet.int_OACSU==1)
            {
                checkBox_OACSU.Checked=true;
            }
            else
            {
                checkBox_OACSU.Checked=false;
            }
        }
        /*************************函数功能：设置断开连接选项***********************************/
        /*
        函数功能:根据断开连接参数，进行数据显示
         */
        /******************************************************************************************/
        private void SetDisConnet()
        {
            // The value 1 checks the box, and any other value clears it.
            if (A12D_CFBasicSet.int_DisConnect == 1)
            {
                checkBox_DisConnect.Checked = true;
            }
            else
            {
                checkBox_DisConnect.Checked = false;
            }
        }

        /*************************函数功能：电台ID号有效性检查***********************************/
        /*
        函数功能:电台ID号有效性检查
         */
        private bool RadioID_valid_assert(ref string s_radio_id)//Returns true for a valid ID
        {
            // Hands back through the ref parameter the ID padded with leading '0' characters to
            // seven characters. The result is false for null, for IDs whose characters after the
            // first are all '0', and for IDs that mix '*' with other characters; seven '*'
            // characters pass.
            int id_tstr_len;
            int id_test_zero = 0, id_test_star = 0;
            bool id_test_result = true;
            if (s_radio_id != null)
            {
                id_tstr_len = s_radio_id.Length;
                // For example, "123" becomes "0000123" and an empty string becomes "0000000";
                // strings of seven or more characters are left as they are.
                while (id_tstr_len < 7)//The incoming strings are padded with '0' up to the reference length
                {
                    s_radio_id = "0" + s_radio_id;
                    id_tstr_len++;
                }

                // Only the first seven characters are examined. A '0' in the first position is not
                // counted, so the zero count reaches six only when positions two to seven are all
                // '0'. Stars are counted in every position.
                for (id_tstr_len = 0;id_tstr_len < 7;id_tstr_len++)
                {                    
                    if (s_radio_id[id_tstr_len] == '0')
                    {
                        if (id_tstr_len > 0)
                        {
                            id_test_zero++;
                        }
                    }
                    else if (s_radio_id[id_tstr_len] == '*') 
                    {
                        id_test_star++;
                    }
                }
                // Example: "1000000" has six counted zeros and fails, as does "0000000" from an
                // empty input; "0000123" has three and passes this test.
                if (id_test_zero >= 6) 
                {
                    id_test_result = false;
                }
                else
                {
                    // A star count from 1 to 6 fails. So "12*4567" is rejected, while "*******"
                    // (seven stars and no zeros) passes.
                    if (id_test_star > 0)
                    {
                        if (id_test_star < 7)
                        {
                            id_test_result = false;
                        }
                    }
                }
            }
            else 
            {
                // A null ID is rejected, and the ref argument stays null.
                id_test_result = false;
            }
            return id_test_result;
        }
        /*********************function: CheckCallAllID**************/
        /* Check whether the call-all ID is already used by another contact */
        private bool CheckCallAllID(string call_all_id)
        {
            // Returns true at the first contact, other than a type 2 contact, whose ID string is
            // exactly the same; an empty list gives false.
            bool check_result = false;
            string str_CntID;
            int CntType;
            
            for (int ii_Num = 0; ii_Num < A12D_DigitalContact.Count; ii_Num++)
            {
                str_CntID = A12D_DigitalContact[ii_Num].str_ContactID;
                CntType = A12D_DigitalContact[ii_Num].int_ContactType;//Acquisition of Type
                // Type 2 contacts are skipped; their row in the contact table shows the all-call
                // ID in place of their own ID.
                if (CntType != 2)//NotCallAll
                {
                    // The == comparison is ordinal, so it matches only the same padded form, such
                    // as "0123000"; the Leave handler passes the ID already padded by
                    // RadioID_valid_assert.
                    if (call_all_id == A12D_DigitalContact[ii_Num].str_ContactID)
                    {
                        check_result = true;

                        break;
                    }
                }
            }
            return check_result;
        }
       /* Do the job of  radioAlias Intercept */
        private void textBox_RadioAlias_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace (8) and code 3, which Ctrl+C produces, always pass, so confirming,
            // deleting and copying still work at the limit.
            if (e.KeyChar == (char)Keys.Enter || e.KeyChar == 8 || e.KeyChar == 3)
            { }
            else
            {
                string s_Alias = textBox_RadioAlias.Text;
                // Length is counted in bytes of Encoding.Default, not in characters. Once the text
                // already holds 16 bytes, any new character is refused.
                int TxtBytes = Encoding.Default.GetByteCount(s_Alias);
                if (TxtBytes >= 16)
                    e.Handled = true;//block further input
            }
        }
        /*-------------------------------------------------*/
        private void textBox_RadioAlias_TextChanged(object sender, EventArgs e)
        {
            // Text of up to 16 bytes is kept. At exactly 15 bytes a copy is saved in Alias_Temp,
            // and this copy is restored when the limit is passed.
            string s_Alias = textBox_RadioAlias.Text;
            int TxtBytes = Encoding.Default.GetByteCount(s_Alias);
             // Example: with 15 bytes typed, a single-byte key gives 16 bytes and is kept, and
             // KeyPress then refuses further keys.
             if (TxtBytes == 15)
            {
                Alias_Temp = GetString(s_Alias, 15);
            }
            // Seventeen bytes can be reached when a double-byte character is typed at 15 bytes,
            // since KeyPress checks the length before the new character. The text then falls back
            // to the saved 15-byte copy, as it does after a longer paste.
            if (TxtBytes >= 17)
            {
                // Message 37 from the language table warns the user. Setting Text raises this
                // handler again with the shorter text.
                MessageBox.Show(A12D_LanValue_Array[37], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_RadioAlias.Text = Alias_Temp;   
            }
        }
        /*-------------------------------------------------*/
        private void textBox_RadioAlias_Leave(object sender, EventArgs e)
        {
            // The stored alias is updated only when the box loses focus, not while the user types.
            A12D_CFBasicSet.str_RadioAlias = textBox_RadioAlias.Text; 
        }
        /*-------------------------------------------------*/
       /* Set the keyPress event */
       private void textBox_RadioID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key other than a digit, Enter or Backspace is swallowed, because its character
            // is replaced with '\0'.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Enter && e.KeyChar != 8)
            {
                e.KeyChar = '\0';
            }
            else
            {
                // g_KeyPress marks the box as edited, so the Leave handler validates it; the
                // all-call ID box sets the same shared flag.
                g_KeyPress = true;
            }
        }
        /*-------------------------------------------------*/
        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete raises no KeyPress event, so it is caught here to count as an edit too.
            if (e.KeyCode == (Keys.Delete))
            {
                g_KeyPress = true;
            }
        }
        /*-------------------------------------------------*/
        private void textBox_RadioID_Leave(object sender, EventArgs e)
        {
            // When no edit key has set g_KeyPress, leaving the box changes nothing.
            if (g_KeyPress)
            {
                string s_RadioID = textBox_RadioID.Text;
                // The ID is checked on a local copy; when the check passes, that copy holds the
                // padded form.
                if (!RadioID_valid_assert(ref s_RadioID))
                {
                    MessageBox.Show(A12D_LanValue_Array[31], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // An invalid ID shows message 31 and puts back the last stored ID.
                    textBox_RadioID.Text = A12D_CFBasicSet.str_RadioID;
                }
                else
                {
                    // A valid ID is shown padded; for example, "123" is displayed as "0000123".
                    textBox_RadioID.Text = s_RadioID;
                }
                // The box text, whether restored or padded, becomes the stored radio ID.
                A12D_CFBasicSet.str_RadioID = textBox_RadioID.Text;
            }
        }
        /*-------------------------------------------------*/
        /* Set the keyPress event */
        private void textBox_AllCallID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the radio ID box, but '*' is also allowed so that the seven-star form
            // can be typed.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Enter && e.KeyChar != 8 && e.KeyChar != '*')
            {
                e.KeyChar = '\0';
            }
            else
            {
                g_KeyPress = true;
            }
        }
        /*-------------------------------------------------*/
        private void textBox_AllCallID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Delete))
            {
                g_KeyPress = true;
            }
        }
        /*-------------------------------------------------*/
        private void textBox_AllCallID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string s_AllCallID = textBox_AllCallID.Text;
                // Passes the same check as the radio ID. Either seven stars or an ID without
                // stars, whose characters after the first are not all '0', is accepted.
                if (!RadioID_valid_assert(ref s_AllCallID))
                {
                    MessageBox.Show(A12D_LanValue_Array[31], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_AllCallID.Text = A12D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    // A valid ID is still refused with message 32 when a contact that is not of
                    // type 2 already uses the same padded ID.
                    if (CheckCallAllID(s_AllCallID))
                    {
                        MessageBox.Show(A12D_LanValue_Array[32], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_AllCallID.Text = A12D_CFBasicSet.str_AllCallID;
                    }
                    else
                    {
                        // An accepted ID is shown in its padded form.
                        textBox_AllCallID.Text = s_AllCallID;
                    }
                }

                // The stored all-call ID follows the box text; A12D_DigitalContact_UIReUpdate
                // shows this value in the ID column of type 2 contacts.
                A12D_CFBasicSet.str_AllCallID = textBox_AllCallID.Text;
            }
        }
       /* To do the job of comboBox page data conversion */
        private void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each combo box stores its SelectedIndex, which is the list position, not the shown
            // text. The >= 0 test skips the -1 a box reports when it has no selection, so the
            // stored value is kept.
            if (comboBox_PreambleTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;
            }
        }
        /// <summary>
        /// Both key handlers mark every key as handled; the same pair is repeated for each settings
        /// combo box below.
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
            if (comboBox_VoiceDelTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_VoiceDelTime = comboBox_VoiceDelTime.SelectedIndex;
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
            if (comboBox_GroupCallTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;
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
            if (comboBox_PrivateCallTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;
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
            if (comboBox_MixModelTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;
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
        /// <summary>
        /// The ACK wait, retries, reply and Tx delay boxes can be edited only while OACSU is on,
        /// since SetOACSUPara disables them otherwise.
        /// </summary>
        private void comboBox_ACKWaitTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ACKWaitTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;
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
            if (comboBox_ACKRetriesTimes.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;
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
            if (comboBox_ACKReplyTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;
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
            if (comboBox_TxDelTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;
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
            // A stun type can be picked only while stun decode is checked; SetStunType disables
            // the box otherwise.
            if (comboBox_StunType.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;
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
            if (comboBox_WakeupHead.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;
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
            if (comboBox_RepeatModel.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;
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
        private void comboBox_VocodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Works like the other handlers, but A12D_CFBasicSet_UIDis disables this box, so the
            // user cannot change the vocoder type through it.
            if (comboBox_VocodeType.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_VocoderType = comboBox_VocodeType.SelectedIndex;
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
            if (comboBox_SMSData.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_SMSDataType = comboBox_SMSData.SelectedIndex;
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
        private void checkBox_AllCallPermi_CheckedChanged(object sender, EventArgs e)
        {
            // Check boxes store 1 when checked and 0 when cleared, matching how SetAllCall and the
            // other display helpers read these values.
            if (checkBox_AllCallPermi.Checked == true)
            {
                A12D_CFBasicSet.int_AllCallPermi = 1;	//Valid
            }
            else
            {
                A12D_CFBasicSet.int_AllCallPermi = 0;
            }
        }
        private void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_StunDecode.Checked == true)
            {
                A12D_CFBasicSet.int_StunDecode = 1;	//Valid
            }
            else
            {
                A12D_CFBasicSet.int_StunDecode = 0;
            }
            // After the value is stored, the stun type box is enabled or disabled to match.
            SetStunType();
        }
        private void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_OACSU.Checked == true)
            {
                A12D_CFBasicSet.int_OACSU = 1;	//Valid
            }
            else
            {
                A12D_CFBasicSet.int_OACSU = 0;
            }
            // SetOACSUPara reads the value just stored, so it must run after the assignment above.
            SetOACSUPara();
        }
        private void checkBox_DisConnect_CheckedChanged(object sender, EventArgs e)
        {
            // Only the stored flag changes; no other control on this page depends on it.
            if (checkBox_DisConnect.Checked == true)
            {
                A12D_CFBasicSet.int_DisConnect = 1;	//Valid
            }
            else
            {
                A12D_CFBasicSet.int_DisConnect = 0;
            }            
        }

        /********************function: A12D_RadioInfo_Ext**************************/
       /* Do the job as a transfer function */
      public RadioInfo A12D_RadioInfo_Ext
            {
                // Assigning through the setter does not refresh the controls, so
                // A12D_RadioInfo_UIDis has to run afterwards for the page to show the new data.
                get
                {
                    return A12D_RadioInfo;
                }
                set
                {
                    A12D_RadioInfo = value;
                }
            }
        /***********function: A12D_RadioInfo_DefaultValue****************/
      /*To the default initialization data*/
      private void A12D_RadioInfo_DefaultValue()
        {
            // Serial number, firmware version and DSP version start empty, while the model name is
            // set to a fixed text.
            A12D_RadioInfo.str_SerialNo = "";
            A12D_RadioInfo.str_ModeName = "A12D";
            A12D_RadioInfo.str_FimVersion = "";
            A12D_RadioInfo.str_DSPVersion = "";
            A12D_RadioInfo.str_FreqRange = "403.00000\u3000～\u3000470.00000";
            A12D_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;
            // The last programming date defaults to today's date, formatted as yyyy-MM-dd.
            A12D_RadioInfo.str_LastProgramData = System.DateTime.Now.ToString("yyyy-MM-dd");
            A12D_RadioInfo.str_ServicePassWd = "";
            // Status 0 means the service text has not been edited; richTextBox_ServiceInfo_Leave
            // sets it to 1 when the text changes.
            A12D_RadioInfo.int_ServInfoStatus = 0;
            A12D_RadioInfo.str_ServiceInfo = "";
            A12D_RadioInfo.str_FreqLow = "403.00000";
            A12D_RadioInfo.str_FreqUp = "470.00000";
            A12D_RadioInfo.str_FMID = "255";
        }
        
        /**************function: A12D_RadioInfo_UIDis**********************/
      /* The basic information of execution on the interface corresponding project*/
      private void A12D_RadioInfo_UIDis()
        {
            // These seven information boxes are drawn without borders, while the FMID and service
            // password boxes keep theirs.
            textBox_SerialNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox_ModelName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox_FirmVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox_DSPVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox_FreqRange.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox_RadioDataVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox_LastProData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            
            textBox_FMID.Text = A12D_RadioInfo.str_FMID;
            textBox_SerialNo.Text = A12D_RadioInfo.str_SerialNo;
            textBox_ModelName.Text = A12D_RadioInfo.str_ModeName;
            textBox_FirmVersion.Text = A12D_RadioInfo.str_FimVersion;
            textBox_DSPVersion.Text = A12D_RadioInfo.str_DSPVersion;
            textBox_FreqRange.Text = A12D_RadioInfo.str_FreqRange;
            textBox_RadioDataVersion.Text = A12D_RadioInfo.str_RadioDataVersion;
            textBox_LastProData.Text = A12D_RadioInfo.str_LastProgramData;
            textBox_ServicePWd.Text = A12D_RadioInfo.str_ServicePassWd;
            // Stored service text separates lines with character code 1, which becomes "\n" for
            // display; the Leave handler converts it back. str_ServiceInfo must not be null here,
            // since Replace is called on it.
            richTextBox_ServiceInfo.Text = A12D_RadioInfo.str_ServiceInfo.Replace(((char)(1)).ToString(), "\n");//Read data
        }
        /*******************function: UpdataFMID*********************/
       /* Do the job as a link to the loader is the FMID */
       public void UpdataFMID()
        {
            // Refreshes only the FMID box from the stored value, without redrawing the rest of the
            // page.
            textBox_FMID.Text = A12D_RadioInfo.str_FMID;
        }
      /******************************account operation******************************/
      /* The service password operation */
        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            // The service text box can be edited only while the password box holds exactly
            // ServicePassWord. Any other text, even one character more or less, disables it again.
            if (textBox_ServicePWd.Text == ServicePassWord)
            {
                richTextBox_ServiceInfo.Enabled = true;
            }
            else
            {
                richTextBox_ServiceInfo.Enabled = false;
            }
        }
       /*----------------------------------------------------------------------------*/
        private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same byte-count guard as the alias box, with a limit of 128 bytes of
            // Encoding.Default.
            if (e.KeyChar == (char)Keys.Enter || e.KeyChar == 8 || e.KeyChar == 3)
            {
                //Return, Backspace, ETX实际上按键确定
            }
            else
            {
                string s_ServiceInfo = richTextBox_ServiceInfo.Text;
                int TxtBytes = Encoding.Default.GetByteCount(s_ServiceInfo);
                if (TxtBytes >= 128)
                    e.Handled = true;
            }
        }
       /*--------------------------------------------------------------------------*/
        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            // Text of up to 128 bytes is kept. At exactly 127 bytes a copy is saved in Rich_Temp,
            // to be restored later.
            string s_ServiceInfo = richTextBox_ServiceInfo.Text;
            int TxtBytes = Encoding.Default.GetByteCount(s_ServiceInfo);
            if (TxtBytes == 127)
            {
                Rich_Temp = GetString(s_ServiceInfo, 127);
            }
            // 129 bytes occur when one double-byte character is typed at 127 bytes, because
            // KeyPress checks the length before the character is added. Message 37 is shown, and
            // the text returns to the saved copy.
            if (TxtBytes == 129)
            {
                MessageBox.Show(A12D_LanValue_Array[37], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = Rich_Temp; 
            }
            // Longer text, such as a paste, shows message 61 and is replaced by
            // GetString(s_ServiceInfo, 128) rather than by the saved copy.
            if (TxtBytes > 129)
            {
                MessageBox.Show(A12D_LanValue_Array[61], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = GetString(s_ServiceInfo, 128); 
            }
        }
       /*----------------------------------------------------------------------------*/
        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            // The stored text is replaced, and the change flag set, only when the box text differs
            // from what is stored. Line breaks are stored as character code 1, the form
            // A12D_RadioInfo_UIDis expects.
            if (A12D_RadioInfo.str_ServiceInfo != richTextBox_ServiceInfo.Text)
            {
                A12D_RadioInfo.int_ServInfoStatus = 1;
                A12D_RadioInfo.str_ServiceInfo = richTextBox_ServiceInfo.Text.Replace("\n", ((char)(1)).ToString());
            }
        }

        /******************function: A12D_DigitalContact_Ext************************/
       /* Do the job as a transfer function */
       public System.Collections.Generic.List<PublicClass.DigitalContact> A12D_DigitalContact_Ext
            {
                // Assigning a new list does not rebuild the grid, which needs
                // A12D_DigitalContact_UIReUpdate afterwards.
                get
                {
                    return A12D_DigitalContact;
                }
                set
                {
                    A12D_DigitalContact = value;
                }
            }
        /******************function: A12D_DigitalContact_InitComponent************************/
       /* Can do the job as the initial function */
      private void A12D_DigitalContact_InitComponent()
        {
            // A 500 ms System.Timers.Timer starts disabled, and PromptClearTimerEnable starts it.
            // With no SynchronizingObject set, Elapsed runs on a thread-pool thread, so its
            // handler only resets flags and touches no controls.
            PromptClearTimer = new System.Timers.Timer(500);
            PromptClearTimer.Enabled = false;
            PromptClearTimer.Elapsed += new System.Timers.ElapsedEventHandler(PromptClearTimerEvent);
            
            // The type and priority names come from the language table. Both boxes use
            // DropDownList, so only listed items can be chosen, and both start hidden.
            comboBox_ContactType.Items.AddRange(new object[] { A12D_LanValue_Array[15], A12D_LanValue_Array[16], A12D_LanValue_Array[17] });
            comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ContactType.Visible = false;
            
            comboBox_gCallPriority.Items.AddRange(new object[] { A12D_LanValue_Array[0], A12D_LanValue_Array[18] });
            comboBox_gCallPriority.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_gCallPriority.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_gCallPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_gCallPriority.Visible = false;

            // Four string columns get localized headers. A12D_DigitalContact_UIReUpdate fills the
            // first three by position, so the column order matters.
            dt_DigitalContact.Columns.Add(A12D_LanValue_Array[19], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A12D_LanValue_Array[20], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A12D_LanValue_Array[21], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A12D_LanValue_Array[22], System.Type.GetType("System.String"));
            int i = 0;
            // The two empty rows match the two contacts created by A12D_DigitalContact_Init.
            for (i = 0; i < 2; i++)
            {
                dt_DigitalContact.Rows.Add(new object[] { });//初始化为2行空数据
            }

            dataGridView_DigitalContact.DataSource = dt_DigitalContact;//Bind data source
            dataGridView_DigitalContact.TopLeftHeaderCell.Value = A12D_LanValue_Array[2];//Set the title above
            //设置列数据居中
            this.dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;  
            this.dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Users cannot add, delete, reorder, resize or sort rows or columns, so row i of the
            // grid stays in the same order as A12D_DigitalContact[i].
            this.dataGridView_DigitalContact.AllowUserToAddRows = false;
            this.dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            this.dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            this.dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            this.dataGridView_DigitalContact.AllowUserToResizeRows = false;
            this.dataGridView_DigitalContact.MultiSelect = false;
            this.dataGridView_DigitalContact.BackgroundColor = System.Drawing.Color.White;
            // Sorting is turned off one column at a time for the columns generated from the bound
            // table.
            for (i = 0; i < dataGridView_DigitalContact.Columns.Count; i++)
            {
                this.dataGridView_DigitalContact.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // The two combo boxes become child controls of the grid, so they are placed inside it.
            this.dataGridView_DigitalContact.Controls.Add(comboBox_ContactType);//为列表加入combobox显示
            this.dataGridView_DigitalContact.Controls.Add(comboBox_gCallPriority);//为列表加入combobox显示
            // Each contact add, remove or rename event calls handlers for the RX group list, the
            // channel TX name list and the one-key call table, and removal also calls
            // A12D_CFRXGRPList_GrpMenRemoveAll. Each += adds another handler, so running this
            // method twice would call every handler twice.
            A12D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A12D_CFRXGRPList_AvailableAddAll);
            A12D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A12D_ChInfo_ComboBox_TxNameAdd);
            A12D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A12D_OneKeySet_Com_CallTableAdd);
            
            A12D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A12D_CFRXGRPList_AvailableRemoveAll);
            A12D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A12D_CFRXGRPList_GrpMenRemoveAll);
            A12D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A12D_ChInfo_ComboBox_TxNameRemove);
            A12D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A12D_OneKeySet_Com_CallTableRemove);
            
            A12D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A12D_CFRXGRPList_ContactRenameAll);
            A12D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A12D_ChInfo_ComboBox_TxNameRename);
            A12D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A12D_OneKeySet_Com_CallTableRename);
        }
        /*************function: PromptClearTimerEnable****************/
        //Prompt for enable
        private void PromptClearTimerEnable()
        {
            // Enabling starts the 500 ms countdown; because the Elapsed handler disables the timer
            // again, it fires once per call.
            PromptClearTimer.Enabled = true;
            PromptClearTimer.Interval = 500;
        }
        /*************function: PromptClearTimerEvent****************/
         // Remind the periodic event processing function for deleting(Prompt messages for clearing)
        private void PromptClearTimerEvent(object source, ElapsedEventArgs e)
        {
            // Stopping the timer first makes it fire only once; then both prompt flags are
            // cleared.
            PromptClearTimer.Enabled = false;
            g_IsPromptOn = false;
            b_PromptMSG = false;
        }
        /******************function: A12D_DigitalContact_Init************************/
         //initialization
        private void A12D_DigitalContact_Init()
        {
            // The list is emptied and refilled with two new contacts, the two indices
            // A12D_DigitalContact_DefaultValue writes; calling that method on an empty list would
            // throw.
            A12D_DigitalContact.Clear();
            
            for (int i = 0; i < 2; i++)
            {
                A12D_DigitalContact.Add(new PublicClass.DigitalContact());//Initialize as an empty list
            }
        }
        /******************function: A12D_DigitalContact_DefaultValue************************/
        //Interface to display the default data
        private void A12D_DigitalContact_DefaultValue()
        {
            // Contact 0 is a type 1 contact with a seven-digit ID. Contact 1 is the type 2 contact
            // whose ID is seven stars, the only starred form RadioID_valid_assert accepts.
            A12D_DigitalContact[0].str_ContactName = "GRP-123";
            A12D_DigitalContact[0].int_ContactType = 1;
            A12D_DigitalContact[0].str_ContactID = "0123000";
            A12D_DigitalContact[0].int_gCallPriority = 0;
            A12D_DigitalContact[1].str_ContactName = "CALL ALL";
            A12D_DigitalContact[1].int_ContactType = 2;
            A12D_DigitalContact[1].str_ContactID = "*******";
            A12D_DigitalContact[1].int_gCallPriority = 0;
        }
        /***************function: A12D_DigitalContact_UIReUpdate*********************/
        //Interface to refresh data
        public void A12D_DigitalContact_UIReUpdate()
        {
            // Rows are cleared and rebuilt, one for each contact, so after this call the table has
            // as many rows as the list.
            dt_DigitalContact.Rows.Clear();
            int i = 0;
            int CntType;
            for (i = 0; i < A12D_DigitalContact.Count; i++)
            {
                dt_DigitalContact.Rows.Add(new object[] { });
                CntType = A12D_DigitalContact[i].int_ContactType;//Acquisition type
                dt_DigitalContact.Rows[i][0] = A12D_DigitalContact[i].str_ContactName;
                // The type column shows the text returned by GetDigitalContactType, not the stored
                // number.
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(CntType);
                // For type 2, the ID column shows the all-call ID from the basic settings instead
                // of the contact's own ID, so a changed all-call ID appears in this row at the
                // next rebuild.
                if (CntType == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A12D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A12D_DigitalContact[i].str_ContactID;
                }

                A12D_DigitalContact_CallAllDis(CntType, i);
            }
            // AcceptChanges marks the rebuilt rows as unchanged in the DataTable, and the type
            // combo box is hidden after the rebuild.
            dt_DigitalContact.AcceptChanges();
            comboBox_ContactType.Visible = false;
        }
    }

}
