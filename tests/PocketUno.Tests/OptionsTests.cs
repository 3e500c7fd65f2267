/*
 * Checks that dialog choices persist and that out-of-range stored values fall back, inside
 * ProfileKeySnapshot so the user's values are put back. Controls are found by Tag or by
 * NumericUpDown maximum. Each check reads a fresh Profile, so it sees what was stored rather than
 * what the dialog holds in memory.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using PocketUno.Engine;
using Xunit;

namespace PocketUno.Tests
{
    public class OptionsTests
    {
        private static T byTag<T>(Form form, string tag) where T : Control
        {
            // Single throws unless exactly one direct child control of type T carries this tag.
            return form.Controls.OfType<T>().Single(c => (string)c.Tag == tag);
        }

        [Fact]
        public void OkKeepsTheOptionsForTheNextStartAndCancelChangesNothing()
        {
            using (new ProfileKeySnapshot())
            {
                Profile profile = new Profile();
                bool background = profile.Options.ShowBackground;
                // Cancel (menu item 1) runs first, then OK (item 0), on the same profile. After
                // Cancel the stored background flag must be unchanged, and after OK it must be
                // flipped.
                foreach (int menuIndex in new[] { 1, 0 })
                    using (OptionsDlg dlg = new OptionsDlg(profile))
                    {
                        byTag<CheckBox>(dlg, "SHOW_BACKGROUND").Checked = !background;
                        byTag<CheckBox>(dlg, "MARK_PLAYABLE").Checked = menuIndex == 0;
                        // The animation control is the one capped at 20 and the Uno wait the one
                        // capped at 5. Cancel tries 18, and OK sets 17.
                        dlg.Controls.OfType<NumericUpDown>().First(n => n.Maximum == 20).Value = 17 + menuIndex;
                        dlg.Controls.OfType<NumericUpDown>().First(n => n.Maximum == 5).Value = 4;
                        dlg.Menu.MenuItems[menuIndex].PerformClick();
                        Assert.Equal(menuIndex == 0 ? !background : background, new Profile().Options.ShowBackground);
                    }

                // Only the OK pass may be stored: background flipped, playable marking on, speed
                // 17 and wait 4.
                Options options = new Profile().Options;
                Assert.Equal(!background, options.ShowBackground);
                Assert.True(options.MarkPlayableCards);
                Assert.Equal(17, options.AnimationSpeed);
                Assert.Equal(4, options.WaitForUno);
            }
        }

        [Fact]
        public void TheNewGameDialogKeepsItsRulesForTheNextGame()
        {
            // The snapshot covers the NEW_GAME_KEY subkey, where the new game dialog keeps its
            // rules.
            using (new ProfileKeySnapshot(NewGameDlg.NEW_GAME_KEY))
                foreach (bool on in new[] { true, false })
                {
                    using (NewGameDlg dlg = new NewGameDlg(new Profile()))
                    {
                        foreach (CheckBox rule in dlg.Controls.OfType<CheckBox>())
                            rule.Checked = on;
                        dlg.Menu.MenuItems[0].PerformClick();
                    }
                    using (NewGameDlg dlg = new NewGameDlg(new Profile()))
                    {
                        Assert.All(dlg.Controls.OfType<CheckBox>(), rule => Assert.Equal(on, rule.Checked));
                        GameOptions options = dlg.CreateGame().Options;
                        // Every rule checkbox is ticked and then cleared. The next dialog must
                        // show the same state and pass it into the game's options.
                        Assert.Equal(new[] { on, on }, new[] { options.IsSevenO, options.IsJumpIn });
                    }
                }
        }

        [Fact]
        public void OutOfRangeStoredValuesFallBack()
        {
            using (new ProfileKeySnapshot())
            {
                using (RegistryKey key = ProfileKeySnapshot.open())
                {
                    // 25 and 9 exceed the maxima of 20 and 5, so Profile must replace them with 5
                    // and 1.
                    key.SetValue("AnimationSpeed", 25);
                    key.SetValue("WaitForUno", 9);
                }
                Options options = new Profile().Options;
                Assert.Equal(5, options.AnimationSpeed);
                Assert.Equal(1, options.WaitForUno);
            }
        }

        [Fact]
        public void TheChosenLanguageReadsInTheTableAndTheDialogsAndStays()
        {
            using (new ProfileKeySnapshot())
            {
                using (MainForm form = new MainForm())
                {
                    // The language submenu is the Menu entry with three children. Clicking items 1
                    // and 2 must retitle the first menu at once.
                    MenuItem language = form.Menu.MenuItems[1].MenuItems.Cast<MenuItem>().Single(m => m.MenuItems.Count == 3);
                    language.MenuItems[1].PerformClick();
                    Assert.Equal("Nueva partida", form.Menu.MenuItems[0].Text);
                    language.MenuItems[2].PerformClick();
                    Assert.Equal("Nova Partida...", form.Menu.MenuItems[0].Text);
                }
                Profile profile = new Profile();
                // The last choice, "pt-br", is stored and used by later dialogs, including the
                // five-entry player list.
                Assert.Equal("pt-br", profile.Options.Language);
                using (NewGameDlg dlg = new NewGameDlg(profile))
                {
                    Assert.Equal("Nova Partida", dlg.Text);
                    Assert.Equal(5, dlg.Controls.OfType<ComboBox>().First().Items.Count);
                }
            }
        }
    }
}
