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
}
