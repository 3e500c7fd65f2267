namespace PocketUno.Engine {
	/// <summary>
	/// Represents mode generic card colors.
	/// </summary>
	public enum CardColor {
		/// <summary>
		/// Explicit values keep stored or indexed colours stable when members are reordered.
		/// </summary>
		BLUE   = 0,
		RED    = 1,
		GREEN  = 2,
		YELLOW = 3,
		BLACK  = 4,
		NONE   = 5
	}
}
