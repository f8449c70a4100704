/*
 * A quiz dialog that shows a random translation of the current word and has the user rebuild the
 * word itself from letter buttons or the keyboard. Load may first build a sorted alphabet from
 * every word, then NewWord creates the buttons (the word's letters shuffled, or the whole alphabet
 * in order) plus a trailing backspace button and RearrangeButtons lays them out in centered rows.
 * Every click or key goes through ProcessLetter, which edits the answer label, disables used
 * buttons and, once the length matches, grades the answer, updates the word's counters, saves it
 * and raises StatsChanged. Show answer and Next then reveal, mark learned or move on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RememberTheWords
{
	public class FormLetters : Form
	{
		/// <summary>
		/// Letter buttons followed by exactly one backspace button at the last index; NewWord
		/// disposes and replaces the whole set for each word.
		/// </summary>
		MyButton[] buttons;
		TheWord word;
		/// <summary>
		/// When true, buttons show the full alphabet and are never disabled, so repeated letters
		/// can be typed any number of times.
		/// </summary>
		bool lettersFull = false;
		/// <summary>
		/// Begins with the 26 Latin letters; Load may append non-Latin characters found in the word
		/// list and sort the result.
		/// </summary>
		string alphabet = "abcdefghijklmnopqrstuvwxyz";
		string back = "←";
		/// <summary>
		/// Set when the word is answered correctly or no word is left; ProcessLetter ignores all
		/// input while it is true.
		/// </summary>
		bool isFinished = false;

		/// <summary>
		/// Set by Show answer or by the first wrong full-length attempt, so TotalAnswers grows at
		/// most once per word and a later correct answer no longer counts as correct.
		/// </summary>
		bool wasAnswerShown = false;

		public EventHandler StatsChanged;

		private MyButton btNext;
		private MyButton btShowAnswer;
		private Label lbOriginal;
		private MyPanel plAnswer;
		private Label lbAnswer;
		private Panel plButtons;
		private IContainer components = null;

		public FormLetters()
		{
			this.InitializeComponent();
		}

		private void FormLetters_Load(object sender, EventArgs e)
		{
			// The queue must be prepared before NewWord reads CurrentWord.
			Common.Words.PrepareQuestionsQueue(-1);
			lettersFull = Common.cfg.GetOption("lettersFull", false);
			if (lettersFull)
			{
				// According to settings, prepare alphabet without duplicates
				foreach (TheWord w in Common.Words.Items)
				{
					string original = w.Original.ToLower();
					for (int i = 0; i < original.Length; i++)
					{
						Char c = original[i];
						// Only characters outside a–z need the uniqueness scan, because the Latin
						// ones are already present; for example "café" adds 'é' once, however many
						// words contain it.
						if (c < 'a' || c > 'z')
						{
							// c is not latin character that we have in alphabet, so check for uniqueness
							bool unique = true;
							for (int j = 0; j < alphabet.Length; j++)
							{
								if (alphabet[j] == c)
								{
									unique = false;
									break;
								}
							}
							if (unique)
								alphabet += c.ToString();
						}
					}
				}

				// We have all latin characters and some additional non latin characters presented in our word list.
				Char[] ab = alphabet.ToCharArray();
				// Exchange sort by character code, so a space lands before 'a' and Cyrillic
				// letters after 'z'.
				for (int i = 0; i < ab.Length - 1; i++)
				{
					for (int j = i + 1; j < ab.Length; j++)
					{
						if (ab[i] > ab[j])
						{
							Char ch = ab[i];
							ab[i] = ab[j];
							ab[j] = ch;
						}
					}
				}
				alphabet = "";
				for (int i = 0; i < ab.Length; i++)
					alphabet += ab[i].ToString();
			}
			NewWord();
		}

		void OnStatsChanged()
		{
			if (StatsChanged != null)
				StatsChanged(this, EventArgs.Empty);
		}

		void NewWord()
		{
			word = Common.Words.CurrentWord;
			// With every word learned the queue is empty, so there is nothing to ask
			if (word == null)
			{
				lbOriginal.Text = "Все слова выучены!";
				lbAnswer.Text = "";
				btShowAnswer.Enabled = false;
				btNext.Enabled = false;
				isFinished = true;
				return;
			}
			lbOriginal.Text = word.GetRandomTranslation();
			plButtons.Controls.Clear();
			if (this.buttons != null)
				foreach (MyButton old in this.buttons)
					old.Dispose();

			// Outside full mode each character of the word gets its own button, repeats included:
			// "apple" gives five letter buttons plus backspace.
			string letters = lettersFull ? alphabet : word.Original;
			// Create buttons for word
			this.buttons = new MyButton[letters.Length + 1];
			for (int i = 0; i < this.buttons.Length; i++)
			{
				MyButton bt = new MyButton();
				if (i < this.buttons.Length - 1)
					bt.Text = letters.Substring(i, 1).ToLower();
				else
					bt.Text = this.back;
				bt.Font = this.btShowAnswer.Font;
				bt.TabStop = false;
				bt.Parent = this.plButtons;
				bt.Click += this.bt_Click;
				this.buttons[i] = bt;
			}
			
			// Only the word's own letters are shuffled; the alphabet keeps its sorted order.
			RearrangeButtons(!lettersFull);

			// Magic to resize form if there are problems in buttons placement
			int max = int.MinValue, min = int.MaxValue;
			foreach (MyButton bt in this.buttons)
			{
				if (bt.Bottom > max)
					max = bt.Bottom;
				if (bt.Top < min)
					min = bt.Top;
			}
			int delta = this.plButtons.Height - max;
			if (delta < min)
				this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height + min - delta);

			this.CenterToParent();
			lbAnswer.Text = "";
			btShowAnswer.Text = "Показать ответ";
			btShowAnswer.Enabled = true;
			btNext.Text = "Пропустить";

			isFinished = false;
			wasAnswerShown = false;
		}

		void RearrangeButtons(bool RandomOrder = true)
		{
			// With the designer sizes, pw is 784, availableWidth 694, rowButtonsCount 694 / 57 =
			// 12 and marginStart 45 + (694 − 540 − 132) / 2 = 56.
			int margin = btShowAnswer.Left;		// Moving buttons are aligned like button Show answer
			int bw = 45;						// Button width should equal button height
			int pw = this.plButtons.ClientSize.Width;
			int availableWidth = pw - bw * 2;

			int rowButtonsCount = availableWidth / (bw + margin);
			int marginStart = bw + (availableWidth - rowButtonsCount * bw - (rowButtonsCount - 1) * margin) / 2;

			int x = 0, y = margin;
			List<int> order;
			if (RandomOrder)
				order = Common.GenerateRandomList(this.buttons.Length - 1);
			else
			{
				order = new List<int>();
				for (int i = 0; i < this.buttons.Length; i++)
					order.Add(i);
			}
			// GenerateRandomList shuffles only the letter indexes; backspace is appended so it
			// always comes last. The ordered branch already holds every index, so there the
			// appended one lies past the loop's end and is never placed.
			order.Add(this.buttons.Length - 1);
			for (int k = 0; k < this.buttons.Length; k++)
			{
				if (k % rowButtonsCount == 0)
				{
					int row = k / rowButtonsCount;
					// The last row may be short and is centered by shifting x half the width of
					// its missing slots: with 6 buttons and 12 per row, x = 56 + 6 × 57 / 2 = 227.
					int letters = k + rowButtonsCount > this.buttons.Length ? this.buttons.Length - k : rowButtonsCount;
					x = marginStart + (rowButtonsCount - letters) * (bw + margin) / 2;
					y = margin + (bw + margin) * row;
				}
				int index = order[k];
				this.buttons[index].SetBounds(x, y, bw, bw);
				x += bw + margin;
				this.buttons[index].Refresh();
			}
		}

		/// <summary>
		/// Setting color in answer panel
		/// </summary>
		/// <param name="State"></param>
		void SetPanelState(MyButtonState State)
		{
			switch (State)
			{
				case MyButtonState.Normal:
					this.plAnswer.BackColor = Common.buttonThemeNormal.BackColor;
					this.plAnswer.BorderColor = Common.buttonThemeNormal.BorderColor;
					this.lbAnswer.ForeColor = Common.buttonThemeNormal.ForeColor;
					break;
				case MyButtonState.Correct:
					this.plAnswer.BackColor = Common.buttonThemeCorrect.BackColor;
					this.plAnswer.BorderColor = Common.buttonThemeCorrect.BorderColor;
					this.lbAnswer.ForeColor = Common.buttonThemeCorrect.ForeColor;
					break;
				case MyButtonState.Wrong:
					this.plAnswer.BackColor = Common.buttonThemeWrong.BackColor;
					this.plAnswer.BorderColor = Common.buttonThemeWrong.BorderColor;
					this.lbAnswer.ForeColor = Common.buttonThemeWrong.ForeColor;
					break;
			}
		}

		void bt_Click(object sender, EventArgs e)
		{
			// Clears the state of every enabled button before the new letter is handled.
			ResetButtons(false);
			MyButton bt = sender as MyButton;
			ProcessLetter(bt.Text, bt);
		}

		void ProcessLetter(string Letter, MyButton Button = null)
		{
			if (!this.isFinished)
			{
				SetPanelState(MyButtonState.Normal);
				// Add letter
				if (Letter == back)
				{
					// Backspace clicked
					if (lbAnswer.Text != "")
					{
						// Removes the last typed character and re-enables the first disabled
						// button with that text; in full mode nothing was disabled, so only the
						// label changes.
						string letter = lbAnswer.Text.Substring(lbAnswer.Text.Length - 1);
						lbAnswer.Text = lbAnswer.Text.Substring(0, lbAnswer.Text.Length - 1);
						foreach (MyButton bt in this.buttons)
						{
							if (bt.Text == letter && !bt.Enabled)
							{
								bt.Enabled = true;
								break;
							}
						}
					}
				}
				else
				{
					// A letter is accepted only if an enabled button carries it, so typing a
					// letter whose buttons are all used is ignored.
					bool letterExists = false;
					foreach (MyButton bt in this.buttons)
					{
						if (bt.Text == Letter && bt.Enabled)
						{
							letterExists = true;
							break;
						}
					}
					if (letterExists)
					{
						lbAnswer.Text += Letter;
						// A clicked button is disabled directly; a typed key disables the first
						// matching enabled button instead.
						if (Button != null && !this.lettersFull)
							Button.Enabled = false;
						else
							foreach (MyButton bt in buttons)
							{
								if (bt.Text == Letter && bt.Enabled && !this.lettersFull)
								{
									bt.Enabled = false;
									break;
								}
							}
					}
				}
				// Check for answer accepted
				if (word.Original.Length == lbAnswer.Text.Length)
				{
					if (word.Original.ToLower() == lbAnswer.Text)
					{
						SetPanelState(MyButtonState.Correct);
						this.buttons[this.buttons.Length - 1].Enabled = false;
						btNext.Text = "Следующее";
						btNext.Focus();
						if (!wasAnswerShown)
						{
							word.TotalAnswers++;	// User gave exactly the answer, not by show answer
							word.CorrectAnswers++;
							word.Save();
							OnStatsChanged();
							btShowAnswer.Text = "Выучено";
						}
						isFinished = true;
					}
					else
					{
						SetPanelState(MyButtonState.Wrong);
						if (!wasAnswerShown)
						{
							word.TotalAnswers++;	// User gave wrong answer, but not by show answer, anyway it is total answer, but with incorrect result
							this.wasAnswerShown = true;
						}
						word.Save();
						OnStatsChanged();
					}
				}
			}
		}

		/// <summary>
		/// Advances the word list first so NewWord reads the next word.
		/// </summary>
		void btNext_Click(object sender, EventArgs e)
		{
			Common.Words.MoveToNextUnlearnedWord();
			NewWord();
			SetPanelState(MyButtonState.Normal);
		}
		
		/// <summary>
		/// Restore button state
		/// </summary>
		void ResetButtons(bool IncludeDisabled)
		{
			foreach (MyButton bt in this.buttons)
				if (IncludeDisabled || bt.Enabled)
				{
					bt.State = MyButtonState.Normal;
					bt.Enabled = true;
				}
		}

		private void FormLetters_KeyDown(object sender, KeyEventArgs e)
		{
			bool pressed = false;
			// Backspace without modifiers maps to the backspace button; any other key is matched
			// by its lowercase key name, so 'A' becomes "a", while names such as "space" never
			// equal a one-character button text.
			if (e.Modifiers == Keys.None)
			{
				switch (e.KeyCode)
				{
					case Keys.Back:
						ProcessLetter(back);
						pressed = true;
						break;
					default:
						break;
				}
			}
			if (!pressed)
				ProcessLetter(e.KeyCode.ToString().ToLower());
		}

		private void btShowAnswer_Click(object sender, EventArgs e)
		{
			// The button's text doubles as its mode: "show answer" before any answer, another text
			// after a correct one.
			if (this.btShowAnswer.Text == "Показать ответ")
			{
				if (!this.lettersFull)
				{
					for (int i = 0; i < this.buttons.Length - 1; i++)
					{
						// Relabels the shuffled buttons with the word's letters in order and lays
						// them out unshuffled, so the answer can be read off the buttons.
						this.buttons[i].Text = word.Original.ToLower().Substring(i, 1);
						this.buttons[i].Enabled = true;
					}
					RearrangeButtons(false);
					lbAnswer.Text = "";
				}
				else
				{
					lbAnswer.Text = word.Original.ToLower();
				}
				this.wasAnswerShown = true;
				this.btShowAnswer.Enabled = false;
			}
			else
			{
				// Second mode, reached after a correct answer without help: marks the word learned
				// and saves it.
				Common.Words.CurrentWord.Learned = true;
				Common.Words.CurrentWord.Save();
				OnStatsChanged();
				btShowAnswer.Enabled = false;
				btNext.Focus();
			}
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
		/// Besides layout, this wires the Load, KeyDown and click handlers; KeyPreview lets the
		/// form see keys before the focused button.
		/// </summary>
		private void InitializeComponent()
		{
			RememberTheWords.MyButtonTheme theme1 = new RememberTheWords.MyButtonTheme();
			RememberTheWords.MyButtonTheme theme2 = new RememberTheWords.MyButtonTheme();
			this.lbOriginal = new System.Windows.Forms.Label();
			this.plButtons = new System.Windows.Forms.Panel();
			this.plAnswer = new RememberTheWords.MyPanel();
			this.lbAnswer = new System.Windows.Forms.Label();
			this.btNext = new RememberTheWords.MyButton();
			this.btShowAnswer = new RememberTheWords.MyButton();
			this.plAnswer.SuspendLayout();
			this.SuspendLayout();
			//
			// lbOriginal
			//
			this.lbOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.lbOriginal.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lbOriginal.Location = new System.Drawing.Point(12, 9);
			this.lbOriginal.Name = "lbOriginal";
			this.lbOriginal.Size = new System.Drawing.Size(785, 157);
			this.lbOriginal.TabIndex = 9;
			this.lbOriginal.Text = "Original";
			this.lbOriginal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// plButtons
			//
			this.plButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.plButtons.Location = new System.Drawing.Point(12, 227);
			this.plButtons.Name = "plButtons";
			this.plButtons.Size = new System.Drawing.Size(784, 113);
			this.plButtons.TabIndex = 11;
			//
			// plAnswer
			//
			this.plAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.plAnswer.BackColor = System.Drawing.Color.WhiteSmoke;
			this.plAnswer.BorderColor = System.Drawing.Color.Gray;
			this.plAnswer.Controls.Add(this.lbAnswer);
			this.plAnswer.Location = new System.Drawing.Point(12, 169);
			this.plAnswer.Name = "plAnswer";
			this.plAnswer.Size = new System.Drawing.Size(785, 52);
			this.plAnswer.TabIndex = 10;
			//
			// lbAnswer
			//
			this.lbAnswer.BackColor = System.Drawing.Color.Transparent;
			this.lbAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbAnswer.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lbAnswer.Location = new System.Drawing.Point(0, 0);
			this.lbAnswer.Name = "lbAnswer";
			this.lbAnswer.Size = new System.Drawing.Size(785, 52);
			this.lbAnswer.TabIndex = 10;
			this.lbAnswer.Text = "Ответ";
			this.lbAnswer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// btNext
			//
			this.btNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btNext.BorderRadius = 5;
			this.btNext.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btNext.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btNext.Location = new System.Drawing.Point(634, 346);
			this.btNext.Name = "btNext";
			this.btNext.Size = new System.Drawing.Size(163, 50);
			this.btNext.State = MyButtonState.Normal;
			this.btNext.TabIndex = 1;
			this.btNext.Text = "Пропустить";
			theme1.BackColor = System.Drawing.Color.White;
			theme1.BackColorDisabled = System.Drawing.Color.White;
			theme1.BackColorHover = System.Drawing.Color.Gainsboro;
			theme1.BackColorPressed = System.Drawing.Color.Silver;
			theme1.BorderColor = System.Drawing.Color.Gray;
			theme1.BorderColorDisabled = System.Drawing.Color.Silver;
			theme1.ForeColor = System.Drawing.Color.Black;
			theme1.ForeColorDisabled = System.Drawing.Color.Silver;
			this.btNext.Theme = theme1;
			this.btNext.UseVisualStyleBackColor = true;
			this.btNext.Click += btNext_Click;
			//
			// btShowAnswer
			//
			this.btShowAnswer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btShowAnswer.BorderRadius = 5;
			this.btShowAnswer.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
			this.btShowAnswer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btShowAnswer.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btShowAnswer.Location = new System.Drawing.Point(12, 346);
			this.btShowAnswer.Name = "btShowAnswer";
			this.btShowAnswer.Size = new System.Drawing.Size(215, 50);
			this.btShowAnswer.State = MyButtonState.Normal;
			this.btShowAnswer.TabIndex = 0;
			this.btShowAnswer.Text = "Показать ответ";
			theme2.BackColor = System.Drawing.Color.White;
			theme2.BackColorDisabled = System.Drawing.Color.White;
			theme2.BackColorHover = System.Drawing.Color.Gainsboro;
			theme2.BackColorPressed = System.Drawing.Color.Silver;
			theme2.BorderColor = System.Drawing.Color.Gray;
			theme2.BorderColorDisabled = System.Drawing.Color.Silver;
			theme2.ForeColor = System.Drawing.Color.Black;
			theme2.ForeColorDisabled = System.Drawing.Color.Silver;
			this.btShowAnswer.Theme = theme2;
			this.btShowAnswer.UseVisualStyleBackColor = true;
			this.btShowAnswer.Click += btShowAnswer_Click;
			//
			// FormLetters
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(809, 408);
			this.Controls.Add(this.plButtons);
			this.Controls.Add(this.plAnswer);
			this.Controls.Add(this.lbOriginal);
			this.Controls.Add(this.btNext);
			this.Controls.Add(this.btShowAnswer);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormLetters";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Слово из букв";
			this.Load += FormLetters_Load;
			this.KeyDown += FormLetters_KeyDown;
			this.plAnswer.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
