/*
 * Searches a random-number sequence for the first position where a version-specific check gives a
 * nonzero code that still fits before a target frame. BW1PRP and BW2PRP draw a fixed series of
 * values from their own copy of the seed. Calc walks forward with Util.Next and CalcBack walks
 * backward with Util.Back. Both return the found step and the frames left over, or uint.MaxValue
 * twice when nothing fits.
 */
namespace _5genSearch
{
    public static class Fukaprp
    {
        private enum muki
        {
            Right, Left, Up, Down
        }

        /// <summary>
        /// Reads the fourth draw as lType and the sixth as cType, each shifted right by 30. lType 3
        /// gives 4; lType 0 with cType at least 2, or lType 1 with cType at least 1, gives 6;
        /// anything else gives 0.
        /// </summary>
        private static uint BW1PRP(ulong seed)
        {
            Util.Next(ref seed);
            Util.Next(ref seed);
            Util.Next(ref seed);
            ulong lType = Util.Next(ref seed) >> 30;
            _ = Util.Next(ref seed); //現在のキャラクター向き
            ulong cType = Util.Next(ref seed) >> 30;

            if (lType == 3)
            {
                return 0x4;
            }

            if (lType == 0 && cType >= 2)
            {
                return 0x6;
            }

            if (lType == 1 && cType >= 1)
            {
                return 0x6;
            }

            return 0x0;
        }

        /// <summary>
        /// Reads cType from the second draw and lType from the third, and returns 3 only when both
        /// equal 3.
        /// </summary>
        private static uint BW2PRP(ulong seed)
        {
            _ = Util.Next(ref seed); //現在のキャラクター向き
            ulong cType = Util.Next(ref seed) >> 30;
            ulong lType = Util.Next(ref seed) >> 30;

            if (cType == 3 && lType == 3)
            {
                return 0x3;
            }

            return 0x0;

        }

        /// <summary>
        /// n歩後の深いヨスガで遭遇するポケモンの個性
        /// </summary>
        public static (uint frame, uint maxframe) Calc(ROM rom, ulong seed, uint targetFrame)
        {
            uint val = 0;
            uint step = 0;

            // val is reset to 0 before every continue, so the loop ends only by returning a fit or
            // by step passing targetFrame.
            while (val == 0 && step <= targetFrame)
            {
                if (rom < ROM.B2JP)
                {
                    val = BW1PRP(seed);
                }
                else
                {
                    val = BW2PRP(seed);
                }
                if (val != 0)
                {
                    //倍発生
                    if ((int)targetFrame - val - step < 0)
                    {
                        // The int cast makes the subtraction signed (long), so an overshoot goes
                        // negative instead of wrapping. For example, targetFrame 10 with val 6 at
                        // step 5 gives -1 and the search moves on, while at step 3 it gives 1 and
                        // returns (3, 1).
                        val = 0;
                        ++step;
                        Util.Next(ref seed);
                    }
                    else
                    {
                        return (step, targetFrame - val - step);
                    }
                }
                else
                {
                    ++step;
                    Util.Next(ref seed);
                }

            }

            return (uint.MaxValue, uint.MaxValue);
        }

        /// <summary>
        /// n歩前の深いヨスガで遭遇するポケモンの個性
        /// </summary>
        public static (uint frame, uint maxframe) CalcBack(ROM rom, ulong seed, uint targetFrame)
        {
            uint val = 0;
            var step = targetFrame;
            // Util.Next is given the step count here, and positions are then checked from
            // targetFrame downward. Decrementing step past 0 wraps it to uint.MaxValue, which
            // fails step <= targetFrame and ends the loop.
            Util.Next(ref seed, step);

            while (val == 0 && step <= targetFrame)
            {
                if (rom < ROM.B2JP)
                {
                    val = BW1PRP(seed);
                }
                else
                {
                    val = BW2PRP(seed);
                }
                if (val != 0)
                {
                    //倍発生
                    if ((int)targetFrame - val - step < 0)
                    {
                        val = 0;
                        --step;
                        Util.Back(ref seed);
                    }
                    else
                    {
                        return (step, targetFrame - val - step);
                    }
                }
                else
                {
                    --step;
                    Util.Back(ref seed);
                }

            }

            return (uint.MaxValue, uint.MaxValue);
        }

        /// <summary>
        /// 抽選時に消費する乱数
        /// </summary>
        public static int WaitTimeCalc(ulong seed)
        {
            // Skips the same three draws that BW1PRP skips and returns the fourth shifted by 30,
            // the value BW1PRP reads as lType.
            _ = Util.Next(ref seed);
            _ = Util.Next(ref seed);
            _ = Util.Next(ref seed);

            return (int)(Util.Next(ref seed) >> 30);

        }

    }
}
