/*
 * Holds one encounter entry: its name, level, pattern enums, gender and two flags. The single
 * constructor assigns every field, so the field initializers are always overwritten.
 */
namespace _5genSearch
{
    public class Symbol
    {
        /// <summary>名前</summary>
        public string Name;
        /// <summary>レベル</summary>
        public int Level;
        public bool ForcedHidden;
        public bool Sv;
        /// <summary>固定シンボルのパターン</summary>
        public StationaryPattern StationaryPattern = StationaryPattern.GOSANKE;
        public GeneratePattern GeneratePattern = GeneratePattern.NormalStationary;
        public Gender Gender = Gender.Genderless;
        /// <summary>
        /// The hidden argument fills ForcedHidden; omitted optional arguments leave both flags
        /// false and the gender Genderless.
        /// </summary>
        public Symbol(StationaryPattern stationaryPattern, string name, int level, GeneratePattern generatePattern, bool hidden = false,bool sv = false, Gender gender = Gender.Genderless)
        {
            StationaryPattern = stationaryPattern;
            Name = name;
            Level = level;
            GeneratePattern = generatePattern;
            ForcedHidden = hidden;
            Sv = sv;
            Gender = gender;
        }
    }
}
