/*
 * Unit tests pin down Util's seed stepping, key-mask listing, vcount lookup and hidden-power
 * result, plus how TextBoxEx clamps and parses hex. Each test builds its own inputs.
 */
using Xunit;

namespace _5genSearch.Tests
{
    public class UtilTests
    {
        [Fact]
        public void NextThenBackGivesTheSeedBack()
        {
            ulong seed = 0x0123456789ABCDEF;
            Util.Next(ref seed);
            Util.Back(ref seed);
            Assert.Equal(0x0123456789ABCDEFUL, seed);

            // n steps at once match n single steps.
            ulong one = 0x0123456789ABCDEF, many = one;
            for (int i = 0; i < 1000; i++)
            {
                Util.Next(ref one);
            }
            // The count overload must match looping single steps, so one call with 1000 equals the
            // loop above.
            Util.Next(ref many, 1000u);
            Assert.Equal(one, many);
        }

        [Fact]
        public void KeyListOfTwoHeldBitsGivesFourMasks()
        {
            // The held bits 0x1 and 0x8 give every subset in ascending order: none, each alone,
            // and both as 0x9.
            uint[] keys = Util.GetKeyList(0x1 | 0x8);
            Assert.Equal(new uint[] { 0x0, 0x1, 0x8, 0x9 }, keys);
        }

        [Fact]
        public void VcountMarksOnlyTheTimer0WithTwoVcounts()
        {
            // Only 0x1109 carries the flag bit 0x80000000 on top of 0x8200. Its neighbours 0x1108
            // and 0x110A return no flag.
            Assert.Equal(0x80008200u, Util.GetVcount(ROM.B2JP, CountryCode.IT, 0x1109));
            Assert.Equal(0x8200u, Util.GetVcount(ROM.B2JP, CountryCode.IT, 0x1108));
            Assert.Equal(0x8300u, Util.GetVcount(ROM.B2JP, CountryCode.IT, 0x110A));
        }

        [Fact]
        public void HiddenPowerOfAllMaxIvsIsDark70()
        {
            var hp = Util.GetHiddenPower(new uint[] { 31, 31, 31, 31, 31, 31 });
            Assert.Equal("あく", hp.Item1);
            Assert.Equal(70u, hp.Item2);
        }

        [Fact]
        public void TextBoxExClampsAndRoundTripsHex()
        {
            using (var box = new TextBoxEx { MinValue = 0, MaxValue = 255, UseHexValue = true })
            {
                // 300 is above MaxValue 255, so it clamps to 255, which shows as FF.
                box.Value = 300;
                Assert.Equal(255UL, box.Value);
                Assert.Equal("FF", box.Text);

                box.Text = "4d";
                Assert.Equal(0x4DUL, box.Value);
                Assert.Equal(0x4Du, box.ValueInt);

                // A lone minus sign does not parse, so Value stays 0x4D.
                box.Text = "-";
                Assert.Equal(0x4DUL, box.Value);
            }
        }
    }
}
