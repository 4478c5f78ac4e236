/*
 * Relabels the form's drop-down lists and a position-indexed label table from the current
 * language's string table, A9DA_Lan.SetLan_CN_EN, which is read by fixed slot numbers. The one
 * method fills lists in two ways. Most lists are emptied and refilled in full. A few keep their
 * other entries and only have their first entry swapped, by removing a fixed Chinese literal and
 * inserting the translated slot at position 0. It ends by filling A9DA_LanValue_Array position by
 * position for the extra-functions page, so every label lands at a set index that a selected index
 * or lookup maps to.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO.Ports;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        /// <summary>
        /// Run this only after SetLan_CN_EN holds the chosen language, since every label here is
        /// read from it. It reads slots up to 167 and writes A9DA_LanValue_Array up to position 67,
        /// so the table needs at least 168 entries and the array at least 68; otherwise an
        /// IndexOutOfRangeException stops the refresh part-way, with some lists already relabelled.
        /// Items.Clear also drops each rebuilt list's current selection, so any selected value has
        /// to be set again after this call.
        /// </summary>
        private void A9DA_Com_Items_Updata()
        {
            //使下拉选择框更新成对应语言2017.12.14
            comboBox_SBatModel.Items.Remove("关");comboBox_SBatModel.Items.Insert(0,A9DA_Lan.SetLan_CN_EN[7]);//"关"
            // Four entries, slot 0 first and then slots 1 to 3 in order, so selected index 2 shows
            // slot 2.
            comboBox_ReverseBurst.Items.Clear();comboBox_ReverseBurst.Items.AddRange(new object[] {A9DA_Lan.SetLan_CN_EN[0], //"无";
                                                                                                A9DA_Lan.SetLan_CN_EN[1],//"逆向突发1";
                                                                                                A9DA_Lan.SetLan_CN_EN[2],//"逆向突发2";
                                                                                                A9DA_Lan.SetLan_CN_EN[3]});//"逆向突发3"});
            // Items.Remove matches only the exact literal. When the first entry is already a
            // translated label it removes nothing, yet Insert still places the translated slot at
            // position 0.
            comboBox_MenuReTime.Items.Remove("无限制");comboBox_MenuReTime.Items.Insert(0,A9DA_Lan.SetLan_CN_EN[4]);//"无限制"
            // The list index follows this order: index 0 is slot 5 and index 1 is slot 6.
            comboBox_MenuLanguage.Items.Clear();comboBox_MenuLanguage.Items.AddRange(new object[] {A9DA_Lan.SetLan_CN_EN[5], //"中文";
                                                                                                 A9DA_Lan.SetLan_CN_EN[6] });//"英文"
            // The off/on pairs here and in the interference, backlight, key-lock and VOX lists all
            // put slot 7 at index 0 and slot 8 at index 1.
            comboBox_ESCAlert.Items.Clear();comboBox_ESCAlert.Items.AddRange(new object[] {A9DA_Lan.SetLan_CN_EN[7], //"关"
                                                                                           A9DA_Lan.SetLan_CN_EN[8]});//"开"});
            comboBox_Interfer.Items.Clear(); comboBox_Interfer.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[7], A9DA_Lan.SetLan_CN_EN[8] });
            // Three entries: slot 7 at index 0, then slots 9 and 10 at indices 1 and 2.
            comboBox_OnDisplay.Items.Clear();comboBox_OnDisplay.Items.AddRange(new object[] {A9DA_Lan.SetLan_CN_EN[7], //"关"
                                                                                             A9DA_Lan.SetLan_CN_EN[9], //"电压"
                                                                                             A9DA_Lan.SetLan_CN_EN[10] });//"图片"});
            comboBox_BackLight.Items.Clear(); comboBox_BackLight.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[7], A9DA_Lan.SetLan_CN_EN[8] });
            comboBox_KeyLock.Items.Clear(); comboBox_KeyLock.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[7], A9DA_Lan.SetLan_CN_EN[8] });

            // TOT and its warning keep their other entries and replace only the literal first
            // entry with slot 7. Later indices do not shift as long as that literal sat at
            // position 0.
            comboBox_TOT.Items.Remove("关");
            comboBox_TOT.Items.Insert(0, A9DA_Lan.SetLan_CN_EN[7]);
            comboBox_TOTWarning.Items.Remove("关");
            comboBox_TOTWarning.Items.Insert(0, A9DA_Lan.SetLan_CN_EN[7]);

            comboBox_VOX.Items.Clear(); comboBox_VOX.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[7], A9DA_Lan.SetLan_CN_EN[8] });
            comboBox_VoicePrompt.Items.Clear(); comboBox_VoicePrompt.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[7], A9DA_Lan.SetLan_CN_EN[6] });
            // The entry order, off first and then these three, is the stored tone mode value.
            comboBox_ToneModel.Items.Clear(); comboBox_ToneModel.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[7],A9DA_Lan.SetLan_CN_EN[11], A9DA_Lan.SetLan_CN_EN[12],A9DA_Lan.SetLan_CN_EN[13] });
            // Three entries from slots 15, 16 and 17, at indices 0 to 2.
            comboBox_TxDesCH.Items.Clear(); comboBox_TxDesCH.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[15], A9DA_Lan.SetLan_CN_EN[16], A9DA_Lan.SetLan_CN_EN[17] });
            // Two entries, slots 18 and 19.
            comboBox_ScanModel.Items.Clear(); comboBox_ScanModel.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[18], A9DA_Lan.SetLan_CN_EN[19] });
            // A 19-entry list: slot 0, then slots 20 to 30, then slots 34 to 40, with slots 31 to
            // 33 skipped. Index 11 therefore shows slot 30 and index 12 shows slot 34. The seven
            // lists below are given the same contents in the same order, so a given index means
            // the same label in all eight.
            comboBox_SPSB1.Items.Clear(); comboBox_SPSB1.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[0], A9DA_Lan.SetLan_CN_EN[20], A9DA_Lan.SetLan_CN_EN[21], A9DA_Lan.SetLan_CN_EN[22], A9DA_Lan.SetLan_CN_EN[23], A9DA_Lan.SetLan_CN_EN[24], A9DA_Lan.SetLan_CN_EN[25], A9DA_Lan.SetLan_CN_EN[26], A9DA_Lan.SetLan_CN_EN[27], A9DA_Lan.SetLan_CN_EN[28], A9DA_Lan.SetLan_CN_EN[29], A9DA_Lan.SetLan_CN_EN[30], A9DA_Lan.SetLan_CN_EN[34], A9DA_Lan.SetLan_CN_EN[35], A9DA_Lan.SetLan_CN_EN[36], A9DA_Lan.SetLan_CN_EN[37], A9DA_Lan.SetLan_CN_EN[38], A9DA_Lan.SetLan_CN_EN[39], A9DA_Lan.SetLan_CN_EN[40], });
            comboBox_SPSB2.Items.Clear(); comboBox_SPSB2.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[0], A9DA_Lan.SetLan_CN_EN[20], A9DA_Lan.SetLan_CN_EN[21], A9DA_Lan.SetLan_CN_EN[22], A9DA_Lan.SetLan_CN_EN[23], A9DA_Lan.SetLan_CN_EN[24], A9DA_Lan.SetLan_CN_EN[25], A9DA_Lan.SetLan_CN_EN[26], A9DA_Lan.SetLan_CN_EN[27], A9DA_Lan.SetLan_CN_EN[28], A9DA_Lan.SetLan_CN_EN[29], A9DA_Lan.SetLan_CN_EN[30], A9DA_Lan.SetLan_CN_EN[34], A9DA_Lan.SetLan_CN_EN[35], A9DA_Lan.SetLan_CN_EN[36], A9DA_Lan.SetLan_CN_EN[37], A9DA_Lan.SetLan_CN_EN[38], A9DA_Lan.SetLan_CN_EN[39], A9DA_Lan.SetLan_CN_EN[40], });
            comboBox_SPA.Items.Clear(); comboBox_SPA.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[0], A9DA_Lan.SetLan_CN_EN[20], A9DA_Lan.SetLan_CN_EN[21], A9DA_Lan.SetLan_CN_EN[22], A9DA_Lan.SetLan_CN_EN[23], A9DA_Lan.SetLan_CN_EN[24], A9DA_Lan.SetLan_CN_EN[25], A9DA_Lan.SetLan_CN_EN[26], A9DA_Lan.SetLan_CN_EN[27], A9DA_Lan.SetLan_CN_EN[28], A9DA_Lan.SetLan_CN_EN[29], A9DA_Lan.SetLan_CN_EN[30], A9DA_Lan.SetLan_CN_EN[34], A9DA_Lan.SetLan_CN_EN[35], A9DA_Lan.SetLan_CN_EN[36], A9DA_Lan.SetLan_CN_EN[37], A9DA_Lan.SetLan_CN_EN[38], A9DA_Lan.SetLan_CN_EN[39], A9DA_Lan.SetLan_CN_EN[40], });
            comboBox_SPB.Items.Clear(); comboBox_SPB.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[0], A9DA_Lan.SetLan_CN_EN[20], A9DA_Lan.SetLan_CN_EN[21], A9DA_Lan.SetLan_CN_EN[22], A9DA_Lan.SetLan_CN_EN[23], A9DA_Lan.SetLan_CN_EN[24], A9DA_Lan.SetLan_CN_EN[25], A9DA_Lan.SetLan_CN_EN[26], A9DA_Lan.SetLan_CN_EN[27], A9DA_Lan.SetLan_CN_EN[28], A9DA_Lan.SetLan_CN_EN[29], A9DA_Lan.SetLan_CN_EN[30], A9DA_Lan.SetLan_CN_EN[34], A9DA_Lan.SetLan_CN_EN[35], A9DA_Lan.SetLan_CN_EN[36], A9DA_Lan.SetLan_CN_EN[37], A9DA_Lan.SetLan_CN_EN[38], A9DA_Lan.SetLan_CN_EN[39], A9DA_Lan.SetLan_CN_EN[40], });
            comboBox_SPC.Items.Clear(); comboBox_SPC.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[0], A9DA_Lan.SetLan_CN_EN[20], A9DA_Lan.SetLan_CN_EN[21], A9DA_Lan.SetLan_CN_EN[22], A9DA_Lan.SetLan_CN_EN[23], A9DA_Lan.SetLan_CN_EN[24], A9DA_Lan.SetLan_CN_EN[25], A9DA_Lan.SetLan_CN_EN[26], A9DA_Lan.SetLan_CN_EN[27], A9DA_Lan.SetLan_CN_EN[28], A9DA_Lan.SetLan_CN_EN[29], A9DA_Lan.SetLan_CN_EN[30], A9DA_Lan.SetLan_CN_EN[34], A9DA_Lan.SetLan_CN_EN[35], A9DA_Lan.SetLan_CN_EN[36], A9DA_Lan.SetLan_CN_EN[37], A9DA_Lan.SetLan_CN_EN[38], A9DA_Lan.SetLan_CN_EN[39], A9DA_Lan.SetLan_CN_EN[40], });
            comboBox_LPSB1.Items.Clear(); comboBox_LPSB1.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[0], A9DA_Lan.SetLan_CN_EN[20], A9DA_Lan.SetLan_CN_EN[21], A9DA_Lan.SetLan_CN_EN[22], A9DA_Lan.SetLan_CN_EN[23], A9DA_Lan.SetLan_CN_EN[24], A9DA_Lan.SetLan_CN_EN[25], A9DA_Lan.SetLan_CN_EN[26], A9DA_Lan.SetLan_CN_EN[27], A9DA_Lan.SetLan_CN_EN[28], A9DA_Lan.SetLan_CN_EN[29], A9DA_Lan.SetLan_CN_EN[30], A9DA_Lan.SetLan_CN_EN[34], A9DA_Lan.SetLan_CN_EN[35], A9DA_Lan.SetLan_CN_EN[36], A9DA_Lan.SetLan_CN_EN[37], A9DA_Lan.SetLan_CN_EN[38], A9DA_Lan.SetLan_CN_EN[39], A9DA_Lan.SetLan_CN_EN[40], });
            comboBox_LPSB2.Items.Clear(); comboBox_LPSB2.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[0], A9DA_Lan.SetLan_CN_EN[20], A9DA_Lan.SetLan_CN_EN[21], A9DA_Lan.SetLan_CN_EN[22], A9DA_Lan.SetLan_CN_EN[23], A9DA_Lan.SetLan_CN_EN[24], A9DA_Lan.SetLan_CN_EN[25], A9DA_Lan.SetLan_CN_EN[26], A9DA_Lan.SetLan_CN_EN[27], A9DA_Lan.SetLan_CN_EN[28], A9DA_Lan.SetLan_CN_EN[29], A9DA_Lan.SetLan_CN_EN[30], A9DA_Lan.SetLan_CN_EN[34], A9DA_Lan.SetLan_CN_EN[35], A9DA_Lan.SetLan_CN_EN[36], A9DA_Lan.SetLan_CN_EN[37], A9DA_Lan.SetLan_CN_EN[38], A9DA_Lan.SetLan_CN_EN[39], A9DA_Lan.SetLan_CN_EN[40], });
            comboBox_LPA.Items.Clear(); comboBox_LPA.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[0], A9DA_Lan.SetLan_CN_EN[20], A9DA_Lan.SetLan_CN_EN[21], A9DA_Lan.SetLan_CN_EN[22], A9DA_Lan.SetLan_CN_EN[23], A9DA_Lan.SetLan_CN_EN[24], A9DA_Lan.SetLan_CN_EN[25], A9DA_Lan.SetLan_CN_EN[26], A9DA_Lan.SetLan_CN_EN[27], A9DA_Lan.SetLan_CN_EN[28], A9DA_Lan.SetLan_CN_EN[29], A9DA_Lan.SetLan_CN_EN[30], A9DA_Lan.SetLan_CN_EN[34], A9DA_Lan.SetLan_CN_EN[35], A9DA_Lan.SetLan_CN_EN[36], A9DA_Lan.SetLan_CN_EN[37], A9DA_Lan.SetLan_CN_EN[38], A9DA_Lan.SetLan_CN_EN[39], A9DA_Lan.SetLan_CN_EN[40], });
            comboBox_LPB.Items.Clear(); comboBox_LPB.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[0], A9DA_Lan.SetLan_CN_EN[20], A9DA_Lan.SetLan_CN_EN[21], A9DA_Lan.SetLan_CN_EN[22], A9DA_Lan.SetLan_CN_EN[23], A9DA_Lan.SetLan_CN_EN[24], A9DA_Lan.SetLan_CN_EN[25], A9DA_Lan.SetLan_CN_EN[26], A9DA_Lan.SetLan_CN_EN[27], A9DA_Lan.SetLan_CN_EN[28], A9DA_Lan.SetLan_CN_EN[29], A9DA_Lan.SetLan_CN_EN[30], A9DA_Lan.SetLan_CN_EN[34], A9DA_Lan.SetLan_CN_EN[35], A9DA_Lan.SetLan_CN_EN[36], A9DA_Lan.SetLan_CN_EN[37], A9DA_Lan.SetLan_CN_EN[38], A9DA_Lan.SetLan_CN_EN[39], A9DA_Lan.SetLan_CN_EN[40], });
            comboBox_LPC.Items.Clear(); comboBox_LPC.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[0], A9DA_Lan.SetLan_CN_EN[20], A9DA_Lan.SetLan_CN_EN[21], A9DA_Lan.SetLan_CN_EN[22], A9DA_Lan.SetLan_CN_EN[23], A9DA_Lan.SetLan_CN_EN[24], A9DA_Lan.SetLan_CN_EN[25], A9DA_Lan.SetLan_CN_EN[26], A9DA_Lan.SetLan_CN_EN[27], A9DA_Lan.SetLan_CN_EN[28], A9DA_Lan.SetLan_CN_EN[29], A9DA_Lan.SetLan_CN_EN[30], A9DA_Lan.SetLan_CN_EN[34], A9DA_Lan.SetLan_CN_EN[35], A9DA_Lan.SetLan_CN_EN[36], A9DA_Lan.SetLan_CN_EN[37], A9DA_Lan.SetLan_CN_EN[38], A9DA_Lan.SetLan_CN_EN[39], A9DA_Lan.SetLan_CN_EN[40], });
            // Two entries, slot 52 at index 0 and slot 53 at index 1.
            comboBox_StunType.Items.Clear(); comboBox_StunType.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[52], A9DA_Lan.SetLan_CN_EN[53] });
            // Only the first entry is swapped, from the literal "无" to slot 0. The receive and
            // transmit PL lists below do the same, and their remaining entries stay as they were.
            comboBox_WakeupHead.Items.Remove("无");
            comboBox_WakeupHead.Items.Insert(0, A9DA_Lan.SetLan_CN_EN[0]);
            // Two entries, slots 54 and 55.
            comboBox_RepeatModel.Items.Clear(); comboBox_RepeatModel.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[54], A9DA_Lan.SetLan_CN_EN[55] });
            // Slot 60 at index 0 and slot 44 at index 1. Slot 44 is also position 7 of the label
            // table filled below.
            comboBox_CHType.Items.Clear(); comboBox_CHType.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[60], A9DA_Lan.SetLan_CN_EN[44] });
            // Two entries, slots 61 and 62.
            comboBox_TxPW.Items.Clear(); comboBox_TxPW.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[61], A9DA_Lan.SetLan_CN_EN[62] });
            comboBox_RxPL.Items.Remove("无");
            comboBox_RxPL.Items.Insert(0, A9DA_Lan.SetLan_CN_EN[0]);
            comboBox_TxPL.Items.Remove("无");
            comboBox_TxPL.Items.Insert(0, A9DA_Lan.SetLan_CN_EN[0]);
            // Two entries, slot 64 then slot 65.
            comboBox_BandWidth.Items.Clear(); comboBox_BandWidth.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[64], A9DA_Lan.SetLan_CN_EN[65] });
            // Slot 0 at index 0, slot 66 at index 1.
            comboBox_PTTID.Items.Clear(); comboBox_PTTID.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[0], A9DA_Lan.SetLan_CN_EN[66] });
            // Swaps the literal first entry for slot 67, the same slot used as index 1 of both
            // lock lists below.
            comboBox_SquelchModel.Items.Remove("载波");
            comboBox_SquelchModel.Items.Insert(0, A9DA_Lan.SetLan_CN_EN[67]);
            // Four entries: slot 7, then slots 67, 68 and 69.
            comboBox_AnaLock.Items.Clear(); comboBox_AnaLock.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[7], A9DA_Lan.SetLan_CN_EN[67], A9DA_Lan.SetLan_CN_EN[68], A9DA_Lan.SetLan_CN_EN[69] });
            // Both colour-code lists swap the literal "自动" for slot 70 at index 0 and keep their
            // remaining entries.
            comboBox_RxColourCode.Items.Remove("自动");
            comboBox_RxColourCode.Items.Insert(0, A9DA_Lan.SetLan_CN_EN[70]);
            comboBox_TxColourCode.Items.Remove("自动");
            comboBox_TxColourCode.Items.Insert(0, A9DA_Lan.SetLan_CN_EN[70]);
            // Three entries: slot 7, slot 67, slot 71. The first two match the analog lock list,
            // and only index 2 differs.
            comboBox_DigLock.Items.Clear(); comboBox_DigLock.Items.AddRange(new object[] { A9DA_Lan.SetLan_CN_EN[7], A9DA_Lan.SetLan_CN_EN[67], A9DA_Lan.SetLan_CN_EN[71] });

            //对附加功能页面下拉值进行赋值
            A9DA_LanValue_Array[0] = A9DA_Lan.SetLan_CN_EN[0]; A9DA_LanValue_Array[1] = A9DA_Lan.SetLan_CN_EN[A9DA_PowOnContent_MAXBYTE]; A9DA_LanValue_Array[2] = A9DA_Lan.SetLan_CN_EN[72]; A9DA_LanValue_Array[3] = A9DA_Lan.SetLan_CN_EN[73]; A9DA_LanValue_Array[4] = A9DA_Lan.SetLan_CN_EN[74]; A9DA_LanValue_Array[5] = A9DA_Lan.SetLan_CN_EN[75]; A9DA_LanValue_Array[6] = A9DA_Lan.SetLan_CN_EN[76]; A9DA_LanValue_Array[7] = A9DA_Lan.SetLan_CN_EN[44]; A9DA_LanValue_Array[8] = A9DA_Lan.SetLan_CN_EN[45]; A9DA_LanValue_Array[9] = A9DA_Lan.SetLan_CN_EN[46]; A9DA_LanValue_Array[10] = A9DA_Lan.SetLan_CN_EN[47]; A9DA_LanValue_Array[11] = A9DA_Lan.SetLan_CN_EN[48]; A9DA_LanValue_Array[12] = A9DA_Lan.SetLan_CN_EN[49]; A9DA_LanValue_Array[13] = A9DA_Lan.SetLan_CN_EN[50]; A9DA_LanValue_Array[A9DA_PowOnContent_MAXBYTE] = A9DA_Lan.SetLan_CN_EN[51]; A9DA_LanValue_Array[15] = A9DA_Lan.SetLan_CN_EN[56]; A9DA_LanValue_Array[16] = A9DA_Lan.SetLan_CN_EN[57]; A9DA_LanValue_Array[17] = A9DA_Lan.SetLan_CN_EN[58]; A9DA_LanValue_Array[18] = A9DA_Lan.SetLan_CN_EN[59]; A9DA_LanValue_Array[19] = A9DA_Lan.SetLan_CN_EN[77]; A9DA_LanValue_Array[20] = A9DA_Lan.SetLan_CN_EN[78]; A9DA_LanValue_Array[21] = A9DA_Lan.SetLan_CN_EN[79]; A9DA_LanValue_Array[22] = A9DA_Lan.SetLan_CN_EN[80]; A9DA_LanValue_Array[23] = A9DA_Lan.SetLan_CN_EN[81]; A9DA_LanValue_Array[24] = A9DA_Lan.SetLan_CN_EN[82]; A9DA_LanValue_Array[25] = A9DA_Lan.SetLan_CN_EN[83]; A9DA_LanValue_Array[26] = A9DA_Lan.SetLan_CN_EN[63];
            // The extra-functions table continues here. Each position must keep receiving the same
            // translated slot, because the page reads labels by position.
            A9DA_LanValue_Array[27] = A9DA_Lan.SetLan_CN_EN[122]; A9DA_LanValue_Array[28] = A9DA_Lan.SetLan_CN_EN[123]; A9DA_LanValue_Array[29] = A9DA_Lan.SetLan_CN_EN[124]; A9DA_LanValue_Array[30] = A9DA_Lan.SetLan_CN_EN[125]; A9DA_LanValue_Array[31] = A9DA_Lan.SetLan_CN_EN[126]; A9DA_LanValue_Array[32] = A9DA_Lan.SetLan_CN_EN[127]; A9DA_LanValue_Array[33] = A9DA_Lan.SetLan_CN_EN[128]; A9DA_LanValue_Array[34] = A9DA_Lan.SetLan_CN_EN[129]; A9DA_LanValue_Array[35] = A9DA_Lan.SetLan_CN_EN[130];
            // Positions 27 to 64 take slots at a fixed offset of 95: position 36 gets slot 131 and
            // position 63 gets slot 158. In the earlier run, A9DA_PowOnContent_MAXBYTE serves both
            // as the source slot for position 1 and as the destination index between positions 13
            // and 15. Changing that constant moves both labels.
            A9DA_LanValue_Array[36] = A9DA_Lan.SetLan_CN_EN[131]; A9DA_LanValue_Array[37] = A9DA_Lan.SetLan_CN_EN[132]; A9DA_LanValue_Array[38] = A9DA_Lan.SetLan_CN_EN[133]; A9DA_LanValue_Array[39] = A9DA_Lan.SetLan_CN_EN[134]; A9DA_LanValue_Array[40] = A9DA_Lan.SetLan_CN_EN[135]; A9DA_LanValue_Array[41] = A9DA_Lan.SetLan_CN_EN[136]; A9DA_LanValue_Array[42] = A9DA_Lan.SetLan_CN_EN[137]; A9DA_LanValue_Array[43] = A9DA_Lan.SetLan_CN_EN[138]; A9DA_LanValue_Array[44] = A9DA_Lan.SetLan_CN_EN[139]; A9DA_LanValue_Array[45] = A9DA_Lan.SetLan_CN_EN[140]; A9DA_LanValue_Array[46] = A9DA_Lan.SetLan_CN_EN[141]; A9DA_LanValue_Array[47] = A9DA_Lan.SetLan_CN_EN[142]; A9DA_LanValue_Array[48] = A9DA_Lan.SetLan_CN_EN[143]; A9DA_LanValue_Array[49] = A9DA_Lan.SetLan_CN_EN[144]; A9DA_LanValue_Array[50] = A9DA_Lan.SetLan_CN_EN[145]; A9DA_LanValue_Array[51] = A9DA_Lan.SetLan_CN_EN[146]; A9DA_LanValue_Array[52] = A9DA_Lan.SetLan_CN_EN[147]; A9DA_LanValue_Array[53] = A9DA_Lan.SetLan_CN_EN[148]; A9DA_LanValue_Array[54] = A9DA_Lan.SetLan_CN_EN[149]; A9DA_LanValue_Array[55] = A9DA_Lan.SetLan_CN_EN[150]; A9DA_LanValue_Array[56] = A9DA_Lan.SetLan_CN_EN[151]; A9DA_LanValue_Array[57] = A9DA_Lan.SetLan_CN_EN[152]; A9DA_LanValue_Array[58] = A9DA_Lan.SetLan_CN_EN[153]; A9DA_LanValue_Array[59] = A9DA_Lan.SetLan_CN_EN[154]; A9DA_LanValue_Array[60] = A9DA_Lan.SetLan_CN_EN[155]; A9DA_LanValue_Array[61] = A9DA_Lan.SetLan_CN_EN[156]; A9DA_LanValue_Array[62] = A9DA_Lan.SetLan_CN_EN[157]; A9DA_LanValue_Array[63] = A9DA_Lan.SetLan_CN_EN[158];
            // Position 64 closes the offset-95 run with slot 159.
            A9DA_LanValue_Array[64] = A9DA_Lan.SetLan_CN_EN[159];
            // Position 65 breaks that run and takes slot 116, below the 122 where the run began.
            A9DA_LanValue_Array[65] = A9DA_Lan.SetLan_CN_EN[116];
            // Positions 66 and 67 take slots 166 and 167, passing over slots 160 to 165. Position
            // 67 is the highest written here, which sets the 68-entry minimum for the array.
            A9DA_LanValue_Array[66] = A9DA_Lan.SetLan_CN_EN[166]; A9DA_LanValue_Array[67] = A9DA_Lan.SetLan_CN_EN[167];
        }

    }
}
