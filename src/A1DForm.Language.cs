/*
 * Rewrites the option texts of the form's combo boxes in whatever language A1D_Lan.SetLan_CN_EN
 * currently holds, then copies more entries from that table into A1D_LanValue_Array. Lists made
 * entirely of words are cleared and refilled. Lists whose only word is the first entry have just
 * that entry swapped, and their other items stay in place. Everything works directly on the form's
 * controls, so it has to run on the UI thread, after the controls exist and after SetLan_CN_EN
 * holds the wanted language.
 */
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A1DForm : Form
    {
        /// <summary>
        /// Reads SetLan_CN_EN at fixed indices, so the table needs at least 168 entries (the
        /// highest index read is 167). A1D_LanValue_Array needs at least 68 slots (0 to 67). An
        /// index past the end throws partway through, leaving some boxes updated and others not.
        /// Each item's position becomes its index in its list, so reordering an AddRange changes
        /// which text a given SelectedIndex yields.
        /// </summary>
        void A1D_Com_Items_Updata()
        {
            // Only the leading entry is swapped. Remove matches the exact literal "关" and does
            // nothing when no item equals it. Insert at 0 then adds the table text regardless, so
            // the list must still hold that literal when this runs, or it gains an extra first
            // item. Items after it are untouched.
            comboBox_SBatModel.Items.Remove("关");
            comboBox_SBatModel.Items.Insert(0, A1D_Lan.SetLan_CN_EN[7]);

            // Clear followed by AddRange rebuilds the list from scratch and drops the current
            // selection (SelectedIndex becomes -1), so a value shown before this call has to be
            // reselected afterwards. The four entries are table indices 0 to 3 in order, so list
            // index 2 shows SetLan_CN_EN[2].
            comboBox_ReverseBurst.Items.Clear();
            comboBox_ReverseBurst.Items.AddRange(new object[] {
             A1D_Lan.SetLan_CN_EN[0],
             A1D_Lan.SetLan_CN_EN[1],
             A1D_Lan.SetLan_CN_EN[2],
             A1D_Lan.SetLan_CN_EN[3],
           });

            // Same head swap as the first box, keyed on the literal "无限制" and replaced with entry
            // 4. The other items of this list keep their existing text.
            comboBox_MenuReTime.Items.Remove("无限制");
            comboBox_MenuReTime.Items.Insert(0, A1D_Lan.SetLan_CN_EN[4]);

            // Entries 5 and 6 fill the language list. Entry 6 is reused as the second item of
            // comboBox_VoicePrompt below, so changing that table slot changes both boxes.
            comboBox_MenuLanguage.Items.Clear();
            comboBox_MenuLanguage.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[5],
                                                               A1D_Lan.SetLan_CN_EN[6], });

            // Many two-item lists here and below share the same pair: entry 7 at index 0 and entry
            // 8 at index 1. A selection index of 0 or 1 therefore shows the same table text in
            // each of them.
            comboBox_ESCAlert.Items.Clear();
            comboBox_ESCAlert.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[7], A1D_Lan.SetLan_CN_EN[8] });

            comboBox_Interfer.Items.Clear();
            comboBox_Interfer.Items.AddRange(new object[] {A1D_Lan.SetLan_CN_EN[7], A1D_Lan.SetLan_CN_EN[8] });

            // Three items: entry 7, then entries 9 and 10, at indices 0, 1 and 2.
            comboBox_OnDisplay.Items.Clear();
            comboBox_OnDisplay.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[7], A1D_Lan.SetLan_CN_EN[9],A1D_Lan.SetLan_CN_EN[10] });

            comboBox_BackLight.Items.Clear();
            comboBox_BackLight.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[7], A1D_Lan.SetLan_CN_EN[8] });

            comboBox_KeyLock.Items.Clear();
            comboBox_KeyLock.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[7], A1D_Lan.SetLan_CN_EN[8] });
            // Both timer boxes use the head swap on "关", like comboBox_SBatModel, so they share
            // the precondition that the literal is still present.
            comboBox_TOT.Items.Remove("关");
            comboBox_TOT.Items.Insert(0, A1D_Lan.SetLan_CN_EN[7]);
            comboBox_TOTWarning.Items.Remove("关");
            comboBox_TOTWarning.Items.Insert(0, A1D_Lan.SetLan_CN_EN[7]);

            comboBox_VOX.Items.Clear();
            comboBox_VOX.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[7], A1D_Lan.SetLan_CN_EN[8] });

            comboBox_VoicePrompt.Items.Clear();
            // Unlike its neighbours, the second item here is entry 6, not entry 8.
            comboBox_VoicePrompt.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[7], A1D_Lan.SetLan_CN_EN[6] });

            comboBox_ToneModel.Items.Clear();
            comboBox_ToneModel.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[7], A1D_Lan.SetLan_CN_EN[11], A1D_Lan.SetLan_CN_EN[12], A1D_Lan.SetLan_CN_EN[13] });

            // Entries 15 to 17. Entry 14 is skipped here and goes into slot 1 of
            // A1D_LanValue_Array instead.
            comboBox_TxDesCH.Items.Clear();
            comboBox_TxDesCH.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[15], A1D_Lan.SetLan_CN_EN[16], A1D_Lan.SetLan_CN_EN[17] });

            comboBox_ScanModel.Items.Clear();
            comboBox_ScanModel.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[18], A1D_Lan.SetLan_CN_EN[19] });

            // The SPSB1, SPSB2, LPSB1 and LPSB2 lists hold 18 items: entry 0, entries 20 to 30,
            // then 35 to 40. Entries 31 to 34 are left out.
            comboBox_SPSB1.Items.Clear();
            comboBox_SPSB1.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[0], A1D_Lan.SetLan_CN_EN[20],A1D_Lan.SetLan_CN_EN[21], A1D_Lan.SetLan_CN_EN[22],
            A1D_Lan.SetLan_CN_EN[23],A1D_Lan.SetLan_CN_EN[24],A1D_Lan.SetLan_CN_EN[25],A1D_Lan.SetLan_CN_EN[26],A1D_Lan.SetLan_CN_EN[27],
            A1D_Lan.SetLan_CN_EN[28],A1D_Lan.SetLan_CN_EN[29],A1D_Lan.SetLan_CN_EN[30],A1D_Lan.SetLan_CN_EN[35],
            A1D_Lan.SetLan_CN_EN[36],A1D_Lan.SetLan_CN_EN[37],A1D_Lan.SetLan_CN_EN[38],A1D_Lan.SetLan_CN_EN[39],A1D_Lan.SetLan_CN_EN[40],});

            comboBox_SPSB2.Items.Clear();
            comboBox_SPSB2.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[0], A1D_Lan.SetLan_CN_EN[20],A1D_Lan.SetLan_CN_EN[21], A1D_Lan.SetLan_CN_EN[22],
            A1D_Lan.SetLan_CN_EN[23],A1D_Lan.SetLan_CN_EN[24],A1D_Lan.SetLan_CN_EN[25],A1D_Lan.SetLan_CN_EN[26],A1D_Lan.SetLan_CN_EN[27],
            A1D_Lan.SetLan_CN_EN[28],A1D_Lan.SetLan_CN_EN[29],A1D_Lan.SetLan_CN_EN[30],A1D_Lan.SetLan_CN_EN[35],
            A1D_Lan.SetLan_CN_EN[36],A1D_Lan.SetLan_CN_EN[37],A1D_Lan.SetLan_CN_EN[38],A1D_Lan.SetLan_CN_EN[39],A1D_Lan.SetLan_CN_EN[40]});

            // The SPA, SPB, SPC, LPA, LPB and LPC lists hold 19 items: the same set as the SB
            // lists plus entry 34, placed before 35. That shifts the tail by one. Entry 35 sits at
            // index 12 in an SB list but at index 13 here, and entry 40 at index 17 versus 18. The
            // same index therefore means different texts across the two groups.
            comboBox_SPA.Items.Clear();
            comboBox_SPA.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[0], A1D_Lan.SetLan_CN_EN[20],A1D_Lan.SetLan_CN_EN[21], A1D_Lan.SetLan_CN_EN[22],
            A1D_Lan.SetLan_CN_EN[23],A1D_Lan.SetLan_CN_EN[24],A1D_Lan.SetLan_CN_EN[25],A1D_Lan.SetLan_CN_EN[26],A1D_Lan.SetLan_CN_EN[27],
            A1D_Lan.SetLan_CN_EN[28],A1D_Lan.SetLan_CN_EN[29],A1D_Lan.SetLan_CN_EN[30],A1D_Lan.SetLan_CN_EN[34],
            A1D_Lan.SetLan_CN_EN[35],A1D_Lan.SetLan_CN_EN[36],A1D_Lan.SetLan_CN_EN[37],A1D_Lan.SetLan_CN_EN[38],A1D_Lan.SetLan_CN_EN[39],A1D_Lan.SetLan_CN_EN[40] });

            comboBox_SPB.Items.Clear();
            comboBox_SPB.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[0], A1D_Lan.SetLan_CN_EN[20],A1D_Lan.SetLan_CN_EN[21], A1D_Lan.SetLan_CN_EN[22],
            A1D_Lan.SetLan_CN_EN[23],A1D_Lan.SetLan_CN_EN[24],A1D_Lan.SetLan_CN_EN[25],A1D_Lan.SetLan_CN_EN[26],A1D_Lan.SetLan_CN_EN[27],
            A1D_Lan.SetLan_CN_EN[28],A1D_Lan.SetLan_CN_EN[29],A1D_Lan.SetLan_CN_EN[30],A1D_Lan.SetLan_CN_EN[34],
            A1D_Lan.SetLan_CN_EN[35],A1D_Lan.SetLan_CN_EN[36],A1D_Lan.SetLan_CN_EN[37],A1D_Lan.SetLan_CN_EN[38],A1D_Lan.SetLan_CN_EN[39],A1D_Lan.SetLan_CN_EN[40] });

            comboBox_SPC.Items.Clear();
            comboBox_SPC.Items.AddRange(new object[] {  A1D_Lan.SetLan_CN_EN[0], A1D_Lan.SetLan_CN_EN[20],A1D_Lan.SetLan_CN_EN[21], A1D_Lan.SetLan_CN_EN[22],
            A1D_Lan.SetLan_CN_EN[23],A1D_Lan.SetLan_CN_EN[24],A1D_Lan.SetLan_CN_EN[25],A1D_Lan.SetLan_CN_EN[26],A1D_Lan.SetLan_CN_EN[27],
            A1D_Lan.SetLan_CN_EN[28],A1D_Lan.SetLan_CN_EN[29],A1D_Lan.SetLan_CN_EN[30],A1D_Lan.SetLan_CN_EN[34],
            A1D_Lan.SetLan_CN_EN[35],A1D_Lan.SetLan_CN_EN[36],A1D_Lan.SetLan_CN_EN[37],A1D_Lan.SetLan_CN_EN[38],A1D_Lan.SetLan_CN_EN[39],A1D_Lan.SetLan_CN_EN[40] });

            // LPSB1 and LPSB2 repeat the 18-item layout of SPSB1 and SPSB2 exactly.
            comboBox_LPSB1.Items.Clear();
            comboBox_LPSB1.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[0], A1D_Lan.SetLan_CN_EN[20],A1D_Lan.SetLan_CN_EN[21], A1D_Lan.SetLan_CN_EN[22],
            A1D_Lan.SetLan_CN_EN[23],A1D_Lan.SetLan_CN_EN[24],A1D_Lan.SetLan_CN_EN[25],A1D_Lan.SetLan_CN_EN[26],A1D_Lan.SetLan_CN_EN[27],
            A1D_Lan.SetLan_CN_EN[28],A1D_Lan.SetLan_CN_EN[29],A1D_Lan.SetLan_CN_EN[30],A1D_Lan.SetLan_CN_EN[35],
            A1D_Lan.SetLan_CN_EN[36],A1D_Lan.SetLan_CN_EN[37],A1D_Lan.SetLan_CN_EN[38],A1D_Lan.SetLan_CN_EN[39],A1D_Lan.SetLan_CN_EN[40]});

            comboBox_LPSB2.Items.Clear();
            comboBox_LPSB2.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[0], A1D_Lan.SetLan_CN_EN[20],A1D_Lan.SetLan_CN_EN[21], A1D_Lan.SetLan_CN_EN[22],
            A1D_Lan.SetLan_CN_EN[23],A1D_Lan.SetLan_CN_EN[24],A1D_Lan.SetLan_CN_EN[25],A1D_Lan.SetLan_CN_EN[26],A1D_Lan.SetLan_CN_EN[27],
            A1D_Lan.SetLan_CN_EN[28],A1D_Lan.SetLan_CN_EN[29],A1D_Lan.SetLan_CN_EN[30],A1D_Lan.SetLan_CN_EN[35],
            A1D_Lan.SetLan_CN_EN[36],A1D_Lan.SetLan_CN_EN[37],A1D_Lan.SetLan_CN_EN[38],A1D_Lan.SetLan_CN_EN[39],A1D_Lan.SetLan_CN_EN[40]});

            // LPA, LPB and LPC repeat the 19-item layout of SPA, SPB and SPC, including entry 34
            // at index 12.
            comboBox_LPA.Items.Clear();
            comboBox_LPA.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[0], A1D_Lan.SetLan_CN_EN[20],A1D_Lan.SetLan_CN_EN[21], A1D_Lan.SetLan_CN_EN[22],
            A1D_Lan.SetLan_CN_EN[23],A1D_Lan.SetLan_CN_EN[24],A1D_Lan.SetLan_CN_EN[25],A1D_Lan.SetLan_CN_EN[26],A1D_Lan.SetLan_CN_EN[27],
            A1D_Lan.SetLan_CN_EN[28],A1D_Lan.SetLan_CN_EN[29],A1D_Lan.SetLan_CN_EN[30],A1D_Lan.SetLan_CN_EN[34],
            A1D_Lan.SetLan_CN_EN[35],A1D_Lan.SetLan_CN_EN[36],A1D_Lan.SetLan_CN_EN[37],A1D_Lan.SetLan_CN_EN[38],A1D_Lan.SetLan_CN_EN[39],A1D_Lan.SetLan_CN_EN[40] });

            comboBox_LPB.Items.Clear();
            comboBox_LPB.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[0], A1D_Lan.SetLan_CN_EN[20],A1D_Lan.SetLan_CN_EN[21], A1D_Lan.SetLan_CN_EN[22],
            A1D_Lan.SetLan_CN_EN[23],A1D_Lan.SetLan_CN_EN[24],A1D_Lan.SetLan_CN_EN[25],A1D_Lan.SetLan_CN_EN[26],A1D_Lan.SetLan_CN_EN[27],
            A1D_Lan.SetLan_CN_EN[28],A1D_Lan.SetLan_CN_EN[29],A1D_Lan.SetLan_CN_EN[30],A1D_Lan.SetLan_CN_EN[34],
            A1D_Lan.SetLan_CN_EN[35],A1D_Lan.SetLan_CN_EN[36],A1D_Lan.SetLan_CN_EN[37],A1D_Lan.SetLan_CN_EN[38],A1D_Lan.SetLan_CN_EN[39],A1D_Lan.SetLan_CN_EN[40] });

            comboBox_LPC.Items.Clear();
            comboBox_LPC.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[0], A1D_Lan.SetLan_CN_EN[20],A1D_Lan.SetLan_CN_EN[21], A1D_Lan.SetLan_CN_EN[22],
            A1D_Lan.SetLan_CN_EN[23],A1D_Lan.SetLan_CN_EN[24],A1D_Lan.SetLan_CN_EN[25],A1D_Lan.SetLan_CN_EN[26],A1D_Lan.SetLan_CN_EN[27],
            A1D_Lan.SetLan_CN_EN[28],A1D_Lan.SetLan_CN_EN[29],A1D_Lan.SetLan_CN_EN[30],A1D_Lan.SetLan_CN_EN[34],
            A1D_Lan.SetLan_CN_EN[35],A1D_Lan.SetLan_CN_EN[36],A1D_Lan.SetLan_CN_EN[37],A1D_Lan.SetLan_CN_EN[38],A1D_Lan.SetLan_CN_EN[39],A1D_Lan.SetLan_CN_EN[40] });

            comboBox_StunType.Items.Clear();
            comboBox_StunType.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[52], A1D_Lan.SetLan_CN_EN[53] });

            // Head swap on the literal "无", replaced with entry 0. Entry 0 also opens the
            // comboBox_ReverseBurst and comboBox_PTTID lists. The RxPL and TxPL boxes below use
            // the same swap.
            comboBox_WakeupHead.Items.Remove("无");
            comboBox_WakeupHead.Items.Insert(0, A1D_Lan.SetLan_CN_EN[0]);

            comboBox_RepeatModel.Items.Clear();
            comboBox_RepeatModel.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[54], A1D_Lan.SetLan_CN_EN[55] });

            // Entry 60, then entry 44. Entry 44 is also copied into slot 7 of A1D_LanValue_Array,
            // so one table text serves both places.
            comboBox_CHType.Items.Clear();
            comboBox_CHType.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[60], A1D_Lan.SetLan_CN_EN[44] });

            comboBox_TxPW.Items.Clear();
            comboBox_TxPW.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[61], A1D_Lan.SetLan_CN_EN[62] });

            comboBox_RxPL.Items.Remove("无");
            comboBox_RxPL.Items.Insert(0, A1D_Lan.SetLan_CN_EN[0]);

            comboBox_TxPL.Items.Remove("无");
            comboBox_TxPL.Items.Insert(0, A1D_Lan.SetLan_CN_EN[0]);

            comboBox_BandWidth.Items.Clear();
            comboBox_BandWidth.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[64], A1D_Lan.SetLan_CN_EN[65] });

            comboBox_PTTID.Items.Clear();
            comboBox_PTTID.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[0], A1D_Lan.SetLan_CN_EN[66] });

            // Head swap on "载波" using entry 67. The same entry is the second item of
            // comboBox_AnaLock and comboBox_DigLock.
            comboBox_SquelchModel.Items.Remove("载波");
            comboBox_SquelchModel.Items.Insert(0, A1D_Lan.SetLan_CN_EN[67]);

            // Four items: entry 7, then 67, 68 and 69. comboBox_DigLock below has only three,
            // ending in 71 instead.
            comboBox_AnaLock.Items.Clear();
            comboBox_AnaLock.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[7], A1D_Lan.SetLan_CN_EN[67], A1D_Lan.SetLan_CN_EN[68], A1D_Lan.SetLan_CN_EN[69] });

            // Both colour-code boxes swap their leading "自动" item for entry 70 and keep the rest
            // of their items.
            comboBox_RxColourCode.Items.Remove("自动");
            comboBox_RxColourCode.Items.Insert(0, A1D_Lan.SetLan_CN_EN[70]);

            comboBox_TxColourCode.Items.Remove("自动");
            comboBox_TxColourCode.Items.Insert(0, A1D_Lan.SetLan_CN_EN[70]);

            comboBox_DigLock.Items.Clear();
            comboBox_DigLock.Items.AddRange(new object[] { A1D_Lan.SetLan_CN_EN[7], A1D_Lan.SetLan_CN_EN[67], A1D_Lan.SetLan_CN_EN[71] });

            // The array's slots come from scattered table indices, not a straight copy. Slot 0
            // takes entry 0, slot 1 takes entry 14, and slots 2 to 6 take entries 72 to 76.
            A1D_LanValue_Array[0] = A1D_Lan.SetLan_CN_EN[0];
            A1D_LanValue_Array[1] = A1D_Lan.SetLan_CN_EN[14];
            A1D_LanValue_Array[2] = A1D_Lan.SetLan_CN_EN[72];
            A1D_LanValue_Array[3] = A1D_Lan.SetLan_CN_EN[73];
            A1D_LanValue_Array[4] = A1D_Lan.SetLan_CN_EN[74];
            A1D_LanValue_Array[5] = A1D_Lan.SetLan_CN_EN[75];
            A1D_LanValue_Array[6] = A1D_Lan.SetLan_CN_EN[76];
            // For slots 7 to 14 the table index is the slot plus 37, so slot 10 reads entry 47.
            // Slots 15 to 18 then read 56 to 59, and slots 19 to 25 read 77 to 83.
            A1D_LanValue_Array[7] = A1D_Lan.SetLan_CN_EN[44];
            A1D_LanValue_Array[8] = A1D_Lan.SetLan_CN_EN[45];
            A1D_LanValue_Array[9] = A1D_Lan.SetLan_CN_EN[46];
            A1D_LanValue_Array[10] = A1D_Lan.SetLan_CN_EN[47];
            A1D_LanValue_Array[11] = A1D_Lan.SetLan_CN_EN[48];
            A1D_LanValue_Array[12] = A1D_Lan.SetLan_CN_EN[49];
            A1D_LanValue_Array[13] = A1D_Lan.SetLan_CN_EN[50];
            A1D_LanValue_Array[14] = A1D_Lan.SetLan_CN_EN[51];
            A1D_LanValue_Array[15] = A1D_Lan.SetLan_CN_EN[56];
            A1D_LanValue_Array[16] = A1D_Lan.SetLan_CN_EN[57];
            A1D_LanValue_Array[17] = A1D_Lan.SetLan_CN_EN[58];
            A1D_LanValue_Array[18] = A1D_Lan.SetLan_CN_EN[59];
            A1D_LanValue_Array[19] = A1D_Lan.SetLan_CN_EN[77];
            A1D_LanValue_Array[20] = A1D_Lan.SetLan_CN_EN[78];
            A1D_LanValue_Array[21] = A1D_Lan.SetLan_CN_EN[79];
            A1D_LanValue_Array[22] = A1D_Lan.SetLan_CN_EN[80];
            A1D_LanValue_Array[23] = A1D_Lan.SetLan_CN_EN[81];
            A1D_LanValue_Array[24] = A1D_Lan.SetLan_CN_EN[82];
            A1D_LanValue_Array[25] = A1D_Lan.SetLan_CN_EN[83];
            // Slot 26 reads entry 63, sitting between the run ending at 83 and the long run
            // starting at 122.
            A1D_LanValue_Array[26] = A1D_Lan.SetLan_CN_EN[63];
            // Slots 27 to 64 use a fixed offset of 95, so slot 40 reads entry 135 and slot 64
            // reads entry 159.
            A1D_LanValue_Array[27] = A1D_Lan.SetLan_CN_EN[122];
            A1D_LanValue_Array[28] = A1D_Lan.SetLan_CN_EN[123];
            A1D_LanValue_Array[29] = A1D_Lan.SetLan_CN_EN[124];
            A1D_LanValue_Array[30] = A1D_Lan.SetLan_CN_EN[125];
            A1D_LanValue_Array[31] = A1D_Lan.SetLan_CN_EN[126];
            A1D_LanValue_Array[32] = A1D_Lan.SetLan_CN_EN[127];
            A1D_LanValue_Array[33] = A1D_Lan.SetLan_CN_EN[128];
            A1D_LanValue_Array[34] = A1D_Lan.SetLan_CN_EN[129];
            A1D_LanValue_Array[35] = A1D_Lan.SetLan_CN_EN[130];
            A1D_LanValue_Array[36] = A1D_Lan.SetLan_CN_EN[131];
            A1D_LanValue_Array[37] = A1D_Lan.SetLan_CN_EN[132];
            A1D_LanValue_Array[38] = A1D_Lan.SetLan_CN_EN[133];
            A1D_LanValue_Array[39] = A1D_Lan.SetLan_CN_EN[134];
            A1D_LanValue_Array[40] = A1D_Lan.SetLan_CN_EN[135];
            A1D_LanValue_Array[41] = A1D_Lan.SetLan_CN_EN[136];
            A1D_LanValue_Array[42] = A1D_Lan.SetLan_CN_EN[137];
            A1D_LanValue_Array[43] = A1D_Lan.SetLan_CN_EN[138];
            A1D_LanValue_Array[44] = A1D_Lan.SetLan_CN_EN[139];
            A1D_LanValue_Array[45] = A1D_Lan.SetLan_CN_EN[140];
            A1D_LanValue_Array[46] = A1D_Lan.SetLan_CN_EN[141];
            A1D_LanValue_Array[47] = A1D_Lan.SetLan_CN_EN[142];
            A1D_LanValue_Array[48] = A1D_Lan.SetLan_CN_EN[143];
            A1D_LanValue_Array[49] = A1D_Lan.SetLan_CN_EN[144];
            A1D_LanValue_Array[50] = A1D_Lan.SetLan_CN_EN[145];
            A1D_LanValue_Array[51] = A1D_Lan.SetLan_CN_EN[146];
            A1D_LanValue_Array[52] = A1D_Lan.SetLan_CN_EN[147];
            A1D_LanValue_Array[53] = A1D_Lan.SetLan_CN_EN[148];
            A1D_LanValue_Array[54] = A1D_Lan.SetLan_CN_EN[149];
            A1D_LanValue_Array[55] = A1D_Lan.SetLan_CN_EN[150];
            A1D_LanValue_Array[56] = A1D_Lan.SetLan_CN_EN[151];
            A1D_LanValue_Array[57] = A1D_Lan.SetLan_CN_EN[152];
            A1D_LanValue_Array[58] = A1D_Lan.SetLan_CN_EN[153];
            A1D_LanValue_Array[59] = A1D_Lan.SetLan_CN_EN[154];
            A1D_LanValue_Array[60] = A1D_Lan.SetLan_CN_EN[155];
            A1D_LanValue_Array[61] = A1D_Lan.SetLan_CN_EN[156];
            A1D_LanValue_Array[62] = A1D_Lan.SetLan_CN_EN[157];
            A1D_LanValue_Array[63] = A1D_Lan.SetLan_CN_EN[158];
            A1D_LanValue_Array[64] = A1D_Lan.SetLan_CN_EN[159];
            // Slot 65 drops back to entry 116, outside the 122 to 159 run. The last two slots read
            // entries 166 and 167; 167 is the highest table index this method touches.
            A1D_LanValue_Array[65] = A1D_Lan.SetLan_CN_EN[116];
            A1D_LanValue_Array[66] = A1D_Lan.SetLan_CN_EN[166];
            A1D_LanValue_Array[67] = A1D_Lan.SetLan_CN_EN[167];
        }
    }
}
