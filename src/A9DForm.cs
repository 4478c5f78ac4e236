/*
 * These partial pieces of A9DForm drive three tabs of a radio programming form: an SMS outbox and
 * inbox, a radio information page, and a one-touch key grid. In each tab, lists held by the form
 * (A9D_SMS_OutBox, A9D_SMS_InBox, A9D_RadioInfo, A9D_OneKeySet) are the data, and DataTables or
 * text boxes mirror them by index. Outbox edits pass through byte-limit checks in KeyPress and
 * KeyUp, which share the flags g_KeyPress, g_CannelKeyPress and b_PromptMSG and the snapshot
 * MSG_Temp. CellEndEdit then writes the text back to the list. Add, delete and change are reported
 * to A9D_CpsControl before the list is altered. The InitComponent methods create the table
 * columns, so they must run before any method that fills or reads the rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing; 
using System.Windows.Forms;

namespace SyveTro
{
    //####################################################################
    //短信界面
    //####################################################################
    public partial class A9DForm
    {
        private void A9D_CFSMS_InitComponent()
        {
            // The outbox table gets a single string column, captioned by localized entry 23. The
            // grid is bound afterwards, so binding produces exactly one grid column from it.
            dt_OutBox.Columns.Add(A9D_LanValue_Array[23], System.Type.GetType("System.String"));
            dataGridView_OutBox.DataSource = dt_OutBox;
            dataGridView_OutBox.TopLeftHeaderCell.Value = A9D_LanValue_Array[2];
            dataGridView_OutBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_OutBox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;          
            dataGridView_OutBox.AllowUserToAddRows = false;
            dataGridView_OutBox.AllowUserToDeleteRows = false;
            dataGridView_OutBox.AllowUserToOrderColumns = false;
            dataGridView_OutBox.AllowUserToResizeColumns = false;
            dataGridView_OutBox.AllowUserToResizeRows = false;
            // With single selection, CurrentRow is the one row that the delete button and KeyUp
            // act on.
            dataGridView_OutBox.MultiSelect = false;	
            dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_OutBox.BackgroundColor = Color.White;
            // Selected rows keep the same white background and black text as unselected rows.
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            // EditOnEnter starts editing as soon as a cell becomes current, so
            // EditingControlShowing and the byte-limit handlers are attached without a double
            // click.
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;
            for (int i = 0; i < dataGridView_OutBox.Columns.Count; i++) //弹出的手动设置的界面取消列名中的排序
            {
                // Rows stay in table order, so a grid row index equals the DataTable row index and
                // the list index. CellEndEdit, KeyUp and Del_OutBoxMessage all rely on that.
                dataGridView_OutBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The inbox columns are added in the order content, sender, status. The writes to
            // index 0, 1 and 2 in the refresh methods follow this order.
            dt_InBox.Columns.Add(A9D_LanValue_Array[23], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A9D_LanValue_Array[24], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A9D_LanValue_Array[25], System.Type.GetType("System.String"));
            dataGridView_InBox.DataSource = dt_InBox;
            // The widths are set only after DataSource is assigned, because binding is what
            // creates Columns[0] to Columns[2].
            dataGridView_InBox.Columns[0].Width = 417;
            dataGridView_InBox.Columns[1].Width = 100;
            dataGridView_InBox.Columns[2].Width = 100;
            dataGridView_InBox.TopLeftHeaderCell.Value = A9D_LanValue_Array[2];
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
            // The inbox cannot be edited. Its rows change only through the delete and clear
            // buttons or a refresh from A9D_SMS_InBox.
            dataGridView_InBox.ReadOnly = true;
            dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_InBox.BackgroundColor = Color.White;
            for (int i = 0; i < dataGridView_InBox.Columns.Count; i++) //弹出的手动设置的界面取消列名中的排序
            {
                dataGridView_InBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            //委托
            A9D_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(A9D_OneKeySet_Com_SMSAdd);
            // Together with the add subscription just above, the grid's handlers are tied to the
            // outbox add, delete and change notifications. Each run of this method adds one more
            // handler to each of the three events.
            A9D_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(A9D_OneKeySet_Com_SMSDel);
            A9D_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(A9D_OneKeySet_Com_SMSChange); 
        }
        //短信草稿箱初始化
        private void A9D_SMSSetting_Init()
        {
            // Only the outbox list is emptied here. A9D_SMS_InBox keeps its entries.
            A9D_SMS_OutBox.Clear();
        }
        //短信缺省值
        private void A9D_SMSSetting_DefaultValue()
        {

        }
        //短信界面datatable重新刷新
        public void A9D_SMSSetting_UIReUpdate() //datagridview画一次
        {
            // The table is rebuilt from scratch, so row i always mirrors list item i. For example,
            // a list of 3 messages yields exactly 3 rows, even if the table held 5 before.
            dt_OutBox.Rows.Clear();
            // Each pass appends one empty row and then fills it, so Rows[i] always exists when it
            // is written.
            for (int i = 0; i < A9D_SMS_OutBox.Count; i++)
            {
                dt_OutBox.Rows.Add(); 
                string Outboxmsg = A9D_SMS_OutBox[i].str_OutSMSContent;

                dt_OutBox.Rows[i][0] = Outboxmsg;
            }
            // AcceptChanges marks the rebuilt rows as Unchanged. Later edits are then the only
            // pending changes in the table.
            dt_OutBox.AcceptChanges();

            dt_InBox.Rows.Clear();
            for (int i = 0; i < A9D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows.Add();

                dt_InBox.Rows[i][0] = A9D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A9D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A9D_SMS_InBox[i].str_InSMSStatus;
            }
            // The same commit as for the outbox, so the inbox rows start out as Unchanged.
            dt_InBox.AcceptChanges();
        }
        //短信界面datatable重新刷新
        private void A9D_SMSSetting_UIDis()//datagridview 画第一次，不需要更新数据，
        {
            // Unlike the rebuild method, no rows are added here. The tables must already hold at
            // least as many rows as the lists; otherwise Rows[i] throws.
            for (int i = 0; i < A9D_SMS_OutBox.Count; i++) 
            {
                string SMScontent = A9D_SMS_OutBox[i].str_OutSMSContent;

                dt_OutBox.Rows[i][0] = SMScontent;
            }

            for (int i = 0; i < A9D_SMS_InBox.Count ; i++)
            {
                dt_InBox.Rows[i][0] = A9D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A9D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A9D_SMS_InBox[i].str_InSMSStatus;
            }

        }
        //编辑发件箱
        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes a text cell, which holds because both outbox columns are plain
            // string columns. MSG_Temp starts as the row's current text, so KeyUp can restore it
            // if the limit is passed.
            A9D_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            MSG_Temp = Convert.ToString(dt_OutBox.Rows[dataGridView_OutBox.CurrentCell.RowIndex][0]);
            // The grid can hand back the same editing control for later edits. Removing each
            // handler before adding it keeps exactly one subscription per event, so one key press
            // never runs the checks twice.
            A9D_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            A9D_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            A9D_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            A9D_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            A9D_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            // MouseUp is routed to the KeyUp handler, which takes plain EventArgs for this reason.
            // It re-checks the length after mouse actions such as a context-menu paste.
            A9D_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);
        }

        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace and the char equal to Keys.Cancel skip the limit check. They only
            // set g_KeyPress, so the cell is still saved when editing ends.
            if (e.KeyChar != '\r' && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Cancel)
            {
                //取编辑框中的字符
                string Str = A9D_SMSContentEditingControl.Text;

                //取编辑框中的字符的字节数
                Int32 ByteCount = System.Text.Encoding.Default.GetByteCount(Str);

                // When text is selected, the typed char replaces it rather than lengthening the
                // text. The limit check is therefore skipped for this key.
                if (A9D_SMSContentEditingControl.SelectedText.Length > 0)
                {
                    g_CannelKeyPress = true;
                }
                else
                {
                    g_CannelKeyPress = false;
                }

                // The count is taken before the new char is inserted. With a limit of 10 and 9
                // bytes present, one more char is accepted; at 10 bytes it is swallowed by
                // Handled. A two-byte char typed at 9 still gets through and reaches 11, which
                // KeyUp catches.
                if (g_CannelKeyPress == false && ByteCount >= A9D_SMS_MAXBYTE)
                {
                    e.Handled = true;
                    // b_PromptMSG shows the warning once and then stays set. After OK,
                    // PromptClearTimerEnable is called, and further blocked keys do nothing
                    // silently until the flag is cleared again.
                    if (!b_PromptMSG)
                    {
                        b_PromptMSG = true;

                        if (MessageBox.Show(A9D_LanValue_Array[52], A9D_LanValue_Array[27],
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                        }
                    }
                }
                else
                {
                    // An accepted char marks the cell as edited, which lets CellEndEdit commit the
                    // text.
                    g_KeyPress = true;
                }
            }
            else
            {
                g_KeyPress = true;
            }

        }

        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            // The row comes from the grid's current row, which matches the DataTable row because
            // sorting is disabled.
            Int32 selectindex = dataGridView_OutBox.CurrentRow.Index;

            //取编辑框中的字符
            string Str = A9D_SMSContentEditingControl.Text;

            //取编辑框中的字符的字节数
            Int32 ByteCount = System.Text.Encoding.Default.GetByteCount(Str);            

            // The snapshot is taken when editing starts and again at exactly MAXBYTE-1 bytes, so
            // MSG_Temp holds this row's text.
            if (ByteCount == A9D_SMS_MAXBYTE - 1)
            {
                // GetString trims to MAXBYTE-1 by its own count, where chars above 255 count as
                // two. The snapshot is the whole text whenever that count agrees with the
                // encoding's count.
                MSG_Temp = GetString(Str, (A9D_SMS_MAXBYTE - 1));                        
            }

            // One byte over the limit means a single char pushed past it. The message 37 warning
            // is shown and the table cell is set back to the snapshot.
            if (ByteCount == A9D_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A9D_LanValue_Array[37], A9D_LanValue_Array[27],
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The restore writes the DataTable cell, not the editing control's Text.
                dt_OutBox.Rows[selectindex][0] = MSG_Temp;                
            }

            // More than one byte over usually comes from a paste or from chars that KeyPress never
            // saw. The general limit message 52 is shown and the same snapshot is restored.
            if (ByteCount > A9D_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A9D_LanValue_Array[52], A9D_LanValue_Array[27],
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[selectindex][0] = MSG_Temp;
            }

            // The Delete key raises no KeyPress, so the edit is marked for saving here. The type
            // check is needed because mouse events also arrive in this handler.
            if (e is KeyEventArgs && ((KeyEventArgs)e).KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e) 
        {
            // Without g_KeyPress, leaving a cell saves nothing and raises no change event. An edit
            // made only through the mouse therefore stays in the table but not in A9D_SMS_OutBox.
            if (g_KeyPress)
            {
                Int32 index = e.RowIndex;
                string Str = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();

                string OldMsg = A9D_SMS_OutBox[e.RowIndex].str_OutSMSContent;
                // The change event is raised before the list is updated. Handlers receive the old
                // and new text along with a list that still holds the old text at this index.
                A9D_CpsControl.OutBox_SMSChangeEvent(A9D_SMS_OutBox, OldMsg, Str, index);
                A9D_SMS_OutBox[e.RowIndex].str_OutSMSContent = Str;
                // The flag is reset so the next cell left without typing is not committed.
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Cuts str to at most len bytes, counting any char above 255 as two bytes and all others
        /// as one, and never splits a two-byte char. For len 3, "a中b" gives "a中" (1+2 reaches 3
        /// exactly), while "中中" gives "中" because the second char would bring the count to 4. If
        /// the count never reaches len, the whole string is returned.
        /// </summary>
        private string GetString(string str, int len)
        {
            string result = string.Empty;
            // Despite its name, byteLen is the char count. The loop walks chars and converts them
            // to a byte count itself.
            int byteLen = str.Length;
            int count = 0;
            // pos starts at the full length. If the limit is never reached, Substring returns the
            // whole string, and an empty str gives an empty result.
            int pos = str.Length;
            for (int i = 0; i < byteLen; i++)
            {
                if (Convert.ToInt32(str.ToCharArray()[i]) > 255)
                {
                    count += 2;
                }
                else
                {
                    count++;
                }
                // Going past len means char i does not fit, so the cut falls before it. Landing
                // exactly on len keeps char i, so the cut falls after it.
                if (count > len)
                {
                    pos = i;
                    break;
                }
                else if (count == len)
                {
                    pos = i + 1;
                    break;
                }
            }
            if (pos >= 0)
                result = str.Substring(0, pos);
            return result;
        }

        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            // A9D_SMS_MAXNUM caps the number of outbox messages. At the cap, message 53 is shown
            // and nothing is added.
            if (dt_OutBox.Rows.Count < A9D_SMS_MAXNUM)
            {
                dt_OutBox.Rows.Add();
                // The row and the list entry are appended together, so index-1 addresses the new
                // item in both.
                A9D_SMS_OutBox.Add(new PublicClass.OutBox());
                Int32 index = A9D_SMS_OutBox.Count;
                // The placeholder text is the new message's 1-based position. With 2 messages
                // present, the third gets the text "3".
                string SMS_hint = index.ToString();
                A9D_SMS_OutBox[index - 1].str_OutSMSContent = SMS_hint;
                dt_OutBox.Rows[index - 1][0] = SMS_hint;
                                                       
                // The add event carries the list, which already contains the new entry, and the
                // placeholder text.
                A9D_CpsControl.OutBox_SMSAddEvent(A9D_SMS_OutBox, SMS_hint);
            }
            else
            {
                MessageBox.Show(A9D_LanValue_Array[53], A9D_LanValue_Array[27],
                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count > 0)
            {
                // Only the current row is deleted. The Count check above prevents reading
                // CurrentRow on an empty grid.
                Int32 selectindex = dataGridView_OutBox.CurrentRow.Index;                             
                Del_OutBoxMessage(selectindex);
            }
        }

        private void button_SMSClear_Click(object sender, EventArgs e)
        {            
            if (MessageBox.Show(A9D_LanValue_Array[54], A9D_LanValue_Array[55],
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {   
                if (dt_OutBox.Rows.Count > 0)
                {
                    // Deleting from the last row to the first keeps the lower indices valid while
                    // rows are removed.
                    for (int i = dt_OutBox.Rows.Count - 1; i >= 0; i--)
                    {                        
                        Del_OutBoxMessage(i);
                    }
                }
            }
        }

        private void Del_OutBoxMessage(Int32 index)
        {
            string Str = A9D_SMS_OutBox[index].str_OutSMSContent;
            // The delete event passes the message text, not its index. It fires while the list
            // still contains the entry.
            A9D_CpsControl.OutBox_SMSDelEvent(A9D_SMS_OutBox, Str);
            dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            // The table row and the list entry are removed at the same index, which keeps the two
            // aligned.
            A9D_SMS_OutBox.RemoveAt(index);
        }

        private void button_inboxdel_Click(object sender, EventArgs e)
        {
            if(dt_InBox.Rows.Count > 0)
            {
                Int32 selectindex = dataGridView_InBox.CurrentRow.Index;
                // Inbox deletes raise no notification. They only drop the row and the matching
                // list entry.
                dt_InBox.Rows.Remove(dt_InBox.Rows[selectindex]);
                A9D_SMS_InBox.RemoveAt(selectindex);
            }
        }

        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A9D_LanValue_Array[54], A9D_LanValue_Array[55],
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        // Like the outbox clear, this runs backwards so each RemoveAt(i) hits the
                        // entry matching the table row just removed.
                        A9D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }
    }
    //####################################################################
    //软件信息界面
    //####################################################################
    public partial class A9DForm
    {
        /// <summary>
        /// 将从节目文件中提取出时的操作机器信息(Model,Serial)保存在该变量中
        /// </summary>
        public PublicClass.RadioInfo A9D_RadioInfo_Ext
        {
            set
            {
                // The property gets and sets the form's A9D_RadioInfo field directly. Everything
                // shown on the info tab reads from that field.
                A9D_RadioInfo = value;
            }

            get
            {
                return A9D_RadioInfo;
            }

        }

        private void A9D_RadioInfo_DefaultValue()
        {
            A9D_RadioInfo.str_SerialNo = "";
            // The model name is fixed as "A9D", and the frequency range text is built from the low
            // and high limits set below.
            A9D_RadioInfo.str_ModeName = "A9D";
            A9D_RadioInfo.str_FimVersion = "";
            A9D_RadioInfo.str_DSPVersion = "";
            A9D_RadioInfo.str_FreqRange = "403.00000　～　470.00000";
            A9D_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;  
            // The last-program field is set to the current local date, formatted as
            // year-month-day.
            A9D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            A9D_RadioInfo.str_ServicePassWd = "";
            // A status of 0 means the service text has not been changed. The Leave handler sets it
            // to 1.
            A9D_RadioInfo.int_ServInfoStatus = 0;
            A9D_RadioInfo.str_ServiceInfo = "";
            A9D_RadioInfo.str_FreqLow = "403.00000";
            A9D_RadioInfo.str_FreqUp = "470.00000";
            A9D_RadioInfo.str_FMID = "255";
        }

        private void A9D_RadioInfo_UIDis()
        {
            // With no borders, the read-only info boxes look like plain labels.
            textBox_SerialNo.BorderStyle = BorderStyle.None;

            textBox_ModelName.BorderStyle = BorderStyle.None;

            textBox_FirmVersion.BorderStyle = BorderStyle.None;

            textBox_DSPVersion.BorderStyle = BorderStyle.None;

            textBox_FreqRange.BorderStyle = BorderStyle.None;

            textBox_RadioDataVersion.BorderStyle = BorderStyle.None;

            textBox_LastProData.BorderStyle = BorderStyle.None;

            textBox_FMID.Text = A9D_RadioInfo.str_FMID;
            textBox_SerialNo.Text = A9D_RadioInfo.str_SerialNo;
            textBox_ModelName.Text = A9D_RadioInfo.str_ModeName;
            textBox_FirmVersion.Text = A9D_RadioInfo.str_FimVersion;
            textBox_DSPVersion.Text = A9D_RadioInfo.str_DSPVersion;
            textBox_FreqRange.Text = A9D_RadioInfo.str_FreqRange;
            textBox_RadioDataVersion.Text = A9D_RadioInfo.str_RadioDataVersion;
            textBox_LastProData.Text = A9D_RadioInfo.str_LastProgramData;
            textBox_ServicePWd.Text = A9D_RadioInfo.str_ServicePassWd;
            // The stored service text uses char 1 as its line separator, and it is turned into
            // newlines for display. For example, "a", char 1, "b" shows as two lines. The Leave
            // handler reverses the mapping.
            richTextBox_ServiceInfo.Text = A9D_RadioInfo.str_ServiceInfo.Replace((char)1, '\n');
        }

        /// <summary>
        /// Only the FMID box is refreshed, so it can be updated without redrawing the rest of the
        /// tab.
        /// </summary>
        public void UpdataFMID()
        {
            textBox_FMID.Text = A9D_RadioInfo.str_FMID;
        }

        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            // The service text box is enabled only while the password box holds exactly
            // ServicePassWord. The check is repeated on every keystroke, so any further change
            // disables it again.
            if (textBox_ServicePWd.Text == ServicePassWord)
            {
                richTextBox_ServiceInfo.Enabled = true;
            }
            else
            {
                richTextBox_ServiceInfo.Enabled = false;
            }
        }
        //限制输入相关字符个数在128，不超128
        private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace and the char equal to Keys.Cancel always pass. Every other key is
            // refused once the text already has 128 bytes by the default encoding.
            if (e.KeyChar != '\r' && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Cancel)
            {
                //取RichTextBox中的字符
                string Str = richTextBox_ServiceInfo.Text;

                //取RichTextBox中的字符的字节数
                Int32 ByteCount = System.Text.Encoding.Default.GetByteCount(Str);

                // The count is taken before the key is inserted, so a two-byte char at 127 bytes
                // reaches 129. TextChanged handles that case.
                if (ByteCount >= 128)
                {
                    e.Handled = true;
                }                
            }
        }

        /// <summary>
        /// Catches text that skips KeyPress, such as a paste. A snapshot is kept at 127 bytes,
        /// restored at 129, and beyond that the text is cut down with GetString to 128.
        /// </summary>
        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            //取RichTextBox中的字符
            string Str = richTextBox_ServiceInfo.Text;

            //取RichTextBox中的字符的字节数
            Int32 ByteCount = System.Text.Encoding.Default.GetByteCount(Str);
             

            // Rich_Temp is refreshed each time the text passes through exactly 127 bytes. It is
            // the value the 129-byte branch restores.
            if (ByteCount == 127)
            {
                Rich_Temp = GetString(Str, 127);
            }

            // Example: 127 bytes plus one two-byte char gives 129, so the 127-byte snapshot comes
            // back. Setting Text raises TextChanged again, and at 127 bytes it only re-takes the
            // snapshot.
            if (ByteCount == 129)
            {
                MessageBox.Show(A9D_LanValue_Array[37], A9D_LanValue_Array[27],
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = Rich_Temp; //1 byte  is CR(/r)
            }

            if (ByteCount > 129)
            {
                MessageBox.Show(A9D_LanValue_Array[61], A9D_LanValue_Array[27],
                                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // A larger jump, such as a paste, is cut to 128 by GetString's count instead of
                // restoring the snapshot. Setting Text re-runs this handler on the shorter text.
                richTextBox_ServiceInfo.Text = GetString(Str, 128);               
            }
        }

        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            // The displayed text, with newlines, is compared with the stored text, with char 1.
            // When they differ, the status is set to 1 and the text is stored with each newline
            // turned back into char 1.
            if (A9D_RadioInfo.str_ServiceInfo != richTextBox_ServiceInfo.Text)
            {
                A9D_RadioInfo.int_ServInfoStatus = 1;
                A9D_RadioInfo.str_ServiceInfo = richTextBox_ServiceInfo.Text.Replace("\n", ((char)1).ToString());
            }
        }
    }
    //####################################################################
    //一键设置界面
    //####################################################################
    public partial class A9DForm
    {
        #region 【需要在这个region里填写程控键定义的变量,用来从外部获得程控键信息,一般是结构体或者类】
        public PublicClass.ProgramKey A9D_ProgramKey_Ext
        {
            set
            {
                // The property gets and sets A9D_ProgramKey, whose lists are created in
                // A9D_OneKeySet_InitComponent below.
                A9D_ProgramKey = value;
            }

            get
            {
                return A9D_ProgramKey;
            }
        }
        #endregion
        #region【需要在这个region里填写tabOneTouch的TabPage变量的名字】
        public List<PublicClass.OneTouch> A9D_OneKeySet_Ext
        {
            set
            {
                // The list is stored as given, so the caller and the form refer to the same list
                // object.
                A9D_OneKeySet = value;
            }

            get
            {
                return A9D_OneKeySet;
            }
        }
        #endregion


        private void A9D_OneKeySet_InitComponent()
        {
            // Three localized strings are cached in fields so other handlers can use them without
            // indexing the array again.
            RecSelKeyMSG = A9D_LanValue_Array[59];
            Hint = A9D_LanValue_Array[28];
            CancelFnMSG = A9D_LanValue_Array[60];

            #region 【需要在这个region里填写在一键设置界面中可以选择的DATATABLE表中的值】
            dt_OneKeySet.Columns.Add(A9D_LanValue_Array[3], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A9D_LanValue_Array[4], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A9D_LanValue_Array[5], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A9D_LanValue_Array[6], System.Type.GetType("System.String"));
            #endregion

            //这个数据主要用来控制DATAGRIDVIEW里的一些显示格式并设定界面中这几个comboboxList的高宽等
            #region 【需要在这个region里填写tabOneTouch的界面初始化与设置】
            comboBox_CallMode.Items.AddRange(new object[] { A9D_LanValue_Array[0], A9D_LanValue_Array[7] }); //SELECTIVE, DTMF
            // All four combo boxes are drop-down lists that allow no free text, and they start
            // hidden.
            comboBox_CallMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            comboBox_CallMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBox_CallMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CallMode.Visible = false;

            comboBox_CallTable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            comboBox_CallTable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBox_CallTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CallTable.Visible = false;

            comboBox_CallType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            comboBox_CallType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBox_CallType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_CallType.Visible = false;

            comboBox_SMS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            comboBox_SMS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBox_SMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_SMS.Visible = false;
            #endregion
            //这个数据主要用来控制DATAGRIDVIEW里的一些显示格式
            #region 【需要在这个region里开辟所有的在软件中会用到的该模式的一键设置的条数,从这里开始controlSetting会去调radio目录下对应机型的controlSetting去读出要显示的每一条一键设置】
            for (Int32 i = 0; i < 6; i++)
            {
                // The table always has six one-touch rows, whatever A9D_OneKeySet holds.
                dt_OneKeySet.Rows.Add();
            }
            #endregion

            //  DataGridView一键设置的每个列的的显示格式
            dataGridView_OneKeySet.DataSource = dt_OneKeySet;
            #region 【需要在这个region里填写tabContact的界面初始化】
            // The combo boxes become child controls of the grid, so they can be shown inside its
            // area over a cell.
            dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallType);
            dataGridView_OneKeySet.Controls.Add(this.comboBox_SMS);

            dataGridView_OneKeySet.BorderStyle = BorderStyle.None;
            dataGridView_OneKeySet.BackgroundColor = Color.White;
            // Only columns 1 to 3 get fixed widths; column 0 keeps the grid's default width.
            dataGridView_OneKeySet.Columns[1].Width = 135;
            dataGridView_OneKeySet.Columns[2].Width = 120;
            dataGridView_OneKeySet.Columns[3].Width = 310;

            dataGridView_OneKeySet.TopLeftHeaderCell.Value = A9D_LanValue_Array[2];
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
            // The grid itself is read-only, so values change only through the hosted combo boxes.
            dataGridView_OneKeySet.ReadOnly = true;
            for (Int32 i = 0; i < dataGridView_OneKeySet.Columns.Count; i++) //弹出的手动设置的界面取消列名中的排序
            {
                dataGridView_OneKeySet.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            #endregion
            //这个region里写的是这个齐纳月的信道可以选择的CALL TABLE
            #region 【这里设定了用户可以选择的CALLTABLE的编号】
            A9D_ProgramKey.int_AvailChannel_NO = new List<int>();
            // These three lists are recreated here, which empties whatever A9D_ProgramKey held
            // before. The available channel numbers are then set to 0, 1 and 2.
            A9D_ProgramKey.CallTable_Contact = new List<string>();
            A9D_ProgramKey.SMS_Content = new List<string>();
            A9D_ProgramKey.int_AvailChannel_NO.AddRange(new int[] { 0, 1, 2 }
                   );
            #endregion
            
            // When the available channel notification arrives, A9D_ProgramKey_AvailableCH rebuilds
            // the program-key data for the current channel.
            A9D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A9D_ProgramKey_AvailableCH);
        }

        /// <summary>
        /// 用来从发射信道里匹配与接受信道相同信道的信道
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void A9D_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string P_channel = e.Text1;
            // A9D_ProgramKey is wrapped in an A9DForm.Program. The channel text carried in the
            // event's Text1 is then applied to the channel at g_A9D_CurrentChIndex.
            PublicClass.ProgramKey tmep_program = new A9DForm.Program(A9D_ProgramKey);
            tmep_program.updata_programkey(g_A9D_CurrentChIndex, P_channel); //点击编辑框的时候，给Call Mode部分进行赋值

        }

        //检查当前联系人类型是全选呼叫、组呼还是个人呼叫，并相和相应的图标
        private Int32 Check_ContactTypeImage(string Items)
        {
            Int32 I;
            Int32 Count;
            Int32 Image_Index = 0;

            // Every contact is scanned with no early exit, so the last contact with a matching
            // name decides the result. Types 0, 1 and 2 map to the same image index. Any other
            // type, or no match at all, leaves 0.
            Count = A9D_DigitalContact.Count;
            for (I = 0; I < Count; I++)
            {
                if (A9D_DigitalContact[I].str_ContactName == Items)
                {
                    if (A9D_DigitalContact[I].int_ContactType == 0)
                    {
                        Image_Index = 0;
                    }
                    else if (A9D_DigitalContact[I].int_ContactType == 1)
                    {
                        Image_Index = 1;
                    }
                    else if (A9D_DigitalContact[I].int_ContactType == 2)
                    {
                        Image_Index = 2;
                    }
                }
            }

            return (Image_Index);
        }

        private void comboBox_CallTable_MouseMove(object sender, MouseEventArgs e)
        {
            // Owner drawing is turned on only while the mouse is over the box, so the icon-drawing
            // DrawItem handler runs just then. Leaving the box or closing the list switches back
            // to normal drawing.
            comboBox_CallTable.DrawMode = DrawMode.OwnerDrawFixed;
        }

        private void comboBox_CallTable_MouseLeave(object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;
        }

        private void comboBox_CallTable_DropDownClosed(object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;
            // The picked index is stored in the current row's one-touch entry. The contact name at
            // that index is then shown in column 1.
            int Index = dataGridView_OneKeySet.CurrentRow.Index;
            A9D_OneKeySet[Index].int_CallTable = comboBox_CallTable.SelectedIndex; 
            dt_OneKeySet.Rows[Index][1] = A9D_ProgramKey.CallTable_Contact[A9D_OneKeySet[Index].int_CallTable];
            // Com_Type_Change runs after the call-table value is stored, so it sees the updated
            // entry.
            Com_Type_Change(Index);
        }

        private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            Graphics g = e.Graphics;
            Size imageSize = imageList2.ImageSize;

            Rectangle BackRec = e.Bounds;

            // The text area starts one pixel to the right of the icon, so each icon sits at the
            // left edge with its label beside it.
            Rectangle ItemRec = new Rectangle(e.Bounds.X + imageSize.Width + 1, e.Bounds.Y, e.Bounds.Width - imageSize.Width - 1, e.Bounds.Height);

            // An index of -1 is drawn with no item, so the edit area stays blank when nothing is
            // selected.
            if (e.Index >= 0)
            {
                string n = (string)combo.Items[e.Index];
                //Create a bitmap object to hold the image from the imagelist object.  
                System.Drawing.Image img = A9D_GetContactTypeIcon(e.Index, false);
                // A copy of the icon is made, so making white transparent does not alter the image
                // that A9D_GetContactTypeIcon returned.
                Bitmap bmp = new Bitmap(img);

                //Create a StringFormat object with the each line of text, and the block 
                //of text centered on the page.  
                StringFormat stringFormat = new StringFormat();
                // The text is left-aligned and centred vertically within ItemRec.
                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Center;

                //Remove transparency from the imagelist images. 
                //If you don't do this, images will just draw the transparency color.  
                bmp.MakeTransparent(System.Drawing.Color.White);

                // The disabled state is checked with a bit test, but the next two branches require
                // exact state values. Any extra flag set on the edit portion therefore falls
                // through to the plain branch at the end.
                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    //When the control is disabled, set the background color to the control color.  We don't highlight on selected, 
                    //since the control is disabled and the user will not be able to pick anything.  
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), BackRec);
                    //Draw the image in the proper location to the left of the string.  
                    e.Graphics.DrawImage(bmp, BackRec.Left, BackRec.Top);
                    //We use the control's forecolor when disabled. 
                    e.Graphics.DrawString(n, e.Font, new SolidBrush(this.ForeColor), ItemRec, stringFormat);
                    e.DrawFocusRectangle();

                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    //When the control is selected set the back ground and forecolor to default system colors.  
                    //This is the default implentation when you select a combobox item.  
                    e.Graphics.FillRectangle(new SolidBrush(System.Drawing.SystemColors.ControlLight), BackRec);
                    //Draw the image in the proper location to the left of the string.  
                    e.Graphics.DrawImage(bmp, BackRec.Left, BackRec.Top);
                    // The focused, selected edit portion is drawn on ControlLight in WindowText,
                    // in place of the usual highlight colours.
                    e.Graphics.DrawString(n, e.Font, new SolidBrush(System.Drawing.SystemColors.WindowText), ItemRec, stringFormat);
                    e.DrawFocusRectangle();


                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    // The edit portion without focus uses the same light background as when it has
                    // focus.
                    e.Graphics.FillRectangle(new SolidBrush(System.Drawing.SystemColors.ControlLight), BackRec);
                    e.Graphics.DrawImage(bmp, BackRec.Left, BackRec.Top);
                    e.Graphics.DrawString(n, e.Font, new SolidBrush(System.Drawing.SystemColors.WindowText), ItemRec, stringFormat);
                    e.DrawFocusRectangle();
                }

                else
                {
                    //Set the background of unselected items. 
                    //Set the forecolor of unselected items to the forecolor of the control.  
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), BackRec);
                    //Draw the image in the proper location to the left of the string.  
                    e.Graphics.DrawImage(bmp, BackRec.Left, BackRec.Top);
                    // List items in the open drop-down use the colours passed in the event,
                    // including the highlight for the hovered item.
                    e.Graphics.DrawString(n, e.Font, new SolidBrush(e.ForeColor), ItemRec, stringFormat);
                    e.DrawFocusRectangle();
                }
            }
        }
    }
}
