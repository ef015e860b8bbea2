using System;

namespace _5genSearch
{
    public class NazoSearch
    {
        /// <summary>
        /// Shared across instances. Setting it false from another thread makes a running search
        /// return a not-found result.
        /// </summary>
        public static bool Search;

        private uint nazo1min;

        private uint nazo1max;

        private uint nazo2min;

        private uint nazo2max;

        private uint nazo3min;

        private uint nazo3max;

        private uint vcmin;

        private uint vcmax;

        private uint t0min;

        private uint t0max;

        private uint secmin;

        private uint secmax;

        private uint yy;

        private uint mm;

        private uint dd;

        private uint h;

        private uint m;

        private uint key = 12287u;

        public void SetKey(uint k)
        {
            key = k;
        }

        public void SetNazo1(uint min, uint max)
        {
            nazo1min = min;
            nazo1max = max;
        }

        public void SetNazo2(uint min, uint max)
        {
            nazo2min = min;
            nazo2max = max;
        }

        public void SetNazo3(uint min, uint max)
        {
            nazo3min = min;
            nazo3max = max;
        }

        public void SetVCount(uint min, uint max)
        {
            vcmin = min;
            vcmax = max;
        }

        public void SetTimer0(uint min, uint max)
        {
            t0min = min;
            t0max = max;
        }

        /// <summary>
        /// The seconds window is clamped to 0 to 59. For example, second 2 with range 5 searches 0
        /// to 7, and second 57 with range 5 searches 52 to 59.
        /// </summary>
        public void SetDate(uint year, uint month, uint day, uint hour, uint minute, uint second, uint secondRange)
        {
            yy = year;
            mm = month;
            dd = day;
            h = hour;
            m = minute;
            secmin = second - secondRange;
            // This check repairs the unsigned wraparound of the subtraction above.
            if (secondRange > second)
            {
                secmin = 0u;
            }
            secmax = second + secondRange;
            if (second + secondRange > 59)
            {
                secmax = 59u;
            }
        }

        /// <summary>
        /// Tries every nazo1, VCount, Timer0 and second until two observed IV codes both appear for
        /// one nazo and VCount. Returns that nazo, the VCount and the Timer0 for each code.
        /// </summary>
        public Tuple<bool, uint, uint, uint, uint> BW1Search(NdsCode nds, uint ivsCode1, uint ivsCode2, uint[] mac, bool oneiV)
        {
            Search = true;
            bool item = false;
            bool item2 = false;
            uint item3 = 0u;
            Sha1 sha = new Sha1();
            MT19937 mT = new MT19937(0u);
            // The ROM and country given here are placeholders. Words 0 to 5 are overwritten in the
            // loops, and the date words are rewritten on each second.
            uint[] array = sha.CalcArray(ROM.B1JP, CountryCode.JP, nds, mac, 0u, yy, mm, dd, h, m, 0u, key);
            // nazo1 steps by 16, so nazo1min should share the intended low bits.
            for (uint num = nazo1min; num <= nazo1max; num += 16)
            {
                // The other two values are fixed offsets from nazo1. For example, 1000 gives 1252
                // and 1328.
                uint num2 = num + 252;
                uint num3 = num2 + 76;
                array[0] = Util.ToLittleEndian(num);
                array[1] = (array[2] = Util.ToLittleEndian(num2));
                array[3] = (array[4] = Util.ToLittleEndian(num3));
                for (uint num4 = vcmin; num4 <= vcmax; num4++)
                {
                    item = false;
                    item2 = false;
                    uint num5 = 0u;
                    item3 = 0u;
                    for (uint num6 = t0min; num6 <= t0max; num6++)
                    {
                        if (!Search)
                        {
                            return new Tuple<bool, uint, uint, uint, uint>(false, 0u, 0u, 0u, 0u);
                        }
                        // Timer0 goes in the low half and VCount in the high half of this word.
                        array[5] = Util.ToLittleEndian(num6 | (num4 << 16));
                        for (uint num7 = secmin; num7 <= secmax; num7++)
                        {
                            sha.SetDateTime(array, nds, yy, mm, dd, h, m, num7);
                            ulong hash = sha.CalcSHA1(array);
                            uint seed = (uint)Util.Next(ref hash);
                            mT.Init(seed);
                            // Packs the top 5 bits of six consecutive draws into a 30-bit code,
                            // with the first draw in the lowest bits.
                            uint num8 = (mT.Next() >> 27) | ((mT.Next() >> 27) << 5) | ((mT.Next() >> 27) << 10) | ((mT.Next() >> 27) << 15) | ((mT.Next() >> 27) << 20) | ((mT.Next() >> 27) << 25);
                            if (num8 == ivsCode1)
                            {
                                num5 = num6;
                                item = true;
                            }
                            // With oneiV, the second code counts as found on any candidate, so
                            // only ivsCode1 has to match.
                            if (num8 == ivsCode2 || oneiV)
                            {
                                item3 = num6;
                                item2 = true;
                            }
                        }
                    }
                    // When several Timer0 values match, the last one scanned is reported.
                    if (item && item2)
                    {
                        Search = false;
                        return new Tuple<bool, uint, uint, uint, uint>(true, num, num4, num5, item3);
                    }
                }
            }
            return new Tuple<bool, uint, uint, uint, uint>(false, 0u, 0u, 0u, 0u);
        }

