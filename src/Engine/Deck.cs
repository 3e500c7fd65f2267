using System;
using System.Collections.Generic;
using System.IO;

namespace PocketUno.Engine {
	/// <summary>
	/// The draw pile and the played pile, whose last card is the top card.
	/// </summary>
	public class Deck {
		private static readonly Random rand = new Random();

		private readonly List<Card> draw = new List<Card>();
		private readonly List<Card> played = new List<Card>();

		/// <summary>
		/// 108 cards: per colour one 0 and two of each other coloured value, four wilds and four
		/// wild draw fours; shuffled, with one turned up.
		/// </summary>
		public Deck() {
			for (CardColor color = CardColor.BLUE; color <= CardColor.YELLOW; color++)
				for (CardValue value = CardValue.N0; value <= CardValue.DRAW_TWO; value++) {
					draw.Add(new Card(color, value));
					if (value != CardValue.N0)
						draw.Add(new Card(color, value));
				}
			for (int i = 0; i < 4; i++) {
				draw.Add(new Card(CardColor.BLACK, CardValue.WILD));
				draw.Add(new Card(CardColor.BLACK, CardValue.WILD_DRAW_FOUR));
			}
			shuffle(draw);
			Play(GetNext());
		}

		private Deck(bool empty) {
		}

		private static void shuffle(List<Card> cards) {
			for (int i = cards.Count - 1; i > 0; i--) {
				int j = rand.Next(i + 1);
				Card c = cards[i];
				cards[i] = cards[j];
				cards[j] = c;
			}
		}

		/// <summary>
		/// When the draw pile is empty, the played cards under the top go back into it, shuffled
		/// and cleared of what they took on while played.
		/// </summary>
		private void refill() {
			if (draw.Count > 0 || played.Count < 2)
				return;
			Card top = TopCard;
			played.Remove(top);
			foreach (Card c in played) {
				c.SelectedColor = CardColor.NONE;
				c.Stacked = 1;
				c.IsProgressed = false;
			}
			draw.AddRange(played);
			played.Clear();
			played.Add(top);
			shuffle(draw);
		}

		/// <summary>
		/// The next card to draw, left on the pile.
		/// </summary>
		public Card DrawTopCard {
			get {
				refill();
				return draw[draw.Count - 1];
			}
		}

		public Card GetNext() {
			Card c = DrawTopCard;
			draw.RemoveAt(draw.Count - 1);
			return c;
		}

		public void Play(Card c) {
			played.Add(c);
		}

		public Card TopCard {
			get { return played[played.Count - 1]; }
		}

		/// <summary>
		/// Cards left to draw.
		/// </summary>
		public int Count {
			get { return draw.Count; }
		}

		public void Save(BinaryWriter w) {
			Card.WriteAll(w, draw);
			Card.WriteAll(w, played);
		}

		public static Deck Load(BinaryReader r) {
			Deck d = new Deck(true);
			Card.ReadAll(r, d.draw);
			Card.ReadAll(r, d.played);
			return d;
		}
	}
}
