/*
 * Manages the SMS outbox and inbox pages by binding two DataTables to grids and keeping each table
 * row index-aligned with its list, A5D_SMS_OutBox or A5D_SMS_InBox, whenever messages are added,
 * edited or deleted. Outbox typing is checked as it happens: the editing control's key handlers
 * measure the text in Default-encoding bytes against A5D_SMS_MAXBYTE, keep the last good text in
 * MSG_Temp and write it back when the limit is passed or a non-printable byte appears. A finished
 * cell edit is copied into the list only when those handlers have set g_KeyPress. Each outbox add,
 * change and delete is also reported through an A5D_CpsControl call.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace SyveTro
{
    public partial class A5DForm : Form
    {
        #region 短信设置

        /// <summary>
        /// Adds each table's columns before setting DataSource, because the grid generates its
        /// columns from the table when it is bound, and the sort-disabling loops only reach columns
        /// that exist by then. The three += subscriptions at the end are added again on every call,
        /// so this should run once.
        /// </summary>
        private void A5D_CFSMS_InitComponent()
        {
            // The outbox table has a single column, which holds the message text.
            dt_OutBox.Columns.Add(A5D_LanValue_Array[23], System.Type.GetType("System.String"));

            dataGridView_OutBox.DataSource = dt_OutBox;

            dataGridView_OutBox.TopLeftHeaderCell.Value = A5D_LanValue_Array[2];
            dataGridView_OutBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing; //禁止更改responseversion size

            dataGridView_OutBox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; //列的填充模式
            dataGridView_OutBox.AllowUserToAddRows = false;                //禁止增加rows
            dataGridView_OutBox.AllowUserToDeleteRows = false;             //禁止刪除rows
            dataGridView_OutBox.AllowUserToOrderColumns = false;           //禁止移動columns
            dataGridView_OutBox.AllowUserToResizeColumns = false;          //禁止更改column size
            dataGridView_OutBox.AllowUserToResizeRows = false;             //禁止更改rows size
            dataGridView_OutBox.MultiSelect = false;
            dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_OutBox.BackgroundColor = System.Drawing.Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            // EditOnEnter starts editing as soon as a cell gets focus, which raises
            // EditingControlShowing and attaches the byte-limit handlers to the editor.
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;

            for (int i = 0; i < dataGridView_OutBox.Columns.Count; i++)
            {   //禁用排序
                dataGridView_OutBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Inbox columns are content, sender ID and status, in that order; A5D_SMSSetting_UIDis
            // writes to them by index 0, 1 and 2.
            dt_InBox.Columns.Add(A5D_LanValue_Array[23], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A5D_LanValue_Array[24], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A5D_LanValue_Array[25], System.Type.GetType("System.String"));

            dataGridView_InBox.DataSource = dt_InBox;

            // column width
            dataGridView_InBox.Columns[0].Width = 417;
            dataGridView_InBox.Columns[1].Width = 100;
            dataGridView_InBox.Columns[2].Width = 100;

            dataGridView_InBox.TopLeftHeaderCell.Value = A5D_LanValue_Array[2];
            dataGridView_InBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_InBox.AllowUserToAddRows = false;
            dataGridView_InBox.AllowUserToDeleteRows = false;
            dataGridView_InBox.AllowUserToOrderColumns = false;
            dataGridView_InBox.AllowUserToResizeColumns = false;
            dataGridView_InBox.AllowUserToResizeRows = false;
            dataGridView_InBox.MultiSelect = false;
            // The inbox is display-only, so none of the editing handlers apply to it.
            dataGridView_InBox.ReadOnly = true;
            dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_InBox.BackgroundColor = System.Drawing.Color.White;

            for (int i = 0; i < dataGridView_InBox.Columns.Count; i++)
            {   //禁用排序
                dataGridView_InBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            A5D_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(A5D_OneKeySet_Com_SMSAdd);
            A5D_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(A5D_OneKeySet_Com_SMSDel);
            A5D_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(A5D_OneKeySet_Com_SMSChange);

        }

        /// <summary>
        /// Empties only the outbox list; the inbox list and both tables keep their contents.
        /// </summary>
        private void A5D_SMSSetting_Init()
        {
            A5D_SMS_OutBox.Clear();
        }

        private void A5D_SMSSetting_DefaultValue()
        {
        }

        /// <summary>
        /// Adds no rows and only overwrites cells in rows that already exist, so each table needs
        /// at least as many rows as its list, or Rows[i] throws.
        /// </summary>
        private void A5D_SMSSetting_UIDis()
        {
            for (int i = 0; i < A5D_SMS_OutBox.Count; i++)
            {
                string content = A5D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = content;
            }

            for (int i = 0; i < A5D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows[i][0] = A5D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A5D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A5D_SMS_InBox[i].str_InSMSStatus;
            }
        }

        /// <summary>
        /// Runs each time an outbox cell enters edit mode. It saves the row's current text in
        /// MSG_Temp as the rollback value. It removes each handler before adding it, because the
        /// grid can reuse one editing control across edits and a plain += would stack duplicates.
        /// MouseUp goes to the KeyUp handler, so text changed with the mouse is checked as well.
        /// </summary>
        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            A5D_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            MSG_Temp = Convert.ToString(dt_OutBox.Rows[dataGridView_OutBox.CurrentCell.RowIndex][0]);
            A5D_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            A5D_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            A5D_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            A5D_SMSContentEditingControl.KeyDown -= new KeyEventHandler(SMSEditControl_KeyDown);
            A5D_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            A5D_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            A5D_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);
            A5D_SMSContentEditingControl.KeyDown += new KeyEventHandler(SMSEditControl_KeyDown);
        }

        /// <summary>
        /// KeyDown fires before KeyPress, so this flag tells KeyPress whether the coming character
        /// is Ctrl+X, Ctrl+C or Ctrl+V. Those produce control characters (24, 3, 22) that KeyPress
        /// would otherwise swallow.
        /// </summary>
        private void SMSEditControl_KeyDown(object sender, KeyEventArgs e)
        {
            A5D_SMSContent_PressCtrl_FLAG = false;
            if (e.Control && (e.KeyCode == Keys.X || e.KeyCode == Keys.C || e.KeyCode == Keys.V))
            {
                A5D_SMSContent_PressCtrl_FLAG = true;
            }
        }

        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows characters outside 32–127 unless they are Enter, Backspace (8) or Ctrl+C
            // (3), or KeyDown flagged a clipboard shortcut.
            if ((e.KeyChar < ' ' || e.KeyChar > 127) && (e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != 3) && !A5D_SMSContent_PressCtrl_FLAG) e.Handled = true;

            // Text does not yet contain the pressed character, so byteCount is the length before
            // this key. With A5D_SMS_MAXBYTE at 10 and 10 bytes already typed, the key is
            // swallowed.
            if (e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != 3)
            {
                string text = A5D_SMSContentEditingControl.Text;
                int byteCount = Encoding.Default.GetByteCount(text);

                // When text is selected, the typed character replaces the selection, so the length
                // check below is skipped.
                if (A5D_SMSContentEditingControl.SelectedText.Length > 0)
                {
                    g_CannelKeyPress = true;
                }
                else
                {
                    g_CannelKeyPress = false;
                }

                if (!g_CannelKeyPress && byteCount >= A5D_SMS_MAXBYTE)
                {
                    e.Handled = true;
                    // b_PromptMSG is set before the box opens, so further key presses show no more
                    // boxes while it stays set. PromptClearTimerEnable is called only after OK.
                    if (!b_PromptMSG)
                    {
                        b_PromptMSG = true;
                        if (MessageBox.Show(A5D_LanValue_Array[52], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                        }
                    }
                }
                else
                {
                    // g_KeyPress marks the cell as really edited, so
                    // dataGridView_OutBox_CellEndEdit copies the text into the list.
                    g_KeyPress = true;
                }
            }
            else
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Runs after the text has changed and checks its byte count. At A5D_SMS_MAXBYTE−1 it saves
        /// the text as the rollback point. One byte over and more than one over show different
        /// warnings, and both write MSG_Temp back to the table row. Exactly A5D_SMS_MAXBYTE is
        /// accepted but not saved. With a maximum of 10, text reaching 9 bytes is saved; a two-byte
        /// character then making 11 warns and puts the 9-byte text back.
        /// </summary>
        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            int rowIndex = dataGridView_OutBox.CurrentRow.Index;
            string text = A5D_SMSContentEditingControl.Text;
            int byteCount = Encoding.Default.GetByteCount(text);

            if (byteCount == A5D_SMS_MAXBYTE - 1)
            {
                // GetString counts characters above 255 as two bytes. At this length it normally
                // returns the whole text.
                MSG_Temp = GetString(text, A5D_SMS_MAXBYTE - 1);
            }
            if (byteCount == A5D_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A5D_LanValue_Array[37], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dt_OutBox.Rows[rowIndex][0] = MSG_Temp;
            }
            if (byteCount > A5D_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A5D_LanValue_Array[52], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dt_OutBox.Rows[rowIndex][0] = MSG_Temp;
            }
            // Within the limit, every Default-encoded byte is checked. Any byte outside 32–126
            // other than 8 and 13 triggers a rollback, so pasted non-ASCII text is rejected here
            // even though KeyPress let the paste through.
            if (byteCount > 0 && byteCount < A5D_SMS_MAXBYTE + 1)
            {
                byte[] bytes = Encoding.Default.GetBytes(text);
                for (int i = 0; i < bytes.Length; i++)
                {
                    if ((bytes[i] < 32 || bytes[i] > 126) && (bytes[i] != 8 && bytes[i] != 13) && bytes[i] != 34)
                    {
                        MessageBox.Show(A5D_LanValue_Array[66], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dt_OutBox.Rows[rowIndex][0] = MSG_Temp;
                        break;
                    }
                }
            }

            // Delete raises no KeyPress, so it is flagged here; otherwise an edit made only with
            // Delete would not be copied at CellEndEdit.
            if (e is KeyEventArgs && ((KeyEventArgs)e).KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Commits only when g_KeyPress is set. The change is reported with the old list content
        /// before the list entry is overwritten, and then the flag is cleared. The password boxes'
        /// KeyPress handlers also set g_KeyPress.
        /// </summary>
        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (g_KeyPress)
            {
                int rowIndex = e.RowIndex;
                string newContent = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
                string oldContent = A5D_SMS_OutBox[e.RowIndex].str_OutSMSContent;
                A5D_CpsControl.OutBox_SMSChangeEvent(A5D_SMS_OutBox, oldContent, newContent, rowIndex);
                A5D_SMS_OutBox[e.RowIndex].str_OutSMSContent = newContent;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Cuts str to at most len bytes, counting a character above 255 as 2 bytes. With len 5,
        /// "abcd中" reaches 6 bytes at the last character, so the result is "abcd". If the text
        /// never reaches len bytes, it is returned whole.
        /// </summary>
        private string GetString(string str, int len)
        {
            string result = string.Empty;
            int length = str.Length;
            int byteCount = 0;
            int cutIndex = str.Length;
            for (int i = 0; i < length; i++)
            {
                if (System.Convert.ToInt32(str.ToCharArray()[i]) > 255)
                {
                    byteCount += 2;
                }
                else
                {
                    byteCount++;
                }

                // A two-byte character that overshoots len is dropped (cutIndex = i), while an
                // exact hit keeps the current character (i + 1).
                if (byteCount > len)
                {
                    cutIndex = i;
                    break;
                }
                if (byteCount == len)
                {
                    cutIndex = i + 1;
                    break;
                }
            }
            if (cutIndex >= 0) result = str.Substring(0, cutIndex);
            return result;
        }

        /// <summary>
        /// Adds only while below A5D_SMS_MAXNUM. The row and the list entry are appended together,
        /// so count−1 addresses both. A new message's text is its 1-based position, so the third
        /// message starts as "3".
        /// </summary>
        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count < A5D_SMS_MAXNUM)
            {
                dt_OutBox.Rows.Add();
                A5D_SMS_OutBox.Add(new PublicClass.OutBox());
                int count = A5D_SMS_OutBox.Count;
                string content = count.ToString();
                A5D_SMS_OutBox[count - 1].str_OutSMSContent = content;
                dt_OutBox.Rows[count - 1][0] = content;
                A5D_CpsControl.OutBox_SMSAddEvent(A5D_SMS_OutBox, content);
            }
            else
            {
                MessageBox.Show(A5D_LanValue_Array[53], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Deletes the grid's current row through Del_OutBoxMessage, which also reports the
        /// deletion.
        /// </summary>
        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count > 0)
            {
                int rowIndex = dataGridView_OutBox.CurrentRow.Index;
                Del_OutBoxMessage(rowIndex);
            }
        }

        /// <summary>
        /// After Yes, outbox rows go through Del_OutBoxMessage, so a delete call is made for each
        /// one. Inbox rows are removed directly with no call. Both loops count down so that
        /// removing a row does not shift the indexes still to visit.
        /// </summary>
        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A5D_LanValue_Array[54], A5D_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int i;
                if (dt_OutBox.Rows.Count > 0)
                {
                    for (i = dt_OutBox.Rows.Count - 1; i >= 0; i--)
                    {
                        Del_OutBoxMessage(i);
                    }
                }
                if (dt_InBox.Rows.Count > 0)
                {
                    for (i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        // The grid rows and A5D_SMS_InBox are kept index-aligned, so both must
                        // lose the same position together.
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A5D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the content before removing anything, because the delete call needs it and the
        /// entry is gone afterwards.
        /// </summary>
        private void Del_OutBoxMessage(int index)
        {
            String str_Del = A5D_SMS_OutBox[index].str_OutSMSContent;
            A5D_CpsControl.OutBox_SMSDelEvent(A5D_SMS_OutBox, str_Del);

            // Row and list entry are removed at the same index so the grid and A5D_SMS_OutBox stay
            // aligned.
            dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            A5D_SMS_OutBox.RemoveAt(index);

        }

        /// <summary>
        /// Counts down from the last row and removes the row and the list entry at the same index,
        /// so both stay aligned.
        /// </summary>
        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A5D_LanValue_Array[54], A5D_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A5D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the current inbox row and the list entry at the same index.
        /// </summary>
        private void button_inboxdel_Click(object sender, EventArgs e)
        {
            if(dt_InBox.Rows.Count > 0)
            {
                Int32 selectindex = dataGridView_InBox.CurrentRow.Index;
                dt_InBox.Rows.Remove(dt_InBox.Rows[selectindex]);
                A5D_SMS_InBox.RemoveAt(selectindex);
            }
        }

        #endregion 短信设置
    }
}
