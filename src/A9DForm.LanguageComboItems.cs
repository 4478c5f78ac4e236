/*
 * Loads display text from the indexed string table A9D_Lan.SetLan_CN_EN into the form's combo
 * boxes and into the A9D_LanValue_Array lookup. Lists built only from table text are cleared and
 * refilled. Lists with other entries keep those entries: only their first entry is swapped, by
 * removing a hard-coded Chinese literal and inserting the table string at index 0. Items.Clear on
 * a ComboBox drops its current selection, so selections must be set again after this runs. Every
 * table index read here, up to 167, must exist in SetLan_CN_EN.
 */
using System.Windows.Forms;
namespace SyveTro
{
    public partial class A9DForm : Form
    {
        /// <summary>
        /// Runs straight through with no branches, so its result depends only on what SetLan_CN_EN
        /// holds at the moment of the call. Strings are immutable, so each combo box item and array
        /// slot keeps the text it was given here. If the table changes later, the controls show the
        /// new text only after this method runs again.
        /// </summary>
        private void A9D_Com_Items_Updata()
        {
            // Remove matches by value and does nothing when no item equals the literal, while
            // Insert always adds an item. The list keeps its length only when it currently holds
            // exactly this literal, and the table string then takes index 0 ahead of the untouched
            // remaining entries.
            comboBox_SBatModel.Items.Remove("关");
            comboBox_SBatModel.Items.Insert(0, A9D_Lan.SetLan_CN_EN[7]);

            // The Clear-then-AddRange pattern rebuilds the whole list. Each string's position in
            // the array becomes its item index, so here table entries 0 to 3 land at indexes 0 to
            // 3. Reordering the array changes which text a given selected index shows.
            comboBox_ReverseBurst.Items.Clear();
            comboBox_ReverseBurst.Items.AddRange(new object[] 
            { 
            A9D_Lan.SetLan_CN_EN[0], 
            A9D_Lan.SetLan_CN_EN[1], 
            A9D_Lan.SetLan_CN_EN[2],
            A9D_Lan.SetLan_CN_EN[3]
            });

            // Same first-entry swap as above, keyed on a different literal, with table entry 4 put
            // at index 0.
            comboBox_MenuReTime.Items.Remove("无限制");
            comboBox_MenuReTime.Items.Insert(0, A9D_Lan.SetLan_CN_EN[4]);

            // Table entries 5 and 6 become indexes 0 and 1. Entry 6 is used again as the second
            // item of comboBox_VoicePrompt further down.
            comboBox_MenuLanguage.Items.Clear();
            comboBox_MenuLanguage.Items.AddRange(new object[] 
            { 
                A9D_Lan.SetLan_CN_EN[5], 
                A9D_Lan.SetLan_CN_EN[6] 
            });

            // The trailing comma after entry 8 is allowed in a C# array initializer and adds no
            // item, so this list has two entries: 7 at index 0 and 8 at index 1.
            comboBox_ESCAlert.Items.Clear();
            comboBox_ESCAlert.Items.AddRange(new object[]
            {
                A9D_Lan.SetLan_CN_EN[7], 
                A9D_Lan.SetLan_CN_EN[8],
            });

            comboBox_Interfer.Items.Clear();
            comboBox_Interfer.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[7], A9D_Lan.SetLan_CN_EN[8]});

