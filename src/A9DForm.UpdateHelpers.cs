/*
 * Two nested helper classes of A9DForm keep channel-number lists in step when a channel's
 * frequency is edited. Each one wraps objects passed to its constructor, either a ProgramKey or a
 * list of ScanList, and overrides that type's empty virtual hook. Its updates therefore go to the
 * wrapped objects and not to its own inherited lists. Both hooks parse FREQ and treat a non-zero
 * frequency as the channel being present and zero as the channel being gone. They store channels
 * one-based, as CHNO + 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A9DForm
    {
        private class Program : PublicClass.ProgramKey
        {
            public PublicClass.ProgramKey A9D_ProgramKey;
            public Program(PublicClass.ProgramKey f)
            {
                A9D_ProgramKey = f;
            }

            public override void updata_programkey(int CHNO, string FREQ)
            {
                // double.Parse uses the current culture and throws on text that is not a number,
                // such as an empty FREQ, before any list is touched.
                double freq = double.Parse(FREQ);
                if (freq != 0)
                {
                    if (A9D_ProgramKey.int_AvailChannel_NO.Contains(CHNO + 1))
                    {
                    }
                    else
                    {
                        // Adding and then sorting keeps the list ascending and free of repeats:
                        // CHNO 4 added to [3, 7] gives [3, 5, 7].
                        A9D_ProgramKey.int_AvailChannel_NO.Add(CHNO + 1);
                        A9D_ProgramKey.int_AvailChannel_NO.Sort();
                    }
                }
                else if (freq == 0)
                {
                    // Remove does nothing when the channel is not in the list.
                    A9D_ProgramKey.int_AvailChannel_NO.Remove(CHNO + 1);
                }
            }
        }

        private class scan : PublicClass.ScanList
        {
            public List<PublicClass.ScanList> A9D_ScanList;
            public scan(List<PublicClass.ScanList> s)
            {
                A9D_ScanList = s;
            }

            public override void updata_scanlist(int CHNO, string FREQ)
            {
                double freq = double.Parse(FREQ);
                if (freq != 0)
                {
                    for (int i = 0; i < A9D_ScanList.Count; i++)
                    {
                        // A channel already in this list's available or member list is skipped, so
                        // this path never adds it twice or puts it back among available channels
                        // while it is a member.
                        if (A9D_ScanList[i].int_AvailableCH_List.Contains(CHNO + 1) || A9D_ScanList[i].int_CHMember_List.Contains(CHNO + 1))
                        {
                        }
                        else
                        {
                            A9D_ScanList[i].int_AvailableCH_List.Add(CHNO + 1);
                            A9D_ScanList[i].int_AvailableCH_List.Sort();

                            A9D_ScanList[i].int_SpecifiedCH_List.Add(CHNO + 1);
                            A9D_ScanList[i].int_SpecifiedCH_List.Sort();
                            // After sorting, the 255 entry is taken out and put back at the front,
                            // keeping 255 first; for [255, 3, 7] plus 5 the result is [255, 3, 5, 7].
                            A9D_ScanList[i].int_SpecifiedCH_List.Remove(255);
                            A9D_ScanList[i].int_SpecifiedCH_List.Insert(0, 255);
                        }
                    }
                }
                else if (freq == 0)
                {
                    for (int i = 0; i < A9D_ScanList.Count; i++)
                    {
                        if (A9D_ScanList[i].int_AvailableCH_List.Contains(CHNO + 1) || A9D_ScanList[i].int_CHMember_List.Contains(CHNO + 1))
                        {
                            // The channel is removed from all four lists only when it is in the
                            // available or member list; otherwise the priority and specified lists
                            // keep it.
                            A9D_ScanList[i].int_AvailableCH_List.Remove(CHNO + 1);
                            A9D_ScanList[i].int_CHMember_List.Remove(CHNO + 1);
                            A9D_ScanList[i].int_PriorityCH_List.Remove(CHNO + 1);
                            A9D_ScanList[i].int_SpecifiedCH_List.Remove(CHNO + 1);
                        }
                    }
                }


            }
        }
    }
}
