/*
 * Two static classes hold the egg-search and IV-search settings as process-wide mutable fields.
 * Each field keeps its default until something assigns it, and nothing here synchronizes access
 * from different threads.
 */
using System.Windows.Forms;

namespace _5genSearch
{
    public static class EggSearchParam
    {
        public static ROM Rom = ROM.B1JP;
        public static uint Tid = 0;
        public static uint Sid = 0;
        public static bool Kawarazu = false;
        public static bool Luck = false;
        public static bool ShinyCharm = false;
        public static string PokeName = "けつばん";
        public static string HiddenPowerType = "-";
        public static uint HiddenPowerMin = 30;
        public static Nature Nature = Nature.other;
        public static uint Ability = 0;
        public static Gender Gender = Gender.Genderless;
        public static uint EnabledShiny = 0;
        /// <summary>
        /// The frame range defaults to 0 through 50.
        /// </summary>
        public static uint MinFrame = 0;
        public static uint MaxFrame = 50;
        public static bool ContinueFlag = false;
        public static bool Link = false;
        public static bool Npoke = false;
        public static bool OneHitEnd = false;
        /// <summary>
        /// readonly fixes only the array references. The six elements of Ivs1 and Ivs2 start at 0
        /// and can still be written.
        /// </summary>
        public static readonly uint[] Ivs1 = new uint[6];
        public static readonly uint[] Ivs2 = new uint[6];
        public static uint OyaType = 0;
        public static GenderRatio GenderRatio = GenderRatio.M1F1;
        public static bool Masuda = false;
        public static uint Mode = 0;
        public static uint ChildAbility = 0;
        public static uint Nido = 0;
        public static bool Fukaprp = false;
    }

    /// <summary>
    /// Many field names and defaults repeat those of EggSearchParam, but the storage is separate,
    /// so a value set in one class is not seen by the other.
    /// </summary>
    public static class IvsSearchParam
    {
        public static ROM Rom = ROM.B1JP;
        public static uint Tid = 0;
        public static uint Sid = 0;
        public static bool Sync = false;
        public static bool Luck = false;
        public static bool ShinyCharm = false;
        public static string PokeName = "けつばん";
        public static string HiddenPowerType = "-";
        public static uint HiddenPowerMin = 30;
        public static GeneratePattern SearchType = GeneratePattern.NormalStationary;
        public static MapType MapType = MapType.KUSA;
        public static uint MapIndex = 0;
        public static Nature Nature = Nature.other;
        public static string Ability = "-";
        public static Gender Gender = Gender.Genderless;
        public static uint EnabledShiny = 0;
        public static uint MinFrame = 0;
        public static uint MaxFrame = 50;
        public static bool ContinueFlag = false;
        public static bool Link = false;
        public static bool Npoke = false;
        public static bool OneHitEnd = false;
    }
}
