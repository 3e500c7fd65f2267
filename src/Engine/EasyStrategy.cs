/*
 * Plays the easiest level: a random playable coloured card, then a Wild, then a Wild Draw Four, so
 * wilds are held back until nothing else plays. The colour choice is left to the player's own
 * SelectColorToPlay.
 */
namespace PocketUno.Engine
{
    public class EasyStrategy : Strategy
    {
        private static EasyStrategy instance = new EasyStrategy();
        public static EasyStrategy Instance { get { return instance; } }

        #region constructors

        private EasyStrategy()
        {
        }

        #endregion
        #region overrides

        public override int GetCardToPlay(Player turnPlayer, Card playTopCard, GameOptions options)
        {
            // The pick is random, so the same hand and top card can give different moves.
            int cardIndex = Strategy.getAnyPlayableCard(turnPlayer, playTopCard, options);
            if (cardIndex < 0)
            {
                cardIndex = Strategy.getCard(turnPlayer, playTopCard, CardValue.WILD, options);
            }
            if (cardIndex < 0)
            {
                cardIndex = Strategy.getCard(turnPlayer, playTopCard, CardValue.WILD_DRAW_FOUR, options);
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
