/*
 * Runs a card game round by round: it deals hands, tracks whose turn it is and the play direction,
 * applies each played card's effect, plays computer turns itself and scores the round. Play enters
 * through StartGame or Continue, then through PlayCard, PlayCardFromDraw, DrawCard, SelectColor,
 * AcceptProgressedCard and the Uno calls. Each of these paths ends in processTurn or nextTurn,
 * which moves turnPlayerIndex and raises OnNextTurn. Computer turns chain as nested calls, since
 * nextTurn calls computerTurn, which plays and so reaches nextTurn again, until a human's turn
 * comes or the round ends. Events report each step synchronously, and Save and Load write and read
 * the state in one fixed field order.
 */
using System;

using System.Collections.Generic;
using System.Threading;
using System.IO;

namespace PocketUno.Engine {
	public class Game {

		public delegate void CardDelegate(Player turnPlayer, Player cardPlayer, Card c, bool progressiveUnoInPlay);
		public delegate void CardAnimateDelegate(Player turnPlayer, int cardIndex, Card c);
		public delegate void CardAnimateFromDrawDelegate(Player turnPlayer, Card c);
		public delegate void PlayerDelegate(Player p);
		public delegate void GameDelegate();

		/// <summary>
		/// For each viewpoint color, maps each other player color to a color relative to that
		/// viewpoint: in WHITE, YELLOW, ORANGE, GREEN order, wrapping, the color after the
		/// viewpoint maps to YELLOW, the next to ORANGE and the last to GREEN. Example: from
		/// YELLOW, ORANGE gives YELLOW and WHITE gives GREEN; no inner map has the viewpoint's own
		/// color as a key.
		/// </summary>
		public static readonly Dictionary<PlayerColor, Dictionary<PlayerColor, PlayerColor>> VIEWPOINTCOLORMAP;
		static Game() {
			VIEWPOINTCOLORMAP = new Dictionary<PlayerColor, Dictionary<PlayerColor, PlayerColor>>();
			VIEWPOINTCOLORMAP[PlayerColor.WHITE] = new Dictionary<PlayerColor, PlayerColor>();
			VIEWPOINTCOLORMAP[PlayerColor.WHITE][PlayerColor.YELLOW] = PlayerColor.YELLOW;
			VIEWPOINTCOLORMAP[PlayerColor.WHITE][PlayerColor.ORANGE] = PlayerColor.ORANGE;
			VIEWPOINTCOLORMAP[PlayerColor.WHITE][PlayerColor.GREEN] = PlayerColor.GREEN;
			VIEWPOINTCOLORMAP[PlayerColor.YELLOW] = new Dictionary<PlayerColor, PlayerColor>();
			VIEWPOINTCOLORMAP[PlayerColor.YELLOW][PlayerColor.ORANGE] = PlayerColor.YELLOW;
			VIEWPOINTCOLORMAP[PlayerColor.YELLOW][PlayerColor.GREEN] = PlayerColor.ORANGE;
			VIEWPOINTCOLORMAP[PlayerColor.YELLOW][PlayerColor.WHITE] = PlayerColor.GREEN;
			VIEWPOINTCOLORMAP[PlayerColor.ORANGE] = new Dictionary<PlayerColor, PlayerColor>();
			VIEWPOINTCOLORMAP[PlayerColor.ORANGE][PlayerColor.GREEN] = PlayerColor.YELLOW;
			VIEWPOINTCOLORMAP[PlayerColor.ORANGE][PlayerColor.WHITE] = PlayerColor.ORANGE;
			VIEWPOINTCOLORMAP[PlayerColor.ORANGE][PlayerColor.YELLOW] = PlayerColor.GREEN;
			VIEWPOINTCOLORMAP[PlayerColor.GREEN] = new Dictionary<PlayerColor, PlayerColor>();
			VIEWPOINTCOLORMAP[PlayerColor.GREEN][PlayerColor.WHITE] = PlayerColor.YELLOW;
			VIEWPOINTCOLORMAP[PlayerColor.GREEN][PlayerColor.YELLOW] = PlayerColor.ORANGE;
			VIEWPOINTCOLORMAP[PlayerColor.GREEN][PlayerColor.ORANGE] = PlayerColor.GREEN;
		}