            comboBox_OnDisplay.Items.Clear();
            // Three entries: table entry 7 at index 0, then 9 and 10. Entry 8, which follows 7 in
            // the two-item lists around it, is left out here.
            comboBox_OnDisplay.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[7], A9D_Lan.SetLan_CN_EN[9], A9D_Lan.SetLan_CN_EN[10]});

            comboBox_BackLight.Items.Clear();
            comboBox_BackLight.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[7], A9D_Lan.SetLan_CN_EN[8]});

            comboBox_KeyLock.Items.Clear();
            comboBox_KeyLock.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[7], A9D_Lan.SetLan_CN_EN[8]});

            // comboBox_TOT and comboBox_TOTWarning both swap the same literal for table entry 7,
            // so both start with the same text as the rebuilt two-item lists.
            comboBox_TOT.Items.Remove("关");
            comboBox_TOT.Items.Insert(0, A9D_Lan.SetLan_CN_EN[7]);

            comboBox_TOTWarning.Items.Remove("关");
            comboBox_TOTWarning.Items.Insert(0, A9D_Lan.SetLan_CN_EN[7]);

            comboBox_VOX.Items.Clear();
            comboBox_VOX.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[7], A9D_Lan.SetLan_CN_EN[8]});

            comboBox_VoicePrompt.Items.Clear();
            // Unlike the neighbouring two-item lists, the second item is table entry 6 rather than
            // 8, so index 1 here shows the same text as index 1 of comboBox_MenuLanguage.
            comboBox_VoicePrompt.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[7], A9D_Lan.SetLan_CN_EN[6]});

            comboBox_ToneModel.Items.Clear();
            // A list with four items maps to selected indexes 0 to 3.
            comboBox_ToneModel.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[7], A9D_Lan.SetLan_CN_EN[11], A9D_Lan.SetLan_CN_EN[12], A9D_Lan.SetLan_CN_EN[13]});

            // Table entries 15 to 17 fill indexes 0 to 2. Entry 14, which sits just before them in
            // the table, is used by A9D_LanValue_Array[1] instead.
            comboBox_TxDesCH.Items.Clear();
            comboBox_TxDesCH.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[15], A9D_Lan.SetLan_CN_EN[16], A9D_Lan.SetLan_CN_EN[17]});

            comboBox_ScanModel.Items.Clear();
            comboBox_ScanModel.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[18], A9D_Lan.SetLan_CN_EN[19]});

            // This list has 18 items: entry 0, entries 20 to 30, then entries 35 to 40. Entries 31
            // to 34 are skipped, so index 12 shows entry 35 and the last index, 17, shows entry
            // 40.
            comboBox_SPSB1.Items.Clear();
            comboBox_SPSB1.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[0], A9D_Lan.SetLan_CN_EN[20], A9D_Lan.SetLan_CN_EN[21],
                A9D_Lan.SetLan_CN_EN[22],A9D_Lan.SetLan_CN_EN[23],A9D_Lan.SetLan_CN_EN[24],A9D_Lan.SetLan_CN_EN[25],
                A9D_Lan.SetLan_CN_EN[26],A9D_Lan.SetLan_CN_EN[27],A9D_Lan.SetLan_CN_EN[28],A9D_Lan.SetLan_CN_EN[29],
                A9D_Lan.SetLan_CN_EN[30],A9D_Lan.SetLan_CN_EN[35],A9D_Lan.SetLan_CN_EN[36],A9D_Lan.SetLan_CN_EN[37],
                A9D_Lan.SetLan_CN_EN[38],A9D_Lan.SetLan_CN_EN[39],
                A9D_Lan.SetLan_CN_EN[40]});

            // Same 18-item sequence as comboBox_SPSB1, so the same index shows the same text in
            // both lists.
            comboBox_SPSB2.Items.Clear();
            comboBox_SPSB2.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[0], A9D_Lan.SetLan_CN_EN[20], A9D_Lan.SetLan_CN_EN[21],
                A9D_Lan.SetLan_CN_EN[22],A9D_Lan.SetLan_CN_EN[23],A9D_Lan.SetLan_CN_EN[24],A9D_Lan.SetLan_CN_EN[25],
                A9D_Lan.SetLan_CN_EN[26],A9D_Lan.SetLan_CN_EN[27],A9D_Lan.SetLan_CN_EN[28],A9D_Lan.SetLan_CN_EN[29],
                A9D_Lan.SetLan_CN_EN[30],A9D_Lan.SetLan_CN_EN[35],A9D_Lan.SetLan_CN_EN[36],A9D_Lan.SetLan_CN_EN[37],
                A9D_Lan.SetLan_CN_EN[38],A9D_Lan.SetLan_CN_EN[39],
                A9D_Lan.SetLan_CN_EN[40]});

            // This list has 19 items because entry 34 is included before 35 to 40. From index 12
            // on, the same index shows different text than in the SB lists. For example, index 12
            // is entry 34 here but entry 35 in comboBox_SPSB1, and index 18 here matches index 17
            // there.
            comboBox_SPA.Items.Clear();
            comboBox_SPA.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[0], A9D_Lan.SetLan_CN_EN[20], A9D_Lan.SetLan_CN_EN[21],
                A9D_Lan.SetLan_CN_EN[22],A9D_Lan.SetLan_CN_EN[23],A9D_Lan.SetLan_CN_EN[24],A9D_Lan.SetLan_CN_EN[25],
                A9D_Lan.SetLan_CN_EN[26],A9D_Lan.SetLan_CN_EN[27],A9D_Lan.SetLan_CN_EN[28],A9D_Lan.SetLan_CN_EN[29],
                A9D_Lan.SetLan_CN_EN[30],A9D_Lan.SetLan_CN_EN[34],A9D_Lan.SetLan_CN_EN[35],A9D_Lan.SetLan_CN_EN[36],
                A9D_Lan.SetLan_CN_EN[37],A9D_Lan.SetLan_CN_EN[38],A9D_Lan.SetLan_CN_EN[39],
                A9D_Lan.SetLan_CN_EN[40]});

            comboBox_SPB.Items.Clear();
            comboBox_SPB.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[0], A9D_Lan.SetLan_CN_EN[20], A9D_Lan.SetLan_CN_EN[21],
                A9D_Lan.SetLan_CN_EN[22],A9D_Lan.SetLan_CN_EN[23],A9D_Lan.SetLan_CN_EN[24],A9D_Lan.SetLan_CN_EN[25],
                A9D_Lan.SetLan_CN_EN[26],A9D_Lan.SetLan_CN_EN[27],A9D_Lan.SetLan_CN_EN[28],A9D_Lan.SetLan_CN_EN[29],
                A9D_Lan.SetLan_CN_EN[30],A9D_Lan.SetLan_CN_EN[34],A9D_Lan.SetLan_CN_EN[35],A9D_Lan.SetLan_CN_EN[36],
                A9D_Lan.SetLan_CN_EN[37],A9D_Lan.SetLan_CN_EN[38],A9D_Lan.SetLan_CN_EN[39],
                A9D_Lan.SetLan_CN_EN[40]});

            comboBox_SPC.Items.Clear();
            comboBox_SPC.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[0], A9D_Lan.SetLan_CN_EN[20], A9D_Lan.SetLan_CN_EN[21],
                A9D_Lan.SetLan_CN_EN[22],A9D_Lan.SetLan_CN_EN[23],A9D_Lan.SetLan_CN_EN[24],A9D_Lan.SetLan_CN_EN[25],
                A9D_Lan.SetLan_CN_EN[26],A9D_Lan.SetLan_CN_EN[27],A9D_Lan.SetLan_CN_EN[28],A9D_Lan.SetLan_CN_EN[29],
                A9D_Lan.SetLan_CN_EN[30],A9D_Lan.SetLan_CN_EN[34],A9D_Lan.SetLan_CN_EN[35],A9D_Lan.SetLan_CN_EN[36],
                A9D_Lan.SetLan_CN_EN[37],A9D_Lan.SetLan_CN_EN[38],A9D_Lan.SetLan_CN_EN[39],
                A9D_Lan.SetLan_CN_EN[40]});

            // The LP lists repeat the SP lists exactly. LPSB1 and LPSB2 take the 18-item sequence
            // without entry 34.
            comboBox_LPSB1.Items.Clear();
            comboBox_LPSB1.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[0], A9D_Lan.SetLan_CN_EN[20], A9D_Lan.SetLan_CN_EN[21],
                A9D_Lan.SetLan_CN_EN[22],A9D_Lan.SetLan_CN_EN[23],A9D_Lan.SetLan_CN_EN[24],A9D_Lan.SetLan_CN_EN[25],
                A9D_Lan.SetLan_CN_EN[26],A9D_Lan.SetLan_CN_EN[27],A9D_Lan.SetLan_CN_EN[28],A9D_Lan.SetLan_CN_EN[29],
                A9D_Lan.SetLan_CN_EN[30],A9D_Lan.SetLan_CN_EN[35],A9D_Lan.SetLan_CN_EN[36],A9D_Lan.SetLan_CN_EN[37],
                A9D_Lan.SetLan_CN_EN[38],A9D_Lan.SetLan_CN_EN[39],
                A9D_Lan.SetLan_CN_EN[40]});

            comboBox_LPSB2.Items.Clear();
            comboBox_LPSB2.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[0], A9D_Lan.SetLan_CN_EN[20], A9D_Lan.SetLan_CN_EN[21],
                A9D_Lan.SetLan_CN_EN[22],A9D_Lan.SetLan_CN_EN[23],A9D_Lan.SetLan_CN_EN[24],A9D_Lan.SetLan_CN_EN[25],
                A9D_Lan.SetLan_CN_EN[26],A9D_Lan.SetLan_CN_EN[27],A9D_Lan.SetLan_CN_EN[28],A9D_Lan.SetLan_CN_EN[29],
                A9D_Lan.SetLan_CN_EN[30],A9D_Lan.SetLan_CN_EN[35],A9D_Lan.SetLan_CN_EN[36],A9D_Lan.SetLan_CN_EN[37],
                A9D_Lan.SetLan_CN_EN[38],A9D_Lan.SetLan_CN_EN[39],
                A9D_Lan.SetLan_CN_EN[40]});

            // LPA, LPB and LPC take the 19-item sequence that includes entry 34, matching SPA, SPB
            // and SPC index for index.
            comboBox_LPA.Items.Clear();
            comboBox_LPA.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[0], A9D_Lan.SetLan_CN_EN[20], A9D_Lan.SetLan_CN_EN[21],
                A9D_Lan.SetLan_CN_EN[22],A9D_Lan.SetLan_CN_EN[23],A9D_Lan.SetLan_CN_EN[24],A9D_Lan.SetLan_CN_EN[25],
                A9D_Lan.SetLan_CN_EN[26],A9D_Lan.SetLan_CN_EN[27],A9D_Lan.SetLan_CN_EN[28],A9D_Lan.SetLan_CN_EN[29],
                A9D_Lan.SetLan_CN_EN[30],A9D_Lan.SetLan_CN_EN[34],A9D_Lan.SetLan_CN_EN[35],A9D_Lan.SetLan_CN_EN[36],
                A9D_Lan.SetLan_CN_EN[37],A9D_Lan.SetLan_CN_EN[38],A9D_Lan.SetLan_CN_EN[39],
                A9D_Lan.SetLan_CN_EN[40]});

            comboBox_LPB.Items.Clear();
            comboBox_LPB.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[0], A9D_Lan.SetLan_CN_EN[20], A9D_Lan.SetLan_CN_EN[21],
                A9D_Lan.SetLan_CN_EN[22],A9D_Lan.SetLan_CN_EN[23],A9D_Lan.SetLan_CN_EN[24],A9D_Lan.SetLan_CN_EN[25],
                A9D_Lan.SetLan_CN_EN[26],A9D_Lan.SetLan_CN_EN[27],A9D_Lan.SetLan_CN_EN[28],A9D_Lan.SetLan_CN_EN[29],
                A9D_Lan.SetLan_CN_EN[30],A9D_Lan.SetLan_CN_EN[34],A9D_Lan.SetLan_CN_EN[35],A9D_Lan.SetLan_CN_EN[36],
                A9D_Lan.SetLan_CN_EN[37],A9D_Lan.SetLan_CN_EN[38],A9D_Lan.SetLan_CN_EN[39],
                A9D_Lan.SetLan_CN_EN[40]});

            comboBox_LPC.Items.Clear();
            comboBox_LPC.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[0], A9D_Lan.SetLan_CN_EN[20], A9D_Lan.SetLan_CN_EN[21],
                A9D_Lan.SetLan_CN_EN[22],A9D_Lan.SetLan_CN_EN[23],A9D_Lan.SetLan_CN_EN[24],A9D_Lan.SetLan_CN_EN[25],
                A9D_Lan.SetLan_CN_EN[26],A9D_Lan.SetLan_CN_EN[27],A9D_Lan.SetLan_CN_EN[28],A9D_Lan.SetLan_CN_EN[29],
                A9D_Lan.SetLan_CN_EN[30],A9D_Lan.SetLan_CN_EN[34],A9D_Lan.SetLan_CN_EN[35],A9D_Lan.SetLan_CN_EN[36],
                A9D_Lan.SetLan_CN_EN[37],A9D_Lan.SetLan_CN_EN[38],A9D_Lan.SetLan_CN_EN[39],
                A9D_Lan.SetLan_CN_EN[40]});

            comboBox_StunType.Items.Clear();
            comboBox_StunType.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[52], A9D_Lan.SetLan_CN_EN[53]});

            // Swaps a different literal from the one removed above, and puts table entry 0 at
            // index 0. This matches the first item of the rebuilt comboBox_ReverseBurst and SP/LP
            // lists.
            comboBox_WakeupHead.Items.Remove("无");
            comboBox_WakeupHead.Items.Insert(0, A9D_Lan.SetLan_CN_EN[0]);

            comboBox_RepeatModel.Items.Clear();
            comboBox_RepeatModel.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[54], A9D_Lan.SetLan_CN_EN[55]});

            comboBox_CHType.Items.Clear();
            // Table entry 60 is index 0 and entry 44 is index 1. Entry 44 also fills
            // A9D_LanValue_Array[7] below.
            comboBox_CHType.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[60], A9D_Lan.SetLan_CN_EN[44]});

            comboBox_TxPW.Items.Clear();
            comboBox_TxPW.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[61], A9D_Lan.SetLan_CN_EN[62]});

            // comboBox_RxPL and comboBox_TxPL get the same first-entry swap as
            // comboBox_WakeupHead, with the same literal and table entry 0.
            comboBox_RxPL.Items.Remove("无");
            comboBox_RxPL.Items.Insert(0, A9D_Lan.SetLan_CN_EN[0]);

            comboBox_TxPL.Items.Remove("无");
            comboBox_TxPL.Items.Insert(0, A9D_Lan.SetLan_CN_EN[0]);

            comboBox_BandWidth.Items.Clear();
            comboBox_BandWidth.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[64], A9D_Lan.SetLan_CN_EN[65]});

            comboBox_PTTID.Items.Clear();
            comboBox_PTTID.Items.AddRange(new object[] { A9D_Lan.SetLan_CN_EN[0], A9D_Lan.SetLan_CN_EN[66] });

            //载波
            comboBox_SquelchModel.Items.Remove("载波");
            // Only the first entry is replaced, with table entry 67. The same text is index 1 in
            // both comboBox_AnaLock and comboBox_DigLock below.
            comboBox_SquelchModel.Items.Insert(0, A9D_Lan.SetLan_CN_EN[67]);

            //模拟解码
            comboBox_AnaLock.Items.Clear();
            // Four items: entry 7 at index 0, then 67, 68 and 69 at indexes 1 to 3.
            comboBox_AnaLock.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[7], A9D_Lan.SetLan_CN_EN[67], A9D_Lan.SetLan_CN_EN[68], A9D_Lan.SetLan_CN_EN[69]});

            //DMR颜色码
            comboBox_RxColourCode.Items.Remove("自动");
            // The receive and transmit colour code lists are swapped the same way, so both get
            // table entry 70 at index 0 and keep their other entries.
            comboBox_RxColourCode.Items.Insert(0, A9D_Lan.SetLan_CN_EN[70]);
            comboBox_TxColourCode.Items.Remove("自动");
            comboBox_TxColourCode.Items.Insert(0, A9D_Lan.SetLan_CN_EN[70]);

            //数字解码 
            comboBox_DigLock.Items.Clear();
            // The trailing comma adds no item, so this list has three entries. Indexes 0 and 1
            // match comboBox_AnaLock (entries 7 and 67), but index 2 is entry 71 rather than 68.
            comboBox_DigLock.Items.AddRange(new object[]{A9D_Lan.SetLan_CN_EN[7], A9D_Lan.SetLan_CN_EN[67], A9D_Lan.SetLan_CN_EN[71],});

            // A9D_LanValue_Array must have at least 68 slots, indexes 0 to 67. The table indexes
            // are not contiguous. Slot 0 takes entry 0, slot 1 takes entry 14, and slots 2 to 6
            // take entries 72 to 76 (slot plus 70). For example, slot 4 reads entry 74.
            A9D_LanValue_Array[0] = A9D_Lan.SetLan_CN_EN[0];
            A9D_LanValue_Array[1] = A9D_Lan.SetLan_CN_EN[14];
            A9D_LanValue_Array[2] = A9D_Lan.SetLan_CN_EN[72];
            A9D_LanValue_Array[3] = A9D_Lan.SetLan_CN_EN[73];
            A9D_LanValue_Array[4] = A9D_Lan.SetLan_CN_EN[74];
            A9D_LanValue_Array[5] = A9D_Lan.SetLan_CN_EN[75];
            A9D_LanValue_Array[6] = A9D_Lan.SetLan_CN_EN[76];
            // Slots 7 to 14 take entries 44 to 51 in order (slot plus 37). For example, slot 10
            // reads entry 47.
            A9D_LanValue_Array[7] = A9D_Lan.SetLan_CN_EN[44];
            A9D_LanValue_Array[8] = A9D_Lan.SetLan_CN_EN[45];
            A9D_LanValue_Array[9] = A9D_Lan.SetLan_CN_EN[46];
            A9D_LanValue_Array[10] = A9D_Lan.SetLan_CN_EN[47];
            A9D_LanValue_Array[11] = A9D_Lan.SetLan_CN_EN[48];
            A9D_LanValue_Array[12] = A9D_Lan.SetLan_CN_EN[49];
            A9D_LanValue_Array[13] = A9D_Lan.SetLan_CN_EN[50];
            A9D_LanValue_Array[14] = A9D_Lan.SetLan_CN_EN[51];
            // Slots 15 to 18 take entries 56 to 59. Slots 19 to 25 then jump to entries 77 to 83,
            // resuming right after 72 to 76 used for slots 2 to 6.
            A9D_LanValue_Array[15] = A9D_Lan.SetLan_CN_EN[56];
            A9D_LanValue_Array[16] = A9D_Lan.SetLan_CN_EN[57];
            A9D_LanValue_Array[17] = A9D_Lan.SetLan_CN_EN[58];
            A9D_LanValue_Array[18] = A9D_Lan.SetLan_CN_EN[59];
            A9D_LanValue_Array[19] = A9D_Lan.SetLan_CN_EN[77];
            A9D_LanValue_Array[20] = A9D_Lan.SetLan_CN_EN[78];
            A9D_LanValue_Array[21] = A9D_Lan.SetLan_CN_EN[79];
            A9D_LanValue_Array[22] = A9D_Lan.SetLan_CN_EN[80];
            A9D_LanValue_Array[23] = A9D_Lan.SetLan_CN_EN[81];
            A9D_LanValue_Array[24] = A9D_Lan.SetLan_CN_EN[82];
            A9D_LanValue_Array[25] = A9D_Lan.SetLan_CN_EN[83];
            // Slot 26 is the only slot that reads entry 63, which is not used anywhere else in
            // this method.
            A9D_LanValue_Array[26] = A9D_Lan.SetLan_CN_EN[63];
            // Slots 27 to 64 read entries 122 to 159, each slot reading its own number plus 95.
            // For example, slot 40 reads entry 135 and slot 64 reads entry 159.
            A9D_LanValue_Array[27] = A9D_Lan.SetLan_CN_EN[122];
            A9D_LanValue_Array[28] = A9D_Lan.SetLan_CN_EN[123];
            A9D_LanValue_Array[29] = A9D_Lan.SetLan_CN_EN[124];
            A9D_LanValue_Array[30] = A9D_Lan.SetLan_CN_EN[125];
            A9D_LanValue_Array[31] = A9D_Lan.SetLan_CN_EN[126];
            A9D_LanValue_Array[32] = A9D_Lan.SetLan_CN_EN[127];
            A9D_LanValue_Array[33] = A9D_Lan.SetLan_CN_EN[128];
            A9D_LanValue_Array[34] = A9D_Lan.SetLan_CN_EN[129];
            A9D_LanValue_Array[35] = A9D_Lan.SetLan_CN_EN[130];
            A9D_LanValue_Array[36] = A9D_Lan.SetLan_CN_EN[131];
            A9D_LanValue_Array[37] = A9D_Lan.SetLan_CN_EN[132];
            A9D_LanValue_Array[38] = A9D_Lan.SetLan_CN_EN[133];
            A9D_LanValue_Array[39] = A9D_Lan.SetLan_CN_EN[134];
            A9D_LanValue_Array[40] = A9D_Lan.SetLan_CN_EN[135];
            A9D_LanValue_Array[41] = A9D_Lan.SetLan_CN_EN[136];
            A9D_LanValue_Array[42] = A9D_Lan.SetLan_CN_EN[137];
            A9D_LanValue_Array[43] = A9D_Lan.SetLan_CN_EN[138];
            A9D_LanValue_Array[44] = A9D_Lan.SetLan_CN_EN[139];
            A9D_LanValue_Array[45] = A9D_Lan.SetLan_CN_EN[140];
            A9D_LanValue_Array[46] = A9D_Lan.SetLan_CN_EN[141];
            A9D_LanValue_Array[47] = A9D_Lan.SetLan_CN_EN[142];
            A9D_LanValue_Array[48] = A9D_Lan.SetLan_CN_EN[143];
            A9D_LanValue_Array[49] = A9D_Lan.SetLan_CN_EN[144];
            A9D_LanValue_Array[50] = A9D_Lan.SetLan_CN_EN[145];
            A9D_LanValue_Array[51] = A9D_Lan.SetLan_CN_EN[146];
            A9D_LanValue_Array[52] = A9D_Lan.SetLan_CN_EN[147];
            A9D_LanValue_Array[53] = A9D_Lan.SetLan_CN_EN[148];
            A9D_LanValue_Array[54] = A9D_Lan.SetLan_CN_EN[149];
            A9D_LanValue_Array[55] = A9D_Lan.SetLan_CN_EN[150];
            A9D_LanValue_Array[56] = A9D_Lan.SetLan_CN_EN[151];
            A9D_LanValue_Array[57] = A9D_Lan.SetLan_CN_EN[152];
            A9D_LanValue_Array[58] = A9D_Lan.SetLan_CN_EN[153];
            A9D_LanValue_Array[59] = A9D_Lan.SetLan_CN_EN[154];
            A9D_LanValue_Array[60] = A9D_Lan.SetLan_CN_EN[155];
            A9D_LanValue_Array[61] = A9D_Lan.SetLan_CN_EN[156];
            A9D_LanValue_Array[62] = A9D_Lan.SetLan_CN_EN[157];
            A9D_LanValue_Array[63] = A9D_Lan.SetLan_CN_EN[158];
            A9D_LanValue_Array[64] = A9D_Lan.SetLan_CN_EN[159];
            // After the run of slots 27 to 64, slot 65 steps back to entry 116, and slots 66 and
            // 67 read entries 166 and 167. Entry 167 is the highest table index this method reads.
            A9D_LanValue_Array[65] = A9D_Lan.SetLan_CN_EN[116];
            A9D_LanValue_Array[66] = A9D_Lan.SetLan_CN_EN[166];
            A9D_LanValue_Array[67] = A9D_Lan.SetLan_CN_EN[167];
        }
    }
}
