/*
 * A flashcard dialog that works through Common.Words. On load it prepares the question queue and
 * shows the current word's original with any transcription. It reveals the translation on request
 * and moves to the next unlearned word on "Next". It keeps no word state of its own: every display
 * reads Common.Words.CurrentWord.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RememberTheWords
{
    /// <summary>
    /// Карточка: показывает слово, по кнопке - его перевод
    /// </summary>
    public class FormCard : Form
    {
        Label lbOriginal;
        Label lbTranslation;
        MyButton btShowAnswer;
        MyButton btNext;

        #region
        private IContainer components = null;
        public FormCard()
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

        private void InitializeComponent()
        {
            this.lbOriginal = new Label();
            this.lbTranslation = new Label();
            this.btShowAnswer = new MyButton();
            this.btNext = new MyButton();
            this.SuspendLayout();

            this.lbOriginal.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.lbOriginal.Font = new Font("Tahoma", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbOriginal.Location = new Point(12, 9);
            this.lbOriginal.Name = "lbOriginal";
            this.lbOriginal.Size = new Size(384, 150);
            this.lbOriginal.TabIndex = 2;
            this.lbOriginal.Text = "Original";
            this.lbOriginal.TextAlign = ContentAlignment.MiddleCenter;

            this.lbTranslation.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.lbTranslation.Font = new Font("Tahoma", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.lbTranslation.ForeColor = Color.FromArgb(0, 80, 0);
            this.lbTranslation.Location = new Point(12, 162);
            this.lbTranslation.Name = "lbTranslation";
            this.lbTranslation.Size = new Size(384, 150);
            this.lbTranslation.TabIndex = 3;
            this.lbTranslation.Text = "Translation";
            this.lbTranslation.TextAlign = ContentAlignment.MiddleCenter;

            this.btShowAnswer.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
            this.btShowAnswer.BorderRadius = 5;
            this.btShowAnswer.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btShowAnswer.FlatStyle = FlatStyle.Flat;
            this.btShowAnswer.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btShowAnswer.Location = new System.Drawing.Point(12, 324);
            this.btShowAnswer.Name = "btShowAnswer";
            this.btShowAnswer.Size = new System.Drawing.Size(215, 50);
            this.btShowAnswer.State = MyButtonState.Normal;
            this.btShowAnswer.TabIndex = 0;
            this.btShowAnswer.Text = "Показать ответ";
            this.btShowAnswer.UseVisualStyleBackColor = true;
            this.btShowAnswer.Click += new EventHandler(btShowAnswer_Click);

            this.btNext.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            this.btNext.BorderRadius = 5;
            this.btNext.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btNext.FlatStyle = FlatStyle.Flat;
            this.btNext.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btNext.Location = new System.Drawing.Point(233, 324);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(163, 50);
            this.btNext.State = MyButtonState.Normal;
            this.btNext.TabIndex = 1;
            this.btNext.Text = "Следующее";
            this.btNext.UseVisualStyleBackColor = true;
            this.btNext.Click += new EventHandler(btNext_Click);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(408, 386);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.btShowAnswer);
            this.Controls.Add(this.lbTranslation);
            this.Controls.Add(this.lbOriginal);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCard";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Карточка";
            this.Load += new EventHandler(FormCard_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private void FormCard_Load(object sender, EventArgs e)
        {
            // This must run before NewWord, which reads CurrentWordIndex and CurrentWord.
            Common.Words.PrepareQuestionsQueue(-1);
            NewWord();
        }

        // Выводит на форму текущее слово, перевод скрыт
        void NewWord()
        {
            lbTranslation.Text = "";
            // A CurrentWordIndex of -1 means no word is left. Both buttons are then disabled and
            // CurrentWord is not read.
            if (Common.Words.CurrentWordIndex == -1)
            {
                lbOriginal.Text = "Все слова выучены!";
                btShowAnswer.Enabled = false;
                btNext.Enabled = false;
            }
            else
            {
                TheWord CurWord = Common.Words.CurrentWord;
                lbOriginal.Text = CurWord.Original;
                // A transcription goes in brackets on a second line: "cat" with "kæt" shows as
                // "cat" and then "[kæt]".
                if (CurWord.Transcription != "")
                    lbOriginal.Text += Environment.NewLine + "[" + CurWord.Transcription + "]";
                btShowAnswer.Enabled = true;
            }
        }

        void btShowAnswer_Click(object sender, EventArgs e)
        {
            lbTranslation.Text = Common.Words.CurrentWord.Translation;
            // The button is disabled after one reveal, and NewWord enables it again for the next
            // word.
            btShowAnswer.Enabled = false;
        }

        void btNext_Click(object sender, EventArgs e)
        {
            Common.Words.MoveToNextUnlearnedWord();
            NewWord();
        }
    }
}