		private readonly GameOptions options;
		private Player[] players;
		private Deck deck;
		private bool turnEnd = false;
		private bool gameEnd = false;
		private bool firstMove = false;
		private bool rotateCw = true;
		/// <summary>
		/// Set by OpenDraw and cleared by GetDrawTop.
		/// </summary>
		private bool drawOpen = false;
		/// <summary>
		/// selectColor means a human played a wild card and the turn is paused until SelectColor is
		/// called; selectColorSkip then carries whether the next player is skipped, and
		/// selectColorPlayer holds who played the card.
		/// </summary>
		private bool selectColor = false;
		private bool selectColorSkip = false;
		private Player selectColorPlayer = null;
		/// <summary>
		/// Index into players; -1 before the first move, so the first nextTurn lands on index 0
		/// when rotating clockwise.
		/// </summary>
		private int turnPlayerIndex = 0;
		private PlayerColor viewpointPlayerColor = PlayerColor.YELLOW;
		private PlayerColor lastTurnPlayerColor = PlayerColor.NONE;
		/// <summary>
		/// Index the next round's first move is counted from; Continue advances it by one per
		/// round.
		/// </summary>
		private int lastTurnPlayerIndex = -1;
		private bool shouldClickToOpenCard = false;

		/// <summary>
		/// Used only by Load, which fills the empty players slots itself.
		/// </summary>
		private Game(int playersCount, GameOptions options) {
			this.players = new Player[playersCount];
			this.options = options;
		}

		/// <summary>
		/// Does not create the deck or deal; Clear does that.
		/// </summary>
		public Game(List<Player> players, GameOptions options) {
			this.players = players.ToArray();
			this.options = options;

			shouldClickToOpenCard = IsHotSeat;
		}

		/// <summary>
		/// Four players with colors 0 to 3; only the first gets true as the third constructor
		/// argument. Clear then deals.
		/// </summary>
		public Game() {
			players = new Player[4];
			for (int c = 0; c < players.Length; c++)
				players[c] = new Player((PlayerColor) c, Diffuculty.NORMAL, c == 0);

			this.options = new GameOptions();

			Clear();
		}

		public GameOptions Options {
			get {
				return options;
			}
		}

		public int MaxPoints {
			get {
				return options.MaxScore;
			}
		}

		public bool IsFirstMove {
			get {
				return firstMove;
			}
		}

		public bool IsSelectColor {
			get {
				return selectColor;
			}
		}

		public PlayerColor ViewpointPlayerColor {
			get {
				return viewpointPlayerColor;
			}
			// Accepts only colors from WHITE to GREEN in enum order.
			set {
				if (value < PlayerColor.WHITE || value > PlayerColor.GREEN)
					throw new IndexOutOfRangeException("Viepoint player: " + value);
				viewpointPlayerColor = value;
			}
		}

		public Player ViewpointPlayer {
			get {
				return this[viewpointPlayerColor];
			}
		}

		public bool ShouldClickToOpenCard {
			get {
				return shouldClickToOpenCard;
			}
			set {
				shouldClickToOpenCard = value;
			}
		}

		/// <summary>
		/// Resumes a turn paused for a human's wild-card color. The flags are copied and cleared
		/// before processTurn so the next turn sees no pending selection; the saved skip is true
		/// after WILD_DRAW_FOUR and false after WILD.
		/// </summary>
		public void SelectColor(CardColor color) {
			PlayTopCard.SelectedColor = color;

			bool skip = selectColorSkip;
			selectColor = false;
			selectColorSkip = false;

			if (OnColorSelected != null)
				OnColorSelected();

			processTurn(selectColorPlayer, skip);
		}

		public void Reverse() {
			rotateCw = !rotateCw;
		}

		public bool IsTurnEnd {
			get {
				return turnEnd;
			}
		}

		public bool IsGameEnd {
			get {
				return gameEnd;
			}
		}

		private volatile bool waitForUno = false;

		public bool IsWaitForUno {
			get {
				return waitForUno;
			}
		}

		public int TurnPlayerIndex {
			get {
				return turnPlayerIndex;
			}
		}

		public Player TurnPlayer {
			get {
				if (turnPlayerIndex < 0 || turnPlayerIndex >= players.Length)
					return null;
				return players[turnPlayerIndex];
			}
		}

