/*
 * Holds A10DForm's constants, shared fields and fallback values, the radio information page, and
 * the methods that attach handlers to the settings pages' controls. A10D_default_parameters resets
 * the settings sections by calling the section default methods in a fixed sequence, and
 * A10D_RadioInfo_DefaultValue fills A10D_RadioInfo, which A10D_RadioInfo_UIDis then copies into
 * the text boxes. The service text goes both ways between storage and screen: display turns
 * character 1 into newlines, and leaving the box turns newlines back and sets int_ServInfoStatus.
 * The KeyPress and TextChanged handlers keep that text within a byte budget using GetString and
 * the snapshot in Rich_Temp. Each RegistEvent method subscribes with +=, so each must run once per
 * form instance or its handlers fire more than once per event.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A10DForm : Form
    {
        #region 常量
        // A10D's key function list (20 functions) holds no home or preset channel entry, so no
        // key selects these positions and the three channel selectors stay disabled.
        private const int HomeKey_Index = 22;
        private const int SetKey1_Index = 23;
        private const int SetKey2_Index = 24;

        /// <summary>
        /// Tone numbers for the custom tone entries; the text boxes that edit these entries,
        /// textBox_UDef124 through textBox_UDef129, get their handlers in A10D_ChInfo_RegistEvent.
        /// </summary>
        private const int A10D_CUSTOM_CTCSS_124 = 124;
        private const int A10D_CUSTOM_CTCSS_125 = 125;
        private const int A10D_CUSTOM_CTCSS_126 = 126;
        private const int A10D_CUSTOM_CTCSS_127 = 127;
        private const int A10D_CUSTOM_CTCSS_129 = 129;

        /// <summary>
        /// Lower and upper limits, 0.1 and 25.5, for a VOX time value held as a float.
        /// </summary>
        private const float VOX_TIME_MIN = 0.1f;
        private const float VOX_TIME_MAX = 25.5f;

        //树节点名称
        private const string BasicSet = "BasicSet";
        private const string CHInfo = "CHInfo";
        //新建联系人名称前缀
        private const string Contact = "Contact";
        /// <summary>
        /// Same value as SetPasswordForm.ServicePassWord, so the two stay in step;
        /// textBox_ServicePWd_TextChanged compares typed text against it with C# string equality,
        /// which is exact and case-sensitive.
        /// </summary>
        private const string ServicePassWord = SetPasswordForm.ServicePassWord;
        private const string Warning = "警告";

        /// <summary>
        /// Positions in A10D_LanValue_Array of the texts the code names.
        /// </summary>
        private enum A10D_LanEn
        {
            /// <summary>
            /// None sits at 0 and every other member carries an explicit position that skips
            /// numbers, so a new text must be given its real position in A10D_LanValue_Array;
            /// automatic numbering would continue from the previous member and point at the wrong
            /// text.
            /// </summary>
            None = 0,
            User_Def = 26,
            CH_Prompt_NextFreqMustOverZero_Title = 27,
            CH_AvailableCh_Rename = 28,
            CH_Prompt_NextFreqMustOverZero_Span = 56,
            CH_Prompt_OpenWarn_Span = 57,
            CH_AvailableCh_Repet = 67,
        }

        /// <summary>
        /// Further named positions in the same text array; Address_28 is the same position as
        /// A10D_LanEn.CH_AvailableCh_Rename.
        /// </summary>
        private static class A10D_LanValue
        {
            public const int Address_28 = 28;
            public const int Address_63 = 63;
        }

        /// <summary>
        /// Contact type codes 0, 1 and 2; because each value is explicit, a member keeps its number
        /// even if the members are reordered.
        /// </summary>
        private enum A10D_CONTACT_TYPE
        {
            A10D_CT_USER_SPEC = 0,
            A10D_CT_GROUP = 1,
            A10D_CT_ALL_CALL = 2,
        }

        private static class MC_info
        {
            //对讲机别名的最大字节数
            public const int ALIAS_SIZE = 16;
        }
        #endregion

        #region 全局变量
        //panels[1]..panels[PANEL_MAX_NUM - 1]对应树节点Tag 201..212
        private Panel[] panels;
        private int tag = 0;

        //输入非法时恢复的上一次数据
        private string MSG_Temp = "";
        private string Alias_Temp = "";
        /// <summary>
        /// Rich_Temp holds the service text as last seen at exactly 127 bytes.
        /// richTextBox_ServiceInfo_TextChanged puts it back when an edit lands on exactly 129
        /// bytes; until the text first sits at 127 bytes it keeps its earlier value, which starts
        /// as empty.
        /// </summary>
        private string Rich_Temp = "";
        private string PowOnContent_Temp = "";

        private System.Timers.Timer PromptClearTimer;
        #endregion

        #region 默认参数文件
        private int DataTotal = 0;
        private int checkSUM = 0;
        private int Bytelength = 0;
        private int Rd_FileCheckSUM = 0;
        private string str_checkSUM = "";

        /// <summary>
        /// Returns the A10D_GetPara array itself, not a copy, so a caller that writes an element
        /// through this property changes the form's own data.
        /// </summary>
        public string[] A10D_GetPara_Ext
        {
            get { return A10D_GetPara; }
        }

        /// <summary>
        /// Read-only view of DataTotal for code outside the form.
        /// </summary>
        public int A10D_DataTotal_Ext
        {
            get { return DataTotal; }
        }

        /*对文件进行分割取出所需部分
         * FileContent：文件内容。该字符串中各个部分用‘_’分隔开。
         */
        private string Split(string FileContent)
        {
            // With FileContent "a_b_c" the parts are a, b and c, and b is returned. FileContent
            // must contain at least one '_': with none, Split gives a one-element array and
            // strs[1] throws IndexOutOfRangeException; with exactly one, the text after it is
            // returned.
            string[] strs = FileContent.Split(new char[] { '_' });
            return strs[1];// 返回第二部分
        }

        /*恢复所有缺省参数*/
        private void A10D_default_parameters()
        {
            // Resets the sections one after another in this fixed sequence, from radio information
            // through key settings, contacts, receive groups and messages, ending with the channel
            // and custom tone sections.
            A10D_RadioInfo_DefaultValue();//A10D频率参数
            A10D_BasicPara_DefaultValue();//A10D基本参数
            A10D_Tone_LED_DefaultValue();//A10D模式参数
            A10D_Scan_DefaultValue();//A10D扫描
            A10D_ProgramKey_DefaultValue();//A10D 功能按键
            A10D_CFBasicSet_DefaultValue();//CF基本设置参数
            A10D_DigitalContact_DefaultValue();//数字通讯录参数
            A10D_CFRXGRPList_DefaultValue();//RXGRP参数
            A10D_SMSSetting_DefaultValue();//短信参数
            A10D_ChInfo_DefaultValue();//信道参数
            A10D_CustomPLDPL_DefaultValue();//自定义PL-DPL参数
        }
        #endregion

        /// <summary>
        /// Returns the longest prefix of str whose byte count, with code points above 255 counted
        /// as 2 and others as 1, fits within len.
        /// </summary>
        private string GetString(string str, int len)
        {
            string SubS = string.Empty;
            int iLength = str.Length;
            // iCalIndex is the running byte total of the characters seen so far. SubIndex starts
            // at the whole length, which is what comes back when the total never reaches len, so a
            // string that fits is returned unchanged and an empty str returns empty.
            int iCalIndex = 0;
            int SubIndex = str.Length;
            for (int i = 0; i < iLength; i++)
            {
                // Any UTF-16 char with a value above 255 counts as 2 bytes and every other char as
                // 1; a character outside the basic plane is two chars and so counts as 4.
                if (System.Convert.ToInt32(str.ToCharArray()[i]) > 255)
                {
                    iCalIndex += 2;
                }
                else
                {
                    iCalIndex++;
                }
                // Going over the budget cuts before char i, and landing exactly on it keeps char
                // i. For "ab中c" with len 4: a gives 1, b gives 2, 中 gives 4, equal to len, so
                // SubIndex is 3 and "ab中" is returned. With len 3 the total jumps from 2 to 4 at
                // 中, SubIndex is 2 and "ab" is returned, so a two-byte char that would straddle
                // the limit is dropped whole. A len of 0 or less returns empty.
                if (iCalIndex > len)
                {
                    SubIndex = i;
                    break;
                }
                else if (iCalIndex == len)
                {
                    SubIndex = i + 1;
                    break;
                }
            }
            if (SubIndex >= 0)
                SubS = str.Substring(0, SubIndex);
            return SubS;
        }

        #region 对讲机信息
        private void A10D_RadioInfo_DefaultValue()
        {
            // Fallback values used when no radio data is loaded; serial number, firmware, DSP
            // version and service fields start empty and the model name is fixed.
            A10D_RadioInfo.str_SerialNo = "";
            A10D_RadioInfo.str_ModeName = "A10D";
            A10D_RadioInfo.str_FimVersion = "";
            A10D_RadioInfo.str_DSPVersion = "";
            // The range text is shown as is; its two ends repeat str_FreqLow and str_FreqUp below,
            // so changing the range means changing all three strings together.
            A10D_RadioInfo.str_FreqRange = "403.00000\u3000～\u3000470.00000";
            A10D_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;
            // Stamps the current local date, formatted year-month-day, each time the defaults are
            // applied.
            A10D_RadioInfo.str_LastProgramData = System.DateTime.Now.ToString("yyyy-MM-dd");
            A10D_RadioInfo.str_ServicePassWd = "";
            // Status 0 here; richTextBox_ServiceInfo_Leave raises it to 1 when the service text is
            // changed, so reapplying the defaults clears that mark along with the text.
            A10D_RadioInfo.int_ServInfoStatus = 0;
            A10D_RadioInfo.str_ServiceInfo = "";
            A10D_RadioInfo.str_FreqLow = "403.00000";
            A10D_RadioInfo.str_FreqUp = "470.00000";
            // The FMID is kept as the string "255", not a number, and is shown as text by
            // A10D_RadioInfo_UIDis.
            A10D_RadioInfo.str_FMID = "255";
        }

        private void A10D_RadioInfo_UIDis()
        {
            // The seven information boxes are drawn without a border; textBox_FMID and
            // textBox_ServicePWd are not changed here and keep theirs.
            textBox_SerialNo.BorderStyle = BorderStyle.None;
            textBox_ModelName.BorderStyle = BorderStyle.None;
            textBox_FirmVersion.BorderStyle = BorderStyle.None;
            textBox_DSPVersion.BorderStyle = BorderStyle.None;
            textBox_FreqRange.BorderStyle = BorderStyle.None;
            textBox_RadioDataVersion.BorderStyle = BorderStyle.None;
            textBox_LastProData.BorderStyle = BorderStyle.None;

            // Copies the A10D_RadioInfo fields into their controls; the values flow one way, and
            // of the handlers here only richTextBox_ServiceInfo_Leave writes a value back.
            textBox_FMID.Text = A10D_RadioInfo.str_FMID;
            textBox_SerialNo.Text = A10D_RadioInfo.str_SerialNo;
            textBox_ModelName.Text = A10D_RadioInfo.str_ModeName;
            textBox_FirmVersion.Text = A10D_RadioInfo.str_FimVersion;
            textBox_DSPVersion.Text = A10D_RadioInfo.str_DSPVersion;
            textBox_FreqRange.Text = A10D_RadioInfo.str_FreqRange;
            textBox_RadioDataVersion.Text = A10D_RadioInfo.str_RadioDataVersion;
            textBox_LastProData.Text = A10D_RadioInfo.str_LastProgramData;
            textBox_ServicePWd.Text = A10D_RadioInfo.str_ServicePassWd;
            // Stored service text uses character 1 as its line separator.
            richTextBox_ServiceInfo.Text = A10D_RadioInfo.str_ServiceInfo.Replace(((char)(1)).ToString(), "\n");
        }

        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            // The service text can be edited only while the typed password matches.
            if (textBox_ServicePWd.Text == ServicePassWord)
            {
                richTextBox_ServiceInfo.Enabled = true;
            }
            else
            {
                // Any later edit that breaks the match disables the service box again at once,
                // since the check runs on every text change.
                richTextBox_ServiceInfo.Enabled = false;
            }
        }

        /// <summary>
        /// Limits typing into the service box by the byte size of its current text.
        /// </summary>
        private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace (8) and Ctrl+C (3) always pass, so at the limit the user can still
            // end a line, delete and copy.
            if (e.KeyChar == (char)Keys.Enter || e.KeyChar == 8 || e.KeyChar == 3)
            {
                //Return, Backspace, ETX
            }
            else
            {
                string s_ServiceInfo = richTextBox_ServiceInfo.Text;
                // The size is measured with the system default encoding, not with the char-based
                // count in GetString, so the two counts can differ for some text.
                int TxtBytes = Encoding.Default.GetByteCount(s_ServiceInfo);
                // The check sees the text before the key is added: at 127 bytes one more key is
                // still allowed, and a char that takes two bytes brings the total to 129. Pasted
                // text does not pass through KeyPress at all; richTextBox_ServiceInfo_TextChanged
                // handles both cases.
                if (TxtBytes >= 128)
                    e.Handled = true;
            }
        }

        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            // Runs after every change, typed or pasted, and acts on four byte counts: 127 takes a
            // snapshot, 128 is accepted silently, 129 restores the snapshot and anything above is
            // cut.
            string s_ServiceInfo = richTextBox_ServiceInfo.Text;
            int TxtBytes = Encoding.Default.GetByteCount(s_ServiceInfo);
            if (TxtBytes == 127)
            {
                // At exactly 127 bytes the text is saved as the snapshot to fall back on when one
                // more key overshoots.
                Rich_Temp = GetString(s_ServiceInfo, 127);
            }
            if (TxtBytes == 129)
            {
                // Exactly 129 bytes, typically one two-byte char typed at 127: a warning with text
                // 37 and caption 27 is shown and the 127-byte snapshot in Rich_Temp replaces the
                // text.
                MessageBox.Show(A10D_LanValue_Array[37], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = Rich_Temp;
            }
            if (TxtBytes > 129)
            {
                // More than 129 bytes, such as a large paste: warning text 61 is shown and the
                // text is cut to the longest prefix GetString fits into 128. Assigning Text raises
                // TextChanged again, so this handler re-runs on the shortened text and reacts only
                // if its new size is 127, 129 or more.
                MessageBox.Show(A10D_LanValue_Array[61], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = GetString(s_ServiceInfo, 128);
            }
        }

        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            // Newlines are stored as character 1, the reverse of the display conversion.
            if (A10D_RadioInfo.str_ServiceInfo != richTextBox_ServiceInfo.Text)
            {
                // Status 1 marks that the stored service text was replaced during this session.
                A10D_RadioInfo.int_ServInfoStatus = 1;
                A10D_RadioInfo.str_ServiceInfo = richTextBox_ServiceInfo.Text.Replace("\n", ((char)(1)).ToString());
            }
        }
        #endregion

        #region 事件注册
        /// <summary>
        /// Wires the key settings page: the key grid gets cell, paint and editing handlers, and
        /// each combo gets SelectedIndexChanged with KeyDown and KeyPress. Running this a second
        /// time would add every handler again, and each would then run twice per event.
        /// </summary>
        private void A10D_ProgramKey_RegistEvent()
        {
            this.dataGridView_OneKeySet.CellEnter += new DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEnter);
            this.dataGridView_OneKeySet.CellLeave += new DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellLeave);
            this.dataGridView_OneKeySet.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEndEdit);
            // This RowPostPaint handler is shared: the contact, outbox and inbox grids subscribe
            // it too, so a change to it affects all four grids.
            this.dataGridView_OneKeySet.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            this.dataGridView_OneKeySet.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView_OneKeySet_EditingControlShowing);
            this.comboBox_CallMode.SelectedIndexChanged += new EventHandler(this.comboBox_CallMode_SelectedIndexChanged);
            this.comboBox_CallTable.SelectedIndexChanged += new EventHandler(this.comboBox_CallTable_SelectedIndexChanged);
            this.comboBox_CallType.SelectedIndexChanged += new EventHandler(this.comboBox_CallType_SelectedIndexChanged);
            this.comboBox_SMS.SelectedIndexChanged += new EventHandler(this.comboBox_SMS_SelectedIndexChanged);
            this.comboBox_CallMode.KeyDown += new KeyEventHandler(this.comboBox_CallMode_KeyDown);
            this.comboBox_CallMode.KeyPress += new KeyPressEventHandler(this.comboBox_CallMode_KeyPress);
            this.comboBox_CallTable.KeyDown += new KeyEventHandler(this.comboBox_CallTable_KeyDown);
            this.comboBox_CallTable.KeyPress += new KeyPressEventHandler(this.comboBox_CallTable_KeyPress);
            this.comboBox_CallType.KeyDown += new KeyEventHandler(this.comboBox_CallType_KeyDown);
            this.comboBox_CallType.KeyPress += new KeyPressEventHandler(this.comboBox_CallType_KeyPress);
            this.comboBox_SMS.KeyDown += new KeyEventHandler(this.comboBox_SMS_KeyDown);
            this.comboBox_SMS.KeyPress += new KeyPressEventHandler(this.comboBox_SMS_KeyPress);
            // comboBox_CallTable alone also gets mouse move, mouse leave, item drawing and
            // drop-down closing handlers on top of the usual three.
            this.comboBox_CallTable.MouseMove += new MouseEventHandler(this.comboBox_CallTable_MouseMove);
            this.comboBox_CallTable.MouseLeave += new EventHandler(this.comboBox_CallTable_MouseLeave);
            // WinForms raises DrawItem only while the combo's DrawMode is an owner-draw mode; in
            // Normal mode this handler never runs.
            this.comboBox_CallTable.DrawItem += new DrawItemEventHandler(this.comboBox_CallTable_DrawItem);
            this.comboBox_CallTable.DropDownClosed += new EventHandler(this.comboBox_CallTable_DropDownClosed);
            // The long key time combo and the home and two preset channel combos get the same
            // three handlers as the call combos.
            this.comboBox_LongKeyTime.SelectedIndexChanged += new EventHandler(this.comboBox_LongKeyTime_SelectedIndexChanged);
            this.comboBox_LongKeyTime.KeyDown += new KeyEventHandler(this.comboBox_LongKeyTime_KeyDown);
            this.comboBox_LongKeyTime.KeyPress += new KeyPressEventHandler(this.comboBox_LongKeyTime_KeyPress);
            this.comboBox_HomeKey.SelectedIndexChanged += new EventHandler(this.comboBox_HomeKey_SelectedIndexChanged);
            this.comboBox_HomeKey.KeyDown += new KeyEventHandler(this.comboBox_HomeKey_KeyDown);
            this.comboBox_HomeKey.KeyPress += new KeyPressEventHandler(this.comboBox_HomeKey_KeyPress);
            this.comboBox_SetKeyOne.SelectedIndexChanged += new EventHandler(this.comboBox_SetKeyOne_SelectedIndexChanged);
            this.comboBox_SetKeyOne.KeyDown += new KeyEventHandler(this.comboBox_SetKeyOne_KeyDown);
            this.comboBox_SetKeyOne.KeyPress += new KeyPressEventHandler(this.comboBox_SetKeyOne_KeyPress);
            this.comboBox_SetKeyTwo.SelectedIndexChanged += new EventHandler(this.comboBox_SetKeyTwo_SelectedIndexChanged);
            this.comboBox_SetKeyTwo.KeyDown += new KeyEventHandler(this.comboBox_SetKeyTwo_KeyDown);
            this.comboBox_SetKeyTwo.KeyPress += new KeyPressEventHandler(this.comboBox_SetKeyTwo_KeyPress);
            // The SP and LP combo groups, five combos each, follow the same pattern of
            // SelectedIndexChanged, KeyDown and KeyPress.
            this.comboBox_SPSB1.SelectedIndexChanged += new EventHandler(this.comboBox_SPSB1_SelectedIndexChanged);
            this.comboBox_SPSB1.KeyDown += new KeyEventHandler(this.comboBox_SPSB1_KeyDown);
            this.comboBox_SPSB1.KeyPress += new KeyPressEventHandler(this.comboBox_SPSB1_KeyPress);
            this.comboBox_SPSB2.SelectedIndexChanged += new EventHandler(this.comboBox_SPSB2_SelectedIndexChanged);
            this.comboBox_SPSB2.KeyDown += new KeyEventHandler(this.comboBox_SPSB2_KeyDown);
            this.comboBox_SPSB2.KeyPress += new KeyPressEventHandler(this.comboBox_SPSB2_KeyPress);
            this.comboBox_SPA.SelectedIndexChanged += new EventHandler(this.comboBox_SPA_SelectedIndexChanged);
            this.comboBox_SPA.KeyDown += new KeyEventHandler(this.comboBox_SPA_KeyDown);
            this.comboBox_SPA.KeyPress += new KeyPressEventHandler(this.comboBox_SPA_KeyPress);
            this.comboBox_SPB.SelectedIndexChanged += new EventHandler(this.comboBox_SPB_SelectedIndexChanged);
            this.comboBox_SPB.KeyDown += new KeyEventHandler(this.comboBox_SPB_KeyDown);
            this.comboBox_SPB.KeyPress += new KeyPressEventHandler(this.comboBox_SPB_KeyPress);
            this.comboBox_SPC.SelectedIndexChanged += new EventHandler(this.comboBox_SPC_SelectedIndexChanged);
            this.comboBox_SPC.KeyDown += new KeyEventHandler(this.comboBox_SPC_KeyDown);
            this.comboBox_SPC.KeyPress += new KeyPressEventHandler(this.comboBox_SPC_KeyPress);
            this.comboBox_LPSB1.SelectedIndexChanged += new EventHandler(this.comboBox_LPSB1_SelectedIndexChanged);
            this.comboBox_LPSB1.KeyDown += new KeyEventHandler(this.comboBox_LPSB1_KeyDown);
            this.comboBox_LPSB1.KeyPress += new KeyPressEventHandler(this.comboBox_LPSB1_KeyPress);
            this.comboBox_LPSB2.SelectedIndexChanged += new EventHandler(this.comboBox_LPSB2_SelectedIndexChanged);
            this.comboBox_LPSB2.KeyDown += new KeyEventHandler(this.comboBox_LPSB2_KeyDown);
            this.comboBox_LPSB2.KeyPress += new KeyPressEventHandler(this.comboBox_LPSB2_KeyPress);
            this.comboBox_LPA.SelectedIndexChanged += new EventHandler(this.comboBox_LPA_SelectedIndexChanged);
            this.comboBox_LPA.KeyDown += new KeyEventHandler(this.comboBox_LPA_KeyDown);
            this.comboBox_LPA.KeyPress += new KeyPressEventHandler(this.comboBox_LPA_KeyPress);
            this.comboBox_LPB.SelectedIndexChanged += new EventHandler(this.comboBox_LPB_SelectedIndexChanged);
            this.comboBox_LPB.KeyDown += new KeyEventHandler(this.comboBox_LPB_KeyDown);
            this.comboBox_LPB.KeyPress += new KeyPressEventHandler(this.comboBox_LPB_KeyPress);
            this.comboBox_LPC.SelectedIndexChanged += new EventHandler(this.comboBox_LPC_SelectedIndexChanged);
            this.comboBox_LPC.KeyDown += new KeyEventHandler(this.comboBox_LPC_KeyDown);
            this.comboBox_LPC.KeyPress += new KeyPressEventHandler(this.comboBox_LPC_KeyPress);
        }

        //A10D CF基本设置对应的事件
        private void A10D_CFBasicSet_RegistEvent()
        {
            // The alias box gets KeyPress, Leave and TextChanged, while the radio ID and all call
            // ID boxes get KeyPress, KeyDown and Leave with no TextChanged, so their checks run
            // per key and when focus leaves.
            this.textBox_RadioAlias.KeyPress += new KeyPressEventHandler(this.textBox_RadioAlias_KeyPress);
            this.textBox_RadioAlias.Leave += new EventHandler(this.textBox_RadioAlias_Leave);
            this.textBox_RadioAlias.TextChanged += new EventHandler(this.textBox_RadioAlias_TextChanged);
            this.textBox_RadioID.KeyPress += new KeyPressEventHandler(this.textBox_RadioID_KeyPress);
            this.textBox_RadioID.KeyDown += new KeyEventHandler(this.textBox_RadioID_KeyDown);
            this.textBox_RadioID.Leave += new EventHandler(this.textBox_RadioID_Leave);
            this.textBox_AllCallID.KeyPress += new KeyPressEventHandler(this.textBox_AllCallID_KeyPress);
            this.textBox_AllCallID.KeyDown += new KeyEventHandler(this.textBox_AllCallID_KeyDown);
            this.textBox_AllCallID.Leave += new EventHandler(this.textBox_AllCallID_Leave);
            // Each of the fourteen timing and mode combos here gets SelectedIndexChanged, KeyDown
            // and KeyPress.
            this.comboBox_PreambleTime.SelectedIndexChanged += new EventHandler(this.comboBox_PreambleTime_SelectedIndexChanged);
            this.comboBox_PreambleTime.KeyDown += new KeyEventHandler(this.comboBox_PreambleTime_KeyDown);
            this.comboBox_PreambleTime.KeyPress += new KeyPressEventHandler(this.comboBox_PreambleTime_KeyPress);
            this.comboBox_VoiceDelTime.SelectedIndexChanged += new EventHandler(this.comboBox_VoiceDelTime_SelectedIndexChanged);
            this.comboBox_VoiceDelTime.KeyDown += new KeyEventHandler(this.comboBox_VoiceDelTime_KeyDown);
            this.comboBox_VoiceDelTime.KeyPress += new KeyPressEventHandler(this.comboBox_VoiceDelTime_KeyPress);
            this.comboBox_GroupCallTime.SelectedIndexChanged += new EventHandler(this.comboBox_GroupCallTime_SelectedIndexChanged);
            this.comboBox_GroupCallTime.KeyDown += new KeyEventHandler(this.comboBox_GroupCallTime_KeyDown);
            this.comboBox_GroupCallTime.KeyPress += new KeyPressEventHandler(this.comboBox_GroupCallTime_KeyPress);
            this.comboBox_PrivateCallTime.SelectedIndexChanged += new EventHandler(this.comboBox_PrivateCallTime_SelectedIndexChanged);
            this.comboBox_PrivateCallTime.KeyDown += new KeyEventHandler(this.comboBox_PrivateCallTime_KeyDown);
            this.comboBox_PrivateCallTime.KeyPress += new KeyPressEventHandler(this.comboBox_PrivateCallTime_KeyPress);
            this.comboBox_MixModelTime.SelectedIndexChanged += new EventHandler(this.comboBox_MixModelTime_SelectedIndexChanged);
            this.comboBox_MixModelTime.KeyDown += new KeyEventHandler(this.comboBox_MixModelTime_KeyDown);
            this.comboBox_MixModelTime.KeyPress += new KeyPressEventHandler(this.comboBox_MixModelTime_KeyPress);
            this.comboBox_ACKWaitTime.SelectedIndexChanged += new EventHandler(this.comboBox_ACKWaitTime_SelectedIndexChanged);
            this.comboBox_ACKWaitTime.KeyDown += new KeyEventHandler(this.comboBox_ACKWaitTime_KeyDown);
            this.comboBox_ACKWaitTime.KeyPress += new KeyPressEventHandler(this.comboBox_ACKWaitTime_KeyPress);
            this.comboBox_ACKRetriesTimes.SelectedIndexChanged += new EventHandler(this.comboBox_ACKRetriesTimes_SelectedIndexChanged);
            this.comboBox_ACKRetriesTimes.KeyDown += new KeyEventHandler(this.comboBox_ACKRetriesTimes_KeyDown);
            this.comboBox_ACKRetriesTimes.KeyPress += new KeyPressEventHandler(this.comboBox_ACKRetriesTimes_KeyPress);
            this.comboBox_ACKReplyTime.SelectedIndexChanged += new EventHandler(this.comboBox_ACKReplyTime_SelectedIndexChanged);
            this.comboBox_ACKReplyTime.KeyDown += new KeyEventHandler(this.comboBox_ACKReplyTime_KeyDown);
            this.comboBox_ACKReplyTime.KeyPress += new KeyPressEventHandler(this.comboBox_ACKReplyTime_KeyPress);
            this.comboBox_TxDelTime.SelectedIndexChanged += new EventHandler(this.comboBox_TxDelTime_SelectedIndexChanged);
            this.comboBox_TxDelTime.KeyDown += new KeyEventHandler(this.comboBox_TxDelTime_KeyDown);
            this.comboBox_TxDelTime.KeyPress += new KeyPressEventHandler(this.comboBox_TxDelTime_KeyPress);
            this.comboBox_StunType.SelectedIndexChanged += new EventHandler(this.comboBox_StunType_SelectedIndexChanged);
            this.comboBox_StunType.KeyDown += new KeyEventHandler(this.comboBox_StunType_KeyDown);
            this.comboBox_StunType.KeyPress += new KeyPressEventHandler(this.comboBox_StunType_KeyPress);
            this.comboBox_WakeupHead.SelectedIndexChanged += new EventHandler(this.comboBox_WakeupHead_SelectedIndexChanged);
            this.comboBox_WakeupHead.KeyDown += new KeyEventHandler(this.comboBox_WakeupHead_KeyDown);
            this.comboBox_WakeupHead.KeyPress += new KeyPressEventHandler(this.comboBox_WakeupHead_KeyPress);
            this.comboBox_RepeatModel.SelectedIndexChanged += new EventHandler(this.comboBox_RepeatModel_SelectedIndexChanged);
            this.comboBox_RepeatModel.KeyDown += new KeyEventHandler(this.comboBox_RepeatModel_KeyDown);
            this.comboBox_RepeatModel.KeyPress += new KeyPressEventHandler(this.comboBox_RepeatModel_KeyPress);
            this.comboBox_VocodeType.SelectedIndexChanged += new EventHandler(this.comboBox_VocodeType_SelectedIndexChanged);
            this.comboBox_VocodeType.KeyDown += new KeyEventHandler(this.comboBox_VocodeType_KeyDown);
            this.comboBox_VocodeType.KeyPress += new KeyPressEventHandler(this.comboBox_VocodeType_KeyPress);
            this.comboBox_SMSData.SelectedIndexChanged += new EventHandler(this.comboBox_SMSData_SelectedIndexChanged);
            this.comboBox_SMSData.KeyDown += new KeyEventHandler(this.comboBox_SMSData_KeyDown);
            this.comboBox_SMSData.KeyPress += new KeyPressEventHandler(this.comboBox_SMSData_KeyPress);
            // The four check boxes need only CheckedChanged.
            this.checkBox_AllCallPermi.CheckedChanged += new EventHandler(this.checkBox_AllCallPermi_CheckedChanged);
            this.checkBox_StunDecode.CheckedChanged += new EventHandler(this.checkBox_StunDecode_CheckedChanged);
            this.checkBox_OACSU.CheckedChanged += new EventHandler(this.checkBox_OACSU_CheckedChanged);
            this.checkBox_DisConnect.CheckedChanged += new EventHandler(this.checkBox_DisConnect_CheckedChanged);
        }

        private void A10D_DigitalContact_RegistEvent()
        {
            // Wires the contact grid with cell enter, leave and end edit handlers plus editing,
            // row paint and button handlers.
            dataGridView_DigitalContact.CellEnter += new DataGridViewCellEventHandler(dataGridView_DigitalContact_CellEnter);
            dataGridView_DigitalContact.CellLeave += new DataGridViewCellEventHandler(dataGridView_DigitalContact_CellLeave);
            dataGridView_DigitalContact.CellEndEdit += new DataGridViewCellEventHandler(dataGridView_DigitalContact_CellEndEdit);
            // Editing controls in the contact grid are handled by
            // dgvDetails_EditingControlShowing, a handler not named after this grid.
            dataGridView_DigitalContact.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvDetails_EditingControlShowing);

            this.comboBox_ContactType.SelectedIndexChanged += new EventHandler(comboBox_ContactType_SelectedIndexChanged);
            this.comboBox_ContactType.KeyDown += new KeyEventHandler(comboBox_ContactType_KeyDown);
            this.comboBox_ContactType.KeyPress += new KeyPressEventHandler(comboBox_ContactType_KeyPress);
            // Add, delete and clear each have their own Click handler.
            this.button_ContactAdd.Click += new EventHandler(button_ContactAdd_Click);
            this.button_ContactDel.Click += new EventHandler(button_ContactDel_Click);
            this.button_ContactClear.Click += new EventHandler(button_ContactClear_Click);
            this.comboBox_gCallPriority.SelectedIndexChanged += new EventHandler(comboBox_gCallPriority_SelectedIndexChanged);
            this.comboBox_gCallPriority.KeyDown += new KeyEventHandler(comboBox_gCallPriority_KeyDown);
            this.comboBox_gCallPriority.KeyPress += new KeyPressEventHandler(comboBox_gCallPriority_KeyPress);
            // Reuses the key grid's RowPostPaint handler for this grid.
            dataGridView_DigitalContact.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_OneKeySet_RowPostPaint);
            // RowPrePaint is subscribed only on the contact grid, so it runs before each of its
            // rows is painted and affects no other grid.
            dataGridView_DigitalContact.RowPrePaint += new DataGridViewRowPrePaintEventHandler(dataGridView_DigitalContact_RowPrePaint);
        }

        private void A10D_RXGRPList_RegistEvent()
        {
            // The RxGroName combo gets the usual three handlers; the button_RxGro buttons act on
            // groups and the button_RxList buttons on entries, with no grid events in this
            // section.
            this.comboBox_RxGroName.SelectedIndexChanged += new EventHandler(comboBox_RxGroName_SelectedIndexChanged);
            this.comboBox_RxGroName.KeyDown += new KeyEventHandler(comboBox_RxGroName_KeyDown);
            this.comboBox_RxGroName.KeyPress += new KeyPressEventHandler(comboBox_RxGroName_KeyPress);
            this.button_RxGroAdd.Click += new EventHandler(button_RxGroAdd_Click);
            this.button_RxGroRemove.Click += new EventHandler(button_RxGroRemove_Click);
            this.button_RxListAdd.Click += new EventHandler(button_RxListAdd_Click);
            this.button_RxListDel.Click += new EventHandler(button_RxListDel_Click);
            this.button_RxListClear.Click += new EventHandler(button_RxListClear_Click);
        }

        private void A10D_SMSSetting_RegistEvent()
        {
            // The outbox grid gets end edit and editing control handlers, so only its cells are
            // edited through these handlers.
            this.dataGridView_OutBox.CellEndEdit += new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);
            this.dataGridView_OutBox.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_OneKeySet_RowPostPaint);
            this.dataGridView_OutBox.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridView_OutBox_EditingControlShowing);

            this.button_SMSAdd.Click += new EventHandler(button_SMSAdd_Click);
            this.button_SMSDelete.Click += new EventHandler(button_SMSDelete_Click);
            this.button_SMSClear.Click += new EventHandler(button_SMSClear_Click);
            // The inbox grid subscribes RowPostPaint only, with no editing handlers.
            this.dataGridView_InBox.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_OneKeySet_RowPostPaint);
        }

        private void A10D_ChInfo_RegistEvent()
        {
            // Wires the channel page: the name and frequency boxes, type, power and scan list
            // combos, and three check boxes.
            this.textBox_CHName.KeyPress += new KeyPressEventHandler(textBox_CHName_KeyPress);
            this.textBox_CHName.KeyDown += new KeyEventHandler(textBox_CHName_KeyDown);
            this.textBox_CHName.Leave += new EventHandler(textBox_CHName_Leave);
            // The receive and transmit frequency boxes each get KeyDown, KeyPress, TextChanged and
            // Leave, so their handlers run per key, per text change and again when focus leaves.
            this.textBox_RxFreq.KeyDown += new KeyEventHandler(textBox_RxFreq_KeyDown);
            this.textBox_RxFreq.KeyPress += new KeyPressEventHandler(textBox_RxFreq_KeyPress);
            this.textBox_RxFreq.TextChanged += new EventHandler(textBox_RxFreq_TextChanged);
            this.textBox_RxFreq.Leave += new EventHandler(textBox_RxFreq_Leave);
            this.textBox_TxFreq.KeyDown += new KeyEventHandler(textBox_TxFreq_KeyDown);
            this.textBox_TxFreq.KeyPress += new KeyPressEventHandler(textBox_TxFreq_KeyPress);
            this.textBox_TxFreq.TextChanged += new EventHandler(textBox_TxFreq_TextChanged);
            this.textBox_TxFreq.Leave += new EventHandler(textBox_TxFreq_Leave);
            this.comboBox_CHType.SelectedIndexChanged += new EventHandler(comboBox_CHType_SelectedIndexChanged);
            this.comboBox_CHType.KeyDown += new KeyEventHandler(comboBox_CHType_KeyDown);
            this.comboBox_CHType.KeyPress += new KeyPressEventHandler(comboBox_CHType_KeyPress);
            this.comboBox_TxPW.SelectedIndexChanged += new EventHandler(comboBox_TxPW_SelectedIndexChanged);
            this.comboBox_TxPW.KeyDown += new KeyEventHandler(comboBox_TxPW_KeyDown);
            this.comboBox_TxPW.KeyPress += new KeyPressEventHandler(comboBox_TxPW_KeyPress);
            this.comboBox_CHScanList.SelectedIndexChanged += new EventHandler(comboBox_CHScanList_SelectedIndexChanged);
            this.comboBox_CHScanList.KeyDown += new KeyEventHandler(comboBox_CHScanList_KeyDown);
            this.comboBox_CHScanList.KeyPress += new KeyPressEventHandler(comboBox_CHScanList_KeyPress);
            // The three check boxes on the channel page respond only to CheckedChanged.
            this.checkBox_AutoSwitch.CheckedChanged += new EventHandler(checkBox_AutoSwitch_CheckedChanged);
            this.checkBox_TalkAround.CheckedChanged += new EventHandler(checkBox_TalkAround_CheckedChanged);
            this.checkBox_AutoScan.CheckedChanged += new EventHandler(checkBox_AutoScan_CheckedChanged);

            // comboBox_RxPL and comboBox_TxPL get only SelectedIndexChanged; with no KeyDown or
            // KeyPress handler here, keys typed into them are left to default ComboBox handling.
            this.comboBox_RxPL.SelectedIndexChanged += new EventHandler(comboBox_RxPL_SelectedIndexChanged);
            this.comboBox_TxPL.SelectedIndexChanged += new EventHandler(comboBox_TxPL_SelectedIndexChanged);

            //自定义亚音数据
            this.textBox_UDef124.KeyPress += new KeyPressEventHandler(textBox_UDef124_KeyPress);
            // Each of the six custom tone boxes, UDef124 to UDef129, gets the same four handlers:
            // KeyPress, KeyDown, TextChanged and Leave.
            this.textBox_UDef124.KeyDown += new KeyEventHandler(textBox_UDef124_KeyDown);
            this.textBox_UDef124.TextChanged += new EventHandler(textBox_UDef124_TextChanged);
            this.textBox_UDef124.Leave += new EventHandler(textBox_UDef124_Leave);
            this.textBox_UDef125.KeyPress += new KeyPressEventHandler(textBox_UDef125_KeyPress);
            this.textBox_UDef125.KeyDown += new KeyEventHandler(textBox_UDef125_KeyDown);
            this.textBox_UDef125.TextChanged += new EventHandler(textBox_UDef125_TextChanged);
            this.textBox_UDef125.Leave += new EventHandler(textBox_UDef125_Leave);
            this.textBox_UDef126.KeyPress += new KeyPressEventHandler(textBox_UDef126_KeyPress);
            this.textBox_UDef126.KeyDown += new KeyEventHandler(textBox_UDef126_KeyDown);
            this.textBox_UDef126.TextChanged += new EventHandler(textBox_UDef126_TextChanged);
            this.textBox_UDef126.Leave += new EventHandler(textBox_UDef126_Leave);
            this.textBox_UDef127.KeyPress += new KeyPressEventHandler(textBox_UDef127_KeyPress);
            this.textBox_UDef127.KeyDown += new KeyEventHandler(textBox_UDef127_KeyDown);
            this.textBox_UDef127.TextChanged += new EventHandler(textBox_UDef127_TextChanged);
            this.textBox_UDef127.Leave += new EventHandler(textBox_UDef127_Leave);
            this.textBox_UDef128.KeyPress += new KeyPressEventHandler(textBox_UDef128_KeyPress);
            this.textBox_UDef128.KeyDown += new KeyEventHandler(textBox_UDef128_KeyDown);
            this.textBox_UDef128.TextChanged += new EventHandler(textBox_UDef128_TextChanged);
            this.textBox_UDef128.Leave += new EventHandler(textBox_UDef128_Leave);
            this.textBox_UDef129.KeyPress += new KeyPressEventHandler(textBox_UDef129_KeyPress);
            this.textBox_UDef129.KeyDown += new KeyEventHandler(textBox_UDef129_KeyDown);
            this.textBox_UDef129.TextChanged += new EventHandler(textBox_UDef129_TextChanged);
            this.textBox_UDef129.Leave += new EventHandler(textBox_UDef129_Leave);

            // The bandwidth, PTTID, squelch and AnaLock combos follow the usual three-handler
            // pattern.
            this.comboBox_BandWidth.SelectedIndexChanged += new EventHandler(comboBox_BandWidth_SelectedIndexChanged);
            this.comboBox_BandWidth.KeyDown += new KeyEventHandler(comboBox_BandWidth_KeyDown);
            this.comboBox_BandWidth.KeyPress += new KeyPressEventHandler(comboBox_BandWidth_KeyPress);
            this.comboBox_PTTID.SelectedIndexChanged += new EventHandler(comboBox_PTTID_SelectedIndexChanged);
            this.comboBox_PTTID.KeyDown += new KeyEventHandler(comboBox_PTTID_KeyDown);
            this.comboBox_PTTID.KeyPress += new KeyPressEventHandler(comboBox_PTTID_KeyPress);
            this.comboBox_SquelchModel.SelectedIndexChanged += new EventHandler(comboBox_SquelchModel_SelectedIndexChanged);
            this.comboBox_SquelchModel.KeyDown += new KeyEventHandler(comboBox_SquelchModel_KeyDown);
            this.comboBox_SquelchModel.KeyPress += new KeyPressEventHandler(comboBox_SquelchModel_KeyPress);
            this.comboBox_AnaLock.SelectedIndexChanged += new EventHandler(comboBox_AnaLock_SelectedIndexChanged);
            this.comboBox_AnaLock.KeyDown += new KeyEventHandler(comboBox_AnaLock_KeyDown);
            this.comboBox_AnaLock.KeyPress += new KeyPressEventHandler(comboBox_AnaLock_KeyPress);

            // comboBox_TxName also gets DrawItem, which runs only while its DrawMode is an
            // owner-draw mode.
            this.comboBox_TxName.SelectedIndexChanged += new EventHandler(comboBox_TxName_SelectedIndexChanged);
            this.comboBox_TxName.KeyDown += new KeyEventHandler(comboBox_TxName_KeyDown);
            this.comboBox_TxName.KeyPress += new KeyPressEventHandler(comboBox_TxName_KeyPress);
            this.comboBox_TxName.DrawItem += new DrawItemEventHandler(comboBox_TxName_DrawItem);
            // The RxGroList, colour code and DigLock combos follow the same three-handler pattern.
            this.comboBox_CHRxGroList.SelectedIndexChanged += new EventHandler(comboBox_CHRxGroList_SelectedIndexChanged);
            this.comboBox_CHRxGroList.KeyDown += new KeyEventHandler(comboBox_CHRxGroList_KeyDown);
            this.comboBox_CHRxGroList.KeyPress += new KeyPressEventHandler(comboBox_CHRxGroList_KeyPress);
            this.comboBox_RxColourCode.SelectedIndexChanged += new EventHandler(comboBox_RxColourCode_SelectedIndexChanged);
            this.comboBox_RxColourCode.KeyDown += new KeyEventHandler(comboBox_RxColourCode_KeyDown);
            this.comboBox_RxColourCode.KeyPress += new KeyPressEventHandler(comboBox_RxColourCode_KeyPress);
            this.comboBox_TxColourCode.SelectedIndexChanged += new EventHandler(comboBox_TxColourCode_SelectedIndexChanged);
            this.comboBox_TxColourCode.KeyDown += new KeyEventHandler(comboBox_TxColourCode_KeyDown);
            this.comboBox_TxColourCode.KeyPress += new KeyPressEventHandler(comboBox_TxColourCode_KeyPress);
            this.comboBox_DigLock.SelectedIndexChanged += new EventHandler(comboBox_DigLock_SelectedIndexChanged);
            this.comboBox_DigLock.KeyDown += new KeyEventHandler(comboBox_DigLock_KeyDown);
            this.comboBox_DigLock.KeyPress += new KeyPressEventHandler(comboBox_DigLock_KeyPress);
        }
        #endregion
    }
}
