// 5genLib: the native part of the boot-time searches.
// - CalcDateCode / CalcTimeCode: SHA-1 message words 8 and 9 (Sha1.cs).
// - CheckAVX2 / CsInit / CsNext: eight MT19937 lanes stepped together (MT19937SIMD.cs).
// - SHA1MTSeedSearch: the IV search of one month (MTSeedSearch.cs), twin of
//   EggSeedSearch.SeedSearch.
// Plain C++17, no intrinsics, so it builds the same on x86 and Arm.

#include <cstdint>
#include <thread>

#ifdef _WIN32
#define EXPORT extern "C" __declspec(dllexport)
#define CALL __stdcall
#else
#define EXPORT extern "C" __attribute__((visibility("default")))
#define CALL
#endif

typedef uint32_t u32;
typedef uint64_t u64;

namespace {

const u32 MtN = 624;
const u32 MtM = 397;
// Words per block of four lanes (lanes 4..7 start here).
const u32 BlockWords = MtN * 4;

u32 Bcd(u32 v) { return ((v / 10 % 10) << 4) | (v % 10); }

u32 Bswap(u32 v)
{
    return (v >> 24) | ((v >> 8) & 0xFF00) | ((v << 8) & 0xFF0000) | (v << 24);
}

u32 Rotl(u32 a, int b) { return (a << b) | (a >> (32 - b)); }

// Day of week of 2000+yy/mm/dd, 0 = Sunday.
u32 WeekDay(u32 yy, u32 mm, u32 dd)
{
    static const u32 t[12] = { 0, 3, 2, 5, 0, 3, 5, 1, 4, 6, 2, 4 };
    u32 y = 2000 + yy;
    if (mm < 3) y--;
    return (y + y / 4 - y / 100 + y / 400 + t[(mm - 1) % 12] + dd) % 7;
}

// Days in month mm of year 2000+yy (Util.GetDay).
u32 DaysInMonth(u32 yy, u32 mm)
{
    static const u32 days[12] = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
    u32 y = 2000 + yy;
    bool leap = (y % 4 == 0 && y % 100 != 0) || y % 400 == 0;
    return (mm == 2 && leap) ? 29 : days[(mm - 1) % 12];
}

// One MT19937 twist of word cur, as MT19937.Advance does.
u32 Twist(u32 cur, u32 next, u32 far)
{
    u32 mixed = (cur & 0x80000000u) | (next & 0x7FFFFFFFu);
    u32 r = (mixed >> 1) ^ far;
    if (mixed & 1) r ^= 0x9908B0DFu;
    return r;
}

u32 Temper(u32 v)
{
    v ^= v >> 11;
    v ^= (v << 7) & 0x9D2C5680u;
    v ^= (v << 15) & 0xEFC60000u;
    return v ^ (v >> 18);
}

// Word i of lane L in the layout CheckAVX2() = false announces: two blocks of four lanes,
// interleaved inside a block (MT19937SIMD.Copy).
inline u32& Lane(u32* ar, u32 lane, u32 i)
{
    return ar[(lane >> 2) * BlockWords + i * 4 + (lane & 3)];
}

// Single-block SHA-1 over a prepared 16-word message; the 64-bit seed is the first two
// chaining words byte-swapped, the first as the low half (Sha1.CalcSHA1).
u64 CalcSeed(const u32* msg)
{
    u32 w[80];
    for (int t = 0; t < 16; t++) w[t] = msg[t];
    for (int t = 16; t < 80; t++) w[t] = Rotl(w[t - 3] ^ w[t - 8] ^ w[t - 14] ^ w[t - 16], 1);

    u32 a = 0x67452301, b = 0xEFCDAB89, c = 0x98BADCFE, d = 0x10325476, e = 0xC3D2E1F0;
    for (int t = 0; t < 80; t++)
    {
        u32 f, k;
        if (t < 20) { f = (b & c) | (~b & d); k = 0x5A827999; }
        else if (t < 40) { f = b ^ c ^ d; k = 0x6ED9EBA1; }
        else if (t < 60) { f = (b & c) | (b & d) | (c & d); k = 0x8F1BBCDC; }
        else { f = b ^ c ^ d; k = 0xCA62C1D6; }
        u32 tmp = Rotl(a, 5) + f + e + w[t] + k;
        e = d; d = c; c = Rotl(b, 30); b = a; a = tmp;
    }
    return (u64)Bswap(0x67452301 + a) | ((u64)Bswap(0xEFCDAB89 + b) << 32);
}

// Seeds an MT19937 with seed, skips `skip` outputs and puts the next six outputs >> 27 in iv.
void DrawIvs(u32 seed, u32 skip, u32* iv)
{
    u32 mt[MtN];
    u32 last = skip + 6;
    // Twisting words 0..last-1 reads words up to last+396; when that fits, the rest of the
    // state is never looked at and need not be initialised.
    u32 need = last + MtM <= MtN ? last + MtM : MtN;
    mt[0] = seed;
    for (u32 i = 1; i < need; i++) mt[i] = 1812433253u * (mt[i - 1] ^ (mt[i - 1] >> 30)) + i;

    u32 p = 0;
    for (u32 k = 0; k < last; k++)
    {
        mt[p] = Twist(mt[p], mt[(p + 1) % MtN], mt[(p + MtM) % MtN]);
        if (k >= skip) iv[k - skip] = Temper(mt[p]) >> 27;
        p = (p + 1) % MtN;
    }
}

} // namespace

