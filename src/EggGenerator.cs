/*
 * Reproduces egg generation from random seeds for two game generations, filling a GenerateResult
 * with species label, nature, ability, IVs, PID and shiny tier. SetVersion and SetParent load the
 * trainer IDs, ROM and parent data that the generators read, and SetSeed primes the shared 64-bit
 * LCG. Generate draws from that LCG and, depending on B2W2, either seeds a Mersenne Twister whose
 * copied state feeds BW2Gen, or computes MT-based IVs and advances the LCG before BW1Gen.
 * BW2PidGen derives the later-generation PID separately. SetParent must run first, since its
 * stored IV arrays are read whenever a slot is inherited.
 */
namespace _5genSearch;

public class EggGenerator
{
    /// <summary>
    /// Values are cast straight from the uint given to SetParent, so declaration order fixes which
    /// number selects which parent setup.
    /// </summary>
    private enum OyaType
    {
        METAMON,
        TOKUSEIMUSHI,
        MESUTOKUSEI1,
        MESUTOKUSEI2,
        MESUYUME
    }

    private ROM rom;

    private CountryCode lang;

    private NdsCode nds;

    private uint tid;

    private uint sid;

    private uint initSeed;

    private uint offset;

    private bool masuda;

    private bool shinyCharm;

    private bool kawarazu;

    private uint nidobaru;

    private OyaType oyaType;

    private uint[] oyaMIvs;

    private uint[] oyaFIvs;

    private uint yyMin;

    private uint yyMax;

    private uint mmMin;

    private uint mmMax;

    private uint ddMin;

    private uint ddMax;

    private uint hMin;

    private uint hMax;

    private uint mMin;

    private uint mMax;

    private uint sMin;

    private uint sMax;

    /// <summary>
    /// SetSeed sets it, Generate draws from it and BW1Gen reseeds it, so each call continues from
    /// where the last one left it.
    /// </summary>
    private LCG64 baseLcg = new LCG64();

    private LCG64 calcLcg = new LCG64();

    /// <summary>
    /// Reinitialized by Generate on every call; bw2MT receives a copy so BW2Gen can advance it
    /// without moving the caller's generator.
    /// </summary>
    private MT19937 baseMT = new MT19937(0u);

    private MT19937 bw2MT = new MT19937(0u);

    private GenderRatio genderRatio = GenderRatio.Genderless;

    /// <summary>
    /// False for the ROM zero value and W1JP, true otherwise; this alone picks Generate's path.
    /// </summary>
    public bool B2W2
    {
        get
        {
            if (rom != 0)
            {
                return rom != ROM.W1JP;
            }
            return false;
        }
    }

    public EggGenerator()
    {
    }

    /// <summary>
    /// Clones both IV arrays so later edits to the caller's arrays don't alter results; shinyCharm
    /// set here is overwritten by a later SetVersion call, whose default is false.
    /// </summary>
    public void SetParent(uint[] ivs1, uint[] ivs2, uint oyaType, uint nidobaru, GenderRatio genderRatio, bool kawarazu, bool masuda, bool shinyCharm)
    {
        this.oyaType = (OyaType)oyaType;
        oyaMIvs = (uint[])ivs1.Clone();
        oyaFIvs = (uint[])ivs2.Clone();
        this.genderRatio = genderRatio;
        this.nidobaru = nidobaru;
        this.kawarazu = kawarazu;
        this.masuda = masuda;
        this.shinyCharm = shinyCharm;
    }

    public void SetVersion(ROM rom, CountryCode lang, NdsCode nds, uint tid, uint sid, bool shinyCharm = false)
    {
        this.rom = rom;
        this.lang = lang;
        this.nds = nds;
        this.tid = tid;
        this.sid = sid;
        this.shinyCharm = shinyCharm;
    }

    /// <summary>
    /// Advances a copy of the seed one step via Util.Next, leaving baseLcg untouched.
    /// </summary>
    public ulong EggSeedNext(ulong seed)
    {
        Util.Next(ref seed);
        return seed;
    }

    /// <summary>
    /// Gives 0, 1 or 2 for the three female-ability setups and 99999 for any other, such as
    /// METAMON.
    /// </summary>
    public uint GetFemaleAbility()
    {
        if (oyaType == OyaType.MESUTOKUSEI1)
        {
            return 0u;
        }
        if (oyaType == OyaType.MESUTOKUSEI2)
        {
            return 1u;
        }
        if (oyaType == OyaType.MESUYUME)
        {
            return 2u;
        }
        return 99999u;
    }