		/// <summary>
		/// Wraps in both directions. Example with 4 players: clockwise from 3 gives 0,
		/// counterclockwise from 0 gives 3, and clockwise from -1 before the first move gives 0.
		/// </summary>
		public int NextTurnPlayerIndex {
			get {
				int t;
				if (rotateCw) {
					t = turnPlayerIndex + 1;
					if (t >= players.Length)
						t = 0;
				} else {
					t = turnPlayerIndex - 1;
					if (t < 0)
						t = players.Length - 1;
				}
				return t;
			}
		}

		public Player NextTurnPlayer {
			get {
				return players[NextTurnPlayerIndex];
			}
		}

		public bool RotateCw {
			get {
				return rotateCw;
			}
		}

		/// <summary>
		/// Linear search by color; null when no player has that color, as after Continue drops
		/// players.
		/// </summary>
		public Player this[PlayerColor color] {
			get {
				foreach (Player p in players)
					if (p.Color == color)
						return p;
				return null;
			}
		}

		/// <summary>
		/// Builds a fresh deck, deals 7 cards to each player and resets the direction to clockwise.
		/// turnPlayerIndex is left unchanged; StartGame and Continue set it.
		/// </summary>
		public void Clear() {
			deck = new Deck();
			foreach (Player p in players) {
				p.Clear();
				for (int t = 0; t < 7; t++)
					p.AddHand(deck.GetNext());
			}
			rotateCw = true;
			turnEnd = false;
			shouldClickToOpenCard = IsHotSeat;
		}

		public bool IsDrawOpen {
			get {
				return drawOpen;
			}
		}

		public void OpenDraw(Player p) {
			drawOpen = true;
			if (OnDrawOpen != null)
				OnDrawOpen(p);
		}

		public Card DrawTopCard {
			get {
				return deck.DrawTopCard;
			}
		}

		/// <summary>
		/// Takes the draw pile's top card and closes the draw; DrawTopCard only peeks at it.
		/// </summary>
		public Card GetDrawTop() {
			drawOpen = false;
			return deck.GetNext();
		}

		public Card PlayTopCard {
			get {
				return deck.TopCard;
			}
		}

		public int PileCount {
			get {
				return deck.Count;
			}
		}

		public Player[] Players {
			get {
				return players;
			}
		}

		/// <summary>
		/// A sorted copy by Player's own ordering, reversed when the first player to reach the
		/// score wins; players itself keeps seat order.
		/// </summary>
		public Player[] SortedPlayers {
			get {
				List<Player> list = new List<Player>();
				list.AddRange(players);
				list.Sort();
				if (options.IsFirstToScoreWins)
					list.Reverse();
				return list.ToArray();
			}
		}

		public int PlayersCount {
			get {
				return players.Length;
			}
		}

		public event CardDelegate OnPlayCard;
		public event CardAnimateDelegate OnAnimateCard;
		public event CardAnimateFromDrawDelegate OnAnimateCardFromDrawToPlay;
		public event CardAnimateFromDrawDelegate OnAnimateCardFromDrawToHand;
		public event PlayerDelegate OnDrawOpen;
		public event PlayerDelegate OnNextTurn;
		public event PlayerDelegate OnEndTurn;
		public event PlayerDelegate OnEndGame;
		public event PlayerDelegate OnStartWaitForUno;
		public event PlayerDelegate OnWaitForUno;
		public event PlayerDelegate OnEndWaitForUno;
		public event PlayerDelegate OnPlayerSaysUno;
		public event GameDelegate OnColorSelected;
		public event GameDelegate OnContinueGame;

		/// <summary>
		/// Drawing ends the turn: the card goes to the hand and play passes on without the
		/// hand-empty check that processTurn makes.
		/// </summary>
		public void DrawCard(Player p) {
			Card c = GetDrawTop();

			if (OnAnimateCardFromDrawToHand != null)
				OnAnimateCardFromDrawToHand(p, c);

			p.AddHand(c);
			nextTurn();
		}

		/// <summary>
		/// The card is removed from the hand before the animation event, which receives its old
		/// index.
		/// </summary>
		public void PlayCard(Player player, int i, CardColor selectedColor) {
			Card c = player[i];
			player.RemoveHand(i);

			if (OnAnimateCard != null)
				OnAnimateCard(player, i, c);

			playCard(player, c, selectedColor);
		}

