namespace PocketUno.Engine {
	/// <summary>
	/// Represents the value side of a UNO Card.
	/// </summary>
	public enum CardValue {
		N0,
		N1,
		N2,
		N3,
		N4,
		N5,
		N6,
		N7,
		N8,
		N9,

		REVERSE,
		SKIP,
		DRAW_TWO,
		WILD,
		WILD_DRAW_FOUR,

		/// <summary>
		/// Gap after WILD_DRAW_FOUR; these three keep fixed values independent of the playable
		/// values.
		/// </summary>
		EMPTY   = 23,
		BACK    = 24,
		BLACK2  = 25
	}
}
