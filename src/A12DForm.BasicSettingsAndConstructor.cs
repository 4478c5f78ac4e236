/*
 * Holds the shared state of the A12D settings form and handles the basic-parameter page, where
 * each control writes its value into A12D_BasicPara. State fields are created with the form, and
 * the constructor runs the event-registration, data-initialisation, file-read and
 * UI-initialisation steps in a fixed order. Text boxes for the passwords, the power-on text and
 * the VOX delay filter keystrokes in KeyPress, and some of them validate in Leave. The g_KeyPress
 * flag links the two steps: it is raised by accepted keystrokes and read and cleared by
 * textBox_VoxDelayTime_Leave. The combo boxes block keyboard input and copy their SelectedIndex
 * into the matching parameter. Some also call a follow-up method after copying.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text;

namespace SyveTro
{
    public partial class A12DForm : Form
    {
        /// <summary>
        /// Each array is fixed at 3000 slots, so valid indices are 0 to 2999 and anything higher
        /// throws IndexOutOfRangeException.
        /// </summary>
        private string[] A12D_GetPara = new string[3000];
        private string[] A12D_SetPara = new string[3000];

        private int SetIndex = 0;
        /// <summary>
        /// Raised by the KeyPress handlers when a character is accepted, and by the Delete key in
        /// the VOX delay box. textBox_VoxDelayTime_Leave checks the text only while this is true,
        /// then clears it.
        /// </summary>
        private bool g_KeyPress = false;
        private bool g_CannelKeyPress = false;
        /// <summary>
        /// While true, textBox_VoxDelayTime_KeyPress skips its character filter for non-dot keys.
        /// It goes back to false on Ctrl+V or Ctrl+C in KeyDown, and on any keystroke that reaches
        /// the final else branch.
        /// </summary>
        private bool g_CombKeyPress = false;
        private bool g_InitUpdta = false;
        private bool g_IsPromptOn = false;

        private int g_A12D_CurrentChIndex = 0;
        public List<PublicClass.ChannelInfo> A12_Chinfo = new List<PublicClass.ChannelInfo>();
        public PublicClass.CustomPLDPL A12D_CustomDLDPL = new PublicClass.CustomPLDPL();

        private System.ComponentModel.IContainer components = null;

        PublicClass.Tone_LED A12D_Tone_LED = new PublicClass.Tone_LED();

        #region A12D_OneKeySet
        #region  名称
        public PublicClass.ProgramKey A12D_ProgramKey = new PublicClass.ProgramKey();
        public List<PublicClass.OneTouch> A12D_OneKeySet = new List<PublicClass.OneTouch>();

        DataGridViewTextBoxEditingControl A12D_OneKeySetEditingControl = new DataGridViewTextBoxEditingControl();
        bool g_CallTableComEnable = false;
        bool g_CallTypeComEnable = false;
        bool g_SMSComEnable = false;
        bool g_CallTableComSel = false;
        bool g_SMSComSel = false;
        bool g_OneKeyCall1_En = false;
        bool g_OneKeyCall2_En = false;
        bool g_OneKeyCall3_En = false;
        bool g_OneKeyCall4_En = false;
        bool g_OneKeyCall5_En = false;
        bool g_OneKeyCall6_En = false;

        string RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";
        string Hint = "提示信息";
        string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";
        PublicClass.MSG A12D_MSG = new PublicClass.MSG();

        #endregion
        #endregion

        #region short messages
        List<PublicClass.OutBox> A12D_SMS_OutBox = new List<PublicClass.OutBox>();
        List<PublicClass.InBox> A12D_SMS_InBox = new List<PublicClass.InBox>();
        DataGridViewTextBoxEditingControl A12D_SMSContentEditingControl = new DataGridViewTextBoxEditingControl();
        /// <summary>
        /// These are plain instance fields starting at 16 and 127, not constants, so other code can
        /// change them at run time.
        /// </summary>
        private int A12D_SMS_MAXNUM = 16;
        private int A12D_SMS_MAXBYTE = 127;
        private bool b_PromptMSG = false;
        #endregion

        #region 基本参数
        
        #region 密码

        /// <summary>
        /// Saves the text first, so the stored value is current even when the check is skipped. The
        /// comparison is skipped when focus is moving straight to the code-plug password box, which
        /// lets the user tab between the pair without a warning. Example: verify holds "12" and
        /// code-plug holds "1234". Leaving verify for any other control shows message 65 with
        /// caption 27 and calls BasicPara_PasswardReset.
        /// </summary>
        private void textBox_VerifyPWd_Leave(object sender, EventArgs e)
        {
            A12D_BasicPara.str_VerifyPW = textBox_VerifyPWd.Text;
            if (splitContainer2.ActiveControl != textBox_CodePlugPWd)
            {
                if (A12D_BasicPara.str_VerifyPW != A12D_BasicPara.str_CodeplugPW)
                {
                    MessageBox.Show(A12D_LanValue_Array[65], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }
        }

        private void textBox_VerifyPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A rejected key is rewritten to '\0', so the box receives no character. char.IsNumber
            // accepts any Unicode number character, not just ASCII 0-9. Enter and Backspace are
            // let through so the user can still confirm and erase.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b')//非数字和不是键盘四个键
            {
                e.KeyChar = '\0';
            }
            else
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Mirrors textBox_VerifyPWd_Leave with the roles swapped. Moving focus directly to the
        /// verify box skips the mismatch check. Any other destination compares the two stored
        /// strings and resets both on mismatch.
        /// </summary>
        private void textBox_CodePlugPWd_Leave(object sender, EventArgs e)
        {
            A12D_BasicPara.str_CodeplugPW = textBox_CodePlugPWd.Text;
            if (splitContainer2.ActiveControl != textBox_VerifyPWd)
            {
                if (A12D_BasicPara.str_VerifyPW != A12D_BasicPara.str_CodeplugPW)
                {
                    MessageBox.Show(A12D_LanValue_Array[65], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BasicPara_PasswardReset();
                }
            }
        }

        private void textBox_CodePlugPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same filter as the verify box: only number characters, Enter and Backspace
            // get through, and accepted keys raise g_KeyPress.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b')//非数字和不是键盘四个键
            {
                e.KeyChar = '\0';
            }
            else
            {
                g_KeyPress = true;
            }
        }
        #endregion

        #region 开机内容
        /// <summary>
        /// Copies the text with no length or content check here. The limits are enforced while
        /// typing by the KeyPress and TextChanged handlers.
        /// </summary>
        private void textBox_PwOnContent_Leave(object sender, EventArgs e)
        {
            A12D_BasicPara.str_PwrOnContent = textBox_PwOnContent.Text;
        }

        private void textBox_PwOnContent_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Enter, Backspace and Ctrl+C ('\x3') skip the length test, so the user can still
            // erase and copy when the text is full.
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '\x3')
            {
                string CurrString = textBox_PwOnContent.Text;
                // The length is counted in bytes under Encoding.Default, not in characters. On
                // .NET Framework that is the system code page, so a double-byte character uses two
                // units of the limit. The count covers the text before the new key, so a two-byte
                // character typed one byte below the limit still gets in.
                int hanzi_len = System.Text.Encoding.Default.GetByteCount(CurrString);
                if (hanzi_len >= A12D_PowOnContent_MAXBYTE)
                {
                    e.Handled = true;

                }
            }
        }

        /// <summary>
        /// Catches text that arrives without a KeyPress, such as a context-menu paste. When the
        /// byte count is exactly 13, a 13-byte copy is saved in PowOnContent_Temp. When the count
        /// reaches 15 or more, the user is warned and the text is rolled back to that copy.
        /// Example: "ABCDEFGHIJKLM" (13 bytes) is saved. A paste that makes it 16 bytes shows
        /// message 37 and restores the 13-byte text. If the count jumps from below 13 to 15 or
        /// more, whatever was saved last is restored.
        /// </summary>
        private void textBox_PwOnContent_TextChanged(object sender, EventArgs e)
        {
            string CurrString = textBox_PwOnContent.Text;
            int hanzi_len = System.Text.Encoding.Default.GetByteCount(CurrString);
            if (hanzi_len == 13)
            {
                PowOnContent_Temp = GetString(CurrString, 13);
            }

            if (hanzi_len >= 15)
            {
                MessageBox.Show(A12D_LanValue_Array[37], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting Text raises TextChanged again, this time with the restored, shorter
                // string, so the warning does not repeat.
                textBox_PwOnContent.Text = PowOnContent_Temp;
            }
        }
        #endregion

        #region VOX延时
        private void textBox_VoxDelayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;

            // Accepts digits, Enter, Backspace, '.' and Ctrl+C. Everything else is turned into
            // '\0' unless g_CombKeyPress is true.
            if (!g_CombKeyPress && !char.IsNumber(key) && key != '\r' && key != '\b' && key != '.' && key != '\x3')//非数字和不是键盘四个键
            {
                e.KeyChar = '\0';
            }
            else if (key == '.')
            {
                if (textBox_VoxDelayTime.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = '\0';
                }
            }
            else
            {
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Delete produces no KeyPress event, so it is caught here to mark the text as changed and
        /// make Leave re-validate it.
        /// </summary>
        private void textBox_VoxDelayTime_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control == true && (e.KeyCode == Keys.V || e.KeyCode == Keys.C)))//组合键，ctrl v
            {
                g_CombKeyPress = false;
            }
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Runs only after a keystroke marked the value as edited. Without the flag, every focus
        /// change would re-validate and could show the warnings again.
        /// </summary>
        private void textBox_VoxDelayTime_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)//按键值改变，进行合法性检查。
            {
                string TimeString = textBox_VoxDelayTime.Text;
                // An empty or whitespace-only entry shows message 29 and restores the last stored
                // str_VOXDelayTime.
                if (string.IsNullOrWhiteSpace(TimeString))//内容是否为空
                {
                    MessageBox.Show(A12D_LanValue_Array[29], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_VoxDelayTime.Text = A12D_BasicPara.str_VOXDelayTime;
                }
                else
                {
                    // Time_Range takes the string by ref and checks it against 0.1 to 25.5. The
                    // result may be a rewritten string, which is written back to the box before it
                    // is stored. Example: "3" inside the range is kept, in whatever form
                    // Time_Range returns. "30" shows message 30 and restores the previous value.
                    if (!Time_Range(ref TimeString, 0.1f, 25.5f))
                    {
                        MessageBox.Show(A12D_LanValue_Array[30], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_VoxDelayTime.Text = A12D_BasicPara.str_VOXDelayTime;
                    }
                    else
                    {
                        textBox_VoxDelayTime.Text = TimeString;
                        A12D_BasicPara.str_VOXDelayTime = textBox_VoxDelayTime.Text;

                    }
                }
                // The flag is cleared on every path, including failed checks, so the next Leave
                // validates only after new input.
                g_KeyPress = false;
            }
        }
        #endregion
        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, for example after the items are cleared.
        /// The guard keeps -1 out of the stored parameter, so only real list positions are saved.
        /// </summary>
        private void comboBox_SQLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SQLevel.SelectedIndex >= 0)
                A12D_BasicPara.int_SQLevel = comboBox_SQLevel.SelectedIndex;
        }

        /// <summary>
        /// This and every combo KeyPress/KeyDown pair below mark keyboard input as handled, so
        /// typed characters do not act on the combo box. Values change through the mouse.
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
            if (comboBox_SBatModel.SelectedIndex >= 0)
                A12D_BasicPara.int_BatteryMode = comboBox_SBatModel.SelectedIndex;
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
                A12D_BasicPara.int_SaveModeDelay = comboBox_SBatDelay.SelectedIndex;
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
        /// Unlike most combo handlers here, this one calls SetBackLightTime after the new index is
        /// stored.
        /// </summary>
        private void comboBox_BackLight_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_BackLight.SelectedIndex >= 0)
            {
                A12D_BasicPara.int_BackLight = comboBox_BackLight.SelectedIndex;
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
                A12D_BasicPara.int_BackLightTime = comboBox_BackLightTime.SelectedIndex;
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
                A12D_BasicPara.int_KeyLock = comboBox_KeyLock.SelectedIndex;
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
                A12D_BasicPara.int_ReverseBurst = comboBox_ReverseBurst.SelectedIndex;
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
                A12D_BasicPara.int_MenuReset = comboBox_MenuReTime.SelectedIndex;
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
                A12D_BasicPara.int_Language = comboBox_MenuLanguage.SelectedIndex;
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
                A12D_BasicPara.int_RemoteMonitor = comboBox_RemoteMonitor.SelectedIndex;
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
                A12D_BasicPara.int_RecordingStandby = comboBox_RecordingStandby.SelectedIndex;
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
                A12D_BasicPara.int_ESCAlert = comboBox_ESCAlert.SelectedIndex;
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
                A12D_BasicPara.int_InterferenceSuppressor = comboBox_Interfer.SelectedIndex;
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
                A12D_BasicPara.int_OnDisplay = comboBox_OnDisplay.SelectedIndex;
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

            // After storing the index this also calls SetTOT, so the follow-up runs with int_TOT
            // already updated.
            if (comboBox_TOT.SelectedIndex >= 0)
            {
                A12D_BasicPara.int_TOT = comboBox_TOT.SelectedIndex;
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
                A12D_BasicPara.int_TOTWaming = comboBox_TOTWarning.SelectedIndex;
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
                A12D_BasicPara.int_TOTReKey = comboBox_TOTReKey.SelectedIndex;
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
                A12D_BasicPara.int_TOTReset = comboBox_TOTReset.SelectedIndex;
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
            // After storing int_VOX this calls SetVOX, in the same order as the TOT and backlight
            // handlers.
            if (comboBox_VOX.SelectedIndex >= 0)
            {
                A12D_BasicPara.int_VOX = comboBox_VOX.SelectedIndex;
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
                A12D_BasicPara.int_Sensitivity = comboBox_VOXSensit.SelectedIndex;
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
        /// Re-enables the delete button from outside the form when the click handler left it
        /// disabled.
        /// </summary>
        public void button_DelRecord_Resume()
        {
            button_DelRecord.Enabled = true;
        }

        /// <summary>
        /// The button is disabled before the delete runs, so a second click cannot start another
        /// delete meanwhile. It is re-enabled here only when Delete_Record_File returns true. On
        /// false it stays disabled until button_DelRecord_Resume is called. The form must be an MDI
        /// child of a MainForm, or the cast or the call fails.
        /// </summary>
        private void button_DelRecord_Click(object sender, EventArgs e)
        {
            MainForm f = (MainForm)this.MdiParent;
            button_DelRecord.Enabled = false;

            if (f.Delete_Record_File())
            {
                button_DelRecord.Enabled = true;
            }
        }
        #endregion

        #region CFRXGRPList

        public List<PublicClass.Rec_GroList> A12D_CFRXGRPList = new List<PublicClass.Rec_GroList>();
        #endregion
        #region ScanList

        private int g_A12D_CurrentScanIndex = 0;

        private int CH_NO = 0;
        private int AvailCH_MAX_NUM = 0;
        private int CHMember_MAX_NUM = 0;
        private int PrioCH_MAX_NUM = 0;
        private int SpeciCH_MAX_NUM = 0;
        private int AvaildCH_SelNo = 0;
        private int CHMember_SelNo = 0;
        #endregion

        #region CFBasicSetting
        public List<PublicClass.ScanList> A12D_ScanList = new List<PublicClass.ScanList>();
        PublicClass.BasicSetting A12D_CFBasicSet = new PublicClass.BasicSetting();
        PublicClass.RadioInfo A12D_RadioInfo = new PublicClass.RadioInfo();

        #endregion
        #region 电话簿
        private bool A12D_DeleteContact_FLAG = false;
        private bool A12D_DigitalContact_PressCtrl_FLAG = false;
        public List<PublicClass.DigitalContact> A12D_DigitalContact = new List<PublicClass.DigitalContact>();
        DataGridViewTextBoxEditingControl A12D_DigitalContactEditingControl = new DataGridViewTextBoxEditingControl();

        #endregion

        #region 基本参数
        /// <summary>
        /// This single parameter object is the target every basic-parameter handler above writes
        /// into. The password and VOX checks also read it back to compare values or restore earlier
        /// ones.
        /// </summary>
        PublicClass.BasicParameter A12D_BasicPara = new PublicClass.BasicParameter();

        #endregion

        #region 基本参数
        DataTable dt_OneKeySet = new DataTable("OneKeySet");
        DataTable dt_DigitalContact = new DataTable("DigitalContact");
        DataTable dt_OutBox = new DataTable("OutBox");
        DataTable dt_InBox = new DataTable("InBox");
        #endregion

        #region 全局变量
        public int g_A12D_SelectTreeNo = 0;
        PublicClass.CpsControl A12D_CpsControl = new PublicClass.CpsControl();
        #endregion

        #region Language
        LanguageClass A12D_Lan = new LanguageClass();
        /// <summary>
        /// The array has 100 slots. Index 27 is the caption of every warning in this page, and 29,
        /// 30, 37 and 65 supply the message texts.
        /// </summary>
        string[] A12D_LanValue_Array = new string[100];
        /// <summary>
        /// InitializeComponent must come first because every later call uses the designer-created
        /// controls. Events are registered before any data is loaded or pushed into controls, so
        /// handlers attached there are already live during the later init calls. Data lists are
        /// initialised, then the data file is read, then the call table is refreshed. The
        /// *_ComponentInit calls and the zone display come last, after the data they show.
        /// </summary>
        public A12DForm()
        {
            InitializeComponent();
            FM2RegistEvent();//winform init
            FM2Init();//定义或初始化
            A12D_OneKeySet_Init();//按键设定数据表初始化
            A12D_ScanList_Init();//扫描列表初始化
            A12D_DigitalContact_Init();//电话簿初始化
            A12D_SMSSetting_Init();
            A12D_ChInfo_Init();
            A12D_Read_DataFile();
            UpdataCallTableContact();//更新一键通表里的内容
            A12D_BasicPara_ComponentInit();//界面初始化
            A12D_CFRXGRPList_ComponentInit();
            A12D_ChInfo_ComponentInit();
            A12D_DLDPL_ComponentInit();
            A12D_ZoneUIDis();
        }

        /// <summary>
        /// The form-closing, service-password and service-info handlers are attached directly.
        /// Everything else is delegated to one registration method per page, ending with the
        /// background-click routing. Calling this twice would subscribe every handler twice, so
        /// each event would run its handler twice.
        /// </summary>
        private void FM2RegistEvent()
        {
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.A12DForm_FormClosed);
            this.FormClosing += new FormClosingEventHandler(this.A12DForm_FormClosing);
            this.textBox_ServicePWd.TextChanged += new EventHandler(this.textBox_ServicePWd_TextChanged);
            this.richTextBox_ServiceInfo.Leave += new EventHandler(this.richTextBox_ServiceInfo_Leave);
            this.richTextBox_ServiceInfo.KeyPress += new KeyPressEventHandler(this.richTextBox_ServiceInfo_KeyPress);
            this.richTextBox_ServiceInfo.TextChanged += new EventHandler(this.richTextBox_ServiceInfo_TextChanged);
            A12D_BasicPara_RegistEvent()/*基本参数事件注册*/;
            A12D_Tone_Led_RegistEvent();
            A12D_ScanList_RegistEvent();
            A12D_ProgramKey_RegistEvent();
            A12D_CFBasicSet_RegistEvent();
            A12D_DigitalContact_RegistEvent();
            A12D_RXGRPList_RegistEvent();
            A12D_SMSSetting_RegistEvent();
            A12D_ChInfo_RegistEvent();
            A12D_CancelFocus_RegistEvent();
        }

        /// <summary>
        /// Clicks on the form background, the left split panel, the tree-name label, each page
        /// panel and the tone, LED, key-press and data group boxes all go to the same
        /// panel_Show_Click handler.
        /// </summary>
        private void A12D_CancelFocus_RegistEvent()
        {
            this.Click += new System.EventHandler(this.panel_Show_Click);
            this.splitContainer2.Panel1.Click += new System.EventHandler(this.panel_Show_Click);
            this.label_TreeName.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_Show.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_RadioInfo.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_BasicPara.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_BPToneLed.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_Scan.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_ProgKey.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_CFBasicSetting.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_DigitalContact.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_RecGroup.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_SMSSetting.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_ChanInfo.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_UserDefPL.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_UserDefDPL.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_Tone.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_Led.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_ShortPress.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_LongPress.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_GeneralData.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_AnalogData.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_DigitalData.Click += new System.EventHandler(this.panel_Show_Click);
            // Unlike the lines above, this attaches a grid-specific handler: cell clicks in the
            // outbox grid go to dataGridView_OutBox_CellClick.
            this.dataGridView_OutBox.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OutBox_CellClick);
        }
        #endregion
    }
}
