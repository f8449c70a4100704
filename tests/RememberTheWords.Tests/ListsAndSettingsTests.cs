/*
 * Checks the lists window and the settings window opened from the main form. OK carries their
 * choices to settings.ini and the main form's labels, and Cancel keeps them out.
 */
using System.Windows.Forms;
using Xunit;

namespace RememberTheWords.Tests
{
    public class ListsAndSettingsTests
    {
        [Fact]
        public void ANewListIsMadeChosenAndOpenedAtTheNextStart()
        {
            FormMain main = Ui.StartMain(2);
            Ui.Modal(() => Ui.Click(main, "btChangeList"), lists =>
            {
                Assert.Equal("Списки слов", lists.Text);
                ListBox box = Ui.Get<ListBox>(lists, "lbLists");
                Assert.Single(box.Items);
                // With the title box empty, btAdd adds nothing. After a title is typed, it adds a
                // second list.
                Ui.Click(lists, "btAdd");
                Assert.Single(box.Items);
                Ui.Get<TextBox>(lists, "tbTitle").Text = "Второй";
                Ui.Click(lists, "btAdd");
                Assert.Equal(2, box.Items.Count);
                Ui.Click(lists, "btOK");
            });
            // OK switches the main form to the new, empty list. A fresh Words opens that list
            // again, which shows the choice was kept in settings.
            Assert.Equal("Второй", Ui.Text(main, "lbWordsList"));
            Assert.Equal("0", Ui.Text(main, "lbUnlearnedWords"));
            Assert.Empty(Common.Words.Items);
            Assert.Equal("Второй", new Words().CurrentList.Title);

            Ui.Modal(() => Ui.Click(main, "btChangeList"), lists =>
            {
                Ui.Get<ListBox>(lists, "lbLists").SelectedIndex = 0;
                // Cancel drops the changed selection, so the main form stays on the current list.
                Ui.Click(lists, "btCancel");
            });
            Assert.Equal("Второй", Ui.Text(main, "lbWordsList"));
            main.Close();
        }

        [Fact]
        public void LettersFullSetInTheSettingsGivesTheLettersDrillTheAlphabet()
        {
            FormMain main = Ui.StartMain(1);
            Ui.Modal(() => Ui.Click(main, "btSettings"), settings =>
            {
                Assert.False(Ui.Get<CheckBox>(settings, "cbLettersFull").Checked);
                Ui.Get<CheckBox>(settings, "cbLettersFull").Checked = true;
                Ui.Click(settings, "btOK");
            });
            // A fresh ConfigFile reads settings.ini from disk, proving OK saved the option.
            Assert.True(new ConfigFiles.ConfigFile("settings.ini").GetOption("lettersFull", false));
            Ui.Modal(() => Ui.Click(main, "btLetters"), letters =>
            {
                // With the full set, the letter panel holds 27 controls, compared with four for a
                // one-word drill without it.
                Assert.Equal(27, Ui.Get<Panel>(letters, "plButtons").Controls.Count);
                letters.Close();
            });
            main.Close();
        }

        [Fact]
        public void SettingsCancelledStoreNothing()
        {
            FormMain main = Ui.StartMain();
            Ui.Modal(() => Ui.Click(main, "btSettings"), settings =>
            {
                Ui.Get<CheckBox>(settings, "cbSelectOriginalsOnly").Checked = true;
                Ui.Click(settings, "btCancel");
            });
            // After Cancel the option still reads false in the shared config.
            Assert.False(Common.cfg.GetOption("selectOriginalsOnly", false));
            main.Close();
        }
    }
}
