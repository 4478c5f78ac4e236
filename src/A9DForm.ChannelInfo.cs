/*
 * Keeps sixteen channel records and mirrors the one at g_A9D_CurrentChIndex into the form's
 * controls, writing edits back when a selection changes or a box loses focus. Two combo boxes list
 * contacts and receive group lists behind a placeholder at item 0. Channels store both an index
 * and a name into these lists, and the add, rename and remove handlers rebind indexes by name.
 * Frequency boxes filter keys, drop extra decimal points and, on leave, snap values to a step
 * grid, sharing the g_KeyPress and g_CombKeyPress flags. A9D_ChInfo_Init must run before code that
 * indexes entries 0 to 15.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Text;
using System.Xml.Serialization;

namespace SyveTro
{
    public partial class A9DForm : Form
    {
        /// <summary>
        /// Recreates A9D_Chinfo with exactly 16 fresh records. A9D_ChInfo_DefaultValue and other
        /// loops that index 0 to 15 depend on that count, so this must run first.
        /// </summary>
        void A9D_ChInfo_Init()
        {
            A9D_Chinfo.Clear();
            for (int i = 0; i < 16; i++)
            {
                A9D_Chinfo.Add(new PublicClass.ChannelInfo());
            }
        }

        /// <summary>
        /// Rebuilds both name combo boxes, then derives each channel's display names from its
        /// stored indexes. The contact and group-list sources must be loaded first. Every stored
        /// index must also be below the matching combo's item count, or the Items indexer throws.
        /// </summary>
        public void A9D_ChInfo_ComponentInit()
        {
            A9D_ChInfo_ComboBox_TxNameUpdate();
            A9D_ChInfo_ComboBox_CHRxGroListUpdate();
            for (int i = 0; i < A9D_Chinfo.Count; i++)
            {
                A9D_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A9D_Chinfo[i].int_TxName];
                A9D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A9D_Chinfo[i].int_CHRxGroList];
            }
        }

        /// <summary>
        /// Caps the custom tone boxes at five characters, enough for a value like "254.1" as
        /// ctcss_valid_assert formats it. The DPL boxes are capped at three, matching a value like
        /// "023".
        /// </summary>
        public void A9D_DLDPL_ComponentInit()
        {
            textBox_UDef124.MaxLength = 5;
            textBox_UDef125.MaxLength = 5;
            textBox_UDef126.MaxLength = 5;
            textBox_UDef127.MaxLength = 5;
            textBox_UDef128.MaxLength = 5;
            textBox_UDef129.MaxLength = 5;
            textBox_DPL214.MaxLength = 3;
            textBox_DPL215.MaxLength = 3;
            textBox_DPL216.MaxLength = 3;
            textBox_DPL217.MaxLength = 3;
            textBox_DPL218.MaxLength = 3;
            textBox_DPL219.MaxLength = 3;
        }

        /// <summary>
        /// Item 0 is the placeholder text from A9D_LanValue_Array[0] and contact i lands at item i
        /// + 1. So an int_TxName of k names contact k - 1, and 0 means none.
        /// </summary>
        void A9D_ChInfo_ComboBox_TxNameUpdate()
        {
            comboBox_TxName.Items.Clear();
            comboBox_TxName.Items.Add(A9D_LanValue_Array[0]);
            for (int i = 0; i < A9D_DigitalContact.Count; i++)
            {
                comboBox_TxName.Items.Add(A9D_DigitalContact[i].str_ContactName);
            }
        }

        /// <summary>
        /// Channels holding the old name get the new one, and matching combo items are replaced in
        /// place. Item positions therefore stay the same, and every stored int_TxName stays valid
        /// without rebinding.
        /// </summary>
        void A9D_ChInfo_ComboBox_TxNameRename(Object sender, CpsControlEventArgs e)
        {
            String origin = e.Text1;
            String rename = e.Text2;
            String name;

            for (int i = 0; i < A9D_Chinfo.Count; i++)
            {
                if (A9D_Chinfo[i].str_TxName == origin)
                {
                    A9D_Chinfo[i].str_TxName = rename;
                }
            }

            for (int i = 0; i < comboBox_TxName.Items.Count; i++)
            {
                name = (String)comboBox_TxName.Items[i];
                if (name == origin)
                {
                    comboBox_TxName.Items[i] = rename;
                }
            }
        }

        /// <summary>
        /// Appending at the end keeps every existing index valid, so the channel records need no
        /// update.
        /// </summary>
        void A9D_ChInfo_ComboBox_TxNameAdd(Object sender, CpsControlEventArgs e)
        {
            String name = e.Text1;
            comboBox_TxName.Items.Add(name);
        }

        /// <summary>
        /// Removing the item by text shifts the items after it, so every channel is rebound by
        /// name. Example: [placeholder, A, B, C] with B removed becomes [placeholder, A, C]. A
        /// channel naming C moves from index 3 to 2, while one naming B is not found and falls back
        /// to index 0 with the placeholder name.
        /// </summary>
        void A9D_ChInfo_ComboBox_TxNameRemove(Object sender, CpsControlEventArgs e)
        {
            String delete = e.Text1;
            comboBox_TxName.Items.Remove(delete);

            String str_name;
            // This is a linear name search; j ends equal to the item count when no item matches,
            // which is the test below.
            for (int i = 0; i < A9D_Chinfo.Count; i++)
            {
                str_name = A9D_Chinfo[i].str_TxName;
                int j;
                for (j = 0; j < comboBox_TxName.Items.Count; j++)
                {
                    if (str_name == (String)comboBox_TxName.Items[j])
                    {
                        A9D_Chinfo[i].int_TxName = j;
                        break;
                    }
                }

                // When the name is no longer listed, the channel ends on index 0 and takes the
                // placeholder text as its name.
                if (j >= comboBox_TxName.Items.Count)
                {
                    if (A9D_Chinfo[i].int_TxName >= comboBox_TxName.Items.Count)
                    {
                        if (comboBox_TxName.Items.Count > 1)
                        {
                            A9D_Chinfo[i].int_TxName = 1;
                        }
                        else
                        {
                            A9D_Chinfo[i].int_TxName = 0;
                        }
                    }
                    A9D_Chinfo[i].int_TxName = 0;
                    A9D_Chinfo[i].str_TxName = (String)comboBox_TxName.Items[A9D_Chinfo[i].int_TxName];
                }
            }
            // Re-selects the current channel's entry so the visible selection follows its possibly
            // shifted index.
            comboBox_TxName.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_TxName;
        }


        /// <summary>
        /// Uses the same layout as the contact combo: placeholder at 0 and group i at i + 1. Every
        /// entry of A9D_CFRXGRPList is listed, whatever its member count.
        /// </summary>
        void A9D_ChInfo_ComboBox_CHRxGroListUpdate()
        {
            comboBox_CHRxGroList.Items.Clear();
            comboBox_CHRxGroList.Items.Add(A9D_LanValue_Array[0]);
            for (int i = 0; i < A9D_CFRXGRPList.Count; i++)
            {
                comboBox_CHRxGroList.Items.Add(A9D_CFRXGRPList[i].str_RxGroName);
            }
        }

        /// <summary>
        /// Selects the current channel's stored group index and refreshes its stored name from that
        /// item, keeping the two fields in step.
        /// </summary>
        void A9D_ChInfo_ComboBox_CHRxGroListSetIndex()
        {
            String str_groupname = "";
            int index = A9D_Chinfo[g_A9D_CurrentChIndex].int_CHRxGroList;
            str_groupname = (String)comboBox_CHRxGroList.Items[index];
            comboBox_CHRxGroList.SelectedIndex = index;
            A9D_Chinfo[g_A9D_CurrentChIndex].str_CHRxGroListName = str_groupname;
        }

        /// <summary>
        /// Acts only when the group at grp_index has members and its name is not yet listed. The
        /// list is then rebuilt from A9D_CFRXGRPList and every channel is rebound by name. index
        /// holds the item count before the rebuild, so a value of 1 means only the placeholder was
        /// listed.
        /// </summary>
        void A9D_ChInfo_ComboBox_CHRxGroListAdd(int grp_index)
        {
            if (A9D_CFRXGRPList[grp_index].str_GroupMember.Count > 0)
            {
                if (comboBox_CHRxGroList.Items.IndexOf(A9D_CFRXGRPList[grp_index].str_RxGroName) < 0)
                {
                    int index = comboBox_CHRxGroList.Items.Count;
                    A9D_ChInfo_ComboBox_CHRxGroListUpdate();

                    for (int i = 0; i < A9D_Chinfo.Count; i++)
                    {
                        int j;
                        String list = A9D_Chinfo[i].str_CHRxGroListName;
                        for (j = 0; j < comboBox_CHRxGroList.Items.Count; j++)
                        {
                            if (list == (String)comboBox_CHRxGroList.Items[j])
                            {
                                A9D_Chinfo[i].int_CHRxGroList = j;
                                break;
                            }
                        }
                        // When the name is not found, the channel falls back to the first real
                        // group at index 1 if one is listed, and otherwise to the placeholder.
                        if (j >= comboBox_CHRxGroList.Items.Count)
                        {
                            if (comboBox_CHRxGroList.Items.Count > 1)
                            {
                                A9D_Chinfo[i].int_CHRxGroList = 1;
                            }
                            else
                            {
                                A9D_Chinfo[i].int_CHRxGroList = 0;
                            }
                            A9D_Chinfo[i].str_CHRxGroListName = (String)comboBox_CHRxGroList.Items[A9D_Chinfo[i].int_CHRxGroList];
                        }
                    }
                    // If only the placeholder was listed before, every channel still on index 0
                    // moves to the first group, so adding the first group assigns it to channels
                    // that had none. Example: [placeholder] becomes [placeholder, G1], index is 1,
                    // and a channel at 0 becomes 1 with name G1.
                    if (comboBox_CHRxGroList.Items.Count > 1)
                    {
                        for (int i = 0; i < A9D_Chinfo.Count; i++)
                        {
                            if (index == 1)
                            {
                                if (A9D_Chinfo[i].int_CHRxGroList == 0)
                                {
                                    A9D_Chinfo[i].int_CHRxGroList = 1;
                                    A9D_Chinfo[i].str_CHRxGroListName = (String)comboBox_CHRxGroList.Items[A9D_Chinfo[i].int_CHRxGroList];
                                }
                            }
                        }
                    }
                    // Brings the visible selection and the current channel's stored name in line
                    // with the rebound index.
                    A9D_ChInfo_ComboBox_CHRxGroListSetIndex();
                }
            }
        }

        /// <summary>
        /// Acts only once the group at grp_index has no members left. Its item is removed by name
        /// and each channel is rebound by name. Channels that pointed to it fall back to the
        /// placeholder at index 0, not to another group.
        /// </summary>
        void A9D_ChInfo_ComboBox_CHRxGroListRemove(int grp_index)
        {
            if (A9D_CFRXGRPList[grp_index].str_GroupMember.Count == 0)
            {
                comboBox_CHRxGroList.Items.Remove(A9D_CFRXGRPList[grp_index].str_RxGroName);

                for (int j = 0; j < A9D_Chinfo.Count; j++)
                {

                    String list = A9D_Chinfo[j].str_CHRxGroListName;
                    int i;
                    for (i = 0; i < comboBox_CHRxGroList.Items.Count; i++)
                    {
                        if (list == (String)comboBox_CHRxGroList.Items[i])
                        {
                            A9D_Chinfo[j].int_CHRxGroList = i;
                            break;
                        }
                    }
                    if (i >= comboBox_CHRxGroList.Items.Count)
                    {
                        A9D_Chinfo[j].int_CHRxGroList = 0;
                        A9D_Chinfo[j].str_CHRxGroListName = (String)comboBox_CHRxGroList.Items[A9D_Chinfo[j].int_CHRxGroList];
                    }
                }
                A9D_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }

        /// <summary>
        /// Appends the number padded to two digits by "D2" to a fixed label, so 1 gives "01" and 16
        /// gives "16".
        /// </summary>
        String ChInfo_GetChName(int ch_index)
        {
            String ch_name;
            ch_name = "信道 " + ch_index.ToString("D2");

            return ch_name;
        }

        /// <summary>
        /// Loads the factory channel set: names numbered 1 to 16, two configured channels at
        /// entries 0 and 1, and unset entries 2 to 15. It needs the 16 records created by
        /// A9D_ChInfo_Init.
        /// </summary>
        void A9D_ChInfo_DefaultValue()
        {
            for (int i = 0; i < 16; i++)
            {
                A9D_Chinfo[i].str_CHName = ChInfo_GetChName(i + 1);
            }
            A9D_Chinfo[0].str_RxFreq = "403.525000";
            A9D_Chinfo[0].str_TxFreq = "403.525000";
            A9D_Chinfo[0].int_CHType = 1;
            A9D_Chinfo[0].int_TxPower = 1;
            A9D_Chinfo[0].int_CHScanList = 0;
            A9D_Chinfo[0].int_AutoSwitch = 0;
            A9D_Chinfo[0].int_TalkAround = 0;
            A9D_Chinfo[0].int_AutoScan = 0;
            A9D_Chinfo[0].int_RxPL = 0;
            A9D_Chinfo[0].int_TxPL = 0;
            A9D_Chinfo[0].int_BandWidth = 0;
            A9D_Chinfo[0].int_PTTID = 0;
            A9D_Chinfo[0].int_SquelchMode = 0;
            A9D_Chinfo[0].int_AnalogLock = 0;
            // The index and name are set together, but they agree only if the contact combo holds
            // this name at item 2. A9D_ChInfo_ComponentInit later overwrites the name from the
            // index.
            A9D_Chinfo[0].int_TxName = 2;
            A9D_Chinfo[0].str_TxName = "CALL ALL";
            A9D_Chinfo[0].int_CHRxGroList = 1;
            A9D_Chinfo[0].str_CHRxGroListName = "GroupList1";
            A9D_Chinfo[0].int_RxColourCode = 1;
            A9D_Chinfo[0].int_TxColourCode = 1;
            A9D_Chinfo[0].int_DigitalLock = 1;

            A9D_Chinfo[1].str_RxFreq = "403.525000";
            A9D_Chinfo[1].str_TxFreq = "403.525000";
            A9D_Chinfo[1].int_CHType = 0;
            A9D_Chinfo[1].int_TxPower = 1;
            A9D_Chinfo[1].int_CHScanList = 0;
            A9D_Chinfo[1].int_AutoSwitch = 0;
            A9D_Chinfo[1].int_TalkAround = 0;
            A9D_Chinfo[1].int_AutoScan = 0;
            A9D_Chinfo[1].int_RxPL = 1;
            A9D_Chinfo[1].int_TxPL = 1;
            A9D_Chinfo[1].int_BandWidth = 0;
            A9D_Chinfo[1].int_PTTID = 0;
            A9D_Chinfo[1].int_SquelchMode = 1;
            A9D_Chinfo[1].int_AnalogLock = 0;
            A9D_Chinfo[1].int_TxName = 1;
            A9D_Chinfo[1].str_TxName = "GRP-123";
            A9D_Chinfo[1].int_CHRxGroList = 1;
            A9D_Chinfo[1].str_CHRxGroListName = "GroupList1";
            A9D_Chinfo[1].int_RxColourCode = 0;
            A9D_Chinfo[1].int_TxColourCode = 0;
            A9D_Chinfo[1].int_DigitalLock = 0;
            // "0.000000" for both frequencies is the value the frequency handlers and
            // AllCh_freq_check treat as an unset channel.
            for (int i = 2; i < 16; i++)
            {
                A9D_Chinfo[i].str_RxFreq = "0.000000";
                A9D_Chinfo[i].str_TxFreq = "0.000000";
                A9D_Chinfo[i].int_CHType = 1;
                A9D_Chinfo[i].int_TxPower = 1;
                A9D_Chinfo[i].int_CHScanList = 0;
                A9D_Chinfo[i].int_AutoSwitch = 0;
                A9D_Chinfo[i].int_TalkAround = 0;
                A9D_Chinfo[i].int_AutoScan = 0;
                A9D_Chinfo[i].int_RxPL = 0;
                A9D_Chinfo[i].int_TxPL = 0;
                A9D_Chinfo[i].int_BandWidth = 0;
                A9D_Chinfo[i].int_PTTID = 0;
                A9D_Chinfo[i].int_SquelchMode = 0;
                A9D_Chinfo[i].int_AnalogLock = 0;
                A9D_Chinfo[i].int_TxName = 2;
                A9D_Chinfo[i].str_TxName = "CALL ALL";
                A9D_Chinfo[i].int_CHRxGroList = 1;
                A9D_Chinfo[i].str_CHRxGroListName = "GroupList1";
                A9D_Chinfo[i].int_RxColourCode = 0;
                A9D_Chinfo[i].int_TxColourCode = 0;
                A9D_Chinfo[i].int_DigitalLock = 1;
            }
        }

        /// <summary>
        /// Sets the six custom tone slots 124 to 129 to "67.0" and the six DPL slots 214 to 219 to
        /// "023". These fit the length limits set in A9D_DLDPL_ComponentInit.
        /// </summary>
        void A9D_CustomPLDPL_DefaultValue()
        {
            A9D_CustomDLDPL.str_UDef124 = "67.0";
            A9D_CustomDLDPL.str_UDef125 = "67.0";
            A9D_CustomDLDPL.str_UDef126 = "67.0";
            A9D_CustomDLDPL.str_UDef127 = "67.0";
            A9D_CustomDLDPL.str_UDef128 = "67.0";
            A9D_CustomDLDPL.str_UDef129 = "67.0";
            A9D_CustomDLDPL.str_UDef214 = "023";
            A9D_CustomDLDPL.str_UDef215 = "023";
            A9D_CustomDLDPL.str_UDef216 = "023";
            A9D_CustomDLDPL.str_UDef217 = "023";
            A9D_CustomDLDPL.str_UDef218 = "023";
            A9D_CustomDLDPL.str_UDef219 = "023";
        }

        /// <summary>
        /// Copies every field of the current record into the controls. Setting SelectedIndex raises
        /// the combo boxes' change handlers, such as the channel type one, which write the same
        /// values back into the record.
        /// </summary>
        void A9D_ChInfo_UpdateUIDis()
        {
            textBox_CHName.Text = A9D_Chinfo[g_A9D_CurrentChIndex].str_CHName;
            textBox_RxFreq.Text = A9D_Chinfo[g_A9D_CurrentChIndex].str_RxFreq;
            textBox_TxFreq.Text = A9D_Chinfo[g_A9D_CurrentChIndex].str_TxFreq;
            comboBox_CHType.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_CHType;
            comboBox_TxPW.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_TxPower;
            comboBox_CHScanList.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_CHScanList;
            SetAutoSwitch();
            SetTalkAround();
            SetAutoScan();
            // g_InitUpdta is raised only when the receive tone index will actually change, that
            // is, only when the assignment below raises a selection change.
            if (comboBox_RxPL.SelectedIndex != A9D_Chinfo[g_A9D_CurrentChIndex].int_RxPL)
            {
                g_InitUpdta = true;
            }
            comboBox_RxPL.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_RxPL;
            comboBox_TxPL.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_TxPL;
            comboBox_BandWidth.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_BandWidth;
            comboBox_PTTID.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_PTTID;
            comboBox_SquelchModel.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_SquelchMode;
            comboBox_AnaLock.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_AnalogLock;
            // The custom tone items are relabelled on each refresh from A9D_CustomDLDPL. Edited
            // custom values therefore show in both tone lists at the same fixed item positions.
            comboBox_RxPL.Items[A9D_CUSTOM_CTCSS_124] = "124 - (" + A9D_LanValue_Array[26] + ")" + A9D_CustomDLDPL.str_UDef124;
            comboBox_TxPL.Items[A9D_CUSTOM_CTCSS_124] = "124 - (" + A9D_LanValue_Array[26] + ")" + A9D_CustomDLDPL.str_UDef124;
            comboBox_RxPL.Items[A9D_CUSTOM_CTCSS_125] = "125 - (" + A9D_LanValue_Array[26] + ")" + A9D_CustomDLDPL.str_UDef125;
            comboBox_TxPL.Items[A9D_CUSTOM_CTCSS_125] = "125 - (" + A9D_LanValue_Array[26] + ")" + A9D_CustomDLDPL.str_UDef125;
            comboBox_RxPL.Items[A9D_CUSTOM_CTCSS_126] = "126 - (" + A9D_LanValue_Array[26] + ")" + A9D_CustomDLDPL.str_UDef126;
            comboBox_TxPL.Items[A9D_CUSTOM_CTCSS_126] = "126 - (" + A9D_LanValue_Array[26] + ")" + A9D_CustomDLDPL.str_UDef126;
            comboBox_RxPL.Items[A9D_CUSTOM_CTCSS_127] = "127 - (" + A9D_LanValue_Array[26] + ")" + A9D_CustomDLDPL.str_UDef127;
            comboBox_TxPL.Items[A9D_CUSTOM_CTCSS_127] = "127 - (" + A9D_LanValue_Array[26] + ")" + A9D_CustomDLDPL.str_UDef127;
            comboBox_RxPL.Items[128] = "128 - (" + A9D_LanValue_Array[26] + ")" + A9D_CustomDLDPL.str_UDef128;
            comboBox_TxPL.Items[128] = "128 - (" + A9D_LanValue_Array[26] + ")" + A9D_CustomDLDPL.str_UDef128;
            comboBox_RxPL.Items[A9D_CUSTOM_CTCSS_129] = "129 - (" + A9D_LanValue_Array[26] + ")" + A9D_CustomDLDPL.str_UDef129;
            comboBox_TxPL.Items[A9D_CUSTOM_CTCSS_129] = "129 - (" + A9D_LanValue_Array[26] + ")" + A9D_CustomDLDPL.str_UDef129;
            // Runs after the type and auto-switch values are loaded, because it reads them from
            // the record.
            SetAnaEnable();
            comboBox_TxName.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_TxName;
            comboBox_CHRxGroList.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_CHRxGroList;
            comboBox_RxColourCode.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_RxColourCode;
            comboBox_TxColourCode.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_TxColourCode;
            comboBox_DigLock.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_DigitalLock;
            SetDigiEnable();
        }

        /// <summary>
        /// Copies the stored custom tone strings into their boxes as they are; no validation
        /// happens here.
        /// </summary>
        void A9D_CustomPL_UpdateUIDis()
        {
            textBox_UDef124.Text = A9D_CustomDLDPL.str_UDef124;
            textBox_UDef125.Text = A9D_CustomDLDPL.str_UDef125;
            textBox_UDef126.Text = A9D_CustomDLDPL.str_UDef126;
            textBox_UDef127.Text = A9D_CustomDLDPL.str_UDef127;
            textBox_UDef128.Text = A9D_CustomDLDPL.str_UDef128;
            textBox_UDef129.Text = A9D_CustomDLDPL.str_UDef129;
        }

        /// <summary>
        /// Copies the stored custom DPL strings into their boxes, again without validation.
        /// </summary>
        void A9D_CustomDPL_UpdateUIDis()
        {
            textBox_DPL214.Text = A9D_CustomDLDPL.str_UDef214;
            textBox_DPL215.Text = A9D_CustomDLDPL.str_UDef215;
            textBox_DPL216.Text = A9D_CustomDLDPL.str_UDef216;
            textBox_DPL217.Text = A9D_CustomDLDPL.str_UDef217;
            textBox_DPL218.Text = A9D_CustomDLDPL.str_UDef218;
            textBox_DPL219.Text = A9D_CustomDLDPL.str_UDef219;
        }

        /// <summary>
        /// Only a stored value of exactly 1 checks the box; any other value unchecks it. The two
        /// methods below follow the same rule.
        /// </summary>
        void SetAutoSwitch()
        {
            if (A9D_Chinfo[g_A9D_CurrentChIndex].int_AutoSwitch == 1)
            {
                checkBox_AutoSwitch.Checked = true;
            }
            else
            {
                checkBox_AutoSwitch.Checked = false;
            }
        }

        void SetTalkAround()
        {
            if (A9D_Chinfo[g_A9D_CurrentChIndex].int_TalkAround == 1)
            {
                checkBox_TalkAround.Checked = true;
            }
            else
            {
                checkBox_TalkAround.Checked = false;
            }
        }

        void SetAutoScan()
        {
            if (A9D_Chinfo[g_A9D_CurrentChIndex].int_AutoScan == 1)
            {
                checkBox_AutoScan.Checked = true;
            }
            else
            {
                checkBox_AutoScan.Checked = false;
            }
        }

        /// <summary>
        /// The analog group is disabled only when auto switch is 0 and the channel type index is 1.
        /// With auto switch on, it stays enabled.
        /// </summary>
        void SetAnaEnable()
        {
            if ((A9D_Chinfo[g_A9D_CurrentChIndex].int_AutoSwitch == 0) && (A9D_Chinfo[g_A9D_CurrentChIndex].int_CHType == 1))
            {
                groupBox_AnalogData.Enabled = false;
            }
            else
            {
                groupBox_AnalogData.Enabled = true;
            }
        }

        /// <summary>
        /// This mirrors SetAnaEnable with type index 0. So with auto switch off and type 0 or 1,
        /// exactly one of the two data groups is disabled.
        /// </summary>
        void SetDigiEnable()
        {
            if ((A9D_Chinfo[g_A9D_CurrentChIndex].int_AutoSwitch == 0) && (A9D_Chinfo[g_A9D_CurrentChIndex].int_CHType == 0))
            {
                groupBox_DigitalData.Enabled = false;
            }
            else
            {
                groupBox_DigitalData.Enabled = true;
            }
        }

        /* 小数点合法且正确性检查 */
        String point_check(String source)
        {
            // Keeps every character except the decimal points after the first, so "1.2.3" becomes
            // "1.23". An empty or null source returns an empty string.
            String temp = "";
            String value = "";
            int point_num = 0;
            if ((source == "") || (null == source))
            {
                /* Do nothing. */
            }
            else
            {
                for (int i = 0; i < source.Length; i++)
                {
                    temp = source.Substring(i, 1);
                    if (temp == ".")
                    {
                        point_num++;
                    }
                    if ((temp == ".") && (point_num > 1))
                    {
                        /* Do nothing. */
                    }
                    else
                    {
                        value += temp;
                    }
                }
            }
            return value;
        }

        /* CTCSS合法性检查 */
        bool ctcss_valid_assert(ref String s_ctcss)
        {
            // Returns false for empty, unparsable or zero text, and for values outside 60 to 260
            // inclusive. Otherwise it truncates to one decimal and rewrites s_ctcss. Example:
            // "88.57" becomes 885.7, is truncated to 885, then divided back and written as "88.5".
            double value = 0;
            double[] set_value = new double[4];
            Boolean result = true;

            if (s_ctcss == "")
            {
                result = false;
            }
            else
            {
                if (!double.TryParse(s_ctcss, out value))
                {
                    value = 0;
                }
                if (value == 0)
                {
                    result = false;
                }
                else if ((value < 60) || (value > 260))
                {
                    result = false;
                }
                else
                {
                    value *= 10;
                    value = Math.Truncate(value) + 0;
                    value /= 10;
                    s_ctcss = value.ToString("F1");
                    result = true;
                }
            }

            return result;
        }

        /* 频率合法性检查 */
        int freq_valid_assert(ref String s_freq)
        {
            // Returns 0 when the value is valid and s_freq has been rewritten, 1 for empty,
            // unparsable or zero text, and 2 for a value outside str_FreqLow to str_FreqUp
            // inclusive. Both limits must be numeric text, since double.Parse throws otherwise.
            double value = 0;
            double[] set_value = new double[4];
            double min_value = 0;
            double int_freqlow;
            double int_frequp;
            int result = 0;

            if (s_freq == "")
            {
                result = 1;
            }
            else
            {
                int_freqlow = double.Parse(A9D_RadioInfo.str_FreqLow);
                int_frequp = double.Parse(A9D_RadioInfo.str_FreqUp);
                if (!double.TryParse(s_freq, out value))
                {
                    value = 0;
                }
                if (value == 0)
                {
                    result = 1;
                }
                else if ((value < int_freqlow) || (value > int_frequp))
                {
                    result = 2;
                }
                else
                {
                    // Scales by 1000 and snaps to the nearest multiple of 3.125 or 5, checking the
                    // grid points just below and above for each step. Example: 403.526 gives
                    // 403526, with candidates 403525, 403528.125, 403525 and 403530 at differences
                    // 1, -2.125, 1 and -4. So 403525 wins, written "403.525000". Ties keep the
                    // earlier candidate because the comparison is strict.
                    value *= 1000;
                    set_value[0] = (Math.Truncate(value / 3.125) + 0) * 3.125;
                    set_value[1] = (Math.Truncate(value / 3.125) + 1) * 3.125;
                    set_value[2] = (Math.Truncate(value / 5) + 0) * 5;
                    set_value[3] = (Math.Truncate(value / 5) + 1) * 5;
                    min_value = (value - set_value[0]);
                    for (int i = 1; i < 4; i++)
                    {
                        if (Math.Abs(min_value) > Math.Abs(value - set_value[i]))
                        {
                            min_value = (value - set_value[i]);
                        }
                    }
                    value = (value - min_value);
                    value /= 1000;
                    s_freq = value.ToString("F6");
                    result = 0;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true when every channel other than the current one has a receive frequency of
        /// exactly "0.000000", that is, when the current channel is the only one in use. An empty
        /// list also yields true.
        /// </summary>
        bool AllCh_freq_check()
        {
            bool result = false;
            int i;
            for (i = 0; i < A9D_Chinfo.Count; i++)
            {
                if (i != g_A9D_CurrentChIndex)
                {
                    if (A9D_Chinfo[i].str_RxFreq != "0.000000")
                    {
                        break;
                    }
                }
            }
            if (i >= A9D_Chinfo.Count)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Blocks a new character once the name already takes 8 or more bytes in the system default
        /// encoding, so multi-byte characters use up the limit faster. Enter, backspace and 0x03
        /// always pass, and pasted text is not measured here.
        /// </summary>
        private void textBox_CHName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != 0x03))
            {
                String receive = this.textBox_CHName.Text;
                int length = System.Text.Encoding.Default.GetByteCount(receive);
                if (length >= 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// g_KeyPress marks the box as edited so that a Leave handler runs its validation. The
        /// frequency boxes share this flag.
        /// </summary>
        private void textBox_CHName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// A name already used by another channel triggers a message and reverts to the stored
        /// name, and a blank or spaces-only name also reverts. Whatever text remains is then
        /// stored, so leaving without changes writes back the same name.
        /// </summary>
        private void textBox_CHName_Leave(object sender, EventArgs e)
        {
            for (int i = 0; i < A9D_Chinfo.Count; i++)
            {
                if (i != g_A9D_CurrentChIndex)
                {
                    if (textBox_CHName.Text == A9D_Chinfo[i].str_CHName)
                    {
                        MessageBox.Show(A9D_LanValue_Array[67], A9D_LanValue_Array[28], MessageBoxButtons.OK, MessageBoxIcon.Information);
                        textBox_CHName.Text = A9D_Chinfo[g_A9D_CurrentChIndex].str_CHName;
                    }
                }
            }

            if (textBox_CHName.Text.Replace(" ", "") == "")
                textBox_CHName.Text = A9D_Chinfo[g_A9D_CurrentChIndex].str_CHName;
            A9D_Chinfo[g_A9D_CurrentChIndex].str_CHName = textBox_CHName.Text;
        }

        /// <summary>
        /// Ctrl+V and Ctrl+C set g_CombKeyPress so the control character that follows in KeyPress
        /// is not discarded. Key value 46 sets g_KeyPress so that its edit is validated on leave.
        /// </summary>
        private void textBox_RxFreq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }

            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        /* 只能输入数字及回退键 */
        private void textBox_RxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unless a Ctrl combination is pending, anything other than digits, '.', Enter,
            // backspace and 0x03 becomes character 0 and is discarded, and so is a second '.'. A
            // first '.' passes without setting g_KeyPress. Other accepted keys, including the one
            // following a paste, clear g_CombKeyPress and set g_KeyPress, so the edit is validated
            // on leave.
            if ((g_CombKeyPress == false) && !(Char.IsDigit(e.KeyChar)) && (e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != '.') && (e.KeyChar != 0x03))
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                if (textBox_RxFreq.Text.IndexOf(".") >= 0)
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

        /// <summary>
        /// Text containing anything but digits and points, such as a pasted "4O3", reverts to the
        /// stored receive frequency. Otherwise point_check drops the extra points and the result is
        /// assigned back.
        /// </summary>
        private void textBox_RxFreq_TextChanged(object sender, EventArgs e)
        {
            String source = ((TextBox)sender).Text;
            if (!Regex.IsMatch(source, "^[0-9.]*$"))
            {
                textBox_RxFreq.Text = A9D_Chinfo[g_A9D_CurrentChIndex].str_RxFreq;
            }
            else
            {
                textBox_RxFreq.Text = point_check(textBox_RxFreq.Text);
            }
        }

        /* 接收频率失去焦点时执行的函数 */
        private void textBox_RxFreq_Leave(object sender, EventArgs e)
        {
            // Validation runs only when g_KeyPress shows an edit, and the flag is cleared at the
            // end. Empty or zero input sets "0.000000", unless AllCh_freq_check finds this is the
            // only channel with a frequency; then a message is shown and the stored value
            // restored. Out-of-range input also shows a message and restores.
            if (g_KeyPress)
            {
                String temp = textBox_RxFreq.Text;
                int result = freq_valid_assert(ref temp);
                if (result == 1)
                {
                    if (AllCh_freq_check())
                    {
                        MessageBox.Show(A9D_LanValue_Array[56], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        textBox_RxFreq.Text = A9D_Chinfo[g_A9D_CurrentChIndex].str_RxFreq;
                    }
                    else
                    {
                        textBox_RxFreq.Text = "0.000000";
                        A9D_Chinfo[g_A9D_CurrentChIndex].str_RxFreq = textBox_RxFreq.Text;
                    }
                }
                else if (result == 2)
                {
                    MessageBox.Show(A9D_LanValue_Array[57], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_RxFreq.Text = A9D_Chinfo[g_A9D_CurrentChIndex].str_RxFreq;
                }
                else
                {
                    // A valid value is stored in its snapped form. If the channel's transmit
                    // frequency is still "0.000000", it receives the same value.
                    textBox_RxFreq.Text = temp;
                    A9D_Chinfo[g_A9D_CurrentChIndex].str_RxFreq = textBox_RxFreq.Text;
                    if (A9D_Chinfo[g_A9D_CurrentChIndex].str_TxFreq == "0.000000")
                    {
                        textBox_TxFreq.Text = textBox_RxFreq.Text;
                        A9D_Chinfo[g_A9D_CurrentChIndex].str_TxFreq = textBox_RxFreq.Text;
                    }
                }
                // The available-channel update is skipped only for out-of-range input, where the
                // stored frequency stayed unchanged.
                if (result != 2)
                {
                    A9D_CpsControl.UpdataAvailableChEvent(A9D_Chinfo, textBox_RxFreq.Text);
                }
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Sets the same flags as the receive box's key handler.
        /// </summary>
        private void textBox_TxFreq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }

            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        /* Tx频率的KeyPress需要特殊处理，以防止复制黏贴的字符串被截取，同时在使用delete和backspace时不会出现“,”符号 */
        private void textBox_TxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same key filter and flag rules as the receive box, checking the transmit
            // text for an existing point.
            if ((g_CombKeyPress == false) && !(Char.IsDigit(e.KeyChar)) && (e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != '.') && (e.KeyChar != 0x03))
            {
                e.KeyChar = (char)0;
            }
            else if (e.KeyChar == '.')
            {
                if (textBox_TxFreq.Text.IndexOf(".") >= 0)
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

        /// <summary>
        /// Uses the same filtering as the receive box, but reverts to the stored transmit
        /// frequency.
        /// </summary>
        private void textBox_TxFreq_TextChanged(object sender, EventArgs e)
        {
            String source = ((TextBox)sender).Text;
            if (!Regex.IsMatch(source, "^[0-9.]*$"))
            {
                textBox_TxFreq.Text = A9D_Chinfo[g_A9D_CurrentChIndex].str_TxFreq;
            }
            else
            {
                textBox_TxFreq.Text = point_check(textBox_TxFreq.Text);
            }
        }

        private void textBox_TxFreq_Leave(object sender, EventArgs e)
        {
            // Unlike the receive box, empty or zero input is always stored as "0.000000", with no
            // check of other channels. A valid value also fills an unset receive frequency. The
            // update event receives the receive box's text, as in the receive handler.
            if (g_KeyPress)
            {
                String temp = textBox_TxFreq.Text;
                int result = freq_valid_assert(ref temp);
                if (result == 1)
                {
                    textBox_TxFreq.Text = "0.000000";
                    A9D_Chinfo[g_A9D_CurrentChIndex].str_TxFreq = textBox_TxFreq.Text;
                }
                else if (result == 2)
                {
                    MessageBox.Show(A9D_LanValue_Array[57], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_TxFreq.Text = A9D_Chinfo[g_A9D_CurrentChIndex].str_TxFreq;
                }
                else
                {
                    textBox_TxFreq.Text = temp;
                    A9D_Chinfo[g_A9D_CurrentChIndex].str_TxFreq = textBox_TxFreq.Text;
                    if (A9D_Chinfo[g_A9D_CurrentChIndex].str_RxFreq == "0.000000")
                    {
                        textBox_RxFreq.Text = textBox_TxFreq.Text;
                        A9D_Chinfo[g_A9D_CurrentChIndex].str_RxFreq = textBox_TxFreq.Text;
                    }
                }
                if (result != 2)
                {
                    A9D_CpsControl.UpdataAvailableChEvent(A9D_Chinfo, textBox_RxFreq.Text);
                }
                g_KeyPress = false;
            }
        }

        /*COMBO选择ANALOG/DIGITAL变化时执行的函数*/
        private void comboBox_CHType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard skips the -1 a combo reports with no selection. Otherwise the type is
            // stored and both data groups are re-evaluated.
            if (comboBox_CHType.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_CHType = comboBox_CHType.SelectedIndex;
                SetAnaEnable();
                SetDigiEnable();
            }
        }

        /// <summary>
        /// Marks every key as handled so the combo's default keyboard handling is suppressed; the
        /// power combo's handlers do the same.
        /// </summary>
        private void comboBox_CHType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CHType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stores the selected power index, skipping -1 when nothing is selected.
        /// </summary>
        private void comboBox_TxPW_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxPW.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_TxPower = comboBox_TxPW.SelectedIndex;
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
    }
}
