using System;
using System.Collections.Generic;
using System.IO;

namespace PocketUno.Engine {
	/// <summary>
	/// A seat at the table: its hand, its scores, and for a computer the strategy of its
	/// difficulty. Players are ordered by Score.
	/// </summary>
	public class Player : IComparable<Player> {
		private readonly PlayerColor color;
		private readonly Diffuculty diffuculty;
		private bool isHuman;
		private string name;
		private int score;
		private int lastTurnScore;
		private int selectedCard = -1;
		private readonly List<Card> hand = new List<Card>();

		public Player(PlayerColor color, Diffuculty diffuculty)
			: this(color, diffuculty, false) {
		}

		public Player(PlayerColor color, Diffuculty diffuculty, bool isHuman) {
			this.color = color;
			this.diffuculty = diffuculty;
			this.isHuman = isHuman;
		}

		public PlayerColor Color {
			get { return color; }
		}

		public bool IsHuman {
			get { return isHuman; }
			set { isHuman = value; }
		}

		public string Name {
			get { return name; }
			set { name = value; }
		}

		public int Score {
			get { return score; }
			set { score = value; }
		}

		public int LastTurnScore {
			get { return lastTurnScore; }
			set { lastTurnScore = value; }
		}

		/// <summary>
		/// Index of the raised card in the hand, -1 for none.
		/// </summary>
		public int SelectedCard {
			get { return selectedCard; }
			set { selectedCard = value; }
		}

		public int HandCount {
			get { return hand.Count; }
		}

		public Card[] Hand {
			get { return hand.ToArray(); }
		}

		public Card this[int i] {
			get { return hand[i]; }
		}

		/// <summary>
		/// Empties the hand; the scores stay.
		/// </summary>
		public void Clear() {
			hand.Clear();
			selectedCard = -1;
		}

		public void AddHand(Card c) {
			hand.Add(c);
		}

		public void RemoveHand(int i) {
			hand.RemoveAt(i);
		}

		/// <summary>
		/// What the cards left in the hand are worth to the round's winner.
		/// </summary>
		public int CountLastTurnScore() {
			int sum = 0;
			foreach (Card c in hand)
				if (c.Value <= CardValue.N9)
					sum += (int) c.Value;
				else if (c.Value <= CardValue.DRAW_TWO)
					sum += 20;
				else
					sum += 50;
			return sum;
		}

		private Strategy strategy {
			get {
				switch (diffuculty) {
					case Diffuculty.EASY:
						return EasyStrategy.Instance;
					case Diffuculty.ADVANCED:
						return AdvancedStrategy.Instance;
					default:
						return NormalStrategy.Instance;
				}
			}
		}

		public int GetCardToPlay(Card playTopCard, GameOptions options) {
			return strategy.GetCardToPlay(this, playTopCard, options);
		}

		public CardColor SelectColor() {
			return strategy.SelectColor(this);
		}

		/// <summary>
		/// The colour of which the hand holds the most cards; BLUE when it holds none.
		/// </summary>
		public CardColor SelectColorToPlay() {
			Dictionary<CardColor, int> counts = CountColors();
			CardColor best = CardColor.BLUE;
			foreach (KeyValuePair<CardColor, int> cc in counts)
				if (!counts.ContainsKey(best) || cc.Value > counts[best])
					best = cc.Key;
			return best;
		}

		public bool ShouldPlay(Card playTopCard, Card card, GameOptions options) {
			return playTopCard.CanPlay(this, card, options);
		}

		/// <summary>
		/// For each colour among the coloured cards in hand: how many there are.
		/// </summary>
		public Dictionary<CardColor, int> CountColors() {
			Dictionary<CardColor, int> counts = new Dictionary<CardColor, int>();
			foreach (Card c in hand)
				if (c.Color != CardColor.BLACK) {
					int n;
					counts.TryGetValue(c.Color, out n);
					counts[c.Color] = n + 1;
				}
			return counts;
		}

		/// <summary>
		/// For each colour among the coloured cards in hand: its highest value.
		/// </summary>
		public Dictionary<CardColor, CardValue> CountLargestCards() {
			Dictionary<CardColor, CardValue> largest = new Dictionary<CardColor, CardValue>();
			foreach (Card c in hand)
				if (c.Color != CardColor.BLACK && (!largest.ContainsKey(c.Color) || c.Value > largest[c.Color]))
					largest[c.Color] = c.Value;
			return largest;
		}

		public bool HasTheSameCard(Card c) {
			foreach (Card h in hand)
				if (h.Value == c.Value)
					return true;
			return false;
		}

		public void MarkPlayable(Card playTopCard, GameOptions options) {
			foreach (Card c in hand)
				c.Playable = playTopCard.CanPlay(this, c, options);
		}

		public int CompareTo(Player other) {
			return score.CompareTo(other.score);
		}

		public void Save(BinaryWriter w) {
			w.Write((int) color);
			w.Write((int) diffuculty);
			w.Write(isHuman);
			w.Write(name ?? "");
			w.Write(score);
			w.Write(lastTurnScore);
			Card.WriteAll(w, hand);
		}

		public static Player Load(BinaryReader r) {
			Player p = new Player((PlayerColor) r.ReadInt32(), (Diffuculty) r.ReadInt32(), r.ReadBoolean());
			p.name = r.ReadString();
			p.score = r.ReadInt32();
			p.lastTurnScore = r.ReadInt32();
			Card.ReadAll(r, p.hand);
			return p;
		}
	}
}
