/*
 * Implements two tool pages of the main form. The seed-check page hashes the date, time and
 * hardware settings into initial seeds for each Timer0 value and one or two VCount values. It
 * advances each seed past a computed offset and a frame minimum, then lists the frames where the
 * draws match the symbol sequence the user entered. The stationary page fills the species, gender
 * and ability combos from the chosen category, then runs PokemonGenerator over a frame range on a
 * background task. That task shares the KOTEICALC flag with the cancel button and adds every grid
 * row through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace _5genSearch
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Entered symbols are mapped to their index in the symbol table. A symbol that is not in
		/// the table gives IndexOf -1, which becomes uint.MaxValue after the cast, so it never
		/// matches a draw. Empty text splits into one empty entry, so no row can be produced.
		/// </summary>
		private void SeedCheckStart(object sender, EventArgs e)
		{
			var x = KAKUNIN_INPUTLIST.Text.Split(',');
			var input = new uint[x.Length];

			if (SeedCheckMode == 0)
			{
				var l = new string[] { "↑", "↗", "→", "↘", "↓", "↙", "←", "↖" };
				for(int i = 0; i < input.Length; i++)
				{
					input[i] = (uint)Array.IndexOf(l, x[i]);
				}
			} else
			{
				var l = new string[] { "同", "高", "低" };
				for (int i = 0; i < input.Length; i++)
				{
					input[i] = (uint)Array.IndexOf(l, x[i]);
				}
			}

	

			// Any listed result whose final seed equals this target is highlighted.
			var lastSeed = KAKUNIN_TARGET.Value;

			var min = (uint)KAKUNIN_CALCFRAME_MIN.Value;
			var max = (uint)KAKUNIN_CALCFRAME_MAX.Value;
			if(min > max)
			{
				MessageBox.Show("消費数の範囲指定が不正です。");
				return;
			}
			// Every Timer0 value in this list gets its own hashed message; the VCount loop below
			// adds one or two seeds for each.
			var timerList = Util.GetTimer0List(CurrentRom, CurrentLanguage);

			var sha1 = new Sha1();

			var Message = sha1.CalcArray(CurrentRom, CurrentLanguage, CurrentNds, CurrentMac,
										0, (uint)SYY.Value, (uint)SMM.Value, (uint)SDD.Value,
										(uint)Shh.Value, (uint)S_nn.Value, (uint)Sss.Value, CurrentKey ^ 0x2FFF);

			KAKUNIN_SEARCHDGV.Rows.Clear();
			for (int i = 0; i < timerList.Length; i++)
			{
				var timer0 = timerList[i];
				// SetTimer0 rewrites the message in place, and IncrementVCount at the end of each
				// VCount pass changes it again, so the hash always reflects the current
				// Timer0/VCount pair.
				sha1.SetTimer0(Message, timer0, CurrentRom, CurrentLanguage);
				int vcount = 1;
				// Bit 31 of the stored VCount marks a Timer0 that has two VCount values, so the
				// hash is computed twice for it.
				if ((Util.GetVcount(CurrentRom, CurrentLanguage, timer0) & (1u << 31)) != 0)
				{
					vcount = 2;
				}
				for (int v = 0; v < vcount; v++)
				{
					var seed = sha1.CalcSHA1(Message);

					ulong seed2 = seed;
					// Builds the VCount shown in the grid. With the flag cleared, the stored value
					// plus v shifted into bits 8 and up has its low byte dropped and is shifted
					// down. For example, masked 0x5F00 with v = 1 gives 0x6000, shown as 60.
					long vc = ((long)(Util.GetVcount(CurrentRom, CurrentLanguage, timer0) & 0x7FFFFFFF) + (v << 8) & 0xFFFFFF00) >> 8;

					// The offset is computed from the seed after one advance. The seed is then
					// moved past that offset and past min, so seed2 sits at frame min when the
					// loop starts.
					Util.Next(ref seed2);
					uint offset = CalcOffset.Calc(seed2, CurrentIsBw2, true, true, CurrentLink);
					System.Console.WriteLine(seed2.ToString("X16") + " - " + offset.ToString());
					Util.Next(ref seed2, offset);
					Util.Next(ref seed2, min);

					// seed3 is a scratch copy for matching the sequence. seed2 moves forward by
					// exactly one step per frame at the bottom of the loop.
					for (uint t = min; t <= max; t++)
					{
						var seed3 = seed2;

						if (SeedCheckMode == 0)
						{
							for (int j = 0; j < input.Length; j++)
							{
								Util.Next(ref seed3);
								// Scales the top 32 bits of the seed to 0–7, the index of one of
								// the eight arrows. For example, upper half 0x80000000 times 8 is
								// 0x400000000, and shifting right by 32 gives 4, the fifth arrow.
								var val = ((seed3 >> 32) * 8) >> 32;
								// The whole sequence must fit at or below max. The first mismatch
								// or overflow abandons this start frame.
								if ((t + j) <= max && input[j] == (uint)val)
								{
									// A row is added only when the last symbol matches. The frame
									// column is t + j + 1, the frame right after the final draw.
									if (j == input.Length - 1)
									{
										Invoke((Action)(() =>
										{
											KAKUNIN_SEARCHDGV.Rows.Add(seed.ToString("X16"), vc.ToString("X"), timer0.ToString("X"), t + j + 1, seed3.ToString("X16"));
											if (seed3 == lastSeed)
											{
												KAKUNIN_SEARCHDGV.Rows[KAKUNIN_SEARCHDGV.RowCount - 1].DefaultCellStyle.BackColor = Color.Aqua;
											}
										}));
									}
								}
								else
								{
									break;
								}
							}
						}
						else
						{
							// Pitch mode needs one more draw than there are symbols. The first
							// draw only seeds pre, and each later draw is compared with the
							// previous pitch using symbol j - 1.
							uint pre = 0;
							for (int j = 0; j <= input.Length; j++)
							{
								Util.Next(ref seed3);
								var val = Util.GetCryHz(seed3 >> 32);
								bool flg = false;
								// As in needle mode, the whole sequence has to fit at or below
								// max.
								if ((t + j) > max)
								{
									break;
								}
								// A pre of 0 is read as "no previous pitch yet", so this draw
								// becomes the baseline.
								if (pre == 0)
								{
									pre = val;
								}
								else
								{
									// 0 ("同") accepts a pitch within 100 of the previous one in
									// either direction. 1 ("高") needs a strictly higher pitch and 2
									// ("低") a strictly lower one; an unknown entry matches nothing.
									if (input[j - 1] == 0)
									{
										if (pre == val)
										{
											pre = val;
											flg = true;
										}
										else if (pre > val)
										{
											if (pre - val < 100)
											{
												pre = val;
												flg = true;
											}
										} else if(val - pre < 100)
										{
											pre = val;
											flg = true;
										}

									}
									else if(input[j - 1] == 1)
                                    {
										if (pre < val)
										{
											pre = val;
											flg = true;
										}
									} else if (input[j - 1] == 2)
									{
										if (pre > val)
										{
											pre = val;
											flg = true;
										}
									}
                                    if (!flg)
                                    {
										break;
                                    } else
                                    {
										// Reaching j == input.Length means every comparison has
										// passed, so the start frame is reported.
										if (j == input.Length)
										{
											Invoke((Action)(() =>
											{
												KAKUNIN_SEARCHDGV.Rows.Add(seed.ToString("X16"), vc.ToString("X"), timer0.ToString("X"), t + j + 1, seed3.ToString("X16"));
												if (seed3 == lastSeed)
												{
													KAKUNIN_SEARCHDGV.Rows[KAKUNIN_SEARCHDGV.RowCount - 1].DefaultCellStyle.BackColor = Color.Aqua;
												}
											}));
										}
									}

								}
							}
						}
						// Advancing seed2 once per frame keeps it aligned with t for the next
						// start frame.
						Util.Next(ref seed2);
					}
					sha1.IncrementVCount(Message);
				}
			}
		}

		private void label58_Click(object sender, EventArgs e)
		{

		}

    

		private void button43_Click(object sender, EventArgs e)
		{
			KAKUNIN_INPUTLIST.Text = "";
		}

		/// <summary>
		/// Removes the last comma-separated symbol. Text with one entry or none is cleared instead.
		/// </summary>
		private void button42_Click(object sender, EventArgs e)
		{
			var x = KAKUNIN_INPUTLIST.Text.Split(',');

			if (x.Length <= 1)
			{
				KAKUNIN_INPUTLIST.Text = "";
			}
			else
			{
				Array.Resize(ref x, x.Length - 1);
				KAKUNIN_INPUTLIST.Text = string.Join(",", x);
			}
			// With auto-calculate on, each edit to the list reruns the search right away.
			if (KAKUNIN_AUTOCALC.Checked)
			{
				SeedCheckStart(null, null);
			}
		}

		/// <summary>
		/// Appends the clicked button's caption as a new symbol, so the caption text must be one of
		/// the arrows in SeedCheckStart's table.
		/// </summary>
		private void NeedleInput(object sender, EventArgs e)
		{
			var x = ((Button)sender).Text;

			if (KAKUNIN_INPUTLIST.Text == "")
            {
				KAKUNIN_INPUTLIST.Text = x;
            } else
            {
				var t = KAKUNIN_INPUTLIST.Text.Split(',');
				Array.Resize(ref t, t.Length + 1);
				t[t.Length - 1] = x;
				x = string.Join(",", t);
				KAKUNIN_INPUTLIST.Text = string.Join(",", t);
			}
			if (KAKUNIN_AUTOCALC.Checked)
			{
				SeedCheckStart(null, null);
			}
		}

		/// <summary>
		/// The next three handlers append one fixed pitch-comparison symbol each, following the
		/// same pattern as NeedleInput.
		/// </summary>
		private void button41_Click(object sender, EventArgs e)
		{
			var x = "低";

			if (KAKUNIN_INPUTLIST.Text == "")
			{
				KAKUNIN_INPUTLIST.Text = x;
			}
			else
			{
				var t = KAKUNIN_INPUTLIST.Text.Split(',');
				Array.Resize(ref t, t.Length + 1);
				t[t.Length - 1] = x;
				x = string.Join(",", t);
				KAKUNIN_INPUTLIST.Text = string.Join(",", t);
			}
			if (KAKUNIN_AUTOCALC.Checked)
			{
				SeedCheckStart(null, null);
			}
		}

		private void button40_Click(object sender, EventArgs e)
		{
			var x = "同";

			if (KAKUNIN_INPUTLIST.Text == "")
			{
				KAKUNIN_INPUTLIST.Text = x;
			}
			else
			{
				var t = KAKUNIN_INPUTLIST.Text.Split(',');
				Array.Resize(ref t, t.Length + 1);
				t[t.Length - 1] = x;
				x = string.Join(",", t);
				KAKUNIN_INPUTLIST.Text = string.Join(",", t);
			}
			if (KAKUNIN_AUTOCALC.Checked)
			{
				SeedCheckStart(null, null);
			}
		}

		private void button39_Click(object sender, EventArgs e)
		{
			var x = "高";

			if (KAKUNIN_INPUTLIST.Text == "")
			{
				KAKUNIN_INPUTLIST.Text = x;
			}
			else
			{
				var t = KAKUNIN_INPUTLIST.Text.Split(',');
				Array.Resize(ref t, t.Length + 1);
				t[t.Length - 1] = x;
				x = string.Join(",", t);
				KAKUNIN_INPUTLIST.Text = string.Join(",", t);
			}
			if (KAKUNIN_AUTOCALC.Checked)
			{
				SeedCheckStart(null, null);
			}
		}

		private void label61_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Rebuilds the species combo for the selected category. Its item indices stay parallel to
		/// KOTEI.GetPokemonList, and the other handlers rely on that when they index data.
		/// </summary>
		private void KOTEIPOKEMONRELOAD()
		{
			if (KOTEI_BUNRUI.SelectedIndex == -1)
			{
				return;
			}

			KOTEI_SYUZOKU.Items.Clear();

			var mode = (StationaryPattern)KOTEI_BUNRUI.SelectedIndex;
			var data = KOTEI.GetPokemonList(CurrentRom, mode);
			var pokelist = KOTEI.GetPokeNameList(CurrentRom, mode);

			// Names are compared against an unmodified clone, so renaming one entry does not
			// affect later comparisons. Each entry whose name appears more than once gets a
			// suffix; the name checked below gets its gender and every other name gets its level.
			var x = (string[])pokelist.Clone();

			for (int i = 0; i < x.Length; i++)
			{
				for (int j = 0; j < x.Length; j++)
				{
					if (i != j && x[i] == x[j])
					{
						if (x[i] == "ブルンゲル")
						{
							pokelist[i] = x[i] + "(" + (data[i].Gender == Gender.Male ? "♂" : "♀") + ")";
						}
						else
						{
							pokelist[i] = $"{x[i]}(Lv.{data[i].Level})";
						}
					}
				}
			}

			KOTEI_SYUZOKU.Items.AddRange(pokelist);
			// An empty category gets the placeholder item and a disabled combo. Setting
			// SelectedIndex below then triggers KOTEI_SYUZOKU_SelectedIndexChanged, which checks
			// for the placeholder.
			if (KOTEI_SYUZOKU.Items.Count < 1)
			{
				KOTEI_SYUZOKU.Items.Add("なし");
				KOTEI_SYUZOKU.Enabled = false;
			}
			else
			{
				KOTEI_SYUZOKU.Enabled = true;
			}
			KOTEI_SYUZOKU.SelectedIndex = 0;

		}

		private void KOTEI_BUNRUI_SelectedIndexChanged(object sender, EventArgs e)
		{
			KOTEIPOKEMONRELOAD();
		}

		private void KOTEI_SYUZOKU_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (KOTEI_BUNRUI.SelectedIndex == -1)
			{
				return;
			}

			if (KOTEI_SYUZOKU.SelectedIndex == -1)
			{
				return;
			}
			
			var mode = (StationaryPattern)KOTEI_BUNRUI.SelectedIndex;
			var data = KOTEI.GetPokemonList(CurrentRom, mode);

			// For the placeholder, the dummy overlays are shown. KOTEI_CALC_Click and
			// KOTEI_LISTVIEW_Click return early while KOTEI_DUMMY_CALC is visible.
			if (KOTEI_SYUZOKU.Text == "なし")
			{
				KOTEI_LEVEL.Text = "-";
				KOTEI_DUMMY_CALC.Visible = true;
				KOTEI_DUMMY_LISTVIEW.Visible = true;
				return;
			} else
			{
				KOTEI_DUMMY_CALC.Visible = false;
				KOTEI_DUMMY_LISTVIEW.Visible = false;
			}
			KOTEI_LEVEL.Value = (uint)data[KOTEI_SYUZOKU.SelectedIndex].Level;
			var abilitys = Pokemon.GetAbility(data[KOTEI_SYUZOKU.SelectedIndex].Name).Distinct().ToArray();

			var gratio = Pokemon.GetGenderRatio(data[KOTEI_SYUZOKU.SelectedIndex].Name);
			KOTEI_GENDER.Items.Clear();
			// A genderless species, a male-only species, a female-only species, or an entry with a
			// fixed gender each get one locked item. Only the remaining case offers "-", ♂ and ♀,
			// where "-" reads as no filter.
			if (gratio == GenderRatio.Genderless)
			{
				KOTEI_GENDER.Items.Add("性別なし");
				KOTEI_GENDER.Enabled = false;
				KOTEI_GENDER.SelectedIndex = 0;
			}
			else if (gratio == GenderRatio.MaleOnly || data[KOTEI_SYUZOKU.SelectedIndex].Gender != Gender.Genderless)
			{
				KOTEI_GENDER.Items.Add("性別固定");
				KOTEI_GENDER.Enabled = false;
				KOTEI_GENDER.SelectedIndex = 0;
			}
			else if (gratio == GenderRatio.FemaleOnly)
			{
				KOTEI_GENDER.Items.Add("性別固定");
				KOTEI_GENDER.Enabled = false;
				KOTEI_GENDER.SelectedIndex = 0;
			}
			else
			{
				KOTEI_GENDER.Items.Add("-");
				KOTEI_GENDER.Items.Add("♂");
				KOTEI_GENDER.Items.Add("♀");
				KOTEI_GENDER.Enabled = true;
				KOTEI_GENDER.SelectedIndex = 0;
			}
			// "-" comes first and means any ability in the search. Distinct removes repeated
			// ability names.
			KOTEI_ABILITY.Items.Clear();
			KOTEI_ABILITY.Items.Add("-");
			KOTEI_ABILITY.Items.AddRange(abilitys);
			KOTEI_ABILITY.SelectedIndex = 0;
		}

		/// <summary>
		/// Two particular lead-ability texts show the extra combo: one lists the lead's gender and
		/// the other lists the 25 natures. Any other ability hides it.
		/// </summary>
		private void KOTEI_FIRSTABILITY_SelectedIndexChanged(object sender, EventArgs e)
		{
			KOTEI_FIRSTNATURE_GENDER.Items.Clear();

			if (KOTEI_FIRSTABILITY.Text == "メロメロボディ")
			{
				label58.Text = "先頭の性別";
				KOTEI_FIRSTNATURE_GENDER.Items.Add("♂");
				KOTEI_FIRSTNATURE_GENDER.Items.Add("♀");
				KOTEI_FIRSTNATURE_GENDER.SelectedIndex = 0;
				label58.Visible = true;
				KOTEI_FIRSTNATURE_GENDER.Visible = true;

			}
			else if (KOTEI_FIRSTABILITY.Text == "シンクロ")
			{
				label58.Text = "先頭の性格";

				var l = new List<string>();

				for (int i = 0; i < 25; i++)
				{
					l.Add(Util.GetString((Nature)i));
				}
				// Natures are sorted by their display string, so the item index does not equal the
				// Nature value. Util.GetNature reads the text back later.
				l.Sort();

				KOTEI_FIRSTNATURE_GENDER.Items.AddRange(l.ToArray());
				KOTEI_FIRSTNATURE_GENDER.SelectedIndex = 0;

				label58.Visible = true;
				KOTEI_FIRSTNATURE_GENDER.Visible = true;
			}
			else
			{
				label58.Visible = false;
				KOTEI_FIRSTNATURE_GENDER.Visible = false;
			}
		}

		/// <summary>
		/// Searches a frame range for the selected stationary entry and lists only frames that pass
		/// every filter. The work runs on a background task.
		/// </summary>
		private void KOTEI_CALC_Click(object sender, EventArgs e)
		{
			if (KOTEI_DUMMY_CALC.Visible)
			{
				return;
			}
			KOTEI_CALC.Enabled = false;
			KOTEI_LISTVIEW.Enabled = false;

			KOTEICALC = true;

			uint min = 0, max = 50;
			var searchNature = Util.GetNature(KOITEI_NATURE.Text);
			var searchAbility = KOTEI_ABILITY.Text;
			var searchGender = Util.GetGender(KOTEI_GENDER.Text);
			// Maps the shiny combo index to a bit mask tested against gen.Shiny. Index 0 gives 0,
			// meaning any. Index 1 gives 3, matching shiny values 1 or 2. Index 2 gives 2 and
			// matches only 2; index 3 gives 1 and matches only 1.
			var tempArr = new uint[] { 0, 3, 2, 1 };
			var searchShiny = tempArr[KOTEI_SHINY.SelectedIndex];

			var param = new GeneratorParam();
			param.Ability = KOTEI_FIRSTABILITY.Text;
			param.SyncNature = Util.GetNature(KOTEI_FIRSTNATURE_GENDER.Text);
			param.FirstPlaceGender = Util.GetGender(KOTEI_FIRSTNATURE_GENDER.Text);
			param.ShinyCharm = CurrentShinyCharm;
			param.Link = CurrentLink;
			param.Rom = CurrentRom;
			param.Tid = CurrentTID;
			param.Sid = CurrentSID;

			var gen = new GenerateResult();

			var data = KOTEI.GetPokemonList(CurrentRom, (StationaryPattern)KOTEI_BUNRUI.SelectedIndex)[KOTEI_SYUZOKU.SelectedIndex];

			KOTEI_DGV.Rows.Clear();
			var range = KOTEI_CALCRANGE.Checked; //false -> ターゲット
			var target = KOTEI_TARGETFRAME.ValueInt;

			// In target mode the range is target ± z, clamped to 0–99999. For example, target 100
			// and z 150 give 0–250.
			if (KOTEI_CALCRANGE.Checked)
			{
				min = (uint)KOTEI_CALCRANGE_MIN.Value;
				max = (uint)KOTEI_CALCRANGE_MAX.Value;
			}
			else
			{
				var z = (uint)KOTEI_TARGETRANGE.Value;
				min = (uint)KOTEI_TARGETFRAME.Value;
				if (min < z)
				{
					min = 0;
				}
				else
				{
					min -= z;
				}

				max = (uint)KOTEI_TARGETFRAME.Value;
				if (max + z > 99999)
				{
					max = 99999;
				}
				else
				{
					max += z;
				}
			}

			var seed = KOTEI_INITSEED.Value;
			var lcg = new LCG64();
			lcg.Seed = seed;

			// The MT is seeded from the first LCG draw. The offset is then computed from the LCG
			// seed after that draw, so these two lines must stay in this order.
			var mt = new MT19937((uint)lcg.Next());
			param.Offset = CalcOffset.Calc(lcg.Seed, CurrentIsBw2, true, true, CurrentLink);
			param.GeneratePattern = data.GeneratePattern;
			param.PokeName = data.Name;
			param.FixedGender = data.Gender;
			param.FixedHidden = data.ForcedHidden;
			if (param.FixedGender == Gender.Genderless)
			{
				param.FixedGender = Util.GetGender(KOTEI_GENDER.Text);
			}
			param.InitSeed = seed;
			var pokeGen = new PokemonGenerator(param);
			// The MT is skipped by the generator's initial frame. The IVs come from the next six
			// outputs, and the top 5 bits of each give a value of 0–31.
			var initFrame = (uint)pokeGen.GetInitFrameMT();
			mt.Next(initFrame);

			var ivs = new uint[6];
			// For the category whose text is checked here, the fifth and sixth draws fill slots 4
			// and 5 and the last draw fills slot 3.
			if (KOTEI_BUNRUI.Text != "徘徊")
			{
				for (int i = 0; i < 6; i++)
				{
					ivs[i] = mt.Next(1) >> 27;
				}
			}
			else
			{
				ivs[0] = mt.Next(1) >> 27;
				ivs[1] = mt.Next(1) >> 27;
				ivs[2] = mt.Next(1) >> 27;
				ivs[4] = mt.Next(1) >> 27;
				ivs[5] = mt.Next(1) >> 27;
				ivs[3] = mt.Next(1) >> 27;
			}
			// Entries flagged Sv get 31 in slot 5. These IVs are computed once and used for the
			// stats on every row.
			if (data.Sv)
			{
				ivs[5] = 31;
			}
			this.KOTEI_CALCCANCEL.Enabled = true;
			// KOTEICALC is checked before each frame, and the cancel button clears it. Invoke
			// blocks until the UI update runs, and that matters here: gen and i are reused on the
			// next iteration, so an asynchronous post would read changed values.
			Task.Factory.StartNew(() =>
			{
				for (uint i = min; i <= max; i++)
				{
					// Progress runs 0–1000. For example, min 100, max 300 and i 150 give 1000 × 50
					// / 200 = 250. An empty-width range shows 1000 at once.
					this.Invoke((Action)(() => KOTEI_PROGRESS.Value = max == min ? 1000 : (int)(1000 * (i - min)) / (int)(max - min)));
					if (!this.KOTEICALC)
					{
						break;
					}
					pokeGen.Generate(i, gen, false);

					if (searchShiny == 0 || (searchShiny & gen.Shiny) != 0)
					{
						if (searchNature == Nature.other || searchNature == gen.Nature)
						{
							if (searchGender == Gender.Genderless || searchGender == gen.Gender)
							{
								if (searchAbility == "-" || searchAbility == gen.Ability)
								{
									this.Invoke((Action)(() =>
									{
										uint[] st = Pokemon.GetStats(gen.Name, (uint)KOTEI_LEVEL.Value, gen.Nature, ivs);
										KOTEI_DGV.Rows.Add(i, gen.seed.ToString("X16"), gen.Shiny == 0 ? " " : gen.Shiny == 1 ? "★" : "◆",
											gen.Name, KOTEI_LEVEL.Value + gen.Level, gen.PID.ToString("X8"),
											gen.Synchronize == true ? "◯" : " ", Util.GetString(gen.Nature), st[0], st[1], st[2], st[3], st[4], st[5],
											gen.Gender == Gender.Genderless ? "-" : gen.Gender == Gender.Male ? "♂" : "♀", gen.Ability);

										if (gen.Shiny == 1)
										{
											this.KOTEI_DGV.Rows[this.KOTEI_DGV.RowCount - 1].DefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
										}
										else if (gen.Shiny == 2)
										{
											this.KOTEI_DGV.Rows[this.KOTEI_DGV.RowCount - 1].DefaultCellStyle.BackColor = System.Drawing.Color.Aqua;
										}
									}));
								}
							}
						}
					}
				}
			}).ContinueWith((a) =>
			{
				if (KOTEICALC)
				{
					this.Invoke((Action)(() => KOTEI_PROGRESS.Value = 1000));
				}
				KOTEICALC = false;
				this.Invoke((Action)(() =>
				{
					KOTEI_CALCCANCEL.Enabled = false;
					KOTEI_CALC.Enabled = true;
					KOTEI_LISTVIEW.Enabled = true;
				}));
			});
		}

		/// <summary>
		/// Uses the same setup as KOTEI_CALC_Click, but every frame is listed without filters. The
		/// IVs are always drawn in slot order 0–5 with no Sv override.
		/// </summary>
		private void KOTEI_LISTVIEW_Click(object sender, EventArgs e)
		{
			if (KOTEI_DUMMY_CALC.Visible)
			{
				return;
			}
			KOTEI_CALC.Enabled = false;
			KOTEI_LISTVIEW.Enabled = false;

			KOTEICALC = true;

			uint min = 0, max = 50;

			var param = new GeneratorParam();
			param.Ability = KOTEI_FIRSTABILITY.Text;
			param.SyncNature = Util.GetNature(KOTEI_FIRSTNATURE_GENDER.Text);
			param.FirstPlaceGender = Util.GetGender(KOTEI_FIRSTNATURE_GENDER.Text);
			param.ShinyCharm = CurrentShinyCharm;
			param.Link = CurrentLink;
			param.Rom = CurrentRom;
			param.Tid = CurrentTID;
			param.Sid = CurrentSID;
			var gen = new GenerateResult();

			var data = KOTEI.GetPokemonList(CurrentRom, (StationaryPattern)KOTEI_BUNRUI.SelectedIndex)[KOTEI_SYUZOKU.SelectedIndex];

			KOTEI_DGV.Rows.Clear();
			var range = KOTEI_CALCRANGE.Checked; //false -> ターゲット
			var target = KOTEI_TARGETFRAME.ValueInt;

			if (KOTEI_CALCRANGE.Checked)
			{
				min = (uint)KOTEI_CALCRANGE_MIN.Value;
				max = (uint)KOTEI_CALCRANGE_MAX.Value;
			}
			else
			{
				var z = (uint)KOTEI_TARGETRANGE.Value;
				min = (uint)KOTEI_TARGETFRAME.Value;
				if (min < z)
				{
					min = 0;
				}
				else
				{
					min -= z;
				}

				max = (uint)KOTEI_TARGETFRAME.Value;
				if (max + z > 99999)
				{
					max = 99999;
				}
				else
				{
					max += z;
				}
			}

			var seed = KOTEI_INITSEED.Value;
			var lcg = new LCG64();
			lcg.Seed = seed;

			var mt = new MT19937((uint)lcg.Next());
			param.Offset = CalcOffset.Calc(lcg.Seed, CurrentIsBw2, true, true, CurrentLink);
			param.GeneratePattern = data.GeneratePattern;
			param.PokeName = data.Name;
			param.FixedGender = data.Gender;
			param.FixedHidden = data.ForcedHidden;
			if (param.FixedGender == Gender.Genderless)
			{
				param.FixedGender = Util.GetGender(KOTEI_GENDER.Text);
			}
			param.InitSeed = seed;
			var pokeGen = new PokemonGenerator(param);
			var initFrame = (uint)pokeGen.GetInitFrameMT();
			mt.Next(initFrame);

			var ivs = new uint[6];
			for (int i = 0; i < 6; i++)
			{
				ivs[i] = mt.Next(1) >> 27;
			}

			this.KOTEI_CALCCANCEL.Enabled = true;
			Task.Factory.StartNew(() =>
			{
				for (uint i = min; i <= max; i++)
				{
					this.Invoke((Action)(() => KOTEI_PROGRESS.Value = max == min ? 1000 : (int)(1000 * (i - min)) / (int)(max - min)));
					if (!this.KOTEICALC)
					{
						break;
					}
					pokeGen.Generate(i, gen, false);

					this.Invoke((Action)(() =>
					{
						uint[] st = Pokemon.GetStats(gen.Name, (uint)KOTEI_LEVEL.Value, gen.Nature, ivs);
						KOTEI_DGV.Rows.Add(i, gen.seed.ToString("X16"), gen.Shiny == 0 ? " " : gen.Shiny == 1 ? "★" : "◆",
							gen.Name, KOTEI_LEVEL.Value + gen.Level, gen.PID.ToString("X8"),
							gen.Synchronize == true ? "◯" : " ", Util.GetString(gen.Nature), st[0], st[1], st[2], st[3], st[4], st[5],
							gen.Gender == Gender.Genderless ? "-" : gen.Gender == Gender.Male ? "♂" : "♀", gen.Ability);

						if (gen.Shiny == 1)
						{
							this.KOTEI_DGV.Rows[this.KOTEI_DGV.RowCount - 1].DefaultCellStyle.BackColor = System.Drawing.Color.LightCyan;
						}
						else if (gen.Shiny == 2)
						{
							this.KOTEI_DGV.Rows[this.KOTEI_DGV.RowCount - 1].DefaultCellStyle.BackColor = System.Drawing.Color.Aqua;
						}
					}));
				}
			}).ContinueWith((a) =>
			{
				if (KOTEICALC)
				{
					this.Invoke((Action)(() => KOTEI_PROGRESS.Value = 1000));
				}
				KOTEICALC = false;
				this.Invoke((Action)(() =>
				{
					KOTEI_CALCCANCEL.Enabled = false;
					KOTEI_CALC.Enabled = true;
					KOTEI_LISTVIEW.Enabled = true;
				}));
			});
		}

		/// <summary>
		/// Clearing the flag makes the running task stop at its next frame check. The continuation
		/// then re-enables the other buttons.
		/// </summary>
		private void KOTEI_CALCCANCEL_Click(object sender, EventArgs e)
		{
			KOTEICALC = false;
			KOTEI_CALCCANCEL.Enabled = false;
		}

		/// <summary>
		/// Each of these handlers pins the minimum and maximum of one IV range to 31.
		/// </summary>
		private void button6_Click_1(object sender, EventArgs e)
		{
			KIDOU_H_MAX.Value = 31;
			KIDOU_H_MIN.Value = 31;
		}

		private void button7_Click_1(object sender, EventArgs e)
		{
			KIDOU_A_MAX.Value = 31;
			KIDOU_A_MIN.Value = 31;
		}

		private void button9_Click_1(object sender, EventArgs e)
		{
			KIDOU_B_MAX.Value = 31;
			KIDOU_B_MIN.Value = 31;
		}

		private void button10_Click_2(object sender, EventArgs e)
		{
			KIDOU_C_MAX.Value = 31;
			KIDOU_C_MIN.Value = 31;
		}


		private void button14_Click_1(object sender, EventArgs e)
		{
			KIDOU_D_MAX.Value = 31;
			KIDOU_D_MIN.Value = 31;
		}

		private void button15_Click_1(object sender, EventArgs e)
		{
			KIDOU_S_MAX.Value = 31;
			KIDOU_S_MIN.Value = 31;
		}

		private void button16_Click_1(object sender, EventArgs e)
		{

		}

		private void button17_Click_1(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The four text boxes are disabled while this option is checked and enabled otherwise.
		/// </summary>
		private void radioButton7_CheckedChanged(object sender, EventArgs e)
		{
			if(radioButton7.Checked)
            {
				nazo2maxtb.Enabled = false;
				nazo2mintb.Enabled = false;
				nazo3maxtb.Enabled = false;
				nazo3mintb.Enabled = false;
			} else
            {
				nazo2maxtb.Enabled = true;
				nazo2mintb.Enabled = true;
				nazo3maxtb.Enabled = true;
				nazo3mintb.Enabled = true;
			}

		}
	}
}
