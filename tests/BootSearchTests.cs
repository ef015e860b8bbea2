using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

namespace _5genSearch.Tests
{
    /// <summary>
    /// The boot-time searches of SEARCHTAB page 0 through the form: the initial-seed search, the
    /// IV search and the egg search over 2011-01-01 12:30:00 to 12:35:59, each checked against a
    /// boot worked out by hand with Sha1, Util.Next, MT19937, PokemonGenerator and EggGenerator;
    /// cancel; and the input errors.
    /// </summary>
    public class BootSearchTests
    {
        // The console of NativeTests: DS Lite, this MAC, no key held; ROM language JP.
        private static readonly uint[] Mac = { 0x00, 0x09, 0xBF, 0x12, 0x34, 0x56 };

        // The parents of the egg searches, male (KIDOU_FUKA_M_*) and female (KIDOU_FUKA_F_*),
        // with the first items of the parent-mode and gender-rate boxes.
        private static readonly uint[] Male = { 31, 30, 29, 28, 27, 26 };
        private static readonly uint[] Female = { 0, 1, 2, 3, 4, 5 };

        /// <summary>The 64-bit SHA-1 seed of a boot on 2011-01-01 at h:m:s.</summary>
        private static ulong Seed(ROM rom, uint timer0, uint h, uint m, uint s)
        {
            var sha = new Sha1();
            return sha.CalcSHA1(sha.CalcArray(rom, CountryCode.JP, NdsCode.NDSLite, Mac, timer0, 11, 1, 1, h, m, s, 0x2FFF));
        }

        /// <summary>The 32-bit initial seed: the upper half of one LCG step.</summary>
        private static uint Seed32(ulong seed)
        {
            return (uint)Util.Next(ref seed);
        }

        /// <summary>
        /// Shows the form on page 0 with the ROM, the console and the Timer0 range, searching
        /// 2011-01-01 from 12:30:00 to 12:35:59.
        /// </summary>
        private static FormDriver Start(ROM rom, uint timer0Min, uint timer0Max)
        {
            var f = new FormDriver();
            f.Get<ComboBox>("ROMPROFILE_LANGUAGE").SelectedIndex = (int)CountryCode.JP;
            f.Get<ComboBox>("ROMPROFILE_VERSION").SelectedIndex = (int)rom;
            f.Get<ComboBox>("NDSPROFILE_VERSION").SelectedIndex = (int)NdsCode.NDSLite;
            f.Get<CheckBox>("ROMPROFILE_LINK").Checked = false;
            f.Get<CheckBox>("ROMPROFILE_SHINY").Checked = false;
            Set(f, ("ROMPROFILE_TID", 0), ("ROMPROFILE_SID", 0), ("timer0min", timer0Min), ("timer0max", timer0Max));
            for (int i = 0; i < 6; i++)
            {
                Set(f, ("NDSPROFILE_MAC" + (i + 1), Mac[i]));
            }
            f.Page(0);
            Set(f, ("YY1", 11), ("MM1", 1), ("DD1", 1), ("YY2", 11), ("MM2", 1), ("DD2", 1),
                ("hh1", 12), ("hh2", 12), ("mm_1", 30), ("mm_2", 35), ("ss1", 0), ("ss2", 59));
            return f;
        }

        private static void Set(FormDriver f, params (string Box, ulong Value)[] values)
        {
            foreach (var v in values)
            {
                f.Get<TextBoxEx>(v.Box).Value = v.Value;
            }
        }

        private static void Select(FormDriver f, string box, string item)
        {
            var combo = f.Get<ComboBox>(box);
            combo.SelectedIndex = combo.Items.IndexOf(item);
            Application.DoEvents();
        }

        /// <summary>Sets the six target IV ranges (H..S) to exactly these values.</summary>
        private static void TargetIvs(FormDriver f, uint[] ivs)
        {
            string[] stats = { "H", "A", "B", "C", "D", "S" };
            for (int i = 0; i < 6; i++)
            {
                Set(f, ("KIDOU_" + stats[i] + "_MIN", ivs[i]), ("KIDOU_" + stats[i] + "_MAX", ivs[i]));
            }
        }

