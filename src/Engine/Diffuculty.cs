/*
 * Three skill levels, ordered EASY, NORMAL, ADVANCED.
 */
namespace PocketUno.Engine {
    public enum Diffuculty {
        EASY, NORMAL, ADVANCED
    }
}
