/*
 * Tests the start-up language window, the model choice behind the first File menu entry, and the
 * About box. Each test runs inside Ui.Run and checks the static settings that Lan_Select and
 * MainForm keep. Those statics carry over from test to test, so tests that depend on them set them
 * first.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SyveTro.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Each case clicks one language button and expects the selected language, the UI culture
        /// name and the File menu text that go with it.
        /// </summary>
        [Theory]
        [InlineData("button_languageEN", Lan_Select.LanguageEN, "en", "&File")]
        [InlineData("button_languageCN", Lan_Select.LanguageCN, "zh", "文件(&F)")]
        public void ChoosingALanguageOpensTheMainWindowInIt(string button, int language, string culture, string fileMenu)
        {
            Ui.Run(() =>
            {
                Lan_Select lan = new Lan_Select();
                lan.Show();
                Ui.Get<Button>(lan, button).PerformClick();

                // Exactly one MainForm must be open after the click, or Single throws.
                MainForm main = Ui.Open<MainForm>();
                Assert.False(lan.Visible);
                Assert.Equal(language, Lan_Select.LANGUAGE_SEL);
                Assert.Equal(culture, Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal(Lan_Select.MainFormtext, main.Text);
                Assert.True(main.IsMdiContainer);
                Assert.Equal(fileMenu, Ui.Get<MenuStrip>(main, "menuStrip1").Items[0].Text);
            });
        }

        [Fact]
        public void ANonNumberWindowCountFallsBackToThree()
        {
            Ui.Run(() =>
            {
                Lan_Select lan = new Lan_Select();
                lan.Show();
                // The count is preset to 7 so that the fallback to 3 is seen as a change and not
                // as a leftover value.
                Lan_Select.WindowNumber = 7;
                Ui.Get<TextBox>(lan, "textBox_WindowNumber").Text = "abc";
                Ui.Get<Button>(lan, "button_languageEN").PerformClick();

                Assert.Equal(3, Lan_Select.WindowNumber);
                Assert.Equal("3", Ui.Get<TextBox>(lan, "textBox_WindowNumber").Text);
                Assert.Contains("reverts to 3", Ui.Messages.Single());
            });
        }

        [Fact]
        public void NewListsTheModelsOfTheCpsModeAndSetsTheChoice()
        {
            Ui.Run(() =>
            {
                Lan_Select.LANGUAGE_SEL = Lan_Select.LanguageEN;
                // The CPS mode names two models, and each is listed with " UHF" appended; index 1
                // therefore picks "A12D UHF".
                Lan_Select.MFCPSMode = "A10D & A12D";
                MainForm main = new MainForm();
                main.Show();
                string[] listed = null;
                Ui.OnDialog = dialog =>
                {
                    ListBox list = Ui.Get<ListBox>(dialog, "listBox_ModelSelect");
                    listed = list.Items.Cast<string>().ToArray();
                    list.SelectedIndex = 1;
                    Ui.Get<Button>(dialog, "button_ModelOK").PerformClick();
                };
                // Cleared so that the final assertion can only pass if the dialog set the choice.
                MainForm.ModelSelect = null;
                ((ToolStripMenuItem)Ui.Get<MenuStrip>(main, "menuStrip1").Items[0]).DropDownItems[0].PerformClick();

                Assert.Equal(new[] { "A10D UHF", "A12D UHF" }, listed);
                Assert.Equal("A12D UHF", MainForm.ModelSelect);
            });
        }

        [Fact]
        public void AboutShowsTheVersionAndTheEnglishTexts()
        {
            Ui.Run(() =>
            {
                Lan_Select.LANGUAGE_SEL = Lan_Select.LanguageEN;
                AboutSystem about = new AboutSystem();

                Assert.Equal(AboutSystem.Devtext, Ui.Get<Label>(about, "label_AVerText").Text);
                Assert.Equal("Name:", Ui.Get<Label>(about, "label_AboutName").Text);
                Assert.Equal("About", about.Text);
            });
        }
    }
}
