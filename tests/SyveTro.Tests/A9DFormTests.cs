/*
 * Drives the A9D editor form through its controls much as a user would, then checks the form's
 * stored settings, its lists and the message texts it produced. Each test runs its body inside
 * Ui.Run and opens an editor with Open, which sets the language and asks a new main window for an
 * "A9D UHF" model form. The test then picks a tree node with Page to bring up a settings panel and
 * changes controls with Type, EditCell, Click or direct property sets. Assertions read control
 * state, the form's public settings objects, and Ui.Messages, while Ui.Answers queues the replies
 * to confirmation dialogs. The save, open, write and read tests compare the MF_GetParaLines output
 * of two editors.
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
    /// Every test builds its own main window and editor, so no form is shared between tests.
    /// Lan_Select.LANGUAGE_SEL is static, though, and keeps whatever value the last test set.
    /// </summary>
    public class A9DFormTests
    {
        /// <summary>
        /// Sets the static language choice before the main window exists, so that window and the
        /// editor it creates both start under that choice. The default is English. The cast throws
        /// if MF_NewModelForm returns anything other than an A9DForm for the "A9D UHF" model.
        /// </summary>
        static A9DForm Open(int language = Lan_Select.LanguageEN)
        {
            Lan_Select.LANGUAGE_SEL = language;
            MainForm main = new MainForm();
            main.Show();
            return (A9DForm)main.MF_NewModelForm("A9D UHF");
        }

        /// <summary>
        /// Nodes.Find with searchAllChildren true searches the whole tree by node key. Single then
        /// throws if no node or more than one node has that key, so every key a test passes must be
        /// unique in the tree. The tests rely on setting SelectedNode to switch the shown panel.
        /// </summary>
        static TreeNode Page(A9DForm f, string node)
        {
            TreeView tree = Ui.Get<TreeView>(f, "treeView1");
            tree.SelectedNode = tree.Nodes.Find(node, true).Single();
            return tree.SelectedNode;
        }

        /// <summary>Raises a protected On... event method of the control, as the user's action would.</summary>
        static void Raise(object control, string method, EventArgs e)
        {
            // GetMethod matches the exact runtime type of e. A KeyPressEventArgs therefore finds
            // OnKeyPress(KeyPressEventArgs), and EventArgs.Empty finds OnLeave(EventArgs). If no
            // non-public instance method matches, GetMethod returns null and the Invoke call
            // throws NullReferenceException.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>Types the text into the box (a key press, then the text) and leaves it.</summary>
        static void Type(A9DForm f, string box, string text)
        {
            TextBox t = Ui.Get<TextBox>(f, box);
            // Raising OnKeyPress only runs the KeyPress handlers. It inserts no '1' into the box,
            // so the final text comes solely from the next line.
            Raise(t, "OnKeyPress", new KeyPressEventArgs('1'));
            t.Text = text;
            // The form's checks on typed values are expected to run here, when the box is left.
            // Several tests assert the messages and restored values that appear only after this
            // step.
            Raise(t, "OnLeave", EventArgs.Empty);
        }

        static void Click(A9DForm f, string button)
        {
            Ui.Get<Button>(f, button).PerformClick();
        }

        /// <summary>Edits a grid cell as a user does: begins the edit, types, ends it.</summary>
        static void EditCell(A9DForm f, string grid, int row, int column, string text)
        {
            // The grid's row and column must already exist, or the indexer throws
            // ArgumentOutOfRangeException.
            DataGridView g = Ui.Get<DataGridView>(f, grid);
            g.CurrentCell = g.Rows[row].Cells[column];
            // BeginEdit creates the EditingControl that the next two lines use. Without a current
            // cell in edit mode, EditingControl is null and Raise would throw.
            g.BeginEdit(true);
            Raise(g.EditingControl, "OnKeyPress", new KeyPressEventArgs('1'));
            g.EditingControl.Text = text;
            // EndEdit commits the typed text to the cell, which is where the form's end-of-edit
            // checks can react, for example by rejecting a duplicate name.
            g.EndEdit();
        }

        static string[] Items(A9DForm f, string box)
        {
            Control c = Ui.Get<Control>(f, box);
            // Only ListBox and ComboBox are handled. Any other control falls into the ComboBox
            // cast and throws InvalidCastException.
            System.Collections.IList items = c is ListBox ? (System.Collections.IList)((ListBox)c).Items : ((ComboBox)c).Items;
            return items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        static List<PublicClass.OutBox> Outbox(A9DForm f)
        {
            return Ui.Field<List<PublicClass.OutBox>>(f, "A9D_SMS_OutBox");
        }

        /// <summary>
        /// Flattens a tree depth first with each parent before its children. For example, a root A
        /// with children B and C, where B has child D, gives A, B, D, C.
        /// </summary>
        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        static bool Chinese(string text)
        {
            // Tests for a character in the CJK Unified Ideographs block, U+4E00 to U+9FFF. For
            // example, "信道 12" returns true and "Channels" returns false. Chinese punctuation
            // outside that block is not detected.
            return text.Any(ch => ch >= 0x4E00 && ch <= 0x9FFF);
        }

        [Fact]
        public void FileNewOpensTheEditor()
        {
            Ui.Run(() =>
            {
                // This test does not use Open, because it goes through the File, New menu path. It
                // needs MFCPSMode set to "A9D" and the model-choice dialog answered by the
                // OnDialog handler below.
                Lan_Select.LANGUAGE_SEL = Lan_Select.LanguageEN;
                Lan_Select.MFCPSMode = "A9D";
                MainForm main = new MainForm();
                main.Show();
                // The handler runs on the model dialog that the menu click opens. It selects the
                // "A9D UHF" entry and confirms, so the click results in an A9D editor.
                Ui.OnDialog = dialog =>
                {
                    Ui.Get<ListBox>(dialog, "listBox_ModelSelect").SelectedItem = "A9D UHF";
                    Ui.Get<Button>(dialog, "button_ModelOK").PerformClick();
                };
                ((ToolStripMenuItem)Ui.Get<MenuStrip>(main, "menuStrip1").Items[0]).DropDownItems[0].PerformClick();

                // The editor must be an MDI child of the window that created it, listed in that
                // window's A9DFormArry, and titled with the chosen model.
                A9DForm a9d = Ui.Open<A9DForm>();
                Assert.Same(main, a9d.MdiParent);
                Assert.Contains(a9d, main.A9DFormArry);
                Assert.Equal("A9D", Ui.Get<TextBox>(a9d, "textBox_ModelName").Text);
                Assert.Equal("A9D UHF", a9d.Text);
            });
        }

        [Theory]
        [InlineData(Lan_Select.LanguageEN, "Channels", "Add")]
        [InlineData(Lan_Select.LanguageCN, "信道信息", "添加")]
        public void EveryPageOpensFromTheTreeInItsLanguage(int language, string channels, string add)
        {
            Ui.Run(() =>
            {
                A9DForm f = Open(language);
                // Each pair is a tree node key and the panel that selecting that node must show.
                // The pairs cover every page type once, with CH12 standing in for the channel
                // pages.
                var pages = new[] {
                    ("RadioInfo", "panel_RadioInfo"), ("BasicPara", "panel_BasicPara"), ("ToneLed", "panel_BPToneLed"),
                    ("Scan", "panel_Scan"), ("ProgramKey", "panel_ProgKey"), ("CFBasicSetting", "panel_CFBasicSetting"),
                    ("DigitalContact", "panel_DigitalContact"), ("RecGroup", "panel_RecGroup"), ("SMSSetting", "panel_SMSSetting"),
                    ("CH12", "panel_ChanInfo"), ("UserDefPL", "panel_UserDefPL"), ("UserDefDPL", "panel_UserDefDPL") };
                foreach (var (node, panel) in pages)
                {
                    TreeNode n = Page(f, node);
                    Assert.True(Ui.Get<Panel>(f, panel).Visible, node);
                    // Switching pages must hide the previous panel, so exactly one child of
                    // panel_Show is visible after each selection.
                    Assert.Equal(1, Ui.Get<Panel>(f, "panel_Show").Controls.Cast<Control>().Count(c => c.Visible));
                    Assert.Equal(n.Text, Ui.Get<Label>(f, "label_TreeName").Text);
                }
                // The channel name box keeps the value loaded when CH12 was shown, even after
                // later pages. Its default channel name is Chinese in both languages.
                Assert.Equal("信道 12", Ui.Get<TextBox>(f, "textBox_CHName").Text);
                Assert.Equal("023", Ui.Get<TextBox>(f, "textBox_DPL216").Text);
                // The sixth top-level tree node holds the channel pages, and its caption follows
                // the language.
                Assert.Equal(channels, Ui.Get<TreeView>(f, "treeView1").Nodes[5].Text);
                Assert.Equal(add, Ui.Get<Button>(f, "button_ContactAdd").Text);
                Assert.Equal("A9D UHF", f.Text);
                // The check for untranslated text runs only for English, since Chinese captions
                // are expected in the Chinese run.
                if (language == Lan_Select.LanguageEN)
                {
                    // Collects three levels of controls: each page panel's children and those
                    // children's own children. Deeper controls are not checked. ButtonBase covers
                    // buttons, check boxes and radio buttons.
                    Control[] all = Ui.Get<Panel>(f, "panel_Show").Controls.Cast<Control>()
                        .SelectMany(p => p.Controls.Cast<Control>()).SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>()))
                        .Where(c => c is Label || c is ButtonBase || c is GroupBox).ToArray();
                    // This guards against an empty control list, which would let the two
                    // DoesNotContain checks pass without testing anything.
                    Assert.NotEmpty(all);
                    Assert.DoesNotContain(all, c => Chinese(c.Text));
                    Assert.DoesNotContain(Nodes(Ui.Get<TreeView>(f, "treeView1").Nodes), n => Chinese(n.Text));
                }
            });
        }

        [Fact]
        public void RadioInfoNotesUnlockWithTheServicePassword()
        {
            Ui.Run(() =>
            {
                A9DForm f = Open();
                Page(f, "RadioInfo");
                RichTextBox notes = Ui.Get<RichTextBox>(f, "richTextBox_ServiceInfo");

                // Setting Text directly raises TextChanged, so the notes box is enabled or
                // disabled as soon as the password text changes, with no Leave needed.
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
                A9DForm f = Open();
                Page(f, "BasicPara");
                TextBox codeplug = Ui.Get<TextBox>(f, "textBox_CodePlugPWd");
                TextBox verify = Ui.Get<TextBox>(f, "textBox_VerifyPWd");
                // Moving focus from the codeplug box to the verify box, and then to the squelch
                // combo, raises the Leave of each box in turn. The match check depends on both
                // boxes having been left.
                Action<string, string> enter = (first, second) =>
                {
                    codeplug.Focus();
                    codeplug.Text = first;
                    verify.Focus();
                    verify.Text = second;
                    Ui.Get<ComboBox>(f, "comboBox_SQLevel").Focus();
                };

                // A mismatched pair ("1234" against "12") produces one message and clears both
                // boxes. It does not keep either value.
                enter("1234", "12");
                Assert.Equal(new[] { "Do not match the password you set up and recovery for the old password!" }, Ui.Messages);
                Assert.Equal("", codeplug.Text);
                Assert.Equal("", verify.Text);

                // A matching pair adds no message, so the one from the mismatch remains the only
                // one, and both values are stored.
                enter("5678", "5678");
                Assert.Single(Ui.Messages);
                Assert.Equal("5678", f.A9D_BasicPara_Ext.str_CodeplugPW);
                Assert.Equal("5678", f.A9D_BasicPara_Ext.str_VerifyPW);
            });
        }

        [Fact]
        public void ToneAndLedSwitchesSetTheirSettings()
        {
            Ui.Run(() =>
            {
                A9DForm f = Open();
                Page(f, "ToneLed");

                // Each check box writes only its own field: the two unchecked switches become 0
                // while the power-on setting keeps its 1.
                Ui.Get<CheckBox>(f, "checkBox_KeyTone").Checked = false;
                Ui.Get<CheckBox>(f, "checkBox_ScanLed").Checked = false;

                Assert.Equal(0, f.A9D_Tone_LED_Ext.int_KeyTone);
                Assert.Equal(0, f.A9D_Tone_LED_Ext.int_ScanStatus);
                Assert.Equal(1, f.A9D_Tone_LED_Ext.int_PowerOn);
            });
        }

        [Fact]
        public void ChannelNameAndFrequenciesAreCheckedAndFeedTheScanList()
        {
            Ui.Run(() =>
            {
                A9DForm f = Open();
                // CH3 is the third channel, so its data is A9D_Chinfo[2], since the list is
                // zero-based.
                Page(f, "CH3");

                // "信道 01" is channel 1's name, so the duplicate is refused and channel 3 keeps "信道
                // 03". The frequency 500 is out of range, so the box is reset to "0.000000". Each
                // refusal adds one message.
                Type(f, "textBox_CHName", "信道 01");
                Type(f, "textBox_RxFreq", "500");
                Assert.Equal(new[] { "Channel name already exists, the system restore last name!", "Frequency range beyond!" }, Ui.Messages);
                Assert.Equal("信道 03", f.A9D_Chinfo[2].str_CHName);
                Assert.Equal("0.000000", Ui.Get<TextBox>(f, "textBox_RxFreq").Text);

                Type(f, "textBox_CHName", "Base");
                // Worked value: the typed "410.0031" is stored as "410.003125", and the transmit
                // frequency follows the receive frequency.
                Type(f, "textBox_RxFreq", "410.0031");
                // Channel type 0 enables the analog group and disables the digital one. Choosing
                // receive tone 5 sets the squelch mode to 1.
                Ui.Get<ComboBox>(f, "comboBox_CHType").SelectedIndex = 0;
                Ui.Get<ComboBox>(f, "comboBox_RxPL").SelectedIndex = 5;
                Ui.Get<ComboBox>(f, "comboBox_BandWidth").SelectedIndex = 1;
                Ui.Get<CheckBox>(f, "checkBox_TalkAround").Checked = true;
                Assert.Equal("Base", f.A9D_Chinfo[2].str_CHName);
                Assert.Equal("410.003125", f.A9D_Chinfo[2].str_RxFreq);
                Assert.Equal("410.003125", f.A9D_Chinfo[2].str_TxFreq);
                Assert.Equal(5, f.A9D_Chinfo[2].int_RxPL);
                Assert.Equal(1, f.A9D_Chinfo[2].int_SquelchMode);
                Assert.Equal(1, f.A9D_Chinfo[2].int_BandWidth);
                Assert.Equal(1, f.A9D_Chinfo[2].int_TalkAround);
                Assert.True(Ui.Get<GroupBox>(f, "groupBox_AnalogData").Enabled);
                Assert.False(Ui.Get<GroupBox>(f, "groupBox_DigitalData").Enabled);

                // Type 1 enables the digital group. TxName index 1 is the contact "GRP-123".
                Ui.Get<ComboBox>(f, "comboBox_CHType").SelectedIndex = 1;
                Ui.Get<ComboBox>(f, "comboBox_TxName").SelectedIndex = 1;
                Ui.Get<ComboBox>(f, "comboBox_TxColourCode").SelectedIndex = 4;
                Assert.True(Ui.Get<GroupBox>(f, "groupBox_DigitalData").Enabled);
                Assert.Equal("GRP-123", f.A9D_Chinfo[2].str_TxName);
                Assert.Equal(4, f.A9D_Chinfo[2].int_TxColourCode);

                Page(f, "Scan");
                // Only channel 3, the channel given a valid frequency in this test, is offered for
                // scanning. The channels already in the scan list are not offered again.
                Assert.Equal(new[] { "Base" }, Items(f, "listBox_AvaildCH"));
            });
        }

        [Fact]
        public void TheScanListTakesChannelsInAndOut()
        {
            Ui.Run(() =>
            {
                A9DForm f = Open();
                // Giving channels 3 to 16 the frequency 420 makes fourteen more channels usable
                // for scanning, beside the two that start as members.
                for (int ch = 3; ch <= 16; ch++)
                {
                    Page(f, "CH" + ch);
                    Type(f, "textBox_RxFreq", "420");
                }
                Page(f, "Scan");
                ListBox members = Ui.Get<ListBox>(f, "listBox_CHMember");
                // Index 1 of the member list is "信道 02", which the remove must put back among the
                // available channels.
                members.SelectedIndex = 1;
                Click(f, "button_ScanRemove");
                Assert.Contains("信道 02", Items(f, "listBox_AvaildCH"));
                Assert.Equal(new[] { "信道 01" }, Items(f, "listBox_CHMember"));

                // Adds the first available channel until none remain. The count and order of the
                // adds depend on the form emptying listBox_AvaildCH as it moves channels.
                while (Items(f, "listBox_AvaildCH").Length > 0)
                {
                    Ui.Get<ListBox>(f, "listBox_AvaildCH").SelectedIndex = 0;
                    Click(f, "button_ScanAdd");
                }
                // All 16 channels are members and the specified-channel choice includes channel
                // 16. No message appeared along the way, so none of the adds was refused.
                Assert.Equal(16, f.A9D_ScanList_Ext[0].int_CHMember_List.Count);
                Assert.Contains("信道 16", Items(f, "comboBox_SpecifiedCH"));
                Assert.Empty(Ui.Messages);

                // Channel numbers of two digits come back whole from a saved file.
                string path = Path.GetTempFileName();
                ((MainForm)f.MdiParent).MF_SaveFile(f, path);
                // The reopened editor must hold the same member and specified-channel lists,
                // including the two-digit channel numbers.
                A9DForm opened = (A9DForm)((MainForm)f.MdiParent).MF_OpenFile(path);
                Assert.Equal(f.A9D_ScanList_Ext[0].int_CHMember_List, opened.A9D_ScanList_Ext[0].int_CHMember_List);
                Assert.Equal(f.A9D_ScanList_Ext[0].int_SpecifiedCH_List, opened.A9D_ScanList_Ext[0].int_SpecifiedCH_List);
            });
        }

        [Fact]
        public void KeysRefuseAFunctionAnotherKeyHolds()
        {
            Ui.Run(() =>
            {
                A9DForm f = Open();
                Page(f, "ProgramKey");
                ComboBox sb1 = Ui.Get<ComboBox>(f, "comboBox_SPSB1");

                // Picking side button 2's function for side button 1 is refused with a message,
                // and side button 1 goes back to its index 3.
                sb1.SelectedIndex = f.A9D_ProgramKey_Ext.int_SP_SB2;
                Assert.Equal(new[] { "It has been a key choice this function, please choose other features!" }, Ui.Messages);
                Assert.Equal(3, sb1.SelectedIndex);
                // A free function (index 9) is accepted and stored without a further message.
                sb1.SelectedIndex = 9;
                Assert.Equal(9, f.A9D_ProgramKey_Ext.int_SP_SB1);
                Assert.Single(Ui.Messages);
            });
        }

        [Fact]
        public void AOneTouchRowTakesACallModeAContactAndACallType()
        {
            Ui.Run(() =>
            {
                A9DForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                Page(f, "ProgramKey");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_OneKeySet");
                // Row 1's Call Mode box shows the row's mode when the page opens.
                Assert.Equal(grid.Rows[0].Cells[0].Value, Ui.Get<ComboBox>(f, "comboBox_CallMode").Text);
                // The call mode box acts on the current grid row. Mode 1 on row 1 fills that row's
                // contact cell with "GRP-123".
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Ui.Get<ComboBox>(f, "comboBox_CallMode").SelectedIndex = 1;
                Assert.Equal("GRP-123", grid.Rows[1].Cells[1].Value);
                // With the call type cell of row 1 current, the call type box writes to that cell.
                grid.CurrentCell = grid.Rows[1].Cells[2];
                Ui.Get<ComboBox>(f, "comboBox_CallType").SelectedIndex = 1;
                // The parameter lines for the one-touch rows are read in groups of four. Skip(4)
                // drops row 0's group, and the part after the first '_' of each line gives row 1's
                // values "1", "0", "1", "0".
                Assert.Equal(new[] { "1", "0", "1", "0" }, main.MF_GetParaLines(f).Where(l => l.StartsWith("call") || l.StartsWith("sms")).Skip(4).Take(4).Select(l => l.Split('_')[1]));
            });
        }

        [Fact]
        public void DeletingAOneTouchRowsContactLeavesNoCallTableBoxOverTheRow()
        {
            Ui.Run(() =>
            {
                A9DForm f = Open();
                Page(f, "ProgramKey");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_OneKeySet");
                // The grid has focus when the call mode changes, and then the contact cell becomes
                // current, which puts the call table box over the row.
                grid.Focus();
                Ui.Get<ComboBox>(f, "comboBox_CallMode").SelectedIndex = 1;
                grid.CurrentCell = grid.Rows[0].Cells[1];
                ComboBox table = Ui.Get<ComboBox>(f, "comboBox_CallTable");
                Assert.True(table.Visible);

                // Deleting the first contact, "GRP-123", removes the contact that row 0 now calls.
                Page(f, "DigitalContact");
                DataGridView contacts = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                contacts.CurrentCell = contacts.Rows[0].Cells[0];
                Ui.Get<Button>(f, "button_ContactDel").PerformClick();
                Page(f, "ProgramKey");
                // Returning to the keys page shows row 0's call mode reset to 0 and the call table
                // box hidden.
                Assert.Equal(0, f.A9D_OneKeySet_Ext[0].int_CallMode);
                Assert.False(table.Visible);
            });
        }

        [Fact]
        public void DigitalBasicSettingsCheckTheIds()
        {
            Ui.Run(() =>
            {
                A9DForm f = Open();
                Page(f, "CFBasicSetting");

                // An all-zero radio ID and an all-call ID that is already a contact's number are
                // both refused, one message each. The stored values become "0000001" and
                // "*******".
                Type(f, "textBox_RadioID", "0000000");
                Type(f, "textBox_AllCallID", "0123000");
                Assert.Equal(2, Ui.Messages.Count);
                Assert.Equal("0000001", f.A9D_CFBasicSet_Ext.str_RadioID);
                Assert.Equal("*******", f.A9D_CFBasicSet_Ext.str_AllCallID);

                // "4567" is zero-padded to seven digits, giving "0004567", and the alias is stored
                // as typed. The message count stays at 2, so neither value is refused.
                Type(f, "textBox_RadioID", "4567");
                Type(f, "textBox_RadioAlias", "Team A9D");
                Assert.Equal("0004567", f.A9D_CFBasicSet_Ext.str_RadioID);
                Assert.Equal("Team A9D", f.A9D_CFBasicSet_Ext.str_RadioAlias);
                Assert.Equal(2, Ui.Messages.Count);
            });
        }

        [Fact]
        public void ContactsAddRenameDeleteAndClearReachGroupsChannelsAndOneTouch()
        {
            Ui.Run(() =>
            {
                A9DForm f = Open();
                // These pages are shown once before any contact changes. Application.DoEvents
                // processes the queued window messages before the test goes on.
                Page(f, "SMSSetting");
                Page(f, "ProgramKey");
                Application.DoEvents();
                Page(f, "DigitalContact");
                Click(f, "button_ContactAdd");
                // The new contact lands at index 2, after the two contacts the editor starts with,
                // and gets the default name "Contact1".
                Assert.Equal("Contact1", f.A9D_DigitalContact_Ext[2].str_ContactName);

                // The name "GRP-123" and the number "0123000" both repeat the first contact's
                // values, so each edit is refused with its own message.
                EditCell(f, "dataGridView_DigitalContact", 2, 0, "GRP-123");
                EditCell(f, "dataGridView_DigitalContact", 2, 2, "0123000");
                Assert.Equal(new[] { "The contact name already exists, the system restore the last data!", "Contact number already exists, the system restore the last data!" }, Ui.Messages);
                // A rename must reach the RX group's available contacts, the channel TxName
                // choices and the one-touch call table.
                EditCell(f, "dataGridView_DigitalContact", 2, 0, "Team");
                Assert.Equal("Team", f.A9D_DigitalContact_Ext[2].str_ContactName);
                Assert.Contains("Team", f.A9D_CFRXGRPList_Ext[0].str_AvailableContact);
                Assert.Contains("Team", Items(f, "comboBox_TxName"));
                Assert.Contains("Team", f.A9D_ProgramKey_Ext.CallTable_Contact);

                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                grid.CurrentCell = grid.Rows[2].Cells[1];
                // Type index 0 makes the contact a Private Call. That takes it out of the RX
                // group's available contacts.
                Ui.Get<ComboBox>(f, "comboBox_ContactType").SelectedIndex = 0;
                Assert.Equal(0, f.A9D_DigitalContact_Ext[2].int_ContactType);
                Assert.DoesNotContain("Team", f.A9D_CFRXGRPList_Ext[0].str_AvailableContact);
                // Index 2 is refused because an all call already exists, so the contact keeps type
                // 0. This refusal gives the first message checked after Skip(2).
                Ui.Get<ComboBox>(f, "comboBox_ContactType").SelectedIndex = 2;
                Assert.Equal(0, f.A9D_DigitalContact_Ext[2].int_ContactType);

                // A middle row first: the row that moves up keeps its Private Call, shown and stored.
                Click(f, "button_ContactAdd");
                ComboBox type = Ui.Get<ComboBox>(f, "comboBox_ContactType");
                grid.CurrentCell = grid.Rows[3].Cells[1];
                type.SelectedIndex = 0;
                // Row 2 is deleted while row 3, the one set to type 0, moves up to index 2.
                grid.CurrentCell = grid.Rows[2].Cells[1];
                Click(f, "button_ContactDel");
                grid.CurrentCell = grid.Rows[2].Cells[0];
                Assert.Equal(type.Items[0], grid.Rows[2].Cells[1].Value);
                Assert.Equal(0, f.A9D_DigitalContact_Ext[2].int_ContactType);

                grid.CurrentCell = grid.Rows[2].Cells[1];
                Click(f, "button_ContactDel");
                // With the type cell current: the type box then shows the type of the row the delete moved to.
                Assert.Equal(grid.CurrentCell.Value, Ui.Get<ComboBox>(f, "comboBox_ContactType").Text);
                Assert.DoesNotContain("Team", Items(f, "comboBox_TxName"));
                Assert.DoesNotContain("Team", f.A9D_ProgramKey_Ext.CallTable_Contact);

                // The Yes answer confirms the clear. Only the first contact, "GRP-123", survives
                // it.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(f, "button_ContactClear");
                Assert.Equal(new[] { "GRP-123" }, f.A9D_DigitalContact_Ext.Select(c => c.str_ContactName));
                // Deleting the last contact is refused. Skip(2) leaves out the two duplicate
                // messages from the start of the test.
                Click(f, "button_ContactDel");
                Assert.Equal(new[] { "All call already exists, can only choose one type of all call!", "Clear digital contacts?", "The contact can't be empty!" }, Ui.Messages.Skip(2));
            });
        }

        [Fact]
        public void RxGroupListsAddDeleteAndMoveMembers()
        {
            Ui.Run(() =>
            {
                A9DForm f = Open();
                Page(f, "DigitalContact");
                Click(f, "button_ContactAdd");
                Page(f, "RecGroup");

                // Index 0 of the available list is "Contact1", the contact added above. After it
                // is added, the group holds it after "GRP-123".
                Ui.Get<ListBox>(f, "listBox_ContactAvaila").SelectedIndex = 0;
                Click(f, "button_RxGroAdd");
                Assert.Equal(new[] { "GRP-123", "Contact1" }, Items(f, "listBox_ContactMember"));
                Ui.Get<ListBox>(f, "listBox_ContactMember").SelectedIndex = 0;
                Click(f, "button_RxGroRemove");
                Assert.Equal(new[] { "GRP-123" }, Items(f, "listBox_ContactAvaila"));

                // A new RX group list is named "GroupList2". It also appears as a choice for
                // channels.
                Click(f, "button_RxListAdd");
                Assert.Equal(new[] { "GroupList1", "GroupList2" }, Items(f, "comboBox_RxGroName"));
                Assert.Contains("GroupList2", Items(f, "comboBox_CHRxGroList"));
                Ui.Get<ComboBox>(f, "comboBox_RxGroName").SelectedIndex = 0;
                // Deleting "GroupList1" also removes it from the channels' choices. No step in
                // this test raises a message.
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
                A9DForm f = Open();
                Page(f, "SMSSetting");
                // Two adds create the messages "1" and "2". Editing row 0 renames the first
                // message, and the one-touch SMS choices follow. Their first entry is left out by
                // Skip(1).
                Click(f, "button_SMSAdd");
                Click(f, "button_SMSAdd");
                EditCell(f, "dataGridView_OutBox", 0, 0, "Hello");
                Assert.Equal(new[] { "Hello", "2" }, Outbox(f).Select(m => m.str_OutSMSContent));
                Assert.Equal(new[] { "Hello", "2" }, f.A9D_ProgramKey_Ext.SMS_Content.Skip(1));
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_OutBox");
                grid.CurrentCell = grid.Rows[1].Cells[0];
                grid.BeginEdit(true);
                // The cell already holds 127 bytes, so a further key press is rejected. The
                // handler marks the key handled and shows the byte limit message.
                grid.EditingControl.Text = new string('x', 127);
                KeyPressEventArgs key = new KeyPressEventArgs('y');
                Raise(grid.EditingControl, "OnKeyPress", key);
                grid.EndEdit();
                Assert.True(key.Handled);
                Assert.Equal(new[] { "The system allows the maximum number of bytes is: 127!" }, Ui.Messages);

                // The delete removes the current message (row 1), leaving one. The confirmed clear
                // then empties both the list and the grid's backing table.
                Click(f, "button_SMSDelete");
                Assert.Single(Outbox(f));
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(f, "button_SMSClear");
                Assert.Empty(Outbox(f));
                Assert.Equal(0, Ui.Field<DataTable>(f, "dt_OutBox").Rows.Count);
            });
        }

        [Fact]
        public void ListsStopAtTheirLimits()
        {
            Ui.Run(() =>
            {
                A9DForm f = Open();
                Page(f, "DigitalContact");
                // 127 adds go past the 128-contact limit, so the count stops at 128 and exactly
                // one "full" message appears.
                for (int i = 0; i < 127; i++)
                {
                    Click(f, "button_ContactAdd");
                }
                Assert.Equal(128, f.A9D_DigitalContact_Ext.Count);
                Assert.Equal(new[] { "The contact is full!" }, Ui.Messages);

                Page(f, "RecGroup");
                // The first group already has a member, so eight adds overshoot its limit of eight
                // once. Sixteen list adds likewise overshoot the limit of 16 lists by one.
                for (int i = 0; i < 8; i++)
                {
                    Ui.Get<ListBox>(f, "listBox_ContactAvaila").SelectedIndex = 0;
                    Click(f, "button_RxGroAdd");
                }
                for (int i = 0; i < 16; i++)
                {
                    Click(f, "button_RxListAdd");
                }
                Assert.Equal(8, f.A9D_CFRXGRPList_Ext[0].str_GroupMember.Count);
                Assert.Equal(16, f.A9D_CFRXGRPList_Ext.Count);

                Page(f, "SMSSetting");
                // The outbox starts empty, so 17 adds exceed the 16-message limit once. Each limit
                // yields a single message, in the order the limits were reached.
                for (int i = 0; i < 17; i++)
                {
                    Click(f, "button_SMSAdd");
                }
                Assert.Equal(16, Outbox(f).Count);
                Assert.Equal(new[] { "The contact is full!", "Each receiving set up to allow eight contact!",
                    "Most allow 16 receive group!", "Outbox is full, allow at most 16 text messages!" }, Ui.Messages);
            });
        }

        [Fact]
        public void CustomTonesAreCheckedAndNameTheToneChoices()
        {
            Ui.Run(() =>
            {
                A9DForm f = Open();
                Page(f, "UserDefPL");

                // 300 is outside 60.0 to 260.0, so it is refused with a message and the tone
                // resets to "67.0".
                Type(f, "textBox_UDef125", "300");
                Assert.Equal("67.0", f.A9D_CustomDLDPL.str_UDef125);
                // Worked value: "88.57" is stored as "88.5", cut to one decimal rather than
                // rounded to 88.6. Receive tone choice 125 is then named after that custom value.
                Type(f, "textBox_UDef125", "88.57");
                Assert.Equal("88.5", f.A9D_CustomDLDPL.str_UDef125);
                Assert.Equal("125 - (custom)88.5", Items(f, "comboBox_RxPL")[125]);
                Assert.Equal(new[] { "Input value out of range, please enter a value between 60.0 ~ 260.0!" }, Ui.Messages);
            });
        }

        [Fact]
        public void ClosingAsksToSaveUnlessTheMainWindowCloses()
        {
            Ui.Run(() =>
            {
                A9DForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                // The file is saved once and then emptied. Only a save made while closing can
                // refill it, which is what the later line count checks.
                string path = Path.GetTempFileName();
                main.MF_SaveFile(f, path);
                File.WriteAllText(path, "");
                MainForm.isMainFormExits = false;

                // Cancel keeps the editor open. Yes saves and closes it, and also removes it from
                // the main window's list.
                Ui.Answers.Enqueue(DialogResult.Cancel);
                f.Close();
                Assert.False(f.IsDisposed);
                Ui.Answers.Enqueue(DialogResult.Yes);
                f.Close();
                Assert.True(f.IsDisposed);
                Assert.Empty(main.A9DFormArry);
                // The rewritten file holds the parameter lines plus two further lines. One prompt
                // came from each close attempt, giving two messages.
                Assert.Equal(main.MF_GetParaLines(f).Length + 2, File.ReadAllLines(path).Length);
                Assert.Equal(2, Ui.Messages.Count);

                A9DForm g = (A9DForm)main.MF_NewModelForm("A9D UHF");
                // With the main window flag set, closing an editor shows no save prompt, so the
                // message count stays at 2.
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
                A9DForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                // Changes are spread over contacts, RX groups, messages, a channel frequency, a
                // one-touch row and a custom tone, so the save covers most of the editor's data.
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
                Page(f, "ProgramKey");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_OneKeySet");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Ui.Get<ComboBox>(f, "comboBox_CallMode").SelectedIndex = 1;
                grid.CurrentCell = grid.Rows[0].Cells[2];
                Ui.Get<ComboBox>(f, "comboBox_CallType").SelectedIndex = 1;
                grid.CurrentCell = grid.Rows[0].Cells[3];
                Ui.Get<ComboBox>(f, "comboBox_SMS").SelectedIndex = 2;
                Page(f, "UserDefPL");
                Type(f, "textBox_UDef129", "100");
                string path = Path.GetTempFileName();
                main.MF_SaveFile(f, path);

                // The opened editor's pages are visited so their lists are filled before the
                // checks. Opening and showing them must raise no message.
                A9DForm opened = (A9DForm)main.MF_OpenFile(path);
                Page(opened, "ProgramKey");
                Page(opened, "RecGroup");
                Page(opened, "Scan");

                Assert.Empty(Ui.Messages);
                Assert.Equal(main.MF_GetParaLines(f), main.MF_GetParaLines(opened));
                Assert.Equal(2, opened.A9D_OneKeySet[0].int_SMS);
                // The one-touch row's SMS choice 2 is both stored and shown in its grid cell as
                // "2".
                Assert.Equal("2", Ui.Get<DataGridView>(opened, "dataGridView_OneKeySet").Rows[0].Cells[3].Value);
                Assert.Equal(new[] { "GroupList1", "GroupList2" }, Items(opened, "comboBox_RxGroName"));
                // Channel 5, given a frequency here, is the only channel offered for scanning
                // after the file is opened.
                Assert.Equal(new[] { "信道 05" }, Items(opened, "listBox_AvaildCH"));
                Assert.Equal(f.A9D_ProgramKey_Ext.SMS_Content, opened.A9D_ProgramKey_Ext.SMS_Content);
            });
        }

        [Fact]
        public void RadioWriteThenReadGivesAnEqualEditor()
        {
            // Path.GetRandomFileName gives a new folder name under the temp path on each run. Both
            // variables are set before the run starts.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Environment.SetEnvironmentVariable("PORTCLASSLIB_FOLDER", folder);
            Environment.SetEnvironmentVariable("PORTCLASSLIB_MODEL", "A9D");
            Ui.Run(() =>
            {
                A9DForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                Page(f, "SMSSetting");
                Click(f, "button_SMSAdd");

                Assert.True(main.MF_RadioWrite(f));
                // The progress window from the write is closed before the read starts.
                Ui.Open<ProgressForm>().Close();
                A9DForm read = (A9DForm)main.MF_RadioRead();

                // The editor created by the read must hold the same parameter lines as the one
                // written, and it is listed among the main window's A9D editors.
                Assert.Equal(main.MF_GetParaLines(f), main.MF_GetParaLines(read));
                Assert.Contains(read, main.A9DFormArry);
            });
        }
    }
}
