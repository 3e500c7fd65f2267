using System.Collections.Generic;
using System.IO;

namespace PocketUno.Engine {
	/// <summary>
	/// One card, with the state it takes on while it lies on the pile.
	/// </summary>
	public class Card {
		private readonly CardColor color;
		private readonly CardValue value;
		private CardColor selectedColor = CardColor.NONE;
		private int stacked = 1;
		private bool isProgressed;
		private bool playable;

		public Card(CardColor color, CardValue value) {
			this.color = color;
			this.value = value;
		}

		public CardColor Color {
			get { return color; }
		}

		public CardValue Value {
			get { return value; }
		}

		/// <summary>
		/// The colour chosen for a black card; NONE until then.
		/// </summary>
		public CardColor SelectedColor {
			get { return selectedColor; }
			set { selectedColor = value; }
		}

		/// <summary>
		/// How many draw cards lie stacked up to this one in a progressive game.
		/// </summary>
		public int Stacked {
			get { return stacked; }
			set { stacked = value; }
		}

		public bool IsProgressed {
			get { return isProgressed; }
			set { isProgressed = value; }
		}

		public bool Playable {
			get { return playable; }
			set { playable = value; }
		}

		/// <summary>
		/// Column of the card's cell in the deck images: coloured cards by value, black cards from
		/// WILD on.
		/// </summary>
		public int Col {
			get { return color == CardColor.BLACK ? (int) value - (int) CardValue.WILD : (int) value; }
		}

		public int Row {
			get { return color == CardColor.BLACK ? 4 : (int) color; }
		}

		/// <summary>
		/// Asked of the card on top of the pile: may turnPlayer put card on it.
		/// </summary>
		public bool CanPlay(Player turnPlayer, Card card, GameOptions options) {
			if (isProgressed)
				return card.Value == value;
			if (card.Value == CardValue.WILD)
				return true;
			CardColor inPlay = color == CardColor.BLACK ? selectedColor : color;
			if (card.Value == CardValue.WILD_DRAW_FOUR) {
				if (options.IsPlayPlus4AtAnyTime)
					return true;
				foreach (Card c in turnPlayer.Hand)
					if (c.Color == inPlay)
						return false;
				return true;
			}
			return inPlay == CardColor.NONE || card.Color == inPlay || card.Value == value;
		}

		/// <summary>
		/// Writes the count, then each card with its pile state; ReadAll reads them in the same
		/// order.
		/// </summary>
		internal static void WriteAll(BinaryWriter w, List<Card> cards) {
			w.Write(cards.Count);
			foreach (Card c in cards) {
				w.Write((int) c.color);
				w.Write((int) c.value);
				w.Write((int) c.selectedColor);
				w.Write(c.stacked);
				w.Write(c.isProgressed);
			}
		}

		internal static void ReadAll(BinaryReader r, List<Card> cards) {
			int count = r.ReadInt32();
			for (int i = 0; i < count; i++) {
				Card c = new Card((CardColor) r.ReadInt32(), (CardValue) r.ReadInt32());
				c.selectedColor = (CardColor) r.ReadInt32();
				c.stacked = r.ReadInt32();
				c.isProgressed = r.ReadBoolean();
				cards.Add(c);
			}
		}
	}
}
