/*
 * Edits the A2D form's digital contact list through a grid bound to dt_DigitalContact. Each
 * DataTable row is kept aligned by index with the entry at the same position in
 * A2D_DigitalContact. The type and priority columns (1 and 3) are edited through combo boxes that
 * CellEnter lays over the cell and that CellLeave writes back. The name and ID columns (0 and 2)
 * are typed into the grid's text editing control, whose key handlers cap the length and set
 * g_KeyPress so that CellEndEdit validates and commits the text. Add, delete and clear keep the
 * table, the list and A2D_CpsControl in step, and A2D_DeleteContact_FLAG turns off the cell
 * handlers while rows are removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        #region 控件变量
        /// <summary>
        /// Grid that shows dt_DigitalContact. Its row index is used directly as an index into
        /// A2D_DigitalContact.
        /// </summary>
        private MyDataGridView dataGridView_DigitalContact;
        /// <summary>
        /// Overlay combo box for column 1, the contact type. Its SelectedIndex is stored as
        /// int_ContactType.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_ContactType;
        /// <summary>
        /// Overlay combo box for column 3, the call priority. It is enabled only for rows whose
        /// type is 1.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_gCallPriority;
        #endregion
        #region 参数变量
        /// <summary>
        /// Prefix for generated names: GetNewContactName appends 1 to 128 to it.
        /// </summary>
        private const string Contact = "Contact";
        /// <summary>
        /// Holds the name text captured by EditingControl_KeyUp when it reached 13 bytes. It is
        /// written back to the name cell when the text reaches 15 bytes.
        /// </summary>
        private string MSG_Temp;
        #endregion

        /// <summary>
        /// Returns true when contact_id matches the ID of any other row, or equals the all-call ID.
        /// The all-call test sits inside the loop behind i != row_index, so it only runs while some
        /// other row exists. An empty list returns false.
        /// </summary>
        private bool CheckContactID(string contact_id, int row_index)
        {
            bool bRet = false;

            for (int i = 0; i < A2D_DigitalContact.Count; i++)
            {
                if (i != row_index && (contact_id == A2D_DigitalContact[i].str_ContactID
                                       || contact_id == A2D_CFBasicSet.str_AllCallID))
                {
                    bRet = true;
                    break;
                }
            }

            return bRet;
        }

        /// <summary>
        /// Keeps the priority combo box and the stored priority consistent with the row's type.
        /// Callers must set int_ContactType first, because this method reads it from the list.
        /// </summary>
        private void CheckContactType_ChangeCallLevel(int rowindex)
        {
            if (A2D_DigitalContact[rowindex].int_ContactType == 1) // 群呼
            {
                comboBox_gCallPriority.Enabled = true;
            }
            else
            {
                // For any type other than 1, the priority is reset to 0 in the model. The cell
                // then shows A2D_LanValue_Array[0].
                A2D_DigitalContact[rowindex].int_gCallPriority = 0;
                comboBox_gCallPriority.Enabled = false;
                // Guards against a grid with fewer than four columns, where Cells[3] would be out
                // of range.
                if (dataGridView_DigitalContact.Rows[rowindex].Cells.Count > 3)
                {
                    dataGridView_DigitalContact.Rows[rowindex].Cells[3].Value = A2D_LanValue_Array[0];
                }
            }
        }


        #region A2D 数字联系人
        //Digital_Controls_Code_Begin                                                                                    

        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While a delete or clear runs, removing rows moves the current cell. This guard stops
            // the overlay from being placed on a row that is going away. The button handlers call
            // this method again afterwards.
            if (A2D_DeleteContact_FLAG)
            {
                return;
            }

            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The white selection back colour keeps the highlight from showing around the
                // overlay. CellLeave restores it to Color.Empty.
                cell.Style.SelectionBackColor = Color.White;
                // Passing false asks for the cell's full rectangle, not only its visible part. The
                // combo box then covers the whole cell.
                Rectangle rec = dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                comboBox_ContactType.Location = rec.Location;
                comboBox_ContactType.Size = rec.Size;
                comfirmComboBoxValue(comboBox_ContactType, (string)cell.Value);
                comboBox_ContactType.Visible = true;
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Style.SelectionBackColor = Color.White;
                Rectangle rec = dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                comboBox_gCallPriority.Location = rec.Location;
                comboBox_gCallPriority.Size = rec.Size;
                comfirmComboBoxValue(comboBox_gCallPriority, (string)cell.Value);
                comboBox_gCallPriority.Visible = true;

                // Entering the priority cell re-checks the row's type. A row whose type is not 1
                // gets a disabled combo box and a reset priority.
                CheckContactType_ChangeCallLevel(e.RowIndex);
            }
       }

        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while a delete runs, as CellEnter is: the row it leaves is being removed.
            if (A2D_DeleteContact_FLAG)
            {
                return;
            }
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The combo box text goes to the display cell, and its index goes to the model.
                // This relies on the combo box items being in the same order as the numeric type
                // values.
                cell.Value = comboBox_ContactType.Text;
                A2D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_ContactType.Visible = false;
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = comboBox_gCallPriority.Text;
                A2D_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_gCallPriority.Visible = false;
            }
        }

        /// <summary>
        /// Commits text edits to the model only when g_KeyPress shows the user typed something.
        /// Rejected input is replaced in the table with the value still held in A2D_DigitalContact.
        /// Columns 1 and 3 simply copy the overlay combo boxes.
        /// </summary>
        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 0:
                    if (g_KeyPress)
                    {
                        // A name that is DBNull, or that becomes empty once every space is
                        // removed, is refused. For example, "   " becomes "" and the old name is
                        // restored.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == System.DBNull.Value
                            || ((string)(dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex])).Replace(" ", "") == "")
                        {
                            MessageBox.Show(A2D_LanValue_Array[33], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2D_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            string strName = (string)(dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]);

                            if (CheckContactName(strName, e.RowIndex))
                            {
                                MessageBox.Show(A2D_LanValue_Array[34], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2D_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {

                                // The rename event is raised before the list is updated, because
                                // it takes the old name from
                                // A2D_DigitalContact[e.RowIndex].str_ContactName.
                                A2D_CpsControl.DigitalContactRenameEvent(A2D_DigitalContact, A2D_DigitalContact[e.RowIndex].str_ContactName, strName);
                                A2D_DigitalContact[e.RowIndex].str_ContactName = strName;
                            }
                        }

                        g_KeyPress = false;
                    }

                    // Clears the selection flag set by EditingControl_KeyPress, so the next edit
                    // starts without it.
                    g_CannelKeyPress = false;
                    break;
                case 1:
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_ContactType.Text;
                    A2D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                    break;
                case 2:
                    if (g_KeyPress)
                    {
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == System.DBNull.Value)
                        {
                            MessageBox.Show(A2D_LanValue_Array[41], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2D_DigitalContact[e.RowIndex].str_ContactID;
                        }
                        else
                        {
                            string strID = (string)(dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]);
                            // RadioID_valid_assert takes the ID by ref and may rewrite it. That is
                            // why the accepted value is written back to the table.
                            if (RadioID_valid_assert(ref strID) == false)
                            {
                                MessageBox.Show(A2D_LanValue_Array[35], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2D_DigitalContact[e.RowIndex].str_ContactID;
                                // After a rejected ID, strID holds the old ID. The duplicate check
                                // below therefore tests the stored value, not the typed one.
                                strID = A2D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = strID;
                            }

                            // Even a valid ID is refused if another row uses it or it equals the
                            // all-call ID. The table cell then goes back to the stored ID.
                            if (CheckContactID(strID, e.RowIndex))
                            {
                                MessageBox.Show(A2D_LanValue_Array[36], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                A2D_DigitalContact[e.RowIndex].str_ContactID = strID;
                            }
                        }
                        g_KeyPress = false;
                    }

                    g_CannelKeyPress = false;
                    break;
                case 3:
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_gCallPriority.Text;
                    A2D_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                    break;
             }
        }

        private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Rows of type 2 are passed to A2D_DigitalContact_CallAllDis on every repaint, not
            // only when the type changes.
            if (A2D_DigitalContact[e.RowIndex].int_ContactType == 2)
            {
                A2D_DigitalContact_CallAllDis(2, e.RowIndex);
            }
        }

        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is kept in a field so the key handlers and KeyUp can read its
            // current text.
            A2D_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            // Gives the text box a new, empty ContextMenuStrip in place of its own menu.
            A2D_DigitalContactEditingControl.ContextMenuStrip = new ContextMenuStrip();
            // The grid reuses its editing control, so these handlers are removed before being
            // added each time editing starts.
            A2D_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            A2D_DigitalContactEditingControl.KeyUp -= new KeyEventHandler(EditingControl_KeyUp);
            A2D_DigitalContactEditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
            A2D_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            A2D_DigitalContactEditingControl.KeyUp += new KeyEventHandler(EditingControl_KeyUp);
            A2D_DigitalContactEditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
        }

        /// <summary>
        /// Watches the name length in bytes under Encoding.Default, so one character may count as
        /// more than one byte. At exactly 13 bytes the text, as cut by GetString to 13, is saved in
        /// MSG_Temp. At exactly 15 bytes a message is shown and the name cell is set back to that
        /// saved text.
        /// </summary>
        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            int rowindex = dataGridView_DigitalContact.CurrentRow.Index;
            string tmp = A2D_DigitalContactEditingControl.Text;
            int len = System.Text.Encoding.Default.GetByteCount(tmp);

            if (len == 13)
            {
                MSG_Temp = GetString(tmp, 13);
            }
            if (len == 15)
            {
                System.Windows.Forms.MessageBox.Show(A2D_LanValue_Array[37], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Information);
                dt_DigitalContact.Rows[rowindex][0] = MSG_Temp;
            }

            // Delete does not raise KeyPress, so it is caught here. This sets g_KeyPress, so
            // CellEndEdit still validates a name or ID shortened this way.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }

        }
        /// <summary>
        /// 判断是否按住control键
        /// </summary>
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // The flag is reset on every key-down and set only for Ctrl+X, Ctrl+C or Ctrl+V. The
            // KeyPress that follows starts out handled.
            A2D_DigitalContact_PressCtrl_FLAG = false;
            if (e.Control && e.KeyCode == Keys.X ||
               e.Control && e.KeyCode == Keys.C ||
               e.Control && e.KeyCode == Keys.V)
                A2D_DigitalContact_PressCtrl_FLAG = true;

        }

        /// <summary>
        /// Filters typing per column. Column 0 accepts up to 14 bytes under Encoding.Default.
        /// Column 2 accepts only digits, up to 7 characters. Enter, Backspace and the Ctrl+C
        /// character (13, 8, 3) always pass through.
        /// </summary>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = A2D_DigitalContact_PressCtrl_FLAG;

            switch (dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                case 0:
                    // When text is selected, the typed key replaces the selection.
                    // g_CannelKeyPress is set so the length cap below does not block that key.
                    if (A2D_DigitalContactEditingControl.SelectedText.Length > 0)
                    {
                        g_CannelKeyPress = true;
                    }
                    else
                    {
                        g_CannelKeyPress = false;
                    }
                    if (e.KeyChar != 13 && e.KeyChar != 8 && e.KeyChar != 3)
                    {
                        string strlen = A2D_DigitalContactEditingControl.Text;
                        int len = System.Text.Encoding.Default.GetByteCount(strlen);
                        // With nothing selected, a 14-byte name refuses any further character. For
                        // example, "Contact1234567" is 14 bytes of ASCII text, so an 'x' would be
                        // dropped.
                        if (!g_CannelKeyPress && len >= 14)
                        {
                            e.Handled = true;
                            // g_IsPromptOn keeps the warning from showing again while it is set.
                            // PromptClearTimerEnable is called once the user presses OK.
                            if (g_IsPromptOn == false)
                            {
                                g_IsPromptOn = true;
                                if (MessageBox.Show(A2D_LanValue_Array[38], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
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

                    break;
                case 1:
                    break;
                case 2:
                    // In column 2, any character that is not a digit or one of the three control
                    // codes is swallowed before it reaches the text box.
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 13 && e.KeyChar != 8 && e.KeyChar != 3)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (A2D_DigitalContactEditingControl.SelectedText.Length > 0)
                        {
                            g_CannelKeyPress = true;
                        }
                        else
                        {
                            g_CannelKeyPress = false;
                        }
                        
                        if (e.KeyChar != 13 && e.KeyChar != 8 && e.KeyChar != 3)
                        {
                            string strlen = A2D_DigitalContactEditingControl.Text;
                            // The ID cap counts characters, not bytes. At 7 characters with no
                            // selection, the next digit is refused.
                            if (!g_CannelKeyPress && strlen.Length >= 7)
                            {
                                e.Handled = true;
                                if (g_IsPromptOn == false)
                                {
                                    g_IsPromptOn = true;
                                    if (MessageBox.Show(A2D_LanValue_Array[39], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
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
                        g_KeyPress = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies a new contact type chosen in the overlay. Setting SelectedIndex back after a
        /// refusal raises this handler again with the stored type, which then takes the else
        /// branch.
        /// </summary>
        private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ContactType.SelectedIndex < 0)
            {
                return;
            }
            int rowindex = dataGridView_DigitalContact.CurrentRow.Index;
            int lastindex = A2D_DigitalContact[rowindex].int_ContactType;
            string contact_name = A2D_DigitalContact[rowindex].str_ContactName;

            // Type 2 is allowed only when int_AllCallPermi is not 0 and CheckContactCallAllType
            // reports no conflict. In that case the contact's ID is replaced with
            // A2D_CFBasicSet.str_AllCallID.
            if (comboBox_ContactType.SelectedIndex == 2)
            {
                if (A2D_CFBasicSet.int_AllCallPermi == 0)
                {
                    MessageBox.Show(A2D_LanValue_Array[40], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_ContactType.SelectedIndex = A2D_DigitalContact[rowindex].int_ContactType;
                }
                else if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex, rowindex))
                {
                    MessageBox.Show(A2D_LanValue_Array[42], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_ContactType.SelectedIndex = A2D_DigitalContact[rowindex].int_ContactType;
                }
                else
                {
                    // The receive group lists are updated before int_ContactType changes, because
                    // they compare the new selection with lastindex.
                    comboBox_ContactType_UpdateRXGRPList(lastindex, contact_name);
                    dt_DigitalContact.Rows[rowindex][2] = A2D_CFBasicSet.str_AllCallID;
                    A2D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, rowindex);
                    A2D_DigitalContact[rowindex].int_ContactType = comboBox_ContactType.SelectedIndex;
                    A2D_DigitalContact[rowindex].str_ContactID = A2D_CFBasicSet.str_AllCallID;
                }
            }
            else
            {
                comboBox_ContactType_UpdateRXGRPList(lastindex, contact_name);
                // GetContactTypeChange gives a row leaving type 2 a fresh ID before the new type
                // is stored.
                GetContactTypeChange(lastindex, rowindex);
                A2D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, rowindex);
                A2D_DigitalContact[rowindex].int_ContactType = comboBox_ContactType.SelectedIndex;
            }

            // This must run after int_ContactType has been stored, because it reads the type from
            // the list to enable or disable the priority box.
            CheckContactType_ChangeCallLevel(rowindex);

            Updata_onekeyset_calltype();
        }
        /// <summary>
        /// Every key event on the type combo box is marked handled, so the keyboard cannot change
        /// its selection text.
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
        /// Writes the priority index straight to the current row's model entry. CellLeave and
        /// CellEndEdit write it again when the cell is left.
        /// </summary>
        private void comboBox_gCallPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_gCallPriority.SelectedIndex < 0)
            {
                return;
            }
            int rowindex = dataGridView_DigitalContact.CurrentRow.Index;
            A2D_DigitalContact[rowindex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
        }
        private void comboBox_gCallPriority_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_gCallPriority_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }


        /// <summary>
        /// Changes the receive group lists only when the type crosses value 1. Leaving 1 removes
        /// the name from both lists. Entering 1 adds it to the available list. Moves between other
        /// types, such as from 0 to 2, change nothing.
        /// </summary>
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
        {
            if (comboBox_ContactType.SelectedIndex != 1 && last_type == 1)
            {
                A2D_CFRXGRPList_AvailableRemoveAll(contact_name);
                A2D_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            else if (comboBox_ContactType.SelectedIndex == 1 && last_type != 1)
            {
                A2D_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }

        /// <summary>
        /// Only a row that was type 2 is touched. It gets a new ID from GetNewContactID if its ID
        /// is still the all-call ID or the literal compared here. The ID cell is rewritten in
        /// either case.
        /// </summary>
        private void GetContactTypeChange(int last_contact_type, int row_index)
        {
            if (last_contact_type == 2)
            {
                if (A2D_DigitalContact[row_index].str_ContactID == A2D_CFBasicSet.str_AllCallID
                    || A2D_DigitalContact[row_index].str_ContactID == "*******")
                {
                    A2D_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }

                dt_DigitalContact.Rows[row_index][2] = A2D_DigitalContact[row_index].str_ContactID;
            }
        }

        //联系人名字重名的话，自动选新的联系人名
        private string GetNewContactName()
        {
            // Tries Contact1 through Contact128 in order and returns the first name no entry uses.
            // For example, with Contact1 and Contact3 taken, Contact2 is returned. If all 128 are
            // taken, the loop ends with "Contact128" still in strName.
            string strName = null;
            int count;

            for (int i = 0; i < 128; i++)
            {
                count = i + 1;
                strName = Contact + count.ToString();
                int j = 0;
                for (; j < A2D_DigitalContact.Count; j++)
                {
                    if (strName == A2D_DigitalContact[j].str_ContactName)
                    {
                        break;
                    }
                }
                // j reaches Count only when the inner loop found no entry with this name, so the
                // candidate is free.
                if (j >= A2D_DigitalContact.Count)
                {
                    break;
                }
            }
            return strName;
        }
        //联系人ID重复的话，自动选新的联系人ID
        private string GetNewContactID()
        {
            // Tries 0000001, 0000002 and so on (D7 pads to seven digits, e.g. 12 gives "0000012")
            // and returns the first ID that no entry uses. A candidate equal to the all-call ID is
            // skipped as well. With fewer than 128 contacts, a free ID turns up within 129 tries.
            string strID = null;
            int count;
            for (int i = 0; i < 10000; i++)
            {
                count = i + 1; ;
                strID = count.ToString("D7");
                int j = 0;
                for (; j < A2D_DigitalContact.Count; j++)
                {
                    if (strID == A2D_DigitalContact[j].str_ContactID || strID == A2D_CFBasicSet.str_AllCallID)
                    {
                        break;
                    }
                }
                if (j >= A2D_DigitalContact.Count)
                {
                    break;
                }
            }
            return strID;
        }

        private void button_ContactAdd_Click(object sender, EventArgs e)
        {
            // Caps the list at 128 rows. With at most 127 existing entries, at least one of the
            // 128 generated names is always free.
            if (dt_DigitalContact.Rows.Count >= 128)
            {
                MessageBox.Show(A2D_LanValue_Array[43], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The name and ID are picked before the empty entry is appended, so the search only
            // compares against existing contacts.
            string strName = GetNewContactName();
            string strID = GetNewContactID();
            // The table row and the list entry are appended together, so both sit at index Count -
            // 1.
            dt_DigitalContact.Rows.Add();
            A2D_DigitalContact.Add(new PublicClass.DigitalContact());
            int i = A2D_DigitalContact.Count - 1;
            A2D_DigitalContact[i].str_ContactName = strName;
            // New contacts start as type 1 with priority 0. Column 3 of the table is not filled
            // here.
            A2D_DigitalContact[i].int_ContactType = 1;
            A2D_DigitalContact[i].str_ContactID = strID;
            A2D_DigitalContact[i].int_gCallPriority = 0;
            dt_DigitalContact.Rows[i][0] = A2D_DigitalContact[i].str_ContactName;
            dt_DigitalContact.Rows[i][1] = GetDigitalContactType(A2D_DigitalContact[i].int_ContactType);
            dt_DigitalContact.Rows[i][2] = A2D_DigitalContact[i].str_ContactID;
            // AcceptChanges marks the new table row as unchanged.
            dt_DigitalContact.AcceptChanges();

            A2D_CpsControl.DigitalContactAddEvent(A2D_DigitalContact, strName);

            // g_KeyPress is left set, so the next CellEndEdit on a name or ID cell validates its
            // contents.
            g_KeyPress = true;
        }

        private void button_ContactDel_Click(object sender, EventArgs e)
        {
            // The last remaining contact cannot be deleted.
            if (dt_DigitalContact.Rows.Count <= 1)
            {
                MessageBox.Show(A2D_LanValue_Array[44], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int rowindex = dataGridView_DigitalContact.CurrentRow.Index;
            // The flag makes CellEnter and CellLeave return early while the grid moves its current
            // cell off the removed row.
            A2D_DeleteContact_FLAG = true;
            DeleteContact(rowindex);
            A2D_DeleteContact_FLAG = false;
            // CellEnter skipped the cell the removal moved to: the overlay follows it now.
            dataGridView_DigitalContact_CellEnter(dataGridView_DigitalContact, new DataGridViewCellEventArgs(dataGridView_DigitalContact.CurrentCell.ColumnIndex, dataGridView_DigitalContact.CurrentCell.RowIndex));
        }

        private void button_ContactClear_Click(object sender, EventArgs e)
        {
            // Clears every contact except the first, after a Yes/No confirmation.
            if (MessageBox.Show(A2D_LanValue_Array[45],A2D_LanValue_Array[46],MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_DigitalContact.Rows.Count <= 1)
                {
                    return;
                }

                A2D_DeleteContact_FLAG = true;
                // Deletes from the last row down to row 1, so removing one row never shifts the
                // index of a row still to be deleted. With 4 rows, rows 3, 2 and 1 go and row 0
                // stays.
                for (int i = dt_DigitalContact.Rows.Count - 1; i > 0; i--)
                {
                    DeleteContact(i);
                }
                A2D_DeleteContact_FLAG = false;
                // CellEnter skipped the cell the removal moved to: the overlay follows it now.
                dataGridView_DigitalContact_CellEnter(dataGridView_DigitalContact, new DataGridViewCellEventArgs(dataGridView_DigitalContact.CurrentCell.ColumnIndex, dataGridView_DigitalContact.CurrentCell.RowIndex));
            }
        }

        /// <summary>
        /// Removes one contact from all three places. The remove event is raised first, while the
        /// name can still be read from the list. The table row and the list entry are then removed
        /// at the same index, so the two stay aligned.
        /// </summary>
        private void DeleteContact(int index)
        {
            A2D_CpsControl.DigitalContactRemoveEvent(A2D_DigitalContact, A2D_DigitalContact[index].str_ContactName);
            dt_DigitalContact.Rows.Remove(dt_DigitalContact.Rows[index]);
            A2D_DigitalContact.RemoveAt(index);
        }

        //Digital_Controls_Code_End
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit Dispose, then lets
            // Form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
