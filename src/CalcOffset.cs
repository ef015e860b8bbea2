/*
 * Counts how many steps of a 64-bit linear congruential generator a fixed sequence of draws uses
 * up from a given seed. next advances the seed and increments a counter passed by reference. PT
 * and Extra are draw loops whose step counts depend on the values drawn. BW1Calc and BW2Calc chain
 * these loops with fixed numbers of plain steps according to the continueF, saveF and linkF flags.
 * Calc chooses between the two sequences and returns the final count; the caller's seed is passed
 * by value and left unchanged.
 */
namespace _5genSearch
{
    public static class CalcOffset
    {
        /// <summary>
        /// Each row is scanned left to right by PT, and an entry of 100 ends that row without
        /// drawing.
        /// </summary>
        private static readonly int[][] nazoTable = new int[][]
        {
        new int[] { 50,100,100,100,100 },
        new int[] { 50, 50,100,100,100 },
        new int[] { 30, 50,100,100,100 },
        new int[] { 25, 30, 50,100,100 },
        new int[] { 20, 25, 33, 50,100 },
        new int[] {100,100,100,100,100 }
        };

        /// <summary>
        /// 乱数を1回進める
        /// </summary>
        /// <param name="seed">現在のシード値</param>
        /// <param name="offset">Offsetを渡す場合</param>
        /// <returns>次のシード値</returns>
        private static ulong next(ref ulong seed, ref uint offset)
        {
            offset++;
            // The product wraps modulo 2^64 in C#'s default unchecked context. offset counts every
            // call, so it equals the number of steps taken.
            seed = seed * 0x5D588B656C078965 + 0x269EC3;
            return seed;
        }

        /// <summary>
        /// 通過儀礼を行う
        /// </summary>
        /// <param name="seed">現在のシード値</param>
        /// <param name="count">生成回数</param>
        /// <param name="offset">Offsetを渡す場合</param>
        private static void PT(ref ulong seed, int count, ref uint offset)
        {
            for (int i = 0; i < count; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    for (int l = 0; l < 5; l++)
                    {
                        // The upper 32 bits times 101, shifted right by 32, gives a value from 0
                        // to 100. For example, 0x80000000 yields 50. A row keeps drawing while
                        // each value exceeds its entry, and a 100 entry stops the row without a
                        // draw. Row 0 always takes one draw, row 3 up to three, and the last row
                        // none. One pass therefore takes 5 to 12 steps.
                        if (nazoTable[j][l] != 100 && (int)(((next(ref seed, ref offset) >> 32) * 101) >> 32) > nazoTable[j][l])
                        {
                            continue;
                        }
                        break;
                    }
                }
            }
        }

        public static void Extra(ref ulong seed, ref uint offset)
        {
            int second;
            int third;
            int first;
            do
            {
                // The same scaling with 15 gives values from 0 to 14, so 0x80000000 yields 7.
                // Every round costs three steps and repeats until all three values differ.
                first = (int)(((next(ref seed, ref offset) >> 32) * 15) >> 32);
                second = (int)(((next(ref seed, ref offset) >> 32) * 15) >> 32);
                third = (int)(((next(ref seed, ref offset) >> 32) * 15) >> 32);
            } while (first == second || second == third || third == first);
        }

        /// <summary>
        /// bw2 selects the sequence; linkF is passed only to BW2Calc.
        /// </summary>
        public static uint Calc(ulong s, bool bw2, bool continueF, bool saveF, bool linkF = false)
        {
            ulong seed = s;
            if (bw2)
            {
                return BW2Calc(seed, continueF, saveF, linkF);
            }
            else
            {
                return BW1Calc(seed, continueF, saveF);
            }
        }

        private static uint BW1Calc(ulong seed, bool continueF, bool saveF)
        {
            uint offset = 0;
            if (continueF)
            {
                // Continuing takes five PT passes and nothing else, so the extra steps below are
                // skipped.
                PT(ref seed, 5, ref offset);
                return offset;
            }

            if (saveF)
            {
                PT(ref seed, 2, ref offset);
            }
            else
            {
                PT(ref seed, 3, ref offset);
            }

            next(ref seed, ref offset);
            next(ref seed, ref offset);
            next(ref seed, ref offset);

            return offset;
        }

        private static uint BW2Calc(ulong seed, bool continueF, bool saveF, bool linkF)
        {
            uint offset = 0;

            if (continueF)
            {
                PT(ref seed, 1, ref offset);

                if (linkF)
                {
                    next(ref seed, ref offset);
                    next(ref seed, ref offset);
                }
                else
                {
                    next(ref seed, ref offset);
                    next(ref seed, ref offset);
                    next(ref seed, ref offset);
                }

                PT(ref seed, 4, ref offset);
                Extra(ref seed, ref offset);
                return offset;
            }

            int i;
            int n;
            // saveF with linkF gives i = 2 and n = 2; saveF alone gives i = 3 and n = 2; without
            // saveF it is i = 2 and n = 4, whatever linkF is.
            if (saveF)
            {
                if (linkF)
                {
                    i = 2;
                }
                else
                {
                    i = 3;
                }

                n = 2;
            }
            else
            {
                i = 2;
                n = 4;
            }

            PT(ref seed, 1, ref offset);
            for (int r = 0; r < i; r++)
            {
                next(ref seed, ref offset);
            }

            PT(ref seed, 1, ref offset);
            for (int t = 0; t < n; t++)
            {
                next(ref seed, ref offset);
            }

            // With saveF the sequence ends after three more steps, before the third PT pass and
            // the five steps below.
            if (saveF)
            {
                next(ref seed, ref offset);
                next(ref seed, ref offset);
                next(ref seed, ref offset);
                return offset;
            }

            PT(ref seed, 1, ref offset);
            next(ref seed, ref offset);
            next(ref seed, ref offset);
            next(ref seed, ref offset);
            next(ref seed, ref offset);
            next(ref seed, ref offset);

            return offset;
        }
    }
}
