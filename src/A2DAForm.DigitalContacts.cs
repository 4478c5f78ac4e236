/*
 * Runs the digital contact page, where the grid table dt_DigitalContact (column 0 name, 1 type
 * text, 2 ID) and the list A2DA_DigitalContact are kept row for row in step. The grid's current
 * row index is used directly as the list index, so both must always have the same length and
 * order. Type changes update the contact, its ID cell and the receive group lists. Adding,
 * deleting and clearing change both collections together and raise events on A2DA_CpsControl so
 * that other pages can follow.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        private const string Contact = "Contact";

        /// <summary>
        /// Type index 2 needs an ID shared with the all-call setting. The change is refused when
        /// int_AllCallPermi is 0 or when CheckContactCallAllType returns true, and the combo is
        /// then put back to the stored type. Any other type goes through GetContactTypeChange,
        /// which hands out a fresh ID when the contact leaves type 2.
        /// </summary>
        private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ContactType.SelectedIndex < 0)
            {
                return;
            }
            // lastindex is read before anything is written, because the group-list and ID steps
            // below decide their work by comparing the old type with the new one.
            int rowindex = dataGridView_DigitalContact.CurrentRow.Index;
            int lastindex = A2DA_DigitalContact[rowindex].int_ContactType;
            string contact_name = A2DA_DigitalContact[rowindex].str_ContactName;

            if (comboBox_ContactType.SelectedIndex == 2)
            {
                if (A2DA_CFBasicSet.int_AllCallPermi == 0)
                {
                    MessageBox.Show(A2DA_LanValue_Array[40], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // If the stored type differs from 2, setting SelectedIndex raises this handler
                    // again with the stored type, which then runs the non-all-call branch.
                    comboBox_ContactType.SelectedIndex = A2DA_DigitalContact[rowindex].int_ContactType;
                }
                else if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex, rowindex))
                {
                    MessageBox.Show(A2DA_LanValue_Array[42], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_ContactType.SelectedIndex = A2DA_DigitalContact[rowindex].int_ContactType;
                }
                else
                {
                    // Group lists are updated before int_ContactType is overwritten, while
                    // lastindex still holds the old type.
                    comboBox_ContactType_UpdateRXGRPList(lastindex, contact_name);
                    dt_DigitalContact.Rows[rowindex][2] = A2DA_CFBasicSet.str_AllCallID;
                    A2DA_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, rowindex);
                    A2DA_DigitalContact[rowindex].int_ContactType = comboBox_ContactType.SelectedIndex;
                    A2DA_DigitalContact[rowindex].str_ContactID = A2DA_CFBasicSet.str_AllCallID;
                }
            }
            else
            {
                comboBox_ContactType_UpdateRXGRPList(lastindex, contact_name);
                GetContactTypeChange(lastindex, rowindex);
                A2DA_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, rowindex);
                A2DA_DigitalContact[rowindex].int_ContactType = comboBox_ContactType.SelectedIndex;
            }

            // Runs after both the accepted and the non-all-call branches, so the call level and
            // the one-key settings see the new type.
            CheckContactType_ChangeCallLevel(rowindex);

            Updata_onekeyset_calltype();
        }
        /// <summary>
        /// Every keystroke on the type combo is marked handled, so the keyboard does not change the
        /// selection; the same is done for KeyPress and for the priority combo.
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
        /// The priority is stored as the raw combo index, with no other check.
        /// </summary>
        private void comboBox_gCallPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_gCallPriority.SelectedIndex < 0)
            {
                return;
            }
            int rowindex = dataGridView_DigitalContact.CurrentRow.Index;
            A2DA_DigitalContact[rowindex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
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
        /// Only moves into or out of type 1 change the receive group lists. For example, 0 to 1
        /// adds the contact to every available list, 1 to 2 removes it from the available and
        /// member lists, and 0 to 2 changes nothing.
        /// </summary>
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
        {
            if (comboBox_ContactType.SelectedIndex != 1 && last_type == 1)
            {
                A2DA_CFRXGRPList_AvailableRemoveAll(contact_name);
                A2DA_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            else if (comboBox_ContactType.SelectedIndex == 1 && last_type != 1)
            {
                A2DA_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }

        /// <summary>
        /// This acts only when the contact leaves type 2. If its ID is still the all-call ID or the
        /// literal seven asterisks, a new unused ID replaces it. The grid ID cell is rewritten in
        /// either case.
        /// </summary>
        private void GetContactTypeChange(int last_contact_type, int row_index)
        {
            if (last_contact_type == 2)
            {
                if (A2DA_DigitalContact[row_index].str_ContactID == A2DA_CFBasicSet.str_AllCallID
                    || A2DA_DigitalContact[row_index].str_ContactID == "*******")
                {
                    A2DA_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }

                dt_DigitalContact.Rows[row_index][2] = A2DA_DigitalContact[row_index].str_ContactID;
            }
        }

        //联系人名字重名的话，自动选新的联系人名
        private string GetNewContactName()
        {
            // Tries Contact1 through Contact128 and returns the first name no contact uses, so
            // with Contact1 and Contact2 taken it returns Contact3. The add button allows at most
            // 127 existing contacts before calling this, so one of the 128 names is always free.
            string strName = null;
            int count;

            for (int i = 0; i < 128; i++)
            {
                count = i + 1;
                strName = Contact + count.ToString();
                int j = 0;
                for (; j < A2DA_DigitalContact.Count; j++)
                {
                    if (strName == A2DA_DigitalContact[j].str_ContactName)
                    {
                        break;
                    }
                }
                // j reaches Count only when the inner loop found no match, which means strName is
                // unused.
                if (j >= A2DA_DigitalContact.Count)
                {
                    break;
                }
            }
            return strName;
        }
        //联系人ID重复的话，自动选新的联系人ID
        private string GetNewContactID()
        {
            // Tries 1 to 10000 as seven-digit zero-padded text, so 1 gives "0000001". It skips any
            // ID that a contact already uses and the all-call ID.
            string strID = null;
            int count;
            for (int i = 0; i < 10000; i++)
            {
                count = i + 1; ;
                strID = count.ToString("D7");
                int j = 0;
                for (; j < A2DA_DigitalContact.Count; j++)
                {
                    if (strID == A2DA_DigitalContact[j].str_ContactID || strID == A2DA_CFBasicSet.str_AllCallID)
                    {
                        break;
                    }
                }
                if (j >= A2DA_DigitalContact.Count)
                {
                    break;
                }
            }
            return strID;
        }

        private void button_ContactAdd_Click(object sender, EventArgs e)
        {
            // The page holds at most 128 contacts.
            if (dt_DigitalContact.Rows.Count >= 128)
            {
                MessageBox.Show(A2DA_LanValue_Array[43], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string strName = GetNewContactName();
            string strID = GetNewContactID();
            // The grid row and the list entry are added back to back, so i = Count - 1 addresses
            // the new row in both. A new contact is type 1 with priority 0.
            dt_DigitalContact.Rows.Add();
            A2DA_DigitalContact.Add(new PublicClass.DigitalContact());
            int i = A2DA_DigitalContact.Count - 1;
            A2DA_DigitalContact[i].str_ContactName = strName;
            A2DA_DigitalContact[i].int_ContactType = 1;
            A2DA_DigitalContact[i].str_ContactID = strID;
            A2DA_DigitalContact[i].int_gCallPriority = 0;
            dt_DigitalContact.Rows[i][0] = A2DA_DigitalContact[i].str_ContactName;
            dt_DigitalContact.Rows[i][1] = GetDigitalContactType(A2DA_DigitalContact[i].int_ContactType);
            dt_DigitalContact.Rows[i][2] = A2DA_DigitalContact[i].str_ContactID;
            dt_DigitalContact.AcceptChanges();

            // The event runs after all fields are filled, so listeners receive the complete list
            // together with the new name.
            A2DA_CpsControl.DigitalContactAddEvent(A2DA_DigitalContact, strName);

            g_KeyPress = true;
        }

        private void button_ContactDel_Click(object sender, EventArgs e)
        {
            // At least one contact always remains.
            if (dt_DigitalContact.Rows.Count <= 1)
            {
                MessageBox.Show(A2DA_LanValue_Array[44], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int rowindex = dataGridView_DigitalContact.CurrentRow.Index;
            // A2DA_DeleteContact_FLAG is true only while DeleteContact runs.
            A2DA_DeleteContact_FLAG = true;
            DeleteContact(rowindex);
            A2DA_DeleteContact_FLAG = false;
            // CellEnter skipped the cell the removal moved to: the overlay follows it now.
            dataGridView_DigitalContact_CellEnter(dataGridView_DigitalContact, new DataGridViewCellEventArgs(dataGridView_DigitalContact.CurrentCell.ColumnIndex, dataGridView_DigitalContact.CurrentCell.RowIndex));
        }

        private void button_ContactClear_Click(object sender, EventArgs e)
        {
            // The row-count check comes after the user confirms. Rows are removed from the last
            // down to index 1, so row 0 is kept and the lower indexes do not shift; with 5 rows,
            // the order is 4, 3, 2, 1.
            if (MessageBox.Show(A2DA_LanValue_Array[45],A2DA_LanValue_Array[46],MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_DigitalContact.Rows.Count <= 1)
                {
                    return;
                }

                A2DA_DeleteContact_FLAG = true;
                for (int i = dt_DigitalContact.Rows.Count - 1; i > 0; i--)
                {
                    DeleteContact(i);
                }
                A2DA_DeleteContact_FLAG = false;
                // CellEnter skipped the cell the removal moved to: the overlay follows it now.
                dataGridView_DigitalContact_CellEnter(dataGridView_DigitalContact, new DataGridViewCellEventArgs(dataGridView_DigitalContact.CurrentCell.ColumnIndex, dataGridView_DigitalContact.CurrentCell.RowIndex));
            }
        }

        private void DeleteContact(int index)
        {
            // The remove event fires first, while the contact is still in the list. The grid row
            // is removed next and the list entry last, which keeps the two in step.
            A2DA_CpsControl.DigitalContactRemoveEvent(A2DA_DigitalContact, A2DA_DigitalContact[index].str_ContactName);
            dt_DigitalContact.Rows.Remove(dt_DigitalContact.Rows[index]);
            A2DA_DigitalContact.RemoveAt(index);
        }
    }
}
