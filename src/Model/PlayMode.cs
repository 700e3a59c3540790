/*
 * Lists the play modes: White, Black, or TakeTurn.
 */
namespace BreakthroughApp.Model {
    internal enum PlayMode {
        White, Black, TakeTurn
    }
}
