/*
 * Edits the digital contact list of the A12D form and its basic parameters. Contact i is held
 * three times: A12D_DigitalContact[i], dt_DigitalContact.Rows[i] and grid row i. Every add, edit
 * and delete updates all three at the same index. Combo boxes are laid over the type and priority
 * cells while those cells are active. Key handlers on the grid's text editor limit name length and
 * ID digits, and flag typed edits so CellEndEdit validates them. Adds, renames and removals are
 * reported to A12D_CpsControl, and contact type changes also update the RX group lists and the
 * one-key settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A12DForm : System.Windows.Forms.Form
    {
        #region Digital
        #region Digital -> Contact
        /// <summary>
        /// Writes each contact into the table row with the same index, so dt_DigitalContact must
        /// already hold at least as many rows as the list. A type 2 row shows the shared all-call
        /// ID instead of its own stored ID, and its ID cell is then locked.
        /// </summary>
        private void A12D_DigitalContact_UIDis()
        {
            int temp_contact_type, temp_gCallPriority;

            for (int i = 0; i < A12D_DigitalContact.Count; i++)
            {
                temp_contact_type = A12D_DigitalContact[i].int_ContactType;
                temp_gCallPriority = A12D_DigitalContact[i].int_gCallPriority;
                dt_DigitalContact.Rows[i][0] = A12D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(temp_contact_type);

                if (temp_contact_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A12D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A12D_DigitalContact[i].str_ContactID;
                }

                dt_DigitalContact.Rows[i][3] = GetDigitalCallLevel(temp_gCallPriority);

                A12D_DigitalContact_CallAllDis(temp_contact_type, i);
            }
        }

        /// <summary>
        /// Type 2 makes the ID cell (column 2) read-only and gives it fixed colours that do not
        /// change when the cell is selected. Any other type unlocks the cell and resets its colours
        /// to Color.Empty, which means the grid defaults. Locking is skipped when the cell is
        /// already read-only, because RowPrePaint calls this on every paint.
        /// </summary>
        private void A12D_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
            if (contact_type == 2)
            {
                if (!dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly)
                {
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = true;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.LawnGreen;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Blue;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.LawnGreen;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Blue;
                }
            }
            else
            {
                dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = false;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Empty;
            }
        }

        /// <summary>
        /// Maps a stored type index to its display text in the language table. A value outside 0 to
        /// 2 shows the same text as type 1, so 5 or -1 gives entry 16.
        /// </summary>
        private string GetDigitalContactType(int contact_type)
        {
            switch (contact_type)
            {
                case 0:
                    return A12D_LanValue_Array[15];

                case 1:
                    return A12D_LanValue_Array[16];

                case 2:
                    return A12D_LanValue_Array[17];

                default:
                    return A12D_LanValue_Array[16];
            }
        }

        /// <summary>
        /// Only priority 1 gives entry 18. Priority 0 and any other value give entry 0, the same
        /// text CheckContactType_ChangeCallLevel writes when it clears a priority.
        /// </summary>
        private string GetDigitalCallLevel(int CallLevel)
        {
            switch (CallLevel)
            {
                case 0:
                    return A12D_LanValue_Array[0];

                case 1:
                    return A12D_LanValue_Array[18];

                default:
                    return A12D_LanValue_Array[0];
            }
        }

        /// <summary>
        /// Loads a cell's text into an overlay combo box. SelectedIndex is cleared first so an
        /// index left from the previously edited row is not kept. The text is then set and the item
        /// with the same text is selected; if several items match, the last one wins. A null value
        /// leaves empty text with nothing selected. Every item must be a string because of the
        /// cast.
        /// </summary>
        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
            }
            else
            {
                com.Text = cellValue;
                foreach (object item in com.Items)
                {
                    if ((string)item == cellValue)
                    {
                        com.SelectedItem = item;
                    }
                }
            }
        }

        /// <summary>
        /// True when a row other than row_index already uses this name, so a contact never collides
        /// with its own name. The comparison is exact and case-sensitive: "Bob" and "bob" count as
        /// different names.
        /// </summary>
        private bool CheckContactName(string contact_name, int row_index)
        {
            bool ret = false;
            for (int i = 0; i < A12D_DigitalContact.Count; i++)
            {
                if (i != row_index && contact_name == A12D_DigitalContact[i].str_ContactName)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// True only when contact_type is 2 and another row already has type 2. This keeps the list
        /// to at most one all-call contact. Any other type always gives false.
        /// </summary>
        private bool CheckContactCallAllType(int contact_type, int row_index)
        {
            bool ret = false;
            for (int i = 0; i < A12D_DigitalContact.Count; i++)
            {
                if (i != row_index && contact_type == 2 && contact_type == A12D_DigitalContact[i].int_ContactType)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// True if another row already has this ID. It is also true whenever the ID equals the
        /// all-call ID and at least one other row exists, so that ID cannot be typed into an
        /// ordinary row.
        /// </summary>
        private bool CheckContactID(string contact_id, int row_index)
        {
            bool ret = false;
            for (int i = 0; i < A12D_DigitalContact.Count; i++)
            {
                if (i != row_index && (contact_id == A12D_DigitalContact[i].str_ContactID || contact_id == A12D_CFBasicSet.str_AllCallID))
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// A call priority applies only to type 1 rows. For any other type the stored priority
        /// becomes 0, the cell shows entry 0 and the priority combo is disabled. The Cells.Count
        /// check skips the cell write when the grid has no fourth column.
        /// </summary>
        private void CheckContactType_ChangeCallLevel(int rowindex)
        {
            if (A12D_DigitalContact[rowindex].int_ContactType == 1)
            {
                comboBox_gCallPriority.Enabled = true;
            }
            else
            {
                A12D_DigitalContact[rowindex].int_gCallPriority = 0;
                comboBox_gCallPriority.Enabled = false;
                if (dataGridView_DigitalContact.Rows[rowindex].Cells.Count > 3)
                {
                    dataGridView_DigitalContact.Rows[rowindex].Cells[3].Value = A12D_LanValue_Array[0];
                }
            }
        }

        /// <summary>
        /// Lays the type or priority combo exactly over the entered cell and loads the cell's text
        /// into it. The cell's selection colour is set to white while the overlay covers it, and
        /// CellLeave resets it. The handler is skipped during deletes because row indexes shift
        /// while rows are removed.
        /// </summary>
        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (A12D_DeleteContact_FLAG) return;

            DataGridViewCell dgvCell;
            Rectangle rect;
            if (e.ColumnIndex == 1)
            {
                dgvCell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgvCell.Style.SelectionBackColor = Color.White;
                rect = dataGridView_DigitalContact.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, false);

                comboBox_ContactType.Location = rect.Location;
                comboBox_ContactType.Size = rect.Size;
                comfirmComboBoxValue(comboBox_ContactType, (string)dgvCell.Value);

                comboBox_ContactType.Visible = true;
            }
            else if (e.ColumnIndex == 3)
            {
                dgvCell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgvCell.Style.SelectionBackColor = Color.White;
                rect = dataGridView_DigitalContact.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, false);

                comboBox_gCallPriority.Location = rect.Location;
                comboBox_gCallPriority.Size = rect.Size;
                comfirmComboBoxValue(comboBox_gCallPriority, (string)dgvCell.Value);

                comboBox_gCallPriority.Visible = true;
                // Runs after the overlay is shown, so the priority combo is enabled or disabled to
                // match this row's type before the user can use it.
                CheckContactType_ChangeCallLevel(e.RowIndex);
            }
        }

        /// <summary>
        /// Copies the overlay's text into the cell and its SelectedIndex into the contact, so a
        /// stored type or priority is an item position in the combo. With nothing selected the
        /// stored value becomes -1, which the display methods map to their default text. The
        /// overlay is then hidden.
        /// </summary>
        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while a delete runs, as CellEnter is: the row it leaves is being removed.
            if (A12D_DeleteContact_FLAG) return;
            DataGridViewCell dgvCell;
            if (e.ColumnIndex == 1)
            {
                dgvCell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];

                dgvCell.Value = comboBox_ContactType.Text;
                A12D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                dgvCell.Style.SelectionBackColor = Color.Empty;

                comboBox_ContactType.Visible = false;
            }
            else if (e.ColumnIndex == 3)
            {
                dgvCell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];

                dgvCell.Value = comboBox_gCallPriority.Text;
                A12D_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                dgvCell.Style.SelectionBackColor = Color.Empty;

                comboBox_gCallPriority.Visible = false;
            }
        }

        /// <summary>
        /// Commits an edit to the contact list. Names (column 0) and IDs (column 2) are checked
        /// only when g_KeyPress shows the cell was typed in or just added; otherwise the table
        /// value is left as it is. g_CannelKeyPress is cleared so each new edit starts without a
        /// selection override.
        /// </summary>
        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 0:
                    if (g_KeyPress)
                    {
                        // A name counts as empty when it is DBNull or only spaces. For example "
                        // " becomes "" once spaces are removed, so the stored name is put back.
                        // Only spaces are removed, not tabs.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value || (((string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]).Replace(" ", "") == ""))
                        {
                            MessageBox.Show(A12D_LanValue_Array[33], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A12D_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            string contact_name = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            if (CheckContactName(contact_name, e.RowIndex))
                            {
                                MessageBox.Show(A12D_LanValue_Array[34], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A12D_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                // The rename event receives the list while it still holds the old
                                // name; the new name is stored after it.
                                A12D_CpsControl.DigitalContactRenameEvent(A12D_DigitalContact, A12D_DigitalContact[e.RowIndex].str_ContactName, contact_name);
                                A12D_DigitalContact[e.RowIndex].str_ContactName = contact_name;
                            }
                        }
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;

                case 1:
                    // Types and priorities are stored the same way as in CellLeave: the combo text
                    // goes to the cell and its index to the contact.
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_ContactType.Text;
                    A12D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                    break;

                case 2:
                    if (g_KeyPress)
                    {
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value)
                        {
                            MessageBox.Show(A12D_LanValue_Array[41], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A12D_DigitalContact[e.RowIndex].str_ContactID;
                        }
                        else
                        {
                            string contact_id = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            // RadioID_valid_assert receives the text by ref, and on success its
                            // possibly rewritten value goes back into the cell. On failure the
                            // stored ID is put back, and that stored ID is still checked for
                            // duplicates below.
                            if (!RadioID_valid_assert(ref contact_id))
                            {
                                MessageBox.Show(A12D_LanValue_Array[35], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A12D_DigitalContact[e.RowIndex].str_ContactID;
                                contact_id = A12D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else 
                            {
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = contact_id;
                            }

                            // The duplicate check runs on both paths. Only an ID that passes both
                            // checks is stored, and a duplicate puts the stored ID back into the
                            // cell.
                            if (CheckContactID(contact_id, e.RowIndex))
                            {
                                MessageBox.Show(A12D_LanValue_Array[36], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A12D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                A12D_DigitalContact[e.RowIndex].str_ContactID = contact_id;
                            }
                        }
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;

                case 3:
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_gCallPriority.Text;
                    A12D_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Runs each time a row is drawn and indexes the contact list by the grid row index, so
        /// every drawn row needs a matching list entry. This keeps the all-call ID cell locked even
        /// on rows that were not restyled directly.
        /// </summary>
        private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (A12D_DigitalContact[e.RowIndex].int_ContactType == 2)
            {
                A12D_DigitalContact_CallAllDis(2, e.RowIndex);
            }
        }

        /// <summary>
        /// Each time an editor shows, the grid hands back the same reused text box, so the handlers
        /// are removed before they are added again. An empty ContextMenuStrip replaces the default
        /// cut/copy/paste menu.
        /// </summary>
        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast needs a text box editor. Every grid column that opens an editor must
            // therefore use text box cells, or the cast throws.
            A12D_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            A12D_DigitalContactEditingControl.ContextMenuStrip = new ContextMenuStrip();
            A12D_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            A12D_DigitalContactEditingControl.KeyUp -= new KeyEventHandler(EditingControl_KeyUp);
            A12D_DigitalContactEditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
            A12D_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            A12D_DigitalContactEditingControl.KeyUp += new KeyEventHandler(EditingControl_KeyUp);
            A12D_DigitalContactEditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
        }

        /// <summary>
        /// Counts bytes with Encoding.Default, so a non-ASCII character can count as more than one
        /// byte. At exactly 13 bytes the text returned by GetString is kept in MSG_Temp for the
        /// 15-byte reset below. Delete raises no KeyPress, so it marks the edit here instead.
        /// </summary>
        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            int cell_rowindex = dataGridView_DigitalContact.CurrentRow.Index;
            string ctrl_str = A12D_DigitalContactEditingControl.Text;
            int countBytes = System.Text.Encoding.Default.GetByteCount(ctrl_str);
            if (countBytes == 13)
            {
                MSG_Temp = GetString(ctrl_str, 13);
            }

            // At exactly 15 bytes the user is warned and the name cell is reset to the text saved
            // at 13 bytes.
            if (countBytes == 15)
            {
                MessageBox.Show(A12D_LanValue_Array[37], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_DigitalContact.Rows[cell_rowindex][0] = MSG_Temp;
            }

            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Flags Ctrl+X, Ctrl+C and Ctrl+V so the KeyPress that follows is marked handled. Any
        /// other key down clears the flag first, so it never lasts past one key.
        /// </summary>
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            A12D_DigitalContact_PressCtrl_FLAG = false;
            if ((e.Control && e.KeyCode == Keys.X) ||
                (e.Control && e.KeyCode == Keys.C) ||
                (e.Control && e.KeyCode == Keys.V))
                A12D_DigitalContact_PressCtrl_FLAG = true;
        }

        /// <summary>
        /// e.Handled starts from the clipboard-shortcut flag, so the control characters those
        /// shortcuts send are dropped. With the empty context menu, this leaves typing as the only
        /// way to change the editor's text.
        /// </summary>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = A12D_DigitalContact_PressCtrl_FLAG;

            switch (dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                case 0:
                    // When text is selected, the typed character replaces it instead of
                    // lengthening the text, so g_CannelKeyPress lifts the length limit for this
                    // key.
                    if (A12D_DigitalContactEditingControl.SelectedText.Length > 0) { g_CannelKeyPress = true; }
                    else { g_CannelKeyPress = false; }
                    // Enter, Backspace and Cancel are never blocked; they only mark the cell as
                    // edited.
                    if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Cancel)
                    {
                        string content_str = A12D_DigitalContactEditingControl.Text;
                        // The count is taken before the new character is added. A 13-byte name can
                        // therefore accept one two-byte character and reach 15 bytes, which the
                        // KeyUp handler then catches.
                        int byteNum = System.Text.Encoding.Default.GetByteCount(content_str);
                        // Blocks new characters once the name reaches 14
                        // bytes. g_IsPromptOn stops repeated key presses from stacking warning
                        // boxes until the timer clears it.
                        if (!g_CannelKeyPress && byteNum >= 14)
                        {
                            e.Handled = true;
                            if (!g_IsPromptOn)
                            {
                                g_IsPromptOn = true;
                                if (MessageBox.Show(A12D_LanValue_Array[38], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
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
                        g_KeyPress = true;
                    break;
                case 1:
                    break;
                case 2:
                    // The ID column accepts only digits and Enter, Backspace and Cancel; any other
                    // character is dropped.
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Cancel)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (A12D_DigitalContactEditingControl.SelectedText.Length > 0) { g_CannelKeyPress = true; }
                        else { g_CannelKeyPress = false; }
                        if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Cancel)
                        {
                            string content_str = A12D_DigitalContactEditingControl.Text;
                            // The ID limit counts characters, not bytes. Seven matches the width
                            // of IDs from GetNewContactID, so "1234567" blocks an eighth digit
                            // unless some text is selected.
                            if (!g_CannelKeyPress && content_str.Length >= 7)
                            {
                                e.Handled = true;
                                if (!g_IsPromptOn)
                                {
                                    g_IsPromptOn = true;
                                    if (MessageBox.Show(A12D_LanValue_Array[39], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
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
                        // Any accepted digit or control key marks the cell as edited, so
                        // CellEndEdit validates the ID.
                        g_KeyPress = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles a new contact type chosen in the overlay. Type 2 is refused when the all-call
        /// setting is 0 or another all-call contact exists; the selection is then put back, which
        /// raises this event again with the old index. An accepted change updates the RX group
        /// lists, the ID cell and its lock, and then the stored type, in that order.
        /// </summary>
        private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ContactType.SelectedIndex >= 0)
            {
                int cell_rowindex = dataGridView_DigitalContact.CurrentRow.Index;
                int last_type = A12D_DigitalContact[cell_rowindex].int_ContactType;
                string contact_name = A12D_DigitalContact[cell_rowindex].str_ContactName;
                if (comboBox_ContactType.SelectedIndex == 2)
                {
                    if (A12D_CFBasicSet.int_AllCallPermi == 0)
                    {
                        MessageBox.Show(A12D_LanValue_Array[40], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        comboBox_ContactType.SelectedIndex = A12D_DigitalContact[cell_rowindex].int_ContactType;
                    }
                    else if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex, cell_rowindex))
                    {
                        MessageBox.Show(A12D_LanValue_Array[42], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        comboBox_ContactType.SelectedIndex = A12D_DigitalContact[cell_rowindex].int_ContactType;
                    }
                    else
                    {
                        // The RX lists are updated before the new type is stored, and the helper
                        // reads the new type from the combo. The all-call ID goes into the cell
                        // before the cell is locked.
                        comboBox_ContactType_UpdateRXGRPList(last_type, contact_name);
                        dt_DigitalContact.Rows[cell_rowindex][2] = A12D_CFBasicSet.str_AllCallID;
                        A12D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, cell_rowindex);
                        A12D_DigitalContact[cell_rowindex].int_ContactType = comboBox_ContactType.SelectedIndex;
                        A12D_DigitalContact[cell_rowindex].str_ContactID = A12D_CFBasicSet.str_AllCallID;
                    }
                }
                else
                {
                    comboBox_ContactType_UpdateRXGRPList(last_type, contact_name);
                    // When the row was type 2, this gives it a usable ID again before the ID cell
                    // is unlocked.
                    GetContactTypeChange(last_type, cell_rowindex);
                    A12D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, cell_rowindex);
                    A12D_DigitalContact[cell_rowindex].int_ContactType = comboBox_ContactType.SelectedIndex;
                }
                CheckContactType_ChangeCallLevel(cell_rowindex);

                //after contacttype modify, the onekey_set contacttype must modify
                Updata_onekeyset_calltype();
            }
        }

        /// <summary>
        /// Every key on the type combo is marked handled so typing cannot change the choice. The
        /// value changes only through the list.
        /// </summary>
        private void comboBox_ContactType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ContactType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stores the priority as soon as it is picked. CellLeave and CellEndEdit store it again
        /// from the same combo.
        /// </summary>
        private void comboBox_gCallPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_gCallPriority.SelectedIndex >= 0)
            {
                int cell_rowindex = dataGridView_DigitalContact.CurrentRow.Index;
                A12D_DigitalContact[cell_rowindex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
            }
        }

        /// <summary>
        /// Same as the type combo: keys are swallowed so the priority changes only through the
        /// list.
        /// </summary>
        private void comboBox_gCallPriority_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_gCallPriority_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Keeps only type 1 contacts in the RX group lists. Leaving type 1 removes the name from
        /// both the available and the member lists; becoming type 1 adds it to the available list
        /// only. For example, 0→1 adds, 1→2 removes and 0→2 does neither.
        /// </summary>
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
        {
            if (comboBox_ContactType.SelectedIndex != 1 && last_type == 1)
            {
                A12D_CFRXGRPList_AvailableRemoveAll(contact_name);
                A12D_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            else if (comboBox_ContactType.SelectedIndex == 1 && last_type != 1)
            {
                A12D_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }

        /// <summary>
        /// Only a contact that was type 2 is changed. If it still holds the all-call ID or the
        /// seven-asterisk value, it gets a fresh ID, and either way the ID cell is refreshed from
        /// the stored ID.
        /// </summary>
        private void GetContactTypeChange(int last_contact_type, int row_index)
        {
            if (last_contact_type == 2)
            {
                if (A12D_DigitalContact[row_index].str_ContactID == A12D_CFBasicSet.str_AllCallID ||
                    A12D_DigitalContact[row_index].str_ContactID == "*******")
                {
                    A12D_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }
                dt_DigitalContact.Rows[row_index][2] = A12D_DigitalContact[row_index].str_ContactID;
            }
        }

        /// <summary>
        /// Tries the Contact prefix followed by 1 to 128 and returns the first name no contact
        /// uses. For example, if 1 and 2 are taken it returns the prefix with 3. Add calls it only
        /// below 128 rows, so at most 127 candidates are taken and one is always free.
        /// </summary>
        private string GetNewContactName()
        {
            string str = null;
            int Num;
            for (int i = 0; i < 128; i++)
            {
                Num = i + 1;
                str = Contact + Num.ToString();
                int j;
                for (j = 0; j < A12D_DigitalContact.Count; j++)
                {
                    if (str == A12D_DigitalContact[j].str_ContactName)
                    {
                        break;
                    }
                }
                if (j >= A12D_DigitalContact.Count)
                {
                    break;
                }
            }
            return str;
        }

        /// <summary>
        /// Tries 1 to 10000 as seven-digit strings, so 1 gives "0000001" and 42 gives "0000042". A
        /// candidate is rejected if a contact already has it or it equals the all-call ID. That
        /// check is inside the loop over contacts, so with an empty list the first candidate is
        /// returned at once.
        /// </summary>
        private string GetNewContactID()
        {
            string str = null;
            int Num;
            for (int i = 0; i < 10000; i++)
            {
                Num = i + 1;
                str = Num.ToString("D7");
                int j;
                for (j = 0; j < A12D_DigitalContact.Count; j++)
                {
                    if (str == A12D_DigitalContact[j].str_ContactID || str == A12D_CFBasicSet.str_AllCallID)
                    {
                        break;
                    }
                }
                if (j >= A12D_DigitalContact.Count)
                {
                    break;
                }
            }
            return str;
        }

        /// <summary>
        /// Adds a table row and a list entry together so their indexes stay aligned. The new
        /// contact gets a free name, a free ID, type 1 and priority 0. AcceptChanges marks the new
        /// row as unchanged, and the add event runs only once the contact is filled in. g_KeyPress
        /// is set so the next CellEndEdit validates the row.
        /// </summary>
        private void button_ContactAdd_Click(object sender, EventArgs e)
        {
            if (dt_DigitalContact.Rows.Count < 128)
            {
                int len;
                string temp_name = GetNewContactName();
                string temp_id = GetNewContactID();

                dt_DigitalContact.Rows.Add();
                A12D_DigitalContact.Add(new PublicClass.DigitalContact());
                len = A12D_DigitalContact.Count - 1;
                A12D_DigitalContact[len].str_ContactName = temp_name;
                A12D_DigitalContact[len].int_ContactType = 1;
                A12D_DigitalContact[len].str_ContactID = temp_id;
                A12D_DigitalContact[len].int_gCallPriority = 0;
                dt_DigitalContact.Rows[len][0] = A12D_DigitalContact[len].str_ContactName;
                dt_DigitalContact.Rows[len][1] = GetDigitalContactType(A12D_DigitalContact[len].int_ContactType);
                dt_DigitalContact.Rows[len][2] = A12D_DigitalContact[len].str_ContactID;
                dt_DigitalContact.Rows[len][3] = GetDigitalCallLevel(A12D_DigitalContact[len].int_gCallPriority);
                dt_DigitalContact.AcceptChanges();
                A12D_CpsControl.DigitalContactAddEvent(A12D_DigitalContact, temp_name);
                g_KeyPress = true;                
            }
            else
            {
                MessageBox.Show(A12D_LanValue_Array[43], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// At least two rows must exist, so the list never becomes empty. The delete runs with
        /// A12D_DeleteContact_FLAG set so the cell handlers ignore the rows moving underneath them.
        /// A current row is needed for the index.
        /// </summary>
        private void button_ContactDel_Click(object sender, EventArgs e)
        {
            if (dt_DigitalContact.Rows.Count > 1)
            {
                int index = dataGridView_DigitalContact.CurrentRow.Index;
                A12D_DeleteContact_FLAG = true;
                DeleteContact(index);
                A12D_DeleteContact_FLAG = false;
                // CellEnter skipped the cell the removal moved to: the overlay follows it now.
                dataGridView_DigitalContact_CellEnter(dataGridView_DigitalContact, new DataGridViewCellEventArgs(dataGridView_DigitalContact.CurrentCell.ColumnIndex, dataGridView_DigitalContact.CurrentCell.RowIndex));
            }
            else
            {
                MessageBox.Show(A12D_LanValue_Array[44], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// After confirmation, deletes from the last row down to row 1 so the remaining indexes
        /// stay valid, and always keeps row 0. For example, 5 rows are removed as 4, 3, 2, 1.
        /// </summary>
        private void button_ContactClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A12D_LanValue_Array[45], A12D_LanValue_Array[46], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_DigitalContact.Rows.Count > 1)
                {
                    A12D_DeleteContact_FLAG = true;
                    for (int i = dt_DigitalContact.Rows.Count - 1; i > 0; i--)
                    {
                        DeleteContact(i);
                    }
                    A12D_DeleteContact_FLAG = false;
                    // CellEnter skipped the cell the removal moved to: the overlay follows it now.
                    dataGridView_DigitalContact_CellEnter(dataGridView_DigitalContact, new DataGridViewCellEventArgs(dataGridView_DigitalContact.CurrentCell.ColumnIndex, dataGridView_DigitalContact.CurrentCell.RowIndex));
                }
            }
        }

        /// <summary>
        /// Reports the removal while the contact is still in the list, then removes the table row
        /// and the list entry at the same index so both stay aligned.
        /// </summary>
        private void DeleteContact(int index)
        {
            A12D_CpsControl.DigitalContactRemoveEvent(A12D_DigitalContact, A12D_DigitalContact[index].str_ContactName);
            dt_DigitalContact.Rows.Remove(dt_DigitalContact.Rows[index]);
            A12D_DigitalContact.RemoveAt(index);
        }
        #endregion
        #endregion

        #region Feature -> Basic
        /// <summary>
        /// Gets or replaces the parameter object as a whole. Replacing it does not update the
        /// controls until A12D_BasicPara_UIDis runs.
        /// </summary>
        public PublicClass.BasicParameter A12D_BasicPara_Ext
        {
            get { return A12D_BasicPara; }
            set { A12D_BasicPara = value; }
        }
        /// <summary>
        /// The password boxes take at most 8 characters and the VOX delay box at most 4, which fits
        /// a value such as "2.0".
        /// </summary>
        public void A12D_BasicPara_ComponentInit()
        {
            textBox_CodePlugPWd.MaxLength = 8;
            textBox_VerifyPWd.MaxLength = 8;
            textBox_VoxDelayTime.MaxLength = 4;
        }

        /// <summary>
        /// Each int field is an item index that A12D_BasicPara_UIDis assigns as a combo
        /// SelectedIndex. Some fields set here, such as the zone and channel values, are not shown
        /// by A12D_BasicPara_UIDis.
        /// </summary>
        private void A12D_BasicPara_DefaultValue()
        {
            A12D_BasicPara.str_CodeplugPW = "";
            A12D_BasicPara.str_VerifyPW = "";
            A12D_BasicPara.str_ConfirmPW = "";
            A12D_BasicPara.str_PwrOnContent = "VELVEMEX";
            A12D_BasicPara.str_VOXDelayTime = "2.0";
            A12D_BasicPara.int_SQLevel = 3;
            A12D_BasicPara.int_BatteryMode = 4;
            A12D_BasicPara.int_SaveModeDelay = 0;
            A12D_BasicPara.int_BackLight = 1;
            A12D_BasicPara.int_BackLightTime = 0;
            A12D_BasicPara.int_KeyLock = 0;
            A12D_BasicPara.int_ReverseBurst = 2;
            A12D_BasicPara.int_MenuReset = 6;
            A12D_BasicPara.int_Language = 1;
            A12D_BasicPara.int_RemoteMonitor = 10;
            A12D_BasicPara.int_RecordingStandby = 0;
            A12D_BasicPara.int_ESCAlert = 0;
            A12D_BasicPara.int_InterferenceSuppressor = 0;
            A12D_BasicPara.int_OnDisplay = 2;
            A12D_BasicPara.int_TOT = 1;
            A12D_BasicPara.int_TOTWaming = 10;
            A12D_BasicPara.int_TOTReKey = 2;
            A12D_BasicPara.int_TOTReset = 1;
            A12D_BasicPara.int_VOX = 1;
            A12D_BasicPara.int_Sensitivity = 5;
            A12D_BasicPara.int_SelectZone = 2;
            A12D_BasicPara.int_MRMode = 1;
            A12D_BasicPara.int_HomeChMode = 0;
            A12D_BasicPara.int_PWRChIndex = 0;
            A12D_BasicPara.int_PWRZone = 0;
            A12D_BasicPara.int_WorkZone = 2;
        }

        /// <summary>
        /// Each int must be a valid index for its combo, or assigning SelectedIndex throws
        /// ArgumentOutOfRangeException. The enable helpers run last because they read the combo
        /// selections just set.
        /// </summary>
        private void A12D_BasicPara_UIDis()
        {
            textBox_CodePlugPWd.Text = A12D_BasicPara.str_CodeplugPW;
            textBox_VerifyPWd.Text = A12D_BasicPara.str_VerifyPW;
            textBox_VoxDelayTime.Text = A12D_BasicPara.str_VOXDelayTime;
            textBox_PwOnContent.Text = A12D_BasicPara.str_PwrOnContent;
            comboBox_SQLevel.SelectedIndex = A12D_BasicPara.int_SQLevel;
            comboBox_SBatModel.SelectedIndex = A12D_BasicPara.int_BatteryMode;
            comboBox_SBatDelay.SelectedIndex = A12D_BasicPara.int_SaveModeDelay;
            comboBox_BackLight.SelectedIndex = A12D_BasicPara.int_BackLight;
            comboBox_BackLightTime.SelectedIndex = A12D_BasicPara.int_BackLightTime;
            comboBox_KeyLock.SelectedIndex = A12D_BasicPara.int_KeyLock;
            comboBox_ReverseBurst.SelectedIndex = A12D_BasicPara.int_ReverseBurst;
            comboBox_MenuReTime.SelectedIndex = A12D_BasicPara.int_MenuReset;
            comboBox_MenuLanguage.SelectedIndex = A12D_BasicPara.int_Language;
            comboBox_RemoteMonitor.SelectedIndex = A12D_BasicPara.int_RemoteMonitor;
            comboBox_RecordingStandby.SelectedIndex = A12D_BasicPara.int_RecordingStandby;
            comboBox_ESCAlert.SelectedIndex = A12D_BasicPara.int_ESCAlert;
            comboBox_Interfer.SelectedIndex = A12D_BasicPara.int_InterferenceSuppressor;
            comboBox_OnDisplay.SelectedIndex = A12D_BasicPara.int_OnDisplay;
            comboBox_TOT.SelectedIndex = A12D_BasicPara.int_TOT;
            comboBox_TOTWarning.SelectedIndex = A12D_BasicPara.int_TOTWaming;
            comboBox_TOTReKey.SelectedIndex = A12D_BasicPara.int_TOTReKey;
            comboBox_TOTReset.SelectedIndex = A12D_BasicPara.int_TOTReset;
            comboBox_VOX.SelectedIndex = A12D_BasicPara.int_VOX;
            comboBox_VOXSensit.SelectedIndex = A12D_BasicPara.int_Sensitivity;

            SetBackLightTime();
            SetVOX();
            SetTOT();
        }

        /// <summary>
        /// Returns false if the text is not a number. When the value is in range, it is
        /// rewritten with one decimal, e.g. "2" becomes "2.0".
        /// </summary>
        private Boolean Time_Range(ref string v_time, float v_MinTime, float v_MaxTime)
        {
            // float.TryParse uses the current culture. On any failure v_time is left unchanged and
            // only a value within the range is rewritten.
            float temp_time = 0;
            if (!float.TryParse(v_time, out temp_time))
                return false;

            if ((temp_time < v_MinTime) || (temp_time > v_MaxTime))
                return false;

            v_time = temp_time.ToString("F1");
            return true;
        }

        /// <summary>
        /// Backlight index 0 disables the backlight time; any other index enables it.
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
        /// VOX index 0 disables both the sensitivity combo and the delay box.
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
        /// TOT index 0 disables the warning, re-key and reset combos; any other index enables all
        /// three.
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
        /// Puts the saved ConfirmPW value back into both password boxes and both stored password
        /// fields.
        /// </summary>
        public void BasicPara_PasswardReset()
        {
            textBox_VerifyPWd.Text = A12D_BasicPara.str_ConfirmPW;
            textBox_CodePlugPWd.Text = A12D_BasicPara.str_ConfirmPW;
            A12D_BasicPara.str_VerifyPW = A12D_BasicPara.str_ConfirmPW;
            A12D_BasicPara.str_CodeplugPW = A12D_BasicPara.str_ConfirmPW;
        }

        /// <summary>
        /// Saves the current code plug password text as ConfirmPW, which BasicPara_PasswardReset
        /// can later restore.
        /// </summary>
        public void BasicPara_OldPasswardUpdate()
        {
            A12D_BasicPara.str_ConfirmPW = textBox_CodePlugPWd.Text;
        }

        /// <summary>
        /// Copies both password boxes into the stored fields; ConfirmPW is left unchanged.
        /// </summary>
        public void BasicPara_GetNewPassward()
        {
            A12D_BasicPara.str_VerifyPW = textBox_VerifyPWd.Text;
            A12D_BasicPara.str_CodeplugPW = textBox_CodePlugPWd.Text;
        }

        #endregion
    }
}
