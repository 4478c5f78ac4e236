/*
 * Holds the form's tone and LED settings: a property exposes the settings object, a defaults
 * method fills it, and A9DA_Tone_LED_UIDis pushes it into the combo boxes and checkboxes through
 * one setter per option. SetTone acts as the master switch, enabling or disabling every tone
 * control under it.
 */
using System.Windows.Forms;
using System.Resources;


namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region Tone LED
        /// <summary>
        /// Exposes the settings object by reference. Setting it does not refresh the controls;
        /// A9DA_Tone_LED_UIDis does that.
        /// </summary>
        public PublicClass.Tone_LED A9DA_Tone_LED_Ext
        {
            set { A9DA_Tone_LED = value; }
            get { return A9DA_Tone_LED; }
        }

        /// <summary>
        /// Every option defaults to 1 except the SMS tone, which is 0. Voice prompt and tone mode
        /// are used as combo indexes, so 1 selects their second item.
        /// </summary>
        private void A9D_Tone_LED_DefaultValue()
        {
            A9DA_Tone_LED.int_Tone = 1;
            A9DA_Tone_LED.int_VoicePrompt = 1;
            A9DA_Tone_LED.int_PowerOn = 1;
            A9DA_Tone_LED.int_BatteryLowTone = 1;
            A9DA_Tone_LED.int_KeyTone = 1;
            A9DA_Tone_LED.int_ToneMode = 1;
            A9DA_Tone_LED.int_PrivateCall = 1;
            A9DA_Tone_LED.int_GroupCall = 1;
            A9DA_Tone_LED.int_CallEnd = 1;
            A9DA_Tone_LED.int_ConversationEnd = 1;
            A9DA_Tone_LED.int_SMSTone = 0;
            A9DA_Tone_LED.int_AllOn = 1;
            A9DA_Tone_LED.int_TxLED = 1;
            A9DA_Tone_LED.int_RxLED = 1;
            A9DA_Tone_LED.int_ScanStatus = 1;
            A9DA_Tone_LED.int_BatteryLowLED = 1;

        }

        private void A9DA_Tone_LED_UIDis()
        {
            // These values go straight into SelectedIndex, so each must lie within its combo's
            // item range.
            comboBox_VoicePrompt.SelectedIndex = A9DA_Tone_LED.int_VoicePrompt;
            comboBox_ToneModel.SelectedIndex = A9DA_Tone_LED.int_ToneMode;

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

        private void SetTone()//Tone的具体函数
        {
            // Only 1 counts as on. Any other value unchecks the master box and disables the ten
            // tone controls under it; the LED controls are not touched.
            if (A9DA_Tone_LED.int_Tone == 1)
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

        #endregion
    }

}
