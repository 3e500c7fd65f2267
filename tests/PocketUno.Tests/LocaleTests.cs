/*
 * Checks that each shipped language resolves every key the forms and the table look up, and that
 * NewGameDlg seats a human in white. Each text must be non-empty and contain no unfilled "{0}"
 * placeholder.
 */
using System;
using PocketLib2.Localization;
using PocketUno.Engine;
using PocketUno.locale;
using Xunit;

namespace PocketUno.Tests
{
    public class LocaleTests
    {
        /// <summary>
        /// The keys that the forms and the table look up.
        /// </summary>
        private static readonly string[] KEYS = {
            "NewGameDlg", "miStart", "miMenu", "miClassic", "mi2PlayerGame", "miCancel", "miOK", "miNewGame",
            "miContinue", "miExit", "PLAYERS_LIST", "FIRST_TO_MAX_WINS", "PLAY_PLUS4_ANYTIME", "SAY_UNO", "PLAYER",
            "SHOULD_CLICK_TO_OPEN", "WIN", "YOUWIN", "LOSE", "TIE", "YELLOW", "ORANGE", "GREEN", "OptionsDlg",
            "miOptions", "miLanguage", "SHOW_BACKGROUND", "SORT_HAND", "ANIMATION_SPEED", "WAIT_FOR_UNO", "MARK_PLAYABLE"
        };

        [Fact]
        public void EveryLanguageHasTheTextsThatTheProgramShows()
        {
            foreach (string language in new[] { "en", "es", "pt-br" })
            {
                Locale locale = LocaleFactory.Get(language);
                foreach (string key in KEYS)
                {
                    Assert.False(String.IsNullOrEmpty(locale[key]), language + " " + key);
                    Assert.DoesNotContain("{0}", locale[key]);
                }
                // PLAYERS_LIST is one string that splits on newlines into five entries.
                Assert.Equal(5, locale["PLAYERS_LIST"].Split('\n').Length);
            }
            Assert.Equal("Nueva partida", LocaleFactory.Get("es")["NewGameDlg"]);
            Assert.Equal("Sair", LocaleFactory.Get("pt-br")["miExit"]);
            // "fr" has no resources of its own, so it gets the English texts, and a missing key
            // reads as null rather than failing.
            Assert.Equal("Exit", LocaleFactory.Get("fr")["miExit"]);
            Assert.Null(LocaleFactory.Get("en")["NO_SUCH_KEY"]);
        }

        [Fact]
        public void NewGameDialogSeatsTheHumanInWhite()
        {
            using (NewGameDlg dlg = new NewGameDlg(new Profile()))
            {
                Game game = dlg.CreateGame();
                Assert.Equal(PlayerColor.WHITE, game.Players[0].Color);
                Assert.True(game.Players[0].IsHuman);
                // The seven-card hand shows that CreateGame also deals the cards.
                Assert.Equal(7, game.Players[0].HandCount);
            }
        }
    }
}
