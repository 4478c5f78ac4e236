/*
 * Event handlers for the channel page copy each control's value into
 * A9D_Chinfo[g_A9D_CurrentChIndex], so whichever channel is current has its record updated as the
 * user edits. Several fixed-choice drop-down lists also swallow every keystroke. Six custom tone
 * text boxes, numbered 124 to 129, each use the same chain of handlers. KeyDown and KeyPress
 * filter input and set the shared flags g_CombKeyPress and g_KeyPress. TextChanged rejects any
 * text that is not digits and points. Leave checks an edited value, stores it in A9D_CustomDLDPL
 * and relabels the matching entry in both the receive and transmit tone lists; the transmit
 * contact list is owner-drawn with an icon for each contact type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SyveTro
{
    /// <summary>
    /// 信道界面及自定义亚音界面的其余事件
    /// </summary>
    public partial class A9DForm : Form
    {
        /// <summary>
        /// Stores the chosen scan list index in the current channel's record. The guard skips
        /// SelectedIndex -1, which the list reports when nothing is selected, so -1 is never
        /// written into the record. The other list handlers in this file use the same guard.
        /// </summary>
        private void comboBox_CHScanList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CHScanList.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_CHScanList = comboBox_CHScanList.SelectedIndex;
            }
        }

        /// <summary>
        /// Marks every key as handled so the list's own key processing does not act on it. The same
        /// KeyDown and KeyPress pair is repeated on the other fixed-choice lists below.
        /// </summary>
        private void comboBox_CHScanList_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The KeyPress counterpart: a handled character never reaches the list, so nothing can be
        /// typed into its edit part.
        /// </summary>
        private void comboBox_CHScanList_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stores the tick as 1 or 0. The record is written before SetAnaEnable and SetDigiEnable
        /// run, so any value they read from it is already the new one.
        /// </summary>
        private void checkBox_AutoSwitch_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AutoSwitch.Checked)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_AutoSwitch = 1;
            }
            else
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_AutoSwitch = 0;
            }

            //界面控件显示更新
            SetAnaEnable();
            SetDigiEnable();
        }

        /// <summary>
        /// Uses the same mapping as the other check boxes, 1 when ticked and 0 when cleared, and
        /// updates no other controls.
        /// </summary>
        private void checkBox_TalkAround_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TalkAround.Checked)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_TalkAround = 1;
            }
            else
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_TalkAround = 0;
            }
        }

        // auto scan.
        private void checkBox_AutoScan_CheckedChanged(object sender, EventArgs e)
        {
            // Stores 1 when ticked and 0 when cleared, like the other check boxes.
            if (checkBox_AutoScan.Checked)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_AutoScan = 1;
            }
            else
            {              
                A9D_Chinfo[g_A9D_CurrentChIndex].int_AutoScan = 0;
            }
        }

        /// <summary>
        /// Stores the receive tone index and, outside the g_InitUpdta case, also sets the squelch
        /// mode to match the tone choice.
        /// </summary>
        private void comboBox_RxPL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxPL.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_RxPL = comboBox_RxPL.SelectedIndex;

                // While g_InitUpdta is true, one event only clears the flag and leaves the squelch
                // mode as it was. Every later event derives the squelch mode from the tone choice.
                if (g_InitUpdta)
                {                
                    g_InitUpdta = false;
                }
                else
                {
                    // Index 0 selects squelch mode 0 and any other tone selects mode 1. For
                    // example, choosing tone index 5 sets squelch mode 1.
                    if (comboBox_RxPL.SelectedIndex == 0)
                    {
                        comboBox_SquelchModel.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox_SquelchModel.SelectedIndex = 1;
                    }
                    // Setting SelectedIndex fires the squelch list's own handler only when the
                    // index actually changes. This explicit write keeps the record in step even
                    // when the squelch list already showed that mode.
                    A9D_Chinfo[g_A9D_CurrentChIndex].int_SquelchMode = comboBox_SquelchModel.SelectedIndex;
                }
            }           
        }

        /// <summary>
        /// The transmit tone index is stored directly. Unlike the receive tone, it never touches
        /// the squelch mode.
        /// </summary>
        private void comboBox_TxPL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxPL.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_TxPL = comboBox_TxPL.SelectedIndex;
            }
        }

        /// <summary>
        /// Filters characters for custom tone 124. Digits, Enter, backspace (8), '.' and Ctrl+C (3)
        /// pass, and anything else is replaced with char 0, which drops it. When KeyDown has set
        /// g_CombKeyPress for Ctrl+V or Ctrl+C, this filter is skipped so the control character can
        /// reach the box.
        /// </summary>
        private void textBox_UDef124_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!g_CombKeyPress && !char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                // Only one decimal point is allowed. A '.' is dropped whenever the current text
                // already holds one, so "67.0" stays unchanged when '.' is typed again.
                if (textBox_UDef124.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = (char)0;
                }
            }
            else
            {
                // Reached for an accepted key other than '.', or for any key other than '.' after
                // Ctrl+V/C. It clears the combination flag so the next key is filtered again, and
                // sets g_KeyPress so Leave will check the box. Typing '.' on its own does not set
                // g_KeyPress.
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Runs before KeyPress. Ctrl+V and Ctrl+C set g_CombKeyPress so the control character that
        /// KeyPress receives next is let through. Key value 46 is the Delete key, which raises no
        /// KeyPress, so the box is marked as edited here instead.
        /// </summary>
        private void textBox_UDef124_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Checks the whole text after any change, including pasted text that bypassed the key
        /// filter.
        /// </summary>
        private void textBox_UDef124_TextChanged(object sender, EventArgs e)
        {
            TextBox textStr = (TextBox)sender;
            string strPattern = @"^[0-9.]*$";

            // The pattern accepts only digits and points, including the empty string. Pasting
            // "88.5Hz", for example, fails and the box returns to the value stored in
            // A9D_CustomDLDPL; text that passes is run through point_check and written back.
            if (!Regex.IsMatch(textStr.Text, strPattern))
            {
                textBox_UDef124.Text = A9D_CustomDLDPL.str_UDef124;
                return;
            }

            textBox_UDef124.Text = point_check(textBox_UDef124.Text);
        } 

        /// <summary>
        /// The check runs only when g_KeyPress shows the box was edited. Leaving an untouched box
        /// changes nothing, not even the list labels.
        /// </summary>
        private void textBox_UDef124_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                String strCheck = textBox_UDef124.Text;
                // ctcss_valid_assert takes the text by ref, so on success strCheck may hold a
                // reformatted value. That value is written back to the box and stored.
                if (!ctcss_valid_assert(ref strCheck))
                 {
                     // A failed check shows a warning whose text and caption come from language
                     // table entries 58 and 27. The box then goes back to the last stored value,
                     // and the stored value is left unchanged.
                     MessageBox.Show(A9D_LanValue_Array[58], A9D_LanValue_Array[27],
                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef124.Text = A9D_CustomDLDPL.str_UDef124;
                 }
                else
                {
                    textBox_UDef124.Text = strCheck;
                    A9D_CustomDLDPL.str_UDef124 = textBox_UDef124.Text;
                }
                 // Both tone lists are relabelled whether or not the check passed, so the entry
                 // shows what the box now holds. A box holding "88.5" gives "124 - (" + entry 26 +
                 // ")88.5". Clearing g_KeyPress afterwards skips the next Leave unless new edits
                 // are made.
                 comboBox_RxPL.Items[A9D_CUSTOM_CTCSS_124] = "124 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef124.Text;
                 comboBox_TxPL.Items[A9D_CUSTOM_CTCSS_124] = "124 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef124.Text;
                 g_KeyPress = false; 
            }
        }

        /// <summary>
        /// Same character filter as the tone 124 box, applied to custom tone 125. The two flags are
        /// shared by all six tone boxes; each Leave ends with g_KeyPress false, so focus moving to
        /// another box starts it unmarked.
        /// </summary>
        private void textBox_UDef125_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!g_CombKeyPress && !char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                if (textBox_UDef125.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = (char)0;
                }
            }
            else
            {
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Same Ctrl+V/C and Delete handling as for tone 124.
        /// </summary>
        private void textBox_UDef125_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Same pattern check as for tone 124. Rejected text falls back to str_UDef125.
        /// </summary>
        private void textBox_UDef125_TextChanged(object sender, EventArgs e)
        {
            TextBox textStr = (TextBox)sender;
            string strPattern = @"^[0-9.]*$";

            if (!Regex.IsMatch(textStr.Text, strPattern))
            {
                textBox_UDef125.Text = A9D_CustomDLDPL.str_UDef125;
                return;
            }

            textBox_UDef125.Text = point_check(textBox_UDef125.Text);
        } 

        /// <summary>
        /// Checks, stores and relabels list entry A9D_CUSTOM_CTCSS_125 in the same order as the
        /// tone 124 box.
        /// </summary>
        private void textBox_UDef125_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                String strCheck = textBox_UDef125.Text;
                if (!ctcss_valid_assert(ref strCheck))
                {
                    MessageBox.Show(A9D_LanValue_Array[58], A9D_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef125.Text = A9D_CustomDLDPL.str_UDef125;
                }
                else
                {
                    textBox_UDef125.Text = strCheck;
                    A9D_CustomDLDPL.str_UDef125 = textBox_UDef125.Text;
                }
                comboBox_RxPL.Items[A9D_CUSTOM_CTCSS_125] = "125 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef125.Text;
                comboBox_TxPL.Items[A9D_CUSTOM_CTCSS_125] = "125 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef125.Text;
                g_KeyPress = false; 
            }
        }

        /// <summary>
        /// Character filter for custom tone 126, identical to the other tone boxes.
        /// </summary>
        private void textBox_UDef126_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!g_CombKeyPress && !char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                if (textBox_UDef126.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = (char)0;
                }
            }
            else
            {
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Ctrl+V/C and Delete handling for tone 126.
        /// </summary>
        private void textBox_UDef126_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Text check for tone 126. Rejected text falls back to str_UDef126.
        /// </summary>
        private void textBox_UDef126_TextChanged(object sender, EventArgs e)
        {
       		TextBox textStr = (TextBox)sender;
            string strPattern = @"^[0-9.]*$";

            if (!Regex.IsMatch(textStr.Text, strPattern))
            {
                textBox_UDef126.Text = A9D_CustomDLDPL.str_UDef126;
                return;
            }

            textBox_UDef126.Text = point_check(textBox_UDef126.Text);
        } 

        /// <summary>
        /// Check, store and relabel for tone 126; a failed check restores str_UDef126 before the
        /// lists are relabelled.
        /// </summary>
        private void textBox_UDef126_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                String strCheck = textBox_UDef126.Text;
                if (!ctcss_valid_assert(ref strCheck))
                {
                    MessageBox.Show(A9D_LanValue_Array[58], A9D_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef126.Text = A9D_CustomDLDPL.str_UDef126;
                }
                else
                {
                    textBox_UDef126.Text = strCheck;
                    A9D_CustomDLDPL.str_UDef126 = textBox_UDef126.Text;
                }
                comboBox_RxPL.Items[A9D_CUSTOM_CTCSS_126] = "126 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef126.Text;
                comboBox_TxPL.Items[A9D_CUSTOM_CTCSS_126] = "126 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef126.Text;
                g_KeyPress = false; 
            }
        }

        /// <summary>
        /// Character filter for custom tone 127.
        /// </summary>
        private void textBox_UDef127_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!g_CombKeyPress && !char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                if (textBox_UDef127.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = (char)0;
                }
            }
            else
            {
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Ctrl+V/C and Delete handling for tone 127.
        /// </summary>
        private void textBox_UDef127_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Text check for tone 127. Rejected text falls back to str_UDef127.
        /// </summary>
        private void textBox_UDef127_TextChanged(object sender, EventArgs e)
        {
            TextBox textStr = (TextBox)sender;
            string strPattern = @"^[0-9.]*$";

            if (!Regex.IsMatch(textStr.Text, strPattern))
            {
                textBox_UDef127.Text = A9D_CustomDLDPL.str_UDef127;
                return;
            }

            textBox_UDef127.Text = point_check(textBox_UDef127.Text);
        } 

        /// <summary>
        /// Check, store and relabel for tone 127, using list entry A9D_CUSTOM_CTCSS_127.
        /// </summary>
        private void textBox_UDef127_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                String strCheck = textBox_UDef127.Text;
                if (!ctcss_valid_assert(ref strCheck))
                {
                    MessageBox.Show(A9D_LanValue_Array[58], A9D_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef127.Text = A9D_CustomDLDPL.str_UDef127;
                }
                else
                {
                    textBox_UDef127.Text = strCheck;
                    A9D_CustomDLDPL.str_UDef127 = textBox_UDef127.Text;
                }
                comboBox_RxPL.Items[A9D_CUSTOM_CTCSS_127] = "127 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef127.Text;
                comboBox_TxPL.Items[A9D_CUSTOM_CTCSS_127] = "127 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef127.Text;
                g_KeyPress = false; 
            }
        }

        /// <summary>
        /// Character filter for custom tone 128.
        /// </summary>
        private void textBox_UDef128_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!g_CombKeyPress && !char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                if (textBox_UDef128.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = (char)0;
                }
            }
            else
            {
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Ctrl+V/C and Delete handling for tone 128.
        /// </summary>
        private void textBox_UDef128_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Text check for tone 128. Rejected text falls back to str_UDef128.
        /// </summary>
        private void textBox_UDef128_TextChanged(object sender, EventArgs e)
        {
            TextBox textStr = (TextBox)sender;
            string strPattern = @"^[0-9.]*$";

            if (!Regex.IsMatch(textStr.Text, strPattern))
            {
                textBox_UDef128.Text = A9D_CustomDLDPL.str_UDef128;
                return;
            }

            textBox_UDef128.Text = point_check(textBox_UDef128.Text);
        } 

        /// <summary>
        /// Check and store for tone 128, in the same order as the other boxes.
        /// </summary>
        private void textBox_UDef128_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                String strCheck = textBox_UDef128.Text;
                if (!ctcss_valid_assert(ref strCheck))
                {
                    MessageBox.Show(A9D_LanValue_Array[58], A9D_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef128.Text = A9D_CustomDLDPL.str_UDef128;
                }
                else
                {
                    textBox_UDef128.Text = strCheck;
                    A9D_CustomDLDPL.str_UDef128 = textBox_UDef128.Text;
                }
                // Relabels list item 128 in both tone lists, addressed by its literal index.
                comboBox_RxPL.Items[128] = "128 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                comboBox_TxPL.Items[128] = "128 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                g_KeyPress = false; 
            }
        }

        /// <summary>
        /// Character filter for custom tone 129.
        /// </summary>
        private void textBox_UDef129_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!g_CombKeyPress && !char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                if (textBox_UDef129.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = (char)0;
                }
            }
            else
            {
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Ctrl+V/C and Delete handling for tone 129.
        /// </summary>
        private void textBox_UDef129_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Text check for tone 129. Rejected text falls back to str_UDef129.
        /// </summary>
        private void textBox_UDef129_TextChanged(object sender, EventArgs e)
        {
            TextBox textStr = (TextBox)sender;
            string strPattern = @"^[0-9.]*$";

            if (!Regex.IsMatch(textStr.Text, strPattern))
            {
                textBox_UDef129.Text = A9D_CustomDLDPL.str_UDef129;
                return;
            }

            textBox_UDef129.Text = point_check(textBox_UDef129.Text);
        } 

        /// <summary>
        /// Check, store and relabel for tone 129, using list entry A9D_CUSTOM_CTCSS_129.
        /// </summary>
        private void textBox_UDef129_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                String strCheck = textBox_UDef129.Text; 
                if (!ctcss_valid_assert(ref strCheck))
                {
                    MessageBox.Show(A9D_LanValue_Array[58], A9D_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef129.Text = A9D_CustomDLDPL.str_UDef129;
                }
                else
                {
                    textBox_UDef129.Text = strCheck;
                    A9D_CustomDLDPL.str_UDef129 = textBox_UDef129.Text;
                }
                comboBox_RxPL.Items[A9D_CUSTOM_CTCSS_129] = "129 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                comboBox_TxPL.Items[A9D_CUSTOM_CTCSS_129] = "129 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                g_KeyPress = false; 
            }
        }

        /// <summary>
        /// The band width index is stored as chosen, with -1 skipped as in the other lists.
        /// </summary>
        private void comboBox_BandWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_BandWidth.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_BandWidth = comboBox_BandWidth.SelectedIndex;
            }
        }

        private void comboBox_BandWidth_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_BandWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The PTT ID choice is stored the same way.
        /// </summary>
        private void comboBox_PTTID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PTTID.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_PTTID = comboBox_PTTID.SelectedIndex;
            }
        }

        private void comboBox_PTTID_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PTTID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stores a squelch mode picked by hand. It also runs when the receive tone handler changes
        /// the index to a different value, and that handler then writes the same value again.
        /// </summary>
        private void comboBox_SquelchModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SquelchModel.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_SquelchMode = comboBox_SquelchModel.SelectedIndex;
            }
        }

        private void comboBox_SquelchModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SquelchModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The analog lock index is stored directly.
        /// </summary>
        private void comboBox_AnaLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_AnaLock.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_AnalogLock = comboBox_AnaLock.SelectedIndex;                
            }
        }

        private void comboBox_AnaLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_AnaLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stores both the index and the shown text of the transmit contact, so the record keeps
        /// the name alongside its position in the list.
        /// </summary>
        private void comboBox_TxName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxName.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_TxName = comboBox_TxName.SelectedIndex;
                A9D_Chinfo[g_A9D_CurrentChIndex].str_TxName = comboBox_TxName.Text;
            }
        }

        private void comboBox_TxName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        // Returns the type icon of an item in the contact list drop down menus.
        private Image A9D_GetContactTypeIcon(int ui_index, bool include_none)
        {
            // Icon 0 is returned for the first entry when include_none is set, and for any
            // negative index.
            Image ui_contact_icon = imageList2.Images[0];
            int iIndex = -1;

            if (include_none)
            {
                if (ui_index == 0)
                {
                    ui_contact_icon = imageList2.Images[0];
                }
                else
                {
                    // With include_none the list has an extra first entry for no contact, so list
                    // item N maps to contact N-1. For example, item 3 maps to
                    // A9D_DigitalContact[2].
                    iIndex = ui_index - 1;
                }
            }
            else
            {
                // Without include_none there is no extra entry, so item N is contact N. ui_index
                // must then be a valid position in A9D_DigitalContact, since it is used as an
                // index directly.
                iIndex = ui_index;
            }

            // A negative index, such as ui_index -1 without include_none, keeps icon 0.
            if (iIndex >= 0)
            {
                // A private call gets icon 1, a group call icon 2 and an all call icon 3. Any
                // other type falls back to the group icon 2.
                switch (A9D_DigitalContact[iIndex].int_ContactType)
                {
                    case Contact_Call.Private_Call:
                        ui_contact_icon = imageList2.Images[1];
                        break;
                    case Contact_Call.Group_Call:
                        ui_contact_icon = imageList2.Images[2];
                        break;
                    case Contact_Call.All_Call:
                        ui_contact_icon = imageList2.Images[3];
                        break;
                    default:
                        ui_contact_icon = imageList2.Images[2];
                        break;
                }
            }
            return ui_contact_icon;
        }

        /// <summary>
        /// Owner-draws one entry of the transmit contact list, with the icon at the left edge and
        /// the name to its right.
        /// </summary>
        private void comboBox_TxName_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            Graphics g = e.Graphics;
            Size szItemImg = imageList2.ImageSize;
            Rectangle rcFull = e.Bounds;
            // The text area starts one pixel past the icon width. With 16-pixel icons and an item
            // at X 0, the text begins at X 17 and is 17 pixels narrower than the item.
            Rectangle rcText = new Rectangle(
                e.Bounds.X + szItemImg.Width + 1,
                e.Bounds.Y,
                e.Bounds.Width - szItemImg.Width - 1,
                e.Bounds.Height);

            // The index is -1 when the box draws an empty edit area, and then nothing is drawn.
            if (e.Index >= 0)
            {
                string strItem = (string)cbo.Items[e.Index];
                // include_none is true, so item 0 gets the default icon and item N gets the icon
                // of contact N-1.
                Image contact_type_icon = A9D_GetContactTypeIcon(e.Index, true);
                Bitmap bmpIcon = new Bitmap(contact_type_icon);
                StringFormat fmt = new StringFormat();
                fmt.Alignment = StringAlignment.Near;
                fmt.LineAlignment = StringAlignment.Center;

                // White pixels of the icon copy become transparent, so the background fill shows
                // through around the icon.
                bmpIcon.MakeTransparent(Color.White);

                // Disabled items are painted on the form's back colour with grey text.
                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), rcFull);
                    e.Graphics.DrawImage(bmpIcon, rcFull.Left, rcFull.Top);
                    e.Graphics.DrawString(strItem, e.Font, new SolidBrush(SystemColors.GrayText), rcText, fmt);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    // This branch matches only that exact set of state flags, the closed box's
                    // edit area while selected and focused; any extra or missing flag goes to a
                    // later branch. It paints ControlLight with window text instead of the
                    // highlight colour.
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), rcFull);
                    e.Graphics.DrawImage(bmpIcon, rcFull.Left, rcFull.Top);
                    e.Graphics.DrawString(strItem, e.Font, new SolidBrush(SystemColors.WindowText), rcText, fmt);
                    e.DrawFocusRectangle();
                }             
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                 	// The same light fill and window text are used for the edit area when it is
                 	// neither focused nor selected.
                 	e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), rcFull);
                    e.Graphics.DrawImage(bmpIcon, rcFull.Left, rcFull.Top);
                    e.Graphics.DrawString(strItem, e.Font, new SolidBrush(SystemColors.WindowText), rcText, fmt);
                    e.DrawFocusRectangle();   
                }
                else
                {
                    // All other states, such as rows of the dropped-down list, use the colours the
                    // event supplies, which include the selection highlight.
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), rcFull);
                    e.Graphics.DrawImage(bmpIcon, rcFull.Left, rcFull.Top);
                    e.Graphics.DrawString(strItem, e.Font, new SolidBrush(e.ForeColor), rcText, fmt);
                    e.DrawFocusRectangle();
                }
            }
        }

        /// <summary>
        /// Stores both the index and the shown name of the receive group list.
        /// </summary>
        private void comboBox_CHRxGroList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CHRxGroList.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_CHRxGroList = comboBox_CHRxGroList.SelectedIndex;
                A9D_Chinfo[g_A9D_CurrentChIndex].str_CHRxGroListName = comboBox_CHRxGroList.Text;
            }
        }

        private void comboBox_CHRxGroList_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CHRxGroList_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The receive colour code index is stored directly.
        /// </summary>
        private void comboBox_RxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxColourCode.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_RxColourCode = comboBox_RxColourCode.SelectedIndex;
            }
        }

        private void comboBox_RxColourCode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxColourCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The transmit colour code index is stored directly.
        /// </summary>
        private void comboBox_TxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxColourCode.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_TxColourCode = comboBox_TxColourCode.SelectedIndex;
            }
        }

        private void comboBox_TxColourCode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxColourCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The digital lock index is stored directly, like the analog lock.
        /// </summary>
        private void comboBox_DigLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_DigLock.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_DigitalLock = comboBox_DigLock.SelectedIndex;
            }
        }

        private void comboBox_DigLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_DigLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
