using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using PocketUno.Engine;
using PocketLib2.Localization;

namespace PocketUno
{
    /// <summary>
    /// The game table: paints the Game with GUtil and hands the taps of the human to play on to
    /// it. The computer players play inside the Game's own calls.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Seat colours as the New Game dialog shows them, by PlayerColor.
        /// </summary>
        private static readonly Color[] SEAT_COLORS = {
            Color.White, Color.FromArgb(255, 243, 0), Color.FromArgb(247, 150, 24), Color.FromArgb(140, 199, 57)
        };
        private static readonly Color[] CARD_COLORS = { Color.Blue, Color.Red, Color.Green, Color.Yellow };

        private readonly Profile profile;
        private readonly GUtil gutil;
        private Game game;
        private Bitmap buffer;
        private DateTime waitForUnoStart;

        // The card that an animation moves across the table, and where it is.
        private Card movingCard;
        private bool movingCardOpen;
        private Point movingCardAt;

        //---------------------------------------------------------------------------
        public MainForm()
        {
            this.InitializeComponent();
            using (Graphics g = this.CreateGraphics())
                this.gutil = new GUtil(g.DpiX >= 192);
            this.profile = new Profile();
            FormLocalizator.LocalizeForm(this, profile.Locale);
            this.loadGame();
        }
        //---------------------------------------------------------------------------
        #region saved game

        /// <summary>
        /// A game left running at the last exit comes back as it was.
        /// </summary>
        private void loadGame()
        {
            using (RegistryKey key = profile.Root.OpenSubKey(profile.SaveKeyName))
            {
                byte[] saved = key == null ? null : key.GetValue(Profile.GAME_SAVE_KEY) as byte[];
                if (saved == null)
                    return;
                game = Game.Load(new MemoryStream(saved));
            }
            hookGame();
            miContinue.Enabled = game.IsTurnEnd;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (game != null && game.ShouldClickToOpenCard)
                openCards();
        }