		public void PlayCardFromDraw(Player player, Card card, CardColor selectedColor) {
			if (OnAnimateCardFromDrawToPlay != null)
				OnAnimateCardFromDrawToPlay(player, card);

			playCard(player, card, selectedColor);
		}

		public void PlayerSaysUno() {
			waitForUno = false;
			if (OnPlayerSaysUno != null)
				OnPlayerSaysUno(TurnPlayer);
		}

		/// <summary>
		/// Penalty for a human who missed saying Uno: two cards, reported through OnPlayCard as a
		/// colorless DRAW_TWO aimed at the player themself.
		/// </summary>
		public void PlayerDidntSayUno() {
			Player p = TurnPlayer;
			waitForUno = false;

			AddToHand(p, 2);

			if (OnPlayCard != null)
				OnPlayCard(p, p, new Card(CardColor.NONE, CardValue.DRAW_TWO), false);
		}

		/// <summary>
		/// Plays a card already out of the hand. If the top card carries a pending progressive
		/// stack, the new card's Stacked is one more than the top's, so a DRAW_TWO on a top card
		/// with Stacked 2 gets 3. The card is progressive when the next player holds the same card;
		/// its penalty and skip then wait for AcceptProgressedCard or a further stack.
		/// </summary>
		private void playCard(Player player, Card c, CardColor selectedColor) {
			if (PlayTopCard.IsProgressed)
				c.Stacked = PlayTopCard.Stacked + 1;
			deck.Play(c);
			bool progressiveUnoInPlay = c.IsProgressed =
				isProgressiveUnoInPlay(players[NextTurnPlayerIndex], c);
			if (c.Color == CardColor.BLACK && selectedColor != CardColor.NONE)
				c.SelectedColor = selectedColor;

			applyCard(player, c, progressiveUnoInPlay);

			// REVERSE counts as a skip only with two players, where reversing brings the turn back
			// to the same player.
			bool skipPlayer = !progressiveUnoInPlay && (c.Value == CardValue.SKIP
				|| c.Value == CardValue.DRAW_TWO
				|| c.Value == CardValue.WILD_DRAW_FOUR
				|| (players.Length == 2 && c.Value == CardValue.REVERSE));

			// A human left with one card must call PlayerSaysUno or PlayerDidntSayUno before
			// processTurn lets play go on.
			if (player.IsHuman && options.IsPlayerHaveToSayUno && player.HandCount == 1)
				waitForUno = true;

			// A human's wild card pauses the turn here; SelectColor calls processTurn later.
			if (selectColor)
				return;

			processTurn(player, skipPlayer);
		}

		/// <summary>
		/// Finishes a turn: waits for a pending Uno call, ends the round if the hand is empty, else
		/// passes the turn. With skip the index moves once here and once in nextTurn, so with 4
		/// players clockwise a skip played at index 1 gives the turn to 3.
		/// </summary>
		private void processTurn(Player player, bool skip) {
			// Blocks the calling thread, polling every 100 ms, until PlayerSaysUno or
			// PlayerDidntSayUno clears the flag; waitForUno is volatile so a change from another
			// thread is seen here.
			if (waitForUno) {
				if (OnStartWaitForUno != null)
					OnStartWaitForUno(player);
				while (waitForUno) {
					if (OnWaitForUno != null)
						OnWaitForUno(player);
					Thread.Sleep(100);
				}
				if (OnEndWaitForUno != null)
					OnEndWaitForUno(player);
			}

			selectColor = false;
			selectColorSkip = false;
			if (player.HandCount == 0) {
				endTurn(player);
			} else {
				if (skip)
					turnPlayerIndex = NextTurnPlayerIndex;
				nextTurn();
			}
		}

		/// <summary>
		/// turnPlayerIndex -1 makes players[0] the next player, so the opening card acts on player
		/// 0 and the first turn goes to 0, or to 1 when the card skips.
		/// </summary>
		public void StartGame() {
			lastTurnPlayerIndex = -1;
			turnPlayerIndex = -1;
			playFirstMove();
		}

