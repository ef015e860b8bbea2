/*
 * Assembles a 16-word SHA-1 message block from game and console parameters, then hashes it.
 * CalcArray fills the block once, taking constants from Util and date and time codes from the
 * native 5genLib.dll. The Set methods and IncrementVCount then overwrite single words in place, so
 * a search loop can vary one field without rebuilding the block. CalcSHA1 runs one compression
 * over the block and returns a 64-bit value built from its first two output words. The schedule
 * buffer W belongs to the instance, so one instance serves one CalcSHA1 call at a time.
 */
using System.Runtime.InteropServices;

namespace _5genSearch
{
    public class Sha1
    {
        /// <summary>SHA1用の配列の計算</summary>
        /// <returns>SHA1用の配列</returns>
        public uint[] CalcArray(ROM rom, CountryCode lang, NdsCode nds, uint[] mac, uint timer0, uint yy, uint mm, uint dd, uint h, uint m, uint s, uint key)
        {
            // Sixteen 32-bit words make one 512-bit SHA-1 block; words 0 to 12 carry data and
            // words 13 to 15 hold fixed padding.
            uint[] array = new uint[16];
            uint[] nazo = Util.GetNazoList(rom, lang);
            uint frame = Util.GetFrame(nds);
            uint vcount = Util.GetVcount(rom, lang, timer0);

            #region nazoの取得
            array[0] = Util.ToLittleEndian(nazo[0]);
            array[1] = Util.ToLittleEndian(nazo[1]);
            array[2] = Util.ToLittleEndian(nazo[2]);
            array[3] = Util.ToLittleEndian(nazo[3]);
            array[4] = Util.ToLittleEndian(nazo[4]);
            //timer0とVカウントの挿入
            array[5] = Util.ToLittleEndian(timer0) | (vcount & 0x7FFFFFFF);
            // MACアドレス(Little Endian)
            array[6] = ((mac[4] << 8) | mac[5]);
            // ^ binds tighter than |, so 0x6000000, frame and mac[3] << 24 are XORed first, the
            // other MAC bytes are ORed in below them, and the whole word is byte-swapped.
            array[7] = Util.ToLittleEndian(0x6000000u ^ frame ^ (mac[3] << 24) | (mac[2] << 16) | (mac[1] << 8) | mac[0]);
            //日時
            array[8] = NativeMethods.CalcDateCode(yy, mm, dd);
            array[9] = NativeMethods.CalcTimeCode((uint)nds, h, m, s);

            // Words 10 and 11 stay zero; no method of this class writes them afterwards.
            array[10] = 0;
            array[11] = 0;

            // キーコード
            array[12] = Util.ToLittleEndian(key);
            // これは固定
            array[13] = 0x80000000;
            array[14] = 0;
            // Standard SHA-1 padding for a 13-word message: 0x80000000 is the single 1 bit right
            // after the data, and 0x1A0 is the data length, 13 × 32 = 416 bits.
            array[15] = 0x1A0;
            #endregion
            return array;
        }

        /// <summary>配列の日付の挿入</summary>
        public void SetDate(uint[] array, uint yy, uint mm, uint dd)
        {
            // Overwrites only word 8 and leaves the rest of a block built by CalcArray intact.
            array[8] = NativeMethods.CalcDateCode(yy, mm, dd);
        }
        /// <summary>配列の時間の挿入</summary>
        public void SetTime(uint[] array, NdsCode nds, uint h, uint m, uint s)
        {
            // Uses the same encoding as word 9 in CalcArray, so a block updated here hashes as if
            // CalcArray had been called with the new time.
            array[9] = NativeMethods.CalcTimeCode((uint)nds, h, m, s);
        }
        /// <summary>配列の日付と時間の挿入</summary>
        public void SetDateTime(uint[] array, NdsCode nds, uint yy, uint mm, uint dd, uint h, uint m, uint s)
        {
            array[8] = NativeMethods.CalcDateCode(yy, mm, dd);
            array[9] = NativeMethods.CalcTimeCode((uint)nds, h, m, s);
        }
        /// <summary>配列のキーコードの挿入</summary>
        public void SetKey(uint[] array, uint key)
        {
            // Word 12 holds the key byte-swapped, matching CalcArray.
            array[12] = Util.ToLittleEndian(key);
        }
        /// <summary>配列のTimer0の挿入</summary>
        public void SetTimer0(uint[] array, uint timer0, ROM rom, CountryCode lang)
        {
            // Util.GetVcount receives timer0, so the V count is refreshed along with it and word 5
            // is rebuilt whole, as in CalcArray.
            uint vcount = Util.GetVcount(rom, lang, timer0) & 0x7FFFFFFF;
            array[5] = Util.ToLittleEndian(timer0) | vcount;
        }
        /// <summary>配列のVカウントのインクリメント</summary>
        public void IncrementVCount(uint[] array)
        {
            // The V count sits in bits 8-15 (SetTimer0 stores it shifted left by 8), so one step
            // adds 0x100; the low 16 bits wrap without carrying into the upper half.
            uint vcount = array[5] & 0xFFFF;
            uint timer0 = array[5] & 0xFFFF0000;
            // For example, a low half of 0x3C00 becomes 0x3D00, and 0xFF00 becomes 0x0000, while
            // the masked upper half is kept as it was.
            vcount = (vcount + 0x100) & 0xFFFF;
            array[5] = vcount | timer0;
        }

