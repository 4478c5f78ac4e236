/*
 * Handles the radio-information and basic-settings pages: defaults for A5D_RadioInfo and
 * A5D_BasicPara, copying them into text boxes and combo boxes, and handlers that write edits back,
 * limit input and compare passwords. Most basic settings are stored as combo indexes, so the order
 * of each combo's items decides what a value means. Service info is stored with '\x01' in place of
 * newlines and converted in both directions; it can be edited only while the service-password box
 * matches ServicePassWord. When the codeplug and verify passwords differ on leaving either box,
 * both are reset to str_ConfirmPW.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A5DForm : Form
    {
        #region 电台信息和基本参数

        /// <summary>
        /// Sets up a new file: identifiers and versions are empty, the model name and frequency
        /// limits are fixed, and the last-program date is today in yyyy-MM-dd. int_ServInfoStatus
        /// stays 0 until richTextBox_ServiceInfo_Leave stores changed service info.
        /// </summary>
        private void A5D_RadioInfo_DefaultValue()
        {
            A5D_RadioInfo.str_SerialNo = "";
            A5D_RadioInfo.str_ModeName = "A5D";
            A5D_RadioInfo.str_FimVersion = "";
            A5D_RadioInfo.str_DSPVersion = "";
            // The range display text repeats str_FreqLow and str_FreqUp with full-width
            // separators, so it must be changed together with them.
            A5D_RadioInfo.str_FreqRange = "403.00000　～　470.00000";
            A5D_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;
            A5D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            A5D_RadioInfo.str_ServicePassWd = "";
            A5D_RadioInfo.int_ServInfoStatus = 0;
            A5D_RadioInfo.str_ServiceInfo = "";
            A5D_RadioInfo.str_FreqLow = "403.00000";
            A5D_RadioInfo.str_FreqUp = "470.00000";
            A5D_RadioInfo.str_FMID = "255";
        }

        private void A5D_RadioInfo_UIDis()
        {
            // The information fields are drawn without borders so they read as plain labels.
            textBox_SerialNo.BorderStyle = BorderStyle.None;
            textBox_ModelName.BorderStyle = BorderStyle.None;
            textBox_FirmVersion.BorderStyle = BorderStyle.None;
            textBox_DSPVersion.BorderStyle = BorderStyle.None;
            textBox_FreqRange.BorderStyle = BorderStyle.None;
            textBox_RadioDataVersion.BorderStyle = BorderStyle.None;
            textBox_LastProData.BorderStyle = BorderStyle.None;

            textBox_FMID.Text = A5D_RadioInfo.str_FMID;
            textBox_SerialNo.Text = A5D_RadioInfo.str_SerialNo;
            textBox_ModelName.Text = A5D_RadioInfo.str_ModeName;
            textBox_FirmVersion.Text = A5D_RadioInfo.str_FimVersion;
            textBox_DSPVersion.Text = A5D_RadioInfo.str_DSPVersion;
            textBox_FreqRange.Text = A5D_RadioInfo.str_FreqRange;
            textBox_RadioDataVersion.Text = A5D_RadioInfo.str_RadioDataVersion;
            textBox_LastProData.Text = A5D_RadioInfo.str_LastProgramData;
            textBox_ServicePWd.Text = A5D_RadioInfo.str_ServicePassWd;
            // Turns each stored '\x01' back into a newline for display; the Leave handler does the
            // reverse.
            richTextBox_ServiceInfo.Text = A5D_RadioInfo.str_ServiceInfo.Replace('\x01', '\n');
        }

        /// <summary>
        /// Checked on every change, so the service info box is enabled only while the typed text
        /// equals ServicePassWord.
        /// </summary>
        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ServicePWd.Text == ServicePassWord)
                richTextBox_ServiceInfo.Enabled = true;
            else
                richTextBox_ServiceInfo.Enabled = false;
        }

        /// <summary>
        /// Once the text reaches 128 Default-encoding bytes, typed characters are swallowed; Enter,
        /// Backspace and Ctrl+C (3) still pass. Pasted text is handled in TextChanged.
        /// </summary>
        private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != 3)
            {
                string text = richTextBox_ServiceInfo.Text;
                int len = System.Text.Encoding.Default.GetByteCount(text);//byte length
                if (len >= 128)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// At 127 bytes the text is saved in Rich_Temp. At exactly 129 a warning is shown and the
        /// saved text is restored. Above 129 a different warning is shown and the text is cut with
        /// GetString to 128 bytes, so a 200-byte paste keeps its first 128. Assigning Text raises
        /// this handler again, which shows nothing as long as the new text is under 129 bytes.
        /// </summary>
        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            string	text = richTextBox_ServiceInfo.Text;			
		    int	len = System.Text.Encoding.Default.GetByteCount(text);//byte length

            if (len == 127)
            {
				Rich_Temp = GetString(text, 127);
			}

            if (len == 129)
            {
                MessageBox.Show(A5D_LanValue_Array[37], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
				richTextBox_ServiceInfo.Text = Rich_Temp;
			}

            if (len > 129)
            {
                MessageBox.Show(A5D_LanValue_Array[61], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
				richTextBox_ServiceInfo.Text = GetString(text, 128);
			}
        }

        /// <summary>
        /// Stores the text and sets int_ServInfoStatus to 1 only when it differs from the stored
        /// value, encoding newlines as '\x01' again.
        /// </summary>
        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            if (A5D_RadioInfo.str_ServiceInfo != richTextBox_ServiceInfo.Text)
            {
                A5D_RadioInfo.int_ServInfoStatus = 1;
                A5D_RadioInfo.str_ServiceInfo = richTextBox_ServiceInfo.Text.Replace("\n", '\x01'.ToString());
            }

        }

		/// <summary>
        /// Clarify the basic display information Components
        /// </summary>
        public void A5D_BasicPara_ComponentInit()
        {
            // MaxLength limits what the user enters; values assigned to Text in code are not cut.
            textBox_CodePlugPWd.MaxLength = 8;
            textBox_VerifyPWd.MaxLength = 8;
            textBox_VoxDelayTime.MaxLength = 4;

        }

        /// <summary>
        /// Resets the stored basic settings. These are combo box indexes, not raw values, and
        /// A5D_BasicPara_UIDis copies them straight into SelectedIndex.
        /// </summary>
        void A5D_BasicPara_DefaultValue()
        {
            A5D_BasicPara.str_CodeplugPW = "";
            A5D_BasicPara.str_VerifyPW = "";
            A5D_BasicPara.str_ConfirmPW = "";
            A5D_BasicPara.str_PwrOnContent = "VELVEMEX";
            // The VOX delay is kept as one-decimal text, the same form Time_Range writes back.
            A5D_BasicPara.str_VOXDelayTime = "2.0";
            
            A5D_BasicPara.int_SQLevel = 3;
            A5D_BasicPara.int_BatteryMode = 4;
            A5D_BasicPara.int_SaveModeDelay = 0;

            A5D_BasicPara.int_BackLight = 1;
            A5D_BasicPara.int_BackLightTime = 0;
            A5D_BasicPara.int_KeyLock = 0;
            A5D_BasicPara.int_ReverseBurst = 2;
            A5D_BasicPara.int_MenuReset = 6;
            A5D_BasicPara.int_Language = 1;
            A5D_BasicPara.int_RemoteMonitor = 10;
            A5D_BasicPara.int_RecordingStandby = 0;

            A5D_BasicPara.int_ESCAlert = 0;
            A5D_BasicPara.int_InterferenceSuppressor = 0;
            A5D_BasicPara.int_OnDisplay = 2;
            A5D_BasicPara.int_TOT = 1;
            A5D_BasicPara.int_TOTWaming = 10;

            A5D_BasicPara.int_TOTReKey = 2;
            A5D_BasicPara.int_TOTReset = 1;
            A5D_BasicPara.int_VOX = 1;
            A5D_BasicPara.int_Sensitivity = 5; 

            A5D_BasicPara.int_SelectZone = 2;
            A5D_BasicPara.int_MRMode = 1;
            A5D_BasicPara.int_HomeChMode = 0;
            A5D_BasicPara.int_PWRChIndex = 0; 
            A5D_BasicPara.int_PWRZone = 0;
            A5D_BasicPara.int_WorkZone = 2;
        }

        /// <summary>
        /// Each SelectedIndex must fall within its combo's items, or the assignment throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void A5D_BasicPara_UIDis()
        {
            textBox_CodePlugPWd.Text = A5D_BasicPara.str_CodeplugPW;
            textBox_VerifyPWd.Text = A5D_BasicPara.str_VerifyPW;
            textBox_VoxDelayTime.Text = A5D_BasicPara.str_VOXDelayTime;
            textBox_PwOnContent.Text = A5D_BasicPara.str_PwrOnContent;
            comboBox_SQLevel.SelectedIndex = A5D_BasicPara.int_SQLevel;
            comboBox_SBatModel.SelectedIndex = A5D_BasicPara.int_BatteryMode;
            comboBox_SBatDelay.SelectedIndex = A5D_BasicPara.int_SaveModeDelay;
            comboBox_BackLight.SelectedIndex = A5D_BasicPara.int_BackLight;
            comboBox_BackLightTime.SelectedIndex = A5D_BasicPara.int_BackLightTime;
            comboBox_KeyLock.SelectedIndex = A5D_BasicPara.int_KeyLock;
            comboBox_ReverseBurst.SelectedIndex = A5D_BasicPara.int_ReverseBurst;
            comboBox_MenuReTime.SelectedIndex = A5D_BasicPara.int_MenuReset;
            comboBox_MenuLanguage.SelectedIndex = A5D_BasicPara.int_Language;//click change
            comboBox_RemoteMonitor.SelectedIndex = A5D_BasicPara.int_RemoteMonitor;
            comboBox_RecordingStandby.SelectedIndex = A5D_BasicPara.int_RecordingStandby;
            comboBox_ESCAlert.SelectedIndex = A5D_BasicPara.int_ESCAlert;
            comboBox_Interfer.SelectedIndex = A5D_BasicPara.int_InterferenceSuppressor;
            comboBox_OnDisplay.SelectedIndex = A5D_BasicPara.int_OnDisplay;
            comboBox_TOT.SelectedIndex = A5D_BasicPara.int_TOT;
            comboBox_TOTWarning.SelectedIndex = A5D_BasicPara.int_TOTWaming;
            comboBox_TOTReKey.SelectedIndex = A5D_BasicPara.int_TOTReKey;
            comboBox_TOTReset.SelectedIndex = A5D_BasicPara.int_TOTReset;
            comboBox_VOX.SelectedIndex = A5D_BasicPara.int_VOX;
            comboBox_VOXSensit.SelectedIndex = A5D_BasicPara.int_Sensitivity;

            // These helpers read the combos' SelectedIndex, so they must run after the assignments
            // above to match the loaded values.
            SetBackLightTime();
            SetVOX();
            SetTOT();

        }

        /// <summary>
        /// Parses with the current culture and checks an inclusive range. On success it rewrites
        /// v_time to one decimal place: with a range of 0 to 5, "2" becomes "2.0" and true is
        /// returned. On failure v_time is left as typed.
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

        /// <summary>
        /// Backlight index 0 disables the backlight-time combo.
        /// </summary>
        private void SetBackLightTime()
        {
            if (comboBox_BackLight.SelectedIndex == 0)
            {
                comboBox_BackLightTime.Enabled = false;
            }
            else
            {
                comboBox_BackLightTime.Enabled = true;
            }

        }

        /// <summary>
        /// VOX index 0 disables both the sensitivity combo and the delay box.
        /// </summary>
        private void SetVOX()
        {
            if (comboBox_VOX.SelectedIndex == 0)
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

        /// <summary>
        /// TOT index 0 disables the warning, rekey and reset combos.
        /// </summary>
        private void SetTOT()
        {
            if (comboBox_TOT.SelectedIndex == 0)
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
            // Sets both boxes and both stored fields to the same value, so the next Leave
            // comparison finds them equal.
            textBox_VerifyPWd.Text = A5D_BasicPara.str_ConfirmPW;
            textBox_CodePlugPWd.Text = A5D_BasicPara.str_ConfirmPW;

            A5D_BasicPara.str_VerifyPW = A5D_BasicPara.str_ConfirmPW;
            A5D_BasicPara.str_CodeplugPW = A5D_BasicPara.str_ConfirmPW;
        }

        /// <summary>
        /// Check the password two boxes to match
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_VerifyPWd_Leave(object sender, EventArgs e)
        {
            // Stores the text first. The comparison is skipped while splitContainer2's
            // ActiveControl is the codeplug box, so moving between the two boxes shows no warning.
            A5D_BasicPara.str_VerifyPW = textBox_VerifyPWd.Text;

            if (splitContainer2.ActiveControl != textBox_CodePlugPWd)
            {
                if (A5D_BasicPara.str_VerifyPW != A5D_BasicPara.str_CodeplugPW)
                {
                    MessageBox.Show(A5D_LanValue_Array[65], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }
        }

        private void textBox_VerifyPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, Enter and Backspace. Any other key becomes '\0', which the box does
            // not insert. Char.IsNumber also accepts Unicode numeric characters such as full-width
            // digits.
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
            // Mirrors textBox_VerifyPWd_Leave, skipping the comparison while the verify box is
            // active.
            A5D_BasicPara.str_CodeplugPW = textBox_CodePlugPWd.Text;

            if (splitContainer2.ActiveControl != textBox_VerifyPWd)
            {
                if (A5D_BasicPara.str_VerifyPW != A5D_BasicPara.str_CodeplugPW)
                {
                    MessageBox.Show(A5D_LanValue_Array[65], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }
        }

        //! @brief: Check Codeplug Pwd It's number and length
        private void textBox_CodePlugPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)Keys.Enter is 13 and (char)Keys.Back is 8, so this applies the same
            // digits-only rule as the verify box.
            if ((!Char.IsNumber(e.KeyChar))
                && (e.KeyChar != (char)System.Windows.Forms.Keys.Enter)
                && (e.KeyChar != (char)System.Windows.Forms.Keys.Back)) {
                e.KeyChar = (char)0;
                return;
            }

            g_KeyPress = true;
        }

        private void textBox_PwOnContent_Leave(object sender, EventArgs e)
        {
            // The power-on text is saved only when focus leaves the box.
            A5D_BasicPara.str_PwrOnContent = this.textBox_PwOnContent.Text;
        }

        private void textBox_PwOnContent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)Keys.Cancel is 3 (Ctrl+C). Other characters are swallowed once the text
            // reaches A5D_PowOnContent_MAXBYTE Default-encoding bytes.
            if ((e.KeyChar != (char)System.Windows.Forms.Keys.Enter)
                && (e.KeyChar != (char)System.Windows.Forms.Keys.Back)
                && (e.KeyChar != (char)System.Windows.Forms.Keys.Cancel)) {
                string text = this.textBox_PwOnContent.Text;
                int bytelength = System.Text.Encoding.Default.GetByteCount(text);
                if (bytelength >= A5D_PowOnContent_MAXBYTE) {
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the text between the first and second '_', so "A_B_C" gives "B". The input needs
        /// at least one '_', or strArr[1] throws.
        /// </summary>
        private string Split(string FileContent)
        {
            string str = FileContent;
            string[] strArr;
            char[] splitchar = new char[1];
            splitchar[0] = '_';

            strArr = str.Split(splitchar);

            return strArr[1];
        }

        /// <summary>
        /// Resets only the stored values of every page; no control is updated here.
        /// </summary>
        private void A5D_default_parameters()
        {
            A5D_RadioInfo_DefaultValue();
            A5D_BasicPara_DefaultValue();
            A5D_Tone_LED_DefaultValue();
            A5D_Scan_DefaultValue();
            A5D_ProgramKey_DefaultValue();
            A5D_CFBasicSet_DefaultValue();
            A5D_DigitalContact_DefaultValue();
            A5D_CFRXGRPList_DefaultValue();
            A5D_SMSSetting_DefaultValue();
            A5D_ChInfo_DefaultValue();
            A5D_CustomPLDPL_DefaultValue();
        }

        #endregion 电台信息和基本参数
    }
}
