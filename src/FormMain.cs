/*
 * Main menu window: on load it runs SQLiteTools.InitDb, fills the shared answer-button themes in
 * Common, builds Common.Words and shows the current list's title and counts. Each button opens a
 * modal dialog. The select, letters and match dialogs raise StatsChanged, which refreshes the
 * counts while they are still open. The words and list dialogs trigger a refresh only after they
 * close. UpdateStats reads Common.Words, so the Load order matters: Common.Words is assigned
 * before the first UpdateStats call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RememberTheWords
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form first loads. InitDb comes first, then the themes, then Words.
        /// UpdateStats goes last because it dereferences Common.Words.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            SQLiteTools.InitDb();

            InitButtonThemes();

            Common.Words = new Words();

            UpdateStats();
        }

        /// <summary>
        /// Sets the three shared themes: green for a correct answer, red for a wrong one, blue for
        /// a selection. Within each theme, hover and pressed shades step darker and the disabled
        /// shade is paler. For example, the correct theme's red and blue channels go 160, then 140
        /// on hover, then 128 when pressed, and 210 when disabled.
        /// </summary>
        private void InitButtonThemes()
        {
            Common.buttonThemeCorrect.BackColor = Color.FromArgb(160, 255, 160);
            Common.buttonThemeCorrect.BackColorHover = Color.FromArgb(140, 255, 140);
            Common.buttonThemeCorrect.BackColorPressed = Color.FromArgb(128, 255, 128);
            Common.buttonThemeCorrect.BackColorDisabled = Color.FromArgb(210, 255, 210);
            Common.buttonThemeCorrect.ForeColor = Color.FromArgb(0, 80, 0);
            Common.buttonThemeCorrect.ForeColorDisabled = Color.FromArgb(80, 160, 80);
            Common.buttonThemeCorrect.BorderColor = Color.FromArgb(0, 128, 0);
            Common.buttonThemeCorrect.BorderColorDisabled = Color.FromArgb(128, 192, 128);

            Common.buttonThemeWrong.BackColor = Color.FromArgb(255, 160, 160);
            Common.buttonThemeWrong.BackColorHover = Color.FromArgb(255, 140, 140);
            Common.buttonThemeWrong.BackColorPressed = Color.FromArgb(255, 128, 128);
            Common.buttonThemeWrong.BackColorDisabled = Color.FromArgb(255, 210, 210);
            Common.buttonThemeWrong.ForeColor = Color.FromArgb(80, 0, 0);
            Common.buttonThemeWrong.ForeColorDisabled = Color.FromArgb(160, 80, 80);
            Common.buttonThemeWrong.BorderColor = Color.FromArgb(128, 0, 0);
            Common.buttonThemeWrong.BorderColorDisabled = Color.FromArgb(192, 128, 128);

            Common.buttonThemeSelected.BackColor = Color.FromArgb(160, 200, 255);
            Common.buttonThemeSelected.BackColorHover = Color.FromArgb(140, 180, 255);
            Common.buttonThemeSelected.BackColorPressed = Color.FromArgb(128, 164, 255);
            Common.buttonThemeSelected.BackColorDisabled = Color.FromArgb(210, 230, 255);
            Common.buttonThemeSelected.ForeColor = Color.FromArgb(0, 50, 80);
            Common.buttonThemeSelected.ForeColorDisabled = Color.FromArgb(80, 128, 160);
            Common.buttonThemeSelected.BorderColor = Color.FromArgb(0, 80, 128);
            Common.buttonThemeSelected.BorderColorDisabled = Color.FromArgb(128, 160, 192);
        }

        /// <summary>
        /// Counts learned and in-progress words in the current list and enables each exercise by
        /// list size. The card and letters exercises need at least 1 word, select needs 4, and
        /// match needs 8. With 5 words, every exercise except match is enabled. With an empty list,
        /// both counts show 0 and all four exercise buttons are disabled.
        /// </summary>
        private void UpdateStats()
        {
            lbWordsList.Text = Common.Words.CurrentList.Title;

            int words_learned = 0;
            int words_unlearned = 0;

            foreach (TheWord word in Common.Words.Items)
                if (word.Learned) words_learned++;
                else words_unlearned++;

            lbLearnedWords.Text = words_learned.ToString();
            lbUnlearnedWords.Text = words_unlearned.ToString();

            btCard.Enabled = Common.Words.Items.Count >= 1;

            btSelect.Enabled = Common.Words.Items.Count >= 4;

            btMatch.Enabled = Common.Words.Items.Count >= 8;

            btLetters.Enabled = Common.Words.Items.Count >= 1;
        }

        /// <summary>
        /// Subscribed to the StatsChanged event of the select, letters and match dialogs, so the
        /// counts behind the modal window update while it is open.
        /// </summary>
        private void form_StatsChanged(object sender, EventArgs e)
        {
            UpdateStats();
        }

        private void btCard_Click(object sender, EventArgs e)
        {
            FormCard form = new FormCard();
            form.ShowDialog();
        }

        private void btSelect_Click(object sender, EventArgs e)
        {
            FormSelect form = new FormSelect();
            form.StatsChanged += new EventHandler(form_StatsChanged);
            form.ShowDialog();
        }

        private void btLetters_Click(object sender, EventArgs e)
        {
            FormLetters form = new FormLetters();
            form.StatsChanged += new EventHandler(form_StatsChanged);
            form.ShowDialog();
        }

        private void btMatch_Click(object sender, EventArgs e)
        {
            FormMatch form = new FormMatch();
            form.StatsChanged += new EventHandler(form_StatsChanged);
            form.ShowDialog();
        }

        private void btAbout_Click(object sender, EventArgs e)
        {
            FormAbout form = new FormAbout();
            form.ShowDialog();
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes, so UpdateStats then reflects whatever the
        /// words dialog left in Common.Words.
        /// </summary>
        private void btWords_Click(object sender, EventArgs e)
        {
            FormWords form = new FormWords();
            form.ShowDialog();
            UpdateStats();
        }

        private void btHelp_Click(object sender, EventArgs e)
        {
            // The help page is handed to the operating system's default handler rather than shown
            // inside the application.
            string help = "https://www.wordsapp.example/software/remember-the-words/help/";
            // Mono 6 on Linux no longer opens an address itself, so there it is handed to xdg-open.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", help);
            else
                System.Diagnostics.Process.Start(help);
        }

        /// <summary>
        /// The list may change here, so the refresh also updates the list title as well as the
        /// counts.
        /// </summary>
        private void btChangeList_Click(object sender, EventArgs e)
        {
            FormLists form = new FormLists();
            form.ShowDialog();
            UpdateStats();
        }

        private void btSettings_Click(object sender, EventArgs e)
        {
            FormSettings form = new FormSettings();
            form.ShowDialog();
        }
    }
}
