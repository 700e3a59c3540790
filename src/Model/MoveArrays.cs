/*
 * Holds static per-color pawn move tables, where each entry is a list of byte-valued moves,
 * together with byte arrays of move totals.
 */
using System.Collections.Generic;

namespace BreakthroughApp.Model {
    internal struct MoveArrays {
        internal static GamePieceMoveSet[] BlackPawnMoves;
        internal static byte[] BlackPawnTotalMoves;
        internal static GamePieceMoveSet[] WhitePawnMoves;
        internal static byte[] WhitePawnTotalMoves;
    }

    internal class GamePieceMoveSet {
        /// <summary>
        /// The list is created with each instance, so it starts empty, not null.
        /// </summary>
        internal List<byte> Moves=new List<byte>();
    }
}
