/*
 * Opens each drill window from the main form and checks how answers are counted on the TheWord of
 * the current question, how button states change, and what reaches the database. InDrill wraps the
 * shared start, act and close sequence. Answer, Tiles, WordOf, Letter and Type find the buttons of
 * the select, match and letters drills by their Tag, Text or enabled state. Several tests build a
 * fresh Words to prove a change was saved, not only made in memory.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace RememberTheWords.Tests
{
    public class DrillTests
    {
        /// <summary>
        /// Starts the main form with the given word setup, clicks the drill's button and runs act
        /// inside the drill window. It then closes the drill and, after Ui.Modal returns, the main
        /// form.
        /// </summary>
        static void InDrill(int words, int learned, string button, Action<Form> act)
        {
            FormMain main = Ui.StartMain(words, learned);
            Ui.Modal(() => Ui.Click(main, button), form =>
            {
                act(form);
                form.Close();
            });
            main.Close();
        }

        /// <summary>
        /// The select drill's four answer buttons carry a string Tag, and the tests treat "1" as
        /// the right answer and "0" as a wrong one. Null comes back when no button has the tag.
        /// </summary>
        static MyButton Answer(Form select, string tag)
        {
            foreach (string bt in new[] { "bt1", "bt2", "bt3", "bt4" })
                if ((string)Ui.Get<MyButton>(select, bt).Tag == tag)
                    return Ui.Get<MyButton>(select, bt);
            return null;
        }

        [Fact]
        public void ARightAnswerCountsOnceAndLearnedMarksTheWord()
        {
            InDrill(4, 0, "btSelect", select =>
            {
                // The word is kept as a reference, so its counters can still be checked after the
                // click, whatever the drill does next.
                TheWord word = Common.Words.CurrentWord;
                MyButton right = Answer(select, "1");
                right.PerformClick();
                Assert.Equal(MyButtonState.Correct, right.State);
                Assert.False(right.Enabled);
                Assert.Equal(1, word.TotalAnswers);
                Assert.Equal(1, word.CorrectAnswers);
                // After a right answer btNext offers the next word, and the btShowAnswer click
                // below marks the word learned.
                Assert.Equal("Следующее", Ui.Text(select, "btNext"));
                Ui.Click(select, "btShowAnswer");
                Assert.True(word.Learned);
                // A fresh Words rereads the list from the database, so this proves the learned
                // flag was saved.
                Assert.True(new Words().Items.Find(w => w.Original == word.Original).Learned);
            });
        }

        [Fact]
        public void AWrongThenARightAnswerCountsOneAnswerAndNoCorrectOne()
        {
            InDrill(4, 0, "btSelect", select =>
            {
                TheWord word = Common.Words.CurrentWord;
                MyButton wrong = Answer(select, "0");
                wrong.PerformClick();
                Assert.Equal(MyButtonState.Wrong, wrong.State);
                Assert.False(wrong.Enabled);
                // Only the first answer to a question is counted. The later right click adds
                // neither a total nor a correct answer.
                Answer(select, "1").PerformClick();
                Assert.Equal(1, word.TotalAnswers);
                Assert.Equal(0, word.CorrectAnswers);
                // The count is read back from the database to show the wrong answer's total was
                // saved.
                Assert.Equal(1, new Words().Items.Find(w => w.Original == word.Original).TotalAnswers);
            });
        }

        [Fact]
        public void SelectOriginalsOnlyAlwaysAsksTheOriginal()
        {
            FormMain main = Ui.StartMain(4);
            Common.cfg.SetOption("selectOriginalsOnly", true);
            Ui.Modal(() => Ui.Click(main, "btSelect"), select =>
            {
                // Twenty rounds give a drill that picked the question side at random many chances
                // to show a translation instead of the original.
                for (int i = 0; i < 20; i++)
                {
                    Assert.Equal(Common.Words.CurrentWord.Original, Ui.Text(select, "lbOriginal"));
                    // i % 4 + 1 cycles through bt1 to bt4. For example, round five (i = 4) checks
                    // bt1 again, so every answer position is checked to hold a translation.
                    Assert.Contains(Ui.Text(select, "bt" + (i % 4 + 1)), Ui.Translations);
                    Ui.Click(select, "btNext");
                }
                select.Close();
            });
            main.Close();
        }

        /// <summary>
        /// The tiles of the match drill that hold this word
        /// </summary>
        static List<MyButton> Tiles(Form match, TheWord word)
        {
            // Tags are compared by reference, so this finds the tiles bound to this exact TheWord
            // object.
            return new List<MyButton>(Ui.Get<MyButton[]>(match, "buttons")).FindAll(b => b.Tag == word);
        }

        static TheWord WordOf(Form match, int tile)
        {
            // Gives the word behind a tile, taken by position from the form's buttons array.
            return (TheWord)Ui.Get<MyButton[]>(match, "buttons")[tile].Tag;
        }

        [Fact]
        public void AMatchedPairIsDisabledAndCountsOnce()
        {
            InDrill(8, 0, "btMatch", match =>
            {
                TheWord word = WordOf(match, 0);
                List<MyButton> pair = Tiles(match, word);
                // The rest of the test relies on exactly two tiles per word: the first click
                // selects one tile, and the second completes the match and disables both.
                Assert.Equal(2, pair.Count);
                pair[0].PerformClick();
                Assert.Equal(MyButtonState.Selected, pair[0].State);
                pair[1].PerformClick();
                Assert.False(pair[0].Enabled);
                Assert.False(pair[1].Enabled);
                Assert.Equal(1, word.TotalAnswers);
                Assert.Equal(1, word.CorrectAnswers);
            });
        }

        [Fact]
        public void AWrongPairCountsOnlyTheFirstTilesWord()
        {
            InDrill(8, 0, "btMatch", match =>
            {
                MyButton[] tiles = Ui.Get<MyButton[]>(match, "buttons");
                TheWord first = (TheWord)tiles[0].Tag;
                // Any tile tagged with a different word, so the pair is sure to be wrong.
                MyButton other = Array.Find(tiles, b => b.Tag != first);
                TheWord second = (TheWord)other.Tag;
                tiles[0].PerformClick();
                other.PerformClick();
                Assert.Equal(MyButtonState.Wrong, other.State);
                // The wrong partner is only marked Wrong and stays clickable. The answer counts
                // against the first tile's word alone, and the second word's totals stay at zero.
                Assert.True(other.Enabled);
                Assert.Equal(1, first.TotalAnswers);
                Assert.Equal(0, first.CorrectAnswers);
                Assert.Equal(0, second.TotalAnswers);
            });
        }

        [Fact]
        public void TheHintShowsThePartnerAndTheWordEarnsNoCorrectAnswer()
        {
            InDrill(8, 0, "btMatch", match =>
            {
                TheWord word = WordOf(match, 0);
                List<MyButton> pair = Tiles(match, word);
                // The hint is disabled until a tile is selected, since it reveals that tile's
                // partner.
                Assert.False(Ui.Get<MyButton>(match, "btShowAnswer").Enabled);
                pair[0].PerformClick();
                Ui.Click(match, "btShowAnswer");
                Assert.Equal(MyButtonState.Correct, pair[1].State);
                // The pair is then matched by hand. It still closes, but the hinted word earns no
                // correct answer.
                pair[0].PerformClick();
                pair[1].PerformClick();
                Assert.False(pair[1].Enabled);
                Assert.Equal(0, word.CorrectAnswers);
            });
        }

        [Fact]
        public void WhenEveryTileIsDoneSkipBecomesNext()
        {
            InDrill(8, 0, "btMatch", match =>
            {
                // Clicks both tiles of every word whose tiles are still enabled. A pair matched
                // earlier is disabled, so its second tile is skipped when the loop reaches it.
                foreach (MyButton tile in Ui.Get<MyButton[]>(match, "buttons"))
                    if (tile.Enabled)
                        foreach (MyButton b in Tiles(match, (TheWord)tile.Tag))
                            b.PerformClick();
                // Once every pair is done, btNext changes from the skip caption to the next-set
                // caption. Clicking it deals a new set of tiles, all enabled, and restores the
                // skip caption.
                Assert.Equal("Следующие", Ui.Text(match, "btNext"));
                Ui.Click(match, "btNext");
                Assert.Equal("Пропустить", Ui.Text(match, "btNext"));
                Assert.True(Array.TrueForAll(Ui.Get<MyButton[]>(match, "buttons"), b => b.Enabled));
            });
        }

        static MyButton Letter(Form letters, string letter)
        {
            // Only enabled buttons match, so a letter already used is not found again. The
            // keyboard test relies on the null result to show a button was used up.
            return Array.Find(Ui.Get<MyButton[]>(letters, "buttons"), b => b.Text == letter && b.Enabled);
        }

        static void Type(Form letters, string word)
        {
            // Each character needs an enabled button, or Letter returns null and the click throws.
            foreach (char c in word)
                Letter(letters, c.ToString()).PerformClick();
        }

        [Fact]
        public void TheWordTypedWithItsLetterButtonsCountsAndCanBeMarkedLearned()
        {
            InDrill(1, 0, "btLetters", letters =>
            {
                TheWord word = Common.Words.CurrentWord;
                // The question label shows "кошка" while the buttons spell "cat". Four buttons are
                // the three letters plus the "←" key used in the keyboard test.
                Assert.Equal("кошка", Ui.Text(letters, "lbOriginal"));
                Assert.Equal(4, Ui.Get<MyButton[]>(letters, "buttons").Length);
                Panel answer = Ui.Get<Panel>(letters, "plAnswer");
                int colorChanges = 0;
                // Counting BackColor changes shows the panel color was actually set while typing,
                // not just equal by chance.
                answer.BackColorChanged += (s, e) => colorChanges++;
                Type(letters, "cat");
                Assert.Equal("cat", Ui.Text(letters, "lbAnswer"));
                Assert.Equal(Common.buttonThemeCorrect.BackColor, answer.BackColor);
                Assert.NotEqual(0, colorChanges);
                // Widening the form checks that the answer label still fills the panel's client
                // width after the resize.
                letters.Width += 100;
                Assert.Equal(answer.ClientSize.Width, Ui.Get<Label>(letters, "lbAnswer").Width);
                Assert.Equal(1, word.TotalAnswers);
                Assert.Equal(1, word.CorrectAnswers);
                // After the right answer this button marks the word learned, and the fresh Words
                // below proves that was saved.
                Ui.Click(letters, "btShowAnswer");
                Assert.True(word.Learned);
                Assert.True(new Words().Items[0].Learned);
            });
        }

        [Fact]
        public void TheKeyboardTypesLettersAndBackspaceGivesThemBack()
        {
            InDrill(1, 0, "btLetters", letters =>
            {
                // Keys type like the letter buttons. After c the c button is used up, z has no
                // button and changes nothing, and Back returns the last letter's button.
                Ui.Key(letters, Keys.C);
                Ui.Key(letters, Keys.A);
                Assert.Equal("ca", Ui.Text(letters, "lbAnswer"));
                Assert.Null(Letter(letters, "c"));
                Ui.Key(letters, Keys.Z);
                Assert.Equal("ca", Ui.Text(letters, "lbAnswer"));
                Ui.Key(letters, Keys.Back);
                Assert.Equal("c", Ui.Text(letters, "lbAnswer"));
                Assert.NotNull(Letter(letters, "a"));
                Letter(letters, "←").PerformClick();
                Assert.Equal("", Ui.Text(letters, "lbAnswer"));
                Assert.NotNull(Letter(letters, "c"));
                // Typing the whole word after the backspaces still counts as the first answer, and
                // it is correct.
                Ui.Key(letters, Keys.C);
                Ui.Key(letters, Keys.A);
                Ui.Key(letters, Keys.T);
                Assert.Equal(1, Common.Words.CurrentWord.CorrectAnswers);
            });
        }

        [Fact]
        public void AWrongFullAnswerCountsOnceAndTheRightOneAfterItNotAtAll()
        {
            InDrill(1, 0, "btLetters", letters =>
            {
                TheWord word = Common.Words.CurrentWord;
                // A full wrong answer colors the panel with the wrong theme and counts one answer.
                // Backspacing and retyping the same letters in another order adds none.
                Type(letters, "act");
                Assert.Equal(Common.buttonThemeWrong.BackColor, Ui.Get<Panel>(letters, "plAnswer").BackColor);
                Assert.Equal(1, word.TotalAnswers);
                for (int i = 0; i < 3; i++)
                    Ui.Key(letters, Keys.Back);
                Type(letters, "tac");
                Assert.Equal(1, word.TotalAnswers);
                for (int i = 0; i < 3; i++)
                    Ui.Key(letters, Keys.Back);
                Type(letters, "cat");
                Assert.Equal(1, word.TotalAnswers);
                Assert.Equal(0, word.CorrectAnswers);
                // After a wrong first answer, even the final right one adds no correct answer, and
                // the show-answer button keeps its hint caption.
                Assert.Equal("Показать ответ", Ui.Text(letters, "btShowAnswer"));
            });
        }

        [Fact]
        public void TheHintLaysTheLettersOutInOrderAndEarnsNoAnswer()
        {
            InDrill(1, 0, "btLetters", letters =>
            {
                // The hint lays the letter buttons out in the word's order, left to right, and
                // then disables itself. Typing the word afterwards records no answer at all.
                Ui.Click(letters, "btShowAnswer");
                MyButton[] buttons = Ui.Get<MyButton[]>(letters, "buttons");
                Assert.Equal("cat", buttons[0].Text + buttons[1].Text + buttons[2].Text);
                Assert.True(buttons[0].Left < buttons[1].Left && buttons[1].Left < buttons[2].Left);
                Assert.False(Ui.Get<MyButton>(letters, "btShowAnswer").Enabled);
                Type(letters, "cat");
                Assert.Equal(0, Common.Words.CurrentWord.TotalAnswers);
            });
        }

        [Fact]
        public void WithEveryWordLearnedTheLettersDrillSaysSo()
        {
            InDrill(2, 2, "btLetters", letters =>
            {
                Assert.Equal("Все слова выучены!", Ui.Text(letters, "lbOriginal"));
                // A key press with no question must not fail, so the test passes if nothing
                // throws.
                Ui.Key(letters, Keys.C);
            });
        }
    }
}
