/*
 * Covers the Words window opened from the main window: grouping and colouring, adding, editing and
 * deleting words by buttons and keys, resetting statistics, sorting by column, moving words to
 * another list and keeping column widths. Most tests go through InWords, which starts on fresh
 * data and hands the window and its lvWords list to the test. Inner dialogs and confirmations open
 * through nested Ui.Modal calls, whose handlers, such as Yes, press a button by its text. Results
 * are checked both in the list and, through new Words(), in the database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace RememberTheWords.Tests
{
    public class WordsTests
    {
        /// <summary>
        /// The Words window opened from the main window on fresh words
        /// </summary>
        static void InWords(int words, int learned, Action<FormWords, ListView> act)
        {
            // The window is closed after act returns. A failed assertion in act makes Modal close
            // the window in its catch, and the failure is rethrown once the click has returned.
            FormMain main = Ui.StartMain(words, learned);
            Ui.Modal(() => Ui.Click(main, "btWords"), form =>
            {
                act((FormWords)form, Ui.Get<ListView>(form, "lvWords"));
                form.Close();
            });
            main.Close();
        }

        /// <summary>
        /// Finds a row by the text of its first column, the word's original; returns null when no
        /// row has it.
        /// </summary>
        static ListViewItem Item(ListView list, string original)
        {
            foreach (ListViewItem lvi in list.Items)
                if (lvi.Text == original)
                    return lvi;
            return null;
        }

        /// <summary>
        /// Handler for a confirmation box: presses its Yes button, and Press throws if there is
        /// none.
        /// </summary>
        static void Yes(Form box)
        {
            Ui.Press(box, "Yes");
        }

        [Fact]
        public void WordsAreGroupedAndTheirStatsColoured()
        {
            // Fox, the third word, is the learned one; it gets 2 correct answers of 2 and is saved
            // before the window opens, so its row shows 100%.
            FormMain main = Ui.StartMain(3, 1);
            TheWord learned = Common.Words.Items[2];
            learned.TotalAnswers = 2;
            learned.CorrectAnswers = 2;
            learned.Save();
            Ui.Modal(() => Ui.Click(main, "btWords"), form =>
            {
                ListView list = Ui.Get<ListView>(form, "lvWords");
                Assert.Equal(3, list.Items.Count);
                // Groups[0] holds unlearned words and Groups[1] learned ones. The stats column is
                // green for fox at 100% and red for cat, which has no answers.
                Assert.Same(list.Groups[1], Item(list, "fox").Group);
                Assert.Same(list.Groups[0], Item(list, "cat").Group);
                Assert.Equal("2 из 2 (100%)", Item(list, "fox").SubItems[3].Text);
                Assert.Equal(Color.FromArgb(0, 160, 0), Item(list, "fox").SubItems[3].ForeColor);
                Assert.Equal(Color.FromArgb(160, 0, 0), Item(list, "cat").SubItems[3].ForeColor);
                form.Close();
            });
            main.Close();
        }

        [Fact]
        public void AWordIsAddedWithItsTranscriptionAndLearnedMark()
        {
            InWords(1, 0, (form, list) =>
            {
                Ui.Modal(() => Ui.Click(form, "btAdd"), word =>
                {
                    Ui.Get<TextBox>(word, "tbOriginal").Text = "ship";
                    Ui.Get<TextBox>(word, "tbTranslation").Text = "корабль";
                    // These two symbol buttons, clicked in this order, build the transcription ʃə
                    // that the list and the saved word are both checked for.
                    Ui.Click(word, "myButton8");
                    Ui.Click(word, "myButton3");
                    Ui.Get<CheckBox>(word, "cbLearned").Checked = true;
                    Ui.Click(word, "btOK");
                });
                Assert.Same(list.Groups[1], Item(list, "ship").Group);
                Assert.Equal("ʃə", Item(list, "ship").SubItems[2].Text);
                TheWord saved = new Words().Items.Find(w => w.Original == "ship");
                Assert.Equal("корабль", saved.Translation);
                Assert.Equal("ʃə", saved.Transcription);
                Assert.True(saved.Learned);
            });
        }

        [Fact]
        public void AWordIsEditedFromTheButtonAndCtrlEnterOpensTheEditorToo()
        {
            InWords(2, 0, (form, list) =>
            {
                // The selected row is what btEdit and, later, Ctrl+Enter open; checking Learned
                // moves it into Groups[1].
                Item(list, "dog").Selected = true;
                Ui.Modal(() => Ui.Click(form, "btEdit"), word =>
                {
                    Assert.Equal("dog", Ui.Get<TextBox>(word, "tbOriginal").Text);
                    Ui.Get<TextBox>(word, "tbTranslation").Text = "пёс";
                    Ui.Get<CheckBox>(word, "cbLearned").Checked = true;
                    Ui.Click(word, "btOK");
                });
                Assert.Equal("пёс", Item(list, "dog").SubItems[1].Text);
                Assert.Same(list.Groups[1], Item(list, "dog").Group);
                Assert.Equal("пёс", new Words().Items.Find(w => w.Original == "dog").Translation);

                // Ui.Key raises the window's OnKeyDown, so the shortcut is handled at form level.
                // Dog is still selected, and Cancel leaves its translation unchanged.
                Ui.Modal(() => Ui.Key(form, Keys.Control | Keys.Return), word =>
                {
                    Assert.Equal("dog", Ui.Get<TextBox>(word, "tbOriginal").Text);
                    Ui.Click(word, "btCancel");
                });
                Assert.Equal("пёс", Item(list, "dog").SubItems[1].Text);
            });
        }

        [Fact]
        public void SeveralSelectedWordsAreDeletedAfterAConfirmation()
        {
            InWords(3, 0, (form, list) =>
            {
                Item(list, "cat").Selected = true;
                Item(list, "fox").Selected = true;
                // Answering No keeps all three words. The second try with Yes keeps only dog, in
                // the list, in Common.Words.Items and in the database.
                Ui.Modal(() => Ui.Click(form, "btDelete"), box => Ui.Press(box, "No"));
                Assert.Equal(3, list.Items.Count);

                Ui.Modal(() => Ui.Click(form, "btDelete"), Yes);
                Assert.Single(list.Items);
                Assert.Equal("dog", list.Items[0].Text);
                Assert.Single(Common.Words.Items);
                Assert.Equal("dog", new Words().Items[0].Original);
            });
        }

        [Fact]
        public void CtrlASelectsEveryWordAndTheDeleteKeyDeletesThem()
        {
            InWords(4, 1, (form, list) =>
            {
                // Ctrl+A selects rows in both groups, the learned owl included; the Delete key
                // then asks for a confirmation that Yes accepts.
                Ui.Key(form, Keys.Control | Keys.A);
                Assert.Equal(4, list.SelectedItems.Count);
                Ui.Modal(() => Ui.Key(form, Keys.Delete), Yes);
                Assert.Empty(list.Items);
                Assert.Empty(new Words().Items);
            });
        }

        [Fact]
        public void ResettingTheStatisticsClearsAnswersAndTheLearnedMark()
        {
            // Both words get 4 correct of 5, and dog, the last, is the learned one.
            FormMain main = Ui.StartMain(2, 1);
            foreach (TheWord w in Common.Words.Items)
            {
                w.TotalAnswers = 5;
                w.CorrectAnswers = 4;
                w.Save();
            }
            Ui.Modal(() => Ui.Click(main, "btWords"), form =>
            {
                ListView list = Ui.Get<ListView>(form, "lvWords");
                Item(list, "dog").Selected = true;
                // With dog alone selected and the confirmation accepted, dog drops to 0 of 0,
                // returns to Groups[0] and is stored unlearned with zero answers. Cat keeps its
                // 80%.
                Ui.Modal(() => Ui.Get<ToolStripMenuItem>(form, "miResetStats").PerformClick(), Yes);
                Assert.Equal("0 из 0 (0%)", Item(list, "dog").SubItems[3].Text);
                Assert.Same(list.Groups[0], Item(list, "dog").Group);
                Assert.Equal("4 из 5 (80%)", Item(list, "cat").SubItems[3].Text);
                form.Close();
            });
            TheWord dog = new Words().Items.Find(w => w.Original == "dog");
            Assert.Equal(0, dog.TotalAnswers);
            Assert.Equal(0, dog.CorrectAnswers);
            Assert.False(dog.Learned);
            main.Close();
        }

        [Fact]
        public void AColumnClickSortsByThatColumn()
        {
            FormMain main = Ui.StartMain(3);
            string[] transcriptions = { "c", "a", "b" };
            int[] correct = { 1, 0, 2 };
            // These values are set in memory only, without Save, and the expected orders rely on
            // the window showing them. Of 2 answers, cat has 1 correct, dog 0 and fox 2.
            for (int i = 0; i < 3; i++)
            {
                Common.Words.Items[i].Transcription = transcriptions[i];
                Common.Words.Items[i].TotalAnswers = 2;
                Common.Words.Items[i].CorrectAnswers = correct[i];
            }
            Ui.Modal(() => Ui.Click(main, "btWords"), form =>
            {
                ListView list = Ui.Get<ListView>(form, "lvWords");
                Func<string> order = () =>
                {
                    List<string> originals = new List<string>();
                    foreach (ListViewItem lvi in list.Items)
                        originals.Add(lvi.Text);
                    return string.Join(" ", originals);
                };
                Assert.Equal("cat dog fox", order());
                // Each click sorts ascending by that column. Translations кошка, лиса, собака give
                // cat fox dog; transcriptions a, b, c give dog fox cat; 0, 50 and 100 percent give
                // dog cat fox; originals restore cat dog fox. All three are unlearned, so one
                // group holds them.
                Ui.Raise(list, "OnColumnClick", new ColumnClickEventArgs(1));
                Assert.Equal("cat fox dog", order());
                Ui.Raise(list, "OnColumnClick", new ColumnClickEventArgs(2));
                Assert.Equal("dog fox cat", order());
                Ui.Raise(list, "OnColumnClick", new ColumnClickEventArgs(3));
                Assert.Equal("dog cat fox", order());
                Ui.Raise(list, "OnColumnClick", new ColumnClickEventArgs(0));
                Assert.Equal("cat dog fox", order());
                form.Close();
            });
            main.Close();
        }

        [Fact]
        public void SelectedWordsAreMovedToAnotherList()
        {
            FormMain main = Ui.StartMain(3);
            TheList second = Common.Words.AddList("Второй");
            Ui.Modal(() => Ui.Click(main, "btWords"), form =>
            {
                ListView list = Ui.Get<ListView>(form, "lvWords");
                ContextMenuStrip lists = Ui.Get<ContextMenuStrip>(form, "cmLists");
                // The menu offers only the other list, not the current one.
                Assert.Single(lists.Items);
                Assert.Equal("Второй", lists.Items[0].Text);
                Item(list, "cat").Selected = true;
                Item(list, "dog").Selected = true;
                // After the confirmation only fox remains in the current list. Switching to the
                // second list afterwards shows cat and dog in that order.
                Ui.Modal(() => lists.Items[0].PerformClick(), Yes);
                Assert.Single(list.Items);
                Assert.Single(Common.Words.Items);
                form.Close();
            });
            Common.Words.SetCurrentList(second);
            Assert.Equal(new[] { "cat", "dog" }, Common.Words.Items.ConvertAll(w => w.Original).ToArray());
            main.Close();
        }

        [Fact]
        public void ColumnWidthsAreKeptInTheSettings()
        {
            FormMain main = Ui.StartMain(1);
            Ui.Modal(() => Ui.Click(main, "btWords"), form =>
            {
                // Closing the window stores each width as colwidth plus the column index.
                // Reopening restores 250, while column 0, left alone, comes up at 180.
                Ui.Get<ListView>(form, "lvWords").Columns[1].Width = 250;
                form.Close();
            });
            Assert.Equal(250, new ConfigFiles.ConfigFile("settings.ini").GetOption("colwidth1", 0));
            Ui.Modal(() => Ui.Click(main, "btWords"), form =>
            {
                Assert.Equal(250, Ui.Get<ListView>(form, "lvWords").Columns[1].Width);
                Assert.Equal(180, Ui.Get<ListView>(form, "lvWords").Columns[0].Width);
                form.Close();
            });
            main.Close();
        }
    }
}