        /// <summary>
        /// A running game is kept for the next start; an ended one leaves nothing to resume.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            using (RegistryKey key = profile.Root.CreateSubKey(profile.SaveKeyName))
            {
                if (game != null && !game.IsGameEnd)
                    key.SetValue(Profile.GAME_SAVE_KEY, game.Save(), RegistryValueKind.Binary);
                else
                    key.DeleteValue(Profile.GAME_SAVE_KEY, false);
            }
        }

        #endregion
        //---------------------------------------------------------------------------
        #region layout

        private int scale
        {
            get { return gutil.CARD_W / 50; }
        }

        /// <summary>
        /// Where another player's hand lies: left, top or right of the viewpoint player, as
        /// VIEWPOINTCOLORMAP places them at YELLOW, ORANGE and GREEN.
        /// </summary>
        private Rectangle seatRect(PlayerColor color)
        {
            int seat = (int)Game.VIEWPOINTCOLORMAP[game.ViewpointPlayerColor][color] - 1;
            int w = ClientSize.Width / 3;
            return new Rectangle(seat * w + scale, 5 * scale, w - 2 * scale, gutil.CARD_H);
        }

        private int pileY
        {
            get { return 15 * scale + gutil.CARD_H + gutil.COUNT_D; }
        }

        private int handY
        {
            get { return ClientSize.Height - gutil.CARD_H - 5 * scale; }
        }

        private Rectangle drawPileRect
        {
            get { return new Rectangle(ClientSize.Width / 2 - gutil.CARD_W - 30 * scale, pileY, gutil.CARD_W, gutil.CARD_H); }
        }

        private Rectangle playPileRect
        {
            get { return new Rectangle(ClientSize.Width / 2 + 30 * scale, pileY, gutil.CARD_W, gutil.CARD_H); }
        }

        /// <summary>
        /// The select-colour and UNO images, centred over the piles.
        /// </summary>
        private Rectangle messageRect
        {
            get
            {
                int x = (ClientSize.Width - gutil.CARD_W) / 2 - (gutil.MESSAGE_IMAGE_W - gutil.CARD_W) / 2;
                return new Rectangle(x, pileY, gutil.MESSAGE_IMAGE_W, gutil.MESSAGE_IMAGE_H);
            }
        }

        /// <summary>
        /// Where a player's cards are taken from or go to: the middle of the hand for the
        /// viewpoint player, the seat for the others.
        /// </summary>
        private Point seatPoint(Player p)
        {
            if (p.Color == game.ViewpointPlayerColor)
                return new Point((ClientSize.Width - gutil.CARD_W) / 2, handY);
            Rectangle r = seatRect(p.Color);
            return new Point(r.X + (r.Width - gutil.CARD_W) / 2, r.Y);
        }

        private int handIndexAt(Player p, Point pt)
        {
            int[] dx = gutil.GetHumanHandDx(p.HandCount, 0, handY, ClientSize.Width);
            for (int i = p.HandCount - 1; i >= 0; i--)
            {
                int y = i == p.SelectedCard ? handY - gutil.HUMAN_HAND_SELECTED_DY : handY;
                if (new Rectangle(dx[0] + i * dx[1], y, gutil.CARD_W, gutil.CARD_H).Contains(pt))
                    return i;
            }
            return -1;
        }

        #endregion
        //---------------------------------------------------------------------------
        #region painting

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The whole table is painted from the buffer in OnPaint.
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (buffer == null || buffer.Size != ClientSize)
            {
                if (buffer != null)
                    buffer.Dispose();
                buffer = new Bitmap(Math.Max(1, ClientSize.Width), Math.Max(1, ClientSize.Height));
            }
            using (Graphics g = Graphics.FromImage(buffer))
                drawTable(g);
            e.Graphics.DrawImage(buffer, 0, 0);
        }

        /// <summary>
        /// A human is to play, or to choose the colour of a black card.
        /// </summary>
        private bool tableTakesTaps
        {
            get { return game != null && !game.IsTurnEnd && movingCard == null && (game.IsSelectColor || game.TurnPlayer.IsHuman); }
        }

        private void drawTable(Graphics g)
        {
            g.Clear(profile.Options.ShowBackground ? Color.ForestGreen : Color.White);
            if (game == null)
                return;

            foreach (Player p in game.Players)
            {
                if (p.Color == game.ViewpointPlayerColor)
                    continue;
                Rectangle r = seatRect(p.Color);
                gutil.DrawHumanHand(g, p, r.X, r.Y, r.Width, !game.IsTurnEnd, false);
                gutil.DrawCompCount(g, r.X + (r.Width - gutil.COUNT_D) / 2, r.Bottom + 2 * scale, p.HandCount, SEAT_COLORS[(int)p.Color]);
            }

            Rectangle d = drawPileRect;
            if (game.IsDrawOpen)
                gutil.DrawCard(g, game.DrawTopCard, d.X, d.Y);
            else
                gutil.DrawClosedCard(g, d.X, d.Y);
            gutil.DrawPileCount(g, d.Right - gutil.COUNT_D / 2, d.Bottom - gutil.COUNT_D / 2, game.PileCount);

            Rectangle t = playPileRect;
            Card top = game.PlayTopCard;
            gutil.DrawCard(g, top, t.X, t.Y);
            if (top.Color == CardColor.BLACK && top.SelectedColor != CardColor.NONE)
                gutil.DrawCount(g, CARD_COLORS[(int)top.SelectedColor], Color.Empty,
                    t.Right - gutil.COUNT_D / 2, t.Bottom - gutil.COUNT_D / 2, -1);

            gutil.DrawRotateIndicator(g, (ClientSize.Width - gutil.ROTATE_IND_W) / 2,
                pileY + (gutil.CARD_H - gutil.ROTATE_IND_H) / 2, game.RotateCw, !tableTakesTaps);

            Player viewpoint = game.ViewpointPlayer;
            if (viewpoint != null)
                gutil.DrawHumanHand(g, viewpoint, 0, handY, ClientSize.Width,
                    game.ShouldClickToOpenCard, profile.Options.MarkPlayableCards);

            if (movingCard != null && movingCardOpen)
                gutil.DrawCard(g, movingCard, movingCardAt.X, movingCardAt.Y);
            else if (movingCard != null)
                gutil.DrawClosedCard(g, movingCardAt.X, movingCardAt.Y);

            // Both images centre themselves over a card in the middle of the table. A black card
            // played as the last but one asks for the colour first, then for UNO.
            int cardX = (ClientSize.Width - gutil.CARD_W) / 2;
            if (game.IsWaitForUno)
                gutil.drawUnoPlayer(g, cardX, pileY);
            if (game.IsSelectColor)
                gutil.drawSelectColor(g, cardX, pileY);
        }

        /// <summary>
        /// Moves a card from one point of the table to another; AnimationSpeed 0 moves nothing,
        /// and a higher speed takes fewer steps.
        /// </summary>
        private void animate(Card c, bool open, Point from, Point to)
        {
            int speed = profile.Options.AnimationSpeed;
            if (speed == 0)
                return;
            int steps = Math.Max(1, 60 / speed);
            movingCard = c;
            movingCardOpen = open;
            for (int i = 1; i <= steps; i++)
            {
                movingCardAt = new Point(from.X + (to.X - from.X) * i / steps, from.Y + (to.Y - from.Y) * i / steps);
                Refresh();
                Thread.Sleep(15);
            }
            movingCard = null;
        }

        #endregion
        //---------------------------------------------------------------------------
        #region taps

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!tableTakesTaps)
                return;
            Player p = game.TurnPlayer;
            Rectangle m = messageRect;
            // The colour is chosen by the human who played the black card, also when the game has
            // turned a wild up for them at the start of a round and passed the turn on.
            if (game.IsSelectColor)
            {
                if (m.Contains(e.Location))
                {
                    // Quarters in reading order: blue, red, green, yellow.
                    int quarter = (e.Y < m.Y + m.Height / 2 ? 0 : 2) + (e.X < m.X + m.Width / 2 ? 0 : 1);
                    game.SelectColor((CardColor)quarter);
                }
            }
            else if (game.IsWaitForUno)
            {
                if (m.Contains(e.Location))
                    game.PlayerSaysUno();
            }
            else if (drawPileRect.Contains(e.Location))
                tapDrawPile(p);
            else if (!game.IsDrawOpen)
                tapHand(p, e.Location);
            Refresh();
        }

        private void tapDrawPile(Player p)
        {
            if (game.PlayTopCard.IsProgressed)
                game.AcceptProgressedCard();
            else if (!game.IsDrawOpen)
                game.OpenDraw(p);
            else if (p.ShouldPlay(game.PlayTopCard, game.DrawTopCard, game.Options))
                game.PlayCardFromDraw(p, game.GetDrawTop(), CardColor.NONE);
            else
                game.DrawCard(p);
        }

        /// <summary>
        /// The first tap raises a card, a tap on the raised card plays it where the top card
        /// allows it.
        /// </summary>
        private void tapHand(Player p, Point pt)
        {
            int i = handIndexAt(p, pt);
            if (i < 0)
                return;
            if (p.SelectedCard != i)
                p.SelectedCard = i;
            else if (p.ShouldPlay(game.PlayTopCard, p[i], game.Options))
            {
                p.SelectedCard = -1;
                game.PlayCard(p, i, CardColor.NONE);
            }
        }

        #endregion
        //---------------------------------------------------------------------------
        #region game events

        private void hookGame()
        {
            game.OnNextTurn += new Game.PlayerDelegate(game_OnNextTurn);
            game.OnAnimateCard += new Game.CardAnimateDelegate(game_OnAnimateCard);
            game.OnAnimateCardFromDrawToPlay += new Game.CardAnimateFromDrawDelegate(game_OnAnimateCardFromDrawToPlay);
            game.OnAnimateCardFromDrawToHand += new Game.CardAnimateFromDrawDelegate(game_OnAnimateCardFromDrawToHand);
            game.OnStartWaitForUno += new Game.PlayerDelegate(game_OnStartWaitForUno);
            game.OnWaitForUno += new Game.PlayerDelegate(game_OnWaitForUno);
            game.OnEndTurn += new Game.PlayerDelegate(game_OnEndTurn);
            game.OnEndGame += new Game.PlayerDelegate(game_OnEndGame);
        }

        private void game_OnNextTurn(Player p)
        {
            if (p.IsHuman)
            {
                if (profile.Options.SortHand)
                {
                    Card[] hand = p.Hand;
                    Array.Sort(hand, delegate (Card a, Card b)
                    {
                        return a.Color != b.Color ? a.Color.CompareTo(b.Color) : a.Value.CompareTo(b.Value);
                    });
                    p.Clear();
                    foreach (Card c in hand)
                        p.AddHand(c);
                }
                p.MarkPlayable(game.PlayTopCard, game.Options);
            }
            miContinue.Enabled = false;
            Refresh();
            if (game.ShouldClickToOpenCard)
                openCards();
        }

        /// <summary>
        /// Hot seat: the hand stays closed until the player whose turn it is has the device.
        /// </summary>
        private void openCards()
        {
            using (OpenCardsDlg dlg = new OpenCardsDlg(profile.Locale, playerName(game.ViewpointPlayer)))
                dlg.ShowDialog();
            game.ShouldClickToOpenCard = false;
            Refresh();
        }

        private void game_OnAnimateCard(Player turnPlayer, int cardIndex, Card c)
        {
            Point from = seatPoint(turnPlayer);
            if (turnPlayer.Color == game.ViewpointPlayerColor)
            {
                // The card has left the hand already; it starts where it was drawn.
                int[] dx = gutil.GetHumanHandDx(turnPlayer.HandCount + 1, 0, handY, ClientSize.Width);
                from.X = dx[0] + cardIndex * dx[1];
            }
            animate(c, true, from, playPileRect.Location);
        }

        private void game_OnAnimateCardFromDrawToPlay(Player turnPlayer, Card c)
        {
            animate(c, true, drawPileRect.Location, playPileRect.Location);
        }

        private void game_OnAnimateCardFromDrawToHand(Player turnPlayer, Card c)
        {
            bool open = turnPlayer.Color == game.ViewpointPlayerColor && turnPlayer.IsHuman;
            animate(c, open, drawPileRect.Location, seatPoint(turnPlayer));
        }

        private void game_OnStartWaitForUno(Player p)
        {
            waitForUnoStart = DateTime.Now;
            Refresh();
        }

        /// <summary>
        /// Called over and over while the Game waits for the UNO call: the window keeps answering,
        /// and once WaitForUno seconds have passed the call is missed.
        /// </summary>
        private void game_OnWaitForUno(Player p)
        {
            Application.DoEvents();
            if (game.IsWaitForUno && DateTime.Now - waitForUnoStart >= TimeSpan.FromSeconds(profile.Options.WaitForUno))
                game.PlayerDidntSayUno();
        }

        private void game_OnEndTurn(Player p)
        {
            miContinue.Enabled = true;
            Refresh();
            string scores = scoresText();
            MessageBox.Show(p.IsHuman ? profile.Locale["WIN"] + "\n\n" + scores : scores, Text);
        }

        private void game_OnEndGame(Player winner)
        {
            Refresh();
            string key = winner == null ? "TIE" : winner.IsHuman ? "YOUWIN" : "LOSE";
            MessageBox.Show(profile.Locale[key] + "\n\n" + scoresText(), Text);
        }

        private string playerName(Player p)
        {
            if (!String.IsNullOrEmpty(p.Name))
                return p.Name;
            return profile.Locale[p.IsHuman ? "PLAYER" : p.Color.ToString()];
        }

        /// <summary>
        /// One line a player, best first: the points of the round and the score.
        /// </summary>
        private string scoresText()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Player p in game.SortedPlayers)
                sb.AppendLine(playerName(p) + ": +" + p.LastTurnScore + " = " + p.Score);
            return sb.ToString();
        }

        #endregion
        //---------------------------------------------------------------------------
        #region menu

        private void miNewGame_Click(object sender, EventArgs e)
        {
            using (NewGameDlg dlg = new NewGameDlg(profile))
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                game = dlg.CreateGame();
            }
            // The white seat is the dialog's human, whose hand the table shows from the start.
            game.ViewpointPlayerColor = PlayerColor.WHITE;
            hookGame();
            miContinue.Enabled = false;
            game.StartGame();
            Refresh();
        }

        private void miContinue_Click(object sender, EventArgs e)
        {
            miContinue.Enabled = false;
            game.Continue();
            Refresh();
        }

        private void miOptions_Click(object sender, EventArgs e)
        {
            using (OptionsDlg dlg = new OptionsDlg(profile))
                dlg.ShowDialog();
            Refresh();
        }

        /// <summary>
        /// The language is kept in the profile; the table reads in it at once, and every dialog
        /// opened afterwards.
        /// </summary>
        private void miLanguage_Click(object sender, EventArgs e)
        {
            profile.Options.Language = sender == miSpanish ? "es" : sender == miPortuguese ? "pt-br" : "en";
            profile.Save();
            FormLocalizator.LocalizeForm(this, profile.Locale);
        }

        private void miExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
