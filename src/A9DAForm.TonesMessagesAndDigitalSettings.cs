/*
 * Copies tone, LED, SMS and basic digital settings between the form's controls and in-memory
 * settings objects. The Set methods push stored 0/1 flags and indexes into checkboxes, combo boxes
 * and enabled states, and the control event handlers write the user's changes back. Outbox and
 * inbox messages are kept in lists that are mirrored row for row by DataTables bound to two grids,
 * so every add, delete or edit has to touch both and keep index i matched. Outbox changes are also
 * raised as events on A9DA_CpsControl. Byte-length limits on SMS text and the radio alias are
 * enforced in two places: key handlers block typing, and later handlers restore a saved snapshot,
 * using the shared fields g_KeyPress, MSG_Temp and Alias_Temp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region Tone And LED Set
        /// <summary>
        /// Shows the stored power-on flag in its checkbox. Only the value 1 checks the box, and any
        /// other stored value shows as unchecked. The single-flag tone and LED Set methods below
        /// follow the same rule.
        /// </summary>
        private void SetPwOnTone()
        {
            if (A9DA_Tone_LED.int_PowerOn == 1)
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
            if (A9DA_Tone_LED.int_BatteryLowTone == 1)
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
            if (A9DA_Tone_LED.int_KeyTone == 1)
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
            if (A9DA_Tone_LED.int_PrivateCall == 1)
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
            if (A9DA_Tone_LED.int_GroupCall == 1)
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
            if (A9DA_Tone_LED.int_CallEnd == 1)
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
            if (A9DA_Tone_LED.int_ConversationEnd == 1)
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
            if (A9DA_Tone_LED.int_SMSTone == 1)
            {
                checkBox_SMSTone.Checked = true;
            }
            else
            {
                checkBox_SMSTone.Checked = false;
            }
        }

        /// <summary>
        /// Besides showing the all-LED flag, this enables the four individual LED checkboxes only
        /// when the flag is 1. Their own Checked values are left alone, so turning the master off
        /// keeps each sub-setting for when it is turned back on.
        /// </summary>
        private void SetAllLed()
        {
            if (A9DA_Tone_LED.int_AllOn == 1)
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
            if (A9DA_Tone_LED.int_TxLED == 1)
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
            if (A9DA_Tone_LED.int_RxLED == 1)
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
            if (A9DA_Tone_LED.int_ScanStatus == 1)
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
            if (A9DA_Tone_LED.int_BatteryLowLED == 1)
            {
                checkBox_BatLowLed.Checked = true;
            }
            else
            {
                checkBox_BatLowLed.Checked = false;
            }
        }

        /// <summary>
        /// SelectedIndex is -1 when the combo has no selection. That case is skipped, so the stored
        /// value keeps its last valid index.
        /// </summary>
        private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VoicePrompt.SelectedIndex >= 0)
                A9DA_Tone_LED.int_VoicePrompt = comboBox_VoicePrompt.SelectedIndex;
        }

        /// <summary>
        /// Marking every key as handled stops typing in the combo, so the value can change only by
        /// picking from the list.
        /// </summary>
        private void comboBox_VoicePrompt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VoicePrompt_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ToneModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ToneModel.SelectedIndex >= 0)
                A9DA_Tone_LED.int_ToneMode= comboBox_ToneModel.SelectedIndex;
        }

        private void comboBox_ToneModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ToneModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The field is updated first, and then SetTone runs on the new value.
        /// </summary>
        private void checkBox_Tone_CheckedChanged(object sender, EventArgs e)
        {
            
            if (checkBox_Tone.Checked)
            {
                A9DA_Tone_LED.int_Tone = 1;
            }
            else
            {
                A9DA_Tone_LED.int_Tone = 0;
            }
            SetTone();
         }

        /// <summary>
        /// Each CheckedChanged handler from here on stores 1 for checked and 0 for unchecked, so
        /// after any user change the field holds only 0 or 1.
        /// </summary>
        private void checkBox_PwOn_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PwOn.Checked)
            {
                A9DA_Tone_LED.int_PowerOn = 1;
            }
            else
            {
                A9DA_Tone_LED.int_PowerOn = 0;
            }
        }

        private void checkBox_BatLowTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BatLowTone.Checked)
            {
                A9DA_Tone_LED.int_BatteryLowTone = 1;
            }
            else
            {
                A9DA_Tone_LED.int_BatteryLowTone = 0;
            }
        }

        private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KeyTone.Checked)
            {
                A9DA_Tone_LED.int_KeyTone = 1;
            }
            else
            {
                A9DA_Tone_LED.int_KeyTone = 0;
            }
        }

        private void checkBox_PriCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PriCall.Checked)
            {
                A9DA_Tone_LED.int_PrivateCall = 1;
            }
            else
            {
                A9DA_Tone_LED.int_PrivateCall = 0;
            }
        }

        private void checkBox_GroCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_GroCall.Checked)
            {
                A9DA_Tone_LED.int_GroupCall = 1;
            }
            else
            {
                A9DA_Tone_LED.int_GroupCall = 0;
            }
        }

        private void checkBox_CallEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_CallEndTone.Checked)
            {
                A9DA_Tone_LED.int_CallEnd = 1;
            }
            else
            {
                A9DA_Tone_LED.int_CallEnd = 0;
            }
        }

        private void checkBox_ConvEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ConvEndTone.Checked)
            {
                A9DA_Tone_LED.int_ConversationEnd = 1;
            }
            else
            {
                A9DA_Tone_LED.int_ConversationEnd = 0;
            }
        }

        private void checkBox_SMSTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SMSTone.Checked)
            {
                A9DA_Tone_LED.int_SMSTone = 1;
            }
            else
            {
                A9DA_Tone_LED.int_SMSTone = 0;
            }
        }

        /// <summary>
        /// Calling SetAllLed here sets checkBox_AllLed.Checked to the value it already has. That
        /// raises no further CheckedChanged, so there is no recursion, and the only effect is to
        /// update the enabled state of the four LED boxes.
        /// </summary>
        private void checkBox_AllLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AllLed.Checked)
            {
                A9DA_Tone_LED.int_AllOn = 1;
            }
            else
            {
                A9DA_Tone_LED.int_AllOn = 0;
            }
            SetAllLed();
        }

        private void checkBox_TxLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TxLed.Checked)
            {
                A9DA_Tone_LED.int_TxLED = 1;
            }
            else
            {
                A9DA_Tone_LED.int_TxLED = 0;
            }
        }

        private void checkBox_RxLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RxLed.Checked)
            {
                A9DA_Tone_LED.int_RxLED = 1;
            }
            else
            {
                A9DA_Tone_LED.int_RxLED = 0;
            }
        }

        private void checkBox_ScanLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ScanLed.Checked)
            {
                A9DA_Tone_LED.int_ScanStatus= 1;
            }
            else
            {
                A9DA_Tone_LED.int_ScanStatus = 0;
            }
        }

        private void checkBox_BatLowLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BatLowLed.Checked)
            {
               A9DA_Tone_LED.int_BatteryLowLED = 1;
            }
            else
            {
                A9DA_Tone_LED.int_BatteryLowLED = 0;
            }
        }
        #endregion

        /// <summary>
        /// Outbox messages. Index i in this list matches row i of dt_OutBox, and every add, delete
        /// and edit below relies on that.
        /// </summary>
        private List<PublicClass.OutBox> A9DA_SMS_OutBox
            = new List<PublicClass.OutBox>();

        /// <summary>
        /// Hands out the list itself, not a copy. A new list given to the setter is not shown in
        /// the grid until A9DA_SMSSetting_UIReUpdate runs.
        /// </summary>
        public System.Collections.Generic.List<PublicClass.OutBox> A9DA_SMS_OutBox_Ext
        {
            get
            {
                return A9DA_SMS_OutBox;
            }
            set
            {
                A9DA_SMS_OutBox = value;
            }

        }

        /// <summary>
        /// Inbox messages. Index i matches row i of dt_InBox, and each entry fills three columns:
        /// content, sender ID and status.
        /// </summary>
        private List<PublicClass.InBox> A9DA_SMS_InBox = new List<PublicClass.InBox>();

        public System.Collections.Generic.List<PublicClass.InBox> A9DA_SMS_InBox_Ext
        {
            get
            {
                return A9DA_SMS_InBox;
            }
            set
            {
                A9DA_SMS_InBox = value;
            }

        }

        /// <summary>
        /// Sets up both message grids once and subscribes to the three outbox events. It adds
        /// DataTable columns and event handlers each time it runs, so a second call would try to
        /// add the same columns again and would attach duplicate handlers. It has to run before
        /// UIReUpdate or UIDis, because they write into these columns.
        /// </summary>
        private void A9DA_CFSMS_InitComponent()
        {
            // The outbox table has a single text column. Its header text comes from the language
            // table at index 23, and the inbox reuses that text for its content column.
            dt_OutBox.Columns.Add(A9DA_LanValue_Array[23], Type.GetType("System.String"));
            dataGridView_OutBox.DataSource = dt_OutBox;
            dataGridView_OutBox.TopLeftHeaderCell.Value = A9DA_LanValue_Array[2];
            dataGridView_OutBox.RowHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowsDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_OutBox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_OutBox.AllowUserToAddRows = false;
            dataGridView_OutBox.AllowUserToDeleteRows = false;
            dataGridView_OutBox.AllowUserToOrderColumns = false;
            dataGridView_OutBox.AllowUserToResizeColumns = false;
            dataGridView_OutBox.AllowUserToResizeRows = false;
            dataGridView_OutBox.MultiSelect = false;
            dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_OutBox.BackgroundColor = Color.White;
            // The selected row keeps the normal white-on-black look, so selecting a row gives no
            // highlight.
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            // EditOnEnter puts a cell straight into edit mode when it gets focus. That raises
            // EditingControlShowing, which hooks up the byte-limit handlers.
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;
            int i = 0;
            // Sorting is turned off on every column. A sorted view would stop grid row i from
            // matching list index i.
            for (; i < dataGridView_OutBox.Columns.Count; i++)
            {
                dataGridView_OutBox.Columns[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }

            dt_InBox.Columns.Add(A9DA_LanValue_Array[23], Type.GetType("System.String"));
            dt_InBox.Columns.Add(A9DA_LanValue_Array[24], Type.GetType("System.String"));
            dt_InBox.Columns.Add(A9DA_LanValue_Array[25], Type.GetType("System.String"));
            dataGridView_InBox.DataSource = dt_InBox;
            // The content column is 597 - 180 = 417 pixels wide, and the sender and status columns
            // are 100 each.
            dataGridView_InBox.Columns[0].Width = 597-180;
            dataGridView_InBox.Columns[1].Width = 100;
            dataGridView_InBox.Columns[2].Width = 100;
            dataGridView_InBox.TopLeftHeaderCell.Value = A9DA_LanValue_Array[2];
            dataGridView_InBox.RowHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowsDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_InBox.AllowUserToAddRows = false;
            dataGridView_InBox.AllowUserToDeleteRows = false;
            dataGridView_InBox.AllowUserToOrderColumns = false;
            dataGridView_InBox.AllowUserToResizeColumns = false;
            dataGridView_InBox.AllowUserToResizeRows = false;
            dataGridView_InBox.MultiSelect = false;
            // The inbox is view-only, so it needs none of the outbox's editing handlers. Rows can
            // only be removed with the buttons.
            dataGridView_InBox.ReadOnly = true;
            dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_InBox.BackgroundColor = Color.White;
            i = 0;
            for (; i < dataGridView_InBox.Columns.Count; i++)
            {
                dataGridView_InBox.Columns[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }

            // These handlers receive the add, delete and change events that the outbox methods
            // below raise through A9DA_CpsControl.
            A9DA_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(A9DA_OneKeySet_Com_SMSAdd);
            A9DA_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(A9DA_OneKeySet_Com_SMSDel);
            A9DA_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(A9DA_OneKeySet_Com_SMSChange);
        }

        private void A9DA_SMSSetting_Init()
        {
            // Only the outbox list is emptied. The inbox list and both DataTables keep their
            // contents until A9DA_SMSSetting_UIReUpdate rebuilds them.
            A9DA_SMS_OutBox.Clear();
            
        }

        private void A9DA_SMSSetting_DefaultValue()
        {

        }

        /// <summary>
        /// Rebuilds both tables from the lists. Rows are cleared first, and one row is then added
        /// per list entry, so row counts always match afterwards. Call this after replacing or
        /// reloading either list.
        /// </summary>
        public void A9DA_SMSSetting_UIReUpdate()
        {
            dt_OutBox.Rows.Clear();
            int i = 0;
            for (; i < A9DA_SMS_OutBox.Count; i++)
            {
                // A new empty row always lands at index i, because the table was cleared and is
                // filled in order.
                dt_OutBox.Rows.Add();
                string str_OutBoxInfo = A9DA_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = str_OutBoxInfo;
            }
            // AcceptChanges marks the rebuilt rows as unchanged, so the table's row states reflect
            // only edits made after the reload.
            dt_OutBox.AcceptChanges();

            dt_InBox.Rows.Clear();
            i = 0;
            for (; i < A9DA_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows.Add();
                dt_InBox.Rows[i][0] = A9DA_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A9DA_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A9DA_SMS_InBox[i].str_InSMSStatus;
            }

            dt_InBox.AcceptChanges();
        }

        /// <summary>
        /// Rewrites existing rows only and adds none. Both tables must already hold at least as
        /// many rows as their lists, as after UIReUpdate, or Rows[i] throws.
        /// </summary>
        private void A9DA_SMSSetting_UIDis()
        {
            int i = 0;
            // The loop covers every outbox message, the last one included.
            for (; i < A9DA_SMS_OutBox.Count; i++)
            {
                string str_OutBoxInfo = A9DA_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = str_OutBoxInfo;
            }

            i = 0;
            for (; i < A9DA_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows[i][0] = A9DA_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A9DA_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A9DA_SMS_InBox[i].str_InSMSStatus;
            }
        }

        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // This runs every time an editing control is shown, and the grid can reuse the same
            // control. Earlier subscriptions are removed before the handlers are added.
            A9DA_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            // MSG_Temp starts as the cell's current text. The byte-limit handlers then have a
            // value to restore even if the text never passes through the one-below-limit snapshot.
            MSG_Temp = Convert.ToString(dt_OutBox.Rows[dataGridView_OutBox.CurrentCell.RowIndex][0]);
            A9DA_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            A9DA_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            A9DA_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            A9DA_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            A9DA_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            A9DA_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);
        }

        /// <summary>
        /// Blocks printable input once the cell text has reached A9DA_SMS_MAXBYTE bytes in
        /// Encoding.Default. Every keystroke that is let through sets g_KeyPress, so the edit is
        /// saved at CellEndEdit.
        /// </summary>
        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace and Ctrl+C are never blocked, because they cannot make the text
            // longer.
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '\x3')
            {
                string str_CurSMSContetn = A9DA_SMSContentEditingControl.Text;
                int i_StrByteCount = Encoding.Default.GetByteCount(str_CurSMSContetn);
                // When text is selected, the typed character replaces the selection. The text may
                // not grow, so the limit check is skipped for that keystroke.
                if (A9DA_SMSContentEditingControl.SelectedText.Length > 0)
                {
                   g_CannelKeyPress = true;

                }
                else
                {
                    g_CannelKeyPress = false;

                } 
                // For example, if A9DA_SMS_MAXBYTE were 10 and the cell already held 10 bytes with
                // nothing selected, the character would be dropped here.
                if ((!g_CannelKeyPress)&&(i_StrByteCount >= A9DA_SMS_MAXBYTE))
                {
                    e.Handled = true;
                    // b_PromptMSG is set before the dialog opens. Further blocked keystrokes then
                    // show no more dialogs while it stays set. PromptClearTimerEnable runs only
                    // after the user presses OK.
                    if (!b_PromptMSG)
                    {
                        b_PromptMSG = true;
                        if (MessageBox.Show(A9DA_LanValue_Array[52], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning)
                            == DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                        }
                    }
                }
                else
                {
                        // g_KeyPress is shared with textBox_RadioID's handlers. Any of them can
                        // set it, and only CellEndEdit clears it.
                        g_KeyPress = true;
                }

            }
            else
            {
                    g_KeyPress = true;
            }
        }

        /// <summary>
        /// Runs after each key release and mouse release in the SMS editor, which is why the
        /// parameter is the base EventArgs. It catches text that grew past the limit without going
        /// through KeyPress, such as pasted text. At exactly A9DA_SMS_MAXBYTE bytes nothing
        /// happens.
        /// </summary>
        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            // Despite its name, col holds the current row index, which is used to write back into
            // dt_OutBox.
            int col = dataGridView_OutBox.CurrentRow.Index;
            string str_CurSMSContetn = A9DA_SMSContentEditingControl.Text;
            int i_StrByteCount = Encoding.Default.GetByteCount(str_CurSMSContetn);
            // At one byte below the limit the text is saved as the value to restore. GetString
            // trims it to that byte count under its own char-width estimate.
            if (i_StrByteCount == A9DA_SMS_MAXBYTE - 1)
            {
                MSG_Temp = GetString(str_CurSMSContetn, A9DA_SMS_MAXBYTE - 1);
            }
            // One byte over the limit and more than one byte over each show a different message
            // from the language table, but both put the saved text back into the table row.
            if (i_StrByteCount == A9DA_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A9DA_LanValue_Array[37], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[col][0] = MSG_Temp;
            }
            if (i_StrByteCount > A9DA_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A9DA_LanValue_Array[52], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[col][0] = MSG_Temp;
            }


            // Delete raises no KeyPress event, so it is caught here and counted as an edit,
            // letting deletions reach CellEndEdit.
            if (e is KeyEventArgs && ((KeyEventArgs)e).KeyCode == Keys.Delete)
            {
               g_KeyPress = true;
            }

        }

        /// <summary>
        /// Saves an edited outbox cell only if g_KeyPress shows that a counted keystroke happened.
        /// Entering and leaving a cell without typing changes nothing.
        /// </summary>
        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (g_KeyPress)
            {
                int row = e.RowIndex;
                string tmp_MessageInfo = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
                string str_OutBoxMsg = A9DA_SMS_OutBox[e.RowIndex].str_OutSMSContent;
                // The change event is raised while the list still holds the old text, and it gets
                // both the old and the new text plus the row. The list is updated afterwards.
                A9DA_CpsControl.OutBox_SMSChangeEvent(A9DA_SMS_OutBox, str_OutBoxMsg, tmp_MessageInfo, row);
                A9DA_SMS_OutBox[e.RowIndex].str_OutSMSContent = tmp_MessageInfo;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Returns the longest prefix of str whose estimated byte count fits in len. Callers call
        /// this when the text's byte count, in the system code page, is exactly len. Where that
        /// count and this estimate differ, the loop may not reach len, and the whole string is
        /// returned.
        /// </summary>
        private string GetString(string str, int len)
        {
            string StrReturn = string.Empty;
            int len_of_pre = str.Length;
            int total = 0;
            int split_pos = str.Length;

            for (int for_pos = 0; for_pos < len_of_pre; for_pos++)
            {

                // Any char above 0xFF counts as two bytes, and all others count as one.
                if (Convert.ToInt32(str.ToCharArray()[for_pos]) > 0xff)
                {
                    total += 2;
                }
                else
                {
                    total++;
                }

                // For example, with len 3 and the text "ab" followed by one char above 0xFF, the
                // totals run 1, 2, 4. 4 > 3 stops at position 2, and "ab" is returned. An exact
                // hit on len keeps the char that reached it.
                if (total > len)
                {
                    split_pos = for_pos;
                    break;
                }
                else if ( total == len )
                {

                    split_pos = for_pos + 1;

                    break;
                }
                else
                {
                    continue;
                }

            }

            if (split_pos >= 0)
                StrReturn = str.Substring(0, split_pos);

            return (StrReturn);
        }

        /// <summary>
        /// Adds a message only while the outbox holds fewer than A9DA_SMS_MAXNUM rows. Otherwise it
        /// shows a warning and changes nothing.
        /// </summary>
        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count < A9DA_SMS_MAXNUM)
            {
                dt_OutBox.Rows.Add();
                A9DA_SMS_OutBox.Add(new PublicClass.OutBox());
                int i = A9DA_SMS_OutBox.Count;
                // The default text is the new 1-based count. With two messages already present,
                // the new one reads "3".
                string str_DefaultSMS = i.ToString();
                A9DA_SMS_OutBox[i - 1].str_OutSMSContent = str_DefaultSMS;
                dt_OutBox.Rows[i - 1][0] = str_DefaultSMS;
                // The add event is raised after the entry is already in the list, and it receives
                // the default text.
                A9DA_CpsControl.OutBox_SMSAddEvent(A9DA_SMS_OutBox, str_DefaultSMS);
            }
            else
            {
                MessageBox.Show(A9DA_LanValue_Array[53], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Deletes the row the grid's current cell is on, and with it the list entry at the same
        /// index.
        /// </summary>
        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count > 0)
            {
                int i =  dataGridView_OutBox.CurrentRow.Index;
                Del_OutBoxMessage(i);
            }
        }

        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A9DA_LanValue_Array[54], A9DA_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                if (dt_OutBox.Rows.Count > 0)
                {
                    // Deleting from the last index down keeps each lower index valid while rows
                    // are removed.
                    for (int i = dt_OutBox.Rows.Count - 1; i >= 0; i--)
                    {
                        Del_OutBoxMessage(i);
                    }
                }


            }
        }


        /// <summary>
        /// Removes one outbox message from both the table and the list at the same index, which
        /// keeps them matched.
        /// </summary>
        private void Del_OutBoxMessage( int index )
        {
            string str_OutBoxMessage = A9DA_SMS_OutBox[index].str_OutSMSContent; 
            // The delete event is raised while the message is still in the list.
            A9DA_CpsControl.OutBox_SMSDelEvent(A9DA_SMS_OutBox, str_OutBoxMessage); 
            dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            A9DA_SMS_OutBox.RemoveAt(index);
        }

        /// <summary>
        /// Inbox deletes raise no A9DA_CpsControl event and only remove the row and its list entry.
        /// </summary>
        private void button_inboxdel_Click(object sender, EventArgs e)
        {
            if (dt_InBox.Rows.Count > 0)
            {
                int i = dataGridView_InBox.CurrentRow.Index;
                dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                A9DA_SMS_InBox.RemoveAt(i);
            }
        }

        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A9DA_LanValue_Array[54], A9DA_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    // As with the outbox, walking downward keeps the remaining indexes valid
                    // during removal.
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A9DA_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Basic digital settings. The int_ fields that feed combo boxes are stored as item
        /// indexes, not as measured values.
        /// </summary>
        private PublicClass.BasicSetting A9DA_CFBasicSet
            = new PublicClass.BasicSetting();

        public PublicClass.BasicSetting A9DA_CFBasicSet_Ext
        {
            get
            {
                return A9DA_CFBasicSet;
            }
            set
            {
                A9DA_CFBasicSet = value;
            }
        }

        /// <summary>
        /// Fills factory defaults. Each int_ value must be a valid item index for its combo in
        /// A9DA_CFBasicSet_UIDis, and the 0/1 fields are read as flags there.
        /// </summary>
        private void A9DA_CFBasicSet_DefaultValue()
        {
            A9DA_CFBasicSet.str_RadioAlias = @"Velvemex A9D+";
            A9DA_CFBasicSet.str_RadioID = @"0000001";
            A9DA_CFBasicSet.str_AllCallID = @"*******";
            A9DA_CFBasicSet.int_PreambleTime = 5;
            A9DA_CFBasicSet.int_VoiceDelTime = 0;
            A9DA_CFBasicSet.int_GroCallTime = 4;
            A9DA_CFBasicSet.int_PriCallTime = 4;
            A9DA_CFBasicSet.int_MixModeTime = 5;
            A9DA_CFBasicSet.int_ACKWaitTime = 3;
            A9DA_CFBasicSet.int_ACKRetriesTime = 3;
            A9DA_CFBasicSet.int_ACKReplyTime = 4;
            A9DA_CFBasicSet.int_TxDelTime = 4;
            A9DA_CFBasicSet.int_StunType = 0;
            A9DA_CFBasicSet.int_WakeupHead = 0;
            A9DA_CFBasicSet.int_RepeatMode = 0;
            A9DA_CFBasicSet.int_VocoderType = 1;
            A9DA_CFBasicSet.int_SMSDataType = 0;
            A9DA_CFBasicSet.int_AllCallPermi = 1;
            A9DA_CFBasicSet.int_StunDecode = 1;
            A9DA_CFBasicSet.int_OACSU = 0;
            A9DA_CFBasicSet.int_DisConnect = 0;
           
        }

        /// <summary>
        /// Puts stored basic settings on screen. Assigning SelectedIndex throws if a stored value
        /// falls outside the combo's item range (−1 is allowed and clears the selection).
        /// </summary>
        private void A9DA_CFBasicSet_UIDis()
        {
            textBox_RadioAlias.Text = A9DA_CFBasicSet.str_RadioAlias;
            textBox_RadioID.Text = A9DA_CFBasicSet.str_RadioID;
            textBox_AllCallID.Text = A9DA_CFBasicSet.str_AllCallID;
            comboBox_PreambleTime.SelectedIndex = A9DA_CFBasicSet.int_PreambleTime;
            comboBox_VoiceDelTime.SelectedIndex = A9DA_CFBasicSet.int_VoiceDelTime;
            comboBox_GroupCallTime.SelectedIndex = A9DA_CFBasicSet.int_GroCallTime;
            comboBox_PrivateCallTime.SelectedIndex = A9DA_CFBasicSet.int_PriCallTime;
            comboBox_MixModelTime.SelectedIndex = A9DA_CFBasicSet.int_MixModeTime;
            comboBox_ACKWaitTime.SelectedIndex = A9DA_CFBasicSet.int_ACKWaitTime;
            comboBox_ACKRetriesTimes.SelectedIndex = A9DA_CFBasicSet.int_ACKRetriesTime;
            comboBox_ACKReplyTime.SelectedIndex = A9DA_CFBasicSet.int_ACKReplyTime;
            comboBox_TxDelTime.SelectedIndex = A9DA_CFBasicSet.int_TxDelTime;
            comboBox_StunType.SelectedIndex = A9DA_CFBasicSet.int_StunType;
            comboBox_WakeupHead.SelectedIndex = A9DA_CFBasicSet.int_WakeupHead;
            comboBox_RepeatModel.SelectedIndex = A9DA_CFBasicSet.int_RepeatMode;
            comboBox_VocodeType.SelectedIndex = A9DA_CFBasicSet.int_VocoderType;
            // The vocoder combo always shows the stored value but is never editable here.
            comboBox_VocodeType.Enabled = false;
            comboBox_SMSData.SelectedIndex = A9DA_CFBasicSet.int_SMSDataType;
            // SetStunDecode has to run before SetStunType, because SetStunType reads the checkbox
            // state rather than the stored field.
            SetAllCall();
            SetStunDecode();
            SetOACSU();
            SetOACSUPara();
            SetStunType();
        }

        /// <summary>
        /// Shows the all-call permission and locks the checkbox while any digital contact has type
        /// 2. The loop stops at the first such contact, and i equals Count when none is found.
        /// </summary>
        private void SetAllCall()
        {
            if( A9DA_CFBasicSet.int_AllCallPermi == 1 )
            {
                checkBox_AllCallPermi.Checked = true;
            }
            else
            {
                checkBox_AllCallPermi.Checked = false;
            }
            int i=0;
            for( ; i< A9DA_DigitalContact.Count ; i++ )
            {
                if( A9DA_DigitalContact[i].int_ContactType==2)
                {
                    break;
                }
            }
            if( i < A9DA_DigitalContact.Count )
            {
                checkBox_AllCallPermi.Enabled = false;
            }
            else checkBox_AllCallPermi.Enabled = true;
        }

        /// <summary>
        /// Enables the stun type combo from the checkbox's current Checked value, so it also
        /// reflects a change the user has just made.
        /// </summary>
        private void SetStunType()
        {
            if (checkBox_StunDecode.Checked)
            {
                comboBox_StunType.Enabled = true;
            }
            else
            {
                comboBox_StunType.Enabled = false;
            }
        }

        private void SetStunDecode()
        {
            if( A9DA_CFBasicSet.int_StunDecode == 1 )
            {
                checkBox_StunDecode.Checked = true;
            }
            else
            {
                checkBox_StunDecode.Checked = false;
            }
        }

        /// <summary>
        /// The four ACK and transmit delay combos can be edited only when the stored OACSU flag is
        /// 1.
        /// </summary>
        private void SetOACSUPara()
        {
            if( A9DA_CFBasicSet.int_OACSU == 1 )
            {
                comboBox_ACKWaitTime.Enabled = true;
                comboBox_ACKRetriesTimes.Enabled = true;
                comboBox_ACKReplyTime.Enabled = true;
                comboBox_TxDelTime.Enabled = true;
            }
            else
            {
                comboBox_ACKWaitTime.Enabled = false;
                comboBox_ACKRetriesTimes.Enabled = false;
                comboBox_ACKReplyTime.Enabled = false;
                comboBox_TxDelTime.Enabled = false;
            }
        }

        private void SetOACSU()
        {
            if( A9DA_CFBasicSet.int_OACSU == 1 )
            {
                checkBox_OACSU.Checked = true;
            }
            else
            {
                checkBox_OACSU.Checked = false;
            }
        }

        /// <summary>
        /// Checks a seven-character radio ID and left-pads shorter IDs with zeros through the ref
        /// argument. Null returns false. Only the first seven characters are examined.
        /// </summary>
        private bool RadioID_valid_assert(ref string s_radio_id)
        {
            int radio_id_len = 0;
            int radio_id_zero_num = 0;
            int radio_id_char_star_num = 0;
            bool assert_ret = true;

            if (s_radio_id != null)
            {
                radio_id_len = s_radio_id.Length;

                // For example, "123" becomes "0000123".
                while (radio_id_len < 7)
                {
                    s_radio_id = "0" + s_radio_id;
                    radio_id_len++;
                }

                // Zeros are counted from the second character on, and stars anywhere. "0000001"
                // has 5 such zeros and passes. "0000000" and "1000000" each have 6 and fail.
                for (radio_id_len = 0; radio_id_len < 7; radio_id_len++)
                {
                    if (s_radio_id[radio_id_len] == '0')
                    {
                        if (radio_id_len > 0)
                        {
                            radio_id_zero_num++;
                        }
                    }
                    else if (s_radio_id[radio_id_len] == '*')
                    {
                        radio_id_char_star_num++;
                    }
     
                }

                // An ID also fails if it mixes stars with other characters. "*******" passes with
                // 7 stars, and "12*4567" fails with 1.
                if (radio_id_zero_num >= 6)
                {
                    assert_ret = false;
                }
                else if ((radio_id_char_star_num > 0 ) && (radio_id_char_star_num < 7))
                {
                    assert_ret = false;
                }

            }
            else
            {
                assert_ret = false;
            }

            return assert_ret;

        }

        /// <summary>
        /// Returns true when the given ID equals, by exact ordinal string match, the ID of any
        /// contact whose type is not 2. Type-2 contacts are skipped, and an empty contact list
        /// returns false.
        /// </summary>
        private bool CheckCallAllID(string call_all_id)
        {
            string strID;
            int i_Type;
            bool repeat_flag = false;

            for (int i = 0; i < A9DA_DigitalContact.Count; i++)
            {
                strID = A9DA_DigitalContact[i].str_ContactID;
                i_Type = A9DA_DigitalContact[i].int_ContactType;
           
                if ( ( i_Type != 2  ) && ( call_all_id == A9DA_DigitalContact[i].str_ContactID ) )
                {
                    repeat_flag = true;
                    break;
                }
            }

            return repeat_flag;

        }

        /// <summary>
        /// Blocks printable characters once the alias reaches 16 bytes in Encoding.Default. Enter,
        /// Backspace and Ctrl+C always pass, so an alias of exactly 16 bytes is allowed.
        /// </summary>
        private void textBox_RadioAlias_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != '\x3'))
            {
                string str_CurRadioAlias = textBox_RadioAlias.Text;
                int i_StrByteCount = Encoding.Default.GetByteCount(str_CurRadioAlias);
                if (i_StrByteCount >= 16)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Catches text that KeyPress never sees, such as pasted text. At exactly 16 bytes nothing
        /// happens, and a text of 17 or more bytes is replaced by the last 15-byte snapshot in
        /// Alias_Temp.
        /// </summary>
        private void textBox_RadioAlias_TextChanged(object sender, EventArgs e)
        {
            string str_CurRadioAlias = textBox_RadioAlias.Text;
            int i_StrByteCount = Encoding.Default.GetByteCount(str_CurRadioAlias);
            // As in the SMS editor, the text is snapshotted at one byte below the limit. At limit
            // + 1 or more the snapshot is restored.
            if (i_StrByteCount == 15)
            {
                Alias_Temp = GetString(str_CurRadioAlias, 15);
            }
            if (i_StrByteCount >= 17)
            {
                MessageBox.Show(A9DA_LanValue_Array[37], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_RadioAlias.Text = Alias_Temp;
            }
        }

        /// <summary>
        /// The alias reaches the settings object only when the box loses focus, so typing alone
        /// does not change A9DA_CFBasicSet.
        /// </summary>
        private void textBox_RadioAlias_Leave(object sender, EventArgs e)
        {
            A9DA_CFBasicSet.str_RadioAlias = textBox_RadioAlias.Text;
        }

        /// <summary>
        /// Replaces any character other than a digit, Backspace or Enter with '\0'. Accepted keys
        /// set the shared g_KeyPress flag.
        /// </summary>
        private void textBox_RadioID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != (char)Keys.Enter))
            {
                e.KeyChar = '\0';
            }
            else
            {
                    g_KeyPress = true;
            }
        }

        /// <summary>
        /// Delete raises no KeyPress event, so it is counted as an edit here.
        /// </summary>
        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Delete )
                g_KeyPress = true;
        }
    }
}
