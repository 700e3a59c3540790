/*
 * Keeps a transposition table of search results keyed by 64-bit hashes, plus 129 pseudo-random
 * 64-bit numbers filled in once by the static constructor from a fixed seed, so the numbers repeat
 * from run to run.
 */
using System.Collections.Generic;

namespace BreakthroughApp.Model {
	enum BoardTTEntryType:byte {
		ExactValue,Lowerbound,Upperbound
	}

	struct BoardTTEntry {
		internal int Depth,Value;
		internal BoardTTEntryType Type;
	}
	
	static class BoardTT {
		internal static ulong[] PRNArray;
        internal static ulong Seed;
		internal static Dictionary<ulong,BoardTTEntry> Table;

		static BoardTT() {
            Seed=1UL;
            PRNArray=new ulong[129];
			RandomMT R=new RandomMT(Seed);
            for(int I=0;I<PRNArray.Length;I++) {
                PRNArray[I]=R.RandomInt();
            }
            Table=new Dictionary<ulong,BoardTTEntry>();
		}

        /// <summary>
        /// Only the first entry stored for a key is kept, and later entries for the same key are
        /// ignored rather than replacing it.
        /// </summary>
        internal static void StoreEntry(ulong Key,BoardTTEntry Entry) {
			if(!Table.ContainsKey(Key)) {
				Table[Key]=Entry;
			}
		}
	}
}