		/// <summary>
		/// Starts the next round: redeals, drops players who reached MaxScore if any did, and moves
		/// the starting point one player on, wrapping by the possibly smaller player count.
		/// </summary>
		public void Continue() {
			Clear();
			CheckPlayers();
			if (OnContinueGame != null)
				OnContinueGame();
			lastTurnPlayerIndex++;
			if (lastTurnPlayerIndex >= players.Length)
				lastTurnPlayerIndex = 0;
			turnPlayerIndex = lastTurnPlayerIndex;
			playFirstMove();
		}

		public void EndGame() {
			gameEnd = true;
		}

		private void CheckPlayers() {
			bool must = false;
			foreach (Player p in players)
				if (p.Score >= options.MaxScore) {
					must = true;
					break;
				}
			if (must)
				players = RecreatedPlayers;
		}

		/// <summary>
		/// Players still below MaxScore, in seat order.
		/// </summary>
		public Player[] RecreatedPlayers {
			get {
				List<Player> list = new List<Player>();
				foreach (Player p in players)
					if (p.Score < options.MaxScore)
						list.Add(p);
				return list.ToArray();
			}
		}

		/// <summary>
		/// Applies the opening top card as if played against the next player, then picks the first
		/// turn. Skip-like cards move the index once more before nextTurn, unless a progressive
		/// draw card leaves the next player to answer it. With two players and a REVERSE at
		/// StartGame the direction is already counterclockwise, so index 0 makes nextTurn wrap to
		/// player 1.
		/// </summary>
		private void playFirstMove() {
			Card c = PlayTopCard;

			firstMove = true;

			c.IsProgressed = isProgressiveUnoInPlay(players[NextTurnPlayerIndex], c);

			applyCard(players[NextTurnPlayerIndex], PlayTopCard, c.IsProgressed);

			if (c.Value == CardValue.SKIP || c.Value == CardValue.DRAW_TWO
				|| c.Value == CardValue.WILD_DRAW_FOUR
				|| (players.Length == 2 && c.Value == CardValue.REVERSE)) {
				if (!c.IsProgressed || (c.Value != CardValue.DRAW_TWO && c.Value != CardValue.WILD_DRAW_FOUR))
					if (players.Length == 2 && turnPlayerIndex == -1)
						turnPlayerIndex = 0;
					else
						turnPlayerIndex = NextTurnPlayerIndex;
			} else if (c.Value == CardValue.REVERSE) {
				// The direction is now counterclockwise, so adding 2 here and subtracting 1 in
				// nextTurn starts play at lastTurnPlayerIndex + 1: from -1 with 4 players, 1 and
				// then 0.
				turnPlayerIndex = lastTurnPlayerIndex + 2;
				if (turnPlayerIndex >= players.Length)
					turnPlayerIndex -= players.Length;
			}

			nextTurn();
		}

		/// <summary>
		/// Only DRAW_TWO and WILD_DRAW_FOUR can stack, and only with the option on and a matching
		/// card per HasTheSameCard.
		/// </summary>
		private bool isProgressiveUnoInPlay(Player player, Card c) {
			if (options.IsProgressive
				&& (c.Value == CardValue.DRAW_TWO || c.Value == CardValue.WILD_DRAW_FOUR))
				return player.HasTheSameCard(c);
			return false;
		}

		public Deck Deck {
			get {
				return deck;
			}
		}

		/// <summary>
		/// On a human turn in hot-seat play, the card must be clicked open on the first move or
		/// when the turn comes to a different color than last turn's; the viewpoint follows the
		/// human. A computer turn runs at once inside this call.
		/// </summary>
		private void nextTurn() {
			turnPlayerIndex = NextTurnPlayerIndex;

			if (TurnPlayer.IsHuman) {
				shouldClickToOpenCard = IsHotSeat && (firstMove || !(lastTurnPlayerColor == TurnPlayer.Color));
				viewpointPlayerColor = TurnPlayer.Color;
			}
			lastTurnPlayerColor = TurnPlayer.Color;
			firstMove = false;
			turnEnd = false;

			if (OnNextTurn != null)
				OnNextTurn(TurnPlayer);

			if (TurnPlayer.IsHuman)
				return;

			shouldClickToOpenCard = false;
			computerTurn();
		}