    /// <summary>
    /// Every setup outside the three female types falls through to a fourth label.
    /// </summary>
    public string GetFemaleAbilityString()
    {
        if (oyaType == OyaType.MESUTOKUSEI1)
        {
            return "ちからのつるぎ";
        }
        if (oyaType == OyaType.MESUTOKUSEI2)
        {
            return "まもりのかがみ";
        }
        if (oyaType == OyaType.MESUYUME)
        {
            return "プリズムアーマー";
        }
        return "ファントムガード";
    }

    public uint GetTSV()
    {
        return tid ^ sid;
    }

    public void SetSeed(ulong seed)
    {
        baseLcg.Seed = seed;
    }

    /// <summary>
    /// Walks the LCG from the seed in a fixed draw order: skip, optional species bit, nature,
    /// optional synchronize, hidden-ability roll, optional METAMON draw, inheritance pairs, then
    /// PID; adding or removing any draw shifts every later result.
    /// </summary>
    public GenerateResult BW1Gen(ulong seed, GenerateResult? gen = null, bool IvsSeted = false)
    {
        if (gen == null)
        {
            gen = new GenerateResult();
        }
        gen.Enabled = true;
        baseLcg.Seed = seed;
        gen.seed = seed;
        if (masuda)
        {
            baseLcg.Next(1uL);
        }
        else
        {
            baseLcg.Next(2uL);
        }
        // A species draw is consumed only when nidobaru is nonzero; its top bit picks the label,
        // and nidobaru 1 or 2 decides which bit value means female, while any other nonzero value
        // always yields the male label.
        if (nidobaru != 0)
        {
            uint speciesBit = (uint)(baseLcg.Next() >> 31);
            if ((speciesBit == 0 && nidobaru == 1) || (speciesBit == 1 && nidobaru == 2))
            {
                gen.Name = "ニドラン♀";
            }
            else
            {
                gen.Name = "ニドラン♂";
            }
        }
        else if (genderRatio == GenderRatio.M1F1)
        {
            gen.Name = "ガブリアス";
        }
        else if (genderRatio == GenderRatio.M3F1)
        {
            gen.Name = "ローブシン";
        }
        else if (genderRatio == GenderRatio.M7F1)
        {
            gen.Name = "リザードン";
        }
        else if (genderRatio == GenderRatio.M1F3)
        {
            gen.Name = "キュウコン";
        }
        else
        {
            gen.Name = "カイオーガ";
        }
        // Scales the draw onto 0–24; a draw of 0x80000000 gives 0x80000000 * 25 >> 32 = 12.
        gen.Nature = (Nature)(int)(baseLcg.Next() * 25 >> 32);
        if (kawarazu)
        {
            gen.Synchronize = baseLcg.Next() >> 31 == 1;
        }
        // Maps the draw onto 0–4 and passes on 2, 3 or 4; it only matters for a MESUYUME parent.
        bool hiddenAbilityAllowed = baseLcg.Next() * 5 >> 32 >= 2;
        if (oyaType == OyaType.METAMON)
        {
            baseLcg.Next();
        }
        int inheritedCount = 0;
        int inheritedSlots = 0;
        int secondParentSlots = 0;
        // Each pass spends a slot draw (0–5, as a bit) and a parent bit even when the slot is
        // taken, ending after three distinct slots. Example: slot 2 with parent bit 1 sets bit 4
        // in both masks, so B later comes from oyaFIvs[2].
        while (inheritedCount < 3)
        {
            int slotBit = 1 << (int)(baseLcg.Next() * 6 >> 32);
            int parentPick = (int)(baseLcg.Next() >> 31);
            if ((slotBit & inheritedSlots) == 0)
            {
                inheritedSlots |= slotBit;
                secondParentSlots |= slotBit * parentPick;
                inheritedCount++;
            }
        }
        uint tsv = tid ^ sid;
        // With masuda, up to six PIDs are drawn and the first within 7 of the TSV is kept; if none
        // qualifies, the sixth stays.
        if (masuda)
        {
            for (int i = 0; i < 6; i++)
            {
                gen.PID = (uint)(baseLcg.Next() * uint.MaxValue >> 32);
                uint rollShinyValue = (gen.PID ^ (gen.PID >> 16)) & 0xFFFF;
                if ((tsv ^ rollShinyValue) <= 7)
                {
                    break;
                }
            }
        }
        else
        {
            gen.PID = (uint)(baseLcg.Next() * uint.MaxValue >> 32);
        }
        // Tier 2 when the shiny value equals the TSV, 1 when they differ only in the low three
        // bits, else 0; TSV 0x1234 against 0x1236 XORs to 2, giving 1.
        uint pidShinyValue = ((gen.PID & 0xFFFF) ^ (gen.PID >> 16)) & 0xFFFFu;
        if ((tsv ^ pidShinyValue) == 0)
        {
            gen.Shiny = 2u;
        }
        else if ((tsv ^ pidShinyValue) < 8)
        {
            gen.Shiny = 1u;
        }
        else
        {
            gen.Shiny = 0u;
        }
        // Bit 16 of the PID picks between the two regular abilities unless the hidden roll passed
        // with a MESUYUME parent.
        uint abilityBit = (gen.PID >> 16) & 1u;
        if (hiddenAbilityAllowed && oyaType == OyaType.MESUYUME)
        {
            gen.Ability = "プリズムアーマー";
        }
        else if (abilityBit == 0)
        {
            gen.Ability = "ちからのつるぎ";
        }
        else
        {
            gen.Ability = "まもりのかがみ";
        }
        // Without precomputed IVs all six start at 32, outside the 0–31 range, so only inherited
        // stats carry real values.
        if (!IvsSeted)
        {
            gen.H = 32u;
            gen.A = 32u;
            gen.B = 32u;
            gen.C = 32u;
            gen.D = 32u;
            gen.S = 32u;
        }
        // A set bit in secondParentSlots takes the value from oyaFIvs, a clear one from oyaMIvs.
        if ((inheritedSlots & 1) != 0)
        {
            if ((secondParentSlots & 1) != 0)
            {
                gen.H = oyaFIvs[0];
            }
            else
            {
                gen.H = oyaMIvs[0];
            }
        }
        if ((inheritedSlots & 2) != 0)
        {
            if ((secondParentSlots & 2) != 0)
            {
                gen.A = oyaFIvs[1];
            }
            else
            {
                gen.A = oyaMIvs[1];
            }
        }
        if ((inheritedSlots & 4) != 0)
        {
            if ((secondParentSlots & 4) != 0)
            {
                gen.B = oyaFIvs[2];
            }
            else
            {
                gen.B = oyaMIvs[2];
            }
        }
        if ((inheritedSlots & 8) != 0)
        {
            if ((secondParentSlots & 8) != 0)
            {
                gen.C = oyaFIvs[3];
            }
            else
            {
                gen.C = oyaMIvs[3];
            }
        }
        if ((inheritedSlots & 0x10) != 0)
        {
            if ((secondParentSlots & 0x10) != 0)
            {
                gen.D = oyaFIvs[4];
            }
            else
            {
                gen.D = oyaMIvs[4];
            }
        }
        if ((inheritedSlots & 0x20) != 0)
        {
            if ((secondParentSlots & 0x20) != 0)
            {
                gen.S = oyaFIvs[5];
            }
            else
            {
                gen.S = oyaMIvs[5];
            }
        }
        return gen;
    }

