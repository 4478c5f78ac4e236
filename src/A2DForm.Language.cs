/*
 * Refreshes the visible text of the form's option drop-downs, and of the A2D_LanValue_Array label
 * table, from the shared string table A2D_Lan.SetLan_CN_EN, so that table must already hold the
 * wanted language when A2D_Com_Items_Updata runs. Lists made only of words are cleared and
 * refilled in a fixed order. Lists that start with one word only have that first entry swapped
 * through Remove and then Insert at index 0. In both cases an entry's position is what a selected
 * index points at, so the order here must match any code that reads or sets SelectedIndex on these
 * boxes. The method ends by copying 68 table strings into A2D_LanValue_Array slots 0 to 67.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;//DLL文件用到；

namespace SyveTro
{
    public partial class A2DForm : Form
    {    /// <summary>
        /// 将COM下拉列表中，根据值刷新语言；在修改语言时使用；
        /// </summary>  
        private void A2D_Com_Items_Updata()         //更新下拉菜单的语言
        {
            // Only the first entry of this list is a word. Removing the Chinese literal and
            // inserting the table string at position 0 swaps that entry's text and leaves every
            // later entry and its position untouched. The same Remove-then-Insert pair is used
            // below wherever a list starts with a single word.
            comboBox_SBatModel.Items.Remove("关");
            // The string at table index 7 takes the slot "关" held. Index 7 is reused below as the
            // first entry of many lists, so changing its text changes all of them at once.
            comboBox_SBatModel.Items.Insert(0, A2D_Lan.SetLan_CN_EN[7]);            //电池省电模式

            // Clear drops every entry and, as with any WinForms ComboBox, leaves the box with no
            // selection. Any selection shown before this call is gone until code sets it again.
            comboBox_ReverseBurst.Items.Clear();
            // Four entries in this order: table indices 0, 1, 2 and 3. Position 0 shows the same
            // string that replaces "无" elsewhere in this method.
            comboBox_ReverseBurst.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[0],
                   A2D_Lan.SetLan_CN_EN[1],A2D_Lan.SetLan_CN_EN[2],A2D_Lan.SetLan_CN_EN[3]});                 //反向突发

            //菜单超时重选；
            comboBox_MenuReTime.Items.Remove("无限制");
            // Index 4 replaces the "无限制" entry removed just above, again only at position 0.
            comboBox_MenuReTime.Items.Insert(0, A2D_Lan.SetLan_CN_EN[4]);

            //菜单语言；
            comboBox_MenuLanguage.Items.Clear();
            // Two entries, from indices 5 and 6. Index 6 is also the second entry of
            // comboBox_VoicePrompt below.
            comboBox_MenuLanguage.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[5], A2D_Lan.SetLan_CN_EN[6] });

            //抑制干扰执行ESC警报；
            comboBox_ESCAlert.Items.Clear();
            // The same two-choice pair, index 7 then index 8, is also given to comboBox_Interfer,
            // comboBox_BackLight, comboBox_KeyLock and comboBox_VOX. In each of them position 0 is
            // index 7 and position 1 is index 8.
            comboBox_ESCAlert.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[7], A2D_Lan.SetLan_CN_EN[8] });

            //抑制干扰；
            comboBox_Interfer.Items.Clear();
            comboBox_Interfer.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[7], A2D_Lan.SetLan_CN_EN[8] });

            //上电画面显示；
            comboBox_OnDisplay.Items.Clear();
            // Three entries, indices 7, 9 and 10, so a selected index of 2 here shows the string
            // at table index 10.
            comboBox_OnDisplay.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[7], A2D_Lan.SetLan_CN_EN[9], A2D_Lan.SetLan_CN_EN[10] });

            //背光灯亮；
            comboBox_BackLight.Items.Clear();
            comboBox_BackLight.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[7], A2D_Lan.SetLan_CN_EN[8] });

            //键盘锁；
            comboBox_KeyLock.Items.Clear();
            comboBox_KeyLock.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[7], A2D_Lan.SetLan_CN_EN[8] });

            //最大发送时间TOT；
            comboBox_TOT.Items.Remove("关");
            // The same Remove-then-Insert swap as comboBox_SBatModel, and the next two lines
            // repeat it for comboBox_TOTWarning. Each puts table index 7 at position 0.
            comboBox_TOT.Items.Insert(0, A2D_Lan.SetLan_CN_EN[7]);

            comboBox_TOTWarning.Items.Remove("关");
            comboBox_TOTWarning.Items.Insert(0, A2D_Lan.SetLan_CN_EN[7]);

            comboBox_VOX.Items.Clear();
            comboBox_VOX.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[7], A2D_Lan.SetLan_CN_EN[8] });

            comboBox_VoicePrompt.Items.Clear();
            // Pairs index 7 with index 6 rather than 8, so this box's second entry has the same
            // text as the second menu-language entry.
            comboBox_VoicePrompt.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[7], A2D_Lan.SetLan_CN_EN[6] });

            comboBox_ToneModel.Items.Clear();
            // Four entries, indices 7, 11, 12 and 13. Index 14 is skipped here and goes to
            // A2D_LanValue_Array slot 1 at the end.
            comboBox_ToneModel.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[7], A2D_Lan.SetLan_CN_EN[11],
            A2D_Lan.SetLan_CN_EN[12],A2D_Lan.SetLan_CN_EN[13]});

            comboBox_TxDesCH.Items.Clear();
            // Three entries from the consecutive indices 15, 16 and 17.
            comboBox_TxDesCH.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[15], A2D_Lan.SetLan_CN_EN[16], A2D_Lan.SetLan_CN_EN[17] });
            //群组；信道扫描模式ScanModel；
            comboBox_ScanModel.Items.Clear();
            // Two entries, indices 18 and 19.
            comboBox_ScanModel.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[18], A2D_Lan.SetLan_CN_EN[19] });

            comboBox_SPSB1.Items.Clear();
            // Builds a 22-entry list: index 0, then 20 through 31, then 35 through 43, skipping 32
            // to 34. Because of the gap, position 12 shows index 31 and position 13 shows index
            // 35, and the last position, 21, shows index 43.
            comboBox_SPSB1.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[0],
                A2D_Lan.SetLan_CN_EN[20],A2D_Lan.SetLan_CN_EN[21],A2D_Lan.SetLan_CN_EN[22],
                A2D_Lan.SetLan_CN_EN[23],A2D_Lan.SetLan_CN_EN[24],A2D_Lan.SetLan_CN_EN[25],A2D_Lan.SetLan_CN_EN[26],
                A2D_Lan.SetLan_CN_EN[27],A2D_Lan.SetLan_CN_EN[28],A2D_Lan.SetLan_CN_EN[29],A2D_Lan.SetLan_CN_EN[30],
                A2D_Lan.SetLan_CN_EN[31],
                A2D_Lan.SetLan_CN_EN[35],A2D_Lan.SetLan_CN_EN[36],A2D_Lan.SetLan_CN_EN[37],A2D_Lan.SetLan_CN_EN[38],
                A2D_Lan.SetLan_CN_EN[39],A2D_Lan.SetLan_CN_EN[40],A2D_Lan.SetLan_CN_EN[41],A2D_Lan.SetLan_CN_EN[42],
                A2D_Lan.SetLan_CN_EN[43]});
            // comboBox_SPSB2 gets exactly the same 22 entries as comboBox_SPSB1. All eight lists
            // built from comboBox_SPSB1 to comboBox_LPC are identical, so adding or moving an
            // entry in one has to be repeated in the others to keep equal positions meaning the
            // same choice.
            comboBox_SPSB2.Items.Clear();
            comboBox_SPSB2.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[0],
                A2D_Lan.SetLan_CN_EN[20],A2D_Lan.SetLan_CN_EN[21],A2D_Lan.SetLan_CN_EN[22],
                A2D_Lan.SetLan_CN_EN[23],A2D_Lan.SetLan_CN_EN[24],A2D_Lan.SetLan_CN_EN[25],A2D_Lan.SetLan_CN_EN[26],
                A2D_Lan.SetLan_CN_EN[27],A2D_Lan.SetLan_CN_EN[28],A2D_Lan.SetLan_CN_EN[29],A2D_Lan.SetLan_CN_EN[30],
                A2D_Lan.SetLan_CN_EN[31],
                A2D_Lan.SetLan_CN_EN[35],A2D_Lan.SetLan_CN_EN[36],A2D_Lan.SetLan_CN_EN[37],A2D_Lan.SetLan_CN_EN[38],
                A2D_Lan.SetLan_CN_EN[39],A2D_Lan.SetLan_CN_EN[40],A2D_Lan.SetLan_CN_EN[41],A2D_Lan.SetLan_CN_EN[42],
                A2D_Lan.SetLan_CN_EN[43]});
            // The third copy of the 22-entry list, same order and same gap after index 31.
            comboBox_SPA.Items.Clear();
            comboBox_SPA.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[0],
                A2D_Lan.SetLan_CN_EN[20],A2D_Lan.SetLan_CN_EN[21],A2D_Lan.SetLan_CN_EN[22],
                A2D_Lan.SetLan_CN_EN[23],A2D_Lan.SetLan_CN_EN[24],A2D_Lan.SetLan_CN_EN[25],A2D_Lan.SetLan_CN_EN[26],
                A2D_Lan.SetLan_CN_EN[27],A2D_Lan.SetLan_CN_EN[28],A2D_Lan.SetLan_CN_EN[29],A2D_Lan.SetLan_CN_EN[30],
                A2D_Lan.SetLan_CN_EN[31],
                A2D_Lan.SetLan_CN_EN[35],A2D_Lan.SetLan_CN_EN[36],A2D_Lan.SetLan_CN_EN[37],A2D_Lan.SetLan_CN_EN[38],
                A2D_Lan.SetLan_CN_EN[39],A2D_Lan.SetLan_CN_EN[40],A2D_Lan.SetLan_CN_EN[41],A2D_Lan.SetLan_CN_EN[42],
                A2D_Lan.SetLan_CN_EN[43]});
            // The fourth copy, identical to the three above.
            comboBox_SPB.Items.Clear();
            comboBox_SPB.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[0],
                A2D_Lan.SetLan_CN_EN[20],A2D_Lan.SetLan_CN_EN[21],A2D_Lan.SetLan_CN_EN[22],
                A2D_Lan.SetLan_CN_EN[23],A2D_Lan.SetLan_CN_EN[24],A2D_Lan.SetLan_CN_EN[25],A2D_Lan.SetLan_CN_EN[26],
                A2D_Lan.SetLan_CN_EN[27],A2D_Lan.SetLan_CN_EN[28],A2D_Lan.SetLan_CN_EN[29],A2D_Lan.SetLan_CN_EN[30],
                A2D_Lan.SetLan_CN_EN[31],
                A2D_Lan.SetLan_CN_EN[35],A2D_Lan.SetLan_CN_EN[36],A2D_Lan.SetLan_CN_EN[37],A2D_Lan.SetLan_CN_EN[38],
                A2D_Lan.SetLan_CN_EN[39],A2D_Lan.SetLan_CN_EN[40],A2D_Lan.SetLan_CN_EN[41],A2D_Lan.SetLan_CN_EN[42],
                A2D_Lan.SetLan_CN_EN[43]});
            // The fifth copy, completing the comboBox_SP group.
            comboBox_SPC.Items.Clear();
            comboBox_SPC.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[0],
                A2D_Lan.SetLan_CN_EN[20],A2D_Lan.SetLan_CN_EN[21],A2D_Lan.SetLan_CN_EN[22],
                A2D_Lan.SetLan_CN_EN[23],A2D_Lan.SetLan_CN_EN[24],A2D_Lan.SetLan_CN_EN[25],A2D_Lan.SetLan_CN_EN[26],
                A2D_Lan.SetLan_CN_EN[27],A2D_Lan.SetLan_CN_EN[28],A2D_Lan.SetLan_CN_EN[29],A2D_Lan.SetLan_CN_EN[30],
                A2D_Lan.SetLan_CN_EN[31],
                A2D_Lan.SetLan_CN_EN[35],A2D_Lan.SetLan_CN_EN[36],A2D_Lan.SetLan_CN_EN[37],A2D_Lan.SetLan_CN_EN[38],
                A2D_Lan.SetLan_CN_EN[39],A2D_Lan.SetLan_CN_EN[40],A2D_Lan.SetLan_CN_EN[41],A2D_Lan.SetLan_CN_EN[42],
                A2D_Lan.SetLan_CN_EN[43]});

            // The four comboBox_LP lists repeat the comboBox_SP list entry for entry, so position
            // 13 here also shows index 35.
            comboBox_LPSB1.Items.Clear();
            comboBox_LPSB1.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[0],
                A2D_Lan.SetLan_CN_EN[20],A2D_Lan.SetLan_CN_EN[21],A2D_Lan.SetLan_CN_EN[22],
                A2D_Lan.SetLan_CN_EN[23],A2D_Lan.SetLan_CN_EN[24],A2D_Lan.SetLan_CN_EN[25],A2D_Lan.SetLan_CN_EN[26],
                A2D_Lan.SetLan_CN_EN[27],A2D_Lan.SetLan_CN_EN[28],A2D_Lan.SetLan_CN_EN[29],A2D_Lan.SetLan_CN_EN[30],
                A2D_Lan.SetLan_CN_EN[31],
                A2D_Lan.SetLan_CN_EN[35],A2D_Lan.SetLan_CN_EN[36],A2D_Lan.SetLan_CN_EN[37],A2D_Lan.SetLan_CN_EN[38],
                A2D_Lan.SetLan_CN_EN[39],A2D_Lan.SetLan_CN_EN[40],A2D_Lan.SetLan_CN_EN[41],A2D_Lan.SetLan_CN_EN[42],
                A2D_Lan.SetLan_CN_EN[43]});
            comboBox_LPSB2.Items.Clear();
            comboBox_LPSB2.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[0],
                A2D_Lan.SetLan_CN_EN[20],A2D_Lan.SetLan_CN_EN[21],A2D_Lan.SetLan_CN_EN[22],
                A2D_Lan.SetLan_CN_EN[23],A2D_Lan.SetLan_CN_EN[24],A2D_Lan.SetLan_CN_EN[25],A2D_Lan.SetLan_CN_EN[26],
                A2D_Lan.SetLan_CN_EN[27],A2D_Lan.SetLan_CN_EN[28],A2D_Lan.SetLan_CN_EN[29],A2D_Lan.SetLan_CN_EN[30],
                A2D_Lan.SetLan_CN_EN[31],
                A2D_Lan.SetLan_CN_EN[35],A2D_Lan.SetLan_CN_EN[36],A2D_Lan.SetLan_CN_EN[37],A2D_Lan.SetLan_CN_EN[38],
                A2D_Lan.SetLan_CN_EN[39],A2D_Lan.SetLan_CN_EN[40],A2D_Lan.SetLan_CN_EN[41],A2D_Lan.SetLan_CN_EN[42],
                A2D_Lan.SetLan_CN_EN[43]});
            comboBox_LPA.Items.Clear();
            comboBox_LPA.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[0],
                A2D_Lan.SetLan_CN_EN[20],A2D_Lan.SetLan_CN_EN[21],A2D_Lan.SetLan_CN_EN[22],
                A2D_Lan.SetLan_CN_EN[23],A2D_Lan.SetLan_CN_EN[24],A2D_Lan.SetLan_CN_EN[25],A2D_Lan.SetLan_CN_EN[26],
                A2D_Lan.SetLan_CN_EN[27],A2D_Lan.SetLan_CN_EN[28],A2D_Lan.SetLan_CN_EN[29],A2D_Lan.SetLan_CN_EN[30],
                A2D_Lan.SetLan_CN_EN[31],
                A2D_Lan.SetLan_CN_EN[35],A2D_Lan.SetLan_CN_EN[36],A2D_Lan.SetLan_CN_EN[37],A2D_Lan.SetLan_CN_EN[38],
                A2D_Lan.SetLan_CN_EN[39],A2D_Lan.SetLan_CN_EN[40],A2D_Lan.SetLan_CN_EN[41],A2D_Lan.SetLan_CN_EN[42],
                A2D_Lan.SetLan_CN_EN[43]});
            comboBox_LPB.Items.Clear();
            comboBox_LPB.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[0],
                A2D_Lan.SetLan_CN_EN[20],A2D_Lan.SetLan_CN_EN[21],A2D_Lan.SetLan_CN_EN[22],
                A2D_Lan.SetLan_CN_EN[23],A2D_Lan.SetLan_CN_EN[24],A2D_Lan.SetLan_CN_EN[25],A2D_Lan.SetLan_CN_EN[26],
                A2D_Lan.SetLan_CN_EN[27],A2D_Lan.SetLan_CN_EN[28],A2D_Lan.SetLan_CN_EN[29],A2D_Lan.SetLan_CN_EN[30],
                A2D_Lan.SetLan_CN_EN[31],
                A2D_Lan.SetLan_CN_EN[35],A2D_Lan.SetLan_CN_EN[36],A2D_Lan.SetLan_CN_EN[37],A2D_Lan.SetLan_CN_EN[38],
                A2D_Lan.SetLan_CN_EN[39],A2D_Lan.SetLan_CN_EN[40],A2D_Lan.SetLan_CN_EN[41],A2D_Lan.SetLan_CN_EN[42],
                A2D_Lan.SetLan_CN_EN[43]});
            comboBox_LPC.Items.Clear();
            comboBox_LPC.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[0],
                A2D_Lan.SetLan_CN_EN[20],A2D_Lan.SetLan_CN_EN[21],A2D_Lan.SetLan_CN_EN[22],
                A2D_Lan.SetLan_CN_EN[23],A2D_Lan.SetLan_CN_EN[24],A2D_Lan.SetLan_CN_EN[25],A2D_Lan.SetLan_CN_EN[26],
                A2D_Lan.SetLan_CN_EN[27],A2D_Lan.SetLan_CN_EN[28],A2D_Lan.SetLan_CN_EN[29],A2D_Lan.SetLan_CN_EN[30],
                A2D_Lan.SetLan_CN_EN[31],
                A2D_Lan.SetLan_CN_EN[35],A2D_Lan.SetLan_CN_EN[36],A2D_Lan.SetLan_CN_EN[37],A2D_Lan.SetLan_CN_EN[38],
                A2D_Lan.SetLan_CN_EN[39],A2D_Lan.SetLan_CN_EN[40],A2D_Lan.SetLan_CN_EN[41],A2D_Lan.SetLan_CN_EN[42],
                A2D_Lan.SetLan_CN_EN[43]});

            comboBox_StunType.Items.Clear();
            // Two entries, indices 52 and 53.
            comboBox_StunType.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[52], A2D_Lan.SetLan_CN_EN[53] });
            comboBox_WakeupHead.Items.Remove("无");
            // Index 0 replaces "无" at position 0 here, and again in comboBox_RxPL and
            // comboBox_TxPL below. It is the same string that opens every 22-entry list above.
            comboBox_WakeupHead.Items.Insert(0, A2D_Lan.SetLan_CN_EN[0]);

            comboBox_RepeatModel.Items.Clear();
            // Two entries, indices 54 and 55. Indices 56 to 59 appear in no list and fill
            // A2D_LanValue_Array slots 15 to 18 instead.
            comboBox_RepeatModel.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[54], A2D_Lan.SetLan_CN_EN[55] });            //发送中继

            comboBox_CHType.Items.Clear();
            // Position 0 is index 60 and position 1 is index 44. Index 44 is also copied into
            // A2D_LanValue_Array slot 7 at the end.
            comboBox_CHType.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[60], A2D_Lan.SetLan_CN_EN[44] });            //信道类型 648

            comboBox_TxPW.Items.Clear();
            // Two entries, indices 61 and 62.
            comboBox_TxPW.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[61], A2D_Lan.SetLan_CN_EN[62] });             //功率电平

            comboBox_RxPL.Items.Remove("无");
            comboBox_RxPL.Items.Insert(0, A2D_Lan.SetLan_CN_EN[0]);

            comboBox_TxPL.Items.Remove("无");
            comboBox_TxPL.Items.Insert(0, A2D_Lan.SetLan_CN_EN[0]);

            comboBox_BandWidth.Items.Clear();
            // Indices 64 and 65. Index 63, between them, is not in this list and fills
            // A2D_LanValue_Array slot 26 instead.
            comboBox_BandWidth.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[64], A2D_Lan.SetLan_CN_EN[65] });             //带宽窄带/正常
            comboBox_PTTID.Items.Clear();
            // Position 0 is index 0, the same text as the other "无" replacements, and position 1
            // is index 66.
            comboBox_PTTID.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[0], A2D_Lan.SetLan_CN_EN[66] });             //PTT-ID

            comboBox_SquelchModel.Items.Remove("载波");
            // Index 67 replaces "载波" at position 0. The same index is position 1 of
            // comboBox_AnaLock and comboBox_DigLock below.
            comboBox_SquelchModel.Items.Insert(0,A2D_Lan.SetLan_CN_EN[67]);                                          //静噪模式

            //静噪构成类型
            comboBox_AnaLock.Items.Clear();
            // Four entries: indices 7, 67, 68 and 69.
            comboBox_AnaLock.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[7], A2D_Lan.SetLan_CN_EN[67], A2D_Lan.SetLan_CN_EN[68],A2D_Lan.SetLan_CN_EN[69] });
            
            comboBox_RxColourCode.Items.Remove("自动");
            // Index 70 takes the place of "自动" at position 0, and the next two lines do the same
            // for comboBox_TxColourCode.
            comboBox_RxColourCode.Items.Insert(0, A2D_Lan.SetLan_CN_EN[70]);
            comboBox_TxColourCode.Items.Remove("自动");
            comboBox_TxColourCode.Items.Insert(0, A2D_Lan.SetLan_CN_EN[70]);

            comboBox_DigLock.Items.Clear();
            // Three entries: indices 7, 67 and 71. The first two positions match comboBox_AnaLock,
            // and the third takes index 71 where that list has 68.
            comboBox_DigLock.Items.AddRange(new object[] { A2D_Lan.SetLan_CN_EN[7], A2D_Lan.SetLan_CN_EN[67], A2D_Lan.SetLan_CN_EN[71] });
            
            // From here A2D_LanValue_Array is filled slot by slot, so it needs at least 68 slots
            // and SetLan_CN_EN needs at least 168 entries, since the largest index read is 167.
            // Slot numbers do not follow table order: slot 7 reads index 44, slot 26 reads index
            // 63 and slot 65 reads index 116. Each pairing therefore has to be checked on its own.
            A2D_LanValue_Array[0] = A2D_Lan.SetLan_CN_EN[0];        //无
            A2D_LanValue_Array[1] = A2D_Lan.SetLan_CN_EN[14];       //声音
            A2D_LanValue_Array[2] = A2D_Lan.SetLan_CN_EN[72];       //温度
            A2D_LanValue_Array[3] = A2D_Lan.SetLan_CN_EN[73];       //电池
            A2D_LanValue_Array[4] = A2D_Lan.SetLan_CN_EN[74];       //控制话权
            A2D_LanValue_Array[5] = A2D_Lan.SetLan_CN_EN[75];       //自动发射
            A2D_LanValue_Array[6] = A2D_Lan.SetLan_CN_EN[76];       //模式切换
            // Slots 7 to 14 read the run 44 to 51, one step apart.
            A2D_LanValue_Array[7] = A2D_Lan.SetLan_CN_EN[44];       //信道类型
            A2D_LanValue_Array[8] = A2D_Lan.SetLan_CN_EN[45];       //信道选择
            A2D_LanValue_Array[9] = A2D_Lan.SetLan_CN_EN[46];       //信道功能
            A2D_LanValue_Array[10] = A2D_Lan.SetLan_CN_EN[47];       //信道描述
            A2D_LanValue_Array[11] = A2D_Lan.SetLan_CN_EN[48];       //收发频率
            A2D_LanValue_Array[12] = A2D_Lan.SetLan_CN_EN[49];       //步进频率
            A2D_LanValue_Array[13] = A2D_Lan.SetLan_CN_EN[50];       //信号类型
            A2D_LanValue_Array[14] = A2D_Lan.SetLan_CN_EN[51];        //带宽
            // Slots 15 to 18 read indices 56 to 59.
            A2D_LanValue_Array[15] = A2D_Lan.SetLan_CN_EN[56];       //发射允许
            A2D_LanValue_Array[16] = A2D_Lan.SetLan_CN_EN[57];       //功率电平
            A2D_LanValue_Array[17] = A2D_Lan.SetLan_CN_EN[58];       //独白时间
            A2D_LanValue_Array[18] = A2D_Lan.SetLan_CN_EN[59];       //收发模式
            // Slots 19 to 25 read indices 77 to 83.
            A2D_LanValue_Array[19] = A2D_Lan.SetLan_CN_EN[77];       //群组
            A2D_LanValue_Array[20] = A2D_Lan.SetLan_CN_EN[78];       //设置键1
            A2D_LanValue_Array[21] = A2D_Lan.SetLan_CN_EN[79];       //设置键2
            A2D_LanValue_Array[22] = A2D_Lan.SetLan_CN_EN[80];       //锉刀脚踏开关
            A2D_LanValue_Array[23] = A2D_Lan.SetLan_CN_EN[81];       //遥控报警
            A2D_LanValue_Array[24] = A2D_Lan.SetLan_CN_EN[82];       //警报器ON/OFF
            A2D_LanValue_Array[25] = A2D_Lan.SetLan_CN_EN[83];       //无线电开关
            // Slot 26 reads index 63, while slot 14 reads index 51, so these two slots draw on
            // different table entries.
            A2D_LanValue_Array[26] = A2D_Lan.SetLan_CN_EN[63];      //带宽
            // Slots 27 to 64 read the unbroken run 122 to 159, so slot n here reads index n plus
            // 95. For example, slot 40 reads index 135.
            A2D_LanValue_Array[27] = A2D_Lan.SetLan_CN_EN[122];      //接收频率
            A2D_LanValue_Array[28] = A2D_Lan.SetLan_CN_EN[123];       //接收PL类型
            A2D_LanValue_Array[29] = A2D_Lan.SetLan_CN_EN[124];       //接收PL频率
            A2D_LanValue_Array[30] = A2D_Lan.SetLan_CN_EN[125];       //接收DPL编码
            A2D_LanValue_Array[31] = A2D_Lan.SetLan_CN_EN[126];       //接收DPL1-4
            A2D_LanValue_Array[32] = A2D_Lan.SetLan_CN_EN[127];       //接收检拦码
            A2D_LanValue_Array[33] = A2D_Lan.SetLan_CN_EN[128];       //发射频率
            A2D_LanValue_Array[34] = A2D_Lan.SetLan_CN_EN[129];       //发射PL类型
            A2D_LanValue_Array[35] = A2D_Lan.SetLan_CN_EN[130];       //发射PL频率
            A2D_LanValue_Array[36] = A2D_Lan.SetLan_CN_EN[131];       //发射DPL编码
            A2D_LanValue_Array[37] = A2D_Lan.SetLan_CN_EN[132];       //发射DPL1-4
            A2D_LanValue_Array[38] = A2D_Lan.SetLan_CN_EN[133];       //发射检拦码
            A2D_LanValue_Array[39] = A2D_Lan.SetLan_CN_EN[134];       //开机显示
            A2D_LanValue_Array[40] = A2D_Lan.SetLan_CN_EN[135];       //开机颜色
            A2D_LanValue_Array[41] = A2D_Lan.SetLan_CN_EN[136];       //背光灯
            A2D_LanValue_Array[42] = A2D_Lan.SetLan_CN_EN[137];       //键盘锁
            A2D_LanValue_Array[43] = A2D_Lan.SetLan_CN_EN[138];       //介质模式
            A2D_LanValue_Array[44] = A2D_Lan.SetLan_CN_EN[139];       //电池省电
            A2D_LanValue_Array[45] = A2D_Lan.SetLan_CN_EN[140];       //最大话务时间
            A2D_LanValue_Array[46] = A2D_Lan.SetLan_CN_EN[141];       //话务时间警告
            A2D_LanValue_Array[47] = A2D_Lan.SetLan_CN_EN[142];       //VOX
            A2D_LanValue_Array[48] = A2D_Lan.SetLan_CN_EN[143];       //防误触
            A2D_LanValue_Array[49] = A2D_Lan.SetLan_CN_EN[144];       //语音提示
            A2D_LanValue_Array[50] = A2D_Lan.SetLan_CN_EN[145];       //菜单语言
            A2D_LanValue_Array[51] = A2D_Lan.SetLan_CN_EN[146];       //菜单超时警告
            A2D_LanValue_Array[52] = A2D_Lan.SetLan_CN_EN[147];       //抑制干扰
            A2D_LanValue_Array[53] = A2D_Lan.SetLan_CN_EN[148];       //抑制干扰执行ESC警报
            A2D_LanValue_Array[54] = A2D_Lan.SetLan_CN_EN[149];       //静音/解静音报警
            A2D_LanValue_Array[55] = A2D_Lan.SetLan_CN_EN[150];       //喇叭
            A2D_LanValue_Array[56] = A2D_Lan.SetLan_CN_EN[151];       //反向突发
            A2D_LanValue_Array[57] = A2D_Lan.SetLan_CN_EN[152];       //信道扫描
            A2D_LanValue_Array[58] = A2D_Lan.SetLan_CN_EN[153];       //带宽指示
            A2D_LanValue_Array[59] = A2D_Lan.SetLan_CN_EN[154];       //戴别话机
            A2D_LanValue_Array[60] = A2D_Lan.SetLan_CN_EN[155];       //非警报话机
            A2D_LanValue_Array[61] = A2D_Lan.SetLan_CN_EN[156];       //ID整形
            A2D_LanValue_Array[62] = A2D_Lan.SetLan_CN_EN[157];       //二次编码
            A2D_LanValue_Array[63] = A2D_Lan.SetLan_CN_EN[158];       //ID自动整形
            A2D_LanValue_Array[64] = A2D_Lan.SetLan_CN_EN[159];       //PTT出ID
            // Slot 65 reads index 116, which lies outside every run above.
            A2D_LanValue_Array[65] = A2D_Lan.SetLan_CN_EN[116];       //模拟静噪
            // Slots 66 and 67 read indices 166 and 167, the highest table indices this method
            // uses.
            A2D_LanValue_Array[66] = A2D_Lan.SetLan_CN_EN[166];       //本机直发
            A2D_LanValue_Array[67] = A2D_Lan.SetLan_CN_EN[167];       //通话延迟
        }
    }
}
