/*
 * Drives the words window's import and export menu items end to end. Files are chosen through the
 * file dialog, message boxes are answered, and the import preview is checked before OK. Each test
 * then reloads Words to see what was stored. The sources are a CSV written by the app itself, an
 * Anki package built as a zipped SQLite collection, an unreadable package and the clipboard.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace RememberTheWords.Tests
{
    public class ImportExportTests
    {
        /// <summary>
        /// Opens the words window, runs act on it and closes it, all inside the modal helper.
        /// </summary>
        static void InWords(FormMain main, Action<FormWords> act)
        {
            Ui.Modal(() => Ui.Click(main, "btWords"), form =>
            {
                act((FormWords)form);
                form.Close();
            });
        }

        static void Menu(FormWords form, string item, params Action<Form>[] windows)
        {
            // windows holds one handler for each dialog the menu item opens, in the order the test
            // expects them to appear.
            Ui.Modal(() => Ui.Get<ToolStripMenuItem>(form, item).PerformClick(), windows);
        }

        /// <summary>
        /// The import window's preview: its count, then OK
        /// </summary>
        static Action<Form> Import(int count)
        {
            // Returns a handler instead of checking at once, so it can be passed to Menu after the
            // file dialog's handler.
            return import =>
            {
                Assert.Equal("Импорт слов", import.Text);
                Assert.Equal(count, Ui.Get<ListView>(import, "lvWords").Items.Count);
                Assert.Equal("Найдено слов: " + count, Ui.Text(import, "lbCount"));
                Ui.Click(import, "btOK");
            };
        }

        [Fact]
        public void ExportedWordsAreImportedBackTheSame()
        {
            FormMain main = Ui.StartMain(2);
            TheWord odd = Common.Words.Items[1];
            // The semicolons and double quotes make the CSV writer quote these fields and double
            // the inner quotes, as the line checked below shows.
            odd.Original = "say \"hi\"; bye";
            odd.Translation = "говорить; \"пока\"";
            odd.Transcription = "seɪ";
            odd.Save();
            string file = Path.Combine(Ui.DataDir, "export.csv");
            File.Delete(file);
            InWords(main, form =>
            {
                Menu(form, "miExportToCSV", dialog => Ui.ChooseFile(dialog, file), box =>
                {
                    Assert.Equal("Экспорт успешно завершен!", Ui.MessageText(box));
                    Ui.Press(box, "OK");
                });
                // Fields are separated by semicolons. The two fields holding a semicolon and
                // quotes are wrapped in quotes, while the transcription, with neither, stays bare.
                Assert.Contains("\"say \"\"hi\"\"; bye\";\"говорить; \"\"пока\"\"\";seɪ", File.ReadAllLines(file, Encoding.UTF8));

                Menu(form, "miImportFile", dialog => Ui.ChooseFile(dialog, file), Import(2));
                // Importing adds copies rather than replacing anything, so two words become four.
                Assert.Equal(4, Ui.Get<ListView>(form, "lvWords").Items.Count);
            });
            Words words = new Words();
            Assert.Equal(4, words.Items.Count);
            // Words load ordered by id, so the copy of the second word, imported last, is at index
            // 3.
            TheWord back = words.Items[3];
            Assert.Equal(odd.Original, back.Original);
            Assert.Equal(odd.Translation, back.Translation);
            Assert.Equal("seɪ", back.Transcription);
            Assert.Equal(words.CurrentList.Id, back.List);
            main.Close();
        }

        [Fact]
        public void AnAnkiPackageGivesItsNotesWithoutTags()
        {
            FormMain main = Ui.StartMain();
            string collection = Path.Combine(Ui.DataDir, "collection.anki2");
            string package = Path.Combine(Ui.DataDir, "deck.apkg");
            File.Delete(collection);
            File.Delete(package);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + collection))
            {
                connection.Open();
                new SqliteCommand("CREATE TABLE notes (id INTEGER PRIMARY KEY, flds TEXT)", connection).ExecuteNonQuery();
                // The first note has markup in both fields, and the second also has a third field.
                // "lonely" has a single field and no translation, so only two notes are expected
                // in the preview.
                foreach (string note in new[] { "<b>ship</b>\u001fкорабль<br>", "sea\u001f<i>море</i>\u001fextra", "lonely" })
                {
                    SqliteCommand insert = new SqliteCommand("INSERT INTO notes (flds) VALUES (@flds)", connection);
                    insert.Parameters.AddWithValue("@flds", note);
                    insert.ExecuteNonQuery();
                }
            }
            // The package is a zip holding the collection under the entry name collection.anki2.
            using (ZipArchive zip = new ZipArchive(File.Create(package), ZipArchiveMode.Create))
            using (Stream entry = zip.CreateEntry("collection.anki2").Open())
            using (FileStream source = File.OpenRead(collection))
                source.CopyTo(entry);

            InWords(main, form => Menu(form, "miImportFile", dialog => Ui.ChooseFile(dialog, package), Import(2)));
            Words words = new Words();
            Assert.Equal("ship", words.Items[0].Original);
            Assert.Equal("корабль", words.Items[0].Translation);
            Assert.Equal("sea", words.Items[1].Original);
            Assert.Equal("море", words.Items[1].Translation);
            main.Close();
        }

        [Fact]
        public void AnUnreadablePackageShowsAnErrorAndNothingToImport()
        {
            FormMain main = Ui.StartMain();
            string package = Path.Combine(Ui.DataDir, "broken.apkg");
            // Plain text that is not a zip archive, so reading the package fails.
            File.WriteAllText(package, "not a zip archive");
            InWords(main, form => Menu(form, "miImportFile", dialog => Ui.ChooseFile(dialog, package), box =>
            {
                Assert.StartsWith("Не удалось прочитать файл Anki.", Ui.MessageText(box));
                Ui.Press(box, "OK");
            }, Import(0)));
            Assert.Empty(new Words().Items);
            main.Close();
        }

        [Fact]
        public void TheClipboardsTextGivesItsWordsAndSkipsLinesWithoutATranslation()
        {
            FormMain main = Ui.StartMain();
            // Lines split on semicolons into original, translation and an optional transcription.
            // "lonely" lacks a translation and ";пусто" lacks an original, so only whale and seal
            // remain.
            Clipboard.SetText("whale;кит;weɪl\r\nlonely\r\n;пусто\r\nseal;тюлень\r\n");
            InWords(main, form => Menu(form, "miImportClipboard", Import(2)));
            Words words = new Words();
            Assert.Equal(2, words.Items.Count);
            Assert.Equal("weɪl", words.Items[0].Transcription);
            Assert.Equal("тюлень", words.Items[1].Translation);
            Assert.Equal("", words.Items[1].Transcription);
            main.Close();
        }
    }
}