// Word 8 of the message: 0xYYMMDDWW, BCD year/month/day of 2000+yy and the weekday (0 = Sunday).
EXPORT u32 CALL CalcDateCode(u32 yy, u32 mm, u32 dd)
{
    return (Bcd(yy) << 24) | (Bcd(mm) << 16) | (Bcd(dd) << 8) | WeekDay(yy, mm, dd);
}

// Word 9 of the message: 0xHHMMSS00 in BCD, 0x40 added to the hour byte from 12:00 on.
// dsVer is accepted for the callers' signature; the hardware type does not change the word.
EXPORT u32 CALL CalcTimeCode(u32 dsVer, u32 h, u32 m, u32 s)
{
    (void)dsVer;
    u32 hour = Bcd(h) + (h >= 12 ? 0x40 : 0);
    return (hour << 24) | (Bcd(m) << 16) | (Bcd(s) << 8);
}

// The lanes are plain scalar code laid out as two blocks of four lanes, so this reports false
// (returned as a 4-byte BOOL, the marshaller's default for bool).
EXPORT int32_t CALL CheckAVX2()
{
    return 0;
}

// Expands each lane's seed (already stored at its word 0) into the 624-word state.
EXPORT void CALL CsInit(u32* ar)
{
    for (u32 lane = 0; lane < 8; lane++)
    {
        u32 x = Lane(ar, lane, 0);
        for (u32 i = 1; i < MtN; i++)
        {
            x = 1812433253u * (x ^ (x >> 30)) + i;
            Lane(ar, lane, i) = x;
        }
    }
}

// Steps every lane n times from position p (the index of the next word to twist), twisting in
// place like MT19937.Advance; result[lane] gets the tempered last twisted word (with n = 0, the
// word before p, as MT19937.Next(0)).
EXPORT void CALL CsNext(u32* ar, u32* result, u32 p, u32 n)
{
    p %= MtN;
    for (u32 lane = 0; lane < 8; lane++)
    {
        u32 q = p;
        for (u32 k = 0; k < n; k++)
        {
            Lane(ar, lane, q) = Twist(Lane(ar, lane, q), Lane(ar, lane, (q + 1) % MtN), Lane(ar, lane, (q + MtM) % MtN));
            q = (q + 1) % MtN;
        }
        result[lane] = Temper(Lane(ar, lane, (q + MtN - 1) % MtN));
    }
}

