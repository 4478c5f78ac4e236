/*
 * Copies edits on the basic-settings page into A5D_BasicPara. Each drop-down list stores its
 * SelectedIndex directly as a parameter value, and its KeyPress and KeyDown handlers mark every
 * keystroke as handled. The backlight, TOT and VOX lists then call a follow-up method. The
 * power-on text is kept under a byte limit by rolling it back to a snapshot held in
 * PowOnContent_Temp. The VOX delay box filters keystrokes, and the shared g_KeyPress flag, set
 * while typing, tells its Leave handler whether to check the text against VOX_TIME_MIN and
 * VOX_TIME_MAX.
 */
using System;
using System.Text;
using System.Windows.Forms;
using static SyveTro.PublicClass;
using System.Resources;

namespace SyveTro
{
    public partial class A5DForm : System.Windows.Forms.Form
    {
        #region PowOnContent

        /// <summary>
        /// Runs on every change to the power-on text, including changes made from code, so the same
        /// handler both records the fallback and enforces the limit.
        /// </summary>
        private void textBox_PwOnContent_TextChanged(object sender, EventArgs e)
        {
            string str_PowOnContent = textBox_PwOnContent.Text;
            // The length is counted in bytes of Encoding.Default, not in characters, so a
            // character that encodes to more than one byte uses up more of the limit. For example,
            // typing single-byte characters one at a time saves a snapshot at 13 bytes. A 14th
            // byte is let through with no snapshot and no rollback. The 15th byte rolls the text
            // back to the 13-byte snapshot.
            int i_PowOnContentByte = Encoding.Default.GetByteCount(str_PowOnContent);
            // When the text lands exactly on 13 bytes it is saved as the fallback value
            // that an overlong edit is rolled back to.
            if (i_PowOnContentByte == 13)
            {
                // GetString is given the same 13 as its length argument, and its result is the
                // value put back by the rollback below.
                PowOnContent_Temp = GetString(str_PowOnContent, 13);
            }
            // The rollback fires when the byte count reaches 15 or more, so an edit that jumps
            // past 15 in one step, such as a paste or a double-byte character, also triggers
            // it.
            if (i_PowOnContentByte >= 15)
            {
                // The warning appears while the overlong text is still in the box, before the
                // snapshot replaces it.
                MessageBox.Show(A5D_LanValue_Array[37], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Assigning Text raises this handler again; it then sees the byte count of the
                // restored text, so the message shows only once as long as that text is under 15
                // bytes.
                textBox_PwOnContent.Text = PowOnContent_Temp;
                return;
            }
        }

        #endregion

        #region VoxDelayTime

        /// <summary>
        /// Filters keystrokes for the VOX delay time. Digits, Enter, the decimal point and the
        /// other character codes listed by number get through, and every other key is dropped.
        /// </summary>
        private void textBox_VoxDelayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 3)
            {
                // Replacing the key with character 0 keeps it from being inserted into the box.
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == 46)//'.'
            {
                // Only one decimal point is allowed: a point is dropped whenever the text already
                // holds one anywhere.
                if (textBox_VoxDelayTime.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = (char)0;
                }
            }
            else
            {
                // The flag is set for accepted keys other than the point, so typing nothing but a
                // point does not by itself mark the field for checking when it loses focus.
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Delete raises no KeyPress, so it is caught here to mark the field as edited.
        /// </summary>
        private void textBox_VoxDelayTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Checks the delay only if a key has passed the filters since the field was last left.
        /// Text changed without such a key, for instance by assigning Text from code, is not
        /// checked.
        /// </summary>
        private void textBox_VoxDelayTime_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string str_RowData = textBox_VoxDelayTime.Text;
                // Empty or blank text is refused, and the last accepted
                // A5D_BasicPara.str_VOXDelayTime is put back.
                if (string.IsNullOrWhiteSpace(str_RowData))
                {
                    MessageBox.Show(A5D_LanValue_Array[29], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_VoxDelayTime.Text = A5D_BasicPara.str_VOXDelayTime;
                }
                else
                {
                    // Time_Range gets the text by reference. When it accepts, the text it leaves
                    // in str_RowData is what is shown and stored, so any rewriting it does reaches
                    // the parameter.
                    if (!Time_Range(ref str_RowData, VOX_TIME_MIN, VOX_TIME_MAX))
                    {
                        MessageBox.Show(A5D_LanValue_Array[30], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_VoxDelayTime.Text = A5D_BasicPara.str_VOXDelayTime;
                    }
                    else
                    {
                        textBox_VoxDelayTime.Text = str_RowData;
                        // A5D_BasicPara.str_VOXDelayTime changes only on this accepted path, which
                        // is why both refusal branches can restore the field from it.
                        A5D_BasicPara.str_VOXDelayTime = textBox_VoxDelayTime.Text;
                    }
                }
            }
            // The flag is cleared on every exit, so leaving the field again without typing skips
            // the check.
            g_KeyPress = false;
        }

        #endregion

        #region SQLevel

        /// <summary>
        /// SelectedIndex is -1 when the list has no selection, as after its items are cleared. That
        /// case is skipped, so int_SQLevel keeps its previous value. The stored value is the item's
        /// position, so the order of the items fixes what each stored number means.
        /// </summary>
        private void comboBox_SQLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SQLevel.SelectedIndex >= 0)
                A5D_BasicPara.int_SQLevel = comboBox_SQLevel.SelectedIndex;
        }

