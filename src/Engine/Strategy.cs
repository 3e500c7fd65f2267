/*
 * Base class for the computer players' move choosers, plus the shared hand-scanning helpers they
 * chain together. Each helper walks the player's hand by index and returns the position of the
 * chosen card, or -1 when none fits, so a caller tries helpers in its own order and stops at the
 * first non-negative result. getCard filters with the player's ShouldPlay, while the other three
 * test playTopCard.CanPlay and skip black cards, leaving wilds to explicit getCard calls. One
 * static random source is shared by every caller.
 */
using System;
using System.Collections.Generic;

namespace PocketUno.Engine
{
    public abstract class Strategy
    {
        private static Random rand = new Random();

        #region common utitlies

        /// <summary>
        /// Returns the index of the first card in hand with the given value that ShouldPlay
        /// accepts, or -1.
        /// </summary>
        public static int getCard(Player turnPlayer, Card playTopCard, CardValue cardValue, GameOptions options)
        {
            for (int i = 0; i < turnPlayer.HandCount; i++)
            {
                Card card = turnPlayer[i];

                // normal cards

                if (card.Value == cardValue)
                {
                    if (!turnPlayer.ShouldPlay(playTopCard, card, options))
                        continue;

                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Keeps the highest Value among playable coloured cards. On equal Value it switches only
        /// when the new card's colour is strictly more common in hand, so equal counts keep the
        /// earlier card. Example: a red 5 at index 0 and a blue 5 at index 2, with CountColors
        /// giving blue 3 and red 2, returns 2.
        /// </summary>
        public static int getLargestCard(Player turnPlayer, Card playTopCard, GameOptions options)
        {
            Dictionary<CardColor, int> colorCounts = turnPlayer.CountColors();
            Card largestCardToPlay = null;
            int largestCardIndex = -1;

            for (int i = 0; i < turnPlayer.HandCount; i++)
            {
                Card card = turnPlayer[i];
                if (card.Color != CardColor.BLACK && playTopCard.CanPlay(turnPlayer, card, options))
                {
                    if (largestCardToPlay == null || card.Value > largestCardToPlay.Value)
                    {
                        largestCardToPlay = card;
                        largestCardIndex = i;
                    }
                    else if (card.Value == largestCardToPlay.Value && colorCounts[card.Color] > colorCounts[largestCardToPlay.Color])
                    {
                        largestCardToPlay = card;
                        largestCardIndex = i;
                    }
                }
            }

            return largestCardIndex;
        }

        /// <summary>
        /// Keeps the highest value seen. Ties keep the earliest index. Black cards are excluded,
        /// and -1 means nothing plays.
        /// </summary>
        public static int getPlayableCard(Player turnPlayer, Card playTopCard, GameOptions options)
        {
            int highestValue = -1;
            int cardIndex = -1;

            for (int i = 0; i < turnPlayer.HandCount; i++)
            {
                Card card = turnPlayer[i];

                // normal cards

                if (card.Color != CardColor.BLACK && playTopCard.CanPlay(turnPlayer, card, options))
                {
                    // highestValue starts at -1, so the first playable card is always taken,
                    // provided CardValue values are not negative.
                    if ((int)card.Value > highestValue)
                    {
                        cardIndex = i; 
                        highestValue = (int)card.Value;
                    }
                }
            }

            return cardIndex;
        }

        /// <summary>
        /// Collects every playable coloured card and picks one uniformly; rand.Next(n) gives 0 to
        /// n-1, so the result is always a collected index.
        /// </summary>
        public static int getAnyPlayableCard(Player turnPlayer, Card playTopCard, GameOptions options)
        {
            List<int> indexes = new List<int>();

            for (int i = 0; i < turnPlayer.HandCount; i++)
            {
                Card card = turnPlayer[i];

                // normal cards

                if (card.Color != CardColor.BLACK && playTopCard.CanPlay(turnPlayer, card, options))
                {
                    indexes.Add(i);
                }
            }
            if (indexes.Count <= 0)
                return -1;

            return indexes[rand.Next(indexes.Count)];
        }

        #endregion 
        #region abstract

        /// <summary>
        /// Subclasses return a hand index, or -1 when no card is chosen.
        /// </summary>
        public abstract int GetCardToPlay(Player turnPlayer, Card playTopCard, GameOptions options);

        public abstract CardColor SelectColor(Player turnPlayer);

        #endregion
    }
}
