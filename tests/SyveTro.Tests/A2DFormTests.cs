/*
 * Tests for the A2D editor window that drive it the way a user would and check what it stores.
 * Each test creates a MainForm and opens an A2D UHF editor through New. It switches pages with
 * Page, sets control values or raises protected Control events by reflection, and then asserts on
 * control state and on MF_GetParaLines output. Line reads one value from those lines by its label
 * prefix, and nth picks a per-channel or per-row occurrence. LANGUAGE_SEL is a static setting, so
 * New assigns it before the MainForm exists. The default is the Chinese setting, which the Chinese
 * message texts asserted below depend on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SyveTro.Tests
{
    public class A2DFormTests
    {
        /// <summary>
        /// Shows the main window and asks it for a new model form by its list name. The cast throws
        /// InvalidCastException if that name yields any other form type.
        /// </summary>
        static A2DForm New(out MainForm main, int language = Lan_Select.LanguageCN)
        {
            Lan_Select.LANGUAGE_SEL = language;
            main = new MainForm();
            main.Show();
            return (A2DForm)main.MF_NewModelForm("A2D UHF");
        }

        /// <summary>
        /// Find searches the whole tree, and Single throws unless exactly one node has the key, so
        /// node keys must be unique across all levels. Selecting the node is what switches the
        /// page. The page test asserts this by checking which panel under panel_Show is visible.
        /// </summary>
        static void Page(A2DForm a2d, string node)
        {
            TreeView tree = Ui.Get<TreeView>(a2d, "treeView1");
            tree.SelectedNode = tree.Nodes.Find(node, true).Single();
        }

        // Raises a control's event the way the user's action would.
        static void Raise(Control control, string onEvent, EventArgs e)
        {
            // The method is looked up on Control with NonPublic|Instance because the On* raisers
            // are protected. Invoke dispatches virtually, so subclass overrides and attached
            // handlers run. A misspelled name makes GetMethod return null, and Invoke then throws
            // NullReferenceException.
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        // Types the text into the box (one key press, then the text) and leaves it.
        static void Enter(TextBox box, string text)
        {
            // Handlers keyed on KeyPress see a key before Text changes, and an empty text sends a
            // backspace. Leave fires after the new Text is in place. For example, Enter(box, "42")
            // raises KeyPress '4', sets Text to "42" and then raises Leave, where the radio ID
            // test sees the value stored padded.
            Raise(box, "OnKeyPress", new KeyPressEventArgs(text.Length > 0 ? text[0] : '\b'));
            box.Text = text;
            Raise(box, "OnLeave", EventArgs.Empty);
        }

        static T Get<T>(A2DForm a2d, string name) where T : Control
        {
            return Ui.Get<T>(a2d, name);
        }

        static string[] Lines(MainForm main, Form child)
        {
            return main.MF_GetParaLines(child);
        }

        static string Line(MainForm main, Form child, string label, int nth = 0)
        {
            // Keeps only lines that begin with the label, takes the nth match (zero-based), and
            // returns what follows the label. ElementAt throws ArgumentOutOfRangeException when
            // there are fewer matches. For example, with nth 2 the third RxFreq line is read,
            // which the channel tests treat as channel 3.
            return Lines(main, child).Where(l => l.StartsWith(label)).ElementAt(nth).Substring(label.Length);
        }

        [Fact]
        public void NewOpensTheA2DEditorFromTheModelList()
        {
            Ui.Run(() =>
            {
                Lan_Select.LANGUAGE_SEL = Lan_Select.LanguageCN;
                // Clears MFCPSMode before the window is built, so this test does not depend on a
                // value left by an earlier test in the process.
                Lan_Select.MFCPSMode = null;
                MainForm main = new MainForm();
                main.Show();
                // This handler picks the A2D UHF entry in the model list and confirms with OK.
                // That is the choice the menu command's model dialog needs to make before an
                // editor can open.
                Ui.OnDialog = dialog =>
                {
                    ListBox list = Ui.Get<ListBox>(dialog, "listBox_ModelSelect");
                    list.SelectedItem = "A2D UHF";
                    Ui.Get<Button>(dialog, "button_ModelOK").PerformClick();
                };
                ((ToolStripMenuItem)Ui.Get<MenuStrip>(main, "menuStrip1").Items[0]).DropDownItems[0].PerformClick();

                // The editor must be an MDI child of this main window, and the main window must
                // track exactly this one A2D editor.
                A2DForm a2d = Ui.Open<A2DForm>();
                Assert.Same(main, a2d.MdiParent);
                Assert.Equal(new[] { a2d }, main.A2DFormArry);
                Assert.Equal("A2D", Line(main, a2d, PublicClass.ModeName));
            });
        }

        [Theory]
        [InlineData(Lan_Select.LanguageCN, "基本参数", "静噪等级:", "信道 01")]
        [InlineData(Lan_Select.LanguageEN, "Basic Parameters", "Squelch Level:", "Channel 01")]
        public void EveryTreeNodeShowsItsPageInTheLanguage(int language, string basicPara, string sqLabel, string channel1)
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main, language);
                // Each row maps a tree node key to the one panel that must be the only visible
                // child of panel_Show. ScanList1 and Scan share panel_Scan, and CH1, CH16 and
                // CHInfo share panel_ChanInfo.
                string[,] pages = {
                    { "RadioInfo", "panel_RadioInfo" }, { "BasicPara", "panel_BasicPara" }, { "ToneLed", "panel_BPToneLed" },
                    { "ScanList1", "panel_Scan" }, { "Scan", "panel_Scan" }, { "ProgKey", "panel_ProgKey" },
                    { "CFBasicSetting", "panel_CFBasicSetting" }, { "DigitalContact", "panel_DigitalContact" },
                    { "RecGroup", "panel_RecGroup" }, { "SMSSetting", "panel_SMSSetting" }, { "CH1", "panel_ChanInfo" },
                    { "CH16", "panel_ChanInfo" }, { "CHInfo", "panel_ChanInfo" }, { "UserDefPL", "panel_UserDefPL" } };
                for (int i = 0; i < pages.GetLength(0); i++)
                {
                    Page(a2d, pages[i, 0]);
                    Assert.Equal(new[] { pages[i, 1] }, Get<Panel>(a2d, "panel_Show").Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name));
                }
                Page(a2d, "BasicPara");
                Assert.Equal(basicPara, Get<Label>(a2d, "label_TreeName").Text);
                Assert.Equal(sqLabel, Get<Label>(a2d, "label_SQLevel").Text);
                Assert.Equal(channel1, Get<TreeView>(a2d, "treeView1").Nodes.Find("CH1", true).Single().Text);
                Page(a2d, "CH16");
                // This value is the same for both languages. Only the tree node text for channels
                // follows the language, while the channel name box on CH16 shows the Chinese
                // default either way.
                Assert.Equal("信道 16", Get<TextBox>(a2d, "textBox_CHName").Text);
            });
        }

        [Fact]
        public void TheServiceInfoUnlocksOnlyWithTheServicePassword()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "RadioInfo");
                TextBox password = Get<TextBox>(a2d, "textBox_ServicePWd");
                // A wrong password is set first so the assertion shows the box stays disabled.
                // Only SetPasswordForm.ServicePassWord enables it. Only Text is set here and no
                // Leave is raised, so the check must run when the text changes.
                password.Text = "VELVEME";
                Assert.False(Get<RichTextBox>(a2d, "richTextBox_ServiceInfo").Enabled);
                password.Text = SetPasswordForm.ServicePassWord;
                Assert.True(Get<RichTextBox>(a2d, "richTextBox_ServiceInfo").Enabled);
            });
        }

        [Fact]
        public void TheCodeplugPasswordPairIsKeptWhenItMatchesAndResetWhenNot()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "BasicPara");
                TextBox codeplug = Get<TextBox>(a2d, "textBox_CodePlugPWd");
                TextBox verify = Get<TextBox>(a2d, "textBox_VerifyPWd");
                // Focus moves box to box and then to the squelch combo, so whatever runs when each
                // password box loses focus sees the pair in this order.
                codeplug.Focus();
                codeplug.Text = "1234";
                verify.Focus();
                verify.Text = "1234";
                Get<ComboBox>(a2d, "comboBox_SQLevel").Focus();
                Assert.Empty(Ui.Messages);
                // A matching pair leaves the message list empty and stores the code plug password
                // as it was typed.
                Assert.Equal("1234", Line(main, a2d, PublicClass.CodeplugPW));

                verify.Focus();
                verify.Text = "9999";
                Get<ComboBox>(a2d, "comboBox_SQLevel").Focus();

                Assert.Equal("您设置的密码不一致，恢复为旧密码！", Ui.Messages.Single());
                // After a mismatch, the asserted result is that both boxes and both stored lines
                // are empty, not the earlier 1234.
                Assert.Equal("", codeplug.Text + verify.Text);
                Assert.Equal("", Line(main, a2d, PublicClass.CodeplugPW) + Line(main, a2d, PublicClass.VerifyPW));
            });
        }

        [Fact]
        public void TurningAllTonesOffDisablesEachToneAndIsSaved()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "ToneLed");
                Get<CheckBox>(a2d, "checkBox_Tone").Checked = false;
                Get<CheckBox>(a2d, "checkBox_TxLed").Checked = false;

                // Turning off the master tone box disables the per-key tone box. Tone and TxLED
                // are both stored as "0".
                Assert.False(Get<CheckBox>(a2d, "checkBox_KeyTone").Enabled);
                Assert.Equal("0", Line(main, a2d, PublicClass.Tone));
                Assert.Equal("0", Line(main, a2d, PublicClass.TxLED));
            });
        }

        // Rx frequencies on channels 3..16 through the channel page make them available to scan.
        static void FillChannels(A2DForm a2d, int from, int to)
        {
            // Each channel gets the Rx text "430.0" followed by the last digit of the channel
            // number. For example, channel 3 gives 430.03, 12 gives 430.02 and 10 gives 430.00, so
            // channels ten apart share a frequency.
            for (int ch = from; ch <= to; ch++)
            {
                Page(a2d, "CH" + ch);
                Enter(Get<TextBox>(a2d, "textBox_RxFreq"), "430.0" + (ch % 10));
            }
        }

        [Fact]
        public void ScanMembersMoveBothWaysUpToSixteen()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                FillChannels(a2d, 3, 16);
                Page(a2d, "ScanList1");
                ListBox available = Get<ListBox>(a2d, "listBox_AvaildCH");
                ListBox members = Get<ListBox>(a2d, "listBox_CHMember");
                // Filling channels 3 to 16 makes 14 channels available. The list starts with three
                // members, and the first two are asserted just below.
                Assert.Equal(14, available.Items.Count);
                Assert.Equal(3, members.Items.Count);

                // Removing the third member sends it back to available (14 + 1 = 15) and leaves
                // the current channel entry and channel 01.
                members.SelectedIndex = 2;
                Get<Button>(a2d, "button_ScanRemove").PerformClick();
                Assert.Equal(15, available.Items.Count);
                Assert.Equal(new[] { "当前信道", "信道 01" }, members.Items.Cast<string>());

                // Fourteen adds, each taking the top available entry, bring the two remaining
                // members up to 16 with no message. The next add is the one that must be refused.
                for (int i = 0; i < 14; i++)
                {
                    available.SelectedIndex = 0;
                    Get<Button>(a2d, "button_ScanAdd").PerformClick();
                }
                Assert.Equal(16, members.Items.Count);
                Assert.Empty(Ui.Messages);
                available.SelectedIndex = 0;
                Get<Button>(a2d, "button_ScanAdd").PerformClick();

                // The seventeenth add brings the one limit message, and the member count stays at
                // 16.
                Assert.Equal("每个扫描列表最多允许16个信道", Ui.Messages.Single());
                Assert.Equal(16, members.Items.Count);
            });
        }

        [Fact]
        public void AKeyFunctionTakenByAnotherKeyIsRefused()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "ProgKey");
                ComboBox sb2 = Get<ComboBox>(a2d, "comboBox_SPSB2");
                // Picking SB1's function for SB2 is refused with one message. SB2 then shows index
                // 15.
                sb2.SelectedIndex = Get<ComboBox>(a2d, "comboBox_SPSB1").SelectedIndex;

                Assert.Equal("已经有按键选择了此功能，请选择其它功能！", Ui.Messages.Single());
                Assert.Equal(15, sb2.SelectedIndex);
                // Index 19 is accepted, is stored as "19", and leaves the home key combo enabled.
                sb2.SelectedIndex = 19;
                Assert.True(Get<ComboBox>(a2d, "comboBox_HomeKey").Enabled);
                Assert.Equal("19", Line(main, a2d, PublicClass.SPSB2));
            });
        }

        [Fact]
        public void AOneTouchRowGetsACallModeAndContact()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "ProgKey");
                DataGridView grid = Get<DataGridView>(a2d, "dataGridView_OneKeySet");
                // Row 1's Call Mode box shows the row's mode when the page opens.
                Assert.Equal(grid.Rows[0].Cells[0].Value, Get<ComboBox>(a2d, "comboBox_CallMode").Text);
                grid.Focus();
                // With row 3 current, choosing call mode 1 fills that row's contact cell with
                // GRP-123 and stores "1" in the third callmode line, which is why nth is 2.
                grid.CurrentCell = grid.Rows[2].Cells[0];
                Get<ComboBox>(a2d, "comboBox_CallMode").SelectedIndex = 1;

                Assert.Equal("GRP-123", grid.Rows[2].Cells[1].Value);
                Assert.Equal("1", Line(main, a2d, PublicClass.callmode, 2));
            });
        }

        [Fact]
        public void DeletingAOneTouchRowsContactLeavesNoCallTableBoxOverTheRow()
        {
            Ui.Run(() =>
            {
                A2DForm f = New(out MainForm main);
                Page(f, "ProgKey");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_OneKeySet");
                grid.Focus();
                // The grid has focus and no cell was chosen, so call mode 1 goes to the first row.
                // Moving to its contact cell then shows the call table box.
                Ui.Get<ComboBox>(f, "comboBox_CallMode").SelectedIndex = 1;
                grid.CurrentCell = grid.Rows[0].Cells[1];
                // The box reference is kept from this point so the final check looks at the same
                // control after the pages change.
                ComboBox table = Ui.Get<ComboBox>(f, "comboBox_CallTable");
                Assert.True(table.Visible);

                Page(f, "DigitalContact");
                DataGridView contacts = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                // Deleting the first contact, which the first row had taken, must reset that row's
                // stored call mode to 0 and hide the call table box when ProgKey is shown again.
                contacts.CurrentCell = contacts.Rows[0].Cells[0];
                Ui.Get<Button>(f, "button_ContactDel").PerformClick();
                Page(f, "ProgKey");
                Assert.Equal(0, f.A2D_OneKeySet_Ext[0].int_CallMode);
                Assert.False(table.Visible);
            });
        }

        [Fact]
        public void RadioAndAllCallIdsAreChecked()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "CFBasicSetting");
                Enter(Get<TextBox>(a2d, "textBox_RadioID"), "42");
                // A short ID is stored left-padded with zeros to seven digits, so 42 becomes
                // 0000042.
                Assert.Equal("0000042", Line(main, a2d, PublicClass.RadioID));

                // An all-zero radio ID is refused with the first message, and the stored ID stays
                // 0000042. An all call ID of 123000 is refused as matching a contact number, and
                // its stored value stays as asserted.
                Enter(Get<TextBox>(a2d, "textBox_RadioID"), "0000000");
                Enter(Get<TextBox>(a2d, "textBox_AllCallID"), "123000");

                Assert.Equal(new[] { "输入数据非法，系统恢复上一次的合法数据！", "全呼号码与联系人的号码重复，系统恢复上一次的数据！" }, Ui.Messages);
                Assert.Equal("0000042", Line(main, a2d, PublicClass.RadioID));
                Assert.Equal("*******", Line(main, a2d, PublicClass.AllCallID));
            });
        }

        static void Cell(DataGridView grid, int row, int column)
        {
            grid.Focus();
            // Focus comes before the cell change, in the same order the tests use wherever a
            // current cell decides which editor box is shown.
            grid.CurrentCell = grid.Rows[row].Cells[column];
        }

        static List<string> Items(A2DForm a2d, string name)
        {
            Control control = Get<Control>(a2d, name);
            // A ListBox gives its items. Any other control is cast to ComboBox, so other control
            // types throw InvalidCastException. Items that are not strings throw in Cast.
            System.Collections.IList items = control is ListBox ? (System.Collections.IList)((ListBox)control).Items : ((ComboBox)control).Items;
            return items.Cast<string>().ToList();
        }

        [Fact]
        public void AddedAndDeletedContactsReachGroupsChannelsAndOneTouchRows()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "ProgKey");
                // ProgKey is shown and pending window messages are pumped before the contact page.
                // The one-touch call table assertions below therefore run with that page already
                // built.
                Application.DoEvents();
                Page(a2d, "DigitalContact");
                DataGridView grid = Get<DataGridView>(a2d, "dataGridView_DigitalContact");
                Get<Button>(a2d, "button_ContactAdd").PerformClick();
                // The editor starts with two contacts, so the first added one lands on the third
                // row as Contact1. Its name is expected in the receive group list, the channel Tx
                // name combo and the call table combo.
                Assert.Equal("Contact1", grid.Rows[2].Cells[0].Value);
                Assert.Contains("Contact1", Items(a2d, "listBox_ContactAvaila"));
                Assert.Contains("Contact1", Items(a2d, "comboBox_TxName"));
                Assert.Contains("Contact1", Items(a2d, "comboBox_CallTable"));

                // A middle row first: the row that moves up keeps its Private Call, shown and stored.
                Get<Button>(a2d, "button_ContactAdd").PerformClick();
                ComboBox type = Ui.Get<ComboBox>(a2d, "comboBox_ContactType");
                // The fourth row (Contact2) gets type 0 before the third row is deleted. After the
                // delete it has moved up to the third row, and both its shown type and its stored
                // int_ContactType must still be 0.
                Cell(grid, 3, 1);
                type.SelectedIndex = 0;
                Cell(grid, 2, 1);
                Get<Button>(a2d, "button_ContactDel").PerformClick();
                Cell(grid, 2, 0);
                Assert.Equal(type.Items[0], grid.Rows[2].Cells[1].Value);
                Assert.Equal(0, a2d.A2D_DigitalContact_Ext[2].int_ContactType);

                Cell(grid, 2, 1);
                // Deleting with the type cell current removes the moved row, which leaves two
                // rows. The type box must now show the type of the row that became current.
                Get<Button>(a2d, "button_ContactDel").PerformClick();
                // With the type cell current: the type box then shows the type of the row the delete moved to.
                Assert.Equal(grid.CurrentCell.Value, Ui.Get<ComboBox>(a2d, "comboBox_ContactType").Text);
                Assert.Equal(2, grid.RowCount);
                Assert.DoesNotContain("Contact1", Items(a2d, "listBox_ContactAvaila"));
                Assert.DoesNotContain("Contact1", Items(a2d, "comboBox_TxName"));

                Ui.Answers.Enqueue(DialogResult.Yes);
                // Clearing keeps a single contact, and ContactNo is stored as "1".
                Get<Button>(a2d, "button_ContactClear").PerformClick();
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("1", Line(main, a2d, PublicClass.ContactNo));
            });
        }

        [Fact]
        public void ContactsStopAt128()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "DigitalContact");
                // The list starts with two contacts, so 126 adds reach 128 with no message. The
                // 127th add is refused with the full message, and ContactNo stays 128.
                for (int i = 0; i < 126; i++)
                {
                    Get<Button>(a2d, "button_ContactAdd").PerformClick();
                }
                Assert.Empty(Ui.Messages);
                Get<Button>(a2d, "button_ContactAdd").PerformClick();

                Assert.Equal("联系人已满！", Ui.Messages.Single());
                Assert.Equal("128", Line(main, a2d, PublicClass.ContactNo));
            });
        }

        [Fact]
        public void ARenameToAnExistingNameAndASecondAllCallAreRefused()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "DigitalContact");
                DataGridView grid = Get<DataGridView>(a2d, "dataGridView_DigitalContact");
                Cell(grid, 0, 0);
                // A key press is raised on the editing control before the text is set, the same as
                // Enter does for boxes, so the edit reads as typed by the user.
                grid.BeginEdit(true);
                Raise(grid.EditingControl, "OnKeyPress", new KeyPressEventArgs('A'));
                grid.EditingControl.Text = "CALL ALL";
                grid.EndEdit();
                Cell(grid, 0, 1);
                // Type index 2 is an all call, and this row is refused because another contact
                // already holds one. Together with the refused rename, this makes exactly the two
                // messages asserted.
                Get<ComboBox>(a2d, "comboBox_ContactType").SelectedIndex = 2;

                Assert.Equal(new[] { "联系人名字已经存在，系统恢复上一次的数据！", "全呼已经存在，只能选择一个全呼类型！" }, Ui.Messages);
                // Both refusals leave the first contact stored as GRP-123 with type "1".
                Assert.Equal("GRP-123", Line(main, a2d, PublicClass.ContactName));
                Assert.Equal("1", Line(main, a2d, PublicClass.ContactType));

                Cell(grid, 0, 0);
                grid.BeginEdit(true);
                Raise(grid.EditingControl, "OnKeyPress", new KeyPressEventArgs('A'));
                grid.EditingControl.Text = "GRP-9";
                grid.EndEdit();
                // An accepted rename reaches the stored contact name, the channel Tx name combo
                // and the stored group member line.
                Assert.Equal("GRP-9", Line(main, a2d, PublicClass.ContactName));
                Assert.Contains("GRP-9", Items(a2d, "comboBox_TxName"));
                Assert.Equal("GRP-9", Line(main, a2d, PublicClass.GroupMember));
            });
        }

        [Fact]
        public void ReceiveGroupsTakeUpToEightMembersAndSixteenLists()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "DigitalContact");
                // Eight adds make ten contacts, so the group has enough to choose from.
                for (int i = 0; i < 8; i++)
                {
                    Get<Button>(a2d, "button_ContactAdd").PerformClick();
                }
                Page(a2d, "RecGroup");
                ListBox available = Get<ListBox>(a2d, "listBox_ContactAvaila");
                // The group already holds one member, so seven adds reach the limit of eight. The
                // eighth add is refused.
                for (int i = 0; i < 7; i++)
                {
                    available.SelectedIndex = 0;
                    Get<Button>(a2d, "button_RxGroAdd").PerformClick();
                }
                Assert.Equal(8, Items(a2d, "listBox_ContactMember").Count);
                Get<Button>(a2d, "button_RxGroAdd").PerformClick();
                // Removing the first member (GRP-123) brings the count to seven and returns it to
                // the available list.
                Get<ListBox>(a2d, "listBox_ContactMember").SelectedIndex = 0;
                Get<Button>(a2d, "button_RxGroRemove").PerformClick();
                Assert.Equal(7, Items(a2d, "listBox_ContactMember").Count);
                Assert.Contains("GRP-123", Items(a2d, "listBox_ContactAvaila"));

                // One receive list exists at the start, so fifteen adds make sixteen and the next
                // one is refused. One delete then leaves RxGroListNo at 15.
                for (int i = 0; i < 15; i++)
                {
                    Get<Button>(a2d, "button_RxListAdd").PerformClick();
                }
                Get<Button>(a2d, "button_RxListAdd").PerformClick();
                Assert.Equal(16, Items(a2d, "comboBox_RxGroName").Count);
                Get<Button>(a2d, "button_RxListDel").PerformClick();
                Assert.Equal("15", Line(main, a2d, PublicClass.RxGroListNo));
                Ui.Answers.Enqueue(DialogResult.Yes);
                // Clearing leaves one list. Deleting that last one is refused, which gives the
                // fourth message, and RxGroListNo stays 1.
                Get<Button>(a2d, "button_RxListClear").PerformClick();
                Get<Button>(a2d, "button_RxListDel").PerformClick();

                Assert.Equal(new[] { "每个接收组最多允许8个联系人！", "最多允许16个接收组！", "是否要清除接收组列表？", "最少需要1个接收组！" }, Ui.Messages);
                Assert.Equal("1", Line(main, a2d, PublicClass.RxGroListNo));
            });
        }

        [Fact]
        public void OutboxMessagesAreAddedEditedDeletedAndCleared()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "SMSSetting");
                DataGridView outbox = Get<DataGridView>(a2d, "dataGridView_OutBox");
                // The outbox starts empty, so sixteen adds fill it and the seventeenth is refused.
                // The SMS combo then lists an entry "16".
                for (int i = 0; i < 16; i++)
                {
                    Get<Button>(a2d, "button_SMSAdd").PerformClick();
                }
                Get<Button>(a2d, "button_SMSAdd").PerformClick();
                Assert.Equal("发件箱已满,最多允许16条短信！", Ui.Messages.Single());
                Assert.Contains("16", Items(a2d, "comboBox_SMS"));

                Cell(outbox, 1, 0);
                outbox.BeginEdit(true);
                Raise(outbox.EditingControl, "OnKeyPress", new KeyPressEventArgs('H'));
                // Editing the second row's text stores it as the second OutSMSContent line and
                // adds it to the SMS combo.
                outbox.EditingControl.Text = "Hello";
                outbox.EndEdit();
                Assert.Equal("Hello", Line(main, a2d, PublicClass.OutSMSContent, 1));
                Assert.Contains("Hello", Items(a2d, "comboBox_SMS"));

                Cell(outbox, 0, 0);
                // Deleting the first row brings the count to 15 and moves Hello up to be the first
                // content line.
                Get<Button>(a2d, "button_SMSDelete").PerformClick();
                Assert.Equal("15", Line(main, a2d, PublicClass.OutSMSNo));
                Assert.Equal("Hello", Line(main, a2d, PublicClass.OutSMSContent, 0));

                Ui.Answers.Enqueue(DialogResult.Yes);
                Get<Button>(a2d, "button_SMSClear").PerformClick();
                // After clearing, the count is 0 and the SMS combo holds only its single none
                // entry.
                Assert.Equal("0", Line(main, a2d, PublicClass.OutSMSNo));
                Assert.Equal(new[] { "无" }, Items(a2d, "comboBox_SMS"));
            });
        }

        [Fact]
        public void AnSMSOverTheByteLimitIsCutBack()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "SMSSetting");
                DataGridView outbox = Get<DataGridView>(a2d, "dataGridView_OutBox");
                Get<Button>(a2d, "button_SMSAdd").PerformClick();
                Cell(outbox, 0, 0);
                outbox.BeginEdit(true);
                Control edit = outbox.EditingControl;
                // 126 single-byte characters pass the check that runs on KeyUp. 130 characters go
                // over the stated limit of 127, so they bring one message and the cell falls back
                // to the last accepted 126.
                edit.Text = new string('a', 126);
                Raise(edit, "OnKeyUp", new KeyEventArgs(Keys.A));
                edit.Text = new string('a', 130);
                Raise(edit, "OnKeyUp", new KeyEventArgs(Keys.V));

                Assert.Equal("系统允许的最大字节数是：127！", Ui.Messages.Single());
                Assert.Equal(new string('a', 126), outbox.Rows[0].Cells[0].Value);
            });
        }

        [Fact]
        public void ChannelFrequenciesAreCheckedAndNamesKeptUnique()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "CH3");
                TextBox rx = Get<TextBox>(a2d, "textBox_RxFreq");
                // 403.5262 is stored as 403.525000, so the last 0.0012 is dropped. The Tx
                // frequency of that channel follows and gets the same value.
                Enter(rx, "403.5262");
                Assert.Equal("403.525000", Line(main, a2d, PublicClass.RxFreq, 2));
                Assert.Equal("403.525000", Line(main, a2d, PublicClass.TxFreq, 2));
                Page(a2d, "ScanList1");
                // A channel with an Rx frequency becomes available to scan.
                Assert.Contains("信道 03", Items(a2d, "listBox_AvaildCH"));

                Page(a2d, "CH3");
                // Tx 480 is refused as out of range. Renaming to channel 01's name is refused, and
                // the name stays "信道 03". Setting type 0 disables the digital data group.
                Enter(Get<TextBox>(a2d, "textBox_TxFreq"), "480");
                Enter(Get<TextBox>(a2d, "textBox_CHName"), "信道 01");
                Get<ComboBox>(a2d, "comboBox_CHType").SelectedIndex = 0;
                Assert.False(Get<GroupBox>(a2d, "groupBox_DigitalData").Enabled);
                Page(a2d, "CH1");
                // Zeroing Rx on channels 1 and 2 passes without a message, but the same on channel
                // 3 is refused. In a new editor, no other channel has an Rx frequency, so all Rx
                // would then be empty. Channel 3 keeps 403.525000.
                Enter(Get<TextBox>(a2d, "textBox_RxFreq"), "0");
                Page(a2d, "CH2");
                Enter(Get<TextBox>(a2d, "textBox_RxFreq"), "0");
                Page(a2d, "CH3");
                Enter(Get<TextBox>(a2d, "textBox_RxFreq"), "0");

                Assert.Equal(new[] { "频率超出有效范围!", "信道名称已经存在，系统恢复上一次的名称！", "所有信道的接收频率不能全部为空!" }, Ui.Messages);
                Assert.Equal("403.525000", Line(main, a2d, PublicClass.TxFreq, 2));
                Assert.Equal("信道 03", Line(main, a2d, PublicClass.CHName, 2));
                Assert.Equal("403.525000", Line(main, a2d, PublicClass.RxFreq, 2));
                Assert.Equal("0", Line(main, a2d, PublicClass.CHType, 2));
                Page(a2d, "ScanList1");
                // Channel 01, whose Rx is now empty, is no longer a scan member.
                Assert.DoesNotContain("信道 01", Items(a2d, "listBox_CHMember"));
            });
        }

        [Fact]
        public void UserTonesAreCheckedAndNameTheirToneEntries()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "UserDefPL");
                // 88.57 is stored as 88.5, truncated to one decimal. 300 lies outside 60.0 to
                // 260.0, so it brings one message and UDef126 keeps 67.0.
                Enter(Get<TextBox>(a2d, "textBox_UDef125"), "88.57");
                Enter(Get<TextBox>(a2d, "textBox_UDef126"), "300");

                Assert.Equal("输入值超出范围，请输入60.0 ~ 260.0之间的数值！", Ui.Messages.Single());
                Assert.Equal("88.5", Line(main, a2d, PublicClass.UDef125));
                Assert.Equal("67.0", Line(main, a2d, PublicClass.UDef126));
                Page(a2d, "CH1");
                // User tone entry 125 appears in the channel tone combo at index 125, labelled
                // with its number and the stored value.
                Assert.Equal("125 - (自定义)88.5", Items(a2d, "comboBox_RxPL")[125]);
            });
        }

        [Fact]
        public void ClickingAZoneMakesItTheWorkZone()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                TreeNode zone1 = Get<TreeView>(a2d, "treeView1").Nodes.Find("Zone1", true).Single();
                TreeNode zone2 = Get<TreeView>(a2d, "treeView1").Nodes.Find("Zone2", true).Single();
                Assert.True(zone2.Checked);
                // OnAfterCheck is raised with ByMouse without setting Checked first, so the
                // editor's own handler does the checking. Zone1 ends up checked, Zone2 unchecked,
                // and WorkZone is stored as 0.
                zone1.TreeView.GetType().GetMethod("OnAfterCheck", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(zone1.TreeView, new object[] { new TreeViewEventArgs(zone1, TreeViewAction.ByMouse) });

                Assert.True(zone1.Checked);
                Assert.False(zone2.Checked);
                Assert.Equal("0", Line(main, a2d, PublicClass.WorkZone));
            });
        }

        [Fact]
        public void SaveThenOpenGivesAnEqualEditor()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "DigitalContact");
                Get<Button>(a2d, "button_ContactAdd").PerformClick();
                Get<Button>(a2d, "button_ContactAdd").PerformClick();
                Page(a2d, "RecGroup");
                Get<ListBox>(a2d, "listBox_ContactAvaila").SelectedIndex = 1;
                Get<Button>(a2d, "button_RxGroAdd").PerformClick();
                Get<Button>(a2d, "button_RxListAdd").PerformClick();
                Page(a2d, "SMSSetting");
                Get<Button>(a2d, "button_SMSAdd").PerformClick();
                Get<Button>(a2d, "button_SMSAdd").PerformClick();
                Page(a2d, "ProgKey");
                DataGridView keys = Get<DataGridView>(a2d, "dataGridView_OneKeySet");
                Cell(keys, 0, 0);
                Get<ComboBox>(a2d, "comboBox_CallMode").SelectedIndex = 1;
                // Channels 3 to 5 and then 12 get frequencies, so the available scan list reloaded
                // from the file must show the same gap.
                FillChannels(a2d, 3, 5);
                Page(a2d, "CH4");
                Get<ComboBox>(a2d, "comboBox_TxName").SelectedIndex = 3;
                Get<ComboBox>(a2d, "comboBox_RxPL").SelectedIndex = 20;
                FillChannels(a2d, 12, 12);
                Page(a2d, "ScanList1");
                // A GUID in the file name keeps each run's file separate.
                string path = Path.Combine(Path.GetTempPath(), "a2d-" + Guid.NewGuid() + ".Rce");
                main.MF_SaveFile(a2d, path);

                A2DForm opened = (A2DForm)main.MF_OpenFile(path);
                // The file is deleted right after opening. The assertions then only use the
                // reopened editor, which must already hold everything read from the file.
                File.Delete(path);

                Assert.Empty(Ui.Messages);
                Assert.NotSame(a2d, opened);
                // Every parameter line must match, and the main window now tracks both editors.
                Assert.Equal(Lines(main, a2d), Lines(main, opened));
                Assert.Equal(2, main.A2DFormArry.Count);
                Page(opened, "ScanList1");
                Assert.Equal(Items(a2d, "listBox_AvaildCH"), Items(opened, "listBox_AvaildCH"));
                Page(opened, "ProgKey");
                Assert.Equal("GRP-123", Get<DataGridView>(opened, "dataGridView_OneKeySet").Rows[0].Cells[1].Value);
                Page(opened, "RecGroup");
                Assert.Equal(2, Items(opened, "comboBox_RxGroName").Count);
            });
        }

        [Theory]
        [InlineData(DialogResult.Cancel, true, 1)]
        [InlineData(DialogResult.No, false, 0)]
        [InlineData(DialogResult.Yes, false, 0)]
        public void ClosingAsksWhetherToSave(DialogResult answer, bool staysOpen, int left)
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                string path = Path.Combine(Path.GetTempPath(), "a2d-" + Guid.NewGuid() + ".Rce");
                // The file is saved before the contact is added, so it lacks Contact1 unless
                // closing writes it again.
                main.MF_SaveFile(a2d, path);
                Page(a2d, "DigitalContact");
                Get<Button>(a2d, "button_ContactAdd").PerformClick();
                Ui.Answers.Enqueue(answer);
                a2d.Close();
                // The file is read after Close so that a save made while closing shows up.
                // Contains checks whole lines for the exact label and name.
                bool saved = File.ReadAllLines(path).Contains(PublicClass.ContactName + "Contact1");
                File.Delete(path);

                Assert.Equal("是否保存参数？", Ui.Messages.Single());
                // Cancel keeps the editor visible and tracked. No and Yes both close it and drop
                // it from A2DFormArry, and only Yes writes Contact1.
                Assert.Equal(staysOpen, a2d.Visible);
                Assert.Equal(left, main.A2DFormArry.Count);
                Assert.Equal(answer == DialogResult.Yes, saved);
            });
        }

        [Fact]
        public void ReadRecordsPassesTheHeaderChoiceToTheMainWindow()
        {
            Ui.Run(() =>
            {
                A2DForm a2d = New(out MainForm main);
                Page(a2d, "BasicPara");
                // With checkBox1 on, button1 sets RemoveRECORDDataHead on the main window and
                // opens a dialog. The handler notes that the dialog appeared and cancels it.
                Get<CheckBox>(a2d, "checkBox1").Checked = true;
                bool asked = false;
                Ui.OnDialog = dialog => { asked = true; dialog.DialogResult = DialogResult.Cancel; };
                Get<Button>(a2d, "button1").PerformClick();

                Assert.True(main.RemoveRECORDDataHead);
                Assert.True(asked);
            });
        }

        [Fact]
        public void WrittenToARadioAndReadBackItIsTheSameEditor()
        {
            // The folder and model are set as process-wide environment variables before the run.
            // The finally block clears them and removes the folder, so later tests in the same
            // process do not see them.
            string folder = Path.Combine(Path.GetTempPath(), "a2d-radio-" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("PORTCLASSLIB_FOLDER", folder);
            Environment.SetEnvironmentVariable("PORTCLASSLIB_MODEL", "A2D");
            try
            {
                Ui.Run(() =>
                {
                    A2DForm a2d = New(out MainForm main);
                    Page(a2d, "SMSSetting");
                    Get<Button>(a2d, "button_SMSAdd").PerformClick();
                    // The write must report success. The progress window it leaves open is closed
                    // before reading back, and every parameter line of the read editor must match
                    // the written one.
                    Assert.True(main.MF_RadioWrite(a2d));
                    Ui.Open<ProgressForm>().Close();

                    A2DForm read = (A2DForm)main.MF_RadioRead();

                    Assert.Equal(Lines(main, a2d), Lines(main, read));
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("PORTCLASSLIB_FOLDER", null);
                Environment.SetEnvironmentVariable("PORTCLASSLIB_MODEL", null);
                Directory.Delete(folder, true);
            }
        }
    }
}
