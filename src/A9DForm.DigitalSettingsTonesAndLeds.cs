/*
 * Keeps two groups of radio settings, the basic digital settings in A9D_CFBasicSet and the tone
 * and LED flags in A9D_Tone_LED, in step with the controls on the A9D form. Each group has a
 * default-value method that fills the model and a UIDis method that copies the model into text
 * boxes, combo boxes and check boxes and sets which controls are enabled. Event handlers then
 * write each user edit back into the same model. Combo boxes store their SelectedIndex as the
 * setting value, check boxes store 1 or 0, and the ID text boxes are filtered per key and
 * validated when focus leaves, restoring the stored value on failure. Public properties expose
 * both setting objects, the channel list and the A9D_CustomDLDPL object to the rest of the
 * program.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace SyveTro
{
    public partial class A9DForm : Form
    {
        #region Properity

        /// <summary>
        /// Exposes the basic-settings object held in A9D_CFBasicSet. The setter only replaces the
        /// field and does not touch any control, so A9D_CFBasicSet_UIDis must be called afterwards
        /// for a newly assigned object to appear on the form.
        /// </summary>
        public PublicClass.BasicSetting A9D_CFBasicSet_Ext
        {
            get
            {
                return A9D_CFBasicSet;
            }
            set
            {
                A9D_CFBasicSet = value;
            }
        }

        #region method

        #region default value
        /// <summary>
        /// Fills the basic-settings model with start values; run it before A9D_CFBasicSet_UIDis so
        /// the controls have something to show. Every int_ value here becomes a combo SelectedIndex
        /// or a 1/0 check-box state, so each number must lie inside the item count of its combo
        /// box. The default radio ID "0000001" passes RadioID_valid_assert (five zeros at positions
        /// 1 to 5, one '1', no stars), and the all-call ID of seven stars passes because a full set
        /// of seven '*' is the one star pattern the check accepts.
        /// </summary>
        private void A9D_CFBasicSet_DefaultValue()
        {
            A9D_CFBasicSet.str_RadioAlias = "Velvemex A9D";
            A9D_CFBasicSet.str_RadioID = "0000001";
            A9D_CFBasicSet.str_AllCallID = "*******";
            A9D_CFBasicSet.int_PreambleTime = 5;
            A9D_CFBasicSet.int_VoiceDelTime = 0;
            A9D_CFBasicSet.int_GroCallTime = 4;
            A9D_CFBasicSet.int_PriCallTime = 4;
            A9D_CFBasicSet.int_MixModeTime = 5;
            A9D_CFBasicSet.int_ACKWaitTime = 3;
            A9D_CFBasicSet.int_ACKRetriesTime = 3;
            A9D_CFBasicSet.int_ACKReplyTime = 4;
            A9D_CFBasicSet.int_TxDelTime = 4;
            A9D_CFBasicSet.int_StunType = 0;
            A9D_CFBasicSet.int_WakeupHead = 0;
            A9D_CFBasicSet.int_RepeatMode = 0;
            // Index 1 is the vocoder choice that stays fixed, because the vocoder combo is
            // disabled once the UI is filled.
            A9D_CFBasicSet.int_VocoderType = 1;
            A9D_CFBasicSet.int_SMSDataType = 0;
            A9D_CFBasicSet.int_AllCallPermi = 1;
            A9D_CFBasicSet.int_StunDecode = 1;
            A9D_CFBasicSet.int_OACSU = 0;
            A9D_CFBasicSet.int_DisConnect = 0;
        }
        #endregion

        #region disable interface
        
        /// <summary>
        /// Pushes every basic-setting value into its control and then sets the enabled state of the
        /// dependent controls. It reads only the model, so calling it again after loading or
        /// resetting the model fully refreshes this part of the form.
        /// </summary>
        private void A9D_CFBasicSet_UIDis()
        {
            textBox_RadioAlias.Text = A9D_CFBasicSet.str_RadioAlias;
            textBox_RadioID.Text = A9D_CFBasicSet.str_RadioID;
            textBox_AllCallID.Text = A9D_CFBasicSet.str_AllCallID;

            // Assigning a SelectedIndex outside the combo's item range raises
            // ArgumentOutOfRangeException, so a model value that has drifted past the list length
            // stops the refresh at this point.
            comboBox_PreambleTime.SelectedIndex = A9D_CFBasicSet.int_PreambleTime;
            comboBox_VoiceDelTime.SelectedIndex = A9D_CFBasicSet.int_VoiceDelTime;
            comboBox_GroupCallTime.SelectedIndex = A9D_CFBasicSet.int_GroCallTime;
            comboBox_PrivateCallTime.SelectedIndex = A9D_CFBasicSet.int_PriCallTime;
            comboBox_MixModelTime.SelectedIndex = A9D_CFBasicSet.int_MixModeTime;

            comboBox_ACKWaitTime.SelectedIndex = A9D_CFBasicSet.int_ACKWaitTime;
            comboBox_ACKRetriesTimes.SelectedIndex = A9D_CFBasicSet.int_ACKRetriesTime;
            comboBox_ACKReplyTime.SelectedIndex = A9D_CFBasicSet.int_ACKReplyTime;
            comboBox_TxDelTime.SelectedIndex = A9D_CFBasicSet.int_TxDelTime;
            comboBox_StunType.SelectedIndex = A9D_CFBasicSet.int_StunType;

            comboBox_WakeupHead.SelectedIndex = A9D_CFBasicSet.int_WakeupHead;
            comboBox_RepeatModel.SelectedIndex = A9D_CFBasicSet.int_RepeatMode;
            comboBox_VocodeType.SelectedIndex = A9D_CFBasicSet.int_VocoderType;
            comboBox_VocodeType.Enabled = false;//只保留单通道的声码器
            comboBox_SMSData.SelectedIndex = A9D_CFBasicSet.int_SMSDataType;

            // SetStunType reads checkBox_StunDecode.Checked rather than the model, so it has to
            // run after SetStunDecode has set that box; moving it earlier would enable or disable
            // the stun-type combo from a stale check state. SetOACSUPara reads int_OACSU directly
            // and has no such ordering need.
            SetAllCall();
            SetStunDecode();
            SetOACSU();
            SetOACSUPara();
            SetStunType();
            SetDisConnet();
        }

        //设置全呼许可
        private void SetAllCall()
        {
            // The check state mirrors int_AllCallPermi, where only the value 1 counts as permitted
            // and any other value unchecks the box.
            if (1 == A9D_CFBasicSet.int_AllCallPermi)
            {
                checkBox_AllCallPermi.Checked = true;
            }
            else
            {
                checkBox_AllCallPermi.Checked = false;
            }

            int temp;
            // Scans the contact list for an entry of contact type 2; the loop breaks on the first
            // match, so afterwards temp is below Count only if such a contact exists. With an
            // empty list the loop never runs and temp equals Count.
            for (temp = 0; temp < A9D_DigitalContact.Count; temp++)
            {
                if (2 == A9D_DigitalContact[temp].int_ContactType)//存在全呼组，全呼许可不能操作
                {
                    break;
                }
            }

            // When a type-2 contact is present the box is locked in whatever state it was just
            // given; otherwise the user may toggle it.
            if (temp < A9D_DigitalContact.Count)
            {
                checkBox_AllCallPermi.Enabled = false;
            }
            else
            {
                checkBox_AllCallPermi.Enabled = true;
            }

        }

        //使能静噪选型
        private void SetStunType()
        {
            // Follows the on-screen stun-decode box, so the stun-type combo is usable only while
            // decoding is ticked. Disabling it leaves int_StunType unchanged.
            if (checkBox_StunDecode.Checked)
            {
                comboBox_StunType.Enabled = true;
            }
            else
            {
                comboBox_StunType.Enabled = false;
            }
        }

        //设置静噪解码
        private void SetStunDecode()
        {
            if (1 == A9D_CFBasicSet.int_StunDecode)
            {
                checkBox_StunDecode.Checked = true;
            }
            else
            {
                checkBox_StunDecode.Checked = false;
            }
        }

        //设置OACSU参数可操作性
        private void SetOACSUPara()
        {
            // The four ACK and transmit-delay combos are editable only while int_OACSU is 1. Their
            // stored values are kept when they are disabled, so re-enabling OACSU brings back the
            // earlier choices.
            if (1 == A9D_CFBasicSet.int_OACSU)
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

        //设置OACSU
        private void SetOACSU()
        {
            if (1 == A9D_CFBasicSet.int_OACSU)
            {
                checkBox_OACSU.Checked = true;
            }
            else
            {
                checkBox_OACSU.Checked = false;
            }
        }

        //设置断开连接
        private void SetDisConnet()
        {
            if (1 == A9D_CFBasicSet.int_DisConnect)
            {
                checkBox_DisConnect.Checked = true;
            }
            else
            {
                checkBox_DisConnect.Checked = false;
            }
        }

        #endregion        

        #region content parameter checked

        //检查用户ID的合法性
        bool RadioID_valid_assert(ref string s_radio_id)
        {
            // Validates a seven-character ID and, through the ref parameter, hands back the
            // zero-padded form that the callers then display and store. It returns false for null,
            // for an ID whose last six characters are all '0', and for a mix of digits and from
            // one to six '*'. Only the first seven characters are examined.
            int temp;
            int index = 0;
            int index_s = 0;
            bool ret_val = true;

            // A null input is rejected at once and left unchanged.
            if (null == s_radio_id)
            {
                ret_val = false;
            }
            else
            {
                temp = s_radio_id.Length;
                // Left-pads with '0' up to seven characters. For example "123" becomes "0000123",
                // and an empty string becomes "0000000", which the zero count below then rejects.
                while (temp < 7)//编程软件不对ID进行补“0”，也没有强制类型错误这一项，需要软件进行补“0”
                {
                    s_radio_id = "0" + s_radio_id;
                    temp++;
                }
                // Counts zeros and stars over the seven positions. index counts zeros only from
                // position 1 on, so the first digit does not count toward the all-zero rule;
                // index_s counts stars at any position.
                for (temp = 0; temp < 7; temp++)
                {
                    if (s_radio_id[temp] == '0')
                    {
                        if (temp > 0)
                        {
                            index++;
                        }
                    }
                    else if (s_radio_id[temp] == '*')
                    {
                        index_s++;
                    }
                }
                // Six zeros in positions 1 to 6 means only the first character can differ.
                // "0000000" and "5000000" both give index 6 and fail, while "0000123" gives 3 and
                // passes.
                if (index >= 6)
                {
                    ret_val = false;
                }
                else if ((index_s > 0) && (index_s < 7))
                {
                    // Some stars but fewer than seven is a partial wildcard and fails; exactly
                    // seven stars gives index_s 7 and passes.
                    ret_val = false;
                }
            }
            return ret_val;
        }
        
        //检查着全呼ID在联系人列表中是否和私呼ID重复
        private bool CheckCallAllID(string call_all_id)
        {
            // Returns true when any contact that is not of type 2 already uses the given ID, so
            // the all-call ID cannot match an existing contact ID. The comparison is exact string
            // equality, type-2 entries are skipped, and an empty list gives false.
            bool ret_val = false;
            string temp;
            int temp_type;
            for (int i = 0; i < A9D_DigitalContact.Count; i++)
            {                
                temp = A9D_DigitalContact[i].str_ContactID;
                temp_type = A9D_DigitalContact[i].int_ContactType;
                if (temp_type != 2)//此时不是全呼ID
                {
                    if (call_all_id == A9D_DigitalContact[i].str_ContactID)//有重复数据（会话ID与全呼ID）
                    {
                        ret_val = true;
                        break;
                    }
                }
               
            }
            return ret_val;
        }

        #endregion

        #region changed content

        /// <summary>
        /// Caps the alias length while typing. Enter (13), backspace (8) and Ctrl+C (3) always
        /// pass; any other key is swallowed once the current text already measures 16 bytes or more
        /// under Encoding.Default.
        /// </summary>
        private void textBox_RadioAlias_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 13) && (e.KeyChar != 8) && (e.KeyChar != 3))
            {
                string aString = this.textBox_RadioAlias.Text;
                int count = System.Text.Encoding.Default.GetByteCount(aString);//汉字当前2个字节
                // The byte count is taken before the new character is added, so a key pressed at
                // 15 bytes still goes through and can push the text to 16 or 17 bytes; text pasted
                // in is not stopped here and is caught by the TextChanged handler.
                if (count >= 16) //长度超出限制不能新增
                {
                    e.Handled = true;
                }
            }
        }

        private void textBox_RadioAlias_TextChanged(object sender, EventArgs e)
        {
            // Enforces the alias limit after any change, including pastes and characters that
            // slipped past KeyPress.
            string sText = textBox_RadioAlias.Text;
            int count = System.Text.Encoding.Default.GetByteCount(sText);
            // At 15 bytes a snapshot is kept in Alias_Temp. If the text then reaches 17 bytes or more, the
            // user is warned and the box is restored from that snapshot.
            if (count == 15)
            {
                Alias_Temp = GetString(sText, 15);
            }
            // Setting Text to Alias_Temp raises TextChanged again with the shorter text, which
            // falls below 17 bytes and ends the cycle. For example, at 15 bytes the snapshot is
            // taken; typing one more character that encodes as two bytes gives 17, the warning
            // shows and the 15-byte text returns.
            if (count >= 17)//超长(已经删除)
            {
                MessageBox.Show(A9D_LanValue_Array[37], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBox_RadioAlias.Text = Alias_Temp;
            }
        }

        private void textBox_RadioAlias_Leave(object sender, EventArgs e)
        {
            // The alias is committed to the model only when focus leaves the box, not on every
            // keystroke.
            A9D_CFBasicSet.str_RadioAlias = textBox_RadioAlias.Text;
        }

        
        /// <summary>
        /// Only digits, Enter and backspace are accepted. Every accepted key also sets g_KeyPress,
        /// which the Leave handler uses to decide whether there is anything to validate.
        /// </summary>
        private void textBox_RadioID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != 13) && (e.KeyChar != 8))
            {
                // A KeyChar of '\0' keeps the rejected character from being entered into the box.
                e.KeyChar = '\0';
            }
            else
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Delete raises no KeyPress event, so it is caught here to mark the ID as edited as well.
        /// </summary>
        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_RadioID_Leave(object sender, EventArgs e)
        {
            // Validation runs only after a key has marked an edit, so simply tabbing through the
            // box leaves the stored ID alone.
            if (g_KeyPress)
            {
                string temp_id = textBox_RadioID.Text;
                // RadioID_valid_assert may replace temp_id with its zero-padded form, which is why
                // the valid branch writes temp_id back to the box.
                if (!RadioID_valid_assert(ref temp_id))
                {
                    MessageBox.Show(A9D_LanValue_Array[31], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On failure the box falls back to the value already stored, so the model is
                    // written with the old ID below and does not change.
                    this.textBox_RadioID.Text = A9D_CFBasicSet.str_RadioID;                    
                }
                else
                {
                    this.textBox_RadioID.Text = temp_id;
                    
                }
                // Runs on both branches, so the model always ends up holding exactly what the box
                // displays.
                A9D_CFBasicSet.str_RadioID = textBox_RadioID.Text;

            }            
        }
        

        /// <summary>
        /// Same filter as the radio ID, except '*' is also allowed because an all-star ID is a
        /// valid all-call ID.
        /// </summary>
        private void textBox_AllCallID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != 13) && (e.KeyChar != 8) && (e.KeyChar != '*'))
            {
                e.KeyChar = '\0';
            }
            else
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// As with the radio ID, Delete is tracked here because it does not raise KeyPress.
        /// </summary>
        private void textBox_AllCallID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_AllCallID_Leave(object sender, EventArgs e)
        {
            // The all-call ID goes through two checks in order: the shared format check, then the
            // clash check against non-all-call contact IDs; either failure restores the stored
            // value.
            if (g_KeyPress)
            {
                string temp_id = textBox_AllCallID.Text;
                if (!RadioID_valid_assert(ref temp_id))
                {
                    MessageBox.Show(A9D_LanValue_Array[31], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBox_AllCallID.Text = A9D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    // temp_id is the padded form here, so the clash check compares seven-character
                    // IDs; "12" is tested as "0000012".
                    if (CheckCallAllID(temp_id))
                    {
                        MessageBox.Show(A9D_LanValue_Array[32], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.textBox_AllCallID.Text = A9D_CFBasicSet.str_AllCallID;
                        
                    }
                    else
                    {
                        //合法内容赋值
                        this.textBox_AllCallID.Text = temp_id;

                    }
                    

                }
                // As in the radio ID handler, the model takes the box text after either outcome,
                // so a rejected entry leaves the stored ID unchanged.
                A9D_CFBasicSet.str_AllCallID = this.textBox_AllCallID.Text;
            }
        }

        /// <summary>
        /// Each combo handler in this region stores the selected index as the setting value.
        /// </summary>
        private void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the combo has no selection, and that case is skipped so
            // the model keeps its last valid index.
            if (this.comboBox_PreambleTime.SelectedIndex >= 0)
            {
                A9D_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;
            }
        }

        /// <summary>
        /// Marking every key event as handled keeps keystrokes from being processed by the combo;
        /// the same pair of handlers repeats for each setting combo below.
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
            if (this.comboBox_VoiceDelTime.SelectedIndex >= 0)
            {
                A9D_CFBasicSet.int_VoiceDelTime= comboBox_VoiceDelTime.SelectedIndex;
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
            if (this.comboBox_GroupCallTime.SelectedIndex >= 0)
            {
                A9D_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;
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
            if (this.comboBox_PrivateCallTime.SelectedIndex >= 0)
            {
                A9D_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;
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
            if (this.comboBox_MixModelTime.SelectedIndex >= 0)
            {
                A9D_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;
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
            if (this.comboBox_ACKWaitTime.SelectedIndex >= 0)
            {
                A9D_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;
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
            if (this.comboBox_ACKRetriesTimes.SelectedIndex >= 0)
            {
                A9D_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;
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
            if (this.comboBox_ACKReplyTime.SelectedIndex >= 0)
            {
                A9D_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;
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
            if (this.comboBox_TxDelTime.SelectedIndex >= 0)
            {
                A9D_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;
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
        /// int_StunType is stored even while the combo is disabled by SetStunType; a disabled combo
        /// just cannot be changed by the user.
        /// </summary>
        private void comboBox_StunType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_StunType.SelectedIndex >= 0)
            {
                A9D_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;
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
            if (this.comboBox_WakeupHead.SelectedIndex >= 0)
            {
                A9D_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;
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
            if (this.comboBox_RepeatModel.SelectedIndex >= 0)
            {
                A9D_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;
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
        /// The vocoder combo is disabled by A9D_CFBasicSet_UIDis, so this handler fires only when
        /// code sets the selection, such as the refresh itself.
        /// </summary>
        private void comboBox_VocodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_VocodeType.SelectedIndex >= 0)
            {
                A9D_CFBasicSet.int_VocoderType= comboBox_VocodeType.SelectedIndex;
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
            if (this.comboBox_SMSData.SelectedIndex >= 0)
            {
                A9D_CFBasicSet.int_SMSDataType= comboBox_SMSData.SelectedIndex;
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
        /// Each check-box handler in this region stores 1 for checked and 0 for unchecked, matching
        /// the 1-means-on test used when the UI is filled.
        /// </summary>
        private void checkBox_AllCallPermi_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AllCallPermi.Checked)
            {
                A9D_CFBasicSet.int_AllCallPermi = 1;
            }
            else
            {
                A9D_CFBasicSet.int_AllCallPermi = 0;
            }
        }

        private void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_StunDecode.Checked)
            {
                A9D_CFBasicSet.int_StunDecode = 1;
            }
            else
            {
                A9D_CFBasicSet.int_StunDecode = 0;
            }

            // Re-evaluates the stun-type combo after the flag changes, so it becomes usable or
            // locked as soon as the box is toggled.
            SetStunType();
        }

        private void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_OACSU.Checked)
            {
                A9D_CFBasicSet.int_OACSU = 1;
            }
            else
            {
                A9D_CFBasicSet.int_OACSU = 0;
            }

            // SetOACSUPara reads int_OACSU, so the flag must be updated first; calling it before
            // the assignment would apply the previous state.
            SetOACSUPara();
        }

        /// <summary>
        /// Only the flag is stored; no other control depends on this box.
        /// </summary>
        private void checkBox_DisConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DisConnect.Checked)
            {
                A9D_CFBasicSet.int_DisConnect = 1;
            }
            else
            {
                A9D_CFBasicSet.int_DisConnect = 0;
            }

        }

        #endregion
        #endregion
        #endregion

        #region Properity

        /// <summary>
        /// Exposes the tone and LED settings object. Like the basic-settings property, the setter
        /// does not refresh the controls, so A9D_Tone_LED_UIDis is needed to show a replaced
        /// object.
        /// </summary>
        public PublicClass.Tone_LED A9D_Tone_LED_Ext
        {
            get
            {
                return A9D_Tone_LED;
            }
            set
            {
                A9D_Tone_LED = value;
            }
        }

        #region method

        //默认值
        private void A9D_Tone_LED_DefaultValue()
        {
            // Start values for the tone and LED model; run before A9D_Tone_LED_UIDis.
            // int_VoicePrompt and int_ToneMode are combo indices, and the rest are 1/0 flags.
            A9D_Tone_LED.int_Tone = 1;
            A9D_Tone_LED.int_VoicePrompt = 1;
            A9D_Tone_LED.int_PowerOn = 1;
            A9D_Tone_LED.int_BatteryLowTone = 1;
            A9D_Tone_LED.int_KeyTone = 1;           
            A9D_Tone_LED.int_ToneMode = 1;              
            A9D_Tone_LED.int_PrivateCall = 1;
            A9D_Tone_LED.int_GroupCall = 1;
            A9D_Tone_LED.int_CallEnd = 1;
            A9D_Tone_LED.int_ConversationEnd = 1;
            // Message tone is the only flag that starts switched off.
            A9D_Tone_LED.int_SMSTone = 0;
            A9D_Tone_LED.int_AllOn = 1;          
            A9D_Tone_LED.int_TxLED = 1;
            A9D_Tone_LED.int_RxLED = 1;
            A9D_Tone_LED.int_ScanStatus = 1;//扫描状态
            A9D_Tone_LED.int_BatteryLowLED = 1;
        }

        //Disable Interface
        private void A9D_Tone_LED_UIDis()
        {
            // The two combos are filled before SetTone, which then enables or disables them with
            // the other tone controls according to the master tone flag.
            comboBox_VoicePrompt.SelectedIndex = A9D_Tone_LED.int_VoicePrompt;
            comboBox_ToneModel.SelectedIndex = A9D_Tone_LED.int_ToneMode;

            // The master tone setter runs first; the individual tone and LED setters after it only
            // set check states and never change enabled state, so they do not undo the locking
            // done by SetTone and SetAllLed.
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

        //设置TONE
        private void SetTone()
        {
            // With int_Tone at 1 the master box is ticked and all dependent tone controls are
            // editable; any other value unticks it and locks them all. Locking keeps their stored
            // flags, so each tone keeps its own setting while the master is off.
            if (1 == A9D_Tone_LED.int_Tone)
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

        //设置开机提示音
        private void SetPwOnTone()
        {
            if (1 == A9D_Tone_LED.int_PowerOn)
            {
                checkBox_PwOn.Checked = true;
            }
            else
            {
                checkBox_PwOn.Checked = false;

            }
        }

        //设置低电压提示音
        private void SetBatLowTone()
        {
            if (1 == A9D_Tone_LED.int_BatteryLowTone)
            {
                checkBox_BatLowTone.Checked = true;
            }
            else
            {
                checkBox_BatLowTone.Checked = false;
            }
        }

        //设置按键提示音
        private void SetKeyTone()
        {
            if (1 == A9D_Tone_LED.int_KeyTone)
            {
                checkBox_KeyTone.Checked = true;
            }
            else
            {
                checkBox_KeyTone.Checked = false;
            }
        }

        //设置私呼提示音
        private void SetPriCallTone()
        {
            if (1 == A9D_Tone_LED.int_PrivateCall)
            {
                checkBox_PriCall.Checked = true;
            }
            else
            {
                checkBox_PriCall.Checked = false;
            }
        }

        //设置组呼提示音
        private void SetGroCallTone()
        {
            if (1 == A9D_Tone_LED.int_GroupCall)
            {
                checkBox_GroCall.Checked = true;
            }
            else
            {
                checkBox_GroCall.Checked = false;
            }
        }

        //设置呼叫结束提示音
        private void SetCallEndTone()
        {
            if (1 == A9D_Tone_LED.int_CallEnd)
            {
                checkBox_CallEndTone.Checked = true;
            }
            else
            {
                checkBox_CallEndTone.Checked = false;
            }
        }

        //设置会话结束提示音
        private void SetConvEndTone()
        {
            if (1 == A9D_Tone_LED.int_ConversationEnd)
            {
                checkBox_ConvEndTone.Checked = true;
            }
            else
            {
                checkBox_ConvEndTone.Checked = false;
            }
        }

        //设置消息提示音
        private void SetSMSTone()
        {
            if (1 == A9D_Tone_LED.int_SMSTone)
            {
                checkBox_SMSTone.Checked = true;
            }
            else
            {
                checkBox_SMSTone.Checked = false;
            }
        }

        //设置所有指示灯
        private void SetAllLed()
        {
            // Works like SetTone for the LED group: int_AllOn 1 unlocks the transmit, receive,
            // scan and battery LED boxes, and any other value locks them while leaving their
            // stored flags as they are.
            if (1 == A9D_Tone_LED.int_AllOn)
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

        //设置发射指示灯
        private void SetTxLed()
        {
            if (1 == A9D_Tone_LED.int_TxLED)
            {
                checkBox_TxLed.Checked = true;
            }
            else
            {
                checkBox_TxLed.Checked = false;
            }
        }

        //设置接收指示灯
        private void SetRxLed()
        {
            if (1 == A9D_Tone_LED.int_RxLED)
            {
                checkBox_RxLed.Checked = true;
            }
            else
            {
                checkBox_RxLed.Checked = false;
            }
        }

        //扫描状态指示灯
        private void SetScanStatuLed()
        {
            if (1 == A9D_Tone_LED.int_ScanStatus)
            {
                checkBox_ScanLed.Checked = true;
            }
            else
            {
                checkBox_ScanLed.Checked = false;
            }
        }

        //设置电量指示灯
        private void SetBatLowLed()
        {
            if (1 == A9D_Tone_LED.int_BatteryLowLED)
            {
                checkBox_BatLowLed.Checked = true;
            }
            else
            {
                checkBox_BatLowLed.Checked = false;
            }
        }

        #endregion

        #region changed content

        private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A -1 index, seen while no item is selected, is ignored so the stored voice-prompt
            // value stays valid.
            if(this.comboBox_VoicePrompt.SelectedIndex >= 0)
                A9D_Tone_LED.int_VoicePrompt = this.comboBox_VoicePrompt.SelectedIndex;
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
            if (this.comboBox_ToneModel.SelectedIndex >= 0)
                A9D_Tone_LED.int_ToneMode= this.comboBox_ToneModel.SelectedIndex;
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
        /// Stores the master tone flag and then calls SetTone to lock or unlock the dependent
        /// controls. SetTone also sets checkBox_Tone.Checked, but it gets the same value the box
        /// already has, so CheckedChanged is not raised again.
        /// </summary>
        private void checkBox_Tone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Tone.Checked)
            {
                A9D_Tone_LED.int_Tone = 1;               
            }
            else
            {
                A9D_Tone_LED.int_Tone = 0;               
            }
             SetTone();
        }

        /// <summary>
        /// Like the other per-tone handlers, this stores 1 or 0 and changes no other control.
        /// </summary>
        private void checkBox_PwOn_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PwOn.Checked)
            {
                A9D_Tone_LED.int_PowerOn = 1;                
            }
            else
            {
                A9D_Tone_LED.int_PowerOn = 0;                
            }
        }

        private void checkBox_BatLowTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BatLowTone.Checked)
            {
                A9D_Tone_LED.int_BatteryLowTone = 1;                
            }
            else
            {
                A9D_Tone_LED.int_BatteryLowTone = 0;                
            }
        }

        private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KeyTone.Checked)
            {
                A9D_Tone_LED.int_KeyTone = 1;                
            }
            else
            {
                A9D_Tone_LED.int_KeyTone = 0;                
            }
        }

        private void checkBox_PriCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PriCall.Checked)
            {
                A9D_Tone_LED.int_PrivateCall = 1;                
            }
            else
            {
                A9D_Tone_LED.int_PrivateCall = 0;                
            }
        }

        private void checkBox_GroCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_GroCall.Checked)
            {
                A9D_Tone_LED.int_GroupCall = 1;                
            }
            else
            {
                A9D_Tone_LED.int_GroupCall = 0;                
            }
        }

        private void checkBox_CallEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_CallEndTone.Checked)
            {
                A9D_Tone_LED.int_CallEnd = 1;                
            }
            else
            {
                A9D_Tone_LED.int_CallEnd = 0;                
            }
        }

        private void checkBox_ConvEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ConvEndTone.Checked)
            {
                A9D_Tone_LED.int_ConversationEnd= 1;                
            }
            else
            {
                A9D_Tone_LED.int_ConversationEnd = 0;                
            }
        }

        private void checkBox_SMSTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SMSTone.Checked)
            {
                A9D_Tone_LED.int_SMSTone = 1;                
            }
            else
            {
                A9D_Tone_LED.int_SMSTone = 0;                
            }
        }

        /// <summary>
        /// Stores the master LED flag; the SetAllLed call after it updates the lock state of the
        /// four individual LED boxes.
        /// </summary>
        private void checkBox_AllLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AllLed.Checked)
            {
                A9D_Tone_LED.int_AllOn = 1;                
            }
            else
            {
                A9D_Tone_LED.int_AllOn = 0;                
            }

            SetAllLed();
        }

        /// <summary>
        /// The individual LED flags can change only while their boxes are enabled, which SetAllLed
        /// allows only when int_AllOn is 1.
        /// </summary>
        private void checkBox_TxLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TxLed.Checked)
            {
                A9D_Tone_LED.int_TxLED = 1;                
            }
            else
            {
                A9D_Tone_LED.int_TxLED = 0;                
            }
        }

        private void checkBox_RxLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RxLed.Checked)
            {
                A9D_Tone_LED.int_RxLED = 1;                
            }
            else
            {
                A9D_Tone_LED.int_RxLED = 0;                
            }
        }

        private void checkBox_ScanLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ScanLed.Checked)
            {
                A9D_Tone_LED.int_ScanStatus = 1;                
            }
            else
            {
                A9D_Tone_LED.int_ScanStatus = 0;                
            }
        }

        private void checkBox_BatLowLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BatLowLed.Checked)
            {
                A9D_Tone_LED.int_BatteryLowLED = 1;                
            }
            else
            {
                A9D_Tone_LED.int_BatteryLowLED = 0;                
            }
        }

        #endregion

        #endregion

        #region Properity

        /// <summary>
        /// Exposes the channel list by assigning and returning the A9D_Chinfo field; nothing in
        /// this part of the form reads or refreshes controls from it.
        /// </summary>
        public List<PublicClass.ChannelInfo> A9D_Chinfo_Ext
        {
            get
            {
                return A9D_Chinfo;
            }
            set
            {
                A9D_Chinfo = value;
            }
        }
        #endregion

        #region Properity

        /// <summary>
        /// Exposes the object held in A9D_CustomDLDPL under the name A9D_CustomPLDPL_Ext; the
        /// getter and setter only read and replace that field.
        /// </summary>
        public PublicClass.CustomPLDPL A9D_CustomPLDPL_Ext
        {
            get
            {
                return A9D_CustomDLDPL;
            }
            set
            {
                A9D_CustomDLDPL = value;
            }

        }
        #endregion

    }
}
