/*
 * Clears stored short messages from the outbox and inbox on request. Each DataTable's rows are
 * kept in step, by index, with the matching A2D_SMS_OutBox or A2D_SMS_InBox entries. Each outbox
 * deletion also notifies A2D_CpsControl with the message content. SMS_InBox_Updata can also empty
 * the inbox, but only while the checkbox-driven A2D_MSG.int_InBoxClear flag is 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace SyveTro
{
    public partial class A2DForm : Form
    {
        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A2D_LanValue_Array[54], A2D_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int i;
                if (dt_OutBox.Rows.Count > 0)
                {
                    // Rows are removed from the last index downward, so each removal leaves the
                    // lower indexes still to be visited unchanged in both the table and the list.
                    for (i = dt_OutBox.Rows.Count - 1; i >= 0; i--)
                    {
                        Del_OutBoxMessage(i);
                    }
                }
                if (dt_InBox.Rows.Count > 0)
                {
                    for (i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A2D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }
        private void Del_OutBoxMessage(int index)
        {
            // The content is read and passed to OutBox_SMSDelEvent while the entry still exists;
            // the row and the list entry at the same index are removed afterwards.
            String str_Del = A2D_SMS_OutBox[index].str_OutSMSContent;
            A2D_CpsControl.OutBox_SMSDelEvent(A2D_SMS_OutBox, str_Del);

            dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            A2D_SMS_OutBox.RemoveAt(index);

        }

        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A2D_LanValue_Array[54], A2D_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A2D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }
        public void SMS_InBox_Updata()
        {
            // The inbox is cleared only while the flag is 1; any other value leaves both the table
            // and A2D_SMS_InBox untouched.
            if (A2D_MSG.int_InBoxClear == 1)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A2D_SMS_InBox.RemoveAt(i);
                    }
                    dt_InBox.Rows.Clear();
                }
            }
        }
        private void checkBox_inboxclear_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_inboxclear.Checked == true)
            {
                A2D_MSG.int_InBoxClear = 1;
            }
            else
            {
                A2D_MSG.int_InBoxClear = 0;
            }
        }

    }
}
