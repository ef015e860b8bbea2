namespace _5genSearch {
    public enum NdsCode
    {
        NDS,
        NDSLite,
        NDSi,
        N3DS,
    }

    /// <summary>
    /// Declaration order fixes each edition's integer value.
    /// </summary>
    public enum ROM
    {
        B1JP,
        W1JP,
        B2JP,
        W2JP,
    }

    /// <summary>
    /// Members take implicit values from declaration order, so inserting or reordering shifts the
    /// integer of every later pattern.
    /// </summary>
    public enum StationaryPattern
    {
        ZYUNDENSETU,
        KINSHIDENSETU,
        GOSANKE,                // 御三家
        KASEKI,                 // 化石ポケ
        TUUZYOU,                // 通常の配置
        NPCKARAMORAERUPOKEMON,  // npcからもらえるポケ
        NPCKARAMORAERUTAMAGO,   // npcからもらえる卵
        HAIKAI,
        HAIRINKU,
        KAKUSHIANA,             // 隠し穴
    }

    /// <summary>
    /// ROM language, in the order of the ROM-profile language box (its index is cast to this).
    /// </summary>
    public enum CountryCode
    {
        JP,
        US,
        FR,
        IT,
        DE,
        ES,
        KR,
    }

    /// <summary>
    /// The 25 natures in game order; other means no filter.
    /// </summary>
    public enum Nature
    {
        Hardy, Lonely, Brave, Adamant, Naughty,
        Bold, Docile, Relaxed, Impish, Lax,
        Timid, Hasty, Serious, Jolly, Naive,
        Modest, Mild, Quiet, Bashful, Rash,
        Calm, Gentle, Sassy, Careful, Quirky,
        other,
    }

    public enum Gender
    {
        Male,
        Female,
        Genderless,
    }

    /// <summary>
    /// Each value is the PID low-byte threshold below which the individual is female.
    /// </summary>
    public enum GenderRatio
    {
        MaleOnly = 0,
        M7F1 = 31,
        M3F1 = 63,
        M1F1 = 127,
        M1F3 = 191,
        FemaleOnly = 254,
        Genderless = 255,
    }

    public enum GeneratePattern
    {
        Grass,
        ShakeGrass,
        Surf,
        Fishing,
        Bubble,
        BubbleFishing,
        Mass,
        DustCloud,
        FlyingShadow,
        NormalStationary,
        ForcedGenderStationary,
        NoShinyStationary,
        ShinyLockStationary,
        HiddenGrotto,
        ReceivedEgg,
        Roaming,
        Gift,
        ForcedGenderGift,
        NoShinyGift,
        ShinyLockGift,
        Egg,
        NormalAR,
        TherianAR,
    }

    public enum MapType
    {
        KUSA,
        KOIKUSA,
        YURERUKUSA,
        SUNAKEMURI,
        KAGE,
        NAMINORI,
        AWA,
        TURI,
        AWATURI,
    }
}
