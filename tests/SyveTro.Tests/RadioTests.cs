/*
 * Tests the radio read and write and the recording commands of MainForm. Each test points the
 * environment variables PORTCLASSLIB_FOLDER and PORTCLASSLIB_MODEL at a fresh temporary folder,
 * then drives the form inside Ui.Run. Tests either seed files under folder/model or read them back
 * afterwards: state.txt, lines.txt and records. Ui answers the modal dialogs, and ProgressOK
 * dismisses the progress windows that each job leaves open.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SyveTro.Tests
{
    /// <summary>
    /// Radio > Read and Write and the recordings, through MainForm and the radio stand-in.
    /// </summary>
    public class RadioTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own empty folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "radio-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The environment variables are set here, before any MainForm is built in the test.
        /// English is selected so that the asserted message texts match.
        /// </summary>
        public RadioTests()
        {
            Environment.SetEnvironmentVariable("PORTCLASSLIB_FOLDER", folder);
            Environment.SetEnvironmentVariable("PORTCLASSLIB_MODEL", "A1D");
            Lan_Select.LANGUAGE_SEL = Lan_Select.LanguageEN;
            Lan_Select.WindowNumber = 8;
        }

        /// <summary>
        /// Clears both variables and removes the folder with everything the test wrote under it.
        /// </summary>
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PORTCLASSLIB_FOLDER", null);
            Environment.SetEnvironmentVariable("PORTCLASSLIB_MODEL", null);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Gives the path of a file kept for model A1D, the model the constructor selects; an empty
        /// name gives that folder itself.
        /// </summary>
        string Radio(string file)
        {
            return Path.Combine(folder, "A1D", file);
        }

        /// <summary>Presses OK on the progress windows, as the user does when a job ends.</summary>
        static void ProgressOK()
        {
            // The list is copied first because clicking the button may close the form and change
            // Application.OpenForms while it is being walked.
            foreach (ProgressForm progress in Application.OpenForms.OfType<ProgressForm>().ToList())
            {
                Ui.Get<Button>(progress, "button_Start").PerformClick();
            }
        }

        /// <summary>
        /// Types the password into the dialog's input box and confirms it.
        /// </summary>
        static void Password(Form dialog, string password)
        {
            Ui.Get<TextBox>(dialog, "textBox_PSWInput").Text = password;
            Ui.Get<Button>(dialog, "button_Confirm").PerformClick();
        }

        [Fact]
        public void AWriteThenAReadGivesBackAnEqualEditor()
        {
            Ui.Run(() =>
            {
                MainForm main = new MainForm();
                main.Show();
                Form editor = main.MF_NewModelForm("A1D UHF");
                string[] lines = main.MF_GetParaLines(editor);
                // If no line starts with the alias prefix, FindIndex returns -1 and the next line
                // throws, failing the test.
                int alias = Array.FindIndex(lines, l => l.StartsWith(PublicClass.RadioAlias));
                lines[alias] = PublicClass.RadioAlias + "Written";
                // Each line's value is taken as the text between its first and second '_'.
                main.MF_SetParaValues(editor, lines.Select(l => l.Split('_')[1]).ToArray());

                Assert.True(main.MF_RadioWrite(editor));
                ProgressOK();
                // The read must build a new editor and not reuse the one that was written.
                Form read = main.MF_RadioRead();

                Assert.NotSame(editor, read);
                Assert.Equal(main.MF_GetParaLines(editor), main.MF_GetParaLines(read));
                Assert.Contains(PublicClass.RadioAlias + "Written", main.MF_GetParaLines(read));
            });
        }

        [Fact]
        public void ARadioThatHoldsNothingYetGivesAnEditorWithItsDefaults()
        {
            Ui.Run(() =>
            {
                MainForm main = new MainForm();
                main.Show();
                Form defaults = main.MF_NewModelForm("A1D UHF");
                // Nothing was seeded or written, so the read's lines must equal those of a freshly
                // created editor.
                Form read = main.MF_RadioRead();

                Assert.Equal(main.MF_GetParaLines(defaults), main.MF_GetParaLines(read));
            });
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndTheRightOnePasses()
        {
            Ui.Run(() =>
            {
                MainForm main = new MainForm();
                main.Show();
                Form editor = main.MF_NewModelForm("A1D UHF");
                Directory.CreateDirectory(Radio(""));
                // The first line holds the password the write asks for; the second line is "0"
                // here, unlike the "1" that AStunnedRadioNeedsTheServicePassword writes.
                File.WriteAllLines(Radio("state.txt"), new[] { "1234", "0" });
                bool keptOpen = false;
                Form asked = null;
                // Posted, so that the message box the wrong password gives is answered meanwhile.
                Ui.OnDialog = dialog => dialog.BeginInvoke((MethodInvoker)delegate
                {
                    asked = dialog;
                    Password(dialog, "9999");
                    // Records whether the dialog stayed visible after the wrong password, before
                    // the right one is typed.
                    keptOpen = dialog.Visible;
                    Password(dialog, "1234");
                });

                Assert.True(main.MF_RadioWrite(editor));
                Assert.True(keptOpen);
                // Disposed once it is closed, not left to the finalizer, which cannot detach it
                // from its owner.
                Assert.True(asked.IsDisposed);
                // Compared to the exact text, including its closing punctuation.
                Assert.Equal("Password is not correct, please check。", Ui.Messages.Single());
                Assert.Equal(main.MF_GetParaLines(editor), File.ReadAllLines(Radio("lines.txt")));
            });
        }

        [Fact]
        public void AStunnedRadioNeedsTheServicePassword()
        {
            Ui.Run(() =>
            {
                MainForm main = new MainForm();
                main.Show();
                Directory.CreateDirectory(Radio(""));
                File.WriteAllLines(Radio("state.txt"), new[] { "", "1" });
                // Cancelling the password dialog makes the read return null.
                Ui.OnDialog = dialog => Ui.Get<Button>(dialog, "button_Cancel").PerformClick();
                Assert.Null(main.MF_RadioRead());
                ProgressOK();

                // The same seeded state is read again, this time answered with "VELVEMEX".
                Ui.OnDialog = dialog => Password(dialog, "VELVEMEX");
                Assert.NotNull(main.MF_RadioRead());
            });
        }

        [Fact]
        public void AnEditorOfAnotherModelIsNotWritten()
        {
            Ui.Run(() =>
            {
                // The model is switched before MainForm is built, so the radio reports A2D while
                // the editor is A1D.
                Environment.SetEnvironmentVariable("PORTCLASSLIB_MODEL", "A2D");
                MainForm main = new MainForm();
                main.Show();
                Form editor = main.MF_NewModelForm("A1D UHF");

                Assert.False(main.MF_RadioWrite(editor));
                Assert.Equal("Model error！", Ui.Messages.Single());
                Assert.False(File.Exists(Path.Combine(folder, "A2D", "lines.txt")));
            });
        }

        [Fact]
        public void RecordingsAreReadWithOrWithoutTheirHeaderAndDeleted()
        {
            Ui.Run(() =>
            {
                MainForm main = new MainForm();
                main.Show();
                Directory.CreateDirectory(Radio("records"));
                byte[] voice = Encoding.ASCII.GetBytes("voice");
                // The record is "SREC", then the voice length as 4 bytes in machine order, then
                // the voice: 4 + 4 + 5 = 13 bytes.
                byte[] record = Encoding.ASCII.GetBytes("SREC").Concat(BitConverter.GetBytes(voice.Length)).Concat(voice).ToArray();
                File.WriteAllBytes(Radio("records/REC001"), record);
                string whole = Directory.CreateDirectory(Path.Combine(folder, "whole")).FullName;
                string data = Directory.CreateDirectory(Path.Combine(folder, "data")).FullName;

                Assert.Equal(1, main.MF_ReadRecords(whole));
                ProgressOK();
                // With the header removal on, the first 8 bytes are dropped and only the 5 voice
                // bytes are kept.
                main.RemoveRECORDDataHead = true;
                Assert.Equal(1, main.MF_ReadRecords(data));
                ProgressOK();
                Assert.Equal(record, File.ReadAllBytes(Path.Combine(whole, "REC001")));
                Assert.Equal(voice, File.ReadAllBytes(Path.Combine(data, "REC001")));

                // Answers Yes to the message box that the delete shows.
                Ui.Answers.Enqueue(DialogResult.Yes);
                Assert.False(main.Delete_Record_File());
                // The records are only gone after the call returns, so the test pumps messages for
                // up to ten seconds until the folder is empty.
                DateTime end = DateTime.Now.AddSeconds(10);
                while (Directory.GetFiles(Radio("records")).Length > 0 && DateTime.Now < end)
                {
                    Application.DoEvents();
                }
                Assert.Empty(Directory.GetFiles(Radio("records")));
            });
        }
    }
}
