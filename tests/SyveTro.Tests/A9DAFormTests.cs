/*
 * Drives the A9D+ UHF editor form the way a user would, through its tree pages, text boxes, grids
 * and buttons, and checks both what the controls show and the settings objects the form keeps
 * behind them. Each test builds a fresh main window inside Ui.Run and gets the editor through
 * Open. It then selects a page with Page and edits through the helpers Type, EditCell, Click and
 * Raise. Lan_Select.LANGUAGE_SEL is assigned before each MainForm is built, and the language tests
 * rely on that order to decide the interface texts. Several tests end by comparing MF_GetParaLines
 * output, which links the form's state to the file save and radio write round trips.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SyveTro.Tests
{
    public class A9DAFormTests
    {
        /// <summary>
        /// Sets the language before the main window exists, shows it and asks it for a new "A9D+
        /// UHF" model form. The cast throws InvalidCastException if that call returns any other
        /// form type.
        /// </summary>
        static A9DAForm Open(int language = Lan_Select.LanguageEN)
        {
            Lan_Select.LANGUAGE_SEL = language;
            MainForm main = new MainForm();
            main.Show();
            return (A9DAForm)main.MF_NewModelForm("A9D+ UHF");
        }

        /// <summary>
        /// Find with true searches every level of the tree by node key, and Single throws when no
        /// node or more than one node has that key. Selecting the node is what switches the visible
        /// page, so each test calls this before touching a page's controls.
        /// </summary>
        static TreeNode Page(A9DAForm f, string node)
        {
            TreeView tree = Ui.Get<TreeView>(f, "treeView1");
            tree.SelectedNode = tree.Nodes.Find(node, true).Single();
            return tree.SelectedNode;
        }

        /// <summary>Raises a protected On... event method of the control, as the user's action would.</summary>
        static void Raise(object control, string method, EventArgs e)
        {
            // GetMethod matches the name and the exact runtime type of e, so a KeyPressEventArgs
            // finds OnKeyPress(KeyPressEventArgs). If no such method exists, GetMethod returns
            // null and the Invoke call throws NullReferenceException.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>Types the text into the box (a key press, then the text) and leaves it.</summary>
        static void Type(A9DAForm f, string box, string text)
        {
            TextBox t = Ui.Get<TextBox>(f, box);
            // Only one keystroke is raised, whatever the text. The '1' is not part of the typed
            // value; it only comes before the text, as it would in real typing, and Leave then
            // runs the box's leave-time handling on the new text.
            Raise(t, "OnKeyPress", new KeyPressEventArgs('1'));
            t.Text = text;
            Raise(t, "OnLeave", EventArgs.Empty);
        }

        static void Click(A9DAForm f, string button)
        {
            Ui.Get<Button>(f, button).PerformClick();
        }

        static DataTable Table(A9DAForm f, string name)
        {
            return Ui.Field<DataTable>(f, name);
        }

        /// <summary>Edits a grid cell as a user does: begins the edit, types, ends it.</summary>
        static void EditCell(A9DAForm f, string grid, int row, int column, string text)
        {
            DataGridView g = Ui.Get<DataGridView>(f, grid);
            // The cell must be made current first, because BeginEdit opens the current cell and
            // EditingControl exists only while an edit is open. EndEdit then commits the text to
            // the grid.
            g.CurrentCell = g.Rows[row].Cells[column];
            g.BeginEdit(true);
            Raise(g.EditingControl, "OnKeyPress", new KeyPressEventArgs('1'));
            g.EditingControl.Text = text;
            g.EndEdit();
        }

        static string[] Items(A9DAForm f, string box)
        {
            Control c = Ui.Get<Control>(f, box);
            // Only ListBox and ComboBox are handled; any other control makes the ComboBox cast
            // throw InvalidCastException. Items are compared as their ToString texts.
            System.Collections.IList items = c is ListBox ? (System.Collections.IList)((ListBox)c).Items : ((ComboBox)c).Items;
            return items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Flattens the tree depth first, each node before its children, so nested nodes are
            // checked as well as root nodes.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        [Fact]
        public void FileNewOpensTheEditor()
        {
            Ui.Run(() =>
            {
                Lan_Select.LANGUAGE_SEL = Lan_Select.LanguageEN;
                // The mode is set before MainForm is built, and the editor's model name box is
                // expected to read "A9D+".
                Lan_Select.MFCPSMode = "A9D+";
                MainForm main = new MainForm();
                main.Show();
                // The lambda picks "A9D+ UHF" in a dialog's listBox_ModelSelect and presses its OK
                // button. It is assigned before the menu click that is meant to bring that dialog
                // up.
                Ui.OnDialog = dialog =>
                {
                    Ui.Get<ListBox>(dialog, "listBox_ModelSelect").SelectedItem = "A9D+ UHF";
                    Ui.Get<Button>(dialog, "button_ModelOK").PerformClick();
                };
                ((ToolStripMenuItem)Ui.Get<MenuStrip>(main, "menuStrip1").Items[0]).DropDownItems[0].PerformClick();

                // The editor opened from File > New must be an MDI child of main and be listed in
                // A9DAFormArry.
                A9DAForm a9da = Ui.Open<A9DAForm>();
                Assert.Same(main, a9da.MdiParent);
                Assert.Contains(a9da, main.A9DAFormArry);
                Assert.Equal("A9D+", Ui.Get<TextBox>(a9da, "textBox_ModelName").Text);
            });
        }

        [Theory]
        [InlineData(Lan_Select.LanguageEN, "Channels", "Add")]
        [InlineData(Lan_Select.LanguageCN, "信道信息", "添加")]
        public void EveryPageOpensFromTheTreeInItsLanguage(int language, string channels, string add)
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open(language);
                // Each pair is a tree node key and the panel that must be visible once it is
                // selected. CH20 opens the channel page, whose name box is expected to read 信道 20
                // in both languages, because channel names are stored values rather than interface
                // text.
                var pages = new[] {
                    ("RadioInfo", "panel_RadioInfo"), ("BasicPara", "panel_BasicPara"), ("ToneLed", "panel_BPToneLed"),
                    ("Scan", "panel_Scan"), ("ProgramKey", "panel_ProgKey"), ("CFBasicSetting", "panel_CFBasicSetting"),
                    ("DigitalContact", "panel_DigitalContact"), ("RecGroup", "panel_RecGroup"), ("SMSSetting", "panel_SMSSetting"),
                    ("CH20", "panel_ChanInfo"), ("UserDefPL", "panel_UserDefPL") };
                foreach (var (node, panel) in pages)
                {
                    TreeNode n = Page(f, node);
                    Assert.True(Ui.Get<Panel>(f, panel).Visible, node);
                    Assert.Equal(n.Text, Ui.Get<Label>(f, "label_TreeName").Text);
                }
                Assert.Equal("信道 20", Ui.Get<TextBox>(f, "textBox_CHName").Text);
                // Root node 5 is the channels node, and its text must match the language given by
                // InlineData.
                Assert.Equal(channels, Ui.Get<TreeView>(f, "treeView1").Nodes[5].Text);
                // No label of Basic Parameters lies over a value box, and CF12.5 Service offers no
                // Disconnect box (nothing keeps it).
                Page(f, "BasicPara");
                Control[] basic = Ui.Get<Panel>(f, "panel_BasicPara").Controls.Cast<Control>().Where(c => c.Visible).ToArray();
                // Fails if any visible label's bounds intersect a visible ComboBox or TextBox on
                // the Basic Parameters panel.
                Assert.DoesNotContain(basic.OfType<Label>(), l => basic.Any(c => (c is ComboBox || c is TextBox) && c.Bounds.IntersectsWith(l.Bounds)));
                Page(f, "CFBasicSetting");
                Assert.False(Ui.Get<CheckBox>(f, "checkBox_DisConnect").Visible);
                Assert.Equal(add, Ui.Get<Button>(f, "button_ContactAdd").Text);
                if (language == Lan_Select.LanguageEN)
                {
                    // Reaches two levels below panel_Show: each page's controls plus their direct
                    // children, such as controls inside group boxes. It keeps only labels,
                    // ButtonBase controls (buttons, check and radio boxes) and group boxes, so
                    // text boxes holding values like 信道 20 are left out.
                    Control[] all = Ui.Get<Panel>(f, "panel_Show").Controls.Cast<Control>()
                        .SelectMany(p => p.Controls.Cast<Control>()).SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>()))
                        .Where(c => c is Label || c is ButtonBase || c is GroupBox).ToArray();
                    Assert.NotEmpty(all);
                    // 0x4E00–0x9FFF is the Unicode CJK Unified Ideographs block, so any Chinese
                    // character in an English caption fails the test. ExpandAll runs first so that
                    // every node is checked.
                    Assert.DoesNotContain(all, c => c.Text.Any(ch => ch >= 0x4E00 && ch <= 0x9FFF));
                    Ui.Get<TreeView>(f, "treeView1").ExpandAll();
                    Assert.DoesNotContain(Nodes(Ui.Get<TreeView>(f, "treeView1").Nodes), n => n.Text.Any(ch => ch >= 0x4E00 && ch <= 0x9FFF));
                }
            });
        }

        [Fact]
        public void RadioInfoNotesUnlockWithTheServicePassword()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                Page(f, "RadioInfo");
                RichTextBox notes = Ui.Get<RichTextBox>(f, "richTextBox_ServiceInfo");

                // Text is set without Leave, so the notes must unlock as the text changes. A wrong
                // password must leave them disabled.
                Ui.Get<TextBox>(f, "textBox_ServicePWd").Text = "WRONG";
                Assert.False(notes.Enabled);
                Ui.Get<TextBox>(f, "textBox_ServicePWd").Text = SetPasswordForm.ServicePassWord;
                Assert.True(notes.Enabled);
            });
        }

        [Fact]
        public void BasicCodeplugPasswordsMustMatch()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                Page(f, "BasicPara");
                TextBox codeplug = Ui.Get<TextBox>(f, "textBox_CodePlugPWd");
                TextBox verify = Ui.Get<TextBox>(f, "textBox_VerifyPWd");
                Action<string, string> enter = (first, second) =>
                {
                    // Focusing codeplug, then verify, then textBox_VoxDelayTime makes each
                    // password box lose focus after its text is set, so both boxes get their
                    // leave-time checks in the order a user would trigger them.
                    codeplug.Focus();
                    codeplug.Text = first;
                    verify.Focus();
                    verify.Text = second;
                    Ui.Get<TextBox>(f, "textBox_VoxDelayTime").Focus();
                };

                // Mismatched passwords (1234 against 12) give exactly one message, shown here, and
                // must clear both boxes.
                enter("1234", "12");
                Assert.Equal(new[] { "Do not match the password you set up and recovery for the old password!" }, Ui.Messages);
                Assert.Equal("", codeplug.Text);
                Assert.Equal("", verify.Text);

                // Matching passwords add no second entry to Ui.Messages and are stored in both
                // fields.
                enter("5678", "5678");
                Assert.Single(Ui.Messages);
                Assert.Equal("5678", f.A9DA_BasicPara_Ext.str_CodeplugPW);
                Assert.Equal("5678", f.A9DA_BasicPara_Ext.str_VerifyPW);
            });
        }

        [Fact]
        public void ToneAndLedSwitchesSetTheirSettings()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                Page(f, "ToneLed");

                // Each unchecked box writes its own field. int_PowerOn belongs to a box that is
                // left alone, so it stays 1.
                Ui.Get<CheckBox>(f, "checkBox_KeyTone").Checked = false;
                Ui.Get<CheckBox>(f, "checkBox_ScanLed").Checked = false;

                Assert.Equal(0, f.A9DA_Tone_LED_Ext.int_KeyTone);
                Assert.Equal(0, f.A9DA_Tone_LED_Ext.int_ScanStatus);
                Assert.Equal(1, f.A9DA_Tone_LED_Ext.int_PowerOn);
            });
        }
        [Fact]
        public void ChannelNameAndFrequenciesAreCheckedAndFeedTheScanLists()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                Page(f, "CH3");

                // "信道 01" is already channel 1's name and 500 is out of range, so both are
                // refused. Channel 3 sits at index 2 because the array is zero-based; its name
                // reverts to 信道 03 and its Rx box resets to 0.000000.
                Type(f, "textBox_CHName", "信道 01");
                Type(f, "textBox_RxFreq", "500");
                Assert.Equal(new[] { "Channel name already exists, the system restore last name!", "Frequency range beyond!" }, Ui.Messages);
                Assert.Equal("信道 03", f.A9DA_Chinfo[2].str_CHName);
                Assert.Equal("0.000000", Ui.Get<TextBox>(f, "textBox_RxFreq").Text);

                Type(f, "textBox_CHName", "Base");
                // 410.0031 is expected to be stored as 410.003125 in both Rx and Tx, so the Tx
                // frequency must follow the Rx frequency here. Channel type index 0 with Rx tone
                // index 5 is expected to give squelch mode 1, an enabled analog group and a
                // disabled digital group.
                Type(f, "textBox_RxFreq", "410.0031");
                Ui.Get<ComboBox>(f, "comboBox_CHType").SelectedIndex = 0;
                Ui.Get<ComboBox>(f, "comboBox_RxPL").SelectedIndex = 5;
                Assert.Equal("Base", f.A9DA_Chinfo[2].str_CHName);
                Assert.Equal("410.003125", f.A9DA_Chinfo[2].str_RxFreq);
                Assert.Equal("410.003125", f.A9DA_Chinfo[2].str_TxFreq);
                Assert.Equal(5, f.A9DA_Chinfo[2].int_RxPL);
                Assert.Equal(1, f.A9DA_Chinfo[2].int_SquelchMode);
                Assert.True(Ui.Get<GroupBox>(f, "groupBox_AnalogData").Enabled);
                Assert.False(Ui.Get<GroupBox>(f, "groupBox_DigitalData").Enabled);

                Page(f, "Scan");
                // The renamed channel must reach the scan page under its new name, and it must be
                // the only available entry.
                Assert.Equal(new[] { "Base" }, Items(f, "listBox_AvaildCH"));
            });
        }

        [Fact]
        public void ScanMembersMoveInAndOutOfBothZones()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                Page(f, "CH3");
                // Channel 3 at 420 is expected in the first zone's available list and channel 20
                // at 430 in the second zone's list.
                Type(f, "textBox_RxFreq", "420");
                Page(f, "CH20");
                Type(f, "textBox_RxFreq", "430");
                Page(f, "Scan");
                Assert.Equal(new[] { "信道 03" }, Items(f, "listBox_AvaildCH"));
                Assert.Equal(new[] { "信道 20" }, Items(f, "listBox_AvaildCH2"));

                // Removing the first zone's first member (信道 01) returns it to the available list,
                // sorted before 信道 03, while 信道 02 stays a member. Adding 信道 20 to the second zone
                // leaves int_CHMember_List holding the channel numbers 2 and 20 for both zones
                // together.
                Ui.Get<ListBox>(f, "listBox_CHMember").SelectedIndex = 0;
                Click(f, "button_ScanRemove");
                Ui.Get<ListBox>(f, "listBox_AvaildCH2").SelectedIndex = 0;
                Click(f, "button_ScanAdd2");
                Assert.Equal(new[] { "信道 01", "信道 03" }, Items(f, "listBox_AvaildCH"));
                Assert.Equal(new[] { "信道 02" }, Items(f, "listBox_CHMember"));
                Assert.Equal(new[] { "信道 20" }, Items(f, "listBox_CHMember2"));
                Assert.Equal(new[] { 2, 20 }, f.A9DA_ScanList_Ext[0].int_CHMember_List);

                // Removing 20 again must give available channels 1, 3 and 20. The OrderBy shows
                // the stored list is expected to be in ascending order.
                Ui.Get<ListBox>(f, "listBox_CHMember2").SelectedIndex = 0;
                Click(f, "button_ScanRemove2");
                Assert.Equal(new[] { 3, 1, 20 }.OrderBy(c => c), f.A9DA_ScanList_Ext[0].int_AvailableCH_List);
                Assert.Empty(Ui.Messages);

                // Channel numbers of two digits come back whole from a saved file.
                string path = Path.GetTempFileName();
                ((MainForm)f.MdiParent).MF_SaveFile(f, path);
                // Reopening the saved file must give back the same available list, including the
                // two-digit 20.
                A9DAForm opened = (A9DAForm)((MainForm)f.MdiParent).MF_OpenFile(path);
                Assert.Equal(f.A9DA_ScanList_Ext[0].int_AvailableCH_List, opened.A9DA_ScanList_Ext[0].int_AvailableCH_List);
            });
        }

        [Fact]
        public void KeysRefuseAFunctionAnotherKeyHolds()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                Page(f, "ProgramKey");
                ComboBox sb1 = Ui.Get<ComboBox>(f, "comboBox_SPSB1");

                // Choosing the function SB2 already holds is refused: one entry appears in
                // Ui.Messages and the box ends at index 3. Index 9, which no other key holds, is
                // stored without a further entry.
                sb1.SelectedIndex = f.A9DA_ProgramKey_Ext.int_SP_SB2;
                Assert.Single(Ui.Messages);
                Assert.Equal(3, sb1.SelectedIndex);
                sb1.SelectedIndex = 9;
                Assert.Equal(9, f.A9DA_ProgramKey_Ext.int_SP_SB1);
                Assert.Single(Ui.Messages);
            });
        }

        [Fact]
        public void AOneTouchRowTakesACallModeAContactAndACallType()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                Page(f, "ProgramKey");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_OneKeySet");
                // Row 1's Call Mode box shows the row's mode when the page opens.
                Assert.Equal(grid.Rows[0].Cells[0].Value, Ui.Get<ComboBox>(f, "comboBox_CallMode").Text);
                // With row 1 current, call mode 1 fills that row's contact cell with GRP-123.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Ui.Get<ComboBox>(f, "comboBox_CallMode").SelectedIndex = 1;
                Assert.Equal("GRP-123", grid.Rows[1].Cells[1].Value);
                Ui.Get<ComboBox>(f, "comboBox_CallType").SelectedIndex = 1;
                // Takes the lines starting with "call" or "sms", skips the first four and checks
                // the text after the first underscore in the next four. After call type 1 is
                // chosen, these must read 1, 0, 1, 0.
                Assert.Equal(new[] { "1", "0", "1", "0" }, main.MF_GetParaLines(f).Where(l => l.StartsWith("call") || l.StartsWith("sms")).Skip(4).Take(4).Select(l => l.Split('_')[1]));
            });
        }

        [Fact]
        public void DeletingAOneTouchRowsContactLeavesNoCallTableBoxOverTheRow()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                Page(f, "ProgramKey");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_OneKeySet");
                grid.Focus();
                // Call mode 1 on row 0, with its contact cell current, must show
                // comboBox_CallTable over the row.
                Ui.Get<ComboBox>(f, "comboBox_CallMode").SelectedIndex = 1;
                grid.CurrentCell = grid.Rows[0].Cells[1];
                ComboBox table = Ui.Get<ComboBox>(f, "comboBox_CallTable");
                Assert.True(table.Visible);

                Page(f, "DigitalContact");
                DataGridView contacts = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                contacts.CurrentCell = contacts.Rows[0].Cells[0];
                // Deleting contact row 0 removes the contact that row 0 of the one-touch grid
                // used. That row's call mode must drop to 0, and the table box must be hidden when
                // the page is shown again.
                Ui.Get<Button>(f, "button_ContactDel").PerformClick();
                Page(f, "ProgramKey");
                Assert.Equal(0, f.A9DA_OneKeySet_Ext[0].int_CallMode);
                Assert.False(table.Visible);
            });
        }

        [Fact]
        public void DigitalBasicSettingsCheckTheIds()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                Page(f, "CFBasicSetting");

                Type(f, "textBox_RadioID", "0000000");
                Type(f, "textBox_AllCallID", "0123000");
                Assert.Equal(2, Ui.Messages.Count);
                Assert.Equal("0000001", f.A9DA_CFBasicSet_Ext.str_RadioID);
                Assert.Equal("*******", f.A9DA_CFBasicSet_Ext.str_AllCallID);

                Type(f, "textBox_RadioID", "4567");
                Assert.Equal("0004567", f.A9DA_CFBasicSet_Ext.str_RadioID);
                Assert.Equal(2, Ui.Messages.Count);
            });
        }

        [Fact]
        public void ContactsAddRenameDeleteAndClearReachGroupsChannelsAndOneTouch()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                Page(f, "ProgramKey");
                // Processes the window messages queued while the ProgramKey page was showing
                // before the next page is selected.
                Application.DoEvents();
                Page(f, "DigitalContact");
                Click(f, "button_ContactAdd");
                // The add lands at index 2 with the default name Contact1, so two contacts exist
                // when the editor opens.
                Assert.Equal("Contact1", f.A9DA_DigitalContact_Ext[2].str_ContactName);

                // GRP-123 duplicates contact 0's name and 0123000 is refused as an ID, so the two
                // edits leave two entries in Ui.Messages.
                EditCell(f, "dataGridView_DigitalContact", 2, 0, "GRP-123");
                EditCell(f, "dataGridView_DigitalContact", 2, 2, "0123000");
                Assert.Equal(2, Ui.Messages.Count);
                // A valid rename must reach the Rx group's available contacts, the TxName combo
                // and the one-touch call table.
                EditCell(f, "dataGridView_DigitalContact", 2, 0, "Team");
                Assert.Equal("Team", f.A9DA_DigitalContact_Ext[2].str_ContactName);
                Assert.Contains("Team", f.A9DA_CFRXGRPList_Ext[0].str_AvailableContact);
                Assert.Contains("Team", Items(f, "comboBox_TxName"));
                Assert.Contains("Team", f.A9DA_ProgramKey_Ext.CallTable_Contact);

                DataGridView contacts = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                // A middle row first: the row that moves up keeps its Private Call, shown and stored.
                Click(f, "button_ContactAdd");
                ComboBox type = Ui.Get<ComboBox>(f, "comboBox_ContactType");
                // Row 3 is set to type index 0 before Team at row 2 is deleted. The row that moves
                // up to index 2 must then show type item 0 in its cell and store int_ContactType
                // 0.
                contacts.CurrentCell = contacts.Rows[3].Cells[1];
                type.SelectedIndex = 0;
                contacts.CurrentCell = contacts.Rows[2].Cells[1];
                Click(f, "button_ContactDel");
                contacts.CurrentCell = contacts.Rows[2].Cells[0];
                Assert.Equal(type.Items[0], contacts.Rows[2].Cells[1].Value);
                Assert.Equal(0, f.A9DA_DigitalContact_Ext[2].int_ContactType);

                contacts.CurrentCell = contacts.Rows[2].Cells[1];
                // Deleting row 2 again removes the moved contact. By now Team is gone from all
                // three places it had reached.
                Click(f, "button_ContactDel");
                // With the type cell current: the type box then shows the type of the row the delete moved to.
                Assert.Equal(contacts.CurrentCell.Value, Ui.Get<ComboBox>(f, "comboBox_ContactType").Text);
                Assert.DoesNotContain("Team", f.A9DA_CFRXGRPList_Ext[0].str_AvailableContact);
                Assert.DoesNotContain("Team", Items(f, "comboBox_TxName"));
                Assert.DoesNotContain("Team", f.A9DA_ProgramKey_Ext.CallTable_Contact);

                Ui.Answers.Enqueue(DialogResult.Yes);
                // Answered with Yes, the clear keeps only GRP-123 in both the list and
                // dt_DigitalContact. The third entry in Ui.Messages comes from the clear.
                Click(f, "button_ContactClear");
                Assert.Equal(new[] { "GRP-123" }, f.A9DA_DigitalContact_Ext.Select(c => c.str_ContactName));
                Assert.Equal(1, Table(f, "dt_DigitalContact").Rows.Count);
                Assert.Equal(3, Ui.Messages.Count);
            });
        }

        [Fact]
        public void ChangingAContactTypeIsCheckedAndLeavesTheGroups()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                Page(f, "DigitalContact");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                ComboBox type = Ui.Get<ComboBox>(f, "comboBox_ContactType");
                grid.CurrentCell = grid.Rows[0].Cells[1];
                // On contact row 0, type index 2 is refused with one entry in Ui.Messages and the
                // stored type stays 1.
                type.SelectedIndex = 2;
                Assert.Single(Ui.Messages);
                Assert.Equal(1, f.A9DA_DigitalContact_Ext[0].int_ContactType);

                // Type index 0 is accepted. It must also empty Rx group 0's member list and write
                // ContactType_0 into the parameter lines.
                type.SelectedIndex = 0;
                Assert.Equal(0, f.A9DA_DigitalContact_Ext[0].int_ContactType);
                Assert.Empty(f.A9DA_CFRXGRPList_Ext[0].str_GroupMember);
                Assert.Contains("ContactType_0", main.MF_GetParaLines(f));
            });
        }

        [Fact]
        public void RxGroupListsAddDeleteAndMoveMembers()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                Page(f, "DigitalContact");
                Click(f, "button_ContactAdd");
                Page(f, "RecGroup");

                Ui.Get<ListBox>(f, "listBox_ContactAvaila").SelectedIndex = 0;
                // Rx group 0 starts with GRP-123 as its member, so adding Contact1 lists both.
                // Removing GRP-123 returns it to the available list.
                Click(f, "button_RxGroAdd");
                Assert.Equal(new[] { "GRP-123", "Contact1" }, Items(f, "listBox_ContactMember"));
                Ui.Get<ListBox>(f, "listBox_ContactMember").SelectedIndex = 0;
                Click(f, "button_RxGroRemove");
                Assert.Equal(new[] { "GRP-123" }, Items(f, "listBox_ContactAvaila"));

                // The new GroupList2 must appear in both the group combo and the channel Rx group
                // combo, and deleting GroupList1 must remove it from both.
                Click(f, "button_RxListAdd");
                Assert.Equal(new[] { "GroupList1", "GroupList2" }, Items(f, "comboBox_RxGroName"));
                Assert.Contains("GroupList2", Items(f, "comboBox_CHRxGroList"));
                Ui.Get<ComboBox>(f, "comboBox_RxGroName").SelectedIndex = 0;
                Click(f, "button_RxListDel");
                Assert.Equal(new[] { "GroupList2" }, Items(f, "comboBox_RxGroName"));
                Assert.DoesNotContain("GroupList1", Items(f, "comboBox_CHRxGroList"));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void MessagesAddEditDeleteAndClear()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                Page(f, "SMSSetting");
                Click(f, "button_SMSAdd");
                Click(f, "button_SMSAdd");
                // The two adds get default texts, the second being "2". Editing row 0 changes the
                // outbox and SMS_Content from index 1 onward, while index 0 is left out of the
                // comparison.
                EditCell(f, "dataGridView_OutBox", 0, 0, "Hello");
                Assert.Equal(new[] { "Hello", "2" }, f.A9DA_SMS_OutBox_Ext.Select(m => m.str_OutSMSContent));
                Assert.Equal(new[] { "Hello", "2" }, f.A9DA_ProgramKey_Ext.SMS_Content.Skip(1));

                // Delete removes one message. The clear, answered Yes, empties both the list and
                // dt_OutBox.
                Click(f, "button_SMSDelete");
                Assert.Single(f.A9DA_SMS_OutBox_Ext);
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(f, "button_SMSClear");
                Assert.Empty(f.A9DA_SMS_OutBox_Ext);
                Assert.Equal(0, Table(f, "dt_OutBox").Rows.Count);
            });
        }

        [Fact]
        public void AMessageOverTheByteLimitIsCutBack()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open(Lan_Select.LanguageCN);
                Page(f, "SMSSetting");
                Click(f, "button_SMSAdd");
                DataGridView outbox = Ui.Get<DataGridView>(f, "dataGridView_OutBox");
                outbox.CurrentCell = outbox.Rows[0].Cells[0];
                outbox.BeginEdit(true);
                Control edit = outbox.EditingControl;
                edit.Text = new string('a', 126);
                // 126 single-byte characters are accepted. At 130 the key-up check shows the
                // Chinese 127-byte limit message, since the CN language was chosen, and the cell
                // goes back to the 126 characters.
                Raise(edit, "OnKeyUp", new KeyEventArgs(Keys.A));
                edit.Text = new string('a', 130);
                Raise(edit, "OnKeyUp", new KeyEventArgs(Keys.V));

                Assert.Equal("系统允许的最大字节数是：127！", Ui.Messages.Single());
                Assert.Equal(new string('a', 126), outbox.Rows[0].Cells[0].Value);
            });
        }

        [Fact]
        public void ListsStopAtTheirLimits()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                Page(f, "DigitalContact");
                // Contacts start at two, so 126 adds reach 128 and the last of the 127 clicks is
                // refused with "The contact is full!".
                for (int i = 0; i < 127; i++)
                {
                    Click(f, "button_ContactAdd");
                }
                Assert.Equal(128, f.A9DA_DigitalContact_Ext.Count);
                Assert.Equal(new[] { "The contact is full!" }, Ui.Messages);

                Page(f, "RecGroup");
                // Group 0 starts with one member, so seven adds reach 8 and the eighth is refused.
                // Group lists start at one, so fifteen adds reach 16 and the sixteenth click is
                // refused.
                for (int i = 0; i < 8; i++)
                {
                    Ui.Get<ListBox>(f, "listBox_ContactAvaila").SelectedIndex = 0;
                    Click(f, "button_RxGroAdd");
                }
                for (int i = 0; i < 16; i++)
                {
                    Click(f, "button_RxListAdd");
                }
                Assert.Equal(8, f.A9DA_CFRXGRPList_Ext[0].str_GroupMember.Count);
                Assert.Equal(16, f.A9DA_CFRXGRPList_Ext.Count);

                Page(f, "SMSSetting");
                // The outbox starts empty, so sixteen adds fill it and the seventeenth is refused.
                // The expected list shows exactly one entry for each limit, in the order the
                // limits were hit.
                for (int i = 0; i < 17; i++)
                {
                    Click(f, "button_SMSAdd");
                }
                Assert.Equal(16, f.A9DA_SMS_OutBox_Ext.Count);
                Assert.Equal(new[] { "The contact is full!", "Each receiving set up to allow eight contact!",
                    "Most allow 16 receive group!", "Outbox is full, allow at most 16 text messages!" }, Ui.Messages);
            });
        }

        [Fact]
        public void CustomTonesAreCheckedAndNameTheToneChoices()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                Page(f, "UserDefPL");

                // 300 is refused with one entry in Ui.Messages and the tone becomes 67.0. 88.57
                // gives 88.5, cut rather than rounded (rounding would give 88.6), with no further
                // entry. Item 125 of the Rx tone combo must then carry the custom value.
                Type(f, "textBox_UDef125", "300");
                Assert.Equal("67.0", f.A9DA_CustomDLDPL.str_UDef125);
                Type(f, "textBox_UDef125", "88.57");
                Assert.Equal("88.5", f.A9DA_CustomDLDPL.str_UDef125);
                Assert.Equal("125 - (custom)88.5", Items(f, "comboBox_RxPL")[125]);
                Assert.Single(Ui.Messages);
            });
        }

        [Fact]
        public void TickingAZoneSetsThePowerOnZone()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                TreeView tree = Ui.Get<TreeView>(f, "treeView1");
                TreeNode zone1 = tree.Nodes.Find("Zone1", true).Single();
                TreeNode zone2 = tree.Nodes.Find("Zone2", true).Single();
                Assert.True(zone1.Checked);

                // Setting Checked from code is not a mouse action, so AfterCheck is raised with
                // ByMouse. Zone2 must then become power-on zone 1 (zero-based) and Zone1 must be
                // unchecked.
                zone2.Checked = true;
                Raise(tree, "OnAfterCheck", new TreeViewEventArgs(zone2, TreeViewAction.ByMouse));

                Assert.Equal(1, f.A9DA_BasicPara_Ext.int_PWRZone);
                Assert.False(zone1.Checked);
            });
        }

        [Fact]
        public void ClosingAsksToSaveUnlessTheMainWindowCloses()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                string path = Path.GetTempFileName();
                main.MF_SaveFile(f, path);
                // The file is emptied, so its line count afterwards shows whether closing wrote to
                // it.
                File.WriteAllText(path, "");
                MainForm.isMainFormExits = false;

                // Cancel keeps the form open. Yes saves, closes and disposes the form and removes
                // it from A9DAFormArry. The saved file must hold two lines more than the parameter
                // lines.
                Ui.Answers.Enqueue(DialogResult.Cancel);
                f.Close();
                Assert.False(f.IsDisposed);
                Ui.Answers.Enqueue(DialogResult.Yes);
                f.Close();
                Assert.True(f.IsDisposed);
                Assert.Empty(main.A9DAFormArry);
                Assert.Equal(main.MF_GetParaLines(f).Length + 2, File.ReadAllLines(path).Length);
                Assert.Equal(2, Ui.Messages.Count);

                A9DAForm g = (A9DAForm)main.MF_NewModelForm("A9D+ UHF");
                // With isMainFormExits set, closing adds no entry to Ui.Messages, so no save
                // prompt is shown.
                MainForm.isMainFormExits = true;
                g.Close();
                Assert.Equal(2, Ui.Messages.Count);
            });
        }

        [Fact]
        public void SavingThenOpeningGivesAnEqualEditor()
        {
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                Page(f, "DigitalContact");
                Click(f, "button_ContactAdd");
                Click(f, "button_ContactAdd");
                Click(f, "button_ContactAdd");
                Page(f, "RecGroup");
                Click(f, "button_RxListAdd");
                Ui.Get<ListBox>(f, "listBox_ContactAvaila").SelectedIndex = 0;
                Click(f, "button_RxGroAdd");
                Page(f, "SMSSetting");
                Click(f, "button_SMSAdd");
                Click(f, "button_SMSAdd");
                Page(f, "CH5");
                // Channel 5 gets a frequency, which must make it selectable for a key. After
                // reopening, the available channel numbers must be 0, 1, 2 and 5, and key one must
                // hold 5.
                Type(f, "textBox_RxFreq", "430");
                Page(f, "ProgramKey");
                Ui.Get<ComboBox>(f, "comboBox_SPC").SelectedIndex = 9;
                Ui.Get<ComboBox>(f, "comboBox_SetKeyOne").SelectedItem = "信道 05";
                Page(f, "RecGroup");
                Page(f, "ProgramKey");
                string path = Path.GetTempFileName();
                main.MF_SaveFile(f, path);

                A9DAForm opened = (A9DAForm)main.MF_OpenFile(path);
                // Both pages are selected on the reopened form before comparing, and no entry may
                // appear in Ui.Messages.
                Page(opened, "ProgramKey");
                Page(opened, "RecGroup");

                Assert.Empty(Ui.Messages);
                Assert.Equal(main.MF_GetParaLines(f), main.MF_GetParaLines(opened));
                Assert.Equal(f.A9DA_ProgramKey_Ext.CallTable_Contact, opened.A9DA_ProgramKey_Ext.CallTable_Contact);
                Assert.Equal(new[] { 0, 1, 2, 5 }, opened.A9DA_ProgramKey_Ext.int_AvailChannel_NO);
                Assert.Equal(5, opened.A9DA_ProgramKey_Ext.int_SetKey1);
                Assert.Equal(f.A9DA_ProgramKey_Ext.SMS_Content.Skip(1), opened.A9DA_ProgramKey_Ext.SMS_Content.Skip(1));
            });
        }

        [Fact]
        public void RadioWriteThenReadGivesAnEqualEditor()
        {
            // Each run gets a new random folder under the temp path. Both environment variables
            // are set for the process before the form is built.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Environment.SetEnvironmentVariable("PORTCLASSLIB_FOLDER", folder);
            Environment.SetEnvironmentVariable("PORTCLASSLIB_MODEL", "A9D+");
            Ui.Run(() =>
            {
                A9DAForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                Page(f, "SMSSetting");
                Click(f, "button_SMSAdd");

                // The write must report true. The progress form must then be open, and it is
                // closed before the read.
                Assert.True(main.MF_RadioWrite(f));
                Ui.Open<ProgressForm>().Close();
                // The form read back must give the same parameter lines and be listed in
                // A9DAFormArry.
                A9DAForm read = (A9DAForm)main.MF_RadioRead();

                Assert.Equal(main.MF_GetParaLines(f), main.MF_GetParaLines(read));
                Assert.Contains(read, main.A9DAFormArry);
            });
        }
    }
}
