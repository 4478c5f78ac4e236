/*
 * Drives the A5D radio editor through its controls in xUnit tests. Each test runs inside Ui.Run
 * and builds a MainForm with an A5D child through New. It then switches pages by selecting tree
 * nodes, and changes the page by setting controls or by raising their protected event methods
 * through reflection. Results are checked in three places: the visible panel, the texts collected
 * in Ui.Messages, and the parameter lines that MainForm.MF_GetParaLines produces for the child.
 * Answers to yes/no prompts are queued in Ui.Answers before the click that raises the prompt.
 * Static settings such as Lan_Select.LANGUAGE_SEL are assigned before the main window is
 * constructed.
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
    public class A5DFormTests
    {
        /// <summary>
        /// Sets the static language before constructing MainForm and shows the main window. It then
        /// asks the main window for a new "A5D UHF" child and casts it, so any other form type
        /// throws InvalidCastException here. The out parameter gives tests the parent for
        /// MF_GetParaLines, saving, opening and the A5DFormArry list. Chinese is the default
        /// language, and most expected texts in these tests are Chinese.
        /// </summary>
        static A5DForm New(out MainForm main, int language = Lan_Select.LanguageCN)
        {
            Lan_Select.LANGUAGE_SEL = language;
            main = new MainForm();
            main.Show();
            return (A5DForm)main.MF_NewModelForm("A5D UHF");
        }

        /// <summary>
        /// Selects the tree node whose key equals node, searching every level of the tree. Single
        /// throws unless exactly one node has that key, so a mistyped or duplicated key fails at
        /// this point. Setting SelectedNode raises the TreeView's select events, and the tests use
        /// that to show a page the way a click would.
        /// </summary>
        static void Page(A5DForm a5d, string node)
        {
            TreeView tree = Ui.Get<TreeView>(a5d, "treeView1");
            tree.SelectedNode = tree.Nodes.Find(node, true).Single();
        }

        // Raises a control's event the way the user's action would.
        static void Raise(Control control, string onEvent, EventArgs e)
        {
            // Looks up the named protected method on Control, such as "OnKeyPress" or "OnLeave",
            // and invokes it on the instance. Invoking through MethodInfo dispatches virtually, so
            // overrides and the attached handlers run. A name that Control lacks makes GetMethod
            // return null, and the Invoke call then throws. An args object of the wrong type makes
            // Invoke throw ArgumentException.
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        // Types the text into the box (one key press, then the text) and leaves it.
        static void Enter(TextBox box, string text)
        {
            // The key press carries the first character, or a backspace when text is empty, so key
            // handlers see a typed edit before Text changes. For example, "42" sends '4' and then
            // sets Text to "42". Leave is raised last, after Text holds the whole value, and the
            // tests check stored values only after it.
            Raise(box, "OnKeyPress", new KeyPressEventArgs(text.Length > 0 ? text[0] : '\b'));
            box.Text = text;
            Raise(box, "OnLeave", EventArgs.Empty);
        }

        static T Get<T>(A5DForm a5d, string name) where T : Control
        {
            return Ui.Get<T>(a5d, name);
        }

        static string[] Lines(MainForm main, Form child)
        {
            return main.MF_GetParaLines(child);
        }

        /// <summary>
        /// Keeps the parameter lines that start with label and takes the nth of them, counting from
        /// 0. For example, nth 2 is the third match, which channel 3's line uses. It returns the
        /// text after the label. ElementAt throws ArgumentOutOfRangeException when fewer than nth+1
        /// lines match. A label that is a prefix of another label also matches that label's lines.
        /// </summary>
        static string Line(MainForm main, Form child, string label, int nth = 0)
        {
            return Lines(main, child).Where(l => l.StartsWith(label)).ElementAt(nth).Substring(label.Length);
        }

        /// <summary>
        /// Opens the editor through the menu instead of New. MFCPSMode is set to "A5D", and the
        /// first item of the first menu is clicked. The dialog that appears is answered by the
        /// OnDialog callback, which picks "A5D UHF" and presses OK.
        /// </summary>
        [Fact]
        public void NewOpensTheA5DEditorFromTheModelList()
        {
            Ui.Run(() =>
            {
                Lan_Select.LANGUAGE_SEL = Lan_Select.LanguageCN;
                Lan_Select.MFCPSMode = "A5D";
                MainForm main = new MainForm();
                main.Show();
                // The callback is registered before the menu click so that it is in place when the
                // model dialog appears.
                Ui.OnDialog = dialog =>
                {
                    ListBox list = Ui.Get<ListBox>(dialog, "listBox_ModelSelect");
                    list.SelectedItem = "A5D UHF";
                    Ui.Get<Button>(dialog, "button_ModelOK").PerformClick();
                };
                ((ToolStripMenuItem)Ui.Get<MenuStrip>(main, "menuStrip1").Items[0]).DropDownItems[0].PerformClick();

                // The opened editor must be an MDI child of this main window and the only entry in
                // A5DFormArry. Its parameter lines must carry the mode name A5D.
                A5DForm a5d = Ui.Open<A5DForm>();
                Assert.Same(main, a5d.MdiParent);
                Assert.Equal(new[] { a5d }, main.A5DFormArry);
                Assert.Equal("A5D", Line(main, a5d, PublicClass.ModeName));
            });
        }

        /// <summary>
        /// Runs once per language. The expected tree title, squelch label and channel 1 node text
        /// come from the inline data.
        /// </summary>
        [Theory]
        [InlineData(Lan_Select.LanguageCN, "基本参数", "静噪等级:", "信道 01")]
        [InlineData(Lan_Select.LanguageEN, "Basic Parameters", "Squelch Level:", "Channel 01")]
        public void EveryTreeNodeShowsItsPageInTheLanguage(int language, string basicPara, string sqLabel, string channel1)
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main, language);
                string[,] pages = {
                    { "RadioInfo", "panel_RadioInfo" }, { "BasicPara", "panel_BasicPara" }, { "ToneLed", "panel_BPToneLed" },
                    { "ScanList1", "panel_Scan" }, { "Scan", "panel_Scan" }, { "ProgramKey", "panel_ProgKey" },
                    { "CFBasicSetting", "panel_CFBasicSetting" }, { "DigitalContact", "panel_DigitalContact" },
                    { "RecGroup", "panel_RecGroup" }, { "SMSSetting", "panel_SMSSetting" }, { "CH1", "panel_ChanInfo" },
                    { "CH16", "panel_ChanInfo" }, { "CHInfo", "panel_ChanInfo" }, { "UserDefPL", "panel_UserDefPL" } };
                // GetLength(0) is the row count, so 14 key/panel pairs are checked. Several keys
                // share a panel: ScanList1 and Scan both show panel_Scan, and CH1, CH16 and CHInfo
                // all show panel_ChanInfo.
                for (int i = 0; i < pages.GetLength(0); i++)
                {
                    Page(a5d, pages[i, 0]);
                    // Cast is needed because ControlCollection is non-generic. Visible is true
                    // only when the control and all its parents are shown, which holds because New
                    // showed the main window. The result must be exactly one name, the panel
                    // paired with the key.
                    Assert.Equal(new[] { pages[i, 1] }, Get<Panel>(a5d, "panel_Show").Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name));
                }
                Page(a5d, "BasicPara");
                Assert.Equal(basicPara, Get<Label>(a5d, "label_TreeName").Text);
                Assert.Equal(sqLabel, Get<Label>(a5d, "label_SQLevel").Text);
                Assert.Equal(channel1, Get<TreeView>(a5d, "treeView1").Nodes.Find("CH1", true).Single().Text);
                Page(a5d, "CH16");
                Assert.Equal("信道 16", Get<TextBox>(a5d, "textBox_CHName").Text);
            });
        }

        /// <summary>
        /// Any text other than SetPasswordForm.ServicePassWord leaves the service info box
        /// disabled. Only Text is assigned, with no Leave, so the box is expected to follow text
        /// changes directly.
        /// </summary>
        [Fact]
        public void TheServiceInfoUnlocksOnlyWithTheServicePassword()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "RadioInfo");
                TextBox password = Get<TextBox>(a5d, "textBox_ServicePWd");
                password.Text = "VELVEME";
                Assert.False(Get<RichTextBox>(a5d, "richTextBox_ServiceInfo").Enabled);
                password.Text = SetPasswordForm.ServicePassWord;
                Assert.True(Get<RichTextBox>(a5d, "richTextBox_ServiceInfo").Enabled);
            });
        }

        [Fact]
        public void TheCodeplugPasswordPairIsKeptWhenItMatchesAndResetWhenNot()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "BasicPara");
                TextBox codeplug = Get<TextBox>(a5d, "textBox_CodePlugPWd");
                TextBox verify = Get<TextBox>(a5d, "textBox_VerifyPWd");
                // Focus changes stand in for leaving each box. Focusing the verify box leaves the
                // codeplug box, and focusing the squelch combo leaves the verify box. Focus works
                // here only because the main window is shown.
                codeplug.Focus();
                codeplug.Text = "1234";
                verify.Focus();
                verify.Text = "1234";
                Get<ComboBox>(a5d, "comboBox_SQLevel").Focus();
                Assert.Empty(Ui.Messages);
                Assert.Equal("1234", Line(main, a5d, PublicClass.CodeplugPW));

                // Only the verify box changes, to 9999, so the pair no longer matches. On leaving
                // it the test expects one message, and both boxes and both stored passwords
                // emptied rather than set back to 1234.
                verify.Focus();
                verify.Text = "9999";
                Get<ComboBox>(a5d, "comboBox_SQLevel").Focus();

                Assert.Equal("您设置的密码不一致，恢复为旧密码！", Ui.Messages.Single());
                // Concatenating the two values checks that both are empty in one assert, because
                // "" + "" is the only way to get "".
                Assert.Equal("", codeplug.Text + verify.Text);
                Assert.Equal("", Line(main, a5d, PublicClass.CodeplugPW) + Line(main, a5d, PublicClass.VerifyPW));
            });
        }

        [Fact]
        public void TurningAllTonesOffDisablesEachToneAndIsSaved()
        {
            Ui.Run(() =>
            {
                // Clearing the Tone box must disable the dependent key tone box and store "0"
                // under Tone. The TX LED box is stored separately and also becomes "0".
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "ToneLed");
                Get<CheckBox>(a5d, "checkBox_Tone").Checked = false;
                Get<CheckBox>(a5d, "checkBox_TxLed").Checked = false;

                Assert.False(Get<CheckBox>(a5d, "checkBox_KeyTone").Enabled);
                Assert.Equal("0", Line(main, a5d, PublicClass.Tone));
                Assert.Equal("0", Line(main, a5d, PublicClass.TxLED));
            });
        }

        // Rx frequencies on channels 3..16 through the channel page make them available to scan.
        static void FillChannels(A5DForm a5d, int from, int to)
        {
            // The range is inclusive. Each channel gets 430.0 followed by the last digit of its
            // number: channel 3 gets 430.03 and channel 12 gets 430.02, so values can repeat.
            // Enter ends with Leave, so each value is stored before the next page switch.
            for (int ch = from; ch <= to; ch++)
            {
                Page(a5d, "CH" + ch);
                Enter(Get<TextBox>(a5d, "textBox_RxFreq"), "430.0" + (ch % 10));
            }
        }

        [Fact]
        public void ScanMembersMoveBothWaysUpToSixteen()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                FillChannels(a5d, 3, 16);
                Page(a5d, "ScanList1");
                ListBox available = Get<ListBox>(a5d, "listBox_AvaildCH");
                ListBox members = Get<ListBox>(a5d, "listBox_CHMember");
                // 14 is the count of channels 3 through 16. Scan list 1 starts with three members.
                Assert.Equal(14, available.Items.Count);
                Assert.Equal(3, members.Items.Count);

                // Removing the third member returns one channel to the available list, leaving 15.
                // The members left are the current-channel entry and channel 01.
                members.SelectedIndex = 2;
                Get<Button>(a5d, "button_ScanRemove").PerformClick();
                Assert.Equal(15, available.Items.Count);
                Assert.Equal(new[] { "当前信道", "信道 01" }, members.Items.Cast<string>());

                // Two members plus 14 adds reach 16, the list limit, without a message. Index 0 is
                // reselected on each pass because the available list changes after every add.
                for (int i = 0; i < 14; i++)
                {
                    available.SelectedIndex = 0;
                    Get<Button>(a5d, "button_ScanAdd").PerformClick();
                }
                Assert.Equal(16, members.Items.Count);
                Assert.Empty(Ui.Messages);
                // A 17th add is refused with one message, and the member count stays 16.
                available.SelectedIndex = 0;
                Get<Button>(a5d, "button_ScanAdd").PerformClick();

                Assert.Equal("每个扫描列表最多允许16个信道", Ui.Messages.Single());
                Assert.Equal(16, members.Items.Count);
            });
        }

        [Fact]
        public void TheAutoScanSwitchOpensTheAutoScanChannel()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                FillChannels(a5d, 3, 3);
                Page(a5d, "Scan");
                ComboBox channel = Get<ComboBox>(a5d, "comboBox_AutoScanCH");
                // The auto-scan channel combo starts disabled and the switch enables it. Its items
                // are a none entry followed by the channels that have a receive frequency, here 01
                // to 03 after channel 3 is filled.
                Assert.False(channel.Enabled);
                Get<CheckBox>(a5d, "checkBox_SAutoScan").Checked = true;

                Assert.True(channel.Enabled);
                Assert.Equal(new[] { "无", "信道 01", "信道 02", "信道 03" }, Items(a5d, "comboBox_AutoScanCH"));
                // The stored list has one comma-terminated value per combo item, including the
                // last item. The channel entries are written as 1, 2 and 3.
                Assert.Equal("255,1,2,3,", Line(main, a5d, PublicClass.SpecifiedCHlist));
            });
        }

        [Fact]
        public void AKeyFunctionTakenByAnotherKeyIsRefused()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "ProgramKey");
                ComboBox sb2 = Get<ComboBox>(a5d, "comboBox_SPSB2");
                // Side button 2 is given the function index already held by side button 1. One
                // message must appear and the combo must end at index 14. A free index, 5, is then
                // accepted and stored as the text "5", which is the combo index.
                sb2.SelectedIndex = Get<ComboBox>(a5d, "comboBox_SPSB1").SelectedIndex;

                Assert.Equal("已经有按键选择了此功能，请选择其它功能！", Ui.Messages.Single());
                Assert.Equal(14, sb2.SelectedIndex);
                sb2.SelectedIndex = 5;
                Assert.Equal("5", Line(main, a5d, PublicClass.SPSB2));
            });
        }

        [Fact]
        public void AOneTouchRowGetsACallModeAndContact()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "ProgramKey");
                DataGridView grid = Get<DataGridView>(a5d, "dataGridView_OneKeySet");
                // Row 1's Call Mode box shows the row's mode when the page opens.
                Assert.Equal(grid.Rows[0].Cells[0].Value, Get<ComboBox>(a5d, "comboBox_CallMode").Text);
                // With the grid focused, making row 3 current puts the Call Mode box over that
                // row. Choosing mode 1 must fill the row's contact cell with GRP-123 and store "1"
                // as the third callmode line, which is nth 2.
                grid.Focus();
                grid.CurrentCell = grid.Rows[2].Cells[0];
                Get<ComboBox>(a5d, "comboBox_CallMode").SelectedIndex = 1;

                Assert.Equal("GRP-123", grid.Rows[2].Cells[1].Value);
                Assert.Equal("1", Line(main, a5d, PublicClass.callmode, 2));
            });
        }

        [Fact]
        public void DeletingAOneTouchRowsContactLeavesNoCallTableBoxOverTheRow()
        {
            Ui.Run(() =>
            {
                A5DForm f = New(out MainForm main);
                Page(f, "ProgramKey");
                DataGridView grid = Ui.Get<DataGridView>(f, "dataGridView_OneKeySet");
                // One-touch row 1 gets call mode 1, and its contact cell is made current, which
                // must show the call-table combo.
                grid.Focus();
                Ui.Get<ComboBox>(f, "comboBox_CallMode").SelectedIndex = 1;
                grid.CurrentCell = grid.Rows[0].Cells[1];
                ComboBox table = Ui.Get<ComboBox>(f, "comboBox_CallTable");
                Assert.True(table.Visible);

                // Contact row 0 is deleted on the contact page. When the key page is shown again,
                // row 1's stored call mode must be back to 0 and the combo hidden.
                Page(f, "DigitalContact");
                DataGridView contacts = Ui.Get<DataGridView>(f, "dataGridView_DigitalContact");
                contacts.CurrentCell = contacts.Rows[0].Cells[0];
                Ui.Get<Button>(f, "button_ContactDel").PerformClick();
                Page(f, "ProgramKey");
                // A5D_OneKeySet_Ext is read directly from the form, not through the parameter
                // lines.
                Assert.Equal(0, f.A5D_OneKeySet_Ext[0].int_CallMode);
                Assert.False(table.Visible);
            });
        }

        [Fact]
        public void RadioAndAllCallIdsAreChecked()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "CFBasicSetting");
                // A radio ID of 42 is stored padded to seven digits, "0000042".
                Enter(Get<TextBox>(a5d, "textBox_RadioID"), "42");
                Assert.Equal("0000042", Line(main, a5d, PublicClass.RadioID));

                // All zeros is rejected as illegal and 0000042 is kept. The all-call ID 123000
                // matches a contact's number, so it is rejected too and the stored all-call ID
                // keeps its earlier value. The two messages must arrive in this order, one for
                // each rejected entry.
                Enter(Get<TextBox>(a5d, "textBox_RadioID"), "0000000");
                Enter(Get<TextBox>(a5d, "textBox_AllCallID"), "123000");

                Assert.Equal(new[] { "输入数据非法，系统恢复上一次的合法数据！", "全呼号码与联系人的号码重复，系统恢复上一次的数据！" }, Ui.Messages);
                Assert.Equal("0000042", Line(main, a5d, PublicClass.RadioID));
                Assert.Equal("*******", Line(main, a5d, PublicClass.AllCallID));
            });
        }

        static void Cell(DataGridView grid, int row, int column)
        {
            // Focuses the grid before setting the current cell so that the move arrives like a
            // user's click. Setting CurrentCell throws InvalidOperationException if the cell is
            // not visible.
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[column];
        }

        static List<string> Items(A5DForm a5d, string name)
        {
            Control control = Get<Control>(a5d, name);
            // Only a ListBox or a ComboBox works here: any other control fails the ComboBox cast.
            // Cast<string> throws if an item is not a string. ToList copies the items, so later
            // changes to the control do not change the result.
            System.Collections.IList items = control is ListBox ? (System.Collections.IList)((ListBox)control).Items : ((ComboBox)control).Items;
            return items.Cast<string>().ToList();
        }

        [Fact]
        public void AddedAndDeletedContactsReachGroupsChannelsAndOneTouchRows()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "ProgramKey");
                // Application.DoEvents processes window messages queued by showing the key page
                // before the next page switch.
                Application.DoEvents();
                Page(a5d, "DigitalContact");
                DataGridView grid = Get<DataGridView>(a5d, "dataGridView_DigitalContact");
                // Two contacts exist at the start, so the added one lands in row 3 as Contact1. It
                // must also appear in the receive-group available list, the channel Tx name combo
                // and the call-table combo.
                Get<Button>(a5d, "button_ContactAdd").PerformClick();
                Assert.Equal("Contact1", grid.Rows[2].Cells[0].Value);
                Assert.Contains("Contact1", Items(a5d, "listBox_ContactAvaila"));
                Assert.Contains("Contact1", Items(a5d, "comboBox_TxName"));
                Assert.Contains("Contact1", Items(a5d, "comboBox_CallTable"));

                // A middle row first: the row that moves up keeps its Private Call, shown and stored.
                Get<Button>(a5d, "button_ContactAdd").PerformClick();
                ComboBox type = Ui.Get<ComboBox>(a5d, "comboBox_ContactType");
                // Contact2 in row 3 gets type 0, then Contact1 in row 2 is deleted, so Contact2
                // moves up to row 2. Ui.Field reads the form's A5D_DigitalContact list by name,
                // and both the cell and entry [2] must keep type 0.
                Cell(grid, 3, 1);
                type.SelectedIndex = 0;
                Cell(grid, 2, 1);
                Get<Button>(a5d, "button_ContactDel").PerformClick();
                Cell(grid, 2, 0);
                Assert.Equal(type.Items[0], grid.Rows[2].Cells[1].Value);
                Assert.Equal(0, Ui.Field<List<PublicClass.DigitalContact>>(a5d, "A5D_DigitalContact")[2].int_ContactType);

                // A second delete on row 2 leaves the two starting rows. Contact1 must be gone
                // from the lists it had been added to.
                Cell(grid, 2, 1);
                Get<Button>(a5d, "button_ContactDel").PerformClick();
                // With the type cell current: the type box then shows the type of the row the delete moved to.
                Assert.Equal(grid.CurrentCell.Value, Ui.Get<ComboBox>(a5d, "comboBox_ContactType").Text);
                Assert.Equal(2, grid.RowCount);
                Assert.DoesNotContain("Contact1", Items(a5d, "listBox_ContactAvaila"));
                Assert.DoesNotContain("Contact1", Items(a5d, "comboBox_TxName"));

                // The Yes answer is queued before the click because the clear asks for
                // confirmation. After the clear one row is left and ContactNo is stored as 1.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Get<Button>(a5d, "button_ContactClear").PerformClick();
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("1", Line(main, a5d, PublicClass.ContactNo));
            });
        }

        [Fact]
        public void ContactsStopAt128()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "DigitalContact");
                // Two starting contacts plus 126 adds reach 128 with no message. The 129th add is
                // refused with one message, and the stored count stays 128.
                for (int i = 0; i < 126; i++)
                {
                    Get<Button>(a5d, "button_ContactAdd").PerformClick();
                }
                Assert.Empty(Ui.Messages);
                Get<Button>(a5d, "button_ContactAdd").PerformClick();

                Assert.Equal("联系人已满！", Ui.Messages.Single());
                Assert.Equal("128", Line(main, a5d, PublicClass.ContactNo));
            });
        }

        [Fact]
        public void ARenameToAnExistingNameAndASecondAllCallAreRefused()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "DigitalContact");
                DataGridView grid = Get<DataGridView>(a5d, "dataGridView_DigitalContact");
                Cell(grid, 0, 0);
                // As in Enter, a key press is raised on the editing control before its Text is
                // set. EndEdit then commits the rename of contact 0 to CALL ALL, which another
                // contact already uses, so it is refused.
                grid.BeginEdit(true);
                Raise(grid.EditingControl, "OnKeyPress", new KeyPressEventArgs('A'));
                grid.EditingControl.Text = "CALL ALL";
                grid.EndEdit();
                Cell(grid, 0, 1);
                // Type index 2 for contact 0 is refused because an all-call already exists. Name
                // GRP-123 and type "1" stay stored, and the two messages come in order.
                Get<ComboBox>(a5d, "comboBox_ContactType").SelectedIndex = 2;

                Assert.Equal(new[] { "联系人名字已经存在，系统恢复上一次的数据！", "全呼已经存在，只能选择一个全呼类型！" }, Ui.Messages);
                Assert.Equal("GRP-123", Line(main, a5d, PublicClass.ContactName));
                Assert.Equal("1", Line(main, a5d, PublicClass.ContactType));

                Cell(grid, 0, 0);
                // A rename to an unused name, GRP-9, is accepted. It must reach the stored name,
                // the Tx name combo and the receive-group member line.
                grid.BeginEdit(true);
                Raise(grid.EditingControl, "OnKeyPress", new KeyPressEventArgs('A'));
                grid.EditingControl.Text = "GRP-9";
                grid.EndEdit();
                Assert.Equal("GRP-9", Line(main, a5d, PublicClass.ContactName));
                Assert.Contains("GRP-9", Items(a5d, "comboBox_TxName"));
                Assert.Equal("GRP-9", Line(main, a5d, PublicClass.GroupMember));
            });
        }

        [Fact]
        public void ReceiveGroupsTakeUpToEightMembersAndSixteenLists()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "DigitalContact");
                // Eight adds bring the contacts to ten.
                for (int i = 0; i < 8; i++)
                {
                    Get<Button>(a5d, "button_ContactAdd").PerformClick();
                }
                Page(a5d, "RecGroup");
                ListBox available = Get<ListBox>(a5d, "listBox_ContactAvaila");
                // Receive group 1 starts with one member, so seven moves bring it to eight. An
                // eighth add is refused, and removing index 0 returns GRP-123 to the available
                // list.
                for (int i = 0; i < 7; i++)
                {
                    available.SelectedIndex = 0;
                    Get<Button>(a5d, "button_RxGroAdd").PerformClick();
                }
                Assert.Equal(8, Items(a5d, "listBox_ContactMember").Count);
                Get<Button>(a5d, "button_RxGroAdd").PerformClick();
                Get<ListBox>(a5d, "listBox_ContactMember").SelectedIndex = 0;
                Get<Button>(a5d, "button_RxGroRemove").PerformClick();
                Assert.Equal(7, Items(a5d, "listBox_ContactMember").Count);
                Assert.Contains("GRP-123", Items(a5d, "listBox_ContactAvaila"));

                // The first list plus 15 adds make 16, and the next add is refused. A delete
                // leaves 15, and a confirmed clear leaves one list. The final delete is refused
                // because one list is the minimum.
                for (int i = 0; i < 15; i++)
                {
                    Get<Button>(a5d, "button_RxListAdd").PerformClick();
                }
                Get<Button>(a5d, "button_RxListAdd").PerformClick();
                Assert.Equal(16, Items(a5d, "comboBox_RxGroName").Count);
                Get<Button>(a5d, "button_RxListDel").PerformClick();
                Assert.Equal("15", Line(main, a5d, PublicClass.RxGroListNo));
                Ui.Answers.Enqueue(DialogResult.Yes);
                Get<Button>(a5d, "button_RxListClear").PerformClick();
                Get<Button>(a5d, "button_RxListDel").PerformClick();

                // The confirmation prompt's text is recorded in Ui.Messages like the refusals, so
                // it is third of the four.
                Assert.Equal(new[] { "每个接收组最多允许8个联系人！", "最多允许16个接收组！", "是否要清除接收组列表？", "最少需要1个接收组！" }, Ui.Messages);
                Assert.Equal("1", Line(main, a5d, PublicClass.RxGroListNo));
            });
        }

        [Fact]
        public void OutboxMessagesAreAddedEditedDeletedAndCleared()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "SMSSetting");
                DataGridView outbox = Get<DataGridView>(a5d, "dataGridView_OutBox");
                // The outbox starts empty: 16 adds fill it, and the 17th is refused with one
                // message.
                for (int i = 0; i < 16; i++)
                {
                    Get<Button>(a5d, "button_SMSAdd").PerformClick();
                }
                Get<Button>(a5d, "button_SMSAdd").PerformClick();
                Assert.Equal("发件箱已满,最多允许16条短信！", Ui.Messages.Single());
                Assert.Contains("16", Items(a5d, "comboBox_SMS"));

                // Row 1 is edited to Hello, which must update the second content line and the SMS
                // combo.
                Cell(outbox, 1, 0);
                outbox.BeginEdit(true);
                Raise(outbox.EditingControl, "OnKeyPress", new KeyPressEventArgs('H'));
                outbox.EditingControl.Text = "Hello";
                outbox.EndEdit();
                Assert.Equal("Hello", Line(main, a5d, PublicClass.OutSMSContent, 1));
                Assert.Contains("Hello", Items(a5d, "comboBox_SMS"));

                // Deleting row 0 leaves 15 messages and moves Hello to the first content line.
                Cell(outbox, 0, 0);
                Get<Button>(a5d, "button_SMSDelete").PerformClick();
                Assert.Equal("15", Line(main, a5d, PublicClass.OutSMSNo));
                Assert.Equal("Hello", Line(main, a5d, PublicClass.OutSMSContent, 0));

                // A confirmed clear stores 0 messages and leaves only the none entry in the SMS
                // combo.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Get<Button>(a5d, "button_SMSClear").PerformClick();
                Assert.Equal("0", Line(main, a5d, PublicClass.OutSMSNo));
                Assert.Equal(new[] { "无" }, Items(a5d, "comboBox_SMS"));
            });
        }

        [Fact]
        public void AnSMSOverTheByteLimitIsCutBack()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "SMSSetting");
                DataGridView outbox = Get<DataGridView>(a5d, "dataGridView_OutBox");
                Get<Button>(a5d, "button_SMSAdd").PerformClick();
                Cell(outbox, 0, 0);
                outbox.BeginEdit(true);
                Control edit = outbox.EditingControl;
                // The limit is checked on key-up. 126 characters pass. 130 characters exceed the
                // 127-byte limit named in the message, and the cell must keep the earlier 126
                // characters.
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
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "CH3");
                TextBox rx = Get<TextBox>(a5d, "textBox_RxFreq");
                // 403.5262 is stored as 403.525000 for channel 3, snapped down and written with
                // six decimals. Tx takes the same value, and the channel becomes available to
                // scan.
                Enter(rx, "403.5262");
                Assert.Equal("403.525000", Line(main, a5d, PublicClass.RxFreq, 2));
                Assert.Equal("403.525000", Line(main, a5d, PublicClass.TxFreq, 2));
                Page(a5d, "ScanList1");
                Assert.Contains("信道 03", Items(a5d, "listBox_AvaildCH"));

                Page(a5d, "CH3");
                // Tx 480 is out of range, giving the first message. The name "信道 01" already
                // belongs to channel 1, giving the second. Channel type 0 disables the digital
                // data group.
                Enter(Get<TextBox>(a5d, "textBox_TxFreq"), "480");
                Enter(Get<TextBox>(a5d, "textBox_CHName"), "信道 01");
                Get<ComboBox>(a5d, "comboBox_CHType").SelectedIndex = 0;
                Assert.False(Get<GroupBox>(a5d, "groupBox_DigitalData").Enabled);
                Page(a5d, "CH1");
                // Clearing Rx on channels 1 and 2 is accepted. On channel 3 it is refused with the
                // third message, because no other channel has a receive frequency.
                Enter(Get<TextBox>(a5d, "textBox_RxFreq"), "0");
                Page(a5d, "CH2");
                Enter(Get<TextBox>(a5d, "textBox_RxFreq"), "0");
                Page(a5d, "CH3");
                Enter(Get<TextBox>(a5d, "textBox_RxFreq"), "0");

                Assert.Equal(new[] { "频率超出有效范围!", "信道名称已经存在，系统恢复上一次的名称！", "所有信道的接收频率不能全部为空!" }, Ui.Messages);
                Assert.Equal("403.525000", Line(main, a5d, PublicClass.TxFreq, 2));
                Assert.Equal("信道 03", Line(main, a5d, PublicClass.CHName, 2));
                Assert.Equal("403.525000", Line(main, a5d, PublicClass.RxFreq, 2));
                Assert.Equal("0", Line(main, a5d, PublicClass.CHType, 2));
                Page(a5d, "ScanList1");
                // Channel 1 lost its receive frequency, so it is no longer a scan member.
                Assert.DoesNotContain("信道 01", Items(a5d, "listBox_CHMember"));
            });
        }

        [Fact]
        public void UserTonesAreCheckedAndNameTheirToneEntries()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "UserDefPL");
                // 88.57 is stored as 88.5, so the second decimal is cut rather than rounded, since
                // rounding would give 88.6. 300 lies outside 60.0–260.0, so it is refused with one
                // message and UDef126 keeps 67.0.
                Enter(Get<TextBox>(a5d, "textBox_UDef125"), "88.57");
                Enter(Get<TextBox>(a5d, "textBox_UDef126"), "300");

                Assert.Equal("输入值超出范围，请输入60.0 ~ 260.0之间的数值！", Ui.Messages.Single());
                Assert.Equal("88.5", Line(main, a5d, PublicClass.UDef125));
                Assert.Equal("67.0", Line(main, a5d, PublicClass.UDef126));
                Page(a5d, "CH1");
                // The stored user tone names combo item 125 in channel 1's Rx tone list.
                Assert.Equal("125 - (自定义)88.5", Items(a5d, "comboBox_RxPL")[125]);
            });
        }

        [Fact]
        public void SaveThenOpenGivesAnEqualEditor()
        {
            Ui.Run(() =>
            {
                // Changes contacts, a receive group, two SMS, one-touch row 1, channels 3–5 and
                // 12, and channel 4's Tx name and Rx tone, so each section differs from the
                // defaults before saving.
                A5DForm a5d = New(out MainForm main);
                Page(a5d, "DigitalContact");
                Get<Button>(a5d, "button_ContactAdd").PerformClick();
                Get<Button>(a5d, "button_ContactAdd").PerformClick();
                Page(a5d, "RecGroup");
                Get<ListBox>(a5d, "listBox_ContactAvaila").SelectedIndex = 1;
                Get<Button>(a5d, "button_RxGroAdd").PerformClick();
                Get<Button>(a5d, "button_RxListAdd").PerformClick();
                Page(a5d, "SMSSetting");
                Get<Button>(a5d, "button_SMSAdd").PerformClick();
                Get<Button>(a5d, "button_SMSAdd").PerformClick();
                Page(a5d, "ProgramKey");
                DataGridView keys = Get<DataGridView>(a5d, "dataGridView_OneKeySet");
                Cell(keys, 0, 0);
                Get<ComboBox>(a5d, "comboBox_CallMode").SelectedIndex = 1;
                FillChannels(a5d, 3, 5);
                Page(a5d, "CH4");
                Get<ComboBox>(a5d, "comboBox_TxName").SelectedIndex = 3;
                Get<ComboBox>(a5d, "comboBox_RxPL").SelectedIndex = 20;
                FillChannels(a5d, 12, 12);
                Page(a5d, "ScanList1");
                // A GUID in the file name keeps repeated or parallel runs from sharing a file.
                string path = Path.Combine(Path.GetTempPath(), "a5d-" + Guid.NewGuid() + ".Rce");
                main.MF_SaveFile(a5d, path);

                // The file is deleted right after opening, so the opened editor must not need the
                // file any more.
                A5DForm opened = (A5DForm)main.MF_OpenFile(path);
                File.Delete(path);

                Assert.Empty(Ui.Messages);
                Assert.NotSame(a5d, opened);
                // The opened editor must give identical parameter lines and be a second entry in
                // A5DFormArry. It must also rebuild derived lists: the available scan channels,
                // the one-touch contact and the receive groups.
                Assert.Equal(Lines(main, a5d), Lines(main, opened));
                Assert.Equal(2, main.A5DFormArry.Count);
                Page(opened, "ScanList1");
                Assert.Equal(Items(a5d, "listBox_AvaildCH"), Items(opened, "listBox_AvaildCH"));
                Page(opened, "ProgramKey");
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
                A5DForm a5d = New(out MainForm main);
                string path = Path.Combine(Path.GetTempPath(), "a5d-" + Guid.NewGuid() + ".Rce");
                // The first save creates the file. The added contact then makes the editor differ
                // from it, and the answer is queued before Close.
                main.MF_SaveFile(a5d, path);
                Page(a5d, "DigitalContact");
                Get<Button>(a5d, "button_ContactAdd").PerformClick();
                Ui.Answers.Enqueue(answer);
                a5d.Close();
                // The file line is matched as the label followed by the value, the same layout
                // that Line parses.
                bool saved = File.ReadAllLines(path).Contains(PublicClass.ContactName + "Contact1");
                File.Delete(path);

                // Cancel keeps the editor visible and listed. No and Yes close it and remove it
                // from A5DFormArry, and only Yes writes Contact1 to the file.
                Assert.Equal("是否保存参数？", Ui.Messages.Single());
                Assert.Equal(staysOpen, a5d.Visible);
                Assert.Equal(left, main.A5DFormArry.Count);
                Assert.Equal(answer == DialogResult.Yes, saved);
            });
        }

        [Fact]
        public void NoSavePromptWhileTheMainWindowCloses()
        {
            Ui.Run(() =>
            {
                A5DForm a5d = New(out MainForm main);
                // With the static isMainFormExits flag set, Close must dispose the editor without
                // showing the save prompt.
                MainForm.isMainFormExits = true;
                a5d.Close();

                Assert.True(a5d.IsDisposed);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void WrittenToARadioAndReadBackItIsTheSameEditor()
        {
            // Both environment variables are set before the UI runs and are cleared in finally,
            // together with the temp folder, even when an assert fails.
            string folder = Path.Combine(Path.GetTempPath(), "a5d-radio-" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("PORTCLASSLIB_FOLDER", folder);
            Environment.SetEnvironmentVariable("PORTCLASSLIB_MODEL", "A5D");
            try
            {
                Ui.Run(() =>
                {
                    A5DForm a5d = New(out MainForm main);
                    Page(a5d, "SMSSetting");
                    Get<Button>(a5d, "button_SMSAdd").PerformClick();
                    // The write must report true. The progress window it leaves open is closed
                    // before the read, and the editor read back must give the same parameter
                    // lines.
                    Assert.True(main.MF_RadioWrite(a5d));
                    Ui.Open<ProgressForm>().Close();

                    A5DForm read = (A5DForm)main.MF_RadioRead();

                    Assert.Equal(Lines(main, a5d), Lines(main, read));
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