		public bool IsHotSeat {
			get {
				int t = 0;
				foreach (Player p in players)
					if (p.IsHuman)
						t++;
				return t > 1;
			}
		}

		/// <summary>
		/// GetCardToPlay returns a hand index or -1. A color is picked for a black card only when
		/// it isn't the last card in hand. Otherwise the computer peeks at the draw pile's top and
		/// either plays that card or draws it, which ends the turn.
		/// </summary>
		private void computerTurn() {
			int i = TurnPlayer.GetCardToPlay(PlayTopCard, options);
			if (i != -1) {
				CardColor cc = CardColor.NONE;
				if (TurnPlayer[i].Color == CardColor.BLACK && TurnPlayer.HandCount > 1)
					cc = TurnPlayer.SelectColor();
				PlayCard(TurnPlayer, i, cc);
			} else {
				Card c = DrawTopCard;
				if (TurnPlayer.ShouldPlay(PlayTopCard, c, options)) {
					OpenDraw(TurnPlayer);
					Card c1 = GetDrawTop();
					CardColor cc = CardColor.NONE;
					if (c1.Color == CardColor.BLACK)
						cc = TurnPlayer.SelectColor();
					PlayCardFromDraw(TurnPlayer, c1, cc);
				} else {
					OpenDraw(TurnPlayer);
					DrawCard(TurnPlayer);
				}
			}
		}

		/// <summary>
		/// Scores a round won by p. When first to score wins, p collects each other hand's points
		/// and the game ends once p reaches MaxScore; p at 80 collecting 15 and 10 with MaxScore
		/// 100 ends at 105. Otherwise each other player takes its own hand points, the game ends
		/// when fewer than two players stay below MaxScore, and the lowest scorer goes to
		/// OnEndGame, or null on a tie.
		/// </summary>
		private void endTurn(Player p) {
			turnEnd = true;
			gameEnd = false;
			shouldClickToOpenCard = false;
			int min = p.Score;
			Player minP = p;
			p.LastTurnScore = 0;
			foreach (Player player in players)
				if (player != p) {
					int score = player.CountLastTurnScore();
					if (options.IsFirstToScoreWins) {
						player.LastTurnScore = 0;
						p.Score += score;
						p.LastTurnScore += score;
						gameEnd = p.Score >= options.MaxScore;
					} else {
						player.LastTurnScore = score;
						player.Score += score;
						if (player.Score >= options.MaxScore)
							gameEnd = RecreatedPlayers.Length < 2;
						if (player.Score < min) {
							min = player.Score;
							minP = player;
						}
					}
				}
			if (gameEnd) {
				foreach (Player player in players)
					if (player != minP && player.Score == minP.Score) {
						minP = null;
						break;
					}
				if (OnEndGame != null)
					OnEndGame(minP);
			} else
				if (OnEndTurn != null)
				OnEndTurn(TurnPlayer);
		}

		/// <summary>
		/// Applies a card's effect and reports it with cardPlayer set to the player it hits. Draw
		/// penalties are 2 or 4 times Stacked, so a WILD_DRAW_FOUR with Stacked 2 gives the next
		/// player 8 cards; a progressive card draws nothing yet. Color selection is asked only of a
		/// human with cards left.
		/// </summary>
		private void applyCard(Player turnPlayer, Card c, bool progressiveUnoInPlay) {
			Player player = turnPlayer;
			switch (c.Value) {
				case CardValue.DRAW_TWO:
					if (!progressiveUnoInPlay) {
						player = NextTurnPlayer;
						AddToHand(player, 2 * c.Stacked);
					}
					break;

				case CardValue.WILD:
					selectColor = turnPlayer.HandCount > 0 && turnPlayer.IsHuman;
					selectColorPlayer = turnPlayer;
					break;

				case CardValue.WILD_DRAW_FOUR:
					if (!progressiveUnoInPlay) {
						selectColor = turnPlayer.HandCount > 0 && turnPlayer.IsHuman;
						selectColorSkip = true;
						selectColorPlayer = turnPlayer;
						player = NextTurnPlayer;
						AddToHand(player, 4 * c.Stacked);
					}
					break;

				case CardValue.SKIP:
					player = NextTurnPlayer;
					break;

				case CardValue.REVERSE:
					if (players.Length == 2) {
						player = NextTurnPlayer;
					}
					Reverse();
					break;
			}

			if (OnPlayCard != null)
				OnPlayCard(turnPlayer, player, c, progressiveUnoInPlay);
		}

