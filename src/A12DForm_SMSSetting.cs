/*
 * Runs the SMS page. Outgoing messages live in A12D_SMS_OutBox and are edited in the dt_OutBox
 * grid; incoming ones live in A12D_SMS_InBox and are shown read-only through dt_InBox. Row i of
 * each table stands for item i of its list, so every add, delete and clear changes both at the
 * same index, and the grids are made unsortable to keep that pairing. While a message is edited,
 * the key handlers keep its byte count under A12D_SMS_MAXBYTE, hold a roll-back copy in MSG_Temp
 * and set g_KeyPress, which tells CellEndEdit to write the text back. Each added, deleted or
 * changed outbox message is reported to A12D_CpsControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace SyveTro
{
    public partial class A12DForm : Form
    {
        /// <summary>
        /// These three properties hand out and replace the stored objects themselves; the grids are
        /// rebuilt from them only by A12D_SMSSetting_UIReUpdate.
        /// </summary>
        public PublicClass.MSG A12D_SMS_Ext
        {
            get { return A12D_MSG; }
            set { A12D_MSG = value; }
        }

        public List<PublicClass.OutBox> A12D_SMS_OutBox_Ext
        {
            get { return A12D_SMS_OutBox; }
            set { A12D_SMS_OutBox = value; }
        }

        public List<PublicClass.InBox> A12D_SMS_InBox_Ext
        {
            get { return A12D_SMS_InBox; }
            set { A12D_SMS_InBox = value; }
        }


        /// <summary>
        /// Must run once before the grids are used, because it adds the table columns and
        /// subscribes the outbox handlers; a second run would add both again.
        /// </summary>
        private void A12D_CFSMS_InitComponent()
        {
            // The column header texts come from the language table.
            dt_OutBox.Columns.Add(A12D_LanValue_Array[23], System.Type.GetType("System.String"));
            dataGridView_OutBox.DataSource = dt_OutBox;
            dataGridView_OutBox.TopLeftHeaderCell.Value = A12D_LanValue_Array[2];
            dataGridView_OutBox.RowHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowsDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // The single outbox column fills the grid width, while the inbox columns below get
            // fixed widths instead.
            dataGridView_OutBox.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_OutBox.AllowUserToAddRows = false;
            dataGridView_OutBox.AllowUserToDeleteRows = false;
            dataGridView_OutBox.AllowUserToOrderColumns = false;
            dataGridView_OutBox.AllowUserToResizeColumns = false;
            dataGridView_OutBox.AllowUserToResizeRows = false;
            dataGridView_OutBox.MultiSelect = false;
            dataGridView_OutBox.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView_OutBox.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_OutBox.BackgroundColor = Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            // EditOnEnter starts editing as soon as a cell gets focus, which raises
            // EditingControlShowing and attaches the length-limit handlers.
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;
            // Sorting is turned off because the edit and delete code uses grid row indexes
            // directly as indexes into dt_OutBox and A12D_SMS_OutBox.
            for (int i = 0; i < dataGridView_OutBox.Columns.Count; i++)
            {
                dataGridView_OutBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dt_InBox.Columns.Add(A12D_LanValue_Array[23], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A12D_LanValue_Array[24], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A12D_LanValue_Array[25], System.Type.GetType("System.String"));
            dataGridView_InBox.DataSource = dt_InBox;
            // Fixed widths of 417, 100 and 100 pixels for the content, sender and status columns
            // that A12D_SMSSetting_UIReUpdate fills.
            dataGridView_InBox.Columns[0].Width = 417;
            dataGridView_InBox.Columns[1].Width = 100;
            dataGridView_InBox.Columns[2].Width = 100;
            dataGridView_InBox.TopLeftHeaderCell.Value = A12D_LanValue_Array[2];
            dataGridView_InBox.RowHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowsDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_InBox.AllowUserToAddRows = false;
            dataGridView_InBox.AllowUserToDeleteRows = false;
            dataGridView_InBox.AllowUserToOrderColumns = false;
            dataGridView_InBox.AllowUserToResizeColumns = false;
            dataGridView_InBox.AllowUserToResizeRows = false;
            dataGridView_InBox.MultiSelect = false;
            // The inbox is display-only, so its rows change only through the list-driven code
            // here.
            dataGridView_InBox.ReadOnly = true;
            dataGridView_InBox.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView_InBox.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_InBox.BackgroundColor = Color.White;
            for (int i = 0; i < dataGridView_InBox.Columns.Count; i++)
            {
                dataGridView_InBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            A12D_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(A12D_OneKeySet_Com_SMSAdd);
            A12D_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(A12D_OneKeySet_Com_SMSDel);
            A12D_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(A12D_OneKeySet_Com_SMSChange);

            // The inbox-clear check box is hidden, so A12D_MSG.int_InBoxClear is not set by the
            // user from this page.
            checkBox_inboxclear.Visible = false;
        }

        /// <summary>
        /// Empties only the outbox list; dt_OutBox keeps its rows until A12D_SMSSetting_UIReUpdate
        /// rebuilds it.
        /// </summary>
        private void A12D_SMSSetting_Init()
        {
            A12D_SMS_OutBox.Clear();
        }

        private void A12D_SMSSetting_DefaultValue()
        {
        }

        /// <summary>
        /// Rebuilds both tables from scratch, adding one row per list item. AcceptChanges then
        /// marks every row unchanged, so the rebuilt rows carry no Added state.
        /// </summary>
        public void A12D_SMSSetting_UIReUpdate()
        {
            dt_OutBox.Rows.Clear();
            for (int i = 0; i < A12D_SMS_OutBox.Count; i++)
            {
                dt_OutBox.Rows.Add();
                string str = A12D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = str;
            }
            dt_OutBox.AcceptChanges();
            dt_InBox.Rows.Clear();
            for (int i = 0; i < A12D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows.Add();
                dt_InBox.Rows[i][0] = A12D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A12D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A12D_SMS_InBox[i].str_InSMSStatus;
            }
            dt_InBox.AcceptChanges();
        }

        /// <summary>
        /// Unlike A12D_SMSSetting_UIReUpdate, this only overwrites cell values and never adds or
        /// removes rows.
        /// </summary>
        private void A12D_SMSSetting_UIDis()
        {
            // The loops assume the grid tables already have at least as many rows as the lists.
            for (int i = 0; i < A12D_SMS_OutBox.Count; i++)
            {
                string str = A12D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = str;
            }
            for (int i = 0; i < A12D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows[i][0] = A12D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A12D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A12D_SMS_InBox[i].str_InSMSStatus;
            }
        }

        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // This is called each time editing starts. The handlers are removed first so each is
            // attached only once, and the roll-back text starts as the cell's current content.
            A12D_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            MSG_Temp = Convert.ToString(dt_OutBox.Rows[dataGridView_OutBox.CurrentCell.RowIndex][0]);
            A12D_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            A12D_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            A12D_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            A12D_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            A12D_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            A12D_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);
        }

        /// <summary>
        /// Decides whether a typed character may enter the message. Enter, Backspace and character
        /// 3 ((char)Keys.Cancel, the Ctrl+C character) always pass and set g_KeyPress. For other
        /// characters the text is measured in Encoding.Default bytes before the new character is
        /// added. When text is selected the key replaces it, so the limit is not applied. Otherwise
        /// text already at A12D_SMS_MAXBYTE bytes or more blocks the character. Example: with a
        /// limit of 10, a letter typed at 10 bytes is dropped, but a two-byte character typed at 9
        /// bytes gets through and SMSEditControl_KeyUp then sees 11.
        /// </summary>
        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != (char)Keys.Enter) && (e.KeyChar != (char)Keys.Back) &&
                (e.KeyChar != (char)Keys.Cancel))
            {
                string szSMSContent = A12D_SMSContentEditingControl.Text;
                int iLength = System.Text.Encoding.Default.GetByteCount(szSMSContent);
                if (A12D_SMSContentEditingControl.SelectedText.Length > 0)
                {
                    g_CannelKeyPress = true;
                }
                else
                {
                    g_CannelKeyPress = false;
                }
                if (!g_CannelKeyPress && (iLength >= A12D_SMS_MAXBYTE))
                {
                    e.Handled = true;
                    // While b_PromptMSG is set, further blocked keys do not open another warning.
                    if (!b_PromptMSG)
                    {
                        b_PromptMSG = true;
                        if (MessageBox.Show(A12D_LanValue_Array[52], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                        }
                    }
                }
                else
                {
                    g_KeyPress = true;
                }
            }
            else
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Runs after each key release and each mouse release in the editing control, measuring the
        /// text after the change. At exactly one byte under the limit, it stores the text in
        /// MSG_Temp as the roll-back point, cut by GetString's own byte rule.
        /// </summary>
        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            int iRow = dataGridView_OutBox.CurrentRow.Index;
            string szSMSContent = A12D_SMSContentEditingControl.Text;
            int iLength = System.Text.Encoding.Default.GetByteCount(szSMSContent);
            if (iLength == A12D_SMS_MAXBYTE - 1)
            {
                MSG_Temp = GetString(szSMSContent, A12D_SMS_MAXBYTE - 1);
            }
            // Overruns set the table cell back to MSG_Temp. If no snapshot was taken in this edit,
            // the roll-back uses the cell's content from when editing started.
            if (iLength == A12D_SMS_MAXBYTE + 1)
            {
                // One byte over and more than one byte over take the same roll-back and differ
                // only in the warning text shown.
                MessageBox.Show(A12D_LanValue_Array[37], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[iRow][0] = MSG_Temp;
            }
            if (iLength > A12D_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A12D_LanValue_Array[52], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[iRow][0] = MSG_Temp;
            }
            // Delete produces no KeyPress, so this is where a Delete edit is marked for saving.
            // MouseUp passes MouseEventArgs, hence the type test before the cast.
            if (e is KeyEventArgs && ((KeyEventArgs)e).KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Commits the edited text only when g_KeyPress shows that a key went through, so just
        /// entering and leaving a cell raises no change. The change event is raised with the old
        /// and new text before the list is updated, so at that moment A12D_SMS_OutBox still holds
        /// the old text at Row.
        /// </summary>
        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (g_KeyPress)
            {
                int Row = e.RowIndex;
                string szSMSContent = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
                string szOldContent = A12D_SMS_OutBox[e.RowIndex].str_OutSMSContent;
                A12D_CpsControl.OutBox_SMSChangeEvent(A12D_SMS_OutBox, szOldContent, szSMSContent, Row);
                A12D_SMS_OutBox[e.RowIndex].str_OutSMSContent = szSMSContent;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Returns the longest prefix of str whose byte count, with code points above 255 counted
        /// as 2 and others as 1, fits within len. Example: "ab中" with len 3 returns "ab", because
        /// adding 中 makes 4. If the whole string fits without reaching len exactly, it is returned
        /// whole.
        /// </summary>
        private string GetString(string str, int len)
        {
            string SubS = string.Empty;
            int iLength = str.Length;
            int iCalIndex = 0;
            int SubIndex = str.Length;
            for (int i = 0; i < iLength; i++)
            {
                // Counts per UTF-16 char, so each half of a surrogate pair counts as 2.
                if (System.Convert.ToInt32(str.ToCharArray()[i]) > 255)
                {
                    iCalIndex += 2;
                }
                else
                {
                    iCalIndex++;
                }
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

        /// <summary>
        /// Adds a message while the table holds fewer than A12D_SMS_MAXNUM rows. The new text is
        /// its 1-based position, so with two messages already present the new one reads "3". The
        /// row and the list item are added at the same index, and the add event is raised after the
        /// list already holds the new message.
        /// </summary>
        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count < A12D_SMS_MAXNUM)
            {
                dt_OutBox.Rows.Add();
                A12D_SMS_OutBox.Add(new PublicClass.OutBox());
                int Num = A12D_SMS_OutBox.Count;
                string str = (Num).ToString();
                A12D_SMS_OutBox[Num - 1].str_OutSMSContent = str;
                dt_OutBox.Rows[Num - 1][0] = str;
                A12D_CpsControl.OutBox_SMSAddEvent(A12D_SMS_OutBox, str);
            }
            else
            {
                MessageBox.Show(A12D_LanValue_Array[53], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count > 0)
            {
                // CurrentRow gives the grid row, which matches the table and list index because
                // the grid cannot be sorted.
                int iRow = dataGridView_OutBox.CurrentRow.Index;
                Del_OutBoxMessage(iRow);
            }
        }

        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A12D_LanValue_Array[54], A12D_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_OutBox.Rows.Count > 0)
                {
                    // Deletes from the last row down, so each removal leaves the lower indexes
                    // unchanged. Each outbox removal raises the delete event, while inbox removals
                    // raise none.
                    for (int i = dt_OutBox.Rows.Count - 1; i >= 0; i--)
                    {
                        Del_OutBoxMessage(i);
                    }
                }
                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A12D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// The delete event is raised first, while A12D_SMS_OutBox still contains the message; only
        /// then are the row and the list item removed at the same index.
        /// </summary>
        private void Del_OutBoxMessage(int index)
        {
            string szSMSContent = A12D_SMS_OutBox[index].str_OutSMSContent;
            A12D_CpsControl.OutBox_SMSDelEvent(A12D_SMS_OutBox, szSMSContent);
            dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            A12D_SMS_OutBox.RemoveAt(index);
        }

        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A12D_LanValue_Array[54], A12D_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A12D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Empties the inbox table and list only when A12D_MSG.int_InBoxClear is 1, removing from
        /// the last row down. With any other value nothing changes.
        /// </summary>
        public void SMS_InBox_Updata()
        {
            if (A12D_MSG.int_InBoxClear == 1)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A12D_SMS_InBox.RemoveAt(i);
                    }
                    dt_InBox.Rows.Clear();
                }
            }
        }

        private void checkBox_inboxclear_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_inboxclear.Checked)
            {
                // Stores the check state as 1 or 0, the value that SMS_InBox_Updata tests.
                A12D_MSG.int_InBoxClear = 1;
            }
            else
            {
                A12D_MSG.int_InBoxClear = 0;
            }
        }
    }

}
