/*
 * Gathers words for the current list from a semicolon-separated CSV file, clipboard text or an
 * Anki .apkg package, and shows them in a list view with a count. Every import path goes through
 * AddWord, which drops entries with no original or no translation and appends the rest to the
 * public Words list. UpdateList then redraws the view from that list. Words grows across calls, so
 * several imports in one dialog add up. Nothing here writes the words to the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace RememberTheWords
{
    /// <summary>
    /// Импорт слов: показывает найденные в файле CSV, файле Anki или буфере обмена слова
    /// </summary>
    public class FormImport : Form
    {
        /// <summary>
        /// Найденные слова, новые, в текущем списке
        /// </summary>
        public List<TheWord> Words = new List<TheWord>();

        ListView lvWords;
        ColumnHeader chOriginal;
        ColumnHeader chTranslation;
        ColumnHeader chTranscription;
        Label lbCount;
        MyButton btOK;
        MyButton btCancel;

        #region
        private IContainer components = null;
        public FormImport()
        {
            InitializeComponent();
            // Set after InitializeComponent, so the system message-box font replaces the designer
            // font for the form and for controls that inherit it.
            Font = SystemFonts.MessageBoxFont;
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
            this.lvWords = new ListView();
            this.chOriginal = new ColumnHeader();
            this.chTranslation = new ColumnHeader();
            this.chTranscription = new ColumnHeader();
            this.lbCount = new Label();
            this.btOK = new MyButton();
            this.btCancel = new MyButton();
            this.SuspendLayout();

            this.chOriginal.Text = "Оригинал";
            this.chOriginal.Width = 180;
            this.chTranslation.Text = "Перевод";
            this.chTranslation.Width = 180;
            this.chTranscription.Text = "Транскрипция";
            this.chTranscription.Width = 180;

            this.lvWords.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            this.lvWords.Columns.AddRange(new ColumnHeader[] {
            this.chOriginal,
            this.chTranslation,
            this.chTranscription});
            this.lvWords.FullRowSelect = true;
            this.lvWords.Location = new Point(12, 12);
            this.lvWords.Name = "lvWords";
            this.lvWords.Size = new Size(576, 330);
            this.lvWords.TabIndex = 0;
            this.lvWords.UseCompatibleStateImageBehavior = false;
            this.lvWords.View = View.Details;

            this.lbCount.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
            this.lbCount.Location = new Point(12, 357);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new Size(300, 23);
            this.lbCount.TabIndex = 3;
            this.lbCount.Text = "Найдено слов: 0";
            this.lbCount.TextAlign = ContentAlignment.MiddleLeft;

            this.btOK.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            this.btOK.BorderRadius = 5;
            this.btOK.DialogResult = DialogResult.OK;
            this.btOK.Location = new Point(397, 357);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(110, 23);
            this.btOK.State = MyButtonState.Normal;
            this.btOK.TabIndex = 1;
            this.btOK.Text = "Импортировать";
            this.btOK.UseVisualStyleBackColor = true;

            this.btCancel.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            this.btCancel.BorderRadius = 5;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(513, 357);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(75, 23);
            this.btCancel.State = MyButtonState.Normal;
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = true;

            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(600, 392);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.lbCount);
            this.Controls.Add(this.lvWords);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Импорт слов";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Читает файл CSV в формате экспорта: original;translation;transcription в UTF-8
        /// </summary>
        public void ImportFromCSVFile(string FileName)
        {
            try
            {
                // Read and parse errors both land in the catch, which shows a message box instead
                // of throwing to the caller.
                ImportLines(File.ReadAllLines(FileName, Encoding.UTF8));
            }
            catch (Exception Error)
            {
                ShowError("Не удалось прочитать файл CSV.", Error);
            }
        }

        /// <summary>
        /// Читает текст буфера обмена так же, как файл CSV
        /// </summary>
        public void ImportFromClipboard()
        {
            // Both line endings are split on, so Windows text leaves no trailing "\r" in the last
            // field of a line.
            ImportLines(Clipboard.GetText().Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None));
        }

        /// <summary>
        /// Reads an Anki .apkg file: a zip archive with an SQLite collection whose notes keep their
        /// fields in flds, separated by 0x1F; the first field is the original, the second the translation
        /// </summary>
        public void ImportFromAnkiFile(string FileName)
        {
            // The collection is copied into this temporary file because the SQLite connection
            // opens a database by path. The finally block deletes the file on success and on
            // failure.
            string collection = Path.GetTempFileName();
            try
            {
                using (ZipArchive zip = new ZipArchive(File.OpenRead(FileName)))
                {
                    // The collection.anki21 entry is preferred when a package holds both.
                    ZipArchiveEntry entry = zip.GetEntry("collection.anki21") ?? zip.GetEntry("collection.anki2");
                    if (entry == null)
                        throw new InvalidDataException("В архиве нет коллекции collection.anki2");
                    using (Stream source = entry.Open())
                    using (FileStream target = File.Create(collection))
                        source.CopyTo(target);
                }
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + collection))
                {
                    connection.Open();
                    using (SqliteCommand cmd = new SqliteCommand("SELECT flds FROM notes ORDER BY id", connection))
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                        while (reader.Read())
                        {
                            // Only the first two fields are used, with HTML tags stripped.
                            // "<b>cat</b>", "кот" and a third field give "cat" and "кот" with an
                            // empty transcription. A note with one field is skipped.
                            string[] fields = reader.GetString(0).Split('\x1f');
                            if (fields.Length > 1)
                                AddWord(Regex.Replace(fields[0], "<[^>]*>", ""), Regex.Replace(fields[1], "<[^>]*>", ""), "");
                        }
                }
            }
            catch (Exception Error)
            {
                ShowError("Не удалось прочитать файл Anki.", Error);
            }
            finally
            {
                File.Delete(collection);
            }
            // This runs after a failure too, so words gathered before the error are still shown.
            UpdateList();
        }

        void ShowError(string Message, Exception Error)
        {
            MessageBox.Show(Message + " Текст ошибки:" + Environment.NewLine + Environment.NewLine + Error.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void ImportLines(string[] Lines)
        {
            foreach (string line in Lines)
            {
                List<string> fields = ParseCSVLine(line);
                // A line needs an original and a translation. A blank line parses to one empty
                // field and is skipped. A third field becomes the transcription.
                if (fields.Count > 1)
                    AddWord(fields[0], fields[1], fields.Count > 2 ? fields[2] : "");
            }
            UpdateList();
        }

        /// <summary>
        /// Splits a line at ';'. A field that starts with a quote runs to the closing quote, and
        /// doubled quotes inside it stand for one (the reverse of FormWords.PrepareCSVItem)
        /// </summary>
        static List<string> ParseCSVLine(string Line)
        {
            List<string> fields = new List<string>();
            int i = 0;
            while (true)
            {
                StringBuilder field = new StringBuilder();
                // A quoted field ends at the first lone quote. The line "a;""b""";c, quotes
                // included, gives the fields a;"b" and c.
                if (i < Line.Length && Line[i] == '"')
                {
                    for (i++; i < Line.Length; i++)
                        if (Line[i] != '"')
                            field.Append(Line[i]);
                        else if (i + 1 < Line.Length && Line[i + 1] == '"')
                            field.Append(Line[++i]);
                        else
                            break;
                    // Steps past the closing quote. Any text after it, up to the next ';', is kept
                    // by the loop below.
                    i++;
                }
                while (i < Line.Length && Line[i] != ';')
                    field.Append(Line[i++]);
                fields.Add(field.ToString());
                // The end of the line closes the last field, so "a;" gives "a" and an empty second
                // field.
                if (i >= Line.Length)
                    return fields;
                i++;
            }
        }

        // Adds a new word of the current list; one with no original or no translation is skipped
        void AddWord(string Original, string Translation, string Transcription)
        {
            if (Original.Trim() == "" || Translation.Trim() == "")
                return;
            // The word is tagged with the id of the current list.
            TheWord word = new TheWord(null);
            word.List = Common.Words.CurrentList.Id;
            word.Original = Original;
            word.Translation = Translation;
            word.Transcription = Transcription;
            Words.Add(word);
        }

        void UpdateList()
        {
            // The view is rebuilt from all of Words, so the count covers every import made in this
            // dialog.
            lvWords.Items.Clear();
            foreach (TheWord word in Words)
                lvWords.Items.Add(new ListViewItem(new string[] { word.Original, word.Translation, word.Transcription }));
            lbCount.Text = "Найдено слов: " + Words.Count;
        }
    }
}
