/*
 * Handles the basic-settings page of the A2D form and writes its default-parameter file. Key
 * handlers filter what the text boxes accept and set g_KeyPress; the VOX delay box is checked only
 * on Leave, and only when that flag is set, which the check then clears. Each combo box copies its
 * SelectedIndex into a matching A2D_BasicPara field and ignores keyboard input. Some selections
 * also call SetBackLightTime, SetTOT or SetVOX. A2D_Save_DataFile writes the A2D_GetPara lines
 * once, then appends a byte length and an XOR checksum of those bytes, in the key_value form that
 * Split takes apart.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        private const int PANEL_MAX_NUM = 13;
        /// <summary>
        /// Lower and upper bounds that the VOX delay Leave handler passes to Time_Range. Whether
        /// the ends themselves count as valid is decided inside Time_Range.
        /// </summary>
        private const float VOX_TIME_MIN = 0.1f;
        private const float VOX_TIME_MAX = 25.5f;
        /// <summary>
        /// The KeyPress handler counts bytes in Encoding.Default before the new character is added.
        /// Text already at 13 bytes therefore still accepts one more key, and TextChanged handles
        /// whatever comes past that point.
        /// </summary>
        private const int A2D_PowOnContent_MAXBYTE = 14;
        /// <summary>
        /// Holds the last text seen at exactly 13 bytes, run through GetString. It stays null until
        /// that length has been reached once.
        /// </summary>
        private string PowOnContent_Temp = null;

        /// <summary>
        /// Both trailer lines are built in A2D_Save_DataFile and appended after the parameter
        /// lines, in the same key_value form that Split reads.
        /// </summary>
        string str_checkSUM;    //!<  the text checkSUM_
        string str_Bytelength;  //!<  the text Bytelength_
        int checkSUM = 0;

        /// <summary>
        /// Upper bound of the loop that writes A2D_GetPara entries. Each index from 0 to
        /// DataTotal-1 becomes one line of the default file.
        /// </summary>
        int DataTotal = 0;      //!<  来记录一共有多少行

        #region //!< 控件
        Button button_DelRecord;
        ComboBox comboBox_MenuReTime;
        ComboBox comboBox_RemoteMonitor;
        ComboBox comboBox_RecordingStandby;
        ComboBox comboBox_ESCAlert;
        ComboBox comboBox_Interfer;
        ComboBox comboBox_OnDisplay;
        ComboBox comboBox_MenuLanguage;
        ComboBox comboBox_ReverseBurst;
        ComboBox comboBox_SBatDelay;
        ComboBox comboBox_SBatModel;
        ComboBox comboBox_SQLevel;
        ComboBox comboBox_VOXSensit;
        ComboBox comboBox_TOT;
        ComboBox comboBox_TOTWarning;
        ComboBox comboBox_TOTReKey;
        ComboBox comboBox_VOX;
        ComboBox comboBox_TOTReset;
        ComboBox comboBox_KeyLock;
        ComboBox comboBox_BackLightTime;
        ComboBox comboBox_BackLight;
        TextBox textBox_VoxDelayTime;
        TextBox textBox_PwOnContent;
        #endregion

        #region //!< 按键状态
        #endregion



        #region 基本参数及相关检查
        #region CodePlug and Power On Password
        //! @brief: Check Codeplug Pwd It's number and length
        private void textBox_CodePlugPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, Enter and Backspace get through. Any other character is replaced with
            // NUL and returns early, so g_KeyPress is not set for it.
            if ((!Char.IsNumber(e.KeyChar))
                && (e.KeyChar != (char)System.Windows.Forms.Keys.Enter)
                && (e.KeyChar != (char)System.Windows.Forms.Keys.Back)) {
                e.KeyChar = (char)0;
                return;
            }

            // Records that an accepted key reached the box, in the same flag the VOX delay
            // handlers use to decide whether Leave must validate.
            g_KeyPress = true;
        }
        #endregion

        #region //!< 针对字节进行判断
        private void textBox_PwOnContent_Leave(object sender, EventArgs e)
        {
            // The text is stored on focus loss without further checks. Its length has already been
            // limited by the KeyPress and TextChanged handlers below.
            A2D_BasicPara.str_PwrOnContent = this.textBox_PwOnContent.Text;
        }

        private void textBox_PwOnContent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace and the Ctrl+C character are exempt, so text at the limit can still
            // be shortened.
            if ((e.KeyChar != (char)System.Windows.Forms.Keys.Enter)
                && (e.KeyChar != (char)System.Windows.Forms.Keys.Back)
                && (e.KeyChar != (char)System.Windows.Forms.Keys.Cancel)) {
                string text = this.textBox_PwOnContent.Text;
                // Encoding.Default counts by the system code page, so a character that takes two
                // bytes counts twice. For example, seven such characters make 14 bytes, and every
                // further ordinary key is then refused.
                int bytelength = System.Text.Encoding.Default.GetByteCount(text);
                if (bytelength >= A2D_PowOnContent_MAXBYTE) {
                    e.Handled = true;
                    return;
                }
            }
        }

        private void textBox_PwOnContent_TextChanged(object sender, EventArgs e)
        {
            string text = this.textBox_PwOnContent.Text;
            int bytelength = System.Text.Encoding.Default.GetByteCount(text);

            // Only an exact 13-byte length refreshes the saved copy. Text that passes through 14
            // bytes does not overwrite it.
            if (bytelength == 13) {
                this.PowOnContent_Temp = GetString(text, 13);
            }

            // Reaching 15 bytes or more, for example by a paste, warns and restores the last 13-byte text.
            // A text that jumps straight past 13 restores whatever was saved before, which may be
            // null.
            if (bytelength >= 13 + 2) {
                // The warning text and title come from A2D_LanValue_Array. Assigning Text
                // afterwards raises TextChanged again, so the restored text goes through this same
                // check.
                MessageBox.Show(this.A2D_LanValue_Array[37], this.A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBox_PwOnContent.Text = this.PowOnContent_Temp;
            }//end if
        }
        #endregion //!< End

        //! @brief: Check VoxDealy together contral
        private void textBox_VoxDelayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // While g_CombKeyPress is set, any character passes this filter. Otherwise only
            // digits, Enter, Backspace, '.' and the Ctrl+C character are allowed.
            if ((!g_CombKeyPress) 
                && (!Char.IsNumber(e.KeyChar))
                && (e.KeyChar != (char)System.Windows.Forms.Keys.Enter)
                && (e.KeyChar != (char)System.Windows.Forms.Keys.Back)
                && (e.KeyChar != '.')
                && (e.KeyChar != (char)System.Windows.Forms.Keys.Cancel)) {
                e.KeyChar = (char)0;
                return;
            }

            // A second decimal point is dropped if the text already holds one. A point that is
            // accepted does not set g_KeyPress, so typing only a '.' does not trigger validation
            // on Leave.
            if (e.KeyChar == '.') {
                if (this.textBox_VoxDelayTime.Text.IndexOf(".") >= 0) {
                    e.KeyChar = (char)0;
                }
            }
            else {
                // Every other accepted key clears the combination flag and marks the box as
                // edited, so Leave will validate it.
                g_CombKeyPress = false;
                g_KeyPress = true;  ///< 记录按键压下
            }
        }
        #region 数值修改了才去验证
        private void textBox_VoxDelayTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+V or Ctrl+C clears g_CombKeyPress, so the character filter in KeyPress applies
            // again to the keys that follow.
            if (e.Control
                && ((e.KeyCode == Keys.V) || (e.KeyCode == Keys.C))) {
                g_CombKeyPress = false;
            }

//!< Delete压下的时候需要记录
            if (e.KeyCode == Keys.Delete)
            {
                // Delete raises no KeyPress event, so the edit is recorded here instead. Without
                // this, removing text with Delete would skip validation.
                g_KeyPress = true;
            }
        }

        //! 在失去焦点的时候去修改Vox延时
        private void textBox_VoxDelayTime_Leave(object sender, EventArgs e)
        {
            // When nothing was typed since the last check, focus leaves with no validation and no
            // message.
            if (g_KeyPress) {
                string numberText = this.textBox_VoxDelayTime.Text;
                // Empty or whitespace-only text brings up a warning, and the box falls back to the
                // stored A2D_BasicPara.str_VOXDelayTime.
                if (string.IsNullOrWhiteSpace(numberText)) {
                    MessageBox.Show(this.A2D_LanValue_Array[29],
                    this.A2D_LanValue_Array[27],
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.textBox_VoxDelayTime.Text = this.A2D_BasicPara.str_VOXDelayTime;
                }
                else {
                    // Time_Range receives the text by ref and may rewrite it. On success, that
                    // possibly rewritten text is both shown in the box and stored.
                    if (!Time_Range(ref numberText, VOX_TIME_MIN, VOX_TIME_MAX)) {
                        MessageBox.Show(this.A2D_LanValue_Array[30],
                        this.A2D_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.textBox_VoxDelayTime.Text = this.A2D_BasicPara.str_VOXDelayTime;
                    }
                    else {
                        this.textBox_VoxDelayTime.Text = numberText;
                        this.A2D_BasicPara.str_VOXDelayTime = this.textBox_VoxDelayTime.Text;
                    }
                }

                // The flag is cleared on every path, including failures, so a later Leave with no
                // new keys does nothing.
                g_KeyPress = false;
            }//end if
        }
        #endregion 数值修改了才去验证

        #region combobox selectd
        private void comboBox_SQLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no item is selected, and the guard then leaves the stored
            // value as it was. The index is stored as is, so the item order in each list must
            // match the value encoding. The same pattern repeats for each combo box below.
            if (this.comboBox_SQLevel.SelectedIndex >= 0)
                this.A2D_BasicPara.int_SQLevel = this.comboBox_SQLevel.SelectedIndex;
        }

        private void comboBox_SQLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each key event is marked handled, the same KeyPress and KeyDown pair being repeated
            // for every combo box, so their keys are swallowed here.
            e.Handled = true;
        }

        private void comboBox_SQLevel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SBatModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SBatModel.SelectedIndex >= 0)
                this.A2D_BasicPara.int_BatteryMode = this.comboBox_SBatModel.SelectedIndex;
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
            if (this.comboBox_SBatDelay.SelectedIndex >= 0)
                this.A2D_BasicPara.int_SaveModeDelay = this.comboBox_SBatDelay.SelectedIndex;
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
            if (this.comboBox_BackLight.SelectedIndex >= 0) {
                // The new value is stored before SetBackLightTime runs, so that call sees the
                // current back-light choice.
                this.A2D_BasicPara.int_BackLight = this.comboBox_BackLight.SelectedIndex;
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
            if (this.comboBox_BackLightTime.SelectedIndex >= 0)
                this.A2D_BasicPara.int_BackLightTime = this.comboBox_BackLightTime.SelectedIndex;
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
            if (this.comboBox_KeyLock.SelectedIndex >= 0)
                this.A2D_BasicPara.int_KeyLock = this.comboBox_KeyLock.SelectedIndex;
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
            if (this.comboBox_ReverseBurst.SelectedIndex >= 0)
                this.A2D_BasicPara.int_ReverseBurst = this.comboBox_ReverseBurst.SelectedIndex;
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
            if (this.comboBox_MenuReTime.SelectedIndex >= 0)
                this.A2D_BasicPara.int_MenuReset = this.comboBox_MenuReTime.SelectedIndex;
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
            if (this.comboBox_MenuLanguage.SelectedIndex >= 0)
                this.A2D_BasicPara.int_Language = this.comboBox_MenuLanguage.SelectedIndex;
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
            if (this.comboBox_RemoteMonitor.SelectedIndex >= 0)
                this.A2D_BasicPara.int_RemoteMonitor = this.comboBox_RemoteMonitor.SelectedIndex;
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
            if (this.comboBox_RecordingStandby.SelectedIndex >= 0)
                this.A2D_BasicPara.int_RecordingStandby = this.comboBox_RecordingStandby.SelectedIndex;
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
            if (this.comboBox_ESCAlert.SelectedIndex >= 0)
                this.A2D_BasicPara.int_ESCAlert = this.comboBox_ESCAlert.SelectedIndex;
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
            if (this.comboBox_Interfer.SelectedIndex >= 0)
                this.A2D_BasicPara.int_InterferenceSuppressor = this.comboBox_Interfer.SelectedIndex;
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
            if (this.comboBox_OnDisplay.SelectedIndex >= 0)
                this.A2D_BasicPara.int_OnDisplay = this.comboBox_OnDisplay.SelectedIndex;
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
            if (this.comboBox_TOT.SelectedIndex >= 0) {
                // SetTOT is called after int_TOT is updated, so it works from the new selection.
                this.A2D_BasicPara.int_TOT = this.comboBox_TOT.SelectedIndex;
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
            if (this.comboBox_TOTWarning.SelectedIndex >= 0)
                this.A2D_BasicPara.int_TOTWaming = this.comboBox_TOTWarning.SelectedIndex;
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
            if (this.comboBox_TOTReKey.SelectedIndex >= 0)
                this.A2D_BasicPara.int_TOTReKey = this.comboBox_TOTReKey.SelectedIndex;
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
            if (this.comboBox_TOTReset.SelectedIndex >= 0)
                this.A2D_BasicPara.int_TOTReset = this.comboBox_TOTReset.SelectedIndex;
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
            if (this.comboBox_VOX.SelectedIndex >= 0) {
                // int_VOX is assigned first and SetVOX is called second, the same order used for
                // back light and TOT.
                this.A2D_BasicPara.int_VOX = this.comboBox_VOX.SelectedIndex;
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
            if (this.comboBox_VOXSensit.SelectedIndex >= 0)
                this.A2D_BasicPara.int_Sensitivity = this.comboBox_VOXSensit.SelectedIndex;
        }

        private void comboBox_VOXSensit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VOXSensit_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion combobox selected
        #endregion 基本参数及相关检查

        #region //!< 删除信源列表
        /*! \fn public void button_DelRecord_Resume()
        *
        *  \brief  删除信源恢复按钮
        *
        *  \param  无
        * 
        *  \retval   无
        */
        public void button_DelRecord_Resume()
        {
            // Turns the delete button back on. This covers the case where button_DelRecord_Click
            // left it disabled because Delete_Record_File returned false.
            this.button_DelRecord.Enabled = true;
        }

        /*! \fn private void button_DelRecord_Click(object sender, EventArgs e)
        *
        *  \brief  删除信源按钮
        *
        *  \param  [in]          Object sender
        *          [in]          EventArgs e
        * 
        *  \retval   无
        */
        private void button_DelRecord_Click(object sender, EventArgs e)
        {
            // The cast needs MdiParent to be a MainForm. If the parent is some other form this
            // throws InvalidCastException, and if there is no parent the next call throws
            // NullReferenceException.
            MainForm mainForm = (MainForm)this.MdiParent;
            // The button is disabled while the deletion runs. Only a true result turns it back on
            // right away.
            this.button_DelRecord.Enabled = false;
            if (mainForm.Delete_Record_File()) {
                this.button_DelRecord.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Returns the second field when the text is split on '_'. For example, "checkSUM_185"
        /// gives "185" and "a_b_c" gives "b". Input with no underscore throws
        /// IndexOutOfRangeException.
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
        /// Runs each section's default routine in a fixed sequence, beginning with radio info and
        /// basic parameters and ending with channel info and custom PL/DPL.
        /// </summary>
        private void A2D_default_parameters()
        {
            A2D_RadioInfo_DefaultValue();
            A2D_BasicPara_DefaultValue();
            A2D_Tone_LED_DefaultValue();
            A2D_Scan_DefaultValue();
            A2D_ProgramKey_DefaultValue();
            A2D_CFBasicSet_DefaultValue();
            A2D_DigitalContact_DefaultValue();
            A2D_CFRXGRPList_DefaultValue();
            A2D_SMSSetting_DefaultValue();
            A2D_ChInfo_DefaultValue();
            A2D_CustomPLDPL_DefaultValue();
        }


#region //!< 保存A2D默认参数文件
        private void A2D_Save_DataFile()
        {
            // The file is created next to the executable, in Application.StartupPath.
            string fs = Application.StartupPath + "\\" + "A2D_DefaultParameters.Rce";
            StreamWriter writer;
            // If the file already exists, the method returns and writes nothing, so an existing
            // default file is never replaced or extended.
            if (!File.Exists(fs))
            {
                writer = File.CreateText(fs);
            }
            else
            {
                return ;
            }

            // Called before the loop that reads A2D_GetPara, up to DataTotal entries.
            A2D_Get_DefPara();

            for (int index = 0; index < DataTotal ; index++)
            {
                writer.WriteLine(A2D_GetPara[index]);  //!<  添加A2D默认参数
            }

            // The writer is closed before the file is measured and read back, so the length and
            // checksum cover every parameter line already written.
            writer.Close();  //!<  关闭文件

            #region//!< add the length and the check sum
            FileInfo Ftest = new FileInfo(fs);
            // Length counts bytes on disk, including the line breaks that WriteLine adds, and is
            // narrowed to int.
            int Fileline = (int)Ftest.Length; //!<  得到这段内容的长度


            byte[] fileapr = new byte[Fileline];  //!<  得到一个byte类型，来存储每个字节

            // ReadAllBytes returns its own array, which replaces the one just allocated. The
            // checksum loop runs over its first Fileline bytes.
            fileapr = File.ReadAllBytes(fs);
            
            byte[] checksum = new byte[1];
            // The XOR starts from 0xFF. Traced over the bytes 0x41, 0x0D and 0x0A, it goes
            // 0xFF^0x41=0xBE, then 0xBE^0x0D=0xB3, then 0xB3^0x0A=0xB9, which is 185.
            checksum[0] = Convert.ToByte(0xFF);

            for (int index = 0; index < Fileline; index++)
            {
                checksum[0] = (byte)(checksum[0] ^ fileapr[index]);  //!<  求校验和

            }

            checkSUM = (int)checksum[0];

            // The checksum is written as a decimal number, so a result of 0xB9 gives the line
            // "checkSUM_185", which Split turns back into "185".
            str_checkSUM = "checkSUM" + "_" + checkSUM.ToString();  //!<  必须要将int类型转化为string类型
            // Both the length and the checksum were measured before these two trailer lines are
            // added, so neither value includes the trailer itself.
            str_Bytelength = "Bytelength" + "_" + Fileline.ToString();

            // The second parameter, true, opens the file in append mode, so the trailer follows
            // the existing parameter lines instead of overwriting them.
            StreamWriter writer1 = new StreamWriter(fs, true);

            writer1.WriteLine(str_Bytelength);   //!<  将Bytelength_添加进文件里面去
            writer1.WriteLine(str_checkSUM);   //!<  将checkSUM_添加进文件里面去

            writer1.Close();  //!<  关闭文件
            writer1.Dispose();

            //!<  add to read only
            File.SetAttributes(fs, FileAttributes.System);
            File.SetAttributes(fs, FileAttributes.ReadOnly);

            #endregion
        }
#endregion






    }
}