        public Tuple<bool, uint, uint, uint, uint, uint, uint> BW2Search(NdsCode nds, uint ivsCode1, uint ivsCode2, uint[] mac, bool oneiV)
        {
            Search = true;
            bool item = false;
            bool item3 = false;
            uint item4 = 0u;
            Sha1 sha = new Sha1();
            MT19937 mT = new MT19937(0u);
            uint[] array = sha.CalcArray(ROM.B1JP, CountryCode.JP, nds, mac, 0u, yy, mm, dd, h, m, 0u, key);
            // Here nazo3 steps by 16 while nazo2 and nazo1 step by 4, and the last two words are
            // nazo3 + 84.
            for (uint num = nazo3min; num <= nazo3max; num += 16)
            {
                for (uint num2 = nazo2min; num2 <= nazo2max; num2 += 4)
                {
                    for (uint num3 = nazo1min; num3 <= nazo1max; num3 += 4)
                    {
                        array[0] = Util.ToLittleEndian(num3);
                        array[1] = Util.ToLittleEndian(num2);
                        array[2] = Util.ToLittleEndian(num);
                        array[3] = (array[4] = Util.ToLittleEndian(num + 84));
                        for (uint num4 = vcmin; num4 <= vcmax; num4++)
                        {
                            // The stop flag is checked per VCount here, so a cancel waits for one
                            // full Timer0 × second sweep.
                            if (!Search)
                            {
                                return new Tuple<bool, uint, uint, uint, uint, uint, uint>(false, 0u, 0u, 0u, 0u, 0u, 0u);
                            }
                            item = false;
                            item3 = false;
                            uint num5 = 0u;
                            item4 = 0u;
                            for (uint num6 = t0min; num6 <= t0max; num6++)
                            {
                                array[5] = Util.ToLittleEndian(num6 | (num4 << 16));
                                for (uint num7 = secmin; num7 <= secmax; num7++)
                                {
                                    sha.SetDateTime(array, nds, yy, mm, dd, h, m, num7);
                                    ulong hash = sha.CalcSHA1(array);
                                    uint seed = (uint)Util.Next(ref hash);
                                    mT.Init(seed);
                                    // These ROMs consume two draws before the six that form the IV
                                    // code.
                                    mT.Next(2u);
                                    uint num8 = (mT.Next() >> 27) | ((mT.Next() >> 27) << 5) | ((mT.Next() >> 27) << 10) | ((mT.Next() >> 27) << 15) | ((mT.Next() >> 27) << 20) | ((mT.Next() >> 27) << 25);
                                    if (num8 == ivsCode1)
                                    {
                                        num5 = num6;
                                        item = true;
                                    }
                                    if (num8 == ivsCode2 || oneiV)
                                    {
                                        item4 = num6;
                                        item3 = true;
                                    }
                                }
                            }
                            if (item && item3)
                            {
                                Search = false;
                                return new Tuple<bool, uint, uint, uint, uint, uint, uint>(true, num3, num2, num, num4, num5, item4);
                            }
                        }
                    }
                }
            }
            return new Tuple<bool, uint, uint, uint, uint, uint, uint>(false, 0u, 0u, 0u, 0u, 0u, 0u);
        }
    }
}
