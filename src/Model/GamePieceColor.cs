/*
 * Names the two sides, White and Black.
 */
namespace BreakthroughApp.Model {
    public enum GamePieceColor {
        White, Black
    }
}
