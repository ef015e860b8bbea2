/*
 * Drives the main form's tabs through FormDriver and compares what they show with values the test
 * recomputes. A test sets boxes by field name, clicks a button, then Run pumps messages until the
 * run's button is enabled again and returns every grid row as an array of cell values. The tests
 * share the console profile file, the static NazoSearch.Search flag, the clipboard and
 * Application.OpenForms, so each one restores or closes what it touches. SEARCHTAB page 1 is used
 * for stationary rows, 3 for wild rows, 5 for the seed check and 6 for the nazo search and
 * converters.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaZa;
using _5genSearch.Model;
using Xunit;

namespace _5genSearch.Tests
{
    /// <summary>
    /// The jobs of the main form, each driven through its controls as a person would: the ROM and
    /// console profiles, the key labels, the stationary and wild lists, the seed check, the nazo
    /// search, the converters and the result grids' menu. Expected values come from the project's
    /// own Sha1, MT19937, LCG and offset code, or from the published ROM facts.
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// The profile file restored or deleted after the console profile test; the path is
        /// relative to the working directory.
        /// </summary>
        private const string NdsPath = "./Profile/Nds.txt";

        [Fact]
        public void RomChangeSetsTimer0RangeAndSecondPairOptions()
        {
            // Disposing the driver closes the form even when an assertion throws, so the next test
            // starts with a fresh form.
            using (var d = new FormDriver())
            {
                var version = d.Get<ComboBox>("ROMPROFILE_VERSION");
                var language = d.Get<ComboBox>("ROMPROFILE_LANGUAGE");
                var min = d.Get<TextBoxEx>("timer0min");
                var max = d.Get<TextBoxEx>("timer0max");
                var charm = d.Get<CheckBox>("ROMPROFILE_SHINY");

                // The language is set before the version, and each change of either box recomputes
                // the Timer0 boxes, as the checks after each change show.
                language.SelectedIndex = 0;
                version.SelectedIndex = 2;  // B2 JP: 0x1102..0x1108
                Assert.Equal(new ulong[] { 0x1102, 0x1108 }, new[] { min.Value, max.Value });
                // The three second-pair checkboxes are enabled here, and the W1 selection further
                // down disables all three again.
                Assert.True(charm.Enabled && d.Get<CheckBox>("ROMPROFILE_LINK").Enabled && d.Get<CheckBox>("ROMPROFILE_N").Enabled);

                // B2 IT runs over two VCounts: the range spans both.
                language.SelectedIndex = 3;
                // The range 0x1107..0x110D covers seven Timer0 values; the second-VCount test
                // relies on 0x1109 falling inside it.
                Assert.Equal(new ulong[] { 0x1107, 0x110D }, new[] { min.Value, max.Value });

                version.SelectedIndex = 1;  // W1 IT: 0xC7B..0xC7C
                Assert.Equal(new ulong[] { 0xC7B, 0xC7C }, new[] { min.Value, max.Value });
                Assert.False(charm.Enabled || d.Get<CheckBox>("ROMPROFILE_LINK").Enabled || d.Get<CheckBox>("ROMPROFILE_N").Enabled);
            }
        }

        [Fact]
        public void ConsoleProfileFillsTheBoxesAndSavesEdits()
        {
            // Recorded before anything is added, so the finally block knows whether to rewrite the
            // file or delete it.
            bool existed = File.Exists(NdsPath);
            // A profile before the test one, so that choosing the test one is a change.
            int index = NdsManager.GetProfileCount() + 1;
            NdsManager.AddProfile("仮", NdsCode.NDS, new uint[6], "");
            NdsManager.AddProfile("テスト機", NdsCode.NDSi, new uint[] { 0x00, 0x09, 0xBF, 0x12, 0x34, 0x56 }, "");
            try
            {
                using (var d = new FormDriver())
                {
                    var macs = Enumerable.Range(1, 6).Select(i => d.Get<TextBoxEx>("NDSPROFILE_MAC" + i)).ToArray();
                    var version = d.Get<ComboBox>("NDSPROFILE_VERSION");
                    // Choosing the combo item loads that profile into the version box and the six
                    // MAC boxes.
                    d.Get<ComboBox>("NDSPROFILE").SelectedIndex = index;

                    // The version combo's index is the NdsCode value itself.
                    Assert.Equal((int)NdsCode.NDSi, version.SelectedIndex);
                    Assert.Equal(new ulong[] { 0x00, 0x09, 0xBF, 0x12, 0x34, 0x56 }, macs.Select(a => a.Value));

                    version.SelectedIndex = (int)NdsCode.N3DS;
                    macs[5].Value = 0xAB;
                    // Saving writes the edited version and last MAC byte back into the selected
                    // profile, while its name stays the same.
                    d.Click("NDSPROFILE_SAVE");

                    Assert.Equal("テスト機", NdsManager.GetNdsName(index));
                    Assert.Equal(NdsCode.N3DS, NdsManager.GetVersion(index));
                    Assert.Equal(new uint[] { 0x00, 0x09, 0xBF, 0x12, 0x34, 0xAB }, NdsManager.GetMacAddress(index));
                }
            }
            finally
            {
                // Closing the form saves the profiles: put the file back as it was.
                NdsManager.RemoveProfile(index);
                // The higher index is removed first, so index - 1 still points at the placeholder
                // after the list shifts.
                NdsManager.RemoveProfile(index - 1);
                if (existed)
                {
                    // Writes the list, now without the two test profiles, back over the file.
                    NdsManager.SaveProfile();
                }
                else
                {
                    // There was no file before the test, so the one written when the form closed
                    // is removed.
                    File.Delete(NdsPath);
                }
            }
        }

        [Fact]
        public void KeyLabelTogglesItsBitOnTheShownPageOnly()
        {
            using (var d = new FormDriver())
            {
                d.Page(5);
                var label = d.Get<Label>("KEY_R_C");
                // One SearchSetting per page: index 5 belongs to the page shown, and index 0 must
                // stay unchanged.
                var settings = d.Get<SearchSetting[]>("searchSettings");
                var press = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);

                FormDriver.Raise(label, "OnMouseDown", press);
                // 256 is the single bit 1 << 8; only the shown page's Key gains it.
                Assert.Equal(256u, settings[5].Key);
                Assert.Equal(0u, settings[0].Key);
                Assert.True(label.BackColor.R > label.BackColor.G, "a held key is shown red");

                // A second press on the same label clears the bit, and the colour goes back to
                // equal red and green.
                FormDriver.Raise(label, "OnMouseDown", press);
                Assert.Equal(0u, settings[5].Key);
                Assert.Equal(label.BackColor.R, label.BackColor.G);
            }
        }

        [Fact]
        public void StationaryFilterKeepsTheListRowsOfThatNature()
        {
            using (var d = new FormDriver())
            {
                d.Page(1);
                var grid = d.Get<DataGridViewEx>("KOTEI_DGV");
                d.Get<TextBoxEx>("KOTEI_INITSEED").Value = 0x0123456789ABCDEF;
                // Frames 0..40 inclusive, so 41 rows.
                d.Get<TextBoxEx>("KOTEI_CALCRANGE_MAX").Value = 40;

                // The list button is run, but the wait is on KOTEI_CALC, which comes back enabled
                // when either run ends.
                var list = Run(d, "KOTEI_LISTVIEW", "KOTEI_CALC", grid);
                Assert.Equal(Enumerable.Range(0, 41).Select(i => (uint)i), list.Select(r => (uint)r[0]));

                // Frame 0's own nature is chosen, so the filtered search has at least one match.
                string nature = (string)list[0][7];
                d.Get<ComboBox>("KOITEI_NATURE").SelectedItem = nature;
                var found = Run(d, "KOTEI_CALC", "KOTEI_CALC", grid);

                Assert.NotEmpty(found);
                Assert.All(found, r => Assert.Equal(nature, r[7]));
                // Same frames with the same seed and PID as the unfiltered list.
                Assert.Equal(list.Where(r => (string)r[7] == nature).Select(Key), found.Select(Key));
            }
        }

        [Fact]
        public void StationaryCancelStopsALongList()
        {
            using (var d = new FormDriver())
            {
                d.Page(1);
                var grid = d.Get<DataGridViewEx>("KOTEI_DGV");
                // Long enough that the cancel arrives while rows are still being added.
                d.Get<TextBoxEx>("KOTEI_CALCRANGE_MAX").Value = 99999;
                d.Click("KOTEI_LISTVIEW");
                // Waiting for five rows makes sure the run has started before it is cancelled.
                Assert.True(FormDriver.WaitFor(() => grid.RowCount >= 5, 10000));
                d.Click("KOTEI_CALCCANCEL");

                Assert.True(FormDriver.WaitFor(() => d.Get<Button>("KOTEI_CALC").Enabled, 10000));
                // At most 1000 rows out of 100000 frames shows that the run stopped early.
                Assert.InRange(grid.RowCount, 5, 1000);
                Assert.True(d.Get<ProgressBar>("KOTEI_PROGRESS").Value < 1000);
            }
        }

        [Fact]
        public void StationaryCategoryWithoutSpeciesComputesNothing()
        {
            using (var d = new FormDriver())
            {
                d.Page(1);
                var grid = d.Get<DataGridViewEx>("KOTEI_DGV");
                // Neither handler may clear the grid, so this row must still be there afterwards.
                grid.Rows.Add(0u, "kept");
                // This category has no species for the current ROM, so the species box shows なし
                // and is disabled.
                d.Get<ComboBox>("KOTEI_BUNRUI").SelectedItem = "ハイリンク";
                var species = d.Get<ComboBox>("KOTEI_SYUZOKU");
                Assert.Equal("なし", species.Text);
                Assert.False(species.Enabled);

                // The handlers return before they index the empty species list.
                d.Get<Button>("KOTEI_CALC").PerformClick();
                d.Get<Button>("KOTEI_LISTVIEW").PerformClick();
                // A single pump is enough because neither click starts a run.
                Application.DoEvents();
                Assert.Equal(1, grid.RowCount);
                Assert.True(d.Get<Button>("KOTEI_CALC").Enabled);
            }
        }

        [Fact]
        public void ForcedGenderEntriesKeepTheirGender()
        {
            using (var d = new FormDriver())
            {
                d.Get<ComboBox>("ROMPROFILE_VERSION").SelectedIndex = 2;
                d.Page(1);
                var grid = d.Get<DataGridViewEx>("KOTEI_DGV");
                d.Get<TextBoxEx>("KOTEI_INITSEED").Value = 0x0123456789ABCDEF;
                // Frames 0..30, hence the 31 rows checked below.
                d.Get<TextBoxEx>("KOTEI_CALCRANGE_MAX").Value = 30;
                d.Get<ComboBox>("KOTEI_BUNRUI").SelectedItem = "通常ポケモン";

                // The two entries of one species differ only in their fixed gender.
                foreach (var gender in new[] { "♂", "♀" })
                {
                    d.Get<ComboBox>("KOTEI_SYUZOKU").SelectedItem = "ブルンゲル(" + gender + ")";
                    var rows = Run(d, "KOTEI_LISTVIEW", "KOTEI_CALC", grid);
                    Assert.Equal(31, rows.Length);
                    // Column 14 holds the gender, fixed by the entry for every frame.
                    Assert.All(rows, r => Assert.Equal(gender, r[14]));

                    // On B2 the IVs are the MT draws after the first two, as for every stationary
                    // entry: the stats follow from them.
                    ulong seed = 0x0123456789ABCDEF;
                    // The MT is seeded with the uint of one Util.Next step of the initial seed.
                    var mt = new MT19937((uint)Util.Next(ref seed));
                    mt.Next(2);
                    // Each IV is the top five bits of a draw, so it lies in 0..31.
                    uint[] ivs = Enumerable.Range(0, 6).Select(_ => mt.Next() >> 27).ToArray();
                    uint level = d.Get<TextBoxEx>("KOTEI_LEVEL").ValueInt;
                    // The IVs depend only on the initial seed, so all rows share one set; only the
                    // nature in column 7 changes the stats in columns 8..13.
                    Assert.All(rows, r => Assert.Equal(Pokemon.GetStats("ブルンゲル", level, Util.GetNature((string)r[7]), ivs).Select(v => (object)v), r.Skip(8).Take(6)));
                }
            }
        }

        [Fact]
        public void NoShinyEntriesFlipBit28OfAShinyPid()
        {
            using (var d = new FormDriver())
            {
                d.Get<ComboBox>("ROMPROFILE_VERSION").SelectedIndex = 2;
                d.Page(1);
                var grid = d.Get<DataGridViewEx>("KOTEI_DGV");
                d.Get<TextBoxEx>("KOTEI_INITSEED").Value = 0x0123456789ABCDEF;
                d.Get<TextBoxEx>("KOTEI_CALCRANGE_MAX").Value = 5;
                // Two entries from different categories are checked with the same steps.
                foreach (var (category, species) in new[] { ("禁止伝説", "ゼクロム"), ("NPCから貰えるポケモン", "シキジカ") })
                {
                    d.Get<ComboBox>("KOTEI_BUNRUI").SelectedItem = category;
                    d.Get<ComboBox>("KOTEI_SYUZOKU").SelectedItem = species;
                    // TID is reset first, so the PID read next is not affected by the previous
                    // entry's TID.
                    d.Get<TextBoxEx>("ROMPROFILE_TID").Value = 0;
                    // Column 5 of frame 3 is the PID as hex.
                    uint pid = System.Convert.ToUInt32((string)Run(d, "KOTEI_LISTVIEW", "KOTEI_CALC", grid)[3][5], 16);

                    // With this TID the PID of frame 3 would be shiny: bit 28 is flipped instead.
                    d.Get<TextBoxEx>("ROMPROFILE_TID").Value = (pid ^ pid >> 16) & 0xFFFF;
                    var row = Run(d, "KOTEI_LISTVIEW", "KOTEI_CALC", grid)[3];
                    // XOR with 0x10000000 flips bit 28; the grid shows the result as eight
                    // upper-case hex digits.
                    Assert.Equal((pid ^ 0x10000000).ToString("X8"), row[5]);
                    // Column 2 holds only a space for the flipped PID.
                    Assert.Equal(" ", row[2]);
                }
            }
        }

        [Fact]
        public void WildFilterKeepsTheListRowsOfThatNature()
        {
            using (var d = new FormDriver())
            {
                d.Page(3);
                var grid = d.Get<DataGridViewEx>("YASEI_DGV");
                d.Get<TextBoxEx>("YASEI_INITSEED").Value = 0x0123456789ABCDEF;
                d.Get<TextBoxEx>("YASEI_CALCRANGE_MAX").Value = 40;

                var list = Run(d, "YASEI_LISTVIEW", "YASEI_CALC", grid);
                // The wild list is checked only by length, since its frame column is not compared
                // here.
                Assert.Equal(41, list.Length);

                string nature = (string)list[0][7];
                d.Get<ComboBox>("YASEI_NATURE").SelectedItem = nature;
                var found = Run(d, "YASEI_CALC", "YASEI_CALC", grid);

                Assert.NotEmpty(found);
                Assert.All(found, r => Assert.Equal(nature, r[7]));
                // The filtered rows must be exactly the list rows with that nature, matched on
                // frame, seed and PID.
                Assert.Equal(list.Where(r => (string)r[7] == nature).Select(Key), found.Select(Key));
            }
        }

        [Fact]
        public void CuteCharmGivesTheLeadsGenderByEachSlotSpecies()
        {
            using (var d = new FormDriver())
            {
                d.Get<ComboBox>("ROMPROFILE_VERSION").SelectedIndex = 2;
                d.Page(3);
                var grid = d.Get<DataGridViewEx>("YASEI_DGV");
                d.Get<TextBoxEx>("YASEI_INITSEED").Value = 0x0123456789ABCDEF;
                // 100 frames give enough rows for the check that at least ten are charmed.
                d.Get<TextBoxEx>("YASEI_CALCRANGE_MAX").Value = 99;
                d.Get<ComboBox>("YASEI_FIRSTABILITY").SelectedItem = "メロメロボディ";
                d.Get<ComboBox>("YASEI_FIRSTNATURE_GENDER").SelectedItem = "♀";

                // A frame whose first draw (of 100) is below 67 takes the lead's gender, by the
                // gender ratio of the slot's species.
                var charmed = Run(d, "YASEI_LISTVIEW", "YASEI_CALC", grid).Where(r =>
                {
                    // Column 1 is the row's seed as hex; one LCG64 step from it gives the draw,
                    // and multiplying by 100 then shifting down 32 bits maps it onto 0..99, so
                    // 0x80000000 gives 50.
                    var lcg = new LCG64 { Seed = System.Convert.ToUInt64((string)r[1], 16) };
                    var ratio = Pokemon.GetGenderRatio((string)r[3]);
                    // Column 3 is the slot's species; species that are genderless or only one
                    // gender cannot take the lead's gender, so they are left out.
                    return (lcg.Next() * 100 >> 32) < 67 && ratio != GenderRatio.Genderless && ratio != GenderRatio.FemaleOnly && ratio != GenderRatio.MaleOnly;
                }).ToArray();
                Assert.True(charmed.Length >= 10);
                Assert.All(charmed, r => Assert.Equal("♀", r[14]));
            }
        }

        [Fact]
        public void WildCancelStopsALongList()
        {
            using (var d = new FormDriver())
            {
                d.Page(3);
                var grid = d.Get<DataGridViewEx>("YASEI_DGV");
                d.Get<TextBoxEx>("YASEI_CALCRANGE_MAX").Value = 99999;
                // This page is cancelled from the search button rather than the list button.
                d.Click("YASEI_CALC");
                Assert.True(FormDriver.WaitFor(() => grid.RowCount >= 5, 10000));
                d.Click("YASEI_CALCCANCEL");

                Assert.True(FormDriver.WaitFor(() => d.Get<Button>("YASEI_CALC").Enabled, 10000));
                Assert.InRange(grid.RowCount, 5, 1000);
                Assert.True(d.Get<ProgressBar>("YASEI_PROGRESS").Value < 1000);
            }
        }

        [Fact]
        public void SeedCheckListsNeedlesAndCries()
        {
            using (var d = new FormDriver())
            {
                d.Page(5);
                var grid = d.Get<DataGridViewEx>("KAKUNIN_LISTDGV");
                const ulong seed = 0x0123456789ABCDEF;
                d.Get<TextBoxEx>("KAKUNIN_INITSEED").Value = seed;
                // Frames 3..12 make the ten rows compared with the ten draws below.
                d.Get<TextBoxEx>("KAKUNIN_LISTFRAME_MIN").Value = 3;
                d.Get<TextBoxEx>("KAKUNIN_LISTFRAME_MAX").Value = 12;
                // button31 fills the list grid on this page.
                d.Click("button31");

                // Frame i draws the LCG once past the boot offset and the i frames before it.
                ulong s = seed;
                Util.Next(ref s);
                // Skips the offset for this seed plus the three frames before the first listed
                // one.
                Util.Next(ref s, CalcOffset.Calc(s, false, true, true) + 3u);
                var draws = Enumerable.Range(0, 10).Select(_ => Util.Next(ref s)).ToArray();
                string[] arrows = { "↑", "↗", "→", "↘", "↓", "↙", "←", "↖" };
                // r * 8 >> 32 picks one of eight arrows from a 32-bit draw; for example 0x20000000
                // gives 1, "↗".
                Assert.Equal(draws.Select(r => "[" + arrows[r * 8 >> 32] + "]"), Cells(grid, 1));
                Assert.True(grid.Columns[1].Visible && !grid.Columns[2].Visible);

                // The cry mode shows the pitch columns instead.
                d.Get<RadioButton>("radioButton4").Checked = true;
                d.Click("button31");
                Assert.True(grid.Columns[2].Visible && grid.Columns[3].Visible && !grid.Columns[1].Visible);
                var hz = draws.Select(r => Util.GetCryHz(r)).ToArray();
                Assert.Equal(hz.Select(h => (object)h), Cells(grid, 2));
                // The first row has no row above to compare with, so it shows "-".
                Assert.Equal("-", grid[3, 0].Value);
                for (int i = 1; i < hz.Length; i++)
                {
                    // Each later row compares its pitch with the row above: higher, equal or
                    // lower.
                    Assert.Equal(hz[i] > hz[i - 1] ? "高" : hz[i] == hz[i - 1] ? "同" : "低", grid[3, i].Value);
                }
            }
        }

        [Fact]
        public void SeedCheckFindsTheBootSeedFromItsNeedles()
        {
            using (var d = new FormDriver())
            {
                d.Page(5);
                var mac = new uint[] { 0x00, 0x09, 0xBF, 0x12, 0x34, 0x56 };
                // The console settings here must match the ones passed to CalcArray below, or the
                // seeds differ.
                d.Get<ComboBox>("NDSPROFILE_VERSION").SelectedIndex = (int)NdsCode.NDSLite;
                for (int i = 0; i < 6; i++)
                {
                    d.Get<TextBoxEx>("NDSPROFILE_MAC" + (i + 1)).Value = mac[i];
                }
                var date = new uint[] { 11, 3, 15, 10, 20, 30 };
                var boxes = new[] { "SYY", "SMM", "SDD", "Shh", "S_nn", "Sss" };
                for (int i = 0; i < 6; i++)
                {
                    d.Get<TextBoxEx>(boxes[i]).Value = date[i];
                }
                // A held key is part of the boot message too.
                FormDriver.Raise(d.Get<Label>("KEY_A_C"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));

                // The boot at the ROM's second Timer0, as SeedCheckStart builds and hashes it.
                var sha1 = new Sha1();
                // The ROM boxes are left untouched, so the test builds the message for B1 JP;
                // 0x2FFF is the no-key value, and XOR with 1 clears bit 0 for the held A key.
                ulong seed = sha1.CalcSHA1(sha1.CalcArray(ROM.B1JP, CountryCode.JP, NdsCode.NDSLite, mac, 0xC7A,
                    date[0], date[1], date[2], date[3], date[4], date[5], 1 ^ 0x2FFFu));

                // Its needles at frames 3..8, read from the list and put in through the arrows.
                d.Get<TextBoxEx>("KAKUNIN_INITSEED").Value = seed;
                d.Get<TextBoxEx>("KAKUNIN_LISTFRAME_MIN").Value = 3;
                d.Get<TextBoxEx>("KAKUNIN_LISTFRAME_MAX").Value = 8;
                d.Click("button31");
                // Brackets are stripped so each needle matches an arrow button's text.
                var needles = Cells(d.Get<DataGridViewEx>("KAKUNIN_LISTDGV"), 1).Select(a => ((string)a).Trim('[', ']')).ToArray();
                var arrows = d.Get<Panel>("KAKUNIN_NEEDLEPANEL").Controls.OfType<Button>().ToArray();
                foreach (var needle in needles)
                {
                    // Click looks buttons up by field name, so each arrow button's Name must match
                    // its field.
                    d.Click(arrows.Single(b => b.Text == needle).Name);
                }
                // The input box joins the clicked needles with commas, in click order.
                Assert.Equal(string.Join(",", needles), d.Get<TextBox>("KAKUNIN_INPUTLIST").Text);

                // The state after the last needle: one step, the offset, then frames 0..8.
                ulong after = seed;
                Util.Next(ref after);
                // The nine draws after the offset are the frame count the search row is expected
                // to show.
                Util.Next(ref after, CalcOffset.Calc(after, false, true, true) + 9u);
                d.Get<TextBoxEx>("KAKUNIN_TARGET").Value = after;
                d.Get<TextBoxEx>("KAKUNIN_CALCFRAME_MAX").Value = 20;
                d.Click("KAKUNIN_CALC");

                var row = d.Get<DataGridViewEx>("KAKUNIN_SEARCHDGV").Rows.Cast<DataGridViewRow>()
                    .Single(r => (string)r.Cells[0].Value == seed.ToString("X16"));
                // Column 2 shows Timer0 as hex without a prefix, and column 3 shows the frame
                // count.
                Assert.Equal("C7A", row.Cells[2].Value);
                Assert.Equal("9", row.Cells[3].Value.ToString());
                Assert.Equal(after.ToString("X16"), row.Cells[4].Value);
                // The matching row is highlighted in Aqua.
                Assert.Equal(Color.Aqua, row.DefaultCellStyle.BackColor);
            }
        }

        [Fact]
        public void SeedCheckFindsABootAtTheSecondVcount()
        {
            using (var d = new FormDriver())
            {
                d.Page(5);
                d.Get<ComboBox>("ROMPROFILE_LANGUAGE").SelectedIndex = (int)CountryCode.IT;
                d.Get<ComboBox>("ROMPROFILE_VERSION").SelectedIndex = 2;
                // B2 IT shows Timer0 0x1109 with VCount 0x82 and 0x83: a boot at the second.
                var sha1 = new Sha1();
                var message = sha1.CalcArray(ROM.B2JP, CountryCode.IT, NdsCode.NDS, new uint[6], 0x1109, 25, 1, 1, 0, 0, 0, 0x2FFF);
                // Word 5 is rebuilt with 0x83 in bits 8..15, replacing the word CalcArray built.
                message[5] = Util.ToLittleEndian(0x1109) | 0x8300;
                ulong seed = sha1.CalcSHA1(message);

                d.Get<TextBoxEx>("KAKUNIN_INITSEED").Value = seed;
                d.Get<TextBoxEx>("KAKUNIN_LISTFRAME_MAX").Value = 7;
                d.Click("button31");
                var arrows = d.Get<Panel>("KAKUNIN_NEEDLEPANEL").Controls.OfType<Button>().ToArray();
                foreach (string needle in Cells(d.Get<DataGridViewEx>("KAKUNIN_LISTDGV"), 1))
                {
                    d.Click(arrows.Single(b => b.Text == needle.Trim('[', ']')).Name);
                }
                d.Click("KAKUNIN_CALC");

                var row = d.Get<DataGridViewEx>("KAKUNIN_SEARCHDGV").Rows.Cast<DataGridViewRow>()
                    .Single(r => (string)r.Cells[0].Value == seed.ToString("X16"));
                // Column 1 must show the second VCount, 0x83, as hex.
                Assert.Equal("83", row.Cells[1].Value);
                Assert.Equal("1109", row.Cells[2].Value);
            }
        }

        [Fact]
        public void SeedCheckRefusesReversedFrameRanges()
        {
            using (var d = new FormDriver())
            {
                d.Page(5);
                var list = d.Get<DataGridViewEx>("KAKUNIN_LISTDGV");
                var search = d.Get<DataGridViewEx>("KAKUNIN_SEARCHDGV");
                // Rows put in before the clicks; a refused range must leave both grids as they
                // are.
                list.Rows.Add(0u, "kept");
                search.Rows.Add("kept");
                d.Get<TextBoxEx>("KAKUNIN_LISTFRAME_MIN").Value = 9;
                d.Get<TextBoxEx>("KAKUNIN_LISTFRAME_MAX").Value = 8;
                d.Get<TextBoxEx>("KAKUNIN_CALCFRAME_MIN").Value = 9;
                d.Get<TextBoxEx>("KAKUNIN_CALCFRAME_MAX").Value = 8;

                // Each click shows exactly one message box with this text, which MessageBoxes
                // closes.
                Assert.Equal(new[] { "消費数の範囲指定が不正です。" }, d.MessageBoxes(() => d.Click("button31")));
                Assert.Equal(new[] { "消費数の範囲指定が不正です。" }, d.MessageBoxes(() => d.Click("KAKUNIN_CALC")));
                Assert.Equal(1, list.RowCount);
                Assert.Equal(1, search.RowCount);
            }
        }

        [Fact]
        public void SeedCheckDayFollowsTheMonth()
        {
            using (var d = new FormDriver())
            {
                d.Page(5);
                var yy = d.Get<TextBoxEx>("SYY");
                var mm = d.Get<TextBoxEx>("SMM");
                var dd = d.Get<TextBoxEx>("SDD");
                yy.Value = 24;
                mm.Value = 1;
                dd.Value = 31;
                mm.Value = 2;
                // Setting February lowers day 31 to 29, because year 24 counts as a leap year.
                Assert.Equal(29ul, dd.Value);
                yy.Value = 25;
                // Year 25 is not a leap year, so the day drops to 28.
                Assert.Equal(28ul, dd.Value);
                mm.Value = 12;
                dd.Value = 31;
                Assert.Equal(31ul, dd.Value);
                mm.Value = 11;
                // November lowers the day that was just accepted as 31 in December to 30.
                Assert.Equal(30ul, dd.Value);
            }
        }

        [Fact]
        public void NazoSearchFindsTheNazoOfTwoKnownBoots()
        {
            using (var d = new FormDriver())
            {
                d.Page(6);
                var mac = new uint[] { 0x00, 0x09, 0xBF, 0x12, 0x34, 0x56 };
                d.Get<ComboBox>("NDSPROFILE_VERSION").SelectedIndex = (int)NdsCode.NDSLite;
                for (int i = 0; i < 6; i++)
                {
                    d.Get<TextBoxEx>("NDSPROFILE_MAC" + (i + 1)).Value = mac[i];
                }
                // Set pairs names and values in order; the last value sets nazosrange to 1.
                Set(d, new[] { "nazo_yy", "nazo_mm", "nazo_dd", "nazo_h", "nazo_m", "nazo_s", "nazosrange" }, 11, 3, 15, 10, 20, 30, 1);
                var result = d.Get<TextBox>("nazoSearchResultTB");

                // B1 JP: nazo1 0x02215F10, VCount 0x60. Two boots at the ends of a narrow range.
                Set(d, new[] { "nazo1mintb", "nazo1maxtb", "nazot0min", "nazot0max", "vcmintb", "vcmaxtb" },
                    0x02215F10 - 0x30, 0x02215F10 + 0x30, 0xC79, 0xC7A, 0x60, 0x60);
                // The two IV sets come from boots at different Timer0 values and seconds, both
                // inside the searched ranges.
                SetIvs(d, 1, BootIvs(ROM.B1JP, mac, 0xC79, 29, 0));
                SetIvs(d, 2, BootIvs(ROM.B1JP, mac, 0xC7A, 31, 0));
                // RunNazo waits for the end text, so the checks read the finished output.
                RunNazo(d);
                Assert.Contains("nazo1 - 0x02215F10", result.Text);
                Assert.Contains("vcount - 0x60", result.Text);
                Assert.Contains("timer0(ivs1) - 0xC79", result.Text);
                Assert.Contains("timer0(ivs2) - 0xC7A", result.Text);

                // B2 JP: the IVs come after two MT draws; nazo3 is the searched word.
                d.Get<RadioButton>("radioButton8").Checked = true;
                // Cleared so the checks below see only the second run's output.
                result.Clear();
                // nazo1 and nazo2 have single-value ranges, so only nazo3 varies, 0x30 on each
                // side.
                Set(d, new[] { "nazo1mintb", "nazo1maxtb", "nazo2mintb", "nazo2maxtb", "nazo3mintb", "nazo3maxtb",
                    "nazot0min", "nazot0max", "vcmintb", "vcmaxtb" },
                    0x0209A8DC, 0x0209A8DC, 0x02039AC9, 0x02039AC9, 0x021FF9B0 - 0x30, 0x021FF9B0 + 0x30, 0x1102, 0x1103, 0x82, 0x82);
                SetIvs(d, 1, BootIvs(ROM.B2JP, mac, 0x1103, 30, 2));
                SetIvs(d, 2, BootIvs(ROM.B2JP, mac, 0x1102, 29, 2));
                RunNazo(d);
                Assert.Contains("nazo1 - 0x0209A8DC", result.Text);
                Assert.Contains("nazo2 - 0x02039AC9", result.Text);
                Assert.Contains("nazo3 - 0x021FF9B0", result.Text);
                Assert.Contains("vcount - 0x82", result.Text);
                Assert.Contains("timer0(ivs1) - 0x1103", result.Text);
                Assert.Contains("timer0(ivs2) - 0x1102", result.Text);
            }
        }

        [Fact]
        public void NazoCancelStopsAWideSearch()
        {
            using (var d = new FormDriver())
            {
                d.Page(6);
                // One nazo1, so one worker, over every Timer0 and VCount: minutes of work.
                Set(d, new[] { "nazo1mintb", "nazo1maxtb", "nazot0min", "nazot0max", "vcmintb", "vcmaxtb" },
                    0x02215F10, 0x02215F10, 0, 0xFFFF, 0, 0xFF);
                SetIvs(d, 1, new uint[] { 31, 31, 31, 31, 31, 31 });
                // Cleared first so the wait below sees the worker's own raise and not a flag left
                // by an earlier test.
                NazoSearch.Search = false;
                d.Click("nazoCalcbtn");
                // The worker raises the flag as it starts; cancelling before that would be undone.
                Assert.True(FormDriver.WaitFor(() => NazoSearch.Search, 10000));
                d.Click("nazoCancelbtn");

                Assert.True(FormDriver.WaitFor(() => d.Get<Button>("nazoCalcbtn").Enabled, 10000));
                // A cancelled search ends with the not-found text.
                Assert.Contains("nazo値が見つかりませんでした.", d.Get<TextBox>("nazoSearchResultTB").Text);
            }
        }

        [Fact]
        public void WildDataConverterWritesOneRowPerFourLines()
        {
            using (var d = new FormDriver())
            {
                d.Page(6);
                // The converters are on the second inner tab of page 6.
                d.Get<TabControl>("tabControl1").SelectedIndex = 1;
                // One area is four lines: a header line with the area name and then rows for surf,
                // fishing and bubbles; the trailing empty string ends the last line with a line
                // break.
                d.Get<TextBox>("WILDDATA_INPUT").Text = string.Join("\r\n",
                    "[1] 1番道路,ヨーテリー(2～4),ミネズミ(3),バスラオ赤(10～20),バスラオ青(5),ホイーガ(30～35)",
                    "水,コイキング(1),コイキング(2),コイキング(3),コイキング(4),コイキング(5)",
                    "釣,ギャラドス(20～25),ヒンバス(7),ケイコウオ(8～9),テッポウオ(10),ママンボウ(11)",
                    "泡,タマゲタケ(40),モロバレル(41～42),ウルガモス(43),メラルバ(44),コバルオン(45～50)",
                    "");
                d.Click("WILDDATA_CALC");

                // Each slot becomes name, min, max: (3) gives 3,3 and (2～4) gives 2,4. The "[1]"
                // prefix is dropped, 赤 and 青 become (あか) and (あお), and the four lines join into
                // one row.
                Assert.Equal("1番道路,ヨーテリー,2,4,ミネズミ,3,3,バスラオ(あか),10,20,バスラオ(あお),5,5,ホイーガ,30,35,"
                    + "コイキング,1,1,コイキング,2,2,コイキング,3,3,コイキング,4,4,コイキング,5,5,"
                    + "ギャラドス,20,25,ヒンバス,7,7,ケイコウオ,8,9,テッポウオ,10,10,ママンボウ,11,11,"
                    + "タマゲタケ,40,40,モロバレル,41,42,ウルガモス,43,43,メラルバ,44,44,コバルオン,45,50",
                    d.Get<TextBox>("WILDDATA_OUTPUT").Text);
            }
        }

        [Fact]
        public void OffsetCalculatorUsesTheRomAndLink()
        {
            using (var d = new FormDriver())
            {
                d.Page(6);
                d.Get<TabControl>("tabControl1").SelectedIndex = 1;
                const ulong seed = 0x0123456789ABCDEF;
                d.Get<TextBoxEx>("OFFSET_INITS").Value = seed;

                d.Click("button32");
                // The expected value comes from CalcOffset with the form's starting settings.
                Assert.Equal(CalcOffset.Calc(seed, false, true, true, false).ToString(), d.Get<TextBox>("OFFSET_OUTPUT").Text);

                d.Get<ComboBox>("ROMPROFILE_VERSION").SelectedIndex = 3;
                d.Get<CheckBox>("ROMPROFILE_LINK").Checked = true;
                d.Click("button32");
                // Version index 3 and the link box change the first and last arguments of the
                // expected call.
                Assert.Equal(CalcOffset.Calc(seed, true, true, true, true).ToString(), d.Get<TextBox>("OFFSET_OUTPUT").Text);
            }
        }

        [Fact]
        public void GridMenuSelectsSearchesCopiesAndClears()
        {
            using (var d = new FormDriver())
            {
                d.Page(1);
                var grid = d.Get<DataGridViewEx>("KOTEI_DGV");
                // Ten rows, frames 0..9, enough for row 6 to exist.
                d.Get<TextBoxEx>("KOTEI_CALCRANGE_MAX").Value = 9;
                Run(d, "KOTEI_LISTVIEW", "KOTEI_CALC", grid);
                // Menu items are used by position, so reordering the menu breaks these clicks.
                var items = grid.ContextMenuStrip.Items;
                // The current cell is in column 1, so the column search looks in that column.
                grid.CurrentCell = grid[1, 0];

                items[2].PerformClick();
                Assert.True(grid.Rows.Cast<DataGridViewRow>().All(r => r.Selected));

                // Column search: the seed column, for row 6's seed.
                items[4].PerformClick();
                // The search window must be the only DGVSearch open.
                var search = Application.OpenForms.OfType<DGVSearch>().Single();
                try
                {
                    // Row 6's seed is searched for; finding it moves the current cell and the
                    // selection to that row.
                    Private<TextBox>(search, "textBox1").Text = (string)grid[1, 6].Value;
                    Private<Button>(search, "button1").PerformClick();
                    Assert.Equal(6, grid.CurrentCell.RowIndex);
                    Assert.True(grid.Rows[6].Selected);
                }
                finally
                {
                    // Closed even when an assertion fails, so no stray form stays in
                    // Application.OpenForms for later tests.
                    search.Close();
                }

                items[0].PerformClick();
                // Every row is still selected, so the copy includes row 6's seed.
                Assert.Contains((string)grid[1, 6].Value, Clipboard.GetText());

                // The last menu item empties the grid.
                items[items.Count - 1].PerformClick();
                Assert.Equal(0, grid.RowCount);
            }
        }

        /// <summary>Clicks a compute button, waits for its run to end and returns the rows' cells.</summary>
        private static object[][] Run(FormDriver d, string button, string enabledWhenDone, DataGridView grid)
        {
            d.Click(button);
            // The button named here is disabled while a run lasts, so its coming back enabled
            // marks the end; after 30 seconds the assertion fails.
            Assert.True(FormDriver.WaitFor(() => d.Get<Button>(enabledWhenDone).Enabled, 30000));
            // Cells keep their stored types, such as uint frames and string seeds.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray()).ToArray();
        }

        /// <summary>Frame, seed and PID of a stationary or wild row.</summary>
        private static string Key(object[] row)
        {
            // Columns 0, 1 and 5, joined into one string so rows compare by value.
            return $"{row[0]} {row[1]} {row[5]}";
        }

        private static object[] Cells(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToArray();
        }

        private static T Private<T>(object owner, string name) where T : class
        {
            // Reads a non-public instance field of the owner's runtime type, here the search
            // window's controls.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Set(FormDriver d, string[] names, params uint[] values)
        {
            // The names drive the loop; extra values are ignored, and too few values throw
            // IndexOutOfRangeException.
            for (int i = 0; i < names.Length; i++)
            {
                d.Get<TextBoxEx>(names[i]).Value = values[i];
            }
        }

        /// <summary>IV boxes of set 1 or 2, in H, A, B, C, D, S order.</summary>
        private static void SetIvs(FormDriver d, int set, uint[] ivs)
        {
            // Builds nazoivh1, nazoiva1, … nazoivs1 for set 1, and the same names ending in 2 for
            // set 2.
            Set(d, "habcds".Select(c => "nazoiv" + c + set).ToArray(), ivs);
        }

        /// <summary>
        /// The IVs of a boot on 2011/03/15 10:20 at second s with no key (NDS Lite, JP): the first
        /// six MT draws after skip, seeded with the upper half of one LCG step of the hash.
        /// </summary>
        private static uint[] BootIvs(ROM rom, uint[] mac, uint timer0, uint s, uint skip)
        {
            var sha1 = new Sha1();
            // The same message SeedCheckFindsTheBootSeedFromItsNeedles builds, but with no key
            // held, so 0x2FFF is passed unchanged.
            ulong hash = sha1.CalcSHA1(sha1.CalcArray(rom, CountryCode.JP, NdsCode.NDSLite, mac, timer0, 11, 3, 15, 10, 20, s, 0x2FFF));
            var mt = new MT19937((uint)Util.Next(ref hash));
            // skip is 0 for B1 and 2 for B2, as the nazo test uses it.
            mt.Next(skip);
            return Enumerable.Range(0, 6).Select(_ => mt.Next() >> 27).ToArray();
        }

        private static void RunNazo(FormDriver d)
        {
            d.Click("nazoCalcbtn");
            // The search writes this text when it ends, whether or not a nazo was found.
            Assert.True(FormDriver.WaitFor(() => d.Get<TextBox>("nazoSearchResultTB").Text.Contains("検索を終了します."), 30000));
        }
    }
}
