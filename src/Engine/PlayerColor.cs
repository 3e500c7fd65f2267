namespace PocketUno.Engine {
	/// <summary>
	/// Holds the players colors equivalent to game mode.
	/// </summary>
	public enum PlayerColor {
		/// <summary>
		/// Explicit values fix each player's colour index; NONE stays last.
		/// </summary>
		WHITE  = 0,
		YELLOW = 1,
		ORANGE = 2,
		GREEN  = 3,
        NONE = 4
	}
}