        /// <summary>
        /// Marking each typed character as handled keeps it from reaching the list's own key
        /// processing.
        /// </summary>
        private void comboBox_SQLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// KeyDown is marked handled too, so keys that raise no KeyPress, such as the arrow keys,
        /// are swallowed as well.
        /// </summary>
        private void comboBox_SQLevel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region SBatModel

        /// <summary>
        /// The position in comboBox_SBatModel becomes int_BatteryMode, and -1 is ignored as for the
        /// other lists.
        /// </summary>
        private void comboBox_SBatModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SBatModel.SelectedIndex >= 0)
                A5D_BasicPara.int_BatteryMode = comboBox_SBatModel.SelectedIndex;
        }

        private void comboBox_SBatModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SBatModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region SBatDelay

        /// <summary>
        /// comboBox_SBatDelay is stored as int_SaveModeDelay, the name the parameter uses rather
        /// than the name of the box.
        /// </summary>
        private void comboBox_SBatDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SBatDelay.SelectedIndex >= 0)
                A5D_BasicPara.int_SaveModeDelay = comboBox_SBatDelay.SelectedIndex;
        }

        private void comboBox_SBatDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SBatDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region BackLight

        /// <summary>
        /// SetBackLightTime runs only after a real selection has been stored in int_BackLight. When
        /// the index is -1, neither the store nor the call happens.
        /// </summary>
        private void comboBox_BackLight_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_BackLight.SelectedIndex >= 0)
            {
                A5D_BasicPara.int_BackLight = comboBox_BackLight.SelectedIndex;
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

        #endregion

        #region BackLightTime

        /// <summary>
        /// int_BackLightTime is taken from the position alone; this handler does not look at
        /// int_BackLight.
        /// </summary>
        private void comboBox_BackLightTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_BackLightTime.SelectedIndex >= 0)
                A5D_BasicPara.int_BackLightTime = comboBox_BackLightTime.SelectedIndex;
        }

        private void comboBox_BackLightTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_BackLightTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region KeyLock

        private void comboBox_KeyLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_KeyLock.SelectedIndex >= 0)
                A5D_BasicPara.int_KeyLock = comboBox_KeyLock.SelectedIndex;
        }

        private void comboBox_KeyLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_KeyLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region ReverseBurst

        private void comboBox_ReverseBurst_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ReverseBurst.SelectedIndex >= 0)
                A5D_BasicPara.int_ReverseBurst = comboBox_ReverseBurst.SelectedIndex;
        }

        private void comboBox_ReverseBurst_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ReverseBurst_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region MenuReTime

        private void comboBox_MenuReTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MenuReTime.SelectedIndex >= 0)
                A5D_BasicPara.int_MenuReset = comboBox_MenuReTime.SelectedIndex;
        }

        private void comboBox_MenuReTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MenuReTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region MenuLanguage

        /// <summary>
        /// Only int_Language is changed; this handler updates nothing else on the form.
        /// </summary>
        private void comboBox_MenuLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MenuLanguage.SelectedIndex >= 0)
                A5D_BasicPara.int_Language = comboBox_MenuLanguage.SelectedIndex;
        }

        private void comboBox_MenuLanguage_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MenuLanguage_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region RemoteMonitor

        private void comboBox_RemoteMonitor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RemoteMonitor.SelectedIndex >= 0)
                A5D_BasicPara.int_RemoteMonitor = comboBox_RemoteMonitor.SelectedIndex;
        }

        private void comboBox_RemoteMonitor_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RemoteMonitor_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region RecordingStandby

        private void comboBox_RecordingStandby_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RecordingStandby.SelectedIndex >= 0)
                A5D_BasicPara.int_RecordingStandby = comboBox_RecordingStandby.SelectedIndex;
        }

        private void comboBox_RecordingStandby_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RecordingStandby_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region ESCAlert

        private void comboBox_ESCAlert_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ESCAlert.SelectedIndex >= 0)
                A5D_BasicPara.int_ESCAlert = comboBox_ESCAlert.SelectedIndex;
        }

        private void comboBox_ESCAlert_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ESCAlert_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region Interfer

        /// <summary>
        /// comboBox_Interfer is stored as int_InterferenceSuppressor.
        /// </summary>
        private void comboBox_Interfer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Interfer.SelectedIndex >= 0)
                A5D_BasicPara.int_InterferenceSuppressor = comboBox_Interfer.SelectedIndex;
        }

        private void comboBox_Interfer_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_Interfer_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region OnDisplay

        private void comboBox_OnDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_OnDisplay.SelectedIndex >= 0)
                A5D_BasicPara.int_OnDisplay = comboBox_OnDisplay.SelectedIndex;
        }

        private void comboBox_OnDisplay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_OnDisplay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region TOT

        /// <summary>
        /// As with the backlight and VOX lists, SetTOT is called only after the new int_TOT is
        /// stored, so a selection of -1 triggers neither.
        /// </summary>
        private void comboBox_TOT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOT.SelectedIndex >= 0)
            {
                A5D_BasicPara.int_TOT = comboBox_TOT.SelectedIndex;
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

        #endregion

        #region TOTWarning

        /// <summary>
        /// The box is comboBox_TOTWarning, but the field it writes is int_TOTWaming, the name as
        /// declared.
        /// </summary>
        private void comboBox_TOTWarning_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTWarning.SelectedIndex >= 0)
                A5D_BasicPara.int_TOTWaming = comboBox_TOTWarning.SelectedIndex;
        }

        private void comboBox_TOTWarning_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTWarning_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region TOTReKey

        private void comboBox_TOTReKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTReKey.SelectedIndex >= 0)
                A5D_BasicPara.int_TOTReKey = comboBox_TOTReKey.SelectedIndex;
        }

        private void comboBox_TOTReKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTReKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region TOTReset

        private void comboBox_TOTReset_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTReset.SelectedIndex >= 0)
                A5D_BasicPara.int_TOTReset = comboBox_TOTReset.SelectedIndex;
        }

        private void comboBox_TOTReset_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TOTReset_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region VOX

        /// <summary>
        /// int_VOX holds the new position before SetVOX runs.
        /// </summary>
        private void comboBox_VOX_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VOX.SelectedIndex >= 0)
            {
                A5D_BasicPara.int_VOX = comboBox_VOX.SelectedIndex;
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

        #endregion

        #region VOXSensit

        /// <summary>
        /// comboBox_VOXSensit writes int_Sensitivity.
        /// </summary>
        private void comboBox_VOXSensit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VOXSensit.SelectedIndex >= 0)
                A5D_BasicPara.int_Sensitivity = comboBox_VOXSensit.SelectedIndex;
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

        private void button_DelRecord_Click(object sender, EventArgs e)
        {

        }
    }
}
