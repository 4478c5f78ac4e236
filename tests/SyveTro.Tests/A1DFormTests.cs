/*
 * Tests the A1D UHF editor together with the MainForm file handling around it, then each editor
 * page. The file handling covers File > New and its window limit, the save question on closing,
 * Save, Open, Save As, the checksum and model checks, and the default parameters file. Main resets
 * the Lan_Select language, mode and window limit before each MainForm, and New asks that window
 * for an editor. Tests drive controls as a user would and check both the controls and the
 * A1D_..._Ext settings. A saved file is the MF_GetParaLines text followed by a byte length line
 * and a checksum line, and the tests that edit files or build them by hand rely on this.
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
    public class A1DFormTests
    {
        /// <summary>
        /// Language, a null mode and a limit of 3 windows are all reset before construction, so a
        /// change a test makes (the window-limit test lowers it to 1) does not reach a MainForm
        /// built later.
        /// </summary>
        static MainForm Main(int language = Lan_Select.LanguageEN)
        {
            Lan_Select.LANGUAGE_SEL = language;
            Lan_Select.MFCPSMode = null;
            Lan_Select.WindowNumber = 3;
            MainForm main = new MainForm();
            main.Show();
            return main;
        }

        static A1DForm New(MainForm main)
        {
            return (A1DForm)main.MF_NewModelForm("A1D UHF");
        }

        /// <summary>Selects the tree node of the page, as a click on it does.</summary>
        static void Page(A1DForm f, string node)
        {
            TreeView tree = Ui.Get<TreeView>(f, "treeView1");
            // Find searches every level by the node's Name. Single throws if the key is missing or
            // appears more than once.
            tree.SelectedNode = tree.Nodes.Find(node, true).Single();
        }

        /// <summary>Raises a control's event through its protected On... method.</summary>
        static void Raise(Control c, string name, EventArgs e)
        {
            // "On" is added to the name, so callers pass "KeyPress" or "Leave". The parameter type
            // is taken from e at run time.
            c.GetType().GetMethod("On" + name, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>Types the text into the box (the last key through KeyPress) and leaves it.</summary>
        static void Type(Control box, string text)
        {
            box.Text = text;
            // The key press for the last character comes after Text is set. Empty text sends a
            // backspace, '\b', instead.
            Raise(box, "KeyPress", new KeyPressEventArgs(text.Length > 0 ? text[text.Length - 1] : '\b'));
            Raise(box, "Leave", EventArgs.Empty);
        }

        static void Click(A1DForm f, string button)
        {
            Ui.Get<Button>(f, button).PerformClick();
        }

        /// <summary>Picks the file in Mono's file dialog: its file-name box and its Save or Open button.</summary>
        static void ChooseFile(Form dialog, string path)
        {
            // The file-name box is the only ComboBox whose text is empty. Single throws if none or
            // more than one matches.
            dialog.Controls.OfType<ComboBox>().Single(c => c.Text == "").Text = path;
            // Whichever of Save or Open the dialog shows is pressed, so the one helper serves both
            // Save As and Open.
            dialog.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }

        static ToolStripItem FileMenu(MainForm main, string item)
        {
            // The File menu's items are looked up by Name key, for example ToolItem_New.
            return ((ToolStripMenuItem)Ui.Get<MenuStrip>(main, "menuStrip1").Items[0]).DropDownItems[item];
        }

        static string Path(string name)
        {
            // Each test gets a fixed name, so Path("close") gives <temp>/a1d-close.Rce, and a
            // rerun writes over the same file. This method hides System.IO.Path, so the framework
            // type is named in full.
            return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "a1d-" + name + ".Rce");
        }

        #region MainForm: New, window limit, closing prompt, Save and Open

        [Fact]
        public void FileNewOpensTheA1DEditorUpToTheWindowLimit()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                // The limit drops to 1 after the main window exists, so the first New fits and the
                // second is refused.
                Lan_Select.WindowNumber = 1;
                Ui.OnDialog = dialog =>
                {
                    Ui.Get<ListBox>(dialog, "listBox_ModelSelect").SelectedItem = "A1D UHF";
                    Ui.Get<Button>(dialog, "button_ModelOK").PerformClick();
                };
                ToolStripItem fileNew = FileMenu(main, "ToolItem_New");
                fileNew.PerformClick();

                // MdiChildren.Single shows that New opened exactly one child, and A1DFormArry
                // holds only it.
                A1DForm a1d = (A1DForm)main.MdiChildren.Single();
                Assert.Equal(new[] { a1d }, main.A1DFormArry);
                Assert.Equal("A1D", Ui.Get<TextBox>(a1d, "textBox_ModelName").Text);
                Assert.Empty(Ui.Messages);

                // The second New is refused: there is still one child, and the single message
                // names the limit of 1.
                fileNew.PerformClick();
                Assert.Single(main.MdiChildren);
                Assert.Contains("allow at most 1", Ui.Messages.Single());
            });
        }

        [Fact]
        public void ClosingAsksToSaveYesSavesCancelKeepsItOpen()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A1DForm a1d = New(main);
                string path = Path("close");
                // The file is saved before the alias changes, so it holds the old alias until a
                // Yes close writes again.
                main.MF_SaveFile(a1d, path);
                Page(a1d, "CFBasicSetting");
                Type(Ui.Get<TextBox>(a1d, "textBox_RadioAlias"), "Saved Alias");

                // Cancel keeps the editor open and writes nothing. The only message is the save
                // question, and the file still lacks the new alias line.
                Ui.Answers.Enqueue(DialogResult.Cancel);
                a1d.Close();
                Assert.False(a1d.IsDisposed);
                Assert.Equal("Save the parameters?", Ui.Messages.Single());
                Assert.DoesNotContain("RadioAlias_Saved Alias", File.ReadAllLines(path));

                // Yes writes the new alias to the file the editor was saved to, closes the editor
                // and removes it from A1DFormArry.
                Ui.Answers.Enqueue(DialogResult.Yes);
                a1d.Close();
                Assert.True(a1d.IsDisposed);
                Assert.Empty(main.A1DFormArry);
                Assert.Contains("RadioAlias_Saved Alias", File.ReadAllLines(path));
            });
        }

        [Fact]
        public void ClosingTheMainWindowAsksTheExitQuestionFirstAndNoSavePrompt()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A1DForm first = New(main);
                A1DForm second = New(main);

                // No to the exit question leaves both editors open and registered, and only that
                // question is asked.
                Ui.Answers.Enqueue(DialogResult.No);
                main.Close();
                Assert.Equal("Confirm the exit the application?", Ui.Messages.Single());
                Assert.Equal(new[] { first, second }, main.A1DFormArry);
                Assert.Equal(2, main.MdiChildren.Length);

                // Yes: the editors close without asking to save (the main window is held open
                // here, as its closing ends the program).
                main.FormClosing += (sender, e) => e.Cancel = true;
                // Yes sets isMainFormExits and closes the editors without their save question, so
                // the only new message is the exit question again.
                Ui.Answers.Enqueue(DialogResult.Yes);
                main.Close();
                Assert.Equal(2, Ui.Messages.Count);
                Assert.True(MainForm.isMainFormExits);
            });
        }

        [Fact]
        public void SaveThenOpenGivesAnEqualEditor()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A1DForm a1d = New(main);
                Page(a1d, "DigitalContact");
                // One of each kind of data is added: a contact, a group list, an outbox message, a
                // frequency on CH3 and a scan add.
                Click(a1d, "button_ContactAdd");
                Page(a1d, "RecGroup");
                Click(a1d, "button_RxListAdd");
                Page(a1d, "SMSSetting");
                Click(a1d, "button_SMSAdd");
                Page(a1d, "CH3");
                Type(Ui.Get<TextBox>(a1d, "textBox_RxFreq"), "430.01");
                Page(a1d, "Scan");
                // Channel 3 is the only available channel after its frequency is set, so Add makes
                // the members 1, 2, 3.
                Click(a1d, "button_ScanAdd");
                string path = Path("equal");

                main.MF_SaveFile(a1d, path);
                A1DForm opened = (A1DForm)main.MF_OpenFile(path);

                // The reopened editor has identical parameter lines. The scan members line is
                // "CHMemberlist_" followed by numbers that each end in a comma.
                Assert.Equal(main.MF_GetParaLines(a1d), main.MF_GetParaLines(opened));
                Assert.Contains("CHMemberlist_1,2,3,", main.MF_GetParaLines(opened));
                Assert.Empty(Ui.Messages);
                // The opened editor is registered after the first one.
                Assert.Equal(new[] { a1d, opened }, main.A1DFormArry);
            });
        }

        [Fact]
        public void SaveAsAndOpenAskForTheFile()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                A1DForm a1d = New(main);
                Page(a1d, "CFBasicSetting");
                Type(Ui.Get<TextBox>(a1d, "textBox_RadioAlias"), "Menu Alias");
                string path = Path("menu");
                // The old file is deleted so the check below can only read what Save As writes.
                File.Delete(path);
                // Both dialogs get the same path: Save As writes it, and Open reads it into a
                // second editor at A1DFormArry[1].
                Ui.OnDialog = dialog => ChooseFile(dialog, path);

                FileMenu(main, "ToolItem_SaveAs").PerformClick();
                Assert.Contains("RadioAlias_Menu Alias", File.ReadAllLines(path));
                FileMenu(main, "ToolItem_Open").PerformClick();
                Assert.Equal("Menu Alias", main.A1DFormArry[1].A1D_CFBasicSet_Ext.str_RadioAlias);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void AChangedByteGivesTheChecksumWarning()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                string path = Path("changed");
                main.MF_SaveFile(New(main), path);
                // One character of the power-on text changes after saving, so the stored checksum
                // no longer matches. The file still opens with one warning, and the changed value
                // is kept.
                File.WriteAllText(path, File.ReadAllText(path).Replace("PwrOnContent_VELVEMEX", "PwrOnContent_VELVEMEY"));

                A1DForm opened = (A1DForm)main.MF_OpenFile(path);

                Assert.Equal("Data validation error！", Ui.Messages.Single());
                Assert.Equal("VELVEMEY", opened.A1D_BasicPara_Ext.str_PwrOnContent);
            });
        }

        [Fact]
        public void AFileOfNoKnownModelIsRefused()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                string path = Path("model");
                main.MF_SaveFile(New(main), path);
                // With an unknown model name, MF_OpenFile returns null and opens no window. Only
                // the saved editor remains.
                File.WriteAllText(path, File.ReadAllText(path).Replace("ModeName_A1D", "ModeName_A7D"));

                Assert.Null(main.MF_OpenFile(path));
                Assert.Single(main.MdiChildren);
                Assert.StartsWith("Could not find the corresponding matching files", Ui.Messages.Single());
            });
        }

        [Fact]
        public void AMissingDefaultFileIsWrittenFromTheDefaults()
        {
            Ui.Run(() =>
            {
                string file = System.IO.Path.Combine(Application.StartupPath, "A1D_DefaultParameters.txt");
                if (File.Exists(file))
                {
                    // ReadOnly is cleared first because File.Delete throws on a read-only file.
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                }
                MainForm main = Main();
                // With no default file present, creating an editor writes one, marked read-only.
                A1DForm first = New(main);

                Assert.True(File.Exists(file));
                Assert.True(File.GetAttributes(file).HasFlag(FileAttributes.ReadOnly));
                string[] lines = File.ReadAllLines(file);
                // Take(Length - 2) drops the two trailing byte length and checksum lines, leaving
                // exactly the editor's parameter lines.
                Assert.Equal(main.MF_GetParaLines(first), lines.Take(lines.Length - 2));

                // A second editor reads it back, checksum and all, without a warning.
                A1DForm second = New(main);
                Assert.Equal(main.MF_GetParaLines(first), main.MF_GetParaLines(second));
                Assert.Empty(Ui.Messages);
                // The file has no custom DCS lines: the second editor's DCS page shows the defaults.
                Page(second, "UserDefDPL");
                // With no custom DCS lines in the file, the DPL219 box shows the default "023".
                Assert.Equal("023", Ui.Get<TextBox>(second, "textBox_DPL219").Text);

                // A changed file is refused with a warning, and the editor takes the built-in defaults.
                File.SetAttributes(file, FileAttributes.Normal);
                // The same one-character change as in the checksum test, but a default file is
                // refused outright. One Chinese warning is given, and the third editor matches the
                // first.
                File.WriteAllText(file, File.ReadAllText(file).Replace("PwrOnContent_VELVEMEX", "PwrOnContent_VELVEMEY"));
                A1DForm third = New(main);
                // The changed file is deleted right after New, so no altered default file stays
                // beside the program.
                File.Delete(file);
                Assert.Equal("启动的参数文件可能被修改，打开失败！", Ui.Messages.Single());
                Assert.Equal(main.MF_GetParaLines(first), main.MF_GetParaLines(third));
            });
        }
        #endregion

        #region Pages

        [Theory]
        [InlineData(Lan_Select.LanguageEN, "Radio Alias:", "Channel Information", "OFF")]
        [InlineData(Lan_Select.LanguageCN, "对讲机别名:", "信道信息", "关闭")]
        public void EveryPageShowsItsTextsInTheChosenLanguage(int language, string alias, string channels, string off)
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main(language));
                TreeView tree = Ui.Get<TreeView>(a1d, "treeView1");
                // Only top-level nodes and their direct children are visited. Each selection must
                // leave exactly one panel inside panel_Show visible.
                foreach (TreeNode node in tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())))
                {
                    tree.SelectedNode = node;
                    Assert.Equal(1, Ui.Get<Panel>(a1d, "panel_Show").Controls.Cast<Control>().Count(p => p.Visible));
                }
                Assert.Equal(alias, Ui.Get<Label>(a1d, "label_RadioAlias").Text);
                // With false, Find looks only at the top level for CHInfo.
                Assert.Equal(channels, tree.Nodes.Find("CHInfo", false).Single().Text);
                // Item 0 of the TOT list is the off choice in each language.
                Assert.Equal(off, Ui.Get<ComboBox>(a1d, "comboBox_TOT").Items[0]);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void TheServicePasswordUnlocksTheServiceNote()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                TextBox password = Ui.Get<TextBox>(a1d, "textBox_ServicePWd");
                RichTextBox note = Ui.Get<RichTextBox>(a1d, "richTextBox_ServiceInfo");
                // Assigning Text is enough for the check to run. The first seven characters of the
                // password leave the note disabled, and the full value enables it.
                password.Text = "VELVEME";
                Assert.False(note.Enabled);
                password.Text = "VELVEMEX";
                Assert.True(note.Enabled);

                note.Text = "checked";
                // The note is stored when the box is left: its text, and a status of 1.
                Raise(note, "Leave", EventArgs.Empty);
                Assert.Equal("checked", a1d.A1D_RadioInfo_Ext.str_ServiceInfo);
                Assert.Equal(1, a1d.A1D_RadioInfo_Ext.int_ServInfoStatus);
            });
        }

        [Fact]
        public void TheCodeplugPasswordIsTakenWhenFocusGoesFromOneBoxToTheOther()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                Page(a1d, "BasicPara");
                TextBox codeplug = Ui.Get<TextBox>(a1d, "textBox_CodePlugPWd");
                TextBox verify = Ui.Get<TextBox>(a1d, "textBox_VerifyPWd");
                // Each box gets focus before its text is set, and focus then moves to a third box,
                // so both leave with both values in place. A matching pair gives no message.
                codeplug.Focus();
                codeplug.Text = "1234";
                verify.Focus();
                verify.Text = "1234";
                Ui.Get<TextBox>(a1d, "textBox_VoxDelayTime").Focus();

                Assert.Empty(Ui.Messages);
                Assert.Equal("1234", a1d.A1D_BasicPara_Ext.str_CodeplugPW);
            });
        }

        [Fact]
        public void MismatchedPasswordsAndAVoxDelayOutOfRangeAreReset()
        {
            Ui.Run(() =>
            {
                // On a machine whose culture writes decimals with ",", the "." typed is still one.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                A1DForm a1d = New(Main());
                Page(a1d, "BasicPara");
                // Only the first box is typed, so the empty verify box does not match. One message
                // is given, and both the box and the stored password are cleared.
                Type(Ui.Get<TextBox>(a1d, "textBox_CodePlugPWd"), "1234");
                Assert.Equal("Do not match the password you set up and recovery for the old password!", Ui.Messages.Single());
                Assert.Equal("", Ui.Get<TextBox>(a1d, "textBox_CodePlugPWd").Text);
                Assert.Equal("", a1d.A1D_BasicPara_Ext.str_CodeplugPW);

                // 25.6 is out of range, so a message is given and the box shows 2.0. Typed as "3",
                // the value is stored as "3.0", and 1.5 is kept as typed, all with "." under the
                // culture set above.
                Type(Ui.Get<TextBox>(a1d, "textBox_VoxDelayTime"), "25.6");
                Assert.Equal("Input value out of range, please input again!", Ui.Messages.Last());
                Assert.Equal("2.0", Ui.Get<TextBox>(a1d, "textBox_VoxDelayTime").Text);
                Type(Ui.Get<TextBox>(a1d, "textBox_VoxDelayTime"), "3");
                Assert.Equal("3.0", a1d.A1D_BasicPara_Ext.str_VOXDelayTime);
                Type(Ui.Get<TextBox>(a1d, "textBox_VoxDelayTime"), "1.5");
                Assert.Equal("1.5", a1d.A1D_BasicPara_Ext.str_VOXDelayTime);
                // So far only the password and range messages have appeared.
                Assert.Equal(2, Ui.Messages.Count);

                // A power-on text pasted past its 14 bytes goes back to the text it held at 13
                // bytes, "é" counting as two.
                TextBox powerOn = Ui.Get<TextBox>(a1d, "textBox_PwOnContent");
                // The first text is 13 bytes: "VELVEMEX" (8), a space (1), "12" (2) and "é" (2).
                // Adding "-+" makes 15, past the limit of 14, so the box returns to the first text
                // and a third message is given.
                powerOn.Text = "VELVEMEX 12é";
                powerOn.Text = "VELVEMEX 12é-+";
                Assert.Equal(3, Ui.Messages.Count);
                Assert.Equal("VELVEMEX 12é", powerOn.Text);
            });
        }

        [Fact]
        public void TonesAndLedsSwitchOffWithTheirOptions()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                Page(a1d, "ToneLed");
                // Turning off the master tone and all-LED options stores 0 for each and disables
                // the dependent key tone and Tx LED boxes.
                Ui.Get<CheckBox>(a1d, "checkBox_Tone").Checked = false;
                Ui.Get<CheckBox>(a1d, "checkBox_AllLed").Checked = false;

                Assert.Equal(0, a1d.A1D_Tone_LED_Ext.int_Tone);
                Assert.False(Ui.Get<CheckBox>(a1d, "checkBox_KeyTone").Enabled);
                Assert.Equal(0, a1d.A1D_Tone_LED_Ext.int_AllOn);
                Assert.False(Ui.Get<CheckBox>(a1d, "checkBox_TxLed").Enabled);
            });
        }

        [Fact]
        public void ChannelsMoveInAndOutOfTheScanList()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                Page(a1d, "Scan");
                ListBox available = Ui.Get<ListBox>(a1d, "listBox_AvaildCH");
                ListBox members = Ui.Get<ListBox>(a1d, "listBox_CHMember");
                // Scan list 1 starts with channels 1 and 2 as members and no channel available.
                Assert.Equal(new[] { "信道 01", "信道 02" }, members.Items.Cast<string>());

                // Remove takes out channel 1 and leaves members [2]. Add puts it back, and the
                // members read [1, 2] again.
                Click(a1d, "button_ScanRemove");
                Assert.Equal(new[] { "信道 01" }, available.Items.Cast<string>());
                Assert.Equal(new[] { 2 }, a1d.A1D_ScanList_Ext[0].int_CHMember_List);
                Click(a1d, "button_ScanAdd");
                Assert.Empty(available.Items);
                Assert.Equal(new[] { 1, 2 }, a1d.A1D_ScanList_Ext[0].int_CHMember_List);

                // Saved and opened, channels 10 and 11 come back whole, and Add moves the channel
                // that the selected item shows.
                foreach (string ch in new[] { "CH10", "CH11" })
                {
                    // Channels 10 and 11 get a frequency so they are offered. After save and open
                    // they read back as 10 and 11.
                    Page(a1d, ch);
                    Type(Ui.Get<TextBox>(a1d, "textBox_RxFreq"), "430.0125");
                }
                MainForm main = (MainForm)a1d.MdiParent;
                main.MF_SaveFile(a1d, Path("scan"));
                A1DForm opened = (A1DForm)main.MF_OpenFile(Path("scan"));
                Page(opened, "Scan");
                available = Ui.Get<ListBox>(opened, "listBox_AvaildCH");
                Assert.Equal(new[] { 10, 11 }, opened.A1D_ScanList_Ext[0].int_AvailableCH_List);
                // Selecting the second available item and adding must move channel 11, which
                // leaves [10].
                available.SelectedIndex = 1;
                Click(opened, "button_ScanAdd");
                Assert.Equal(new[] { 10 }, opened.A1D_ScanList_Ext[0].int_AvailableCH_List);
            });
        }

        [Fact]
        public void AKeyFunctionTakenByAnotherKeyIsRefused()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                Page(a1d, "ProgKey");
                ComboBox sideKey2 = Ui.Get<ComboBox>(a1d, "comboBox_SPSB2");
                // The function side key 1 holds is refused with the message, and both the stored
                // value and the combo go back to 14.
                sideKey2.SelectedIndex = a1d.A1D_ProgramKey_Ext.int_SP_SB1;
                Assert.Equal("It has been a key choice this function, please choose other features!", Ui.Messages.Single());
                Assert.Equal(14, a1d.A1D_ProgramKey_Ext.int_SP_SB2);
                Assert.Equal(14, sideKey2.SelectedIndex);

                // Function 5 is held by no other key and is stored.
                sideKey2.SelectedIndex = 5;
                Assert.Equal(5, a1d.A1D_ProgramKey_Ext.int_SP_SB2);
            });
        }

        [Fact]
        public void AOneTouchRowSwitchedOnCallsTheFirstContact()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                Page(a1d, "ProgKey");
                DataGridView grid = Ui.Get<DataGridView>(a1d, "dataGridView_OneKeySet");
                // Row 1's Call Mode box shows the row's mode when the page opens.
                Assert.Equal(grid.Rows[0].Cells[0].Value, Ui.Get<ComboBox>(a1d, "comboBox_CallMode").Text);
                // Moving to row 2's mode cell shows the mode box. Mode 1 stores 1 for that row and
                // fills its contact cell with the first contact, GRP-123.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                ComboBox mode = Ui.Get<ComboBox>(a1d, "comboBox_CallMode");
                Assert.True(mode.Visible);
                mode.SelectedIndex = 1;

                Assert.Equal(1, a1d.A1D_OneKeySet_Ext[1].int_CallMode);
                Assert.Equal("GRP-123", grid.Rows[1].Cells[1].Value);
            });
        }

        [Fact]
        public void DeletingAOneTouchRowsContactLeavesNoCallTableBoxOverTheRow()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                Page(a1d, "ProgKey");
                DataGridView grid = Ui.Get<DataGridView>(a1d, "dataGridView_OneKeySet");
                // The same scenario as the A12D test: mode 1 on row 1 with its contact cell
                // current shows the call table box. Deleting contact 0 resets the row's mode to 0,
                // and the box stays hidden on returning to the page.
                grid.Focus();
                Ui.Get<ComboBox>(a1d, "comboBox_CallMode").SelectedIndex = 1;
                grid.CurrentCell = grid.Rows[0].Cells[1];
                ComboBox table = Ui.Get<ComboBox>(a1d, "comboBox_CallTable");
                Assert.True(table.Visible);

                Page(a1d, "DigitalContact");
                DataGridView contacts = Ui.Get<DataGridView>(a1d, "dataGridView_DigitalContact");
                contacts.CurrentCell = contacts.Rows[0].Cells[0];
                Click(a1d, "button_ContactDel");
                Page(a1d, "ProgKey");
                Assert.Equal(0, a1d.A1D_OneKeySet_Ext[0].int_CallMode);
                Assert.False(table.Visible);
            });
        }

        [Fact]
        public void RadioIdsArePaddedAndInvalidOrRepeatedIdsRestored()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                Page(a1d, "CFBasicSetting");
                TextBox radioId = Ui.Get<TextBox>(a1d, "textBox_RadioID");
                TextBox allCallId = Ui.Get<TextBox>(a1d, "textBox_AllCallID");
                // A short ID is padded to seven digits, so 12 becomes 0000012.
                Type(radioId, "12");
                Assert.Equal("0000012", a1d.A1D_CFBasicSet_Ext.str_RadioID);

                // 5000000 is refused and the box returns to 0000012. All Call ID 0123000 repeats a
                // contact number and is stored as seven asterisks. The messages arrive in that
                // order.
                Type(radioId, "5000000");
                Assert.Equal("0000012", radioId.Text);
                Type(allCallId, "0123000");
                Assert.Equal("*******", a1d.A1D_CFBasicSet_Ext.str_AllCallID);
                Assert.Equal(new[] { "The input data is illegal, legal data of the system restore the last time!",
                    "Repeat all call number and contact number, the system restore the last data!" }, Ui.Messages);
            });
        }

        [Fact]
        public void AnAddedContactReachesGroupsChannelsAndOneTouchAndLeavesThemWhenDeleted()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                Page(a1d, "DigitalContact");
                // The new contact is the third, at index 2, named Contact1 with ID 0000001. It
                // appears in the group list's available contacts, the Tx contact list and the
                // one-touch call table.
                Click(a1d, "button_ContactAdd");
                Assert.Equal("Contact1", a1d.A1D_DigitalContact_Ext[2].str_ContactName);
                Assert.Equal("0000001", a1d.A1D_DigitalContact_Ext[2].str_ContactID);
                Assert.Contains("Contact1", a1d.A1D_CFRXGRPList[0].str_AvailableContact);
                Assert.Contains("Contact1", Ui.Get<ComboBox>(a1d, "comboBox_TxName").Items.Cast<string>());
                Assert.Contains("Contact1", a1d.A1D_ProgramKey_Ext.CallTable_Contact);

                MyDataGridView grid = Ui.Get<MyDataGridView>(a1d, "dataGridView_DigitalContact");
                // A middle row first: the row that moves up keeps its Private Call, shown and stored.
                Click(a1d, "button_ContactAdd");
                ComboBox type = Ui.Get<ComboBox>(a1d, "comboBox_ContactType");
                // Row 3 gets type index 0. Row 2 is then deleted, so row 3 moves up to index 2.
                grid.CurrentCell = grid.Rows[3].Cells[1];
                type.SelectedIndex = 0;
                grid.CurrentCell = grid.Rows[2].Cells[1];
                Click(a1d, "button_ContactDel");
                grid.CurrentCell = grid.Rows[2].Cells[0];
                Assert.Equal(type.Items[0], grid.Rows[2].Cells[1].Value);
                Assert.Equal(0, a1d.A1D_DigitalContact_Ext[2].int_ContactType);

                grid.CurrentCell = grid.Rows[2].Cells[1];
                Click(a1d, "button_ContactDel");
                // With the type cell current: the type box then shows the type of the row the delete moved to.
                Assert.Equal(grid.CurrentCell.Value, Ui.Get<ComboBox>(a1d, "comboBox_ContactType").Text);
                // The two deletes bring the list back to its two starting contacts and remove
                // Contact1 from all three places.
                Assert.Equal(2, a1d.A1D_DigitalContact_Ext.Count);
                Assert.DoesNotContain("Contact1", a1d.A1D_CFRXGRPList[0].str_AvailableContact);
                Assert.DoesNotContain("Contact1", Ui.Get<ComboBox>(a1d, "comboBox_TxName").Items.Cast<string>());
                Assert.DoesNotContain("Contact1", a1d.A1D_ProgramKey_Ext.CallTable_Contact);
            });
        }

        [Fact]
        public void ContactsStopAt128AndTheLastOneStays()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                Page(a1d, "DigitalContact");
                // Two starting contacts plus 127 adds: 126 fit, reaching 128, and the last add is
                // refused.
                for (int i = 0; i < 127; i++)
                {
                    Click(a1d, "button_ContactAdd");
                }
                Assert.Equal(128, a1d.A1D_DigitalContact_Ext.Count);
                Assert.Equal("The contact is full!", Ui.Messages.Single());

                // Clear, answered Yes, keeps only the first contact. Deleting that one is refused,
                // so one contact always remains.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(a1d, "button_ContactClear");
                Click(a1d, "button_ContactDel");
                Assert.Equal(new[] { "GRP-123" }, a1d.A1D_DigitalContact_Ext.Select(c => c.str_ContactName));
                Assert.Equal("The contact can't be empty!", Ui.Messages.Last());
            });
        }

        [Fact]
        public void RxGroupsHoldEightMembersAndSixteenLists()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                Page(a1d, "DigitalContact");
                // Eight more contacts give the group enough contacts to choose from.
                for (int i = 0; i < 8; i++)
                {
                    Click(a1d, "button_ContactAdd");
                }
                Page(a1d, "RecGroup");
                ListBox members = Ui.Get<ListBox>(a1d, "listBox_ContactMember");
                // Nine adds stop group 1 at 8 members with a single refusal message. Two removes
                // then leave 7.
                for (int i = 0; i < 9; i++)
                {
                    Click(a1d, "button_RxGroAdd");
                }
                Assert.Equal(8, members.Items.Count);
                Assert.Equal(8, a1d.A1D_CFRXGRPList[0].str_GroupMember.Count);
                Assert.Equal("Each receiving set up to allow eight contact!", Ui.Messages.Single());
                Click(a1d, "button_RxGroRemove");
                Click(a1d, "button_RxGroRemove");
                Assert.Equal(7, a1d.A1D_CFRXGRPList[0].str_GroupMember.Count);

                // Adds stop at 16 lists, the last message is the limit message, and GroupList16 is
                // offered in the channel combo.
                for (int i = 0; i < 16; i++)
                {
                    Click(a1d, "button_RxListAdd");
                }
                Assert.Equal(16, a1d.A1D_CFRXGRPList.Count);
                Assert.Equal("Most allow 16 receive group!", Ui.Messages.Last());
                Assert.Contains("GroupList16", Ui.Get<ComboBox>(a1d, "comboBox_CHRxGroList").Items.Cast<string>());

                // After Clear, Del refuses to remove the last group list.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(a1d, "button_RxListClear");
                Click(a1d, "button_RxListDel");
                Assert.Single(a1d.A1D_CFRXGRPList);
                Assert.Equal("Need at least 1 receive the group!", Ui.Messages.Last());
            });
        }

        [Fact]
        public void TheOutboxHoldsSixteenMessagesOf127Bytes()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                Page(a1d, "SMSSetting");
                // From an empty outbox, 17 adds fill 16 entries, and the 16th takes the default
                // text "16".
                for (int i = 0; i < 17; i++)
                {
                    Click(a1d, "button_SMSAdd");
                }
                Assert.Equal(16, a1d.A1D_SMS_OutBox_Ext.Count);
                Assert.Equal("16", a1d.A1D_SMS_OutBox_Ext[15].str_OutSMSContent);
                Assert.Equal("Outbox is full, allow at most 16 text messages!", Ui.Messages.Single());

                DataGridView grid = Ui.Get<DataGridView>(a1d, "dataGridView_OutBox");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.BeginEdit(true);
                // The cell is filled to 127 bytes. A further key press is marked Handled, so the
                // character is dropped and the byte-limit message is given.
                grid.EditingControl.Text = new string('a', 127);
                KeyPressEventArgs key = new KeyPressEventArgs('b');
                Raise(grid.EditingControl, "KeyPress", key);
                Assert.True(key.Handled);
                Assert.Equal("The system allows the maximum number of bytes is: 127!", Ui.Messages.Last());
                grid.EndEdit();

                // Delete takes the outbox from 16 to 15, and Clear, answered Yes, empties it.
                Click(a1d, "button_SMSDelete");
                Assert.Equal(15, a1d.A1D_SMS_OutBox_Ext.Count);
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(a1d, "button_SMSClear");
                Assert.Empty(a1d.A1D_SMS_OutBox_Ext);
            });
        }

        [Fact]
        public void InboxMessagesOfAFileAreShownDeletedAndCleared()
        {
            Ui.Run(() =>
            {
                MainForm main = Main();
                string path = Path("inbox");
                // Builds an inbox file by hand from the default lines: InSMSNo_0 becomes
                // InSMSNo_2, and two messages of three lines each are inserted after it.
                List<string> lines = main.MF_GetParaLines(New(main)).ToList();
                int inbox = lines.IndexOf("InSMSNo_0");
                lines[inbox] = "InSMSNo_2";
                lines.InsertRange(inbox + 1, new[] { "InSMSContent_hello", "InSenderID_0000009", "InSMSStatus_unread",
                    "InSMSContent_again", "InSenderID_0000009", "InSMSStatus_unread" });
                // The byte length and checksum lines are both 0. The assertions below do not look
                // at messages.
                File.WriteAllLines(path, lines.Concat(new[] { "Bytelength_0", "checkSUM_0" }));
                A1DForm a1d = (A1DForm)main.MF_OpenFile(path);
                Page(a1d, "SMSSetting");
                DataGridView grid = Ui.Get<DataGridView>(a1d, "dataGridView_InBox");
                Assert.Equal(new[] { "hello", "again" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

                // Deleting the first row leaves "again", and Clear, answered Yes, empties the
                // inbox.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Click(a1d, "button_inboxdel");
                Assert.Equal("again", a1d.A1D_SMS_InBox_Ext.Single().str_InSMSContent);
                Ui.Answers.Enqueue(DialogResult.Yes);
                Click(a1d, "button_inboxclear");
                Assert.Empty(a1d.A1D_SMS_InBox_Ext);
            });
        }

        [Fact]
        public void AChannelFrequencyIsSnappedCheckedAndOffered()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                Page(a1d, "CH3");
                TextBox rx = Ui.Get<TextBox>(a1d, "textBox_RxFreq");
                // 430.0126 is stored as 430.012500, dropping the trailing 0.0001 MHz and writing
                // six decimals. Tx takes the same value, and channel 3 becomes available for
                // scanning.
                Type(rx, "430.0126");
                Assert.Equal("430.012500", a1d.A1D_Chinfo[2].str_RxFreq);
                Assert.Equal("430.012500", a1d.A1D_Chinfo[2].str_TxFreq);
                Assert.Equal(new[] { 3 }, a1d.A1D_ScanList_Ext[0].int_AvailableCH_List);

                // 480 is out of range, so the box returns to the last value and one message is
                // given.
                Type(rx, "480");
                Assert.Equal("430.012500", rx.Text);
                Assert.Equal("Frequency range beyond!", Ui.Messages.Single());

                // The name channel 1 already has is refused, and channel 3 keeps its own.
                Type(Ui.Get<TextBox>(a1d, "textBox_CHName"), "信道 01");
                Assert.Equal("信道 03", a1d.A1D_Chinfo[2].str_CHName);
                Assert.Equal("Channel name already exists, the system restore last name!", Ui.Messages.Last());
            });
        }

        [Fact]
        public void TheLastReceiveFrequencyCannotBeCleared()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                Page(a1d, "CH2");
                // Clearing CH2's receive frequency stores 0.000000 and drops channel 2 from scan
                // list 1's members.
                Type(Ui.Get<TextBox>(a1d, "textBox_RxFreq"), "");
                Assert.Equal("0.000000", a1d.A1D_Chinfo[1].str_RxFreq);
                Assert.Equal(new[] { 1 }, a1d.A1D_ScanList_Ext[0].int_CHMember_List);

                Page(a1d, "CH1");
                // Clearing CH1 as well would leave no channel with a receive frequency, so it is
                // refused and 403.525000 is kept.
                Type(Ui.Get<TextBox>(a1d, "textBox_RxFreq"), "");
                Assert.Equal("403.525000", a1d.A1D_Chinfo[0].str_RxFreq);
                Assert.Equal("All the channel receive frequency can't for empty!", Ui.Messages.Single());
            });
        }

        [Fact]
        public void ACustomToneIsCheckedAndNamedInTheToneLists()
        {
            Ui.Run(() =>
            {
                A1DForm a1d = New(Main());
                Page(a1d, "UserDefPL");
                TextBox tone = Ui.Get<TextBox>(a1d, "textBox_UDef124");
                // 300 lies outside the range that the message names, so the box resets to 67.0.
                Type(tone, "300");
                Assert.Equal("67.0", tone.Text);
                Assert.Equal("Input value out of range, please enter a value between 60.0 ~ 260.0!", Ui.Messages.Single());

                // 88.57 is cut to 88.5, and entry 124 of the Rx tone list is named after the
                // custom tone.
                Type(tone, "88.57");
                Assert.Equal("88.5", a1d.A1D_CustomDLDPL.str_UDef124);
                Assert.Equal("124 - (custom)88.5", Ui.Get<ComboBox>(a1d, "comboBox_RxPL").Items[124]);
            });
        }
        #endregion
    }
}
