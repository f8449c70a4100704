/*
 * Exercises the data layer behind the windows: saving, reading back and deleting a word, the
 * question queue, wrong-answer choices, random translations, answer statistics and the settings
 * file. StartMain(...).Close() is used only to reset the settings file and database and to load
 * Common.Words with a known set of words. new Words() reads the stored rows again, so the asserts
 * on it check what reached the database.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace RememberTheWords.Tests
{
    public class ModelTests
    {
        [Fact]
        public void AWordIsSavedReadBackAndDeleted()
        {
            Ui.StartMain().Close();
            TheWord word = new TheWord(null);
            word.List = Common.Words.CurrentList.Id;
            word.Original = "house";
            word.Translation = "дом, здание";
            word.Transcription = "haʊs";
            word.Learned = true;
            word.TotalAnswers = 4;
            word.CorrectAnswers = 3;
            // The second Save after a change must update the same row: Assert.Single below fails
            // if it inserted another.
            word.Save();
            word.Translation = "дом";
            word.Save();

            TheWord read = new Words().Items.Find(w => w.Original == "house");
            Assert.Equal("дом", read.Translation);
            Assert.Equal("haʊs", read.Transcription);
            Assert.True(read.Learned);
            Assert.Equal(4, read.TotalAnswers);
            Assert.Equal(3, read.CorrectAnswers);
            Assert.Single(new Words().Items);

            read.Delete();
            Assert.Empty(new Words().Items);
        }

        [Fact]
        public void TheQueueHoldsTheUnlearnedWordsAndIsToppedUpWithLearnedOnes()
        {
            // Seven words with the last five learned leave only cat and dog unlearned.
            Ui.StartMain(7, 5).Close();
            Words words = Common.Words;
            // Asking for 4 gives the 2 unlearned words first, then distinct learned words up to
            // the count; the current word is the first in the queue.
            words.PrepareQuestionsQueue(4);
            Assert.Equal(4, words.UnlearnedWords.Count);
            Assert.False(words.UnlearnedWords[0].Learned);
            Assert.False(words.UnlearnedWords[1].Learned);
            Assert.Equal(4, new HashSet<TheWord>(words.UnlearnedWords).Count);
            Assert.Same(words.UnlearnedWords[0], words.CurrentWord);

            // With -1 the queue holds just the two unlearned words, and moving past the last wraps
            // back to index 0.
            words.PrepareQuestionsQueue(-1);
            Assert.Equal(2, words.UnlearnedWords.Count);
            Assert.Equal(0, words.CurrentWordIndex);
            words.MoveToNextUnlearnedWord();
            Assert.Same(words.UnlearnedWords[1], words.CurrentWord);
            words.MoveToNextUnlearnedWord();
            Assert.Equal(0, words.CurrentWordIndex);
        }

        [Fact]
        public void AnEmptyQueueHasNoCurrentWord()
        {
            Ui.StartMain(3, 3).Close();
            // All three words are learned, so the queue is empty: index -1 and no current word.
            Common.Words.PrepareQuestionsQueue(-1);
            Assert.Equal(-1, Common.Words.CurrentWordIndex);
            Assert.Null(Common.Words.CurrentWord);
        }

        [Fact]
        public void IncorrectAnswersAreOtherDistinctWordsOfTheList()
        {
            Ui.StartMain(5).Close();
            TheWord word = Common.Words.Items[2];
            List<TheWord> answers = Common.Words.GetIncorrectAnswers(word, 3);
            Assert.Equal(3, answers.Count);
            Assert.DoesNotContain(word, answers);
            Assert.Equal(3, new HashSet<TheWord>(answers).Count);
            // Asking for 10 is capped at the 4 other words of the list.
            Assert.Equal(4, Common.Words.GetIncorrectAnswers(word, 10).Count);
        }

        [Fact]
        public void ARandomTranslationIsOneOfTheTrimmedTranslations()
        {
            TheWord word = new TheWord(null);
            word.Translation = "дом, здание;жилище";
            HashSet<string> seen = new HashSet<string>();
            // Each draw is one of the parts split at the comma and the semicolon and trimmed; 100
            // draws are expected to hit all three.
            for (int i = 0; i < 100; i++)
                seen.Add(word.GetRandomTranslation());
            Assert.Equal(new HashSet<string> { "дом", "здание", "жилище" }, seen);
        }

        [Fact]
        public void StatsAndPercentFollowTheAnswers()
        {
            TheWord word = new TheWord(null);
            // With no answers the percent is 0; 3 correct of 4 gives 75, shown as "3 из 4 (75%)".
            Assert.Equal(0, word.Percent);
            word.TotalAnswers = 4;
            word.CorrectAnswers = 3;
            Assert.Equal(75, word.Percent);
            Assert.Equal("3 из 4 (75%)", word.Stats);
        }

        [Fact]
        public void SettingsAreWrittenAndReadBack()
        {
            string file = Path.Combine(Ui.DataDir, "config-test.ini");
            File.Delete(file);
            ConfigFiles.ConfigFile cfg = new ConfigFiles.ConfigFile(file);
            // A missing file yields the defaults passed in, for int and bool alike; SaveConfig
            // writes the file that a new ConfigFile then reads back.
            Assert.Equal(7, cfg.GetOption("colwidth0", 7));
            Assert.True(cfg.GetOption("lettersFull", true));
            cfg.SetOption("colwidth0", 250);
            cfg.SetOption("lettersFull", false);
            cfg.SaveConfig();

            cfg = new ConfigFiles.ConfigFile(file);
            Assert.Equal(250, cfg.GetOption("colwidth0", 7));
            Assert.False(cfg.GetOption("lettersFull", true));
        }
    }
}
