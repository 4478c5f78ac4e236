/*
 * Handles the form's key-assignment combo boxes. Each short-press or long-press key choice is
 * checked against the other keys and stored in A2D_ProgramKey. HomeKey_SetKey_ComEN then enables
 * the home and set-key boxes only while some key holds the value that needs them. The home and
 * set-key handlers map their index through int_AvailChannel_NO, every key box swallows typed keys,
 * and two nested classes add or remove a channel's one-based number in their lists depending on
 * whether its frequency is zero. TVITEM gives a managed layout of a native tree-view item for
 * interop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static SyveTro.PublicClass;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        /// <summary>
        /// Stores the long-press C choice unless it duplicates another key. Index 0 is exempt, so
        /// any number of keys may share it. Any other index already held by one of the nine other
        /// assignments is rejected with a warning, and the box is set back to the stored int_LP_C.
        /// For example, if int_SP_A is 4 and the user picks 4 here, int_LP_C keeps its old value.
        /// </summary>
        private void Check_Lc_RecSel_KeyValue(int Index)
        {
            if ((Index != 0) && ((this.A2D_ProgramKey.int_SP_SB1 == Index) || (this.A2D_ProgramKey.int_SP_SB2 == Index) || (this.A2D_ProgramKey.int_SP_A == Index) || (this.A2D_ProgramKey.int_SP_B == Index) || (this.A2D_ProgramKey.int_SP_C == Index) || (this.A2D_ProgramKey.int_LP_SB1 == Index) || (this.A2D_ProgramKey.int_LP_SB2 == Index) || (this.A2D_ProgramKey.int_LP_A == Index) || (this.A2D_ProgramKey.int_LP_B == Index)))
            {
                MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // When this differs from the current index, setting SelectedIndex raises
                // SelectedIndexChanged again, which reruns the check with the stored value.
                this.comboBox_LPC.SelectedIndex = this.A2D_ProgramKey.int_LP_C;
            }
            else
            {
                this.A2D_ProgramKey.int_LP_C = this.comboBox_LPC.SelectedIndex;
            }
        }

        /// <summary>
        /// Recomputes three Enabled flags from all ten stored key assignments. The home-key box is
        /// enabled only when some key holds 0x13, SetKeyOne only for 20, and SetKeyTwo only for
        /// 0x15. The checks are independent, so several boxes can be enabled at once. Because it
        /// reads the stored fields rather than the boxes, it has to run after a new choice has been
        /// stored.
        /// </summary>
        private void HomeKey_SetKey_ComEN()
        {
            if ((this.A2D_ProgramKey.int_SP_SB1 == 0x13) || (this.A2D_ProgramKey.int_SP_SB2 == 0x13) || (this.A2D_ProgramKey.int_SP_A == 0x13) || (this.A2D_ProgramKey.int_SP_B == 0x13) || (this.A2D_ProgramKey.int_SP_C == 0x13) || (this.A2D_ProgramKey.int_LP_SB1 == 0x13) || (this.A2D_ProgramKey.int_LP_SB2 == 0x13) || (this.A2D_ProgramKey.int_LP_A == 0x13) || (this.A2D_ProgramKey.int_LP_B == 0x13) || (this.A2D_ProgramKey.int_LP_C == 0x13))
            {
                this.comboBox_HomeKey.Enabled = true;
            }
            else
            {
                this.comboBox_HomeKey.Enabled = false;
            }
            if ((this.A2D_ProgramKey.int_SP_SB1 == 20) || (this.A2D_ProgramKey.int_SP_SB2 == 20) || (this.A2D_ProgramKey.int_SP_A == 20) || (this.A2D_ProgramKey.int_SP_B == 20) || (this.A2D_ProgramKey.int_SP_C == 20) || (this.A2D_ProgramKey.int_LP_SB1 == 20) || (this.A2D_ProgramKey.int_LP_SB2 == 20) || (this.A2D_ProgramKey.int_LP_A == 20) || (this.A2D_ProgramKey.int_LP_B == 20) || (this.A2D_ProgramKey.int_LP_C == 20))
            {
                this.comboBox_SetKeyOne.Enabled = true;
            }
            else
            {
                this.comboBox_SetKeyOne.Enabled = false;
            }
            if ((this.A2D_ProgramKey.int_SP_SB1 == 0x15) || (this.A2D_ProgramKey.int_SP_SB2 == 0x15) || (this.A2D_ProgramKey.int_SP_A == 0x15) || (this.A2D_ProgramKey.int_SP_B == 0x15) || (this.A2D_ProgramKey.int_SP_C == 0x15) || (this.A2D_ProgramKey.int_LP_SB1 == 0x15) || (this.A2D_ProgramKey.int_LP_SB2 == 0x15) || (this.A2D_ProgramKey.int_LP_A == 0x15) || (this.A2D_ProgramKey.int_LP_B == 0x15) || (this.A2D_ProgramKey.int_LP_C == 0x15))
            {
                this.comboBox_SetKeyTwo.Enabled = true;
            }
            else
            {
                this.comboBox_SetKeyTwo.Enabled = false;
            }

        }

        /// <summary>
        /// Stores the index itself with no mapping; a SelectedIndex of -1 (nothing selected) is
        /// ignored, so the previous value stays.
        /// </summary>
        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_LongKeyTime.SelectedIndex >= 0)
            {
                this.A2D_ProgramKey.int_LongKeyTime = this.comboBox_LongKeyTime.SelectedIndex;
            }
        }

        /// <summary>
        /// Marking every key press handled keeps typed characters from being processed by the box;
        /// each KeyPress and KeyDown handler in this file does the same.
        /// </summary>
        private void comboBox_LongKeyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LongKeyTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The stored value is the number found at this position in int_AvailChannel_NO, not the
        /// index. Index 0 yields 0xff when updata_programkey has put it first. For example, with
        /// [0xff, 1, 3, 7], index 2 stores 3. An index past the list's end throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void comboBox_HomeKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_HomeKey.SelectedIndex >= 0)
            {
                this.A2D_ProgramKey.int_HomeKey = this.A2D_ProgramKey.int_AvailChannel_NO[this.comboBox_HomeKey.SelectedIndex];
            }
        }

        private void comboBox_HomeKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_HomeKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same mapping as the home key, written to int_SetKey1.
        /// </summary>
        private void comboBox_SetKeyOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SetKeyOne.SelectedIndex >= 0)
            {
                this.A2D_ProgramKey.int_SetKey1 = this.A2D_ProgramKey.int_AvailChannel_NO[this.comboBox_SetKeyOne.SelectedIndex];
            }
        }

        private void comboBox_SetKeyOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyOne_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same mapping again, written to int_SetKey2.
        /// </summary>
        private void comboBox_SetKeyTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SetKeyTwo.SelectedIndex >= 0)
            {
                this.A2D_ProgramKey.int_SetKey2 = this.A2D_ProgramKey.int_AvailChannel_NO[this.comboBox_SetKeyTwo.SelectedIndex];
            }
        }

        private void comboBox_SetKeyTwo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyTwo_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The duplicate check runs first so HomeKey_SetKey_ComEN sees the newly accepted value.
        /// The enable flags are refreshed even when the selection is cleared to -1.
        /// </summary>
        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SPSB1.SelectedIndex >= 0)
            {
                this.Check_Ssb1_RecSel_KeyValue(this.comboBox_SPSB1.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
        }

        private void comboBox_SPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SPSB2.SelectedIndex >= 0)
            {
                this.Check_Ssb2_RecSel_KeyValue(this.comboBox_SPSB2.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
        }

        private void comboBox_SPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SPA.SelectedIndex >= 0)
            {
                this.Check_Sa_RecSel_KeyValue(this.comboBox_SPA.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
        }

        private void comboBox_SPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SPB.SelectedIndex >= 0)
            {
                this.Check_Sb_RecSel_KeyValue(this.comboBox_SPB.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
        }

        private void comboBox_SPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SPC.SelectedIndex >= 0)
            {
                this.Check_Sc_RecSel_KeyValue(this.comboBox_SPC.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
        }

        private void comboBox_SPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Long-press boxes follow the same order as the short-press ones: check and store, then
        /// refresh the enable flags.
        /// </summary>
        private void comboBox_LPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_LPSB1.SelectedIndex >= 0)
            {
                this.Check_Lsb1_RecSel_KeyValue(this.comboBox_LPSB1.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_LPSB2.SelectedIndex >= 0)
            {
                this.Check_Lsb2_RecSel_KeyValue(this.comboBox_LPSB2.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_LPA.SelectedIndex >= 0)
            {
                this.Check_La_RecSel_KeyValue(this.comboBox_LPA.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_LPB.SelectedIndex >= 0)
            {
                this.Check_Lb_RecSel_KeyValue(this.comboBox_LPB.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Uses Check_Lc_RecSel_KeyValue above, which stores the value or reverts the box before
        /// the flags are recomputed.
        /// </summary>
        private void comboBox_LPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_LPC.SelectedIndex >= 0)
            {
                this.Check_Lc_RecSel_KeyValue(this.comboBox_LPC.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Keeps every scan list in step with one channel's frequency. The field holds the list
        /// object passed to the constructor, so changes made by updata_scanlist appear in the
        /// caller's list.
        /// </summary>
        private class scan : ScanList
        {
            public List<ScanList> A2D_ScanList;

            public scan(List<ScanList> s)
            {
                this.A2D_ScanList = s;
            }

            public override void updata_scanlist(int CHNO, string FREQ)
            {
                // double.Parse uses the current culture and throws on null or non-numeric text, so
                // FREQ must parse as a number in that culture.
                double num = double.Parse(FREQ);
                if (num != 0.0)
                {
                    // Channels are stored one-based, so channel index 4 is added as 5. A scan list
                    // that already has the channel as available or as a member is skipped, which
                    // keeps duplicates out.
                    for (int i = 0; i < this.A2D_ScanList.Count; i++)
                    {
                        if (!this.A2D_ScanList[i].int_AvailableCH_List.Contains(CHNO + 1) && !this.A2D_ScanList[i].int_CHMember_List.Contains(CHNO + 1))
                        {
                            this.A2D_ScanList[i].int_AvailableCH_List.Add(CHNO + 1);
                            this.A2D_ScanList[i].int_AvailableCH_List.Sort();
                            this.A2D_ScanList[i].int_SpecifiedCH_List.Add(CHNO + 1);
                            this.A2D_ScanList[i].int_SpecifiedCH_List.Sort();
                            // After sorting, 0xff sits at the end (for channel numbers below
                            // 0xff). Removing it and reinserting it at index 0 puts it first. For
                            // example, [0xff, 2, 5] plus 3 sorts to [2, 3, 5, 0xff] and ends as
                            // [0xff, 2, 3, 5]. If 0xff was absent it is inserted anyway.
                            this.A2D_ScanList[i].int_SpecifiedCH_List.Remove(0xff);
                            this.A2D_ScanList[i].int_SpecifiedCH_List.Insert(0, 0xff);
                        }
                    }
                }
                else if (num == 0.0)
                {
                    // A zero frequency removes the channel from all four lists, but only in scan
                    // lists that have it as available or as a member. List.Remove does nothing
                    // when the number is absent and removes only the first match.
                    for (int i = 0; i < this.A2D_ScanList.Count; i++)
                    {
                        if (this.A2D_ScanList[i].int_AvailableCH_List.Contains(CHNO + 1) || this.A2D_ScanList[i].int_CHMember_List.Contains(CHNO + 1))
                        {
                            this.A2D_ScanList[i].int_AvailableCH_List.Remove(CHNO + 1);
                            this.A2D_ScanList[i].int_CHMember_List.Remove(CHNO + 1);
                            // The priority list uses the same one-based numbers as the other
                            // lists, so for channel index 4 every list removes 5.
                            this.A2D_ScanList[i].int_PriorityCH_List.Remove(CHNO + 1);
                            this.A2D_ScanList[i].int_SpecifiedCH_List.Remove(CHNO + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same add/remove bookkeeping to the single int_AvailChannel_NO list that the
        /// home and set-key boxes index into. The field holds the object passed in, so edits appear
        /// in the caller's ProgramKey.
        /// </summary>
        private class Program : ProgramKey
        {
            public ProgramKey A2D_ProgramKey;

            public Program(ProgramKey f)
            {
                this.A2D_ProgramKey = f;
            }

            public override void updata_programkey(int CHNO, string FREQ)
            {
                double num = double.Parse(FREQ);
                if (num != 0.0)
                {
                    // The channel is added only once. 0xff is then moved to the front as in the
                    // scan lists, e.g. [0xff, 2] plus channel index 0 becomes [0xff, 1, 2].
                    if (!this.A2D_ProgramKey.int_AvailChannel_NO.Contains(CHNO + 1))
                    {
                        this.A2D_ProgramKey.int_AvailChannel_NO.Add(CHNO + 1);
                        this.A2D_ProgramKey.int_AvailChannel_NO.Sort();
                        this.A2D_ProgramKey.int_AvailChannel_NO.Remove(0xff);
                        this.A2D_ProgramKey.int_AvailChannel_NO.Insert(0, 0xff);
                    }
                    return;
                }
                else if (num == 0.0)
                {
                    // Only the list is changed. int_HomeKey, int_SetKey1 and int_SetKey2 keep
                    // whatever number they held, and combo indexes mapped through this list now
                    // point one place further on.
                    this.A2D_ProgramKey.int_AvailChannel_NO.Remove(CHNO + 1);
                }
            }
        }

        /// <summary>
        /// Sequential layout of the Win32 tree-view item structure. Field order and types must
        /// match the native one for marshalling. mask tells which fields are valid, and with
        /// CharSet.Auto lpszText is marshalled as a pointer to a string in the platform's character
        /// set.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8)]
        private struct TVITEM
        {
            public int mask;
            public IntPtr hItem;
            public int state;
            public int stateMask;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
        }
    }
}