    /// <summary>
    /// Copies the caller's MT into bw2MT, joins two MT outputs into a 64-bit seed (first as high
    /// half), then walks Util.Next through species, nature, ability, inheritance and random IVs;
    /// the PID comes from BW2PidGen instead.
    /// </summary>
    public GenerateResult BW2Gen(MT19937 mt, GenerateResult? gen = null)
    {
        mt.CopyDest(bw2MT);
        if (gen == null)
        {
            gen = new GenerateResult();
        }
        gen.Enabled = true;
        uint seedHigh = bw2MT.Next(1u);
        uint seedLow = bw2MT.Next(1u);
        ulong seed = ((ulong)seedHigh << 32) + seedLow;
        gen.seed = seed;
        if (nidobaru != 0)
        {
            uint speciesBit = (uint)(Util.Next(ref seed) >> 31);
            if ((speciesBit == 0 && nidobaru == 1) || (speciesBit == 1 && nidobaru == 2))
            {
                gen.Name = "ニドラン♀";
            }
            else
            {
                gen.Name = "ニドラン♂";
            }
        }
        else if (genderRatio == GenderRatio.M1F1)
        {
            gen.Name = "ガブリアス";
        }
        else if (genderRatio == GenderRatio.M3F1)
        {
            gen.Name = "ローブシン";
        }
        else if (genderRatio == GenderRatio.M7F1)
        {
            gen.Name = "リザードン";
        }
        else if (genderRatio == GenderRatio.M1F3)
        {
            gen.Name = "キュウコン";
        }
        else
        {
            gen.Name = "カイオーガ";
        }
        gen.Nature = (Nature)(int)(Util.Next(ref seed) * 25 >> 32);
        if (kawarazu)
        {
            // Set without consuming a draw, unlike BW1Gen.
            gen.Synchronize = true;
        }
        // The 0–99 roll sets the index: MESUTOKUSEI1 gets 1 from 80 up, MESUTOKUSEI2 1 from 20 up,
        // MESUYUME 2 from 40 and 1 for 20–39; METAMON spends one more draw whose top bit is the
        // index, other setups get 3.
        uint abilityRoll = (uint)(Util.Next(ref seed) * 100 >> 32);
        uint abilityIndex = 0u;
        if (oyaType == OyaType.METAMON)
        {
            abilityIndex = (uint)(Util.Next(ref seed) >> 31);
        }
        else if (oyaType == OyaType.MESUTOKUSEI1)
        {
            if (abilityRoll >= 80)
            {
                abilityIndex = 1u;
            }
        }
        else if (oyaType == OyaType.MESUTOKUSEI2)
        {
            if (abilityRoll >= 20)
            {
                abilityIndex = 1u;
            }
        }
        else if (oyaType == OyaType.MESUYUME)
        {
            if (abilityRoll >= 40)
            {
                abilityIndex = 2u;
            }
            else if (abilityRoll >= 20)
            {
                abilityIndex = 1u;
            }
        }
        else
        {
            abilityIndex = 3u;
        }
        if (abilityIndex == 2)
        {
            gen.Ability = "プリズムアーマー";
        }
        else if (abilityIndex < 2)
        {
            if (abilityIndex == 0)
            {
                gen.Ability = "ちからのつるぎ";
            }
            else
            {
                gen.Ability = "まもりのかがみ";
            }
        }
        else
        {
            gen.Ability = "メタルプロテクト";
        }
        int inheritedCount = 0;
        int inheritedSlots = 0;
        int secondParentSlots = 0;
        while (inheritedCount < 3)
        {
            int slotBit = 1 << (int)(Util.Next(ref seed) * 6 >> 32);
            int parentPick = (int)(Util.Next(ref seed) >> 31);
            if ((slotBit & inheritedSlots) == 0)
            {
                inheritedSlots |= slotBit;
                secondParentSlots |= slotBit * parentPick;
                inheritedCount++;
            }
        }
        // Random IVs are drawn only for non-inherited stats, in H, A, B, C, D, S order, each the
        // draw shifted right by 27; inherited stats consume no draw.
        if ((inheritedSlots & 1) == 0)
        {
            gen.H = (uint)(Util.Next(ref seed) >> 27);
        }
        if ((inheritedSlots & 2) == 0)
        {
            gen.A = (uint)(Util.Next(ref seed) >> 27);
        }
        if ((inheritedSlots & 4) == 0)
        {
            gen.B = (uint)(Util.Next(ref seed) >> 27);
        }
        if ((inheritedSlots & 8) == 0)
        {
            gen.C = (uint)(Util.Next(ref seed) >> 27);
        }
        if ((inheritedSlots & 0x10) == 0)
        {
            gen.D = (uint)(Util.Next(ref seed) >> 27);
        }
        if ((inheritedSlots & 0x20) == 0)
        {
            gen.S = (uint)(Util.Next(ref seed) >> 27);
        }
        // Parent values go into exactly the slots skipped above, so nothing drawn is replaced.
        if ((inheritedSlots & 1) != 0)
        {
            if ((secondParentSlots & 1) != 0)
            {
                gen.H = oyaFIvs[0];
            }
            else
            {
                gen.H = oyaMIvs[0];
            }
        }
        if ((inheritedSlots & 2) != 0)
        {
            if ((secondParentSlots & 2) != 0)
            {
                gen.A = oyaFIvs[1];
            }
            else
            {
                gen.A = oyaMIvs[1];
            }
        }
        if ((inheritedSlots & 4) != 0)
        {
            if ((secondParentSlots & 4) != 0)
            {
                gen.B = oyaFIvs[2];
            }
            else
            {
                gen.B = oyaMIvs[2];
            }
        }
        if ((inheritedSlots & 8) != 0)
        {
            if ((secondParentSlots & 8) != 0)
            {
                gen.C = oyaFIvs[3];
            }
            else
            {
                gen.C = oyaMIvs[3];
            }
        }
        if ((inheritedSlots & 0x10) != 0)
        {
            if ((secondParentSlots & 0x10) != 0)
            {
                gen.D = oyaFIvs[4];
            }
            else
            {
                gen.D = oyaMIvs[4];
            }
        }
        if ((inheritedSlots & 0x20) != 0)
        {
            if ((secondParentSlots & 0x20) != 0)
            {
                gen.S = oyaFIvs[5];
            }
            else
            {
                gen.S = oyaMIvs[5];
            }
        }
        return gen;
    }

