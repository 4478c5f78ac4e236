/*
 * Keeps the radio's basic settings in A9DA_BasicPara in step with the form's controls, and sets up
 * the one-touch key table. A9DA_BasicPara_UIDis copies the stored values into the text and combo
 * boxes and then enables or disables the dependent controls. Event handlers write each user change
 * back to A9DA_BasicPara; the text boxes filter keystrokes and check values when focus leaves, and
 * the combo boxes ignore typed keys. The form-wide g_KeyPress flag is set by key handlers and read
 * and cleared by the VOX delay Leave handler. The two password boxes must match when focus leaves
 * the pair, or both roll back to str_ConfirmPW.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using static SyveTro.PublicClass;


namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region ********************界面数据展示方法********************
        

        /// <summary>
        /// Pushes every stored basic setting into its control. Setting SelectedIndex raises the
        /// matching SelectedIndexChanged handler, which writes the same index back, so the model is
        /// unchanged. Each stored index must be -1 or below its combo's item count, or the setter
        /// throws ArgumentOutOfRangeException. SelectedIndexChanged fires only when the index
        /// actually changes, so the three Set* calls at the end are needed to refresh the dependent
        /// controls' Enabled state when an index was already equal.
        /// </summary>
        private void A9DA_BasicPara_UIDis()
        {
            textBox_CodePlugPWd.Text = A9DA_BasicPara.str_CodeplugPW;
            textBox_VerifyPWd.Text = A9DA_BasicPara.str_VerifyPW;
            textBox_VoxDelayTime.Text = A9DA_BasicPara.str_VOXDelayTime;
            textBox_PwOnContent.Text = A9DA_BasicPara.str_PwrOnContent;

            comboBox_SQLevel.SelectedIndex = A9DA_BasicPara.int_SQLevel;
            comboBox_SBatModel.SelectedIndex = A9DA_BasicPara.int_BatteryMode;
            comboBox_SBatDelay.SelectedIndex = A9DA_BasicPara.int_SaveModeDelay;
            comboBox_BackLight.SelectedIndex = A9DA_BasicPara.int_BackLight;
            comboBox_BackLightTime.SelectedIndex = A9DA_BasicPara.int_BackLightTime;
            comboBox_KeyLock.SelectedIndex = A9DA_BasicPara.int_KeyLock;
            comboBox_ReverseBurst.SelectedIndex = A9DA_BasicPara.int_ReverseBurst;
            comboBox_MenuReTime.SelectedIndex = A9DA_BasicPara.int_MenuReset;
            comboBox_MenuLanguage.SelectedIndex = A9DA_BasicPara.int_Language;
            comboBox_RemoteMonitor.SelectedIndex = A9DA_BasicPara.int_RemoteMonitor;//Remote_Monitor
            comboBox_RecordingStandby.SelectedIndex = A9DA_BasicPara.int_RecordingStandby;
            comboBox_ESCAlert.SelectedIndex = A9DA_BasicPara.int_ESCAlert; //Esc_Alert
            comboBox_Interfer.SelectedIndex = A9DA_BasicPara.int_InterferenceSuppressor;//InterferenceSuppressor
            comboBox_OnDisplay.SelectedIndex = A9DA_BasicPara.int_OnDisplay;
            comboBox_TOT.SelectedIndex = A9DA_BasicPara.int_TOT;
            comboBox_TOTWarning.SelectedIndex = A9DA_BasicPara.int_TOTWaming;
            comboBox_TOTReKey.SelectedIndex = A9DA_BasicPara.int_TOTReKey;
            comboBox_TOTReset.SelectedIndex = A9DA_BasicPara.int_TOTReset;

            comboBox_VOX.SelectedIndex = A9DA_BasicPara.int_VOX;
            comboBox_VOXSensit.SelectedIndex = A9DA_BasicPara.int_Sensitivity;
            SetBackLightTime();
            SetVOX();
            SetTOT();
        }

        #endregion Form ￼展示方法

        #region ********************公共方法********************
        /// <summary>
        /// Parses v_time as a float, checks it against an inclusive range and, on success, rewrites
        /// it in place with one decimal. Example: "3" parses to 3, passes a 0.1–25.5 range and
        /// becomes "3.0"; "12.34" becomes "12.3". Text that does not parse, or a value outside the
        /// range, returns false and leaves v_time untouched. Parsing follows the current culture's
        /// number format.
        /// </summary>
        private bool Time_Range(ref string v_time,float v_MinTime, float v_MaxTime)
        {
            float inttime = 0;
            if (!float.TryParse(v_time, out inttime))
            {
                return false;
            }
            if ((inttime < v_MinTime) | (inttime > v_MaxTime))
            {
                return false;
            }
            // Normalising here means the caller stores the formatted text rather than what the
            // user typed.
            v_time = inttime.ToString("F1");
            return true;
        }

        //设置BackLightTime下拉框的可用性
        private void SetBackLightTime()
        {
            // Index 0 of the backlight list disables the time choice; any other index enables it.
            // Called both on load and when the backlight selection changes.
            if (comboBox_BackLight.SelectedIndex == 0)
            {
                comboBox_BackLightTime.Enabled = false;
            }
            else
            {
                comboBox_BackLightTime.Enabled = true;
            }
        }

        //设置VOX相关控件的可用性
        private void SetVOX()
        {
            // VOX index 0 disables both the sensitivity list and the delay box; any other index
            // enables them.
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

        //设置TOT相关控件的可用性
        private void SetTOT()
        {
            // TOT index 0 disables its three follow-on lists; any other index enables them.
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

        //密码更新
        public void BasicPara_PasswardReset()
        {
            // Rolls both password boxes and both stored passwords back to str_ConfirmPW, the last
            // value captured by BasicPara_OldPasswardUpdate. The Leave handlers call this when the
            // two entries differ.
            textBox_VerifyPWd.Text = A9DA_BasicPara.str_ConfirmPW;
            textBox_CodePlugPWd.Text = A9DA_BasicPara.str_ConfirmPW;
            A9DA_BasicPara.str_VerifyPW = A9DA_BasicPara.str_ConfirmPW;
            A9DA_BasicPara.str_CodeplugPW = A9DA_BasicPara.str_ConfirmPW;
        }

        public void BasicPara_OldPasswardUpdate()
        {
            // Snapshots the current codeplug password as the value to restore on a later mismatch.
            A9DA_BasicPara.str_ConfirmPW = textBox_CodePlugPWd.Text;
        }

        public void BasicPara_GetNewPassward()
        {
            // Copies both boxes into the model as they are; nothing here checks that they match.
            A9DA_BasicPara.str_VerifyPW = textBox_VerifyPWd.Text;
            A9DA_BasicPara.str_CodeplugPW = textBox_CodePlugPWd.Text;
        }
        #endregion

        #region ********************Form ￼界面更新********************
        private void textBox_VerifyPWd_Leave(object sender, EventArgs e)
        {
            // The model is updated first so the comparison below sees this box's latest text.
            A9DA_BasicPara.str_VerifyPW = textBox_VerifyPWd.Text;
            // When focus moves straight into the partner password box, the check is put off so the
            // user can finish typing the second entry. The comparison happens once focus leaves
            // the pair, from whichever box was last.
            if (splitContainer2.ActiveControl != textBox_CodePlugPWd)
            {
                if (A9DA_BasicPara.str_VerifyPW != A9DA_BasicPara.str_CodeplugPW)
                {
                    // On a mismatch the user is warned and both entries return to the confirmed
                    // password.
                    MessageBox.Show(A9DA_LanValue_Array[65], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }
        }

        private void textBox_VerifyPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, Enter (13) and Backspace (8) pass. Any other key is replaced with '\0',
            // which drops it. Char.IsNumber also accepts Unicode numeric characters beyond 0–9.
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 13) && (e.KeyChar != 8))
            {
                e.KeyChar = '\0';
            }
            else
            {
                // g_KeyPress is shared by the whole form; textBox_VoxDelayTime_Leave reads and
                // clears it.
                g_KeyPress = true;
            }
        }

        private void textBox_CodePlugPWd_Leave(object sender, EventArgs e)
        {
            // Mirrors textBox_VerifyPWd_Leave with the roles of the two boxes swapped.
            A9DA_BasicPara.str_CodeplugPW = textBox_CodePlugPWd.Text;
            if (splitContainer2.ActiveControl != textBox_VerifyPWd)
            {
                if (A9DA_BasicPara.str_VerifyPW != A9DA_BasicPara.str_CodeplugPW)
                {
                    MessageBox.Show(A9DA_LanValue_Array[65], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }
        }

        private void textBox_CodePlugPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter as the verify box.
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 13) && (e.KeyChar != 8))
            {
                e.KeyChar = '\0';
            }
            else
            {
                g_KeyPress = true;
            }
        }

        private void textBox_PwOnContent_Leave(object sender, EventArgs e)
        {
            // The power-on text is stored only when focus leaves, so the model can lag the box
            // while the user is typing.
            A9DA_BasicPara.str_PwrOnContent = textBox_PwOnContent.Text;
        }

        private void textBox_PwOnContent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace and Ctrl+C always pass. For any other key, once the text's byte
            // count in the default code page has reached A9DA_PowOnContent_MAXBYTE, the key is
            // swallowed. The count is taken before the new character is added, so a multi-byte
            // character typed one byte short of the limit can still go one byte over.
            if (e.KeyChar != 13 && e.KeyChar != 8 && e.KeyChar != (char)3)
            {
                string LimitContent =textBox_PwOnContent.Text;
                int LimitMaxChar = Encoding.Default.GetByteCount(LimitContent);
                if (LimitMaxChar >= A9DA_PowOnContent_MAXBYTE)
                {
                    e.Handled = true;
                }
            }
        }

        private void textBox_PwOnContent_TextChanged(object sender, EventArgs e)
        {
            string LimitContent = textBox_PwOnContent.Text;
            int LimitMaxChar = Encoding.Default.GetByteCount(LimitContent);
            // When the text reaches exactly 13 bytes, this saves a snapshot that can be
            // restored later. Bytes are counted in the system default code page, so one character
            // may count as more than one byte.
            if (LimitMaxChar == 13)
            {
                    PowOnContent_Temp = GetString(LimitContent, 13);
            }

            // This is the second guard and catches text that the KeyPress check let through. At
            // exactly one byte over the limit, the user is warned and the box reverts to
            // PowOnContent_Temp. Assigning Text here raises TextChanged again with the restored
            // text.
            if (LimitMaxChar == A9DA_PowOnContent_MAXBYTE + 1)
            {
                MessageBox.Show(A9DA_LanValue_Array[37], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_PwOnContent.Text = PowOnContent_Temp;
            }
        }

        //实现对话筒延迟只能输入数值的动作 -Begin-
        private void textBox_VoxDelayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, Enter, Backspace, the decimal point and Ctrl+C, and drops everything
            // else. Range checks are left to the Leave handler.
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 13) && (e.KeyChar != 8) && (e.KeyChar != '.') && (e.KeyChar != (char)3))
            {
                e.KeyChar = '\0';
            }
            else if (e.KeyChar == '.')
            {
                // A second decimal point is rejected, so "1.2.3" cannot be typed. A point on its
                // own does not set g_KeyPress.
                if (textBox_VoxDelayTime.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = '\0';
                }
            }
            else
            {
                g_KeyPress = true;
            }
        }

        private void textBox_VoxDelayTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete raises KeyDown but no KeyPress, so this sets the flag that lets deletions be
            // checked on Leave.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_VoxDelayTime_Leave(object sender, EventArgs e)
        {
            //只有在键盘按下时才进行以下操作
            if (g_KeyPress)
            {
                // Validation runs only after a key has set g_KeyPress, so merely tabbing through
                // the box leaves its text as it is.
                string voxTime = textBox_VoxDelayTime.Text;
                // Empty or whitespace text is rejected and the box shows the stored value again.
                if (string.IsNullOrWhiteSpace(voxTime))
                {
                    MessageBox.Show(A9DA_LanValue_Array[29], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_VoxDelayTime.Text = A9DA_BasicPara.str_VOXDelayTime;
                }
                else
                {
                    //检查范围是否在0.1--25.5秒之间
                    if (!Time_Range(ref voxTime, VOX_TIME_MIN, VOX_TIME_MAX))
                    {
                        // Text that does not parse, or is out of range, is rejected the same way,
                        // so the stored delay never takes an invalid value.
                        MessageBox.Show(A9DA_LanValue_Array[30], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_VoxDelayTime.Text = A9DA_BasicPara.str_VOXDelayTime;
                    }
                    else
                    {
                        // The one-decimal form from Time_Range goes back into the box, and that
                        // same text becomes the stored value.
                        textBox_VoxDelayTime.Text = voxTime;
                        A9DA_BasicPara.str_VOXDelayTime = textBox_VoxDelayTime.Text;
                    }
                }
                //数据处理结束置为false
                g_KeyPress = false;
            }
        }
        //实现对话筒延迟只能输入数值的动作 -End-

        private void comboBox_SQLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and this guard keeps -1 out of the
            // model. Every combo handler below follows the same pattern.
            if (comboBox_SQLevel.SelectedIndex >= 0)
                A9DA_BasicPara.int_SQLevel = comboBox_SQLevel.SelectedIndex;
        }

        private void comboBox_SQLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking KeyPress handled stops typed characters from jumping to a matching item.
            e.Handled = true;
        }

        private void comboBox_SQLevel_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking KeyDown handled also stops arrow and navigation keys from changing the
            // selection. The value can then only be picked from the drop-down list.
            e.Handled = true;
        }


        private void comboBox_SBatModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Battery-mode selection is stored as its list index.
            if (comboBox_SBatModel.SelectedIndex >= 0)
                A9DA_BasicPara.int_BatteryMode = comboBox_SBatModel.SelectedIndex;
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
            // Battery-save delay is stored as its list index.
            if (comboBox_SBatDelay.SelectedIndex >= 0)
                A9DA_BasicPara.int_SaveModeDelay = comboBox_SBatDelay.SelectedIndex;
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
            if (comboBox_BackLight.SelectedIndex >= 0)
            {
                // The backlight index is stored before SetBackLightTime reads the combo to enable
                // or disable the time list.
                A9DA_BasicPara.int_BackLight = comboBox_BackLight.SelectedIndex;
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
            // The backlight time index is kept even while that list is disabled.
            if (comboBox_BackLightTime.SelectedIndex >= 0)
                A9DA_BasicPara.int_BackLightTime = comboBox_BackLightTime.SelectedIndex;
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
            // Key-lock selection is stored as its list index.
            if (comboBox_KeyLock.SelectedIndex >= 0)
                A9DA_BasicPara.int_KeyLock = comboBox_KeyLock.SelectedIndex;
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
                A9DA_BasicPara.int_ReverseBurst = comboBox_ReverseBurst.SelectedIndex;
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
                A9DA_BasicPara.int_MenuReset = comboBox_MenuReTime.SelectedIndex;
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
            // The menu language index is stored here; nothing in this handler changes the form's
            // own language.
            if (comboBox_MenuLanguage.SelectedIndex >= 0)
                A9DA_BasicPara.int_Language = comboBox_MenuLanguage.SelectedIndex;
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
                A9DA_BasicPara.int_RemoteMonitor = comboBox_RemoteMonitor.SelectedIndex;//RemoteMonitor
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
                A9DA_BasicPara.int_RecordingStandby = comboBox_RecordingStandby.SelectedIndex;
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
                A9DA_BasicPara.int_ESCAlert = comboBox_ESCAlert.SelectedIndex;//Esc_Alert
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
                A9DA_BasicPara.int_InterferenceSuppressor = comboBox_Interfer.SelectedIndex;//InterferenceSuppressor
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
                A9DA_BasicPara.int_OnDisplay = comboBox_OnDisplay.SelectedIndex;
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
            if (comboBox_TOT.SelectedIndex >= 0)
            {
                // The TOT index is stored, and then SetTOT enables or disables the warning, re-key
                // and reset lists.
                A9DA_BasicPara.int_TOT = comboBox_TOT.SelectedIndex;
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
            // Kept even while TOT is at index 0 and this list is disabled.
            if (comboBox_TOTWarning.SelectedIndex >= 0)
                A9DA_BasicPara.int_TOTWaming = comboBox_TOTWarning.SelectedIndex;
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
                A9DA_BasicPara.int_TOTReKey = comboBox_TOTReKey.SelectedIndex;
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
                A9DA_BasicPara.int_TOTReset  = comboBox_TOTReset.SelectedIndex;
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
            if (comboBox_VOX.SelectedIndex >= 0)
            {
                // The VOX index is stored, and then SetVOX enables or disables the sensitivity
                // list and the delay box.
                A9DA_BasicPara.int_VOX = comboBox_VOX.SelectedIndex;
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
            // The sensitivity index is stored as shown; the delay box has its own Leave check.
            if (comboBox_VOXSensit.SelectedIndex >= 0)
                A9DA_BasicPara.int_Sensitivity = comboBox_VOXSensit.SelectedIndex;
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

        }
        #endregion

        public ProgramKey A9DA_ProgramKey_Ext
        {
            // Gives other classes read and write access to the form's program-key settings object.
            get { return this.A9DA_ProgramKey; }
            set { this.A9DA_ProgramKey = value; }
        }

        public List<OneTouch> A9DA_OneKeySet_Ext
        {
            // The getter returns the form's own List object, so callers that change it change the
            // form's one-touch data.
            get { return this.A9DA_OneKeySet; }
            set { this.A9DA_OneKeySet = value; }
        }


        /// <summary>
        /// Builds the one-touch key table and must be called once per form. A second call would add
        /// columns whose names already exist, which DataTable rejects, and would subscribe a second
        /// handler. Four string columns take their captions from the language array. Four hidden
        /// drop-down editors are placed inside the grid, six fixed rows are added and the grid is
        /// locked against user edits. The program-key lists are then reset and the channel-update
        /// event is wired.
        /// </summary>
        private void A9DA_OneKeySet_InitComponent()
        {
            RecSelKeyMSG = A9DA_LanValue_Array[59];
            Hint = A9DA_LanValue_Array[28];
            CancelFnMSG = A9DA_LanValue_Array[60];
            
            // The columns must exist before the DataSource is set at 668, because the grid builds
            // its columns from them.
            dt_OneKeySet.Columns.Add(A9DA_LanValue_Array[3], Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A9DA_LanValue_Array[4], Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A9DA_LanValue_Array[5], Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A9DA_LanValue_Array[6], Type.GetType("System.String"));

            // Only the call-mode list is filled here; the other three lists start empty.
            comboBox_CallMode.Items.AddRange(new object[] { A9DA_LanValue_Array[0], A9DA_LanValue_Array[7] });
            comboBox_CallMode.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallMode.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList lets the user pick an item but not type free text.
            comboBox_CallMode.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_CallMode.Visible = false;

            comboBox_CallTable.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallTable.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_CallTable.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_CallTable.Visible = false;

            comboBox_CallType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallType.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_CallType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_CallType.Visible = false;

            comboBox_SMS.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_SMS.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_SMS.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_SMS.Visible = false;

            // Exactly six rows are added. Row indexes 0–5 are later used directly as indexes into
            // A9DA_OneKeySet.
            for (int i = 0; i < 6; i++)
            {
                dt_OneKeySet.Rows.Add();
            }
            dataGridView_OneKeySet.DataSource = dt_OneKeySet;

            // Adding the editors as child controls of the grid makes them draw inside the grid
            // area; they stay hidden until shown.
            dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallType);
            dataGridView_OneKeySet.Controls.Add(comboBox_SMS);

            dataGridView_OneKeySet.BorderStyle = BorderStyle.None;
            dataGridView_OneKeySet.BackgroundColor = Color.White;

            //设置表格的宽度
            dataGridView_OneKeySet.Columns[1].Width = 135;
            // Column indexes here refer to the grid columns generated from dt_OneKeySet; column 0
            // keeps its default width.
            dataGridView_OneKeySet.Columns[2].Width = 120;
            dataGridView_OneKeySet.Columns[3].Width = 310;

            dataGridView_OneKeySet.TopLeftHeaderCell.Value = A9DA_LanValue_Array[2];

            dataGridView_OneKeySet.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridView_OneKeySet.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // With no user row adding or deleting, the table stays at six rows.
            dataGridView_OneKeySet.AllowUserToAddRows = false;
            dataGridView_OneKeySet.AllowUserToDeleteRows = false;
            dataGridView_OneKeySet.AllowUserToOrderColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeRows = false;
            dataGridView_OneKeySet.MultiSelect = false;
            dataGridView_OneKeySet.ReadOnly = true;

            //禁用表头排序功能
            for (int i = 0; i < dataGridView_OneKeySet.Columns.Count; i++)
            {
                // Sorting is disabled so that each grid row index always matches the same
                // A9DA_OneKeySet entry, which the DropDownClosed handler relies on.
                dataGridView_OneKeySet.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The lists are replaced with new empty ones, so anything they held before is
            // discarded.
            A9DA_ProgramKey.int_AvailChannel_NO = new List<int>();
            A9DA_ProgramKey.CallTable_Contact = new List<string>();
            A9DA_ProgramKey.SMS_Content = new List<string>();

            // The available-channel list starts as 0, 1, 2.
            A9DA_ProgramKey.int_AvailChannel_NO.AddRange(new int[]{0, 1, 2});

            // From now on, each UpdataAvailableCh event from A9DA_CpsControl calls
            // A9DA_ProgramKey_AvailableCH.
            A9DA_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A9DA_ProgramKey_AvailableCH);
        }

        private void A9DA_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
        {
            // The event's Text1 and the current channel index g_A9DA_CurrentChIndex are passed to
            // updata_programkey. The call goes through an object built around A9DA_ProgramKey.
            string mystr = e.Text1;
            ProgramKey t_ProgramKey = new Program(A9DA_ProgramKey);
            t_ProgramKey.updata_programkey(g_A9DA_CurrentChIndex, mystr);
        }

        /// <summary>
        /// Scans every digital contact and returns the type of the last one whose name equals
        /// Items. Only types 0, 1 and 2 are copied; a later match with another type leaves the
        /// earlier result. With no match the result is 0. Example: contacts ("A",1) then ("A",2)
        /// with Items "A" give 2; ("A",1) then ("A",5) give 1.
        /// </summary>
        private int Check_ContactTypeImage(string Items)
        {
            int result = 0;
            int t_No = A9DA_DigitalContact.Count;
            for (int i = 0; i < t_No; i++)
            {
                if (A9DA_DigitalContact[i].str_ContactName == Items)
                {
                    if (A9DA_DigitalContact[i].int_ContactType == 0)
                    {
                        result = 0;
                    }
                    else if (A9DA_DigitalContact[i].int_ContactType == 1)
                    {
                        result = 1;
                    }
                    else if (A9DA_DigitalContact[i].int_ContactType == 2)
                    {
                        result = 2;
                    }
                }
            }
            return result;
        }

        private void comboBox_CallTable_MouseMove(object sender, MouseEventArgs e)
        {
            // While the mouse is over the call-table list, OwnerDrawFixed mode hands item painting
            // to the DrawItem event.
            comboBox_CallTable.DrawMode = DrawMode.OwnerDrawFixed;
        }

        private void comboBox_CallTable_MouseLeave(object sender, EventArgs e)
        {
            // Back to normal drawing once the mouse leaves.
            comboBox_CallTable.DrawMode = DrawMode.Normal;
        }

        private void comboBox_CallTable_DropDownClosed(object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;  //鼠标离开Table呼叫表，恢复comboBox本身形状
            // The row being edited is the grid's current row. CurrentRow must not be null here,
            // and its index must be one of the six A9DA_OneKeySet entries.
            int t_item_no = dataGridView_OneKeySet.CurrentRow.Index;
            // The chosen list index is stored. It must be a valid index into CallTable_Contact,
            // because the next line uses it to look up the contact name.
            A9DA_OneKeySet[t_item_no].int_CallTable = comboBox_CallTable.SelectedIndex;
            // Column 1 of the bound table shows the chosen contact's name; the grid updates
            // through its binding.
            dt_OneKeySet.Rows[t_item_no][1] = A9DA_ProgramKey.CallTable_Contact[A9DA_OneKeySet[t_item_no].int_CallTable];
            // Com_Type_Change then updates the same row's other fields for the new choice.
            Com_Type_Change(t_item_no);
        }
    }
}