        /// <summary>
        /// Clicks Search and waits until the search has ended and its reader (the worker:
        /// InitBGWorker, IvsBGWorker or EggBGWorker) has taken every hit. Returns the rows of
        /// KIDOU_DGV.
        /// </summary>
        private static DataGridViewRow[] Search(FormDriver f, string worker)
        {
            f.Click("SearchButton");
            Assert.True(FormDriver.WaitFor(() => f.Get<Button>("SearchButton").Enabled && !f.Get<BackgroundWorker>(worker).IsBusy));
            return f.Get<DataGridView>("KIDOU_DGV").Rows.Cast<DataGridViewRow>().ToArray();
        }

        /// <summary>The cells of a result row, space-separated.</summary>
        private static string Cells(DataGridViewRow row, int first, int last)
        {
            return string.Join(" ", Enumerable.Range(first, last - first + 1).Select(c => row.Cells[c].Value));
        }

        [Fact]
        public void SeedSearchFindsTheBootOfEachListedSeed()
        {
            ulong a = Seed(ROM.B1JP, 0xC79, 12, 34, 56);
            ulong b = Seed(ROM.B1JP, 0xC7A, 12, 31, 7);
            using (var f = Start(ROM.B1JP, 0xC79, 0xC7A))
            {
                f.Get<RadioButton>("KIDOU_INITSEED").Checked = true;
                // An invalid line among them is skipped.
                f.Get<TextBox>("KIDOU_INITSEEDLIST").Text = $"{Seed32(a):X8}\r\nzz\r\n{Seed32(b):x8}";

                var rows = Search(f, "InitBGWorker").OrderBy(r => Cells(r, 4, 6)).ToArray();

                Assert.Equal(2, rows.Length);
                Assert.Equal($"{b:X16} 2011 1 1 12 31 7 60 C7A {Seed32(b):X8}", Cells(rows[0], 0, 9));
                Assert.Equal($"{a:X16} 2011 1 1 12 34 56 60 C79 {Seed32(a):X8}", Cells(rows[1], 0, 9));
                Assert.Equal("無し", rows[0].Cells[22].Value);
                Assert.Equal(1000, f.Get<ProgressBar>("KIDOU_PROGRESS").Value);
            }
        }

        /// <summary>
        /// The B1 boot of the IV searches (Timer0 0xC79, 12:34:56): its seed, its IVs, and the
        /// target at the frame as PokemonGenerator makes it with IvsBGWorker_DoWork's settings.
        /// </summary>
        private static (ulong Seed, uint[] Ivs, GenerateResult Pokemon) IvBoot(GeneratePattern pattern, string name, uint frame)
        {
            ulong seed = Seed(ROM.B1JP, 0xC79, 12, 34, 56);
            // B1 stationary and wild targets take the IVs from the first six MT outputs.
            var mt = new MT19937(Seed32(seed));
            uint[] ivs = Enumerable.Range(0, 6).Select(i => mt.Next() >> 27).ToArray();
            ulong next = seed;
            Util.Next(ref next);
            var param = new GeneratorParam
            {
                GeneratePattern = pattern, Ability = "シンクロ", Rom = ROM.B1JP, PokeName = name,
                MapType = MapType.KUSA, MapIndex = 0, InitSeed = seed,
                Offset = CalcOffset.Calc(next, false, true, true, false),
            };
            return (seed, ivs, new PokemonGenerator(param).Generate(frame, null, false));
        }

        [Fact]
        public void IvSearchFindsAStationaryTargetAndItsFiltersCutTheRow()
        {
            var boot = IvBoot(GeneratePattern.NormalStationary, "タマゲタケ", 5);
            using (var f = Start(ROM.B1JP, 0xC79, 0xC79))
            {
                Select(f, "KIDOU_BUNRUI", "固定");
                Select(f, "KIDOU_SEISOKUTI", "通常ポケモン");
                Select(f, "KIDOU_SYUZOKU", "タマゲタケ");
                Set(f, ("KIDOU_FRAMEMIN", 5), ("KIDOU_FRAMEMAX", 5));
                TargetIvs(f, boot.Ivs);

                // Each filter set to another value than the target's removes the row.
                var others = new[]
                {
                    ("KIDOU_NATURE", Util.GetString((Nature)(((int)boot.Pokemon.Nature + 1) % 25))),
                    ("KIDOU_ABILITY", "さいせいりょく"),
                    ("KIDOU_GENDER", boot.Pokemon.Gender == Gender.Male ? "♀" : "♂"),
                };
                foreach (var (box, other) in others)
                {
                    Select(f, box, other);
                    Assert.Empty(Search(f, "IvsBGWorker"));
                    Select(f, box, "-");
                }

                // The target's own nature and ability keep it; the gender filter is off again.
                Select(f, "KIDOU_NATURE", Util.GetString(boot.Pokemon.Nature));
                Select(f, "KIDOU_ABILITY", boot.Pokemon.Ability);
                var rows = Search(f, "IvsBGWorker");

                Assert.Single(rows);
                Assert.Equal($"{boot.Seed:X16} 2011 1 1 12 34 56 60 C79 {Seed32(boot.Seed):X8} 5", Cells(rows[0], 0, 10));
                Assert.Equal(string.Join(" ", boot.Ivs), Cells(rows[0], 15, 20));
            }
        }

