/*
 * Drives the A2D+ UHF editor inside a MainForm as a user would: selecting tree pages, typing into
 * boxes, editing grid cells and clicking buttons. Each test then checks the controls and the
 * "Name_Value" parameter lines that MF_GetParaLines returns for the form. Private handlers and
 * fields are reached by reflection. Type and EditCell set g_KeyPress to true before they invoke a
 * Leave or CellEndEdit handler, and Call passes on the handler's own exception. Every test first
 * builds its own MainForm through Main, which sets the static Lan_Select.LANGUAGE_SEL before
 * construction. Expected message texts come from an English LanguageClass that is built once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SyveTro.Tests
{
    /// <summary>
    /// The A2D+ editor, opened as the main window opens it.
    /// </summary>
    public class A2DAFormTests
    {
        /// <summary>
        /// Built once for the whole class. It is used only to look up expected texts, so the tests
        /// that compare message texts open the main window in English, which is Main's default.
        /// </summary>
        static readonly LanguageClass EN = English();

        static LanguageClass English()
        {
            LanguageClass lan = new LanguageClass();
            lan.SetLanguage_EN();
            return lan;
        }

        /// <summary>
        /// Indexes the English SetLan_CN_EN table. Text(158) is the English string at entry 158,
        /// whatever language the window under test is using.
        /// </summary>
        static string Text(int entry)
        {
            return EN.SetLan_CN_EN[entry];
        }

        /// <summary>
        /// LANGUAGE_SEL is static and shared, so it must be set before the MainForm is constructed.
        /// Otherwise the form would pick up whichever language the previous test left.
        /// </summary>
        static MainForm Main(int language = Lan_Select.LanguageEN)
        {
            Lan_Select.LANGUAGE_SEL = language;
            MainForm main = new MainForm();
            main.Show();
            // The flag is cleared after Show. The first test sets it to true again to check how
            // closing a form behaves while it is set.
            MainForm.isMainFormExits = false;
            return main;
        }

        static A2DAForm New(MainForm main)
        {
            // The model name must match the text the main window's own model list offers, which is
            // "A2D+ UHF". The result is cast because the call returns a general form.
            return (A2DAForm)main.MF_NewModelForm("A2D+ UHF");
        }

        static TreeNode Node(A2DAForm f, string name)
        {
            // Find with true searches every level of the tree by node Name, not by the shown Text.
            // First throws if no node has that name, so a misspelt page name fails the test at
            // once.
            return Ui.Get<TreeView>(f, "treeView1").Nodes.Find(name, true).First();
        }

        static void Page(A2DAForm f, string node)
        {
            // Selecting the node is what switches the editor to that page. The theory test checks
            // this through label_TreeName and the page's panel.
            Ui.Get<TreeView>(f, "treeView1").SelectedNode = Node(f, node);
        }

        static object Call(object target, string method, params object[] args)
        {
            try
            {
                // Public and non-public instance methods are both searched, so private event
                // handlers can be invoked directly with a null sender.
                return target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps anything the handler throws in a TargetInvocationException.
                // Rethrowing the inner exception lets the test see the handler's own exception
                // type.
                throw e.InnerException;
            }
        }

        // Types the text into the box and leaves it, as the user does.
        static void Type(A2DAForm f, string box, string text)
        {
            Ui.Get<TextBox>(f, box).Text = text;
            // Setting Text from code raises no key event, so g_KeyPress is set to true by
            // reflection before the Leave handler runs.
            f.GetType().GetField("g_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, true);
            // The Leave handler is called directly because changing Text does not move focus. The
            // codeplug password test instead moves real focus with Focus().
            Call(f, box + "_Leave", null, EventArgs.Empty);
        }

        // Commits a typed grid cell, as the grid does at the end of an edit.
        static void EditCell(A2DAForm f, string grid, string table, int row, int col, string text)
        {
            // The value is written into the bound DataTable field named by table, not through the
            // grid, so no edit control is involved.
            Ui.Field<DataTable>(f, table).Rows[row][col] = text;
            f.GetType().GetField("g_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, true);
            // DataGridViewCellEventArgs takes the column first and the row second, hence (col,
            // row) here.
            Call(f, grid + "_CellEndEdit", null, new DataGridViewCellEventArgs(col, row));
        }

        static void Click(A2DAForm f, string button)
        {
            Ui.Get<Button>(f, button).PerformClick();
        }

        static string[] Values(MainForm main, Form f)
        {
            // Keeps the text between the first and second underscore of each line. For example,
            // "RadioAlias_Closing" gives "Closing". Any part of a value after a further underscore
            // is dropped from the comparison.
            return main.MF_GetParaLines(f).Select(l => l.Split('_')[1]).ToArray();
        }

        [Fact]
        public void FileNewOpensTheEditorAndClosingAsksToSave()
        {
            Ui.Run(() =>
            {
                // MFCPSMode is set before the main window is built, so the new-file model list is
                // filled with these three models.
                Lan_Select.MFCPSMode = "A1D, A2D, A2D+";
                MainForm main = Main();
                // The handler answers the model dialog by selecting "A2D+ UHF" and pressing its OK
                // button, as a user would after File > New.
                Ui.OnDialog = dialog =>
                {
                    Ui.Get<ListBox>(dialog, "listBox_ModelSelect").SelectedItem = "A2D+ UHF";
                    Ui.Get<Button>(dialog, "button_ModelOK").PerformClick();
                };
                ((ToolStripMenuItem)Ui.Get<MenuStrip>(main, "menuStrip1").Items[0]).DropDownItems[0].PerformClick();
                A2DAForm f = Ui.Open<A2DAForm>();
                Assert.Same(main, f.MdiParent);
                Assert.Contains(f, main.A2DAFormArry);

                // The form is saved to a temporary path first. The later Yes answer on closing
                // then writes into this same file, which is why the file is read back below.
                string path = Path.GetTempFileName();
                main.MF_SaveFile(f, path);
                Page(f, "CFBasicSetting");
                Type(f, "textBox_RadioAlias", "Closing");

                // Cancel is queued before the first close. The form must then stay undisposed, and
                // the last message checked is entry 158.
                Ui.Answers.Enqueue(DialogResult.Cancel);
                f.Close();
                Assert.False(f.IsDisposed);
                Assert.Equal(Text(158), Ui.Messages.Last());

                // With Yes queued, the close goes through. The form leaves A2DAFormArry, and the
                // typed alias reaches the file as the line "RadioAlias_Closing".
                Ui.Answers.Enqueue(DialogResult.Yes);
                f.Close();
                Assert.True(f.IsDisposed);
                Assert.DoesNotContain(f, main.A2DAFormArry);
                Assert.Contains("RadioAlias_Closing", File.ReadAllLines(path));

                A2DAForm other = New(main);
                // With isMainFormExits set to true, the unchanged second form is closed. The count
                // of two below checks that this close adds nothing to the two messages from the
                // earlier closes.
                MainForm.isMainFormExits = true;
                other.Close();
                Assert.True(other.IsDisposed);
                Assert.Equal(2, Ui.Messages.Count);
            });
        }

        [Theory]
        [InlineData(Lan_Select.LanguageEN, "Rx Freq (MHz):", "Channel 01", "Radio Info")]
        [InlineData(Lan_Select.LanguageCN, "接收频率(MHz):", "信道 01", "对讲机信息")]
        public void EveryPageOfTheTreeOpensInTheLanguage(int language, string rxFreq, string channel1, string radioInfo)
        {
            Ui.Run(() =>
            {
                A2DAForm f = New(Main(language));
                Assert.Equal(rxFreq, Ui.Get<Label>(f, "label_RxFreq").Text);
                Assert.Equal(radioInfo, Node(f, "RadioInfo").Text);
                // Keys are tree node names and values are the panels each page must show.
                // "ScanList2" and "CH1" stand for one node each of the scan list and channel
                // groups.
                var pages = new Dictionary<string, string> {
                    { "RadioInfo", "panel_RadioInfo" }, { "BasicPara", "panel_BasicPara" }, { "ToneLed", "panel_BPToneLed" },
                    { "ScanList2", "panel_Scan" }, { "ProgKey", "panel_ProgKey" }, { "CFBasicSetting", "panel_CFBasicSetting" },
                    { "DigitalContact", "panel_DigitalContact" }, { "RecGroup", "panel_RecGroup" }, { "SMSSetting", "panel_SMSSetting" },
                    { "CH1", "panel_ChanInfo" }, { "UserDefPL", "panel_UserDefPL" } };
                foreach (var page in pages)
                {
                    Page(f, page.Key);
                    // label_TreeName must show the selected node's Text, which is
                    // language-dependent, so it is compared with the node itself rather than a
                    // fixed string.
                    Assert.Equal(Node(f, page.Key).Text, Ui.Get<Label>(f, "label_TreeName").Text);
                    Assert.True(Ui.Get<Panel>(f, page.Value).Visible, page.Key);
                }
                Assert.Equal(channel1, Node(f, "CH1").Text);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void TheServicePasswordUnlocksTheServiceNote()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                RichTextBox note = Ui.Get<RichTextBox>(f, "richTextBox_ServiceInfo");
                // Typing the service password into the box enables the note at once, without any
                // Leave call.
                Ui.Get<TextBox>(f, "textBox_ServicePWd").Text = SetPasswordForm.ServicePassWord;
                Assert.True(note.Enabled);
                note.Text = "a\nb";
                Call(f, "richTextBox_ServiceInfo_Leave", null, EventArgs.Empty);
                Assert.Contains("ServiceInfo_a\u0001b", main.MF_GetParaLines(f));
                Ui.Get<TextBox>(f, "textBox_ServicePWd").Text = "VELVEME";
                Assert.False(note.Enabled);
            });
        }

        [Fact]
        public void ACodeplugPasswordPairIsKeptWhenItMatchesAndFallsBackWhenNot()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "BasicPara");
                TextBox code = Ui.Get<TextBox>(f, "textBox_CodePlugPWd");
                TextBox verify = Ui.Get<TextBox>(f, "textBox_VerifyPWd");
                // Real focus moves are used here, so the boxes' own Leave handling runs. Moving to
                // comboBox_SQLevel is what leaves the verify box.
                code.Focus();
                code.Text = "1234";
                verify.Focus();
                verify.Text = "1234";
                Ui.Get<ComboBox>(f, "comboBox_SQLevel").Focus();
                Assert.Empty(Ui.Messages);
                Assert.Contains("CodeplugPW_1234", main.MF_GetParaLines(f));

                verify.Focus();
                // A mismatching pair, 1234 against 5678, yields message 116. Both boxes are
                // emptied, and the stored line becomes just "CodeplugPW_".
                verify.Text = "5678";
                Ui.Get<ComboBox>(f, "comboBox_SQLevel").Focus();
                Assert.Equal(Text(116), Ui.Messages.Single());
                Assert.Equal("", code.Text + verify.Text);
                Assert.Contains("CodeplugPW_", main.MF_GetParaLines(f));
            });
        }

        [Fact]
        public void TheToneSwitchTurnsTheTonesOffAndGreysThem()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "ToneLed");
                // Unticking the main tone switch greys the key-tone box and stores "Tone_0". Each
                // LED box is stored on its own, as TxLED_0 shows.
                Ui.Get<CheckBox>(f, "checkBox_Tone").Checked = false;
                Assert.False(Ui.Get<CheckBox>(f, "checkBox_KeyTone").Enabled);
                Assert.Contains("Tone_0", main.MF_GetParaLines(f));
                Ui.Get<CheckBox>(f, "checkBox_TxLed").Checked = false;
                Assert.Contains("TxLED_0", main.MF_GetParaLines(f));
            });
        }

        [Fact]
        public void ChannelsGivenAFrequencyCanJoinAScanListOfAtMostSixteen()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                // Channels 3 to 16 get a receive frequency. That makes 14 channels, which is the
                // count expected in the available list of scan list 1.
                for (int ch = 3; ch <= 16; ch++)
                {
                    Page(f, "CH" + ch);
                    Type(f, "textBox_RxFreq", "440.0");
                }
                // The box still shows channel 16's transmit frequency. It was filled from the
                // typed receive value and written with six decimals, so "440.0" becomes
                // "440.000000".
                Assert.Equal("440.000000", Ui.Get<TextBox>(f, "textBox_TxFreq").Text);
                Page(f, "ScanList1");
                ListBox available = Ui.Get<ListBox>(f, "listBox_AvaildCH");
                Assert.Equal(14, available.Items.Count);
                // The loop stops at the first message. The asserts then pin 16 members, with one
                // channel still left in the available list.
                while (available.Items.Count > 0 && Ui.Messages.Count == 0)
                {
                    available.SelectedIndex = 0;
                    Click(f, "button_ScanAdd");
                }
                Assert.Equal(16, Ui.Get<ListBox>(f, "listBox_CHMember").Items.Count);
                Assert.Equal(Text(157), Ui.Messages.Single());

                ListBox members = Ui.Get<ListBox>(f, "listBox_CHMember");
                // Removing the last member moves it back. The counts go from 16 to 15 members and
                // from 1 to 2 available channels.
                members.SelectedIndex = 15;
                Click(f, "button_ScanRemove");
                Assert.Equal(15, members.Items.Count);
                Assert.Equal(2, available.Items.Count);

                // Channel numbers of two digits come back whole from a saved file.
                string path = Path.GetTempFileName();
                main.MF_SaveFile(f, path);
                A2DAForm opened = (A2DAForm)main.MF_OpenFile(path);
                Assert.Equal(f.A2DA_ScanList_Ext[0].int_CHMember_List, opened.A2DA_ScanList_Ext[0].int_CHMember_List);
                Assert.Equal(f.A2DA_ScanList_Ext[0].int_SpecifiedCH_List, opened.A2DA_ScanList_Ext[0].int_SpecifiedCH_List);
            });
        }

        [Fact]
        public void AKeyFunctionCanBeOnOneKeyOnly()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "ProgKey");
                ComboBox sb1 = Ui.Get<ComboBox>(f, "comboBox_SPSB1");
                // Giving SB1 the function already set on LPSB2 yields message 154, and SB1 keeps
                // its previous index 3.
                sb1.SelectedIndex = Ui.Get<ComboBox>(f, "comboBox_LPSB2").SelectedIndex;
                Assert.Equal(Text(154), Ui.Messages.Single());
                // Index 20 is not taken by another key, so it is accepted, stored as "SPSB1_20"
                // and leaves comboBox_HomeKey enabled.
                Assert.Equal(3, sb1.SelectedIndex);
                sb1.SelectedIndex = 20;
                Assert.True(Ui.Get<ComboBox>(f, "comboBox_HomeKey").Enabled);
                Assert.Contains("SPSB1_20", main.MF_GetParaLines(f));
            });
        }

        [Fact]
        public void AOneTouchRowTakesACallModeAContactAndACallType()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "ProgKey");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_OneKeySet");
                // Row 1's Call Mode box shows the row's mode when the page opens.
                Assert.Equal(grid.Rows[0].Cells[0].Value, Ui.Get<ComboBox>(f, "comboBox_CallMode").Text);
                // Making row 1's first cell current points the mode and type boxes at that row.
                // Choosing mode 1 then fills the row's contact cell with "GRP-123".
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Ui.Get<ComboBox>(f, "comboBox_CallMode").SelectedIndex = 1;
                Assert.Equal("GRP-123", grid.Rows[1].Cells[1].Value);
                Ui.Get<ComboBox>(f, "comboBox_CallType").SelectedIndex = 1;
                // Only the lines starting with "call" or "sms" are kept. The fifth to eighth of
                // these must read 1, 0, 1, 0 after the type change.
                Assert.Equal(new[] { "1", "0", "1", "0" }, main.MF_GetParaLines(f).Where(l => l.StartsWith("call") || l.StartsWith("sms")).Skip(4).Take(4).Select(l => l.Split('_')[1]));
            });
        }

        [Fact]
        public void DeletingAOneTouchRowsContactLeavesNoCallTableBoxOverTheRow()
        {
            Ui.Run(() =>
            {
                A2DAForm f = New(Main());
                Page(f, "ProgKey");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_OneKeySet");
                grid.Focus();
                // Row 0 is given mode 1, and its contact cell is made current, which shows
                // comboBox_CallTable over that cell.
                Ui.Get<ComboBox>(f, "comboBox_CallMode").SelectedIndex = 1;
                grid.CurrentCell = grid.Rows[0].Cells[1];
                ComboBox table = Ui.Get<ComboBox>(f, "comboBox_CallTable");
                Assert.True(table.Visible);

                Page(f, "DigitalContact");
                DataGridView contacts = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                contacts.CurrentCell = contacts.Rows[0].Cells[0];
                Ui.Get<Button>(f, "button_ContactDel").PerformClick();
                Page(f, "ProgKey");
                // Deleting the first contact sets row 0 back to mode 0. On returning to the page,
                // the call table box must be hidden.
                Assert.Equal(0, f.A2DA_OneKeySet_Ext[0].int_CallMode);
                Assert.False(table.Visible);
            });
        }

        [Fact]
        public void RadioAndAllCallIdsAreCheckedAndPadded()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "CFBasicSetting");
                // IDs are padded with leading zeros to seven digits, so "123" becomes "0000123".
                Type(f, "textBox_RadioID", "123");
                Assert.Equal("0000123", Ui.Get<TextBox>(f, "textBox_RadioID").Text);
                // "0000000" as the radio ID is refused with message 126, and the box returns to
                // "0000123". "0123000" as the all-call ID is refused with message 127, and its box
                // shows "*******".
                Type(f, "textBox_RadioID", "0000000");
                Type(f, "textBox_AllCallID", "0123000");
                Assert.Equal(new[] { Text(126), Text(127) }, Ui.Messages);
                Assert.Equal("0000123", Ui.Get<TextBox>(f, "textBox_RadioID").Text);
                Assert.Equal("*******", Ui.Get<TextBox>(f, "textBox_AllCallID").Text);
                Assert.Contains("RadioID_0000123", main.MF_GetParaLines(f));
            });
        }

        [Fact]
        public void ContactsAreAddedUpTo128AndOneAlwaysStays()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "DigitalContact");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                // The grid starts with two rows, so the first added contact lands in row 2 as
                // "Contact1" with ID "0000001". The name is also offered in the group list and the
                // TxName box.
                Click(f, "button_ContactAdd");
                Assert.Equal("Contact1", grid.Rows[2].Cells[0].Value);
                Assert.Equal("0000001", grid.Rows[2].Cells[2].Value);
                Assert.Contains("Contact1", f.A2DA_CFRXGRPList_Ext[0].str_AvailableContact);
                Assert.Contains("Contact1", Ui.Get<ComboBox>(f, "comboBox_TxName").Items.Cast<string>());
                // A middle row first: the row that moves up keeps its Private Call, shown and stored.
                Click(f, "button_ContactAdd");
                ComboBox type = Ui.Get<ComboBox>(f, "comboBox_ContactType");
                grid.CurrentCell = grid.Rows[3].Cells[1];
                type.SelectedIndex = 0;
                grid.CurrentCell = grid.Rows[2].Cells[1];
                Click(f, "button_ContactDel");
                grid.CurrentCell = grid.Rows[2].Cells[0];
                Assert.Equal(type.Items[0], grid.Rows[2].Cells[1].Value);
                Assert.Equal(0, f.A2DA_DigitalContact_Ext[2].int_ContactType);

                // The contact grid is filled to 128 rows. The add after that yields message 138,
                // and the list stays at 128 entries.
                while (grid.Rows.Count < 128)
                {
                    Click(f, "button_ContactAdd");
                }
                Click(f, "button_ContactAdd");
                Assert.Equal(Text(138), Ui.Messages.Single());
                Assert.Equal(128, f.A2DA_DigitalContact_Ext.Count);

                grid.CurrentCell = grid.Rows[127].Cells[1];
                Click(f, "button_ContactDel");
                // With the type cell current: the type box then shows the type of the row the delete moved to.
                Assert.Equal(grid.CurrentCell.Value, Ui.Get<ComboBox>(f, "comboBox_ContactType").Text);
                Assert.Equal(127, grid.Rows.Count);
                // Yes is queued for the clear confirmation. Clearing leaves one row, the "GRP-123"
                // contact, and deleting that last row yields message 139.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(f, "button_ContactClear");
                Assert.Equal(1, grid.Rows.Count);
                Click(f, "button_ContactDel");
                Assert.Equal(Text(139), Ui.Messages.Last());
                Assert.Equal("GRP-123", f.A2DA_DigitalContact_Ext.Single().str_ContactName);
                Assert.Contains("ContactNo_1", main.MF_GetParaLines(f));
            });
        }

        [Fact]
        public void ARenamedContactIsRenamedInGroupsChannelsAndOneTouchRows()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "DigitalContact");
                // Renaming contact 0 to "TEAM" is carried into receive group 0's members, into
                // channel 2's TxName (A2DA_Chinfo index 1) and into call table entry 0.
                EditCell(f, "dataGridView_DigitalContact", "dt_DigitalContact", 0, 0, "TEAM");
                Assert.Equal("TEAM", f.A2DA_CFRXGRPList_Ext[0].str_GroupMember.Single());
                Assert.Equal("TEAM", f.A2DA_Chinfo[1].str_TxName);
                Assert.Equal("TEAM", f.A2DA_ProgramKey_Ext.CallTable_Contact[0]);

                // A second contact already holds "CALL ALL" (see the channel test), so this name
                // is refused with message 129. ID "0000000" is refused with message 130. Both
                // stored values stay as they were.
                EditCell(f, "dataGridView_DigitalContact", "dt_DigitalContact", 0, 0, "CALL ALL");
                EditCell(f, "dataGridView_DigitalContact", "dt_DigitalContact", 0, 2, "0000000");
                Assert.Equal(new[] { Text(129), Text(130) }, Ui.Messages);
                Assert.Equal("TEAM", f.A2DA_DigitalContact_Ext[0].str_ContactName);
                Assert.Equal("0123000", f.A2DA_DigitalContact_Ext[0].str_ContactID);
            });
        }

        [Fact]
        public void ChangingAContactTypeIsCheckedAndLeavesTheGroups()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "DigitalContact");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                ComboBox type = Ui.Get<ComboBox>(f, "comboBox_ContactType");
                grid.CurrentCell = grid.Rows[0].Cells[1];
                // Type index 2 on row 0 is refused with message 137, and the stored type stays 1.
                type.SelectedIndex = 2;
                Assert.Equal(Text(137), Ui.Messages.Single());
                Assert.Equal(1, f.A2DA_DigitalContact_Ext[0].int_ContactType);

                // Type 0 is accepted. It also removes the contact from receive group 0, which held
                // that one member (see the rename test), so the member list ends up empty.
                type.SelectedIndex = 0;
                Assert.Equal(0, f.A2DA_DigitalContact_Ext[0].int_ContactType);
                Assert.Empty(f.A2DA_CFRXGRPList_Ext[0].str_GroupMember);
                Assert.Contains("ContactType_0", main.MF_GetParaLines(f));
            });
        }

        [Fact]
        public void ReceiveGroupListsAndTheirMembersHaveLimits()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "DigitalContact");
                // Eight more contacts are added, so the available list has enough names for the
                // member limit to be reached.
                for (int i = 0; i < 8; i++)
                {
                    Click(f, "button_ContactAdd");
                }
                Page(f, "RecGroup");
                ComboBox lists = Ui.Get<ComboBox>(f, "comboBox_RxGroName");
                ListBox available = Ui.Get<ListBox>(f, "listBox_ContactAvaila");
                available.SelectedIndex = 0;
                // Group 0 already holds one member, so seven clicks reach eight members. The
                // eighth click yields the single message 142.
                for (int i = 0; i < 8; i++)
                {
                    Click(f, "button_RxGroAdd");
                }
                Assert.Equal(8, Ui.Get<ListBox>(f, "listBox_ContactMember").Items.Count);
                Assert.Equal(Text(142), Ui.Messages.Single());

                // Lists are added up to 16, and one more add yields message 143. The channel's
                // group box then has 17 items, one more than the lists, which the saved-file test
                // also relies on with Items.Count - 1.
                while (lists.Items.Count < 16)
                {
                    Click(f, "button_RxListAdd");
                }
                Click(f, "button_RxListAdd");
                Assert.Equal(Text(143), Ui.Messages.Last());
                // After the Yes-confirmed clear, only "GroupList1" remains. Deleting it yields
                // message 144 and keeps "RxGroListNo_1".
                Assert.Equal(17, Ui.Get<ComboBox>(f, "comboBox_CHRxGroList").Items.Count);
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(f, "button_RxListClear");
                Click(f, "button_RxListDel");
                Assert.Equal(Text(144), Ui.Messages.Last());
                Assert.Equal("GroupList1", lists.Items.Cast<string>().Single());
                Assert.Contains("RxGroListNo_1", main.MF_GetParaLines(f));
            });
        }

        [Fact]
        public void OutboxMessagesAreAddedUpTo16EditedDeletedAndCleared()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "SMSSetting");
                // Seventeen adds give 16 outbox rows and one message 148.
                for (int i = 0; i < 17; i++)
                {
                    Click(f, "button_SMSAdd");
                }
                Assert.Equal(Text(148), Ui.Messages.Single());
                EditCell(f, "dataGridView_OutBox", "dt_OutBox", 0, 0, "Hello");
                Assert.Equal("Hello", f.A2DA_SMS_OutBox_Ext[0].str_OutSMSContent);
                // Outbox row 0 is mirrored at SMS_Content index 1, not index 0.
                Assert.Equal("Hello", f.A2DA_ProgramKey_Ext.SMS_Content[1]);
                Ui.Get<DataGridView>(f, "dataGridView_OutBox").CurrentCell = Ui.Get<DataGridView>(f, "dataGridView_OutBox").Rows[0].Cells[0];
                Click(f, "button_SMSDelete");
                // After row 0 is deleted, the next row moves up. Its content "2" shows that added
                // messages are numbered from 1.
                Assert.Equal("2", f.A2DA_SMS_OutBox_Ext[0].str_OutSMSContent);
                Assert.DoesNotContain("Hello", f.A2DA_ProgramKey_Ext.SMS_Content);

                f.A2DA_SMS_InBox_Ext.Add(new PublicClass.InBox { str_InSMSContent = "Hi", str_InSenderID = "0000002", str_InSMSStatus = "0" });
                f.A2DA_SMSSetting_UIReUpdate();
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(f, "button_inboxclear");
                Assert.Empty(f.A2DA_SMS_InBox_Ext);
                // Clearing the inbox leaves the outbox alone: 16 rows less the one deleted gives
                // 15.
                Assert.Equal(15, f.A2DA_SMS_OutBox_Ext.Count);
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(f, "button_SMSClear");
                Assert.Empty(f.A2DA_SMS_OutBox_Ext);
                Assert.Contains("OutSMSNo_0", main.MF_GetParaLines(f));
            });
        }

        [Fact]
        public void ChannelFrequenciesAreCheckedAgainstTheBand()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "CH2");
                // Both out-of-band values, 500 for receive and 402 for transmit, yield message
                // 152, once per box.
                Type(f, "textBox_RxFreq", "500");
                Type(f, "textBox_TxFreq", "402");
                Assert.Equal(new[] { Text(152), Text(152) }, Ui.Messages);
                // "430.0049" is stored as "430.005000". The receive box keeps "403.525000", so a
                // refused value leaves the previous one in place.
                Type(f, "textBox_TxFreq", "430.0049");
                Assert.Equal("430.005000", Ui.Get<TextBox>(f, "textBox_TxFreq").Text);
                Assert.Equal("403.525000", Ui.Get<TextBox>(f, "textBox_RxFreq").Text);

                // Channel 2's receive box is emptied here. This is what makes
                // A2DA_Chinfo[1].str_RxFreq read "0.000000" at the end of the test.
                Type(f, "textBox_RxFreq", "");
                Page(f, "CH1");
                // On CH1, "0" is refused with message 151, and the box goes back to its previous
                // value.
                Type(f, "textBox_RxFreq", "0");
                Assert.Equal(Text(151), Ui.Messages.Last());
                Assert.Equal("403.525000", Ui.Get<TextBox>(f, "textBox_RxFreq").Text);
                // The name "信道 02" is refused with message 167, and channel 1 keeps "信道 01".
                Type(f, "textBox_CHName", "信道 02");
                Assert.Equal(Text(167), Ui.Messages.Last());
                Assert.Equal("信道 01", Ui.Get<TextBox>(f, "textBox_CHName").Text);
                Assert.Equal("0.000000", f.A2DA_Chinfo[1].str_RxFreq);
            });
        }

        [Fact]
        public void ChannelSettingsGoIntoTheChannel()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "CH2");
                Assert.True(Ui.Get<GroupBox>(f, "groupBox_AnalogData").Enabled);
                Assert.False(Ui.Get<GroupBox>(f, "groupBox_DigitalData").Enabled);
                // Receive tone index 0 sets the squelch mode to 0. Channel type 1 then enables the
                // digital group box.
                Ui.Get<ComboBox>(f, "comboBox_RxPL").SelectedIndex = 0;
                Assert.Equal(0, Ui.Get<ComboBox>(f, "comboBox_SquelchModel").SelectedIndex);
                Ui.Get<ComboBox>(f, "comboBox_CHType").SelectedIndex = 1;
                Assert.True(Ui.Get<GroupBox>(f, "groupBox_DigitalData").Enabled);
                Ui.Get<ComboBox>(f, "comboBox_TxName").SelectedIndex = 2;
                Ui.Get<ComboBox>(f, "comboBox_TxPW").SelectedIndex = 0;
                Ui.Get<CheckBox>(f, "checkBox_TalkAround").Checked = true;
                Ui.Get<ComboBox>(f, "comboBox_RxColourCode").SelectedIndex = 5;
                // Node CH2 maps to A2DA_Chinfo index 1: the channel nodes count from 1 and the
                // list counts from 0.
                PublicClass.ChannelInfo ch = f.A2DA_Chinfo[1];
                Assert.Equal(new object[] { 1, 0, 0, 1, 2, "CALL ALL", 5 },
                    new object[] { ch.int_CHType, ch.int_RxPL, ch.int_TxPower, ch.int_TalkAround, ch.int_TxName, ch.str_TxName, ch.int_RxColourCode });
            });
        }

        [Fact]
        public void CustomTonesStayBetween60And260()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "UserDefPL");
                // 300 is outside the 60 to 260 range, so it is refused with message 153, and the
                // box goes back to "67.0".
                Type(f, "textBox_UDef124", "300");
                Assert.Equal(Text(153), Ui.Messages.Single());
                Assert.Equal("67.0", Ui.Get<TextBox>(f, "textBox_UDef124").Text);
                // "88.57" is cut to one decimal as "88.5", not rounded to 88.6. The value also
                // appears in entry 129 of comboBox_TxPL and in "UDef129_88.5".
                Type(f, "textBox_UDef129", "88.57");
                Assert.Equal("88.5", Ui.Get<TextBox>(f, "textBox_UDef129").Text);
                Assert.Equal("129 - (custom)88.5", Ui.Get<ComboBox>(f, "comboBox_TxPL").Items[129]);
                Assert.Contains("UDef129_88.5", main.MF_GetParaLines(f));
            });
        }

        [Fact]
        public void TickingAZoneChoosesTheWorkZone()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Assert.True(Node(f, "Zone1").Checked);
                TreeNode zone2 = Node(f, "Zone2");
                zone2.Checked = true;
                // Setting Checked from code gives TreeViewAction.Unknown, so the handler is called
                // directly with ByMouse. Zone2 then unchecks Zone1 and is stored as "WorkZone_1",
                // counted from 0.
                Call(f, "treeView1_AfterCheck", null, new TreeViewEventArgs(zone2, TreeViewAction.ByMouse));
                Assert.False(Node(f, "Zone1").Checked);
                Assert.Contains("WorkZone_1", main.MF_GetParaLines(f));
            });
        }

        [Fact]
        public void ASavedFileOpensIntoAnEqualEditor()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "DigitalContact");
                Click(f, "button_ContactAdd");
                Page(f, "RecGroup");
                Click(f, "button_RxListAdd");
                Page(f, "SMSSetting");
                Click(f, "button_SMSAdd");
                Page(f, "CH5");
                Type(f, "textBox_RxFreq", "450");
                Type(f, "textBox_CHName", "Five");
                Page(f, "UserDefPL");
                Type(f, "textBox_UDef125", "100");
                Page(f, "BasicPara");
                Ui.Get<ComboBox>(f, "comboBox_SQLevel").SelectedIndex = 7;

                string path = Path.GetTempFileName();
                main.MF_SaveFile(f, path);
                A2DAForm g = (A2DAForm)main.MF_OpenFile(path);
                Assert.NotSame(f, g);
                Assert.Empty(Ui.Messages);
                Assert.Equal(Values(main, f), Values(main, g));
                // The reopened editor lists 255 followed by channels 1, 2 and 5. Channel 5 is the
                // one given a frequency in this test.
                Assert.Equal(new[] { 255, 1, 2, 5 }, g.A2DA_ProgramKey_Ext.int_AvailChannel_NO);
                Page(g, "DigitalContact");
                Assert.Equal(3, Ui.Get<DataGridView>(g, "dataGridView_DigitalContact").Rows.Count);
                Page(g, "CH5");
                Assert.Equal("Five", Ui.Get<TextBox>(g, "textBox_CHName").Text);
                // The box holds one item more than the number of lists, so the count minus one is
                // the two receive group lists.
                Assert.Equal(2, Ui.Get<ComboBox>(g, "comboBox_CHRxGroList").Items.Count - 1);
            });
        }

        [Fact]
        public void WritingToTheRadioAndReadingItBackGivesAnEqualEditor()
        {
            Ui.Run(() =>
            {
                // Both variables are set before Main builds the main window, and the folder is a
                // new random path for this test.
                Environment.SetEnvironmentVariable("PORTCLASSLIB_FOLDER", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
                Environment.SetEnvironmentVariable("PORTCLASSLIB_MODEL", "A2D+");
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "CFBasicSetting");
                Type(f, "textBox_RadioAlias", "Radio");
                Assert.True(main.MF_RadioWrite(f));
                // The ProgressForm shown by the write is closed before the read.
                Ui.Open<ProgressForm>().Close();
                A2DAForm g = (A2DAForm)main.MF_RadioRead();
                Assert.Equal(Values(main, f), Values(main, g));
                Assert.Contains(g, main.A2DAFormArry);
            });
        }

        [Fact]
        public void TheRecordingButtonsGoThroughTheMainWindow()
        {
            Ui.Run(() =>
            {
                string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Environment.SetEnvironmentVariable("PORTCLASSLIB_FOLDER", folder);
                Environment.SetEnvironmentVariable("PORTCLASSLIB_MODEL", "A2D+");
                Directory.CreateDirectory(Path.Combine(folder, "A2D+", "records"));
                // A three-byte file is placed in the A2D+ records folder so the delete below has
                // something to remove.
                File.WriteAllBytes(Path.Combine(folder, "A2D+", "records", "r1.wav"), new byte[] { 1, 2, 3 });
                MainForm main = Main();
                A2DAForm f = New(main);
                Page(f, "BasicPara");
                Ui.Get<CheckBox>(f, "checkBox1").Checked = true;
                bool asked = false;
                // The dialog is cancelled at once. The test only needs to know that button1 opened
                // it, and that the main window's RemoveRECORDDataHead is set afterwards.
                Ui.OnDialog = dialog => { asked = true; dialog.DialogResult = DialogResult.Cancel; };
                Click(f, "button1");
                Assert.True(asked);
                Assert.True(main.RemoveRECORDDataHead);

                Ui.Answers.Enqueue(DialogResult.Yes);
                Call(f, "button_DelRecord_Click", null, EventArgs.Empty);
                Button delete = Ui.Get<Button>(f, "button_DelRecord");
                // Messages are pumped for up to ten seconds until the delete button is enabled
                // again. Only then is the records folder checked for emptiness.
                DateTime end = DateTime.Now.AddSeconds(10);
                while (!delete.Enabled && DateTime.Now < end)
                {
                    Application.DoEvents();
                }
                Assert.True(delete.Enabled);
                Assert.Empty(Directory.GetFiles(Path.Combine(folder, "A2D+", "records")));
            });
        }
    }
}
