/*
 * Keeps the word lists in the lists table on the shared SQLite connection. LoadAll reads every row
 * with its id. Save inserts a row and takes the id SQLite assigned, so a list made by the
 * constructor has Id 0 until then.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace RememberTheWords
{
    /// <summary>
    /// Список слов
    /// </summary>
    public class TheList
    {
        public int Id { get; private set; }
        public string Title { get; private set; }

        public TheList(string Title)
        {
            this.Title = Title;
        }

        /// <summary>
        /// Every list of the database, in the order they were made
        /// </summary>
        public static List<TheList> LoadAll()
        {
            List<TheList> lists = new List<TheList>();
            using (SqliteCommand cmd = new SqliteCommand("SELECT id, title FROM lists ORDER BY id", SQLiteTools.Connection))
            using (SqliteDataReader reader = cmd.ExecuteReader())
                while (reader.Read())
                    lists.Add(new TheList(reader.GetString(1)) { Id = Convert.ToInt32(reader.GetValue(0)) });
            return lists;
        }

        /// <summary>
        /// Inserts the new list
        /// </summary>
        public void Save()
        {
            // Both statements run in one command, and ExecuteScalar returns the first column of
            // the first result row, which is the rowid just inserted on this connection.
            using (SqliteCommand cmd = new SqliteCommand("INSERT INTO lists (title) VALUES (@title); SELECT last_insert_rowid()", SQLiteTools.Connection))
            {
                cmd.Parameters.AddWithValue("@title", Title);
                // SQLite integers come back as 64-bit values, so Convert.ToInt32 narrows the rowid
                // to the int Id.
                Id = Convert.ToInt32(cmd.ExecuteScalar());
            }
        }
    }
}
