/*
 * Keeps the form's basic radio settings in the shared A2D_BasicPara object and mirrors them onto
 * the basic-settings controls. A2D_BasicPara_DefaultValue fills the model with preset values.
 * A2D_BasicPara_UIDis then pushes the model into the text boxes and combo boxes, using each stored
 * int as a SelectedIndex, and finishes with SetBackLightTime, SetVOX and SetTOT to enable or
 * disable dependent controls. The password pair follows its own path: BasicPara_OldPasswardUpdate
 * keeps the current password in str_ConfirmPW, each Leave handler copies its box into the model
 * and compares the two, and BasicPara_PasswardReset rolls both back to str_ConfirmPW on a
 * mismatch.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DForm : Form
    {

        /// <summary>
        /// Gives other code the A2D_BasicPara object that every method here reads and writes;
        /// assigning it changes what the next A2D_BasicPara_UIDis call shows.
        /// </summary>
        public PublicClass.BasicParameter A2D_BasicPara_Ext
        {
            set { A2D_BasicPara = value; }
            get { return A2D_BasicPara; }
        }

		/// <summary>
        /// Clarify the basic display information Components
        /// </summary>
        public void A2D_BasicPara_ComponentInit()
        {
            // Both password boxes take at most 8 characters and the VOX delay box at most 4;
            // MaxLength limits only typing, not text assigned from code.
            textBox_CodePlugPWd.MaxLength = 8;
            textBox_VerifyPWd.MaxLength = 8;
            textBox_VoxDelayTime.MaxLength = 4;

        }

        /// <summary>
        /// Each int is later used directly as a combo box SelectedIndex by A2D_BasicPara_UIDis, so
        /// each enum value must equal the position of the matching item in its combo box.
        /// </summary>
        private void A2D_BasicPara_DefaultValue()
        {
            // Empty code-plug, verify and confirm passwords start out equal, so the Leave handlers
            // find no mismatch on a fresh configuration.
            A2D_BasicPara.str_CodeplugPW = "";
            A2D_BasicPara.str_VerifyPW = "";
            A2D_BasicPara.str_ConfirmPW = "";
            A2D_BasicPara.str_PwrOnContent = "VELVEMEX";
            A2D_BasicPara.str_VOXDelayTime = "2.0";
            A2D_BasicPara.int_SQLevel = (int)BasicPara_CBoxSQLIndex._3;
            A2D_BasicPara.int_BatteryMode = (int)BasicPara_CBoxBatModeIndex._4;//BasicPara_CBoxSQLIndex is same as BasicPara_CBoxBatModeIndex
            A2D_BasicPara.int_SaveModeDelay = (int)BasicPara_CBoxBatDelayIndex._0;
            A2D_BasicPara.int_BackLight = (int)BasicPara_CBoxBklightIndex._Auto;
            A2D_BasicPara.int_BackLightTime = (int)BasicPara_CBoxBkTimeIndex._0;
            A2D_BasicPara.int_KeyLock = (int)BasicPara_CBoxKBdIndex._0;
            A2D_BasicPara.int_ReverseBurst = (int)BasicPara_CBoxRbIndex._2;
            A2D_BasicPara.int_MenuReset = (int)BasicPara_CBoxReTimeIndex._6;
            A2D_BasicPara.int_Language = (int)BasicPara_CBoxLangIndex._English;
            // This value and int_TOTWaming are raw indexes rather than enum members; at 10,
            // comboBox_RemoteMonitor and comboBox_TOTWarning each need at least 11 items, or the
            // SelectedIndex assignment in A2D_BasicPara_UIDis throws.
            A2D_BasicPara.int_RemoteMonitor = 10;
            A2D_BasicPara.int_RecordingStandby = (int)BasicPara_CBoxRecordIndex._0;
            A2D_BasicPara.int_ESCAlert = (int)BasicPara_CBoxESCIndex._0;
            A2D_BasicPara.int_InterferenceSuppressor = (int)BasicPara_CBoxInterferIndex._Off;
            A2D_BasicPara.int_OnDisplay = (int)BasicPara_CBoxOnDisIndex._2;
            A2D_BasicPara.int_TOT = (int)BasicPara_CBoxTOTIndex._On;
            A2D_BasicPara.int_TOTWaming = 10;
            A2D_BasicPara.int_TOTReKey = (int)BasicPara_CBoxTOTKeyIndex._2;
            A2D_BasicPara.int_TOTReset = (int)BasicPara_CBoxTOTResetIndex._Immediately;
            A2D_BasicPara.int_VOX = (int)BasicPara_CBoxVOXIndex._On;
            A2D_BasicPara.int_Sensitivity = (int)BasicPara_CBoxVOXSenIndex._5;
            A2D_BasicPara.int_SelectZone = (int)BasicPara_CBoxSelZoIndex._Zone2;
            A2D_BasicPara.int_MRMode = (int)BasicPara_CBoxMRIndex._Zone;
            A2D_BasicPara.int_HomeChMode = (int)BasicPara_CBoxHomeChIndex._PowerOn;
            A2D_BasicPara.int_PWRChIndex = (int)BasicPara_CBoxPWRChIndex._0;
            A2D_BasicPara.int_PWRZone = (int)BasicPara_CBoxPWRZoneIndex._0;
            A2D_BasicPara.int_WorkZone = (int)BasicPara_CBoxWorkZoneIndex._Zone2;
        }

        /// <summary>
        /// Setting a SelectedIndex can raise that combo box's SelectedIndexChanged event, so the
        /// three Set calls at the end set the enabled states again from the final values.
        /// </summary>
        private void A2D_BasicPara_UIDis()
        {
            textBox_CodePlugPWd.Text = A2D_BasicPara.str_CodeplugPW;
            textBox_VerifyPWd.Text = A2D_BasicPara.str_VerifyPW;
            textBox_VoxDelayTime.Text = A2D_BasicPara.str_VOXDelayTime;
            textBox_PwOnContent.Text = A2D_BasicPara.str_PwrOnContent;
            comboBox_SQLevel.SelectedIndex = A2D_BasicPara.int_SQLevel;
            comboBox_SBatModel.SelectedIndex = A2D_BasicPara.int_BatteryMode;
            comboBox_SBatDelay.SelectedIndex = A2D_BasicPara.int_SaveModeDelay;
            comboBox_BackLight.SelectedIndex = A2D_BasicPara.int_BackLight;
            comboBox_BackLightTime.SelectedIndex = A2D_BasicPara.int_BackLightTime;
            comboBox_KeyLock.SelectedIndex = A2D_BasicPara.int_KeyLock;
            comboBox_ReverseBurst.SelectedIndex = A2D_BasicPara.int_ReverseBurst;
            comboBox_MenuReTime.SelectedIndex = A2D_BasicPara.int_MenuReset;
            comboBox_MenuLanguage.SelectedIndex = A2D_BasicPara.int_Language;//click change
            comboBox_RemoteMonitor.SelectedIndex = A2D_BasicPara.int_RemoteMonitor;
            comboBox_RecordingStandby.SelectedIndex = A2D_BasicPara.int_RecordingStandby;
            comboBox_ESCAlert.SelectedIndex = A2D_BasicPara.int_ESCAlert;
            comboBox_Interfer.SelectedIndex = A2D_BasicPara.int_InterferenceSuppressor;
            comboBox_OnDisplay.SelectedIndex = A2D_BasicPara.int_OnDisplay;
            comboBox_TOT.SelectedIndex = A2D_BasicPara.int_TOT;
            comboBox_TOTWarning.SelectedIndex = A2D_BasicPara.int_TOTWaming;
            comboBox_TOTReKey.SelectedIndex = A2D_BasicPara.int_TOTReKey;
            comboBox_TOTReset.SelectedIndex = A2D_BasicPara.int_TOTReset;
            comboBox_VOX.SelectedIndex = A2D_BasicPara.int_VOX;
            comboBox_VOXSensit.SelectedIndex = A2D_BasicPara.int_Sensitivity;

            SetBackLightTime();
            SetVOX();
            SetTOT();

        }

        /// <summary>
        /// Parses v_time as a float in the current culture and returns false when the text is not a
        /// number or lies outside v_MinTime to v_MaxTime inclusive. On success it rewrites v_time
        /// in place with one decimal. For a range of 0 to 5, "2" becomes "2.0" and the method
        /// returns true; "6" returns false and leaves v_time unchanged.
        /// </summary>
        private bool Time_Range(ref string v_time, float v_MinTime, float v_MaxTime)
        {
            float Time = 0;
            // Text that is not a number, such as a lone ".", is out of range.
            if (!float.TryParse(v_time, out Time))
            {
                return false;
            }
            if (Time < v_MinTime || Time > v_MaxTime)
            {
                return false;
            }
            v_time = Time.ToString("F1");
            return true;
        }

        private void SetBackLightTime()
        {
            // Backlight time can be edited only while the backlight combo box is not at the Off
            // index; the check reads the combo box, not the model, so it follows the current
            // selection.
            if (comboBox_BackLight.SelectedIndex == (int)BasicPara_CBoxBklightIndex._Off)
            {
                comboBox_BackLightTime.Enabled = false;
            }
            else
            {
                comboBox_BackLightTime.Enabled = true;
            }

        }

        private void SetVOX()
        {
            // The sensitivity and delay controls are enabled exactly when the VOX combo box is not
            // at the Off index.
            if (comboBox_VOX.SelectedIndex == (int)BasicPara_CBoxVOXIndex._Off)
            {
                comboBox_VOXSensit.Enabled = false;
                textBox_VoxDelayTime.Enabled = false;
            }
            else
            {
                comboBox_VOXSensit.Enabled = true;
                textBox_VoxDelayTime.Enabled = true;
            }
        }

        private void SetTOT()
        {
            // The three TOT follow-up settings are enabled exactly when the TOT combo box is not
            // at the Off index.
            if (comboBox_TOT.SelectedIndex == (int)BasicPara_CBoxTOTIndex._Off)
            {
                comboBox_TOTWarning.Enabled = false;
                comboBox_TOTReKey.Enabled = false;
                comboBox_TOTReset.Enabled = false;
            }
            else
            {
                comboBox_TOTWarning.Enabled = true;
                comboBox_TOTReKey.Enabled = true;
                comboBox_TOTReset.Enabled = true;
            }
        }

        /// <summary>
        ///  Update the value of the code password took part in the file that the kernel For resetting
        /// </summary>
        public void BasicPara_PasswardReset()
        {
            // Rolls both boxes and both model fields back to str_ConfirmPW, the value captured by
            // BasicPara_OldPasswardUpdate, so box and model agree again after a mismatch.
            textBox_VerifyPWd.Text = A2D_BasicPara.str_ConfirmPW;
            textBox_CodePlugPWd.Text = A2D_BasicPara.str_ConfirmPW;

            A2D_BasicPara.str_VerifyPW = A2D_BasicPara.str_ConfirmPW;
            A2D_BasicPara.str_CodeplugPW = A2D_BasicPara.str_ConfirmPW;
        }
        /// <summary>
        /// Pass to verify that the file was added this Old Password
        /// </summary>
        public void BasicPara_OldPasswardUpdate()
        {
            // Must run before the password is edited, because the text captured here is what
            // BasicPara_PasswardReset restores.
            A2D_BasicPara.str_ConfirmPW = textBox_CodePlugPWd.Text;
        }

        /// <summary>
        /// Access to the new code password
        /// </summary>
        public void BasicPara_GetNewPassward()
        {
            A2D_BasicPara.str_VerifyPW = textBox_VerifyPWd.Text;
            A2D_BasicPara.str_CodeplugPW = textBox_CodePlugPWd.Text;
        }

        /// <summary>
        /// Check the password two boxes to match
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_VerifyPWd_Leave(object sender, EventArgs e)
        {
            // The model is updated before the comparison, so the check sees the text just typed.
            // When focus moves straight to the code-plug box, the comparison waits until that box
            // is left.
            A2D_BasicPara.str_VerifyPW = textBox_VerifyPWd.Text;

            if (splitContainer2.ActiveControl != textBox_CodePlugPWd)
            {
                if (A2D_BasicPara.str_VerifyPW != A2D_BasicPara.str_CodeplugPW)
                {
                    MessageBox.Show(A2D_LanValue_Array[65], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }
        }

        private void textBox_VerifyPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, Enter and Backspace pass; any other key is replaced with the null
            // character so nothing is inserted. Char.IsNumber also accepts non-ASCII numeric
            // characters. Accepted keys set the shared g_KeyPress flag.
            if (Char.IsNumber(e.KeyChar) == false && e.KeyChar != '\r' && e.KeyChar != '\b')
            {
                e.KeyChar = new char();
            }
            else
            {
                g_KeyPress = true;
            }
        }


        private void textBox_CodePlugPWd_Leave(object sender, EventArgs e)
        {
            // Works like the verify-box handler: the comparison waits while focus moves to the
            // verify box, so both boxes can be filled before a warning, and a mismatch resets both
            // to str_ConfirmPW.
            A2D_BasicPara.str_CodeplugPW = textBox_CodePlugPWd.Text;

            if (splitContainer2.ActiveControl != textBox_VerifyPWd)
            {
                if (A2D_BasicPara.str_VerifyPW != A2D_BasicPara.str_CodeplugPW)
                {
                    MessageBox.Show(A2D_LanValue_Array[65], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }
        }
    }
}
