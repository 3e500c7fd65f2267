/*
 * Checks the Deck's card counts and how an empty draw pile refills from the played cards. drawAll
 * takes cards through GetNext until Count reaches zero, so the tests see every card except the one
 * turned up as TopCard.
 */
using System.Collections.Generic;
using System.Linq;
using PocketUno.Engine;
using Xunit;

namespace PocketUno.Tests
{
    public class DeckTests
    {
        private static List<Card> drawAll(Deck deck)
        {
            List<Card> cards = new List<Card>();
            while (deck.Count > 0)
                cards.Add(deck.GetNext());
            return cards;
        }

        [Fact]
        public void ANewDeckHoldsTheHundredAndEightCards()
        {
            Deck deck = new Deck();
            // Only 107 are counted because one of the 108 cards is already turned up as TopCard,
            // and it is added back before counting by value.
            Assert.Equal(107, deck.Count);
            List<Card> cards = drawAll(deck);
            cards.Add(deck.TopCard);
            Assert.Equal(4, cards.Count(c => c.Value == CardValue.N0));
            Assert.Equal(8, cards.Count(c => c.Value == CardValue.N9));
            Assert.Equal(8, cards.Count(c => c.Value == CardValue.DRAW_TWO));
            Assert.Equal(4, cards.Count(c => c.Value == CardValue.WILD && c.Color == CardColor.BLACK));
            Assert.Equal(4, cards.Count(c => c.Value == CardValue.WILD_DRAW_FOUR && c.Color == CardColor.BLACK));
            Assert.Equal(25, cards.Count(c => c.Color == CardColor.YELLOW));
        }

        [Fact]
        public void AnEmptyDrawPileTakesBackThePlayedCardsCleared()
        {
            Deck deck = new Deck();
            List<Card> cards = drawAll(deck);
            foreach (Card c in cards)
            {
                c.SelectedColor = CardColor.RED;
                c.Stacked = 3;
                c.IsProgressed = true;
                deck.Play(c);
            }
            Card top = deck.TopCard;

            // Every card has been played, so the draw pile is empty, and peeking at DrawTopCard
            // must refill it from every played card except the current top. For example, 108
            // played minus the top gives 107, and after GetNext takes one, 106 remain. Refilled
            // cards come back with their chosen colour, stack count and progressive flag reset.
            Card next = deck.DrawTopCard;
            Assert.Same(next, deck.GetNext());
            Assert.Equal(cards.Count - 1, deck.Count);
            Assert.Same(top, deck.TopCard);
            Assert.NotSame(top, next);
            Assert.Equal(CardColor.NONE, next.SelectedColor);
            Assert.Equal(1, next.Stacked);
            Assert.False(next.IsProgressed);
        }
    }
}
