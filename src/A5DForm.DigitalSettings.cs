/*
 * Keeps the basic digital settings in A5D_CFBasicSet and the controls on the form's basic-settings
 * page in step with each other. A5D_CFBasicSet_DefaultValue fills the store, A5D_CFBasicSet_UIDis
 * copies it into the controls, and each control's event handler writes user changes back into the
 * same store. The radio ID and all-call ID boxes are checked when they lose focus, and only if a
 * key press has set the shared g_KeyPress flag. The all-call checkbox and the all-call ID are also
 * checked against the A5D_DigitalContact list. Checkboxes turn dependent combo boxes on or off.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace SyveTro
{
    public partial class A5DForm : Form
    {
        #region CF基本设置

        /// <summary>
        /// 创建基本设置的缺省值
        /// </summary>
        private void A5D_CFBasicSet_DefaultValue()
        {
            // Puts fixed defaults into the shared settings object; nothing is shown on screen
            // until A5D_CFBasicSet_UIDis runs.
            A5D_CFBasicSet.str_RadioAlias = "Velvemex A5D";
            A5D_CFBasicSet.str_RadioID = "0000001";
            A5D_CFBasicSet.str_AllCallID = "*******";
            // The int_ fields that A5D_CFBasicSet_UIDis assigns to combo boxes are list positions,
            // not times or counts, so each must lie within its combo box's item count. The on/off
            // fields use 1 for checked and any other value for unchecked.
            A5D_CFBasicSet.int_PreambleTime = 5;
            A5D_CFBasicSet.int_VoiceDelTime = 0;
            A5D_CFBasicSet.int_GroCallTime = 4;
            A5D_CFBasicSet.int_PriCallTime = 4;
            A5D_CFBasicSet.int_MixModeTime = 5;
            A5D_CFBasicSet.int_ACKWaitTime = 3;
            A5D_CFBasicSet.int_ACKRetriesTime = 3;
            A5D_CFBasicSet.int_ACKReplyTime = 4;
            A5D_CFBasicSet.int_TxDelTime = 4;
            A5D_CFBasicSet.int_StunType = 0;
            A5D_CFBasicSet.int_WakeupHead = 0;
            A5D_CFBasicSet.int_RepeatMode = 0;
            A5D_CFBasicSet.int_VocoderType = 1;
            A5D_CFBasicSet.int_SMSDataType = 0;
            A5D_CFBasicSet.int_AllCallPermi = 1;
            A5D_CFBasicSet.int_StunDecode = 1;
            A5D_CFBasicSet.int_OACSU = 0;
            A5D_CFBasicSet.int_DisConnect = 0;
            
        }

        /// <summary>
        /// 显示基本设置
        /// </summary>
        private void A5D_CFBasicSet_UIDis()
        {
            // Assigning SelectedIndex raises each combo box's SelectedIndexChanged handler, which
            // writes the same index back into A5D_CFBasicSet. The round trip leaves the stored
            // values unchanged.
            textBox_RadioAlias.Text = A5D_CFBasicSet.str_RadioAlias;
            textBox_RadioID.Text = A5D_CFBasicSet.str_RadioID;
            textBox_AllCallID.Text = A5D_CFBasicSet.str_AllCallID;
            comboBox_PreambleTime.SelectedIndex = A5D_CFBasicSet.int_PreambleTime;
            comboBox_VoiceDelTime.SelectedIndex = A5D_CFBasicSet.int_VoiceDelTime;
            comboBox_GroupCallTime.SelectedIndex = A5D_CFBasicSet.int_GroCallTime;
            comboBox_PrivateCallTime.SelectedIndex = A5D_CFBasicSet.int_PriCallTime;
            comboBox_MixModelTime.SelectedIndex = A5D_CFBasicSet.int_MixModeTime;
            comboBox_ACKWaitTime.SelectedIndex = A5D_CFBasicSet.int_ACKWaitTime;
            comboBox_ACKRetriesTimes.SelectedIndex = A5D_CFBasicSet.int_ACKRetriesTime;
            comboBox_ACKReplyTime.SelectedIndex = A5D_CFBasicSet.int_ACKReplyTime;
            comboBox_TxDelTime.SelectedIndex = A5D_CFBasicSet.int_TxDelTime;
            comboBox_StunType.SelectedIndex = A5D_CFBasicSet.int_StunType;
            comboBox_WakeupHead.SelectedIndex = A5D_CFBasicSet.int_WakeupHead;
            comboBox_RepeatModel.SelectedIndex = A5D_CFBasicSet.int_RepeatMode;
            comboBox_VocodeType.SelectedIndex = A5D_CFBasicSet.int_VocoderType;
            // The vocoder list is shown but always disabled here, so the user cannot change
            // int_VocoderType on this page.
            comboBox_VocodeType.Enabled = false;
            comboBox_SMSData.SelectedIndex = A5D_CFBasicSet.int_SMSDataType;

            // SetStunDecode must run before SetStunType because SetStunType reads the checkbox,
            // not the stored field. SetOACSUPara reads int_OACSU directly, so it does not depend
            // on SetOACSU having run.
            SetAllCall();
            SetStunDecode();
            SetOACSU();
            SetOACSUPara();
            SetStunType();
            SetDisConnet();
        }

        /// <summary>
        /// 设置呼叫所有台是否允许
        /// </summary>
        private void SetAllCall()
        {
            // Shows the stored all-call permission as a checkbox. The checkbox is disabled while
            // any contact of type 2 exists, so that the setting cannot be changed from this page
            // in that case.
            if (A5D_CFBasicSet.int_AllCallPermi == 1)
            {
                checkBox_AllCallPermi.Checked = true;
            }
            else
            {
                checkBox_AllCallPermi.Checked = false;
            }

            #region //方案已经有呼叫所有台时
            // After the loop, i is the index of the first type-2 contact, or
            // A5D_DigitalContact.Count if there is none. An empty list therefore leaves the
            // checkbox enabled.
            int i;
            for (i = 0; i < A5D_DigitalContact.Count; i++)
            {
                if (A5D_DigitalContact[i].int_ContactType == 2)
                {
                    break;
                }
            }

            if (i < A5D_DigitalContact.Count)//在联系人列表有呼叫所有台联系人，则不允许在基本设置中添加
            {
                checkBox_AllCallPermi.Enabled = false;
            }
            else//在联系人列表没有呼叫所有台联系人，则允许在基本设置中添加
            {
                checkBox_AllCallPermi.Enabled = true;
            }
            #endregion
        }

        /// <summary>
        /// 设置搅频的类型
        /// </summary>
        private void SetStunType()
        {
            // Follows the checkbox on screen rather than int_StunDecode, so it gives the right
            // result only after the checkbox has been set.
            if (checkBox_StunDecode.Checked)
            {
                comboBox_StunType.Enabled = true;
            }
            else
            {
                comboBox_StunType.Enabled = false;
            }
        }

        /// <summary>
        /// 设置搅频解码状态
        /// </summary>
        private void SetStunDecode()
        {
            // Changing Checked raises checkBox_StunDecode_CheckedChanged, which stores the value
            // again and also calls SetStunType.
            if (A5D_CFBasicSet.int_StunDecode == 1)
            {
                checkBox_StunDecode.Checked = true;
            }
            else
            {
                checkBox_StunDecode.Checked = false;
            }
        }

        /// <summary>
        /// 设置呼叫确认的参数
        /// </summary>
        private void SetOACSUPara()
        {
            // The four acknowledgement combo boxes are enabled only when int_OACSU is exactly 1.
            // Their stored indices are kept while the boxes are disabled.
            if (A5D_CFBasicSet.int_OACSU == 1)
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

        /// <summary>
        /// 设置呼叫确认的使能状态
        /// </summary>
        private void SetOACSU()
        {
            // Changing Checked here raises checkBox_OACSU_CheckedChanged, which calls SetOACSUPara
            // again.
            if (A5D_CFBasicSet.int_OACSU == 1)
            {
                checkBox_OACSU.Checked = true;
            }
            else
            {
                checkBox_OACSU.Checked = false;
            }
        }

        /// <summary>
        /// 设置是否使能DisConnect
        /// </summary>
        private void SetDisConnet()
        {
            // Maps int_DisConnect to the checkbox; any value other than 1 shows as unchecked.
            if (A5D_CFBasicSet.int_DisConnect == 1)
            {
                checkBox_DisConnect.Checked = true;
            }
            else
            {
                checkBox_DisConnect.Checked = false;
            }
        }

        /// <summary>
        /// 检查收发台号是否合法
        /// </summary>
        /// <param name="s_radio_id"></param>
        private bool RadioID_valid_assert(ref string s_radio_id)
        {
            // Left-pads the ID with '0' to seven characters and returns the padded text through
            // ref, so callers can display the normalized form. It then counts '0' characters at
            // positions 1 to 6 and '*' characters at any of the first seven positions.
            int n = 0;
            int tx_star_n = 0;
            int tx_zero_n = 0;
            bool b_valid = true;

            // A null ID is rejected, and the ref argument is left unchanged.
            if (s_radio_id != null)
            {
                n = s_radio_id.Length;
                // For example "12" becomes "0000012", and an empty string becomes "0000000".
                // Longer input is not shortened.
                while (n < 7)
                {
                    s_radio_id = "0" + s_radio_id;
                    n++;
                }

                n = 0;
                for (; n < 7; n++)
                {
                    // A '0' in the first position is not counted. Only positions 1 to 6 can make
                    // up the six zeros that cause rejection.
                    if (s_radio_id[n] == '0')
                    {
                        if (n > 0)
                        {
                            tx_zero_n++;
                        }
                    }
                    else if (s_radio_id[n] == '*')
                    {
                        tx_star_n++;
                    }
                }

                // 台号须至少保留1位有效数字
                if (tx_zero_n >= 6)
                {
                    // Rejects any ID whose characters at positions 1 to 6 are all '0'. "0000000",
                    // "5000000" and an empty input are all rejected, while "0000012" has four
                    // counted zeros and passes.
                    b_valid = false;
                }
                else if ((tx_star_n > 0) && (tx_star_n < 7))
                {
                    // Stars are accepted only as all seven characters. "*******" passes, but
                    // "000012*" has one star and fails. Characters other than digits and '*' are
                    // not counted by either rule.
                    b_valid = false;
                }
            }
            else
            {
                b_valid = false;
            }
            return b_valid;
        }

        /// <summary>
        /// 检查呼叫所有台是否有效
        /// </summary>
        /// <param name="call_all_id"></param>
        /// <returns></returns>
        private bool CheckCallAllID(string call_all_id)
        {
            // Returns true when the ID equals the str_ContactID of any contact whose type is not
            // 2. The caller treats true as a clash. Contacts of type 2 are skipped, so matching
            // one of them is allowed.
            string s_contactId;
            int n_contactType;
            bool b_equal = false;
            for (int i = 0; i < A5D_DigitalContact.Count; i++)
            {
                s_contactId = A5D_DigitalContact[i].str_ContactID;
                n_contactType = A5D_DigitalContact[i].int_ContactType;
                if (n_contactType != 2)
                {
                    if (call_all_id == A5D_DigitalContact[i].str_ContactID)
                    {
                        b_equal = true;
                        break;
                    }
                }
            }
            return b_equal;
        }

        /// <summary>
        /// 台名按键处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_RadioAlias_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, backspace (8) and Ctrl+C (3) always pass through. Any other character is
            // blocked once the current text already takes 16 or more bytes. The test uses the text
            // before the new character, so a double-byte character typed at 15 bytes can still
            // bring the total to 17.
            if ((e.KeyChar != '\r') && (e.KeyChar != 8) && (e.KeyChar != 3))
            {
                string s_radio_alias = textBox_RadioAlias.Text;
                // The system's default ANSI code page sets the count, so a character may count as
                // more than one byte. This is why the limit is in bytes rather than in characters.
                int n_byte = System.Text.Encoding.Default.GetByteCount(s_radio_alias);
                if (n_byte >= 16)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 当台名有改变时判定数据长度是否溢出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_RadioAlias_TextChanged(object sender, EventArgs e)
        {
            // Keeps a fallback copy of the alias from the moment it reaches exactly 15 bytes, and
            // goes back to that copy if the text grows past 16 bytes.
            string s_radio_alias = textBox_RadioAlias.Text;
            int n_byte = System.Text.Encoding.Default.GetByteCount(s_radio_alias);
            if (n_byte == 15) //正好15个字节
            {
                // Alias_Temp is updated only when the count is exactly 15. If the text never
                // passes through 15 bytes, the restore uses whatever value it last held.
                Alias_Temp = GetString(s_radio_alias, 15);
            }
            // A count of 17 or more, as a paste can give, triggers the warning and the restore.
            if (n_byte >= 17)// 14个英文字母，15个汉字换行开始第8位（第16位）输入
            {
                // Assigning Text here raises this handler again with the restored value.
                MessageBox.Show(A5D_LanValue_Array[37], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_RadioAlias.Text = Alias_Temp;
            }
        }

        /// <summary>
        /// 当台名改变是更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_RadioAlias_Leave(object sender, EventArgs e)
        {
            // The alias is stored only when the box loses focus, not on each change.
            A5D_CFBasicSet.str_RadioAlias = textBox_RadioAlias.Text;
        }

        /// <summary>
        /// radio ID 按键处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_RadioID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting KeyChar to '\0' suppresses any character other than a digit, Enter or
            // backspace. Only accepted keys mark the box as edited.
            if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != '\r') && (e.KeyChar != 8))
            {
                e.KeyChar = '\0';
            }
            else
            {
                // g_KeyPress is also set by the all-call ID handlers. This file sets it to true
                // but never back to false.
                g_KeyPress = true;
            }

        }

        /// <summary>
        /// 删除键按键处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete produces no KeyPress event, so KeyDown is used to record it as an edit.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// 更新台号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_RadioID_Leave(object sender, EventArgs e)
        {
            // Without a recorded key press, leaving the box neither validates nor stores anything.
            if (g_KeyPress)
            {
                string s_radio_id = textBox_RadioID.Text;
                if (!RadioID_valid_assert(ref s_radio_id))
                {
                    MessageBox.Show(A5D_LanValue_Array[31], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // An invalid entry is replaced by the last stored ID.
                    textBox_RadioID.Text = A5D_CFBasicSet.str_RadioID;
                }
                else
                {
                    textBox_RadioID.Text = s_radio_id;
                }
                // Runs on both branches. After a rejection it writes back the value that was
                // already stored; after success it stores the zero-padded ID.
                A5D_CFBasicSet.str_RadioID = textBox_RadioID.Text;
            }
        }

        /// <summary>
        /// Like the radio ID filter, but '*' is also accepted, so the all-star form can be typed.
        /// </summary>
        private void textBox_AllCallID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != '\r') && (e.KeyChar != 8) && (e.KeyChar != '*'))
            {
                e.KeyChar = '\0';
            }
            else 
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Delete is caught on KeyDown because it raises no KeyPress.
        /// </summary>
        private void textBox_AllCallID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) 
            {
                g_KeyPress = true;
            }        
        }

        /// <summary>
        /// Checks the all-call ID in two stages: first the shared format rule, then CheckCallAllID
        /// against the contact list. A failure at either stage shows a warning and puts the stored
        /// value back.
        /// </summary>
        private void textBox_AllCallID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress) 
            {
                string s_radio_id = textBox_AllCallID.Text;
                if (!RadioID_valid_assert(ref s_radio_id))
                {
                    MessageBox.Show(A5D_LanValue_Array[31], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_AllCallID.Text = A5D_CFBasicSet.str_AllCallID;
                }
                else 
                {
                    #region //检查呼叫所有台是否有效
                    // The padded ID is the one compared with contacts. For example, typing "12"
                    // compares "0000012" with each str_ContactID.
                    if (CheckCallAllID(s_radio_id))
                    {
                        MessageBox.Show(A5D_LanValue_Array[32], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_AllCallID.Text = A5D_CFBasicSet.str_AllCallID;
                    }
                    else
                    {
                        textBox_AllCallID.Text = s_radio_id;
                    }
                    #endregion
                }
                // Stores whatever text the box now holds: either the restored value or the padded
                // ID.
                A5D_CFBasicSet.str_AllCallID = textBox_AllCallID.Text;
            }
        }

        /// <summary>
        /// Every combo box handler below follows this pattern. SelectedIndex is -1 when nothing is
        /// selected, and the guard keeps that value out of the store.
        /// </summary>
        private void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PreambleTime.SelectedIndex >= 0)
            {
                A5D_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;
            }
        }

        /// <summary>
        /// Marks every key as handled, which leaves the drop-down list as the way to pick a value.
        /// The same pair of key handlers is repeated for each combo box below.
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
                A5D_CFBasicSet.int_VoiceDelTime = comboBox_VoiceDelTime.SelectedIndex;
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
                A5D_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;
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
                A5D_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;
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
                A5D_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;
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
        /// This value is stored even while the box is disabled by SetOACSUPara; only the control's
        /// Enabled state changes with OACSU.
        /// </summary>
        private void comboBox_ACKWaitTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ACKWaitTime.SelectedIndex >= 0)
            {
                A5D_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;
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
                A5D_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;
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
                A5D_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;
            }
        }

        private void comboBox_ACKReplyTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled =true;
        }

        private void comboBox_ACKReplyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxDelTime.SelectedIndex >= 0)
            {
                A5D_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;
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

        /// <summary>
        /// The stun type box is enabled only while the stun decode checkbox is checked (see
        /// SetStunType). The last selected index stays stored either way.
        /// </summary>
        private void comboBox_StunType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_StunType.SelectedIndex >= 0)
            {
                A5D_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;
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
                A5D_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;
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
                A5D_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;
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
        /// Because A5D_CFBasicSet_UIDis disables this box, this handler mainly runs when that
        /// method sets the index itself.
        /// </summary>
        private void comboBox_VocodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VocodeType.SelectedIndex >= 0)
            {
                A5D_CFBasicSet.int_VocoderType = comboBox_VocodeType.SelectedIndex;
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
                A5D_CFBasicSet.int_SMSDataType = comboBox_SMSData.SelectedIndex;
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
        /// Stores 1 or 0. The checkbox can only be toggled while SetAllCall has left it enabled.
        /// </summary>
        private void checkBox_AllCallPermi_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AllCallPermi.Checked)
            {
                A5D_CFBasicSet.int_AllCallPermi = 1;
            }
            else
            {
                A5D_CFBasicSet.int_AllCallPermi = 0;
            }
        }

        /// <summary>
        /// After storing the flag, SetStunType enables or disables the stun type list to match.
        /// </summary>
        private void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_StunDecode.Checked)
            {
                A5D_CFBasicSet.int_StunDecode = 1;
            }
            else
            {
                A5D_CFBasicSet.int_StunDecode = 0;
            }

            SetStunType();
        }

        /// <summary>
        /// After storing the flag, SetOACSUPara enables or disables the four acknowledgement combo
        /// boxes.
        /// </summary>
        private void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_OACSU.Checked)
            {
                A5D_CFBasicSet.int_OACSU = 1;
            }
            else
            {
                A5D_CFBasicSet.int_OACSU = 0;
            }

            SetOACSUPara();
        }

        /// <summary>
        /// Stores 1 or 0 and has no dependent controls.
        /// </summary>
        private void checkBox_DisConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DisConnect.Checked)
            {
                A5D_CFBasicSet.int_DisConnect = 1;
            }
            else
            {
                A5D_CFBasicSet.int_DisConnect = 0;
            }
        }

        #endregion CF基本设置
    }
}
