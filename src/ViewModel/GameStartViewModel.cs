/*
 * Runs one game on a canvas of 60-pixel squares: a tap on an own piece selects it and highlights
 * its moves, a tap on a highlighted square moves it and lets the computer reply, and every change
 * redraws the whole board.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using BreakthroughApp.Model;

namespace BreakthroughApp.ViewModel {
	class GameStartViewModel {
		Canvas canvas;
		Config config;
		Board board = new Board();
		byte selected;
		List<byte> targets = new List<byte>();

		public GameStartViewModel(Canvas canvas, Config config) {
			this.canvas = canvas;
			this.config = config;
			canvas.MouseLeftButtonUp += Canvas_MouseLeftButtonUp;
			ComputerMove();
			Draw();
		}

		void ComputerMove() {
			// The mode doubles as the human's color; the computer plays the other side unless both
			// players take turns.
			if (config.Mode != PlayMode.TakeTurn && board.Winner == null && board.WhoseMove != (GamePieceColor)config.Mode) {
				byte[] move = board.BestMove(4);
				if (move != null) board.MovePiece(move[0], move[1]);
			}
		}

		void Canvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			if (board.Winner != null) return;
			Point p = e.GetPosition(canvas);
			// E.g. a tap at (130,70) gives row 1, column 2, square 10.
			byte square = (byte)((int)p.Y / 60 * 8 + (int)p.X / 60);
			if (targets.Contains(square)) {
				board.MovePiece(selected, square);
				targets.Clear();
				ComputerMove();
			} else if (board.Squares[square] == board.WhoseMove) {
				selected = square;
				targets = board.ValidMoves(square);
			} else return;
			Draw();
			if (board.Winner != null) MessageBox.Show(board.Winner == GamePieceColor.White ? "白方获胜！" : "黑方获胜！");
		}

		void Draw() {
			canvas.Children.Clear();
			for (int i = 0; i < 64; i++) {
				Add(new Rectangle { Fill = new SolidColorBrush(targets.Contains((byte)i) ? Colors.Green : (i / 8 + i) % 2 == 0 ? Colors.Orange : Colors.Brown) }, i, 60);
				if (board.Squares[i] != null) Add(new Ellipse { Fill = new SolidColorBrush(board.Squares[i] == GamePieceColor.White ? Colors.White : Colors.Black) }, i, 50);
			}
		}

		void Add(Shape shape, int square, int size) {
			shape.Width = shape.Height = size;
			// Centers the shape in its square; a 50-pixel piece sits 5 pixels in.
			Canvas.SetLeft(shape, square % 8 * 60 + (60 - size) / 2);
			Canvas.SetTop(shape, square / 8 * 60 + (60 - size) / 2);
			canvas.Children.Add(shape);
		}
	}
}
