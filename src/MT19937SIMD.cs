/*
 * Keeps eight MT19937 states in one 32-byte-aligned unmanaged block that routines in 5genLib.dll
 * seed and advance together, and lets one lane be copied into a scalar MT19937. CheckAVX2 picks
 * the word layout. With AVX2 the eight lanes are interleaved word by word. Otherwise there are two
 * blocks of four interleaved lanes. Init seeds the lanes and resets the shared position _n, Next
 * advances every lane, and GetRand reads the eight outputs left in _result.
 */
using System;
using System.Runtime.InteropServices;

namespace _5genSearch
{
    public class MT19937SIMD
    {
        /// <summary>
        /// Raw allocation kept so the finalizer can free it; _ar points into it at the next 32-byte
        /// boundary.
        /// </summary>
        private IntPtr _basePtr;

        private IntPtr _alignedPtr;

        private IntPtr _resultBasePtr;

        /// <summary>
        /// State words for all eight lanes: 8 × 624 × 4 = 19968 bytes, which fits in the 20000-byte
        /// block even after 31 bytes of alignment padding.
        /// </summary>
        private readonly unsafe uint* _ar;

        /// <summary>
        /// Eight output words (32 bytes); 64 bytes are allocated so 32 aligned bytes remain after
        /// padding.
        /// </summary>
        private readonly unsafe uint* _result;

        /// <summary>
        /// Position within the 624-word state, passed to CsNext and MT19937.Copy and kept in
        /// 0..623.
        /// </summary>
        private uint _n;

        /// <summary>
        /// Scratch buffer reused by every Copy call for one lane's 624 words.
        /// </summary>
        private uint[] copyD = new uint[624];

        /// <summary>
        /// Stdcall entry points; CsNext gets the state, the output buffer, the position as p and
        /// the step count as n.
        /// </summary>
        internal static class NativeMethods
        {
            [DllImport("5genLib.dll", CallingConvention = CallingConvention.StdCall)]
            internal static extern unsafe void CsNext(uint* ar, uint* result, uint p, uint n);

            [DllImport("5genLib.dll", CallingConvention = CallingConvention.StdCall)]
            internal static extern unsafe void CsInit(uint* ar);

            [DllImport("5genLib.dll", CallingConvention = CallingConvention.StdCall)]
            internal static extern bool CheckAVX2();
        }

        public unsafe MT19937SIMD(uint seed)
        {
            _basePtr = Marshal.AllocHGlobal(20000);
            _resultBasePtr = Marshal.AllocHGlobal(64);
            _alignedPtr = new IntPtr((((long)_basePtr + 31) / 32) * 32);
            _ar = (uint*)_alignedPtr.ToPointer();
            _result = (uint*)new IntPtr((((long)_resultBasePtr + 31) / 32) * 32).ToPointer();
            Init(seed);
        }

        /// <summary>
        /// Frees the state and result blocks that the constructor allocated.
        /// </summary>
        ~MT19937SIMD()
        {
            Marshal.FreeHGlobal(_basePtr);
            Marshal.FreeHGlobal(_resultBasePtr);
        }

        public unsafe void Copy(MT19937 mt, uint index)
        {
            // index must be 0..7 and is not checked; the layout test matches the one Init used,
            // since both call CheckAVX2.
            if (NativeMethods.CheckAVX2())
            {
                for (int i = 0; i < 624; i++)
                {
                    // Word i of lane index sits at uint offset i*8 + index, e.g. lane 3 word 2 is
                    // at 19.
                    copyD[i] = *(uint*)((byte*)_ar + (i * 8 + index) * 4);
                }
            }
            else
            {
                // Lanes 0-3 are in the first block and lanes 4-7 in the second, which starts at
                // 624*4 = 2496; word j of lane k is at 4j + (k & 3), so lane 5 word 2 is at 2496 +
                // 8 + 1 = 2505.
                int blockStart = 0;
                if (index > 3)
                {
                    blockStart = 2496;
                }
                for (int j = 0; j < 624; j++)
                {
                    copyD[j] = *(uint*)((byte*)_ar + (blockStart + j * 4 + (index & 3)) * 4);
                }
            }
            // The current position _n is passed along with the lane's words.
            mt.Copy(copyD, _n);
        }

        public unsafe void Init(uint seed)
        {
            // Lane k gets seed + k at its word 0, at offset k in this layout, or at 0..3 and
            // 2496..2499 in the block layout.
            if (NativeMethods.CheckAVX2())
            {
                *_ar = seed;
                _ar[1] = seed + 1;
                _ar[2] = seed + 2;
                _ar[3] = seed + 3;
                _ar[4] = seed + 4;
                _ar[5] = seed + 5;
                _ar[6] = seed + 6;
                _ar[7] = seed + 7;
            }
            else
            {
                *_ar = seed;
                _ar[1] = seed + 1;
                _ar[2] = seed + 2;
                _ar[3] = seed + 3;
                _ar[2496] = seed + 4;
                _ar[2497] = seed + 5;
                _ar[2498] = seed + 6;
                _ar[2499] = seed + 7;
            }
            // Reset before CsInit so the next CsNext starts from position 0.
            _n = 0u;
            NativeMethods.CsInit(_ar);
        }

        public unsafe void Init(uint[] seeds)
        {
            // seeds must hold at least eight values; seeds[k] goes to lane k's word 0 as in
            // Init(uint).
            if (NativeMethods.CheckAVX2())
            {
                *_ar = seeds[0];
                _ar[1] = seeds[1];
                _ar[2] = seeds[2];
                _ar[3] = seeds[3];
                _ar[4] = seeds[4];
                _ar[5] = seeds[5];
                _ar[6] = seeds[6];
                _ar[7] = seeds[7];
            }
            else
            {
                *_ar = seeds[0];
                _ar[1] = seeds[1];
                _ar[2] = seeds[2];
                _ar[3] = seeds[3];
                _ar[2496] = seeds[4];
                _ar[2497] = seeds[5];
                _ar[2498] = seeds[6];
                _ar[2499] = seeds[7];
            }
            _n = 0u;
            NativeMethods.CsInit(_ar);
        }

        public unsafe void Next(uint n = 1u)
        {
            // CsNext receives the position from before this call's n steps are added.
            NativeMethods.CsNext(_ar, _result, _n, n);
            _n += n;
            // Example: _n = 622 and n = 5 gives 627, which wraps to 3.
            if (_n >= 624)
            {
                _n %= 624;
            }
        }

        public unsafe uint GetRand(uint index)
        {
            // Only indexes 0..7 exist; any other index yields 0 instead of a read from _result.
            if (index >= 8)
            {
                return 0u;
            }
            return *(uint*)((byte*)_result + index * 4);
        }

        /// <summary>
        /// result needs room for eight values; lane k's output goes to result[k].
        /// </summary>
        public unsafe void GetRand(uint[] result)
        {
            for (int i = 0; i < 8; i++)
            {
                result[i] = _result[i];
            }
        }
    }
}
