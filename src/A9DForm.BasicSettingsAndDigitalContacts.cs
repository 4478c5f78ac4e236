/*
 * Holds the basic-settings and digital-contact parts of the A9D form and moves values between the
 * shared A9D_BasicPara and A9D_DigitalContact state and the controls that show them. Defaults are
 * written into that state first. The UIDis methods then push the state into the controls, and
 * change and leave handlers write each edit straight back. Text boxes filter keystrokes and check
 * their value when focus leaves, restoring the stored value on bad input, while combo boxes take
 * their value only from list selection. The contact part builds a three-column table bound to a
 * grid, keeps its rows in step with the contact list, and wires the contact add, remove and rename
 * events to other handlers of the form.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Timers = System.Timers;
using System.Text;
using System.Drawing;
using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A9DForm : Form
    {
        #region A9D panel Basic Setting
        /// <summary>
        /// Resets A9D_BasicPara to its defaults without touching any control, so
        /// A9D_BasicPara_UIDis has to run afterwards to show them. The int_ values that UIDis shows
        /// are combo box indices and must stay below the item count of the matching box.
        /// </summary>
        void A9D_BasicPara_DefaultValue()
        {
            // All three password strings start empty, so the code and verify boxes match and the
            // leave checks pass until the user types. str_ConfirmPW is also the value that
            // BasicPara_PasswardReset rolls back to.
            A9D_BasicPara.str_CodeplugPW = "";
            A9D_BasicPara.str_VerifyPW = "";
            A9D_BasicPara.str_ConfirmPW = "";
            // This text has to fit the A9D_PowOnContent_MAXBYTE byte limit that the power-on text
            // box enforces while typing.
            A9D_BasicPara.str_PwrOnContent = "VELVEMEX";
            // Kept as text with one decimal, the same form Time_Range produces, because the VOX
            // delay box shows and stores this string directly.
            A9D_BasicPara.str_VOXDelayTime = "2.0";
            
            A9D_BasicPara.int_SQLevel = 3;
            A9D_BasicPara.int_BatteryMode = 4;
            A9D_BasicPara.int_SaveModeDelay = 0;

            A9D_BasicPara.int_BackLight = 1;
            A9D_BasicPara.int_BackLightTime = 0;
            A9D_BasicPara.int_KeyLock = 0;
            A9D_BasicPara.int_ReverseBurst = 2;
            A9D_BasicPara.int_MenuReset = 6;
            A9D_BasicPara.int_Language = 1;
            A9D_BasicPara.int_RemoteMonitor = 10;
            A9D_BasicPara.int_RecordingStandby = 0;

            A9D_BasicPara.int_ESCAlert = 0;
            A9D_BasicPara.int_InterferenceSuppressor = 0;
            A9D_BasicPara.int_OnDisplay = 2;
            A9D_BasicPara.int_TOT = 1;
            A9D_BasicPara.int_TOTWaming = 10;

            A9D_BasicPara.int_TOTReKey = 2;
            A9D_BasicPara.int_TOTReset = 1;
            A9D_BasicPara.int_VOX = 1;
            A9D_BasicPara.int_Sensitivity = 5; 

            // These zone and channel fields get defaults here but are not shown by
            // A9D_BasicPara_UIDis.
            A9D_BasicPara.int_SelectZone = 2;
            A9D_BasicPara.int_MRMode = 1;
            A9D_BasicPara.int_HomeChMode = 0;
            A9D_BasicPara.int_PWRChIndex = 0; 
            A9D_BasicPara.int_PWRZone = 0;
            A9D_BasicPara.int_WorkZone = 2;
        }
        /// <summary>
        /// Copies A9D_BasicPara into the controls. Setting SelectedIndex raises
        /// SelectedIndexChanged only when the index really changes, and those handlers write the
        /// same value back, so the state is not altered. An index outside a box's item list throws
        /// ArgumentOutOfRangeException; for example, int_RemoteMonitor = 10 needs at least 11 items
        /// in comboBox_RemoteMonitor.
        /// </summary>
        void A9D_BasicPara_UIDis()
        {
            textBox_CodePlugPWd.Text = A9D_BasicPara.str_CodeplugPW;
            textBox_VerifyPWd.Text = A9D_BasicPara.str_VerifyPW;
            textBox_VoxDelayTime.Text = A9D_BasicPara.str_VOXDelayTime;
            textBox_PwOnContent.Text = A9D_BasicPara.str_PwrOnContent;

           
            
            comboBox_SQLevel.SelectedIndex = A9D_BasicPara.int_SQLevel;
            comboBox_SBatModel.SelectedIndex = A9D_BasicPara.int_BatteryMode;
            comboBox_SBatDelay.SelectedIndex = A9D_BasicPara.int_SaveModeDelay;

            comboBox_BackLight.SelectedIndex = A9D_BasicPara.int_BackLight;
            comboBox_BackLightTime.SelectedIndex = A9D_BasicPara.int_BackLightTime;
            comboBox_KeyLock.SelectedIndex = A9D_BasicPara.int_KeyLock;
            comboBox_ReverseBurst.SelectedIndex = A9D_BasicPara.int_ReverseBurst;
            comboBox_MenuReTime.SelectedIndex = A9D_BasicPara.int_MenuReset;
            comboBox_MenuLanguage.SelectedIndex = A9D_BasicPara.int_Language;
            comboBox_RemoteMonitor.SelectedIndex = A9D_BasicPara.int_RemoteMonitor;
            comboBox_RecordingStandby.SelectedIndex = A9D_BasicPara.int_RecordingStandby;

            comboBox_ESCAlert.SelectedIndex = A9D_BasicPara.int_ESCAlert;
            comboBox_Interfer.SelectedIndex = A9D_BasicPara.int_InterferenceSuppressor;
            comboBox_OnDisplay.SelectedIndex = A9D_BasicPara.int_OnDisplay;
            comboBox_TOT.SelectedIndex = A9D_BasicPara.int_TOT;
            comboBox_TOTWarning.SelectedIndex = A9D_BasicPara.int_TOTWaming;
            comboBox_TOTReKey.SelectedIndex = A9D_BasicPara.int_TOTReKey;
            comboBox_TOTReset.SelectedIndex = A9D_BasicPara.int_TOTReset;
            comboBox_VOX.SelectedIndex = A9D_BasicPara.int_VOX;
            comboBox_VOXSensit.SelectedIndex = A9D_BasicPara.int_Sensitivity;
            

            // The three Set calls are needed because a box whose index was already equal raises no
            // SelectedIndexChanged, and its dependent controls would otherwise keep their previous
            // enabled state.
            SetBackLightTime();
            SetVOX();
            SetTOT();
        }
        
        /// <summary>
        /// Parses v_time as a float with the current culture and accepts it only when it lies
        /// within v_MinTime..v_MaxTime, both ends included. On success v_time is rewritten with one
        /// decimal, e.g. "3" becomes "3.0" and "2.50" becomes "2.5". Unparseable and out-of-range
        /// input both return false and leave v_time untouched, so the caller can fall back to the
        /// stored value.
        /// </summary>
        private bool Time_Range(ref string v_time, float v_MinTime, float v_MaxTime)
        {
            float time = 0;
            if (!float.TryParse(v_time, out time))
            {
                return false;
            }
            if (time < v_MinTime || time > v_MaxTime)
            {
                return false;
            }
            else
            { 
                v_time = time.ToString("F1");
                return true;
            }
        }

        /// <summary>
        /// Index 0 of the back-light box disables the back-light time box, and any other index
        /// enables it. Disabling leaves the stored int_BackLightTime as it was.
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
        /// VOX index 0 disables both the sensitivity box and the delay text box, so neither takes
        /// input while VOX is off. The stored values are kept.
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
        /// TOT index 0 disables the warning, re-key and reset boxes together, and any other index
        /// enables all three. Their stored values are kept either way.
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
        /// Rolls both password boxes and both stored passwords back to str_ConfirmPW, the copy
        /// taken by BasicPara_OldPasswardUpdate. Afterwards the pair matches again, so the next
        /// leave check passes.
        /// </summary>
        public void BasicPara_PasswardReset()
        {
            textBox_VerifyPWd.Text = A9D_BasicPara.str_ConfirmPW;
            textBox_CodePlugPWd.Text = A9D_BasicPara.str_ConfirmPW;
            
            A9D_BasicPara.str_VerifyPW = A9D_BasicPara.str_ConfirmPW;
            A9D_BasicPara.str_CodeplugPW = A9D_BasicPara.str_ConfirmPW;
        }

        /// <summary>
        /// Snapshots the code box text as the rollback value. Without this call, a mismatch resets
        /// both passwords to whatever str_ConfirmPW last held, which is empty after
        /// A9D_BasicPara_DefaultValue.
        /// </summary>
        public void BasicPara_OldPasswardUpdate()
        {
            A9D_BasicPara.str_ConfirmPW = textBox_CodePlugPWd.Text;
        }

        /// <summary>
        /// Reads both password boxes into the state without comparing them; the match check lives
        /// only in the two Leave handlers.
        /// </summary>
        public void BasicPara_GetNewPassward()
        {
            A9D_BasicPara.str_VerifyPW = textBox_VerifyPWd.Text;
            A9D_BasicPara.str_CodeplugPW = textBox_CodePlugPWd.Text;
        }

        /// <summary>
        /// Stores the verify text, then compares it with the stored code password unless focus is
        /// moving to the code box. That skip lets the user go from one box to the other without a
        /// warning while the pair is half typed; the code box's own Leave runs the check when focus
        /// leaves the pair from there. On a mismatch a warning shows and both passwords are reset.
        /// </summary>
        private void textBox_VerifyPWd_Leave(object sender, EventArgs e)
        {
            A9D_BasicPara.str_VerifyPW = textBox_VerifyPWd.Text;
            if (splitContainer2.ActiveControl != textBox_CodePlugPWd)
            {
                if (A9D_BasicPara.str_VerifyPW != A9D_BasicPara.str_CodeplugPW)
                {
                    MessageBox.Show(A9D_LanValue_Array[65], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }
        }

        /// <summary>
        /// Accepts only digits, Enter and Backspace; any other character is replaced with the null
        /// character, which the text box does not insert. char.IsNumber also accepts Unicode
        /// numeric characters other than 0 to 9. Accepted keys set the shared g_KeyPress flag,
        /// which textBox_VoxDelayTime_Leave reads and clears.
        /// </summary>
        private void textBox_VerifyPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && (
                (e.KeyChar != (char)Keys.Enter) && (e.KeyChar != (char)Keys.Back)))
            {
                e.KeyChar = (char)0;
            }
            else
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Mirror of textBox_VerifyPWd_Leave: stores the code text and compares the pair unless
        /// focus is going to the verify box.
        /// </summary>
        private void textBox_CodePlugPWd_Leave(object sender, EventArgs e)
        {
            A9D_BasicPara.str_CodeplugPW = textBox_CodePlugPWd.Text;
            if (splitContainer2.ActiveControl != textBox_VerifyPWd)
            {
                if (A9D_BasicPara.str_VerifyPW != A9D_BasicPara.str_CodeplugPW)
                {
                    MessageBox.Show(A9D_LanValue_Array[65], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }
        }

        /// <summary>
        /// Same digit filter as the verify box, and it also sets the shared g_KeyPress flag for
        /// accepted keys.
        /// </summary>
        private void textBox_CodePlugPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && (
                (e.KeyChar != (char)Keys.Enter) && (e.KeyChar != (char)Keys.Back)))
            {
                e.KeyChar = (char)0;
            }
            else
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// The power-on text is saved to the state only on leave; the byte limit is enforced during
        /// typing by the KeyPress and TextChanged handlers.
        /// </summary>
        private void textBox_PwOnContent_Leave(object sender, EventArgs e)
        {
            A9D_BasicPara.str_PwrOnContent = textBox_PwOnContent.Text;
        }

        /// <summary>
        /// Blocks any new character once the current text already has A9D_PowOnContent_MAXBYTE or
        /// more bytes in Encoding.Default. Enter, Backspace and Keys.Cancel still pass. The count
        /// is taken from the text before the key and ignores any selection, so typing over selected
        /// text is blocked at the limit as well.
        /// </summary>
        private void textBox_PwOnContent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != (char)Keys.Enter) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != (char)Keys.Cancel))
            {
                string cur_str = textBox_PwOnContent.Text;
                int byteCount = System.Text.Encoding.Default.GetByteCount(cur_str);
                if (byteCount >= A9D_PowOnContent_MAXBYTE)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Counts bytes in Encoding.Default, so a character that takes two bytes there counts twice
        /// toward the limit.
        /// </summary>
        private void textBox_PwOnContent_TextChanged(object sender, EventArgs e)
        {
            string cur_str = textBox_PwOnContent.Text;
            int byteCount = System.Text.Encoding.Default.GetByteCount(cur_str);
            if (byteCount == 13)
            {
                // The copy is taken only when the byte count lands exactly on 13, so
                // PowOnContent_Temp holds the last text that reached that size and is what an
                // over-long entry is rolled back to.
                PowOnContent_Temp = GetString(cur_str, 13);//临时存储
            }
            // Typing is already blocked once the text reaches A9D_PowOnContent_MAXBYTE bytes, so
            // going one byte or more over is what a paste or a multi-byte character produces; the
            // warning is shown and the text falls back to the last saved copy.
            if (byteCount >= A9D_PowOnContent_MAXBYTE + 1)
            {
                MessageBox.Show(A9D_LanValue_Array[37], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Assigning Text raises TextChanged again, this time with the restored text.
                textBox_PwOnContent.Text = PowOnContent_Temp;
            }
        }

        /// <summary>
        /// Accepts digits, Enter, Backspace, Keys.Cancel and a single decimal point. A second '.'
        /// is rejected whenever the text already contains one, even if that dot is selected and
        /// would be replaced. An accepted '.' does not set g_KeyPress, while digits and the other
        /// accepted keys do, and that flag decides whether the Leave handler validates.
        /// </summary>
        private void textBox_VoxDelayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && (
                (e.KeyChar != (char)Keys.Enter) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != '.') && (e.KeyChar != (char)Keys.Cancel)))
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                if (textBox_VoxDelayTime.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = (char)0;
                }
            }
            else
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Delete does not raise KeyPress, so it is caught here to mark the text as edited.
        /// </summary>
        private void textBox_VoxDelayTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            } 
        }

        /// <summary>
        /// Validates only if a key marked the text as edited since the last check, and clears
        /// g_KeyPress afterwards in every branch. Empty or whitespace input restores the stored
        /// delay with a warning. A value that Time_Range rejects does the same with another
        /// message. An accepted value is written back in its one-decimal form and stored, e.g. an
        /// in-range "1" is shown and saved as "1.0".
        /// </summary>
        private void textBox_VoxDelayTime_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string str = textBox_VoxDelayTime.Text;
                //如果为空，则显示原始设置
                if (string.IsNullOrWhiteSpace(str))
                {
                    MessageBox.Show(A9D_LanValue_Array[29], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_VoxDelayTime.Text = A9D_BasicPara.str_VOXDelayTime;
                }
                else
                {
                    if (false == Time_Range(ref str, VOX_TIME_MIN, VOX_TIME_MAX))
                    {
                        MessageBox.Show(A9D_LanValue_Array[30], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_VoxDelayTime.Text = A9D_BasicPara.str_VOXDelayTime;
                    }
                    else
                    {
                        textBox_VoxDelayTime.Text = str;
                        A9D_BasicPara.str_VOXDelayTime = textBox_VoxDelayTime.Text;
                    }
                }
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, and the guard keeps that from being stored
        /// as a setting; every combo handler below uses the same guard.
        /// </summary>
        private void comboBox_SQLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_SQLevel.SelectedIndex >= 0)A9D_BasicPara.int_SQLevel = comboBox_SQLevel.SelectedIndex; 
        }

        /// <summary>
        /// This KeyPress and KeyDown pair marks every key as handled, so keystrokes are not passed
        /// on to the combo box's own handling. The same pair follows each combo box below.
        /// </summary>
        private void comboBox_SQLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SQLevel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SBatModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(comboBox_SBatModel.SelectedIndex >= 0)A9D_BasicPara.int_BatteryMode = comboBox_SBatModel.SelectedIndex;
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
            if (comboBox_SBatDelay.SelectedIndex >= 0) A9D_BasicPara.int_SaveModeDelay = comboBox_SBatDelay.SelectedIndex; 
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
        /// Besides storing the index, re-evaluates whether the back-light time box is enabled.
        /// </summary>
        private void comboBox_BackLight_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_BackLight.SelectedIndex >= 0) 
            {
                A9D_BasicPara.int_BackLight = comboBox_BackLight.SelectedIndex;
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
            A9D_BasicPara.int_BackLightTime = comboBox_BackLightTime.SelectedIndex;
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
            if (comboBox_KeyLock.SelectedIndex >= 0) A9D_BasicPara.int_KeyLock = comboBox_KeyLock.SelectedIndex; 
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
            if (comboBox_ReverseBurst.SelectedIndex >= 0) A9D_BasicPara.int_ReverseBurst = comboBox_ReverseBurst.SelectedIndex;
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
            if (comboBox_MenuReTime.SelectedIndex >= 0) A9D_BasicPara.int_MenuReset = comboBox_MenuReTime.SelectedIndex; 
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
            if (comboBox_MenuLanguage.SelectedIndex >= 0) A9D_BasicPara.int_Language = comboBox_MenuLanguage.SelectedIndex;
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
            if (comboBox_RemoteMonitor.SelectedIndex >= 0) A9D_BasicPara.int_RemoteMonitor = comboBox_RemoteMonitor.SelectedIndex;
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
            if (comboBox_RecordingStandby.SelectedIndex >= 0) A9D_BasicPara.int_RecordingStandby = comboBox_RecordingStandby.SelectedIndex; 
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
            if (comboBox_ESCAlert.SelectedIndex >= 0) A9D_BasicPara.int_ESCAlert = comboBox_ESCAlert.SelectedIndex; 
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
            if (comboBox_Interfer.SelectedIndex >= 0) A9D_BasicPara.int_InterferenceSuppressor = comboBox_Interfer.SelectedIndex;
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
            if (comboBox_OnDisplay.SelectedIndex >= 0)  A9D_BasicPara.int_OnDisplay = comboBox_OnDisplay.SelectedIndex;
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
        /// Stores the TOT index, then enables or disables the three dependent TOT boxes.
        /// </summary>
        private void comboBox_TOT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOT.SelectedIndex >= 0) 
            {
                A9D_BasicPara.int_TOT = comboBox_TOT.SelectedIndex;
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
            if (comboBox_TOTWarning.SelectedIndex >= 0) A9D_BasicPara.int_TOTWaming = comboBox_TOTWarning.SelectedIndex; 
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
            if (comboBox_TOTReKey.SelectedIndex >= 0) A9D_BasicPara.int_TOTReKey = comboBox_TOTReKey.SelectedIndex; 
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
            if (comboBox_TOTReset.SelectedIndex >= 0) A9D_BasicPara.int_TOTReset = comboBox_TOTReset.SelectedIndex; 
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
        /// Stores the VOX index, then toggles the sensitivity and delay controls.
        /// </summary>
        private void comboBox_VOX_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VOX.SelectedIndex >= 0) 
            {
                A9D_BasicPara.int_VOX = comboBox_VOX.SelectedIndex;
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
            if (comboBox_VOXSensit.SelectedIndex >= 0) A9D_BasicPara.int_Sensitivity = comboBox_VOXSensit.SelectedIndex;
        }

        private void comboBox_VOXSensit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VOXSensit_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region DigitalContact
        /// <summary>
        /// Exposes the contact list itself, not a copy. The setter replaces the list but leaves
        /// dt_DigitalContact untouched, so A9D_DigitalContact_UIReUpdate has to run to show the new
        /// entries.
        /// </summary>
        public List<DigitalContact> A9D_DigitalContact_Ext
        {
            get {return A9D_DigitalContact;}
            set {A9D_DigitalContact = value;}
        }
        void A9D_DigitalContact_InitComponent()
        {
            // The timer is created disabled. PromptClearTimerEnable starts it, and
            // PromptClearTimerEvent stops it after one tick.
            PromptClearTimer = new System.Timers.Timer(500);
            PromptClearTimer.Enabled = false;
            PromptClearTimer.Elapsed += new System.Timers.ElapsedEventHandler(PromptClearTimerEvent);
            // The order of these three texts fixes which text each combo index shows.
            comboBox_ContactType.Items.AddRange(new object[] {
                A9D_LanValue_Array[15],
                A9D_LanValue_Array[16],
                A9D_LanValue_Array[17]});
            comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;
            // The type box is hidden here and added to the grid's own controls further down.
            // A9D_DigitalContact_UIReUpdate hides it again after each rebuild.
            comboBox_ContactType.Visible = false;

            // Three string columns with headers taken from A9D_LanValue_Array. Column 0 receives
            // the name, column 1 the type text and column 2 the ID, as the UI methods fill them.
            dt_DigitalContact.Columns.Add(A9D_LanValue_Array[19], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A9D_LanValue_Array[20], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A9D_LanValue_Array[21], System.Type.GetType("System.String"));

            
            // Two blank rows match the two entries A9D_DigitalContact_Init creates, because
            // A9D_DigitalContact_UIDis writes into existing rows without adding any.
            int txIdItemIndex = 0;
            for (; txIdItemIndex < 2; txIdItemIndex++)
            {
                dt_DigitalContact.Rows.Add();
            }
            this.dataGridView_DigitalContact.DataSource = dt_DigitalContact;
            this.dataGridView_DigitalContact.TopLeftHeaderCell.Value = A9D_LanValue_Array[2];
            this.dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // With adding and deleting rows turned off for the user, the row count changes only
            // through dt_DigitalContact, as in A9D_DigitalContact_UIReUpdate.
            this.dataGridView_DigitalContact.AllowUserToAddRows = false; 
            this.dataGridView_DigitalContact.AllowUserToDeleteRows = false; 
            this.dataGridView_DigitalContact.AllowUserToOrderColumns = false; 
            this.dataGridView_DigitalContact.AllowUserToResizeColumns = false; 
            this.dataGridView_DigitalContact.AllowUserToResizeRows = false;
            this.dataGridView_DigitalContact.MultiSelect = false;
            this.dataGridView_DigitalContact.BackgroundColor = Color.White; 
            // Sorting is off for every column, so the grid shows rows in table order, the same
            // order as the contact list.
            for (int colIndex = 0; colIndex < this.dataGridView_DigitalContact.Columns.Count; colIndex++)
            {
                this.dataGridView_DigitalContact.Columns[colIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
            } 
            this.dataGridView_DigitalContact.Controls.Add((System.Windows.Forms.Control)comboBox_ContactType);

            // Multicast handlers run in subscription order. The three add handlers, four remove
            // handlers and three rename handlers are invoked in the order listed each time
            // A9D_CpsControl raises the event.
            A9D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A9D_CFRXGRPList_AvailableAddAll);
            A9D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A9D_ChInfo_ComboBox_TxNameAdd);
            A9D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A9D_OneKeySet_Com_CallTableAdd);

            A9D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9D_CFRXGRPList_AvailableRemoveAll);
            A9D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9D_CFRXGRPList_GrpMenRemoveAll);
            A9D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9D_ChInfo_ComboBox_TxNameRemove);
            A9D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9D_OneKeySet_Com_CallTableRemove);

            A9D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A9D_CFRXGRPList_ContactRenameAll);
            A9D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A9D_ChInfo_ComboBox_TxNameRename);
            A9D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A9D_OneKeySet_Com_CallTableRename);
        }

        /// <summary>
        /// Enables the timer, then reassigns Interval. On a running System.Timers.Timer, setting
        /// Interval restarts the countdown, so each call pushes the tick a full 500 ms out.
        /// </summary>
        private void PromptClearTimerEnable()
        {
            PromptClearTimer.Enabled = true;
            PromptClearTimer.Interval = 500;
        }

        /// <summary>
        /// Turns itself off so it fires once, then clears both prompt flags. With no
        /// SynchronizingObject set, Elapsed runs on a thread-pool thread; this handler writes only
        /// fields and no controls.
        /// </summary>
        private void PromptClearTimerEvent(object source, Timers.ElapsedEventArgs e)
        {
            PromptClearTimer.Enabled = false;
            g_IsPromptOn = false;
            b_PromptMSG = false;
        }
        /// <summary>
        /// Replaces the list contents with two new entries, the count that
        /// A9D_DigitalContact_DefaultValue indexes and that the grid starts with.
        /// </summary>
        public void A9D_DigitalContact_Init()
        {
            A9D_DigitalContact.Clear();
            for (int i = 0; i < 2; i++)
            {
                A9D_DigitalContact.Add(new DigitalContact());
            }
        }
        /// <summary>
        /// Requires at least two entries, as left by A9D_DigitalContact_Init, or indexing entry 1
        /// throws. Entry 1 gets type 2, which the UI methods show with A9D_CFBasicSet.str_AllCallID
        /// instead of its own str_ContactID.
        /// </summary>
        public void A9D_DigitalContact_DefaultValue()
        {
            A9D_DigitalContact[0].str_ContactName = "GRP-123";
            A9D_DigitalContact[0].int_ContactType = 1;
            A9D_DigitalContact[0].str_ContactID = "0123000";
            A9D_DigitalContact[1].str_ContactName = "CALL ALL";
            A9D_DigitalContact[1].int_ContactType = 2;
            A9D_DigitalContact[1].str_ContactID = "*******";
        }
        /// <summary>
        /// Rebuilds the table from scratch with one row per contact, so it works for any list
        /// length, and AcceptChanges then marks all rows unchanged. Each row gets the name, the
        /// type text from GetDigitalContactType, and an ID: str_AllCallID for type 2, otherwise the
        /// contact's own str_ContactID. A9D_DigitalContact_CallAllDis receives the type and the row
        /// index. For example, the default entry 0 (type 1) shows its own ID, while entry 1 (type
        /// 2) shows str_AllCallID.
        /// </summary>
        public void A9D_DigitalContact_UIReUpdate()
        {
            dt_DigitalContact.Rows.Clear();
            int a, i = 0;
            for (; i < A9D_DigitalContact.Count; i++)
            {
                dt_DigitalContact.Rows.Add();
                a = A9D_DigitalContact[i].int_ContactType;
                dt_DigitalContact.Rows[i][0] = A9D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(a);
                if (a == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A9D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A9D_DigitalContact[i].str_ContactID;
                }
                A9D_DigitalContact_CallAllDis(a, i);
            }
            dt_DigitalContact.AcceptChanges();
            comboBox_ContactType.Visible = false;
        }

        /// <summary>
        /// Fills rows in place like A9D_DigitalContact_UIReUpdate but adds none, so the table must
        /// already hold at least as many rows as the list or Rows[i] throws. It also skips
        /// AcceptChanges and leaves the type box as it is.
        /// </summary>
        private void A9D_DigitalContact_UIDis()
        {
            int a, i = 0;
            for (; i < A9D_DigitalContact.Count;i++ )
            {
                a = A9D_DigitalContact[i].int_ContactType;
                dt_DigitalContact.Rows[i][0] = A9D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(a);
                if (a == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A9D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A9D_DigitalContact[i].str_ContactID;
                }
                A9D_DigitalContact_CallAllDis(a, i);
            }
        }
        #endregion

        private void button_DelRecord_Click(object sender, EventArgs e)
        {

        }
    }
}

#pragma warning restore 1591
