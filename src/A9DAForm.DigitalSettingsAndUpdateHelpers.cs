/*
 * Copies edits from the digital-settings controls into A9DA_CFBasicSet, and keeps channel lists in
 * step when a channel's frequency changes. The two ID text boxes are checked only on Leave, and
 * only when a key handler has set g_KeyPress; invalid input is reported and replaced by the stored
 * value. Each combo box stores its SelectedIndex as the setting value and marks keyboard input as
 * handled. Each check box stores 1 or 0, and two of them then call a follow-up routine. The nested
 * scan and Program classes add a 1-based channel number to their held lists, or drop it from them,
 * depending on whether the frequency text parses to zero.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static SyveTro.PublicClass;
using System.Runtime.InteropServices;
namespace SyveTro
{
    public partial class A9DAForm
    {
        /// <summary>
        /// Does nothing unless g_KeyPress is set, so leaving the box without an accepted keystroke
        /// neither validates nor stores the text.
        /// </summary>
        void textBox_RadioID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string TidStr = textBox_RadioID.Text;
                // RadioID_valid_assert takes the text by ref, so on success the value written back
                // to the box may be a rewritten form of what was typed.
                if (!RadioID_valid_assert(ref TidStr))
                {
                    MessageBox.Show(A9DA_LanValue_Array[31], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // On rejection the box reverts to the last stored ID, so the assignment below
                    // just stores the old value again.
                    this.textBox_RadioID.Text = A9DA_CFBasicSet.str_RadioID;

                }
                else
                {
                    this.textBox_RadioID.Text = TidStr;
                }

                A9DA_CFBasicSet.str_RadioID = this.textBox_RadioID.Text;
            }

        }


        /// <summary>
        /// Only digits, '*', Enter and Backspace (char 8) get through; any other character is
        /// replaced by '\0' so it never reaches the box. Accepted keys set g_KeyPress, which arms
        /// the check in textBox_AllCallID_Leave.
        /// </summary>
        void textBox_AllCallID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != '\r') && (e.KeyChar != (char)8) && (e.KeyChar != '*'))
            {
                e.KeyChar = '\0';

            }
            else
            {
                g_KeyPress = true;
            }
        }

        void textBox_AllCallID_KeyDown(object sender, KeyEventArgs e)
        {

            // Delete raises KeyDown but no KeyPress, so it has to set g_KeyPress here or an edit
            // made only with Delete would never be validated.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Same flow as textBox_RadioID_Leave plus a second test: text that passes
        /// RadioID_valid_assert is still rejected, with message 32, when CheckCallAllID returns
        /// true.
        /// </summary>
        void textBox_AllCallID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string TidStr = textBox_AllCallID.Text;
                if (!RadioID_valid_assert(ref TidStr))
                {
                    MessageBox.Show(A9DA_LanValue_Array[31], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBox_AllCallID.Text = A9DA_CFBasicSet.str_AllCallID;

                }
                else
                {
                    if (CheckCallAllID(TidStr))
                    {
                        MessageBox.Show(A9DA_LanValue_Array[32], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.textBox_AllCallID.Text = A9DA_CFBasicSet.str_AllCallID;
                    }
                    else
                    {
                        this.textBox_AllCallID.Text = TidStr;
                    }
                }
                // Runs on every branch; after either rejection it rewrites the unchanged stored
                // value.
                A9DA_CFBasicSet.str_AllCallID = this.textBox_AllCallID.Text;
            }


        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, and the guard keeps that from being
        /// stored. The index itself becomes the setting value, so reordering the list's items
        /// changes what is stored.
        /// </summary>
        void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_PreambleTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_PreambleTime = this.comboBox_PreambleTime.SelectedIndex;
            }
        }

        /// <summary>
        /// Every key is marked handled here and in the matching KeyPress handler; Handled in
        /// KeyPress discards typed characters, so the box cannot be edited as text. The same pair
        /// repeats for each combo box below.
        /// </summary>
        void comboBox_PreambleTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_PreambleTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_VoiceDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_VoiceDelTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_VoiceDelTime = this.comboBox_VoiceDelTime.SelectedIndex;
            }
        }

        void comboBox_VoiceDelTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_VoiceDelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_GroupCallTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_GroupCallTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_GroCallTime = this.comboBox_GroupCallTime.SelectedIndex;
            }
        }

        void comboBox_GroupCallTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_GroupCallTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_PrivateCallTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_PrivateCallTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_PriCallTime = this.comboBox_PrivateCallTime.SelectedIndex;
            }

        }

        void comboBox_PrivateCallTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_PrivateCallTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_MixModelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_MixModelTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_MixModeTime = this.comboBox_MixModelTime.SelectedIndex;
            }
        }

        void comboBox_MixModelTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_MixModelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_ACKWaitTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_ACKWaitTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_ACKWaitTime = this.comboBox_ACKWaitTime.SelectedIndex;
            }
        }

        void comboBox_ACKWaitTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_ACKWaitTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_ACKRetriesTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_ACKRetriesTimes.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_ACKRetriesTime = this.comboBox_ACKRetriesTimes.SelectedIndex;
            }
        }

        void comboBox_ACKRetriesTimes_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_ACKRetriesTimes_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_ACKReplyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_ACKReplyTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_ACKReplyTime = this.comboBox_ACKReplyTime.SelectedIndex;
            }
        }

        void comboBox_ACKReplyTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_ACKReplyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same index-to-setting pattern as the preamble combo box, stored into int_TxDelTime.
        /// </summary>
        void comboBox_TxDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_TxDelTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_TxDelTime = this.comboBox_TxDelTime.SelectedIndex;
            }
        }

        void comboBox_TxDelTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_TxDelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_StunType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_StunType.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_StunType = this.comboBox_StunType.SelectedIndex;
            }
        }

        void comboBox_StunType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_StunType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_WakeupHead_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_WakeupHead.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_WakeupHead = this.comboBox_WakeupHead.SelectedIndex;
            }
        }

        void comboBox_WakeupHead_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_WakeupHead_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_RepeatModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_RepeatModel.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_RepeatMode = this.comboBox_RepeatModel.SelectedIndex;
            }
        }

        void comboBox_RepeatModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_RepeatModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_VocodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_VocodeType.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_VocoderType = this.comboBox_VocodeType.SelectedIndex;
            }
        }

        void comboBox_VocodeType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_VocodeType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Last of the index-to-setting combo boxes; int_SMSDataType receives the raw
        /// SelectedIndex.
        /// </summary>
        void comboBox_SMSData_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SMSData.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_SMSDataType = this.comboBox_SMSData.SelectedIndex;
            }
        }

        void comboBox_SMSData_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_SMSData_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The check boxes store 1 for checked and 0 for unchecked rather than a bool.
        /// </summary>
        void checkBox_AllCallPermi_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_AllCallPermi.Checked)
            {
                A9DA_CFBasicSet.int_AllCallPermi = 1;
            }
            else
            {
                A9DA_CFBasicSet.int_AllCallPermi = 0;
            }
        }

        void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_StunDecode.Checked)
            {
                A9DA_CFBasicSet.int_StunDecode = 1;

            }
            else
            {
                A9DA_CFBasicSet.int_StunDecode = 0;
            }
            // Called after int_StunDecode is updated, on both check and uncheck.
            SetStunType();
        }

        void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_OACSU.Checked)
            {
                A9DA_CFBasicSet.int_OACSU = 1;
            }
            else
            {
                A9DA_CFBasicSet.int_OACSU = 0;
            }

            // Called after int_OACSU is updated, on both check and uncheck.
            SetOACSUPara();

        }

        /// <summary>
        /// Wraps a list of ScanList objects; the constructor keeps the caller's list reference, so
        /// updata_scanlist changes the caller's own scan lists.
        /// </summary>
        class scan : ScanList
        {
            public List<ScanList> A9DA_ScanList;
            public scan(List<ScanList> s)
            {
                A9DA_ScanList = s;
            }
            /// <summary>
            /// CHNO is 0-based and the lists hold CHNO + 1. FREQ goes through double.Parse, so
            /// non-numeric text throws before any list is touched. A parsed value of zero removes
            /// the channel, and any other value adds it.
            /// </summary>
            public override void updata_scanlist(int CHNO, string FREQ)
            {
                double ch_no = double.Parse(FREQ);
                if (ch_no != 0)
                {
                    for (int i = 0; i < A9DA_ScanList.Count; i++)
                    {
                        // A channel already in the available or member list of a scan list is
                        // skipped, so repeat calls with a nonzero frequency add nothing twice
                        // there.
                        if (A9DA_ScanList[i].int_AvailableCH_List.Contains(CHNO + 1) ||
                            A9DA_ScanList[i].int_CHMember_List.Contains(CHNO + 1))
                        {
                            continue;
                        }
                        A9DA_ScanList[i].int_AvailableCH_List.Add(CHNO + 1);
                        A9DA_ScanList[i].int_AvailableCH_List.Sort();
                        A9DA_ScanList[i].int_SpecifiedCH_List.Add(CHNO + 1);
                        A9DA_ScanList[i].int_SpecifiedCH_List.Sort();
                        // Remove then Insert leaves the list starting with 0 whether or not one
                        // was there. For example, [0,2,5] with CHNO 2 becomes [0,2,3,5] after
                        // Sort, [2,3,5] after Remove and [0,2,3,5] after Insert; [2,5] ends up the
                        // same way.
                        A9DA_ScanList[i].int_SpecifiedCH_List.Remove(0);
                        A9DA_ScanList[i].int_SpecifiedCH_List.Insert(0, 0);
                    }
                }
                else if (ch_no == 0)
                {
                    for (int i = 0; i < A9DA_ScanList.Count; i++)
                    {
                        // Only scan lists holding the channel in the available or member list are
                        // changed. The channel is then dropped from all four lists, and
                        // List.Remove takes out just the first match in each.
                        if (A9DA_ScanList[i].int_AvailableCH_List.Contains(CHNO + 1) ||
                           A9DA_ScanList[i].int_CHMember_List.Contains(CHNO + 1))
                        {
                            A9DA_ScanList[i].int_AvailableCH_List.Remove(CHNO + 1);
                            A9DA_ScanList[i].int_CHMember_List.Remove(CHNO + 1);
                            A9DA_ScanList[i].int_PriorityCH_List.Remove(CHNO + 1);
                            A9DA_ScanList[i].int_SpecifiedCH_List.Remove(CHNO + 1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same add-or-remove rule as scan to the int_AvailChannel_NO list of the
        /// single ProgramKey passed to the constructor.
        /// </summary>
        class Program : ProgramKey
        {
            public ProgramKey A9DA_ProgramKey;
            public Program(ProgramKey f)
            {
                A9DA_ProgramKey = f;
            }
            public override void updata_programkey(int CHNO, string FREQ)
            {
                double ch_no = double.Parse(FREQ);
                if (ch_no != 0)
                {

                    // Returning on a duplicate keeps the list free of repeats; otherwise the
                    // 1-based number is appended and the list is resorted.
                    if (A9DA_ProgramKey.int_AvailChannel_NO.Contains(CHNO + 1))
                    {
                        return;
                    }
                    else
                    {
                        A9DA_ProgramKey.int_AvailChannel_NO.Add(CHNO + 1);
                        A9DA_ProgramKey.int_AvailChannel_NO.Sort();
                    }
                }
                else if (ch_no == 0)
                {
                    // Remove does nothing when the channel is absent.
                    A9DA_ProgramKey.int_AvailChannel_NO.Remove(CHNO + 1);
                }
            }
        }

        /// <summary>
        /// Mirrors the Win32 tree-view TVITEM structure field for field, so field order and types
        /// must stay as they are for marshalling. The IntPtr fields make its size differ between
        /// 32- and 64-bit processes. With CharSet.Auto, lpszText is marshalled as a Unicode string
        /// on current Windows.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8)]
        private struct TVITEM
        {
            public Int32 mask;
            public IntPtr hItem;
            public Int32 state;
            public Int32 stateMask;
            [MarshalAs(UnmanagedType.LPTStr)]
            public System.String lpszText;
            public Int32 cchTextMax;
            public Int32 iImage;
            public Int32 iSelectedImage;
            public Int32 cChildren;
            public IntPtr lParam;

        }

    }
}
