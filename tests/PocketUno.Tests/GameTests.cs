/*
 * Plays whole rounds with computer players and checks scoring, card conservation, the hand-over to
 * a human, ranking and save/load round trips. newGame builds a four-seat Game and calls Clear
 * before any StartGame. The tests then drive the game through StartGame and Continue and observe
 * it through OnEndTurn and its public state. countPlayed reads the played pile's size from the
 * deck's binary save.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PocketUno.Engine;
using Xunit;

namespace PocketUno.Tests
{
    public class GameTests
    {
        private static Game newGame(bool humanInWhite, GameOptions options)
        {
            List<Player> players = new List<Player> {
                new Player(PlayerColor.WHITE, Diffuculty.EASY, humanInWhite),
                new Player(PlayerColor.YELLOW, Diffuculty.NORMAL),
                new Player(PlayerColor.ORANGE, Diffuculty.ADVANCED),
                new Player(PlayerColor.GREEN, Diffuculty.NORMAL)
            };
            Game game = new Game(players, options);
            game.Clear();
            return game;
        }

        [Fact]
        public void ComputerPlayersPlayARoundToItsEndWithScores()
        {
            // round % 2 toggles progressive play and round % 4 >= 2 toggles first-to-score, so
            // rounds 0 to 3 cover all four combinations.
            for (int round = 0; round < 20; round++)
            {
                bool firstToScore = round % 4 >= 2;
                Game game = newGame(false, new GameOptions {
                    IsProgressive = round % 2 == 1, IsFirstToScoreWins = firstToScore, MaxScore = 10000 });
                foreach (Player p in game.Players)
                    p.LastTurnScore = 7;
                Player winner = null;
                game.OnEndTurn += delegate (Player p) { winner = p; };
                // With no human seat, StartGame plays the round to its end before returning, which
                // is why IsTurnEnd holds straight away.
                game.StartGame();

                Assert.True(game.IsTurnEnd);
                Assert.Equal(0, winner.HandCount);
                int points = game.Players.Where(p => p != winner).Sum(p => p.CountLastTurnScore());
                // In first-to-score mode, the winner takes the points left in the other hands and
                // the other seats score zero. Otherwise the winner scores zero and each other seat
                // keeps its own hand's count.
                Assert.Equal(firstToScore ? points : 0, winner.Score);
                Assert.Equal(winner.Score, winner.LastTurnScore);
                foreach (Player p in game.Players.Where(p => p != winner))
                {
                    Assert.Equal(firstToScore ? 0 : p.CountLastTurnScore(), p.Score);
                    Assert.Equal(p.Score, p.LastTurnScore);
                }
                // All 108 cards must be in a hand, the draw pile or the played pile.
                Assert.Equal(108, game.Players.Sum(p => p.HandCount) + game.PileCount + countPlayed(game));
            }
        }

        /// <summary>
        /// The played cards, read from the saved deck: the draw pile's count and cards of 17
        /// bytes each, then the played pile's count.
        /// </summary>
        private static int countPlayed(Game game)
        {
            MemoryStream ms = new MemoryStream();
            game.Deck.Save(new BinaryWriter(ms));
            BinaryReader r = new BinaryReader(new MemoryStream(ms.ToArray()));
            // Skips the draw pile's cards at 17 bytes each, so the next int is the played pile's
            // count; for example, 60 cards skip 1020 bytes.
            r.BaseStream.Seek(r.ReadInt32() * 17, SeekOrigin.Current);
            return r.ReadInt32();
        }

        [Fact]
        public void TheNextRoundStopsAtTheHumanWhateverCardOpensIt()
        {
            for (int round = 0; round < 500; round++)
            {
                Game game = newGame(false, new GameOptions { MaxScore = 10000 });
                game.StartGame();
                // The human flag is set only after the first round has ended, so that round runs
                // unattended and Continue opens the next one.
                game.Players[0].IsHuman = true;
                // Yellow opens the round; a black card turned up is not the white seat's to colour.
                game.Continue();

                // Over 500 rounds with varied opening cards, play must halt on the human every
                // time, with no colour choice pending.
                Assert.True(game.TurnPlayer.IsHuman);
                Assert.False(game.IsSelectColor);
            }
        }

        [Fact]
        public void PlayersAreRankedByScore()
        {
            GameOptions options = new GameOptions();
            Game game = newGame(false, options);
            int[] scores = { 30, 10, 40, 20 };
            for (int i = 0; i < scores.Length; i++)
                game.Players[i].Score = scores[i];
            // Ranking is ascending by default. Switching IsFirstToScoreWins on the same options
            // object reverses it, so SortedPlayers reads the options on each call.
            Assert.Equal(new[] { 10, 20, 30, 40 }, game.SortedPlayers.Select(p => p.Score));
            options.IsFirstToScoreWins = true;
            Assert.Equal(new[] { 40, 30, 20, 10 }, game.SortedPlayers.Select(p => p.Score));
        }

        [Fact]
        public void ASavedGameComesBackAsItWas()
        {
            Game game = newGame(true, new GameOptions { MaxScore = 300 });
            game.Players[2].Score = 45;
            game.Players[1].Name = "Ann";
            game.StartGame();

            // Comparing describe strings checks every card field after the round trip, not just
            // the card count.
            Game loaded = Game.Load(new MemoryStream(game.Save()));

            Assert.Equal(game.TurnPlayerIndex, loaded.TurnPlayerIndex);
            Assert.Equal(300, loaded.MaxPoints);
            Assert.Equal(game.RotateCw, loaded.RotateCw);
            Assert.Equal(game.IsSelectColor, loaded.IsSelectColor);
            Assert.Equal(game.PileCount, loaded.PileCount);
            Assert.Equal(describe(game.PlayTopCard), describe(loaded.PlayTopCard));
            Assert.Equal(describe(game.DrawTopCard), describe(loaded.DrawTopCard));
            for (int i = 0; i < 4; i++)
            {
                Assert.Equal(game.Players[i].Color, loaded.Players[i].Color);
                Assert.Equal(game.Players[i].IsHuman, loaded.Players[i].IsHuman);
                Assert.Equal(game.Players[i].Score, loaded.Players[i].Score);
                Assert.Equal(game.Players[i].Hand.Select(describe), loaded.Players[i].Hand.Select(describe));
            }
            Assert.Equal("Ann", loaded.Players[1].Name);
        }

        private static string describe(Card c)
        {
            return c.Color + " " + c.Value + " " + c.SelectedColor + " " + c.Stacked + " " + c.IsProgressed;
        }
    }
}
