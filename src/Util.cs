using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace _5genSearch
{
    /// <summary>
    /// Shared helpers: the 64-bit LCG, the per-ROM boot parameters, and name/enum conversions.
    /// </summary>
    public static class Util
    {
        private const ulong Mul = 0x5D588B656C078965;
        private const ulong Add = 0x269EC3;

        /// <summary>
        /// Nazo words 1..4 per [ROM][CountryCode] (word 5 repeats word 4), as plain values.
        /// </summary>
        private static readonly uint[][][] nazoTable =
        {
            new[]
            {
                // B1: JP, US, FR, IT, DE, ES, KR
                new uint[] { 0x02215F10, 0x0221600C, 0x0221600C, 0x02216058 },
                new uint[] { 0x022160B0, 0x022161AC, 0x022161AC, 0x022161F8 },
                new uint[] { 0x02216030, 0x0221612C, 0x0221612C, 0x02216178 },
                new uint[] { 0x02215FB0, 0x022160AC, 0x022160AC, 0x022160F8 },
                new uint[] { 0x02215FF0, 0x022160EC, 0x022160EC, 0x02216138 },
                new uint[] { 0x02216070, 0x0221616C, 0x0221616C, 0x022161B8 },
                new uint[] { 0x022167B0, 0x022168AC, 0x022168AC, 0x022168F8 },
            },
            new[]
            {
                // W1
                new uint[] { 0x02215F30, 0x0221602C, 0x0221602C, 0x02216078 },
                new uint[] { 0x022160D0, 0x022161CC, 0x022161CC, 0x02216218 },
                new uint[] { 0x02216050, 0x0221614C, 0x0221614C, 0x02216198 },
                new uint[] { 0x02215FD0, 0x022160CC, 0x022160CC, 0x02216118 },
                new uint[] { 0x02216010, 0x0221610C, 0x0221610C, 0x02216158 },
                new uint[] { 0x02216070, 0x0221616C, 0x0221616C, 0x022161B8 },
                new uint[] { 0x022167B0, 0x022168AC, 0x022168AC, 0x022168F8 },
            },
            new[]
            {
                // B2
                new uint[] { 0x0209A8DC, 0x02039AC9, 0x021FF9B0, 0x021FFA04 },
                new uint[] { 0x0209AEE8, 0x02039DE9, 0x02200010, 0x02200064 },
                new uint[] { 0x0209AF08, 0x02039DF9, 0x02200030, 0x02200084 },
                new uint[] { 0x0209ADE8, 0x02039D69, 0x021FFF10, 0x021FFF64 },
                new uint[] { 0x0209AE28, 0x02039D69, 0x021FFF50, 0x021FFFA4 },
                new uint[] { 0x0209AEA8, 0x02039DB9, 0x021FFFD0, 0x02200024 },
                new uint[] { 0x0209B60C, 0x0203A4D5, 0x02200750, 0x022007A4 },
            },
            new[]
            {
                // W2
                new uint[] { 0x0209A8FC, 0x02039AF5, 0x021FF9D0, 0x021FFA24 },
                new uint[] { 0x0209AF28, 0x02039E15, 0x02200050, 0x022000A4 },
                new uint[] { 0x0209AF28, 0x02039E25, 0x02200050, 0x022000A4 },
                new uint[] { 0x0209AE28, 0x02039D95, 0x021FFF50, 0x021FFFA4 },
                new uint[] { 0x0209AE48, 0x02039D95, 0x021FFF70, 0x021FFFC4 },
                new uint[] { 0x0209AEC8, 0x02039DE5, 0x021FFFF0, 0x02200044 },
                new uint[] { 0x0209B62C, 0x0203A501, 0x02200770, 0x022007C4 },
            },
        };

        /// <summary>
        /// Per [ROM][CountryCode]: one or two { VCount, Timer0 min, Timer0 max } runs, ascending.
        /// </summary>
        private static readonly uint[][][] vcountTable =
        {
            new[]
            {
                // B1: JP, US, FR, IT, DE, ES, KR
                new uint[] { 0x60, 0xC79, 0xC7A },
                new uint[] { 0x60, 0xC7B, 0xC7C },
                new uint[] { 0x5F, 0xC73, 0xC74 },
                new uint[] { 0x5F, 0xC6A, 0xC6B },
                new uint[] { 0x5F, 0xC77, 0xC78 },
                new uint[] { 0x60, 0xC86, 0xC87 },
                new uint[] { 0x60, 0xC84, 0xC85 },
            },
            new[]
            {
                // W1
                new uint[] { 0x5F, 0xC67, 0xC69 },
                new uint[] { 0x60, 0xC7E, 0xC80 },
                new uint[] { 0x5F, 0xC6E, 0xC6F },
                new uint[] { 0x60, 0xC7B, 0xC7C },
                new uint[] { 0x60, 0xC7A, 0xC7B },
                new uint[] { 0x5F, 0xC70, 0xC71 },
                new uint[] { 0x60, 0xC7B, 0xC7C },
            },
            new[]
            {
                // B2
                new uint[] { 0x82, 0x1102, 0x1108 },
                new uint[] { 0x82, 0x1102, 0x1108 },
                new uint[] { 0x82, 0x10F4, 0x10F8 },
                new uint[] { 0x82, 0x1107, 0x1109, 0x83, 0x1109, 0x110D },
                new uint[] { 0x81, 0x10E5, 0x10E8, 0x82, 0x10E9, 0x10EC },
                new uint[] { 0x82, 0x1101, 0x1106 },
                new uint[] { 0x82, 0x10EF, 0x10F4 },
            },
            new[]
            {
                // W2
                new uint[] { 0x82, 0x10F5, 0x10FB },
                new uint[] { 0x82, 0x10F2, 0x10F6 },
                new uint[] { 0x82, 0x10EC, 0x10F0 },
                new uint[] { 0x82, 0x10FF, 0x1104 },
                new uint[] { 0x82, 0x10E5, 0x10ED },
                new uint[] { 0x82, 0x10EF, 0x10F4 },
                new uint[] { 0x81, 0x10E4, 0x10E9 },
            },
        };

        /// <summary>
        /// Nature names in Nature order; the last entry, "-", stands for Nature.other.
        /// </summary>
        private static readonly string[] natureNames =
        {
            "がんばりや", "さみしがり", "ゆうかん", "いじっぱり", "やんちゃ",
            "ずぶとい", "すなお", "のんき", "わんぱく", "のうてんき",
            "おくびょう", "せっかち", "まじめ", "ようき", "むじゃき",
            "ひかえめ", "おっとり", "れいせい", "てれや", "うっかりや",
            "おだやか", "おとなしい", "なまいき", "しんちょう", "きまぐれ",
            "-",
        };

        private static readonly string[] hiddenPowerTypes =
        {
            "かくとう", "ひこう", "どく", "じめん", "いわ", "むし", "ゴースト", "はがね",
            "ほのお", "みず", "くさ", "でんき", "エスパー", "こおり", "ドラゴン", "あく",
        };

        /// <summary>
        /// One LCG step; returns the upper 32 bits of the new seed.
        /// </summary>
        public static ulong Next(ref ulong seed)
        {
            seed = seed * Mul + Add;
            return seed >> 32;
        }

        /// <summary>
        /// n LCG steps, by squaring the step (at most 64 multiply-adds).
        /// </summary>
        public static void Next(ref ulong seed, ulong n)
        {
            ulong a = Mul, b = Add;
            for (; n != 0; n >>= 1)
            {
                if ((n & 1) != 0)
                {
                    seed = seed * a + b;
                }
                b *= a + 1;
                a *= a;
            }
        }

        /// <summary>
        /// One LCG step back (the inverse constants of LCG64.Back); returns the upper 32 bits.
        /// </summary>
        public static ulong Back(ref ulong seed)
        {
            seed = seed * 16058971705396723821 + 11176499316418471673;
            return seed >> 32;
        }

        public static uint ToLittleEndian(uint x)
        {
            return (x << 24) | ((x & 0xFF00) << 8) | ((x >> 8) & 0xFF00) | (x >> 24);
        }

        /// <summary>
        /// The five nazo words of the SHA-1 message, plain (Sha1.CalcArray byte-swaps them).
        /// </summary>
        public static uint[] GetNazoList(ROM rom, CountryCode lang)
        {
            uint[] n = nazoTable[(int)rom][(int)lang];
            return new uint[] { n[0], n[1], n[2], n[3], n[3] };
        }

        /// <summary>
        /// Every Timer0 the ROM shows, ascending.
        /// </summary>
        public static uint[] GetTimer0List(ROM rom, CountryCode lang)
        {
            uint[] t = vcountTable[(int)rom][(int)lang];
            uint min = t[1];
            uint max = t[t.Length - 1];
            var list = new uint[max - min + 1];
            for (uint i = 0; i < list.Length; i++)
            {
                list[i] = min + i;
            }
            return list;
        }

        /// <summary>
        /// VCount &lt;&lt; 8 for this Timer0; bit 31 is set where the Timer0 is also seen with
        /// VCount + 1. A Timer0 outside the runs takes the nearest run's VCount.
        /// </summary>
        public static uint GetVcount(ROM rom, CountryCode lang, uint timer0)
        {
            uint[] t = vcountTable[(int)rom][(int)lang];
            int i = 0;
            while (i + 3 < t.Length && timer0 > t[i + 2])
            {
                i += 3;
            }
            uint vcount = t[i] << 8;
            if (i + 3 < t.Length && timer0 >= t[i + 4])
            {
                vcount |= 0x80000000;
            }
            return vcount;
        }

        /// <summary>
        /// The hardware frame value XORed into SHA-1 word 7: DS 8, the later models 6.
        /// </summary>
        public static uint GetFrame(NdsCode nds)
        {
            return nds == NdsCode.NDS ? 8u : 6u;
        }

        /// <summary>
        /// Days in month mm of year 2000 + yy.
        /// </summary>
        public static uint GetDay(int yy, int mm)
        {
            return (uint)DateTime.DaysInMonth(2000 + yy, mm);
        }

        /// <summary>
        /// Every combination of the held bits (each pressed or not), as pressed-bit masks.
        /// </summary>
        public static uint[] GetKeyList(uint keyBits)
        {
            var list = new List<uint> { 0 };
            for (int i = 0; i < 32; i++)
            {
                uint bit = 1u << i;
                if ((keyBits & bit) == 0)
                {
                    continue;
                }
                int count = list.Count;
                for (int j = 0; j < count; j++)
                {
                    list.Add(list[j] | bit);
                }
            }
            return list.ToArray();
        }

        public static Nature GetNature(string name)
        {
            int i = Array.IndexOf(natureNames, name);
            return i < 0 ? Nature.other : (Nature)i;
        }

        public static string GetString(Nature nature)
        {
            return natureNames[(int)nature];
        }

        public static Gender GetGender(string text)
        {
            return text == "♂" ? Gender.Male : text == "♀" ? Gender.Female : Gender.Genderless;
        }

        /// <summary>
        /// Hidden power type and power of IVs in H, A, B, C, D, S order. The type takes bit 0 and
        /// the power bit 1 of each IV, weighted H 1, A 2, B 4, S 8, C 16, D 32.
        /// </summary>
        public static Tuple<string, uint> GetHiddenPower(uint[] ivs)
        {
            int[] order = { 0, 1, 2, 5, 3, 4 };
            uint type = 0, power = 0;
            for (int i = 0; i < 6; i++)
            {
                type |= (ivs[order[i]] & 1) << i;
                power |= ((ivs[order[i]] >> 1) & 1) << i;
            }
            return Tuple.Create(hiddenPowerTypes[type * 15 / 63], power * 40 / 63 + 30);
        }

        /// <summary>
        /// Pitch of the cry drawn from the 32-bit random value r, scaled onto 1000..1999 so that
        /// it is never 0 (callers treat 0 as "no previous pitch").
        /// </summary>
        public static uint GetCryHz(ulong r)
        {
            return (uint)(r * 1000 >> 32) + 1000;
        }

        public static bool ContainsMouseCursor(Control control)
        {
            return control.ClientRectangle.Contains(control.PointToClient(Control.MousePosition));
        }

        public static string Left(string s, int length)
        {
            return s.Substring(0, length);
        }

        public static string Mid(string s, int start)
        {
            return s.Substring(start);
        }

        public static string Mid(string s, int start, int length)
        {
            return s.Substring(start, length);
        }
    }
}
