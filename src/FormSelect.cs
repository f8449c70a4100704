/*
 * Runs a four-choice word quiz. On load it builds a question queue in Common.Words, and NewWord
 * shows the current word on the label and fills bt1–bt4 with it and three wrong words, marking the
 * right button with Tag "1". bt_Click records only the first answer per word, saves it and raises
 * StatsChanged. btShowAnswer_Click either reveals the answer or marks the word learned, depending
 * on its caption. btNext_Click advances, or rebuilds the queue, before calling NewWord again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RememberTheWords
{
    public class FormSelect : Form
    {
        /// <summary>
        /// Raised through OnStatsChanged after each answer click and after a word is marked
        /// learned.
        /// </summary>
        public EventHandler StatsChanged;

        Label lbOriginal;
        MyButton bt1;
        MyButton bt2;
        MyButton bt3;
        MyButton bt4;
        MyButton btShowAnswer;
        MyButton btNext;

        /// <summary>
        /// When true, NewWord always puts the original on the label; it is read from the
        /// "selectOriginalsOnly" option in FormSelect_Load.
        /// </summary>
        bool originalsOnly = false; // Показывать оригиналы

        /// <summary>
        /// Holds bt1–bt4 in that order, filled in FormSelect_Load; NewWord uses these indexes when
        /// it places the correct answer.
        /// </summary>
        List<MyButton> buttons = new List<MyButton>();

        /// <summary>
        /// Reset to false by NewWord and set to true after the first answer click, so later clicks
        /// on the same word leave the counters alone.
        /// </summary>
        bool wasStatsApplied = false; // Статистика была применена

        #region
        private IContainer components = null;
        public FormSelect()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The answer buttons send their clicks to bt_Click with the button as sender and null
        /// args; the themes set here are replaced in FormSelect_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbOriginal = new Label();
            this.bt1 = new MyButton();
            this.bt2 = new MyButton();
            this.bt3 = new MyButton();
            this.bt4 = new MyButton();
            this.btShowAnswer = new MyButton();
            this.btNext = new MyButton();
            this.SuspendLayout();

            this.lbOriginal.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.lbOriginal.Font = new Font("Tahoma", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbOriginal.Location = new Point(12, 9);
            this.lbOriginal.Name = "lbOriginal";
            this.lbOriginal.Size = new Size(384, 150);
            this.lbOriginal.TabIndex = 6;
            this.lbOriginal.Text = "Original";
            this.lbOriginal.TextAlign = ContentAlignment.MiddleCenter;

            this.bt1.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.bt1.BorderRadius = 5;
            this.bt1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt1.FlatStyle = FlatStyle.Flat;
            this.bt1.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.bt1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bt1.Location = new System.Drawing.Point(12, 162);
            this.bt1.Name = "bt1";
            this.bt1.Size = new System.Drawing.Size(384, 50);
            this.bt1.State = MyButtonState.Normal;
            this.bt1.TabIndex = 2;
            this.bt1.Text = "Ответ 1";            
            bt1.Theme = new MyButtonTheme()
            {
                BackColor = Color.White,
                BackColorDisabled = Color.White,
                BackColorHover = Color.Gainsboro,
                BackColorPressed = Color.Silver,
                BorderColor = Color.Gray,
                BorderColorDisabled = Color.Silver,
                ForeColor = Color.Black,
                ForeColorDisabled = Color.Silver
            };
            this.bt1.UseVisualStyleBackColor = true;
            this.bt1.Click += (s, e) => { bt_Click(bt1, null); };

            this.bt2.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.bt2.BorderRadius = 5;
            this.bt2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt2.FlatStyle = FlatStyle.Flat;
            this.bt2.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.bt2.Location = new System.Drawing.Point(12, 219);
            this.bt2.Name = "bt2";
            this.bt2.Size = new System.Drawing.Size(384, 50);
            this.bt2.State = MyButtonState.Normal;
            this.bt2.TabIndex = 3;
            this.bt2.Text = "Ответ 2";            
            bt2.Theme = new MyButtonTheme()
            {
                BackColor = Color.White,
                BackColorDisabled = Color.White,
                BackColorHover = Color.Gainsboro,
                BackColorPressed = Color.Silver,
                BorderColor = Color.Gray,
                BorderColorDisabled = Color.Silver,
                ForeColor = Color.Black,
                ForeColorDisabled = Color.Silver
            };
            this.bt2.UseVisualStyleBackColor = true;
            this.bt2.Click += (s, e) => { bt_Click(bt2, null); };

            this.bt3.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.bt3.BorderRadius = 5;
            this.bt3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt3.FlatStyle = FlatStyle.Flat;
            this.bt3.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.bt3.Location = new System.Drawing.Point(12, 276);
            this.bt3.Name = "bt3";
            this.bt3.Size = new System.Drawing.Size(384, 50);
            this.bt3.State = MyButtonState.Normal;
            this.bt3.TabIndex = 4;
            this.bt3.Text = "Ответ 3";
            bt3.Theme = new MyButtonTheme()
            {
                BackColor = Color.White,
                BackColorDisabled = Color.White,
                BackColorHover = Color.Gainsboro,
                BackColorPressed = Color.Silver,
                BorderColor = Color.Gray,
                BorderColorDisabled = Color.Silver,
                ForeColor = Color.Black,
                ForeColorDisabled = Color.Silver
            };
            this.bt3.UseVisualStyleBackColor = true;
            this.bt3.Click += (s, e) => { bt_Click(bt3, null); };

            this.bt4.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.bt4.BorderRadius = 5;
            this.bt4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.bt4.FlatStyle = FlatStyle.Flat;
            this.bt4.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.bt4.Location = new System.Drawing.Point(12, 333);
            this.bt4.Name = "bt4";
            this.bt4.Size = new System.Drawing.Size(384, 50);
            this.bt4.State = MyButtonState.Normal;
            this.bt4.TabIndex = 5;
            this.bt4.Text = "Ответ 4";
            bt4.Theme = new MyButtonTheme()
            {
                BackColor = Color.White,
                BackColorDisabled = Color.White,
                BackColorHover = Color.Gainsboro,
                BackColorPressed = Color.Silver,
                BorderColor = Color.Gray,
                BorderColorDisabled = Color.Silver,
                ForeColor = Color.Black,
                ForeColorDisabled = Color.Silver
            };
            this.bt4.UseVisualStyleBackColor = true;
            this.bt4.Click += (s, e) => { bt_Click(bt4, null); };

            this.btShowAnswer.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
            this.btShowAnswer.BorderRadius = 5;
            this.btShowAnswer.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btShowAnswer.FlatStyle = FlatStyle.Flat;
            this.btShowAnswer.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btShowAnswer.Location = new System.Drawing.Point(12, 429);
            this.btShowAnswer.Name = "btShowAnswer";
            this.btShowAnswer.Size = new System.Drawing.Size(215, 50);
            this.btShowAnswer.State = MyButtonState.Normal;
            this.btShowAnswer.TabIndex = 0;
            this.btShowAnswer.Text = "Показать ответ";
            btShowAnswer.Theme = new MyButtonTheme()
                {
                    BackColor = Color.White,
                    BackColorDisabled = Color.White,
                    BackColorHover = Color.Gainsboro,
                    BackColorPressed = Color.Silver,
                    BorderColor = Color.Gray,
                    BorderColorDisabled = Color.Silver,
                    ForeColor = Color.Black,
                    ForeColorDisabled = Color.Silver
                };
            this.btShowAnswer.UseVisualStyleBackColor = true;
            this.btShowAnswer.Click += new EventHandler(btShowAnswer_Click);

            this.btNext.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            this.btNext.BorderRadius = 5;
            this.btNext.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btNext.FlatStyle = FlatStyle.Flat;
            this.btNext.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btNext.Location = new System.Drawing.Point(233, 429);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(163, 50);
            this.btNext.State = MyButtonState.Normal;
            this.btNext.TabIndex = 1;
            this.btNext.Text = "Пропустить";
            btNext.Theme = new MyButtonTheme()
            {
                BackColor = Color.White,
                BackColorDisabled = Color.White,
                BackColorHover = Color.Gainsboro,
                BackColorPressed = Color.Silver,
                BorderColor = Color.Gray,
                BorderColorDisabled = Color.Silver,
                ForeColor = Color.Black,
                ForeColorDisabled = Color.Silver
            };
            this.btNext.UseVisualStyleBackColor = true;
            this.btNext.Click += new EventHandler(btNext_Click);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(408, 491);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.btShowAnswer);
            this.Controls.Add(this.bt4);
            this.Controls.Add(this.bt3);
            this.Controls.Add(this.bt2);
            this.Controls.Add(this.bt1);
            this.Controls.Add(this.lbOriginal);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Выбор ответа";
            this.Load += new EventHandler(FormSelect_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private void FormSelect_Load(object sender, EventArgs e)
        {
            // The queue must exist before NewWord reads CurrentWordIndex and CurrentWord.
            Common.Words.PrepareQuestionsQueue(4);

            buttons.Add(bt1);
            buttons.Add(bt2);
            buttons.Add(bt3);
            buttons.Add(bt4);
            foreach (MyButton b in buttons) b.Theme = Common.buttonThemeNormal;
            btShowAnswer.Theme = Common.buttonThemeNormal;
            btNext.Theme = Common.buttonThemeNormal;

            originalsOnly = Common.cfg.GetOption("selectOriginalsOnly", false);

            NewWord();
        }

        // Сообщает об изменении статистики
        void OnStatsChanged()
        {
            if (StatsChanged != null)
                StatsChanged(this, EventArgs.Empty);
        }

        // Выводит на форму следующее слово
        void NewWord()
        {
            // Index -1 means there is no word to show, so the form displays the finished message
            // and disables every button, which stops all click handlers.
            if (Common.Words.CurrentWordIndex == -1)
            {
                lbOriginal.Text = "Все слова выучены!";
                DisableAllAnswers();
                btNext.Enabled = false;
                btShowAnswer.Enabled = false;
            }
            else
            {
                TheWord CurWord = Common.Words.CurrentWord; // Слово, которое показывается

                wasStatsApplied = false; // Статистика еще не была применена

                // Выбираем, какие слова использовать в качестве вопроса (текст), а какие - ответов (кнопки)
                bool reverseWords = originalsOnly || Common.rnd.Next(100) < 70;

                // With originalsOnly false, Next(100) gives 0–99 and values below 70 choose this
                // branch, so about 70 of 100 words show the original with translations on the
                // buttons.
                if (reverseWords)
                {
                    lbOriginal.Text = CurWord.Original;

                    if (CurWord.Transcription != "")
                        lbOriginal.Text += Environment.NewLine + "[" + CurWord.Transcription + "]";
                }
                else
                    lbOriginal.Text = CurWord.GetRandomTranslation();

                // Выделяем случайную кнопку под правильный ответ
                int RndButtonIndex = Common.rnd.Next(buttons.Count);

                // Заполняем список кнопок словами. Правильный ответ вставляется на место случайной кнопки
                List<TheWord> IncorrectAnswers = Common.Words.GetIncorrectAnswers(CurWord, buttons.Count - 1);
                // The list now has one entry per button, with CurWord at RndButtonIndex: for index
                // 2 and wrong words [A, B, C] it becomes [A, B, CurWord, C].
                IncorrectAnswers.Insert(RndButtonIndex, CurWord);

                // Присваиваем слова кнопкам
                for (int i = 0; i < buttons.Count; i++)
                {
                    TheWord SelectedWord = i == RndButtonIndex ? CurWord : IncorrectAnswers[i];
                    
                    if (reverseWords)
                        buttons[i].Text = SelectedWord.GetRandomTranslation();
                    else
                        buttons[i].Text = SelectedWord.Original;
                    // Tag "1" marks the single correct button; bt_Click and GetCorrectAnswerButton
                    // compare against this string.
                    buttons[i].Tag = i == RndButtonIndex ? "1" : "0";
                }

                // Разблокируем кнопки
                foreach (MyButton b in buttons)
                {
                    // Clears the Correct/Wrong states of the previous word and re-enables buttons
                    // that wrong clicks or DisableAllAnswers turned off.
                    b.State = MyButtonState.Normal;
                    b.Enabled = true;
                }
                btNext.Enabled = true;
                btNext.Text = "Пропустить";
                btShowAnswer.Enabled = true;
                // Restoring this caption matters because btShowAnswer_Click chooses its action by
                // comparing the caption.
                btShowAnswer.Text = "Показать ответ";
            }
        }

        // Обработчик нажатия на одну из кнопок
        void bt_Click(object sender, EventArgs e)
        {
            MyButton bt = sender as MyButton;
            string ans = (string)bt.Tag; // 0 или 1

            // Only the first click on a word counts. A wrong click then a right one adds 1 to
            // TotalAnswers and 0 to CorrectAnswers.
            if (!wasStatsApplied)
                Common.Words.CurrentWord.TotalAnswers++; // Статистики: число ответов на НОВОЕ слово

            if (ans == "1")
            {
                bt.State = MyButtonState.Correct;
                btNext.Text = "Следующее";
                // This caption switches btShowAnswer_Click to its mark-as-learned branch, and the
                // button stays enabled for that.
                btShowAnswer.Text = "Выучено!";

                if (!wasStatsApplied)
                    Common.Words.CurrentWord.CorrectAnswers++; // Статистики: число верных ответов на НОВОЕ слово
                DisableAllAnswers();
            }
            else
            {
                bt.State = MyButtonState.Wrong;
                // Only the wrong button is disabled, so the user can try the others, though those
                // tries no longer count.
                bt.Enabled = false;
            }

            // Set on both paths, so a wrong first click also ends counting for this word.
            wasStatsApplied = true;
            Common.Words.CurrentWord.Save();
            OnStatsChanged(); // Обновляет статистику на форме WordLearn
        }

        MyButton GetCorrectAnswerButton()
        {
            foreach (MyButton b in buttons)
                if ((string)b.Tag == "1")
                    return b;
            return null;
        }

        // Обработчик нажатия на кнопку "Следующее слово"
        void btNext_Click(object sender, EventArgs e)
        {
            // At the last unlearned word the queue is rebuilt with the same argument as in
            // FormSelect_Load instead of advancing.
            if (Common.Words.CurrentWordIndex == Common.Words.UnlearnedWords.Count - 1)
                Common.Words.PrepareQuestionsQueue(4);
            else
                Common.Words.MoveToNextUnlearnedWord();
            NewWord();
        }

        /// <summary>
        /// Disables only the four answer buttons; btNext and btShowAnswer keep their state.
        /// </summary>
        void DisableAllAnswers()
        {
            foreach (MyButton b in buttons)
                b.Enabled = false;
        }

        void btShowAnswer_Click(object sender, EventArgs e)
        {
            if (btShowAnswer.Text == "Показать ответ")
            {
                MyButton correctAnswerButton = GetCorrectAnswerButton();
                correctAnswerButton.State = MyButtonState.Correct;
                // Revealing the answer leaves the counters alone, and with the answers disabled no
                // answer is recorded for this word; it also can't become the learned button here.
                btShowAnswer.Enabled = false; // одна нажатка
                DisableAllAnswers();
            }
            else
            {
                // Marks the word learned without advancing; it stays on screen until btNext is
                // clicked.
                Common.Words.CurrentWord.Learned = true;
                Common.Words.CurrentWord.Save();
                OnStatsChanged(); // Обновляет статистику на форме WordLearn
            }
        }
    }
}
