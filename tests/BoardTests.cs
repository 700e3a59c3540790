/*
 * Checks on a sparse board that a pawn moves only to free or capturable squares and that Winner
 * stays null until White reaches row 0.
 */
using BreakthroughApp.Model;
using Xunit;

public class BoardTests {
	[Fact]
	public void TakesOnlyDiagonallyAndWinsOnTheFarRow() {
		Board B=new Board();
		B.Squares=new GamePieceColor?[64];
		B.Squares[17]=GamePieceColor.White;
		B.Squares[9]=GamePieceColor.Black;
		B.Squares[8]=GamePieceColor.Black;
		Assert.Equal(new byte[] { 8,10 },B.ValidMoves(17));
		Assert.Empty(B.ValidMoves(9));
		B.MovePiece(17,8);
		B.MovePiece(9,17);
		Assert.Null(B.Winner);
		B.MovePiece(8,0);
		Assert.Equal(GamePieceColor.White,B.Winner);
	}
}
