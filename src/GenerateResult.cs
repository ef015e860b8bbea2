/*
 * Holds one generated result: seed, PID, nature, six IVs, ability and flags. Its properties derive
 * the IV array, stats and gender on demand. The egg search reuses one instance per lane and
 * overwrites it at every advance.
 */
using System.Windows.Forms;

namespace _5genSearch
{
    public class GenerateResult
    {
        public ulong seed = 0;
        public bool Enabled = true;
        public uint Level = 0;
        public bool Synchronize = false;
        public bool NPoke = false;
        public uint Shiny = 0;
        public Nature Nature;
        public Nature SynchronizeNature;
        public string Name = "けつばん";
        public uint PID = 0xbeefbeef;
        public uint H = 0;
        public uint A = 0;
        public uint B = 0;
        public uint C = 0;
        public uint D = 0;
        public uint S = 0;
        public string Ability = "ちからのつるぎ";
        public string Item = "";
        public uint[] Ivs
        {
            get
            {
                // Builds a new array on each call, in H, A, B, C, D, S order, so changing the
                // array does not alter the fields.
                return new uint[] { this.H, this.A, this.B, this.C, this.D, this.S };
            }
        }
        public uint[] Stats
        {
            get
            {
                // When Synchronize is set, SynchronizeNature replaces Nature for the stat
                // calculation.
                if(this.Synchronize)
                {
                    return Pokemon.GetStats(this.Name, this.Level, this.SynchronizeNature, this.Ivs);
                }
                return Pokemon.GetStats(this.Name, this.Level, this.Nature, this.Ivs);
            }
        }
        public Gender Gender
        {
            get
            {
                // Female when the PID's low byte is below the ratio value. For example, with a
                // ratio of 31, a low byte of 0x1E is Female and 0x1F is Male.
                uint ratio = (uint)Pokemon.GetGenderRatio(this.Name);
                if (ratio == (uint)GenderRatio.Genderless)
                {
                    return Gender.Genderless;
                }
                else if ((this.PID & 0xff) < ratio)
                {
                    return Gender.Female;
                }
                else
                {
                    return Gender.Male;
                }
            }
        }
    }
}
