/*
 * Brute-forces the nazo values, VCount and Timer0 under which a fixed date, MAC and key produce
 * two given IV codes. Callers set the ranges and date through the Set methods, then call BW1Search
 * or BW2Search. Each search builds a message with Sha1, rewrites its first six words per
 * candidate, hashes it, seeds an MT19937 and packs six outputs into a 30-bit code to compare. The
 * static Search flag is set when a search starts, cleared on a hit and polled inside the loops, so
 * clearing it elsewhere ends a running search with a not-found result.
 */
using System;

namespace _5genSearch
{
    public class NazoSearch
    {
        /// <summary>
        /// Shared by every instance; setting it false cancels a running search at its next check.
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

        /// <summary>
        /// Used in the message built by CalcArray until SetKey replaces it.
        /// </summary>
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
        /// Only the second gets a range; year through minute stay fixed during a search.
        /// </summary>
        public void SetDate(uint year, uint month, uint day, uint hour, uint minute, uint second, uint secondRange)
        {
            yy = year;
            mm = month;
            dd = day;
            h = hour;
            m = minute;
            // This would wrap below zero when secondRange exceeds second, so it is clamped to 0.
            // E.g. second 3 with range 5 gives 0..8, and second 57 with range 5 gives 52..59.
            secmin = second - secondRange;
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
        /// Returns (found, nazo1, vcount, timer0 for ivsCode1, timer0 for ivsCode2); nazo2 and
        /// nazo3 follow from nazo1. With oneiV only ivsCode1 has to match.
        /// </summary>
        public Tuple<bool, uint, uint, uint, uint> BW1Search(NdsCode nds, uint ivsCode1, uint ivsCode2, uint[] mac, bool oneiV)
        {
            Search = true;
            bool found1 = false;
            bool found2 = false;
            uint timer0Found2 = 0u;
            Sha1 sha = new Sha1();
            MT19937 mt = new MT19937(0u);
            // Built once; words 0-5 are overwritten per candidate below, and each second goes
            // through SetDateTime.
            uint[] message = sha.CalcArray(ROM.B1JP, CountryCode.JP, nds, mac, 0u, yy, mm, dd, h, m, 0u, key);
            for (uint nazo1 = nazo1min; nazo1 <= nazo1max; nazo1 += 16)
            {
                // Only nazo1 is searched, in steps of 16; e.g. nazo1 0x100 gives nazo2 0x1FC and
                // nazo3 0x248.
                uint nazo2 = nazo1 + 252;
                uint nazo3 = nazo2 + 76;
                message[0] = Util.ToLittleEndian(nazo1);
                // Words 1 and 2 both carry nazo2, words 3 and 4 both carry nazo3.
                message[1] = (message[2] = Util.ToLittleEndian(nazo2));
                message[3] = (message[4] = Util.ToLittleEndian(nazo3));
                for (uint vcount = vcmin; vcount <= vcmax; vcount++)
                {
                    // Reset per VCount, so both codes must be found under the same nazo1 and
                    // VCount, possibly at different Timer0 or second values.
                    found1 = false;
                    found2 = false;
                    uint timer0Found1 = 0u;
                    timer0Found2 = 0u;
                    for (uint timer0 = t0min; timer0 <= t0max; timer0++)
                    {
                        if (!Search)
                        {
                            return new Tuple<bool, uint, uint, uint, uint>(false, 0u, 0u, 0u, 0u);
                        }
                        // VCount goes in the high 16 bits and Timer0 in the low: timer0 0xC79 with
                        // vcount 0x60 gives 0x00600C79 before ToLittleEndian.
                        message[5] = Util.ToLittleEndian(timer0 | (vcount << 16));
                        for (uint second = secmin; second <= secmax; second++)
                        {
                            sha.SetDateTime(message, nds, yy, mm, dd, h, m, second);
                            ulong hash = sha.CalcSHA1(message);
                            // The seed is the low 32 bits of the value Util.Next returns.
                            uint seed = (uint)Util.Next(ref hash);
                            mt.Init(seed);
                            // Top five bits of six consecutive outputs, the first in bits 0-4 and
                            // the sixth in bits 25-29; each part is 0..31, so the code is below
                            // 2^30.
                            uint ivsCode = (mt.Next() >> 27) | ((mt.Next() >> 27) << 5) | ((mt.Next() >> 27) << 10) | ((mt.Next() >> 27) << 15) | ((mt.Next() >> 27) << 20) | ((mt.Next() >> 27) << 25);
                            if (ivsCode == ivsCode1)
                            {
                                timer0Found1 = timer0;
                                found1 = true;
                            }
                            // With oneiV every tested seed sets found2, so timer0Found2 ends as
                            // the last Timer0 tried.
                            if (ivsCode == ivsCode2 || oneiV)
                            {
                                timer0Found2 = timer0;
                                found2 = true;
                            }
                        }
                    }
                    // Checked only after the whole Timer0 and second range, so a later match
                    // replaces an earlier Timer0 for the same code.
                    if (found1 && found2)
                    {
                        // Clearing the shared flag on success also stops any other search polling
                        // it.
                        Search = false;
                        return new Tuple<bool, uint, uint, uint, uint>(true, nazo1, vcount, timer0Found1, timer0Found2);
                    }
                }
            }
            return new Tuple<bool, uint, uint, uint, uint>(false, 0u, 0u, 0u, 0u);
        }

        /// <summary>
        /// Returns (found, nazo1, nazo2, nazo3, vcount, timer0 for ivsCode1, timer0 for ivsCode2);
        /// all three nazo values are searched independently here.
        /// </summary>
        public Tuple<bool, uint, uint, uint, uint, uint, uint> BW2Search(NdsCode nds, uint ivsCode1, uint ivsCode2, uint[] mac, bool oneiV)
        {
            Search = true;
            bool found1 = false;
            bool found2 = false;
            uint timer0Found2 = 0u;
            Sha1 sha = new Sha1();
            MT19937 mt = new MT19937(0u);
            uint[] message = sha.CalcArray(ROM.B1JP, CountryCode.JP, nds, mac, 0u, yy, mm, dd, h, m, 0u, key);
            // nazo3 steps by 16 and nazo2 and nazo1 by 4, nested so nazo1 varies fastest; the work
            // is the product of all six range sizes.
            for (uint nazo3 = nazo3min; nazo3 <= nazo3max; nazo3 += 16)
            {
                for (uint nazo2 = nazo2min; nazo2 <= nazo2max; nazo2 += 4)
                {
                    for (uint nazo1 = nazo1min; nazo1 <= nazo1max; nazo1 += 4)
                    {
                        message[0] = Util.ToLittleEndian(nazo1);
                        message[1] = Util.ToLittleEndian(nazo2);
                        message[2] = Util.ToLittleEndian(nazo3);
                        // Words 3 and 4 both hold nazo3 + 84, e.g. nazo3 0x200 gives 0x254.
                        message[3] = (message[4] = Util.ToLittleEndian(nazo3 + 84));
                        for (uint vcount = vcmin; vcount <= vcmax; vcount++)
                        {
                            // Cancellation is polled once per VCount here, not once per Timer0 as
                            // in BW1Search.
                            if (!Search)
                            {
                                return new Tuple<bool, uint, uint, uint, uint, uint, uint>(false, 0u, 0u, 0u, 0u, 0u, 0u);
                            }
                            found1 = false;
                            found2 = false;
                            uint timer0Found1 = 0u;
                            timer0Found2 = 0u;
                            for (uint timer0 = t0min; timer0 <= t0max; timer0++)
                            {
                                message[5] = Util.ToLittleEndian(timer0 | (vcount << 16));
                                for (uint second = secmin; second <= secmax; second++)
                                {
                                    sha.SetDateTime(message, nds, yy, mm, dd, h, m, second);
                                    ulong hash = sha.CalcSHA1(message);
                                    uint seed = (uint)Util.Next(ref hash);
                                    mt.Init(seed);
                                    // Next(2u) runs before the six draws used for the code, which
                                    // BW1Search does not do.
                                    mt.Next(2u);
                                    uint ivsCode = (mt.Next() >> 27) | ((mt.Next() >> 27) << 5) | ((mt.Next() >> 27) << 10) | ((mt.Next() >> 27) << 15) | ((mt.Next() >> 27) << 20) | ((mt.Next() >> 27) << 25);
                                    if (ivsCode == ivsCode1)
                                    {
                                        timer0Found1 = timer0;
                                        found1 = true;
                                    }
                                    if (ivsCode == ivsCode2 || oneiV)
                                    {
                                        timer0Found2 = timer0;
                                        found2 = true;
                                    }
                                }
                            }
                            // As in BW1Search, both codes must match within this nazo triple and
                            // VCount.
                            if (found1 && found2)
                            {
                                Search = false;
                                return new Tuple<bool, uint, uint, uint, uint, uint, uint>(true, nazo1, nazo2, nazo3, vcount, timer0Found1, timer0Found2);
                            }
                        }
                    }
                }
            }
            // A not-found result looks the same as a cancelled one.
            return new Tuple<bool, uint, uint, uint, uint, uint, uint>(false, 0u, 0u, 0u, 0u, 0u, 0u);
        }
    }
}
