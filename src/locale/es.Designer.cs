namespace PocketUno.locale {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class es {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal es() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PocketUno.locale.es", typeof(es).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AboutDlg {
            get {
                return ResourceManager.GetString("AboutDlg", resourceCulture);
            }
        }
        
        internal static string ANIMATION_SPEED {
            get {
                return ResourceManager.GetString("ANIMATION_SPEED", resourceCulture);
            }
        }
        
        internal static string DIFFICULTY {
            get {
                return ResourceManager.GetString("DIFFICULTY", resourceCulture);
            }
        }
        
        internal static string DIFFICULTY_LIST {
            get {
                return ResourceManager.GetString("DIFFICULTY_LIST", resourceCulture);
            }
        }
        
        internal static string FIRST_TO_MAX_WINS {
            get {
                return ResourceManager.GetString("FIRST_TO_MAX_WINS", resourceCulture);
            }
        }
        
        internal static string GREEN {
            get {
                return ResourceManager.GetString("GREEN", resourceCulture);
            }
        }
        
        internal static string LOSE {
            get {
                return ResourceManager.GetString("LOSE", resourceCulture);
            }
        }
        
        internal static string MARK_PLAYABLE {
            get {
                return ResourceManager.GetString("MARK_PLAYABLE", resourceCulture);
            }
        }
        
        internal static string mi2PlayerGame {
            get {
                return ResourceManager.GetString("mi2PlayerGame", resourceCulture);
            }
        }
        
        internal static string miAbout {
            get {
                return ResourceManager.GetString("miAbout", resourceCulture);
            }
        }
        
        internal static string miCancel {
            get {
                return ResourceManager.GetString("miCancel", resourceCulture);
            }
        }
        
        internal static string miClassic {
            get {
                return ResourceManager.GetString("miClassic", resourceCulture);
            }
        }
        
        internal static string miContinue {
            get {
                return ResourceManager.GetString("miContinue", resourceCulture);
            }
        }
        
        internal static string miExit {
            get {
                return ResourceManager.GetString("miExit", resourceCulture);
            }
        }
        
        internal static string miHelp {
            get {
                return ResourceManager.GetString("miHelp", resourceCulture);
            }
        }
        
        internal static string miLanguage {
            get {
                return ResourceManager.GetString("miLanguage", resourceCulture);
            }
        }
        
        internal static string miMenu {
            get {
                return ResourceManager.GetString("miMenu", resourceCulture);
            }
        }
        
        internal static string miNewGame {
            get {
                return ResourceManager.GetString("miNewGame", resourceCulture);
            }
        }
        
        internal static string miOK {
            get {
                return ResourceManager.GetString("miOK", resourceCulture);
            }
        }
        
        internal static string miOptions {
            get {
                return ResourceManager.GetString("miOptions", resourceCulture);
            }
        }
        
        internal static string miStart {
            get {
                return ResourceManager.GetString("miStart", resourceCulture);
            }
        }
        
        internal static string NewGameDlg {
            get {
                return ResourceManager.GetString("NewGameDlg", resourceCulture);
            }
        }
        
        internal static string OptionsDlg {
            get {
                return ResourceManager.GetString("OptionsDlg", resourceCulture);
            }
        }
        
        internal static string ORANGE {
            get {
                return ResourceManager.GetString("ORANGE", resourceCulture);
            }
        }
        
        internal static string PLAY_PLUS4_ANYTIME {
            get {
                return ResourceManager.GetString("PLAY_PLUS4_ANYTIME", resourceCulture);
            }
        }
        
        internal static string PLAYER {
            get {
                return ResourceManager.GetString("PLAYER", resourceCulture);
            }
        }
        
        internal static string PLAYERS_LIST {
            get {
                return ResourceManager.GetString("PLAYERS_LIST", resourceCulture);
            }
        }
        
        internal static string SAY_UNO {
            get {
                return ResourceManager.GetString("SAY_UNO", resourceCulture);
            }
        }
        
        internal static string SHOULD_CLICK_TO_OPEN {
            get {
                return ResourceManager.GetString("SHOULD_CLICK_TO_OPEN", resourceCulture);
            }
        }
        
        internal static string SHOW_BACKGROUND {
            get {
                return ResourceManager.GetString("SHOW_BACKGROUND", resourceCulture);
            }
        }
        
        internal static string SHOW_SHADOWS {
            get {
                return ResourceManager.GetString("SHOW_SHADOWS", resourceCulture);
            }
        }
        
        internal static string SORT_HAND {
            get {
                return ResourceManager.GetString("SORT_HAND", resourceCulture);
            }
        }
        
        internal static string SOUND_EFFECTS {
            get {
                return ResourceManager.GetString("SOUND_EFFECTS", resourceCulture);
            }
        }
        
        internal static string SPECIAL_THANKS_LABEL {
            get {
                return ResourceManager.GetString("SPECIAL_THANKS_LABEL", resourceCulture);
            }
        }
        
        internal static string TIE {
            get {
                return ResourceManager.GetString("TIE", resourceCulture);
            }
        }
        
        internal static string WAIT_FOR_UNO {
            get {
                return ResourceManager.GetString("WAIT_FOR_UNO", resourceCulture);
            }
        }
        
        internal static string WIN {
            get {
                return ResourceManager.GetString("WIN", resourceCulture);
            }
        }
        
        internal static string YELLOW {
            get {
                return ResourceManager.GetString("YELLOW", resourceCulture);
            }
        }
        
        internal static string YOUR_TURN {
            get {
                return ResourceManager.GetString("YOUR_TURN", resourceCulture);
            }
        }
        
        internal static string YOUWIN {
            get {
                return ResourceManager.GetString("YOUWIN", resourceCulture);
            }
        }
    }
}