    /// <summary>
    /// Skips one draw with masuda or two otherwise, then allows 1 roll, plus 5 for masuda and 2 for
    /// the shiny charm (8 with both), stopping at the first PID within 7 of the TSV.
    /// </summary>
    public uint BW2PidGen(ulong seed, uint abilityID)
    {
        if (masuda)
        {
            Util.Next(ref seed, 1L);
        }
        else
        {
            Util.Next(ref seed, 2L);
        }
        int rollCount = 1;
        if (masuda)
        {
            rollCount += 5;
        }
        if (shinyCharm)
        {
            rollCount += 2;
        }
        uint result = 0u;
        uint tsv = tid ^ sid;
        for (int i = 0; i < rollCount; i++)
        {
            result = (uint)Util.Next(ref seed);
            uint shinyValue = (result ^ (result >> 16)) & 0xFFFFu;
            // For ability 0 or 1, bit 16 is flipped to match; the shiny value was taken before,
            // but the flip only toggles its lowest bit, so the within-7 test gives the same
            // answer.
            if (abilityID <= 1 && abilityID != ((result >> 16) & 1))
            {
                result ^= 65536u;
            }
            if ((tsv ^ shinyValue) <= 7)
            {
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Takes one LCG draw per call; for B2W2 it seeds baseMT, skips 2 plus n outputs and hands it
    /// to BW2Gen, otherwise it drives MT IVs, advances the LCG and runs BW1Gen.
    /// </summary>
    public GenerateResult Generate(uint n, GenerateResult? gen = null, bool genIv = true)
    {
        if (gen == null)
        {
            gen = new GenerateResult();
        }
        gen.Enabled = true;
        if (B2W2)
        {
            uint seed = (uint)baseLcg.Next();
            baseMT.Init(seed);
            baseMT.Next(2u);
            baseMT.Next(n);
            return BW2Gen(baseMT, gen);
        }
        uint mtSeed = (uint)baseLcg.Next();
        // CalcOffset reads the seed after the first draw, so this step must follow it; then n more
        // draws are skipped.
        baseLcg.Next(CalcOffset.Calc(baseLcg.Seed, false, true, true, false));
        baseLcg.Next(n);
        if (genIv)
        {
            // IVs use MT outputs after skipping seven, top five bits each; with genIv false the MT
            // is untouched and BW1Gen fills in 32s.
            baseMT.Init(mtSeed);
            baseMT.Next(7u);
            gen.H = baseMT.Next(1u) >> 27;
            gen.A = baseMT.Next(1u) >> 27;
            gen.B = baseMT.Next(1u) >> 27;
            gen.C = baseMT.Next(1u) >> 27;
            gen.D = baseMT.Next(1u) >> 27;
            gen.S = baseMT.Next(1u) >> 27;
        }
        // BW1Gen reseeds baseLcg with the seed it already holds, so the chain continues unbroken
        // into the next call.
        return BW1Gen(baseLcg.Seed, gen, genIv);
    }
}
