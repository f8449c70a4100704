/*
 * Runs a pair-matching exercise on a 4×4 grid of buttons: each round places eight words on sixteen
 * buttons, one showing the word's original text and one a random translation, with both buttons
 * tagged with the same TheWord object. Two clicks compare the buttons' tags: a match disables both
 * and counts a correct answer, while a mismatch marks both wrong and counts only a total answer.
 * Stats are applied at most once per word per round, tracked in wordsWithAppliedStats, and each
 * save raises StatsChanged. A one-second timer clears highlights by resetting every still-enabled
 * button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace RememberTheWords
{
    public partial class FormMatch : Form
    {
        /// <summary>
        /// Grid buttons in row-major order; RearrangeButtons places buttons[row * 4 + col] in that
        /// cell, so this order fixes each button's position.
        /// </summary>
        private MyButton[] buttons;
        private List<TheWord> wordsWithAppliedStats = new List<TheWord>();      // пишем сюда слова, по которым уже учтена статистика – дабы не учитывать повторно

        /// <summary>
        /// The button awaiting its partner, or null when nothing is selected; always assign it
        /// through FirstButton so btShowAnswer stays in step.
        /// </summary>
        private MyButton firstButton = null;
        public EventHandler StatsChanged;

        public FormMatch()
        {
            InitializeComponent();
        }

        private void FormMatch_Load(object sender, EventArgs e)
        {
            Common.Words.PrepareQuestionsQueue(8);
            // Must be built before RearrangeButtons and FillWords, which both index it.
            buttons = new MyButton[] { bt1, bt2, bt3, bt4, bt5, bt6, bt7, bt8, bt9, bt10, bt11, bt12, bt13, bt14, bt15, bt16 };
            RearrangeButtons();
            FillWords();
        }

        private void OnStatsChanged()
        {
            if (StatsChanged != null) StatsChanged(this, EventArgs.Empty);      //  отсылаем событие в качестве признака о том, что статистика изменилась
        }

        // Перемещение кнопок в зону видимости - расчитываем точное положение всех кнопок, чтобы 
        // сетка заполнила всю доступную область без пропусков и краевых эффектов
        private void RearrangeButtons()
        {
            int cols = 4;
            // The gap between cells reuses btShowAnswer's left margin; at design size it is 12, so
            // the base width is (827 - 36) / 4 = 197.
            int padding = btShowAnswer.Left;
            int clientWidth = plButtons.ClientSize.Width - 1;
            int clientHeight = plButtons.ClientSize.Height - 1;
            int totalButtonWidth = (clientWidth - (padding * (cols - 1))) / cols;
            int remainedButtonWidth = clientWidth - (totalButtonWidth * cols);  // по сути, остаток от деления выше
            int totalButtonHeight = (clientHeight - (padding * (cols - 1))) / cols;
            int remainedButtonHeight = clientHeight - (totalButtonHeight * cols);
            int top = plButtons.ClientRectangle.Top;
            for (int row = 0; row < cols; row++)
            {
                int left = plButtons.ClientRectangle.Left;
                // One extra pixel goes to each cell while the remainder counter is above zero; the
                // width counter drops once per cell and is not reset between rows.
                int height = totalButtonHeight + ((remainedButtonHeight == 0) ? 0 : 1);
                for (int col = 0; col < cols; col++)
                {
                    int index = row * cols + col;
                    int width = totalButtonWidth + ((remainedButtonWidth == 0) ? 0 : 1);
                    buttons[index].SetBounds(left, top, width, height);
                    left += width + padding;
                    if (remainedButtonWidth != 0) remainedButtonWidth--;
                }
                top += height + padding;
                if (remainedButtonHeight != 0) remainedButtonHeight--;
            }
        }

        private void FillWords()
        {
            wordsWithAppliedStats.Clear();
            ResetButtons(true);
            FirstButton = null;
            // Tops up the queue when fewer than eight unlearned words remain from the current
            // index, since the loop below consumes exactly eight.
            if (Common.Words.UnlearnedWords.Count - Common.Words.CurrentWordIndex < 8) Common.Words.PrepareQuestionsQueue(8);
            // Word k goes to buttons[indices[2k]] and buttons[indices[2k + 1]]; for example, word
            // 0 takes indices[0] and indices[1].
            List<int> indices = Common.GenerateRandomList(buttons.Length);
            for (int index = 0; index < 8; index++)
            {
                TheWord word = Common.Words.CurrentWord;
                int firstIndex = index * 2;
                int secondIndex = index * 2 + 1;
                buttons[indices[firstIndex]].State = MyButtonState.Normal;
                buttons[indices[firstIndex]].Enabled = true;
                buttons[indices[firstIndex]].Text = word.Original;
                buttons[indices[firstIndex]].Tag = word;
                buttons[indices[secondIndex]].State = MyButtonState.Normal;
                buttons[indices[secondIndex]].Enabled = true;
                buttons[indices[secondIndex]].Text = word.GetRandomTranslation();
                buttons[indices[secondIndex]].Tag = word;

                Common.Words.MoveToNextUnlearnedWord();
            }
        }

        /// <summary>
        /// With false, only enabled buttons are reset, so matched pairs stay disabled; true
        /// re-enables all of them for a new round.
        /// </summary>
        private void ResetButtons(bool IncludeDisabled)
        {
            foreach (MyButton button in buttons)
                if (IncludeDisabled || button.Enabled)
                {
                    button.State = MyButtonState.Normal;
                    button.Enabled = true;
                }
        }

        private MyButton FirstButton
        {
            get { return firstButton; }
            set
            {
                firstButton = value;
                btShowAnswer.Enabled = (firstButton != null);
            }
        }

        private void bt_Click(object sender, EventArgs e)
        {
            // Stops any pending highlight reset and clears earlier Wrong or Correct marks before
            // this click is applied.
            tmTimer.Stop();
            ResetButtons(false);
            if (FirstButton == null)
            {
                FirstButton = sender as MyButton;
                FirstButton.State = MyButtonState.Selected;
            }
            else
            {
                MyButton currentButton = sender as MyButton;
                // A second click on the selected button deselects it; ResetButtons above has
                // already returned it to Normal.
                if (FirstButton == currentButton)
                {
                    FirstButton = null;
                }
                else
                {
                    TheWord firstWord = FirstButton.Tag as TheWord;
                    TheWord word = currentButton.Tag as TheWord;
                    // Both buttons of a pair carry the same TheWord instance, so comparing tags
                    // tells whether the two clicks belong to one word.
                    if (firstWord == word)
                    {
                        FirstButton.State = MyButtonState.Normal;
                        FirstButton.Enabled = false;
                        currentButton.State = MyButtonState.Normal;
                        currentButton.Enabled = false;
                        // Only the first outcome for a word in this round counts, so a correct
                        // match after an earlier wrong try or a shown answer adds nothing.
                        if (!wordsWithAppliedStats.Contains(firstWord))
                        {
                            firstWord.TotalAnswers++;
                            firstWord.CorrectAnswers++;         // - только в этом случае добавляем корректный ответ!
                            firstWord.Save();
                            OnStatsChanged();
                            wordsWithAppliedStats.Add(firstWord);
                        }
                    }
                    else
                    {
                        FirstButton.State = MyButtonState.Wrong;
                        currentButton.State = MyButtonState.Wrong;
                        // On a mismatch, the stats are charged to the word on the first-clicked
                        // button.
                        if (!wordsWithAppliedStats.Contains(firstWord))
                        {
                            firstWord.TotalAnswers++;
                            firstWord.Save();
                            OnStatsChanged();
                            wordsWithAppliedStats.Add(firstWord);
                        }
                        tmTimer.Stop();         //  останавливаем таймер, чтобы отсчёт начался заново
                        tmTimer.Start();
                    }
                    FirstButton = null;
                }
            }
            // When every button is disabled, all eight pairs are matched, so btNext is relabelled
            // and focused to start the next round.
            bool needNext = true;
            foreach (Button button in buttons)
                if (button.Enabled)
                {
                    needNext = false;
                    break;
                }
            if (needNext)
            {
                btNext.Text = "Следующие";
                btNext.Focus();
            }

        }

        private void btNext_Click(object sender, EventArgs e)
        {
            tmTimer.Stop();
            // Serves both to skip and to advance; FillWords resets the buttons and selection
            // either way.
            FillWords();
            btNext.Text = "Пропустить";
        }

        private void btShowAnswer_Click(object sender, EventArgs e)
        {
            // Reachable only while a button is selected, because the FirstButton setter enables
            // btShowAnswer only then.
            TheWord word = (TheWord)FirstButton.Tag;
            // Marks the word as already counted so a later match of this pair records no correct
            // answer.
            wordsWithAppliedStats.Add(word);                    // - в этом случае НЕ добавляем корректный ответ!
            foreach (MyButton button in buttons)
                if ((button != FirstButton) && (button.Tag == word))
                {
                    button.State = MyButtonState.Correct;
                    FirstButton = null;
                    tmTimer.Stop();
                    // The partner keeps its Correct highlight for one timer interval.
                    tmTimer.Start();
                    break;
                }
        }

        private void tmTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each start fire once; the reset then clears Wrong, Correct and
            // Selected marks on enabled buttons.
            tmTimer.Stop();
            ResetButtons(false);
        }

    }
}
