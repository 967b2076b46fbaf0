// Stand-in for the PseudoRandom.MersenneTwister library: the MT19937 generator (Matsumoto and Nishimura, 1998), written from the published algorithm.
namespace PseudoRandom
{
	public class MersenneTwister
	{
		private const int N = 624;
		private const int M = 397;
		private const uint MatrixA = 0x9908b0dfU;
		private const uint UpperMask = 0x80000000U;
		private const uint LowerMask = 0x7fffffffU;

		private readonly uint[] mt = new uint[N];
		private int mti;

		/// <summary>Seeds with init_genrand; as there, only the low 32 bits of the seed are used.</summary>
		public MersenneTwister(ulong seed)
		{
			mt[0] = (uint)(seed & 0xffffffffUL);
			for (mti = 1; mti < N; mti++)
			{
				mt[mti] = 1812433253U * (mt[mti - 1] ^ (mt[mti - 1] >> 30)) + (uint)mti;
			}
		}

		/// <summary>The next number on [0, 0xffffffff]. Safe to call from several threads.</summary>
		public uint genrand_uint32()
		{
			uint y;
			lock (mt)
			{
				if (mti >= N)
				{
					int kk;
					for (kk = 0; kk < N - M; kk++)
					{
						y = (mt[kk] & UpperMask) | (mt[kk + 1] & LowerMask);
						mt[kk] = mt[kk + M] ^ (y >> 1) ^ ((y & 1U) * MatrixA);
					}
					for (; kk < N - 1; kk++)
					{
						y = (mt[kk] & UpperMask) | (mt[kk + 1] & LowerMask);
						mt[kk] = mt[kk + (M - N)] ^ (y >> 1) ^ ((y & 1U) * MatrixA);
					}
					y = (mt[N - 1] & UpperMask) | (mt[0] & LowerMask);
					mt[N - 1] = mt[M - 1] ^ (y >> 1) ^ ((y & 1U) * MatrixA);
					mti = 0;
				}
				y = mt[mti++];
			}

			// Tempering.
			y ^= y >> 11;
			y ^= (y << 7) & 0x9d2c5680U;
			y ^= (y << 15) & 0xefc60000U;
			y ^= y >> 18;
			return y;
		}
	}
}