        [Fact]
        public void IvSearchFindsAWildTargetAndItsFiltersCutTheRow()
        {
            var boot = IvBoot(GeneratePattern.Grass, null, 3);
            using (var f = Start(ROM.B1JP, 0xC79, 0xC79))
            {
                // A fixed category without species disables the species list; a wild one enables
                // it again.
                Select(f, "KIDOU_BUNRUI", "固定");
                Select(f, "KIDOU_SEISOKUTI", "ハイリンク");
                Assert.False(f.Get<ComboBox>("KIDOU_SYUZOKU").Enabled);
                Select(f, "KIDOU_BUNRUI", "草むら/洞窟");
                Assert.True(f.Get<ComboBox>("KIDOU_SYUZOKU").Enabled);
                f.Get<ComboBox>("KIDOU_SEISOKUTI").SelectedIndex = 0;
                Select(f, "KIDOU_SYUZOKU", boot.Pokemon.Name);
                Set(f, ("KIDOU_FRAMEMIN", 3), ("KIDOU_FRAMEMAX", 3));
                TargetIvs(f, boot.Ivs);
                string hiddenPower = Util.GetHiddenPower(boot.Ivs).Item1;
                Select(f, "KIDOU_HIDDENP", hiddenPower);

                var rows = Search(f, "IvsBGWorker");

                Assert.Single(rows);
                Assert.Equal($"{boot.Seed:X16} 2011 1 1 12 34 56 60 C79 {Seed32(boot.Seed):X8} 3", Cells(rows[0], 0, 10));
                Assert.Equal(string.Join(" ", boot.Ivs), Cells(rows[0], 15, 20));

                // Another hidden-power type, or shiny only (the target is not shiny), removes it.
                Select(f, "KIDOU_HIDDENP", hiddenPower == "かくとう" ? "ひこう" : "かくとう");
                Assert.Empty(Search(f, "IvsBGWorker"));
                Select(f, "KIDOU_HIDDENP", "-");
                Assert.Equal(0u, boot.Pokemon.Shiny);
                Select(f, "KIDOU_SHINY", "色違い");
                Assert.Empty(Search(f, "IvsBGWorker"));
            }
        }

        /// <summary>The egg of a boot at a frame, as EggGenerator makes it.</summary>
        private static GenerateResult Egg(ROM rom, ulong seed, uint frame)
        {
            var egg = new EggGenerator();
            egg.SetParent(Male, Female, 0, 0, GenderRatio.M1F1, false, false, false);
            egg.SetVersion(rom, CountryCode.JP, NdsCode.NDSLite, 0, 0);
            egg.SetSeed(seed);
            return egg.Generate(frame);
        }

        /// <summary>Page 0 set to the egg search of one frame, with the parents above.</summary>
        private static FormDriver StartEgg(ROM rom, uint timer0, uint frame)
        {
            var f = Start(rom, timer0, timer0);
            Select(f, "KIDOU_BUNRUI", "孵化");
            string[] stats = { "H", "A", "B", "C", "D", "S" };
            for (int i = 0; i < 6; i++)
            {
                Set(f, ("KIDOU_FUKA_M_" + stats[i], Male[i]), ("KIDOU_FUKA_F_" + stats[i], Female[i]));
            }
            Set(f, ("KIDOU_FRAMEMIN", frame), ("KIDOU_FRAMEMAX", frame));
            return f;
        }

        [Fact]
        public void EggSearchFindsTheBw1Egg()
        {
            ulong seed = Seed(ROM.B1JP, 0xC79, 12, 34, 56);
            var egg = Egg(ROM.B1JP, seed, 4);
            using (var f = StartEgg(ROM.B1JP, 0xC79, 4))
            {
                TargetIvs(f, egg.Ivs);

                var rows = Search(f, "EggBGWorker");

                Assert.Single(rows);
                Assert.Equal($"{seed:X16} 2011 1 1 12 34 56 60 C79 {Seed32(seed):X8} 4", Cells(rows[0], 0, 10));
                Assert.Equal(string.Join(" ", egg.Ivs), Cells(rows[0], 15, 20));
            }
        }

