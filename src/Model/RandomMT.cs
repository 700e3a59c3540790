/*
 * Generates 64-bit pseudo-random values from a seed: the constructor fills 312 state words, and
 * RandomInt regenerates them all once used, then scrambles each word before returning it.
 */
namespace BreakthroughApp.Model {
	/// <summary>
	/// 64-bit Mersenne Twister (MT19937-64).
	/// </summary>
	class RandomMT {
		ulong[] MT=new ulong[312];
		int Index;

		internal RandomMT(ulong Seed) {
			MT[0]=Seed;
			// Index ends at 312, so the first RandomInt call regenerates the state.
			for(Index=1;Index<312;Index++) {
				MT[Index]=6364136223846793005UL*(MT[Index-1]^(MT[Index-1]>>62))+(ulong)Index;
			}
		}

		internal ulong RandomInt() {
			if(Index==312) {
				for(int I=0;I<312;I++) {
					ulong X=(MT[I]&0xFFFFFFFF80000000UL)|(MT[(I+1)%312]&0x7FFFFFFFUL);
					MT[I]=MT[(I+156)%312]^(X>>1)^((X&1)==0?0:0xB5026F5AA96619E9UL);
				}
				Index=0;
			}
			ulong Y=MT[Index++];
			Y^=(Y>>29)&0x5555555555555555UL;
			Y^=(Y<<17)&0x71D67FFFEDA60000UL;
			Y^=(Y<<37)&0xFFF7EEE000000000UL;
			return Y^(Y>>43);
		}
	}
}
