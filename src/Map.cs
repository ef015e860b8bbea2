/*
 * Loads per-ROM parameter tables from text resources once, in the static constructor, and answers
 * lookups by map type and row. Each table is indexed by ROM number 0..3 and holds comma-separated
 * rows. Field 0 of each row is the map name, and the later fields hold slot data. The SUNAKEMURI
 * and KAGE tables are not read from resources. They are carved out of the YURERUKUSA rows by the
 * value in each row's field 1. GetSlot reads one slot out of a row, and GetMapNames returns field
 * 0 of every row.
 */
using System;
using System.Linq;
using _5genSearch.Properties;

namespace _5genSearch
{
    public static class Map
    {
        /// <summary>
        /// Indexed by (int)ROM; each entry holds the resource's non-empty lines.
        /// </summary>
        private static readonly string[][] _kusaParam;

        private static readonly string[][] _koikusaParam;

        /// <summary>
        /// After the static constructor this keeps only the rows not moved into _sunakemuriParam or
        /// _kageParam.
        /// </summary>
        private static readonly string[][] _yurerukusaParam;

        /// <summary>
        /// Filled from _yurerukusaParam rows whose field 1 is one of the names in sunakemuriPoke.
        /// </summary>
        private static readonly string[][] _sunakemuriParam;

        private static readonly string[][] _kageParam;

        private static readonly string[][] _naminoriParam;

        static Map()
        {
            _kusaParam = new string[4][];
            _koikusaParam = new string[4][];
            _yurerukusaParam = new string[4][];
            _sunakemuriParam = new string[4][];
            _kageParam = new string[4][];
            _naminoriParam = new string[4][];
            // CRLF is folded to LF first, so splitting on '\n' leaves no '\r' at the end of a
            // row's last field.
            _kusaParam[0] = Resources.B1_KUSA.Replace("\r\n", "\n").Split('\n');
            _kusaParam[1] = Resources.W1_KUSA.Replace("\r\n", "\n").Split('\n');
            _kusaParam[2] = Resources.B2_KUSA.Replace("\r\n", "\n").Split('\n');
            _kusaParam[3] = Resources.W2_KUSA.Replace("\r\n", "\n").Split('\n');
            _koikusaParam[0] = Resources.B1_KOIKUSA.Replace("\r\n", "\n").Split('\n');
            _koikusaParam[1] = Resources.W1_KOIKUSA.Replace("\r\n", "\n").Split('\n');
            _koikusaParam[2] = Resources.B2_KOIKUSA.Replace("\r\n", "\n").Split('\n');
            _koikusaParam[3] = Resources.W2_KOIKUSA.Replace("\r\n", "\n").Split('\n');
            _yurerukusaParam[0] = Resources.B1_YURERUKUSA.Replace("\r\n", "\n").Split('\n');
            _yurerukusaParam[1] = Resources.W1_YURERUKUSA.Replace("\r\n", "\n").Split('\n');
            _yurerukusaParam[2] = Resources.B2_YURERUKUSA.Replace("\r\n", "\n").Split('\n');
            _yurerukusaParam[3] = Resources.W2_YURERUKUSA.Replace("\r\n", "\n").Split('\n');
            _naminoriParam[0] = Resources.B1_NAMINORI.Replace("\r\n", "\n").Split('\n');
            _naminoriParam[1] = Resources.W1_NAMINORI.Replace("\r\n", "\n").Split('\n');
            _naminoriParam[2] = Resources.B2_NAMINORI.Replace("\r\n", "\n").Split('\n');
            _naminoriParam[3] = Resources.W2_NAMINORI.Replace("\r\n", "\n").Split('\n');
            for (int romIndex = 0; romIndex < 4; romIndex++)
            {
                // Blank lines, including the one after a final newline, are dropped so row indexes
                // match the names GetMapNames returns.
                _kusaParam[romIndex] = _kusaParam[romIndex].Where((string a) => a != "").ToArray();
                _koikusaParam[romIndex] = _koikusaParam[romIndex].Where((string a) => a != "").ToArray();
                _yurerukusaParam[romIndex] = _yurerukusaParam[romIndex].Where((string a) => a != "").ToArray();
                _naminoriParam[romIndex] = _naminoriParam[romIndex].Where((string a) => a != "").ToArray();
            }
            string[] sunakemuriPoke = new string[4] { "モグリュー", "ドリュウズ", "イワーク", "ハガネール" };
            string[] kagePoke = new string[2] { "コアルヒー", "スワンナ" };
            for (int romIndex = 0; romIndex < 4; romIndex++)
            {
                // Both subsets must be taken before _yurerukusaParam is reassigned below, since
                // they come from its unfiltered rows; a row matching neither list stays in
                // YURERUKUSA.
                _sunakemuriParam[romIndex] = _yurerukusaParam[romIndex].Where((string a) => sunakemuriPoke.Contains(a.Split(',')[1])).ToArray();
                _kageParam[romIndex] = _yurerukusaParam[romIndex].Where((string a) => kagePoke.Contains(a.Split(',')[1])).ToArray();
                _yurerukusaParam[romIndex] = _yurerukusaParam[romIndex].Where((string a) => !(sunakemuriPoke.Contains(a.Split(',')[1]) | kagePoke.Contains(a.Split(',')[1]))).ToArray();
            }
        }

