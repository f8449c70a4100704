/*
 * Drives the main window end to end through Ui. Each test starts it on a fresh settings file and
 * database holding a chosen number of words, reads its labels and buttons by field name, and opens
 * its dialogs through Ui.Modal. Modal's handlers deal with each window while the click that opened
 * it is still running. The counts in the main window are checked after words are added, after a
 * restart and while a drill is still open.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace RememberTheWords.Tests
{
    public class MainTests
    {
        [Fact]
        public void FirstStartShowsTheFirstListEmpty()
        {
            // With no words every count is 0 and none of the four drill buttons can be used.
            FormMain main = Ui.StartMain();
            Assert.Equal("Запомни Слова!", main.Text);
            Assert.Equal("Мой список слов", Ui.Text(main, "lbWordsList"));
            Assert.Equal("0", Ui.Text(main, "lbLearnedWords"));
            Assert.Equal("0", Ui.Text(main, "lbUnlearnedWords"));
            foreach (string drill in new[] { "btCard", "btSelect", "btMatch", "btLetters" })
                Assert.False(Ui.Get<Button>(main, drill).Enabled);
            main.Close();
        }

        [Fact]
        public void DrillsAreEnabledByTheWordCount()
        {
            // StartMain marks the last learned of the words as learned, so of cat, dog, fox and
            // owl only owl is learned, giving counts 1 and 3. Four words are enough for three
            // drills but not for Match, which eight words enable.
            FormMain main = Ui.StartMain(4, 1);
            Assert.Equal("1", Ui.Text(main, "lbLearnedWords"));
            Assert.Equal("3", Ui.Text(main, "lbUnlearnedWords"));
            Assert.True(Ui.Get<Button>(main, "btCard").Enabled);
            Assert.True(Ui.Get<Button>(main, "btSelect").Enabled);
            Assert.True(Ui.Get<Button>(main, "btLetters").Enabled);
            Assert.False(Ui.Get<Button>(main, "btMatch").Enabled);
            main.Close();
            main = Ui.StartMain(8);
            Assert.True(Ui.Get<Button>(main, "btMatch").Enabled);
            main.Close();
        }

        [Fact]
        public void WordsAddedInTheWordsWindowChangeTheCountsAndOutliveARestart()
        {
            FormMain main = Ui.StartMain();
            // The two Modal calls nest: the Words window goes to the outer handler and the word
            // editor, opened from within it, goes to the inner one. Only the innermost Modal's
            // timer acts, since each timer compares its level with Ui's depth.
            Ui.Modal(() => Ui.Click(main, "btWords"), words =>
            {
                Ui.Modal(() => Ui.Click(words, "btAdd"), word =>
                {
                    Ui.Get<TextBox>(word, "tbOriginal").Text = "cat";
                    Ui.Get<TextBox>(word, "tbTranslation").Text = "кошка";
                    Ui.Click(word, "btOK");
                });
                words.Close();
            });
            Assert.Equal("1", Ui.Text(main, "lbUnlearnedWords"));
            Assert.True(Ui.Get<Button>(main, "btCard").Enabled);
            main.Close();

            // Built without StartMain, so the database written above is kept and the count and
            // word must be read back from it.
            main = new FormMain();
            main.Show();
            Assert.Equal("1", Ui.Text(main, "lbUnlearnedWords"));
            Assert.Equal("cat", Common.Words.Items[0].Original);
            main.Close();
        }

        [Fact]
        public void StatsChangedInADrillRefreshesTheCountsWhileItIsOpen()
        {
            FormMain main = Ui.StartMain(4);
            Ui.Modal(() => Ui.Click(main, "btSelect"), select =>
            {
                // Of the four answer buttons, the one whose Tag is "1" is clicked; the learned
                // count then reads 1 while the drill window is still open.
                foreach (string bt in new[] { "bt1", "bt2", "bt3", "bt4" })
                    if ((string)Ui.Get<Button>(select, bt).Tag == "1")
                        Ui.Click(select, bt);
                Ui.Click(select, "btShowAnswer");
                Assert.Equal("1", Ui.Text(main, "lbLearnedWords"));
                Assert.Equal("3", Ui.Text(main, "lbUnlearnedWords"));
                select.Close();
            });
            main.Close();
        }

        [Fact]
        public void AboutShowsTheNameAndVersion()
        {
            FormMain main = Ui.StartMain();
            Ui.Modal(() => Ui.Click(main, "btAbout"), about =>
            {
                Assert.Equal("О программе", about.Text);
                Assert.Equal("Запомни Слова!", Ui.Text(about, "lbName"));
                Assert.Equal("Версия " + typeof(FormMain).Assembly.GetName().Version, Ui.Text(about, "lbVersion"));
                Ui.Click(about, "btOK");
            });
            main.Close();
        }

        [Fact]
        public void HelpOpensThePageWithoutAnError()
        {
            FormMain main = Ui.StartMain();
            // Passes as long as the click raises no exception; nothing else is checked.
            Ui.Click(main, "btHelp");
            main.Close();
        }
    }
}
