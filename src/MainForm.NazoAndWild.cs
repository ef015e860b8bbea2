/*
 * Runs two searches from this form: one looks for nazo values, the other lists wild encounters
 * frame by frame. The nazo search reads ranges, key, date and two packed IV sets from the controls
 * on the UI thread. It splits the nazo1 (BW1) or nazo3 (BW2) range into one slice per NazoSearch
 * worker and runs the slices with Parallel.For inside a background task, then shows the outcome
 * through Invoke. Combo-box handlers fill species, gender, ability and level choices from Map slot
 * data. YASEI_CALC_Click then generates one encounter per frame in a background task, filtering by
 * those choices, and polls the YASEICALC flag to stop early.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AldaZa;

namespace _5genSearch
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Sets up every worker on the UI thread first, because the background task below must not
        /// read WinForms controls. Only the search over nazo1 (BW1) or nazo3 (BW2) is split across
        /// workers; every other range is given whole to each worker.
        /// </summary>
        private void nazoCalcbtn_Click(object sender, EventArgs e)
        {
            nazoSearchResultTB.AppendText("検索を開始します." + Environment.NewLine);
            nazoCancelbtn.Enabled = true; nazoCalcbtn.Enabled = false;

            long procC = 0;
            // The array is sized to the core count, but only the first procC entries are filled,
            // and Parallel.For only visits those.
            NazoSearch[] nazoSearch = new NazoSearch[System.Environment.ProcessorCount];

            if (this.radioButton7.Checked)  // BW1
            {
                // Candidates are taken in steps of 16, so (max - min) / 16 + 1 is the number of
                // candidates, and there are never more workers than candidates. Example: a span of
                // 0x300 gives 48 + 1 = 49 candidates, so with 4 cores procC = 4.
                procC = Math.Min(System.Environment.ProcessorCount, (long)(((nazo1maxtb.ValueInt - nazo1mintb.ValueInt) / 16) + 1));

                uint[] startN1 = new uint[procC];
                uint[] endN1 = new uint[procC];
                // Splits the step indexes 0..Nazo1Const into contiguous inclusive slices. Example
                // with Nazo1Const = 48 and procC = 4: 0..12, 13..24, 25..36, 37..48. The last
                // slice always ends at Nazo1Const and so absorbs any remainder. When procC is 1,
                // the first branch alone covers 0..Nazo1Const.
                for (uint sss = 0; sss < procC; sss++)
                {
                    uint Nazo1Const = ((nazo1maxtb.ValueInt - nazo1mintb.ValueInt) / 16);

                    if (sss == 0) { startN1[sss] = 0; endN1[sss] = Nazo1Const / (uint)procC; }
                    else if (sss == procC - 1) { startN1[sss] = endN1[sss - 1] + 1; endN1[sss] = Nazo1Const; }
                    else { startN1[sss] = endN1[sss - 1] + 1; endN1[sss] = (Nazo1Const / (uint)procC) * (sss + 1); }
                }
                for (uint sss = 0; sss < procC; sss++)
                {
                    nazoSearch[sss] = new NazoSearch();
                    nazoSearch[sss].SetKey(nazoKey.ValueInt);
                    // Turns slice step indexes back into values: step index k maps to min + k *
                    // 16. Example: slice 13..24 becomes min+0xD0 .. min+0x180.
                    nazoSearch[sss].SetNazo1(nazo1mintb.ValueInt + startN1[sss] * 16, nazo1mintb.ValueInt + endN1[sss] * 16);
                    nazoSearch[sss].SetNazo2(nazo2mintb.ValueInt, nazo2maxtb.ValueInt);
                    nazoSearch[sss].SetNazo3(nazo3mintb.ValueInt, nazo3maxtb.ValueInt);
                    nazoSearch[sss].SetTimer0(nazot0min.ValueInt, nazot0max.ValueInt);
                    nazoSearch[sss].SetVCount(vcmintb.ValueInt, vcmaxtb.ValueInt);
                    nazoSearch[sss].SetDate(nazo_yy.ValueInt, nazo_mm.ValueInt, nazo_dd.ValueInt, nazo_h.ValueInt, nazo_m.ValueInt, nazo_s.ValueInt, nazosrange.ValueInt);
                }
            }
            else    // BW2
            {
                // Same slicing as the BW1 branch, but applied to nazo3; nazo1 and nazo2 are
                // searched over their full ranges by each worker.
                procC = Math.Min(System.Environment.ProcessorCount, (long)(((nazo3maxtb.ValueInt - nazo3mintb.ValueInt) / 16) + 1));

                uint[] startN3 = new uint[procC];
                uint[] endN3 = new uint[procC];
                for (uint sss = 0; sss < procC; sss++)
                {
                    uint Nazo3Const = ((nazo3maxtb.ValueInt - nazo3mintb.ValueInt) / 16);

                    if (sss == 0) { startN3[sss] = 0; endN3[sss] = Nazo3Const / (uint)procC; }
                    else if (sss == procC - 1) { startN3[sss] = endN3[sss - 1] + 1; endN3[sss] = Nazo3Const; }
                    else { startN3[sss] = endN3[sss - 1] + 1; endN3[sss] = (Nazo3Const / (uint)procC) * (sss + 1); }
                }
                for (uint sss = 0; sss < procC; sss++)
                {
                    nazoSearch[sss] = new NazoSearch();
                    nazoSearch[sss].SetKey(nazoKey.ValueInt);
                    nazoSearch[sss].SetNazo1(nazo1mintb.ValueInt, nazo1maxtb.ValueInt);
                    nazoSearch[sss].SetNazo2(nazo2mintb.ValueInt, nazo2maxtb.ValueInt);
                    nazoSearch[sss].SetNazo3(nazo3mintb.ValueInt + startN3[sss] * 16, nazo3mintb.ValueInt + endN3[sss] * 16);
                    nazoSearch[sss].SetTimer0(nazot0min.ValueInt, nazot0max.ValueInt);
                    nazoSearch[sss].SetVCount(vcmintb.ValueInt, vcmaxtb.ValueInt);
                    nazoSearch[sss].SetDate(nazo_yy.ValueInt, nazo_mm.ValueInt, nazo_dd.ValueInt, nazo_h.ValueInt, nazo_m.ValueInt, nazo_s.ValueInt, nazosrange.ValueInt);
                }
            }

            // Packs six 5-bit IVs into one word, in the order H, A, B, C, D, S at bit offsets 0,
            // 5, 10, 15, 20, 25. Example: all 31 gives 0x3FFFFFFF.
            uint ivs1 = nazoivh1.ValueInt;
            ivs1 |= nazoiva1.ValueInt << 5;
            ivs1 |= nazoivb1.ValueInt << 10;
            ivs1 |= nazoivc1.ValueInt << 15;
            ivs1 |= nazoivd1.ValueInt << 20;
            ivs1 |= nazoivs1.ValueInt << 25;
            uint ivs2 = nazoivh2.ValueInt;
            ivs2 |= nazoiva2.ValueInt << 5;
            ivs2 |= nazoivb2.ValueInt << 10;
            ivs2 |= nazoivc2.ValueInt << 15;
            ivs2 |= nazoivd2.ValueInt << 20;
            ivs2 |= nazoivs2.ValueInt << 25;
            bool oneIV = nazoOneIV.Checked;

            // Copied into locals here so the background task uses these values and never touches
            // form properties off the UI thread.
            NdsCode nds = CurrentNds;
            uint[] mac = CurrentMac;

            if (this.radioButton7.Checked)  // BW1
            {
                Task.Factory.StartNew(() =>
                {
                    // Starts as a "not found" result. Any worker that reports a hit replaces it,
                    // and if several workers hit, the last one to assign is kept.
                    Tuple<bool, uint, uint, uint, uint> final = new Tuple<bool, uint, uint, uint, uint>(false, 0x00, 0x00, 0x00, 0x00);
                    Parallel.For(0, procC, (sss) =>
                    {
                        Tuple<bool, uint, uint, uint, uint> ret = nazoSearch[sss].BW1Search(nds, ivs1, ivs2, mac, oneIV);
                        if (ret.Item1) { final = ret; }
                    });

                    // Parallel.For returns only after every slice has finished, so final is
                    // settled here. Invoke moves the text and button updates to the UI thread.
                    if (final.Item1)
                    {
                        Invoke((Action)(() =>
                        {
                            nazoSearchResultTB.AppendText(Environment.NewLine);
                            nazoSearchResultTB.AppendText("nazo値が見つかりました." + Environment.NewLine);
                            nazoSearchResultTB.AppendText("nazo1 - 0x" + final.Item2.ToString("X8") + Environment.NewLine);
                            nazoSearchResultTB.AppendText("vcount - 0x" + final.Item3.ToString("X2") + Environment.NewLine);
                            // Item4 and Item5 are the timer0 values matched for the first and
                            // second IV sets. The second is printed only when both IV sets were
                            // used.
                            nazoSearchResultTB.AppendText("timer0(ivs1) - 0x" + final.Item4.ToString("X") + Environment.NewLine);
                            if (!oneIV)
                            {
                                nazoSearchResultTB.AppendText("timer0(ivs2) - 0x" + final.Item5.ToString("X") + Environment.NewLine);
                            }
                            nazoSearchResultTB.AppendText(Environment.NewLine);
                            nazoSearchResultTB.AppendText("検索を終了します." + Environment.NewLine);
                            nazoCancelbtn.Enabled = false; nazoCalcbtn.Enabled = true;
                        }));
                    }
                    else
                    {
                        Invoke((Action)(() =>
                        {
                            nazoSearchResultTB.AppendText(Environment.NewLine);
                            nazoSearchResultTB.AppendText("nazo値が見つかりませんでした." + Environment.NewLine);
                            nazoSearchResultTB.AppendText(Environment.NewLine);
                            nazoSearchResultTB.AppendText("検索を終了します." + Environment.NewLine);
                            nazoCancelbtn.Enabled = false;
                            nazoCalcbtn.Enabled = true;
                        }));
                    }
                });
            }
            else
            {
                Task.Factory.StartNew(() =>
                {
                    // The BW2 result carries nazo1, nazo2, nazo3, vcount and the two timer0 values
                    // in Item2 to Item7.
                    Tuple<bool, uint, uint, uint, uint, uint, uint> final = new Tuple<bool, uint, uint, uint, uint, uint, uint>(false, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00);
                    Parallel.For(0, procC, (sss) =>
                    {
                        Tuple<bool, uint, uint, uint, uint, uint, uint> ret = nazoSearch[sss].BW2Search(nds, ivs1, ivs2, mac, oneIV);
                        if (ret.Item1) { final = ret; }
                    });

                    if (final.Item1)
                    {
                        Invoke((Action)(() =>
                        {
                            nazoSearchResultTB.AppendText(Environment.NewLine);
                            nazoSearchResultTB.AppendText("nazo値が見つかりました." + Environment.NewLine);
                            nazoSearchResultTB.AppendText("nazo1 - 0x" + final.Item2.ToString("X8") + Environment.NewLine);
                            nazoSearchResultTB.AppendText("nazo2 - 0x" + final.Item3.ToString("X8") + Environment.NewLine);
                            nazoSearchResultTB.AppendText("nazo3 - 0x" + final.Item4.ToString("X8") + Environment.NewLine);
                            nazoSearchResultTB.AppendText("vcount - 0x" + final.Item5.ToString("X2") + Environment.NewLine);
                            nazoSearchResultTB.AppendText("timer0(ivs1) - 0x" + final.Item6.ToString("X") + Environment.NewLine);
                            if (!oneIV)
                            {
                                nazoSearchResultTB.AppendText("timer0(ivs2) - 0x" + final.Item7.ToString("X") + Environment.NewLine);
                            }
                            nazoSearchResultTB.AppendText(Environment.NewLine);
                            nazoSearchResultTB.AppendText("検索を終了します." + Environment.NewLine);
                            nazoCancelbtn.Enabled = false; nazoCalcbtn.Enabled = true;
                        }));
                    }
                    else
                    {
                        Invoke((Action)(() =>
                        {
                            nazoSearchResultTB.AppendText(Environment.NewLine);
                            nazoSearchResultTB.AppendText("nazo値が見つかりませんでした." + Environment.NewLine);
                            nazoSearchResultTB.AppendText(Environment.NewLine);
                            nazoSearchResultTB.AppendText("検索を終了します." + Environment.NewLine);
                            nazoCancelbtn.Enabled = false;
                            nazoCalcbtn.Enabled = true;
                        }));
                    }
                });
            }
        }

        /// <summary>
        /// NazoSearch.Search is static, so this single assignment reaches every worker instance at
        /// once. The buttons are restored by the search task when it finishes, not here.
        /// </summary>
        private void nazoCancelbtn_Click(object sender, EventArgs e)
        {
            NazoSearch.Search = false;
        }

        private void KOTEILISTBGWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        private void YASEI_BUNRUI_SelectedIndexChanged(object sender, EventArgs e)
        {
            YASEI_LocationReload();
        }

        /// <summary>
        /// Rebuilds the species list from the slots of the chosen category and location. Duplicate
        /// species in several slots appear once, and "-" (no species filter) always comes first.
        /// Since "-" is always present, index 0 is always selected, which runs the species handler
        /// for "-".
        /// </summary>
        private void YASEI_SEISOKUCHI_SelectedIndexChanged(object sender, EventArgs e)
        {
            YASEI_SYUZOKU.Items.Clear();
            var slot = YASEI_GetSlot(YASEI_BUNRUI.Text, YASEI_SEISOKUCHI.SelectedIndex);
            YASEI_SYUZOKU.Items.Add("-");
            YASEI_SYUZOKU.Items.AddRange(slot.Select(a => a.Item1).Distinct().ToArray());
            if (YASEI_SYUZOKU.Items.Count > 0) { YASEI_SYUZOKU.SelectedIndex = 0; }
        }
        /// <summary>
        /// Maps the category label to a MapType and collects its slots: 12 for the grass-like
        /// types, 5 for surfing, fishing and bubble types. An unknown label gives an empty array.
        /// Item1 is the species name; the species handler uses Item2 and Item3 as a level minimum
        /// and maximum.
        /// </summary>
        private Tuple<string, uint, uint>[] YASEI_GetSlot(string bunrui, int index)
        {
            List<Tuple<string, uint, uint>> ret = new List<Tuple<string, uint, uint>>();
            switch (bunrui)
            {
                case "草むら/洞窟": for (uint i = 0; i < 12; i++) { ret.Add(Map.GetSlot(CurrentRom, MapType.KUSA, (uint)index, i)); } break;
                case "波乗り": for (uint i = 0; i < 5; i++) { ret.Add(Map.GetSlot(CurrentRom, MapType.NAMINORI, (uint)index, i)); } break;
                case "釣り": for (uint i = 0; i < 5; i++) { ret.Add(Map.GetSlot(CurrentRom, MapType.TURI, (uint)index, i)); } break;
                case "泡": for (uint i = 0; i < 5; i++) { ret.Add(Map.GetSlot(CurrentRom, MapType.AWA, (uint)index, i)); } break;
                case "泡釣り": for (uint i = 0; i < 5; i++) { ret.Add(Map.GetSlot(CurrentRom, MapType.AWATURI, (uint)index, i)); } break;
                case "濃い草むら": for (uint i = 0; i < 12; i++) { ret.Add(Map.GetSlot(CurrentRom, MapType.KOIKUSA, (uint)index, i)); } break;
                case "揺れる草むら": for (uint i = 0; i < 12; i++) { ret.Add(Map.GetSlot(CurrentRom, MapType.YURERUKUSA, (uint)index, i)); } break;
                case "砂煙": for (uint i = 0; i < 12; i++) { ret.Add(Map.GetSlot(CurrentRom, MapType.SUNAKEMURI, (uint)index, i)); } break;
                case "ポケモンの影": for (uint i = 0; i < 12; i++) { ret.Add(Map.GetSlot(CurrentRom, MapType.KAGE, (uint)index, i)); } break;
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Both guards return early while a combo box is cleared or being rebuilt and has no
        /// selection.
        /// </summary>
        private void YASEI_SYUZOKU_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (YASEI_BUNRUI.SelectedIndex == -1) return;
            if (YASEI_SYUZOKU.SelectedIndex == -1) return;

            YASEI_GENDER.Items.Clear();
            YASEI_ABILITY.Items.Clear();

            var name = YASEI_SYUZOKU.Text;
            // "-" means no species filter, so level, gender and ability choices are disabled and
            // show only "-".
            if (name == "-")
            {
                YASEI_LEVEL_MAX.Enabled = false;
                YASEI_LEVEL_MIN.Enabled = false;
                YASEI_LEVEL_MAX.Text = "-";
                YASEI_LEVEL_MIN.Text = "-";
                YASEI_GENDER.Items.Add("-");
                YASEI_ABILITY.Items.Add("-");
                YASEI_GENDER.Enabled = false;
                YASEI_ABILITY.Enabled = false;
            }
            else
            {
                var slot = YASEI_GetSlot(YASEI_BUNRUI.Text, YASEI_SEISOKUCHI.SelectedIndex);
                // Starts lmin above any level (101) and lmax below any, then widens them over
                // every slot holding this species. Example: slots with levels 20–22 and 25–25 give
                // lmin 20 and lmax 25.
                uint lmin = 101, lmax = 0;
                for (var i = 0; i < slot.Length; i++)
                {
                    if (slot[i].Item1 == name)
                    {
                        if (slot[i].Item2 < lmin)
                        {
                            lmin = slot[i].Item2;
                        }
                        if (slot[i].Item3 > lmax)
                        {
                            lmax = slot[i].Item3;
                        }
                    }
                }
                YASEI_LEVEL_MAX.Enabled = true;
                YASEI_LEVEL_MIN.Enabled = true;
                YASEI_LEVEL_MAX.MaxValue = lmax;
                YASEI_LEVEL_MIN.MaxValue = lmax;
                YASEI_LEVEL_MAX.MinValue = lmin;
                YASEI_LEVEL_MIN.MinValue = lmin;
                YASEI_LEVEL_MAX.ValueInt = lmax;
                YASEI_LEVEL_MIN.ValueInt = lmin;
                var ability = Pokemon.GetAbility(name).Distinct().ToArray();
                var genderRatio = Pokemon.GetGenderRatio(name);

                // Species with one fixed gender or no gender offer a single, disabled entry. Mixed
                // species offer "-" (any), ♂ and ♀.
                if (genderRatio == GenderRatio.Genderless)
                {
                    YASEI_GENDER.Items.Add("性別なし");
                    YASEI_GENDER.Enabled = false;
                }
                else if (genderRatio == GenderRatio.MaleOnly)
                {
                    YASEI_GENDER.Items.Add("性別固定");
                    YASEI_GENDER.Enabled = false;
                }
                else if (genderRatio == GenderRatio.FemaleOnly)
                {
                    YASEI_GENDER.Items.Add("性別固定");
                    YASEI_GENDER.Enabled = false;
                }
                else
                {
                    YASEI_GENDER.Items.Add("-");
                    YASEI_GENDER.Items.Add("♂");
                    YASEI_GENDER.Items.Add("♀");
                    YASEI_GENDER.Enabled = true;
                }

                YASEI_ABILITY.Items.Add("-");
                YASEI_ABILITY.Items.AddRange(ability);
                YASEI_ABILITY.Enabled = true;
            }
            // Both lists hold at least one item on every path above, so index 0 is always valid
            // here.
            YASEI_ABILITY.SelectedIndex = 0;
            YASEI_GENDER.SelectedIndex = 0;
        }

        /// <summary>
        /// The second combo box serves two purposes depending on the lead's ability. メロメロボディ shows
        /// a gender choice; シンクロ shows a nature choice. Any other ability hides it.
        /// </summary>
        private void YASEI_FIRSTABILITY_SelectedIndexChanged(object sender, EventArgs e)
        {
            YASEI_FIRSTNATURE_GENDER.Items.Clear();
            if (YASEI_FIRSTABILITY.Text == "メロメロボディ")
            {
                label115.Text = "先頭の性別";
                YASEI_FIRSTNATURE_GENDER.Items.Add("♂");
                YASEI_FIRSTNATURE_GENDER.Items.Add("♀");
                YASEI_FIRSTNATURE_GENDER.SelectedIndex = 0;
                label115.Visible = true;
                YASEI_FIRSTNATURE_GENDER.Visible = true;
                return;
            }
            else if (YASEI_FIRSTABILITY.Text == "シンクロ")
            {
                label115.Text = "先頭の性格";
                List<string> part = new List<string>();
                // Lists all 25 natures by their display strings, sorted alphabetically rather than
                // by enum order.
                for (var i = 0; i < 25; i++) { part.Add(Util.GetString((Nature)i)); }
                part.Sort();
                YASEI_FIRSTNATURE_GENDER.Items.AddRange(part.ToArray());
                YASEI_FIRSTNATURE_GENDER.SelectedIndex = 0;
                label115.Visible = true;
                YASEI_FIRSTNATURE_GENDER.Visible = true;
                return;
            }
            else
            {
                label115.Visible = false;
                YASEI_FIRSTNATURE_GENDER.Visible = false;
            }
        }

        private void YASEI_CALC_Click(object sender, EventArgs e)
        {
            YASEI_CALC.Enabled = false;
            YASEI_LISTVIEW.Enabled = false;
            // YASEICALC is the running flag polled by the frame loop below; the continuation
            // clears it when the loop ends.
            YASEICALC = true;

            uint min = 0, max = 50;
            var searchNature = Util.GetNature(YASEI_NATURE.Text);
            var searchAbility = YASEI_ABILITY.Text;
            var searchGender = Util.GetGender(YASEI_GENDER.Text);
            // Turns the shiny combo index into a bit mask tested against gen.Shiny, where 1 is ★
            // and 2 is ◆. Index 0 gives 0 (no filter), 1 gives 3 (either kind), 2 gives 2 (◆ only)
            // and 3 gives 1 (★ only).
            var searchShinyChart = new uint[] { 0, 3, 2, 1 };
            var searchShiny = searchShinyChart[YASEI_SHINY.SelectedIndex];
            var param = new GeneratorParam();
            param.Ability = YASEI_FIRSTABILITY.Text;
            // Both values are parsed from the same combo box, because it holds either a nature or
            // a gender depending on the lead's ability.
            param.SyncNature = Util.GetNature(YASEI_FIRSTNATURE_GENDER.Text);
            param.FirstPlaceGender = Util.GetGender(YASEI_FIRSTNATURE_GENDER.Text);
            param.ShinyCharm = CurrentShinyCharm;
            param.Link = CurrentLink;
            param.Rom = CurrentRom;
            param.Tid = CurrentTID;
            param.Sid = CurrentSID;

            var gen = new GenerateResult();

            YASEI_DGV.Rows.Clear();
            var pokeName = YASEI_SYUZOKU.Text;
            // The 0–100 defaults are never used for filtering, since the level test below only
            // runs when a species is chosen.
            uint levelMin = 0, levelMax = 100;
            if (pokeName != "-")
            {
                levelMin = YASEI_LEVEL_MIN.ValueInt;
                levelMax = YASEI_LEVEL_MAX.ValueInt;
            }

            //search
            if (YASEI_CALCRANGE.Checked)
            {
                min = (uint)YASEI_CALCRANGE_MIN.Value;
                max = (uint)YASEI_CALCRANGE_MAX.Value;
            }
            else
            {
                // Searches target ± gap, clamped to 0..99999. Example: target 30, gap 50 gives
                // 0..80; target 99990, gap 20 gives 99970..99999.
                var gap = (uint)YASEI_TARGETRANGE.Value;
                min = (uint)YASEI_TARGETFRAME.Value;
                if (min < gap) { min = 0; } else { min -= gap; }
                max = (uint)YASEI_TARGETFRAME.Value;
                if (max + gap > 99999) { max = 99999; } else { max += gap; }
            }

            var initSeed = YASEI_INITSEED.Value;

            var lcg = new LCG64();
            lcg.Seed = initSeed;
            // The MT is seeded from the low 32 bits of the first LCG output. The offset below
            // reads lcg.Seed after that Next call.
            var mt = new MT19937((uint)lcg.Next());

            param.Offset = CalcOffset.Calc(lcg.Seed, CurrentIsBw2, true, true, CurrentLink);
            param.MapType = YASEI_GetMapType(YASEI_BUNRUI.Text);
            param.MapIndex = (uint)YASEI_SEISOKUCHI.SelectedIndex;
            param.GeneratePattern = YASEI_GetGenPattern(YASEI_BUNRUI.Text);
            param.FixedGender = Gender.Genderless;
            param.FixedHidden = false;

            // The test always passes because of the assignment just above, so FixedGender always
            // ends up as the gender chosen in YASEI_GENDER.
            if (param.FixedGender == Gender.Genderless)
            {
                param.FixedGender = Util.GetGender(YASEI_GENDER.Text);
            }

            param.InitSeed = initSeed;
            var pokeGen = new PokemonGenerator(param);
            // The MT is advanced past the initial frame count, and the next six outputs give the
            // IVs. Each output is shifted right by 27 to keep its top 5 bits (0–31). These same
            // IVs are used for the stats of every row.
            var frame = (uint)pokeGen.GetInitFrameMT();
            mt.Next(frame);
            var ivs = new uint[6];
            for (var i = 0; i < 6; i++) { ivs[i] = mt.Next(1) >> 27; }

            YASEI_CALCCANCEL.Enabled = true;
            Task.Factory.StartNew(() =>
            {
                // The bounds are inclusive, so max itself is generated. Invoke blocks until the UI
                // thread has run the delegate, so i and the shared gen object are read before the
                // next iteration changes them.
                for (var i = min; i <= max; i++)
                {
                    Invoke((Action)(() =>
                    {
                        // Maps progress to 0..1000. Example: min 0, max 80, i 40 gives 500. A
                        // single-frame range shows 0 to avoid dividing by zero.
                        YASEI_PROGRESS.Value = max == min ? 0 : (int)(1000 * (i - min)) / (int)(max - min);
                    }));
                    // Checked before generating, so a cleared flag stops the loop at the next
                    // frame.
                    if (!YASEICALC) { break; }
                    // The same gen object is filled on every call, so each row must be added
                    // before the next Generate.
                    pokeGen.Generate(i, gen, false);
                    // Each active filter also rejects frames whose gen.Enabled is false. Gray "-"
                    // rows therefore appear only when no filter is set. Example for the shiny
                    // filter: mask 2 & Shiny 1 = 0, so ★ frames are skipped when ◆ only is chosen.
                    if (searchShiny != 0 && ((searchShiny & gen.Shiny) == 0 || !gen.Enabled)) { continue; }
                    if (searchNature != Nature.other && (searchNature != gen.Nature || !gen.Enabled)) { continue; }
                    if (searchGender != Gender.Genderless && (searchGender != gen.Gender || !gen.Enabled)) { continue; }
                    if (searchAbility != "-" && (searchAbility != gen.Ability || !gen.Enabled)) { continue; }
                    if (pokeName != "-" && (pokeName != gen.Name || !gen.Enabled)) { continue; }
                    if (pokeName != "-" && ((gen.Level > levelMax || gen.Level < levelMin) || !gen.Enabled)) { continue; }
                    if (gen.Enabled)
                    {
                        var stats = Pokemon.GetStats(gen.Name, gen.Level, gen.Nature, ivs);
                        Invoke((Action)(() =>
                        {
                            YASEI_DGV.Rows.Add(i, gen.seed.ToString("X16"), gen.Shiny == 0 ? " " : gen.Shiny == 1 ? "★" : "◆", gen.Name, gen.Level, gen.PID.ToString("X8"), gen.Synchronize ? "◯" : " ", Util.GetString(gen.Nature), stats[0], stats[1], stats[2], stats[3], stats[4], stats[5], gen.Gender == Gender.Genderless ? "-" : gen.Gender == Gender.Male ? "♂" : "♀", gen.Ability);
                        }));
                        Invoke((Action)(() =>
                        {
                            // ★ rows get a light cyan background and ◆ rows aqua, matching the
                            // symbols written in the row.
                            if (gen.Shiny == 1)
                            {
                                YASEI_DGV.Rows[YASEI_DGV.RowCount - 1].DefaultCellStyle.BackColor = Color.LightCyan;
                            }
                            else if (gen.Shiny == 2)
                            {
                                YASEI_DGV.Rows[YASEI_DGV.RowCount - 1].DefaultCellStyle.BackColor = Color.Aqua;
                            }
                        }));
                    }
                    else
                    {
                        Invoke((Action)(() =>
                        {
                            YASEI_DGV.Rows.Add(i, gen.seed.ToString("X16"), "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-");
                            YASEI_DGV.Rows[YASEI_DGV.RowCount - 1].DefaultCellStyle.BackColor = Color.LightGray;
                        }));
                    }
                }
            }).ContinueWith(a =>
            {
                // Runs however the loop ended. The flag is still true only if nothing cleared it
                // during the run, and only then is the bar set to full. Clearing it afterwards
                // marks the search as stopped before the controls are re-enabled.
                if (YASEICALC)
                {
                    Invoke((Action)(() =>
                    {
                        YASEI_PROGRESS.Value = 1000;
                    }));
                }
                YASEICALC = false;
                Invoke((Action)(() =>
                {
                    YASEI_CALCCANCEL.Enabled = false;
                    YASEI_CALC.Enabled = true;
                    YASEI_LISTVIEW.Enabled = true;
                }));
            });
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            
        }
    }
}
