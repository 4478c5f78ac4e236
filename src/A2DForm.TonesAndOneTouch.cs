/*
 * Keeps the radio's tone, LED, programmable-key and one-touch settings in step with the controls
 * of this form. Each settings object holds plain integers: 1/0 flags, combo positions or channel
 * numbers. The *_DefaultValue methods fill the objects, the *_UIDis methods push the values into
 * the controls, and the control event handlers write user changes straight back. The master Tone
 * and All LED checkboxes also enable or disable the boxes that depend on them. The one-touch grid
 * is a read-only table of six rows whose cells are edited through hidden combo boxes laid over
 * them, and the add and remove handlers keep the contact list behind the Call Table combo in the
 * same order as the combo's items.
 */
using System;
     using System.Collections.Generic;
     using System.ComponentModel;
     using System.Drawing;
     using System.Windows.Forms;
     using System.IO.Ports;
     using System.Security.Cryptography;
     
     namespace SyveTro
     {
     public partial class A2DForm : Form
     {
     /// <summary>
     /// Exposes the tone/LED settings object to other code; replacing it does not refresh the
     /// controls until A2D_Tone_LED_UIDis runs again.
     /// </summary>
     public PublicClass.Tone_LED A2D_Tone_LED_Ext
     {
     get { return A2D_Tone_LED; }
     set { A2D_Tone_LED = value; }
     }
     
     /// <summary>
     /// Every field starts at 1. For the flags this means on, since the setters below treat only
     /// exactly 1 as checked and any other value as off. For voice prompt and tone mode it is the
     /// second item of each combo.
     /// </summary>
     private void A2D_Tone_LED_DefaultValue()
     {
     A2D_Tone_LED.int_Tone = 1;
     A2D_Tone_LED.int_VoicePrompt = 1;
     A2D_Tone_LED.int_PowerOn = 1;
     A2D_Tone_LED.int_BatteryLowTone = 1;
     A2D_Tone_LED.int_KeyTone = 1;
     A2D_Tone_LED.int_ToneMode = 1;
     A2D_Tone_LED.int_PrivateCall = 1;
     A2D_Tone_LED.int_GroupCall = 1;
     A2D_Tone_LED.int_CallEnd = 1;
     A2D_Tone_LED.int_ConversationEnd = 1;
     A2D_Tone_LED.int_SMSTone = 1;
     A2D_Tone_LED.int_AllOn = 1;
     A2D_Tone_LED.int_TxLED = 1;
     A2D_Tone_LED.int_RxLED = 1;
     A2D_Tone_LED.int_ScanStatus = 1;
     A2D_Tone_LED.int_BatteryLowLED = 1;
     }
     
     private void A2D_Tone_LED_UIDis()
     {
     // These two values are combo positions, not flags: each must be below its combo's item count,
     // or setting SelectedIndex throws.
     comboBox_VoicePrompt.SelectedIndex = A2D_Tone_LED.int_VoicePrompt;
     comboBox_ToneModel.SelectedIndex = A2D_Tone_LED.int_ToneMode;
     
     // The master setters only change Enabled on their dependents, so each child checkbox still
     // gets its Checked state while its master is off and keeps it for when the master is turned
     // back on.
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
     /// Mirrors int_Tone into the master checkbox and enables the voice prompt, tone mode and
     /// per-event tone controls only while it is 1. Their own flags are left untouched, so
     /// switching the master off and on restores what they held. When Checked actually changes, it
     /// raises checkBox_Tone_CheckedChanged, which writes the same value back and calls this again;
     /// that second pass changes nothing, so there is no loop.
     /// </summary>
     private void SetTone()
     {
     if (A2D_Tone_LED.int_Tone == 1)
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
     /// Each per-item setter below tests its flag for exactly 1 and sets its checkbox. When the
     /// state changes, that checkbox's CheckedChanged handler runs and stores the same value back.
     /// </summary>
     private void SetPwOnTone()
     {
     if (A2D_Tone_LED.int_PowerOn == 1)
     {
     checkBox_PwOn.Checked = true;
     }
     else
     {
     checkBox_PwOn.Checked = false;
     }
     }
     
     private void SetBatLowTone()
     {
     if (A2D_Tone_LED.int_BatteryLowTone == 1)
     {
     checkBox_BatLowTone.Checked = true;
     }
     else
     {
     checkBox_BatLowTone.Checked = false;
     }
     }
     
     private void SetKeyTone()
     {
     if (A2D_Tone_LED.int_KeyTone == 1)
     {
     checkBox_KeyTone.Checked = true;
     }
     else
     {
     checkBox_KeyTone.Checked = false;
     }
     }
     private void SetPriCallTone()
     {
     if (A2D_Tone_LED.int_PrivateCall == 1)
     {
     checkBox_PriCall.Checked = true;
     }
     else
     {
     checkBox_PriCall.Checked = false;
     }
     }
     
     private void SetGroCallTone()
     {
     if (A2D_Tone_LED.int_GroupCall == 1)
     {
     checkBox_GroCall.Checked = true;
     }
     else
     {
     checkBox_GroCall.Checked = false;
     }
     }
     
     private void SetCallEndTone()
     {
     if (A2D_Tone_LED.int_CallEnd == 1)
     {
     checkBox_CallEndTone.Checked = true;
     }
     else
     {
     checkBox_CallEndTone.Checked = false;
     }
     }
     
     private void SetConvEndTone()
     {
     if (A2D_Tone_LED.int_ConversationEnd == 1)
     {
     checkBox_ConvEndTone.Checked = true;
     }
     else
     {
     checkBox_ConvEndTone.Checked = false;
     }
     }
     
     private void SetSMSTone()
     {
     if (A2D_Tone_LED.int_SMSTone == 1)
     {
     checkBox_SMSTone.Checked = true;
     }
     else
     {
     checkBox_SMSTone.Checked = false;
     }
     }
     /// <summary>
     /// LED counterpart of SetTone: int_AllOn drives the All LED checkbox and enables the Tx, Rx,
     /// scan and battery-low LED boxes only while it is 1.
     /// </summary>
     private void SetAllLed()
     {
     if (A2D_Tone_LED.int_AllOn == 1)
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
     
     private void SetTxLed()
     {
     if (A2D_Tone_LED.int_TxLED == 1)
     {
     checkBox_TxLed.Checked = true;
     }
     else
     {
     checkBox_TxLed.Checked = false;
     }
     }
     
     private void SetRxLed()
     {
     if (A2D_Tone_LED.int_RxLED == 1)
     {
     checkBox_RxLed.Checked = true;
     }
     else
     {
     checkBox_RxLed.Checked = false;
     }
     }
     
     private void SetScanStatuLed()
     {
     if (A2D_Tone_LED.int_ScanStatus == 1)
     {
     checkBox_ScanLed.Checked = true;
     }
     else
     {
     checkBox_ScanLed.Checked = false;
     }
     }
     
     private void SetBatLowLed()
     {
     if (A2D_Tone_LED.int_BatteryLowLED == 1)
     {
     checkBox_BatLowLed.Checked = true;
     }
     else
     {
     checkBox_BatLowLed.Checked = false;
     }
     }
     
     private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)
     {
     // SelectedIndex is -1 while the combo has no selection, for example after its items are
     // cleared; that case is skipped so the stored value survives.
     if (comboBox_VoicePrompt.SelectedIndex >= 0) A2D_Tone_LED.int_VoicePrompt = comboBox_VoicePrompt.SelectedIndex;
     }
     
     //禁止键盘输入
     private void comboBox_VoicePrompt_KeyPress(object sender, KeyPressEventArgs e)
     {
     // Marking the key as handled, here and in KeyDown below, keeps typed keys from being
     // processed by the combo's own key handling.
     e.Handled = true;
     }
     
     private void comboBox_VoicePrompt_KeyDown(object sender, KeyEventArgs e)
     {
     e.Handled = true;
     }
     
     private void comboBox_ToneModel_SelectedIndexChanged(object sender, EventArgs e)
     {
     // Same -1 guard as the voice prompt combo.
     if (comboBox_ToneModel.SelectedIndex >= 0) A2D_Tone_LED.int_ToneMode = comboBox_ToneModel.SelectedIndex;
     }
     
     //禁止键盘输入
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
     // Stores the flag first, so that SetTone, which reads the flag, updates the dependent
     // controls to the new state at once.
     if (checkBox_Tone.Checked)
     {
     A2D_Tone_LED.int_Tone = 1;
     }
     else
     {
     A2D_Tone_LED.int_Tone = 0;
     }
     SetTone();
     }
     
     /// <summary>
     /// This and the other per-event tone and LED handlers only store 1 or 0; they touch no other
     /// control.
     /// </summary>
     private void checkBox_PwOn_CheckedChanged(object sender, EventArgs e)
     {
     if (checkBox_PwOn.Checked)
     {
     A2D_Tone_LED.int_PowerOn = 1;
     }
     else
     {
     A2D_Tone_LED.int_PowerOn = 0;
     }
     }
     
     private void checkBox_BatLowTone_CheckedChanged(object sender, EventArgs e)
     {
     if (checkBox_BatLowTone.Checked)
     {
     A2D_Tone_LED.int_BatteryLowTone = 1;
     }
     else
     {
     A2D_Tone_LED.int_BatteryLowTone = 0;
     }
     }
     
     private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)
     {
     if (checkBox_KeyTone.Checked)
     {
     A2D_Tone_LED.int_KeyTone = 1;
     }
     else
     {
     A2D_Tone_LED.int_KeyTone = 0;
     }
     }
     
     private void checkBox_PriCall_CheckedChanged(object sender, EventArgs e)
     {
     if (checkBox_PriCall.Checked)
     {
     A2D_Tone_LED.int_PrivateCall = 1;
     }
     else
     {
     A2D_Tone_LED.int_PrivateCall = 0;
     }
     }
     
     private void checkBox_GroCall_CheckedChanged(object sender, EventArgs e)
     {
     if (checkBox_GroCall.Checked)
     {
     A2D_Tone_LED.int_GroupCall = 1;
     }
     else
     {
     A2D_Tone_LED.int_GroupCall = 0;
     }
     }
     
     private void checkBox_CallEndTone_CheckedChanged(object sender, EventArgs e)
     {
     if (checkBox_CallEndTone.Checked)
     {
     A2D_Tone_LED.int_CallEnd = 1;
     }
     else
     {
     A2D_Tone_LED.int_CallEnd = 0;
     }
     }
     
     private void checkBox_ConvEndTone_CheckedChanged(object sender, EventArgs e)
     {
     if (checkBox_ConvEndTone.Checked)
     {
     A2D_Tone_LED.int_ConversationEnd = 1;
     }
     else
     {
     A2D_Tone_LED.int_ConversationEnd = 0;
     }
     }
     
     private void checkBox_SMSTone_CheckedChanged(object sender, EventArgs e)
     {
     if (checkBox_SMSTone.Checked)
     {
     A2D_Tone_LED.int_SMSTone = 1;
     }
     else
     {
     A2D_Tone_LED.int_SMSTone = 0;
     }
     }
     
     private void checkBox_AllLed_CheckedChanged(object sender, EventArgs e)
     {
     // Same pattern as the Tone checkbox: store the flag, then SetAllLed refreshes which LED boxes
     // are enabled.
     if (checkBox_AllLed.Checked)
     {
     A2D_Tone_LED.int_AllOn = 1;
     }
     else
     {
     A2D_Tone_LED.int_AllOn = 0;
     }
     SetAllLed();
     }
     
     private void checkBox_TxLed_CheckedChanged(object sender, EventArgs e)
     {
     if (checkBox_TxLed.Checked)
     {
     A2D_Tone_LED.int_TxLED = 1;
     }
     else
     {
     A2D_Tone_LED.int_TxLED = 0;
     }
     }
     
     private void checkBox_RxLed_CheckedChanged(object sender, EventArgs e)
     {
     if (checkBox_RxLed.Checked)
     {
     A2D_Tone_LED.int_RxLED = 1;
     }
     else
     {
     A2D_Tone_LED.int_RxLED = 0;
     }
     }
     
     private void checkBox_ScanLed_CheckedChanged(object sender, EventArgs e)
     {
     if (checkBox_ScanLed.Checked)
     {
     A2D_Tone_LED.int_ScanStatus = 1;
     }
     else
     {
     A2D_Tone_LED.int_ScanStatus = 0;
     }
     }
     
     private void checkBox_BatLowLed_CheckedChanged(object sender, EventArgs e)
     {
     if (checkBox_BatLowLed.Checked)
     {
     A2D_Tone_LED.int_BatteryLowLED = 1;
     }
     else
     {
     A2D_Tone_LED.int_BatteryLowLED = 0;
     }
     }
     
     /// <summary>
     /// Exposes the program-key settings; replacing the object does not refresh the controls until
     /// A2D_ProgramKey_UIDis runs.
     /// </summary>
     public PublicClass.ProgramKey A2D_ProgramKey_Ext
     {
     get { return A2D_ProgramKey; }
     set { A2D_ProgramKey = value; }
     }
     
     /// <summary>
     /// The list is indexed 0 to 5 by the grid rows, so the code here needs at least six entries.
     /// </summary>
     public List<PublicClass.OneTouch> A2D_OneKeySet_Ext
     {
     get { return A2D_OneKeySet; }
     set { A2D_OneKeySet = value; }
     }
     
     
     private void A2D_OneKeySet_InitComponent()
     {
     // All captions and item texts come from A2D_LanValue_Array, so that array must be loaded
     // first. This method must also run before A2D_ProgramKey_DefaultValue, which appends to the
     // lists created at the end.
     RecSelKeyMSG = A2D_LanValue_Array[59];
     Hint = A2D_LanValue_Array[28];
     CancelFnMSG = A2D_LanValue_Array[60];
     
     // Four text columns. Code in this class addresses them by position: 0 call mode, 1 call table
     // contact, 2 call type, 3 SMS text.
     dt_OneKeySet.Columns.Add(A2D_LanValue_Array[3], Type.GetType("System.String"));
     dt_OneKeySet.Columns.Add(A2D_LanValue_Array[4], Type.GetType("System.String"));
     dt_OneKeySet.Columns.Add(A2D_LanValue_Array[5], Type.GetType("System.String"));
     dt_OneKeySet.Columns.Add(A2D_LanValue_Array[6], Type.GetType("System.String"));
     // Two call-mode items. Position 0 is the language entry that serves as None elsewhere, and
     // int_CallMode 0 is the value UIDis shows as None across the row.
     comboBox_CallMode.Items.AddRange(new object[] { A2D_LanValue_Array[0],
     A2D_LanValue_Array[7]});
     
     // The overlay combos start hidden and as drop-down lists, so only listed items can be chosen;
     // one is made visible over a cell when that cell is entered.
     comboBox_CallMode.AutoCompleteMode = AutoCompleteMode.Suggest;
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
     
     // Exactly six rows, one per one-touch entry; with AllowUserToAddRows off below, the count
     // stays six.
     for (int i = 0; i < 6; i++)
     {
     dt_OneKeySet.Rows.Add();
     }
     
     dataGridView_OneKeySet.DataSource = dt_OneKeySet;
     // As child controls of the grid, the combos are positioned in the grid's own coordinates and
     // can sit on top of a cell.
     dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
     dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);
     dataGridView_OneKeySet.Controls.Add(comboBox_CallType);
     dataGridView_OneKeySet.Controls.Add(comboBox_SMS);
     dataGridView_OneKeySet.BorderStyle = BorderStyle.None;
     dataGridView_OneKeySet.BackgroundColor = Color.White;
     
     // Column 0 keeps its default width.
     dataGridView_OneKeySet.Columns[1].Width = 135;
     dataGridView_OneKeySet.Columns[2].Width = 120;
     dataGridView_OneKeySet.Columns[3].Width = 310;
     
     dataGridView_OneKeySet.TopLeftHeaderCell.Value = A2D_LanValue_Array[2];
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
     // The grid itself cannot be typed into; values change through the overlay combos, which write
     // both A2D_OneKeySet and dt_OneKeySet.
     dataGridView_OneKeySet.ReadOnly = true;
     
     for (int i = 0; i < dataGridView_OneKeySet.Columns.Count; i++)
     {
     dataGridView_OneKeySet.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
     }
     
     // The available-channel list starts as 255, 1, 2. UIDis shows any entry that is 0 or above 16
     // as None, so 255 is the None slot at position 0.
     A2D_ProgramKey.int_AvailChannel_NO = new List<int>();
     A2D_ProgramKey.CallTable_Contact = new List<string>();
     A2D_ProgramKey.SMS_Content = new List<string>();
     A2D_ProgramKey.int_AvailChannel_NO.AddRange(new[] { 255, 1, 2 });
     
     // From here on, each UpdataAvailableCh event of A2D_CpsControl reaches
     // A2D_ProgramKey_AvailableCH; running this method twice would subscribe twice.
     A2D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A2D_ProgramKey_AvailableCH);
     }
     
     private void A2D_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
     {
     // Passes the event text and g_A2D_CurrentChIndex to updata_programkey on a Program built from
     // A2D_ProgramKey; DC is not kept after the call.
     string strNAIC = e.Text1;
     PublicClass.ProgramKey DC = new Program(A2D_ProgramKey);
     DC.updata_programkey(g_A2D_CurrentChIndex, strNAIC);
     }
     
     private int Check_ContactTypeImage(string Items)
     {
     // Returns the type (0, 1 or 2) of the contact whose name equals Items. The loop does not stop
     // at a match, so with duplicate names the last one counts. No match, or a type outside 0 to
     // 2, leaves the result at its previous value: 0 unless an earlier match set it.
     int ContactTypeImage = 0;
     int ContactCount = A2D_DigitalContact.Count;
     for (int i = 0; i < ContactCount; i++)
     {
     if (A2D_DigitalContact[i].str_ContactName == Items)
     {
     if (A2D_DigitalContact[i].int_ContactType == 0)
     {
     ContactTypeImage = 0;
     }
     else if (A2D_DigitalContact[i].int_ContactType == 1)
     {
     ContactTypeImage = 1;
     }
     else if (A2D_DigitalContact[i].int_ContactType == 2)
     {
     ContactTypeImage = 2;
     }
     }
     }
     return ContactTypeImage;
     }
     
     private void comboBox_CallTable_MouseMove(object sender, MouseEventArgs e)
     {
     // MouseMove turns owner drawing on, and MouseLeave and DropDownClosed set it back to Normal,
     // so DrawItem runs only while the pointer is over the combo or its list is open.
     comboBox_CallTable.DrawMode = DrawMode.OwnerDrawFixed;
     }
     
     private void comboBox_CallTable_MouseLeave(object sender, EventArgs e)
     {
     comboBox_CallTable.DrawMode = DrawMode.Normal;
     }
     
     private void comboBox_CallTable_DropDownClosed(object sender, EventArgs e)
     {
     comboBox_CallTable.DrawMode = DrawMode.Normal;
     // The combo's position is stored as the row's table index, and the cell is filled from
     // CallTable_Contact at that same position. This relies on the items being CallTable_Contact
     // in order, which the add and remove handlers keep by reloading from that list. Example:
     // items GRP_123 and CALL ALL; picking the second stores 1 and shows CALL ALL.
     int DataGridViewOneKeySetCurrentRow = dataGridView_OneKeySet.CurrentRow.Index;
     A2D_OneKeySet[DataGridViewOneKeySetCurrentRow].int_CallTable = comboBox_CallTable.SelectedIndex;
     dt_OneKeySet.Rows[DataGridViewOneKeySetCurrentRow][1] = A2D_ProgramKey.CallTable_Contact[A2D_OneKeySet[DataGridViewOneKeySetCurrentRow].int_CallTable];
     // Runs after both the stored index and the cell text hold the new choice.
     Com_Type_Change(DataGridViewOneKeySetCurrentRow);
     }
     
     private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
     {
     // Draws one item as a contact-type icon at the left edge followed by its text in the
     // remaining width. The text box starts one pixel past the icon: with a 16-pixel icon and an
     // item at x 0 that is 120 wide, the text gets x 17 and width 103.
     ComboBox comboBox = (ComboBox)sender;
     Graphics g = e.Graphics;
     Size imgSize = imageList2.ImageSize;
     
     //获取每一项的Rectangle
     Rectangle rect = e.Bounds;
     
     //根据每一项的Rectangle宽高减去图片的长宽得到Text文本的Rectangle
     Rectangle textRect = new Rectangle(e.Bounds.X + imgSize.Width + 1, e.Bounds.Y,
     e.Bounds.Width - imgSize.Width - 1, e.Bounds.Height);
     
     //确保有数据项被绘制
     if (e.Index >= 0)
     {
     // Every item must be a string for this cast; the icon comes from A2D_GetContactTypeIcon for
     // the same position.
     string text = (string)comboBox.Items[e.Index];  //文本名称  
     Image img = A2D_GetContactTypeIcon(e.Index, false);
     // A new Bitmap is built from the icon, so MakeTransparent below alters this copy rather than
     // the image that was returned.
     Bitmap bm = new Bitmap(img);
     //文本对齐方式类
     StringFormat sf = new StringFormat();
     sf.Alignment = StringAlignment.Near;
     // Text is left-aligned and vertically centred in textRect. The branches below pick the
     // colours. A disabled item uses the form's own BackColor and ForeColor. The edit box, matched
     // by exact state with or without focus, gets a ControlLight background and WindowText. Every
     // other state uses the colours supplied in the event.
     sf.LineAlignment = StringAlignment.Center;
     
     //设置图片背景为透明
     bm.MakeTransparent(Color.White);
     
     //绘制项
     if ((e.State & DrawItemState.Disabled) == DrawItemState.Disabled)
     {
     //绘制文本背景色
     e.Graphics.FillRectangle(new SolidBrush(BackColor), rect);
     //绘制图片
     e.Graphics.DrawImage(bm, rect.Left, rect.Top);
     //绘制文本
     e.Graphics.DrawString(text, e.Font, new SolidBrush(ForeColor), textRect, sf);
     //如果该项有焦点
     e.DrawFocusRectangle();
     }
     else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
     {
     //绘制文本背景色
     e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), rect);
     //绘制图片
     e.Graphics.DrawImage(bm, rect.Left, rect.Top);
     //绘制文本
     e.Graphics.DrawString(text, e.Font, new SolidBrush(SystemColors.WindowText), textRect, sf);
     //如果该项有焦点
     e.DrawFocusRectangle();
     }
     else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
     {
     //绘制文本背景色
     e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), rect);
     //绘制图片
     e.Graphics.DrawImage(bm, rect.Left, rect.Top);
     //绘制文本
     e.Graphics.DrawString(text, e.Font, new SolidBrush(SystemColors.WindowText), textRect, sf);
     //如果该项有焦点
     e.DrawFocusRectangle();
     
     }
     else
     {
     //绘制文本背景色
     e.Graphics.FillRectangle(new SolidBrush(e.BackColor), rect);
     //绘制图片
     e.Graphics.DrawImage(bm, rect.Left, rect.Top);
     //绘制文本
     e.Graphics.DrawString(text, e.Font, new SolidBrush(e.ForeColor), textRect, sf);
     //如果该项有焦点
     e.DrawFocusRectangle();
     }
     }
     }
     
             private void A2D_ProgramKey_DefaultValue()
             {
                 // Resets the program keys. Each channel number is paired with its position in the
                 // default available-channel list 255, 1, 2: HomeKey 0xFF sits at position 0,
                 // SetKey1 channel 1 at position 1, SetKey2 channel 2 at position 2.
                 A2D_ProgramKey.int_LongKeyTime = 0;
                 A2D_ProgramKey.int_HomeKey = 0xFF;
                 A2D_ProgramKey.int_SetKey1 = 1;
                 A2D_ProgramKey.int_SetKey2 = 2;
                 A2D_ProgramKey.ComHomeKey_Index = 0;
                 A2D_ProgramKey.ComSetKey1_Index = 1;
                 A2D_ProgramKey.ComSetKey2_Index = 2;
                 // The SP and LP values are positions in the short- and long-press combos, which
                 // UIDis sets into SelectedIndex; only the two side buttons get nonzero defaults.
                 A2D_ProgramKey.int_SP_SB1 = 3;
                 A2D_ProgramKey.int_SP_SB2 = 15;
                 A2D_ProgramKey.int_SP_A = 0;
                 A2D_ProgramKey.int_SP_B = 0;
                 A2D_ProgramKey.int_SP_C = 0;
                 // The default long-press value for side button 1 is the item at index 14. The
                 // LPSB1 combo must have more items than that number.
                 A2D_ProgramKey.int_LP_SB1 = 14;
                 A2D_ProgramKey.int_LP_SB2 = 1;
                 A2D_ProgramKey.int_LP_A = 0;
                 A2D_ProgramKey.int_LP_B = 0;
                 A2D_ProgramKey.int_LP_C = 0;
     
                 // These calls append, so the lists need to be empty when this runs for the
                 // defaults to sit at positions 0 and 1.
                 A2D_ProgramKey.CallTable_Contact.AddRange(new[] { "GRP_123", "CALL ALL" });
                 // Position 0 of SMS_Content is the None text, so an int_SMS of 0 shows None.
                 A2D_ProgramKey.SMS_Content.Add(A2D_LanValue_Array[0]); //"None"
     
                 //一键拨号
                 for (int i = 0; i < 6; i++)
                 {
                     // Call mode 0 switches each entry off, and UIDis then shows None in its other
                     // three columns.
                     A2D_OneKeySet[i].int_CallMode = 0;
                     A2D_OneKeySet[i].int_CallTable = 0;
                     A2D_OneKeySet[i].int_CallType = 0;
                     A2D_OneKeySet[i].int_SMS = 0;
                 }
             }
             private void A2D_ProgramKey_UIDis()
             {
                 // Order matters here. The channel combos are refilled from int_AvailChannel_NO,
                 // then the Change*CH methods turn the stored channel numbers into positions, and
                 // only then are those positions selected.
                 comboBox_LongKeyTime.SelectedIndex = A2D_ProgramKey.int_LongKeyTime;
     
                 // Cleared and refilled so the three combos match int_AvailChannel_NO position for
                 // position.
                 comboBox_HomeKey.Items.Clear();
                 comboBox_SetKeyOne.Items.Clear();
                 comboBox_SetKeyTwo.Items.Clear();
     
                 AvailCH_MAX_NUM = A2D_ProgramKey.int_AvailChannel_NO.Count;
                 for (int i = 0; i < AvailCH_MAX_NUM; ++i)
                 {
                     int index = A2D_ProgramKey.int_AvailChannel_NO[i];
                     // Other entries are channel numbers counted from 1 into A2D_Chinfo. Example:
                     // 255, 1, 2 gives None, then the names of A2D_Chinfo[0] and A2D_Chinfo[1].
                     if (index == 0 || index > 16)
                     {
                         comboBox_HomeKey.Items.Add(A2D_LanValue_Array[0]);//None
                         comboBox_SetKeyOne.Items.Add(A2D_LanValue_Array[0]);
                         comboBox_SetKeyTwo.Items.Add(A2D_LanValue_Array[0]);
                     }
                     else
                     {
                         comboBox_HomeKey.Items.Add(A2D_Chinfo[index - 1].str_CHName);
                         comboBox_SetKeyOne.Items.Add(A2D_Chinfo[index - 1].str_CHName);
                         comboBox_SetKeyTwo.Items.Add(A2D_Chinfo[index - 1].str_CHName);
                     }
                 }
     
                 ChangeComHomeKeyCH();
                 ChangeComSetKeyOneCH();
                 ChangeComSetKeyTwoCH();
     
                 comboBox_HomeKey.SelectedIndex = A2D_ProgramKey.ComHomeKey_Index;
                 comboBox_SetKeyOne.SelectedIndex = A2D_ProgramKey.ComSetKey1_Index;
                 comboBox_SetKeyTwo.SelectedIndex = A2D_ProgramKey.ComSetKey2_Index;
                 HomeKey_SetKey_ComEN();
                 comboBox_SPSB1.SelectedIndex = A2D_ProgramKey.int_SP_SB1;
                 comboBox_SPSB2.SelectedIndex = A2D_ProgramKey.int_SP_SB2;
                 // The A, B and C combos are set to position 0 whatever their stored values.
                 comboBox_SPA.SelectedIndex = 0;
                 comboBox_SPB.SelectedIndex = 0;
                 comboBox_SPC.SelectedIndex = 0;
     
                 comboBox_LPSB1.SelectedIndex = A2D_ProgramKey.int_LP_SB1;
                 comboBox_LPSB2.SelectedIndex = A2D_ProgramKey.int_LP_SB2;
                 comboBox_LPA.SelectedIndex = 0;
                 comboBox_LPB.SelectedIndex = 0;
                 comboBox_LPC.SelectedIndex = 0;
     
                 Com_Add_Value();
     
                 for (int i = 0; i < 6; i++)
                 {
                     g_CallTableComSel = false;
                     g_SMSComSel = false;
                     // Each pass reads one of the six entries and writes its text into the
                     // matching table row; both flags are cleared first for every row.
                     int setCallModeValue = A2D_OneKeySet[i].int_CallMode;
                     int setCallTableValue = A2D_OneKeySet[i].int_CallTable;
                     int setCallTypeValue = A2D_OneKeySet[i].int_CallType;
                     int setSMSValue = A2D_OneKeySet[i].int_SMS;
                     dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(setCallModeValue);
                     // A row whose call mode is 0 shows None in all three other cells, whatever
                     // indices it stores.
                     if (A2D_OneKeySet[i].int_CallMode == 0)
                     {
                         dt_OneKeySet.Rows[i][1] = A2D_LanValue_Array[0];//"None";
                         dt_OneKeySet.Rows[i][2] = A2D_LanValue_Array[0];//"None";
                         dt_OneKeySet.Rows[i][3] = A2D_LanValue_Array[0];//"None"; 
                     }
                     else
                     {
                         // A table index of 0xFF, which the remove handler below leaves on a
                         // switched-off row, is shown as the first contact. Example: 0xFF with
                         // contacts GRP_123 and CALL ALL shows GRP_123.
                         if (setCallTableValue == 0xff) setCallTableValue = 0;
                         dt_OneKeySet.Rows[i][1] = A2D_ProgramKey.CallTable_Contact[setCallTableValue];
                         // The combo texts are set row by row, so after the loop they hold the
                         // values of the last row whose call mode is not 0.
                         comboBox_CallTable.Text = A2D_ProgramKey.CallTable_Contact[setCallTableValue];
                         dt_OneKeySet.Rows[i][2] = GetOneKeySet_CallType(setCallTypeValue);
                         // int_SMS must be a valid position in SMS_Content.
                         dt_OneKeySet.Rows[i][3] = A2D_ProgramKey.SMS_Content[setSMSValue];
                         comboBox_SMS.Text = A2D_ProgramKey.SMS_Content[setSMSValue];
     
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
                 if (comboBox_CallTable.Visible && A2D_OneKeySet[dataGridView_OneKeySet.CurrentCell.RowIndex].int_CallMode == 0)
                 {
                     dataGridView_OneKeySet.CurrentCell.Style.SelectionBackColor = Color.Empty;
                     comboBox_CallTable.Visible = false;
                 }
             }
     
     private void ChangeComHomeKeyCH()
     {
     // Finds int_HomeKey in the available-channel list and stores its position. A non-matching
     // pass sets 0 and a match breaks out, so a channel that is no longer listed falls back to
     // position 0; an empty list leaves the old value. Example: with 255, 1, 2, HomeKey 2 gives 2
     // and HomeKey 5 gives 0.
     int AvailableCH = A2D_ProgramKey.int_AvailChannel_NO.Count;
     for (int i = 0; i < AvailableCH; i++)
     {
     if (A2D_ProgramKey.int_AvailChannel_NO[i] == A2D_ProgramKey.int_HomeKey)
     {
     A2D_ProgramKey.ComHomeKey_Index = i;
     break;
     }
     else
     {
     A2D_ProgramKey.ComHomeKey_Index = 0;
     }
     }
     }
     private void ChangeComSetKeyOneCH()
     {
     // Same search and fallback for int_SetKey1 into ComSetKey1_Index.
     int AvailableCH = A2D_ProgramKey.int_AvailChannel_NO.Count;
     for (int i = 0; i < AvailableCH; i++)
     {
     if (A2D_ProgramKey.int_AvailChannel_NO[i] == A2D_ProgramKey.int_SetKey1)
     {
     A2D_ProgramKey.ComSetKey1_Index = i;
     break;
     }
     else
     {
     A2D_ProgramKey.ComSetKey1_Index = 0;
     }
     }
     }
     private void ChangeComSetKeyTwoCH()
     {
     // Same search and fallback for int_SetKey2 into ComSetKey2_Index.
     int AvailableCH = A2D_ProgramKey.int_AvailChannel_NO.Count;
     for (int i = 0; i < AvailableCH; i++)
     {
     if (A2D_ProgramKey.int_AvailChannel_NO[i] == A2D_ProgramKey.int_SetKey2)
     {
     A2D_ProgramKey.ComSetKey2_Index = i;
     break;
     }
     else
     {
     A2D_ProgramKey.ComSetKey2_Index = 0;
     }
     }
     }
     
     public void UpdataCallTableContact() //联系人界面刷新后调用
     {
     // Rebuilds the names from A2D_DigitalContact, one per contact-grid row, so the grid's
     // RowCount must not exceed that list's Count. The Call Table combo's items are not reloaded
     // here.
     A2D_ProgramKey.CallTable_Contact.Clear();
     for (int i = 0; i < dataGridView_DigitalContact.RowCount; ++i)
     {
     A2D_ProgramKey.CallTable_Contact.Add(A2D_DigitalContact[i].str_ContactName);
     }
     }
     
     private void A2D_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
     {
     // Appends the name, then reloads the combo from the whole list so combo positions equal list
     // positions.
     string strCallTable = e.Text1;
     A2D_ProgramKey.CallTable_Contact.Add(strCallTable);
     comboBox_CallTable.Items.Clear();
     comboBox_CallTable.Items.AddRange(A2D_ProgramKey.CallTable_Contact.ToArray());
     }
     private void A2D_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
     {
     // Remove drops only the first entry with that name, which shifts every later name down one
     // place. After the reload, each of the six rows is therefore matched again by the contact
     // name shown in its grid cell.
     string strCallTable = e.Text1;
     A2D_ProgramKey.CallTable_Contact.Remove(strCallTable);
     comboBox_CallTable.Items.Clear();
     comboBox_CallTable.Items.AddRange(A2D_ProgramKey.CallTable_Contact.ToArray());
     
     for (int i = 0; i < 6; i++)
     {
     string CallTable = dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();
     ChangeComboBoxValue(comboBox_CallTable, CallTable);
     // A name the combo still finds has its new position stored. Otherwise the row is switched off
     // with call mode 0, call type 0 and table 0xFF, which UIDis shows as None. The grid text is
     // not changed here.
     if (comboBox_CallTable.SelectedIndex >= 0)
     {
     A2D_OneKeySet[i].int_CallTable = comboBox_CallTable.SelectedIndex;
     }
     else
     {
     A2D_OneKeySet[i].int_CallType = 0;
     A2D_OneKeySet[i].int_CallTable = 0xFF;
     A2D_OneKeySet[i].int_CallMode = 0;
     }
     }
     }



     }
     }