        /// <summary>SHA1の値を計算する</summary>
        /// <param name="array">5genのSHA-1型配列</param>
        /// <returns>SHA-1値</returns>
        public ulong CalcSHA1(uint[] array)
        {
            #region SHA-1の計算
            //そのまんま
            uint a = 0x67452301;
            uint b = 0xEFCDAB89;
            uint c = 0x98BADCFE;
            uint d = 0x10325476;
            uint e = 0xC3D2E1F0;
            // The block is copied into W rather than hashed in place, so hashing leaves the
            // caller's array unchanged.
            for (int i = 0; i < 16; i++)
            {
                W[i] = array[i];
            }
            for (int t = 16; t < 80; t++)
            {
                // Message schedule: each later word is the XOR of four earlier words, rotated left
                // by one bit, which fills W[16] to W[79].
                uint p = W[t - 3] ^ W[t - 8] ^ W[t - 14] ^ W[t - 16];
                W[t] = (p << 1) | (p >> 31);
            }

            // Rounds 0-19 use the choose function, rounds 20-39 and 60-79 the parity function, and
            // rounds 40-59 the majority function, each group with its own k constant.
            for (int t = 0; t < 20; t++)
            {
                uint TEMP = Rotl(a, 5) + ((b & c) | (~b & d)) + e + W[t] + k[0];
                // Shifts the five working variables down one place and rotates b left by 30 into
                // c, which is the standard SHA-1 round update.
                e = d; d = c; c = Rotl(b, 30); b = a; a = TEMP;
            }
            for (int t = 20; t < 40; t++)
            {
                uint TEMP = Rotl(a, 5) + (b ^ c ^ d) + e + W[t] + k[1];
                e = d; d = c; c = Rotl(b, 30); b = a; a = TEMP;
            }
            for (int t = 40; t < 60; t++)
            {
                uint TEMP = Rotl(a, 5) + ((b & c) | (b & d) | (c & d)) + e + W[t] + k[2];
                e = d; d = c; c = Rotl(b, 30); b = a; a = TEMP;
            }
            for (int t = 60; t < 80; t++)
            {
                uint TEMP = Rotl(a, 5) + (b ^ c ^ d) + e + W[t] + k[3];
                e = d; d = c; c = Rotl(b, 30); b = a; a = TEMP;
            }

            // Only a and b are added to their initial values; c, d and e are dropped, so the
            // result is the first 64 bits of the digest, with each word byte-swapped.
            uint o1 = Util.ToLittleEndian(h[0] + a);
            ulong o2 = Util.ToLittleEndian(h[1] + b);
            // o2 is a ulong, so the shift by 32 keeps its bits; << binds tighter than |, which
            // puts o2 in the high half and o1 in the low half.
            return o1 | o2 << 32;
            #endregion
        }
        #region SHA-1の定数
        /// <summary>
        /// h holds the initial hash values, which are also repeated as literals for a to e; k holds
        /// the four round constants.
        /// </summary>
        private static uint[] h = new uint[] { 0x67452301, 0xEFCDAB89, 0x98BADCFE, 0x10325476, 0xC3D2E1F0 };
        private static uint[] k = new uint[] { 0x5A827999, 0x6ED9EBA1, 0x8F1BBCDC, 0xCA62C1D6 };
        #endregion
        /// <summary>
        /// Reused by every CalcSHA1 call on this instance and fully rewritten each time.
        /// </summary>
        private uint[] W = new uint[80];
        /// <summary>
        /// CalcSHA1 calls this with shifts of 5 and 30.
        /// </summary>
        private static uint Rotl(uint a, int b)
        {
            return (a << b) | (a >> (32 - b));
        }
        private static uint Rotr(uint a, int b)
        {
            return (a >> b) | (a << (32 - b));
        }

        /// <summary>外部メソッド呼び出し用のクラス</summary>
        internal static class NativeMethods
        {
            /// <summary>daycode・<paramref name="yy"/>、dd、<paramref name="mm"/></summary>
            /// <param name="yy">2000年以降の年</param>
            /// <param name="mm">月</param>
            /// <param name="dd">日</param>
            /// <returns>32bitの日付のSHA-1型</returns>
            [DllImport("5genLib.dll", CallingConvention = CallingConvention.StdCall)]
            internal static extern uint CalcDateCode(uint yy, uint mm, uint dd);
            /// <summary>timecode・<paramref name="h"/>、<paramref name="m"/>、<paramref name="s"/></summary>
            /// <param name="dsVer">ds型の値</param>
            /// <param name="h">24時スケールでの時</param>
            /// <param name="m">分</param>
            /// <param name="s">秒</param>
            /// <returns>32bitの時間のSHA-1型</returns>
            [DllImport("5genLib.dll", CallingConvention = CallingConvention.StdCall)]
            internal static extern uint CalcTimeCode(uint dsVer, uint h, uint m, uint s);
        }
    }
}
