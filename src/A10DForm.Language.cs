/*
 * Rebuilds the item lists of the form's combo boxes from the string table A10D_Lan.SetLan_CN_EN,
 * then copies a further set of table entries into A10D_LanValue_Array. Each list is handled in one
 * of two ways. Lists made only of table text are cleared and refilled in a fixed order. The other
 * lists have one hard-coded Chinese item removed and its table replacement inserted at index 0.
 * The table must hold at least 168 entries and A10D_LanValue_Array at least 68, or the indexing
 * throws IndexOutOfRangeException.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A10DForm : Form
    {
        #region 控件值变更处理函数
               
        /// <summary>
        /// Takes no arguments and reads all text from A10D_Lan.SetLan_CN_EN at call time, so the
        /// table must already hold the wanted text before this runs; each call rebuilds the cleared
        /// lists from scratch. Clearing a ComboBox's Items also drops its selection (SelectedIndex
        /// becomes -1), so any value shown in those boxes has to be set again after this method
        /// returns.
        /// </summary>
        private void A10D_Com_Items_Updata()
        {
            // Remove matches only this exact Chinese literal and leaves the list unchanged when it
            // is absent, while Insert always adds, so the pair swaps one entry only while the list
            // still holds the literal. When the literal is the first item, removing it and
            // inserting at 0 leaves every other item at its old index.
            comboBox_SBatModel.Items.Remove("关");
            // Table entry [7] takes the place of the removed literal here. It is also the first
            // entry of comboBox_ESCAlert, Interfer, OnDisplay, BackLight, KeyLock, VOX,
            // VoicePrompt, ToneModel, AnaLock and DigLock, and the replacement in TOT and
            // TOTWarning.
            comboBox_SBatModel.Items.Insert(0, A10D_Lan.SetLan_CN_EN[7]);

            // Clear followed by AddRange replaces the whole list, and array order becomes list
            // order: index 0 holds table entry [0] and index 3 holds entry [3].
            comboBox_ReverseBurst.Items.Clear();
            comboBox_ReverseBurst.Items.AddRange(new object[] 
            { A10D_Lan.SetLan_CN_EN[0], A10D_Lan.SetLan_CN_EN[1], 
              A10D_Lan.SetLan_CN_EN[2], A10D_Lan.SetLan_CN_EN[3] });

            // Same remove-then-insert swap as comboBox_SBatModel, with table entry [4] taking
            // index 0.
            comboBox_MenuReTime.Items.Remove("无限制");
            comboBox_MenuReTime.Items.Insert(0, A10D_Lan.SetLan_CN_EN[4]);

            // Entry [6] is the second item here and also the second item of comboBox_VoicePrompt,
            // so changing that table slot changes both lists.
            comboBox_MenuLanguage.Items.Clear();
            comboBox_MenuLanguage.Items.AddRange(new object[] 
            { A10D_Lan.SetLan_CN_EN[5], A10D_Lan.SetLan_CN_EN[6] });

            // ESCAlert, Interfer, BackLight, KeyLock and VOX all receive the same pair, [7] then
            // [8], each in a new array.
            comboBox_ESCAlert.Items.Clear();
            comboBox_ESCAlert.Items.AddRange(new object[] 
            { A10D_Lan.SetLan_CN_EN[7], A10D_Lan.SetLan_CN_EN[8] });

            comboBox_Interfer.Items.Clear();
            comboBox_Interfer.Items.AddRange(new object[] 
            { A10D_Lan.SetLan_CN_EN[7], A10D_Lan.SetLan_CN_EN[8] });

            // Three entries, [7], [9] and [10]; entry [8], used by the neighbouring pairs, is not
            // part of this list.
            comboBox_OnDisplay.Items.Clear();
            comboBox_OnDisplay.Items.AddRange(new object[] 
            { A10D_Lan.SetLan_CN_EN[7], A10D_Lan.SetLan_CN_EN[9],
              A10D_Lan.SetLan_CN_EN[10] });

            comboBox_BackLight.Items.Clear();
            comboBox_BackLight.Items.AddRange(new object[] 
            { A10D_Lan.SetLan_CN_EN[7], A10D_Lan.SetLan_CN_EN[8] });

            comboBox_KeyLock.Items.Clear();
            comboBox_KeyLock.Items.AddRange(new object[] 
            { A10D_Lan.SetLan_CN_EN[7], A10D_Lan.SetLan_CN_EN[8] });

            // TOT and TOTWarning reuse the comboBox_SBatModel swap, each replacing the same
            // literal with [7].
            comboBox_TOT.Items.Remove("关");
            comboBox_TOT.Items.Insert(0, A10D_Lan.SetLan_CN_EN[7]);

            comboBox_TOTWarning.Items.Remove("关");
            comboBox_TOTWarning.Items.Insert(0, A10D_Lan.SetLan_CN_EN[7]);

            comboBox_VOX.Items.Clear();
            comboBox_VOX.Items.AddRange(new object[] 
            { A10D_Lan.SetLan_CN_EN[7], A10D_Lan.SetLan_CN_EN[8] });

            comboBox_VoicePrompt.Items.Clear();
            comboBox_VoicePrompt.Items.AddRange(new object[] 
            { A10D_Lan.SetLan_CN_EN[7], A10D_Lan.SetLan_CN_EN[6] });

            // Entries [11] to [13] follow [7]. Entry [14] is used by no list and goes to
            // A10D_LanValue_Array[1] at the end.
            comboBox_ToneModel.Items.Clear();
            comboBox_ToneModel.Items.AddRange(new object[] 
            { A10D_Lan.SetLan_CN_EN[7], A10D_Lan.SetLan_CN_EN[11],
            A10D_Lan.SetLan_CN_EN[12], A10D_Lan.SetLan_CN_EN[13]});

            // Three consecutive table slots, [15] to [17], in order, followed by [18] and [19] for
            // comboBox_ScanModel.
            comboBox_TxDesCH.Items.Clear();
            comboBox_TxDesCH.Items.AddRange(new object[] 
            { A10D_Lan.SetLan_CN_EN[15], A10D_Lan.SetLan_CN_EN[16],
              A10D_Lan.SetLan_CN_EN[17] });

            comboBox_ScanModel.Items.Clear();
            comboBox_ScanModel.Items.AddRange(new object[] 
            { A10D_Lan.SetLan_CN_EN[18], A10D_Lan.SetLan_CN_EN[19] });

            // Ten boxes (SPSB1, SPSB2, SPA, SPB, SPC, LPSB1, LPSB2, LPA, LPB, LPC) get the same 20
            // entries: [0], [20] to [30], [32], [33] and [35] to [40], with [31] and [34] left
            // out. Each box is filled from its own array literal, so any change to this sequence
            // has to be made in all ten blocks for them to stay identical.
            comboBox_SPSB1.Items.Clear();
            comboBox_SPSB1.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[0], 
                A10D_Lan.SetLan_CN_EN[20], A10D_Lan.SetLan_CN_EN[21], 
                A10D_Lan.SetLan_CN_EN[22],A10D_Lan.SetLan_CN_EN[23],A10D_Lan.SetLan_CN_EN[24],
                A10D_Lan.SetLan_CN_EN[25], A10D_Lan.SetLan_CN_EN[26], A10D_Lan.SetLan_CN_EN[27], 
                A10D_Lan.SetLan_CN_EN[28], A10D_Lan.SetLan_CN_EN[29], A10D_Lan.SetLan_CN_EN[30], 
                A10D_Lan.SetLan_CN_EN[32], A10D_Lan.SetLan_CN_EN[33], A10D_Lan.SetLan_CN_EN[35],
                A10D_Lan.SetLan_CN_EN[36], A10D_Lan.SetLan_CN_EN[37], A10D_Lan.SetLan_CN_EN[38], 
                A10D_Lan.SetLan_CN_EN[39],A10D_Lan.SetLan_CN_EN[40]});

            // Same 20-entry sequence as comboBox_SPSB1.
            comboBox_SPSB2.Items.Clear();
            comboBox_SPSB2.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[0], 
                A10D_Lan.SetLan_CN_EN[20], A10D_Lan.SetLan_CN_EN[21], 
                A10D_Lan.SetLan_CN_EN[22],A10D_Lan.SetLan_CN_EN[23],A10D_Lan.SetLan_CN_EN[24], 
                A10D_Lan.SetLan_CN_EN[25], A10D_Lan.SetLan_CN_EN[26], A10D_Lan.SetLan_CN_EN[27], 
                A10D_Lan.SetLan_CN_EN[28], A10D_Lan.SetLan_CN_EN[29], A10D_Lan.SetLan_CN_EN[30], 
                A10D_Lan.SetLan_CN_EN[32], A10D_Lan.SetLan_CN_EN[33], A10D_Lan.SetLan_CN_EN[35],
                A10D_Lan.SetLan_CN_EN[36], A10D_Lan.SetLan_CN_EN[37], A10D_Lan.SetLan_CN_EN[38], 
                A10D_Lan.SetLan_CN_EN[39],A10D_Lan.SetLan_CN_EN[40]});

            comboBox_SPA.Items.Clear();
            comboBox_SPA.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[0], 
                A10D_Lan.SetLan_CN_EN[20], A10D_Lan.SetLan_CN_EN[21], 
                A10D_Lan.SetLan_CN_EN[22],A10D_Lan.SetLan_CN_EN[23],A10D_Lan.SetLan_CN_EN[24], 
                A10D_Lan.SetLan_CN_EN[25], A10D_Lan.SetLan_CN_EN[26], A10D_Lan.SetLan_CN_EN[27], 
                A10D_Lan.SetLan_CN_EN[28], A10D_Lan.SetLan_CN_EN[29], A10D_Lan.SetLan_CN_EN[30],
                A10D_Lan.SetLan_CN_EN[32], A10D_Lan.SetLan_CN_EN[33], A10D_Lan.SetLan_CN_EN[35],
                A10D_Lan.SetLan_CN_EN[36], A10D_Lan.SetLan_CN_EN[37], A10D_Lan.SetLan_CN_EN[38], 
                A10D_Lan.SetLan_CN_EN[39],A10D_Lan.SetLan_CN_EN[40]});

            comboBox_SPB.Items.Clear();
            comboBox_SPB.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[0], 
                A10D_Lan.SetLan_CN_EN[20], A10D_Lan.SetLan_CN_EN[21], 
                A10D_Lan.SetLan_CN_EN[22],A10D_Lan.SetLan_CN_EN[23],A10D_Lan.SetLan_CN_EN[24], 
                A10D_Lan.SetLan_CN_EN[25], A10D_Lan.SetLan_CN_EN[26], A10D_Lan.SetLan_CN_EN[27], 
                A10D_Lan.SetLan_CN_EN[28], A10D_Lan.SetLan_CN_EN[29], A10D_Lan.SetLan_CN_EN[30],
                A10D_Lan.SetLan_CN_EN[32], A10D_Lan.SetLan_CN_EN[33], A10D_Lan.SetLan_CN_EN[35],
                A10D_Lan.SetLan_CN_EN[36], A10D_Lan.SetLan_CN_EN[37], A10D_Lan.SetLan_CN_EN[38], 
                A10D_Lan.SetLan_CN_EN[39],A10D_Lan.SetLan_CN_EN[40]});

            comboBox_SPC.Items.Clear();
            comboBox_SPC.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[0], 
                A10D_Lan.SetLan_CN_EN[20], A10D_Lan.SetLan_CN_EN[21], 
                A10D_Lan.SetLan_CN_EN[22],A10D_Lan.SetLan_CN_EN[23],A10D_Lan.SetLan_CN_EN[24], 
                A10D_Lan.SetLan_CN_EN[25], A10D_Lan.SetLan_CN_EN[26], A10D_Lan.SetLan_CN_EN[27], 
                A10D_Lan.SetLan_CN_EN[28], A10D_Lan.SetLan_CN_EN[29], A10D_Lan.SetLan_CN_EN[30],
                A10D_Lan.SetLan_CN_EN[32], A10D_Lan.SetLan_CN_EN[33], A10D_Lan.SetLan_CN_EN[35],
                A10D_Lan.SetLan_CN_EN[36], A10D_Lan.SetLan_CN_EN[37], A10D_Lan.SetLan_CN_EN[38], 
                A10D_Lan.SetLan_CN_EN[39],A10D_Lan.SetLan_CN_EN[40]});

            // The second group of five boxes repeats the same 20-entry sequence again.
            comboBox_LPSB1.Items.Clear();
            comboBox_LPSB1.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[0], 
                A10D_Lan.SetLan_CN_EN[20], A10D_Lan.SetLan_CN_EN[21], 
                A10D_Lan.SetLan_CN_EN[22],A10D_Lan.SetLan_CN_EN[23],A10D_Lan.SetLan_CN_EN[24], 
                A10D_Lan.SetLan_CN_EN[25], A10D_Lan.SetLan_CN_EN[26], A10D_Lan.SetLan_CN_EN[27], 
                A10D_Lan.SetLan_CN_EN[28], A10D_Lan.SetLan_CN_EN[29], A10D_Lan.SetLan_CN_EN[30], 
                A10D_Lan.SetLan_CN_EN[32], A10D_Lan.SetLan_CN_EN[33], A10D_Lan.SetLan_CN_EN[35],
                A10D_Lan.SetLan_CN_EN[36], A10D_Lan.SetLan_CN_EN[37], A10D_Lan.SetLan_CN_EN[38], 
                A10D_Lan.SetLan_CN_EN[39],A10D_Lan.SetLan_CN_EN[40]});

            comboBox_LPSB2.Items.Clear();
            comboBox_LPSB2.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[0], 
                A10D_Lan.SetLan_CN_EN[20], A10D_Lan.SetLan_CN_EN[21], 
                A10D_Lan.SetLan_CN_EN[22],A10D_Lan.SetLan_CN_EN[23],A10D_Lan.SetLan_CN_EN[24], 
                A10D_Lan.SetLan_CN_EN[25], A10D_Lan.SetLan_CN_EN[26], A10D_Lan.SetLan_CN_EN[27], 
                A10D_Lan.SetLan_CN_EN[28], A10D_Lan.SetLan_CN_EN[29], A10D_Lan.SetLan_CN_EN[30],
                A10D_Lan.SetLan_CN_EN[32], A10D_Lan.SetLan_CN_EN[33], A10D_Lan.SetLan_CN_EN[35],
                A10D_Lan.SetLan_CN_EN[36], A10D_Lan.SetLan_CN_EN[37], A10D_Lan.SetLan_CN_EN[38], 
                A10D_Lan.SetLan_CN_EN[39],A10D_Lan.SetLan_CN_EN[40]});

            comboBox_LPA.Items.Clear();
            comboBox_LPA.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[0], 
                A10D_Lan.SetLan_CN_EN[20], A10D_Lan.SetLan_CN_EN[21], 
                A10D_Lan.SetLan_CN_EN[22],A10D_Lan.SetLan_CN_EN[23],A10D_Lan.SetLan_CN_EN[24],
                A10D_Lan.SetLan_CN_EN[25], A10D_Lan.SetLan_CN_EN[26], A10D_Lan.SetLan_CN_EN[27], 
                A10D_Lan.SetLan_CN_EN[28], A10D_Lan.SetLan_CN_EN[29], A10D_Lan.SetLan_CN_EN[30],
                A10D_Lan.SetLan_CN_EN[32], A10D_Lan.SetLan_CN_EN[33], A10D_Lan.SetLan_CN_EN[35],
                A10D_Lan.SetLan_CN_EN[36], A10D_Lan.SetLan_CN_EN[37], A10D_Lan.SetLan_CN_EN[38], 
                A10D_Lan.SetLan_CN_EN[39],A10D_Lan.SetLan_CN_EN[40]});

            comboBox_LPB.Items.Clear();
            comboBox_LPB.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[0], 
                A10D_Lan.SetLan_CN_EN[20], A10D_Lan.SetLan_CN_EN[21], 
                A10D_Lan.SetLan_CN_EN[22],A10D_Lan.SetLan_CN_EN[23],A10D_Lan.SetLan_CN_EN[24], 
                A10D_Lan.SetLan_CN_EN[25], A10D_Lan.SetLan_CN_EN[26], A10D_Lan.SetLan_CN_EN[27], 
                A10D_Lan.SetLan_CN_EN[28], A10D_Lan.SetLan_CN_EN[29], A10D_Lan.SetLan_CN_EN[30], 
                A10D_Lan.SetLan_CN_EN[32], A10D_Lan.SetLan_CN_EN[33], A10D_Lan.SetLan_CN_EN[35],
                A10D_Lan.SetLan_CN_EN[36], A10D_Lan.SetLan_CN_EN[37], A10D_Lan.SetLan_CN_EN[38], 
                A10D_Lan.SetLan_CN_EN[39],A10D_Lan.SetLan_CN_EN[40]});

            comboBox_LPC.Items.Clear();
            comboBox_LPC.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[0], 
                A10D_Lan.SetLan_CN_EN[20], A10D_Lan.SetLan_CN_EN[21], 
                A10D_Lan.SetLan_CN_EN[22],A10D_Lan.SetLan_CN_EN[23],A10D_Lan.SetLan_CN_EN[24],  
                A10D_Lan.SetLan_CN_EN[25], A10D_Lan.SetLan_CN_EN[26], A10D_Lan.SetLan_CN_EN[27], 
                A10D_Lan.SetLan_CN_EN[28], A10D_Lan.SetLan_CN_EN[29], A10D_Lan.SetLan_CN_EN[30],
                A10D_Lan.SetLan_CN_EN[32], A10D_Lan.SetLan_CN_EN[33], A10D_Lan.SetLan_CN_EN[35],
                A10D_Lan.SetLan_CN_EN[36], A10D_Lan.SetLan_CN_EN[37], A10D_Lan.SetLan_CN_EN[38], 
                A10D_Lan.SetLan_CN_EN[39],A10D_Lan.SetLan_CN_EN[40]});

            // Entries [44] to [51] reach no list except [44] in comboBox_CHType. They are copied
            // into A10D_LanValue_Array[7] to [14] at the end, and [41] to [43] are not read by
            // this method.
            comboBox_StunType.Items.Clear();
            comboBox_StunType.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[52], 
            A10D_Lan.SetLan_CN_EN[53] });

            // Same swap with a different literal, replaced by [0], the entry that also heads the
            // cleared lists above.
            comboBox_WakeupHead.Items.Remove("无");
            comboBox_WakeupHead.Items.Insert(0, A10D_Lan.SetLan_CN_EN[0]);

            // Entries [54] and [55]; the next run, [56] to [59], goes only to
            // A10D_LanValue_Array[15] to [18].
            comboBox_RepeatModel.Items.Clear();
            comboBox_RepeatModel.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[54], 
            A10D_Lan.SetLan_CN_EN[55] });

            // Order is [60] then [44]; [44] is also copied to A10D_LanValue_Array[7].
            comboBox_CHType.Items.Clear();
            comboBox_CHType.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[60], 
            A10D_Lan.SetLan_CN_EN[44] });

            comboBox_TxPW.Items.Clear();
            comboBox_TxPW.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[61], 
            A10D_Lan.SetLan_CN_EN[62] });

            // RxPL and TxPL reuse the [0] swap from comboBox_WakeupHead.
            comboBox_RxPL.Items.Remove("无");
            comboBox_RxPL.Items.Insert(0, A10D_Lan.SetLan_CN_EN[0]);

            comboBox_TxPL.Items.Remove("无");
            comboBox_TxPL.Items.Insert(0, A10D_Lan.SetLan_CN_EN[0]);

            // Entries [64] and [65]; [63], between this list and comboBox_TxPW, goes to
            // A10D_LanValue_Array[26].
            comboBox_BandWidth.Items.Clear();
            comboBox_BandWidth.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[64], 
            A10D_Lan.SetLan_CN_EN[65] });

            comboBox_PTTID.Items.Clear();
            comboBox_PTTID.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[0], 
                A10D_Lan.SetLan_CN_EN[66] });

            // The replacement here is [67], which is also the second entry of comboBox_AnaLock and
            // comboBox_DigLock.
            comboBox_SquelchModel.Items.Remove("载波");
            comboBox_SquelchModel.Items.Insert(0, A10D_Lan.SetLan_CN_EN[67]);

            comboBox_AnaLock.Items.Clear();
            comboBox_AnaLock.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[7], 
            A10D_Lan.SetLan_CN_EN[67], A10D_Lan.SetLan_CN_EN[68], A10D_Lan.SetLan_CN_EN[69] });

            // Both colour-code boxes swap their literal for the same entry, [70].
            comboBox_RxColourCode.Items.Remove("自动");
            comboBox_RxColourCode.Items.Insert(0, A10D_Lan.SetLan_CN_EN[70]);

            comboBox_TxColourCode.Items.Remove("自动");
            comboBox_TxColourCode.Items.Insert(0, A10D_Lan.SetLan_CN_EN[70]);

            // Starts like comboBox_AnaLock with [7] and [67], but the third entry is [71] and
            // there is no fourth.
            comboBox_DigLock.Items.Clear();
            comboBox_DigLock.Items.AddRange(new object[] { A10D_Lan.SetLan_CN_EN[7], 
            A10D_Lan.SetLan_CN_EN[67], A10D_Lan.SetLan_CN_EN[71] });

            // The array receives 68 strings, slots 0 to 67, from table slots out of order: [0],
            // [14], [72] to [76], [44] to [51], [56] to [59], [77] to [83], [63], [122] to [159],
            // [116], [166] and [167]. Slots [84] to [115], [117] to [121] and [160] to [165] are
            // not read by this method.
            A10D_LanValue_Array[0] = A10D_Lan.SetLan_CN_EN[0];     //无
            // Slot 1 takes [14], the one entry between [13] and [15] that no list uses.
            A10D_LanValue_Array[1] = A10D_Lan.SetLan_CN_EN[14];
            A10D_LanValue_Array[2] = A10D_Lan.SetLan_CN_EN[72];
            A10D_LanValue_Array[3] = A10D_Lan.SetLan_CN_EN[73];
            A10D_LanValue_Array[4] = A10D_Lan.SetLan_CN_EN[74];
            A10D_LanValue_Array[5] = A10D_Lan.SetLan_CN_EN[75];
            A10D_LanValue_Array[6] = A10D_Lan.SetLan_CN_EN[76];
            // Slots 7 to 14 read table slots [44] to [51], an offset of 37; for example slot 10
            // reads [47].
            A10D_LanValue_Array[7] = A10D_Lan.SetLan_CN_EN[44];
            A10D_LanValue_Array[8] = A10D_Lan.SetLan_CN_EN[45];
            A10D_LanValue_Array[9] = A10D_Lan.SetLan_CN_EN[46];
            A10D_LanValue_Array[10] = A10D_Lan.SetLan_CN_EN[47];
            A10D_LanValue_Array[11] = A10D_Lan.SetLan_CN_EN[48];
            A10D_LanValue_Array[12] = A10D_Lan.SetLan_CN_EN[49];
            A10D_LanValue_Array[13] = A10D_Lan.SetLan_CN_EN[50];
            A10D_LanValue_Array[14] = A10D_Lan.SetLan_CN_EN[51];
            // Slots 15 to 18 take [56] to [59], the run between comboBox_RepeatModel's [55] and
            // comboBox_CHType's [60].
            A10D_LanValue_Array[15] = A10D_Lan.SetLan_CN_EN[56];
            A10D_LanValue_Array[16] = A10D_Lan.SetLan_CN_EN[57];
            A10D_LanValue_Array[17] = A10D_Lan.SetLan_CN_EN[58];
            A10D_LanValue_Array[18] = A10D_Lan.SetLan_CN_EN[59];
            // Slots 19 to 25 resume at [77], continuing the run [72] to [76] used for slots 2 to
            // 6.
            A10D_LanValue_Array[19] = A10D_Lan.SetLan_CN_EN[77];
            A10D_LanValue_Array[20] = A10D_Lan.SetLan_CN_EN[78];
            A10D_LanValue_Array[21] = A10D_Lan.SetLan_CN_EN[79];
            A10D_LanValue_Array[22] = A10D_Lan.SetLan_CN_EN[80];
            A10D_LanValue_Array[23] = A10D_Lan.SetLan_CN_EN[81];
            A10D_LanValue_Array[24] = A10D_Lan.SetLan_CN_EN[82];
            A10D_LanValue_Array[25] = A10D_Lan.SetLan_CN_EN[83];
            // Entry [63] sits between comboBox_TxPW's [62] and comboBox_BandWidth's [64].
            A10D_LanValue_Array[26] = A10D_Lan.SetLan_CN_EN[63];
            // From slot 27 to slot 64 the table index is the slot plus 95: slot 27 reads [122] and
            // slot 64 reads [159].
            A10D_LanValue_Array[27] = A10D_Lan.SetLan_CN_EN[122];
            A10D_LanValue_Array[28] = A10D_Lan.SetLan_CN_EN[123];
            A10D_LanValue_Array[29] = A10D_Lan.SetLan_CN_EN[124];
            A10D_LanValue_Array[30] = A10D_Lan.SetLan_CN_EN[125];
            A10D_LanValue_Array[31] = A10D_Lan.SetLan_CN_EN[126];
            A10D_LanValue_Array[32] = A10D_Lan.SetLan_CN_EN[127];
            A10D_LanValue_Array[33] = A10D_Lan.SetLan_CN_EN[128];
            A10D_LanValue_Array[34] = A10D_Lan.SetLan_CN_EN[129];
            A10D_LanValue_Array[35] = A10D_Lan.SetLan_CN_EN[130];
            A10D_LanValue_Array[36] = A10D_Lan.SetLan_CN_EN[131];
            A10D_LanValue_Array[37] = A10D_Lan.SetLan_CN_EN[132];
            A10D_LanValue_Array[38] = A10D_Lan.SetLan_CN_EN[133];
            A10D_LanValue_Array[39] = A10D_Lan.SetLan_CN_EN[134];
            A10D_LanValue_Array[40] = A10D_Lan.SetLan_CN_EN[135];
            A10D_LanValue_Array[41] = A10D_Lan.SetLan_CN_EN[136];
            A10D_LanValue_Array[42] = A10D_Lan.SetLan_CN_EN[137];
            A10D_LanValue_Array[43] = A10D_Lan.SetLan_CN_EN[138];
            A10D_LanValue_Array[44] = A10D_Lan.SetLan_CN_EN[139];
            A10D_LanValue_Array[45] = A10D_Lan.SetLan_CN_EN[140];
            A10D_LanValue_Array[46] = A10D_Lan.SetLan_CN_EN[141];
            A10D_LanValue_Array[47] = A10D_Lan.SetLan_CN_EN[142];
            A10D_LanValue_Array[48] = A10D_Lan.SetLan_CN_EN[143];
            A10D_LanValue_Array[49] = A10D_Lan.SetLan_CN_EN[144];
            A10D_LanValue_Array[50] = A10D_Lan.SetLan_CN_EN[145];
            A10D_LanValue_Array[51] = A10D_Lan.SetLan_CN_EN[146];
            A10D_LanValue_Array[52] = A10D_Lan.SetLan_CN_EN[147];
            A10D_LanValue_Array[53] = A10D_Lan.SetLan_CN_EN[148];
            A10D_LanValue_Array[54] = A10D_Lan.SetLan_CN_EN[149];
            A10D_LanValue_Array[55] = A10D_Lan.SetLan_CN_EN[150];
            A10D_LanValue_Array[56] = A10D_Lan.SetLan_CN_EN[151];
            A10D_LanValue_Array[57] = A10D_Lan.SetLan_CN_EN[152];
            A10D_LanValue_Array[58] = A10D_Lan.SetLan_CN_EN[153];
            A10D_LanValue_Array[59] = A10D_Lan.SetLan_CN_EN[154];
            A10D_LanValue_Array[60] = A10D_Lan.SetLan_CN_EN[155];
            A10D_LanValue_Array[61] = A10D_Lan.SetLan_CN_EN[156];
            A10D_LanValue_Array[62] = A10D_Lan.SetLan_CN_EN[157];
            A10D_LanValue_Array[63] = A10D_Lan.SetLan_CN_EN[158];
            A10D_LanValue_Array[64] = A10D_Lan.SetLan_CN_EN[159];
            // Slot 65 breaks that run and reads [116], an entry from the range the lists leave
            // unused.
            A10D_LanValue_Array[65] = A10D_Lan.SetLan_CN_EN[116];
            // The last two slots read [166] and [167], the highest table indices in this method,
            // which is why the table needs at least 168 entries.
            A10D_LanValue_Array[66] = A10D_Lan.SetLan_CN_EN[166];
            A10D_LanValue_Array[67] = A10D_Lan.SetLan_CN_EN[167];
        }
        #endregion
    }
}
