/*
 * Checks the species and encounter tables. It first looks up stats, gender ratio, abilities and
 * held items for single species, then reads the encounter slots of every ROM and map type. Each
 * slot must have sane levels and a species that has a base-stat row.
 */
using System;
using Xunit;

namespace _5genSearch.Tests
{
    public class DataTests
    {
        [Fact]
        public void StatsFollowTheFormulaFromTheShippedBaseStats()
        {
            // Base 108/130/95/80/85/102, level 50, all IVs 31, +Atk -SpA:
            // HP (31+216)*50/100+10+50 = 183, Atk ((31+260)*50/100+5)*1.1 = 165, SpA 100*0.9 = 90.
            uint[] ivs = { 31, 31, 31, 31, 31, 31 };
            // Def, SpD and Spe get no nature factor: Def is (31+190)*50/100+5, and 11050/100
            // truncates to 110, giving 115.
            Assert.Equal(new uint[] { 183, 165, 115, 90, 105, 122 }, Pokemon.GetStats("ガブリアス", 50, Nature.Adamant, ivs));
            Assert.Equal(GenderRatio.M1F1, Pokemon.GetGenderRatio("ガブリアス"));
            Assert.Equal(new[] { "すながくれ", "すながくれ", "さめはだ" }, Pokemon.GetAbility("ガブリアス"));
            // GetItems gives four entries, compared as they stand; for this species on B2 the
            // first and last are empty.
            Assert.Equal(new[] { "", "ちいさなキノコ", "おおきなキノコ", "" }, Pokemon.GetItems(ROM.B2JP, "タマゲタケ"));
        }

        [Fact]
        public void SlotsOfShippedAreasAreReadAndEverySpeciesHasItsRow()
        {
            Assert.Equal("1番道路", Map.GetMapNames(ROM.B1JP, MapType.KUSA)[0]);
            // A slot is a species with two levels; here both levels are 2.
            Assert.Equal(Tuple.Create("ミネズミ", 2u, 2u), Map.GetSlot(ROM.B1JP, MapType.KUSA, 0, 0));
            // Water rows: surf at field 1, bubbles 16, fishing 31, bubble fishing 46.
            Assert.Equal(Tuple.Create("アズマオウ", 35u, 40u), Map.GetSlot(ROM.W1JP, MapType.AWATURI, 0, 4));

            // Loops over every ROM and map type, so adding an enum member without its table fails
            // here.
            foreach (ROM rom in Enum.GetValues(typeof(ROM)))
            {
                foreach (MapType type in Enum.GetValues(typeof(MapType)))
                {
                    int areas = Map.GetMapNames(rom, type).Length;
                    Assert.True(areas > 0, $"{rom} {type}");
                    // Map types at or after NAMINORI in the enum are read with 5 slots per area,
                    // the rest with 12, so this depends on the enum's order.
                    uint slots = type >= MapType.NAMINORI ? 5u : 12u;
                    for (uint area = 0; area < areas; area++)
                    {
                        for (uint slot = 0; slot < slots; slot++)
                        {
                            var s = Map.GetSlot(rom, type, area, slot);
                            // The first level may not exceed the second, and neither may exceed
                            // 100.
                            Assert.True(s.Item2 <= s.Item3 && s.Item3 <= 100, $"{rom} {type} {area} {slot}");
                            // A slot whose name has no species row fails here, and the message is
                            // the name itself.
                            Assert.True(Pokemon.GetBase(s.Item1)[0] > 0, s.Item1);
                        }
                    }
                }
            }
        }

        [Fact]
        public void DustCloudAndShadowRowsAreCarvedOutOfTheRustlingGrass()
        {
            // Each list is compared whole and in order, so an extra, missing or reordered area
            // fails.
            Assert.Equal(new[] { "電気石の洞穴", "ネジ山" }, Map.GetMapNames(ROM.W2JP, MapType.SUNAKEMURI));
            Assert.Equal(new[] { "ホドモエの跳ね橋", "ワンダーブリッジ" }, Map.GetMapNames(ROM.W2JP, MapType.KAGE));
            Assert.Equal(new[] { "20番道路", "6番道路" }, Map.GetMapNames(ROM.W2JP, MapType.YURERUKUSA));
            Assert.Equal(Tuple.Create("イワーク", 40u, 40u), Map.GetSlot(ROM.B2JP, MapType.SUNAKEMURI, 1, 0));
        }
    }
}