		private void AddToHand(Player p, int count) {
			for (int c = 0; c < count; c++)
				p.AddHand(deck.GetNext());
		}

		/// <summary>
		/// The turn player declines to stack and takes the whole pending penalty, e.g. 6 cards for
		/// a DRAW_TWO with Stacked 3, then play passes on without a skip.
		/// </summary>
		public void AcceptProgressedCard() {
			Card c = PlayTopCard;
			Player p = TurnPlayer;

			int count = c.Stacked * (c.Value == CardValue.DRAW_TWO ? 2 : 4);
			AddToHand(TurnPlayer, count);

			c.IsProgressed = false;
			if (OnPlayCard != null)
				OnPlayCard(p, p, c, false);

			processTurn(p, false);
		}

		/// <summary>
		/// Fields are written in the order Load reads them. ToArray still works after Close on a
		/// MemoryStream.
		/// </summary>
		public byte[] Save() {
			MemoryStream ms = new MemoryStream();
			BinaryWriter w = new BinaryWriter(ms);
			try {
				options.Write(w);
				w.Write(players.Length);
				w.Write((int) viewpointPlayerColor);
				w.Write(rotateCw);
				w.Write(turnEnd);
				w.Write(gameEnd);
				w.Write(drawOpen);
				w.Write(turnPlayerIndex);
				w.Write(lastTurnPlayerIndex);
				w.Write(selectColor);
				w.Write(selectColorSkip);
				// The color-selecting player is stored by color, or -1 when there is none; Load
				// resolves it back to a player.
				w.Write(selectColorPlayer != null ? (int) selectColorPlayer.Color : -1);
				w.Write(waitForUno);
				foreach (Player p in players)
					p.Save(w);
				deck.Save(w);
			} finally {
				w.Close();
			}
			return ms.ToArray();
		}

		/// <summary>
		/// Reads fields in Save's order; closing the reader also closes s. Players and deck come
		/// last, so the color-selecting player is matched while players load. Click-to-open,
		/// playable marks and the last turn color are rebuilt from the restored state.
		/// </summary>
		public static Game Load(Stream s) {
			BinaryReader r = new BinaryReader(s);
			try {
				GameOptions opt = GameOptions.Read(r);

				int playerCount = r.ReadInt32();
				Game g = new Game(playerCount, opt);

				g.viewpointPlayerColor = (PlayerColor) r.ReadInt32();
				g.rotateCw = r.ReadBoolean();
				g.turnEnd = r.ReadBoolean();
				g.gameEnd = r.ReadBoolean();
				g.drawOpen = r.ReadBoolean();
				g.turnPlayerIndex = r.ReadInt32();
				g.lastTurnPlayerIndex = r.ReadInt32();
				g.selectColor = r.ReadBoolean();
				g.selectColorSkip = r.ReadBoolean();
				g.selectColorPlayer = null;
				PlayerColor selectColorPlayerColor = (PlayerColor) r.ReadInt32();
				g.waitForUno = r.ReadBoolean();
				for (int i = 0; i < playerCount; i++) {
					g.players[i] = Player.Load(r);
					if (g.players[i].Color == selectColorPlayerColor)
						g.selectColorPlayer = g.players[i];
				}
				g.deck = Deck.Load(r);

				g.shouldClickToOpenCard = !g.turnEnd && g.IsHotSeat;
				foreach (Player p in g.Players)
					if (p.IsHuman)
						p.MarkPlayable(g.PlayTopCard, g.Options);
				
				g.lastTurnPlayerColor = g.TurnPlayer.Color;

				return g;
			} finally {
				r.Close();
			}
		}

		/// <summary>
		/// Replaces the players with four whose third constructor argument is false, without
		/// redealing.
		/// </summary>
		public void TestMakeAllPlayersComputers() {
			players = new Player[4];
			for (int c = 0; c < players.Length; c++)
				players[c] = new Player((PlayerColor) c, Diffuculty.NORMAL, false);
		}
	}

}
