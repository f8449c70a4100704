/*
 * Edits one word in a dialog. Assigning Word copies its fields into the boxes and checkbox, and OK
 * copies the boxes back into the stored word. Each symbol button appends its caption to the
 * transcription.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RememberTheWords
{
	public partial class FormWord : Form
	{
		public FormWord()
		{
			InitializeComponent();
			Font = SystemFonts.MessageBoxFont;
		}

		/// <summary>
		/// Until Word is assigned, OK writes into this blank word.
		/// </summary>
		private TheWord word = new TheWord( null );
		public TheWord Word
		{
			get
			{
				return word;
			}
			set
			{
				word = value;
				tbOriginal.Text = word.Original;
				tbTranslation.Text = word.Translation;
				tbTranscription.Text = word.Transcription;
				cbLearned.Checked = word.Learned;
			}
		}

		private void btOK_Click( object sender, EventArgs e )
		{
			word.Original = tbOriginal.Text;
			word.Translation = tbTranslation.Text;
			word.Transcription = tbTranscription.Text;
			word.Learned = cbLearned.Checked;
		}

		private void btTranscription_Click( object sender, EventArgs e )
		{
			// Every symbol button in the designer code uses this handler, so the sender is always
			// a MyButton.
			tbTranscription.Text += ( sender as MyButton ).Text;
			// Puts the caret after the inserted symbol, so typing goes on from there.
			tbTranscription.SelectionStart = tbTranscription.Text.Length;
			tbTranscription.SelectionLength = 0;
			tbTranscription.Focus();
		}
	}
}
