/*
 * Rewrites the option texts of the form's drop-down lists, and fills a shared text table, from the
 * indexed string table A2DA_Lan.SetLan_CN_EN. Calling it again after that table's contents change
 * applies the new wording. Most combo boxes are emptied and refilled in a fixed order, and that
 * order fixes which SelectedIndex each option gets. The others only lose one literal entry and get
 * a table entry put back at the front, so the rest of their items stay as they were. No block
 * reads another block's result, so the combo blocks do not depend on each other's order. The last
 * step copies scattered table entries into A2DA_LanValue_Array slot by slot.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm
    {
        /// <summary>
        /// Reads only A2DA_Lan.SetLan_CN_EN and writes only combo box item lists and
        /// A2DA_LanValue_Array. The highest table index it reads is 167, so the table needs at
        /// least 168 entries. With fewer, the indexer throws partway through, and the combos
        /// handled before that point stay rewritten.
        /// </summary>
        private void A2DA_Com_Items_Updata()
        {
            // Swap pattern: Remove deletes the first item equal to the Chinese literal, and Insert
            // puts the table text at index 0. The list keeps its length and the other items keep
            // their indexes only when that literal was the first item. For example, the literal
            // followed by 10 other items still gives 11 items, with the table text at index 0.
            comboBox_SBatModel.Items.Remove("关");
            // Entry 7 is also the first item of ESCAlert, Interfer, OnDisplay, BackLight, KeyLock,
            // TOT, TOTWarning, VOX, VoicePrompt, ToneModel, AnaLock and DigLock, so changing that
            // one table entry changes the first option of all of them.
            comboBox_SBatModel.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[7]);

            // Full-rebuild pattern: Clear empties the list and leaves nothing selected, then
            // AddRange appends the entries in array order. Here item 0 is entry 0 and item 3 is
            // entry 3, and any selection has to be set again after this method.
            comboBox_ReverseBurst.Items.Clear();
            // Entry 0 heading this list is also the first item of PTTID, WakeupHead, RxPL, TxPL
            // and all ten SP/LP lists below.
            comboBox_ReverseBurst.Items.AddRange(new object[] { A2DA_Lan.SetLan_CN_EN[0],
                                                                A2DA_Lan.SetLan_CN_EN[1],
                                                                A2DA_Lan.SetLan_CN_EN[2],
                                                                A2DA_Lan.SetLan_CN_EN[3] });

            // Same swap with a different Chinese literal: index 0 becomes entry 4, and the items
            // after it are not touched here.
            comboBox_MenuReTime.Items.Remove("无限制");
            comboBox_MenuReTime.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[4]);

            // Two options, entries 5 and 6. Entry 6 is also the second option of
            // comboBox_VoicePrompt, so both lists show the same text there.
            comboBox_MenuLanguage.Items.Clear();
            comboBox_MenuLanguage.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[5], 
                     A2DA_Lan.SetLan_CN_EN[6]});

            // ESCAlert, Interfer, BackLight, KeyLock and VOX all get the same pair, entry 7 at
            // index 0 and entry 8 at index 1. In each of them, SelectedIndex 1 therefore shows
            // entry 8's text.
            comboBox_ESCAlert.Items.Clear();
            comboBox_ESCAlert.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[7],
                                      A2DA_Lan.SetLan_CN_EN[8]});

            // Same two-item pair as comboBox_ESCAlert: entries 7 and 8.
            comboBox_Interfer.Items.Clear();
            comboBox_Interfer.Items.AddRange(new object[] { A2DA_Lan.SetLan_CN_EN[7],
                                                            A2DA_Lan.SetLan_CN_EN[8] });

            // Three options: entry 7 at index 0, then entry 9 at index 1 and entry 10 at index 2.
            comboBox_OnDisplay.Items.Clear();
            comboBox_OnDisplay.Items.AddRange(new object[] { A2DA_Lan.SetLan_CN_EN[7],
                                                             A2DA_Lan.SetLan_CN_EN[9],
                                                             A2DA_Lan.SetLan_CN_EN[10] });

            // Same entry 7 and entry 8 pair as comboBox_ESCAlert.
            comboBox_BackLight.Items.Clear();
            comboBox_BackLight.Items.AddRange(new object[] { A2DA_Lan.SetLan_CN_EN[7],
                                                             A2DA_Lan.SetLan_CN_EN[8] });

            // Same entry 7 and entry 8 pair again, in the same order.
            comboBox_KeyLock.Items.Clear();
            comboBox_KeyLock.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[7],
                       A2DA_Lan.SetLan_CN_EN[8] });

            // TOT and TOTWarning use the swap pattern with the same Chinese literal as SBatModel.
            // Only their first item is replaced, and their later items keep whatever they held
            // before.
            comboBox_TOT.Items.Remove("关");
            comboBox_TOT.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[7]);

            // Same swap as comboBox_TOT; its first item becomes entry 7.
            comboBox_TOTWarning.Items.Remove("关");
            comboBox_TOTWarning.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[7]);

            // Same entry 7 and entry 8 pair as comboBox_ESCAlert.
            comboBox_VOX.Items.Clear();
            comboBox_VOX.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[7],
                                       A2DA_Lan.SetLan_CN_EN[8]});

            // Pairs entry 7 with entry 6 rather than entry 8, unlike the other two-option lists,
            // so index 1 here shows entry 6's text.
            comboBox_VoicePrompt.Items.Clear();
            comboBox_VoicePrompt.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[7],
                           A2DA_Lan.SetLan_CN_EN[6]});

            // Four options: entry 7 at index 0, then entries 11, 12 and 13 at indexes 1 to 3.
            comboBox_ToneModel.Items.Clear();
            comboBox_ToneModel.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[7],
                                       A2DA_Lan.SetLan_CN_EN[11],
                                       A2DA_Lan.SetLan_CN_EN[12],
                                       A2DA_Lan.SetLan_CN_EN[13] });

            // Entries 15 to 17 at indexes 0 to 2. Entry 14, just before them, is used by no combo
            // and reaches only A2DA_LanValue_Array slot 1.
            comboBox_TxDesCH.Items.Clear();
            comboBox_TxDesCH.Items.AddRange(new object[] { A2DA_Lan.SetLan_CN_EN[15],
                                                           A2DA_Lan.SetLan_CN_EN[16],
                                                           A2DA_Lan.SetLan_CN_EN[17] });

            // Entries 18 and 19 at indexes 0 and 1.
            comboBox_ScanModel.Items.Clear();
            comboBox_ScanModel.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[18],
                                        A2DA_Lan.SetLan_CN_EN[19]});

            // Ten combos (SPSB1, SPSB2, SPA, SPB, SPC, LPSB1, LPSB2, LPA, LPB, LPC) get this same
            // 23-item list: entry 0, entries 20 to 31, then entries 34 to 43. Entries 32 and 33
            // are skipped, so items 1 to 12 show entry k + 19, while item k from 13 upward shows
            // entry k + 21. For example, item 12 is entry 31, item 13 is entry 34 and item 22 is
            // entry 43.
            comboBox_SPSB1.Items.Clear();
            comboBox_SPSB1.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[0],
                                      A2DA_Lan.SetLan_CN_EN[20],
                                      A2DA_Lan.SetLan_CN_EN[21],
                                      A2DA_Lan.SetLan_CN_EN[22],
                                      A2DA_Lan.SetLan_CN_EN[23],
                                      A2DA_Lan.SetLan_CN_EN[24],
                                      A2DA_Lan.SetLan_CN_EN[25],
                                      A2DA_Lan.SetLan_CN_EN[26],
                                      A2DA_Lan.SetLan_CN_EN[27],
                                      A2DA_Lan.SetLan_CN_EN[28], 
                                      A2DA_Lan.SetLan_CN_EN[29],  
                                      A2DA_Lan.SetLan_CN_EN[30], 
                                      A2DA_Lan.SetLan_CN_EN[31],
                                      A2DA_Lan.SetLan_CN_EN[34], 
                                      A2DA_Lan.SetLan_CN_EN[35], 
                                      A2DA_Lan.SetLan_CN_EN[36],
                                      A2DA_Lan.SetLan_CN_EN[37], 
                                      A2DA_Lan.SetLan_CN_EN[38], 
                                      A2DA_Lan.SetLan_CN_EN[39], 
                                      A2DA_Lan.SetLan_CN_EN[40], 
                                      A2DA_Lan.SetLan_CN_EN[41], 
                                      A2DA_Lan.SetLan_CN_EN[42],
                                      A2DA_Lan.SetLan_CN_EN[43]});

            // Identical to the SPSB1 list. Editing one copy alone would make its indexes differ
            // from the other nine.
            comboBox_SPSB2.Items.Clear();
            comboBox_SPSB2.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[0],
                                      A2DA_Lan.SetLan_CN_EN[20],
                                      A2DA_Lan.SetLan_CN_EN[21],
                                      A2DA_Lan.SetLan_CN_EN[22],
                                      A2DA_Lan.SetLan_CN_EN[23],
                                      A2DA_Lan.SetLan_CN_EN[24],
                                      A2DA_Lan.SetLan_CN_EN[25],
                                      A2DA_Lan.SetLan_CN_EN[26],
                                      A2DA_Lan.SetLan_CN_EN[27],
                                      A2DA_Lan.SetLan_CN_EN[28], 
                                      A2DA_Lan.SetLan_CN_EN[29],  
                                      A2DA_Lan.SetLan_CN_EN[30], 
                                      A2DA_Lan.SetLan_CN_EN[31],
                                      A2DA_Lan.SetLan_CN_EN[34], 
                                      A2DA_Lan.SetLan_CN_EN[35], 
                                      A2DA_Lan.SetLan_CN_EN[36],
                                      A2DA_Lan.SetLan_CN_EN[37], 
                                      A2DA_Lan.SetLan_CN_EN[38], 
                                      A2DA_Lan.SetLan_CN_EN[39], 
                                      A2DA_Lan.SetLan_CN_EN[40], 
                                      A2DA_Lan.SetLan_CN_EN[41], 
                                      A2DA_Lan.SetLan_CN_EN[42],
                                      A2DA_Lan.SetLan_CN_EN[43]});

            // Same 23 items as SPSB1, in the same order.
            comboBox_SPA.Items.Clear();
            comboBox_SPA.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[0],
                                      A2DA_Lan.SetLan_CN_EN[20],
                                      A2DA_Lan.SetLan_CN_EN[21],
                                      A2DA_Lan.SetLan_CN_EN[22],
                                      A2DA_Lan.SetLan_CN_EN[23],
                                      A2DA_Lan.SetLan_CN_EN[24],
                                      A2DA_Lan.SetLan_CN_EN[25],
                                      A2DA_Lan.SetLan_CN_EN[26],
                                      A2DA_Lan.SetLan_CN_EN[27],
                                      A2DA_Lan.SetLan_CN_EN[28], 
                                      A2DA_Lan.SetLan_CN_EN[29],  
                                      A2DA_Lan.SetLan_CN_EN[30], 
                                      A2DA_Lan.SetLan_CN_EN[31],
                                      A2DA_Lan.SetLan_CN_EN[34], 
                                      A2DA_Lan.SetLan_CN_EN[35], 
                                      A2DA_Lan.SetLan_CN_EN[36],
                                      A2DA_Lan.SetLan_CN_EN[37], 
                                      A2DA_Lan.SetLan_CN_EN[38], 
                                      A2DA_Lan.SetLan_CN_EN[39], 
                                      A2DA_Lan.SetLan_CN_EN[40], 
                                      A2DA_Lan.SetLan_CN_EN[41], 
                                      A2DA_Lan.SetLan_CN_EN[42],
                                      A2DA_Lan.SetLan_CN_EN[43]});

            // Same 23 items as SPSB1, so SelectedIndex 13 here also shows entry 34.
            comboBox_SPB.Items.Clear();
            comboBox_SPB.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[0],
                                      A2DA_Lan.SetLan_CN_EN[20],
                                      A2DA_Lan.SetLan_CN_EN[21],
                                      A2DA_Lan.SetLan_CN_EN[22],
                                      A2DA_Lan.SetLan_CN_EN[23],
                                      A2DA_Lan.SetLan_CN_EN[24],
                                      A2DA_Lan.SetLan_CN_EN[25],
                                      A2DA_Lan.SetLan_CN_EN[26],
                                      A2DA_Lan.SetLan_CN_EN[27],
                                      A2DA_Lan.SetLan_CN_EN[28], 
                                      A2DA_Lan.SetLan_CN_EN[29],  
                                      A2DA_Lan.SetLan_CN_EN[30], 
                                      A2DA_Lan.SetLan_CN_EN[31],
                                      A2DA_Lan.SetLan_CN_EN[34], 
                                      A2DA_Lan.SetLan_CN_EN[35], 
                                      A2DA_Lan.SetLan_CN_EN[36],
                                      A2DA_Lan.SetLan_CN_EN[37], 
                                      A2DA_Lan.SetLan_CN_EN[38], 
                                      A2DA_Lan.SetLan_CN_EN[39], 
                                      A2DA_Lan.SetLan_CN_EN[40], 
                                      A2DA_Lan.SetLan_CN_EN[41], 
                                      A2DA_Lan.SetLan_CN_EN[42],
                                      A2DA_Lan.SetLan_CN_EN[43]});

            // Same 23 items as SPSB1, ending with entry 43 at index 22.
            comboBox_SPC.Items.Clear();
            comboBox_SPC.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[0],
                                      A2DA_Lan.SetLan_CN_EN[20],
                                      A2DA_Lan.SetLan_CN_EN[21],
                                      A2DA_Lan.SetLan_CN_EN[22],
                                      A2DA_Lan.SetLan_CN_EN[23],
                                      A2DA_Lan.SetLan_CN_EN[24],
                                      A2DA_Lan.SetLan_CN_EN[25],
                                      A2DA_Lan.SetLan_CN_EN[26],
                                      A2DA_Lan.SetLan_CN_EN[27],
                                      A2DA_Lan.SetLan_CN_EN[28], 
                                      A2DA_Lan.SetLan_CN_EN[29],  
                                      A2DA_Lan.SetLan_CN_EN[30], 
                                      A2DA_Lan.SetLan_CN_EN[31],
                                      A2DA_Lan.SetLan_CN_EN[34], 
                                      A2DA_Lan.SetLan_CN_EN[35], 
                                      A2DA_Lan.SetLan_CN_EN[36],
                                      A2DA_Lan.SetLan_CN_EN[37], 
                                      A2DA_Lan.SetLan_CN_EN[38], 
                                      A2DA_Lan.SetLan_CN_EN[39], 
                                      A2DA_Lan.SetLan_CN_EN[40], 
                                      A2DA_Lan.SetLan_CN_EN[41], 
                                      A2DA_Lan.SetLan_CN_EN[42],
                                      A2DA_Lan.SetLan_CN_EN[43]});

            // The LP group repeats the SP group's list exactly, so a given index shows the same
            // text in an SP combo and in the matching LP combo.
            comboBox_LPSB1.Items.Clear();
            comboBox_LPSB1.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[0],
                                      A2DA_Lan.SetLan_CN_EN[20],
                                      A2DA_Lan.SetLan_CN_EN[21],
                                      A2DA_Lan.SetLan_CN_EN[22],
                                      A2DA_Lan.SetLan_CN_EN[23],
                                      A2DA_Lan.SetLan_CN_EN[24],
                                      A2DA_Lan.SetLan_CN_EN[25],
                                      A2DA_Lan.SetLan_CN_EN[26],
                                      A2DA_Lan.SetLan_CN_EN[27],
                                      A2DA_Lan.SetLan_CN_EN[28], 
                                      A2DA_Lan.SetLan_CN_EN[29],  
                                      A2DA_Lan.SetLan_CN_EN[30], 
                                      A2DA_Lan.SetLan_CN_EN[31],
                                      A2DA_Lan.SetLan_CN_EN[34], 
                                      A2DA_Lan.SetLan_CN_EN[35], 
                                      A2DA_Lan.SetLan_CN_EN[36],
                                      A2DA_Lan.SetLan_CN_EN[37], 
                                      A2DA_Lan.SetLan_CN_EN[38], 
                                      A2DA_Lan.SetLan_CN_EN[39], 
                                      A2DA_Lan.SetLan_CN_EN[40], 
                                      A2DA_Lan.SetLan_CN_EN[41], 
                                      A2DA_Lan.SetLan_CN_EN[42],
                                      A2DA_Lan.SetLan_CN_EN[43]});

            // Same 23 items as SPSB1.
            comboBox_LPSB2.Items.Clear();
            comboBox_LPSB2.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[0],
                                      A2DA_Lan.SetLan_CN_EN[20],
                                      A2DA_Lan.SetLan_CN_EN[21],
                                      A2DA_Lan.SetLan_CN_EN[22],
                                      A2DA_Lan.SetLan_CN_EN[23],
                                      A2DA_Lan.SetLan_CN_EN[24],
                                      A2DA_Lan.SetLan_CN_EN[25],
                                      A2DA_Lan.SetLan_CN_EN[26],
                                      A2DA_Lan.SetLan_CN_EN[27],
                                      A2DA_Lan.SetLan_CN_EN[28], 
                                      A2DA_Lan.SetLan_CN_EN[29],  
                                      A2DA_Lan.SetLan_CN_EN[30], 
                                      A2DA_Lan.SetLan_CN_EN[31],
                                      A2DA_Lan.SetLan_CN_EN[34], 
                                      A2DA_Lan.SetLan_CN_EN[35], 
                                      A2DA_Lan.SetLan_CN_EN[36],
                                      A2DA_Lan.SetLan_CN_EN[37], 
                                      A2DA_Lan.SetLan_CN_EN[38], 
                                      A2DA_Lan.SetLan_CN_EN[39], 
                                      A2DA_Lan.SetLan_CN_EN[40], 
                                      A2DA_Lan.SetLan_CN_EN[41], 
                                      A2DA_Lan.SetLan_CN_EN[42],
                                      A2DA_Lan.SetLan_CN_EN[43]});

            // Same 23 items as SPSB1.
            comboBox_LPA.Items.Clear();
            comboBox_LPA.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[0],
                                      A2DA_Lan.SetLan_CN_EN[20],
                                      A2DA_Lan.SetLan_CN_EN[21],
                                      A2DA_Lan.SetLan_CN_EN[22],
                                      A2DA_Lan.SetLan_CN_EN[23],
                                      A2DA_Lan.SetLan_CN_EN[24],
                                      A2DA_Lan.SetLan_CN_EN[25],
                                      A2DA_Lan.SetLan_CN_EN[26],
                                      A2DA_Lan.SetLan_CN_EN[27],
                                      A2DA_Lan.SetLan_CN_EN[28], 
                                      A2DA_Lan.SetLan_CN_EN[29],  
                                      A2DA_Lan.SetLan_CN_EN[30], 
                                      A2DA_Lan.SetLan_CN_EN[31],
                                      A2DA_Lan.SetLan_CN_EN[34], 
                                      A2DA_Lan.SetLan_CN_EN[35], 
                                      A2DA_Lan.SetLan_CN_EN[36],
                                      A2DA_Lan.SetLan_CN_EN[37], 
                                      A2DA_Lan.SetLan_CN_EN[38], 
                                      A2DA_Lan.SetLan_CN_EN[39], 
                                      A2DA_Lan.SetLan_CN_EN[40], 
                                      A2DA_Lan.SetLan_CN_EN[41], 
                                      A2DA_Lan.SetLan_CN_EN[42],
                                      A2DA_Lan.SetLan_CN_EN[43]});

            // Same 23 items as SPSB1.
            comboBox_LPB.Items.Clear();
            comboBox_LPB.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[0],
                                      A2DA_Lan.SetLan_CN_EN[20],
                                      A2DA_Lan.SetLan_CN_EN[21],
                                      A2DA_Lan.SetLan_CN_EN[22],
                                      A2DA_Lan.SetLan_CN_EN[23],
                                      A2DA_Lan.SetLan_CN_EN[24],
                                      A2DA_Lan.SetLan_CN_EN[25],
                                      A2DA_Lan.SetLan_CN_EN[26],
                                      A2DA_Lan.SetLan_CN_EN[27],
                                      A2DA_Lan.SetLan_CN_EN[28], 
                                      A2DA_Lan.SetLan_CN_EN[29],  
                                      A2DA_Lan.SetLan_CN_EN[30], 
                                      A2DA_Lan.SetLan_CN_EN[31],
                                      A2DA_Lan.SetLan_CN_EN[34], 
                                      A2DA_Lan.SetLan_CN_EN[35], 
                                      A2DA_Lan.SetLan_CN_EN[36],
                                      A2DA_Lan.SetLan_CN_EN[37], 
                                      A2DA_Lan.SetLan_CN_EN[38], 
                                      A2DA_Lan.SetLan_CN_EN[39], 
                                      A2DA_Lan.SetLan_CN_EN[40], 
                                      A2DA_Lan.SetLan_CN_EN[41], 
                                      A2DA_Lan.SetLan_CN_EN[42],
                                      A2DA_Lan.SetLan_CN_EN[43]});

            // Last of the ten identical 23-item lists.
            comboBox_LPC.Items.Clear();
            comboBox_LPC.Items.AddRange(new object[]{ A2DA_Lan.SetLan_CN_EN[0],
                                      A2DA_Lan.SetLan_CN_EN[20],
                                      A2DA_Lan.SetLan_CN_EN[21],
                                      A2DA_Lan.SetLan_CN_EN[22],
                                      A2DA_Lan.SetLan_CN_EN[23],
                                      A2DA_Lan.SetLan_CN_EN[24],
                                      A2DA_Lan.SetLan_CN_EN[25],
                                      A2DA_Lan.SetLan_CN_EN[26],
                                      A2DA_Lan.SetLan_CN_EN[27],
                                      A2DA_Lan.SetLan_CN_EN[28], 
                                      A2DA_Lan.SetLan_CN_EN[29],  
                                      A2DA_Lan.SetLan_CN_EN[30], 
                                      A2DA_Lan.SetLan_CN_EN[31],
                                      A2DA_Lan.SetLan_CN_EN[34], 
                                      A2DA_Lan.SetLan_CN_EN[35], 
                                      A2DA_Lan.SetLan_CN_EN[36],
                                      A2DA_Lan.SetLan_CN_EN[37], 
                                      A2DA_Lan.SetLan_CN_EN[38], 
                                      A2DA_Lan.SetLan_CN_EN[39], 
                                      A2DA_Lan.SetLan_CN_EN[40], 
                                      A2DA_Lan.SetLan_CN_EN[41], 
                                      A2DA_Lan.SetLan_CN_EN[42],
                                      A2DA_Lan.SetLan_CN_EN[43]});

            // Entries 52 and 53 at indexes 0 and 1. Entries 45 to 51 are used by no combo and are
            // copied only into A2DA_LanValue_Array slots 8 to 14.
            comboBox_StunType.Items.Clear();
            comboBox_StunType.Items.AddRange(new object[] {A2DA_Lan.SetLan_CN_EN[52], 
                                                            A2DA_Lan.SetLan_CN_EN[53] });

            // Swap with a different Chinese literal: entry 0 goes to the front, the same text that
            // heads the SP and LP lists.
            comboBox_WakeupHead.Items.Remove("无");
            comboBox_WakeupHead.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[0]);

            // Entries 54 and 55 at indexes 0 and 1. Entries 56 to 59, which follow them in the
            // table, go only into A2DA_LanValue_Array slots 15 to 18.
            comboBox_RepeatModel.Items.Clear();
            comboBox_RepeatModel.Items.AddRange(new object[]{A2DA_Lan.SetLan_CN_EN[54], 
                                                                 A2DA_Lan.SetLan_CN_EN[55] });

            // Item order does not follow table order here: index 0 is entry 60 and index 1 is
            // entry 44. Entry 44 is also copied to A2DA_LanValue_Array slot 7.
            comboBox_CHType.Items.Clear();
            comboBox_CHType.Items.AddRange(new object[] { A2DA_Lan.SetLan_CN_EN[60],
                                                          A2DA_Lan.SetLan_CN_EN[44]});

            // Entries 61 and 62 at indexes 0 and 1. Entry 63, between these and the BandWidth
            // entries, goes only to A2DA_LanValue_Array slot 26.
            comboBox_TxPW.Items.Clear();
            comboBox_TxPW.Items.AddRange(new object[] {A2DA_Lan.SetLan_CN_EN[61],
                                                       A2DA_Lan.SetLan_CN_EN[62] });

            // RxPL and TxPL use the same literal swap as WakeupHead. Only their first item becomes
            // entry 0, and the remaining items keep their positions because Remove and Insert both
            // act at index 0.
            comboBox_RxPL.Items.Remove("无");
            comboBox_RxPL.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[0]);

            // Same swap as comboBox_RxPL, with entry 0 at the front.
            comboBox_TxPL.Items.Remove("无");
            comboBox_TxPL.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[0]);

            // Entries 64 and 65 at indexes 0 and 1.
            comboBox_BandWidth.Items.Clear();
            comboBox_BandWidth.Items.AddRange(new object[]{A2DA_Lan.SetLan_CN_EN[64], 
                                                                  A2DA_Lan.SetLan_CN_EN[65]});

            // Entry 0 at index 0 and entry 66 at index 1.
            comboBox_PTTID.Items.Clear();
            comboBox_PTTID.Items.AddRange(new object[] {A2DA_Lan.SetLan_CN_EN[0],
                                                        A2DA_Lan.SetLan_CN_EN[66] });

            // Swap: the literal at the front is replaced by entry 67. The same entry is item 1 of
            // AnaLock and DigLock, so all three show the same text for it.
            comboBox_SquelchModel.Items.Remove("载波");
            comboBox_SquelchModel.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[67]);

            // Four items: entries 7, 67, 68 and 69 at indexes 0 to 3. The trailing comma after
            // entry 69 is allowed by C# array initializers and adds no element.
            comboBox_AnaLock.Items.Clear();
            comboBox_AnaLock.Items.AddRange(new object[]{A2DA_Lan.SetLan_CN_EN[7], 
                                                              A2DA_Lan.SetLan_CN_EN[67], 
                                                              A2DA_Lan.SetLan_CN_EN[68], 
                                                              A2DA_Lan.SetLan_CN_EN[69], });

            // RxColourCode and TxColourCode swap the same Chinese literal for entry 70 at index 0
            // and keep their other items.
            comboBox_RxColourCode.Items.Remove("自动");
            comboBox_RxColourCode.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[70]);

            // Same swap as comboBox_RxColourCode, with entry 70 at index 0.
            comboBox_TxColourCode.Items.Remove("自动");
            comboBox_TxColourCode.Items.Insert(0, A2DA_Lan.SetLan_CN_EN[70]);

            // Three items: entries 7, 67 and 71. DigLock shares its first two options with
            // AnaLock, but its index 2 is entry 71 where AnaLock has entry 68.
            comboBox_DigLock.Items.Clear();
            comboBox_DigLock.Items.AddRange(new object[] { A2DA_Lan.SetLan_CN_EN[7],
                                                            A2DA_Lan.SetLan_CN_EN[67],
                                                            A2DA_Lan.SetLan_CN_EN[71]});


            #region 初始化公用的语言表
            // Fills slots 0 to 67, so A2DA_LanValue_Array needs at least 68 elements. The source
            // indexes jump around, so no single offset maps slots to entries across the whole
            // range. Slot 0 takes entry 0.
            A2DA_LanValue_Array[0] = A2DA_Lan.SetLan_CN_EN[0];
            // Slot 1 takes entry 14, which no combo above uses.
            A2DA_LanValue_Array[1] = A2DA_Lan.SetLan_CN_EN[14];
            // Slots 2 to 6 take entries 72 to 76, an offset of 70; for example, slot 4 is entry
            // 74.
            A2DA_LanValue_Array[2] = A2DA_Lan.SetLan_CN_EN[72];
            A2DA_LanValue_Array[3] = A2DA_Lan.SetLan_CN_EN[73];
            A2DA_LanValue_Array[4] = A2DA_Lan.SetLan_CN_EN[74];
            A2DA_LanValue_Array[5] = A2DA_Lan.SetLan_CN_EN[75];
            A2DA_LanValue_Array[6] = A2DA_Lan.SetLan_CN_EN[76];
            // Slots 7 to 14 jump back to entries 44 to 51, an offset of 37; for example, slot 10
            // is entry 47.
            A2DA_LanValue_Array[7] = A2DA_Lan.SetLan_CN_EN[44];
            A2DA_LanValue_Array[8] = A2DA_Lan.SetLan_CN_EN[45];
            A2DA_LanValue_Array[9] = A2DA_Lan.SetLan_CN_EN[46];
            A2DA_LanValue_Array[10] = A2DA_Lan.SetLan_CN_EN[47];
            A2DA_LanValue_Array[11] = A2DA_Lan.SetLan_CN_EN[48];
            A2DA_LanValue_Array[12] = A2DA_Lan.SetLan_CN_EN[49];
            A2DA_LanValue_Array[13] = A2DA_Lan.SetLan_CN_EN[50];
            A2DA_LanValue_Array[14] = A2DA_Lan.SetLan_CN_EN[51];
            // Slots 15 to 18 take entries 56 to 59, an offset of 41; for example, slot 17 is entry
            // 58.
            A2DA_LanValue_Array[15] = A2DA_Lan.SetLan_CN_EN[56];
            A2DA_LanValue_Array[16] = A2DA_Lan.SetLan_CN_EN[57];
            A2DA_LanValue_Array[17] = A2DA_Lan.SetLan_CN_EN[58];
            A2DA_LanValue_Array[18] = A2DA_Lan.SetLan_CN_EN[59];
            // Slots 19 to 25 take entries 77 to 83, an offset of 58. This continues the 72 to 76
            // run that slot 7 interrupted, so slot 19 is entry 77.
            A2DA_LanValue_Array[19] = A2DA_Lan.SetLan_CN_EN[77];
            A2DA_LanValue_Array[20] = A2DA_Lan.SetLan_CN_EN[78];
            A2DA_LanValue_Array[21] = A2DA_Lan.SetLan_CN_EN[79];
            A2DA_LanValue_Array[22] = A2DA_Lan.SetLan_CN_EN[80];
            A2DA_LanValue_Array[23] = A2DA_Lan.SetLan_CN_EN[81];
            A2DA_LanValue_Array[24] = A2DA_Lan.SetLan_CN_EN[82];
            A2DA_LanValue_Array[25] = A2DA_Lan.SetLan_CN_EN[83];
            // Slot 26 takes entry 63, which lies between the TxPW and BandWidth entries and is
            // used by no combo.
            A2DA_LanValue_Array[26] = A2DA_Lan.SetLan_CN_EN[63];
            // Slots 27 to 64 take the unbroken run of entries 122 to 159 at a fixed offset of 95.
            // For example, slot 30 is entry 125 and slot 64 is entry 159.
            A2DA_LanValue_Array[27] = A2DA_Lan.SetLan_CN_EN[122];
            A2DA_LanValue_Array[28] = A2DA_Lan.SetLan_CN_EN[123];
            A2DA_LanValue_Array[29] = A2DA_Lan.SetLan_CN_EN[124];
            A2DA_LanValue_Array[30] = A2DA_Lan.SetLan_CN_EN[125];
            A2DA_LanValue_Array[31] = A2DA_Lan.SetLan_CN_EN[126];
            A2DA_LanValue_Array[32] = A2DA_Lan.SetLan_CN_EN[127];
            A2DA_LanValue_Array[33] = A2DA_Lan.SetLan_CN_EN[128];
            A2DA_LanValue_Array[34] = A2DA_Lan.SetLan_CN_EN[129];
            A2DA_LanValue_Array[35] = A2DA_Lan.SetLan_CN_EN[130];
            A2DA_LanValue_Array[36] = A2DA_Lan.SetLan_CN_EN[131];
            A2DA_LanValue_Array[37] = A2DA_Lan.SetLan_CN_EN[132];
            A2DA_LanValue_Array[38] = A2DA_Lan.SetLan_CN_EN[133];
            A2DA_LanValue_Array[39] = A2DA_Lan.SetLan_CN_EN[134];
            A2DA_LanValue_Array[40] = A2DA_Lan.SetLan_CN_EN[135];
            A2DA_LanValue_Array[41] = A2DA_Lan.SetLan_CN_EN[136];
            A2DA_LanValue_Array[42] = A2DA_Lan.SetLan_CN_EN[137];
            A2DA_LanValue_Array[43] = A2DA_Lan.SetLan_CN_EN[138];
            A2DA_LanValue_Array[44] = A2DA_Lan.SetLan_CN_EN[139];
            A2DA_LanValue_Array[45] = A2DA_Lan.SetLan_CN_EN[140];
            A2DA_LanValue_Array[46] = A2DA_Lan.SetLan_CN_EN[141];
            A2DA_LanValue_Array[47] = A2DA_Lan.SetLan_CN_EN[142];
            A2DA_LanValue_Array[48] = A2DA_Lan.SetLan_CN_EN[143];
            A2DA_LanValue_Array[49] = A2DA_Lan.SetLan_CN_EN[144];
            A2DA_LanValue_Array[50] = A2DA_Lan.SetLan_CN_EN[145];
            A2DA_LanValue_Array[51] = A2DA_Lan.SetLan_CN_EN[146];
            A2DA_LanValue_Array[52] = A2DA_Lan.SetLan_CN_EN[147];
            A2DA_LanValue_Array[53] = A2DA_Lan.SetLan_CN_EN[148];
            A2DA_LanValue_Array[54] = A2DA_Lan.SetLan_CN_EN[149];
            A2DA_LanValue_Array[55] = A2DA_Lan.SetLan_CN_EN[150];
            A2DA_LanValue_Array[56] = A2DA_Lan.SetLan_CN_EN[151];
            A2DA_LanValue_Array[57] = A2DA_Lan.SetLan_CN_EN[152];
            A2DA_LanValue_Array[58] = A2DA_Lan.SetLan_CN_EN[153];
            A2DA_LanValue_Array[59] = A2DA_Lan.SetLan_CN_EN[154];
            A2DA_LanValue_Array[60] = A2DA_Lan.SetLan_CN_EN[155];
            A2DA_LanValue_Array[61] = A2DA_Lan.SetLan_CN_EN[156];
            A2DA_LanValue_Array[62] = A2DA_Lan.SetLan_CN_EN[157];
            A2DA_LanValue_Array[63] = A2DA_Lan.SetLan_CN_EN[158];
            A2DA_LanValue_Array[64] = A2DA_Lan.SetLan_CN_EN[159];
            // Slot 65 steps back to entry 116, below the 122 to 159 run just copied.
            A2DA_LanValue_Array[65] = A2DA_Lan.SetLan_CN_EN[116];
            // Slots 66 and 67 take entries 166 and 167. Entry 167 is the highest table index this
            // method reads, so it sets the table's minimum length.
            A2DA_LanValue_Array[66] = A2DA_Lan.SetLan_CN_EN[166];
            A2DA_LanValue_Array[67] = A2DA_Lan.SetLan_CN_EN[167];
            #endregion
        }

    }
}
