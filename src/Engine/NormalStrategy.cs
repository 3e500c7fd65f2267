/*
 * Plays the middle level by preferring cards that hurt the next player: Wild Draw Four, then Draw
 * Two, then Skip, each only if ShouldPlay accepts it. After those come the highest playable
 * coloured card and, last, a plain Wild. The colour choice defers to the player's
 * SelectColorToPlay.
 */
namespace PocketUno.Engine
{
    public class NormalStrategy : Strategy
    {
        private static NormalStrategy instance = new NormalStrategy();
        public static NormalStrategy Instance { get { return instance; } }

        #region constructors

        private NormalStrategy()
        {
        }

        #endregion
        #region overrides

        public override int GetCardToPlay(Player turnPlayer, Card playTopCard, GameOptions options)
        {
            int cardIndex = Strategy.getCard(turnPlayer, playTopCard, CardValue.WILD_DRAW_FOUR, options);
            if (cardIndex < 0)
            {
                cardIndex = Strategy.getCard(turnPlayer, playTopCard, CardValue.DRAW_TWO, options);
            }
            if (cardIndex < 0)
            {
                cardIndex = Strategy.getCard(turnPlayer, playTopCard, CardValue.SKIP, options);
            }
            if (cardIndex < 0)
            {
                // Reached only when no wanted action card passed ShouldPlay; ties on value keep
                // the earliest card in hand.
                cardIndex = Strategy.getPlayableCard(turnPlayer, playTopCard, options);
            }
            if (cardIndex < 0)
            {
                cardIndex = Strategy.getCard(turnPlayer, playTopCard, CardValue.WILD, options);
            }

            return cardIndex;
        }

        public override CardColor SelectColor(Player turnPlayer)
        {
            return turnPlayer.SelectColorToPlay();
        }

        #endregion
    }
}
