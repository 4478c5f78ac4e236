/*
 * Keeps the radio's tone and LED settings in step between this form's checkboxes and combo boxes
 * and the shared A5D_Tone_LED fields, which hold each switch as an int where 1 means on. The Set
 * methods copy stored values into the controls, and the change handlers write the controls back as
 * strictly 0 or 1. The all-LED switch also gates whether the four single-LED checkboxes can be
 * used. Two nested classes update scan lists and a programmable-key channel list when a channel's
 * frequency becomes zero or nonzero, using channel numbers one higher than the index passed in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static SyveTro.PublicClass;



namespace SyveTro
{
    public partial class A5DForm : Form
    {

        /// <summary>
        /// Each checkbox below mirrors one A5D_Tone_LED flag, and the two combo boxes mirror
        /// A5D_Tone_LED index values.
        /// </summary>
        private CheckBox checkBox_BatLowLed;
        private CheckBox checkBox_ScanLed;
        private CheckBox checkBox_RxLed;
        private CheckBox checkBox_TxLed;
        private CheckBox checkBox_AllLed;
        private ComboBox comboBox_ToneModel;
        private ComboBox comboBox_VoicePrompt;
        private CheckBox checkBox_SMSTone;
        private CheckBox checkBox_ConvEndTone;
        private CheckBox checkBox_CallEndTone;
        private CheckBox checkBox_GroCall;
        private CheckBox checkBox_PriCall;
        private CheckBox checkBox_KeyTone;
        private CheckBox checkBox_BatLowTone;
        private CheckBox checkBox_PwOn;
        private CheckBox checkBox_Tone;

        /// <summary>
        /// Only a stored value of exactly 1 checks the box. 0, or any other number such as 2 or -1,
        /// clears it. The Set methods that follow use the same rule for their own flag.
        /// </summary>
        private void SetPriCallTone()
        {
            if (A5D_Tone_LED.int_PrivateCall == 1)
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
            if (A5D_Tone_LED.int_GroupCall == 1)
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
            if (A5D_Tone_LED.int_CallEnd == 1)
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
            if (A5D_Tone_LED.int_ConversationEnd == 1)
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
            if (A5D_Tone_LED.int_SMSTone == 1)
            {
                checkBox_SMSTone.Checked = true;
            }
            else
            {
                checkBox_SMSTone.Checked = false;
            }
        }
        /// <summary>
        /// Besides mirroring int_AllOn, this enables or disables the Tx, Rx, scan and low-battery
        /// LED checkboxes together. Those checkboxes keep their Checked state while disabled, so
        /// their own flags are not touched here.
        /// </summary>
        private void SetAllLed()
        {
            if (A5D_Tone_LED.int_AllOn == 1)
            {
                // A WinForms CheckBox raises CheckedChanged only when the value actually changes.
                // Assigning the same value here from inside checkBox_AllLed_CheckedChanged
                // therefore does not loop.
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
        /// <summary>
        /// This follows the same 1-only rule as the other Set methods. Call it after SetAllLed if
        /// the box must also show whether it is enabled.
        /// </summary>
        private void SetTxLed()
        {
            if (A5D_Tone_LED.int_TxLED == 1)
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
            if (A5D_Tone_LED.int_RxLED == 1)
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
            if (A5D_Tone_LED.int_ScanStatus == 1)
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
            if (A5D_Tone_LED.int_BatteryLowLED == 1)
            {
                checkBox_BatLowLed.Checked = true;
            }
            else
            {
                checkBox_BatLowLed.Checked = false;
            }
        }



        /// <summary>
        /// SelectedIndex is -1 when nothing is selected. The guard leaves the stored prompt setting
        /// unchanged in that case instead of writing -1.
        /// </summary>
        private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VoicePrompt.SelectedIndex >= 0)
                A5D_Tone_LED.int_VoicePrompt = comboBox_VoicePrompt.SelectedIndex;
        }
        /// <summary>
        /// Marking each key press as handled keeps typed characters from being processed by the
        /// combo box's default handling.
        /// </summary>
        private void comboBox_VoicePrompt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// KeyDown is handled for the same reason, so the combo box gets no key input through this
        /// event either.
        /// </summary>
        private void comboBox_VoicePrompt_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }


        //设置铃声类型
        private void comboBox_ToneModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with the voice-prompt combo, a -1 index (no selection) is ignored, so
            // int_ToneMode only ever receives a valid list position.
            if (comboBox_ToneModel.SelectedIndex >= 0)
                A5D_Tone_LED.int_ToneMode = comboBox_ToneModel.SelectedIndex;
        }
        /// <summary>
        /// Key events on this combo are marked handled in the same way as for the voice-prompt
        /// combo.
        /// </summary>
        private void comboBox_ToneModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_ToneModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        //选择响铃
        private void checkBox_Tone_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored first so that SetTone, called afterwards, reads the new value.
            if (checkBox_Tone.Checked)
            {
                A5D_Tone_LED.int_Tone = 1;
            }
            else
            {
                A5D_Tone_LED.int_Tone = 0;
            }
            SetTone();
        }
        //选择开机铃声
        private void checkBox_PwOn_CheckedChanged(object sender, EventArgs e)
        {
            // This and the remaining tone handlers only store 0 or 1 and do not touch any other
            // control.
            if (checkBox_PwOn.Checked)
            {
                A5D_Tone_LED.int_PowerOn = 1;
            }
            else
            {
                A5D_Tone_LED.int_PowerOn = 0;
            }
        }
        //选择电池电量不足提示音
        private void checkBox_BatLowTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BatLowTone.Checked)
            {
                A5D_Tone_LED.int_BatteryLowTone = 1;
            }
            else
            {
                A5D_Tone_LED.int_BatteryLowTone = 0;
            }
        }
        //选择按键音
        private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KeyTone.Checked)
            {
                A5D_Tone_LED.int_KeyTone = 1;
            }
            else
            {
                A5D_Tone_LED.int_KeyTone = 0;
            }
        }
        //选择私人呼叫提示音
        private void checkBox_PriCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PriCall.Checked)
            {
                A5D_Tone_LED.int_PrivateCall = 1;
            }
            else
            {
                A5D_Tone_LED.int_PrivateCall = 0;
            }
        }
        //选择群呼提示音
        private void checkBox_GroCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_GroCall.Checked)
            {
                A5D_Tone_LED.int_GroupCall = 1;
            }
            else
            {
                A5D_Tone_LED.int_GroupCall = 0;
            }
        }
        //选择呼叫结束提示音
        private void checkBox_CallEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_CallEndTone.Checked)
            {
                A5D_Tone_LED.int_CallEnd = 1;
            }
            else
            {
                A5D_Tone_LED.int_CallEnd = 0;
            }
        }
        //选择通话结束铃声
        private void checkBox_ConvEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ConvEndTone.Checked)
            {
                A5D_Tone_LED.int_ConversationEnd = 1;
            }
            else
            {
                A5D_Tone_LED.int_ConversationEnd = 0;
            }
        }
        //选择短信息提示音
        private void checkBox_SMSTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SMSTone.Checked)
            {
                A5D_Tone_LED.int_SMSTone = 1;
            }
            else
            {
                A5D_Tone_LED.int_SMSTone = 0;
            }
        }
        //选择所有灯开
        private void checkBox_AllLed_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the single-LED handlers, this one then calls SetAllLed. That enables or
            // disables the dependent LED checkboxes straight after the user toggles the master
            // switch.
            if (checkBox_AllLed.Checked)
            {
                A5D_Tone_LED.int_AllOn = 1;
            }
            else
            {
                A5D_Tone_LED.int_AllOn = 0;
            }
            SetAllLed();
        }
        //选择发送指示灯
        private void checkBox_TxLed_CheckedChanged(object sender, EventArgs e)
        {
            // The single-LED handlers store the flag whatever the state of int_AllOn, so their
            // values are kept while the boxes are disabled.
            if (checkBox_TxLed.Checked)
            {
                A5D_Tone_LED.int_TxLED = 1;
            }
            else
            {
                A5D_Tone_LED.int_TxLED = 0;
            }
        }
        //选择接收指示灯
        private void checkBox_RxLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RxLed.Checked)
            {
                A5D_Tone_LED.int_RxLED = 1;
            }
            else
            {
                A5D_Tone_LED.int_RxLED = 0;
            }
        }
        //选择扫描指示灯
        private void checkBox_ScanLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ScanLed.Checked)
            {
                A5D_Tone_LED.int_ScanStatus = 1;
            }
            else
            {
                A5D_Tone_LED.int_ScanStatus = 0;
            }
        }
        //选择电池电量不足指示灯
        private void checkBox_BatLowLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BatLowLed.Checked)
            {
                A5D_Tone_LED.int_BatteryLowLED = 1;
            }
            else
            {
                A5D_Tone_LED.int_BatteryLowLED = 0;
            }
        }

        /// <summary>
        /// Works on the scan lists passed in, not on its own inherited list members. Channel
        /// numbers in those lists are the zero-based CHNO plus one.
        /// </summary>
        private class scan : ScanList
        {
            public List<ScanList> A5D_ScanList;
            public scan(List<ScanList> s)
            {
                A5D_ScanList = s;
            }
            /// <summary>
            /// A nonzero frequency adds the channel to every scan list that does not yet know it. A
            /// zero frequency removes the channel from each list that holds it.
            /// </summary>
            public override void updata_scanlist(int CHNO, string FREQ)
            {
                double frq;
                // double.Parse throws a FormatException on text that is not a number, so FREQ must
                // already be numeric.
                frq = double.Parse(FREQ);
                if (frq != 0)
                {
                    for (int j = 0; j < A5D_ScanList.Count; j++)
                    {
                        // A channel already in a list's available or member list is skipped. This
                        // stops a channel that is already a member from also showing up again as
                        // available.
                        if (A5D_ScanList[j].int_AvailableCH_List.Contains(CHNO + 1) || A5D_ScanList[j].int_CHMember_List.Contains(CHNO + 1))
                            continue;
                        else
                        {
                            // Example: CHNO 4 becomes channel 5. A specified list [255, 3, 7]
                            // becomes [3, 5, 7, 255] after the sort and [255, 3, 5, 7] after the
                            // move below. If 0xff was missing, the Insert still adds it.
                            A5D_ScanList[j].int_AvailableCH_List.Add(CHNO + 1);
                            A5D_ScanList[j].int_AvailableCH_List.Sort();

                            A5D_ScanList[j].int_SpecifiedCH_List.Add(CHNO + 1);
                            A5D_ScanList[j].int_SpecifiedCH_List.Sort();
                            // 0xff (none) is removed and put back at index 0 so that it always
                            // heads the specified list after sorting, whatever the other numbers are.
                            A5D_ScanList[j].int_SpecifiedCH_List.Remove(0xff);
                            A5D_ScanList[j].int_SpecifiedCH_List.Insert(0, 0xff);
                        }
                    }
                }
                else if(frq  ==0)
                {
                    for (int j = 0; j < A5D_ScanList.Count; j++)
                    {
                        // Removal runs only when the channel is in the available or member list.
                        // List.Remove on the priority or specified list does nothing if the
                        // channel is absent there.
                        if (A5D_ScanList[j].int_AvailableCH_List.Contains(CHNO + 1) || A5D_ScanList[j].int_CHMember_List.Contains(CHNO + 1))
                        {
                            A5D_ScanList[j].int_AvailableCH_List.Remove(CHNO + 1);
                            A5D_ScanList[j].int_CHMember_List.Remove(CHNO + 1);
                            A5D_ScanList[j].int_PriorityCH_List.Remove(CHNO + 1);
                            A5D_ScanList[j].int_SpecifiedCH_List.Remove(CHNO + 1);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Keeps the programmable keys' list of selectable channels in step with channel
        /// frequencies, using the same CHNO plus one numbering as the scan class.
        /// </summary>
        private class Program : ProgramKey
        {
            public ProgramKey A5D_ProgramKey;
            public Program(ProgramKey f)
            {
                A5D_ProgramKey = f;
            }
            public override void updata_programkey(int CHNO, string FREQ)
            {
                double frq;
                frq = double.Parse(FREQ);
                if (frq != 0)
                {
                    // Returning early keeps each channel number in the list at most once.
                    if (A5D_ProgramKey.int_AvailChannel_NO.Contains(CHNO+1))
                        return;
                    // Sorting after each add keeps the list in ascending channel order, for
                    // example [2, 9] plus channel 5 becomes [2, 5, 9].
                    A5D_ProgramKey.int_AvailChannel_NO.Add(CHNO+1);
                    A5D_ProgramKey.int_AvailChannel_NO.Sort();
                }
                else if (frq == 0)
                {
                    // Only the first matching entry is removed, which is enough because the add
                    // path never stores duplicates.
                    A5D_ProgramKey.int_AvailChannel_NO.Remove(CHNO+1);
                }

            }
        }
    }
}
