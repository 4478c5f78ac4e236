/*
 * Keeps the radio's basic settings and its tone and LED settings in step with the form's controls,
 * and writes a default-parameter file with a length and checksum trailer. Each combo box's
 * SelectedIndexChanged handler copies the selected index into a field of A2DA_BasicPara or
 * A2DA_Tone_LED, and its KeyPress and KeyDown handlers mark keyboard input handled. Checkbox
 * handlers store 1 or 0, and the Set* helpers push stored values back into the checkboxes. The
 * Tone and AllLed values also enable or disable their dependent controls. The VOX delay box shares
 * the g_KeyPress and g_CombKeyPress flags across its KeyPress, KeyDown and Leave handlers, so the
 * value is validated on leaving only after the user edited it.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        #region "Basic Parameter"

        private void textBox_PwOnContent_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change to the power-on text, whether typed, pasted or set by code.
            string s = this.textBox_PwOnContent.Text;

            // Length is measured in bytes of the system's default ANSI code page, not in
            // characters. A character that takes two bytes there counts twice, so the count can go
            // from 12 straight to 14 and never pass through 13.
            int k = System.Text.Encoding.Default.GetByteCount(s);

            // When the text reaches exactly 13 bytes, it is saved as the last accepted
            // value for the rollback below.
            if (k == 13)
                { 
                    PowOnContent_Temp = GetString(s, 13);
                }

            // At 0x0F bytes or more the user is warned and the box goes back to the last saved value.
            // Assigning Text raises this handler again with the shorter text.
            if (k >= 0x0F)
            {
                // The first array entry is the message text and the second is the caption; entry
                // 27 is the caption for every warning in this file.
                System.Windows.Forms.MessageBox.Show(A2DA_LanValue_Array[37], A2DA_LanValue_Array[27],
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBox_PwOnContent.Text = PowOnContent_Temp;

            }
        }

       /// <summary>
       /// Filters typed characters. Digits, Enter, Backspace, one '.', and the Ctrl+C character
       /// 0x03 pass; any other character is replaced by '\0', which drops it. The filter applies
       /// only while g_CombKeyPress is false; when it is true, every character passes.
       /// </summary>
       private void textBox_VoxDelayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber accepts any Unicode numeric character, not only 0-9, so the range
            // check done on Leave still has to reject odd input.
            if (g_CombKeyPress == false && char.IsNumber(e.KeyChar) == false && e.KeyChar != '\r' && e.KeyChar != '\b' 
                && e.KeyChar != '.' && e.KeyChar != 0x03)
            {
                e.KeyChar = '\0';
                return;
            }
            else if (e.KeyChar == '.')
            {
                // The whole current text is searched, including any selected text the key would
                // replace, so typing '.' over a selected '.' is also refused.
                if (this.textBox_VoxDelayTime.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = '\0';
                    return;
                }
                // An accepted '.' returns early, so it neither clears g_CombKeyPress nor sets
                // g_KeyPress. Typing only a dot therefore does not cause validation on Leave.
                return;
            }
            // Only characters that get past the filter reach here. They clear the combination flag
            // and mark the box as edited, so Leave will validate it.
            g_CombKeyPress = false;
            g_KeyPress = true;
        }

        /// <summary>
        /// The Delete key raises KeyDown but no KeyPress in WinForms. Setting g_KeyPress here is
        /// what makes Leave validate text after a deletion.
        /// </summary>
        private void textBox_VoxDelayTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+V and Ctrl+C clear g_CombKeyPress before their KeyPress arrives.
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = false;
            }
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Validates and stores the VOX delay when focus leaves, but only if a key marked the box
        /// as edited. Otherwise whatever text the box holds is neither checked nor stored.
        /// </summary>
        private void textBox_VoxDelayTime_Leave(object sender, System.EventArgs e)
        {
            if (g_KeyPress == true)
            {
                string coverage = this.textBox_VoxDelayTime.Text;
                // Empty or whitespace-only text is refused and the box shows the last stored value
                // again.
                if (string.IsNullOrWhiteSpace(coverage))
                {
                    System.Windows.Forms.MessageBox.Show(A2DA_LanValue_Array[29], A2DA_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBox_VoxDelayTime.Text = A2DA_BasicPara.str_VOXDelayTime;
                }
                else
                {
                    // Time_Range gets the text by ref, so on success it can hand back a changed
                    // string. That returned string, not the raw input, is what gets shown and
                    // stored.
                    if (!Time_Range(ref coverage, VOX_TIME_MIN, VOX_TIME_MAX))
                    {
                        System.Windows.Forms.MessageBox.Show(A2DA_LanValue_Array[30], A2DA_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.textBox_VoxDelayTime.Text = A2DA_BasicPara.str_VOXDelayTime;
                    }
                    else
                    {
                        this.textBox_VoxDelayTime.Text = coverage;
                        // The stored value is read back from the box after the assignment, so the
                        // record and the display hold the same string.
                        A2DA_BasicPara.str_VOXDelayTime = this.textBox_VoxDelayTime.Text;
                    }
                }
                // The edit flag is cleared on every path, whether the value was accepted or rolled
                // back, so the next Leave without typing does nothing.
                g_KeyPress = false;
            }
        }
        /// <summary>
        /// SelectedIndex is -1 when nothing is selected. The guard leaves the stored value
        /// unchanged in that case instead of writing -1. Every combo handler below follows this
        /// same pattern.
        /// </summary>
        private void comboBox_SQLevel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_SQLevel.SelectedIndex >= 0)
                A2DA_BasicPara.int_SQLevel = comboBox_SQLevel.SelectedIndex;
        }

        /// <summary>
        /// Marks each typed character handled so it is not taken as input by the combo box. This
        /// handler and the KeyDown handler below are repeated for every combo in this file.
        /// </summary>
        private void comboBox_SQLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Also marks each key-down handled, so the key is not processed further as input to this
        /// control.
        /// </summary>
        private void comboBox_SQLevel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SBatModel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_SBatModel.SelectedIndex >= 0)
                A2DA_BasicPara.int_BatteryMode = comboBox_SBatModel.SelectedIndex;
        }

        private void comboBox_SBatModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SBatModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SBatDelay_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_SBatDelay.SelectedIndex >= 0)
                A2DA_BasicPara.int_SaveModeDelay = comboBox_SBatDelay.SelectedIndex;
        }

        private void comboBox_SBatDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SBatDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Besides storing the index, this handler also calls SetBackLightTime.
        /// </summary>
        private void comboBox_BackLight_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_BackLight.SelectedIndex >= 0)
            {
                A2DA_BasicPara.int_BackLight= comboBox_BackLight.SelectedIndex;
                // The record is written first, so SetBackLightTime runs with the new value already
                // stored.
                SetBackLightTime();
            }
        }

        private void comboBox_BackLight_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_BackLight_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_BackLightTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_BackLightTime.SelectedIndex >= 0)
                A2DA_BasicPara.int_BackLightTime = comboBox_BackLightTime.SelectedIndex;
        }

        private void comboBox_BackLightTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_BackLightTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_KeyLock_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_KeyLock.SelectedIndex >= 0)
                A2DA_BasicPara.int_KeyLock = comboBox_KeyLock.SelectedIndex;
        }

        private void comboBox_KeyLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_KeyLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ReverseBurst_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_ReverseBurst.SelectedIndex >= 0)
                A2DA_BasicPara.int_ReverseBurst = comboBox_ReverseBurst.SelectedIndex;
        }

        private void comboBox_ReverseBurst_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ReverseBurst_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MenuReTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_MenuReTime.SelectedIndex >= 0)
                A2DA_BasicPara.int_MenuReset = comboBox_MenuReTime.SelectedIndex;
        }

        private void comboBox_MenuReTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MenuReTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MenuLanguage_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_MenuLanguage.SelectedIndex >= 0)
                A2DA_BasicPara.int_Language = comboBox_MenuLanguage.SelectedIndex;
        }

        private void comboBox_MenuLanguage_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MenuLanguage_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RemoteMonitor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_RemoteMonitor.SelectedIndex >= 0)
                A2DA_BasicPara.int_RemoteMonitor = comboBox_RemoteMonitor.SelectedIndex;
        }

        private void comboBox_RemoteMonitor_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RemoteMonitor_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RecordingStandby_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_RecordingStandby.SelectedIndex >= 0)
                A2DA_BasicPara.int_RecordingStandby = comboBox_RecordingStandby.SelectedIndex;
        }

        private void comboBox_RecordingStandby_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RecordingStandby_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ESCAlert_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_ESCAlert.SelectedIndex >= 0)
                A2DA_BasicPara.int_ESCAlert = comboBox_ESCAlert.SelectedIndex;
        }

        private void comboBox_ESCAlert_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ESCAlert_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_Interfer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_Interfer.SelectedIndex >= 0)
                A2DA_BasicPara.int_InterferenceSuppressor = comboBox_Interfer.SelectedIndex;
        }

        private void comboBox_Interfer_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_Interfer_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_OnDisplay_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_OnDisplay.SelectedIndex >= 0)
                A2DA_BasicPara.int_OnDisplay = comboBox_OnDisplay.SelectedIndex;
        }

        private void comboBox_OnDisplay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_OnDisplay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Like the backlight combo, this stores the index and then calls SetTOT, with the new
        /// value already in the record.
        /// </summary>
        private void comboBox_TOT_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_TOT.SelectedIndex >= 0)
            {
                A2DA_BasicPara.int_TOT= comboBox_TOT.SelectedIndex;
                SetTOT();
            }
        }

        private void comboBox_TOT_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOT_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTWarning_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Stores into the field as it is spelled, int_TOTWaming.
            if (this.comboBox_TOTWarning.SelectedIndex >= 0)
                A2DA_BasicPara.int_TOTWaming = comboBox_TOTWarning.SelectedIndex;
        }

        private void comboBox_TOTWarning_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTWarning_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTReKey_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_TOTReKey.SelectedIndex >= 0)
                A2DA_BasicPara.int_TOTReKey = comboBox_TOTReKey.SelectedIndex;
        }

        private void comboBox_TOTReKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTReKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTReset_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_TOTReset.SelectedIndex >= 0)
                A2DA_BasicPara.int_TOTReset = comboBox_TOTReset.SelectedIndex;
        }

        private void comboBox_TOTReset_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTReset_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stores the VOX index and then calls SetVOX, with the new value already in the record.
        /// </summary>
        private void comboBox_VOX_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_VOX.SelectedIndex >= 0)
            {
                A2DA_BasicPara.int_VOX= comboBox_VOX.SelectedIndex;
                SetVOX();
            }
        }

        private void comboBox_VOX_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VOX_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VOXSensit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_VOXSensit.SelectedIndex >= 0)
                A2DA_BasicPara.int_Sensitivity = comboBox_VOXSensit.SelectedIndex;
        }

        private void comboBox_VOXSensit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VOXSensit_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Public so other code can turn the delete button back on, since the click handler leaves
        /// it disabled when the deletion does not return true.
        /// </summary>
        public void button_DelRecord_Resume()
        {
            button_DelRecord.Enabled = true;
        }

        /// <summary>
        /// MdiParent is cast straight to MainForm. A parent of another type throws
        /// InvalidCastException, and a missing parent gives null, so the call on the next lines
        /// then throws.
        /// </summary>
        private void button_DelRecord_Click(object sender, EventArgs e)
        {
            MainForm MForm = (MainForm)this.MdiParent;

            // The button is disabled before the delete call and stays disabled while that call
            // runs.
            button_DelRecord.Enabled = false;
            // The button is re-enabled only on a true result. On false it stays disabled until
            // button_DelRecord_Resume is called.
            if (MForm.Delete_Record_File() == true)
                button_DelRecord.Enabled = true;
        }
        #endregion
        #region "Tone and LED"

        /// <summary>
        /// Gives other code read and write access to the tone and LED record. Setting it does not
        /// refresh the controls; A2DA_Tone_LED_UIDis has to run for the form to show the new
        /// values.
        /// </summary>
        public PublicClass.Tone_LED A2DA_Tone_LED_Ext
        {
            get
            {
                return A2DA_Tone_LED;
            }
            set
            {
                A2DA_Tone_LED = value;
            }
        }

        /// <summary>
        /// Sets all sixteen tone and LED fields to 1. For the checkbox-backed fields, 1 means
        /// checked. For int_VoicePrompt and int_ToneMode it selects the second item of their combo
        /// boxes.
        /// </summary>
        private void A2DA_Tone_LED_DefaultValue()
        {
            A2DA_Tone_LED.int_Tone = 1;
            A2DA_Tone_LED.int_VoicePrompt = 1;
            A2DA_Tone_LED.int_PowerOn = 1;
            A2DA_Tone_LED.int_BatteryLowTone = 1;
            A2DA_Tone_LED.int_KeyTone = 1;
            A2DA_Tone_LED.int_ToneMode = 1;
            A2DA_Tone_LED.int_PrivateCall = 1;
            A2DA_Tone_LED.int_GroupCall = 1;
            A2DA_Tone_LED.int_CallEnd = 1;
            A2DA_Tone_LED.int_ConversationEnd = 1;
            A2DA_Tone_LED.int_SMSTone = 1;
            A2DA_Tone_LED.int_AllOn = 1;
            A2DA_Tone_LED.int_TxLED = 1;
            A2DA_Tone_LED.int_RxLED = 1;
            A2DA_Tone_LED.int_ScanStatus = 1;
            A2DA_Tone_LED.int_BatteryLowLED = 1;
        }

        /// <summary>
        /// Pushes the tone and LED record into the controls. The combos are set first, then SetTone
        /// and SetAllLed set the enabled state before their dependent checkboxes are filled.
        /// Setting SelectedIndex or a changed Checked raises the matching handler, which writes the
        /// same value back into the record. A stored combo value outside 0 to Items.Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void A2DA_Tone_LED_UIDis()
        {
            // ************ comboBox ***********************
            this.comboBox_VoicePrompt.SelectedIndex = A2DA_Tone_LED.int_VoicePrompt;
            this.comboBox_ToneModel.SelectedIndex = A2DA_Tone_LED.int_ToneMode;
            // ************ checkBox ***********************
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
        /// Only a value of exactly 1 counts as on; 0 or any other number turns the master checkbox
        /// off. Turning it off disables the two tone combos and eight tone checkboxes but keeps
        /// their checked state and stored values.
        /// </summary>
        private void SetTone()
        {
            if (this.A2DA_Tone_LED.int_Tone == 1)
            {
                this.checkBox_Tone.Checked = true;
                this.comboBox_VoicePrompt.Enabled = true;
                this.checkBox_PwOn.Enabled = true;
                this.checkBox_BatLowTone.Enabled = true;
                this.checkBox_KeyTone.Enabled = true;
                this.comboBox_ToneModel.Enabled = true;
                this.checkBox_PriCall.Enabled = true;
                this.checkBox_GroCall.Enabled = true;
                this.checkBox_CallEndTone.Enabled = true;
                this.checkBox_ConvEndTone.Enabled = true;
                this.checkBox_SMSTone.Enabled = true;
            }
            else
            {
                this.checkBox_Tone.Checked = false;
                this.comboBox_VoicePrompt.Enabled = false;
                this.checkBox_PwOn.Enabled = false;
                this.checkBox_BatLowTone.Enabled = false;
                this.checkBox_KeyTone.Enabled = false;
                this.comboBox_ToneModel.Enabled = false;
                this.checkBox_PriCall.Enabled = false;
                this.checkBox_GroCall.Enabled = false;
                this.checkBox_CallEndTone.Enabled = false;
                this.checkBox_ConvEndTone.Enabled = false;
                this.checkBox_SMSTone.Enabled = false;
            }
        }

        /// <summary>
        /// Each Set* helper from here on maps exactly 1 to checked and any other stored number to
        /// unchecked. A value such as 2 shows as unchecked and becomes 0 or 1 only once the box is
        /// toggled.
        /// </summary>
        private void SetPwOnTone()
        {
            if (this.A2DA_Tone_LED.int_PowerOn == 1)
            {
                this.checkBox_PwOn.Checked = true;
            }
            else
            {
                this.checkBox_PwOn.Checked = false;
            }
        }

        private void SetBatLowTone()
        {
            if (this.A2DA_Tone_LED.int_BatteryLowTone == 1)
            {
                this.checkBox_BatLowTone.Checked = true;
            }
            else
            {
                this.checkBox_BatLowTone.Checked = false;
            }
        }

        private void SetKeyTone()
        {
            if (this.A2DA_Tone_LED.int_KeyTone == 1)
            {
                this.checkBox_KeyTone.Checked = true;
            }
            else
            {
                this.checkBox_KeyTone.Checked = false;
            }
        }

        private void SetPriCallTone()
        {
            if (this.A2DA_Tone_LED.int_PrivateCall == 1)
            {
                this.checkBox_PriCall.Checked = true;
            }
            else
            {
                this.checkBox_PriCall.Checked = false;
            }
        }

        private void SetGroCallTone()
        {
            if (this.A2DA_Tone_LED.int_GroupCall == 1)
            {
                this.checkBox_GroCall.Checked = true;
            }
            else
            {
                this.checkBox_GroCall.Checked = false;
            }
        }

        private void SetCallEndTone()
        {
            if (this.A2DA_Tone_LED.int_CallEnd == 1)
            {
                this.checkBox_CallEndTone.Checked = true;
            }
            else
            {
                this.checkBox_CallEndTone.Checked = false;
            }
        }

        private void SetConvEndTone()
        {
            if (this.A2DA_Tone_LED.int_ConversationEnd == 1)
            {
                this.checkBox_ConvEndTone.Checked = true;
            }
            else
            {
                this.checkBox_ConvEndTone.Checked = false;
            }
        }

        private void SetSMSTone()
        {
            if (this.A2DA_Tone_LED.int_SMSTone == 1)
            {
                this.checkBox_SMSTone.Checked = true;
            }
            else
            {
                this.checkBox_SMSTone.Checked = false;
            }
        }

        /// <summary>
        /// Master switch for the four LED checkboxes. As with SetTone, disabling them keeps their
        /// checked state and stored values.
        /// </summary>
        private void SetAllLed()
        {
            if (this.A2DA_Tone_LED.int_AllOn == 1)
            {
                this.checkBox_AllLed.Checked = true;
                this.checkBox_TxLed.Enabled = true;
                this.checkBox_RxLed.Enabled = true;
                this.checkBox_ScanLed.Enabled = true;
                this.checkBox_BatLowLed.Enabled = true;
            }
            else
            {
                this.checkBox_AllLed.Checked = false;
                this.checkBox_TxLed.Enabled = false;
                this.checkBox_RxLed.Enabled = false;
                this.checkBox_ScanLed.Enabled = false;
                this.checkBox_BatLowLed.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the Tx LED checkbox from the record. Its enabled state comes only from SetAllLed.
        /// </summary>
        private void SetTxLed()
        {
            if (this.A2DA_Tone_LED.int_TxLED == 1)
            {
                this.checkBox_TxLed.Checked = true;
            }
            else
            {
                this.checkBox_TxLed.Checked = false;
            }
        }

        private void SetRxLed()
        {
            if (this.A2DA_Tone_LED.int_RxLED == 1)
            {
                this.checkBox_RxLed.Checked = true;
            }
            else
            {
                this.checkBox_RxLed.Checked = false;
            }
        }

        private void SetScanStatuLed()
        {
            if (this.A2DA_Tone_LED.int_ScanStatus == 1)
            {
                this.checkBox_ScanLed.Checked = true;
            }
            else
            {
                this.checkBox_ScanLed.Checked = false;
            }
        }

        private void SetBatLowLed()
        {
            if (this.A2DA_Tone_LED.int_BatteryLowLED == 1)
            {
                this.checkBox_BatLowLed.Checked = true;
            }
            else
            {
                this.checkBox_BatLowLed.Checked = false;
            }
        }

        /// <summary>
        /// Stores the voice-prompt index while the combo has a selection. This combo is disabled
        /// whenever int_Tone is not 1.
        /// </summary>
        private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_VoicePrompt.SelectedIndex >= 0)
                A2DA_Tone_LED.int_VoicePrompt = comboBox_VoicePrompt.SelectedIndex;
        }

        private void comboBox_VoicePrompt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VoicePrompt_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ToneModel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBox_ToneModel.SelectedIndex >= 0)
                A2DA_Tone_LED.int_ToneMode = comboBox_ToneModel.SelectedIndex;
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
        /// Stores 1 or 0 and then calls SetTone so the dependent controls follow. SetTone assigns
        /// Checked the value it already has, which raises no second CheckedChanged, so the two
        /// calls do not loop.
        /// </summary>
        private void checkBox_Tone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_Tone.Checked == true)
            {
                A2DA_Tone_LED.int_Tone = 1;
            }
            else
            {
                A2DA_Tone_LED.int_Tone = 0;
            }
            SetTone();
        }

        /// <summary>
        /// Maps the checkbox to exactly 1 or 0. This is the only place the stored value is
        /// normalised after a load.
        /// </summary>
        private void checkBox_PwOn_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_PwOn.Checked == true)
            {
                A2DA_Tone_LED.int_PowerOn = 1;
            }
            else
            {
                A2DA_Tone_LED.int_PowerOn = 0;
            }
        }

        private void checkBox_BatLowTone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_BatLowTone.Checked == true)
            {
                A2DA_Tone_LED.int_BatteryLowTone = 1;
            }
            else
            {
                A2DA_Tone_LED.int_BatteryLowTone = 0;
            }
        }

        private void checkBox_KeyTone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_KeyTone.Checked == true)
            {
                A2DA_Tone_LED.int_KeyTone = 1;
            }
            else
            {
                A2DA_Tone_LED.int_KeyTone = 0;
            }
        }

        private void checkBox_PriCall_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_PriCall.Checked == true)
            {
                A2DA_Tone_LED.int_PrivateCall = 1;
            }
            else
            {
                A2DA_Tone_LED.int_PrivateCall = 0;
            }
        }

        private void checkBox_GroCall_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_GroCall.Checked == true)
            {
                A2DA_Tone_LED.int_GroupCall = 1;
            }
            else
            {
                A2DA_Tone_LED.int_GroupCall = 0;
            }
        }

        private void checkBox_CallEndTone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_CallEndTone.Checked == true)
            {
                A2DA_Tone_LED.int_CallEnd = 1;
            }
            else
            {
                A2DA_Tone_LED.int_CallEnd = 0;
            }
        }

        private void checkBox_ConvEndTone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_ConvEndTone.Checked == true)
            {
                A2DA_Tone_LED.int_ConversationEnd = 1;
            }
            else
            {
                A2DA_Tone_LED.int_ConversationEnd = 0;
            }
        }

        private void checkBox_SMSTone_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_SMSTone.Checked == true)
            {
                A2DA_Tone_LED.int_SMSTone = 1;
            }
            else
            {
                A2DA_Tone_LED.int_SMSTone = 0;
            }
        }

        /// <summary>
        /// Stores 1 or 0 and then calls SetAllLed, so the four LED checkboxes are enabled or
        /// disabled to match; as with the Tone box, this does not loop.
        /// </summary>
        private void checkBox_AllLed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_AllLed.Checked == true)
            {
                A2DA_Tone_LED.int_AllOn = 1;
            }
            else
            {
                A2DA_Tone_LED.int_AllOn = 0;
            }
            SetAllLed();
        }

        /// <summary>
        /// Stores 1 or 0 for the Tx LED. The box is clickable only while AllLed is checked.
        /// </summary>
        private void checkBox_TxLed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_TxLed.Checked == true)
            {
                A2DA_Tone_LED.int_TxLED = 1;
            }
            else
            {
                A2DA_Tone_LED.int_TxLED = 0;
            }
        }

        private void checkBox_RxLed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_RxLed.Checked == true)
            {
                A2DA_Tone_LED.int_RxLED = 1;
            }
            else
            {
                A2DA_Tone_LED.int_RxLED = 0;
            }
        }

        private void checkBox_ScanLed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_ScanLed.Checked == true)
            {
                A2DA_Tone_LED.int_ScanStatus = 1;
            }
            else
            {
                A2DA_Tone_LED.int_ScanStatus = 0;
            }
        }

        /// <summary>
        /// Stores 1 or 0 for the battery-low LED. Like the other LED boxes, it is clickable only
        /// while AllLed is checked.
        /// </summary>
        private void checkBox_BatLowLed_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_BatLowLed.Checked == true)
            {
                A2DA_Tone_LED.int_BatteryLowLED = 1;
            }
            else
            {
                A2DA_Tone_LED.int_BatteryLowLED = 0;
            }
        }


        #endregion
        #region "Save and Read data"

        /// <summary>
        /// Returns the text between the first and second '_'. For example, "checkSUM_185" gives
        /// "185" and "a_b_c" gives "b". Input with no '_' throws IndexOutOfRangeException on
        /// str[1], and null input throws NullReferenceException.
        /// </summary>
        private string Split(string FileContent)
        {
            string[] str;
            char[] charSeparators = new char[] { '_' };

            str = FileContent.Split(charSeparators);
            return str[1];
        }

        /// <summary>
        /// Resets every settings section to its defaults by calling each section's DefaultValue
        /// routine in turn. It only changes the in-memory records; the controls are not refreshed
        /// here.
        /// </summary>
        private void A2DA_default_parameters()
        {
            A2DA_RadioInfo_DefaultValue();

            A2DA_BasicPara_DefaultValue();

            A2DA_Tone_LED_DefaultValue();

            A2DA_Scan_DefaultValue();

            A2DA_ProgramKey_DefaultValue();

            A2DA_CFBasicSet_DefaultValue();

            A2DA_DigitalContact_DefaultValue();

            A2DA_CFRXGRPList_DefaultValue();

            A2DA_SMSSetting_DefaultValue();

            A2DA_ChInfo_DefaultValue();

            A2DA_CustomPLDPL_DefaultValue();

        }

        /// <summary>
        /// Writes the default-parameter file in the application folder once. If the file already
        /// exists, it returns at once and leaves that file untouched.
        /// </summary>
        private void A2DA_Save_DataFile()
        {
            StreamWriter OpenFileSw;

            String PathStr = Application.StartupPath + "\\" + "A2DA_DefaultParameters.Rce";
            if (!File.Exists(PathStr))
            {
                // File.CreateText opens a UTF-8 writer that creates the file; the checksum below
                // is taken over the bytes this writer produces.
                OpenFileSw = File.CreateText(PathStr);
            }
            else
            {
                return;
            }

            // A2DA_Get_DefPara is called before the loop reads A2DA_GetPara.
            A2DA_Get_DefPara();

            // A2DA_GetPara must hold at least DataTotal entries. Each entry becomes one line, and
            // a null entry is written as an empty line.
            for (int i = 0; i < DataTotal; i++)
            {
                OpenFileSw.WriteLine(A2DA_GetPara[i]);
            }
            // The writer is closed before the file is read back, so the length and bytes below
            // include every line it wrote.
            OpenFileSw.Close();

            FileInfo file_Info = new FileInfo(PathStr);
            int fileLength = (int)file_Info.Length;

            Byte[] fileContent = new Byte[fileLength];
            fileContent = File.ReadAllBytes(PathStr);


           // A one-byte accumulator seeded with 0xFF is XORed with every byte of the file. For the
           // bytes 0x41 0x0D 0x0A: 0xFF^0x41=0xBE, then ^0x0D=0xB3, then ^0x0A=0xB9, so checkSUM
           // is 185. An empty file gives 255.
           Byte[] SUMfileContent = {0xFF};
                    
            for (int i = 0; i < (int)fileLength; i++)
            { 
	             SUMfileContent[0] ^= fileContent[i];
            }

            checkSUM = (int)SUMfileContent[0];

            // Both trailer values are kept in fields as "name_number" strings, the form Split
            // takes apart, and they are overwritten on each save.
            str_checkSUM = "checkSUM_" + checkSUM.ToString();

            str_Bytelength = "Bytelength_" + fileLength.ToString();


            // The two trailer lines are appended after the checksum is taken, so the length and
            // checksum describe only the parameter lines above them.
            StreamWriter sw = new StreamWriter(PathStr, true);  //true = append

            sw.WriteLine(str_Bytelength);
            sw.WriteLine(str_checkSUM);

            sw.Close();
            sw.Dispose();

            // Each SetAttributes call replaces the whole attribute set, so after these two calls
            // the file carries ReadOnly only.
            File.SetAttributes(PathStr, FileAttributes.System);
            File.SetAttributes(PathStr, FileAttributes.ReadOnly);
        }
    }
        #endregion


}
