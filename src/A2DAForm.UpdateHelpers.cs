/*
 * Keeps channel-number lists in step when a channel's frequency is set or cleared. Two nested
 * subclasses each wrap existing objects: scan holds a list of ScanList objects and Program holds
 * one ProgramKey. Each override edits those wrapped objects, not its own inherited lists. A
 * nonzero frequency adds channel CHNO + 1, and a zero frequency removes it. A TVITEM struct for
 * Win32 tree-view interop sits alongside them.
 */
using System;
using System.Windows.Forms;
using static SyveTro.PublicClass;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        class scan : ScanList
        {
            public List<ScanList> A2DA_ScanList;

            public scan(List<ScanList> s)
            {
                this.A2DA_ScanList = s;
            }

            public override void updata_scanlist(int CHNO, string FREQ)
            {
                // double.Parse throws on text that is not a number and reads the text with the
                // current culture.
                double freq = double.Parse(FREQ);
                if (freq != 0)
                {
                    for (int i = 0; i < A2DA_ScanList.Count; i++)
                    {
                        // Channels are stored one-based, so CHNO 0 is stored as 1. A list that
                        // already holds the channel as available or as a member is skipped, so
                        // repeated calls add no duplicates.
                        if (A2DA_ScanList[i].int_AvailableCH_List.Contains(CHNO + 1) || A2DA_ScanList[i].int_CHMember_List.Contains(CHNO + 1))
                            continue;

                        A2DA_ScanList[i].int_AvailableCH_List.Add(CHNO + 1);

                        A2DA_ScanList[i].int_AvailableCH_List.Sort();

                        A2DA_ScanList[i].int_SpecifiedCH_List.Add(CHNO + 1);

                        A2DA_ScanList[i].int_SpecifiedCH_List.Sort();

                        // Removing and then reinserting 255 puts it first after the sort, whether
                        // or not it was already there. For example, [255,1] plus 3 sorts to
                        // [1,3,255] and ends as [255,1,3].
                        A2DA_ScanList[i].int_SpecifiedCH_List.Remove(255);
                        A2DA_ScanList[i].int_SpecifiedCH_List.Insert(0, 255);
                        //如果增加进去，则更新int_AvailableCH_List及int_SpecifiedCH_List
                    }
                }
                else if (freq == 0)
                {
                    for (int i = 0; i < A2DA_ScanList.Count; i++)
                    {
                        // Only lists that hold the channel as available or as a member are
                        // cleaned. A list that has it only in its specified or priority lists is
                        // left unchanged.
                        if (A2DA_ScanList[i].int_AvailableCH_List.Contains(CHNO + 1) || A2DA_ScanList[i].int_CHMember_List.Contains(CHNO + 1))
                        {
                            A2DA_ScanList[i].int_AvailableCH_List.Remove(CHNO + 1);

                            A2DA_ScanList[i].int_CHMember_List.Remove(CHNO + 1);

                            A2DA_ScanList[i].int_PriorityCH_List.Remove(CHNO + 2);

                            A2DA_ScanList[i].int_SpecifiedCH_List.Remove(CHNO + 1);
                        }
                    }
                    //如果删除，则更新int_AvailableCH_List 及int_CHMember_List ，int_PriorityCH_List ，int_SpecifiedCH_List 
                }

            }

        }

        class Program : ProgramKey
        {
            public ProgramKey A2DA_ProgramKey;

            public Program(ProgramKey f)
            {
                this.A2DA_ProgramKey = f;
            }

            public override void updata_programkey(int CHNO, string FREQ)
            {
                double freq = double.Parse(FREQ);
                if (freq != 0)
                {
                    // Returning early keeps the channel from being added twice.
                    if (A2DA_ProgramKey.int_AvailChannel_NO.Contains(CHNO + 1))
                        return;

                    A2DA_ProgramKey.int_AvailChannel_NO.Add(CHNO + 1);

                    A2DA_ProgramKey.int_AvailChannel_NO.Sort();

                    // 255 is moved back to the front after the sort, as in the scan lists.
                    A2DA_ProgramKey.int_AvailChannel_NO.Remove(255);
                    A2DA_ProgramKey.int_AvailChannel_NO.Insert(0, 255);
                    //如果增加进去，则更新int_AvailChannel_NO
                }
                else if (freq == 0)
                {
                    // List.Remove does nothing when the channel is absent.
                    A2DA_ProgramKey.int_AvailChannel_NO.Remove(CHNO + 1);
                    //如果删除，则更新int_AvailChannel_NO 
                }
            }
        }

        /// <summary>
        /// Sequential layout with CharSet.Auto mirrors the Win32 TVITEM structure. lpszText is
        /// marshalled as a pointer to a string in the platform's character width.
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
