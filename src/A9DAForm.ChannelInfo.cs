/*
 * Keeps the per-channel records in A9DA_Chinfo, the basic parameter record and six user-defined
 * tone values in step with the channel page controls. Every control handler writes into the record
 * at g_A9DA_CurrentChIndex, and A9DA_ChInfo_UpdateUIDis copies that record back into the controls.
 * The frequency and tone text boxes share one editing flow. KeyDown and KeyPress filter keys and
 * set the shared flags g_KeyPress and g_CombKeyPress, TextChanged strips bad characters and extra
 * points, and Leave validates and stores only when g_KeyPress is set. The contact and receive
 * group combo boxes hold a leading entry followed by names in list order. For that reason, channel
 * indexes are rebuilt from the stored names whenever an item is removed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region 基本参数
        /// <summary>
        /// The getter hands out the form's record itself. The setter only swaps the reference and
        /// refreshes no control, so A9DA_ChInfo_UpdateUIDis or similar code must run before the
        /// screen shows the new values.
        /// </summary>
        public PublicClass.BasicParameter A9DA_BasicPara_Ext
        {
            get { return A9DA_BasicPara; }
            set { A9DA_BasicPara = value; }
        }
        /// <summary>
        /// MaxLength only limits what the user can type. Values assigned through Text by code are
        /// not cut. The VOX delay limit of 4 fits a text such as "2.0" or "10.5".
        /// </summary>
        public void A9DA_BasicPara_ComponentInit()
        {
            textBox_CodePlugPWd.MaxLength = 8;
            textBox_VerifyPWd.MaxLength = 8;
            textBox_VoxDelayTime.MaxLength = 4;
        }

        /// <summary>
        /// Puts fixed start values into every basic field. The passwords start as empty strings and
        /// the delay is kept as text. The integers are stored as they are, so their meaning rests
        /// on whatever code reads the record.
        /// </summary>
        private void A9DA_BasicPara_DefaultValue()
        {
            A9DA_BasicPara.str_CodeplugPW = "";
            A9DA_BasicPara.str_VerifyPW = "";
            A9DA_BasicPara.str_ConfirmPW = "";
            A9DA_BasicPara.str_PwrOnContent = "VELVEMEX";
            A9DA_BasicPara.str_VOXDelayTime = "2.0";
            A9DA_BasicPara.int_SQLevel = 3;
            A9DA_BasicPara.int_BatteryMode = 4;
            A9DA_BasicPara.int_SaveModeDelay = 0;
            A9DA_BasicPara.int_BackLight = 1;
            A9DA_BasicPara.int_BackLightTime = 0;
            A9DA_BasicPara.int_KeyLock = 0;
            A9DA_BasicPara.int_ReverseBurst = 2;
            A9DA_BasicPara.int_MenuReset = 6;
            A9DA_BasicPara.int_Language = 1;
            A9DA_BasicPara.int_RemoteMonitor = 10;
            A9DA_BasicPara.int_RecordingStandby = 0;
            A9DA_BasicPara.int_ESCAlert = 0;
            A9DA_BasicPara.int_InterferenceSuppressor = 0;
            A9DA_BasicPara.int_OnDisplay = 2;
            A9DA_BasicPara.int_TOT = 1;
            A9DA_BasicPara.int_TOTWaming = 10;
            A9DA_BasicPara.int_TOTReKey = 2;
            A9DA_BasicPara.int_TOTReset = 1;
            A9DA_BasicPara.int_VOX = 1;
            A9DA_BasicPara.int_Sensitivity = 5;
            A9DA_BasicPara.int_SelectZone = 2;
            A9DA_BasicPara.int_MRMode = 1;
            A9DA_BasicPara.int_HomeChMode = 0;
            A9DA_BasicPara.int_PWRChIndex = 0;
            A9DA_BasicPara.int_PWRZone = 0;
            A9DA_BasicPara.int_WorkZone = 2;
        }
        #endregion

        #region 信道 自定义PL/DPL
        /// <summary>
        /// Always starts with exactly A9DA_MAX_CH_NUM (32) channels, the count that
        /// A9DA_ChInfo_DefaultValue, A9DA_Get_DefPara and A9DA_Set_DefPara index up to.
        /// </summary>
        private void A9DA_ChInfo_Init()
        {
            // Clearing first means a second call rebuilds the list instead of appending another 32
            // records after the existing ones.
            A9DA_Chinfo.Clear();
            for (int a = 0; a < A9DA_MAX_CH_NUM; a++)
            {
                A9DA_Chinfo.Add(new PublicClass.ChannelInfo());
            }
        }

        /// <summary>
        /// Must run after A9DA_DigitalContact and A9DA_CFRXGRPList are filled, because it rebuilds
        /// both combo boxes from them before reading items by index. A stored index at or past the
        /// new item count makes the Items indexer throw ArgumentOutOfRangeException.
        /// </summary>
        public void A9DA_ChInfo_ComponentInit()
        {
            A9DA_ChInfo_ComboBox_TxNameUpdate();
            A9DA_ChInfo_ComboBox_CHRxGroListUpdate();
            for (int i = 0; i < A9DA_Chinfo.Count; i++)
            {
                // Here the index decides the name, not the reverse. A channel with int_TxName 2
                // takes the text of item 2, which is the second contact, because item 0 is the
                // leading entry. Any str_TxName set earlier is overwritten.
                A9DA_Chinfo[i].str_TxName = comboBox_TxName.Items[A9DA_Chinfo[i].int_TxName].ToString();
                // The receive group name is derived the same way. int_CHRxGroList 1 gives the
                // first group in A9DA_CFRXGRPList.
                A9DA_Chinfo[i].str_CHRxGroListName = comboBox_CHRxGroList.Items[A9DA_Chinfo[i].int_CHRxGroList].ToString();
            }
        }

        public void A9DA_DLDPL_ComponentInit()
        {
            // Tone text is capped at 5 characters, so "254.1" fits. A9D+ has no custom DPL codes.
            textBox_UDef124.MaxLength = 5;
            textBox_UDef125.MaxLength = 5;
            textBox_UDef126.MaxLength = 5;
            textBox_UDef127.MaxLength = 5;
            textBox_UDef128.MaxLength = 5;
            textBox_UDef129.MaxLength = 5;
        }

        /// <summary>
        /// Item 0 is A9DA_LanValue_Array[0], and contact k of A9DA_DigitalContact lands at item
        /// k+1. A9DA_GetContactTypeIcon undoes this offset when include_none is true, so both must
        /// keep the same layout.
        /// </summary>
        private void A9DA_ChInfo_ComboBox_TxNameUpdate()
        {
            comboBox_TxName.Items.Clear();
            comboBox_TxName.Items.Add(A9DA_LanValue_Array[0]);
            for (int i = 0; i < A9DA_DigitalContact.Count; i++)
            {
                comboBox_TxName.Items.Add(A9DA_DigitalContact[i].str_ContactName);
            }
        }

        /// <summary>
        /// Handles a contact rename, where Text1 is the old name and Text2 the new one. Channel
        /// names are updated first, then every matching combo item. The indexes stay valid because
        /// no item moves. If several channels or items carry the old name, all of them change.
        /// </summary>
        private void A9DA_ChInfo_ComboBox_TxNameRename(object sender, CpsControlEventArgs e)
        {
            string str_name1 = e.Text1;
            string str_name2 = e.Text2;
            string tempstr;
            for (int i = 0; i < A9DA_Chinfo.Count; i++)
            {
                if (A9DA_Chinfo[i].str_TxName == str_name1)
                {
                    A9DA_Chinfo[i].str_TxName = str_name2;
                }
            }
            for (int i = 0; i < comboBox_TxName.Items.Count; i++)
            {
                // The cast holds because the update, rename and add methods put only strings into
                // this combo box.
                tempstr = (string)comboBox_TxName.Items[i];
                if (tempstr == str_name1)
                {
                    comboBox_TxName.Items[i] = str_name2;
                }
            }
        }

        /// <summary>
        /// The new name goes to the end of the list. No existing item moves, so the int_TxName
        /// values already stored on channels still point at the same names.
        /// </summary>
        private void A9DA_ChInfo_ComboBox_TxNameAdd(object sender, CpsControlEventArgs e)
        {
            string str_name1 = e.Text1;
            comboBox_TxName.Items.Add(str_name1);
        }

        /// <summary>
        /// Removing an item shifts every later item down by one. The method therefore drops the
        /// name first and then finds each channel's new index by searching for its stored name.
        /// </summary>
        private void A9DA_ChInfo_ComboBox_TxNameRemove(object sender, CpsControlEventArgs e)
        {
            string str_name1 = e.Text1;
            comboBox_TxName.Items.Remove(str_name1);
            string curstr;
            int i, ii;
            for (i = 0; i < A9DA_Chinfo.Count; i++)
            {
                curstr = A9DA_Chinfo[i].str_TxName;
                // For example, with items [none, A, B, C] and a channel on C at index 3, removing
                // B leaves [none, A, C]. The search then finds C at 2 and stores 2.
                for (ii = 0; ii < comboBox_TxName.Items.Count; ii++)
                {
                    if (curstr == (string)comboBox_TxName.Items[ii])
                    {
                        A9DA_Chinfo[i].int_TxName = ii;
                        break;
                    }
                }
                // This branch is reached only when the channel's name is no longer in the list,
                // meaning it used the removed contact. The channel ends up on item 0 and takes
                // that item's text as its name.
                if (ii >= comboBox_TxName.Items.Count)
                {
                    if (A9DA_Chinfo[i].int_TxName >= comboBox_TxName.Items.Count)
                    {
                        if (comboBox_TxName.Items.Count > 1)
                        {
                            A9DA_Chinfo[i].int_TxName = 1;
                        }
                        else
                        {
                            A9DA_Chinfo[i].int_TxName = 0;
                        }
                    }
                    A9DA_Chinfo[i].int_TxName = 0;
                    A9DA_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A9DA_Chinfo[i].int_TxName];
                }
            }

            // Reselects the channel on screen, whose index may have shifted. Setting SelectedIndex
            // fires comboBox_TxName_SelectedIndexChanged, which writes the same index and the item
            // text back into the record.
            comboBox_TxName.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TxName;
        }

        /// <summary>
        /// Uses the same layout as the contact list. Item 0 is the leading entry and group k of
        /// A9DA_CFRXGRPList sits at item k+1.
        /// </summary>
        private void A9DA_ChInfo_ComboBox_CHRxGroListUpdate()
        {
            comboBox_CHRxGroList.Items.Clear();
            comboBox_CHRxGroList.Items.Add(A9DA_LanValue_Array[0]);
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                comboBox_CHRxGroList.Items.Add(A9DA_CFRXGRPList[i].str_RxGroName);
            }
        }

        /// <summary>
        /// Reads the item text before selecting it, then stores that text as the channel's group
        /// name so name and index agree. Setting SelectedIndex also fires
        /// comboBox_CHRxGroList_SelectedIndexChanged, which writes both values once more.
        /// </summary>
        private void A9DA_ChInfo_ComboBox_CHRxGroListSetIndex()
        {
            string curstr;
            int add_index = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_CHRxGroList;
            curstr = (string)comboBox_CHRxGroList.Items[add_index];
            comboBox_CHRxGroList.SelectedIndex = add_index;
            A9DA_Chinfo[g_A9DA_CurrentChIndex].str_CHRxGroListName = curstr;
        }

        /// <summary>
        /// Does nothing unless the group at grp_index has no members. The group must still be
        /// present at grp_index when this runs, because its name is read from A9DA_CFRXGRPList to
        /// find the item to drop.
        /// </summary>
        private void A9DA_ChInfo_ComboBox_CHRxGroListRemove(int grp_index)
        {
            if (A9DA_CFRXGRPList[grp_index].str_GroupMember.Count == 0)
            {
                comboBox_CHRxGroList.Items.Remove(A9DA_CFRXGRPList[grp_index].str_RxGroName);
                string curstr;
                int i;
                for (i = 0; i < A9DA_Chinfo.Count; i++)
                {
                    curstr = A9DA_Chinfo[i].str_CHRxGroListName;
                    int j;
                    for (j = 0; j < comboBox_CHRxGroList.Items.Count; j++)
                    {
                        if (curstr == (string)comboBox_CHRxGroList.Items[j])
                        {
                            A9DA_Chinfo[i].int_CHRxGroList = j;
                            break;
                        }
                    }
                    // A channel whose group name vanished falls back to item 0 and takes that
                    // item's text. Channels on later groups get their shifted index, as in the
                    // contact case.
                    if (j >= comboBox_CHRxGroList.Items.Count)
                    {
                        A9DA_Chinfo[i].int_CHRxGroList = 0;
                        A9DA_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A9DA_Chinfo[i].int_CHRxGroList];
                    }
                }
                // Refreshes the selection for the channel on screen, since its index may have
                // moved during reindexing.
                A9DA_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }

        /// <summary>
        /// Pads the number to at least two digits after a fixed prefix. For example, 7 gives "07"
        /// and 32 gives "32", while 100 would give three digits.
        /// </summary>
        private string ChInfo_GetChName(int ch_index)
        {
            string ch_name = "信道 " + ch_index.ToString("D2");
            return ch_name;
        }

        /// <summary>
        /// Channels 1 and 2 get working defaults, and 3 to 32 are set to a zero frequency. The
        /// names and indexes of contacts and groups have to agree with the default lists built
        /// elsewhere.
        /// </summary>
        private void A9DA_ChInfo_DefaultValue()
        {
            // Names use i + 1, so records 0 to 31 are numbered 01 to 32. The loop needs at least
            // A9DA_MAX_CH_NUM records, which A9DA_ChInfo_Init supplies.
            for (int i = 0; i < A9DA_MAX_CH_NUM; i++)
            {
                A9DA_Chinfo[i].str_CHName = ChInfo_GetChName(i + 1);
            }
            A9DA_Chinfo[0].str_RxFreq = "403.525000";
            A9DA_Chinfo[0].str_TxFreq = "403.525000";
            // Type 1 with auto switch off is the case in which SetAnaEnable disables the analog
            // group box. This channel therefore opens with only its digital fields editable.
            A9DA_Chinfo[0].int_CHType = 1;
            A9DA_Chinfo[0].int_TxPower = 1;
            A9DA_Chinfo[0].int_CHScanList = 0;
            A9DA_Chinfo[0].int_AutoSwitch = 0;
            A9DA_Chinfo[0].int_TalkAround = 0;
            A9DA_Chinfo[0].int_AutoScan = 0;
            A9DA_Chinfo[0].int_RxPL = 0;
            A9DA_Chinfo[0].int_TxPL = 0;
            A9DA_Chinfo[0].int_BandWidth = 0;
            A9DA_Chinfo[0].int_PTTID = 0;
            A9DA_Chinfo[0].int_SquelchMode = 0;
            A9DA_Chinfo[0].int_AnalogLock = 0;
            // Index 2 must be the item whose text is "CALL ALL" in the rebuilt contact list.
            // Otherwise A9DA_ChInfo_ComponentInit replaces this name with whatever item 2 holds.
            A9DA_Chinfo[0].int_TxName = 2;
            A9DA_Chinfo[0].str_TxName = "CALL ALL";
            A9DA_Chinfo[0].int_CHRxGroList = 1;
            A9DA_Chinfo[0].str_CHRxGroListName = "GroupList1";
            A9DA_Chinfo[0].int_RxColourCode = 1;
            A9DA_Chinfo[0].int_TxColourCode = 1;
            A9DA_Chinfo[0].int_DigitalLock = 1;

            A9DA_Chinfo[1].str_RxFreq = "403.525000";
            A9DA_Chinfo[1].str_TxFreq = "403.525000";
            // Type 0 with auto switch off makes SetDigiEnable disable the digital group box, so
            // this channel opens as the analog example.
            A9DA_Chinfo[1].int_CHType = 0;
            A9DA_Chinfo[1].int_TxPower = 1;
            A9DA_Chinfo[1].int_CHScanList = 0;
            A9DA_Chinfo[1].int_AutoSwitch = 0;
            A9DA_Chinfo[1].int_TalkAround = 0;
            A9DA_Chinfo[1].int_AutoScan = 0;
            A9DA_Chinfo[1].int_RxPL = 1;
            A9DA_Chinfo[1].int_TxPL = 1;
            A9DA_Chinfo[1].int_BandWidth = 0;
            A9DA_Chinfo[1].int_PTTID = 0;
            // Squelch mode 1 with receive tone index 1 matches the pairing that
            // comboBox_RxPL_SelectedIndexChanged applies, where any non-zero tone index sets
            // squelch mode 1.
            A9DA_Chinfo[1].int_SquelchMode = 1;
            A9DA_Chinfo[1].int_AnalogLock = 0;
            A9DA_Chinfo[1].int_TxName = 1;
            A9DA_Chinfo[1].str_TxName = "GRP-123";
            A9DA_Chinfo[1].int_CHRxGroList = 1;
            A9DA_Chinfo[1].str_CHRxGroListName = "GroupList1";
            A9DA_Chinfo[1].int_RxColourCode = 0;
            A9DA_Chinfo[1].int_TxColourCode = 0;
            A9DA_Chinfo[1].int_DigitalLock = 0;

            // The text "0.000000" marks a channel as unused. AllCh_freq_check and both frequency
            // Leave handlers compare against this exact string.
            for (int i = 2; i < A9DA_MAX_CH_NUM; i++)
            {
                A9DA_Chinfo[i].str_RxFreq = "0.000000";
                A9DA_Chinfo[i].str_TxFreq = "0.000000";
                A9DA_Chinfo[i].int_CHType = 1;
                A9DA_Chinfo[i].int_TxPower = 1;
                A9DA_Chinfo[i].int_CHScanList = 0;
                A9DA_Chinfo[i].int_AutoSwitch = 0;
                A9DA_Chinfo[i].int_TalkAround = 0;
                A9DA_Chinfo[i].int_AutoScan = 0;
                A9DA_Chinfo[i].int_RxPL = 0;
                A9DA_Chinfo[i].int_TxPL = 0;
                A9DA_Chinfo[i].int_BandWidth = 0;
                A9DA_Chinfo[i].int_PTTID = 0;
                A9DA_Chinfo[i].int_SquelchMode = 0;
                A9DA_Chinfo[i].int_AnalogLock = 0;
                A9DA_Chinfo[i].int_TxName = 2;
                A9DA_Chinfo[i].str_TxName = "CALL ALL";
                A9DA_Chinfo[i].int_CHRxGroList = 1;
                A9DA_Chinfo[i].str_CHRxGroListName = "GroupList1";
                A9DA_Chinfo[i].int_RxColourCode = 0;
                A9DA_Chinfo[i].int_TxColourCode = 0;
                A9DA_Chinfo[i].int_DigitalLock = 1;
            }
        }
        /// <summary>
        /// Each value "67.0" lies inside ctcss_valid_assert's 60.0 to 260.0 range and already has
        /// its one-decimal form, so a later check leaves it unchanged.
        /// </summary>
        private void A9DA_CustomPLDPL_DefaultValue()
        {
            A9DA_CustomDLDPL.str_UDef124 = "67.0";
            A9DA_CustomDLDPL.str_UDef125 = "67.0";
            A9DA_CustomDLDPL.str_UDef126 = "67.0";
            A9DA_CustomDLDPL.str_UDef127 = "67.0";
            A9DA_CustomDLDPL.str_UDef128 = "67.0";
            A9DA_CustomDLDPL.str_UDef129 = "67.0";
        }

        /// <summary>
        /// Setting each SelectedIndex fires that control's handler, which writes the value back
        /// into the same record. The steps are ordered so that those write-backs do not overwrite
        /// fields that are shown later.
        /// </summary>
        private void A9DA_ChInfo_UpdateUIDis()
        {
            textBox_CHName.Text = A9DA_Chinfo[g_A9DA_CurrentChIndex].str_CHName;
            textBox_RxFreq.Text = A9DA_Chinfo[g_A9DA_CurrentChIndex].str_RxFreq;
            textBox_TxFreq.Text = A9DA_Chinfo[g_A9DA_CurrentChIndex].str_TxFreq;
            comboBox_CHType.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_CHType;
            comboBox_TxPW.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TxPower;
            comboBox_CHScanList.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_CHScanList;
            SetAutoSwitch();
            SetTalkAround();
            SetAutoScan();
            // SelectedIndexChanged fires only when the index really changes, so the flag is set
            // only in that case. The RxPL handler clears it and skips forcing squelch mode, which
            // lets the stored int_SquelchMode survive to be shown below. Setting the flag without
            // a change would leave it set, and the user's next tone pick would skip the squelch
            // update.
            if (comboBox_RxPL.SelectedIndex != A9DA_Chinfo[g_A9DA_CurrentChIndex].int_RxPL)
            {
                g_InitUpdta = true;
            }
            comboBox_RxPL.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_RxPL;
            comboBox_TxPL.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TxPL;
            comboBox_BandWidth.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_BandWidth;
            comboBox_PTTID.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_PTTID;
            comboBox_SquelchModel.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_SquelchMode;
            comboBox_AnaLock.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AnalogLock;
            // Relabels the six user-defined tone entries from the current custom values. For a
            // stored "67.0", the item text is "124 - (", then A9DA_LanValue_Array[26], then
            // ")67.0".
            comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_124] = "124 - (" + A9DA_LanValue_Array[26] + ")" + A9DA_CustomDLDPL.str_UDef124;
            comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_124] = "124 - (" + A9DA_LanValue_Array[26] + ")" + A9DA_CustomDLDPL.str_UDef124;
            comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_125] = "125 - (" + A9DA_LanValue_Array[26] + ")" + A9DA_CustomDLDPL.str_UDef125;
            comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_125] = "125 - (" + A9DA_LanValue_Array[26] + ")" + A9DA_CustomDLDPL.str_UDef125;
            comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_126] = "126 - (" + A9DA_LanValue_Array[26] + ")" + A9DA_CustomDLDPL.str_UDef126;
            comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_126] = "126 - (" + A9DA_LanValue_Array[26] + ")" + A9DA_CustomDLDPL.str_UDef126;
            comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_127] = "127 - (" + A9DA_LanValue_Array[26] + ")" + A9DA_CustomDLDPL.str_UDef127;
            comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_127] = "127 - (" + A9DA_LanValue_Array[26] + ")" + A9DA_CustomDLDPL.str_UDef127;
            comboBox_RxPL.Items[128] = "128 - (" + A9DA_LanValue_Array[26] + ")" + A9DA_CustomDLDPL.str_UDef128;
            comboBox_TxPL.Items[128] = "128 - (" + A9DA_LanValue_Array[26] + ")" + A9DA_CustomDLDPL.str_UDef128;
            comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_129] = "129 - (" + A9DA_LanValue_Array[26] + ")" + A9DA_CustomDLDPL.str_UDef129;
            comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_129] = "129 - (" + A9DA_LanValue_Array[26] + ")" + A9DA_CustomDLDPL.str_UDef129;
            // Both enable checks read int_AutoSwitch and int_CHType, which the lines above have
            // already written into the controls and the record.
            SetAnaEnable();
            // The contact and group handlers fired here also copy the selected item text into
            // str_TxName and str_CHRxGroListName.
            comboBox_TxName.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TxName;
            comboBox_CHRxGroList.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_CHRxGroList;
            comboBox_RxColourCode.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_RxColourCode;
            comboBox_TxColourCode.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TxColourCode;
            comboBox_DigLock.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_DigitalLock;
            SetDigiEnable();
        }

        /// <summary>
        /// Setting Text fires each box's TextChanged handler. Stored values contain only digits and
        /// one point, so that handler leaves them as they are.
        /// </summary>
        private void A9DA_CustomPL_UpdateUIDis()
        {
            textBox_UDef124.Text = A9DA_CustomDLDPL.str_UDef124;
            textBox_UDef125.Text = A9DA_CustomDLDPL.str_UDef125;
            textBox_UDef126.Text = A9DA_CustomDLDPL.str_UDef126;
            textBox_UDef127.Text = A9DA_CustomDLDPL.str_UDef127;
            textBox_UDef128.Text = A9DA_CustomDLDPL.str_UDef128;
            textBox_UDef129.Text = A9DA_CustomDLDPL.str_UDef129;
        }
        /// <summary>
        /// A9D+ keeps no custom DPL codes (its parameter lines end with UDef124 to UDef129), so
        /// the custom DPL page has nothing to show.
        /// </summary>
        private void A9DA_CustomDPL_UpdateUIDis()
        {
        }

        /// <summary>
        /// Only the stored value 1 checks the box. When the check state changes,
        /// checkBox_AutoSwitch_CheckedChanged writes 0 or 1 back. A stored 2 on a box that was
        /// checked becomes 0 in this way.
        /// </summary>
        private void SetAutoSwitch()
        {
            if (A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AutoSwitch == 1)
            {
                checkBox_AutoSwitch.Checked = true;
            }
            else
            {
                checkBox_AutoSwitch.Checked = false;
            }
        }
        /// <summary>
        /// Follows the same rule as SetAutoSwitch. Only 1 checks the box, and a state change makes
        /// the handler store 0 or 1.
        /// </summary>
        private void SetTalkAround()
        {
            if (A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TalkAround == 1)
            {
                checkBox_TalkAround.Checked = true;
            }
            else
            {
                checkBox_TalkAround.Checked = false;
            }
        }
        /// <summary>
        /// Follows the same rule for auto scan. The CheckedChanged handler normalises the value
        /// only when the box state actually flips.
        /// </summary>
        private void SetAutoScan()
        {
            if (A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AutoScan == 1)
            {
                checkBox_AutoScan.Checked = true;
            }
            else
            {
                checkBox_AutoScan.Checked = false;
            }
        }
        /// <summary>
        /// The analog group is disabled only for type 1 with auto switch off. Type 0, or any type
        /// with auto switch on, enables it.
        /// </summary>
        private void SetAnaEnable()
        {
            if ((A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AutoSwitch == 0) &&
                (A9DA_Chinfo[g_A9DA_CurrentChIndex].int_CHType == 1))
            {
                groupBox_AnalogData.Enabled = false;
            }
            else
            {
                groupBox_AnalogData.Enabled = true;
            }
        }

        /// <summary>
        /// The digital group is disabled only for type 0 with auto switch off. With auto switch on
        /// both groups stay enabled, and at most one group is disabled at any time.
        /// </summary>
        private void SetDigiEnable()
        {
            if ((A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AutoSwitch == 0) &&
                (A9DA_Chinfo[g_A9DA_CurrentChIndex].int_CHType == 0))
            {
                groupBox_DigitalData.Enabled = false;
            }
            else
            {
                groupBox_DigitalData.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the text one character at a time and keeps only the first '.'. For example,
        /// "403.5.25" becomes "403.525", and "..5" becomes ".5". Null or empty input returns "".
        /// </summary>
        private string point_check(string source)
        {
            string result = "";
            string tempstr = "";
            if (source == "" || source == null)
            {
                return result;
            }
            int test_num = 0;
            for (int i = 0; i < source.Length; i++)
            {
                tempstr = source.Substring(i, 1);
                if (tempstr == ".")
                {
                    test_num += 1;
                }
                if (tempstr == "." && test_num > 1)
                {
                    continue;
                }
                result += tempstr;
            }
            return result;
        }
        /// <summary>
        /// Accepts 60.0 to 260.0 and truncates to one decimal, not rounds, so "88.57" becomes
        /// "88.5". Returns false for empty, zero or out-of-range input and leaves s_ctcss unchanged
        /// in those cases. A non-numeric string, such as a lone ".", gives false.
        /// </summary>
        private bool ctcss_valid_assert(ref string s_ctcss)
        {
            double input_ctcss = 0;
            double[] temp_ctcss = new double[4];
            bool ret = true;

            // Returns before parsing, so an empty box is rejected without reaching TryParse.
            if (s_ctcss == "")
            {
                ret = false;
                return ret;
            }
            if (!double.TryParse(s_ctcss, out input_ctcss))
            {
                ret = false;
                return ret;
            }
            // Zero is rejected separately from the range test. A text such as "0" or "0.0" still
            // gives false.
            if (input_ctcss == 0)
            {
                ret = false;
            }
            else if(input_ctcss<60 || input_ctcss>260)
            {
                ret = false;
            }
            else
            {
                // Multiplying by 10, truncating and dividing back keeps one decimal without
                // rounding. For example, "100" becomes "100.0" through the F1 format, and "67.09"
                // becomes "67.0".
                input_ctcss *= 10;
                input_ctcss = Math.Truncate(input_ctcss) / 10;
                s_ctcss = input_ctcss.ToString("F1");
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Returns 0 when the frequency is accepted and snapped into s_freq, 1 when it is empty or
        /// zero, and 2 when it lies outside the band limits in A9DA_RadioInfo. s_freq is rewritten
        /// only when the result is 0. A text that cannot be read as a number, such as a lone ".",
        /// is treated as empty and gives 1.
        /// </summary>
        private int freq_valid_assert(ref string s_freq)
        {
            double input_freq = 0;
            double[] temp_freq = new double[4];
            double delt = 0;
            double fq_low, fq_up;
            int ret = 0;

            // Empty text returns 1 before the band limits are parsed. Clearing a box therefore
            // never touches A9DA_RadioInfo.
            if (s_freq == "")
            {
                ret = 1;
                return ret;
            }

            // The limits are read as text on every call. If A9DA_RadioInfo holds a string that
            // cannot be parsed, double.Parse throws FormatException here.
            fq_low = double.Parse(A9DA_RadioInfo.str_FreqLow);
            fq_up = double.Parse(A9DA_RadioInfo.str_FreqUp);
            if (!double.TryParse(s_freq, out input_freq))
            {
                ret = 1;
                return ret;
            }
            if (input_freq == 0)
            {
                ret = 1;
            }
            else if(input_freq<fq_low||input_freq>fq_up)
            {
                ret = 2;
            }
            else
            {
                // Works in kHz and picks the nearest of four grid points: the 3.125 kHz multiples
                // below and above, and the 5 kHz multiples below and above. For 403.527 MHz the
                // candidates are 403525, 403528.125, 403525 and 403530 kHz, with distances 2,
                // 1.125, 2 and 3. The result is 403528.125 kHz.
                input_freq *= 1000;
                temp_freq[0] = Math.Truncate(input_freq / 3.125) * 3.125;
                temp_freq[1] = (Math.Truncate(input_freq / 3.125) + 1) * 3.125;
                temp_freq[2] = Math.Truncate(input_freq / 5) * 5;
                temp_freq[3] = (Math.Truncate(input_freq / 5) + 1) * 5;
                delt = input_freq - temp_freq[0];
                // The comparison is strict, so on a tie the earlier candidate in that order wins.
                // A value already on either grid has distance 0 and stays as it is.
                for (int i = 1; i < 4; i++)
                {
                    if (Math.Abs(delt) > Math.Abs(input_freq - temp_freq[i]))
                    {
                        delt = input_freq - temp_freq[i];
                    }
                }
                // Subtracting the chosen distance gives the grid point. Converted back to MHz with
                // six decimals, 403528.125 kHz becomes "403.528125".
                input_freq = (input_freq - delt) / 1000;
                s_freq = input_freq.ToString("F6");
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Returns true only when every channel except the current one has the exact text
        /// "0.000000". An empty list also gives true. The test is a string comparison, so any other
        /// text counts as a used channel.
        /// </summary>
        private bool AllCh_freq_check()
        {
            bool check_status = false;
            int i;
            for (i = 0; i < A9DA_Chinfo.Count; i++)
            {
                if ((i != g_A9DA_CurrentChIndex) && (A9DA_Chinfo[i].str_RxFreq != "0.000000"))
                {
                    break;
                }

            }
            if (i >= A9DA_Chinfo.Count)
            {
                check_status = true;
            }
            return check_status;
        }

        #endregion

        #region channel

        private void textBox_CHName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace (8) and Ctrl+C (3) always pass. Other keys are refused once the
            // existing text already counts 8 or more bytes in Encoding.Default, whose bytes per
            // character depend on the system code page. Only typing is checked here.
            if (e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != 3)
            {
                string str = textBox_CHName.Text;
                int count = System.Text.Encoding.Default.GetByteCount(str);
                if (count >= 8)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// If another channel already has the typed name, a message is shown and the stored name is
        /// put back. Text made only of spaces is also replaced by the stored name. Whatever remains
        /// in the box is then saved as the channel name.
        /// </summary>
        private void textBox_CHName_Leave(object sender, EventArgs e)
        {
            for (int i = 0; i < A9DA_Chinfo.Count; i++)
            {
                if ((i != g_A9DA_CurrentChIndex) && (textBox_CHName.Text == A9DA_Chinfo[i].str_CHName))
                {
                    System.Windows.Forms.MessageBox.Show(A9DA_LanValue_Array[67],
                        A9DA_LanValue_Array[28],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    textBox_CHName.Text = A9DA_Chinfo[g_A9DA_CurrentChIndex].str_CHName;
                }
            }
            // Only spaces are removed before the emptiness test, so text of tabs or other
            // whitespace is kept.
            if (textBox_CHName.Text.Replace(" ", "") == "")
                textBox_CHName.Text = A9DA_Chinfo[g_A9DA_CurrentChIndex].str_CHName;
            A9DA_Chinfo[g_A9DA_CurrentChIndex].str_CHName = textBox_CHName.Text;
        }

        /// <summary>
        /// Ctrl+V and Ctrl+C set g_CombKeyPress so that the following KeyPress lets their control
        /// character through. KeyValue 46 is Keys.Delete, which raises no KeyPress, so it marks the
        /// box as edited here.
        /// </summary>
        private void textBox_RxFreq_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control) && (e.KeyCode == System.Windows.Forms.Keys.V || e.KeyCode == System.Windows.Forms.Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }
        private void textBox_RxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits, Enter, Backspace, '.', Ctrl+C and any key directly after Ctrl+V or
            // Ctrl+C through. Every other character is replaced with '\0'.
            if ((!g_CombKeyPress) &&
                (!char.IsDigit(e.KeyChar)) &&
                (e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3))
            {
                e.KeyChar = '\0';
            }
            else
            {
                // A point returns early without setting g_KeyPress, and it is replaced with '\0'
                // if the text already has one. Typing only a point therefore does not trigger
                // validation on Leave.
                if (e.KeyChar == '.')
                {
                    if (textBox_RxFreq.Text.IndexOf(".") >= 0)
                        e.KeyChar = '\0';
                    return;
                }
                // A pasted Ctrl+V arrives here as character 22 and passes because g_CombKeyPress
                // is set. That flag is then cleared, and g_KeyPress marks the box for validation.
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }
        private void textBox_RxFreq_TextChanged(object sender, EventArgs e)
        {
            string readstr = ((TextBox)sender).Text;
            // The pattern also matches empty text, so an empty box is left alone. Text such as
            // "403,5" fails the pattern and is replaced by the stored receive frequency.
            if (!Regex.IsMatch(readstr, @"^[0-9.]*$"))
            {
                textBox_RxFreq.Text = A9DA_Chinfo[g_A9DA_CurrentChIndex].str_RxFreq;
            }
            else
            {
                // Assigning Text inside TextChanged raises the event again only when the text
                // differs. The second pass sees text with one point and leaves it unchanged.
                textBox_RxFreq.Text = point_check(textBox_RxFreq.Text);
            }
        }
        /// <summary>
        /// Validates only after an edit. Result 1 (empty or zero) clears the channel to "0.000000",
        /// unless every other channel is already unused, in which case a warning is shown and the
        /// stored value is restored. Result 2 (outside the band) warns and restores. Result 0
        /// stores the snapped value.
        /// </summary>
        private void textBox_RxFreq_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string tempstr = textBox_RxFreq.Text;
                int ret = freq_valid_assert(ref tempstr);
                if (ret == 1)
                {
                    if (AllCh_freq_check())
                    {
                        System.Windows.Forms.MessageBox.Show(A9DA_LanValue_Array[56],
                            A9DA_LanValue_Array[27],
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        textBox_RxFreq.Text = A9DA_Chinfo[g_A9DA_CurrentChIndex].str_RxFreq;
                    }
                    else
                    {
                        textBox_RxFreq.Text = "0.000000";
                        A9DA_Chinfo[g_A9DA_CurrentChIndex].str_RxFreq = textBox_RxFreq.Text;
                    }
                }
                else if (ret == 2)
                {
                    System.Windows.Forms.MessageBox.Show(A9DA_LanValue_Array[57],
                        A9DA_LanValue_Array[27],
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    textBox_RxFreq.Text = A9DA_Chinfo[g_A9DA_CurrentChIndex].str_RxFreq;
                }
                else
                {
                    textBox_RxFreq.Text = tempstr;
                    A9DA_Chinfo[g_A9DA_CurrentChIndex].str_RxFreq = textBox_RxFreq.Text;
                    // When the transmit side is still unused, it copies the receive value. For
                    // example, entering 403.5 on a fresh channel stores "403.500000" in both
                    // fields.
                    if (A9DA_Chinfo[g_A9DA_CurrentChIndex].str_TxFreq == "0.000000")
                    {
                        textBox_TxFreq.Text= textBox_RxFreq.Text;
                        A9DA_Chinfo[g_A9DA_CurrentChIndex].str_TxFreq = textBox_RxFreq.Text;
                    }
                }
                // The event is skipped only for an out-of-range entry. It is raised for an
                // accepted value and for both outcomes of an empty entry.
                if (ret != 2)
                {
                    A9DA_CpsControl.UpdataAvailableChEvent(A9DA_Chinfo, textBox_RxFreq.Text);
                }
                // Clearing the flag means that later focus changes without an edit skip validation
                // and produce no dialog.
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Follows the same key marking as the receive box: Ctrl+V and Ctrl+C set g_CombKeyPress,
        /// and Delete sets g_KeyPress.
        /// </summary>
        private void textBox_TxFreq_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control) && (e.KeyCode == System.Windows.Forms.Keys.V || e.KeyCode == System.Windows.Forms.Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }
        private void textBox_TxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same filter as the receive box. Both boxes share g_CombKeyPress and
            // g_KeyPress, so an edit flag set in one box is seen by whichever Leave handler runs
            // next.
            if ((!g_CombKeyPress) && 
                (!char.IsDigit(e.KeyChar)) && 
                (e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3))
            {
                e.KeyChar = '\0';
            }
            else
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_TxFreq.Text.IndexOf(".") >= 0)
                        e.KeyChar = '\0';
                    return;
                }
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }
        /// <summary>
        /// A bad character restores the stored transmit frequency. Otherwise only the first point
        /// is kept.
        /// </summary>
        private void textBox_TxFreq_TextChanged(object sender, EventArgs e)
        {
            string readstr = ((TextBox)sender).Text;
            if (!Regex.IsMatch(readstr, @"^[0-9.]*$"))
            {
                textBox_TxFreq.Text = A9DA_Chinfo[g_A9DA_CurrentChIndex].str_TxFreq;
            }
            else
            {
                textBox_TxFreq.Text = point_check(textBox_TxFreq.Text);
            }
        }
        #endregion


        /// <summary>
        /// Unlike the receive side, an empty or zero entry always clears the transmit frequency to
        /// "0.000000", without checking other channels. An accepted value is also copied into the
        /// receive field when that field is "0.000000".
        /// </summary>
        private void textBox_TxFreq_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                String strCheck = textBox_TxFreq.Text;
                int intStatus = freq_valid_assert(ref strCheck);
                if (intStatus == 1)
                {
                    textBox_TxFreq.Text = "0.000000";
                    A9DA_Chinfo[g_A9DA_CurrentChIndex].str_TxFreq = textBox_TxFreq.Text;
                }
                else if (intStatus == 2)
                {
                    MessageBox.Show(A9DA_LanValue_Array[57], A9DA_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_TxFreq.Text = A9DA_Chinfo[g_A9DA_CurrentChIndex].str_TxFreq;
                }
                else
                {
                    textBox_TxFreq.Text = strCheck;
                    A9DA_Chinfo[g_A9DA_CurrentChIndex].str_TxFreq = textBox_TxFreq.Text;
                    if (A9DA_Chinfo[g_A9DA_CurrentChIndex].str_RxFreq == "0.000000")
                    {
                        textBox_RxFreq.Text = textBox_TxFreq.Text;
                        A9DA_Chinfo[g_A9DA_CurrentChIndex].str_RxFreq = textBox_TxFreq.Text;
                    }
                }
                if (intStatus != 2)
                {
                    A9DA_CpsControl.UpdataAvailableChEvent(A9DA_Chinfo, textBox_RxFreq.Text);
                }
                g_KeyPress = false; 
            }
        }

        private void comboBox_CHType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected. The guard keeps -1 out of the record,
            // and the enable states are refreshed at once for the new type.
            if (comboBox_CHType.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_CHType = comboBox_CHType.SelectedIndex;                
                //界面控件显示更新           
                SetAnaEnable();
                SetDigiEnable();
            }
        }

        private void comboBox_CHType_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks every key as handled, so typed keys do not go through the combo box's default
            // handling.
            e.Handled = true;
        }

        private void comboBox_CHType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Also marks character input as handled. Together with the KeyDown handler, this
            // leaves mouse selection as the way to change the value.
            e.Handled = true;
        }

        private void comboBox_TxPW_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the selected power index. The -1 of an empty selection is ignored.
            if (comboBox_TxPW.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TxPower = comboBox_TxPW.SelectedIndex;
            }
        }

        private void comboBox_TxPW_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxPW_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CHScanList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the scan list index for the channel on screen.
            if (comboBox_CHScanList.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_CHScanList = comboBox_CHScanList.SelectedIndex;
            }
        }

        private void comboBox_CHScanList_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CHScanList_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void checkBox_AutoSwitch_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the check state as 1 or 0, then refreshes both group boxes, because auto
            // switch decides whether either group can be disabled.
            if (checkBox_AutoSwitch.Checked)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AutoSwitch = 1;
            }
            else
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AutoSwitch = 0;
            }

            //界面控件显示更新
            SetAnaEnable();
            SetDigiEnable();
        }

        private void checkBox_TalkAround_CheckedChanged(object sender, EventArgs e)
        {
            // Talk around is saved as 1 when checked and 0 otherwise. No other control depends on
            // it.
            if (checkBox_TalkAround.Checked)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TalkAround = 1;
            }
            else
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TalkAround = 0;
            }
        }

        // auto scan.
        private void checkBox_AutoScan_CheckedChanged(object sender, EventArgs e)
        {
            // Auto scan is saved as 1 or 0 in the same way.
            if (checkBox_AutoScan.Checked)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AutoScan = 1;
            }
            else
            {              
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AutoScan = 0;
            }
        }

        private void comboBox_RxPL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxPL.SelectedIndex >= 0)
            {
                // The tone index is stored first. The squelch update below then applies only to
                // selections made by the user.
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_RxPL = comboBox_RxPL.SelectedIndex;

                // The flag is set by A9DA_ChInfo_UpdateUIDis while it shows a channel. Clearing it
                // here makes the skip apply to exactly one change.
                if (g_InitUpdta)
                {                
                    g_InitUpdta = false;
                }
                else
                {
                    // Ties squelch mode to the tone. Index 0 gives squelch mode 0, and any other
                    // index gives mode 1, so picking tone 5 stores mode 1. Setting the squelch
                    // combo also fires its own handler, which stores the same value.
                    if (comboBox_RxPL.SelectedIndex == 0)
                    {
                        comboBox_SquelchModel.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox_SquelchModel.SelectedIndex = 1;
                    }
                    A9DA_Chinfo[g_A9DA_CurrentChIndex].int_SquelchMode = comboBox_SquelchModel.SelectedIndex;
                }
            }           
        }

        private void comboBox_TxPL_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the transmit tone index. Unlike receive, it does not touch squelch mode.
            if (comboBox_TxPL.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TxPL = comboBox_TxPL.SelectedIndex;
            }
        }

        private void textBox_UDef124_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same character filter as the frequency boxes. A point is checked in its own
            // branch, so it never sets g_KeyPress.
            if (!g_CombKeyPress && !char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                // Refuses a second point while keeping the first. The TextChanged handler also
                // drops extra points that arrive by paste.
                if (textBox_UDef124.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = (char)0;
                }
            }
            else
            {
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        private void textBox_UDef124_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+V and Ctrl+C set the shared g_CombKeyPress flag, and Delete marks the box as
            // edited because it raises no KeyPress.
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_UDef124_TextChanged(object sender, EventArgs e)
        {
            TextBox textStr = (TextBox)sender;
            string strPattern = @"^[0-9.]*$";

            // Any character other than a digit or a point restores the stored custom value and
            // returns before point_check.
            if (!Regex.IsMatch(textStr.Text, strPattern))
            {
                textBox_UDef124.Text = A9DA_CustomDLDPL.str_UDef124;
                return;
            }

            textBox_UDef124.Text = point_check(textBox_UDef124.Text);
        } 

        private void textBox_UDef124_Leave(object sender, EventArgs e)
        {
            // Shows a warning and restores the stored value on rejection. On success it stores the
            // normalised text, for example "100" becomes "100.0". In both cases the item at
            // A9DA_CUSTOM_CTCSS_124 in both tone combo boxes is relabelled with the box text, so
            // the label follows the stored value.
            if (g_KeyPress)
            {
                String strCheck = textBox_UDef124.Text;
                if (!ctcss_valid_assert(ref strCheck))
                 {
                     MessageBox.Show(A9DA_LanValue_Array[58], A9DA_LanValue_Array[27],
                         MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef124.Text = A9DA_CustomDLDPL.str_UDef124;
                 }
                else
                {
                    textBox_UDef124.Text = strCheck;
                    A9DA_CustomDLDPL.str_UDef124 = textBox_UDef124.Text;
                }
                 comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_124] = "124 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef124.Text;
                 comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_124] = "124 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef124.Text;
                 g_KeyPress = false; 
            }
        }

        private void textBox_UDef125_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same key filter as slot 124, applied to the 125 box.
            if (!g_CombKeyPress && !char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                if (textBox_UDef125.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = (char)0;
                }
            }
            else
            {
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        private void textBox_UDef125_KeyDown(object sender, KeyEventArgs e)
        {
            // Key marking is identical to the other tone boxes.
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_UDef125_TextChanged(object sender, EventArgs e)
        {
            TextBox textStr = (TextBox)sender;
            string strPattern = @"^[0-9.]*$";

            // Restores from str_UDef125 when the text gains a character other than a digit or a
            // point.
            if (!Regex.IsMatch(textStr.Text, strPattern))
            {
                textBox_UDef125.Text = A9DA_CustomDLDPL.str_UDef125;
                return;
            }

            textBox_UDef125.Text = point_check(textBox_UDef125.Text);
        } 

        private void textBox_UDef125_Leave(object sender, EventArgs e)
        {
            // Validates slot 125 like slot 124 and relabels the entries at A9DA_CUSTOM_CTCSS_125
            // in both tone lists.
            if (g_KeyPress)
            {
                String strCheck = textBox_UDef125.Text;
                if (!ctcss_valid_assert(ref strCheck))
                {
                    MessageBox.Show(A9DA_LanValue_Array[58], A9DA_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef125.Text = A9DA_CustomDLDPL.str_UDef125;
                }
                else
                {
                    textBox_UDef125.Text = strCheck;
                    A9DA_CustomDLDPL.str_UDef125 = textBox_UDef125.Text;
                }
                comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_125] = "125 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef125.Text;
                comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_125] = "125 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef125.Text;
                g_KeyPress = false; 
            }
        }

        private void textBox_UDef126_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same key filter, applied to the 126 box.
            if (!g_CombKeyPress && !char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                if (textBox_UDef126.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = (char)0;
                }
            }
            else
            {
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        private void textBox_UDef126_KeyDown(object sender, KeyEventArgs e)
        {
            // Key marking is identical to the other tone boxes.
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_UDef126_TextChanged(object sender, EventArgs e)
        {
       		TextBox textStr = (TextBox)sender;
            string strPattern = @"^[0-9.]*$";

            // Restores from str_UDef126 on any character other than a digit or a point.
            if (!Regex.IsMatch(textStr.Text, strPattern))
            {
                textBox_UDef126.Text = A9DA_CustomDLDPL.str_UDef126;
                return;
            }

            textBox_UDef126.Text = point_check(textBox_UDef126.Text);
        } 

        private void textBox_UDef126_Leave(object sender, EventArgs e)
        {
            // Validates slot 126 and relabels the entries at A9DA_CUSTOM_CTCSS_126 with the box
            // text.
            if (g_KeyPress)
            {
                String strCheck = textBox_UDef126.Text;
                if (!ctcss_valid_assert(ref strCheck))
                {
                    MessageBox.Show(A9DA_LanValue_Array[58], A9DA_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef126.Text = A9DA_CustomDLDPL.str_UDef126;
                }
                else
                {
                    textBox_UDef126.Text = strCheck;
                    A9DA_CustomDLDPL.str_UDef126 = textBox_UDef126.Text;
                }
                comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_126] = "126 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef126.Text;
                comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_126] = "126 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef126.Text;
                g_KeyPress = false; 
            }
        }

        private void textBox_UDef127_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same key filter, applied to the 127 box.
            if (!g_CombKeyPress && !char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                if (textBox_UDef127.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = (char)0;
                }
            }
            else
            {
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        private void textBox_UDef127_KeyDown(object sender, KeyEventArgs e)
        {
            // Key marking is identical to the other tone boxes.
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_UDef127_TextChanged(object sender, EventArgs e)
        {
            TextBox textStr = (TextBox)sender;
            string strPattern = @"^[0-9.]*$";

            // Restores from str_UDef127 on any character other than a digit or a point.
            if (!Regex.IsMatch(textStr.Text, strPattern))
            {
                textBox_UDef127.Text = A9DA_CustomDLDPL.str_UDef127;
                return;
            }

            textBox_UDef127.Text = point_check(textBox_UDef127.Text);
        } 

        private void textBox_UDef127_Leave(object sender, EventArgs e)
        {
            // Validates slot 127 and relabels the entries at A9DA_CUSTOM_CTCSS_127 in both tone
            // lists.
            if (g_KeyPress)
            {
                String strCheck = textBox_UDef127.Text;
                if (!ctcss_valid_assert(ref strCheck))
                {
                    MessageBox.Show(A9DA_LanValue_Array[58], A9DA_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef127.Text = A9DA_CustomDLDPL.str_UDef127;
                }
                else
                {
                    textBox_UDef127.Text = strCheck;
                    A9DA_CustomDLDPL.str_UDef127 = textBox_UDef127.Text;
                }
                comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_127] = "127 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef127.Text;
                comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_127] = "127 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef127.Text;
                g_KeyPress = false; 
            }
        }

        private void textBox_UDef128_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same key filter, applied to the 128 box.
            if (!g_CombKeyPress && !char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                if (textBox_UDef128.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = (char)0;
                }
            }
            else
            {
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        private void textBox_UDef128_KeyDown(object sender, KeyEventArgs e)
        {
            // Key marking is identical to the other tone boxes.
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_UDef128_TextChanged(object sender, EventArgs e)
        {
            TextBox textStr = (TextBox)sender;
            string strPattern = @"^[0-9.]*$";

            // Restores from str_UDef128 on any character other than a digit or a point.
            if (!Regex.IsMatch(textStr.Text, strPattern))
            {
                textBox_UDef128.Text = A9DA_CustomDLDPL.str_UDef128;
                return;
            }

            textBox_UDef128.Text = point_check(textBox_UDef128.Text);
        } 

        private void textBox_UDef128_Leave(object sender, EventArgs e)
        {
            // Validates slot 128 and relabels item 128 in both tone lists, the same position that
            // A9DA_ChInfo_UpdateUIDis writes for this slot.
            if (g_KeyPress)
            {
                String strCheck = textBox_UDef128.Text;
                if (!ctcss_valid_assert(ref strCheck))
                {
                    MessageBox.Show(A9DA_LanValue_Array[58], A9DA_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef128.Text = A9DA_CustomDLDPL.str_UDef128;
                }
                else
                {
                    textBox_UDef128.Text = strCheck;
                    A9DA_CustomDLDPL.str_UDef128 = textBox_UDef128.Text;
                }
                comboBox_RxPL.Items[128] = "128 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                comboBox_TxPL.Items[128] = "128 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                g_KeyPress = false; 
            }
        }

        private void textBox_UDef129_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same key filter, applied to the 129 box.
            if (!g_CombKeyPress && !char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                if (textBox_UDef129.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = (char)0;
                }
            }
            else
            {
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        private void textBox_UDef129_KeyDown(object sender, KeyEventArgs e)
        {
            // Key marking is identical to the other tone boxes.
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_UDef129_TextChanged(object sender, EventArgs e)
        {
            TextBox textStr = (TextBox)sender;
            string strPattern = @"^[0-9.]*$";

            // Restores from str_UDef129 on any character other than a digit or a point.
            if (!Regex.IsMatch(textStr.Text, strPattern))
            {
                textBox_UDef129.Text = A9DA_CustomDLDPL.str_UDef129;
                return;
            }

            textBox_UDef129.Text = point_check(textBox_UDef129.Text);
        } 

        private void textBox_UDef129_Leave(object sender, EventArgs e)
        {
            // Validates slot 129 and relabels the entries at A9DA_CUSTOM_CTCSS_129 with the box
            // text.
            if (g_KeyPress)
            {
                String strCheck = textBox_UDef129.Text; 
                if (!ctcss_valid_assert(ref strCheck))
                {
                    MessageBox.Show(A9DA_LanValue_Array[58], A9DA_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef129.Text = A9DA_CustomDLDPL.str_UDef129;
                }
                else
                {
                    textBox_UDef129.Text = strCheck;
                    A9DA_CustomDLDPL.str_UDef129 = textBox_UDef129.Text;
                }
                comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_129] = "129 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_129] = "129 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                g_KeyPress = false; 
            }
        }

        private void comboBox_BandWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the bandwidth index. An empty selection of -1 is ignored.
            if (comboBox_BandWidth.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_BandWidth = comboBox_BandWidth.SelectedIndex;
            }
        }

        private void comboBox_BandWidth_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_BandWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PTTID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the PTT ID index for the channel on screen.
            if (comboBox_PTTID.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_PTTID = comboBox_PTTID.SelectedIndex;
            }
        }

        private void comboBox_PTTID_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PTTID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SquelchModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores a direct squelch choice. It also runs when comboBox_RxPL_SelectedIndexChanged
            // sets this combo, so both paths end with the same stored value.
            if (comboBox_SquelchModel.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_SquelchMode = comboBox_SquelchModel.SelectedIndex;
            }
        }

        private void comboBox_SquelchModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SquelchModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_AnaLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the analog lock index.
            if (comboBox_AnaLock.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AnalogLock = comboBox_AnaLock.SelectedIndex;                
            }
        }

        private void comboBox_AnaLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_AnaLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index and text are saved together, so a later rename or removal can find this
            // channel by its name.
            if (comboBox_TxName.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TxName = comboBox_TxName.SelectedIndex;
                A9DA_Chinfo[g_A9DA_CurrentChIndex].str_TxName = comboBox_TxName.Text;
            }
        }

        private void comboBox_TxName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        // Returns the type icon of an item in the contact list drop down menus.
        private Image A9DA_GetContactTypeIcon(int ui_index, bool include_none)
        {
            // Item 0 with include_none true keeps the default image 0. Contact types 0, 1 and 2
            // map to images 1, 2 and 3, and any other type falls back to image 2.
            Image ui_contact_icon = imageList2.Images[0];
            int iIndex = -1;

            if (include_none)
            {
                if (ui_index == 0)
                {
                    ui_contact_icon = imageList2.Images[0];
                }
                else
                {
                    // With include_none the list has an extra first entry for no contact, so list
                    // item N maps to contact N-1. For example, item 3 maps to
                    // A9DA_DigitalContact[2].
                    iIndex = ui_index - 1;
                }
            }
            else
            {
                iIndex = ui_index;
            }

            // iIndex stays -1 only for the leading entry, so the contact list is not read for it.
            if (iIndex >= 0)
            {
                switch (A9DA_DigitalContact[iIndex].int_ContactType)
                {
                    case 0:
                        ui_contact_icon = imageList2.Images[1];
                        break;
                    case 1:
                        ui_contact_icon = imageList2.Images[2];
                        break;
                    case 2:
                        ui_contact_icon = imageList2.Images[3];
                        break;
                    default:
                        ui_contact_icon = imageList2.Images[2];
                        break;
                }
            }
            return ui_contact_icon;
        }

        /// <summary>
        /// Owner-draws each item: the contact type icon at the top-left corner at its native size,
        /// and the text starting one pixel to the right of the image width. Index -1 draws nothing.
        /// </summary>
        private void comboBox_TxName_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            Graphics g = e.Graphics;
            Size szItemImg = imageList2.ImageSize;
            Rectangle rcFull = e.Bounds;
            Rectangle rcText = new Rectangle(
                e.Bounds.X + szItemImg.Width + 1,
                e.Bounds.Y,
                e.Bounds.Width - szItemImg.Width - 1,
                e.Bounds.Height);

            if (e.Index >= 0)
            {
                string strItem = (string)cbo.Items[e.Index];
                Image contact_type_icon = A9DA_GetContactTypeIcon(e.Index, true);
                // Draws from a new Bitmap so that making white transparent changes only this copy,
                // not the image stored in imageList2.
                Bitmap bmpIcon = new Bitmap(contact_type_icon);
                StringFormat fmt = new StringFormat();
                fmt.Alignment = StringAlignment.Near;
                fmt.LineAlignment = StringAlignment.Center;

                bmpIcon.MakeTransparent(Color.White);

                // Disabled items get the form's back colour and grey text. The next two branches
                // match exact state combinations of the edit portion, with and without focus, and
                // paint it light. Any state with an extra flag falls through to the colours the
                // event supplies.
                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), rcFull);
                    e.Graphics.DrawImage(bmpIcon, rcFull.Left, rcFull.Top);
                    e.Graphics.DrawString(strItem, e.Font, new SolidBrush(SystemColors.GrayText), rcText, fmt);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), rcFull);
                    e.Graphics.DrawImage(bmpIcon, rcFull.Left, rcFull.Top);
                    e.Graphics.DrawString(strItem, e.Font, new SolidBrush(SystemColors.WindowText), rcText, fmt);
                    e.DrawFocusRectangle();
                }             
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                 	e.Graphics.FillRectangle(new SolidBrush(SystemColors.ControlLight), rcFull);
                    e.Graphics.DrawImage(bmpIcon, rcFull.Left, rcFull.Top);
                    e.Graphics.DrawString(strItem, e.Font, new SolidBrush(SystemColors.WindowText), rcText, fmt);
                    e.DrawFocusRectangle();   
                }
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(e.BackColor), rcFull);
                    e.Graphics.DrawImage(bmpIcon, rcFull.Left, rcFull.Top);
                    e.Graphics.DrawString(strItem, e.Font, new SolidBrush(e.ForeColor), rcText, fmt);
                    e.DrawFocusRectangle();
                }
            }
        }

        private void comboBox_CHRxGroList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the group index and item text together, so
            // A9DA_ChInfo_ComboBox_CHRxGroListRemove can find the channel by name later.
            if (comboBox_CHRxGroList.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_CHRxGroList = comboBox_CHRxGroList.SelectedIndex;
                A9DA_Chinfo[g_A9DA_CurrentChIndex].str_CHRxGroListName = comboBox_CHRxGroList.Text;
            }
        }

        private void comboBox_CHRxGroList_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CHRxGroList_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the receive colour code index.
            if (comboBox_RxColourCode.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_RxColourCode = comboBox_RxColourCode.SelectedIndex;
            }
        }

        private void comboBox_RxColourCode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxColourCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the transmit colour code index, independently of the receive code.
            if (comboBox_TxColourCode.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TxColourCode = comboBox_TxColourCode.SelectedIndex;
            }
        }

        private void comboBox_TxColourCode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxColourCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_DigLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the digital lock index for the channel on screen.
            if (comboBox_DigLock.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_DigitalLock = comboBox_DigLock.SelectedIndex;
            }
        }

        private void comboBox_DigLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_DigLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