// IV search of one threadID (year * 12 + month - 1) for one Timer0/VCount and one key.
// data (22 words, MainForm.GetSearchBaseData): [0..5] MAC bytes, [6..7] hours, [8..9] minutes,
// [10..11] seconds (all inclusive), [12] first day of the first month, [13] last day of the last
// month, [14..15] threadIDs of the first month and one past the last, [16..20] nazo words
// (byte-swapped), [21] VCount << 8.
// dsVer: NdsCode (frame 8 for DS, 6 otherwise). key: already XORed with 0x2FFF.
// ivsList: six (max, min) pairs in draw order. mtStart: MT outputs skipped before the IVs.
// Each hit goes to the 16-word slot result + threadID * 16: [0] state (0 free, 1 hit waiting,
// 2 stop), [1] year + month * 100 + day * 1300, [2] hour + minute * 24 + second * 1440,
// [3] timer0 | key << 16, [4..5] the 64-bit seed (low, high), [6] VCount, [7] 0,
// [10] the six IVs, 5 bits each from bit 0, in draw order; [8..9] count the tried candidates
// (64-bit, added to). rom is not needed (the nazo words and mtStart carry it). eggPattern is not
// used: callers pass 1 only for the hatch category, which MainForm sends to EggSeedSearch instead.
// Returns 0; callers ignore it.
EXPORT u32 CALL SHA1MTSeedSearch(u32 rom, const u32* data, u32 threadID, u32 dsVer, u32 timer0, u32 key,
                                 u32* result, const u32* ivsList, u32 mtStart, u32 eggPattern)
{
    (void)rom;
    (void)eggPattern;
    u32* slot = result + threadID * 16;
    u32* state = slot;

    u32 year = threadID / 12 % 100;
    u32 month = threadID % 12 + 1;
    u32 dayFirst = threadID == data[14] ? data[12] : 1;
    u32 dayLast = threadID == data[15] - 1 ? data[13] : DaysInMonth(year, month);

    // The message as Sha1.CalcArray builds it; words 8 and 9 change in the loops.
    u32 frame = dsVer == 0 ? 8 : 6;
    u32 msg[16];
    for (int i = 0; i < 5; i++) msg[i] = data[16 + i];
    msg[5] = Bswap(timer0) | data[21];
    msg[6] = (data[4] << 8) | data[5];
    msg[7] = Bswap((0x06000000u ^ frame ^ (data[3] << 24)) | (data[2] << 16) | (data[1] << 8) | data[0]);
    msg[10] = 0;
    msg[11] = 0;
    msg[12] = Bswap(key);
    msg[13] = 0x80000000u;
    msg[14] = 0;
    msg[15] = 0x1A0;

    u64 tried = slot[8] | ((u64)slot[9] << 32);
    u32 iv[6];

    for (u32 day = dayFirst; day <= dayLast; day++)
    {
        msg[8] = CalcDateCode(year, month, day);
        for (u32 h = data[6]; h <= data[7]; h++)
        {
            for (u32 s = data[10]; s <= data[11]; s++)
            {
                if (__atomic_load_n(state, __ATOMIC_ACQUIRE) == 2) return 0;
                for (u32 m = data[8]; m <= data[9]; m++)
                {
                    msg[9] = CalcTimeCode(dsVer, h, m, s);
                    u64 seed = CalcSeed(msg);
                    u32 mtSeed = (u32)((seed * 0x5D588B656C078965ull + 0x269EC3ull) >> 32);
                    DrawIvs(mtSeed, mtStart, iv);
                    tried++;

                    bool hit = true;
                    for (int i = 0; i < 6 && hit; i++)
                        hit = iv[i] <= ivsList[i * 2] && iv[i] >= ivsList[i * 2 + 1];
                    if (!hit) continue;

                    // Hand-over: wait until the reader has taken the previous hit.
                    u32 st;
                    while ((st = __atomic_load_n(state, __ATOMIC_ACQUIRE)) == 1) std::this_thread::yield();
                    if (st == 2) return 0;
                    slot[1] = year + month * 100 + day * 1300;
                    slot[2] = h + m * 24 + s * 1440;
                    slot[3] = timer0 | (key << 16);
                    slot[4] = (u32)seed;
                    slot[5] = (u32)(seed >> 32);
                    slot[6] = data[21] >> 8;
                    slot[7] = 0;
                    slot[10] = iv[0] | (iv[1] << 5) | (iv[2] << 10) | (iv[3] << 15) | (iv[4] << 20) | (iv[5] << 25);
                    slot[8] = (u32)tried;
                    slot[9] = (u32)(tried >> 32);
                    // 0 -> 1 publishes the hit; a stop (2) set meanwhile is kept and ends the search.
                    u32 expected = 0;
                    if (!__atomic_compare_exchange_n(state, &expected, 1u, false, __ATOMIC_RELEASE, __ATOMIC_ACQUIRE))
                        return 0;
                }
                slot[8] = (u32)tried;
                slot[9] = (u32)(tried >> 32);
            }
        }
    }
    return 0;
}
