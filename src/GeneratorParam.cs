/*
 * A plain container for one generation run's inputs, with no logic. NPokeList starts as an empty
 * array rather than null, so it can be iterated without a check.
 */
using System.Windows.Forms;

namespace _5genSearch
{
    public class GeneratorParam
    {
        public string[] NPokeList = new string[0];
        public GeneratePattern GeneratePattern;
        public ulong InitSeed;
        public uint Offset;
        public MapType MapType;
        public uint MapIndex;
        public ROM Rom;
        public Nature SyncNature;
        public string PokeName;
        public uint Tid;
        public uint Sid;
        public bool Luck;
        public bool ShinyCharm;
        public bool Link;
        public bool NPoke;
        public bool FixedHidden;
        public Gender FirstPlaceGender;
        public Gender FixedGender;
        public string Ability;
    }
}
