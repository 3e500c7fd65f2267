namespace PocketUno.locale {
    /// <summary>
    ///   Uma classe de recurso fortemente tipada para pesquisar cadeias de caracteres localizadas, etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para acrescentar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class pt_br {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal pt_br() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PocketUno.locale.pt-br", typeof(pt_br).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam esta classe de recurso fortemente tipada.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a PocketUno
        ///&lt;br&gt;v1.6.
        /// </summary>
        internal static string AboutDlg {
            get {
                return ResourceManager.GetString("AboutDlg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Velocidade da Animação.
        /// </summary>
        internal static string ANIMATION_SPEED {
            get {
                return ResourceManager.GetString("ANIMATION_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dificuldade:.
        /// </summary>
        internal static string DIFFICULTY {
            get {
                return ResourceManager.GetString("DIFFICULTY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Fácil Normal Difícil.
        /// </summary>
        internal static string DIFFICULTY_LIST {
            get {
                return ResourceManager.GetString("DIFFICULTY_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Primeiro a vencer
        ///{0} partidas ganha..
        /// </summary>
        internal static string FIRST_TO_MAX_WINS {
            get {
                return ResourceManager.GetString("FIRST_TO_MAX_WINS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Verde.
        /// </summary>
        internal static string GREEN {
            get {
                return ResourceManager.GetString("GREEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Lose. I wish OS kills you!.
        /// </summary>
        internal static string LOSE {
            get {
                return ResourceManager.GetString("LOSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Marcar cartas jogáveis.
        /// </summary>
        internal static string MARK_PLAYABLE {
            get {
                return ResourceManager.GetString("MARK_PLAYABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a 2-Player Game.
        /// </summary>
        internal static string mi2PlayerGame {
            get {
                return ResourceManager.GetString("mi2PlayerGame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sobre....
        /// </summary>
        internal static string miAbout {
            get {
                return ResourceManager.GetString("miAbout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cancelar.
        /// </summary>
        internal static string miCancel {
            get {
                return ResourceManager.GetString("miCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Clássico.
        /// </summary>
        internal static string miClassic {
            get {
                return ResourceManager.GetString("miClassic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Continuar.
        /// </summary>
        internal static string miContinue {
            get {
                return ResourceManager.GetString("miContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Sair.
        /// </summary>
        internal static string miExit {
            get {
                return ResourceManager.GetString("miExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ajuda.
        /// </summary>
        internal static string miHelp {
            get {
                return ResourceManager.GetString("miHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Idioma.
        /// </summary>
        internal static string miLanguage {
            get {
                return ResourceManager.GetString("miLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a menu.
        /// </summary>
        internal static string miMenu {
            get {
                return ResourceManager.GetString("miMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nova Partida....
        /// </summary>
        internal static string miNewGame {
            get {
                return ResourceManager.GetString("miNewGame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a OK.
        /// </summary>
        internal static string miOK {
            get {
                return ResourceManager.GetString("miOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Opções... .
        /// </summary>
        internal static string miOptions {
            get {
                return ResourceManager.GetString("miOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Iniciar.
        /// </summary>
        internal static string miStart {
            get {
                return ResourceManager.GetString("miStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Nova Partida.
        /// </summary>
        internal static string NewGameDlg {
            get {
                return ResourceManager.GetString("NewGameDlg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Opções.
        /// </summary>
        internal static string OptionsDlg {
            get {
                return ResourceManager.GetString("OptionsDlg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Laranja.
        /// </summary>
        internal static string ORANGE {
            get {
                return ResourceManager.GetString("ORANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Você pode jogar Compre Quatro a qualquer momento como uma jogada especial..
        /// </summary>
        internal static string PLAY_PLUS4_ANYTIME {
            get {
                return ResourceManager.GetString("PLAY_PLUS4_ANYTIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Jogador.
        /// </summary>
        internal static string PLAYER {
            get {
                return ResourceManager.GetString("PLAYER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Você:
        ///{0}
        ///Oponente:
        ///{1}.
        /// </summary>
        internal static string PLAYERS_LIST {
            get {
                return ResourceManager.GetString("PLAYERS_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a UU UUUUUUUUUUNNNNNNNOOOOOOOO!.
        /// </summary>
        internal static string SAY_UNO {
            get {
                return ResourceManager.GetString("SAY_UNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Clique duas vezes sobre as cartas para jogá-las..
        /// </summary>
        internal static string SHOULD_CLICK_TO_OPEN {
            get {
                return ResourceManager.GetString("SHOULD_CLICK_TO_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mostrar mesa de jogo.
        /// </summary>
        internal static string SHOW_BACKGROUND {
            get {
                return ResourceManager.GetString("SHOW_BACKGROUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mostrar sombra das cartas.
        /// </summary>
        internal static string SHOW_SHADOWS {
            get {
                return ResourceManager.GetString("SHOW_SHADOWS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ordenar cartas na mão.
        /// </summary>
        internal static string SORT_HAND {
            get {
                return ResourceManager.GetString("SORT_HAND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Efeitos sonoros.
        /// </summary>
        internal static string SOUND_EFFECTS {
            get {
                return ResourceManager.GetString("SOUND_EFFECTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Um agradecimento especial a:.
        /// </summary>
        internal static string SPECIAL_THANKS_LABEL {
            get {
                return ResourceManager.GetString("SPECIAL_THANKS_LABEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Empate!.
        /// </summary>
        internal static string TIE {
            get {
                return ResourceManager.GetString("TIE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tempo para falar:.
        /// </summary>
        internal static string WAIT_FOR_UNO {
            get {
                return ResourceManager.GetString("WAIT_FOR_UNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Win! Wanna play again?.
        /// </summary>
        internal static string WIN {
            get {
                return ResourceManager.GetString("WIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Amarelo.
        /// </summary>
        internal static string YELLOW {
            get {
                return ResourceManager.GetString("YELLOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a  Sua vez!.
        /// </summary>
        internal static string YOUR_TURN {
            get {
                return ResourceManager.GetString("YOUR_TURN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Você acabou de ganhar o jogo!.
        /// </summary>
        internal static string YOUWIN {
            get {
                return ResourceManager.GetString("YOUWIN", resourceCulture);
            }
        }
    }
}
