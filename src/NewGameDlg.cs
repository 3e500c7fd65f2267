/*
 * Runs the new-game dialog. It restores the last choices from the profile's registry area, shows
 * them, lets the user edit them, and turns the controls into a Game. Settings live in a
 * NewGameOptions object: LoadOptions fills it, ApplyOptions pushes it into the controls, and
 * SaveOptions rebuilds it from the controls and writes it back when Start is clicked. Each
 * opponent combo box uses its selected index as a code: 0 to 2 a difficulty, 3 a human with a
 * typed name, 4 or above no player. CreateGame reads the controls directly, so it reflects
 * whatever is on screen when it is called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PocketUno.Engine;
using PocketLib2.Localization;
using PocketLib2.User;

namespace PocketUno
{
    public partial class NewGameDlg : Form
    {
        //---------------------------------------------------------------------------
        public class NewGameOptions
        {
            //---------------------------------------------------------------------------
            public NewGameOptions()
            {
            }
            //---------------------------------------------------------------------------
            private int score = 500;
            /// <summary>
            /// Target score. It starts at 500, the same as the score spinner's designer value, and
            /// is copied to and from nudMaxScore.
            /// </summary>
            public int Score
            {
                get { return score; }
                set { score = value; }
            }
            //---------------------------------------------------------------------------
            private string player1Name;
            /// <summary>
            /// Human player's name. LoadOptions replaces an empty value with the localized default
            /// word.
            /// </summary>
            public string Player1Name
            {
                get { return player1Name; }
                set { this.player1Name = value; }
            }
            //---------------------------------------------------------------------------
            private int player2Select = 1;
            /// <summary>
            /// Combo index for the orange seat, defaulting to 1. The value 3 means a human whose
            /// typed name is kept in Player2Name.
            /// </summary>
            public int Player2Select
            {
                get { return player2Select; }
                set { this.player2Select = value; }
            }
            //---------------------------------------------------------------------------
            private string player2Name;
            /// <summary>
            /// Typed name for the orange seat. SaveOptions stores null unless the index is 3, and
            /// an empty string when the text equals the localized default word.
            /// </summary>
            public string Player2Name
            {
                get { return player2Name; }
                set { this.player2Name = value; }
            }
            //---------------------------------------------------------------------------
            private int player3Select = 1;
            /// <summary>
            /// Combo index for the yellow seat, with the same encoding as Player2Select.
            /// </summary>
            public int Player3Select
            {
                get { return player3Select; }
                set { this.player3Select = value; }
            }
            //---------------------------------------------------------------------------
            private string player3Name;
            public string Player3Name
            {
                get { return player3Name; }
                set { this.player3Name = value; }
            }
            //---------------------------------------------------------------------------
            private int player4Select = 1;
            /// <summary>
            /// Combo index for the green seat, with the same encoding as Player2Select.
            /// </summary>
            public int Player4Select
            {
                get { return player4Select; }
                set { this.player4Select = value; }
            }
            //---------------------------------------------------------------------------
            private string player4Name;
            public string Player4Name
            {
                get { return player4Name; }
                set { this.player4Name = value; }
            }
            //---------------------------------------------------------------------------
            private bool playerHaveToSayUno = true;
            /// <summary>
            /// Starts true, so a first run has the 'say Uno' rule on, as the Classic preset does.
            /// </summary>
            public bool PlayerHaveToSayUno
            {
                get { return playerHaveToSayUno; }
                set { this.playerHaveToSayUno = value; }
            }
            //---------------------------------------------------------------------------
            private bool firstTo500Wins = false;
            public bool FirstTo500Wins
            {
                get { return firstTo500Wins; }
                set { this.firstTo500Wins = value; }
            }
            //---------------------------------------------------------------------------
            private bool playPlus4atAnyTime = false;
            public bool PlayPlus4atAnyTime
            {
                get { return playPlus4atAnyTime; }
                set { this.playPlus4atAnyTime = value; }
            }
            //---------------------------------------------------------------------------
            private bool progressiveUno = false;
            public bool ProgressiveUno
            {
                get { return progressiveUno; }
                set { this.progressiveUno = value; }
            }
            //---------------------------------------------------------------------------
            private bool sevenOUno = false;
            public bool SevenOUno
            {
                get { return sevenOUno; }
                set { this.sevenOUno = value; }
            }
            //---------------------------------------------------------------------------
            private bool jumpInUno = false;
            public bool JumpInUno
            {
                get { return jumpInUno; }
                set { this.jumpInUno = value; }
            }
        }

        //---------------------------------------------------------------------------
        public const string NEW_GAME_KEY = @"\NewGame";
        /// <summary>
        /// Longest player name in characters. The constructor applies it to the human text box, and
        /// the TextChanged handler applies it to names typed into opponent boxes.
        /// </summary>
        private const int MAX_PLAYER_NAME = 8;
        //---------------------------------------------------------------------------

        private NewGameOptions options;
        /// <summary>
        /// Supplies the locale used for the default player word, and the registry root and key name
        /// where options are kept.
        /// </summary>
        private readonly Profile profile;

        //---------------------------------------------------------------------------
        public NewGameDlg(Profile profile)
        {
            // Order matters here. The controls must exist before the swatch text boxes are swapped
            // for labels and before localization, and LoadOptions must run before ApplyOptions
            // copies its values into the controls.
            this.profile = profile;
            this.InitializeComponent();
            this.MyInitializeComponent();
            FormLocalizator.LocalizeForm(this, profile.Locale);
            this.LoadOptions();
            this.ApplyOptions();
            tbHumanPlayer.Focus();
            tbHumanPlayer.SelectAll();
            // This is set after InitializeComponent, so the limit of 8 replaces the designer's
            // value of 5.
            tbHumanPlayer.MaxLength = MAX_PLAYER_NAME;
        }
        //---------------------------------------------------------------------------
        private void LoadOptions()
        {
            // A fresh object supplies the defaults when the key does not exist yet, as on a first
            // run.
            options = new NewGameOptions();
            // OpenSubKey returns null when the key is absent. A using block on a null reference is
            // allowed and simply skips disposal.
            using (Microsoft.Win32.RegistryKey key = this.profile.Root.OpenSubKey(this.profile.SaveKeyName + NEW_GAME_KEY))
            {
                if (key != null)
                {
                    Profile<Options>.LoadABeanFromRegistry(key, options);
                }
            }

            // An empty stored name, which SaveOptions writes when the user kept the default, is
            // shown as the current locale's word for player.
            if (String.IsNullOrEmpty(options.Player1Name))
                options.Player1Name = this.profile.Locale["PLAYER"];
        }
        //---------------------------------------------------------------------------
        private void SaveOptions()
        {
            // A name equal to the localized default is stored as empty, so a later locale change
            // shows the new language's word.
            options.Player1Name = getHumanPlayerName(tbHumanPlayer.Text);
            options.Score = (int)nudMaxScore.Value;
            // Index -1 means text typed into an editable box matches no item. Both -1 and 3 are
            // stored as 3 with the typed name; any other index is stored as it is, with a null
            // name.
            if (cbOrangePlayer.SelectedIndex == -1 || cbOrangePlayer.SelectedIndex == 3)
            {
                options.Player2Select = 3;
                options.Player2Name = getHumanPlayerName(cbOrangePlayer.Text);
            }
            else
            {
                options.Player2Select = cbOrangePlayer.SelectedIndex;
                options.Player2Name = null;
            }
            if (cbYellowPlayer.SelectedIndex == -1 || cbYellowPlayer.SelectedIndex == 3)
            {
                options.Player3Select = 3;
                options.Player3Name = getHumanPlayerName(cbYellowPlayer.Text);
            }
            else
            {
                options.Player3Select = cbYellowPlayer.SelectedIndex;
                options.Player3Name = null;
            }
            if (cbGreenPlayer.SelectedIndex == -1 || cbGreenPlayer.SelectedIndex == 3)
            {
                options.Player4Select = 3;
                options.Player4Name = getHumanPlayerName(cbGreenPlayer.Text);
            }
            else
            {
                options.Player4Select = cbGreenPlayer.SelectedIndex;
                options.Player4Name = null;
            }
            options.PlayerHaveToSayUno = cbPlayerHaveToSayUno.Checked;
            options.FirstTo500Wins = cbFirstToWin.Checked;
            options.PlayPlus4atAnyTime = cbPlayPlus4AtAnyTime.Checked;
            options.ProgressiveUno = cbProgressive.Checked;
            options.SevenOUno = cbSeven0.Checked;
            options.JumpInUno = cbJumpIn.Checked;

            // CreateSubKey opens the key or creates it, so the first save also creates the NewGame
            // subkey.
            using (Microsoft.Win32.RegistryKey saveOptionsKey = profile.Root.CreateSubKey(profile.SaveKeyName + NEW_GAME_KEY))
                Profile<Options>.SaveABeanToRegistry(saveOptionsKey, options);
        }
        //---------------------------------------------------------------------------
        string getHumanPlayerName(string text)
        {
            // Text equal to the localized default word becomes an empty string. Any other text,
            // including empty, is returned unchanged.
            if (!this.profile.Locale["PLAYER"].Equals(text))
                return text;
            return "";
        }
        //---------------------------------------------------------------------------
        private void ApplyOptions()
        {
            // Each opponent box is set through selectPlayer, so index 3 also restores its typed
            // name.
            tbHumanPlayer.Text = options.Player1Name;
            // NumericUpDown requires the value to lie within the designer's range of 100 to 10000.
            nudMaxScore.Value = options.Score;
            selectPlayer(cbOrangePlayer, options.Player2Select, options.Player2Name);
            selectPlayer(cbYellowPlayer, options.Player3Select, options.Player3Name);
            selectPlayer(cbGreenPlayer, options.Player4Select, options.Player4Name);
            cbPlayerHaveToSayUno.Checked = options.PlayerHaveToSayUno;
            cbFirstToWin.Checked = options.FirstTo500Wins;
            cbPlayPlus4AtAnyTime.Checked = options.PlayPlus4atAnyTime;
            cbProgressive.Checked = options.ProgressiveUno;
            cbSeven0.Checked = options.SevenOUno;
            cbJumpIn.Checked = options.JumpInUno;
        }
        //---------------------------------------------------------------------------
        private void selectPlayer(ListControl cb, int index, string name)
        {
            // When the index changes, SelectedIndexChanged switches the box to the editable style
            // for index 3, so the Text assigned next can hold the typed name.
            cb.SelectedIndex = index;
            if (index == 3)
            {
                // An empty stored name shows the localized default word instead.
                cb.Text = String.IsNullOrEmpty(name) ? this.profile.Locale["PLAYER"] : name;
            }
        }
        //---------------------------------------------------------------------------
        private void MyInitializeComponent()
        {
            this.replaceTextBoxes(tbWhite, tbYellow, tbOrange, tbGreen);
        }
        //---------------------------------------------------------------------------
        private void replaceTextBoxes(params TextBox[] tbs)
        {
            // Each coloured text box is taken off the form and replaced by a LabelEx with the same
            // colour, position and size, so the swatch shows its colour without being editable.
            foreach (TextBox tb in tbs)
            {
                this.Controls.Remove(tb);
                PocketLib2.Forms.LabelEx label = new PocketLib2.Forms.LabelEx();
                label.BackColor = tb.BackColor;
                label.Location = tb.Location;
                label.Size = tb.Size;
                label.Text = "";
                this.Controls.Add(label);
            }
        }
        //---------------------------------------------------------------------------
        private void miStart_Click(object sender, EventArgs e)
        {
            // Options are saved only on Start. Cancel leaves the stored settings as they were.
            SaveOptions();

            DialogResult = DialogResult.OK;
        }
        //---------------------------------------------------------------------------
        private void cbYellowPlayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb != null)
            {
                // This handler is shared by all three opponent boxes. Index 3 makes the box
                // editable so a name can be typed, and any other index locks it to the list.
                // addPlayer later reads this style to decide whether the seat is human.
                cb.DropDownStyle = (cb.SelectedIndex == 3)
                    ? ComboBoxStyle.DropDown
                    : ComboBoxStyle.DropDownList;
            }
        }
        //---------------------------------------------------------------------------
        public Game CreateGame()
        {
            // The human is always first, followed by yellow, orange and green in that order, each
            // added only if its box is below index 4.
            List<Player> players = new List<Player>();

            Player human = new Player(PlayerColor.WHITE, Diffuculty.NORMAL, true);
            // Same rule as getHumanPlayerName: the localized default word becomes an empty name.
            human.Name = this.profile.Locale["PLAYER"].Equals(tbHumanPlayer.Text) ? "" : tbHumanPlayer.Text;
            players.Add(human);

            addPlayer(players, cbYellowPlayer, PlayerColor.YELLOW, this.profile.Locale);
            addPlayer(players, cbOrangePlayer, PlayerColor.ORANGE, this.profile.Locale);
            addPlayer(players, cbGreenPlayer, PlayerColor.GREEN, this.profile.Locale);

            GameOptions options = new GameOptions();
            options.MaxScore = (int)nudMaxScore.Value;
            options.IsFirstToScoreWins = cbFirstToWin.Checked;
            options.IsPlayPlus4AtAnyTime = cbPlayPlus4AtAnyTime.Checked;
            options.IsProgressive = cbProgressive.Checked;
            options.IsSevenO = cbSeven0.Checked;
            options.IsJumpIn = cbJumpIn.Checked;
            options.IsPlayerHaveToSayUno = cbPlayerHaveToSayUno.Checked;

            Game game = new Game(players, options);
            game.Clear();
            return game;
        }
        //---------------------------------------------------------------------------
        private static void addPlayer(ICollection<Player> players, ComboBox cbPlayer, PlayerColor playerColor, Locale locale)
        {
            // Index 4 or above leaves the seat out. Index -1, typed text matching no item, still
            // passes and adds the player. For example, mi2PlayerGame sets yellow and green to 4,
            // so CreateGame then builds a two-player list.
            if (cbPlayer.SelectedIndex < 4)
            {
                Diffuculty diffuculty = Diffuculty.NORMAL;
                // Indexes 0 to 2 map directly onto Diffuculty, so index 1 gives (Diffuculty)1.
                // Index 3 and -1, a typed name, keep NORMAL.
                if (cbPlayer.SelectedIndex >= 0 && cbPlayer.SelectedIndex < 3)
                    diffuculty = (Diffuculty)cbPlayer.SelectedIndex;
                Player player = new Player(playerColor, diffuculty);
                // Human status comes from the combo style rather than the index. A box left
                // editable after text was typed, with index -1, still gives a human.
                if (cbPlayer.DropDownStyle == ComboBoxStyle.DropDown)
                {
                    player.IsHuman = true;
                    player.Name = locale["PLAYER"].Equals(cbPlayer.Text) ? "" : cbPlayer.Text;
                }
                players.Add(player);
            }
        }
        //---------------------------------------------------------------------------
        private void cbYellowPlayer_TextChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb != null && cb.SelectedIndex == -1)
            {
                // Only free text (index -1) is trimmed. Assigning Text here raises this handler
                // again: a 10-character entry is cut to 8, and the second call sees length 8 and
                // stops.
                if (cb.Text.Length > MAX_PLAYER_NAME)
                {
                    // BeginUpdate suspends repainting while the text is replaced, and the finally
                    // block makes sure EndUpdate runs even if the assignment throws.
                    cb.BeginUpdate();
                    try
                    {
                        cb.Text = cb.Text.Substring(0, MAX_PLAYER_NAME);
                    }
                    finally
                    {
                        cb.EndUpdate();
                    }
                }
            }
        }
        //---------------------------------------------------------------------------
        private void miCancel_Click(object sender, EventArgs e)
        {
            // Cancel skips SaveOptions, so the registry keeps the previous choices.
            DialogResult = DialogResult.Cancel;
        }
        //---------------------------------------------------------------------------
        private void miClassic_Click(object sender, EventArgs e)
        {
            // Classic preset: all three opponents at index 1, 500 points, and only the 'say Uno'
            // rule on. Only the controls change; nothing is saved until Start.
            cbOrangePlayer.SelectedIndex = 1;
            cbYellowPlayer.SelectedIndex = 1;
            cbGreenPlayer.SelectedIndex = 1;
            nudMaxScore.Value = 500;

            cbPlayerHaveToSayUno.Checked = true;
            cbFirstToWin.Checked = false;
            cbPlayPlus4AtAnyTime.Checked = false;
            cbProgressive.Checked = false;
            cbSeven0.Checked = false;
            cbJumpIn.Checked = false;
        }
        //---------------------------------------------------------------------------
        private void mi2PlayerGame_Click(object sender, EventArgs e)
        {
            // Two-player preset: orange at index 1, yellow and green at 4 so addPlayer leaves them
            // out, with progressive play on.
            cbOrangePlayer.SelectedIndex = 1;
            cbYellowPlayer.SelectedIndex = 4;
            cbGreenPlayer.SelectedIndex = 4;
            nudMaxScore.Value = 500;

            cbPlayerHaveToSayUno.Checked = true;
            cbFirstToWin.Checked = false;
            cbPlayPlus4AtAnyTime.Checked = false;
            cbProgressive.Checked = true;
            cbSeven0.Checked = false;
            cbJumpIn.Checked = false;
        }
    }
}
