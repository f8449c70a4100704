/*
 * A static holder for the single SQLite connection to words.db, which InitDb opens in the folder
 * of Common.cfg's file. InitDb must run after Common.cfg is set and before any other member, since
 * every command goes through Connection.
 */
using System.IO;
using Mono.Data.Sqlite;

namespace RememberTheWords
{
    /// <summary>
    /// Holds the connection to the word database, a file beside settings.ini
    /// </summary>
    static class SQLiteTools
    {
        public const string DbFileName = "words.db";

        public static SqliteConnection Connection { get; private set; }

        /// <summary>
        /// Opens the database, creates the tables when they are missing and a first word list when there is none
        /// </summary>
        public static void InitDb()
        {
            // Calling InitDb again closes the previous connection before it is replaced.
            if (Connection != null)
                Connection.Close();
            string path = Path.Combine(Path.GetDirectoryName(Common.cfg.FileName), DbFileName);
            Connection = new SqliteConnection("Data Source=" + path);
            Connection.Open();
            Execute("CREATE TABLE IF NOT EXISTS lists (id INTEGER PRIMARY KEY AUTOINCREMENT, title TEXT NOT NULL)");
            // IF NOT EXISTS lets this run on every start without touching tables that already hold
            // data.
            Execute("CREATE TABLE IF NOT EXISTS words (id INTEGER PRIMARY KEY AUTOINCREMENT, list INTEGER NOT NULL, " +
                "original TEXT NOT NULL, translation TEXT NOT NULL, transcription TEXT NOT NULL DEFAULT '', " +
                "learned INTEGER NOT NULL DEFAULT 0, total_answers INTEGER NOT NULL DEFAULT 0, correct_answers INTEGER NOT NULL DEFAULT 0)");
            using (SqliteCommand cmd = new SqliteCommand("SELECT COUNT(*) FROM lists", Connection))
                if ((long)cmd.ExecuteScalar() == 0)
                    new TheList("Мой список слов").Save();
        }

        public static void StartTransaction()
        {
            // Pair this with EndTransaction, which commits everything run in between.
            Execute("BEGIN TRANSACTION");
        }

        public static void EndTransaction()
        {
            Execute("COMMIT");
        }

        public static void Vacuum()
        {
            Execute("VACUUM");
        }

        static void Execute(string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, Connection))
                cmd.ExecuteNonQuery();
        }
    }
}
