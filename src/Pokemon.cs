/*
 * Answers per-species lookups from two comma-separated text resources. The static constructor
 * splits each resource into lines and maps the first field of each line to its line number, and
 * the getters split the matching line again on demand. Unknown names or malformed lines are caught
 * and turned into default values instead of exceptions. GetStats combines GetBase, a nature
 * multiplier row and individual values into six stats.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static _5genSearch.Properties.Resources;

namespace _5genSearch
{
    public static class Pokemon
    {
        private static readonly string[] _pokeParam;
        private static readonly string[] _itemParam;
        /// <summary>
        /// Maps a name to its line in _pokeParam; a repeated name keeps the later line.
        /// </summary>
        private static readonly Dictionary<string, uint> _index = new Dictionary<string, uint>();
        private static readonly Dictionary<string, uint> _itemIndex = new Dictionary<string, uint>();
        /// <summary>
        /// One row per nature index, with columns in GetBase order and HP always 1. Take the list
        /// attack, defense, speed, special attack, special defense, counting from 0. Row r raises
        /// entry r / 5 of that list by 1.1 and lowers entry r % 5 by 0.9. When both are the same
        /// entry, as in rows 0, 6, 12, 18 and 24, the row is all 1.0; row 13 raises speed and
        /// lowers special attack.
        /// </summary>
        private static readonly double[][] _magnifications = new double[][] {
            new double[] { 1, 1.0, 1.0, 1.0, 1.0, 1.0 },
            new double[] { 1, 1.1, 0.9, 1.0, 1.0, 1.0 },
            new double[] { 1, 1.1, 1.0, 1.0, 1.0, 0.9 },
            new double[] { 1, 1.1, 1.0, 0.9, 1.0, 1.0 },
            new double[] { 1, 1.1, 1.0, 1.0, 0.9, 1.0 },
            new double[] { 1, 0.9, 1.1, 1.0, 1.0, 1.0 },
            new double[] { 1, 1.0, 1.0, 1.0, 1.0, 1.0 },
            new double[] { 1, 1.0, 1.1, 1.0, 1.0, 0.9 },
            new double[] { 1, 1.0, 1.1, 0.9, 1.0, 1.0 },
            new double[] { 1, 1.0, 1.1, 1.0, 0.9, 1.0 },
            new double[] { 1, 0.9, 1.0, 1.0, 1.0, 1.1 },
            new double[] { 1, 1.0, 0.9, 1.0, 1.0, 1.1 },
            new double[] { 1, 1.0, 1.0, 1.0, 1.0, 1.0 },
            new double[] { 1, 1.0, 1.0, 0.9, 1.0, 1.1 },
            new double[] { 1, 1.0, 1.0, 1.0, 0.9, 1.1 },
            new double[] { 1, 0.9, 1.0, 1.1, 1.0, 1.0 },
            new double[] { 1, 1.0, 0.9, 1.1, 1.0, 1.0 },
            new double[] { 1, 1.0, 1.0, 1.1, 1.0, 0.9 },
            new double[] { 1, 1.0, 1.0, 1.0, 1.0, 1.0 },
            new double[] { 1, 1.0, 1.0, 1.1, 0.9, 1.0 },
            new double[] { 1, 0.9, 1.0, 1.0, 1.1, 1.0 },
            new double[] { 1, 1.0, 0.9, 1.0, 1.1, 1.0 },
            new double[] { 1, 1.0, 1.0, 1.0, 1.1, 0.9 },
            new double[] { 1, 1.0, 1.0, 0.9, 1.1, 1.0 },
            new double[] { 1, 1.0, 1.0, 1.0, 1.0, 1.0 }
            };

        static Pokemon()
        {
            // CRLF is normalized to LF before splitting, so either line ending yields the same
            // lines.
            _pokeParam = BW_POKEPARAM.Replace("\r\n", "\n").Split('\n');
            for (uint index = 0; index < _pokeParam.Length; index++)
            {
                _index[_pokeParam[index].Split(',')[0]] = index;
            }
            _itemParam = BW_POKEITEMS.Replace("\r\n", "\n").Split('\n');
            for (uint index = 0; index < _itemParam.Length; index++)
            {
                _itemIndex[_itemParam[index].Split(',')[0]] = index;
            }
        }
        private static string[] GetData(string name)
        {
            // Throws for a name not in _index; every caller catches that and returns its default.
            return _pokeParam[_index[name]].Split(',');
        }

        /// <summary>
        /// 持ち物の有無
        /// </summary>
        public static bool EnabledItems(ROM rom, string name)
        {
            var items = GetItems(rom, name);
            foreach (var item in items)
            {
                // Any of the four slots being non-empty counts as having items.
                if (item != "")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// ポケモンの持ち物
        /// </summary>
        public static string[] GetItems(ROM rom, string name)
        {
            try
            {
                if (_itemIndex.ContainsKey(name))
                {
                    var data = _itemParam[_itemIndex[name]].Split(',');
                    // Fields 1 to 4 hold the items for ROM values before B2JP, and fields 5 to 8
                    // hold them for the rest. A line too short for these fields is caught below.
                    if (rom < ROM.B2JP)
                    {
                        return new string[] { data[1], data[2], data[3], data[4] };
                    }
                    else
                    {
                        return new string[] { data[5], data[6], data[7], data[8] };
                    }
                }
                else
                {
                    return new string[] { "", "", "", "" };
                }
            }
            catch
            {
                return new string[] { "", "", "", "" };
            }
        }

        //ポケモンの性別比
        public static GenderRatio GetGenderRatio(string name)
        {
            try
            {
                var data = GetData(name);

                GenderRatio ret = GenderRatio.Genderless;
                // Field 10 is parsed as a GenderRatio member name.
                Enum.TryParse(data[10], out ret);
                return ret;
            }
            catch
            {
                return GenderRatio.Genderless;
            }
        }

        //ポケモンの種族値
        public static uint[] GetBase(string name)
        {
            try
            {
                var data = GetData(name);

                // Fields 1 to 6 give HP, attack, defense, special attack, special defense and
                // speed, the order GetStats and _magnifications use. Any unparsable field returns
                // six zeros.
                var hp = uint.Parse(data[1]);
                var at = uint.Parse(data[2]);
                var df = uint.Parse(data[3]);
                var sa = uint.Parse(data[4]);
                var sd = uint.Parse(data[5]);
                var sp = uint.Parse(data[6]);
                return new uint[] { hp, at, df, sa, sd, sp };
            }
            catch
            {
                return new uint[6];
            }
        }

        //ポケモンの特性
        public static string[] GetAbility(string name)
        {
            try
            {
                var data = GetData(name);

                return new string[] { data[7], data[8], data[9] };
            }
            catch
            {
                // Returned when the name is unknown or its line lacks fields 7 to 9.
                return new string[] { "ちからのつるぎ", "まもりのかがみ", "プリズムアーマー" };
            }
        }

        public static uint[] GetStats(string name, uint level, Nature nature, uint[] ivs)
        {
            try
            {
                var ret = new uint[6];
                var pokeBase = GetBase(name);
                var natureMag = _magnifications[(int)nature];
                // Integer math. For example, HP IV 31, base 100 and level 50 give (31 + 200) * 50
                // / 100 = 115, then plus 10 plus 50 gives 175.
                ret[0] = (ivs[0] + pokeBase[0] * 2) * level / 100 + 10 + level;
                if (name == "ヌケニン")
                {
                    // This species gets HP 1 whatever the inputs.
                    ret[0] = 1;
                }
                for (int i = 1; i < 6; i++)
                {
                    // The nature multiplier is applied after the +5, and the result is truncated.
                    // IV 31, base 100 and level 50 give 120, which becomes 132 times 1.1 or 108
                    // times 0.9.
                    ret[i] = (uint)(((ivs[i] + pokeBase[i] * 2) * level / 100 + 5) * natureMag[i]);
                }
                return ret;
            }
            catch
            {
                // Reached when ivs has fewer than six entries or nature is outside the 25 rows. An
                // unknown name alone does not land here, because GetBase already returns zeros for
                // it.
                return new uint[6];
            }
        }

        public static string[] GetAllPokeNames()
        {
            var ret = new string[_pokeParam.Length];
            for (int i = 0; i < ret.Length; i++)
            {
                // Keeps resource line order, so position i matches the index stored in _index for
                // that name unless names repeat.
                ret[i] = _pokeParam[i].Split(',')[0];
            }
            return ret;
        }
    }
}