        [Fact]
        public void EggSearchFindsTheBw2EggByIvsAndByPid()
        {
            // A boot whose offset counted from the SHA-1 seed is not one more than the offset
            // counted from the seed after one step.
            ulong seed = Seed(ROM.B2JP, 0x1102, 12, 34, 8);
            string boot = $"{seed:X16} 2011 1 1 12 34 8 82 1102 {Seed32(seed):X8} 6";
            var egg = Egg(ROM.B2JP, seed, 6);
            using (var f = StartEgg(ROM.B2JP, 0x1102, 6))
            {
                TargetIvs(f, egg.Ivs);

                var rows = Search(f, "EggBGWorker");

                Assert.Single(rows);
                Assert.Equal(boot, Cells(rows[0], 0, 10));
                Assert.Equal(string.Join(" ", egg.Ivs), Cells(rows[0], 15, 20));

                // PID mode lists shiny eggs only: with TID = the egg's PID XOR value (SID 0) the
                // egg of this boot and frame is ◆, as EggBGWorker_DoWork works the frame out.
                ulong next = seed;
                Util.Next(ref next);
                Util.Next(ref next, CalcOffset.Calc(next, true, true, true, false) + 6);
                var generator = new EggGenerator();
                generator.SetParent(Male, Female, 0, 0, GenderRatio.M1F1, false, false, false);
                uint pid = generator.BW2PidGen(next, 0);
                Set(f, ("ROMPROFILE_TID", (pid ^ pid >> 16) & 0xFFFF));
                f.Get<RadioButton>("KIDOU_FUKA_BW2_PID").Checked = true;
                Select(f, "KIDOU_FUKA_SHINY", "ひし形(◆)");

                rows = Search(f, "EggBGWorker");

                Assert.Single(rows);
                Assert.Equal(boot, Cells(rows[0], 0, 10));
                // The row shows that frame's egg and the mark of its PID.
                Assert.Equal("◆ " + string.Join(" ", egg.Ivs), Cells(rows[0], 14, 20));
            }
        }

        [Fact]
        public unsafe void IvReaderShowsAHitAfterRecordsWithoutAMatchingFrame()
        {
            // Three boots at 12:34 that the native search has handed over at once: at frame 5 the
            // first two have another nature than the third.
            var boots = Enumerable.Range(0, 60).Select(s => (S: (uint)s, Seed: Seed(ROM.B1JP, 0xC79, 12, 34, (uint)s))).ToArray();
            Nature NatureOf(ulong seed)
            {
                ulong next = seed;
                Util.Next(ref next);
                var param = new GeneratorParam { GeneratePattern = GeneratePattern.NormalStationary, Ability = "シンクロ", Rom = ROM.B1JP, PokeName = "タマゲタケ", InitSeed = seed, Offset = CalcOffset.Calc(next, false, true, true, false) };
                return new PokemonGenerator(param).Generate(5, null, false).Nature;
            }
            var hit = boots[56];
            var misses = boots.Where(b => NatureOf(b.Seed) != NatureOf(hit.Seed)).Take(2).ToArray();
            using (var f = Start(ROM.B1JP, 0xC79, 0xC79))
            {
                IvsSearchParam.SearchType = GeneratePattern.NormalStationary;
                IvsSearchParam.PokeName = "タマゲタケ";
                IvsSearchParam.Rom = ROM.B1JP;
                IvsSearchParam.MinFrame = IvsSearchParam.MaxFrame = 5;
                IvsSearchParam.Nature = NatureOf(hit.Seed);
                IvsSearchParam.Gender = Gender.Genderless;
                IvsSearchParam.Ability = IvsSearchParam.HiddenPowerType = "-";
                IvsSearchParam.HiddenPowerMin = 0;
                IvsSearchParam.EnabledShiny = 0;
                IvsSearchParam.Sync = IvsSearchParam.Link = IvsSearchParam.ShinyCharm = IvsSearchParam.Npoke = false;
                var buffer = (uint*)((System.IntPtr)typeof(MainForm).GetField("IvsCalcPtr", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f.Form)).ToPointer();
                var records = misses.Append(hit).ToArray();
                for (int i = 0; i < 1200 * 16; i++)
                {
                    buffer[i] = 0;
                }
                for (int i = 0; i < records.Length; i++)
                {
                    uint* slot = buffer + 16 * i;
                    slot[1] = 11 + 100 + 1300;
                    slot[2] = 12 + 34 * 24 + records[i].S * 1440;
                    slot[3] = 0xC79;
                    slot[4] = (uint)records[i].Seed;
                    slot[5] = (uint)(records[i].Seed >> 32);
                    slot[6] = 0x60;
                    slot[0] = 1;
                }

                // The reader is asked to stop at once: it makes one more pass over the records.
                var worker = f.Get<BackgroundWorker>("IvsBGWorker");
                worker.RunWorkerAsync();
                worker.CancelAsync();
                Assert.True(FormDriver.WaitFor(() => !worker.IsBusy));

                var rows = f.Get<DataGridView>("KIDOU_DGV").Rows.Cast<DataGridViewRow>().ToArray();
                Assert.Single(rows);
                Assert.Equal($"{hit.Seed:X16} 2011 1 1 12 34 {hit.S} 60 C79 {Seed32(hit.Seed):X8} 5", Cells(rows[0], 0, 10));
            }
        }

