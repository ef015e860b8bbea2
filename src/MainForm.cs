/*
 * Runs three kinds of seed search from the start-time page and streams their hits into the
 * KIDOU_DGV grid. InitSeedSearchStart checks the date and time range and then picks
 * InitSeedSearch, IvsSeedSearch or EggSeedSearch. Each of those builds the 22-word base data,
 * works out a progress total, marks tab 0's settings as running, starts a BackgroundWorker that
 * polls for results and runs the search itself on a Task. Each search shares one unmanaged buffer
 * with the UI: 1200 slots of 16 uints, where word 0 is the slot state (1 = result waiting, 0 =
 * read or empty, 2 = stop). Cancel writes state 2 into every slot of the buffer that Page1Index
 * selects, and each Task's continuation stops the poller and restores the buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Drawing;
using System.Globalization;
using System.ComponentModel;
using System.Runtime.InteropServices;
using _5genSearch.Model;
using _5genSearch.Properties;

namespace _5genSearch
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Searches start times for the listed initial seeds: it reads and checks the input,
        /// prepares the grid and the progress total, then hands DateCalcPtr to Sha1SeedSearch on a
        /// worker task.
        /// </summary>
        private void InitSeedSearch()
        {
            // Seeds are read one per line as hex; if no line parses, a message is shown and
            // nothing starts.
            var list = GetSeedList32(KIDOU_INITSEEDLIST.Text);
            if (0 == list.Length)
            {
                MessageBox.Show("検索対象の初期seedが入力されていません。");
                return;
            }
            // A minimum frame above the maximum aborts before any grid, buffer or button state is
            // touched.
            if (KIDOU_FRAMEMIN.Value > KIDOU_FRAMEMAX.Value)
            {
                MessageBox.Show("消費範囲が不正です。");
                return;
            }

            KIDOU_DGV.Rows.Clear();

            // The seed search hides result columns 10–21, which the IV and egg searches may have
            // shown.
            for (int i = 0; i < 12; i++)
            {
                KIDOU_DGV.Columns[i + 10].Visible = false;
            }

            // Reset so InitBGWorker_DoWork moves the bar forward from zero again.
            InitSearchProgCounter = 0;
            // Built once here and passed to the search; its word layout is given on
            // GetSearchBaseData.
            var Base_Data = GetSearchBaseData;
            // Writes the five nazo words and the VCount word of the base data to the console.
            Console.WriteLine(Base_Data[16].ToString("X8"));
            Console.WriteLine(Base_Data[17].ToString("X8"));
            Console.WriteLine(Base_Data[18].ToString("X8"));
            Console.WriteLine(Base_Data[19].ToString("X8"));
            Console.WriteLine(Base_Data[20].ToString("X8"));
            Console.WriteLine(Base_Data[21].ToString("X"));
            // Key combinations come from tab 0's pressed-key bits; their count scales the progress
            // total.
            var KeyList = Util.GetKeyList(searchSettings[0].Key);

            // Years are entered as two digits and offset by 2000; a day that does not exist in the
            // month makes the DateTime constructor throw.
            var startDt = new DateTime((int)YY1.Value + 2000, (int)MM1.Value, (int)DD1.Value);

            var endDt = new DateTime((int)YY2.Value + 2000, (int)MM2.Value, (int)DD2.Value);

            // Inclusive day count: 2011/01/01 to 2011/01/31 is 30 whole days plus 1, so 31.
            var interval = (long)(endDt - startDt).TotalDays + 1;

            Console.WriteLine("interval -- " + interval.ToString());

            // Each time field is an inclusive range, so seconds 0 to 59 count as 60 values.
            var _ss = ss2.Value - ss1.Value + 1;
            var _mm = mm_2.Value - mm_1.Value + 1;
            var _hh = hh2.Value - hh1.Value + 1;
            // For B2JP with CountryCode.IT, a first Timer0 at or below 0x1109 counts one extra
            // Timer0 value; in every other case the factor is Timer0 count times key count.
            if ((CurrentRom == ROM.B2JP) && (CurrentLanguage == CountryCode.IT))
            {
                Console.WriteLine(Timer0List[0].ToString("X"));
                if (Timer0List[0] <= 0x1109)
                {
                    interval *= (1 + (long)Timer0List.Length) * (long)KeyList.Length;
                }
                else
                {
                    interval *= (long)Timer0List.Length * (long)KeyList.Length;
                }
            }
            else
            {
                interval *= (long)Timer0List.Length * (long)KeyList.Length;
            }
            // Example: 31 days × 2 Timer0 values × 1 key = 62. With 60 seconds, 1 minute and 1
            // hour the maximum is 3720, which the poller compares with the summed slot counts.
            InitSearchProgMax = interval * (long)_ss * (long)_mm * (long)_hh;

            // Sha1SeedSearch gets the ROM, language, base data, NDS version index, key list,
            // target seeds and Timer0 list.
            var search = new Sha1SeedSearch(CurrentRom, CurrentLanguage,
                       Base_Data, (uint)NDSPROFILE_VERSION.SelectedIndex,
                       KeyList, list, Timer0List);

            //Cancelボタンの初期化
            PtrClear(DateCalcPtr);
            // The flags go into tab 0's settings so that StoreDate restores the right button
            // states if the user leaves the tab mid-search; the buttons are only touched while tab
            // 0 is shown.
            searchSettings[0].CancelEnabled = true;
            searchSettings[0].SearchEnabled = false;
            // Routes the Cancel button to DateCancel.
            Page1Index = 1;
            if (SEARCHTAB.SelectedIndex == 0)
            {
                SearchButton.Enabled = false; //Searchボタンの見た目を修正
                CancelButton.Enabled = true;
            }

            //進捗状況のリセット
            KIDOU_PROGRESS.Value = 0;

            //進捗状況更新ループ
            InitBGWorker.RunWorkerAsync();

            LogLabel.Text = string.Format("{0} 開始.", DateTime.Now);

            //検索部分
            Task.Factory.StartNew(() =>
            {
                // Runs until the search returns, either because it finished or because it saw
                // state 2 in the buffer.
                search.Search(DateCalcPtr);
            }).ContinueWith((a) =>
            {
                //進捗状況監視を▣
                InitBGWorker.CancelAsync();
                // The continuation runs off the UI thread, so control updates go through Invoke.
                this.Invoke((Action)(() =>
                {
                    // State 2 in slot 0 means the run was cancelled, so the bar stays where it
                    // stopped; otherwise it is set to the full 1000.
                    if (!DateCancelCheck()) { InitSearchProgCounter = 1000; KIDOU_PROGRESS.Value = 1000; }
                    LogLabel.Text = string.Format("{0} 終了.", DateTime.Now);
                    //Cancelボタンの初期化
                    searchSettings[0].SearchEnabled = true;
                    searchSettings[0].CancelEnabled = false;
                    if (SEARCHTAB.SelectedIndex == 0)
                    {
                        SearchButton.Enabled = true; //Searchボタンの見た目を修正
                        CancelButton.Enabled = false;
                    }
                }));
            });
        }

        /// <summary>
        /// Searches start times whose generated Pokémon meets IV and other conditions. It turns the
        /// category into IvsSearchParam, orders the IV bounds, sets the MT start offset and runs
        /// MTSeedSearch against IvsCalcPtr.
        /// </summary>
        private void IvsSeedSearch()
        {
            // Cleared before validation, so leftovers from an earlier run are gone even when this
            // call aborts.
            PtrClear(IvsCalcPtr);

            if (KIDOU_FRAMEMIN.Value > KIDOU_FRAMEMAX.Value)
            {
                MessageBox.Show("消費範囲が不正です。");
                return;
            }


            //カテゴリから条件分岐
            string c0 = KIDOU_BUNRUI.Text;
            // The stationary category takes the Symbol at the selected indices from the ROM's list
            // for the chosen pattern; a roaming Symbol is then treated as category 徘徊 for IV order
            // and start offset.
            if (c0 == "固定")
            {
                Symbol s = KOTEI.GetPokemonList(CurrentRom, (StationaryPattern)KIDOU_SEISOKUTI.SelectedIndex)[KIDOU_SYUZOKU.SelectedIndex];
                IvsSearchParam.SearchType = s.GeneratePattern;
                IvsSearchParam.PokeName = s.Name;
                if (s.GeneratePattern == GeneratePattern.Roaming)
                {
                    c0 = "徘徊";
                }
            }
            else if (c0 == "草むら/洞窟")
            {
                IvsSearchParam.SearchType = GeneratePattern.Grass;
                IvsSearchParam.MapType = MapType.KUSA;
                IvsSearchParam.PokeName = KIDOU_SYUZOKU.Text;
            }
            else if (c0 == "濃い草むら")
            {
                IvsSearchParam.SearchType = GeneratePattern.Grass;
                IvsSearchParam.MapType = MapType.KOIKUSA;
                IvsSearchParam.PokeName = KIDOU_SYUZOKU.Text;
            }
            else if (c0 == "揺れる草むら")
            {
                IvsSearchParam.SearchType = GeneratePattern.ShakeGrass;
                IvsSearchParam.MapType = MapType.YURERUKUSA;
                IvsSearchParam.PokeName = KIDOU_SYUZOKU.Text;
            }
            else if (c0 == "波乗り")
            {
                IvsSearchParam.SearchType = GeneratePattern.Surf;
                IvsSearchParam.PokeName = KIDOU_SYUZOKU.Text;
                IvsSearchParam.MapType = MapType.NAMINORI;
            }
            else if (c0 == "泡")
            {
                IvsSearchParam.SearchType = GeneratePattern.Bubble;
                IvsSearchParam.MapType = MapType.AWA;
                IvsSearchParam.PokeName = KIDOU_SYUZOKU.Text;
            }
            else if (c0 == "釣り")
            {
                IvsSearchParam.SearchType = GeneratePattern.Fishing;
                IvsSearchParam.MapType = MapType.TURI;
                IvsSearchParam.PokeName = KIDOU_SYUZOKU.Text;
            }
            else if (c0 == "泡釣り")
            {
                IvsSearchParam.SearchType = GeneratePattern.BubbleFishing;
                IvsSearchParam.MapType = MapType.AWATURI;
                IvsSearchParam.PokeName = KIDOU_SYUZOKU.Text;
            }
            else if (c0 == "砂煙")
            {
                IvsSearchParam.SearchType = GeneratePattern.DustCloud;
                IvsSearchParam.MapType = MapType.SUNAKEMURI;
                IvsSearchParam.PokeName = KIDOU_SYUZOKU.Text;
            }
            else if (c0 == "ポケモンの影")
            {
                IvsSearchParam.SearchType = GeneratePattern.FlyingShadow;
                IvsSearchParam.MapType = MapType.KAGE;
                IvsSearchParam.PokeName = KIDOU_SYUZOKU.Text;
            }



            // MapIndex takes the location combo index for every category, stationary included.
            IvsSearchParam.MapIndex = (uint)KIDOU_SEISOKUTI.SelectedIndex;

            IvsSearchParam.Npoke = CurrentNpoke;

            int mtStart = 0;
            int eggPattern = 0;

            // Bounds are added as a max-then-min pair for each stat.
            List<ulong> ivsList = new List<ulong>();

            // Roaming uses the order H, A, B, D, S, C and every other category uses H, A, B, C, D,
            // S, so the search must read the pairs in the order chosen here.
            if (c0 == "徘徊")
            {
                ivsList.Add(KIDOU_H_MAX.Value);
                ivsList.Add(KIDOU_H_MIN.Value);

                ivsList.Add(KIDOU_A_MAX.Value);
                ivsList.Add(KIDOU_A_MIN.Value);

                ivsList.Add(KIDOU_B_MAX.Value);
                ivsList.Add(KIDOU_B_MIN.Value);

                ivsList.Add(KIDOU_D_MAX.Value);
                ivsList.Add(KIDOU_D_MIN.Value);

                ivsList.Add(KIDOU_S_MAX.Value);
                ivsList.Add(KIDOU_S_MIN.Value);

                ivsList.Add(KIDOU_C_MAX.Value);
                ivsList.Add(KIDOU_C_MIN.Value);
            }
            else
            {
                ivsList.Add(KIDOU_H_MAX.Value);
                ivsList.Add(KIDOU_H_MIN.Value);

                ivsList.Add(KIDOU_A_MAX.Value);
                ivsList.Add(KIDOU_A_MIN.Value);

                ivsList.Add(KIDOU_B_MAX.Value);
                ivsList.Add(KIDOU_B_MIN.Value);

                ivsList.Add(KIDOU_C_MAX.Value);
                ivsList.Add(KIDOU_C_MIN.Value);

                ivsList.Add(KIDOU_D_MAX.Value);
                ivsList.Add(KIDOU_D_MIN.Value);

                ivsList.Add(KIDOU_S_MAX.Value);
                ivsList.Add(KIDOU_S_MIN.Value);
            }

            KIDOU_DGV.Rows.Clear();

            // Shows result columns 10 and 14–21 and hides 11–13.
            for (int i = 0; i < 12; i++)
            {
                if (((i == 1) || (i == 2)) || (i == 3))
                {
                    KIDOU_DGV.Columns[i + 10].Visible = false;
                }
                else
                {
                    KIDOU_DGV.Columns[i + 10].Visible = true;
                }
            }

            IvsSearchProgCounter = 0;
            var Base_Data = GetSearchBaseData;
            Console.WriteLine(Base_Data[16].ToString("X8"));
            Console.WriteLine(Base_Data[17].ToString("X8"));
            Console.WriteLine(Base_Data[18].ToString("X8"));
            Console.WriteLine(Base_Data[19].ToString("X8"));
            Console.WriteLine(Base_Data[20].ToString("X8"));
            Console.WriteLine(Base_Data[21].ToString("X"));
            var KeyList = Util.GetKeyList(searchSettings[0].Key);

            var startDt = new DateTime((int)YY1.Value + 2000, (int)MM1.Value, (int)DD1.Value);

            var endDt = new DateTime((int)YY2.Value + 2000, (int)MM2.Value, (int)DD2.Value);

            var interval = (long)(endDt - startDt).TotalDays + 1;

            Console.WriteLine("interval -- " + interval.ToString());

            var _ss = ss2.Value - ss1.Value + 1;
            var _mm = mm_2.Value - mm_1.Value + 1;
            var _hh = hh2.Value - hh1.Value + 1;
            if ((CurrentRom == ROM.B2JP) && (CurrentLanguage == CountryCode.IT))
            {
                if (Timer0List[0] <= 0x1109)
                {
                    interval *= (1 + (long)Timer0List.Length) * (long)KeyList.Length;
                }
                else
                {
                    interval *= (long)Timer0List.Length * (long)KeyList.Length;
                }
            }
            else
            {
                interval *= (long)Timer0List.Length * (long)KeyList.Length;
            }
            IvsSearchProgMax = interval * (long)_ss * (long)_mm * (long)_hh;

            // Unlike the seed search, no target seed list is passed; the search gets the ROM,
            // language, base data, NDS version index, keys and Timer0 list.
            var search = new MTSeedSearch(CurrentRom, CurrentLanguage,
                       Base_Data, (uint)NDSPROFILE_VERSION.SelectedIndex,
                       KeyList, Timer0List);

            //検索条件の初期化
            searchSettings[0].CancelEnabled = true;
            searchSettings[0].SearchEnabled = false;
            // Routes the Cancel button to IvsCancel.
            Page1Index = 0;
            if (SEARCHTAB.SelectedIndex == 0)
            {
                SearchButton.Enabled = false; //Searchボタンの見た目を修正
                CancelButton.Enabled = true;
            }

            //進捗状況のリセット
            KIDOU_PROGRESS.Value = 0;

            //開始位置の設定

            if ((c0 == "孵化") || (c0 == "徘徊") || (c0 == "NPCから貰える卵"))
            {
                // Start offsets are 7 for 孵化, 1 for 徘徊 and NPCから貰える卵, and 0 for every other
                // category.
                if (c0 == "孵化") { mtStart = 7; }
                else { mtStart = 1; }
            }

            // Above version index 1 each offset grows by 2, so roaming becomes 3. 孵化 is then set
            // to 2 with egg pattern 1 instead of 9.
            if (ROMPROFILE_VERSION.SelectedIndex > 1)//BWの場合
            {
                mtStart += 2;
                if (c0 == "孵化") { eggPattern = 1; mtStart = 2; }//BW孵化は1を指定
            }

            //条件設定
            IvsSearchParam.Ability = KIDOU_ABILITY.Text;
            IvsSearchParam.Tid = (uint)ROMPROFILE_TID.Value;
            IvsSearchParam.Sid = (uint)ROMPROFILE_SID.Value;
            IvsSearchParam.HiddenPowerType = KIDOU_HIDDENP.Text;
            IvsSearchParam.HiddenPowerMin = (uint)KIDOU_HIDDENP_POWER.Value;
            if (KIDOU_GENDER.Text == "♀") { IvsSearchParam.Gender = Gender.Female; }
            else if (KIDOU_GENDER.Text == "♂") { IvsSearchParam.Gender = Gender.Male; }
            else { IvsSearchParam.Gender = Gender.Genderless; }
            IvsSearchParam.Rom = CurrentRom;
            // ContinueFlag is set to true for every run.
            IvsSearchParam.ContinueFlag = true;
            IvsSearchParam.Link = ROMPROFILE_LINK.Checked;
            IvsSearchParam.ShinyCharm = ROMPROFILE_SHINY.Checked;
            // Maps the shiny combo index to the code passed to the search: index 0 gives 0, 1
            // gives 3, 2 gives 2 and 3 gives 1.
            IvsSearchParam.EnabledShiny = new uint[4] { 0, 3, 2, 1 }[KIDOU_SHINY.SelectedIndex];
            IvsSearchParam.MinFrame = (uint)KIDOU_FRAMEMIN.Value;
            IvsSearchParam.MaxFrame = (uint)KIDOU_FRAMEMAX.Value;
            IvsSearchParam.Nature = Util.GetNature(KIDOU_NATURE.Text);
            IvsSearchParam.Sync = KIDOU_SYNC.Checked;

            //進捗状況更新ループ
            IvsBGWorker.RunWorkerAsync();

            LogLabel.Text = string.Format("{0} 開始.", DateTime.Now);

            //検索部分
            Task.Factory.StartNew(() =>
            {
                // The IV bounds are narrowed from ulong to uint on the worker thread; ivsList and
                // both offsets were fixed before the task started.
                search.Sha1MtSeedSearch(IvsCalcPtr, ivsList.Select(a => (uint)a).ToArray(), (uint)mtStart, (uint)eggPattern);
            }).ContinueWith((a) =>
            {
                //進捗状況監視を▣
                IvsBGWorker.CancelAsync();
                this.Invoke((Action)(() =>
                {
                    // Uses the same completion rule as the seed search, reading slot 0 of
                    // IvsCalcPtr.
                    if (!IvsCancelCheck()) { IvsSearchProgCounter = 1000; KIDOU_PROGRESS.Value = 1000; Console.WriteLine("100%"); }
                    LogLabel.Text = string.Format("{0} 終了.", DateTime.Now);
                    //Cancelボタンの初期化
                    searchSettings[0].SearchEnabled = true;
                    searchSettings[0].CancelEnabled = false;
                    if (SEARCHTAB.SelectedIndex == 0)
                    {
                        SearchButton.Enabled = true; //Searchボタンの見た目を修正
                        CancelButton.Enabled = false;
                    }
                }));
            });
        }

        /// <summary>
        /// Searches egg seeds: it reads parent IVs, target bounds and egg options into
        /// EggSearchParam and the EggSeedSearch object, then runs one of three search methods
        /// chosen by ROM generation and the kotai checkbox.
        /// </summary>
        private void EggSeedSearch()
        {
            PtrClear(EggCalcPtr);

            if (KIDOU_FRAMEMIN.Value > KIDOU_FRAMEMAX.Value)
            {
                MessageBox.Show("消費範囲が不正です。");
                return;
            }
            // Frame bounds and mode flags are copied into locals because the task below uses them
            // off the UI thread.
            var fMin = KIDOU_FRAMEMIN.ValueInt;
            var fMax = KIDOU_FRAMEMAX.ValueInt;
            KIDOU_DGV.Rows.Clear();

            bool b2w2 = CurrentIsBw2;
            bool kotai = KIDOU_FUKA_BW2_KOTAI.Checked;
            bool fukaprp = KIDOU_FUKA_FUKAPRP.Checked;

            // Column layout by mode. BW2 with kotai hides 11–13; BW2 without kotai or fukaprp
            // shows only 10, 13 and 14; BW2 without kotai but with fukaprp shows only 11–14. Other
            // ROMs hide 11–13 without fukaprp and hide 10 and 13 with it.
            for (int i = 0; i < 12; i++)
            {
                if (b2w2)
                {
                    if (kotai)
                    {
                        if (i == 1 || i == 2 || i == 3)
                        {
                            KIDOU_DGV.Columns[i + 10].Visible = false;
                        }
                        else
                        {
                            KIDOU_DGV.Columns[i + 10].Visible = true;
                        }
                    }
                    else if (!fukaprp)
                    {
                        if (i == 1 || i == 2 || i > 4)
                        {
                            KIDOU_DGV.Columns[i + 10].Visible = false;
                        }
                        else
                        {
                            KIDOU_DGV.Columns[i + 10].Visible = true;
                        }
                    }
                    else
                    {
                        if (i == 0 || i > 4)
                        {
                            KIDOU_DGV.Columns[i + 10].Visible = false;
                        }
                        else
                        {
                            KIDOU_DGV.Columns[i + 10].Visible = true;
                        }
                    }
                }
                else if (!fukaprp)
                {
                    if ((i == 1) || (i == 2) || (i == 3))
                    {
                        KIDOU_DGV.Columns[i + 10].Visible = false;
                    }
                    else
                    {
                        KIDOU_DGV.Columns[i + 10].Visible = true;
                    }
                }
                else
                {
                    if (i == 0 || i == 3)
                    {
                        KIDOU_DGV.Columns[i + 10].Visible = false;
                    }
                    else
                    {
                        KIDOU_DGV.Columns[i + 10].Visible = true;
                    }
                }
            }

            EggSearchProgCounter = 0;
            var Base_Data = GetSearchBaseData;
            Console.WriteLine(Base_Data[16].ToString("X8"));
            Console.WriteLine(Base_Data[17].ToString("X8"));
            Console.WriteLine(Base_Data[18].ToString("X8"));
            Console.WriteLine(Base_Data[19].ToString("X8"));
            Console.WriteLine(Base_Data[20].ToString("X8"));
            Console.WriteLine(Base_Data[21].ToString("X"));
            var KeyList = Util.GetKeyList(searchSettings[0].Key);

            var startDt = new DateTime((int)YY1.Value + 2000, (int)MM1.Value, (int)DD1.Value);

            var endDt = new DateTime((int)YY2.Value + 2000, (int)MM2.Value, (int)DD2.Value);

            var interval = (long)(endDt - startDt).TotalDays + 1;

            Console.WriteLine("interval -- " + interval.ToString());

            var _ss = ss2.Value - ss1.Value + 1;
            var _mm = mm_2.Value - mm_1.Value + 1;
            var _hh = hh2.Value - hh1.Value + 1;
            if ((CurrentRom == ROM.B2JP) && (CurrentLanguage == CountryCode.IT))
            {
                Console.WriteLine(Timer0List[0].ToString("X"));
                if (Timer0List[0] <= 0x1109)
                {
                    interval *= (1 + (long)Timer0List.Length) * (long)KeyList.Length;
                }
                else
                {
                    interval *= (long)Timer0List.Length * (long)KeyList.Length;
                }
            }
            else
            {
                interval *= (long)Timer0List.Length * (long)KeyList.Length;
            }
            EggSearchProgMax = interval * (long)_ss * (long)_mm * (long)_hh;

            // Gets CurrentNds, an enum cast of the same NDS version index the other searches pass
            // as a uint.
            var search = new EggSeedSearch(CurrentRom, CurrentLanguage,
                       Base_Data, CurrentNds,
                       KeyList, Timer0List);

            // Ivs1 and Ivs2 take the M and F parent fields in H, A, B, C, D, S order, the same
            // order as minIV and maxIV.
            var Ivs1 = new uint[6] { KIDOU_FUKA_M_H.ValueInt, KIDOU_FUKA_M_A.ValueInt, KIDOU_FUKA_M_B.ValueInt, KIDOU_FUKA_M_C.ValueInt, KIDOU_FUKA_M_D.ValueInt, KIDOU_FUKA_M_S.ValueInt };
            var Ivs2 = new uint[6] { KIDOU_FUKA_F_H.ValueInt, KIDOU_FUKA_F_A.ValueInt, KIDOU_FUKA_F_B.ValueInt, KIDOU_FUKA_F_C.ValueInt, KIDOU_FUKA_F_D.ValueInt, KIDOU_FUKA_F_S.ValueInt };

            var minIV = new uint[6] { KIDOU_H_MIN.ValueInt, KIDOU_A_MIN.ValueInt, KIDOU_B_MIN.ValueInt, KIDOU_C_MIN.ValueInt, KIDOU_D_MIN.ValueInt, KIDOU_S_MIN.ValueInt };
            var maxIV = new uint[6] { KIDOU_H_MAX.ValueInt, KIDOU_A_MAX.ValueInt, KIDOU_B_MAX.ValueInt, KIDOU_C_MAX.ValueInt, KIDOU_D_MAX.ValueInt, KIDOU_S_MAX.ValueInt };

            // The gender-ratio combo index 0–3 selects from this table.
            GenderRatio[] genderRatioList = new GenderRatio[4] { GenderRatio.M1F1, GenderRatio.M3F1, GenderRatio.M7F1, GenderRatio.M1F3 };

            EggSearchParam.Tid = CurrentTID;
            EggSearchParam.Sid = CurrentSID;
            EggSearchParam.GenderRatio = genderRatioList[KIDOU_FUKA_GENDERRATE.SelectedIndex];
            EggSearchParam.Gender = Util.GetGender(KIDOU_FUKA_GENDER.Text);
            EggSearchParam.OyaType = (uint)KIDOU_FUKA_OYAABILITY.SelectedIndex;
            EggSearchParam.Kawarazu = KIDOU_FUKA_KAWARAZU.Checked;
            EggSearchParam.ShinyCharm = CurrentShinyCharm;
            // CopyTo needs EggSearchParam.Ivs1 and Ivs2 to hold at least six entries.
            Ivs1.CopyTo(EggSearchParam.Ivs1, 0);
            Ivs2.CopyTo(EggSearchParam.Ivs2, 0);
            EggSearchParam.Nido = (uint)KIDOU_FUKA_NIDO.SelectedIndex;
            EggSearchParam.Ability = (uint)KIDOU_FUKA_ABILITY.SelectedIndex;
            EggSearchParam.ContinueFlag = true;
            EggSearchParam.Link = CurrentLink;
            EggSearchParam.Masuda = KIDOU_FUKA_KOKUSAI.Checked;
            EggSearchParam.Rom = CurrentRom;
            EggSearchParam.MinFrame = fMin;
            EggSearchParam.MaxFrame = fMax;
            // Mode is 0 outside BW2, 1 for BW2 with the kotai box checked and 2 for BW2 without
            // it.
            EggSearchParam.Mode = (uint)(b2w2 ? kotai ? 1 : 2 : 0);
            EggSearchParam.Nature = Util.GetNature(KIDOU_FUKA_NATURE.Text);
            EggSearchParam.HiddenPowerType = KIDOU_FUKA_HIDDENP.Text;
            EggSearchParam.HiddenPowerMin = (uint)KIDOU_FUKA_HIDDENPP.Value;
            EggSearchParam.Fukaprp = fukaprp;
            // Same index-to-code table as in the IV search: index 1 gives 3 and index 3 gives 1.
            var shiny = new uint[4] { 0, 3, 2, 1 };
            EggSearchParam.EnabledShiny = shiny[KIDOU_FUKA_SHINY.SelectedIndex];

            // The same parent, ROM and target values go both into EggSearchParam and, through
            // these three setters, into the search object.
            search.SetParent(Ivs1, Ivs2, (uint)KIDOU_FUKA_OYAABILITY.SelectedIndex, (uint)KIDOU_FUKA_NIDO.SelectedIndex, genderRatioList[KIDOU_FUKA_GENDERRATE.SelectedIndex], KIDOU_FUKA_KAWARAZU.Checked, KIDOU_FUKA_KOKUSAI.Checked, CurrentShinyCharm);

            search.SetRomData(CurrentTID, CurrentSID, CurrentShinyCharm, CurrentLink);

            search.SetTarget(minIV, maxIV, Util.GetNature(KIDOU_FUKA_NATURE.Text), (uint)KIDOU_FUKA_ABILITY.SelectedIndex, Util.GetGender(KIDOU_FUKA_GENDER.Text), shiny[KIDOU_FUKA_SHINY.SelectedIndex]);

            //Cancelボタンの初期化
            PtrClear(EggCalcPtr);
            searchSettings[0].CancelEnabled = true;
            searchSettings[0].SearchEnabled = false;
            // Routes the Cancel button to EggCancel.
            Page1Index = 2;
            if (SEARCHTAB.SelectedIndex == 0)
            {
                SearchButton.Enabled = false; //Searchボタンの見た目を修正
                CancelButton.Enabled = true;
            }

            //進捗状況のリセット
            KIDOU_PROGRESS.Value = 0;

            //進捗状況更新ループ
            EggBGWorker.RunWorkerAsync();

            LogLabel.Text = string.Format("{0} 開始.", DateTime.Now);

            //検索部分
            Task.Factory.StartNew(() =>
            {
                // On BW2, kotai picks BW2EggSeedSearch and its absence picks BW2EggPidSeedSearch;
                // other ROMs always use BW1EggSeedSearch, and kotai is ignored there.
                if (b2w2)
                {
                    if (kotai)
                    {
                        search.BW2EggSeedSearch(EggCalcPtr, fMin, fMax);
                    }
                    else
                    {
                        search.BW2EggPidSeedSearch(EggCalcPtr, fMin, fMax);
                    }
                }
                else
                {
                    search.BW1EggSeedSearch(EggCalcPtr, fMin, fMax);
                }
            }).ContinueWith((a) =>
            {
                //進捗状況監視を▣
                EggBGWorker.CancelAsync();
                this.Invoke((Action)(() =>
                {
                    if (!EggCancelCheck()) { EggSearchProgCounter = 1000; KIDOU_PROGRESS.Value = 1000; }
                    LogLabel.Text = string.Format("{0} 終了.", DateTime.Now);
                    //Cancelボタンの初期化
                    searchSettings[0].SearchEnabled = true;
                    searchSettings[0].CancelEnabled = false;
                    if (SEARCHTAB.SelectedIndex == 0)
                    {
                        SearchButton.Enabled = true; //Searchボタンの見た目を修正
                        CancelButton.Enabled = false;
                    }
                }));
            });
        }

        /// <summary>
        /// Search button handler: it checks the date range and dispatches by tab and mode, and only
        /// tab 0 starts a search.
        /// </summary>
        private void InitSeedSearchStart(object sender, EventArgs e)
        {
            // Nothing starts while button1 is visible.
            if (button1.Visible)
            {
                return;
            }

            var errorCheck = InputDateErrorCheck();
            if (errorCheck) { MessageBox.Show("日付の範囲指定が不正です。"); return; }
            switch (SEARCHTAB.SelectedIndex)
            {
                case 0://その他
                    // Both parameter sets take checkBox2's one-hit setting before dispatch; the
                    // seed-search poller also reads IvsSearchParam.OneHitEnd.
                    IvsSearchParam.OneHitEnd = checkBox2.Checked;
                    EggSearchParam.OneHitEnd = checkBox2.Checked;
                    // With KIDOU_KOTAI checked, 孵化 runs the egg search, 彗星の欠片 runs nothing and
                    // every other category runs the IV search.
                    if (KIDOU_KOTAI.Checked) //消費数
                    {
                        if (KIDOU_BUNRUI.Text == "孵化")
                        {
                            this.EggSeedSearch();
                        }
                        else if (KIDOU_BUNRUI.Text != "彗星の欠片")
                        {
                            IvsSeedSearch();
                        }
                    }
                    else //起動時刻
                    {
                        InitSeedSearch();
                    }
                    break;
                default:
                    break;
            }
        }

        //日付入力間違いの確認
        private bool InputDateErrorCheck()
        {
            // Dates compare as year, then month, then day, so 2011/12/31 to 2012/01/01 passes.
            // Hours, minutes and seconds are each checked on their own, because the base data
            // keeps a separate min and max for each.
            if (YY1.Value > YY2.Value) { return true; }
            else if (YY1.Value == YY2.Value)
            {
                if (MM1.Value > MM2.Value) { return true; }
                else if (MM1.Value == MM2.Value)
                {
                    if (DD1.Value > DD2.Value) { return true; }
                }
            }
            if (hh1.Value > hh2.Value) { return true; }
            if (mm_1.Value > mm_2.Value) { return true; }
            if (ss1.Value > ss2.Value) { return true; }

            return false;
        }

        //32bitリスト化
        private uint[] GetSeedList32(string text)
        {
            // CRLF is folded to LF first so that Windows line ends leave no trailing '\r' to break
            // parsing.
            var lineStr = text.Replace("\r\n", "\n").Split('\n');
            var list = new List<uint>();
            foreach (var l in lineStr)
            {
                uint d = 0;
                // Lines that are blank, not hex or carry a 0x prefix are skipped, so "1A2B\nzz\n"
                // yields only 0x1A2B; duplicates are kept.
                if (uint.TryParse(l, NumberStyles.HexNumber, null, out d)) { list.Add(d); }
            }
            return list.ToArray();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Cancel is routed only on tab 0, by Page1Index.
            switch (SEARCHTAB.SelectedIndex)
            {
                case 0:
                    switch (Page1Index)
                    {
                        case 0:
                            IvsCancel();
                            break;
                        case 1:
                            DateCancel();
                            break;
                        case 2:
                            EggCancel();
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Colors a key label by its bit in the current tab's key: red when set and gray when
        /// clear, with a lighter shade while the cursor is over it and the left button is not held.
        /// </summary>
        private void KeyColorChange(object sender, int bit)
        {
            var s = (Label)sender;
            if ((searchSettings[SEARCHTAB.SelectedIndex].Key & bit) != 0)
            {
                if (Util.ContainsMouseCursor(s) && ((MouseButtons & MouseButtons.Left) == 0))
                    s.BackColor = Color.FromArgb(254, 102, 110);
                else
                    s.BackColor = Color.FromArgb(238, 32, 48);
            }
            else
            {
                if (Util.ContainsMouseCursor(s) && ((MouseButtons & MouseButtons.Left) == 0))
                    s.BackColor = Color.FromArgb(187, 187, 191);
                else
                    s.BackColor = Color.DarkGray;
            }
        }

        private void KeyButtonWork(object sender, int bit)
        {
            // XOR toggles the bit, so a second press releases the key.
            searchSettings[SEARCHTAB.SelectedIndex].Key ^= (uint)bit;
            KeyColorChange(sender, bit);
        }

        private void KEY_MouseDown(object sender, MouseEventArgs e)
        {
            var s = (Label)sender;
            // The label's Tag must hold the bit as a decimal string for int.Parse.
            KeyButtonWork(sender, int.Parse(s.Tag.ToString()));
        }

        private void KEY_MouseEnter(object sender, EventArgs e)
        {
            var s = (Label)sender;
            KeyColorChange(sender, int.Parse(s.Tag.ToString()));
        }

        private void KEY_MouseMove(object sender, MouseEventArgs e)
        {
            var s = (Label)sender;
            KeyColorChange(sender, int.Parse(s.Tag.ToString()));
        }

        private void KEY_MouseLeave(object sender, EventArgs e)
        {
            var s = (Label)sender;
            KeyColorChange(sender, int.Parse(s.Tag.ToString()));
        }

        /// <summary>
        /// Repaints both label sets; the _C labels use the same bits, so both show the current
        /// tab's key.
        /// </summary>
        private void KeyRefresh()
        {
            KeyColorChange(KEY_A, 1);
            KeyColorChange(KEY_B, 2);
            KeyColorChange(KEY_SE, 4);
            KeyColorChange(KEY_ST, 8);
            KeyColorChange(KEY_RIGHT, 16);
            KeyColorChange(KEY_LEFT, 32);
            KeyColorChange(KEY_UP, 64);
            KeyColorChange(KEY_DOWN, 128);
            KeyColorChange(KEY_R, 256);
            KeyColorChange(KEY_L, 512);
            KeyColorChange(KEY_X, 1024);
            KeyColorChange(KEY_Y, 2048);

            KeyColorChange(KEY_A_C, 1);
            KeyColorChange(KEY_B_C, 2);
            KeyColorChange(KEY_SE_C, 4);
            KeyColorChange(KEY_ST_C, 8);
            KeyColorChange(KEY_RIGHT_C, 16);
            KeyColorChange(KEY_LEFT_C, 32);
            KeyColorChange(KEY_UP_C, 64);
            KeyColorChange(KEY_DOWN_C, 128);
            KeyColorChange(KEY_R_C, 256);
            KeyColorChange(KEY_L_C, 512);
            KeyColorChange(KEY_X_C, 1024);
            KeyColorChange(KEY_Y_C, 2048);
        }

        /// <summary>
        /// Turns a bracketed key list into key bits, using the same values as KeyRefresh.
        /// </summary>
        private uint StrToKeyBit(string str)
        {
            if (str == "無し") { return 0; }
            else
            {
                uint ret = 0;
                // "[A][START]" becomes "A]START]" and splits into "A", "START" and an empty tail,
                // giving 1 ^ 8 = 9. Unknown names add nothing, and a repeated name cancels itself
                // through XOR.
                var arr = str.Replace("[", "").Split(']');
                for (int i = 0; i < arr.Length; i++)
                {
                    if (arr[i] == "A") { ret ^= 1; }
                    if (arr[i] == "B") { ret ^= 2; }
                    if (arr[i] == "SELECT") { ret ^= 4; }
                    if (arr[i] == "START") { ret ^= 8; }
                    if (arr[i] == "→") { ret ^= 16; }
                    if (arr[i] == "←") { ret ^= 32; }
                    if (arr[i] == "↑") { ret ^= 64; }
                    if (arr[i] == "↓") { ret ^= 128; }
                    if (arr[i] == "R") { ret ^= 256; }
                    if (arr[i] == "L") { ret ^= 512; }
                    if (arr[i] == "X") { ret ^= 1024; }
                    if (arr[i] == "Y") { ret ^= 2048; }
                }
                return ret;
            }
        }

        /// <summary>
        /// When the new tab is one of the named ones, moves the shared SearchGroup onto it and
        /// swaps in that tab's saved dates and button states.
        /// </summary>
        private void SEARCHTAB_SelectedIndexChanged(object sender, EventArgs e)
        {
            var searchTab = new string[2] { "起動時刻検索", "ものひろい" };
            KeyRefresh();
            // Tabs not in the list still get their key colors refreshed, but no dates and no
            // group.
            if (!searchTab.Contains(SEARCHTAB.TabPages[SEARCHTAB.SelectedIndex].Text))
            {
                return;
            }
            // Adding the group to this page's controls removes it from the page that held it
            // before.
            SEARCHTAB.TabPages[SEARCHTAB.SelectedIndex].Controls.Add(SearchGroup);
            // While the flag is set, SaveDate returns, so StoreDate's writes to the boxes are not
            // saved into the old tab's entry that LastSelectedIndex still names; the index moves
            // only afterwards.
            SearchSettingUpdate = true;
            StoreDate();
            LastSelectedIndex = SEARCHTAB.SelectedIndex;
            SearchSettingUpdate = false;
            if (SEARCHTAB.TabPages[SEARCHTAB.SelectedIndex].Text == "消費数")
            {
                SearchGroup.Visible = false;
            }
            else
            {
                SearchGroup.Visible = true;
            }
        }

        private void DateTextChanged(object sender, EventArgs e)
        {
            // Each edit of a date box is saved into the settings of the tab named by
            // LastSelectedIndex.
            SaveDate();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            SaveDate();
        }

        #region フォームの状態

        /// <summary>検索結果の受け渡し領域: 1200スロット × 16 uint (EggSeedSearch.BaseEggSeedSearch の形式)</summary>
        private const int SlotCount = 1200;
        /// <summary>
        /// Each buffer is 1200 × 16 × 4 = 76,800 bytes of unmanaged memory, held for the form's
        /// life and shared with the search code by pointer.
        /// </summary>
        private readonly IntPtr DateCalcPtr = Marshal.AllocCoTaskMem(SlotCount * 16 * sizeof(uint));
        private readonly IntPtr IvsCalcPtr = Marshal.AllocCoTaskMem(SlotCount * 16 * sizeof(uint));
        private readonly IntPtr EggCalcPtr = Marshal.AllocCoTaskMem(SlotCount * 16 * sizeof(uint));

        /// <summary>
        /// The counters are on a 0–1000 scale; the matching maxima are combination totals.
        /// </summary>
        private int InitSearchProgCounter = 0;
        private long InitSearchProgMax = 0;
        private int IvsSearchProgCounter = 0;
        private long IvsSearchProgMax = 0;
        private int EggSearchProgCounter = 0;
        private long EggSearchProgMax = 0;

        /// <summary>起動時刻ページのCancelの送り先 (0: 個体値, 1: 初期seed, 2: 孵化)</summary>
        private int Page1Index = 0;
        /// <summary>seed確認の入力方式 (0: 針, 1: 鳴き声)</summary>
        private int SeedCheckMode = 0;
        private bool KOTEICALC = false;
        private bool YASEICALC = false;
        private Font boldFont;

        /// <summary>SEARCHTABのページごとの検索設定</summary>
        private SearchSetting[] searchSettings;
        /// <summary>
        /// Set while StoreDate fills the boxes, so SaveDate ignores those writes.
        /// </summary>
        private bool SearchSettingUpdate = false;
        /// <summary>
        /// The tab whose settings SaveDate writes into.
        /// </summary>
        private int LastSelectedIndex = 0;

        /// <summary>
        /// Builds the per-tab settings, clears the three buffers and fills the combo boxes and
        /// profile lists before the first key repaint.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            boldFont = new Font(KIDOU_DGV.Font, FontStyle.Bold);
            searchSettings = new SearchSetting[SEARCHTAB.TabPages.Count];
            for (int i = 0; i < searchSettings.Length; i++)
            {
                // Each tab starts with its own copy of the date boxes' initial values.
                searchSettings[i] = new SearchSetting() { DateRange = DateBoxes.Select(a => a.Value).ToArray() };
            }
            PtrClear(DateCalcPtr);
            PtrClear(IvsCalcPtr);
            PtrClear(EggCalcPtr);

            // ROMの言語を先に決めてから版を選ぶ (版の変更で地名と種族が読み直される)
            ROMPROFILE_LANGUAGE.SelectedIndexChanged -= ROMPROFILE_LANGUAGE_SelectedIndexChanged;
            // The handler is detached, so ROMPROFILE_LANGUAGE_SelectedIndexChanged does not run
            // for this first value.
            ROMPROFILE_LANGUAGE.SelectedIndex = 0;
            ROMPROFILE_LANGUAGE.SelectedIndexChanged += ROMPROFILE_LANGUAGE_SelectedIndexChanged;
            ROMPROFILE_VERSION.SelectedIndex = 0;
            NDSPROFILE_VERSION.SelectedIndex = 0;
            // Runs after the version selectors, so it only reaches combos that are still
            // unselected.
            SelectFirstItems(this);

            ROMPROFILE.Items.Clear();
            NDSPROFILE.Items.Clear();
            // With no saved profiles, a placeholder entry is shown and saving is disabled, so
            // index 0 below always exists.
            if (ProfileManager.GetProfileCount() > 0)
            {
                ROMPROFILE.Items.AddRange(ProfileManager.GetProfileNameList());
            }
            else
            {
                ROMPROFILE.Items.Add("無し");
                ROMPROFILE_SAVE.Enabled = false;
            }
            if (NdsManager.GetProfileCount() > 0)
            {
                NDSPROFILE.Items.AddRange(NdsManager.GetProfileNameList());
            }
            else
            {
                NDSPROFILE.Items.Add("無し");
                NDSPROFILE_SAVE.Enabled = false;
            }
            ROMPROFILE.SelectedIndex = 0;
            NDSPROFILE.SelectedIndex = 0;
            KeyRefresh();
        }

        /// <summary>項目を持つのに未選択のコンボボックスを先頭の項目にする</summary>
        private static void SelectFirstItems(Control parent)
        {
            // Recurses into every child, so combos inside group boxes and tab pages are also
            // reached.
            foreach (Control c in parent.Controls)
            {
                if (c is ComboBox box && box.Items.Count > 0 && box.SelectedIndex < 0)
                {
                    box.SelectedIndex = 0;
                }
                SelectFirstItems(c);
            }
        }

        private ROM CurrentRom => (ROM)ROMPROFILE_VERSION.SelectedIndex;
        private CountryCode CurrentLanguage => (CountryCode)ROMPROFILE_LANGUAGE.SelectedIndex;
        private uint CurrentTID => ROMPROFILE_TID.ValueInt;
        private uint CurrentSID => ROMPROFILE_SID.ValueInt;
        private bool CurrentShinyCharm => ROMPROFILE_SHINY.Checked;
        private bool CurrentLink => ROMPROFILE_LINK.Checked;
        private bool CurrentNpoke => ROMPROFILE_N.Checked;
        /// <summary>
        /// Relies on the ROM enum order: every value after W1JP counts as BW2.
        /// </summary>
        private bool CurrentIsBw2 => CurrentRom > ROM.W1JP;
        private NdsCode CurrentNds => (NdsCode)NDSPROFILE_VERSION.SelectedIndex;
        /// <summary>
        /// Six MAC fields in order, copied into base-data words 0–5.
        /// </summary>
        private uint[] CurrentMac => new TextBoxEx[] { NDSPROFILE_MAC1, NDSPROFILE_MAC2, NDSPROFILE_MAC3, NDSPROFILE_MAC4, NDSPROFILE_MAC5, NDSPROFILE_MAC6 }.Select(a => a.ValueInt).ToArray();
        /// <summary>表示中のページで押しているキーのビット</summary>
        private uint CurrentKey => searchSettings[SEARCHTAB.SelectedIndex].Key;

        /// <summary>timer0min から timer0max までの Timer0</summary>
        private uint[] Timer0List
        {
            get
            {
                var list = new List<uint>();
                // Inclusive range; a timer0min above timer0max yields an empty list.
                for (uint t = timer0min.ValueInt; t <= timer0max.ValueInt; t++)
                {
                    list.Add(t);
                }
                return list.ToArray();
            }
        }

        /// <summary>
        /// 検索の基本データ (EggSeedSearch.SeedSearch の読み方): [0..5] MAC, [6..7] 時, [8..9] 分,
        /// [10..11] 秒, [12] 最初の月の開始日, [13] 最後の月の終了日, [14..15] threadID (年*12+月-1) の
        /// 最初と最後の次, [16..20] nazo (バイト順を入れ替え済み), [21] VCount
        /// </summary>
        private uint[] GetSearchBaseData
        {
            get
            {
                var data = new uint[22];
                CurrentMac.CopyTo(data, 0);
                data[6] = hh1.ValueInt;
                data[7] = hh2.ValueInt;
                data[8] = mm_1.ValueInt;
                data[9] = mm_2.ValueInt;
                data[10] = ss1.ValueInt;
                data[11] = ss2.ValueInt;
                data[12] = DD1.ValueInt;
                data[13] = DD2.ValueInt;
                // Example: YY1=11 and MM1=3 give 11·12+3−1 = 134; YY2=11 and MM2=4 give 136, one
                // past the last month's 135.
                data[14] = YY1.ValueInt * 12 + MM1.ValueInt - 1;
                data[15] = YY2.ValueInt * 12 + MM2.ValueInt;
                var nazo = Util.GetNazoList(CurrentRom, CurrentLanguage);
                for (int i = 0; i < 5; i++)
                {
                    // Each nazo word goes through Util.ToLittleEndian before it is stored.
                    data[16 + i] = Util.ToLittleEndian(nazo[i]);
                }
                // VCount is looked up for timer0min only and masked to clear bit 31.
                data[21] = Util.GetVcount(CurrentRom, CurrentLanguage, timer0min.ValueInt) & 0x7FFFFFFF;
                return data;
            }
        }

        private unsafe void PtrClear(IntPtr ptr)
        {
            // Zeroes all 19,200 words, which puts every slot in state 0 and clears its counts.
            for (int i = 0; i < SlotCount * 16; i++)
            {
                ((uint*)ptr)[i] = 0;
            }
        }

        /// <summary>全スロットの状態を2にして、検索スレッドを止める</summary>
        private unsafe void PtrCancel(IntPtr ptr)
        {
            // Sets only word 0 of each slot; counts and result words are left as they are.
            for (int i = 0; i < SlotCount; i++)
            {
                ((uint*)ptr)[16 * i] = 2;
            }
        }

        private void IvsCancel() { PtrCancel(IvsCalcPtr); }
        private void DateCancel() { PtrCancel(DateCalcPtr); }
        private void EggCancel() { PtrCancel(EggCalcPtr); }
        /// <summary>
        /// The cancel checks read only slot 0, which PtrCancel always sets.
        /// </summary>
        private unsafe bool IvsCancelCheck() { return *(uint*)IvsCalcPtr == 2; }
        private unsafe bool DateCancelCheck() { return *(uint*)DateCalcPtr == 2; }
        private unsafe bool EggCancelCheck() { return *(uint*)EggCalcPtr == 2; }

        /// <summary>日付と時刻の入力欄 (SearchSetting.DateRange の順)</summary>
        private TextBoxEx[] DateBoxes => new TextBoxEx[] { YY1, MM1, DD1, YY2, MM2, DD2, hh1, hh2, mm_1, mm_2, ss1, ss2 };

        /// <summary>日付と時刻の入力を、前に表示していたページの設定に保存する</summary>
        private void SaveDate()
        {
            // Returns during a tab switch, and while searchSettings is still null before the
            // constructor has built it.
            if (SearchSettingUpdate || searchSettings == null)
            {
                return;
            }
            searchSettings[LastSelectedIndex].DateRange = DateBoxes.Select(a => a.Value).ToArray();
        }

        /// <summary>表示したページの設定を、日付と時刻の入力と検索ボタンに戻す</summary>
        private void StoreDate()
        {
            // DateRange uses DateBoxes order: 0–2 start date, 3–5 end date, 6–11 the hour, minute
            // and second min/max pairs.
            var setting = searchSettings[SEARCHTAB.SelectedIndex];
            var boxes = DateBoxes;
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Value = setting.DateRange[i];
            }
            SearchButton.Enabled = setting.SearchEnabled;
            CancelButton.Enabled = setting.CancelEnabled;
        }

        #endregion

        /// <summary>
        /// 初期seed検索の結果を DateCalcPtr から読み、KIDOU_DGV に出す (IvsBGWorker_DoWork と同じ受け渡し)。
        /// </summary>
        private unsafe void InitBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // After it sees CancellationPending, the loop sets cancel, runs one more full pass and
            // then returns, so results written just before the search ended are still read.
            bool cancel = false;
            Task.Factory.StartNew(() =>
            {
                while (true)
                {
                    long count = 0;
                    for (int i = 0; i < SlotCount; i++)
                    {
                        uint* slot = (uint*)DateCalcPtr + 16 * i;
                        // Words 8 and 9 form each slot's 64-bit processed count; the sum over all
                        // slots is the total progress.
                        count += slot[8] | (long)slot[9] << 32;
                        // Slots not in state 1 add only their count.
                        if (slot[0] != 1)
                        {
                            continue;
                        }
                        // Words 4 and 5 are the low and high halves of the 64-bit seed.
                        ulong seed = (ulong)slot[4] | (ulong)slot[5] << 32;
                        // Word 1 packs Y + 100·M + 1300·D: 19811 decodes to Y 11, M 3, D 15.
                        uint Y = slot[1] % 100;
                        uint M = slot[1] / 100 % 13;
                        uint D = slot[1] / 1300 % 32;
                        // Word 2 packs h + 24·m + 1440·s: 18005 decodes to 5:30.12.
                        uint h = slot[2] % 24;
                        uint m = slot[2] / 24 % 60;
                        uint s = slot[2] / 1440 % 60;
                        // Word 3 holds Timer0 in its low 16 bits and the key bits in its high 16.
                        uint timer0 = slot[3] & 0xFFFF;
                        uint key = slot[3] >> 16;
                        uint vc = slot[6] & 0xFFFF;
                        ulong next = seed;
                        // Util.Next advances a copy, so seed is unchanged for display; its result
                        // is cast to uint.
                        uint seed32 = (uint)Util.Next(ref next);
                        // Invoke blocks until the row is added, so the slot is reset before the
                        // loop moves on.
                        this.Invoke((Action)(() =>
                        {
                            LogLabel.Text = $"{2000 + Y}/{M:D2}/{D:D2} {h:D2}:{m:D2}.{s:D2} {timer0:X} {seed:X16} {seed32:X8}";
                            KIDOU_DGV.Rows.Add(seed.ToString("X16"), 2000 + Y, M, D, h, m, s, vc.ToString("X"), timer0.ToString("X"), seed32.ToString("X8"),
                                "", "", "", "", "", "", "", "", "", "", "", "", DsKeys.GetKeyString(key));
                            // Resetting to 0 marks the slot as read; a 2 that Cancel wrote in the
                            // meantime is left in place.
                            if (slot[0] != 2)
                            {
                                slot[0] = 0;
                            }
                            // Reaching 1000 rows, or any hit while one-hit mode is on, cancels the
                            // run through the date buffer.
                            if (KIDOU_DGV.Rows.Count >= 1000)
                            {
                                MessageBox.Show("検索結果が1,000件を超えた為、検索を終了します。");
                                DateCancel();
                            }
                            if (IvsSearchParam.OneHitEnd)
                            {
                                DateCancel();
                            }
                        }));
                    }
                    // Example: 1860 of 3720 counted gives 500; the counter and the bar only ever
                    // move forward.
                    if (InitSearchProgMax != 0 && count * 1000 / InitSearchProgMax > InitSearchProgCounter)
                    {
                        InitSearchProgCounter = (int)(count * 1000 / InitSearchProgMax);
                        this.Invoke((Action)(() =>
                        {
                            if (KIDOU_PROGRESS.Value < InitSearchProgCounter)
                            {
                                KIDOU_PROGRESS.Value = InitSearchProgCounter;
                            }
                        }));
                    }
                    if (cancel) { return; }
                    // Wait keeps DoWork running until this loop returns.
                    if (InitBGWorker.CancellationPending) { cancel = true; }
                }
            }).Wait();
        }
    }
}
