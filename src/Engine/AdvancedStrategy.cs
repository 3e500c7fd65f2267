/*
 * Chooses the computer player's move at the hardest level: a Wild Draw Four when ShouldPlay allows
 * it, else the highest playable coloured card, else a plain Wild. Its colour pick favours the
 * colour with the most cards and breaks ties by the highest card in that colour. It keeps no
 * instance state, so one shared instance serves every player.
 */
using System.Collections.Generic;

namespace PocketUno.Engine
{
    public class AdvancedStrategy : Strategy
    {
        /// <summary>
        /// Created once when the type is first used; the private constructor below keeps other code
        /// from making more.
        /// </summary>
        private static AdvancedStrategy instance = new AdvancedStrategy();
        public static AdvancedStrategy Instance { get { return instance; } }

        #region constructors

        private AdvancedStrategy()
        {
        }

        #endregion
        #region overrides

        /// <summary>
        /// Yields a hand index, or -1 when all three lookups fail.
        /// </summary>
        public override int GetCardToPlay(Player turnPlayer, Card playTopCard, GameOptions options)
        {
            int cardIndex = Strategy.getCard(turnPlayer, playTopCard, CardValue.WILD_DRAW_FOUR, options);
            if (cardIndex < 0)
            {
                cardIndex = Strategy.getLargestCard(turnPlayer, playTopCard, options);
            }
            if (cardIndex < 0)
            {
                cardIndex = Strategy.getCard(turnPlayer, playTopCard, CardValue.WILD, options);
            }

            return cardIndex;
        }

        public override CardColor SelectColor(Player turnPlayer)
        {
            // create a list of all the cards player has now

            List<Card> cardsLeft = new List<Card>();

            foreach (Card card in turnPlayer.Hand)
            {
                if (card.Color != CardColor.BLACK)
                    cardsLeft.Add(card);
            }

            // A hand that is empty or all black falls back to red.
            if (cardsLeft.Count == 0)
                return CardColor.RED;

            if (cardsLeft.Count == 1)
                return cardsLeft[0].Color;

            if (cardsLeft.Count == 2)
            {
                // With two coloured cards, the colour of the higher Value wins, and a tie picks
                // the second card.
                if (cardsLeft[0].Value <= cardsLeft[1].Value)
                    return cardsLeft[1].Color;

                return cardsLeft[0].Color;
            }

            // try and select color 

            Dictionary<CardColor, int> colorCounts = turnPlayer.CountColors();
            Dictionary<CardColor, CardValue> highestValues = turnPlayer.CountLargestCards();

            CardColor color = CardColor.NONE;
            int count = 0;

            // find color with highest value and maximum number of cards

            foreach (KeyValuePair<CardColor, int> cc in colorCounts)
            {
                // The NONE test makes the first entry win even at a count of zero; later entries
                // replace it only on a higher count, or on an equal count with a higher top card.
                // An empty dictionary returns NONE.
                if (color == CardColor.NONE || cc.Value > count)
                {
                    color = cc.Key;
                    count = cc.Value;
                }
                else if (cc.Value == count)
                {
                    if (highestValues[cc.Key] > highestValues[color])
                    {
                        color = cc.Key;
                        count = cc.Value;
                    }
                }
            }

            return color;
        }

        #endregion
    }
}
