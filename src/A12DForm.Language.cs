/*
 * Reloads the text of the A12D form's option lists, and then a string array, from one indexed
 * table, A12D_Lan.SetLan_CN_EN. Most combo boxes are rebuilt with Items.Clear followed by AddRange
 * in a fixed order. A smaller group keeps its existing items and swaps only the first entry: it
 * removes a hard-coded Chinese label and inserts the table text at position 0. Slots 0 to 67 of
 * A12D_LanValue_Array are then filled from scattered table indexes. The method takes no input,
 * returns nothing, and reads the table only by fixed index.
 */
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace SyveTro
{
    public partial class A12DForm : Form
    {
        //数字对讲A12D状态信息更新
        private void A12D_Com_Items_Updata()
        {
            // The local string is only the search key for each partial swap. Items.Remove compares
            // by Equals, so it removes just an item whose text is exactly this string, and leaves
            // the list unchanged when no item matches.
            string A12D10 = "关";//关
            comboBox_SBatModel.Items.Remove(A12D10);
            // Insert at index 0 shifts every other item down by one, so the remaining entries keep
            // their relative order after the first slot. Entry 7 is the same table entry that
            // heads the on/off pair lists further down.
            comboBox_SBatModel.Items.Insert(0, A12D_Lan.SetLan_CN_EN[7]);

            // Clear empties the list and drops the current selection, so the box has no selected
            // item until something sets one again. The four entries added next take indexes 0 to
            // 3.
            comboBox_ReverseBurst.Items.Clear();
            // Entries 0 to 3 go in table order. Entry 0 also heads the ten key-function lists,
            // comboBox_PTTID, and the wakeup and PL lists, so editing entry 0 changes all of them.
            comboBox_ReverseBurst.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[0],
                    A12D_Lan.SetLan_CN_EN[1],
                    A12D_Lan.SetLan_CN_EN[2],
                    A12D_Lan.SetLan_CN_EN[3]});

            // Same partial swap as the battery list, with a different search string; table entry 4
            // takes the top position.
            A12D10 = "无限制";//无限制
            comboBox_MenuReTime.Items.Remove(A12D10);
            comboBox_MenuReTime.Items.Insert(0, A12D_Lan.SetLan_CN_EN[4]);


            // Two items, entries 5 and 6. Entry 6 is reused as the second item of
            // comboBox_VoicePrompt, so both lists change together when it changes.
            comboBox_MenuLanguage.Items.Clear();
            comboBox_MenuLanguage.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[5],
                    A12D_Lan.SetLan_CN_EN[6]});

            // Entries 7 and 8 form a pair that is reused unchanged for ESCAlert, Interfer,
            // BackLight, KeyLock and VOX. In each of these lists, index 0 is entry 7 and index 1
            // is entry 8.
            comboBox_ESCAlert.Items.Clear();
            comboBox_ESCAlert.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[7],
                    A12D_Lan.SetLan_CN_EN[8]});

            comboBox_Interfer.Items.Clear();
            comboBox_Interfer.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[7],
                    A12D_Lan.SetLan_CN_EN[8]});

            // Three items: entry 7 at index 0, then entries 9 and 10 at indexes 1 and 2. Entry 8
            // is skipped here, unlike in the pair lists.
            comboBox_OnDisplay.Items.Clear();
            comboBox_OnDisplay.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[7],
                    A12D_Lan.SetLan_CN_EN[9],
                    A12D_Lan.SetLan_CN_EN[10]});

            comboBox_BackLight.Items.Clear();
            comboBox_BackLight.Items.AddRange(new object[]{
                A12D_Lan.SetLan_CN_EN[7],
                    A12D_Lan.SetLan_CN_EN[8]});


            comboBox_KeyLock.Items.Clear();
            comboBox_KeyLock.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[7],
                    A12D_Lan.SetLan_CN_EN[8]});

            // comboBox_TOT and comboBox_TOTWarning get the same partial swap as
            // comboBox_SBatModel, each ending with entry 7 at index 0 and its other items left in
            // place.
            A12D10 = "关";//关
            comboBox_TOT.Items.Remove(A12D10);
            comboBox_TOT.Items.Insert(0, A12D_Lan.SetLan_CN_EN[7]);

            A12D10 = "关";//关
            comboBox_TOTWarning.Items.Remove(A12D10);
            comboBox_TOTWarning.Items.Insert(0, A12D_Lan.SetLan_CN_EN[7]);

            comboBox_VOX.Items.Clear();
            comboBox_VOX.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[7],
                    A12D_Lan.SetLan_CN_EN[8]});

            // Entry 7 followed by entry 6, the same text that is the second language item above,
            // rather than entry 8 as in the other two-item on/off lists.
            comboBox_VoicePrompt.Items.Clear();
            comboBox_VoicePrompt.Items.AddRange(new object[] {
                    A12D_Lan.SetLan_CN_EN[7],
                    A12D_Lan.SetLan_CN_EN[6]});

            // Four items: entry 7, then entries 11 to 13 at indexes 1 to 3.
            comboBox_ToneModel.Items.Clear();
            comboBox_ToneModel.Items.AddRange(new object[] {
                   A12D_Lan.SetLan_CN_EN[7],
                   A12D_Lan.SetLan_CN_EN[11],
                   A12D_Lan.SetLan_CN_EN[12],
                   A12D_Lan.SetLan_CN_EN[13]});

            // Entries 15 to 17 at indexes 0 to 2. Entry 14 is not placed in any list; it is read
            // only for slot 1 of A12D_LanValue_Array below.
            comboBox_TxDesCH.Items.Clear();
            comboBox_TxDesCH.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[15],
                    A12D_Lan.SetLan_CN_EN[16],
                    A12D_Lan.SetLan_CN_EN[17]});

            // Two items, entries 18 and 19, at indexes 0 and 1.
            comboBox_ScanModel.Items.Clear();
            comboBox_ScanModel.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[18],
                    A12D_Lan.SetLan_CN_EN[19]});

            // Key-function list with entry 0 at index 0, then entries 20 to 43 at indexes 1 to 24,
            // giving 25 items in all. For example, index 5 holds entry 24 (index plus 19). The
            // same 25-item sequence is repeated in the nine boxes that follow, so any change to
            // this range has to be made in all ten lists to keep their indexes aligned.
            comboBox_SPSB1.Items.Clear();
            comboBox_SPSB1.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[0],
                    A12D_Lan.SetLan_CN_EN[20],
                    A12D_Lan.SetLan_CN_EN[21],
                    A12D_Lan.SetLan_CN_EN[22],
                    A12D_Lan.SetLan_CN_EN[23],
                    A12D_Lan.SetLan_CN_EN[24],
                    A12D_Lan.SetLan_CN_EN[25],
                    A12D_Lan.SetLan_CN_EN[26],
                    A12D_Lan.SetLan_CN_EN[27],
                    A12D_Lan.SetLan_CN_EN[28],
                    A12D_Lan.SetLan_CN_EN[29],
                    A12D_Lan.SetLan_CN_EN[30],
                    A12D_Lan.SetLan_CN_EN[31],
                    A12D_Lan.SetLan_CN_EN[32],
                    A12D_Lan.SetLan_CN_EN[33],
                    A12D_Lan.SetLan_CN_EN[34],
                    A12D_Lan.SetLan_CN_EN[35],
                    A12D_Lan.SetLan_CN_EN[36],
                    A12D_Lan.SetLan_CN_EN[37],
                    A12D_Lan.SetLan_CN_EN[38],
                    A12D_Lan.SetLan_CN_EN[39],
                    A12D_Lan.SetLan_CN_EN[40],
                    A12D_Lan.SetLan_CN_EN[41],
                    A12D_Lan.SetLan_CN_EN[42],
                    A12D_Lan.SetLan_CN_EN[43]});

            // Same sequence as comboBox_SPSB1, index for index.
            comboBox_SPSB2.Items.Clear();
            comboBox_SPSB2.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[0],
                    A12D_Lan.SetLan_CN_EN[20],
                    A12D_Lan.SetLan_CN_EN[21],
                    A12D_Lan.SetLan_CN_EN[22],
                    A12D_Lan.SetLan_CN_EN[23],
                    A12D_Lan.SetLan_CN_EN[24],
                    A12D_Lan.SetLan_CN_EN[25],
                    A12D_Lan.SetLan_CN_EN[26],
                    A12D_Lan.SetLan_CN_EN[27],
                    A12D_Lan.SetLan_CN_EN[28],
                    A12D_Lan.SetLan_CN_EN[29],
                    A12D_Lan.SetLan_CN_EN[30],
                    A12D_Lan.SetLan_CN_EN[31],
                    A12D_Lan.SetLan_CN_EN[32],
                    A12D_Lan.SetLan_CN_EN[33],
                    A12D_Lan.SetLan_CN_EN[34],
                    A12D_Lan.SetLan_CN_EN[35],
                    A12D_Lan.SetLan_CN_EN[36],
                    A12D_Lan.SetLan_CN_EN[37],
                    A12D_Lan.SetLan_CN_EN[38],
                    A12D_Lan.SetLan_CN_EN[39],
                    A12D_Lan.SetLan_CN_EN[40],
                    A12D_Lan.SetLan_CN_EN[41],
                    A12D_Lan.SetLan_CN_EN[42],
                    A12D_Lan.SetLan_CN_EN[43]});

            // The SPA, SPB and SPC boxes carry the identical 25 items as well.
            comboBox_SPA.Items.Clear();
            comboBox_SPA.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[0],
                    A12D_Lan.SetLan_CN_EN[20],
                    A12D_Lan.SetLan_CN_EN[21],
                    A12D_Lan.SetLan_CN_EN[22],
                    A12D_Lan.SetLan_CN_EN[23],
                    A12D_Lan.SetLan_CN_EN[24],
                    A12D_Lan.SetLan_CN_EN[25],
                    A12D_Lan.SetLan_CN_EN[26],
                    A12D_Lan.SetLan_CN_EN[27],
                    A12D_Lan.SetLan_CN_EN[28],
                    A12D_Lan.SetLan_CN_EN[29],
                    A12D_Lan.SetLan_CN_EN[30],
                    A12D_Lan.SetLan_CN_EN[31],
                    A12D_Lan.SetLan_CN_EN[32],
                    A12D_Lan.SetLan_CN_EN[33],
                    A12D_Lan.SetLan_CN_EN[34],
                    A12D_Lan.SetLan_CN_EN[35],
                    A12D_Lan.SetLan_CN_EN[36],
                    A12D_Lan.SetLan_CN_EN[37],
                    A12D_Lan.SetLan_CN_EN[38],
                    A12D_Lan.SetLan_CN_EN[39],
                    A12D_Lan.SetLan_CN_EN[40],
                    A12D_Lan.SetLan_CN_EN[41],
                    A12D_Lan.SetLan_CN_EN[42],
                    A12D_Lan.SetLan_CN_EN[43]});

            comboBox_SPB.Items.Clear();
            comboBox_SPB.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[0],
                    A12D_Lan.SetLan_CN_EN[20],
                    A12D_Lan.SetLan_CN_EN[21],
                    A12D_Lan.SetLan_CN_EN[22],
                    A12D_Lan.SetLan_CN_EN[23],
                    A12D_Lan.SetLan_CN_EN[24],
                    A12D_Lan.SetLan_CN_EN[25],
                    A12D_Lan.SetLan_CN_EN[26],
                    A12D_Lan.SetLan_CN_EN[27],
                    A12D_Lan.SetLan_CN_EN[28],
                    A12D_Lan.SetLan_CN_EN[29],
                    A12D_Lan.SetLan_CN_EN[30],
                    A12D_Lan.SetLan_CN_EN[31],
                    A12D_Lan.SetLan_CN_EN[32],
                    A12D_Lan.SetLan_CN_EN[33],
                    A12D_Lan.SetLan_CN_EN[34],
                    A12D_Lan.SetLan_CN_EN[35],
                    A12D_Lan.SetLan_CN_EN[36],
                    A12D_Lan.SetLan_CN_EN[37],
                    A12D_Lan.SetLan_CN_EN[38],
                    A12D_Lan.SetLan_CN_EN[39],
                    A12D_Lan.SetLan_CN_EN[40],
                    A12D_Lan.SetLan_CN_EN[41],
                    A12D_Lan.SetLan_CN_EN[42],
                    A12D_Lan.SetLan_CN_EN[43]});

            comboBox_SPC.Items.Clear();
            comboBox_SPC.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[0],
                    A12D_Lan.SetLan_CN_EN[20],
                    A12D_Lan.SetLan_CN_EN[21],
                    A12D_Lan.SetLan_CN_EN[22],
                    A12D_Lan.SetLan_CN_EN[23],
                    A12D_Lan.SetLan_CN_EN[24],
                    A12D_Lan.SetLan_CN_EN[25],
                    A12D_Lan.SetLan_CN_EN[26],
                    A12D_Lan.SetLan_CN_EN[27],
                    A12D_Lan.SetLan_CN_EN[28],
                    A12D_Lan.SetLan_CN_EN[29],
                    A12D_Lan.SetLan_CN_EN[30],
                    A12D_Lan.SetLan_CN_EN[31],
                    A12D_Lan.SetLan_CN_EN[32],
                    A12D_Lan.SetLan_CN_EN[33],
                    A12D_Lan.SetLan_CN_EN[34],
                    A12D_Lan.SetLan_CN_EN[35],
                    A12D_Lan.SetLan_CN_EN[36],
                    A12D_Lan.SetLan_CN_EN[37],
                    A12D_Lan.SetLan_CN_EN[38],
                    A12D_Lan.SetLan_CN_EN[39],
                    A12D_Lan.SetLan_CN_EN[40],
                    A12D_Lan.SetLan_CN_EN[41],
                    A12D_Lan.SetLan_CN_EN[42],
                    A12D_Lan.SetLan_CN_EN[43]});

            // The LP group of five boxes mirrors the SP group above entry by entry, so index 24 is
            // entry 43 in every one of the ten lists.
            comboBox_LPSB1.Items.Clear();
            comboBox_LPSB1.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[0],
                    A12D_Lan.SetLan_CN_EN[20],
                    A12D_Lan.SetLan_CN_EN[21],
                    A12D_Lan.SetLan_CN_EN[22],
                    A12D_Lan.SetLan_CN_EN[23],
                    A12D_Lan.SetLan_CN_EN[24],
                    A12D_Lan.SetLan_CN_EN[25],
                    A12D_Lan.SetLan_CN_EN[26],
                    A12D_Lan.SetLan_CN_EN[27],
                    A12D_Lan.SetLan_CN_EN[28],
                    A12D_Lan.SetLan_CN_EN[29],
                    A12D_Lan.SetLan_CN_EN[30],
                    A12D_Lan.SetLan_CN_EN[31],
                    A12D_Lan.SetLan_CN_EN[32],
                    A12D_Lan.SetLan_CN_EN[33],
                    A12D_Lan.SetLan_CN_EN[34],
                    A12D_Lan.SetLan_CN_EN[35],
                    A12D_Lan.SetLan_CN_EN[36],
                    A12D_Lan.SetLan_CN_EN[37],
                    A12D_Lan.SetLan_CN_EN[38],
                    A12D_Lan.SetLan_CN_EN[39],
                    A12D_Lan.SetLan_CN_EN[40],
                    A12D_Lan.SetLan_CN_EN[41],
                    A12D_Lan.SetLan_CN_EN[42],
                    A12D_Lan.SetLan_CN_EN[43]});

            comboBox_LPSB2.Items.Clear();
            comboBox_LPSB2.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[0],
                    A12D_Lan.SetLan_CN_EN[20],
                    A12D_Lan.SetLan_CN_EN[21],
                    A12D_Lan.SetLan_CN_EN[22],
                    A12D_Lan.SetLan_CN_EN[23],
                    A12D_Lan.SetLan_CN_EN[24],
                    A12D_Lan.SetLan_CN_EN[25],
                    A12D_Lan.SetLan_CN_EN[26],
                    A12D_Lan.SetLan_CN_EN[27],
                    A12D_Lan.SetLan_CN_EN[28],
                    A12D_Lan.SetLan_CN_EN[29],
                    A12D_Lan.SetLan_CN_EN[30],
                    A12D_Lan.SetLan_CN_EN[31],
                    A12D_Lan.SetLan_CN_EN[32],
                    A12D_Lan.SetLan_CN_EN[33],
                    A12D_Lan.SetLan_CN_EN[34],
                    A12D_Lan.SetLan_CN_EN[35],
                    A12D_Lan.SetLan_CN_EN[36],
                    A12D_Lan.SetLan_CN_EN[37],
                    A12D_Lan.SetLan_CN_EN[38],
                    A12D_Lan.SetLan_CN_EN[39],
                    A12D_Lan.SetLan_CN_EN[40],
                    A12D_Lan.SetLan_CN_EN[41],
                    A12D_Lan.SetLan_CN_EN[42],
                    A12D_Lan.SetLan_CN_EN[43]});

            comboBox_LPA.Items.Clear();
            comboBox_LPA.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[0],
                    A12D_Lan.SetLan_CN_EN[20],
                    A12D_Lan.SetLan_CN_EN[21],
                    A12D_Lan.SetLan_CN_EN[22],
                    A12D_Lan.SetLan_CN_EN[23],
                    A12D_Lan.SetLan_CN_EN[24],
                    A12D_Lan.SetLan_CN_EN[25],
                    A12D_Lan.SetLan_CN_EN[26],
                    A12D_Lan.SetLan_CN_EN[27],
                    A12D_Lan.SetLan_CN_EN[28],
                    A12D_Lan.SetLan_CN_EN[29],
                    A12D_Lan.SetLan_CN_EN[30],
                    A12D_Lan.SetLan_CN_EN[31],
                    A12D_Lan.SetLan_CN_EN[32],
                    A12D_Lan.SetLan_CN_EN[33],
                    A12D_Lan.SetLan_CN_EN[34],
                    A12D_Lan.SetLan_CN_EN[35],
                    A12D_Lan.SetLan_CN_EN[36],
                    A12D_Lan.SetLan_CN_EN[37],
                    A12D_Lan.SetLan_CN_EN[38],
                    A12D_Lan.SetLan_CN_EN[39],
                    A12D_Lan.SetLan_CN_EN[40],
                    A12D_Lan.SetLan_CN_EN[41],
                    A12D_Lan.SetLan_CN_EN[42],
                    A12D_Lan.SetLan_CN_EN[43]});

            comboBox_LPB.Items.Clear();
            comboBox_LPB.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[0],
                    A12D_Lan.SetLan_CN_EN[20],
                    A12D_Lan.SetLan_CN_EN[21],
                    A12D_Lan.SetLan_CN_EN[22],
                    A12D_Lan.SetLan_CN_EN[23],
                    A12D_Lan.SetLan_CN_EN[24],
                    A12D_Lan.SetLan_CN_EN[25],
                    A12D_Lan.SetLan_CN_EN[26],
                    A12D_Lan.SetLan_CN_EN[27],
                    A12D_Lan.SetLan_CN_EN[28],
                    A12D_Lan.SetLan_CN_EN[29],
                    A12D_Lan.SetLan_CN_EN[30],
                    A12D_Lan.SetLan_CN_EN[31],
                    A12D_Lan.SetLan_CN_EN[32],
                    A12D_Lan.SetLan_CN_EN[33],
                    A12D_Lan.SetLan_CN_EN[34],
                    A12D_Lan.SetLan_CN_EN[35],
                    A12D_Lan.SetLan_CN_EN[36],
                    A12D_Lan.SetLan_CN_EN[37],
                    A12D_Lan.SetLan_CN_EN[38],
                    A12D_Lan.SetLan_CN_EN[39],
                    A12D_Lan.SetLan_CN_EN[40],
                    A12D_Lan.SetLan_CN_EN[41],
                    A12D_Lan.SetLan_CN_EN[42],
                    A12D_Lan.SetLan_CN_EN[43]});

            comboBox_LPC.Items.Clear();
            comboBox_LPC.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[0],
                    A12D_Lan.SetLan_CN_EN[20],
                    A12D_Lan.SetLan_CN_EN[21],
                    A12D_Lan.SetLan_CN_EN[22],
                    A12D_Lan.SetLan_CN_EN[23],
                    A12D_Lan.SetLan_CN_EN[24],
                    A12D_Lan.SetLan_CN_EN[25],
                    A12D_Lan.SetLan_CN_EN[26],
                    A12D_Lan.SetLan_CN_EN[27],
                    A12D_Lan.SetLan_CN_EN[28],
                    A12D_Lan.SetLan_CN_EN[29],
                    A12D_Lan.SetLan_CN_EN[30],
                    A12D_Lan.SetLan_CN_EN[31],
                    A12D_Lan.SetLan_CN_EN[32],
                    A12D_Lan.SetLan_CN_EN[33],
                    A12D_Lan.SetLan_CN_EN[34],
                    A12D_Lan.SetLan_CN_EN[35],
                    A12D_Lan.SetLan_CN_EN[36],
                    A12D_Lan.SetLan_CN_EN[37],
                    A12D_Lan.SetLan_CN_EN[38],
                    A12D_Lan.SetLan_CN_EN[39],
                    A12D_Lan.SetLan_CN_EN[40],
                    A12D_Lan.SetLan_CN_EN[41],
                    A12D_Lan.SetLan_CN_EN[42],
                    A12D_Lan.SetLan_CN_EN[43]});

            // Entries 52 and 53. Entries 44 to 51 between the key-function range and this pair are
            // not put in any list here; they fill array slots 7 to 14 instead.
            comboBox_StunType.Items.Clear();
            comboBox_StunType.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[52],
                    A12D_Lan.SetLan_CN_EN[53]});

            // Partial swap with entry 0 at the top, the same entry that starts the key-function
            // lists, while the rest of the wakeup list stays as it was.
            A12D10 = "无";//无
            comboBox_WakeupHead.Items.Remove(A12D10);
            comboBox_WakeupHead.Items.Insert(0, A12D_Lan.SetLan_CN_EN[0]);


            // Entries 54 and 55. The next entries, 56 to 59, are not used by lists; they fill
            // array slots 15 to 18.
            comboBox_RepeatModel.Items.Clear();
            comboBox_RepeatModel.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[54],
                    A12D_Lan.SetLan_CN_EN[55]});

            // Entry 60 at index 0 and entry 44 at index 1. Entry 44 also fills array slot 7, so
            // both read the same string.
            comboBox_CHType.Items.Clear();
            comboBox_CHType.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[60],
                    A12D_Lan.SetLan_CN_EN[44]});

            // Two items, entries 61 and 62. Entry 63 is skipped here and is read only for array
            // slot 26.
            comboBox_TxPW.Items.Clear();
            comboBox_TxPW.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[61],
                    A12D_Lan.SetLan_CN_EN[62]});          

            // comboBox_RxPL and comboBox_TxPL each get entry 0 at index 0 by the partial swap,
            // keeping the rest of their existing items below it.
            A12D10 = "无";//无
            comboBox_RxPL.Items.Remove(A12D10);
            comboBox_RxPL.Items.Insert(0, A12D_Lan.SetLan_CN_EN[0]);

            A12D10 = "无";//无
            comboBox_TxPL.Items.Remove(A12D10);
            comboBox_TxPL.Items.Insert(0, A12D_Lan.SetLan_CN_EN[0]);
           
            // Entries 64 and 65 at indexes 0 and 1.
            comboBox_BandWidth.Items.Clear();
            comboBox_BandWidth.Items.AddRange(new object[]{
                   A12D_Lan.SetLan_CN_EN[64],
                    A12D_Lan.SetLan_CN_EN[65]});

            //PTTID
            comboBox_PTTID.Items.Clear();
            // Entry 0 at index 0 and entry 66 at index 1.
            comboBox_PTTID.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[0],
                    A12D_Lan.SetLan_CN_EN[66]});

            // Entry 67 replaces the search string at the top. The same entry is item 1 of both
            // comboBox_AnaLock and comboBox_DigLock, so one table change reaches all three lists.
            A12D10 = "载波";//载波
            comboBox_SquelchModel.Items.Remove(A12D10);
            comboBox_SquelchModel.Items.Insert(0, A12D_Lan.SetLan_CN_EN[67]);

            // Four items: entries 7, 67, 68 and 69 at indexes 0 to 3.
            comboBox_AnaLock.Items.Clear();
            comboBox_AnaLock.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[7],
                    A12D_Lan.SetLan_CN_EN[67],
                    A12D_Lan.SetLan_CN_EN[68],
                    A12D_Lan.SetLan_CN_EN[69]});

            // Both colour-code boxes get entry 70 at index 0 through the partial swap; their
            // remaining items keep their order beneath it.
            A12D10 = "自动";//自动
            comboBox_RxColourCode.Items.Remove(A12D10);
            comboBox_RxColourCode.Items.Insert(0, A12D_Lan.SetLan_CN_EN[70]);

            A12D10 = "自动";//自动
            comboBox_TxColourCode.Items.Remove(A12D10);
            comboBox_TxColourCode.Items.Insert(0, A12D_Lan.SetLan_CN_EN[70]);

            // Three items: entries 7, 67 and 71. Unlike comboBox_AnaLock, entries 68 and 69 are
            // left out, so index 2 here is entry 71, while index 2 in comboBox_AnaLock is entry
            // 68.
            comboBox_DigLock.Items.Clear();
            comboBox_DigLock.Items.AddRange(new object[]{
                    A12D_Lan.SetLan_CN_EN[7],
                    A12D_Lan.SetLan_CN_EN[67],
                    A12D_Lan.SetLan_CN_EN[71]});

            // The array is filled slot by slot because slot number and table index follow no
            // single rule. Slots 0 to 3 take entries 0, 14, 72 and 73, picking up entry 14, which
            // no list uses.
            A12D_LanValue_Array[0] = A12D_Lan.SetLan_CN_EN[0];
            A12D_LanValue_Array[1] = A12D_Lan.SetLan_CN_EN[14];
            A12D_LanValue_Array[2] = A12D_Lan.SetLan_CN_EN[72];
            A12D_LanValue_Array[3] = A12D_Lan.SetLan_CN_EN[73];

            // Slots 4 to 6 take entries 74 to 76, that is slot plus 70. Slots 7 to 11 restart at
            // entry 44, that is slot plus 37; for example, slot 9 gets entry 46.
            A12D_LanValue_Array[4] = A12D_Lan.SetLan_CN_EN[74];
            A12D_LanValue_Array[5] = A12D_Lan.SetLan_CN_EN[75];
            A12D_LanValue_Array[6] = A12D_Lan.SetLan_CN_EN[76];
            A12D_LanValue_Array[7] = A12D_Lan.SetLan_CN_EN[44];
            A12D_LanValue_Array[8] = A12D_Lan.SetLan_CN_EN[45];
            A12D_LanValue_Array[9] = A12D_Lan.SetLan_CN_EN[46];
            A12D_LanValue_Array[10] = A12D_Lan.SetLan_CN_EN[47];
            A12D_LanValue_Array[11] = A12D_Lan.SetLan_CN_EN[48];

            // Slots 12 to 14 keep the slot-plus-37 rule, ending at entry 51. Slots 15 to 18 switch
            // to slot plus 41 (entries 56 to 59). Slot 19 jumps to entry 77.
            A12D_LanValue_Array[12] = A12D_Lan.SetLan_CN_EN[49];
            A12D_LanValue_Array[13] = A12D_Lan.SetLan_CN_EN[50];
            A12D_LanValue_Array[14] = A12D_Lan.SetLan_CN_EN[51];
            A12D_LanValue_Array[15] = A12D_Lan.SetLan_CN_EN[56];
            A12D_LanValue_Array[16] = A12D_Lan.SetLan_CN_EN[57];
            A12D_LanValue_Array[17] = A12D_Lan.SetLan_CN_EN[58];
            A12D_LanValue_Array[18] = A12D_Lan.SetLan_CN_EN[59];
            A12D_LanValue_Array[19] = A12D_Lan.SetLan_CN_EN[77];

            // Slots 19 to 25 follow slot plus 58, so slot 23 gets entry 81 and slot 25 gets entry
            // 83.
            A12D_LanValue_Array[20] = A12D_Lan.SetLan_CN_EN[78];
            A12D_LanValue_Array[21] = A12D_Lan.SetLan_CN_EN[79];
            A12D_LanValue_Array[22] = A12D_Lan.SetLan_CN_EN[80];
            A12D_LanValue_Array[23] = A12D_Lan.SetLan_CN_EN[81];
            A12D_LanValue_Array[24] = A12D_Lan.SetLan_CN_EN[82];

            A12D_LanValue_Array[25] = A12D_Lan.SetLan_CN_EN[83];
            // Slot 26 reaches back to entry 63, the one left out between the power and bandwidth
            // lists above.
            A12D_LanValue_Array[26] = A12D_Lan.SetLan_CN_EN[63];

            // From slot 27 the offset is slot plus 95: slot 27 gets entry 122 and slot 40 gets
            // entry 135. Of entries 84 to 121, only 116 is read in this method.
            A12D_LanValue_Array[27] = A12D_Lan.SetLan_CN_EN[122];
            A12D_LanValue_Array[28] = A12D_Lan.SetLan_CN_EN[123];
            A12D_LanValue_Array[29] = A12D_Lan.SetLan_CN_EN[124];
            A12D_LanValue_Array[30] = A12D_Lan.SetLan_CN_EN[125];
            A12D_LanValue_Array[31] = A12D_Lan.SetLan_CN_EN[126];
            A12D_LanValue_Array[32] = A12D_Lan.SetLan_CN_EN[127];
            A12D_LanValue_Array[33] = A12D_Lan.SetLan_CN_EN[128];
            A12D_LanValue_Array[34] = A12D_Lan.SetLan_CN_EN[129];
            A12D_LanValue_Array[35] = A12D_Lan.SetLan_CN_EN[130];
            A12D_LanValue_Array[36] = A12D_Lan.SetLan_CN_EN[131];
            A12D_LanValue_Array[37] = A12D_Lan.SetLan_CN_EN[132];
            A12D_LanValue_Array[38] = A12D_Lan.SetLan_CN_EN[133];
            A12D_LanValue_Array[39] = A12D_Lan.SetLan_CN_EN[134];
            A12D_LanValue_Array[40] = A12D_Lan.SetLan_CN_EN[135];
            A12D_LanValue_Array[41] = A12D_Lan.SetLan_CN_EN[136];
            A12D_LanValue_Array[42] = A12D_Lan.SetLan_CN_EN[137];
            A12D_LanValue_Array[43] = A12D_Lan.SetLan_CN_EN[138];

            // The slot-plus-95 rule continues unchanged; slot 44 gets entry 139 and slot 53 gets
            // entry 148.
            A12D_LanValue_Array[44] = A12D_Lan.SetLan_CN_EN[139];
            A12D_LanValue_Array[45] = A12D_Lan.SetLan_CN_EN[140];
            A12D_LanValue_Array[46] = A12D_Lan.SetLan_CN_EN[141];
            A12D_LanValue_Array[47] = A12D_Lan.SetLan_CN_EN[142];
            A12D_LanValue_Array[48] = A12D_Lan.SetLan_CN_EN[143];
            A12D_LanValue_Array[49] = A12D_Lan.SetLan_CN_EN[144];
            A12D_LanValue_Array[50] = A12D_Lan.SetLan_CN_EN[145];
            A12D_LanValue_Array[51] = A12D_Lan.SetLan_CN_EN[146];
            A12D_LanValue_Array[52] = A12D_Lan.SetLan_CN_EN[147];
            A12D_LanValue_Array[53] = A12D_Lan.SetLan_CN_EN[148];

            // Still slot plus 95, through slot 63, which gets entry 158.
            A12D_LanValue_Array[54] = A12D_Lan.SetLan_CN_EN[149];
            A12D_LanValue_Array[55] = A12D_Lan.SetLan_CN_EN[150];
            A12D_LanValue_Array[56] = A12D_Lan.SetLan_CN_EN[151];
            A12D_LanValue_Array[57] = A12D_Lan.SetLan_CN_EN[152];
            A12D_LanValue_Array[58] = A12D_Lan.SetLan_CN_EN[153];
            A12D_LanValue_Array[59] = A12D_Lan.SetLan_CN_EN[154];
            A12D_LanValue_Array[60] = A12D_Lan.SetLan_CN_EN[155];
            A12D_LanValue_Array[61] = A12D_Lan.SetLan_CN_EN[156];
            A12D_LanValue_Array[62] = A12D_Lan.SetLan_CN_EN[157];
            A12D_LanValue_Array[63] = A12D_Lan.SetLan_CN_EN[158];

            // Slot 65 takes table entry 116, which breaks the run of ascending indexes.
            A12D_LanValue_Array[64] = A12D_Lan.SetLan_CN_EN[159];
            A12D_LanValue_Array[65] = A12D_Lan.SetLan_CN_EN[116];


            // Slots 66 and 67 skip entries 160 to 165 and read entries 166 and 167. Entry 167 is
            // the highest index read anywhere in this method. The table therefore needs at least
            // 168 entries and the array at least 68 slots, or indexing here fails with an
            // out-of-range error.
            A12D_LanValue_Array[66] = A12D_Lan.SetLan_CN_EN[166];
            A12D_LanValue_Array[67] = A12D_Lan.SetLan_CN_EN[167];

        }


    }
}
