using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace RememberTheWords
{
    /// <summary>
    /// The word lists, the current list's words and the queue of words that the drills ask
    /// </summary>
    public class Words
    {
        public List<TheList> Lists { get; private set; }
        public TheList CurrentList { get; private set; }
        /// <summary>
        /// Слова текущего списка
        /// </summary>
        public List<TheWord> Items { get; private set; }

        /// <summary>
        /// The drill queue: the unlearned words in random order, topped up with learned ones
        /// </summary>
        public List<TheWord> UnlearnedWords { get; private set; } = new List<TheWord>();
        public int CurrentWordIndex { get; private set; } = -1;

        public TheWord CurrentWord
        {
            get { return CurrentWordIndex == -1 ? null : UnlearnedWords[CurrentWordIndex]; }
        }

        /// <summary>
        /// Loads the lists and opens the one kept in settings.ini, or the first
        /// </summary>
        public Words()
        {
            Lists = TheList.LoadAll();
            int id = Common.cfg.GetOption("currentlist", Lists[0].Id);
            CurrentList = Lists.Find(l => l.Id == id) ?? Lists[0];
            LoadItems();
        }

        /// <summary>
        /// Makes the list current, loads its words and keeps the choice in settings.ini
        /// </summary>
        public void SetCurrentList(TheList List)
        {
            CurrentList = List;
            LoadItems();
            UnlearnedWords.Clear();
            CurrentWordIndex = -1;
            Common.cfg.SetOption("currentlist", List.Id);
            Common.cfg.SaveConfig();
        }

        // Reads the current list's words
        void LoadItems()
        {
            Items = new List<TheWord>();
            using (SqliteCommand cmd = new SqliteCommand("SELECT * FROM words WHERE list = @list ORDER BY id", SQLiteTools.Connection))
            {
                cmd.Parameters.AddWithValue("@list", CurrentList.Id);
                using (SqliteDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        Items.Add(new TheWord(reader));
            }
        }

        /// <summary>
        /// Makes a new list and saves it
        /// </summary>
        public TheList AddList(string Title)
        {
            TheList list = new TheList(Title);
            list.Save();
            Lists.Add(list);
            return list;
        }

        /// <summary>
        /// Fills the queue with the unlearned words in random order and, while it holds fewer
        /// than MinCount words, with random learned ones; -1 adds none
        /// </summary>
        public void PrepareQuestionsQueue(int MinCount)
        {
            List<TheWord> unlearned = Items.FindAll(w => !w.Learned);
            List<TheWord> learned = Items.FindAll(w => w.Learned);
            UnlearnedWords = new List<TheWord>();
            foreach (int i in Common.GenerateRandomList(unlearned.Count))
                UnlearnedWords.Add(unlearned[i]);
            foreach (int i in Common.GenerateRandomList(learned.Count))
                if (UnlearnedWords.Count < MinCount)
                    UnlearnedWords.Add(learned[i]);
            CurrentWordIndex = UnlearnedWords.Count == 0 ? -1 : 0;
        }

        /// <summary>
        /// Steps to the next word of the queue; after the last one starts again at the first
        /// </summary>
        public void MoveToNextUnlearnedWord()
        {
            if (UnlearnedWords.Count != 0)
                CurrentWordIndex = (CurrentWordIndex + 1) % UnlearnedWords.Count;
        }

        /// <summary>
        /// Count distinct words of the current list other than Word, in random order
        /// </summary>
        public List<TheWord> GetIncorrectAnswers(TheWord Word, int Count)
        {
            List<TheWord> others = Items.FindAll(w => w != Word);
            List<TheWord> answers = new List<TheWord>();
            foreach (int i in Common.GenerateRandomList(others.Count))
                if (answers.Count < Count)
                    answers.Add(others[i]);
            return answers;
        }
    }
}
