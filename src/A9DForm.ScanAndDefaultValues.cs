using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;


namespace SyveTro
{
    public partial class A9DForm : Form
    {
        private const string ScanList = "ScanList";
        /// <summary>
        /// Getter and setter pass A9D_ScanList straight through, so reading returns that list
        /// object and setting replaces the field that every method in this form indexes with
        /// g_A9D_CurrentScanIndex.
        /// </summary>
        public List<PublicClass.ScanList> A9D_ScanList_Ext
        {
            get { return A9D_ScanList; }
            set { A9D_ScanList = value; }
        }

        /// <summary>
        /// Empties the scan list and puts back a single blank entry, then subscribes
        /// A9D_ScanList_AvailableCH to the control's UpdataAvailableCh event; each further call
        /// adds one more subscription with +=.
        /// </summary>
        private void A9D_ScanList_Init()
        {
            A9D_ScanList.Clear();

            // The count of 1 must match A9D_Scan_DefaultValue, which fills index 0 directly and
            // loops to the same bound.
            for (int i = 0; i < 1; i++)
            {
                A9D_ScanList.Add(new PublicClass.ScanList());
            }
            A9D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A9D_ScanList_AvailableCH);
        }

        /// <summary>
        /// On each event a fresh scan helper is built from A9D_ScanList and given the event's Text1
        /// together with g_A9D_CurrentChIndex.
        /// </summary>
        void A9D_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string ListStr = e.Text1;
            var scan = new A9DForm.scan(A9D_ScanList);
            scan.updata_scanlist(g_A9D_CurrentChIndex, ListStr);
        }






        /// <summary>
        /// AddRange appends, so this expects the lists that A9D_ScanList_Init just created empty;
        /// running it twice without Init would give {1,2,1,2} members. Member {1,2} and specified
        /// {255,1,2} are channel numbers, while the scalar fields set below are combo indices.
        /// </summary>
        private void A9D_Scan_DefaultValue()
        {
            A9D_ScanList[0].int_AvailableCH_List.AddRange(new int[] {});
            A9D_ScanList[0].int_CHMember_List.AddRange(new int[] {1,2});
            // 255 comes first so the default int_SpecifiedCH and int_AutoScanCH of 255 match
            // position 0. A9D_SpecifiedCH_Updata shows it with A9D_LanValue_Array[0] because it is
            // above 16.
            A9D_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2});
  
            for (int i = 0; i < 1; i++)
            {
                // These values go straight into the combos' SelectedIndex in A9D_Scan_UIDis, so
                // each must be below that combo's item count; for example int_StayTime 5 selects
                // the sixth stay-time item.
                A9D_ScanList[i].int_ScanMode = 1;
                A9D_ScanList[i].int_TxDesigCH = 1;
                // Priority 0 matches the leading 0 that A9D_PrioCH_Updata always puts in
                // int_PriorityCH_List, so the priority combo opens on its first item.
                A9D_ScanList[i].int_PriorityCH = 0;
                A9D_ScanList[i].int_SpecifiedCH = 255;
                A9D_ScanList[i].int_AutoScanCH = 255;
                A9D_ScanList[i].int_StayTime = 5;
                A9D_ScanList[i].int_PriorityScanTime = 15;
                A9D_ScanList[i].int_ResumeDelayTime = 29;


                // These three positions are recomputed by A9D_PrioCH_Updata and
                // A9D_SpecifiedCH_Updata before A9D_Scan_UIDis reads them, so 0 is only a starting
                // value.
                A9D_ScanList[i].ComPriorityCH_Index = 0;
                A9D_ScanList[i].ComSpecifiedCH_Index = 0;
                A9D_ScanList[i].ComAutoScanCH_Index = 0;
            }



        }

        /// <summary>
        /// Redraws the scan page from the entry at g_A9D_CurrentScanIndex: both list boxes, the
        /// priority, specified and auto-scan combos, each combo selection and the enabled states.
        /// Add, Remove and any change of scan entry must call it so the page matches the lists.
        /// </summary>
        private void A9D_Scan_UIDis()
        {
            listBox_AvaildCH.Items.Clear();
            listBox_CHMember.Items.Clear();


            AvailCH_MAX_NUM = A9D_ScanList[g_A9D_CurrentScanIndex].int_AvailableCH_List.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                var Avail_Ch = A9D_ScanList[g_A9D_CurrentScanIndex].int_AvailableCH_List[i];

                // Zero entries are skipped, so a list-box position can differ from the list
                // position. This is why button_ScanAdd_Click maps the selection through
                // AvailableCHShownAt instead of indexing the list.
                if (Avail_Ch != 0 ) 
                {
                // Channel numbers are 1-based: channel 1 reads A9D_Chinfo[0]. A blank stored name
                // falls back to ChInfo_GetChName.
                var CH_Name = A9D_Chinfo[Avail_Ch - 1].str_CHName;
                if (CH_Name == "")
                    CH_Name = ChInfo_GetChName(Avail_Ch);

                    listBox_AvaildCH.Items.Add(CH_Name);

                }

            }
            // Clamps the remembered selection into range. For example, removing the only item
            // leaves AvaildCH_SelNo at -1, and the next time the box has items it is raised to 0.
            if (listBox_AvaildCH.Items.Count > 0)
            {
                if (AvaildCH_SelNo < 0)
                    AvaildCH_SelNo = 0;
                else if (AvaildCH_SelNo >= listBox_AvaildCH.Items.Count)
                    AvaildCH_SelNo = listBox_AvaildCH.Items.Count - 1;

                listBox_AvaildCH.SelectedIndex = AvaildCH_SelNo;

            }

            // Unlike the available list, every member gets one item, so list-box index and
            // int_CHMember_List index are the same; button_ScanRemove_Click relies on that.
            CHMember_MAX_NUM = A9D_ScanList[g_A9D_CurrentScanIndex].int_CHMember_List.Count;
            for (int i = 0; i < CHMember_MAX_NUM; i++)
            {
                var CHMember = A9D_ScanList[g_A9D_CurrentScanIndex].int_CHMember_List[i];
                var CH_Name = A9D_Chinfo[CHMember - 1].str_CHName;
                if (CH_Name == "")
                    CH_Name = ChInfo_GetChName(CHMember);

                listBox_CHMember.Items.Add(CH_Name);
            }

            if (listBox_CHMember.Items.Count > 0)
            {
                // CHMember_MAX_NUM equals the item count here because no member is skipped, so
                // either bound gives the same clamp.
                if (CHMember_SelNo < 0)
                    CHMember_SelNo = 0;
                else if (CHMember_SelNo >= CHMember_MAX_NUM)
                    CHMember_SelNo = CHMember_MAX_NUM - 1;

                listBox_CHMember.SelectedIndex = CHMember_SelNo;

            }


            // These must run before the combo indices are set below. They rebuild the combo items
            // and refresh ComPriorityCH_Index, ComSpecifiedCH_Index and ComAutoScanCH_Index, which
            // would otherwise be stale against the new items.
            A9D_PrioCH_Updata();
            A9D_SpecifiedCH_Updata();

            // When a SelectedIndex changes, that combo's SelectedIndexChanged handler below runs
            // and writes the matching value back into the same entry.
            comboBox_ScanModel.SelectedIndex = A9D_ScanList[g_A9D_CurrentScanIndex].int_ScanMode;
            comboBox_TxDesCH.SelectedIndex = A9D_ScanList[g_A9D_CurrentScanIndex].int_TxDesigCH;
            comboBox_PriorityCH.SelectedIndex = A9D_ScanList[g_A9D_CurrentScanIndex].ComPriorityCH_Index;
            comboBox_SpecifiedCH.SelectedIndex = A9D_ScanList[g_A9D_CurrentScanIndex].ComSpecifiedCH_Index;
            comboBox_AutoScanCH.SelectedIndex = A9D_ScanList[g_A9D_CurrentScanIndex].ComAutoScanCH_Index;
            comboBox_StayTime.SelectedIndex = A9D_ScanList[g_A9D_CurrentScanIndex].int_StayTime;
            comboBox_PrioScanTime.SelectedIndex = A9D_ScanList[g_A9D_CurrentScanIndex].int_PriorityScanTime;
            comboBox_ResumeDelay.SelectedIndex = A9D_ScanList[g_A9D_CurrentScanIndex].int_ResumeDelayTime;

            // Enable states come last because they read the SelectedIndex values just set and the
            // entry's int_AutoScancheck.
            SetSpecifiedCH();
            SetStayTime();
            SetPrioScanTime();
            // A change to Checked raises checkBox_SAutoScan_CheckedChanged, which stores 1 or 0
            // again and calls SetAutoScanCh; the explicit call after it covers the case where
            // Checked did not change.
            SetAutoScanCheck();
            SetAutoScanCh();
            
        }

        private void listBox_CHMember_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves the selected available channel into the member list. The check against 15 allows
        /// adding while there are 0 to 15 members, so the list tops out at 16; at 16 a warning
        /// shows text A9D_LanValue_Array[62] under title [27].
        /// </summary>
        private void button_ScanAdd_Click(object sender, EventArgs e)
        {
            CHMember_MAX_NUM = A9D_ScanList[g_A9D_CurrentScanIndex].int_CHMember_List.Count;
              if (listBox_AvaildCH.SelectedItem != null)
                    { 

                    if (CHMember_MAX_NUM <= 15)
                     {

                int SelectIndex=listBox_AvaildCH.SelectedIndex;
             // Picks the selection for the redraw. Choosing the last of 4 items (index 3) leaves
             // index 2 selected; choosing index 1 keeps index 1, which then shows the item that
             // used to follow.
             if (SelectIndex==listBox_AvaildCH.Items.Count-1)
             {
                 AvaildCH_SelNo = SelectIndex - 1;
             }
             else
             {
                 AvaildCH_SelNo = SelectIndex;
            }


                // The list box leaves out zero entries, so its index is mapped past them.
                CH_NO = A9D_ScanList[g_A9D_CurrentScanIndex].AvailableCHShownAt(SelectIndex);
                // Remove deletes the first occurrence of the channel value, and the sort keeps the
                // list in ascending channel order.
                A9D_ScanList[g_A9D_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);
                 A9D_ScanList[g_A9D_CurrentScanIndex].int_AvailableCH_List.Sort();
  

               // Sorting keeps the member box in numeric order, and A9D_PrioCH_Updata copies that
               // order into the priority combo.
               A9D_ScanList[g_A9D_CurrentScanIndex].int_CHMember_List.Add(CH_NO);
               A9D_ScanList[g_A9D_CurrentScanIndex].int_CHMember_List.Sort();


              
               // The redraw also rebuilds the priority combo, so the new member becomes a priority
               // choice at once.
               A9D_Scan_UIDis();
                     }
              else 
              {
                  MessageBox.Show(A9D_LanValue_Array[62], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  }
              }
        
        }

        /// <summary>
        /// Moves the selected member back to the available list; nothing happens without a
        /// selection, and the available list has no size limit here.
        /// </summary>
        private void button_ScanRemove_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)
            {   

                int SelectIndex=listBox_CHMember.SelectedIndex;
            if (SelectIndex == listBox_CHMember.Items.Count - 1)
            {
                CHMember_SelNo = SelectIndex - 1;
            }
             else
            {
                CHMember_SelNo = SelectIndex;
            }

            // The list-box index is used directly because A9D_Scan_UIDis shows every member, zeros
            // included, one to one.
            CH_NO = A9D_ScanList[g_A9D_CurrentScanIndex].int_CHMember_List[SelectIndex];
            A9D_ScanList[g_A9D_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);
            A9D_ScanList[g_A9D_CurrentScanIndex].int_CHMember_List.Sort();
            
           

            A9D_ScanList[g_A9D_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);
            A9D_ScanList[g_A9D_CurrentScanIndex].int_AvailableCH_List.Sort();


            
            A9D_Scan_UIDis();
            }
        }

        /// <summary>
        /// Rebuilds int_PriorityCH_List as a leading 0 followed by the members, and fills the
        /// priority combo from it item for item. With members {1,2} the list is {0,1,2}, and the
        /// combo gets A9D_LanValue_Array[0] and then the names of channels 1 and 2.
        /// </summary>
        private void A9D_PrioCH_Updata()
        {
            comboBox_PriorityCH.Items.Clear();
            A9D_ScanList[g_A9D_CurrentScanIndex].int_PriorityCH_List.Clear();
            A9D_ScanList[g_A9D_CurrentScanIndex].int_PriorityCH_List.Add(0);
            A9D_ScanList[g_A9D_CurrentScanIndex].int_PriorityCH_List.AddRange(A9D_ScanList[g_A9D_CurrentScanIndex].int_CHMember_List.ToArray());

            PrioCH_MAX_NUM = A9D_ScanList[g_A9D_CurrentScanIndex].int_PriorityCH_List.Count;
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                int PrioCH_data = A9D_ScanList[g_A9D_CurrentScanIndex].int_PriorityCH_List[i];
                // 0 and any value above 16 get the A9D_LanValue_Array[0] text; only 1 to 16 look
                // up A9D_Chinfo.
                if ((PrioCH_data == 0) || (PrioCH_data > 16))
                {
                    comboBox_PriorityCH.Items.Add(A9D_LanValue_Array[0]);
                }
                else
                {
                    var CH_Name= A9D_Chinfo[PrioCH_data - 1].str_CHName;
                 if (CH_Name == "")
                     CH_Name = ChInfo_GetChName(PrioCH_data);
                comboBox_PriorityCH.Items.Add(CH_Name);
                }
            
            }

            // Finds int_PriorityCH in the new list: priority 2 with {0,1,2} gives index 2. If the
            // priority channel is no longer a member, no entry matches and the index stays 0; the
            // redraw then selects item 0 and the handler sets int_PriorityCH to 0.
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                if (A9D_ScanList[g_A9D_CurrentScanIndex].int_PriorityCH_List[i] == (A9D_ScanList[g_A9D_CurrentScanIndex].int_PriorityCH))
                {
                    A9D_ScanList[g_A9D_CurrentScanIndex].ComPriorityCH_Index = i;
                    return;
                }
                else
                {
                    A9D_ScanList[g_A9D_CurrentScanIndex].ComPriorityCH_Index = 0;
                }
            }

        }

        /// <summary>
        /// Both the specified and auto-scan combos get the same items from int_SpecifiedCH_List.
        /// That list is only read here, so combo position i always stands for list element i.
        /// </summary>
        private void A9D_SpecifiedCH_Updata()
        {
            comboBox_SpecifiedCH.Items.Clear();
            comboBox_AutoScanCH.Items.Clear();
            SpeciCH_MAX_NUM = A9D_ScanList[g_A9D_CurrentScanIndex].int_SpecifiedCH_List.Count;
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                int Specified_data = A9D_ScanList[g_A9D_CurrentScanIndex].int_SpecifiedCH_List[i];
                if ((Specified_data > 16) || (Specified_data == 0))
                {
                    comboBox_SpecifiedCH.Items.Add(A9D_LanValue_Array[0]);
                    comboBox_AutoScanCH.Items.Add(A9D_LanValue_Array[0]);
                }
                else
                {
                   
                    var CH_Name  = A9D_Chinfo[Specified_data - 1].str_CHName;
                    if (CH_Name == "")
                    CH_Name = ChInfo_GetChName(Specified_data);
                            
                comboBox_SpecifiedCH.Items.Add(CH_Name);
                comboBox_AutoScanCH.Items.Add(CH_Name);

                }
            }

            // break, not return, so the auto-scan lookup below still runs; an unmatched value
            // leaves index 0, and an empty list leaves both indices as they were.
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                if (A9D_ScanList[g_A9D_CurrentScanIndex].int_SpecifiedCH_List[i] == (A9D_ScanList[g_A9D_CurrentScanIndex].int_SpecifiedCH))
                {
                    A9D_ScanList[g_A9D_CurrentScanIndex].ComSpecifiedCH_Index = i;
                    break;
                }
                else
                {
                    A9D_ScanList[g_A9D_CurrentScanIndex].ComSpecifiedCH_Index = 0;
                }
            }

            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                if (A9D_ScanList[g_A9D_CurrentScanIndex].int_SpecifiedCH_List[i] == (A9D_ScanList[g_A9D_CurrentScanIndex].int_AutoScanCH))
                {
                    A9D_ScanList[g_A9D_CurrentScanIndex].ComAutoScanCH_Index = i;
                    return;
                }
                else
                {
                    A9D_ScanList[g_A9D_CurrentScanIndex].ComAutoScanCH_Index = 0;
                }
            }

        }


        /// <summary>
        /// The specified-channel combo is usable only while the TX-designated combo is on its third
        /// item (index 2).
        /// </summary>
        private void SetSpecifiedCH()
        {

            if (comboBox_TxDesCH.SelectedIndex == 2)
            {
                comboBox_SpecifiedCH.Enabled = true;
            }
            else
            {
                comboBox_SpecifiedCH.Enabled = false;
            }
        }
        /// <summary>
        /// Stay time can be edited only while scan mode is on index 0.
        /// </summary>
        private void SetStayTime()
        {
            if (comboBox_ScanModel.SelectedIndex == 0)
            {
                comboBox_StayTime.Enabled = true;
            }
            else
            {
                comboBox_StayTime.Enabled = false;
            }
        }

        /// <summary>
        /// Index 0 is the leading 0 entry of int_PriorityCH_List, so priority scan time is locked
        /// when that entry is selected and editable for any member or for no selection (-1).
        /// </summary>
        private void SetPrioScanTime()
        {
            if (comboBox_PriorityCH.SelectedIndex == 0)
            {
                comboBox_PrioScanTime.Enabled = false;
            }
            else
            {
                comboBox_PrioScanTime.Enabled = true;
            }

        }

        /// <summary>
        /// Reads the stored flag instead of the checkbox, so it matches whichever of the two was
        /// set last.
        /// </summary>
        private void SetAutoScanCh()
        {
            if (A9D_ScanList[g_A9D_CurrentScanIndex].int_AutoScancheck == 1)
            {
                comboBox_AutoScanCH.Enabled = true;
            }
            else
            {
                comboBox_AutoScanCH.Enabled = false;
            }
        }
        private void SetAutoScanCheck()
        {
            if (A9D_ScanList[g_A9D_CurrentScanIndex].int_AutoScancheck == 1)
            {
                checkBox_SAutoScan.Checked = true;
            }
            else
            {
                checkBox_SAutoScan.Checked = false;
            }
        }
        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, and the guard keeps that value out of the
        /// entry.
        /// </summary>
        private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ScanModel.SelectedIndex >= 0)
                A9D_ScanList[g_A9D_CurrentScanIndex].int_ScanMode = comboBox_ScanModel.SelectedIndex;
            SetStayTime();

        }

        /// <summary>
        /// This KeyPress handler and the KeyDown one after it mark every key handled so the
        /// keyboard is not processed by this combo; the same pair repeats for each combo below.
        /// </summary>
        private void comboBox_ScanModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ScanModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDesCH_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (comboBox_TxDesCH.SelectedIndex >= 0)
                A9D_ScanList[g_A9D_CurrentScanIndex].int_TxDesigCH = comboBox_TxDesCH.SelectedIndex;
            SetSpecifiedCH();
        }

        private void comboBox_TxDesCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDesCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Maps the combo position back to a channel through int_PriorityCH_List, which holds the
        /// combo's items in order: position 2 with {0,1,2} stores 2. The -1 guard also keeps the
        /// list index in range.
        /// </summary>
        private void comboBox_PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (comboBox_PriorityCH.SelectedIndex >= 0)
                A9D_ScanList[g_A9D_CurrentScanIndex].int_PriorityCH = A9D_ScanList[g_A9D_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];
            SetPrioScanTime();
        }

        private void comboBox_PriorityCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PriorityCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Position 0 with the default list {255,1,2} stores 255.
        /// </summary>
        private void comboBox_SpecifiedCH_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (comboBox_SpecifiedCH.SelectedIndex >= 0)
                A9D_ScanList[g_A9D_CurrentScanIndex].int_SpecifiedCH = A9D_ScanList[g_A9D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
        }

        private void comboBox_SpecifiedCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SpecifiedCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Uses the specified-channel list, because A9D_SpecifiedCH_Updata fills both combos from
        /// it.
        /// </summary>
        private void comboBox_AutoScanCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_AutoScanCH.SelectedIndex >= 0)
                A9D_ScanList[g_A9D_CurrentScanIndex].int_AutoScanCH = A9D_ScanList[g_A9D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_AutoScanCH.SelectedIndex];
        }

        private void comboBox_AutoScanCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_AutoScanCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stores the box as 1 or 0, the values SetAutoScanCh and SetAutoScanCheck test for.
        /// </summary>
        private void checkBox_SAutoScan_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SAutoScan.Checked)
            {
                A9D_ScanList[g_A9D_CurrentScanIndex].int_AutoScancheck = 1;
            }
            else
            {
                A9D_ScanList[g_A9D_CurrentScanIndex].int_AutoScancheck = 0;
            }
            SetAutoScanCh();
        }

        /// <summary>
        /// Stay time, priority scan time and resume delay store the combo position itself, which
        /// A9D_Scan_UIDis puts back as SelectedIndex.
        /// </summary>
        private void comboBox_StayTime_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (comboBox_StayTime.SelectedIndex >= 0)
                A9D_ScanList[g_A9D_CurrentScanIndex].int_StayTime = comboBox_StayTime.SelectedIndex;
        }

        private void comboBox_StayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_StayTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrioScanTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PrioScanTime.SelectedIndex >= 0)
                A9D_ScanList[g_A9D_CurrentScanIndex].int_PriorityScanTime = comboBox_PrioScanTime.SelectedIndex;
        }

        private void comboBox_PrioScanTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrioScanTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ResumeDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ResumeDelay.SelectedIndex >= 0)
                A9D_ScanList[g_A9D_CurrentScanIndex].int_ResumeDelayTime = comboBox_ResumeDelay.SelectedIndex;
        }

        private void comboBox_ResumeDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ResumeDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Returns the piece between the first and second underscore: "checkSUM_179" gives "179"
        /// and "a_b_c" gives "b". Text without an underscore splits into one element, so srt[1]
        /// throws IndexOutOfRangeException.
        /// </summary>
        private String Split(String FileContent)
        {
            String content = FileContent;
            String[] srt;
            srt = content.Split('_');
            return srt[1];

        }

        /// <summary>
        /// Sets defaults for every settings section in turn. The scan step writes A9D_ScanList[0],
        /// so A9D_ScanList_Init must already have created that entry.
        /// </summary>
        private void A9D_default_parameters()
        {
            //Radio Information   
            A9D_RadioInfo_DefaultValue();
            //Basic parameter
            A9D_BasicPara_DefaultValue();
            //Tone & LED 
            A9D_Tone_LED_DefaultValue();
            //Scan
            A9D_Scan_DefaultValue();
            //Program Key      
            A9D_ProgramKey_DefaultValue();
            //CFG_BasicSet
            A9D_CFBasicSet_DefaultValue();
            //Digital Contact
            A9D_DigitalContact_DefaultValue();
            //RX_GRP List
            A9D_CFRXGRPList_DefaultValue();
            //SMS setting
            A9D_SMSSetting_DefaultValue();
            //Channel information
            A9D_ChInfo_DefaultValue();
            //CustomPL
            A9D_CustomPLDPL_DefaultValue();
        }

        /// <summary>
        /// Creates the defaults file only when it is missing. It writes DataTotal lines from
        /// A9D_GetPara, then appends a byte-length line and an XOR checksum line computed over the
        /// lines already written; an existing file is left as it is.
        /// </summary>
        private void A9D_Save_DataFile()
        {
            //check if file exist
            string FilePath = Application.StartupPath + "\\A9D_DefaultParameters.txt";
            StreamWriter DataCreat;
            if (File.Exists(FilePath))
            {//file exist
                return;

            }
            else
            {//file does not exist
                DataCreat = File.CreateText(FilePath);
            }

            // Fills A9D_GetPara before it is read; the loop expects at least DataTotal entries in
            // it.
            A9D_Get_DefPara();
            for (int i = 0; i < DataTotal; i++)
            {
                DataCreat.WriteLine(A9D_GetPara[i]);
            }

            DataCreat.Close();



            // The stream was closed above, so the length and bytes read here cover only the
            // parameter lines, not the two trailer lines appended later.
            FileInfo fileInfo = new FileInfo(FilePath);
            int FileLength = (int)(fileInfo.Length);

            byte[] All_data = new byte[FileLength];
            All_data = File.ReadAllBytes(FilePath);


            //------------------Calculate checkSUM



            byte[] CheckSum = new byte[] { Convert.ToByte(255) };

            // Starts at 255 and XORs in every byte. Bytes 0x41 and 0x0D give 0xFF^0x41 = 0xBE,
            // then 0xBE^0x0D = 0xB3, stored as 179; an empty file leaves 255.
            for (int i = 0; i < FileLength; i++)
            {
                CheckSum[0] ^= All_data[i];

            }

            checkSUM = CheckSum[0];

            // Both trailer lines are written as name_value, the form Split takes apart.
            str_checkSUM = "checkSUM_" + checkSUM.ToString();
            str_Bytelength = "Bytelength_" + FileLength.ToString();


            // Opening with append set to true adds the trailer after the parameter lines instead
            // of overwriting them.
            StreamWriter stream_DataCreat = new StreamWriter(FilePath, true);
            stream_DataCreat.WriteLine(str_Bytelength);
            stream_DataCreat.WriteLine(str_checkSUM);
            stream_DataCreat.Close();
            stream_DataCreat.Dispose();

            //set attribute
            File.SetAttributes(FilePath, FileAttributes.System);
            // File.SetAttributes sets the file's full attribute set, so after this call the file
            // has ReadOnly and no longer the System value set just before.
            File.SetAttributes(FilePath, FileAttributes.ReadOnly);




        }


    }

}
