/*
 * Checks the engine's card-following rules, hand scoring, colour choice and the deck-image
 * positions of cards with xUnit facts. Each fact builds cards, and a player through playerHolding
 * where a rule depends on the hand, then asserts on Card.CanPlay or a Player query. Options start
 * at their defaults, and a fact changes one only to show the rule it unlocks.
 */
using PocketUno.Engine;
using Xunit;

namespace PocketUno.Tests
{
    public class RulesTests
    {
        /// <summary>
        /// Builds a player whose hand is exactly the given cards, added in order, so index-based
        /// checks such as the one on p.Hand line up with the arguments.
        /// </summary>
        private static Player playerHolding(params Card[] cards)
        {
            Player p = new Player(PlayerColor.WHITE, Diffuculty.NORMAL, true);
            foreach (Card c in cards)
                p.AddHand(c);
            return p;
        }

        [Fact]
        public void ACardFollowsByColourOrValueAndWildAlways()
        {
            GameOptions options = new GameOptions();
            Player p = playerHolding();
            Card top = new Card(CardColor.RED, CardValue.N5);
            Assert.True(top.CanPlay(p, new Card(CardColor.RED, CardValue.N9), options));
            Assert.True(top.CanPlay(p, new Card(CardColor.BLUE, CardValue.N5), options));
            Assert.False(top.CanPlay(p, new Card(CardColor.BLUE, CardValue.N6), options));
            Assert.True(top.CanPlay(p, new Card(CardColor.BLACK, CardValue.WILD), options));

            Card wild = new Card(CardColor.BLACK, CardValue.WILD);
            Assert.True(wild.CanPlay(p, new Card(CardColor.RED, CardValue.N1), options));
            // Once a colour is chosen, the wild is followed by that colour rather than by
            // anything.
            wild.SelectedColor = CardColor.GREEN;
            Assert.False(wild.CanPlay(p, new Card(CardColor.RED, CardValue.N1), options));
            Assert.True(wild.CanPlay(p, new Card(CardColor.GREEN, CardValue.N1), options));
        }

        [Fact]
        public void WildDrawFourNeedsNoCardOfTheColourInPlayUnlessAllowedAnyTime()
        {
            GameOptions options = new GameOptions();
            Card top = new Card(CardColor.RED, CardValue.N5);
            Card drawFour = new Card(CardColor.BLACK, CardValue.WILD_DRAW_FOUR);
            // The draw four is refused here because the hand also holds a red card matching the
            // top colour.
            Assert.False(top.CanPlay(playerHolding(drawFour, new Card(CardColor.RED, CardValue.N1)), drawFour, options));
            // A blue 5 matches only the top's value, so the draw four stays legal: just the colour
            // counts.
            Assert.True(top.CanPlay(playerHolding(drawFour, new Card(CardColor.BLUE, CardValue.N5)), drawFour, options));
            options.IsPlayPlus4AtAnyTime = true;
            Assert.True(top.CanPlay(playerHolding(drawFour, new Card(CardColor.RED, CardValue.N1)), drawFour, options));
        }

        [Fact]
        public void OnlyTheSameValueFollowsAProgressedCard()
        {
            GameOptions options = new GameOptions();
            Card top = new Card(CardColor.RED, CardValue.DRAW_TWO);
            // A progressed top card only lets the same value follow, and not even a plain wild.
            top.IsProgressed = true;
            Player p = playerHolding();
            Assert.True(top.CanPlay(p, new Card(CardColor.BLUE, CardValue.DRAW_TWO), options));
            Assert.False(top.CanPlay(p, new Card(CardColor.RED, CardValue.N1), options));
            Assert.False(top.CanPlay(p, new Card(CardColor.BLACK, CardValue.WILD), options));
        }

        [Fact]
        public void HandIsCountedAndWeighedByColour()
        {
            Player p = playerHolding(new Card(CardColor.GREEN, CardValue.N7), new Card(CardColor.GREEN, CardValue.SKIP),
                new Card(CardColor.RED, CardValue.N3), new Card(CardColor.BLACK, CardValue.WILD_DRAW_FOUR));
            // Number cards count their face value, a skip 20 and a wild draw four 50.
            Assert.Equal(7 + 20 + 3 + 50, p.CountLastTurnScore());
            Assert.Equal(2, p.CountColors()[CardColor.GREEN]);
            Assert.False(p.CountColors().ContainsKey(CardColor.BLACK));
            // Skip outranks the green 7 as the largest green card.
            Assert.Equal(CardValue.SKIP, p.CountLargestCards()[CardColor.GREEN]);
            // Green wins because it has two cards against red's one.
            Assert.Equal(CardColor.GREEN, p.SelectColorToPlay());
            Assert.True(p.HasTheSameCard(new Card(CardColor.BLUE, CardValue.N3)));

            p.MarkPlayable(new Card(CardColor.RED, CardValue.N7), new GameOptions());
            // Against a red 7, the green 7 matches by value and the red 3 by colour; the draw four
            // is refused because a red card is held.
            Assert.Equal(new[] { true, false, true, false }, System.Array.ConvertAll(p.Hand, c => c.Playable));

            Player blackOnly = playerHolding(new Card(CardColor.BLACK, CardValue.WILD));
            // With only black cards, a real colour is still chosen.
            Assert.NotEqual(CardColor.BLACK, blackOnly.SelectColorToPlay());
            Assert.NotEqual(CardColor.NONE, blackOnly.SelectColorToPlay());
        }

        [Fact]
        public void BlackCardsLieInTheLastRowOfTheDeckImage()
        {
            Card drawFour = new Card(CardColor.BLACK, CardValue.WILD_DRAW_FOUR);
            Card yellowSkip = new Card(CardColor.YELLOW, CardValue.SKIP);
            Assert.Equal(new[] { 1, 4 }, new[] { drawFour.Col, drawFour.Row });
            Assert.Equal(new[] { 11, 3 }, new[] { yellowSkip.Col, yellowSkip.Row });
            Assert.Equal(11, GUtil.ClosedCard.Col);
        }
    }
}
