/*
 * Holds fixed lookup tables of named entries for two groups of ROM values, and a 64-bit linear
 * congruential generator with forward, backward, jump-ahead and step-counting operations. KOTEI
 * fills two lists once in its static constructor and answers each query by choosing a list from
 * the ROM value and filtering it on a StationaryPattern, keeping insertion order. LCG64 keeps one
 * 64-bit seed per instance. Next and Back move it by one step, Next(n) jumps n steps using power
 * tables built by its static constructor, and GetIndex recovers how many forward steps separate
 * two seeds. The two classes share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace _5genSearch
{
    /// <summary>
    /// Only the static constructor writes the two lists, so after it runs both queries read fixed
    /// data and return new arrays.
    /// </summary>
    public static class KOTEI
    {
        /// <summary>
        /// Entries served to ROM values at or below ROM.W1JP; within this list no name repeats.
        /// </summary>
        static List<Symbol> Bw1PokeNames;
        /// <summary>
        /// Entries served to every ROM value above ROM.W1JP; here a name can repeat with a
        /// different level or gender, so names alone do not identify an entry.
        /// </summary>
        static List<Symbol> Bw2PokeNames;
        /// <summary>
        /// Runs once, before the first call to either query; the order of the Add calls below is
        /// the order in which the queries return matching entries.
        /// </summary>
        static KOTEI()
        {
            Bw1PokeNames = new List<Symbol>();
            Bw2PokeNames = new List<Symbol>();
            //三鯨御三家
            Bw1PokeNames.Add(new Symbol(StationaryPattern.GOSANKE, "ツタージャ", 5, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.GOSANKE, "ポカブ", 5, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.GOSANKE, "ミジュマル", 5, GeneratePattern.Gift, false, false, Gender.Genderless));
            //ドリームワールド御三家
            Bw1PokeNames.Add(new Symbol(StationaryPattern.NPCKARAMORAERUPOKEMON, "ヤナップ", 10, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.NPCKARAMORAERUPOKEMON, "バオップ", 10, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.NPCKARAMORAERUPOKEMON, "ヒヤップ", 10, GeneratePattern.Gift, false, false, Gender.Genderless));
            //配布要素
            Bw1PokeNames.Add(new Symbol(StationaryPattern.NPCKARAMORAERUPOKEMON, "ゾロア", 10, GeneratePattern.ForcedGenderGift, false, false, Gender.Male));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.KINSHIDENSETU, "ビクティニ", 15, GeneratePattern.NoShinyStationary, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "ゾロアーク", 25, GeneratePattern.NoShinyStationary, false, false, Gender.Female));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "タマゲタケ", 30, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "モロバレル", 40, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "コバルオン", 42, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "テラキオン", 42, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "ビリジオン", 42, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            // HAIKAI appears only in the first list, so any ROM above ROM.W1JP gets an empty array
            // for this pattern.
            Bw1PokeNames.Add(new Symbol(StationaryPattern.HAIKAI, "ボルトロス", 40, GeneratePattern.Roaming, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.HAIKAI, "トルネロス", 40, GeneratePattern.Roaming, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.KINSHIDENSETU, "レシラム", 50, GeneratePattern.NoShinyStationary, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.KINSHIDENSETU, "ゼクロム", 50, GeneratePattern.NoShinyStationary, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "ムシャーナ", 50, GeneratePattern.NormalStationary, true, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.NPCKARAMORAERUPOKEMON, "コイキング", 5, GeneratePattern.Gift, false, true, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.NPCKARAMORAERUTAMAGO, "メラルバ", 1, GeneratePattern.ReceivedEgg, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "ウルガモス", 70, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "ランドロス", 70, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.KINSHIDENSETU, "キュレム", 75, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            // The nine KASEKI entries differ only in name, and the second list repeats the same
            // nine with the same arguments.
            Bw1PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "オムナイト", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "カブト", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "プテラ", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "リリーラ", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "アノプス", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "ズガイドス", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "タテトプス", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "プロトーガ", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw1PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "アーケン", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            #region BW2配布、野生

            //配布
            //三鯨御三家
            Bw2PokeNames.Add(new Symbol(StationaryPattern.GOSANKE, "ツタージャ", 5, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.GOSANKE, "ポカブ", 5, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.GOSANKE, "ミジュマル", 5, GeneratePattern.Gift, false, false, Gender.Genderless));
            //その他配布
            Bw2PokeNames.Add(new Symbol(StationaryPattern.NPCKARAMORAERUPOKEMON, "コイキング", 5, GeneratePattern.Gift, false, true, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.NPCKARAMORAERUTAMAGO, "ピンプク", 1, GeneratePattern.ReceivedEgg, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.NPCKARAMORAERUPOKEMON, "シキジカ", 30, GeneratePattern.NoShinyGift, true, false, Gender.Genderless));
            //歌舞の洞窟（現状常設状態として出力）
            Bw2PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "ウォーグル", 25, GeneratePattern.NormalStationary, true, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "バルジーナ", 25, GeneratePattern.NormalStationary, true, false, Gender.Genderless));
            //常設
            Bw2PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "イワパレス", 42, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "タマゲタケ", 29, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "モロバレル", 47, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "ウルガモス", 35, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            // Second ウルガモス under the same pattern with another level: a TUUZYOU name query returns
            // this name twice, and only the Symbol query tells the two apart by level.
            Bw2PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "ウルガモス", 65, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            // These two entries share name, pattern and level and differ only in the Gender
            // argument, so the name list shows ブルンゲル twice.
            Bw2PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "ブルンゲル", 40, GeneratePattern.ForcedGenderStationary, true, false, Gender.Male));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "ブルンゲル", 40, GeneratePattern.ForcedGenderStationary, true, false, Gender.Female));
            // Each of these three names appears twice at different levels, giving six ZYUNDENSETU
            // entries before the later ones are added.
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "コバルオン", 45, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "コバルオン", 65, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "テラキオン", 45, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "テラキオン", 65, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "ビリジオン", 46, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "ビリジオン", 65, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KINSHIDENSETU, "ゼクロム", 70, GeneratePattern.NoShinyStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KINSHIDENSETU, "レシラム", 70, GeneratePattern.NoShinyStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KINSHIDENSETU, "キュレム", 70, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.NPCKARAMORAERUPOKEMON, "イーブイ", 5, GeneratePattern.ForcedGenderGift, true, false, Gender.Male));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.NPCKARAMORAERUPOKEMON, "フカマル", 1, GeneratePattern.ShinyLockGift, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.NPCKARAMORAERUPOKEMON, "ミニリュウ", 1, GeneratePattern.ShinyLockGift, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.TUUZYOU, "オノノクス", 60, GeneratePattern.ShinyLockStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "ラティオス", 68, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "ラティアス", 68, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "レジロック", 65, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "レジアイス", 65, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "レジスチル", 65, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "ユクシー", 65, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "アグノム", 65, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "エムリット", 65, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "クレセリア", 68, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "ヒードラン", 68, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.ZYUNDENSETU, "レジギガス", 68, GeneratePattern.NormalStationary, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "オムナイト", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "カブト", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "プテラ", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "リリーラ", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "アノプス", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "ズガイドス", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "タテトプス", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "プロトーガ", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KASEKI, "アーケン", 25, GeneratePattern.Gift, false, false, Gender.Genderless));
            //隠し洞窟の生成IDポケモン
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ノコッチ", 10, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ハーデリア", 10, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "マリル", 10, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "チラーミィ", 20, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "タマゲタケ", 20, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "カイロス", 20, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ヘラクロス", 20, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ハハコモリ", 20, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ミツハニー", 20, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ノコッチ", 25, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ノズパス", 25, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "コロモリ", 25, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "タマゲタケ", 25, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "クマシュン", 30, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ミルホッグ", 30, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ザングース", 30, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ハブネーク", 30, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "バッフロン", 35, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ベトベトン", 35, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ダストダス", 35, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "レパルダス", 35, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "タマザラシ", 35, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "フワンテ", 35, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "スコルピ", 35, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "モンジャラ", 35, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "タマゲタケ", 35, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ロコン", 35, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ドーミラー", 35, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "チルット", 35, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ゴルダック", 35, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "モロバレル", 35, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "コジョフー", 40, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ペリッパー", 40, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "モロバレル", 40, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "メタモン", 45, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "メタング", 45, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ニューラ", 45, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ピッピ", 45, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "グライガー", 50, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ゴルダック", 50, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "アブソル", 50, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ザングース", 50, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ハブネーク", 50, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "グランブル", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ニドラン♂", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ニドラン♀", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ミルホッグ", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ゼブライカ", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ライボルト", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "パチリス", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ハスブレロ", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "コンパン", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ビーダル", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "カイリュー", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ペラップ", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "キングラー", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "サニーゴ", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));

            // The blank line above has no effect; these entries continue the same KAKUSHIANA run
            // in insertion order.
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ニョロゾ", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "タツベイ", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "チャーレム", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "ハリテヤマ", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "スピアー", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "バタフリー", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "モロバレル", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            Bw2PokeNames.Add(new Symbol(StationaryPattern.KAKUSHIANA, "キノガッサ", 55, GeneratePattern.HiddenGrotto, false, false, Gender.Genderless));
            #endregion
        }
        /// <summary>
        /// Returns the Name of every entry whose StationaryPattern matches, in insertion order and
        /// with duplicates kept; a pattern with no entries in the chosen list gives an empty array,
        /// never null. Example: GOSANKE yields ツタージャ, ポカブ, ミジュマル for either ROM group.
        /// </summary>
        public static string[] GetPokeNameList(ROM rom, StationaryPattern stationaryPattern)
        {
            
            // Relies on the ROM enum ordering every first-pair value at or below ROM.W1JP and
            // every sequel value above it. Reordering the enum would send ROMs to the wrong list.
            if (rom <= ROM.W1JP)
            {
                // Where and Select are lazy; ToArray runs them at once and produces a new array on
                // every call, so writes to the returned array cannot reach the list.
                var d = Bw1PokeNames.Where(a => a.StationaryPattern == stationaryPattern).Select(a => a.Name).ToArray();
                return d;
            }
            else
                return Bw2PokeNames.Where(a => a.StationaryPattern == stationaryPattern).Select(a => a.Name).ToArray();
        }
        /// <summary>
        /// Same filter as GetPokeNameList but returns the Symbol entries, which keeps level and
        /// gender for names that repeat; for the same arguments, index i here matches index i of
        /// the name array because both walk one list in one order.
        /// </summary>
        public static Symbol[] GetPokemonList(ROM rom, StationaryPattern stationaryPattern)
        {
            // This split test must stay identical to the one in GetPokeNameList, or the two arrays
            // for the same arguments would come from different lists and stop lining up.
            if (rom <= ROM.W1JP)
                return Bw1PokeNames.Where(a => a.StationaryPattern == stationaryPattern).ToArray();
            else
                return Bw2PokeNames.Where(a => a.StationaryPattern == stationaryPattern).ToArray();
        }
    }
    /// <summary>
    /// Each step computes seed = seed * 6726279311198226789 + 2531011 on ulong, which wraps modulo
    /// 2^64, and hands back the upper 32 bits of the new seed.
    /// </summary>
    public class LCG64
    {
        /// <summary>
        /// _mul[i] is the step multiplier raised to the power 2^i, modulo 2^64, so one multiply
        /// covers 2^i steps.
        /// </summary>
        private static readonly UInt64[] _mul;
        /// <summary>
        /// _add[i] is the constant term of the combined map for 2^i steps, paired with _mul[i] as
        /// seed * _mul[i] + _add[i].
        /// </summary>
        private static readonly UInt64[] _add;
        /// <summary>
        /// The only per-instance state; with no constructor shown it starts at 0 until Seed is set.
        /// </summary>
        private UInt64 _seed;

        /// <summary>
        /// Builds both tables once for all instances; they are read-only afterwards and only read
        /// by Next(ulong).
        /// </summary>
        static LCG64()
        {
            _mul = new ulong[64];
            _add = new ulong[64];
            // Entry 0 is a single step, identical to the constants in Next().
            _mul[0] = 6726279311198226789;
            _add[0] = 2531011;

            // Entry i applies entry i-1 twice: x -> m*x + b done twice gives m*m*x + b*(m + 1),
            // which is what the two lines below compute.
            for (int i = 1; i < 64; ++i)
            {
                _mul[i] = _mul[i - 1] * _mul[i - 1];
                // Example: _add[1] = 2531011 * (1 + 6726279311198226789) modulo 2^64, which equals
                // the seed reached after two Next() calls starting from 0.
                _add[i] = _add[i - 1] * (1 + _mul[i - 1]);
            }
        }

        /// <summary>
        /// Any 64-bit value is accepted; because the multiplier leaves remainder 1 when divided by
        /// 4 and the addend is odd, the generator runs through all 2^64 seeds in one cycle, so
        /// every value is a reachable state.
        /// </summary>
        public UInt64 Seed
        {
            get { return _seed; }
            set { _seed = value; }
        }

        /// <summary>
        /// 逆推移
        /// </summary>
        public UInt64 Back()
        {
            // Inverse step: the multiplier is the inverse of Next's multiplier modulo 2^64 and the
            // addend is minus that inverse times 2531011, so Back right after Next() restores the
            // earlier seed.
            _seed = _seed * 16058971705396723821 + 11176499316418471673;
            // If Next moved seed s0 to s1 and returned s1 >> 32, Back from s1 returns s0 >> 32,
            // the upper half of the state it moved back to.
            return _seed >> 32;
        }

        /// <summary>
        /// 順推移
        /// </summary>
        public UInt64 Next()
        {
            // The multiplication and addition overflow on purpose; ulong arithmetic keeps the low
            // 64 bits, which is the modulus of this generator.
            _seed = _seed * 6726279311198226789 + 2531011;
            return _seed >> 32;
        }

        /// <summary>
        /// Advances n steps with at most 64 multiply-adds and returns the upper 32 bits of the
        /// final seed, the same as the last result of n Next() calls; n = 0 leaves the seed
        /// unchanged and just returns its upper half. Because the cycle covers all 2^64 seeds, n =
        /// ulong.MaxValue lands on the same seed as one Back().
        /// </summary>
        public UInt64 Next(UInt64 n)
        {
            // n is shifted right each pass while i tracks the bit position, so i stays below 64
            // and the loop ends once no set bits remain.
            for (int i = 0; n != 0; n >>= 1, ++i)
            {
                if ((n & 1) != 0)
                {
                    // Each set bit applies its 2^i-step map; powers of one affine map commute, so
                    // the order of bits does not matter. Example: n = 5 (binary 101) applies
                    // _mul[0]/_add[0] for 1 step, then _mul[2]/_add[2] for 4 steps.
                    _seed = _seed * _mul[i] + _add[i];
                }
            }
            // Returns the upper half just as Next() does, so callers see the same kind of value
            // either way.
            return _seed >> 32;
        }


        /// <summary>
        /// Gives the number k, modulo 2^64, such that k Next() calls starting from seed 0 reach
        /// currentSeed; the two public GetIndex overloads both measure from this common origin.
        /// </summary>
        private UInt64 _getIndex(UInt64 currentSeed)
        {
            // The order argument of 64 asks for all 64 bits of the step count to be resolved.
            return CalcIndex(currentSeed, 6726279311198226789, 2531011, 64);
        }

        /// <summary>
        /// 指定した初期Seedが現在のSeedになるまでに消費した乱数の数
        /// </summary>
        /// <param name="initSeed">初期Seed</param>
        /// <param name="currentSeed">現在のSeed</param>
        public UInt64 GetIndex(UInt64 initSeed, UInt64 currentSeed)
        {
            // Subtracting the two positions wraps modulo 2^64, giving the forward distance from
            // initSeed to currentSeed. Example: if currentSeed is three Next() calls after
            // initSeed the result is 3; with the arguments swapped it is 2^64 - 3.
            return _getIndex(currentSeed) - _getIndex(initSeed);
        }

        /// <summary>
        /// 指定した初期Seedが現在のSeedになるまでに消費した乱数の数
        /// </summary>
        /// <param name="initSeed">初期Seed</param>
        public UInt64 GetIndex(UInt64 initSeed)
        {
            // Measures up to this instance's current seed; it only reads _seed and leaves it
            // unchanged.
            return _getIndex(_seed) - _getIndex(initSeed);
        }

        /// <summary>
        /// LCG64の消費数を再帰的に求める。
        /// </summary>
        private UInt64 CalcIndex(UInt64 seed, UInt64 A, UInt64 B, UInt32 order)
        {
            // order counts how many low bits of the step count are still unknown; at 0 the count
            // is taken modulo 1, so 0 is the answer.
            if (order == 0) return 0;

            // Starting from 0 with odd multiplier and odd addend, the seed's parity flips every
            // step, so an even seed sits at an even step 2j. Even-numbered states form a generator
            // with A*A and (A+1)*B whose states are all even; halving gives A*A and (A+1)*B/2,
            // where seed/2 sits at step j, so the answer is 2j. An odd seed is stepped once to an
            // even one, giving 2j - 1. Overflow drops only a top bit that deeper levels no longer
            // need. Example: seed 2531011 (one step from 0) is odd, its next state halved is step
            // 1 of the halved generator, so the result is 2*1 - 1 = 1.
            if ((seed & 1) == 0)
                return CalcIndex(seed / 2, A * A, (A + 1) * B / 2, order - 1) * 2;
            else
                return CalcIndex((A * seed + B) / 2, A * A, (A + 1) * B / 2, order - 1) * 2 - 1;
        }

    }


}
