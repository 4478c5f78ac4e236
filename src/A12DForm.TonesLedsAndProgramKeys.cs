/*
 * Keeps a device's tone and LED switches and its programmable-key settings matched to the controls
 * on this page, in both directions. The DefaultValue methods fill A12D_Tone_LED, A12D_ProgramKey
 * and the six A12D_OneKeySet entries. The UIDis methods then push those values into check boxes,
 * combo boxes and the six-row one-touch grid that dt_OneKeySet backs, and the event handlers write
 * each user change back as a 0/1 flag or a selected index. A12D_OneKeySet_InitComponent must run
 * before the key defaults and display, because it creates the grid's columns and rows and the key
 * lists they fill. The contact add and remove handlers keep CallTable_Contact and the Call Table
 * box in the same order, and the remove path switches off rows whose contact has gone.
 */
using System;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyveTro
{
    /// <summary>
    /// A12D 提示音/指示灯与按键设置界面
    /// </summary>
    public partial class A12DForm : Form
    {
        /// <summary>
        /// toneled界面类
        /// </summary>
        public PublicClass.Tone_LED A12D_Tone_LED_Ext
        {
            // The getter and setter pass straight through to A12D_Tone_LED and refresh nothing, so
            // after a set, A12D_Tone_LED_UIDis must run before the check boxes and combos show the
            // new values.
            get { return A12D_Tone_LED; }
            set { A12D_Tone_LED = value; }
        }
        /// <summary>
        /// toneled初始化
        /// </summary>
        private void A12D_Tone_LED_DefaultValue()
        {
            // Every flag starts at 1, which the Set methods below read as on. Voice prompt and
            // tone mode are combo indexes rather than flags, so 1 selects the second item of each
            // box.
            A12D_Tone_LED.int_Tone = 1;
            A12D_Tone_LED.int_VoicePrompt = 1;
            A12D_Tone_LED.int_PowerOn = 1;
            A12D_Tone_LED.int_BatteryLowTone = 1;
            A12D_Tone_LED.int_KeyTone = 1;
            A12D_Tone_LED.int_ToneMode = 1;
            A12D_Tone_LED.int_PrivateCall = 1;
            A12D_Tone_LED.int_GroupCall = 1;
            A12D_Tone_LED.int_CallEnd = 1;
            A12D_Tone_LED.int_ConversationEnd = 1;
            A12D_Tone_LED.int_SMSTone = 1;
            A12D_Tone_LED.int_AllOn = 1;
            A12D_Tone_LED.int_TxLED = 1;
            A12D_Tone_LED.int_RxLED = 1;
            A12D_Tone_LED.int_ScanStatus = 1;
            A12D_Tone_LED.int_BatteryLowLED = 1; 

        }
        /// <summary>
        /// toneled ui显示
        /// </summary>
        private void A12D_Tone_LED_UIDis()
        {
            // Each box needs at least two items for the default index 1, or SelectedIndex throws
            // ArgumentOutOfRangeException. When the index changes, setting it raises
            // SelectedIndexChanged, and the handlers below store that same index back.
            comboBox_VoicePrompt.SelectedIndex = A12D_Tone_LED.int_VoicePrompt;
            comboBox_ToneModel.SelectedIndex = A12D_Tone_LED.int_ToneMode;
            // SetTone runs first so that the master switch decides which tone controls are
            // enabled. The per-tone Set calls after it change only Checked, which a disabled box
            // still shows. SetAllLed does the same for the four LED boxes that follow it.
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
        /// <summary>
        /// tone设置
        /// </summary>
        private void SetTone()
        {
            // Only the value 1 counts as on. Any other value, such as the 0 written by
            // checkBox_Tone_CheckedChanged, clears the master box and disables every tone control
            // under it, while their own stored flags keep their values for when the master is
            // turned back on.
            if (A12D_Tone_LED.int_Tone == 1)
            {
                checkBox_Tone.Checked = true;
                comboBox_VoicePrompt.Enabled = true;
                checkBox_PwOn.Enabled = true;
                checkBox_BatLowTone.Enabled = true;
                checkBox_KeyTone.Enabled = true;
                comboBox_ToneModel.Enabled = true;
                checkBox_PriCall.Enabled = true;
                checkBox_GroCall.Enabled = true;
                checkBox_CallEndTone.Enabled = true;
                checkBox_ConvEndTone.Enabled = true;
                checkBox_SMSTone.Enabled = true;
            }
            else
            {
                checkBox_Tone.Checked = false;
                comboBox_VoicePrompt.Enabled = false;
                checkBox_PwOn.Enabled = false;
                checkBox_BatLowTone.Enabled = false;
                checkBox_KeyTone.Enabled = false;
                comboBox_ToneModel.Enabled = false;
                checkBox_PriCall.Enabled = false;
                checkBox_GroCall.Enabled = false;
                checkBox_CallEndTone.Enabled = false;
                checkBox_ConvEndTone.Enabled = false;
                checkBox_SMSTone.Enabled = false;
            }
        }
        /// <summary>
        /// 设备开机音设置
        /// </summary>
        private void SetPwOnTone()
        {
            // Same rule as the other single-flag Set methods: 1 checks the box, and 0 or any other
            // value clears it. Changing Checked here raises CheckedChanged only when the state
            // actually flips.
            if (A12D_Tone_LED.int_PowerOn == 1)
            {
                checkBox_PwOn.Checked = true;
            }
            else
            {
                checkBox_PwOn.Checked = false;
            }
        }
        /// <summary>
        /// 设备电量低报警设置
        /// </summary>
        private void SetBatLowTone()
        {
            // Reads int_BatteryLowTone with the same 1-means-on test; the box may be disabled by
            // SetTone and still show this value.
            if (A12D_Tone_LED.int_BatteryLowTone == 1)
            {
                checkBox_BatLowTone.Checked = true;
            }
            else
            {
                checkBox_BatLowTone.Checked = false;
            }
        }
        /// <summary>
        /// key提示音设置
        /// </summary>
        private void SetKeyTone()
        {
            if (A12D_Tone_LED.int_KeyTone == 1)
            {
                checkBox_KeyTone.Checked = true;
            }
            else
            {
                checkBox_KeyTone.Checked = false;
            }
        }
        /// <summary>
        /// 私密呼叫警报设置
        /// </summary>
        private void SetPriCallTone()
        {
            // Reads int_PrivateCall with the same 1-means-on test used by every tone flag in this
            // group.
            if (A12D_Tone_LED.int_PrivateCall == 1)
            {
                checkBox_PriCall.Checked = true;
            }
            else
            {
                checkBox_PriCall.Checked = false;
            }
        }
        /// <summary>
        /// 通播呼叫警报设置
        /// </summary>
        private void SetGroCallTone()
        {
            if (A12D_Tone_LED.int_GroupCall == 1)
            {
                checkBox_GroCall.Checked = true;
            }
            else
            {
                checkBox_GroCall.Checked = false;
            }
        }
        /// <summary>
        /// 呼叫结束提示音设置
        /// </summary>
        private void SetCallEndTone()
        {
            if (A12D_Tone_LED.int_CallEnd == 1)
            {
                checkBox_CallEndTone.Checked = true;
            }
            else
            {
                checkBox_CallEndTone.Checked = false;
            }
        }
        /// <summary>
        /// 对话结束提示音设置
        /// </summary>
        private void SetConvEndTone()
        {
            if (A12D_Tone_LED.int_ConversationEnd == 1)
            {
                checkBox_ConvEndTone.Checked = true;
            }
            else
            {
                checkBox_ConvEndTone.Checked = false;
            }
        }
        /// <summary>
        /// SMS提示音设置
        /// </summary>
        private void SetSMSTone()
        {
            if (A12D_Tone_LED.int_SMSTone == 1)
            {
                checkBox_SMSTone.Checked = true;
            }
            else
            {
                checkBox_SMSTone.Checked = false;
            }
        }
        /// <summary>
        /// 全部指示灯开关
        /// </summary>
        private void SetAllLed()
        {
            // Mirrors SetTone for the LEDs. An int_AllOn of 1 enables the four LED boxes, and any
            // other value disables them without changing int_TxLED, int_RxLED, int_ScanStatus or
            // int_BatteryLowLED.
            if (A12D_Tone_LED.int_AllOn == 1)
            {
                checkBox_AllLed.Checked = true;
                checkBox_TxLed.Enabled = true;
                checkBox_RxLed.Enabled = true;
                checkBox_ScanLed.Enabled = true;
                checkBox_BatLowLed.Enabled = true;
            }
            else
            {
                checkBox_AllLed.Checked = false;
                checkBox_TxLed.Enabled = false;
                checkBox_RxLed.Enabled = false;
                checkBox_ScanLed.Enabled = false;
                checkBox_BatLowLed.Enabled = false;
            }
        }
        /// <summary>
        /// 发射指示灯开关
        /// </summary>
        private void SetTxLed()
        {
            // A value of 1 checks the box and anything else clears it, even while SetAllLed keeps
            // the box disabled.
            if (A12D_Tone_LED.int_TxLED == 1)
            {
                checkBox_TxLed.Checked = true;
            }
            else
            {
                checkBox_TxLed.Checked = false;

            }
        }
        /// <summary>
        /// 接受指示灯开关
        /// </summary>
        private void SetRxLed()
        {
            if (A12D_Tone_LED.int_RxLED == 1)
            {
                checkBox_RxLed.Checked = true;
            }
            else
            {
                checkBox_RxLed.Checked = false;
            }
        }
        /// <summary>
        /// 扫描状态指示灯开关
        /// </summary>
        private void SetScanStatuLed()
        {
            if (A12D_Tone_LED.int_ScanStatus == 1)
            {
                checkBox_ScanLed.Checked = true;
            }
            else
            {
                checkBox_ScanLed.Checked = false;
            }
        }
        /// <summary>
        /// 低电量指示灯开关
        /// </summary>
        private void SetBatLowLed()
        {
            // Reads int_BatteryLowLED with the same 1-means-on test as the other three LED flags.
            if (A12D_Tone_LED.int_BatteryLowLED == 1)
            {
                checkBox_BatLowLed.Checked = true;
            }
            else
            {
                checkBox_BatLowLed.Checked = false;
            }
        }

        //事件函數
        private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example while items are cleared.
            // That value is not stored, so int_VoicePrompt keeps its last valid index.
            if (comboBox_VoicePrompt.SelectedIndex >= 0)
                A12D_Tone_LED.int_VoicePrompt = comboBox_VoicePrompt.SelectedIndex;
        }
        /// <summary>
        /// Marking every key press as handled keeps typed characters from being processed by the
        /// box, so the value changes through the drop-down list.
        /// </summary>
        private void comboBox_VoicePrompt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Key-down is consumed as well, so no key reaches the box's own handling on either event.
        /// </summary>
        private void comboBox_VoicePrompt_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_ToneModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as the voice prompt box: -1 is ignored, and any real index is stored as
            // int_ToneMode.
            if (comboBox_ToneModel.SelectedIndex >= 0)
                A12D_Tone_LED.int_ToneMode = comboBox_ToneModel.SelectedIndex;
        }
        private void comboBox_ToneModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_ToneModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void checkBox_Tone_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the master flag as 1 or 0, then calls SetTone so the dependent tone controls
            // are enabled or disabled at once. SetTone sets Checked to the value just read, and
            // because that does not change the state, this event is not raised again.
            if (checkBox_Tone.Checked)
            {
                A12D_Tone_LED.int_Tone = 1;
            }
            else
            {
                A12D_Tone_LED.int_Tone = 0;
            }
            SetTone();
        }
        private void checkBox_PwOn_CheckedChanged(object sender, EventArgs e)
        {
            // Only 0 and 1 are ever written, which matches the 1-means-on test in SetPwOnTone.
            if (checkBox_PwOn.Checked)
            {
                A12D_Tone_LED.int_PowerOn = 1;
            }
            else
            {
                A12D_Tone_LED.int_PowerOn = 0;
            }
        }
        /// <summary>
        /// Stores the battery-low tone as 1 or 0 with no other side effects; it is read back by
        /// SetBatLowTone.
        /// </summary>
        private void checkBox_BatLowTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BatLowTone.Checked)
            {
                A12D_Tone_LED.int_BatteryLowTone = 1;
            }
            else
            {
                A12D_Tone_LED.int_BatteryLowTone = 0;

            }
        }
        private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KeyTone.Checked)
            {
                A12D_Tone_LED.int_KeyTone = 1;
            }
            else
            {
                A12D_Tone_LED.int_KeyTone = 0;

            }
        }
        private void checkBox_PriCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PriCall.Checked)
            {
                A12D_Tone_LED.int_PrivateCall = 1;
            }
            else
            {
                A12D_Tone_LED.int_PrivateCall = 0;
            }
        }
        private void checkBox_GroCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_GroCall.Checked)
            {
                A12D_Tone_LED.int_GroupCall = 1;
            }
            else
            {
                A12D_Tone_LED.int_GroupCall = 0;
            }
        }
        private void checkBox_CallEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_CallEndTone.Checked)
            {
                A12D_Tone_LED.int_CallEnd = 1;
            }
            else
            {
                A12D_Tone_LED.int_CallEnd = 0;
            }
        }
        private void checkBox_ConvEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ConvEndTone.Checked)
            {
                A12D_Tone_LED.int_ConversationEnd = 1;
            }
            else
            {
                A12D_Tone_LED.int_ConversationEnd = 0;
            }
        }
        private void checkBox_SMSTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SMSTone.Checked)
            {
                A12D_Tone_LED.int_SMSTone = 1;
            }
            else
            {
                A12D_Tone_LED.int_SMSTone = 0;
            }
        }
        private void checkBox_AllLed_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the LED master flag, then calls SetAllLed so the four LED boxes follow it at
            // once, just as the tone master does through SetTone.
            if (checkBox_AllLed.Checked)
            {
                A12D_Tone_LED.int_AllOn = 1;
            }
            else
            {
                A12D_Tone_LED.int_AllOn = 0;
            }
            SetAllLed();
        }
        private void checkBox_TxLed_CheckedChanged(object sender, EventArgs e)
        {
            // Per-LED flags are written as 1 or 0 even when the master LED switch is off, because
            // a disabled box raises no user change.
            if (checkBox_TxLed.Checked)
            {
                A12D_Tone_LED.int_TxLED = 1;
            }
            else
            {
                A12D_Tone_LED.int_TxLED = 0;
            }
        }
        private void checkBox_RxLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RxLed.Checked)
            {
                A12D_Tone_LED.int_RxLED = 1;
            }
            else
            {
                A12D_Tone_LED.int_RxLED = 0;
            }
        }
        private void checkBox_ScanLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ScanLed.Checked)
            {
                A12D_Tone_LED.int_ScanStatus = 1;
            }
            else
            {
                A12D_Tone_LED.int_ScanStatus = 0;
            }
        }
        /// <summary>
        /// Stores the battery-low LED flag as 1 or 0; SetBatLowLed reads it back with the
        /// 1-means-on test.
        /// </summary>
        private void checkBox_BatLowLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BatLowLed.Checked)
            {
                A12D_Tone_LED.int_BatteryLowLED = 1;
            }
            else
            {
                A12D_Tone_LED.int_BatteryLowLED = 0;
            }
        }
        /// <summary>
        /// 单键界面类
        /// </summary>
        public PublicClass.ProgramKey A12D_ProgramKey_Ext
        {
            // Passes A12D_ProgramKey through with no refresh, so A12D_ProgramKey_UIDis must run
            // before the key combos and the one-touch grid show the new values.
            get { return A12D_ProgramKey; }
            set { A12D_ProgramKey = value; }
        }
        /// <summary>
        /// 单键通讯录一触呼叫设置
        /// </summary>
        public List<PublicClass.OneTouch> A12D_OneKeySet_Ext
        {
            // Code here indexes this list from 0 to 5, so any list assigned here needs at least
            // six entries.
            get { return A12D_OneKeySet; }
            set { A12D_OneKeySet = value; }
        }
        /// <summary>
        /// 单键一触呼叫控件的初始化（显示内容初始化）
        /// </summary>
        private void A12D_OneKeySet_InitComponent()
        {
            // Texts taken from the language array by fixed index are kept in fields for later
            // prompts. The array must hold at least 61 entries to reach index 60.
            RecSelKeyMSG = A12D_LanValue_Array[59];
            Hint = A12D_LanValue_Array[28];
            CancelFnMSG = A12D_LanValue_Array[60];
            //语言文字
            dt_OneKeySet.Columns.Add(A12D_LanValue_Array[3], System.Type.GetType("System.String"));
            // Four string columns are named from language texts 3 to 6. DataTable column names
            // must be distinct, so two equal texts would make Add throw DuplicateNameException,
            // and so would a second call of this method.
            dt_OneKeySet.Columns.Add(A12D_LanValue_Array[4], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A12D_LanValue_Array[5], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A12D_LanValue_Array[6], System.Type.GetType("System.String"));
            // The Call Mode box gets two items: language text 0, which the grid also shows in the
            // detail cells of switched-off rows, and language text 7.
            comboBox_CallMode.Items.AddRange(new object[] { A12D_LanValue_Array[0], A12D_LanValue_Array[7] });
            //语言文字
            comboBox_CallMode.AutoCompleteMode = AutoCompleteMode.Suggest;
            // All four editor boxes are made drop-down lists, so only listed items can be picked.
            // They start hidden and are later laid over grid cells.
            comboBox_CallMode.AutoCompleteSource = AutoCompleteSource.ListItems;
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
            // Exactly six rows are created, one for each one-touch entry. The loops over
            // A12D_OneKeySet and the grid later in this file use the same fixed count of six.
            for (int i = 0; i < 6; i++)
            {
                dt_OneKeySet.Rows.Add();
            }
            // The editor boxes become child controls of the grid, so their positions are measured
            // in the grid's own client area and they can sit over a cell.
            dataGridView_OneKeySet.DataSource = dt_OneKeySet;
            dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallType);
            dataGridView_OneKeySet.Controls.Add(comboBox_SMS);
            dataGridView_OneKeySet.BorderStyle = BorderStyle.None;
            dataGridView_OneKeySet.BackgroundColor = Color.White;
            //设置列的宽度
            dataGridView_OneKeySet.Columns[1].Width = 135;
            // These widths apply only because the DataTable columns were bound just above; column
            // 0 keeps its default width.
            dataGridView_OneKeySet.Columns[2].Width = 120;
            dataGridView_OneKeySet.Columns[3].Width = 310;
            dataGridView_OneKeySet.TopLeftHeaderCell.Value = A12D_LanValue_Array[2];
            dataGridView_OneKeySet.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView_OneKeySet.AllowUserToAddRows = false;
            dataGridView_OneKeySet.AllowUserToDeleteRows = false;
            dataGridView_OneKeySet.AllowUserToOrderColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeRows = false;
            dataGridView_OneKeySet.MultiSelect = false;
            // The grid is read-only, so cells cannot be typed into. Their values are written by
            // code from A12D_OneKeySet and the editor boxes.
            dataGridView_OneKeySet.ReadOnly = true;
            for (int i = 0; i < dataGridView_OneKeySet.Columns.Count; i++)
            {
                // With sorting off, grid row i always stays A12D_OneKeySet entry i, and
                // comboBox_CallTable_DropDownClosed relies on that mapping through
                // CurrentRow.Index.
                dataGridView_OneKeySet.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // The key lists are created here, and A12D_ProgramKey_DefaultValue appends to
            // CallTable_Contact and SMS_Content, so this method must run first. The starting
            // channel list is 255, 1, 2.
            A12D_ProgramKey.int_AvailChannel_NO = new List<int>();
            A12D_ProgramKey.CallTable_Contact = new List<string>();
            A12D_ProgramKey.SMS_Content = new List<string>();
            A12D_ProgramKey.int_AvailChannel_NO.AddRange(new int[] { 255, 1, 2 });
            // The handler is subscribed with +=, so each call of this method adds another
            // subscription, and the channel update would then run once per subscription.
            A12D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A12D_ProgramKey_AvailableCH);
        }
        /// <summary>
        /// 单键中可用逻辑信道的更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A12D_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
        {
            // The event text and g_A12D_CurrentChIndex go to updata_programkey on an
            // A12DForm.Program built around A12D_ProgramKey. The key combos are not refreshed
            // here; A12D_ProgramKey_UIDis rebuilds them from int_AvailChannel_NO.
            string str1 = e.Text1;
            PublicClass.ProgramKey programkey = new A12DForm.Program(A12D_ProgramKey);
            programkey.updata_programkey(g_A12D_CurrentChIndex, str1);
        }
        /// <summary>
        /// 检查通讯录的类型并返回相对应的图像索引
        /// </summary>
        private int Check_ContactTypeImage(string Items)
        {
            // Scans every contact without stopping, so with duplicate names the last match
            // decides. Types 0, 1 and 2 give the image index of the same number, any other type
            // keeps the value from an earlier match, and no match at all returns 0.
            int Index_Image = 0;
            int Count = A12D_DigitalContact.Count;
            for (int index = 0; index < Count; index++)
            {
                if (A12D_DigitalContact[index].str_ContactName == Items)
                {
                    if (A12D_DigitalContact[index].int_ContactType == 0)
                    {
                        Index_Image = 0;
                    }
                    else if (A12D_DigitalContact[index].int_ContactType == 1)
                    {
                        Index_Image = 1;
                    }
                    else if (A12D_DigitalContact[index].int_ContactType == 2)
                    {
                        Index_Image = 2;
                    }
                }
            }
            return Index_Image;
        }
        /// <summary>
        /// 下拉表项bug （备注： 打开下拉选项时，鼠标在下拉选项 ，关闭下拉选项之后，下拉选项中的图案和文字 显示DrawItem的Graphics处理的样子，还未失去焦点。
        /// 然后用鼠标移动到另一个控件后，再返回下拉选项时，下拉选项才失去焦点，恢复成ComboBox.DrawItem指定的样子。如果在OnDrawItem中去掉Graphics处理样式，就会有内容闪烁。）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_CallTable_MouseMove(object sender, MouseEventArgs e)
        {
            // Owner drawing is on only while the mouse is over the box, so
            // comboBox_CallTable_DrawItem runs then. Leaving the box or closing the list switches
            // back to Normal drawing.
            comboBox_CallTable.DrawMode = DrawMode.OwnerDrawFixed;
        }

        private void comboBox_CallTable_MouseLeave(object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;
        }
        /// <summary>
        /// Commits a Call Table pick to the current one-touch row and restores normal drawing.
        /// </summary>
        private void comboBox_CallTable_DropDownClosed(object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;
            // The grid row index doubles as the A12D_OneKeySet index. This holds because sorting
            // is off and users can neither add nor delete rows.
            int nIndex = dataGridView_OneKeySet.CurrentRow.Index;
            // The selected index is stored, then used to fetch the contact name for column 1, so
            // CallTable_Contact and the box items must stay in the same order, as the add and
            // remove handlers keep them.
            A12D_OneKeySet[nIndex].int_CallTable = comboBox_CallTable.SelectedIndex;
            dt_OneKeySet.Rows[nIndex][1] = A12D_ProgramKey.CallTable_Contact[A12D_OneKeySet[nIndex].int_CallTable];
            Com_Type_Change(nIndex);
        }
        /// <summary>
        /// ComboBox图片文字重画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draws each item as a contact-type icon at the item's left edge, with the item text
            // in the space to its right.
            ComboBox combo = (ComboBox)sender;
            Graphics g = e.Graphics;
            Size size = imageList2.ImageSize;
            //确定下拉列表框中一项所占的矩形区域
            Rectangle Rect = e.Bounds;
            //确定下拉列表框中一项显示文字和图像的矩形区域【因为要显示图像，所以要在其中扣除图像的位置】
            //括号中的1是为了文字和图像之间有一个留白的间隔。
            Rectangle TestRect = new Rectangle(e.Bounds.X + size.Width + 1, e.Bounds.Y, e.Bounds.Width - size.Width - 1, e.Bounds.Height);
            // Worked example for the text rectangle: with an image width of 16 and bounds X 0 and
            // width 200, the text starts at X 17 with width 183. An index of -1, as for an empty
            // edit area, draws nothing.
            if (e.Index >= 0)
            {
                string s = (string)combo.Items[e.Index];
                Image image1 = A12D_GetContactTypeIcon(e.Index, false);
                // The icon is copied into a new Bitmap, so MakeTransparent, which turns white
                // pixels transparent, alters only the copy and not the image that
                // A12D_GetContactTypeIcon returned.
                Bitmap image = new Bitmap(image1);
                StringFormat stringformat1 = new StringFormat();
                stringformat1.Alignment = StringAlignment.Near;
                //使文字在所绘的矩形里面垂直居中
                stringformat1.LineAlignment = StringAlignment.Center;
                image.MakeTransparent(Color.White);
                // Disabled items use the form's own colours. The next two branches match exact
                // state combinations of the edit area, with and without focus and selection, and
                // paint those ControlLight with WindowText. Every other state uses the colours
                // supplied in the event.
                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), Rect);
                    e.Graphics.DrawImage(image, Rect.Left, Rect.Top);
                    e.Graphics.DrawString(s, e.Font, new SolidBrush(this.ForeColor), TestRect, stringformat1);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (
                    DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), Rect);
                    e.Graphics.DrawImage(image, Rect.Left, Rect.Top);
                    e.Graphics.DrawString(s, e.Font, new SolidBrush(SystemColors.WindowText), TestRect, stringformat1);
                    e.DrawFocusRectangle();

                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), Rect);
                    e.Graphics.DrawImage(image, Rect.Left, Rect.Top);
                    e.Graphics.DrawString(s, e.Font, new SolidBrush(SystemColors.WindowText), TestRect, stringformat1);
                    e.DrawFocusRectangle();
                }

                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), Rect);
                    e.Graphics.DrawImage(image, Rect.Left, Rect.Top);
                    e.Graphics.DrawString(s, e.Font, new SolidBrush(e.ForeColor), TestRect, stringformat1);
                    e.DrawFocusRectangle();
                }

            }

        }
        /// <summary>
        /// 按键初始化
        /// </summary>
        private void A12D_ProgramKey_DefaultValue()
        {
            // The home key starts on channel 255 and the set keys on channels 1 and 2. Their combo
            // indexes 0, 1 and 2 match the positions of those channels in the starting list 255,
            // 1, 2.
            A12D_ProgramKey.int_LongKeyTime = 0;
            A12D_ProgramKey.int_HomeKey = 255;
            A12D_ProgramKey.int_SetKey1 = 1;
            A12D_ProgramKey.int_SetKey2 = 2;
            A12D_ProgramKey.ComHomeKey_Index = 0;
            A12D_ProgramKey.ComSetKey1_Index = 1;
            A12D_ProgramKey.ComSetKey2_Index = 2;
            // The press settings are plain combo indexes that A12D_ProgramKey_UIDis selects
            // directly, so each combo needs more items than its value; for example, comboBox_SPSB2
            // needs at least 19 items for 18.
            A12D_ProgramKey.int_SP_SB1 = 3;
            A12D_ProgramKey.int_SP_SB2 = 18;
            A12D_ProgramKey.int_SP_A = SetKey1_Index;
            A12D_ProgramKey.int_SP_B = SetKey2_Index;
            A12D_ProgramKey.int_SP_C = 12;
            A12D_ProgramKey.int_LP_SB1 = 17;
            A12D_ProgramKey.int_LP_SB2 = 1;
            A12D_ProgramKey.int_LP_A = 0;
            A12D_ProgramKey.int_LP_B = 0;
            A12D_ProgramKey.int_LP_C = 0;
            // These calls append rather than replace, so running this method twice leaves
            // duplicate contacts and SMS texts. The two names give one-touch Call Table indexes 0
            // and 1 a target, and SMS index 0 points to language text 0.
            A12D_ProgramKey.CallTable_Contact.AddRange(new string[] { "GRP_123", "CALL ALL" });

            A12D_ProgramKey.SMS_Content.Add(A12D_LanValue_Array[0]);
            // All six entries start in call mode 0, which A12D_ProgramKey_UIDis shows as language
            // text 0 in all three detail cells.
            for (int i = 0; i < 6; i++)
            {
                A12D_OneKeySet[i].int_CallMode = 0;
                A12D_OneKeySet[i].int_CallTable = 0;
                A12D_OneKeySet[i].int_CallType = 0;
                A12D_OneKeySet[i].int_SMS = 0;
            }
        }
        /// <summary>
        /// 按键ui界面显示
        /// </summary>
        private void A12D_ProgramKey_UIDis()
        {
            comboBox_LongKeyTime.SelectedIndex = A12D_ProgramKey.int_LongKeyTime;
            comboBox_HomeKey.Items.Clear();
            comboBox_SetKeyOne.Items.Clear();
            comboBox_SetKeyTwo.Items.Clear();
            // The three channel combos are rebuilt from int_AvailChannel_NO, so item i matches
            // list entry i. For example, with A12D_MAX_CH_NUM at 16 and the list 255, 1, 2, the
            // items are language text 0 and the names in A12_Chinfo[0] and A12_Chinfo[1].
            AvailCH_MAX_NUM = A12D_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int tempAvailableCh = A12D_ProgramKey.int_AvailChannel_NO[i];
                if (0 == tempAvailableCh || tempAvailableCh > A12D_MAX_CH_NUM)
                {
                    comboBox_HomeKey.Items.Add(A12D_LanValue_Array[0]); comboBox_SetKeyOne.Items.Add(A12D_LanValue_Array[0]); comboBox_SetKeyTwo.Items.Add(A12D_LanValue_Array[0]);
                }
                else
                {
                    comboBox_HomeKey.Items.Add(A12_Chinfo[tempAvailableCh - 1].str_CHName); comboBox_SetKeyOne.Items.Add(A12_Chinfo[tempAvailableCh - 1].str_CHName); comboBox_SetKeyTwo.Items.Add(A12_Chinfo[tempAvailableCh - 1].str_CHName);
                }
            }
            // Stored channel numbers are turned into combo indexes before those indexes are
            // selected, so a channel that is no longer in the list falls back to index 0.
            ChangeComHomeKeyCH();
            ChangeComSetKeyOneCH();
            ChangeComSetKeyTwoCH();
            comboBox_HomeKey.SelectedIndex = A12D_ProgramKey.ComHomeKey_Index;
            comboBox_SetKeyOne.SelectedIndex = A12D_ProgramKey.ComSetKey1_Index;
            comboBox_SetKeyTwo.SelectedIndex = A12D_ProgramKey.ComSetKey2_Index;
            HomeKey_SetKey_ComEN();
            comboBox_SPSB1.SelectedIndex = A12D_ProgramKey.int_SP_SB1;
            comboBox_SPSB2.SelectedIndex = A12D_ProgramKey.int_SP_SB2;
            comboBox_SPA.SelectedIndex = A12D_ProgramKey.int_SP_A;
            comboBox_SPB.SelectedIndex = A12D_ProgramKey.int_SP_B;
            comboBox_SPC.SelectedIndex = A12D_ProgramKey.int_SP_C;
            comboBox_LPSB1.SelectedIndex = A12D_ProgramKey.int_LP_SB1;
            comboBox_LPSB2.SelectedIndex = A12D_ProgramKey.int_LP_SB2;
            comboBox_LPA.SelectedIndex = A12D_ProgramKey.int_LP_A;
            comboBox_LPB.SelectedIndex = A12D_ProgramKey.int_LP_B;
            comboBox_LPC.SelectedIndex = A12D_ProgramKey.int_LP_C;
            Com_Add_Value();

            for (int i = 0; i < 6; i++)
            {
                // Both flags are cleared before each row's text is written into the Call Table and
                // SMS boxes.
                g_CallTableComSel = false;
                g_SMSComSel = false;
                int int_CallMode = A12D_OneKeySet[i].int_CallMode;
                int int_CallTable = A12D_OneKeySet[i].int_CallTable;
                int int_CallType = A12D_OneKeySet[i].int_CallType;
                int int_SMS = A12D_OneKeySet[i].int_SMS;
                dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(int_CallMode);
                // Mode 0 switches a row off: its three detail cells get language text 0 whatever
                // the stored table, type and SMS values are.
                if (A12D_OneKeySet[i].int_CallMode == 0)
                {
                    dt_OneKeySet.Rows[i][1] = A12D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A12D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][3] = A12D_LanValue_Array[0];

                }
                else
                {
                    // A table index of 255, the value the remove handler writes together with mode
                    // 0, is shown as contact 0. Because the boxes receive every active row's text
                    // in turn, the last active row's values are the ones left in them.
                    if (int_CallTable == 255)
                        int_CallTable = 0;
                    dt_OneKeySet.Rows[i][1] = A12D_ProgramKey.CallTable_Contact[int_CallTable];
                    comboBox_CallTable.Text = A12D_ProgramKey.CallTable_Contact[int_CallTable];
                    dt_OneKeySet.Rows[i][2] = GetOneKeySet_CallType(int_CallType);
                    // int_SMS must be a valid index into SMS_Content. With only the single default
                    // entry, only 0 is valid.
                    dt_OneKeySet.Rows[i][3] = A12D_ProgramKey.SMS_Content[int_SMS];
                    comboBox_SMS.Text = A12D_ProgramKey.SMS_Content[int_SMS];
                }

            }
            // The grid entered its current cell when the page was shown, before these rows were
            // filled: the Call Mode box laid over that cell takes the cell's text now.
            if (comboBox_CallMode.Visible)
            {
                ChangeComboBoxValue(comboBox_CallMode, (string)dataGridView_OneKeySet.CurrentCell.Value);
            }
            // A removed contact may have switched the current row off: no Call Table box is left
            // over it, as when such a cell is entered.
            if (comboBox_CallTable.Visible && A12D_OneKeySet[dataGridView_OneKeySet.CurrentCell.RowIndex].int_CallMode == 0)
            {
                dataGridView_OneKeySet.CurrentCell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallTable.Visible = false;
            }
        }
        /// <summary>
        /// comboBox_HomeKey中信道选择与logicalchannellist对应
        /// </summary>
        private void ChangeComHomeKeyCH()
        {
            // Linear search for the stored channel. The first matching position becomes
            // ComHomeKey_Index, and a miss leaves 0. With the list 255, 1, 2, an int_HomeKey of
            // 255 gives 0, and 7 also gives 0. An empty list runs no iteration and leaves the old
            // index untouched.
            int CHMAX = A12D_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < CHMAX; i++)
            {
                if (A12D_ProgramKey.int_AvailChannel_NO[i] == A12D_ProgramKey.int_HomeKey)
                {
                    A12D_ProgramKey.ComHomeKey_Index = i; break;
                }
                else A12D_ProgramKey.ComHomeKey_Index = 0;
            }
        }
        /// <summary>
        /// comboBox_SetKeyOne中信道选择与logicalchannellist对应
        /// </summary>
        private void ChangeComSetKeyOneCH()
        {
            // Same search as ChangeComHomeKeyCH, using int_SetKey1. With the list 255, 1, 2 and
            // int_SetKey1 equal to 1, the index becomes 1.
            int CHMAX = A12D_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < CHMAX; i++)
            {
                if (A12D_ProgramKey.int_AvailChannel_NO[i] == A12D_ProgramKey.int_SetKey1)
                {
                    A12D_ProgramKey.ComSetKey1_Index = i; break;
                }
                else A12D_ProgramKey.ComSetKey1_Index = 0;
            }
        }
        /// <summary>
        ///  comboBox_SetKeyTwo中信道选择与logicalchannellist对应
        /// </summary>
        private void ChangeComSetKeyTwoCH()
        {
            // Same search again, using int_SetKey2. With the list 255, 1, 2 and int_SetKey2 equal
            // to 2, the index becomes 2.
            int CHMAX = A12D_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < CHMAX; i++)
            {
                if (A12D_ProgramKey.int_AvailChannel_NO[i] == A12D_ProgramKey.int_SetKey2)
                {
                    A12D_ProgramKey.ComSetKey2_Index = i; break;
                }
                else A12D_ProgramKey.ComSetKey2_Index = 0;
            }
        }
        /// <summary>
        /// 单键中更改数字通讯录时，同时更改单键中一触呼叫界面中的信息
        /// </summary>
        public void UpdataCallTableContact()
        {

            // CallTable_Contact is rebuilt in A12D_DigitalContact order, one name per row of the
            // contact grid, so A12D_DigitalContact needs at least that many entries. The Call
            // Table box items and the stored int_CallTable indexes are left unchanged here.
            A12D_ProgramKey.CallTable_Contact.Clear();
            for (int i = 0; i < dataGridView_DigitalContact.RowCount; i++)
            {
                A12D_ProgramKey.CallTable_Contact.Add(A12D_DigitalContact[i].str_ContactName);
            }
        }
        /// <summary>
        /// 向单键中添加数字通讯录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A12D_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
        {
            // Duplicate names are not checked. The name is appended and the box items are rebuilt
            // from the list, so item order and list order stay the same, which
            // comboBox_CallTable_DropDownClosed depends on.
            string str1 = e.Text1;
            A12D_ProgramKey.CallTable_Contact.Add(str1);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A12D_ProgramKey.CallTable_Contact.ToArray());
        }
        /// <summary>
        /// 向单键中移除数字通讯录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A12D_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
        {
            string str1 = e.Text1;
            // List.Remove drops only the first entry equal to the name and does nothing when none
            // is found. Entries after it move down one place.
            A12D_ProgramKey.CallTable_Contact.Remove(str1);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A12D_ProgramKey.CallTable_Contact.ToArray());
            // Each of the six rows is matched again by the contact text in its grid cell, because
            // removing a contact shifts later indexes. For example, with contacts A, B, C and a
            // row on C at index 2, removing A leaves C at index 1, and that row then stores 1.
            for (int i = 0; i < 6; i++)
            {
                string str = dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();
                ChangeComboBoxValue(comboBox_CallTable, str);
                if (comboBox_CallTable.SelectedIndex >= 0)
                {
                    A12D_OneKeySet[i].int_CallTable = comboBox_CallTable.SelectedIndex;
                }
                else
                {
                    // When the row's text is no longer in the box, the row is reset to call type
                    // 0, table 255 and call mode 0, and A12D_ProgramKey_UIDis then shows it as
                    // switched off. Rows already off show language text 0 in column 1, so unless
                    // that text is also a contact name, they take this branch too and stay off.
                    A12D_OneKeySet[i].int_CallType = 0;
                    if (A12D_OneKeySet[i].int_CallTable >= comboBox_CallTable.Items.Count)
                    {
                        A12D_OneKeySet[i].int_CallTable = comboBox_CallTable.Items.Count - 1;
                    }
                    A12D_OneKeySet[i].int_CallTable = 255;
                    A12D_OneKeySet[i].int_CallMode = 0;
                }
            }
        }
    }
}
