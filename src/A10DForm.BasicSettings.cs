/*
 * Keeps the form's basic settings in A10D_BasicPara in step with the controls on the
 * basic-settings page, and maintains the channel lists that depend on channel frequencies.
 * A10D_BasicPara_DefaultValue fills the parameter object, A10D_BasicPara_UIDis pushes it into the
 * controls, and each control's event handler copies edits back into the same object. Key filters
 * on the text boxes set the shared g_KeyPress flag, and the Leave handlers use it to decide
 * whether to validate and commit. The two password boxes are compared when focus leaves the pair,
 * and str_ConfirmPW is the value both fall back to on a mismatch. The file also clears digital
 * contacts, and has two nested classes that add or remove a channel number in program-key and
 * scan-list lists as a channel's frequency becomes nonzero or zero.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using static SyveTro.PublicClass;
using System.Threading;

namespace SyveTro
{
    public partial class A10DForm : Form
    {
        /// <summary>
        /// Gives other code get and set access to the form's A10D_BasicPara field; both accessors
        /// read or replace that field and do nothing else.
        /// </summary>
        public PublicClass.BasicParameter A10D_BasicPara_Ext
        {
            get { return A10D_BasicPara; }
            set { A10D_BasicPara = value; }
        }

        /// <summary>
        /// MaxLength only limits what the user types; text assigned in code, such as in
        /// A10D_BasicPara_UIDis, is not cut to these lengths.
        /// </summary>
        public void A10D_BasicPara_ComponentInit()
        {
            //设置修改控件属性
            textBox_CodePlugPWd.MaxLength       = 8;
            textBox_VerifyPWd.MaxLength         = 8;
            textBox_VoxDelayTime.MaxLength      = 4;

        }
        //Basic
        private void A10D_BasicPara_DefaultValue()
        {
            // str_ConfirmPW starts equal to the other two passwords, so a mismatch reset before
            // any password has been saved puts both boxes back to this same value.
            A10D_BasicPara.str_CodeplugPW    = "";
            A10D_BasicPara.str_VerifyPW      = "";
            A10D_BasicPara.str_ConfirmPW     = "";
            A10D_BasicPara.str_PwrOnContent  = "VELVEMEX";
            A10D_BasicPara.str_VOXDelayTime  = "2.0";

            // Each int_ value is used directly as a SelectedIndex in A10D_BasicPara_UIDis, so each
            // default must be a valid item position in its combo box.
            A10D_BasicPara.int_SQLevel                   = 3;
            A10D_BasicPara.int_BatteryMode               = 4;
            A10D_BasicPara.int_SaveModeDelay             = 0;
            A10D_BasicPara.int_BackLight                 = 1;
            A10D_BasicPara.int_BackLightTime             = 0;
            A10D_BasicPara.int_KeyLock                   = 0;
            A10D_BasicPara.int_ReverseBurst              = 2;

            A10D_BasicPara.int_MenuReset                 = 6;
            A10D_BasicPara.int_Language                  = 1;
            A10D_BasicPara.int_RemoteMonitor             = 10;
            A10D_BasicPara.int_RecordingStandby          = 0;
            A10D_BasicPara.int_ESCAlert                  = 0;
            A10D_BasicPara.int_InterferenceSuppressor    = 0;
            A10D_BasicPara.int_OnDisplay                 = 2;
            A10D_BasicPara.int_TOT                       = 1;
            A10D_BasicPara.int_TOTWaming                 = 10;
            A10D_BasicPara.int_TOTReKey                  = 2;
            A10D_BasicPara.int_TOTReset                  = 1;
            A10D_BasicPara.int_VOX                       = 1;
            A10D_BasicPara.int_Sensitivity               = 5;
            // int_SelectZone and the fields below are given defaults here but are not shown by
            // A10D_BasicPara_UIDis.
            A10D_BasicPara.int_SelectZone                = 2;

            A10D_BasicPara.int_MRMode                    = 1;
            A10D_BasicPara.int_HomeChMode                = 0;

            A10D_BasicPara.int_PWRChIndex                = 0;
            A10D_BasicPara.int_PWRZone                   = 0;
            A10D_BasicPara.int_WorkZone                  = 2;
        }

        //Basic
        private void A10D_BasicPara_UIDis()
        {
            // Call this only after A10D_BasicPara holds defaults or loaded values. Setting
            // SelectedIndex raises SelectedIndexChanged, which writes the same value back, and an
            // index past the item count throws ArgumentOutOfRangeException. For example,
            // int_RemoteMonitor = 10 needs at least 11 items.
            textBox_CodePlugPWd.Text                = A10D_BasicPara.str_CodeplugPW;
            textBox_VerifyPWd.Text                  = A10D_BasicPara.str_VerifyPW;
            textBox_VoxDelayTime.Text               = A10D_BasicPara.str_VOXDelayTime;
            textBox_PwOnContent.Text                = A10D_BasicPara.str_PwrOnContent;

            comboBox_SQLevel.SelectedIndex          = A10D_BasicPara.int_SQLevel;
            comboBox_SBatModel.SelectedIndex        = A10D_BasicPara.int_BatteryMode;
            comboBox_SBatDelay.SelectedIndex        = A10D_BasicPara.int_SaveModeDelay;
            comboBox_BackLight.SelectedIndex        = A10D_BasicPara.int_BackLight;
            comboBox_BackLightTime.SelectedIndex    = A10D_BasicPara.int_BackLightTime;

            comboBox_KeyLock.SelectedIndex          = A10D_BasicPara.int_KeyLock;
            comboBox_ReverseBurst.SelectedIndex     = A10D_BasicPara.int_ReverseBurst;
            comboBox_MenuReTime.SelectedIndex       = A10D_BasicPara.int_MenuReset;
            comboBox_MenuLanguage.SelectedIndex     = A10D_BasicPara.int_Language;
            comboBox_RemoteMonitor.SelectedIndex    = A10D_BasicPara.int_RemoteMonitor;
            comboBox_RecordingStandby.SelectedIndex = A10D_BasicPara.int_RecordingStandby;
            comboBox_ESCAlert.SelectedIndex         = A10D_BasicPara.int_ESCAlert;
            comboBox_Interfer.SelectedIndex         = A10D_BasicPara.int_InterferenceSuppressor;
            comboBox_OnDisplay.SelectedIndex        = A10D_BasicPara.int_OnDisplay;
            comboBox_TOT.SelectedIndex              = A10D_BasicPara.int_TOT;
            comboBox_TOTWarning.SelectedIndex       = A10D_BasicPara.int_TOTWaming;
            comboBox_TOTReKey.SelectedIndex         = A10D_BasicPara.int_TOTReKey;
            comboBox_TOTReset.SelectedIndex         = A10D_BasicPara.int_TOTReset;
            comboBox_VOX.SelectedIndex              = A10D_BasicPara.int_VOX;
            comboBox_VOXSensit.SelectedIndex        = A10D_BasicPara.int_Sensitivity;
            // These calls are needed because SelectedIndexChanged does not fire when the index is
            // unchanged, so the enabled state of the dependent controls would otherwise stay as it
            // was.
            SetBackLightTime();
            SetVOX();
            SetTOT();
        }

        //时间范围限制
        private bool Time_Range(ref string v_time, float v_MinTime, float v_MaxTime)
        {
            // float.TryParse uses the current culture, so whether "2.0" or "2,0" parses depends on
            // the system settings.
            float f_time = 0;

            if (!float.TryParse(v_time, out f_time))
            {
                return false;
            }

            // Both bounds are inclusive: a value equal to v_MinTime or v_MaxTime passes. On
            // failure v_time is left unchanged.
            if (f_time < v_MinTime || f_time > v_MaxTime) 
            { 
                return false; 
            }
            else
            {
                // The accepted value is written back with one decimal place, so input "2" comes
                // back as "2.0". This normalised text is what the caller stores.
                v_time = f_time.ToString("F1");
            }

            return true;
        }

        /*******Back Light********/
        private void SetBackLightTime()
        {
            // Index 0 turns the backlight-time choice off. The value in int_BackLightTime is kept;
            // only the control is greyed out.
            if (comboBox_BackLight.SelectedIndex == 0)
            {
                comboBox_BackLightTime.Enabled = false;
            }
            else
            {
                comboBox_BackLightTime.Enabled = true;
            }
        }
        /*******VOX********/
        private void SetVOX()
        {
            // Index 0 on the VOX combo disables both the sensitivity choice and the delay text
            // box, and their stored values are left untouched.
            if (comboBox_VOX.SelectedIndex == 0)
            {
                comboBox_VOXSensit.Enabled  = false;
                textBox_VoxDelayTime.Enabled = false;
            }
            else
            {
                comboBox_VOXSensit.Enabled  = true;
                textBox_VoxDelayTime.Enabled = true;
            }
        }
        /*******TOT********/
        private void SetTOT()
        {
            // With TOT at index 0, the warning, re-key and reset combos are greyed out. Their
            // stored values stay as they are.
            if (comboBox_TOT.SelectedIndex == 0)
            {
                comboBox_TOTWarning.Enabled = false;
                comboBox_TOTReKey.Enabled   = false;
                comboBox_TOTReset.Enabled   = false;
            }
            else
            {
                comboBox_TOTWarning.Enabled = true;
                comboBox_TOTReKey.Enabled   = true;
                comboBox_TOTReset.Enabled   = true;
            }
        }

        //The verification code is wrong to reset the password
        public void BasicPara_PasswardReset()
        {
            // Both boxes and both stored passwords are set to the last confirmed value, so after a
            // mismatch the pair is equal again. Without this, the next Leave would warn a second
            // time.
            textBox_VerifyPWd.Text  = A10D_BasicPara.str_ConfirmPW;
            textBox_CodePlugPWd.Text = A10D_BasicPara.str_ConfirmPW;
            A10D_BasicPara.str_VerifyPW   = A10D_BasicPara.str_ConfirmPW;
            A10D_BasicPara.str_CodeplugPW = A10D_BasicPara.str_ConfirmPW;
        }

        public void BasicPara_OldPasswardUpdate()
        {
            // Saves the current password text as the confirmed value that BasicPara_PasswardReset
            // later restores.
            A10D_BasicPara.str_ConfirmPW = textBox_CodePlugPWd.Text;
        }

        public void BasicPara_GetNewPassward()
        {
            // Reads both boxes straight into the parameters, with no check that they match.
            A10D_BasicPara.str_VerifyPW     = textBox_VerifyPWd.Text;
            A10D_BasicPara.str_CodeplugPW   = textBox_CodePlugPWd.Text;
        }

        //验证密码的事件处理程序
        private void textBox_VerifyPWd_Leave(object sender, EventArgs e)
        {
            // The verify text is stored before the comparison, so even a mismatched entry is
            // briefly held in str_VerifyPW until the reset overwrites it.
            A10D_BasicPara.str_VerifyPW = textBox_VerifyPWd.Text;
            // The comparison is skipped while focus is moving to the other password box, so the
            // user can type both before they are checked. It runs once focus leaves the pair.
            if (splitContainer2.ActiveControl != textBox_CodePlugPWd) //移出了验证码到密码,不显示
            {
                if (A10D_BasicPara.str_VerifyPW != A10D_BasicPara.str_CodeplugPW)
                {
                    MessageBox.Show(A10D_LanValue_Array[65], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }
        }
        private void textBox_VerifyPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numeric characters, Enter (13) and Backspace (8) pass. Any other key is
            // replaced by character 0, so it is not inserted.
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar != (Char)13 && e.KeyChar != (Char)8)
            {
                e.KeyChar = (Char)0;
            }
            else
            {
                // g_KeyPress is shared with the other text boxes in this file, so a digit typed
                // here also marks the VOX delay box as edited for its next Leave.
                g_KeyPress = true;
            }
        }

        //密码的事件处理程序
        private void textBox_CodePlugPWd_Leave(object sender, EventArgs e)
        {
            // Mirror of the verify-box handler: the text is stored first, and then the pair is
            // compared unless focus moved to the verify box.
            A10D_BasicPara.str_CodeplugPW = textBox_CodePlugPWd.Text;
            if (splitContainer2.ActiveControl != textBox_VerifyPWd) //移出了密码到验证码,不显示
            {
                if (A10D_BasicPara.str_VerifyPW != A10D_BasicPara.str_CodeplugPW)
                {
                    MessageBox.Show(A10D_LanValue_Array[65], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }
        }
        private void textBox_CodePlugPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the verify box: digits, Enter and Backspace only.
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar != (Char)13 && e.KeyChar != (Char)8)
            {
                e.KeyChar = (Char)0;
            }
            else
            {
                g_KeyPress = true;
            }
        }

        //开机内容输入
        private void textBox_PwOnContent_Leave(object sender, EventArgs e)
        {
            // The power-on text is stored on every Leave without checks. Length limits are
            // enforced while typing by the KeyPress and TextChanged handlers.
            A10D_BasicPara.str_PwrOnContent = textBox_PwOnContent.Text;
        }

        private void textBox_PwOnContent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13), Backspace (8) and Ctrl+C (3) are always let through, so text can still
            // be deleted or copied at the limit.
            if (e.KeyChar != (Char)13 && e.KeyChar != (Char)8 && e.KeyChar != (Char)3)
            {
                string str_temp = textBox_PwOnContent.Text;
                // The limit is on bytes from Encoding.Default, not on characters, so a character
                // that encodes to several bytes uses more of the allowance. The count is taken
                // before the new key, so one keystroke still goes in while below the limit.
                int len = Encoding.Default.GetByteCount(str_temp); //存储字节数,
                // Setting Handled drops the key, so once the byte count reaches
                // A10D_PowOnContent_MAXBYTE no further characters can be typed.
                if (len >= A10D_PowOnContent_MAXBYTE)
                {
                    e.Handled = true; //不能再输入
                }
            }
        }

        private void textBox_PwOnContent_TextChanged(object sender, EventArgs e)
        {
            string str_temp = textBox_PwOnContent.Text;
            // This check also catches text that arrives without passing through KeyPress.
            int len = Encoding.Default.GetByteCount(str_temp); //存储字节数

            // When the byte count reaches 13, the text is saved to PowOnContent_Temp. A
            // later rejected edit is rolled back to this text.
            if (len == 13)
            {
                PowOnContent_Temp = GetString(str_temp, 13);
            }

            // At 15 bytes or more the text is replaced by the last saved 13-byte snapshot.
            // Assigning Text here raises TextChanged again for the restored text.
            if (len >= 15)
            {
                MessageBox.Show(A10D_LanValue_Array[37], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_PwOnContent.Text = PowOnContent_Temp;
            }
        }

        //Voice Transmit Delay Timer
        private void textBox_VoxDelayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, Enter, Backspace, '.', and Ctrl+C (3). Other keys become character 0
            // and are dropped.
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar != (Char)13 && e.KeyChar != (Char)8 && e.KeyChar != '.' &&
                e.KeyChar != (Char)3)
            {
                e.KeyChar = (Char)0;
            }
            else
            {
                // A second decimal point is refused, so "2.0." cannot be typed. Typing '.' does
                // not set g_KeyPress by itself.
                if (e.KeyChar == '.')
                {
                    if (this.textBox_VoxDelayTime.Text.IndexOf(".") >= 0)
                    {
                        e.KeyChar = (Char)0;
                    }
                }
                else
                {
                    // Any accepted non-dot key, including Enter and Backspace, marks the box as
                    // edited for the Leave handler.
                    g_KeyPress = true;
                }
            }
        }
        private void textBox_VoxDelayTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete is caught in KeyDown because it produces no KeyPress character, yet it still
            // changes the text.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }
        private void textBox_VoxDelayTime_Leave(object sender, EventArgs e)
        {
            // Validation runs only after an edit was flagged, so tabbing through the box without
            // typing leaves the stored value untouched.
            if (g_KeyPress)
            {
                string str_temp = textBox_VoxDelayTime.Text;
                // An empty or whitespace entry shows a warning and restores the last stored delay.
                if (string.IsNullOrWhiteSpace(str_temp))
                {
                    MessageBox.Show(A10D_LanValue_Array[29], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_VoxDelayTime.Text = A10D_BasicPara.str_VOXDelayTime;
                }
                else
                {
                    // Time_Range both checks the range and reformats str_temp. For example, if "3"
                    // is inside VOX_TIME_MIN..VOX_TIME_MAX, it comes back as "3.0" and that text
                    // is shown and stored.
                    if (!(Time_Range(ref str_temp, VOX_TIME_MIN, VOX_TIME_MAX)))
                    {
                        MessageBox.Show(A10D_LanValue_Array[30], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Text that is out of range or cannot be parsed is rejected, and the box
                        // reverts to the last accepted value.
                        textBox_VoxDelayTime.Text = A10D_BasicPara.str_VOXDelayTime;
                    }
                    else
                    {
                        textBox_VoxDelayTime.Text = str_temp;
                        A10D_BasicPara.str_VOXDelayTime = textBox_VoxDelayTime.Text;
                    }
                }

                // The flag is cleared on every path, so the next Leave validates only after a new
                // edit.
                g_KeyPress = false;
            }

        }


        private void comboBox_SQLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and that value is not written into the
            // parameters. The same guard is used by every combo handler below.
            if (comboBox_SQLevel.SelectedIndex >= 0)
                A10D_BasicPara.int_SQLevel = comboBox_SQLevel.SelectedIndex;
        }
        private void comboBox_SQLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This KeyPress/KeyDown pair, repeated for each combo box below, marks every key as
            // handled so the keyboard is consumed here and the selection is changed with the
            // mouse.
            e.Handled = true;
        }
        private void comboBox_SQLevel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SBatModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SBatModel.SelectedIndex >= 0)
                A10D_BasicPara.int_BatteryMode = comboBox_SBatModel.SelectedIndex;
        }
        private void comboBox_SBatModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_SBatModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SBatDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SBatDelay.SelectedIndex >= 0)
                A10D_BasicPara.int_SaveModeDelay = comboBox_SBatDelay.SelectedIndex;
        }
        private void comboBox_SBatDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_SBatDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_BackLight_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Besides storing the index, this handler re-evaluates whether the backlight-time
            // combo is enabled.
            if (comboBox_BackLight.SelectedIndex >= 0)
            {
                A10D_BasicPara.int_BackLight = comboBox_BackLight.SelectedIndex;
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

        private void comboBox_BackLightTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_BackLightTime.SelectedIndex >= 0)
                A10D_BasicPara.int_BackLightTime = comboBox_BackLightTime.SelectedIndex;
        }
        private void comboBox_BackLightTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_BackLightTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_KeyLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_KeyLock.SelectedIndex >= 0)
                A10D_BasicPara.int_KeyLock = comboBox_KeyLock.SelectedIndex;
        }
        private void comboBox_KeyLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_KeyLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ReverseBurst_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ReverseBurst.SelectedIndex >= 0)
                A10D_BasicPara.int_ReverseBurst = comboBox_ReverseBurst.SelectedIndex;
        }
        private void comboBox_ReverseBurst_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_ReverseBurst_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MenuReTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MenuReTime.SelectedIndex >= 0)
                A10D_BasicPara.int_MenuReset = comboBox_MenuReTime.SelectedIndex;
        }
        private void comboBox_MenuReTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_MenuReTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MenuLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MenuLanguage.SelectedIndex >= 0)
                A10D_BasicPara.int_Language = comboBox_MenuLanguage.SelectedIndex;
        }
        private void comboBox_MenuLanguage_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_MenuLanguage_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RemoteMonitor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RemoteMonitor.SelectedIndex >= 0)
                A10D_BasicPara.int_RemoteMonitor = comboBox_RemoteMonitor.SelectedIndex;
        }
        private void comboBox_RemoteMonitor_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_RemoteMonitor_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RecordingStandby_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RecordingStandby.SelectedIndex >= 0)
                A10D_BasicPara.int_RecordingStandby = comboBox_RecordingStandby.SelectedIndex;
        }
        private void comboBox_RecordingStandby_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RecordingStandby_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ESCAlert_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ESCAlert.SelectedIndex >= 0)
                A10D_BasicPara.int_ESCAlert = comboBox_ESCAlert.SelectedIndex;
        }
        private void comboBox_ESCAlert_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_ESCAlert_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_Interfer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Interfer.SelectedIndex >= 0)
                A10D_BasicPara.int_InterferenceSuppressor = comboBox_Interfer.SelectedIndex;
        }
        private void comboBox_Interfer_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_Interfer_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_OnDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_OnDisplay.SelectedIndex >= 0)
                A10D_BasicPara.int_OnDisplay = comboBox_OnDisplay.SelectedIndex;
        }
        private void comboBox_OnDisplay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_OnDisplay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing TOT also refreshes whether the three TOT sub-settings can be edited.
            if (comboBox_TOT.SelectedIndex >= 0)
            {
                A10D_BasicPara.int_TOT = comboBox_TOT.SelectedIndex;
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


        private void comboBox_TOTWarning_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTWarning.SelectedIndex >= 0)
                A10D_BasicPara.int_TOTWaming = comboBox_TOTWarning.SelectedIndex;
        }
        private void comboBox_TOTWarning_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_TOTWarning_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTReKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTReKey.SelectedIndex >= 0)
                A10D_BasicPara.int_TOTReKey = comboBox_TOTReKey.SelectedIndex;
        }
        private void comboBox_TOTReKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_TOTReKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTReset_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTReset.SelectedIndex >= 0)
                A10D_BasicPara.int_TOTReset = comboBox_TOTReset.SelectedIndex;
        }
        private void comboBox_TOTReset_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_TOTReset_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VOX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing VOX also refreshes whether sensitivity and delay can be edited.
            if (comboBox_VOX.SelectedIndex >= 0)
            {
                A10D_BasicPara.int_VOX = comboBox_VOX.SelectedIndex;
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

        private void comboBox_VOXSensit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VOXSensit.SelectedIndex >= 0)
                A10D_BasicPara.int_Sensitivity = comboBox_VOXSensit.SelectedIndex;
        }
        private void comboBox_VOXSensit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_VOXSensit_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void button_DelRecord_Click(object sender, EventArgs e)
        {
            // The form must be an MDI child of MainForm; otherwise the cast throws.
            MainForm mf = (MainForm)this.MdiParent;
            // The button is disabled before the call and re-enabled only when Delete_Record_File
            // returns true. On false it stays disabled until button_DelRecord_Resume is called.
            button_DelRecord.Enabled = false;
            if (mf.Delete_Record_File() == true)
            {
                button_DelRecord.Enabled = true;
            }
        }

        private void DeleteContact(int index)
        {
            // The remove event is raised first, while the contact at index still exists and its
            // name can be read. The table row and the list entry are then removed at the same
            // index, which keeps the two collections aligned.
            A10D_CpsControl.DigitalContactRemoveEvent(A10D_DigitalContact, A10D_DigitalContact[index].str_ContactName);
            dt_DigitalContact.Rows.Remove(dt_DigitalContact.Rows[index]);
            A10D_DigitalContact.RemoveAt(index);
        }

        public void button_DelRecord_Resume()
        {
            button_DelRecord.Enabled = true;
        }
        
        private void button_ContactClear_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            DialogResult dr = MessageBox.Show(A10D_LanValue_Array[45], A10D_LanValue_Array[46], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // Row 0 is never deleted: the loop stops at 1, and with only one row there is
                // nothing to remove.
                if (dt_DigitalContact.Rows.Count > 1)
                {
                    // A10D_DeleteContact_FLAG is raised only for the duration of the deletion
                    // loop.
                    A10D_DeleteContact_FLAG = true;
                    // Deleting from the last row down means each removal leaves the lower indexes
                    // unchanged. With 4 rows, indexes 3, 2 and 1 are removed and row 0 remains.
                    for (int nsi = dt_DigitalContact.Rows.Count - 1; nsi > 0; nsi--)
                    {
                        DeleteContact(nsi);
                    }
                    A10D_DeleteContact_FLAG = false;
                    // CellEnter skipped the cell the removal moved to: the overlay follows it now.
                    this.dataGridView_DigitalContact_CellEnter(this.dataGridView_DigitalContact, new DataGridViewCellEventArgs(this.dataGridView_DigitalContact.CurrentCell.ColumnIndex, this.dataGridView_DigitalContact.CurrentCell.RowIndex));
                }
            }
        }

        //程序键控制
        class Program : ProgramKey
        {
            /// <summary>
            /// Holds the program-key object whose channel list is edited. This class's override
            /// works on that object, not on its own inherited state.
            /// </summary>
            public ProgramKey A10D_ProgramKey;
            public Program(ProgramKey a)
            {
                A10D_ProgramKey = a;
            }

            /// <summary>
            /// CHNO is zero-based and is stored one-based as CHNO + 1. double.Parse throws on text
            /// that is not a number in the current culture.
            /// </summary>
            public override void updata_programkey(int CHNO, string FREQ)
            {
                if (double.Parse(FREQ) != 0)
                {
                    // A channel already present is not added twice, so the list holds no
                    // duplicates.
                    if (A10D_ProgramKey.int_AvailChannel_NO.Contains(CHNO + 1))
                    {
                        return;
                    }
                    else
                    {
                        // Example: with [255, 1, 3] and CHNO = 1, adding 2 and sorting gives [1,
                        // 2, 3, 255]. Moving 255 to the front then gives [255, 1, 2, 3]. If 255
                        // was absent, the Insert still puts it first.
                        A10D_ProgramKey.int_AvailChannel_NO.Add(CHNO + 1);
                        A10D_ProgramKey.int_AvailChannel_NO.Sort();
                        A10D_ProgramKey.int_AvailChannel_NO.Remove(0xFF);
                        A10D_ProgramKey.int_AvailChannel_NO.Insert(0, 0xFF);
                    }
                }
                else if (double.Parse(FREQ) == 0)
                {
                    // A zero frequency takes the channel out; List.Remove does nothing if the
                    // channel is not in the list.
                    A10D_ProgramKey.int_AvailChannel_NO.Remove(CHNO + 1);
                }
            }
        }

        //扫描列表
        class scan : ScanList
        {
            /// <summary>
            /// Holds the scan lists to update. Every list in it receives the same add or remove for
            /// a given channel.
            /// </summary>
            public List<ScanList> A10D_ScanList;
            public scan(List<ScanList> s)
            {
                A10D_ScanList = s;
            }

            /// <summary>
            /// CHNO is zero-based and is stored one-based as CHNO + 1. double.Parse throws on text
            /// that is not a number in the current culture.
            /// </summary>
            public override void updata_scanlist(int CHNO, string FREQ)
            {
                if (double.Parse(FREQ) != 0)//加入可用扫描列表
                {
                    for (int i = 0; i < A10D_ScanList.Count; i++)
                    {
                        // A channel already in either the available list or the member list is
                        // skipped. This keeps one channel from appearing in both, and avoids
                        // repeats.
                        if (A10D_ScanList[i].int_AvailableCH_List.Contains(CHNO + 1) || A10D_ScanList[i].int_CHMember_List.Contains(CHNO + 1)) { }
                        else
                        {
                            // A newly valid channel goes into both the available list and the
                            // specified list, and each list is re-sorted.
                            A10D_ScanList[i].int_AvailableCH_List.Add(CHNO + 1);
                            A10D_ScanList[i].int_AvailableCH_List.Sort();
                            //默认都加入指定扫描列表
                            A10D_ScanList[i].int_SpecifiedCH_List.Add(CHNO + 1);
                            A10D_ScanList[i].int_SpecifiedCH_List.Sort();
                            // After sorting, 255 (none) is moved to the front of the specified
                            // list, the three-digit head its reader expects.
                            A10D_ScanList[i].int_SpecifiedCH_List.Remove(255);
                            A10D_ScanList[i].int_SpecifiedCH_List.Insert(0, 255);
                        }
                    }
                }
                else if (double.Parse(FREQ) == 0) //移出可用扫描列表
                {
                    for (int i = 0; i < A10D_ScanList.Count; i++)
                    {
                        // Once a channel's frequency is zero, it is removed from all four lists of
                        // every scan list that holds it as available or as a member.
                        if (A10D_ScanList[i].int_AvailableCH_List.Contains(CHNO + 1) || A10D_ScanList[i].int_CHMember_List.Contains(CHNO + 1))
                        {
                            A10D_ScanList[i].int_AvailableCH_List.Remove(CHNO + 1);
                            A10D_ScanList[i].int_CHMember_List.Remove(CHNO + 1);
                            A10D_ScanList[i].int_PriorityCH_List.Remove(CHNO + 1);
                            A10D_ScanList[i].int_SpecifiedCH_List.Remove(CHNO + 1);
                        }
                    }
                }
            }
        }

    }
}
