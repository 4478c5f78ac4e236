/*
 * Fills the form's drop-down lists and the string array A5D_LanValue_Array with text taken from
 * the table A5D_Lan.SetLan_CN_EN by fixed integer index. Most lists are rebuilt whole: they are
 * cleared, then refilled in a set order. A few lists keep their other entries and swap only their
 * first one, replacing a hard-coded Chinese literal with text from the table. After the lists, 68
 * array slots are copied from scattered table positions. The combo boxes and that array are the
 * only state the code changes, and nothing is returned.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A5DForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs top to bottom with no branches, so every statement runs on every call. The highest
        /// table index read is 167, so SetLan_CN_EN needs at least 168 entries or an
        /// IndexOutOfRangeException stops the method part way. Any lists already handled would then
        /// show the new text, and later lists would still show the old text.
        /// </summary>
        private void A5D_Com_Items_Updata()
        {
            // Remove compares items by equality and does nothing when no item matches. The first
            // slot is swapped cleanly only while the list still holds this exact literal. If it
            // doesn't, the Insert below still adds a new first entry and the old one stays.
            comboBox_SBatModel.Items.Remove("关");
            comboBox_SBatModel.Items.Insert(0, A5D_Lan.SetLan_CN_EN[7]);
            // Clearing before AddRange stops a repeat call from appending a second set of entries.
            // Each entry's position in the array is the index it gets in the list, so changing the
            // array order shifts which index each text sits at.
            comboBox_ReverseBurst.Items.Clear();
            comboBox_ReverseBurst.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[0],
                A5D_Lan.SetLan_CN_EN[1],
                A5D_Lan.SetLan_CN_EN[2],
                A5D_Lan.SetLan_CN_EN[3]});
            // Same swap pattern as the first list, using a different literal. Only index 0 is
            // replaced, and the remaining entries of this list are left as they were.
            comboBox_MenuReTime.Items.Remove("无限制");
            comboBox_MenuReTime.Items.Insert(0, A5D_Lan.SetLan_CN_EN[4]);
            // Table index 6 is used again as the second entry of comboBox_VoicePrompt, so editing
            // that table entry changes both lists.
            comboBox_MenuLanguage.Items.Clear();
            comboBox_MenuLanguage.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[5],
                A5D_Lan.SetLan_CN_EN[6]});
            // Index 7 followed by index 8 is a two-entry pattern repeated for comboBox_Interfer,
            // comboBox_BackLight, comboBox_KeyLock and comboBox_VOX. Index 7 also replaces the
            // literal first entry in the comboBox_SBatModel, comboBox_TOT and comboBox_TOTWarning
            // swaps, so one table edit changes all of these lists.
            comboBox_ESCAlert.Items.Clear();
            comboBox_ESCAlert.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[7],
                A5D_Lan.SetLan_CN_EN[8]});
            comboBox_Interfer.Items.Clear();
            comboBox_Interfer.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[7],
                A5D_Lan.SetLan_CN_EN[8]});
            // Three entries here: index 7, then 9 and 10. Index 7 stays at position 0, the same
            // place it holds in the two-entry lists.
            comboBox_OnDisplay.Items.Clear();
            comboBox_OnDisplay.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[7],
                A5D_Lan.SetLan_CN_EN[9],
                A5D_Lan.SetLan_CN_EN[10]});
            comboBox_BackLight.Items.Clear();
            comboBox_BackLight.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[7],
                A5D_Lan.SetLan_CN_EN[8]});
            comboBox_KeyLock.Items.Clear();
            comboBox_KeyLock.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[7],
                A5D_Lan.SetLan_CN_EN[8]});
            // The same literal is removed from comboBox_SBatModel. Its replacement is index 7, the
            // same first entry the fully rebuilt two-entry lists use.
            comboBox_TOT.Items.Remove("关");
            comboBox_TOT.Items.Insert(0, A5D_Lan.SetLan_CN_EN[7]);
            comboBox_TOTWarning.Items.Remove("关");
            comboBox_TOTWarning.Items.Insert(0, A5D_Lan.SetLan_CN_EN[7]);
            comboBox_VOX.Items.Clear();
            comboBox_VOX.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[7],
                A5D_Lan.SetLan_CN_EN[8]});
            // Unlike the other two-entry lists, the second entry here is index 6 and not index 8.
            comboBox_VoicePrompt.Items.Clear();
            comboBox_VoicePrompt.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[7],
                A5D_Lan.SetLan_CN_EN[6]});
            // Four entries: index 7, then 11, 12 and 13.
            comboBox_ToneModel.Items.Clear();
            comboBox_ToneModel.Items.AddRange(new object[] {
            A5D_Lan.SetLan_CN_EN[7],
            A5D_Lan.SetLan_CN_EN[11],
            A5D_Lan.SetLan_CN_EN[12],
            A5D_Lan.SetLan_CN_EN[13]
            });
            // The indices run 15 to 17, so index 14 is skipped here. Index 14 is read only by
            // A5D_LanValue_Array[1] further down.
            comboBox_TxDesCH.Items.Clear();
            comboBox_TxDesCH.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[15],
                A5D_Lan.SetLan_CN_EN[16],
                A5D_Lan.SetLan_CN_EN[17]});
            comboBox_ScanModel.Items.Clear();
            comboBox_ScanModel.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[18],
                A5D_Lan.SetLan_CN_EN[19] });
            // 18 entries: index 0, then 20 through 30 (11 entries), then 35 through 40 (6
            // entries). Indices 31 to 34 are left out, so position 12 holds index 35.
            // comboBox_SPSB2, comboBox_LPSB1 and comboBox_LPSB2 use this same list.
            comboBox_SPSB1.Items.Clear();
            comboBox_SPSB1.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[0],
                A5D_Lan.SetLan_CN_EN[20],
                A5D_Lan.SetLan_CN_EN[21],
                A5D_Lan.SetLan_CN_EN[22],
                A5D_Lan.SetLan_CN_EN[23],
                A5D_Lan.SetLan_CN_EN[24],
                A5D_Lan.SetLan_CN_EN[25],
                A5D_Lan.SetLan_CN_EN[26],
                A5D_Lan.SetLan_CN_EN[27],
                A5D_Lan.SetLan_CN_EN[28],
                A5D_Lan.SetLan_CN_EN[29],
                A5D_Lan.SetLan_CN_EN[30],
                A5D_Lan.SetLan_CN_EN[35],
                A5D_Lan.SetLan_CN_EN[36],
                A5D_Lan.SetLan_CN_EN[37],
                A5D_Lan.SetLan_CN_EN[38],
                A5D_Lan.SetLan_CN_EN[39],
                A5D_Lan.SetLan_CN_EN[40]});
            comboBox_SPSB2.Items.Clear();
            comboBox_SPSB2.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[0],
                A5D_Lan.SetLan_CN_EN[20],
                A5D_Lan.SetLan_CN_EN[21],
                A5D_Lan.SetLan_CN_EN[22],
                A5D_Lan.SetLan_CN_EN[23],
                A5D_Lan.SetLan_CN_EN[24],
                A5D_Lan.SetLan_CN_EN[25],
                A5D_Lan.SetLan_CN_EN[26],
                A5D_Lan.SetLan_CN_EN[27],
                A5D_Lan.SetLan_CN_EN[28],
                A5D_Lan.SetLan_CN_EN[29],
                A5D_Lan.SetLan_CN_EN[30],
                A5D_Lan.SetLan_CN_EN[35],
                A5D_Lan.SetLan_CN_EN[36],
                A5D_Lan.SetLan_CN_EN[37],
                A5D_Lan.SetLan_CN_EN[38],
                A5D_Lan.SetLan_CN_EN[39],
                A5D_Lan.SetLan_CN_EN[40]});
            // 19 entries. This matches the 18-entry list but adds index 34 after index 30. As a
            // result, position 12 holds index 34 here and index 35 in the 18-entry lists, and
            // every later position is shifted by one. comboBox_SPB, comboBox_SPC, comboBox_LPA,
            // comboBox_LPB and comboBox_LPC are filled the same way.
            comboBox_SPA.Items.Clear();
            comboBox_SPA.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[0],
                A5D_Lan.SetLan_CN_EN[20],
                A5D_Lan.SetLan_CN_EN[21],
                A5D_Lan.SetLan_CN_EN[22],
                A5D_Lan.SetLan_CN_EN[23],
                A5D_Lan.SetLan_CN_EN[24],
                A5D_Lan.SetLan_CN_EN[25],
                A5D_Lan.SetLan_CN_EN[26],
                A5D_Lan.SetLan_CN_EN[27],
                A5D_Lan.SetLan_CN_EN[28],
                A5D_Lan.SetLan_CN_EN[29],
                A5D_Lan.SetLan_CN_EN[30],
                A5D_Lan.SetLan_CN_EN[34],
                A5D_Lan.SetLan_CN_EN[35],
                A5D_Lan.SetLan_CN_EN[36],
                A5D_Lan.SetLan_CN_EN[37],
                A5D_Lan.SetLan_CN_EN[38],
                A5D_Lan.SetLan_CN_EN[39],
                A5D_Lan.SetLan_CN_EN[40]});
            comboBox_SPB.Items.Clear();
            comboBox_SPB.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[0],
                A5D_Lan.SetLan_CN_EN[20],
                A5D_Lan.SetLan_CN_EN[21],
                A5D_Lan.SetLan_CN_EN[22],
                A5D_Lan.SetLan_CN_EN[23],
                A5D_Lan.SetLan_CN_EN[24],
                A5D_Lan.SetLan_CN_EN[25],
                A5D_Lan.SetLan_CN_EN[26],
                A5D_Lan.SetLan_CN_EN[27],
                A5D_Lan.SetLan_CN_EN[28],
                A5D_Lan.SetLan_CN_EN[29],
                A5D_Lan.SetLan_CN_EN[30],
                A5D_Lan.SetLan_CN_EN[34],
                A5D_Lan.SetLan_CN_EN[35],
                A5D_Lan.SetLan_CN_EN[36],
                A5D_Lan.SetLan_CN_EN[37],
                A5D_Lan.SetLan_CN_EN[38],
                A5D_Lan.SetLan_CN_EN[39],
                A5D_Lan.SetLan_CN_EN[40]});
            comboBox_SPC.Items.Clear();
            comboBox_SPC.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[0],
                A5D_Lan.SetLan_CN_EN[20],
                A5D_Lan.SetLan_CN_EN[21],
                A5D_Lan.SetLan_CN_EN[22],
                A5D_Lan.SetLan_CN_EN[23],
                A5D_Lan.SetLan_CN_EN[24],
                A5D_Lan.SetLan_CN_EN[25],
                A5D_Lan.SetLan_CN_EN[26],
                A5D_Lan.SetLan_CN_EN[27],
                A5D_Lan.SetLan_CN_EN[28],
                A5D_Lan.SetLan_CN_EN[29],
                A5D_Lan.SetLan_CN_EN[30],
                A5D_Lan.SetLan_CN_EN[34],
                A5D_Lan.SetLan_CN_EN[35],
                A5D_Lan.SetLan_CN_EN[36],
                A5D_Lan.SetLan_CN_EN[37],
                A5D_Lan.SetLan_CN_EN[38],
                A5D_Lan.SetLan_CN_EN[39],
                A5D_Lan.SetLan_CN_EN[40]});
            // The same 18-entry list as comboBox_SPSB1, starting with index 0 and leaving out
            // index 34.
            comboBox_LPSB1.Items.Clear();
            comboBox_LPSB1.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[0],
                A5D_Lan.SetLan_CN_EN[20],
                A5D_Lan.SetLan_CN_EN[21],
                A5D_Lan.SetLan_CN_EN[22],
                A5D_Lan.SetLan_CN_EN[23],
                A5D_Lan.SetLan_CN_EN[24],
                A5D_Lan.SetLan_CN_EN[25],
                A5D_Lan.SetLan_CN_EN[26],
                A5D_Lan.SetLan_CN_EN[27],
                A5D_Lan.SetLan_CN_EN[28],
                A5D_Lan.SetLan_CN_EN[29],
                A5D_Lan.SetLan_CN_EN[30],
                A5D_Lan.SetLan_CN_EN[35],
                A5D_Lan.SetLan_CN_EN[36],
                A5D_Lan.SetLan_CN_EN[37],
                A5D_Lan.SetLan_CN_EN[38],
                A5D_Lan.SetLan_CN_EN[39],
                A5D_Lan.SetLan_CN_EN[40]});
            comboBox_LPSB2.Items.Clear();
            comboBox_LPSB2.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[0],
                A5D_Lan.SetLan_CN_EN[20],
                A5D_Lan.SetLan_CN_EN[21],
                A5D_Lan.SetLan_CN_EN[22],
                A5D_Lan.SetLan_CN_EN[23],
                A5D_Lan.SetLan_CN_EN[24],
                A5D_Lan.SetLan_CN_EN[25],
                A5D_Lan.SetLan_CN_EN[26],
                A5D_Lan.SetLan_CN_EN[27],
                A5D_Lan.SetLan_CN_EN[28],
                A5D_Lan.SetLan_CN_EN[29],
                A5D_Lan.SetLan_CN_EN[30],
                A5D_Lan.SetLan_CN_EN[35],
                A5D_Lan.SetLan_CN_EN[36],
                A5D_Lan.SetLan_CN_EN[37],
                A5D_Lan.SetLan_CN_EN[38],
                A5D_Lan.SetLan_CN_EN[39],
                A5D_Lan.SetLan_CN_EN[40]});
            // The same 19-entry list as comboBox_SPA, with index 34 at position 12.
            comboBox_LPA.Items.Clear();
            comboBox_LPA.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[0],
                A5D_Lan.SetLan_CN_EN[20],
                A5D_Lan.SetLan_CN_EN[21],
                A5D_Lan.SetLan_CN_EN[22],
                A5D_Lan.SetLan_CN_EN[23],
                A5D_Lan.SetLan_CN_EN[24],
                A5D_Lan.SetLan_CN_EN[25],
                A5D_Lan.SetLan_CN_EN[26],
                A5D_Lan.SetLan_CN_EN[27],
                A5D_Lan.SetLan_CN_EN[28],
                A5D_Lan.SetLan_CN_EN[29],
                A5D_Lan.SetLan_CN_EN[30],
                A5D_Lan.SetLan_CN_EN[34],
                A5D_Lan.SetLan_CN_EN[35],
                A5D_Lan.SetLan_CN_EN[36],
                A5D_Lan.SetLan_CN_EN[37],
                A5D_Lan.SetLan_CN_EN[38],
                A5D_Lan.SetLan_CN_EN[39],
                A5D_Lan.SetLan_CN_EN[40]});
            comboBox_LPB.Items.Clear();
            comboBox_LPB.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[0],
                A5D_Lan.SetLan_CN_EN[20],
                A5D_Lan.SetLan_CN_EN[21],
                A5D_Lan.SetLan_CN_EN[22],
                A5D_Lan.SetLan_CN_EN[23],
                A5D_Lan.SetLan_CN_EN[24],
                A5D_Lan.SetLan_CN_EN[25],
                A5D_Lan.SetLan_CN_EN[26],
                A5D_Lan.SetLan_CN_EN[27],
                A5D_Lan.SetLan_CN_EN[28],
                A5D_Lan.SetLan_CN_EN[29],
                A5D_Lan.SetLan_CN_EN[30],
                A5D_Lan.SetLan_CN_EN[34],
                A5D_Lan.SetLan_CN_EN[35],
                A5D_Lan.SetLan_CN_EN[36],
                A5D_Lan.SetLan_CN_EN[37],
                A5D_Lan.SetLan_CN_EN[38],
                A5D_Lan.SetLan_CN_EN[39],
                A5D_Lan.SetLan_CN_EN[40]});
            comboBox_LPC.Items.Clear();
            comboBox_LPC.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[0],
                A5D_Lan.SetLan_CN_EN[20],
                A5D_Lan.SetLan_CN_EN[21],
                A5D_Lan.SetLan_CN_EN[22],
                A5D_Lan.SetLan_CN_EN[23],
                A5D_Lan.SetLan_CN_EN[24],
                A5D_Lan.SetLan_CN_EN[25],
                A5D_Lan.SetLan_CN_EN[26],
                A5D_Lan.SetLan_CN_EN[27],
                A5D_Lan.SetLan_CN_EN[28],
                A5D_Lan.SetLan_CN_EN[29],
                A5D_Lan.SetLan_CN_EN[30],
                A5D_Lan.SetLan_CN_EN[34],
                A5D_Lan.SetLan_CN_EN[35],
                A5D_Lan.SetLan_CN_EN[36],
                A5D_Lan.SetLan_CN_EN[37],
                A5D_Lan.SetLan_CN_EN[38],
                A5D_Lan.SetLan_CN_EN[39],
                A5D_Lan.SetLan_CN_EN[40]});
            // Indices 52 and 53 appear only here. Indices 41 to 43 are not read anywhere in this
            // method.
            comboBox_StunType.Items.Clear();
            comboBox_StunType.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[52],
                A5D_Lan.SetLan_CN_EN[53]});
            // Here the swapped literal is replaced with index 0, the same text that starts
            // comboBox_ReverseBurst and every 18- and 19-entry list. comboBox_RxPL and
            // comboBox_TxPL below use the same pair.
            comboBox_WakeupHead.Items.Remove("无");
            comboBox_WakeupHead.Items.Insert(0, A5D_Lan.SetLan_CN_EN[0]);
            comboBox_RepeatModel.Items.Clear();
            comboBox_RepeatModel.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[54],
                A5D_Lan.SetLan_CN_EN[55]});
            // The second entry is index 44, which is also copied into A5D_LanValue_Array[7]
            // further down.
            comboBox_CHType.Items.Clear();
            comboBox_CHType.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[60],
                A5D_Lan.SetLan_CN_EN[44]});
            comboBox_TxPW.Items.Clear();
            comboBox_TxPW.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[61],
                A5D_Lan.SetLan_CN_EN[62] });
            // The removed literal and the index used are the same as in the comboBox_WakeupHead
            // swap. Entries after the first keep their positions.
            comboBox_RxPL.Items.Remove("无");
            comboBox_RxPL.Items.Insert(0, A5D_Lan.SetLan_CN_EN[0]);
            comboBox_TxPL.Items.Remove("无");
            comboBox_TxPL.Items.Insert(0, A5D_Lan.SetLan_CN_EN[0]);
            comboBox_BandWidth.Items.Clear();
            comboBox_BandWidth.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[64],
                A5D_Lan.SetLan_CN_EN[65] });
            // Starts with index 0, like the other lists that swap in index 0, and adds index 66 as
            // the only other entry.
            comboBox_PTTID.Items.Clear();
            comboBox_PTTID.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[0],
                A5D_Lan.SetLan_CN_EN[66]});
            // Index 67 replaces the first entry here. It is also the second entry of both
            // comboBox_AnaLock and comboBox_DigLock.
            comboBox_SquelchModel.Items.Remove("载波");
            comboBox_SquelchModel.Items.Insert(0, A5D_Lan.SetLan_CN_EN[67]);
            // Four entries: index 7, then 67, 68 and 69.
            comboBox_AnaLock.Items.Clear();
            comboBox_AnaLock.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[7],
                A5D_Lan.SetLan_CN_EN[67],
                A5D_Lan.SetLan_CN_EN[68],
                A5D_Lan.SetLan_CN_EN[69]});
            // Index 70 replaces the literal first entry in both the receive and transmit lists,
            // and only that entry changes.
            comboBox_RxColourCode.Items.Remove("自动");
            comboBox_RxColourCode.Items.Insert(0, A5D_Lan.SetLan_CN_EN[70]);
            comboBox_TxColourCode.Items.Remove("自动");
            comboBox_TxColourCode.Items.Insert(0, A5D_Lan.SetLan_CN_EN[70]);
            // Shares its first two entries (7 and 67) with comboBox_AnaLock. After that it ends
            // with index 71, where comboBox_AnaLock goes on to 68 and 69.
            comboBox_DigLock.Items.Clear();
            comboBox_DigLock.Items.AddRange(new object[] {
                A5D_Lan.SetLan_CN_EN[7],
                A5D_Lan.SetLan_CN_EN[67],
                A5D_Lan.SetLan_CN_EN[71]});
            // From here slots 0 through 67 are written one by one, so the array needs at least 68
            // elements or the write to slot 67 throws. The table indices are not in order. Slot n
            // does not map to table index n, so each mapping has to be checked on its own line.
            A5D_LanValue_Array[0] = A5D_Lan.SetLan_CN_EN[0];
            // Slot 1 takes index 14, the only use of that table entry in this method.
            A5D_LanValue_Array[1] = A5D_Lan.SetLan_CN_EN[14];
            // Slots 2 to 6 take the consecutive indices 72 to 76.
            A5D_LanValue_Array[2] = A5D_Lan.SetLan_CN_EN[72];
            A5D_LanValue_Array[3] = A5D_Lan.SetLan_CN_EN[73];
            A5D_LanValue_Array[4] = A5D_Lan.SetLan_CN_EN[74];
            A5D_LanValue_Array[5] = A5D_Lan.SetLan_CN_EN[75];
            A5D_LanValue_Array[6] = A5D_Lan.SetLan_CN_EN[76];
            // Slots 7 to 14 take indices 44 to 51, so slot n here reads table index n + 37. For
            // example, slot 10 reads index 47.
            A5D_LanValue_Array[7] = A5D_Lan.SetLan_CN_EN[44];
            A5D_LanValue_Array[8] = A5D_Lan.SetLan_CN_EN[45];
            A5D_LanValue_Array[9] = A5D_Lan.SetLan_CN_EN[46];
            A5D_LanValue_Array[10] = A5D_Lan.SetLan_CN_EN[47];
            A5D_LanValue_Array[11] = A5D_Lan.SetLan_CN_EN[48];
            A5D_LanValue_Array[12] = A5D_Lan.SetLan_CN_EN[49];
            A5D_LanValue_Array[13] = A5D_Lan.SetLan_CN_EN[50];
            A5D_LanValue_Array[14] = A5D_Lan.SetLan_CN_EN[51];
            // Slots 15 to 18 take indices 56 to 59, which skips over the 52 to 55 range used by
            // comboBox_StunType and comboBox_RepeatModel.
            A5D_LanValue_Array[15] = A5D_Lan.SetLan_CN_EN[56];
            A5D_LanValue_Array[16] = A5D_Lan.SetLan_CN_EN[57];
            A5D_LanValue_Array[17] = A5D_Lan.SetLan_CN_EN[58];
            A5D_LanValue_Array[18] = A5D_Lan.SetLan_CN_EN[59];
            // Slots 19 to 25 go back to the earlier run and take indices 77 to 83.
            A5D_LanValue_Array[19] = A5D_Lan.SetLan_CN_EN[77];
            A5D_LanValue_Array[20] = A5D_Lan.SetLan_CN_EN[78];
            A5D_LanValue_Array[21] = A5D_Lan.SetLan_CN_EN[79];
            A5D_LanValue_Array[22] = A5D_Lan.SetLan_CN_EN[80];
            A5D_LanValue_Array[23] = A5D_Lan.SetLan_CN_EN[81];
            A5D_LanValue_Array[24] = A5D_Lan.SetLan_CN_EN[82];
            A5D_LanValue_Array[25] = A5D_Lan.SetLan_CN_EN[83];
            // Slot 26 takes index 63, a table entry no list in this method uses.
            A5D_LanValue_Array[26] = A5D_Lan.SetLan_CN_EN[63];
            // Slots 27 to 64 take indices 122 to 159 in a straight run, so slot n reads index n +
            // 95. For example, slot 40 reads index 135.
            A5D_LanValue_Array[27] = A5D_Lan.SetLan_CN_EN[122];
            A5D_LanValue_Array[28] = A5D_Lan.SetLan_CN_EN[123];
            A5D_LanValue_Array[29] = A5D_Lan.SetLan_CN_EN[124];
            A5D_LanValue_Array[30] = A5D_Lan.SetLan_CN_EN[125];
            A5D_LanValue_Array[31] = A5D_Lan.SetLan_CN_EN[126];
            A5D_LanValue_Array[32] = A5D_Lan.SetLan_CN_EN[127];
            A5D_LanValue_Array[33] = A5D_Lan.SetLan_CN_EN[128];
            A5D_LanValue_Array[34] = A5D_Lan.SetLan_CN_EN[129];
            A5D_LanValue_Array[35] = A5D_Lan.SetLan_CN_EN[130];
            A5D_LanValue_Array[36] = A5D_Lan.SetLan_CN_EN[131];
            A5D_LanValue_Array[37] = A5D_Lan.SetLan_CN_EN[132];
            A5D_LanValue_Array[38] = A5D_Lan.SetLan_CN_EN[133];
            A5D_LanValue_Array[39] = A5D_Lan.SetLan_CN_EN[134];
            A5D_LanValue_Array[40] = A5D_Lan.SetLan_CN_EN[135];
            A5D_LanValue_Array[41] = A5D_Lan.SetLan_CN_EN[136];
            A5D_LanValue_Array[42] = A5D_Lan.SetLan_CN_EN[137];
            A5D_LanValue_Array[43] = A5D_Lan.SetLan_CN_EN[138];
            A5D_LanValue_Array[44] = A5D_Lan.SetLan_CN_EN[139];
            A5D_LanValue_Array[45] = A5D_Lan.SetLan_CN_EN[140];
            A5D_LanValue_Array[46] = A5D_Lan.SetLan_CN_EN[141];
            A5D_LanValue_Array[47] = A5D_Lan.SetLan_CN_EN[142];
            A5D_LanValue_Array[48] = A5D_Lan.SetLan_CN_EN[143];
            A5D_LanValue_Array[49] = A5D_Lan.SetLan_CN_EN[144];
            A5D_LanValue_Array[50] = A5D_Lan.SetLan_CN_EN[145];
            A5D_LanValue_Array[51] = A5D_Lan.SetLan_CN_EN[146];
            A5D_LanValue_Array[52] = A5D_Lan.SetLan_CN_EN[147];
            A5D_LanValue_Array[53] = A5D_Lan.SetLan_CN_EN[148];
            A5D_LanValue_Array[54] = A5D_Lan.SetLan_CN_EN[149];
            A5D_LanValue_Array[55] = A5D_Lan.SetLan_CN_EN[150];
            A5D_LanValue_Array[56] = A5D_Lan.SetLan_CN_EN[151];
            A5D_LanValue_Array[57] = A5D_Lan.SetLan_CN_EN[152];
            A5D_LanValue_Array[58] = A5D_Lan.SetLan_CN_EN[153];
            A5D_LanValue_Array[59] = A5D_Lan.SetLan_CN_EN[154];
            A5D_LanValue_Array[60] = A5D_Lan.SetLan_CN_EN[155];
            A5D_LanValue_Array[61] = A5D_Lan.SetLan_CN_EN[156];
            A5D_LanValue_Array[62] = A5D_Lan.SetLan_CN_EN[157];
            A5D_LanValue_Array[63] = A5D_Lan.SetLan_CN_EN[158];
            A5D_LanValue_Array[64] = A5D_Lan.SetLan_CN_EN[159];
            // Slot 65 breaks that run and takes index 116, a lower index than the slots before it.
            A5D_LanValue_Array[65] = A5D_Lan.SetLan_CN_EN[116];
            // The last two slots take indices 166 and 167. Index 167 is the highest table index
            // read anywhere in the method.
            A5D_LanValue_Array[66] = A5D_Lan.SetLan_CN_EN[166];
            A5D_LanValue_Array[67] = A5D_Lan.SetLan_CN_EN[167];
        }
    }
}