        [Fact]
        public void CancelStopsEachWideSearch()
        {
            using (var f = Start(ROM.B1JP, 0xC79, 0xC7A))
            {
                // The whole of 2011: far more than a few seconds of work for any of the searches.
                Set(f, ("MM2", 12), ("DD2", 31), ("hh1", 0), ("hh2", 23), ("mm_1", 0), ("mm_2", 59));
                f.Get<RadioButton>("KIDOU_INITSEED").Checked = true;
                f.Get<TextBox>("KIDOU_INITSEEDLIST").Text = "12345678";
                Cancel(f, "InitBGWorker");
                Assert.InRange(f.Get<ProgressBar>("KIDOU_PROGRESS").Value, 0, 999);

                f.Get<RadioButton>("KIDOU_KOTAI").Checked = true;
                // No hits: IVs all 0 (an egg of the default parents, all 31, never has them).
                TargetIvs(f, new uint[6]);
                Cancel(f, "IvsBGWorker");
                Assert.InRange(f.Get<ProgressBar>("KIDOU_PROGRESS").Value, 0, 999);

                // Only the buttons are checked here.
                Select(f, "KIDOU_BUNRUI", "孵化");
                Cancel(f, "EggBGWorker");
            }
        }

        /// <summary>Starts a search, cancels it, and waits for both buttons to be restored.</summary>
        private static void Cancel(FormDriver f, string worker)
        {
            f.Click("SearchButton");
            FormDriver.WaitFor(() => false, 300);
            Assert.False(f.Get<Button>("SearchButton").Enabled);
            f.Click("CancelButton");
            Assert.True(FormDriver.WaitFor(() => f.Get<Button>("SearchButton").Enabled && !f.Get<BackgroundWorker>(worker).IsBusy, 10000));
            Assert.False(f.Get<Button>("CancelButton").Enabled);
        }

        [Fact]
        public void BadInputsGiveTheirMessages()
        {
            using (var f = Start(ROM.B1JP, 0xC79, 0xC79))
            {
                f.Get<RadioButton>("KIDOU_INITSEED").Checked = true;
                // An empty list, and a list of invalid lines only.
                foreach (string list in new[] { "", "zz\r\n0x1234\r\n" })
                {
                    f.Get<TextBox>("KIDOU_INITSEEDLIST").Text = list;
                    Assert.Equal(new[] { "検索対象の初期seedが入力されていません。" }, f.MessageBoxes(() => f.Click("SearchButton")));
                }

                f.Get<RadioButton>("KIDOU_KOTAI").Checked = true;
                Set(f, ("KIDOU_FRAMEMIN", 10), ("KIDOU_FRAMEMAX", 9));
                Assert.Equal(new[] { "消費範囲が不正です。" }, f.MessageBoxes(() => f.Click("SearchButton")));

                // 2011-01-02 to 2011-01-01.
                Set(f, ("KIDOU_FRAMEMIN", 0), ("DD1", 2));
                Assert.Equal(new[] { "日付の範囲指定が不正です。" }, f.MessageBoxes(() => f.Click("SearchButton")));

                // No search started.
                Assert.True(f.Get<Button>("SearchButton").Enabled);
                Assert.Empty(f.Get<DataGridView>("KIDOU_DGV").Rows);
            }
        }
    }
}
