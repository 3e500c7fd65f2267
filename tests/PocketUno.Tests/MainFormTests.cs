/*
 * Checks that MainForm stores a running game on close so it can resume, drops an ended one, and
 * hides the next human's hand in hot-seat play. exitWith writes the given bytes under
 * GAME_SAVE_KEY, opens and closes the form, then reads back what was stored, all inside a
 * ProfileKeySnapshot.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using PocketUno.Engine;
using Xunit;

namespace PocketUno.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Starts the program on a stored game and leaves it at once: what it stores then.
        /// </summary>
        private static byte[] exitWith(byte[] saved)
        {
            using (new ProfileKeySnapshot())
            {
                using (RegistryKey key = ProfileKeySnapshot.open())
                    key.SetValue(Profile.GAME_SAVE_KEY, saved, RegistryValueKind.Binary);
                using (MainForm form = new MainForm())
                {
                    // Show followed by Close drives the form through loading and storing the game.
                    form.Show();
                    form.Close();
                }
                using (RegistryKey key = ProfileKeySnapshot.open())
                    return key.GetValue(Profile.GAME_SAVE_KEY) as byte[];
            }
        }

        private static Game newGame(bool humanInWhite, int maxScore)
        {
            List<Player> players = new List<Player> {
                new Player(PlayerColor.WHITE, Diffuculty.NORMAL, humanInWhite),
                new Player(PlayerColor.YELLOW, Diffuculty.NORMAL),
                new Player(PlayerColor.ORANGE, Diffuculty.NORMAL)
            };
            Game game = new Game(players, new GameOptions { MaxScore = maxScore });
            game.Clear();
            game.StartGame();
            return game;
        }

        [Fact]
        public void AGameLeftRunningComesBackAtTheNextStart()
        {
            byte[] saved = newGame(true, 500).Save();
            // A running game with a human seat must come back byte for byte.
            Assert.Equal(saved, exitWith(saved));
        }

        [Fact]
        public void AnEndedGameLeavesNothingToResume()
        {
            // A score limit of 1 ends the game quickly, and Continue deals rounds until IsGameEnd.
            Game game = newGame(false, 1);
            while (!game.IsGameEnd)
                game.Continue();
            Assert.Null(exitWith(game.Save()));
        }

        [Fact]
        public void HotSeatHidesTheHandOfTheHumanWhoseTurnComes()
        {
            List<Player> players = new List<Player> {
                new Player(PlayerColor.WHITE, Diffuculty.NORMAL, true),
                new Player(PlayerColor.YELLOW, Diffuculty.NORMAL, true)
            };
            Game game = new Game(players, new GameOptions());
            game.Clear();
            game.StartGame();
            // With two human seats, the turn player's hand stays closed until clicked, the
            // viewpoint follows the turn, and this flag survives a save and load.
            Assert.True(game.ShouldClickToOpenCard);
            Assert.Equal(game.TurnPlayer.Color, game.ViewpointPlayerColor);
            Assert.True(Game.Load(new MemoryStream(game.Save())).ShouldClickToOpenCard);
        }
    }
}
