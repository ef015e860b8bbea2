/*
 * Checks the classes that wrap the native library against C# references and hand-worked numbers:
 * the SIMD Mersenne Twister lanes against the scalar MT19937, the SHA-1 message and seed against
 * hand work and .NET's SHA1, and a one-minute IV search. The fields Mac, Timer0 and Seed describe
 * one boot that the last two tests share. The search test polls a shared unmanaged result buffer
 * while the search runs on another thread; it takes a hit when a slot's first word is 1 and writes
 * 0 to free the slot.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using _5genSearch;
using Xunit;

namespace _5genSearch.Tests
{
    /// <summary>
    /// The native library 5genLib (lib5genLib.so beside the test assembly) through the classes
    /// that call it.
    /// </summary>
    public class NativeTests
    {
        // A boot worked by hand: B1 JP, DS Lite, Timer0 0xC79 (VCount 0x60), no key held,
        // 2011-01-01 (Saturday) 12:34:56.
        private static readonly uint[] Mac = { 0x00, 0x09, 0xBF, 0x12, 0x34, 0x56 };
        private const uint Timer0 = 0xC79;
        /// <summary>
        /// Low and high halves of this seed are checked against result words 4 and 5 of the search
        /// hit.
        /// </summary>
        private static readonly ulong Seed = 0xFF33EDF0CCCDB378UL;

        [Fact]
        public void SimdLanesFollowMT19937IncludingCopy()
        {
            uint[] seeds = { 0, 1, 5489, 0x12345678, 0x58A91549, 0x80000000, 0xFFFFFFFF, 42 };
            var simd = new MT19937SIMD(0);
            simd.Init(seeds);
            var mts = new MT19937[8];
            for (int l = 0; l < 8; l++)
            {
                mts[l] = new MT19937(seeds[l]);
            }

            // Steps that cross the 397 and 624 boundaries, and a zero step.
            foreach (uint n in new uint[] { 1, 7, 0, 396, 230, 623, 624, 1000 })
            {
                // Lanes and scalars get the same step count, including 0, so they must agree on
                // every step size.
                simd.Next(n);
                for (uint l = 0; l < 8; l++)
                {
                    Assert.Equal(mts[l].Next(n), simd.GetRand(l));

                    // The copy goes on with the same numbers as the lane's scalar twin.
                    var copy = new MT19937(999);
                    // The copy target is seeded differently, so its 700 draws match only if the
                    // whole lane state is copied; 700 exceeds 624, so the draws also cross a state
                    // regeneration.
                    simd.Copy(copy, l);
                    var twin = new MT19937(0);
                    mts[l].CopyDest(twin);
                    for (int k = 0; k < 700; k++)
                    {
                        Assert.Equal(twin.Next(), copy.Next());
                    }
                }
            }

            // Standard MT19937 reference: the first output for seed 5489.
            simd.Init(5489);
            // Init(5489) gives every lane the same seed, so checking lane 0 is enough.
            simd.Next();
            Assert.Equal(3499211612u, simd.GetRand(0));
        }

        [Fact]
        public void Sha1MessageAndSeedMatchHandWork()
        {
            var sha = new Sha1();
            // The arguments are year 11, month 1, day 1, 12:34:56, key 0x2FFF. The last padding
            // word is the message length in bits: 13 words × 32 = 416 = 0x1A0.
            uint[] array = sha.CalcArray(ROM.B1JP, CountryCode.JP, NdsCode.NDSLite, Mac, Timer0, 11, 1, 1, 12, 34, 56, 0x2FFF);
            uint[] expected =
            {
                0x105F2102, 0x0C602102, 0x0C602102, 0x58602102, 0x58602102, // nazo, byte-swapped
                0x790C6000,                                                   // Timer0 | VCount << 8
                0x00003456, 0x0609BF14,                                       // MAC, frame 6
                0x11010106,                                                   // 2011-01-01, Saturday
                0x52345600,                                                   // 12:34:56 with the PM flag
                0, 0, 0xFF2F0000,                                             // key 0x2FFF
                0x80000000, 0, 0x1A0,                                         // padding
            };
            Assert.Equal(expected, array);
            Assert.Equal(Seed, sha.CalcSHA1(array));

            // The same seed from a standard SHA-1 of the 13 message words (big-endian).
            var bytes = new byte[52];
            // SHA-1 reads its input as big-endian words, so each word is written high byte first.
            for (int i = 0; i < 13; i++)
            {
                bytes[i * 4] = (byte)(expected[i] >> 24);
                bytes[i * 4 + 1] = (byte)(expected[i] >> 16);
                bytes[i * 4 + 2] = (byte)(expected[i] >> 8);
                bytes[i * 4 + 3] = (byte)expected[i];
            }
            using (var sha1 = SHA1.Create())
            {
                byte[] digest = sha1.ComputeHash(bytes);
                // ToUInt64 reads the first 8 digest bytes in the host's byte order.
                Assert.Equal(Seed, BitConverter.ToUInt64(digest, 0));
            }
        }

        [Fact]
        public unsafe void IvSearchOfOneMinuteHandsOverTheHit()
        {
            const uint mtStart = 2;
            uint threadID = 11 * 12 + 0; // 2011-01

            // The six IVs of the hand-worked boot, drawn with the C# classes.
            uint mtSeed = (uint)((Seed * 0x5D588B656C078965UL + 0x269EC3UL) >> 32);
            var mt = new MT19937(mtSeed);
            // The first mtStart numbers are skipped, matching the mtStart passed to the search.
            mt.Next(mtStart);
            var ivs = new uint[6];
            var ivsList = new uint[12];
            uint packed = 0;
            for (int i = 0; i < 6; i++)
            {
                // Keeping the top 5 bits gives an IV from 0 to 31. Packing puts IV i at bits 5i to
                // 5i+4, 30 bits in all.
                ivs[i] = mt.Next() >> 27;
                // Max equals min, so only these exact IVs match.
                ivsList[i * 2] = ivs[i];     // max
                ivsList[i * 2 + 1] = ivs[i]; // min
                packed |= ivs[i] << (5 * i);
            }

            // 2011-01-01, 12:34:00 to 12:34:59.
            var data = new uint[22];
            Array.Copy(Mac, data, 6);
            data[6] = 12; data[7] = 12;
            data[8] = 34; data[9] = 34;
            data[10] = 0; data[11] = 59;
            data[12] = 1; data[13] = 1;
            // threadID = 132 picks the result slot at word offset 132 × 16 = 2112.
            data[14] = threadID; data[15] = threadID + 1;
            uint[] nazo = Util.GetNazoList(ROM.B1JP, CountryCode.JP);
            for (int i = 0; i < 5; i++)
            {
                // The nazo words are passed in little-endian order.
                data[16 + i] = Util.ToLittleEndian(nazo[i]);
            }

            // 1200 slots of 16 words at 4 bytes each is 76,800 bytes. AllocHGlobal leaves the
            // memory uninitialized, and the loop below zeroes it.
            IntPtr resultPtr = Marshal.AllocHGlobal(1200 * 16 * 4);
            try
            {
                uint* result = (uint*)resultPtr;
                for (int i = 0; i < 1200 * 16; i++)
                {
                    result[i] = 0;
                }
                uint* slot = result + threadID * 16;

                var search = new MTSeedSearch(ROM.B1JP, CountryCode.JP, data, (uint)NdsCode.NDSLite, new uint[] { 0 }, new uint[] { Timer0 });
                Task task = Task.Run(() => search.Sha1MtSeedSearch(resultPtr, ivsList, mtStart));

                // Reader side of the hand-over: take each hit (state 1) and free the slot (0).
                int hits = 0;
                var words = new uint[16];
                var deadline = DateTime.Now.AddSeconds(30);
                while (DateTime.Now < deadline)
                {
                    // Completion is read before the slot. A hit written just before the task
                    // finished is then still taken on this pass, and the loop breaks on the next
                    // one.
                    bool done = task.IsCompleted;
                    if (Volatile.Read(ref *slot) == 1)
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            words[i] = slot[i];
                        }
                        hits++;
                        // Writing 0 hands the slot back to the search for its next hit.
                        Volatile.Write(ref *slot, 0u);
                        continue;
                    }
                    if (done)
                    {
                        break;
                    }
                    Thread.Sleep(1);
                }
                Assert.True(task.IsCompleted);

                Assert.Equal(1, hits);
                Assert.Equal(11u + 1 * 100 + 1 * 1300, words[1]);   // year + month*100 + day*1300
                Assert.Equal(12u + 34 * 24 + 56 * 1440, words[2]);  // hour + minute*24 + second*1440
                Assert.Equal(Timer0 | (0x2FFFu << 16), words[3]);   // timer0 | key << 16
                Assert.Equal((uint)Seed, words[4]);
                Assert.Equal((uint)(Seed >> 32), words[5]);
                Assert.Equal(0x60u, words[6]);                      // VCount
                Assert.Equal(packed, words[10]);
                // 60 candidates are one Timer0 and one key over seconds 0 to 59. This is read from
                // the slot after the task has completed.
                Assert.Equal(60UL, slot[8] | (ulong)slot[9] << 32); // candidates tried

                // No other slot was touched.
                for (int i = 0; i < 1200 * 16; i++)
                {
                    // i / 16 is the slot index of word i.
                    if (i / 16 != threadID)
                    {
                        Assert.Equal(0u, result[i]);
                    }
                }
            }
            finally
            {
                Marshal.FreeHGlobal(resultPtr);
            }
        }
    }
}
