/*
 * Implements the MT19937 Mersenne Twister with a 624-word state. The state is regenerated one word
 * per step rather than in whole blocks, and _n marks the next word to regenerate. Init seeds the
 * state, and Next advances it and returns a tempered word. The copy methods transfer both state
 * and position, so a copy continues the same sequence.
 */
namespace _5genSearch
{
	public class MT19937
	{
		private readonly uint[] _ar;

		private uint _n;

		public MT19937(uint seed)
		{
			_ar = new uint[624];
			Init(seed);
		}

		public void CopyDest(MT19937 destMt)
		{
			for (int i = 0; i < 624; i++)
			{
				destMt._ar[i] = _ar[i];
			}
			destMt._n = _n;
		}

		public void Copy(uint[] src1, uint src2)
		{
			for (int i = 0; i < 624; i++)
			{
				_ar[i] = src1[i];
			}
			_n = src2;
		}

		public void Init(uint seed)
		{
			_ar[0] = seed;
			_n = 0u;
			for (uint index = 1u; index < 624; index++)
			{
				// Unsigned arithmetic keeps only the low 32 bits of the multiply.
				_ar[index] = 1812433253u * (_ar[index - 1] ^ (_ar[index - 1] >> 30)) + index;
			}
		}

		/// <summary>
		/// Next(0) returns the last written word again without advancing; right after Init that is
		/// word 623.
		/// </summary>
		public uint Next(uint n = 1u)
		{
			for (int i = 0; i < n; i++)
			{
				Advance();
			}
			uint value = _ar[(_n + 624 - 1) % 624];
			uint tempered1 = value ^ (value >> 11);
			uint tempered2 = tempered1 ^ ((tempered1 << 7) & 0x9D2C5680);
			uint tempered3 = tempered2 ^ ((tempered2 << 15) & 0xEFC60000);
			return tempered3 ^ (tempered3 >> 18);
		}

		private void Advance()
		{
			uint mixed = (_ar[_n] & 0x80000000u) | (_ar[(_n + 1) % 624] & 0x7FFFFFFFu);
			uint next = (mixed >> 1) ^ _ar[(_n + 397) % 624];
			if ((mixed & 1) == 1)
			{
				next ^= 2567483615u;
			}
			_ar[_n] = next;
			_n = (_n + 1) % 624;
		}
	}
}
