/*
 * Drives the card window from the main form. A card shows one of the seeded originals, leaves the
 * translation blank until the answer is asked for, and then moves to a different word. When every
 * word is learned, it shows a message and disables both buttons.
 */
using System;
using Xunit;

namespace RememberTheWords.Tests
{
    public class CardTests
    {
        [Fact]
        public void TheCardShowsAWordRevealsItsTranslationAndMovesOn()
        {
            FormMain main = Ui.StartMain(3);
            Ui.Modal(() => Ui.Click(main, "btCard"), card =>
            {
                Assert.Equal("Карточка", card.Text);
                int first = Array.IndexOf(Ui.Originals, Ui.Text(card, "lbOriginal"));
                Assert.InRange(first, 0, 2);
                Assert.Equal("", Ui.Text(card, "lbTranslation"));
                Ui.Click(card, "btShowAnswer");
                Assert.Equal(Ui.Translations[first], Ui.Text(card, "lbTranslation"));

                Ui.Click(card, "btNext");
                int second = Array.IndexOf(Ui.Originals, Ui.Text(card, "lbOriginal"));
                Assert.InRange(second, 0, 2);
                // With three words, stepping on must not show the same original twice in a row,
                // and the translation is blank again for the new card.
                Assert.NotEqual(first, second);
                Assert.Equal("", Ui.Text(card, "lbTranslation"));
                card.Close();
            });
            main.Close();
        }

        [Fact]
        public void WithEveryWordLearnedTheCardSaysSo()
        {
            // The test expects this setup to leave no unlearned word for the card to show.
            FormMain main = Ui.StartMain(2, 2);
            Ui.Modal(() => Ui.Click(main, "btCard"), card =>
            {
                Assert.Equal("Все слова выучены!", Ui.Text(card, "lbOriginal"));
                Assert.False(Ui.Get<MyButton>(card, "btShowAnswer").Enabled);
                Assert.False(Ui.Get<MyButton>(card, "btNext").Enabled);
                card.Close();
            });
            main.Close();
        }
    }
}
