/*
 * Drives the A12D UHF editor end to end through its own controls, then checks both what the
 * controls show and the form's A12D_..._Ext settings objects. Each test builds a MainForm with the
 * language and mode in Lan_Select set first, and gets an editor from MF_NewModelForm. It selects
 * tree pages, types into boxes, clicks buttons and edits grid cells. The static helpers find a
 * named control and drive it the way a user would, raising protected On... handlers by reflection
 * where no public call fires the event. Save/open and radio write/read round trips compare the
 * MF_GetParaLines output of the first and the reloaded editor.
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
    public class A12DFormTests
    {
        /// <summary>
        /// The language is set before MainForm is constructed, so the editor comes up in that
        /// language, as EveryPageOpensFromTheTreeInItsLanguage checks for both EN and CN. The main
        /// window is shown so it can host the editor as an MDI child. The cast throws
        /// InvalidCastException if another form type comes back, while a null return passes the
        /// cast as null.
        /// </summary>
        static A12DForm Open(int language = Lan_Select.LanguageEN)
        {
            Lan_Select.LANGUAGE_SEL = language;
            MainForm main = new MainForm();
            main.Show();
            return (A12DForm)main.MF_NewModelForm("A12D UHF");
        }

        /// <summary>
        /// TreeNodeCollection.Find matches the node's Name key, not its Text, and with true it
        /// searches every level. Single throws unless exactly one node has the key, so a misspelt
        /// or repeated key fails the test here rather than later. Setting SelectedNode raises the
        /// tree's selection events, which are what switch the visible page.
        /// </summary>
        static TreeNode Page(A12DForm f, string node)
        {
            TreeView tree = Ui.Get<TreeView>(f, "treeView1");
            tree.SelectedNode = tree.Nodes.Find(node, true).Single();
            return tree.SelectedNode;
        }

        /// <summary>Raises a protected On... event method of the control, as the user's action would.</summary>
        static void Raise(object control, string method, EventArgs e)
        {
            // GetMethod binds on the runtime type of e, so the control must have a non-public
            // instance method taking exactly that type. If none exists, GetMethod returns null and
            // the Invoke call throws NullReferenceException.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>Types the text into the box (a key press, then the text) and leaves it.</summary>
        static void Type(A12DForm f, string box, string text)
        {
            TextBox t = Ui.Get<TextBox>(f, box);
            // The key press is raised before Text changes and always carries '1', whatever the
            // text is. Leave is raised after, so handlers that check on leaving see the complete
            // new text.
            Raise(t, "OnKeyPress", new KeyPressEventArgs('1'));
            t.Text = text;
            Raise(t, "OnLeave", EventArgs.Empty);
        }

        static void Click(A12DForm f, string button)
        {
            Ui.Get<Button>(f, button).PerformClick();
        }

        static DataTable Table(A12DForm f, string name)
        {
            return Ui.Field<DataTable>(f, name);
        }

        /// <summary>Edits a grid cell as a user does: begins the edit, types, ends it.</summary>
        static void EditCell(A12DForm f, string grid, int row, int column, string text)
        {
            DataGridView g = Ui.Get<DataGridView>(f, grid);
            // The cell is made current first because BeginEdit works on the current cell. Without
            // it, EditingControl would stay null and the Raise below would throw.
            g.CurrentCell = g.Rows[row].Cells[column];
            g.BeginEdit(true);
            Raise(g.EditingControl, "OnKeyPress", new KeyPressEventArgs('1'));
            g.EditingControl.Text = text;
            // EndEdit commits the edited text to the cell, which raises the grid's validation and
            // end-edit events that the form reacts to.
            g.EndEdit();
        }

        static string[] Items(A12DForm f, string box)
        {
            Control c = Ui.Get<Control>(f, box);
            // Only a ListBox or a ComboBox is accepted, and anything else makes the ComboBox cast
            // throw. Both Items collections implement IList, so one query reads either, returning
            // each item's ToString().
            System.Collections.IList items = c is ListBox ? (System.Collections.IList)((ListBox)c).Items : ((ComboBox)c).Items;
            return items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Flattens the tree depth first, each node before its children, at every level. It
            // recurses over all nodes whether or not they are expanded.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        [Fact]
        public void FileNewOpensTheEditor()
        {
            Ui.Run(() =>
            {
                Lan_Select.LANGUAGE_SEL = Lan_Select.LanguageEN;
                // The mode is set before MainForm is created. The dialog handler below relies on
                // "A12D UHF" being one of the models offered.
                Lan_Select.MFCPSMode = "A10D & A12D";
                MainForm main = new MainForm();
                main.Show();
                // Given the model-selection dialog, the handler picks the A12D UHF model and
                // presses OK, as a user would.
                Ui.OnDialog = dialog =>
                {
                    Ui.Get<ListBox>(dialog, "listBox_ModelSelect").SelectedItem = "A12D UHF";
                    Ui.Get<Button>(dialog, "button_ModelOK").PerformClick();
                };
                ((ToolStripMenuItem)Ui.Get<MenuStrip>(main, "menuStrip1").Items[0]).DropDownItems[0].PerformClick();

                A12DForm a12d = Ui.Open<A12DForm>();
                Assert.Same(main, a12d.MdiParent);
                // The editor must also be in A12DFormArry;
                // ClosingAsksToSaveUnlessTheMainWindowCloses checks that closing removes it again.
                Assert.Contains(a12d, main.A12DFormArry);
                Assert.Equal("A12D", Ui.Get<TextBox>(a12d, "textBox_ModelName").Text);
            });
        }

        [Theory]
        [InlineData(Lan_Select.LanguageEN, "Channels", "Add")]
        [InlineData(Lan_Select.LanguageCN, "信道信息", "添加")]
        public void EveryPageOpensFromTheTreeInItsLanguage(int language, string channels, string add)
        {
            Ui.Run(() =>
            {
                A12DForm f = Open(language);
                // Each pair is a tree node key and the panel that must become visible when that
                // node is selected. CH40 checks a channel node deep in the tree.
                var pages = new[] {
                    ("RadioInfo", "panel_RadioInfo"), ("BasicPara", "panel_BasicPara"), ("ToneLed", "panel_BPToneLed"),
                    ("ScanList2", "panel_Scan"), ("ProgramKey", "panel_ProgKey"), ("CFBasicSetting", "panel_CFBasicSetting"),
                    ("DigitalContact", "panel_DigitalContact"), ("RecGroup", "panel_RecGroup"), ("SMSSetting", "panel_SMSSetting"),
                    ("CH40", "panel_ChanInfo"), ("UserDefPL", "panel_UserDefPL") };
                foreach (var (node, panel) in pages)
                {
                    TreeNode n = Page(f, node);
                    Assert.True(Ui.Get<Panel>(f, panel).Visible, node);
                    // The heading label takes the selected node's text, whatever the language.
                    Assert.Equal(n.Text, Ui.Get<Label>(f, "label_TreeName").Text);
                }
                // CH40 was the last page visited, so the name box shows channel 40's default name,
                // which is the same in both languages.
                Assert.Equal("信道 40", Ui.Get<TextBox>(f, "textBox_CHName").Text);
                // Top-level node 5 is the channel group, and its text is the language check for
                // the tree.
                Assert.Equal(channels, Ui.Get<TreeView>(f, "treeView1").Nodes[5].Text);
                Assert.Equal(add, Ui.Get<Button>(f, "button_ContactAdd").Text);
                if (language == Lan_Select.LanguageEN)
                {
                    // Collects the pages inside panel_Show, their children, and one more level
                    // below. It keeps only controls with visible captions: labels, ButtonBase
                    // controls (buttons, check boxes, radio buttons) and group boxes.
                    Control[] all = Ui.Get<Panel>(f, "panel_Show").Controls.Cast<Control>()
                        .SelectMany(p => p.Controls.Cast<Control>()).SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>()))
                        .Where(c => c is Label || c is ButtonBase || c is GroupBox).ToArray();
                    // NotEmpty keeps the next check from passing when nothing at all was
                    // collected.
                    Assert.NotEmpty(all);
                    // 0x4E00–0x9FFF is the Unicode CJK Unified Ideographs block, so no English
                    // caption may contain a Chinese character.
                    Assert.DoesNotContain(all, c => c.Text.Any(ch => ch >= 0x4E00 && ch <= 0x9FFF));
                    Ui.Get<TreeView>(f, "treeView1").ExpandAll();
                    // Nodes walks every node at every level, so node texts nested below the top
                    // level are checked too.
                    Assert.DoesNotContain(Nodes(Ui.Get<TreeView>(f, "treeView1").Nodes), n => n.Text.Any(ch => ch >= 0x4E00 && ch <= 0x9FFF));
                }
            });
        }

        [Fact]
        public void RadioInfoNotesUnlockWithTheServicePassword()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                Page(f, "RadioInfo");
                RichTextBox notes = Ui.Get<RichTextBox>(f, "richTextBox_ServiceInfo");

                // Only Text is assigned and the box is never left, so the check must run as the
                // text changes. A wrong value keeps the notes disabled.
                Ui.Get<TextBox>(f, "textBox_ServicePWd").Text = "WRONG";
                Assert.False(notes.Enabled);
                // The test reads the accepted value from SetPasswordForm.ServicePassWord rather
                // than repeating it.
                Ui.Get<TextBox>(f, "textBox_ServicePWd").Text = SetPasswordForm.ServicePassWord;
                Assert.True(notes.Enabled);
            });
        }

        [Fact]
        public void BasicCodeplugPasswordsMustMatch()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                Page(f, "BasicPara");
                TextBox codeplug = Ui.Get<TextBox>(f, "textBox_CodePlugPWd");
                TextBox verify = Ui.Get<TextBox>(f, "textBox_VerifyPWd");
                // Focus goes codeplug, then verify, then a third box, so each password box is
                // entered and left with its text in place. The comparison therefore runs once
                // focus leaves the verify box.
                Action<string, string> enter = (first, second) =>
                {
                    codeplug.Focus();
                    codeplug.Text = first;
                    verify.Focus();
                    verify.Text = second;
                    Ui.Get<TextBox>(f, "textBox_PwOnContent").Focus();
                };

                // A mismatched pair ("1234" against "12") gives the one message shown, and both
                // boxes are emptied.
                enter("1234", "12");
                Assert.Equal(new[] { "Do not match the password you set up and recovery for the old password!" }, Ui.Messages);
                Assert.Equal("", codeplug.Text);
                Assert.Equal("", verify.Text);

                // A matching pair adds no message, so there is still one in all. The value is
                // stored in both the codeplug and the verify fields.
                enter("5678", "5678");
                Assert.Single(Ui.Messages);
                Assert.Equal("5678", f.A12D_BasicPara_Ext.str_CodeplugPW);
                Assert.Equal("5678", f.A12D_BasicPara_Ext.str_VerifyPW);
            });
        }

        [Fact]
        public void ToneAndLedSwitchesSetTheirSettings()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                Page(f, "ToneLed");

                // Unchecking each box sets its own setting to 0. The power-on flag staying at 1
                // shows that neither box touches other settings.
                Ui.Get<CheckBox>(f, "checkBox_KeyTone").Checked = false;
                Ui.Get<CheckBox>(f, "checkBox_ScanLed").Checked = false;

                Assert.Equal(0, f.A12D_Tone_LED_Ext.int_KeyTone);
                Assert.Equal(0, f.A12D_Tone_LED_Ext.int_ScanStatus);
                Assert.Equal(1, f.A12D_Tone_LED_Ext.int_PowerOn);
            });
        }
        [Fact]
        public void ChannelNameAndFrequenciesAreCheckedAndFeedTheScanLists()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                // Channels 1 and 2 start named "信道 01" and "信道 02" with frequencies, which the
                // scan list check at the end shows. CH3 is the first channel without one.
                Page(f, "CH3");

                // The name already used by channel 1 is refused, and channel 3 keeps "信道 03". A
                // frequency of 500 is out of range and the box is reset to 0.000000. The two
                // messages arrive in that order.
                Type(f, "textBox_CHName", "信道 01");
                Type(f, "textBox_RxFreq", "500");
                Assert.Equal(new[] { "Channel name already exists, the system restore last name!", "Frequency range beyond!" }, Ui.Messages);
                Assert.Equal("信道 03", f.A12_Chinfo[2].str_CHName);
                Assert.Equal("0.000000", Ui.Get<TextBox>(f, "textBox_RxFreq").Text);

                Type(f, "textBox_CHName", "Base");
                // The test expects 410.0031 to be stored as 410.003125, written with six decimals,
                // and the Tx frequency to take the same value as Rx.
                Type(f, "textBox_RxFreq", "410.0031");
                // Type index 0 is the one that enables the analog data group and disables the
                // digital one, as checked below.
                Ui.Get<ComboBox>(f, "comboBox_CHType").SelectedIndex = 0;
                // Choosing Rx tone 5 stores 5 and also sets the squelch mode to 1.
                Ui.Get<ComboBox>(f, "comboBox_RxPL").SelectedIndex = 5;
                Assert.Equal("Base", f.A12_Chinfo[2].str_CHName);
                Assert.Equal("410.003125", f.A12_Chinfo[2].str_RxFreq);
                Assert.Equal("410.003125", f.A12_Chinfo[2].str_TxFreq);
                Assert.Equal(5, f.A12_Chinfo[2].int_RxPL);
                Assert.Equal(1, f.A12_Chinfo[2].int_SquelchMode);
                Assert.True(Ui.Get<GroupBox>(f, "groupBox_AnalogData").Enabled);
                Assert.False(Ui.Get<GroupBox>(f, "groupBox_DigitalData").Enabled);

                // With a frequency, channel 3 is offered for scanning under its new name, "Base",
                // after channels 1 and 2.
                Page(f, "ScanList2");
                Assert.Equal(new[] { "信道 01", "信道 02", "Base" }, Items(f, "listBox_AvaildCH"));
            });
        }

        [Fact]
        public void ScanListsMoveChannelsInAndOutUpToSixteen()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                // Channels 3 to 16 get 420 so they can be offered to the scan list.
                for (int ch = 3; ch <= 16; ch++)
                {
                    Page(f, "CH" + ch);
                    Type(f, "textBox_RxFreq", "420");
                }
                Page(f, "ScanList1");
                ListBox members = Ui.Get<ListBox>(f, "listBox_CHMember");
                // Member index 1 holds "信道 01", as the next two assertions show.
                members.SelectedIndex = 1;
                Click(f, "button_ScanRemove");
                Assert.Contains("信道 01", Items(f, "listBox_AvaildCH"));
                Assert.DoesNotContain("信道 01", Items(f, "listBox_CHMember"));

                // Adds the first available channel until a message appears. The only message
                // expected is the 16-channel refusal. If the available list ran empty first,
                // setting SelectedIndex 0 on it would throw ArgumentOutOfRangeException and end
                // the test.
                while (Ui.Messages.Count == 0)
                {
                    Ui.Get<ListBox>(f, "listBox_AvaildCH").SelectedIndex = 0;
                    Click(f, "button_ScanAdd");
                }
                Assert.Equal("Each scan up to allow 16 channel list", Ui.Messages.Single());
                // The member list stops at exactly 16 entries.
                Assert.Equal(16, f.A12D_ScanList_Ext[0].int_CHMember_List.Count);

                // Channel numbers of two digits come back whole from a saved file.
                string path = Path.GetTempFileName();
                ((MainForm)f.MdiParent).MF_SaveFile(f, path);
                // MF_OpenFile returns the reopened editor. Both lists are compared element by
                // element and in order, with scan list 1's members and scan list 2's available
                // channels, which include channels 10 to 16.
                A12DForm opened = (A12DForm)((MainForm)f.MdiParent).MF_OpenFile(path);
                Assert.Equal(f.A12D_ScanList_Ext[0].int_CHMember_List, opened.A12D_ScanList_Ext[0].int_CHMember_List);
                Assert.Equal(f.A12D_ScanList_Ext[1].int_AvailableCH_List, opened.A12D_ScanList_Ext[1].int_AvailableCH_List);
            });
        }

        [Fact]
        public void KeysRefuseAFunctionAnotherKeyHolds()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                Page(f, "ProgramKey");
                ComboBox sb1 = Ui.Get<ComboBox>(f, "comboBox_SPSB1");

                // Choosing the function that side button 2 already holds is refused with one
                // message, and SB1 shows index 3 afterwards.
                sb1.SelectedIndex = f.A12D_ProgramKey_Ext.int_SP_SB2;
                Assert.Single(Ui.Messages);
                Assert.Equal(3, sb1.SelectedIndex);
                // Index 9 is held by no other key, so it is stored in int_SP_SB1 and no message is
                // added.
                sb1.SelectedIndex = 9;
                Assert.Equal(9, f.A12D_ProgramKey_Ext.int_SP_SB1);
                Assert.Single(Ui.Messages);
            });
        }

        [Fact]
        public void DeletingAOneTouchRowsContactLeavesNoCallTableBoxOverTheRow()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                Page(f, "ProgramKey");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_OneKeySet");
                // The grid has focus when the mode is set to 1 and the contact cell of row 1
                // becomes current. That is the state in which the call table box must show.
                grid.Focus();
                Ui.Get<ComboBox>(f, "comboBox_CallMode").SelectedIndex = 1;
                grid.CurrentCell = grid.Rows[0].Cells[1];
                ComboBox table = Ui.Get<ComboBox>(f, "comboBox_CallTable");
                Assert.True(table.Visible);

                Page(f, "DigitalContact");
                DataGridView contacts = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                // Deleting contact row 0 is expected to reset row 1's call mode to 0. On returning
                // to the page, the call table box must be hidden.
                contacts.CurrentCell = contacts.Rows[0].Cells[0];
                Ui.Get<Button>(f, "button_ContactDel").PerformClick();
                Page(f, "ProgramKey");
                Assert.Equal(0, f.A12D_OneKeySet_Ext[0].int_CallMode);
                Assert.False(table.Visible);
            });
        }

        [Fact]
        public void DigitalBasicSettingsCheckTheIds()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                Page(f, "CFBasicSetting");

                // Radio ID 0000000 is refused and 0000001 is stored. All Call ID 0123000 is
                // refused and the stored value becomes seven asterisks. Each refusal gives one
                // message.
                Type(f, "textBox_RadioID", "0000000");
                Type(f, "textBox_AllCallID", "0123000");
                Assert.Equal(2, Ui.Messages.Count);
                Assert.Equal("0000001", f.A12D_CFBasicSet_Ext.str_RadioID);
                Assert.Equal("*******", f.A12D_CFBasicSet_Ext.str_AllCallID);

                // A short ID is padded with zeros on the left to seven digits, so 4567 becomes
                // 0004567, with no new message.
                Type(f, "textBox_RadioID", "4567");
                Assert.Equal("0004567", f.A12D_CFBasicSet_Ext.str_RadioID);
                Assert.Equal(2, Ui.Messages.Count);
            });
        }

        [Fact]
        public void ContactsAddRenameDeleteAndClearReachGroupsChannelsAndOneTouch()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                Page(f, "ProgramKey");
                // The ProgramKey page is shown and pending events are processed before any contact
                // change. The CallTable_Contact checks below then cover a page that has already
                // been built.
                Application.DoEvents();
                Page(f, "DigitalContact");
                Click(f, "button_ContactAdd");
                // Two contacts exist at the start, so the first added contact takes index 2 and
                // the name Contact1.
                Assert.Equal("Contact1", f.A12D_DigitalContact_Ext[2].str_ContactName);

                // Renaming to "GRP-123", a name the first contact holds, is refused, and so is the
                // ID 0123000. That gives one message each, two in all.
                EditCell(f, "dataGridView_DigitalContact", 2, 0, "GRP-123");
                EditCell(f, "dataGridView_DigitalContact", 2, 2, "0123000");
                Assert.Equal(2, Ui.Messages.Count);
                // A valid rename reaches the RX group's available contacts, the Tx contact combo
                // and the one-touch call table.
                EditCell(f, "dataGridView_DigitalContact", 2, 0, "Team");
                Assert.Equal("Team", f.A12D_DigitalContact_Ext[2].str_ContactName);
                Assert.Contains("Team", f.A12D_CFRXGRPList_Ext[0].str_AvailableContact);
                Assert.Contains("Team", Items(f, "comboBox_TxName"));
                Assert.Contains("Team", f.A12D_ProgramKey_Ext.CallTable_Contact);

                DataGridView contacts = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                // A middle row first: the row that moves up keeps its Private Call, shown and stored.
                Click(f, "button_ContactAdd");
                ComboBox type = Ui.Get<ComboBox>(f, "comboBox_ContactType");
                // Row 3 gets type index 0. Row 2 is then deleted, so row 3 moves up to index 2.
                contacts.CurrentCell = contacts.Rows[3].Cells[1];
                type.SelectedIndex = 0;
                contacts.CurrentCell = contacts.Rows[2].Cells[1];
                Click(f, "button_ContactDel");
                // The current cell moves off the type column before the moved row is read.
                contacts.CurrentCell = contacts.Rows[2].Cells[0];
                Assert.Equal(type.Items[0], contacts.Rows[2].Cells[1].Value);
                Assert.Equal(0, f.A12D_DigitalContact_Ext[2].int_ContactType);

                contacts.CurrentCell = contacts.Rows[2].Cells[1];
                Click(f, "button_ContactDel");
                // With the type cell current: the type box then shows the type of the row the delete moved to.
                Assert.Equal(contacts.CurrentCell.Value, Ui.Get<ComboBox>(f, "comboBox_ContactType").Text);
                // Deleting "Team" removes it from every list the rename reached.
                Assert.DoesNotContain("Team", f.A12D_CFRXGRPList_Ext[0].str_AvailableContact);
                Assert.DoesNotContain("Team", Items(f, "comboBox_TxName"));
                Assert.DoesNotContain("Team", f.A12D_ProgramKey_Ext.CallTable_Contact);

                // Clear is answered Yes. It leaves only the first contact, GRP-123, in both the
                // settings list and the DataTable behind the grid, and brings the message count to
                // 3.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(f, "button_ContactClear");
                Assert.Equal(new[] { "GRP-123" }, f.A12D_DigitalContact_Ext.Select(c => c.str_ContactName));
                Assert.Equal(1, Table(f, "dt_DigitalContact").Rows.Count);
                Assert.Equal(3, Ui.Messages.Count);
            });
        }

        [Fact]
        public void RxGroupListsAddDeleteAndMoveMembers()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                Page(f, "DigitalContact");
                Click(f, "button_ContactAdd");
                Page(f, "RecGroup");

                // The first available contact, Contact1, is added to group list 1, which already
                // holds GRP-123.
                Ui.Get<ListBox>(f, "listBox_ContactAvaila").SelectedIndex = 0;
                Click(f, "button_RxGroAdd");
                Assert.Equal(new[] { "GRP-123", "Contact1" }, Items(f, "listBox_ContactMember"));
                // Removing member 0, GRP-123, makes it the only available contact again.
                Ui.Get<ListBox>(f, "listBox_ContactMember").SelectedIndex = 0;
                Click(f, "button_RxGroRemove");
                Assert.Equal(new[] { "GRP-123" }, Items(f, "listBox_ContactAvaila"));

                // The new list GroupList2 is also offered in the channel's RX group combo.
                // Deleting GroupList1 removes it from both combos.
                Click(f, "button_RxListAdd");
                Assert.Equal(new[] { "GroupList1", "GroupList2" }, Items(f, "comboBox_RxGroName"));
                Assert.Contains("GroupList2", Items(f, "comboBox_CHRxGroList"));
                Ui.Get<ComboBox>(f, "comboBox_RxGroName").SelectedIndex = 0;
                Click(f, "button_RxListDel");
                Assert.Equal(new[] { "GroupList2" }, Items(f, "comboBox_RxGroName"));
                Assert.DoesNotContain("GroupList1", Items(f, "comboBox_CHRxGroList"));
                // None of these steps may give a message.
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void MessagesAddEditDeleteAndClear()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                Page(f, "SMSSetting");
                // Two adds create two outbox entries, the second with the default text "2".
                // Editing row 0 replaces the first entry's text with "Hello".
                Click(f, "button_SMSAdd");
                Click(f, "button_SMSAdd");
                EditCell(f, "dataGridView_OutBox", 0, 0, "Hello");
                Assert.Equal(new[] { "Hello", "2" }, f.A12D_SMS_OutBox_Ext.Select(m => m.str_OutSMSContent));
                // SMS_Content mirrors the outbox from its entry 1 on, and Skip(1) leaves out entry
                // 0.
                Assert.Equal(new[] { "Hello", "2" }, f.A12D_ProgramKey_Ext.SMS_Content.Skip(1));

                // Delete leaves one entry. Clear, answered Yes, empties both the settings list and
                // the dt_OutBox table.
                Click(f, "button_SMSDelete");
                Assert.Single(f.A12D_SMS_OutBox_Ext);
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(f, "button_SMSClear");
                Assert.Empty(f.A12D_SMS_OutBox_Ext);
                Assert.Equal(0, Table(f, "dt_OutBox").Rows.Count);
            });
        }

        [Fact]
        public void ListsStopAtTheirLimits()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                Page(f, "DigitalContact");
                // The form starts with 2 contacts, so 127 adds try to reach 129. 126 succeed,
                // giving 128, and the last is refused with one message.
                for (int i = 0; i < 127; i++)
                {
                    Click(f, "button_ContactAdd");
                }
                Assert.Equal(128, f.A12D_DigitalContact_Ext.Count);
                Assert.Equal(new[] { "The contact is full!" }, Ui.Messages);

                Page(f, "RecGroup");
                // Group list 1 reaches 8 members and refuses beyond that. Each add takes available
                // index 0, and the 128 contacts leave plenty to choose from.
                for (int i = 0; i < 8; i++)
                {
                    Ui.Get<ListBox>(f, "listBox_ContactAvaila").SelectedIndex = 0;
                    Click(f, "button_RxGroAdd");
                }
                // After the starting group list, 15 adds reach 16 lists and the 16th add is
                // refused.
                for (int i = 0; i < 16; i++)
                {
                    Click(f, "button_RxListAdd");
                }
                Assert.Equal(8, f.A12D_CFRXGRPList_Ext[0].str_GroupMember.Count);
                Assert.Equal(16, f.A12D_CFRXGRPList_Ext.Count);

                Page(f, "SMSSetting");
                // The outbox starts empty, so 16 adds succeed and the 17th is refused.
                for (int i = 0; i < 17; i++)
                {
                    Click(f, "button_SMSAdd");
                }
                Assert.Equal(16, f.A12D_SMS_OutBox_Ext.Count);
                // Each limit gives exactly one message, in the order the limits were reached.
                Assert.Equal(new[] { "The contact is full!", "Each receiving set up to allow eight contact!",
                    "Most allow 16 receive group!", "Outbox is full, allow at most 16 text messages!" }, Ui.Messages);
            });
        }

        [Fact]
        public void CustomTonesAreCheckedAndNameTheToneChoices()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                Page(f, "UserDefPL");

                // 300 is out of range, so 67.0 is stored. 88.57 is cut, not rounded, to one
                // decimal, 88.5, with no new message.
                Type(f, "textBox_UDef125", "300");
                Assert.Equal("67.0", f.A12D_CustomDLDPL.str_UDef125);
                Type(f, "textBox_UDef125", "88.57");
                Assert.Equal("88.5", f.A12D_CustomDLDPL.str_UDef125);
                // Entry 125 of the Rx tone list is named after custom tone 125 and its new value.
                Assert.Equal("125 - (custom)88.5", Items(f, "comboBox_RxPL")[125]);
                Assert.Single(Ui.Messages);
            });
        }

        [Fact]
        public void TickingAZoneSetsTheWorkZone()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                TreeView tree = Ui.Get<TreeView>(f, "treeView1");
                TreeNode zone1 = tree.Nodes.Find("Zone1", true).Single();
                Assert.True(tree.Nodes.Find("AllZone", true).Single().Checked);

                zone1.Checked = true;
                // Setting Checked alone raises AfterCheck with TreeViewAction.Unknown. The event
                // is raised again by hand with ByMouse, as a click would raise it.
                Raise(tree, "OnAfterCheck", new TreeViewEventArgs(zone1, TreeViewAction.ByMouse));

                // Ticking Zone1 sets work zone 0 and unticks All Zone.
                Assert.Equal(0, f.A12D_BasicPara_Ext.int_WorkZone);
                Assert.False(tree.Nodes.Find("AllZone", true).Single().Checked);
            });
        }

        [Fact]
        public void ClosingAsksToSaveUnlessTheMainWindowCloses()
        {
            Ui.Run(() =>
            {
                A12DForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                string path = Path.GetTempFileName();
                main.MF_SaveFile(f, path);
                // The file is emptied after saving, so the count of lines in it shows whether the
                // Yes close saved again.
                File.WriteAllText(path, "");
                // Only the editor closes here, not the main window.
                MainForm.isMainFormExits = false;

                // Cancel keeps the editor open. Yes saves it to the same path, disposes it and
                // removes it from A12DFormArry.
                Ui.Answers.Enqueue(DialogResult.Cancel);
                f.Close();
                Assert.False(f.IsDisposed);
                Ui.Answers.Enqueue(DialogResult.Yes);
                f.Close();
                Assert.True(f.IsDisposed);
                Assert.Empty(main.A12DFormArry);
                // The saved file holds the parameter lines plus two: the byte length and checksum
                // lines that the A1D tests write by hand.
                Assert.Equal(main.MF_GetParaLines(f).Length + 2, File.ReadAllLines(path).Length);
                Assert.Equal(2, Ui.Messages.Count);

                A12DForm g = (A12DForm)main.MF_NewModelForm("A12D UHF");
                // With isMainFormExits true, closing a new editor adds no message, so the count
                // stays at 2.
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
                A12DForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                Page(f, "DigitalContact");
                // One of each kind of data is added: 3 contacts, a second group list with a
                // member, and two outbox messages. Channel 5 gets a frequency, SPC gets function
                // 9, and one-touch key 1 gets channel 5.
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
                Ui.Get<ComboBox>(f, "comboBox_SPC").SelectedIndex = 9;
                Ui.Get<ComboBox>(f, "comboBox_SetKeyOne").SelectedItem = "信道 05";
                Page(f, "RecGroup");
                Page(f, "ProgramKey");
                string path = Path.GetTempFileName();
                main.MF_SaveFile(f, path);

                A12DForm opened = (A12DForm)main.MF_OpenFile(path);
                Page(opened, "ProgramKey");
                // Row 1's Call Mode box shows the row's mode when the page opens.
                Assert.Equal(Ui.Get<DataGridView>(opened, "dataGridView_OneKeySet").Rows[0].Cells[0].Value, Ui.Get<ComboBox>(opened, "comboBox_CallMode").Text);
                Page(opened, "RecGroup");

                Assert.Empty(Ui.Messages);
                // The full parameter text of both editors must match, and so must the call table
                // contacts, the available channel numbers, key 1 and the outbox mirror.
                Assert.Equal(main.MF_GetParaLines(f), main.MF_GetParaLines(opened));
                Assert.Equal(f.A12D_ProgramKey_Ext.CallTable_Contact, opened.A12D_ProgramKey_Ext.CallTable_Contact);
                // 255 comes first, followed by the channels that have frequencies: 1, 2 and 5.
                Assert.Equal(new[] { 255, 1, 2, 5 }, opened.A12D_ProgramKey_Ext.int_AvailChannel_NO);
                // int_SetKey1 holds the channel number, 5, not the combo index of "信道 05", which
                // is 3 in the list 255, 1, 2, 5.
                Assert.Equal(5, opened.A12D_ProgramKey_Ext.int_SetKey1);
                Assert.Equal(f.A12D_ProgramKey_Ext.SMS_Content.Skip(1), opened.A12D_ProgramKey_Ext.SMS_Content.Skip(1));
            });
        }

        [Fact]
        public void RadioWriteThenReadGivesAnEqualEditor()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The folder is a new random path under the temp folder. Both variables are set before
            // any form is built and stay set for later tests.
            Environment.SetEnvironmentVariable("PORTCLASSLIB_FOLDER", folder);
            Environment.SetEnvironmentVariable("PORTCLASSLIB_MODEL", "A12D");
            Ui.Run(() =>
            {
                A12DForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                Page(f, "SMSSetting");
                Click(f, "button_SMSAdd");

                // MF_RadioWrite must report success, and the ProgressForm is closed before the
                // read.
                Assert.True(main.MF_RadioWrite(f));
                Ui.Open<ProgressForm>().Close();
                // The editor read back must carry the same parameter lines and be registered in
                // A12DFormArry.
                A12DForm read = (A12DForm)main.MF_RadioRead();

                Assert.Equal(main.MF_GetParaLines(f), main.MF_GetParaLines(read));
                Assert.Contains(read, main.A12DFormArry);
            });
        }

        [Fact]
        public void RecordingButtonsGoThroughTheMainWindow()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Environment.SetEnvironmentVariable("PORTCLASSLIB_FOLDER", folder);
            Environment.SetEnvironmentVariable("PORTCLASSLIB_MODEL", "A12D");
            Ui.Run(() =>
            {
                A12DForm f = Open();
                MainForm main = (MainForm)f.MdiParent;
                Page(f, "BasicPara");
                Form asked = null;
                // Whatever dialog opens is recorded and cancelled. The test only needs to see that
                // button1 showed one and that RemoveRECORDDataHead became true.
                Ui.OnDialog = dialog => { asked = dialog; dialog.DialogResult = DialogResult.Cancel; };
                Ui.Get<CheckBox>(f, "checkBox1").Checked = true;
                Click(f, "button1");
                Assert.NotNull(asked);
                Assert.True(main.RemoveRECORDDataHead);

                Button delete = Ui.Get<Button>(f, "button_DelRecord");
                Ui.Answers.Enqueue(DialogResult.Yes);
                // After Yes, the delete button is disabled at once. The loop processes events
                // until it is enabled again and fails if that takes more than 10 seconds.
                Click(f, "button_DelRecord");
                Assert.False(delete.Enabled);
                DateTime end = DateTime.Now.AddSeconds(10);
                while (!delete.Enabled && DateTime.Now < end)
                {
                    Application.DoEvents();
                }
                Assert.True(delete.Enabled);
            });
        }
    }
}