        /// <summary>
        /// index is the row number in the chosen table and slot the entry within that row; neither
        /// is checked, so out-of-range values throw IndexOutOfRangeException and a non-numeric
        /// field makes uint.Parse throw.
        /// </summary>
        public static Tuple<string, uint, uint> GetSlot(ROM rom, MapType mapType, uint index, uint slot)
        {
            int romIndex = (int)rom;
            // KUSA, KOIKUSA, YURERUKUSA, SUNAKEMURI and KAGE each have their own table; every
            // other map type, including AWA, TURI and AWATURI, reads the NAMINORI table and
            // differs only by blockStart below.
            string[] table = ((mapType != MapType.KUSA) ? ((mapType != MapType.KOIKUSA) ? ((mapType != MapType.YURERUKUSA) ? ((mapType != MapType.SUNAKEMURI) ? ((mapType != MapType.KAGE) ? ((mapType != MapType.NAMINORI) ? ((mapType != MapType.AWA) ? ((mapType != MapType.TURI) ? _naminoriParam[romIndex] : _naminoriParam[romIndex]) : _naminoriParam[romIndex]) : _naminoriParam[romIndex]) : _kageParam[romIndex]) : _sunakemuriParam[romIndex]) : _yurerukusaParam[romIndex]) : _koikusaParam[romIndex]) : _kusaParam[romIndex]);
            string[] fields = table[index].Split(',');
            // Field 0 is the map name, so slot data starts at field 1; the groups for AWA, TURI
            // and AWATURI begin at 16, 31 and 46, which are 15 fields apart.
            int blockStart = 1;
            uint slotOffset = 2 * slot;
            if (mapType == MapType.AWA)
            {
                blockStart = 16;
            }
            if (mapType == MapType.TURI)
            {
                blockStart = 31;
            }
            if (mapType == MapType.AWATURI)
            {
                blockStart = 46;
            }
            // These types use three fields per slot, a name and two numbers; e.g. TURI slot 2
            // reads fields 31 + 6 = 37, 38 and 39.
            if (mapType == MapType.AWA || mapType == MapType.AWATURI || mapType == MapType.TURI || mapType == MapType.NAMINORI)
            {
                slotOffset = 3 * slot;
                return new Tuple<string, uint, uint>(fields[blockStart + slotOffset], uint.Parse(fields[blockStart + slotOffset + 1]), uint.Parse(fields[blockStart + slotOffset + 2]));
            }
            // Other types use two fields per slot, a name and one number, so slot 3 reads fields 7
            // and 8; both numeric items of the tuple come from that one field.
            return new Tuple<string, uint, uint>(fields[blockStart + slotOffset], uint.Parse(fields[blockStart + slotOffset + 1]), uint.Parse(fields[blockStart + slotOffset + 1]));
        }

        /// <summary>
        /// ROM values 0 and 1 both read table 0 and all others read table 2; map types other than
        /// the first five fall back to the NAMINORI table.
        /// </summary>
        public static string[] GetMapNames(ROM rom, MapType mapType)
        {
            if ((int)rom < 2)
            {
                if (mapType == MapType.KUSA)
                {
                    return _kusaParam[0].Select((string a) => a.Split(',')[0]).ToArray();
                }
                if (mapType == MapType.KOIKUSA)
                {
                    return _koikusaParam[0].Select((string a) => a.Split(',')[0]).ToArray();
                }
                if (mapType == MapType.YURERUKUSA)
                {
                    return _yurerukusaParam[0].Select((string a) => a.Split(',')[0]).ToArray();
                }
                if (mapType == MapType.SUNAKEMURI)
                {
                    return _sunakemuriParam[0].Select((string a) => a.Split(',')[0]).ToArray();
                }
                if (mapType == MapType.KAGE)
                {
                    return _kageParam[0].Select((string a) => a.Split(',')[0]).ToArray();
                }
                return _naminoriParam[0].Select((string a) => a.Split(',')[0]).ToArray();
            }
            if (mapType == MapType.KUSA)
            {
                return _kusaParam[2].Select((string a) => a.Split(',')[0]).ToArray();
            }
            if (mapType == MapType.KOIKUSA)
            {
                return _koikusaParam[2].Select((string a) => a.Split(',')[0]).ToArray();
            }
            if (mapType == MapType.YURERUKUSA)
            {
                return _yurerukusaParam[2].Select((string a) => a.Split(',')[0]).ToArray();
            }
            if (mapType == MapType.SUNAKEMURI)
            {
                return _sunakemuriParam[2].Select((string a) => a.Split(',')[0]).ToArray();
            }
            if (mapType == MapType.KAGE)
            {
                return _kageParam[2].Select((string a) => a.Split(',')[0]).ToArray();
            }
            return _naminoriParam[2].Select((string a) => a.Split(',')[0]).ToArray();
        }
    }
}
