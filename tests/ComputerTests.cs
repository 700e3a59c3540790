/*
 * Checks that a three-ply search picks White's capture of the black pawn on 50, which could
 * otherwise reach row 7.
 */
using BreakthroughApp.Model;
using Xunit;

public class ComputerTests {
	[Fact]
	public void StopsAPawnThatWouldWinNext() {
		Board B=new Board();
		B.Squares=new GamePieceColor?[64];
		B.Squares[57]=GamePieceColor.White;
		B.Squares[36]=GamePieceColor.White;
		B.Squares[50]=GamePieceColor.Black;
		B.Squares[8]=GamePieceColor.Black;
		Assert.Equal(new byte[] { 57,50 },B.BestMove(3));
	}
}
