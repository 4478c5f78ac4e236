/*
 * Keeps the form's receive group lists in A1D_CFRXGRPList and copies the user's digital basic
 * settings into A1D_CFBasicSet. For group lists, A1D_CFRXGRPList_ComponentInit fills
 * comboBox_RxGroName with one name per record and shows record 0's contacts, and the Available*
 * helpers change a record's str_AvailableContact and listBox_ContactAvaila together so the two
 * stay in step. For settings, the two ID text boxes filter keys, set the shared g_KeyPress flag
 * when an accepted key is typed, and validate on Leave. Each combo box stores its SelectedIndex
 * and swallows key events, and each check box stores 1 or 0, some then calling a follow-up method.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A1DForm : Form
    {
        #region 接收组列表
        /// <summary>
        /// Builds the group combo from the stored records in list order, so a combo index doubles
        /// as an index into A1D_CFRXGRPList. With no records it still adds the name for index 0, so
        /// the combo is never empty when index 0 is selected below.
        /// </summary>
        public void A1D_CFRXGRPList_ComponentInit()
        {
            //Init comboBox_RxGroName
            comboBox_RxGroName.Items.Clear();
            if (A1D_CFRXGRPList.Count > 0) 
            {
                for (int i = 0; i < A1D_CFRXGRPList.Count;i++ )  comboBox_RxGroName.Items.Add(A1D_CFRXGRPList[i].str_RxGroName);
            }
            else
            {
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            // Index 0 is always selected here, so the first group's available contacts and members
            // are what the list boxes show after init.
            comboBox_RxGroName.SelectedIndex = 0;
            A1D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A1D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }
        /// <summary>
        /// Resets to exactly one group, at buffer position 0 with name index 0, holding one member.
        /// A1D_CFRXGRPList_Add must run first because it creates the member list the next line
        /// appends to.
        /// </summary>
        void A1D_CFRXGRPList_DefaultValue()
        {
            A1D_CFRXGRPList.Clear();
            A1D_CFRXGRPList_Add(0, 0);
            A1D_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
        }
        /// <summary>
        /// Inserts a new record at buf_index, which must be between 0 and Count, and shifts later
        /// records up by one. For example, with two records, Add(1, 5) puts the new record at
        /// position 1, named by GetRXGRPListName(5), and the old position 1 moves to 2. The record
        /// gets its own empty contact and member lists.
        /// </summary>
        public void A1D_CFRXGRPList_Add(int buf_index, int grp_index)
        {
            A1D_CFRXGRPList.Insert(buf_index, new PublicClass.Rec_GroList());
            A1D_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
            A1D_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);
            A1D_CFRXGRPList[buf_index].str_AvailableContact = new List<string>();
            A1D_CFRXGRPList[buf_index].str_GroupMember = new List<string>();
            A1D_CFRXGRPList[buf_index].str_AvailableContact.Clear();
            A1D_CFRXGRPList[buf_index].str_GroupMember.Clear();
        }
        /// <summary>
        /// Rebuilds listBox_ContactAvaila from one record's stored contacts, in stored order.
        /// grp_index is a position in A1D_CFRXGRPList, and callers here pass the combo's
        /// SelectedIndex.
        /// </summary>
        void A1D_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            listBox_ContactAvaila.Items.Clear();
            for (int i = 0; i < A1D_CFRXGRPList[grp_index].str_AvailableContact.Count; i++)
            {
                listBox_ContactAvaila.Items.Add(A1D_CFRXGRPList[grp_index].str_AvailableContact[i]);
            }
        }
        /// <summary>
        /// Recomputes one group's available contacts from A1D_DigitalContact, keeping only entries
        /// whose int_ContactType is 1, in contact-list order and with duplicates kept. Only the
        /// data list changes, so call A1D_CFRXGRPList_AvailableListBoxUpdate afterwards to show the
        /// result.
        /// </summary>
        void A1D_CFRXGRPList_AvailableListUpdate(int grp_index)
        {
            A1D_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for(int i =0; i<A1D_DigitalContact.Count;i++)
            {
                if(A1D_DigitalContact[i].int_ContactType == 1)
                {
                    A1D_CFRXGRPList[grp_index].str_AvailableContact.Add(A1D_DigitalContact[i].str_ContactName);
                }
            }
        }
        /// <summary>
        /// Appends to one record and to the list box, which assumes the list box currently shows
        /// that same group.
        /// </summary>
        void A1D_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
        {
            A1D_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            listBox_ContactAvaila.Items.Add(contact_name);
        }
        /// <summary>
        /// Gives every group the contact, but adds it to the list box once, since the list box
        /// shows only one group at a time. No duplicate check is made, so a repeated name appears
        /// twice.
        /// </summary>
        void A1D_CFRXGRPList_AvailableAddAll(string contact_name)
        {
            for (int i = 0; i < A1D_CFRXGRPList.Count;i++ )
            {
                A1D_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            listBox_ContactAvaila.Items.Add(contact_name);
        }
        /// <summary>
        /// Event-handler form of the method above. It takes the contact name from e.Text1, so it
        /// can be subscribed to an event that carries CpsControlEventArgs.
        /// </summary>
        void A1D_CFRXGRPList_AvailableAddAll(Object sender, CpsControlEventArgs e)
        {
            A1D_CFRXGRPList_AvailableAddAll(e.Text1);
        }
        /// <summary>
        /// List.Remove and Items.Remove each drop only the first matching entry and do nothing if
        /// the name is absent. A name added twice needs two calls.
        /// </summary>
        void A1D_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
        {
            A1D_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
        /// <summary>
        /// Removes the first matching name from every group, then once from the list box.
        /// </summary>
        void A1D_CFRXGRPList_AvailableRemoveAll(string contact_name)
        {
            for (int i = 0; i < A1D_CFRXGRPList.Count; i++)
            {
                A1D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
        #endregion

        #region 数字基础设置
        /// <summary>
        /// Stores the alias as typed when focus leaves. No check is made here.
        /// </summary>
        private void textBox_RadioAlias_Leave(object sender, EventArgs e)
        {
            A1D_CFBasicSet.str_RadioAlias = textBox_RadioAlias.Text;
        }

        
        /// <summary>
        /// Lets through digits, Enter (13) and Backspace (8). Any other key has its character
        /// replaced with '\0' so the box gets no printable text. Accepted keys set g_KeyPress,
        /// which tells the Leave handler that the user edited the field.
        /// </summary>
        private void textBox_RadioID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != 13) && (e.KeyChar != 8))
            {
                e.KeyChar = '\0';
            }
            else
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Delete raises KeyDown but not KeyPress, so it is caught here to mark the field as edited
        /// as well.
        /// </summary>
        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Runs validation only after a recorded edit. RadioID_valid_assert can rewrite temp_id
        /// through ref, and that rewritten text is what gets shown. On failure a warning uses the
        /// language strings and the box reverts to the last stored ID.
        /// </summary>
        private void textBox_RadioID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string temp_id = textBox_RadioID.Text;
                if (!RadioID_valid_assert(ref temp_id))
                {
                    MessageBox.Show(A1D_LanValue_Array[31], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBox_RadioID.Text = A1D_CFBasicSet.str_RadioID;                    
                }
                else
                {
                    this.textBox_RadioID.Text = temp_id;
                    
                }
                // Always stores whatever the box now holds, either the accepted value or the
                // restored old one, so the setting and the display match.
                A1D_CFBasicSet.str_RadioID = textBox_RadioID.Text;

            }            
        }
        

        /// <summary>
        /// Same filter as the Radio ID box, except '*' is also accepted here.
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

        private void textBox_AllCallID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Applies two checks in order. The format check comes first; a value that passes is then
        /// rejected if CheckCallAllID returns true, with its own warning text. Both rejections
        /// restore the stored All Call ID.
        /// </summary>
        private void textBox_AllCallID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string temp_id = textBox_AllCallID.Text;
                if (!RadioID_valid_assert(ref temp_id))
                {
                    MessageBox.Show(A1D_LanValue_Array[31], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBox_AllCallID.Text = A1D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    if (CheckCallAllID(temp_id))
                    {
                        MessageBox.Show(A1D_LanValue_Array[32], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.textBox_AllCallID.Text = A1D_CFBasicSet.str_AllCallID;
                        
                    }
                    else
                    {
                        //合法内容赋值
                        this.textBox_AllCallID.Text = temp_id;

                    }
                    

                }
                // Stores the box text after either outcome, as with the Radio ID.
                A1D_CFBasicSet.str_AllCallID = this.textBox_AllCallID.Text;
            }
        }

        /// <summary>
        /// Each combo box handler from here on stores the item position, not the displayed text.
        /// The &gt;= 0 guard skips the -1 that SelectedIndex reports when nothing is selected, for
        /// example after the items are cleared, so the last valid setting is kept.
        /// </summary>
        private void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_PreambleTime.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;
            }
        }

        /// <summary>
        /// Marking every key event handled keeps keyboard input out of this combo box. Each combo
        /// below repeats the same KeyDown and KeyPress pair.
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
                A1D_CFBasicSet.int_VoiceDelTime= comboBox_VoiceDelTime.SelectedIndex;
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
                A1D_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;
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
                A1D_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;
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
                A1D_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;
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
                A1D_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;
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

        /// <summary>
        /// The value stored is the list position of the chosen entry, so any mapping to an actual
        /// retry count depends on the item order in the combo.
        /// </summary>
        private void comboBox_ACKRetriesTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_ACKRetriesTimes.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;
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
                A1D_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;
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
                A1D_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;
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
        /// Stores the stun type position. checkBox_StunDecode's handler also calls SetStunType
        /// after its own change.
        /// </summary>
        private void comboBox_StunType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_StunType.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;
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
                A1D_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;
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
                A1D_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;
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
            if (this.comboBox_VocodeType.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_VocoderType= comboBox_VocodeType.SelectedIndex;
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
                A1D_CFBasicSet.int_SMSDataType= comboBox_SMSData.SelectedIndex;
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
        /// Check boxes store 1 for checked and 0 for unchecked, as ints rather than bools.
        /// </summary>
        private void checkBox_AllCallPermi_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AllCallPermi.Checked)
            {
                A1D_CFBasicSet.int_AllCallPermi = 1;
            }
            else
            {
                A1D_CFBasicSet.int_AllCallPermi = 0;
            }
        }

        /// <summary>
        /// SetStunType runs after int_StunDecode is updated, so it sees the new flag value.
        /// </summary>
        private void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_StunDecode.Checked)
            {
                A1D_CFBasicSet.int_StunDecode = 1;
            }
            else
            {
                A1D_CFBasicSet.int_StunDecode = 0;
            }

            SetStunType();
        }

        /// <summary>
        /// SetOACSUPara runs after int_OACSU is stored, so it works from the updated flag.
        /// </summary>
        private void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_OACSU.Checked)
            {
                A1D_CFBasicSet.int_OACSU = 1;
            }
            else
            {
                A1D_CFBasicSet.int_OACSU = 0;
            }

            SetOACSUPara();
        }

        /// <summary>
        /// Stores only the flag. Unlike the stun and OACSU boxes, no follow-up method is called.
        /// </summary>
        private void checkBox_DisConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DisConnect.Checked)
            {
                A1D_CFBasicSet.int_DisConnect = 1;
            }
            else
            {
                A1D_CFBasicSet.int_DisConnect = 0;
            }
        }
        #endregion
    }
}
