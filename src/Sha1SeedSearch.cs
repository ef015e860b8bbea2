/*
 * Finds boot times whose 32-bit initial seed is in a given list. Search walks every Timer0, its
 * one or two VCounts and every key. For each of these it runs SeedSearch in parallel, one task per
 * month index. Each task fills the SHA-1 message words, then steps through its days and the hour,
 * minute and second ranges. For each time it hashes the message and steps the result once with
 * Util.Next. Hits and a progress count go to the task's 16-uint slot, whose first word is a
 * handshake with the reader: 1 means a hit is waiting and 2 means stop.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace _5genSearch
{
    /// <summary>
    /// 起動時刻検索: 初期seed (SHA-1のseedをLCGで1回進めた上位32bit) がリストにある起動時刻を探す。
    /// 結果の受け渡しは EggSeedSearch と同じ (threadIDごとに16 uintのスロット)。
    /// </summary>
    public class Sha1SeedSearch
    {
        ROM rom;
        CountryCode lang;
        /// <summary>
        /// Indexes used here: 0..5 feed words 6 and 7; 6..11 are the hour, minute and second
        /// bounds; 12 and 13 are the first and last day; 14..15 is the month-index range, with an
        /// exclusive end; 16..20 are the nazo words; and 21 is the current VCount shifted left 8,
        /// rewritten by Search.
        /// </summary>
        uint[] data;
        NdsCode dsVer;
        uint[] keys;
        HashSet<uint> seedList;
        uint[] timer0List;

        /// <summary>
        /// data, keys, timer0List は複製するので、呼び出し側が後で変えても検索には届かない。
        /// </summary>
        public Sha1SeedSearch(ROM rom, CountryCode lang, uint[] data, uint dsVer, uint[] keys, uint[] seedList, uint[] timer0List)
        {
            this.rom = rom;
            this.lang = lang;
            this.data = (uint[])data.Clone();
            this.dsVer = (NdsCode)dsVer;
            this.keys = (uint[])keys.Clone();
            // A set turns each time's check into one hash lookup, and duplicate seeds collapse.
            this.seedList = new HashSet<uint>(seedList);
            this.timer0List = (uint[])timer0List.Clone();
        }

        /// <summary>
        /// すべての Timer0 (VCountが2つあるものは両方)、キー、threadID を調べ終えるまで戻らない。
        /// </summary>
        public unsafe void Search(IntPtr resultPtr)
        {
            foreach (uint timer0 in timer0List)
            {
                uint VCountTmp = Util.GetVcount(this.rom, this.lang, timer0);
                data[21] = VCountTmp & 0x7fffffff;
                // Bit 31 marks a Timer0 also seen with VCount + 1. For B2 DE, Timer0 0x1109 gets
                // 0x8200 with the flag, so it is searched with 0x82 and then 0x83.
                int vcountNum = (VCountTmp & 0x80000000) != 0 ? 2 : 1;
                for (int v = 0; v < vcountNum; v++)
                {
                    foreach (uint key in keys)
                    {
                        // The end index is exclusive. data[21] changes only between these blocking
                        // calls, so all tasks of one call see the same VCount.
                        Parallel.For(data[14], data[15], YY =>
                        {
                            SeedSearch((uint)YY, timer0, key ^ 0x2fff, (uint*)resultPtr.ToPointer());
                        });
                    }
                    data[21] += 1 << 8;
                }
            }
        }

        private unsafe void SeedSearch(uint threadID, uint timer0, uint key, uint* result)
        {
            uint* writeTo = result + threadID * 16;
            // A month index is year * 12 + month - 1, so index 132 gives year 11, month 1.
            uint currentYear = threadID / 12 % 100;
            uint currentMonth = threadID % 12 + 1;
            // Only the first and last month are cut to the requested days; every other month runs
            // from day 1 to its length.
            uint startDay = threadID == data[14] ? data[12] : 1;
            uint endDay = threadID == data[15] - 1 ? data[13] : Util.GetDay((int)currentYear, (int)currentMonth);

            uint[] nazo = new uint[16];
            for (int i = 0; i < 5; i++)
            {
                nazo[i] = data[16 + i];
            }
            nazo[5] = Util.ToLittleEndian(timer0) | data[21];
            nazo[6] = (data[4] << 8) | (data[5]);
            nazo[7] = Util.ToLittleEndian(0x06000000 ^ Util.GetFrame(this.dsVer) ^ (data[3] << 24) | (data[2] << 16) | (data[1] << 8) | (data[0]));
            nazo[12] = Util.ToLittleEndian(key);
            // Words 13 and 15 are SHA-1 padding: the end bit and the message length, 0x1a0 = 416
            // bits, which is 13 words.
            nazo[13] = 0x80000000;
            nazo[15] = 0x1a0;

            Sha1 sha1 = new Sha1();
            for (uint day = startDay; day <= endDay; day++)
            {
                sha1.SetDate(nazo, currentYear, currentMonth, day);
                for (uint h = data[6]; h <= data[7]; h++)
                {
                    for (uint m = data[8]; m <= data[9]; m++)
                    {
                        for (uint s = data[10]; s <= data[11]; s++)
                        {
                            // Checked before every hash, so a stop request ends the task within
                            // one time step.
                            if (*writeTo == 2)
                            {
                                return;
                            }
                            sha1.SetTime(nazo, this.dsVer, h, m, s);
                            ulong seed = sha1.CalcSHA1(nazo);
                            ulong next = seed;
                            // Stepping a copy keeps the SHA-1 seed for the result. A hit waits for
                            // the slot, then writes the date as year + month*100 + day*1300
                            // (2011-01-01 gives 1411) and the time as h + m*24 + s*1440. It also
                            // writes Timer0 | key << 16, the 64-bit seed and the VCount.
                            if (seedList.Contains((uint)Util.Next(ref next)))
                            {
                                // 前のヒットが読まれるまで待つ。2なら止める
                                do
                                {
                                } while (*writeTo == 1);
                                // The spin ends once the reader has cleared the slot or asked to
                                // stop.
                                if (*writeTo == 2)
                                {
                                    return;
                                }
                                *(writeTo + 1) = currentYear + currentMonth * 100 + day * 1300;
                                *(writeTo + 2) = h + m * 24 + s * 1440;
                                *(writeTo + 3) = timer0 | (key << 16);
                                *(ulong*)(writeTo + 4) = seed;
                                *(writeTo + 6) = data[21] >> 8;
                                *(writeTo + 7) = 0;
                                // 0から1へ一度に変える。その間に2 (停止) が来ていれば止める
                                if (Interlocked.CompareExchange(ref *(int*)writeTo, 1, 0) == 2)
                                {
                                    // The hit just written is dropped because the reader has asked
                                    // to stop; otherwise the 64-bit count at words 8 and 9 grows
                                    // by one per time tried.
                                    return;
                                }
                            }
                            *(ulong*)(writeTo + 8) += 1;
                        }
                    }
                }
            }
        }
    }
}
