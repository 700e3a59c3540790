using System.Collections.Generic;

namespace BreakthroughApp.Model {
    /// <summary>
    /// Squares 0..63 from the top left: Black starts on rows 0-1 and moves down, White on rows 6-7
    /// and moves up.
    /// </summary>
    internal class Board {
        internal GamePieceColor?[] Squares=new GamePieceColor?[64];
        internal GamePieceColor WhoseMove;
        internal GamePieceColor? Winner;

        static Board() {
            MoveArrays.WhitePawnMoves=new GamePieceMoveSet[64];
            MoveArrays.WhitePawnTotalMoves=new byte[64];
            MoveArrays.BlackPawnMoves=new GamePieceMoveSet[64];
            MoveArrays.BlackPawnTotalMoves=new byte[64];
            for(int I=0;I<64;I++) {
                MoveArrays.WhitePawnMoves[I]=Steps(I,I-8);
                MoveArrays.WhitePawnTotalMoves[I]=(byte)MoveArrays.WhitePawnMoves[I].Moves.Count;
                MoveArrays.BlackPawnMoves[I]=Steps(I,I+8);
                MoveArrays.BlackPawnTotalMoves[I]=(byte)MoveArrays.BlackPawnMoves[I].Moves.Count;
            }
        }

        static GamePieceMoveSet Steps(int From,int Ahead) {
            GamePieceMoveSet Set=new GamePieceMoveSet();
            if(Ahead>=0&&Ahead<64) {
                Set.Moves.Add((byte)Ahead);
                if(From%8>0) Set.Moves.Add((byte)(Ahead-1));
                if(From%8<7) Set.Moves.Add((byte)(Ahead+1));
            }
            return Set;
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
                if(Squares[To]==null||(To%8!=From%8&&Squares[To]!=WhoseMove)) Valid.Add(To);
            }
            return Valid;
        }

        internal void MovePiece(byte From,byte To) {
            Squares[To]=Squares[From];
            Squares[From]=null;
            if(To/8==(WhoseMove==GamePieceColor.White?0:7)) Winner=WhoseMove;
            WhoseMove=WhoseMove==GamePieceColor.White?GamePieceColor.Black:GamePieceColor.White;
        }
    }
}
