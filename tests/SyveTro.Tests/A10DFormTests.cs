/*
 * Tests that drive the A10D editor form through its main window the way a user would. Each test
 * runs inside Ui.Run and opens an editor with Open, which sets the language and creates a shown
 * MainForm. It selects tree pages with Page, then types, clicks or edits grid cells through
 * helpers that raise the control events a user's action raises. Each test then checks both the
 * controls and the form's A10D_..._Ext settings objects. Shown messages are read from Ui.Messages,
 * and prompts are answered by queuing DialogResult values in Ui.Answers. Several tests round-trip
 * an editor through a saved file or a radio write and read, and compare the MF_GetParaLines output
 * of both editors.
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
    public class A10DFormTests
    {
        /// <summary>
        /// The static language is set before MainForm is constructed, so the main window and the
        /// new editor are built in that language. The main window is shown before MF_NewModelForm,
        /// and the tests rely on the editor's MdiParent being that main window. The cast throws if
        /// the model name yields another form type.
        /// </summary>
        static A10DForm Open(int language = Lan_Select.LanguageEN)
        {
            Lan_Select.LANGUAGE_SEL = language;
            MainForm main = new MainForm();
            main.Show();
            return (A10DForm)main.MF_NewModelForm("A10D UHF");
        }

        /// <summary>
        /// Nodes.Find with searchAllChildren true matches on the node's Name key, not its text, at
        /// any depth. Single throws unless exactly one node has that key. Setting SelectedNode
        /// fires the tree's selection handling, which the tests rely on to switch the visible page.
        /// </summary>
        static TreeNode Page(A10DForm f, string node)
        {
            TreeView tree = Ui.Get<TreeView>(f, "treeView1");
            tree.SelectedNode = tree.Nodes.Find(node, true).Single();
            return tree.SelectedNode;
        }

        /// <summary>Raises a protected On... event method of the control, as the user's action would.</summary>
        static void Raise(object control, string method, EventArgs e)
        {
            // The parameter type is taken from e.GetType(), so the args' runtime type must match
            // the method's parameter exactly: KeyPressEventArgs for OnKeyPress, EventArgs for
            // OnLeave. With no match, GetMethod returns null and the call throws a
            // NullReferenceException. An exception from the handler itself arrives wrapped in a
            // TargetInvocationException.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>Types the text into the box (a key press, then the text) and leaves it.</summary>
        static void Type(A10DForm f, string box, string text)
        {
            TextBox t = Ui.Get<TextBox>(f, box);
            // The key press is raised before the text changes, in the order real typing gives. Its
            // character is always '1', whatever text is then set.
            Raise(t, "OnKeyPress", new KeyPressEventArgs('1'));
            t.Text = text;
            // Leave is raised last, so whatever the box does on losing focus runs on the final
            // text, as when a user tabs away.
            Raise(t, "OnLeave", EventArgs.Empty);
        }

        static void Click(A10DForm f, string button)
        {
            Ui.Get<Button>(f, button).PerformClick();
        }

        /// <summary>Edits a grid cell as a user does: begins the edit, types, ends it.</summary>
        static void EditCell(A10DForm f, string grid, int row, int column, string text)
        {
            // CurrentCell is set first so that BeginEdit opens an editor on that exact cell.
            DataGridView g = Ui.Get<DataGridView>(f, grid);
            g.CurrentCell = g.Rows[row].Cells[column];
            g.BeginEdit(true);
            // If BeginEdit could not start an edit, EditingControl is null and this call throws.
            // An example is a read-only cell.
            Raise(g.EditingControl, "OnKeyPress", new KeyPressEventArgs('1'));
            g.EditingControl.Text = text;
            // EndEdit commits the typed text, so the grid's end-of-edit handling runs as it would
            // when a user leaves the cell.
            g.EndEdit();
        }

        static string[] Items(A10DForm f, string box)
        {
            Control c = Ui.Get<Control>(f, box);
            // Only ListBox and ComboBox are handled; any other control type makes the cast throw
            // an InvalidCastException.
            System.Collections.IList items = c is ListBox ? (System.Collections.IList)((ListBox)c).Items : ((ComboBox)c).Items;
            return items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Flattens the tree depth-first, with each node before its children. For a root A with
            // children B and C, where B has a child D, the order is A, B, D, C.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        static List<PublicClass.OutBox> OutBox(A10DForm f)
        {
            // Reads the form's A10D_SMS_OutBox field by name, so the tests can count and read the
            // outgoing messages directly.
            return Ui.Field<List<PublicClass.OutBox>>(f, "A10D_SMS_OutBox");
        }

        [Fact]
        public void FileNewOpensTheEditor()
        {
            Ui.Run(() =>
            {
                Lan_Select.LANGUAGE_SEL = Lan_Select.LanguageEN;
                // The CPS mode is set before MainForm is built, together with the language.
                Lan_Select.MFCPSMode = "A10D & A12D";
                MainForm main = new MainForm();
                main.Show();
                // Ui.OnDialog handles the model dialog that the menu item opens: it selects "A10D
                // UHF" and presses OK, as a user would.
                Ui.OnDialog = dialog =>
                {
                    Ui.Get<ListBox>(dialog, "listBox_ModelSelect").SelectedItem = "A10D UHF";
                    Ui.Get<Button>(dialog, "button_ModelOK").PerformClick();
                };
                ((ToolStripMenuItem)Ui.Get<MenuStrip>(main, "menuStrip1").Items[0]).DropDownItems[0].PerformClick();

                // The editor that the command opened must be an MDI child of the main window and
                // must also be listed in A10DFormArry.
                A10DForm a10d = Ui.Open<A10DForm>();
                Assert.Same(main, a10d.MdiParent);
                Assert.Contains(a10d, main.A10DFormArry);
                Page(a10d, "RadioInfo");
                Assert.Equal("A10D", Ui.Get<TextBox>(a10d, "textBox_ModelName").Text);
            });
        }

        [Theory]
        [InlineData(Lan_Select.LanguageEN, "Channels", "Add", "Custom DCS 214:")]
        [InlineData(Lan_Select.LanguageCN, "信道信息", "添加", "自定义数字亚音214:")]
        public void EveryPageOpensFromTheTreeInItsLanguage(int language, string channels, string add, string dcs)
        {
            Ui.Run(() =>
            {
                A10DForm f = Open(language);
                // Each pair is a tree key and the panel that selecting that key must make visible.
                var pages = new[] {
                    ("RadioInfo", "panel_RadioInfo"), ("BasicPara", "panel_BasicPara"), ("ToneLed", "panel_BPToneLed"),
                    ("Scan", "panel_Scan"), ("ProgramKey", "panel_ProgKey"), ("CFBasicSetting", "panel_CFBasicSetting"),
                    ("DigitalContact", "panel_DigitalContact"), ("RecGroup", "panel_RecGroup"), ("SMSSetting", "panel_SMSSetting"),
                    ("CH12", "panel_ChanInfo"), ("UserDefPL", "panel_UserDefPL"), ("UserDefDPL", "panel_UserDefDPL") };
                foreach (var (node, panel) in pages)
                {
                    TreeNode n = Page(f, node);
                    Assert.True(Ui.Get<Panel>(f, panel).Visible, node);
                    // Pages are switched by visibility inside panel_Show, so exactly one of its
                    // children may be visible after each selection.
                    Assert.Equal(1, Ui.Get<Panel>(f, "panel_Show").Controls.Cast<Control>().Count(p => p.Visible));
                    Assert.Equal(n.Text, Ui.Get<Label>(f, "label_TreeName").Text);
                }
                Assert.Equal("023", Ui.Get<TextBox>(f, "textBox_DPL214").Text);
                Page(f, "CHInfo");
                // The default channel name stays "信道 01" in both languages, because it is stored
                // data rather than a translated caption.
                Assert.Equal("信道 01", Ui.Get<TextBox>(f, "textBox_CHName").Text);
                // Tree node 5 is the channels node, and its caption is compared in the chosen
                // language.
                Assert.Equal(channels, Ui.Get<TreeView>(f, "treeView1").Nodes[5].Text);
                Assert.Equal(add, Ui.Get<Button>(f, "button_ContactAdd").Text);
                Assert.Equal(dcs, Ui.Get<Label>(f, "label_DPL214").Text);
                if (language == Lan_Select.LanguageEN)
                {
                    // Collects each page's direct children and their direct children, two levels
                    // below each panel. It keeps only the labels, button-like controls (buttons,
                    // check boxes, radio buttons) and group boxes.
                    Control[] all = Ui.Get<Panel>(f, "panel_Show").Controls.Cast<Control>()
                        .SelectMany(p => p.Controls.Cast<Control>()).SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>()))
                        .Where(c => c is Label || c is ButtonBase || c is GroupBox).ToArray();
                    Assert.NotEmpty(all);
                    // U+4E00 to U+9FFF is the Unicode block of CJK Unified Ideographs. No caption
                    // in the English interface may contain one.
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
                A10DForm f = Open();
                Page(f, "RadioInfo");
                RichTextBox notes = Ui.Get<RichTextBox>(f, "richTextBox_ServiceInfo");

                // The Text is set directly, without Type, so the notes box's enabled state follows
                // the password box's text as it changes.
                Ui.Get<TextBox>(f, "textBox_ServicePWd").Text = "WRONG";
                Assert.False(notes.Enabled);
                Ui.Get<TextBox>(f, "textBox_ServicePWd").Text = SetPasswordForm.ServicePassWord;
                Assert.True(notes.Enabled);
                notes.Text = "serviced";
                Raise(notes, "OnLeave", EventArgs.Empty);
                // The notes are stored when the box is left, and show up among MF_GetParaLines as
                // the line "ServiceInfo_serviced".
                Assert.Contains("ServiceInfo_serviced", ((MainForm)f.MdiParent).MF_GetParaLines(f));
            });
        }

        [Fact]
        public void BasicCodeplugPasswordsMustMatch()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                Page(f, "BasicPara");
                TextBox codeplug = Ui.Get<TextBox>(f, "textBox_CodePlugPWd");
                TextBox verify = Ui.Get<TextBox>(f, "textBox_VerifyPWd");
                // Focus moves from box to box and then away, so each box's leave handling runs in
                // the order a user tabbing through would cause.
                Action<string, string> enter = (first, second) =>
                {
                    codeplug.Focus();
                    codeplug.Text = first;
                    verify.Focus();
                    verify.Text = second;
                    Ui.Get<TextBox>(f, "textBox_VoxDelayTime").Focus();
                };

                enter("1234", "12");
                // A mismatched pair shows one message and clears both boxes.
                Assert.Equal(new[] { "Do not match the password you set up and recovery for the old password!" }, Ui.Messages);
                Assert.Equal("", codeplug.Text);
                Assert.Equal("", verify.Text);

                enter("5678", "5678");
                // A matching pair adds no message, and the same value is stored in both password
                // settings.
                Assert.Single(Ui.Messages);
                Assert.Equal("5678", f.A10D_BasicPara_Ext.str_CodeplugPW);
                Assert.Equal("5678", f.A10D_BasicPara_Ext.str_VerifyPW);
            });
        }

        [Fact]
        public void VoxDelayIsKeptWithinItsRange()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                Page(f, "BasicPara");
                // The two entries give exactly one range message between them. "30" is stored as
                // "2.0", and "3.25" is stored rounded to one decimal, "3.3".
                Type(f, "textBox_VoxDelayTime", "30");
                Assert.Equal("2.0", f.A10D_BasicPara_Ext.str_VOXDelayTime);
                Type(f, "textBox_VoxDelayTime", "3.25");
                Assert.Equal("3.3", f.A10D_BasicPara_Ext.str_VOXDelayTime);
                Assert.Equal(new[] { "Input value out of range, please input again!" }, Ui.Messages);
            });
        }

        [Fact]
        public void ToneAndLedSwitchesSetTheirSettings()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                Page(f, "ToneLed");

                Ui.Get<CheckBox>(f, "checkBox_KeyTone").Checked = false;
                Ui.Get<CheckBox>(f, "checkBox_ScanLed").Checked = false;

                // Unchecking a box writes 0 to its own setting only. int_PowerOn, which was not
                // touched, stays 1.
                Assert.Equal(0, f.A10D_Tone_LED_Ext.int_KeyTone);
                Assert.Equal(0, f.A10D_Tone_LED_Ext.int_ScanStatus);
                Assert.Equal(1, f.A10D_Tone_LED_Ext.int_PowerOn);
            });
        }

        [Fact]
        public void ChannelNameAndFrequenciesAreCheckedAndFeedTheScanList()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                Page(f, "CH3");

                // "信道 01" is channel 1's name, so the duplicate is refused and channel 3 (index 2)
                // keeps "信道 03".
                Type(f, "textBox_CHName", "信道 01");
                Type(f, "textBox_RxFreq", "500");
                // The messages come in the order of the two entries: the duplicate name first,
                // then the out-of-range 500.
                Assert.Equal(new[] { "Channel name already exists, the system restore last name!", "Frequency range beyond!" }, Ui.Messages);
                Assert.Equal("信道 03", f.A10D_Chinfo_Ext[2].str_CHName);
                // After the refused frequency, the box shows a zeroed six-decimal value.
                Assert.Equal("0.000000", Ui.Get<TextBox>(f, "textBox_RxFreq").Text);

                Type(f, "textBox_CHName", "Base");
                Type(f, "textBox_RxFreq", "410.0031");
                Ui.Get<ComboBox>(f, "comboBox_CHType").SelectedIndex = 0;
                Ui.Get<ComboBox>(f, "comboBox_RxPL").SelectedIndex = 5;
                Assert.Equal("Base", f.A10D_Chinfo_Ext[2].str_CHName);
                // The typed 410.0031 is stored as 410.003125, and the Tx frequency follows the Rx
                // value.
                Assert.Equal("410.003125", f.A10D_Chinfo_Ext[2].str_RxFreq);
                Assert.Equal("410.003125", f.A10D_Chinfo_Ext[2].str_TxFreq);
                Assert.Equal(5, f.A10D_Chinfo_Ext[2].int_RxPL);
                // Channel type index 0 enables the analog group box and disables the digital one.
                Assert.True(Ui.Get<GroupBox>(f, "groupBox_AnalogData").Enabled);
                Assert.False(Ui.Get<GroupBox>(f, "groupBox_DigitalData").Enabled);

                Page(f, "Scan");
                // Channel 3 has a frequency now, so it becomes available for scanning under its
                // new name, and it is the only channel available.
                Assert.Equal(new[] { "Base" }, Items(f, "listBox_AvaildCH"));
                Assert.Contains("Base", Items(f, "comboBox_SpecifiedCH"));
            });
        }

        [Fact]
        public void TheLastChannelWithAFrequencyCannotBeCleared()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                Page(f, "CH2");
                Type(f, "textBox_RxFreq", "0");
                // Clearing channel 2 with "0" is accepted, because channel 1 still has a
                // frequency.
                Assert.Equal("0.000000", f.A10D_Chinfo_Ext[1].str_RxFreq);
                Page(f, "CH1");
                Type(f, "textBox_RxFreq", "");
                // Clearing channel 1 would leave no channel with a frequency, so it is refused and
                // the old value is kept.
                Assert.Equal(new[] { "All the channel receive frequency can't for empty!" }, Ui.Messages);
                Assert.Equal("403.525000", f.A10D_Chinfo_Ext[0].str_RxFreq);
                // A lone "." is no number: it counts as empty.
                Type(f, "textBox_RxFreq", ".");
                Assert.Equal(2, Ui.Messages.Count);
                Assert.Equal("403.525000", f.A10D_Chinfo_Ext[0].str_RxFreq);
            });
        }

        [Fact]
        public void TheScanListMovesChannelsInAndOutUpToSixteen()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                // Gives channels 3 to 16 a frequency, so that enough channels are available to
                // fill a scan list.
                for (int ch = 3; ch <= 16; ch++)
                {
                    Page(f, "CH" + ch);
                    Type(f, "textBox_RxFreq", "420");
                }
                Page(f, "Scan");
                ListBox members = Ui.Get<ListBox>(f, "listBox_CHMember");
                members.SelectedIndex = 0;
                // The first member entry cannot be removed, so Remove is disabled while it is
                // selected.
                Assert.False(Ui.Get<Button>(f, "button_ScanRemove").Enabled);
                members.SelectedIndex = 1;
                Click(f, "button_ScanRemove");
                // Removing the second entry moves "信道 01" back to the available list.
                Assert.Contains("信道 01", Items(f, "listBox_AvaildCH"));
                Assert.DoesNotContain("信道 01", Items(f, "listBox_CHMember"));

                // Adds the first available channel until the first message appears. The limit
                // message appears once, and the list then holds exactly 16 members.
                while (Ui.Messages.Count == 0)
                {
                    Ui.Get<ListBox>(f, "listBox_AvaildCH").SelectedIndex = 0;
                    Click(f, "button_ScanAdd");
                }
                Assert.Equal("Each scan up to allow 16 channel list", Ui.Messages.Single());
                Assert.Equal(16, f.A10D_ScanList[0].int_CHMember_List.Count);

                Ui.Get<CheckBox>(f, "checkBox_SAutoScan").Checked = true;
                // Checking auto scan enables the auto scan channel box.
                Assert.True(Ui.Get<ComboBox>(f, "comboBox_AutoScanCH").Enabled);
                Ui.Get<ComboBox>(f, "comboBox_AutoScanCH").SelectedIndex = 2;
                // The box's index points into the specified-channel list, so index 2 stores the
                // channel found at that position.
                Assert.Equal(f.A10D_ScanList[0].int_SpecifiedCH_List[2], f.A10D_ScanList[0].int_AutoScanCH);

                // Channel numbers of two digits come back whole from a saved file.
                string path = Path.GetTempFileName();
                ((MainForm)f.MdiParent).MF_SaveFile(f, path);
                // MF_OpenFile reads the same path into a new editor, whose scan lists must equal
                // the saved ones.
                A10DForm opened = (A10DForm)((MainForm)f.MdiParent).MF_OpenFile(path);
                Assert.Equal(f.A10D_ScanList[0].int_CHMember_List, opened.A10D_ScanList[0].int_CHMember_List);
                Assert.Equal(f.A10D_ScanList[0].int_SpecifiedCH_List, opened.A10D_ScanList[0].int_SpecifiedCH_List);
            });
        }

        [Fact]
        public void KeysRefuseAFunctionAnotherKeyHolds()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                Page(f, "ProgramKey");
                ComboBox sb1 = Ui.Get<ComboBox>(f, "comboBox_SPSB1");

                // Choosing SB2's function for SB1 is refused with a message, and SB1 stays at
                // index 3.
                sb1.SelectedIndex = f.A10D_ProgramKey_Ext.int_SP_SB2;
                Assert.Equal(new[] { "It has been a key choice this function, please choose other features!" }, Ui.Messages);
                Assert.Equal(3, sb1.SelectedIndex);
                // Function 9 is held by no other key, so it is stored and no message is added.
                sb1.SelectedIndex = 9;
                Assert.Equal(9, f.A10D_ProgramKey_Ext.int_SP_SB1);
                Assert.Single(Ui.Messages);
            });
        }

        [Fact]
        public void AOneTouchRowTakesACallModeAContactAndACallType()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                Page(f, "ProgramKey");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_OneKeySet");
                // Row 1's Call Mode box shows the row's mode when the page opens.
                Assert.Equal(grid.Rows[0].Cells[0].Value, Ui.Get<ComboBox>(f, "comboBox_CallMode").Text);
                // Row 1 is made current first, so the call mode box acts on that row.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Ui.Get<ComboBox>(f, "comboBox_CallMode").SelectedIndex = 1;
                // Setting call mode 1 fills the row's contact cell with "GRP-123".
                Assert.Equal("GRP-123", grid.Rows[1].Cells[1].Value);
                Ui.Get<ComboBox>(f, "comboBox_CallType").SelectedIndex = 1;
                // Keeps the lines starting with "call" or "sms", skips the first four (row 0), and
                // takes the next four for row 1. Each value is the part after the first '_'. For
                // example, "callX_1_y" gives "1".
                Assert.Equal(new[] { "1", "0", "1", "0" }, main.MF_GetParaLines(f).Where(l => l.StartsWith("call") || l.StartsWith("sms")).Skip(4).Take(4).Select(l => l.Split('_')[1]));
            });
        }

        [Fact]
        public void DeletingAOneTouchRowsContactLeavesNoCallTableBoxOverTheRow()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                Page(f, "ProgramKey");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_OneKeySet");
                grid.Focus();
                // The mode is set while row 0 is the current row of the freshly shown grid.
                Ui.Get<ComboBox>(f, "comboBox_CallMode").SelectedIndex = 1;
                grid.CurrentCell = grid.Rows[0].Cells[1];
                ComboBox table = Ui.Get<ComboBox>(f, "comboBox_CallTable");
                // With a call mode set, making the contact cell current shows comboBox_CallTable
                // over that cell.
                Assert.True(table.Visible);

                Page(f, "DigitalContact");
                DataGridView contacts = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                contacts.CurrentCell = contacts.Rows[0].Cells[0];
                // Deletes contact row 0, the contact that the one-touch row refers to.
                Ui.Get<Button>(f, "button_ContactDel").PerformClick();
                Page(f, "ProgramKey");
                // The one-touch row loses its call mode, back to 0, and the table box is hidden
                // when the page is shown again.
                Assert.Equal(0, f.A10D_OneKeySet_Ext[0].int_CallMode);
                Assert.False(table.Visible);
            });
        }

        [Fact]
        public void DigitalBasicSettingsCheckTheIdsAndAlias()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                Page(f, "CFBasicSetting");

                // "0000000" is refused, and the radio ID is restored to "0000001".
                Type(f, "textBox_RadioID", "0000000");
                // The all call ID equals a contact number, so it is refused and restored to
                // "*******". The messages come in entry order.
                Type(f, "textBox_AllCallID", "0123000");
                Assert.Equal(new[] { "The input data is illegal, legal data of the system restore the last time!",
                    "Repeat all call number and contact number, the system restore the last data!" }, Ui.Messages);
                Assert.Equal("0000001", f.A10D_CFBasicSet_Ext.str_RadioID);
                Assert.Equal("*******", f.A10D_CFBasicSet_Ext.str_AllCallID);

                Type(f, "textBox_RadioID", "4567");
                // A short ID is zero-padded to seven digits: "4567" becomes "0004567".
                Assert.Equal("0004567", f.A10D_CFBasicSet_Ext.str_RadioID);

                TextBox alias = Ui.Get<TextBox>(f, "textBox_RadioAlias");
                alias.Text = "ABCDEFGHIJKLMNO";
                // The 17-character text is undone back to the 15-character one, and a message is
                // shown.
                alias.Text = "ABCDEFGHIJKLMNOPQ";
                Assert.Equal("ABCDEFGHIJKLMNO", alias.Text);
                Assert.Equal("Only one byte length, can't type Chinese characters!", Ui.Messages.Last());
                // The alias is stored only when the box is left.
                Raise(alias, "OnLeave", EventArgs.Empty);
                Assert.Equal("ABCDEFGHIJKLMNO", f.A10D_CFBasicSet_Ext.str_RadioAlias);
            });
        }

        [Fact]
        public void ContactsAddRenameDeleteAndClearReachGroupsChannelsAndOneTouch()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                // The ProgramKey page is shown and pending messages are pumped before any contact
                // changes. The call table checked below belongs to that page.
                Page(f, "ProgramKey");
                Application.DoEvents();
                Page(f, "DigitalContact");
                Click(f, "button_ContactAdd");
                // Two contacts exist from the start, so the first added contact is at index 2 and
                // is named "Contact1".
                Assert.Equal("Contact1", f.A10D_DigitalContact_Ext[2].str_ContactName);

                EditCell(f, "dataGridView_DigitalContact", 2, 0, "GRP-123");
                EditCell(f, "dataGridView_DigitalContact", 2, 2, "0123000");
                // Both edits are refused in entry order: "GRP-123" repeats a name and "0123000"
                // repeats a number.
                Assert.Equal(new[] { "The contact name already exists, the system restore the last data!",
                    "Contact number already exists, the system restore the last data!" }, Ui.Messages);
                EditCell(f, "dataGridView_DigitalContact", 2, 0, "Team");
                // The rename reaches the receive group's available contacts, the Tx name list and
                // the one-touch call table.
                Assert.Equal("Team", f.A10D_DigitalContact_Ext[2].str_ContactName);
                Assert.Contains("Team", f.A10D_CFRXGRPList_Ext[0].str_AvailableContact);
                Assert.Contains("Team", Items(f, "comboBox_TxName"));
                Assert.Contains("Team", f.A10D_ProgramKey_Ext.CallTable_Contact);

                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                // A middle row first: the row that moves up keeps its Private Call, shown and stored.
                Click(f, "button_ContactAdd");
                ComboBox type = Ui.Get<ComboBox>(f, "comboBox_ContactType");
                // Row 3 is the contact just added; setting its type to index 0 changes only that
                // row.
                grid.CurrentCell = grid.Rows[3].Cells[1];
                type.SelectedIndex = 0;
                grid.CurrentCell = grid.Rows[2].Cells[1];
                // Deletes row 2, "Team", so the row 3 contact moves up into row 2.
                Click(f, "button_ContactDel");
                grid.CurrentCell = grid.Rows[2].Cells[0];
                Assert.Equal(type.Items[0], grid.Rows[2].Cells[1].Value);
                Assert.Equal(0, f.A10D_DigitalContact_Ext[2].int_ContactType);

                grid.CurrentCell = grid.Rows[2].Cells[1];
                Click(f, "button_ContactDel");
                // With the type cell current: the type box then shows the type of the row the delete moved to.
                Assert.Equal(grid.CurrentCell.Value, Ui.Get<ComboBox>(f, "comboBox_ContactType").Text);
                // "Team", deleted first, is gone from the receive group, the Tx names and the call
                // table.
                Assert.DoesNotContain("Team", f.A10D_CFRXGRPList_Ext[0].str_AvailableContact);
                Assert.DoesNotContain("Team", Items(f, "comboBox_TxName"));
                Assert.DoesNotContain("Team", f.A10D_ProgramKey_Ext.CallTable_Contact);

                // Yes answers the clear prompt. Clearing keeps only "GRP-123", and the grid shows
                // one row.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(f, "button_ContactClear");
                Assert.Equal(new[] { "GRP-123" }, f.A10D_DigitalContact_Ext.Select(c => c.str_ContactName));
                Assert.Equal(1, grid.Rows.Count);
                // Deleting the only remaining contact is refused with a message.
                Click(f, "button_ContactDel");
                Assert.Equal("The contact can't be empty!", Ui.Messages.Last());
            });
        }

        [Fact]
        public void ContactTypesFollowTheAllCallRules()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                Page(f, "DigitalContact");
                Click(f, "button_ContactAdd");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                grid.CurrentCell = grid.Rows[2].Cells[1];
                ComboBox type = Ui.Get<ComboBox>(f, "comboBox_ContactType");

                // Index 2 is refused because an all call type already exists, and the box returns
                // to index 1.
                type.SelectedIndex = 2;
                Assert.Equal(new[] { "All call already exists, can only choose one type of all call!" }, Ui.Messages);
                Assert.Equal(1, type.SelectedIndex);
                type.SelectedIndex = 0;
                Assert.Equal(0, f.A10D_DigitalContact_Ext[2].int_ContactType);
                // Once its type is 0, "Contact1" is no longer among the receive group's available
                // contacts.
                Assert.DoesNotContain("Contact1", f.A10D_CFRXGRPList_Ext[0].str_AvailableContact);
            });
        }

        [Fact]
        public void RxGroupListsAddDeleteAndMoveMembers()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                Page(f, "DigitalContact");
                Click(f, "button_ContactAdd");
                Page(f, "RecGroup");

                Ui.Get<ListBox>(f, "listBox_ContactAvaila").SelectedIndex = 0;
                Click(f, "button_RxGroAdd");
                // The group starts with "GRP-123", and the selected available contact is appended
                // after it.
                Assert.Equal(new[] { "GRP-123", "Contact1" }, Items(f, "listBox_ContactMember"));
                Ui.Get<ListBox>(f, "listBox_ContactMember").SelectedIndex = 0;
                Click(f, "button_RxGroRemove");
                Assert.Equal(new[] { "GRP-123" }, Items(f, "listBox_ContactAvaila"));

                // A new list gets the next number, "GroupList2", and appears in the channel's
                // receive list box too.
                Click(f, "button_RxListAdd");
                Assert.Equal(new[] { "GroupList1", "GroupList2" }, Items(f, "comboBox_RxGroName"));
                Assert.Contains("GroupList2", Items(f, "comboBox_CHRxGroList"));
                Ui.Get<ComboBox>(f, "comboBox_RxGroName").SelectedIndex = 0;
                Click(f, "button_RxListDel");
                Assert.Equal(new[] { "GroupList2" }, Items(f, "comboBox_RxGroName"));
                // Deleting "GroupList1" removes it from both boxes.
                Assert.DoesNotContain("GroupList1", Items(f, "comboBox_CHRxGroList"));
                Click(f, "button_RxListDel");
                // Deleting the last remaining list is refused with a message.
                Assert.Equal(new[] { "Need at least 1 receive the group!" }, Ui.Messages);
            });
        }

        [Fact]
        public void MessagesAddEditDeleteAndClear()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                Page(f, "SMSSetting");
                Click(f, "button_SMSAdd");
                Click(f, "button_SMSAdd");
                // The outbox starts empty. The second added message holds "2", and only row 0 is
                // edited.
                EditCell(f, "dataGridView_OutBox", 0, 0, "Hello");
                Assert.Equal(new[] { "Hello", "2" }, OutBox(f).Select(m => m.str_OutSMSContent));
                // SMS_Content has one leading entry before the outbox texts; after a clear it is
                // just "None".
                Assert.Equal(new[] { "Hello", "2" }, f.A10D_ProgramKey_Ext.SMS_Content.Skip(1));

                Click(f, "button_SMSDelete");
                Assert.Single(OutBox(f));
                // Yes answers the clear prompt, which empties the outbox.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(f, "button_SMSClear");
                Assert.Empty(OutBox(f));
                Assert.Equal(new[] { "None" }, f.A10D_ProgramKey_Ext.SMS_Content);
            });
        }

        [Fact]
        public void ListsStopAtTheirLimits()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                Page(f, "DigitalContact");
                // Two contacts exist at the start, so 126 adds reach 128 and the 127th is refused
                // with one message.
                for (int i = 0; i < 127; i++)
                {
                    Click(f, "button_ContactAdd");
                }
                Assert.Equal(128, f.A10D_DigitalContact_Ext.Count);
                Assert.Equal(new[] { "The contact is full!" }, Ui.Messages);

                Page(f, "RecGroup");
                // The group already holds "GRP-123". Seven adds bring it to eight members, and the
                // eighth attempt is refused.
                for (int i = 0; i < 8; i++)
                {
                    Ui.Get<ListBox>(f, "listBox_ContactAvaila").SelectedIndex = 0;
                    Click(f, "button_RxGroAdd");
                }
                // One list exists at the start. Fifteen adds reach 16, and the 16th attempt is
                // refused.
                for (int i = 0; i < 16; i++)
                {
                    Click(f, "button_RxListAdd");
                }
                Assert.Equal(8, f.A10D_CFRXGRPList_Ext[0].str_GroupMember.Count);
                Assert.Equal(16, f.A10D_CFRXGRPList_Ext.Count);

                Page(f, "SMSSetting");
                // From an empty outbox, 16 adds succeed and the 17th is refused.
                for (int i = 0; i < 17; i++)
                {
                    Click(f, "button_SMSAdd");
                }
                Assert.Equal(16, OutBox(f).Count);
                // Each limit gives exactly one message, in the order the lists were filled.
                Assert.Equal(new[] { "The contact is full!", "Each receiving set up to allow eight contact!",
                    "Most allow 16 receive group!", "Outbox is full, allow at most 16 text messages!" }, Ui.Messages);
            });
        }

        [Fact]
        public void CustomTonesAreCheckedAndNameTheToneChoices()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                Page(f, "UserDefPL");

                // 300 is out of range, and "67.0" is stored instead.
                Type(f, "textBox_UDef125", "300");
                Assert.Equal("67.0", f.A10D_CustomPLDPL_Ext.str_UDef125);
                Type(f, "textBox_UDef125", "88.57");
                // 88.57 becomes "88.5", not "88.6". The two entries give a single message between
                // them.
                Assert.Equal("88.5", f.A10D_CustomPLDPL_Ext.str_UDef125);
                Page(f, "CH2");
                // Item 125 of the tone box is named after the custom value for that slot.
                Assert.Equal("125 - (custom)88.5", Items(f, "comboBox_RxPL")[125]);
                Assert.Single(Ui.Messages);
            });
        }

        [Fact]
        public void ClosingAsksToSaveUnlessTheMainWindowCloses()
        {
            Ui.Run(() =>
            {
                A10DForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                string path = Path.GetTempFileName();
                // Saving gives the editor a file path. The file is then emptied, so its length
                // after the next save shows whether a save happened.
                main.MF_SaveFile(f, path);
                File.WriteAllText(path, "");
                // With the flag false, closing is treated as closing this editor alone, so a save
                // prompt is shown.
                MainForm.isMainFormExits = false;

                // Cancel keeps the editor open and not disposed.
                Ui.Answers.Enqueue(DialogResult.Cancel);
                f.Close();
                Assert.False(f.IsDisposed);
                // Yes saves and closes. The editor leaves A10DFormArry, and the file holds the
                // parameter lines plus two more.
                Ui.Answers.Enqueue(DialogResult.Yes);
                f.Close();
                Assert.True(f.IsDisposed);
                Assert.Empty(main.A10DFormArry);
                Assert.Equal(main.MF_GetParaLines(f).Length + 2, File.ReadAllLines(path).Length);
                // Each of the two close attempts adds one entry to Ui.Messages.
                Assert.Equal(2, Ui.Messages.Count);

                A10DForm g = (A10DForm)main.MF_NewModelForm("A10D UHF");
                // With the flag true, the editor closes without a prompt, and the message count
                // stays 2.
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
                A10DForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                // Changes contacts, groups, messages, a channel, the scan list, a key and a custom
                // tone before saving. Each change must survive the round trip.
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
                Type(f, "textBox_RxFreq", "430");
                Page(f, "Scan");
                Ui.Get<ListBox>(f, "listBox_AvaildCH").SelectedIndex = 0;
                Click(f, "button_ScanAdd");
                Ui.Get<ComboBox>(f, "comboBox_PriorityCH").SelectedIndex = 3;
                Page(f, "ProgramKey");
                Ui.Get<ComboBox>(f, "comboBox_SPSB1").SelectedIndex = 9;
                Page(f, "UserDefPL");
                Type(f, "textBox_UDef129", "100.0");
                Page(f, "Scan");
                string path = Path.GetTempFileName();
                main.MF_SaveFile(f, path);

                A10DForm opened = (A10DForm)main.MF_OpenFile(path);
                // The opened editor's pages are shown so their lists are filled before they are
                // compared.
                Page(opened, "ProgramKey");
                Page(opened, "Scan");
                Page(opened, "RecGroup");

                // Loading the file must raise no message.
                Assert.Empty(Ui.Messages);
                Assert.Equal(main.MF_GetParaLines(f), main.MF_GetParaLines(opened));
                // The scan list of the opened editor holds channel indexes 0, 1, 2 and 5.
                Assert.Equal(new[] { 0, 1, 2, 5 }, opened.A10D_ScanList[0].int_CHMember_List);
                Assert.Equal(f.A10D_ProgramKey_Ext.CallTable_Contact, opened.A10D_ProgramKey_Ext.CallTable_Contact);
                Assert.Equal(f.A10D_ProgramKey_Ext.SMS_Content, opened.A10D_ProgramKey_Ext.SMS_Content);
                Assert.Equal(Items(f, "comboBox_CHRxGroList"), Items(opened, "comboBox_CHRxGroList"));
            });
        }

        [Fact]
        public void RadioWriteThenReadGivesAnEqualEditor()
        {
            // A fresh random folder and the model are set through environment variables before the
            // UI starts. This keeps each run's radio data apart from other runs.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Environment.SetEnvironmentVariable("PORTCLASSLIB_FOLDER", folder);
            Environment.SetEnvironmentVariable("PORTCLASSLIB_MODEL", "A10D");
            Ui.Run(() =>
            {
                A10DForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                Page(f, "SMSSetting");
                Click(f, "button_SMSAdd");

                Assert.True(main.MF_RadioWrite(f));
                // The progress window that the write leaves open is closed before reading.
                Ui.Open<ProgressForm>().Close();
                // The read produces a new editor that must match the written one and must be
                // registered in A10DFormArry.
                A10DForm read = (A10DForm)main.MF_RadioRead();

                Assert.Equal(main.MF_GetParaLines(f), main.MF_GetParaLines(read));
                Assert.Contains(read, main.A10DFormArry);
            });
        }

        [Fact]
        public void DeletingRecordingsGoesThroughTheMainWindow()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Environment.SetEnvironmentVariable("PORTCLASSLIB_FOLDER", folder);
            Environment.SetEnvironmentVariable("PORTCLASSLIB_MODEL", "A10D");
            // Creates the records folder with one file, so the delete has something to remove.
            string records = Path.Combine(folder, "A10D", "records");
            Directory.CreateDirectory(records);
            File.WriteAllBytes(Path.Combine(records, "r1"), new byte[] { 1, 2, 3 });
            Ui.Run(() =>
            {
                A10DForm f = Open();
                Page(f, "BasicPara");
                Button delete = Ui.Get<Button>(f, "button_DelRecord");
                // Yes answers the delete prompt.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(f, "button_DelRecord");
                // The button is disabled while the deletion runs, and is enabled again when it
                // finishes.
                Assert.False(delete.Enabled);
                // Pumps messages for up to 10 seconds, so that the completion handling can run and
                // re-enable the button.
                DateTime end = DateTime.Now.AddSeconds(10);
                while (!delete.Enabled && DateTime.Now < end)
                {
                    Application.DoEvents();
                }
                Assert.True(delete.Enabled);
                Assert.Empty(Directory.GetFiles(records));
            });
        }
    }
}
