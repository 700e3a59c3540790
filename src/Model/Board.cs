/*
 * Holds a pawn-race position and picks moves: static move tables feed ValidMoves, MovePiece
 * applies a move and passes the turn, and Search runs negamax alpha-beta over board copies,
 * caching results in a shared hash table.
 */
using System.Collections.Generic;

namespace BreakthroughApp.Model {
	/// <summary>
	/// Squares 0..63 from the top left; Black starts on top.
	/// </summary>
	internal class Board {
		internal GamePieceColor?[] Squares=new GamePieceColor?[64];
		internal GamePieceColor WhoseMove;
		internal GamePieceColor? Winner;
		byte[] Chosen;
		const int Loss=-100000;

		static Board() {
			MoveArrays.WhitePawnMoves=Steps(-8,out MoveArrays.WhitePawnTotalMoves);
			MoveArrays.BlackPawnMoves=Steps(8,out MoveArrays.BlackPawnTotalMoves);
		}

		/// <summary>
		/// For each square, lists the squares one row ahead diagonally left, straight and
		/// diagonally right, dropping rows off the board and columns that would wrap; e.g. White
		/// from square 8 gets {0,1}.
		/// </summary>
		static GamePieceMoveSet[] Steps(int Ahead,out byte[] TotalMoves) {
			GamePieceMoveSet[] Sets=new GamePieceMoveSet[64];
			TotalMoves=new byte[64];
			for(int I=0;I<64;I++) {
				Sets[I]=new GamePieceMoveSet();
				for(int C=-1;C<2;C++) {
					if(I+Ahead>=0&&I+Ahead<64&&(uint)(I%8+C)<8) Sets[I].Moves.Add((byte)(I+Ahead+C));
				}
				TotalMoves[I]=(byte)Sets[I].Moves.Count;
			}
			return Sets;
		}

		internal Board() {
			for(int I=0;I<16;I++) {
				Squares[I]=GamePieceColor.Black;
				Squares[63-I]=GamePieceColor.White;
			}
		}

		internal List<byte> ValidMoves(byte From) {
			List<byte> Valid=new List<byte>();
			if(Squares[From]!=WhoseMove) return Valid;
			GamePieceMoveSet Set=(WhoseMove==GamePieceColor.White?MoveArrays.WhitePawnMoves:MoveArrays.BlackPawnMoves)[From];
			foreach(byte To in Set.Moves) {
				// Straight steps need an empty square; diagonal steps (the column changes) may
				// also capture an opponent piece.
				if(Squares[To]==null||(To%8!=From%8&&Squares[To]!=WhoseMove)) Valid.Add(To);
			}
			return Valid;
		}

		internal void MovePiece(byte From,byte To) {
			Squares[To]=Squares[From];
			Squares[From]=null;
			// Winner is the mover and is set before the turn flips, so Search sees it as a loss
			// for the side now to move.
			if(To/8==(WhoseMove==GamePieceColor.White?0:7)) Winner=WhoseMove;
			WhoseMove=WhoseMove==GamePieceColor.White?GamePieceColor.Black:GamePieceColor.White;
		}

		internal byte[] BestMove(int Depth) {
			// -int.MaxValue rather than int.MinValue, because each child negates the window and
			// negating int.MinValue overflows.
			Search(Depth,-int.MaxValue,int.MaxValue,true);
			return Chosen;
		}

		int Search(int Depth,int Alpha,int Beta,bool Root) {
			// Subtracting Depth makes a loss with more depth left score lower, so the search
			// prefers quicker wins and later losses.
			if(Winner!=null) return Loss-Depth;
			int Best=0;
			ulong Key=WhoseMove==GamePieceColor.Black?BoardTT.PRNArray[128]:0;
			for(int I=0;I<64;I++) {
				if(Squares[I]!=null) {
					Key^=BoardTT.PRNArray[(int)Squares[I]*64+I];
					// Each piece scores 10 plus rows advanced, e.g. White on 36 gives 13, added
					// for the mover and subtracted for the opponent.
					Best+=(Squares[I]==WhoseMove?1:-1)*(10+(Squares[I]==GamePieceColor.White?7-I/8:I/8));
				}
			}
			if(Depth==0) return Best;
			BoardTTEntry Entry;
			// The root skips the table so Chosen comes from its own move loop.
			if(!Root&&BoardTT.Table.TryGetValue(Key,out Entry)&&Entry.Depth>=Depth&&(Entry.Type==BoardTTEntryType.ExactValue
				||Entry.Type==BoardTTEntryType.Lowerbound&&Entry.Value>=Beta||Entry.Type==BoardTTEntryType.Upperbound&&Entry.Value<=Alpha)) return Entry.Value;
			BoardTTEntryType Type=BoardTTEntryType.Upperbound;
			Best=Loss-Depth;
			for(byte From=0;From<64&&Alpha<Beta;From++) {
				foreach(byte To in ValidMoves(From)) {
					// MemberwiseClone shares the Squares array, so it is copied before the move is
					// applied.
					Board Next=(Board)MemberwiseClone();
					Next.Squares=(GamePieceColor?[])Squares.Clone();
					Next.MovePiece(From,To);
					int Value=-Next.Search(Depth-1,-Beta,-Alpha,false);
					if(Value>Best) {
						Best=Value;
						if(Root) Chosen=new byte[] { From,To };
					}
					if(Value>Alpha) {
						Alpha=Value;
						Type=Alpha<Beta?BoardTTEntryType.ExactValue:BoardTTEntryType.Lowerbound;
						if(Alpha>=Beta) break;
					}
				}
			}
			BoardTT.StoreEntry(Key,new BoardTTEntry { Depth=Depth,Value=Best,Type=Type });
			return Best;
		}
	}
}
