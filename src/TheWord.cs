using System;
using System.Data;
using Mono.Data.Sqlite;

namespace RememberTheWords
{
    /// <summary>
    /// Слово с переводом, транскрипцией и статистикой ответов
    /// </summary>
    public class TheWord
    {
        /// <summary>
        /// Id of the database row, 0 while the word is not saved
        /// </summary>
        private int id = 0;

        public int List { get; set; }
        public string Original { get; set; } = "";
        /// <summary>
        /// One or several translations separated by commas or semicolons
        /// </summary>
        public string Translation { get; set; } = "";
        public string Transcription { get; set; } = "";
        public bool Learned { get; set; }
        public int TotalAnswers { get; set; }
        public int CorrectAnswers { get; set; }

        /// <summary>
        /// Reads the word from a row of the words table; null makes a new word
        /// </summary>
        public TheWord(IDataRecord Row)
        {
            if (Row == null)
                return;
            id = Convert.ToInt32(Row["id"]);
            List = Convert.ToInt32(Row["list"]);
            Original = Convert.ToString(Row["original"]);
            Translation = Convert.ToString(Row["translation"]);
            Transcription = Convert.ToString(Row["transcription"]);
            Learned = Convert.ToInt32(Row["learned"]) != 0;
            TotalAnswers = Convert.ToInt32(Row["total_answers"]);
            CorrectAnswers = Convert.ToInt32(Row["correct_answers"]);
        }

        /// <summary>
        /// Correct answers in percent of all answers, from 0 to 100
        /// </summary>
        public int Percent
        {
            get { return TotalAnswers == 0 ? 0 : CorrectAnswers * 100 / TotalAnswers; }
        }

        /// <summary>
        /// Текст колонки статистики, например "3 из 4 (75%)"
        /// </summary>
        public string Stats
        {
            get { return CorrectAnswers + " из " + TotalAnswers + " (" + Percent + "%)"; }
        }

        /// <summary>
        /// One of the translations, trimmed, chosen at random
        /// </summary>
        public string GetRandomTranslation()
        {
            string[] translations = Translation.Split(',', ';');
            return translations[Common.rnd.Next(translations.Length)].Trim();
        }

        /// <summary>
        /// Inserts a new word, updates a saved one
        /// </summary>
        public void Save()
        {
            string sql = id == 0
                ? "INSERT INTO words (list, original, translation, transcription, learned, total_answers, correct_answers) " +
                  "VALUES (@list, @original, @translation, @transcription, @learned, @total, @correct); SELECT last_insert_rowid()"
                : "UPDATE words SET list = @list, original = @original, translation = @translation, transcription = @transcription, " +
                  "learned = @learned, total_answers = @total, correct_answers = @correct WHERE id = @id";
            using (SqliteCommand cmd = new SqliteCommand(sql, SQLiteTools.Connection))
            {
                cmd.Parameters.AddWithValue("@list", List);
                cmd.Parameters.AddWithValue("@original", Original);
                cmd.Parameters.AddWithValue("@translation", Translation);
                cmd.Parameters.AddWithValue("@transcription", Transcription);
                cmd.Parameters.AddWithValue("@learned", Learned ? 1 : 0);
                cmd.Parameters.AddWithValue("@total", TotalAnswers);
                cmd.Parameters.AddWithValue("@correct", CorrectAnswers);
                cmd.Parameters.AddWithValue("@id", id);
                object newId = cmd.ExecuteScalar();
                if (id == 0)
                    id = Convert.ToInt32(newId);
            }
        }

        public void Delete()
        {
            using (SqliteCommand cmd = new SqliteCommand("DELETE FROM words WHERE id = @id", SQLiteTools.Connection))
            {
                cmd.Parameters.AddWithValue("@id", id);
                cmd.ExecuteNonQuery();
            }
            id = 0;
        }
    }
}
