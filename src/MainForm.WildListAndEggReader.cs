/*
 * Handles events for several tabs of the main form: it blocks some tab pages, lists wild
 * encounters over a range of retry frames on a background task, reshapes pasted wild-area text,
 * and runs the egg-search worker that polls a shared native result buffer. The wild listing and
 * its cancel button share the YASEICALC flag; the list loop checks it once per frame. The egg
 * worker reads EggSearchParam, EggCalcPtr, SlotCount and the EggSearchProg fields, so these must
 * be set before EggBGWorker starts. Every grid or label update from a background thread goes
 * through Invoke.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Linq;
using System.Drawing;

namespace _5genSearch {
  public partial class MainForm : Form {

    #region Formã‚¤ãƒ™ãƒ³ãƒˆ

    /// <summary>
    /// Only tab pages 2 and 4 are refused here; every other index may be selected.
    /// </summary>
    private void SEARCHTAB_Selecting(object sender, TabControlCancelEventArgs e) {
      if (e.TabPageIndex == 2) { e.Cancel = true; }
      if (e.TabPageIndex == 4) { e.Cancel = true; }
    }

    /// <summary>ã‚¿ãƒ–ãƒšãƒ¼ã‚¸é¸æŠžå¤‰æ›´æ™‚ã®ã‚¤ãƒ™ãƒ³ãƒˆã§ã™ã€‚æŒ‡å®šã—ãŸã‚¤ãƒ³ãƒ‡ãƒƒã‚¯ã‚¹ä»¥å¤–ã®ã‚¿ãƒ–ãƒšãƒ¼ã‚¸åˆ‡ã‚Šæ›¿ãˆã‚’ãƒ–ãƒ­ãƒƒã‚¯ã—ã¾ã™</summary>
    private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e) {
      // Any page past index 1 is cancelled, so only the first two pages can be opened.
      if (e.TabPageIndex > 1) { e.Cancel = true; }
    }

    #endregion

    #region ãƒ—ãƒ­ãƒ•ã‚¡ã‚¤ãƒ«ã‚¿ãƒ–

    private void ROMPROFILE_LANGUAGE_SelectedIndexChanged(object sender, EventArgs e) {
      // Reruns the version handler with null sender and args, so that handler must not read them.
      RomVersion_SelectedIndexChanged(null, null);
    }

    #endregion

    #region æ³¢ä¹˜æ¤œç´¢ã‚¿ãƒ–

    private void timer0min_TextChanged(object sender, EventArgs e) { }
    private void t0range_CheckedChanged(object sender, EventArgs e) { SetTimer0Range(); }

    #endregion

    #region åµæ¤œç´¢ã‚¿ãƒ–

    /// <summary>
    /// Debug output only: builds eggs for frames 0 to 19 from one fixed seed and fixed parents and
    /// writes seed, nature and IVs to the console.
    /// </summary>
    private void button2_Click_2(object sender, EventArgs e) {
      {
        ulong seed = 0x581CE8DB65AD519E;
        EggGenerator eggGen = new EggGenerator();
        eggGen.SetSeed(seed);
        eggGen.SetVersion(ROM.B2JP, CountryCode.JP, NdsCode.NDSLite, CurrentTID, CurrentSID, false);
        eggGen.SetParent(new uint[] { 0, 31, 0, 0, 0, 31 }, new uint[] { 31, 31, 0, 0, 31, 31 }, 1, 0, GenderRatio.M1F1, true, false, false);
        GenerateResult gen = new GenerateResult();
        for (uint i = 0; i < 20; i++) {
          // The seed is set again before each call, so every frame counts from the same starting
          // seed rather than from wherever the last Generate left the state.
          eggGen.SetSeed(seed);
          eggGen.Generate(i, gen, true);
          Console.WriteLine(gen.seed.ToString("X16"));
          Console.WriteLine(Util.GetString(gen.Nature));
          Console.WriteLine($"{gen.H}-{gen.A}-{gen.B}-{gen.C}-{gen.D}-{gen.S}");
        }
      }
    }



    #endregion

    #region æ³¢ä¹˜æ¤œç´¢ã‚¿ãƒ–

#pragma warning disable CS8381

    /// <summary>
    /// Lists wild results for each retry frame in a range, using one IV set taken from the MT
    /// stream, and runs the loop on a Task so the form stays responsive; the buttons are disabled
    /// until the continuation enables them again.
    /// </summary>
    private void YASEI_LISTVIEW_Click(object sender, EventArgs e) {
      YASEI_CALC.Enabled = false;
      YASEI_LISTVIEW.Enabled = false;
      YASEICALC = true;
      //ç”Ÿæˆéƒ¨åˆ†
      uint retry_min = 0;
      uint retry_max = 50;

      //--------------------------------
      var nature = Util.GetNature(YASEI_NATURE.Text);
      var ability = YASEI_ABILITY.Text;
      var gender = Util.GetGender(YASEI_GENDER.Text);
      // Maps the shiny combo index to a code: 0→0, 1→3, 2→2, 3→1.
      var shiny_type = new uint[] { 0, 3, 2, 1 }[YASEI_SHINY.SelectedIndex];
      var gp = new GeneratorParam() {
        Ability = YASEI_FIRSTABILITY.Text,
        SyncNature = Util.GetNature(YASEI_FIRSTNATURE_GENDER.Text),
        FirstPlaceGender = Util.GetGender(YASEI_FIRSTNATURE_GENDER.Text),
        ShinyCharm = CurrentShinyCharm,
        Link = CurrentLink,
        Rom = CurrentRom,
        Tid = CurrentTID,
        Sid = CurrentSID
      };
      var gen = new GenerateResult();

      //--------------------------------

      YASEI_DGV.Rows.Clear();
      if (YASEI_SYUZOKU.Text != "-") {
        uint level_min = (uint)YASEI_LEVEL_MIN.ValueInt;
        uint level_max = (uint)YASEI_LEVEL_MAX.ValueInt;
      }
      if (YASEI_CALCRANGE.Checked) {
        retry_min = (uint)YASEI_CALCRANGE_MIN.Value;
        retry_max = (uint)YASEI_CALCRANGE_MAX.Value;
      } else {
        // Builds a window around the target frame; e.g. target 10 with range 20 gives 0..30,
        // because the lower bound is clamped rather than allowed to wrap as uint, and target 99990
        // gives 99970..99999.
        uint gd_range = (uint)YASEI_TARGETRANGE.Value;
        retry_min = (uint)YASEI_TARGETFRAME.Value;
        retry_min = retry_min < gd_range ? 0 : retry_min - gd_range;
        retry_max = (uint)YASEI_TARGETFRAME.Value;
        retry_max = retry_max + gd_range > 99999 ? 99999 : retry_max + gd_range;
      }

      ulong init_seed = YASEI_INITSEED.Value;
      var seedGen = new LCG64();
      seedGen.Seed = init_seed;
      // The MT is seeded from the first LCG output cast to uint, and the LCG keeps that advanced
      // state.
      var pidmt = new MT19937((uint)seedGen.Next());

      // The offset is computed from the state after that one step, not from init_seed.
      gp.Offset = CalcOffset.Calc(seedGen.Seed, CurrentIsBw2, true, true, CurrentLink);

      gp.MapType = YASEI_GetMapType(YASEI_BUNRUI.Text);
      gp.MapIndex = (uint)YASEI_SEISOKUCHI.SelectedIndex;

      gp.GeneratePattern = YASEI_GetGenPattern(YASEI_BUNRUI.Text);

      gp.FixedGender = Gender.Genderless;
      gp.FixedHidden = false;
      // FixedGender was just set to Genderless, so this test always holds and the gender always
      // comes from YASEI_GENDER.
      if (gp.FixedGender == Gender.Genderless) { gp.FixedGender = Util.GetGender(YASEI_GENDER.Text); }

      gp.InitSeed = init_seed;

      var pokeGen = new PokemonGenerator(gp);
      // The MT is skipped forward by the generator's initial frame before the IVs are drawn.
      uint initFrame = (uint)pokeGen.GetInitFrameMT();
      pidmt.Next(initFrame);
      uint[] ivs = new uint[6];
      for (int i = 0; i < 6; i++) {
        // Shifting right by 27 keeps the top 5 bits, so each IV is 0–31; these six IVs are used
        // for every retry in the loop.
        ivs[i] = pidmt.Next(1) >> 27;
      }

      YASEI_CALCCANCEL.Enabled = true;
      /* TaskFactoryã®è¨­å®š */
      Task.Factory.StartNew(() => {
        for (uint retry = retry_min; retry <= retry_max; retry++) {
          // Progress runs 0–1000; e.g. min 10, max 30, retry 20 gives 500. Equal bounds give 1000
          // directly, which avoids dividing by zero.
          this.Invoke(new Action(() => { YASEI_PROGRESS.Value = retry_max == retry_min ? 1000 : (int)(1000 * (retry - retry_min) / (retry_max - retry_min)); }));
          // The flag is checked after the progress update and before generating, so a cancel takes
          // effect at the next frame.
          if (YASEICALC == false) { break; }
          pokeGen.Generate(retry, gen, false);
          if (gen.Enabled == true) {
            uint[] st = Pokemon.GetStats(gen.Name, gen.Level, gen.Nature, ivs);

            // gen is one object reused for every frame; Invoke waits for the UI thread, so the row
            // is read before the next Generate overwrites gen.
            this.Invoke(new Action(() => {
              YASEI_DGV.Rows.Add(retry,
                      gen.seed.ToString("X16"),
                      gen.Shiny == 0 ? " " : (gen.Shiny == 1 ? "★" : "◆"),
                      gen.Name, gen.Level,
                      gen.PID.ToString("X8"),
                      gen.Synchronize == true ? "◯" : " ",
                      Util.GetString(gen.Nature),
                      st[0], st[1], st[2], st[3], st[4], st[5],
                      gen.Gender == Gender.Genderless ? "-" : ((int)gen.Gender == 0 ? "♂" : "♀"),
                      gen.Ability);
            }));
            // Colours the row just added: shiny code 1 is light cyan and 2 is aqua.
            this.Invoke(new Action(() => {
              if (gen.Shiny == 1) this.YASEI_DGV.Rows[this.YASEI_DGV.RowCount - 1].DefaultCellStyle.BackColor = Color.LightCyan;
              else if (gen.Shiny == 2) this.YASEI_DGV.Rows[this.YASEI_DGV.RowCount - 1].DefaultCellStyle.BackColor = Color.Aqua;
            }));

          } else {
            this.Invoke(new Action(() => {
              // A frame with no result still gets a grey row of dashes, so every retry in the
              // range appears.
              YASEI_DGV.Rows.Add(retry, gen.seed.ToString("X16"), "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-");
              YASEI_DGV.Rows[this.YASEI_DGV.RowCount - 1].DefaultCellStyle.BackColor = Color.LightGray;
            }));
          }
        }
      }).ContinueWith(a => {
        // The bar is filled only when the loop was not cancelled; the flag is then cleared so the
        // next run can start.
        if (YASEICALC) {
          this.Invoke(new Action(() => { YASEI_PROGRESS.Value = 1000; }));
        }
        YASEICALC = false;
        this.Invoke(new Action(() => {
          YASEI_CALCCANCEL.Enabled = false;
          YASEI_CALC.Enabled = true;
          YASEI_LISTVIEW.Enabled = true;
        }));
      });
    }

    /// <summary>
    /// Only clears the flag; the running loop stops when it next checks it.
    /// </summary>
    private void YASEI_CALCCANCEL_Click(object sender, EventArgs e) {
      YASEICALC = false;
    }

#pragma warning restore CS8381

    #endregion

    #region é‡Žç”Ÿè¡¨ç¤ºã‚¿ãƒ–

    /// <summary>
    /// Turns each group of four lines, each holding at least six comma fields, into one row: the
    /// area text after ']' in the first field, then species, min level and max level for the 20
    /// slot fields. Leftover lines that do not fill a group of four are ignored.
    /// </summary>
    private void WILDDATA_CALC_Click(object sender, EventArgs e) {
      string[] lines = WILDDATA_INPUT.Text.Replace("\r\n", "\n").Split('\n');
      // Integer division sizes the array to exactly the number of full groups the loop fills.
      string[] rows = new string[lines.Length / 4];
      for (int i = 0; i + 4 <= lines.Length; i += 4) {
        string[,] cells = new string[4, 6];
        for (int j = 0; j < 4; j++) {
          // A line with fewer than six fields throws when k reaches the missing index.
          string[] fields = lines[i + j].Split(',');
          for (int k = 0; k < 6; k++) {
            cells[j, k] = fields[k];
          }
        }

        string areaCell = cells[0, 0];
        int bracketIndex = areaCell.IndexOf(']');
        string row = "";
        row += Util.Mid(areaCell, bracketIndex + 2);

        for (int l = 0; l < 4; l++) {
          for (int m = 1; m < 6; m++) {
            string slotCell = cells[l, m];
            int parenIndex = slotCell.IndexOf('(');
            int tildeIndex = slotCell.IndexOf('～');
            string speciesName = Util.Left(slotCell, parenIndex);
            // Two species names are rewritten into their bracketed forms before output.
            if (speciesName == "バスラオ赤") {
              speciesName = "バスラオ(あか)";
            }

            if (speciesName == "バスラオ青") {
              speciesName = "バスラオ(あお)";
            }

            if (tildeIndex != -1) {
              // For "X(20～22)" the length is 8, '(' is at 1 and '～' at 4: the min text is 4-1-1 =
              // 2 characters after '(', and the max text is 8-4-2 = 2 characters, leaving out '～'
              // and the closing ')'.
              string minLevel = Util.Mid(slotCell, parenIndex + 1, tildeIndex - parenIndex - 1);
              string maxLevel = Util.Mid(slotCell, tildeIndex + 1, slotCell.Length - tildeIndex - 2);
              row = row + "," + speciesName + "," + minLevel + "," + maxLevel;
            } else {
              // Without '～' a single level is written as both min and max.
              string level = Util.Mid(slotCell, parenIndex + 1, slotCell.Length - parenIndex - 2);
              row = row + "," + speciesName + "," + level + "," + level;
            }
          }
        }

        rows[i / 4] = row;
      }

      // Repeated rows, such as areas pasted twice, are written only once.
      rows = rows.Distinct().ToArray();
      WILDDATA_OUTPUT.Text = string.Join(Environment.NewLine, rows);
    }

    #endregion

    private void groupBox17_Enter(object sender, EventArgs e) {
    }

    /// <summary>
    /// Polls every result slot in the native buffer until cancelled. For each waiting hit it
    /// rebuilds the egg, applies the hidden-power and back-calculation filters, and adds a grid
    /// row. Wait keeps DoWork running until the polling task returns.
    /// </summary>
    private unsafe void EggBGWorker_DoWork(object sender, DoWorkEventArgs e) {
      uint[] ivsBuf = new uint[6];
      EggGenerator eggGen = new EggGenerator();
      eggGen.SetParent(EggSearchParam.Ivs1, EggSearchParam.Ivs2, EggSearchParam.OyaType,
                        EggSearchParam.Nido, EggSearchParam.GenderRatio, EggSearchParam.Kawarazu,
                        EggSearchParam.Masuda, EggSearchParam.ShinyCharm);
      // Country and hardware are fixed here to JP and NDS.
      eggGen.SetVersion(EggSearchParam.Rom, CountryCode.JP, NdsCode.NDS, EggSearchParam.Tid, EggSearchParam.Sid, EggSearchParam.ShinyCharm);
      GenerateResult gen = new GenerateResult();
      bool cancel = false;
      Task.Factory.StartNew(() => {
        while (true) {
          // count is rebuilt on every pass, so progress reflects the total currently stored in the
          // slots.
          long count = 0;
          for (int i = 0; i < SlotCount; i++) {
            // Each result slot in EggCalcPtr is 16 uints wide: word 0 is the state (1 means a hit
            // waiting to be shown, 2 is kept, anything else is reset to 0 once handled). Words 8
            // and 9 are the low and high halves of a count, summed per pass for the 1200 slots.
            count += *((uint*)EggCalcPtr + 16 * i + 8) | (long)*((uint*)EggCalcPtr + 16 * i + 9) << 32;
            if (*((int*)EggCalcPtr + 16 * i) == 1) {
              // The seed is read from words 4 and 5 (low, high) and the frame from word 7.
              ulong seed = (ulong)*((uint*)EggCalcPtr + 16 * i + 4) | (ulong)*((uint*)EggCalcPtr + 16 * i + 5) << 32;
              uint frame = *((uint*)EggCalcPtr + 16 * i + 7);
              ulong temp = seed;
              Util.Next(ref temp);
              // The offset comes from the seed after one step, and temp is then moved offset +
              // frame steps to reach the frame's position.
              uint offset = CalcOffset.Calc(temp, EggSearchParam.Rom >= ROM.B2JP, true, true, EggSearchParam.Link);
              Util.Next(ref temp, offset + frame);

              uint shinyCount = 0;
              uint koyanakaF = 0;
              uint koyasotoF = 0;
              if (EggSearchParam.Mode == 2) {
                // The egg of this seed and frame gives the IVs; the shiny mark is that of the
                // frame's PID, which the search matched.
                eggGen.SetSeed(seed);
                eggGen.Generate(frame, gen, true);
                uint framePid = eggGen.BW2PidGen(temp, EggSearchParam.ChildAbility);
                // Shiny value example: if the XOR of PID halves, TID and SID is 0 the mark is ◆
                // (2); 1–7 gives ★ (1); 8 or more gives none.
                uint frameSv = (framePid ^ (framePid >> 16) ^ EggSearchParam.Tid ^ EggSearchParam.Sid) & 0xFFFF;
                gen.Shiny = frameSv == 0 ? 2u : frameSv < 8 ? 1u : 0u;
                // With back calculation, shinyCount stays 0 unless CalcBack finds a result, and
                // the slot is then cleared below.
                if (EggSearchParam.Fukaprp) {
                  eggGen.BW2PidGen(temp, EggSearchParam.ChildAbility);
                  ulong backSeed = seed;
                  Util.Next(ref backSeed, offset + 1);
                  var back = Fukaprp.CalcBack(EggSearchParam.Rom, backSeed, frame);
                  if (back.Item1 != uint.MaxValue) {
                    koyanakaF = back.Item1;
                    koyasotoF = back.Item2;
                    shinyCount = 1;
                  }
                } else {
                  // Counts frames from temp until a PID's XOR with TID^SID exceeds 7; the count
                  // includes that last frame, so a first PID that is not shiny gives 1.
                  while (true) {
                    shinyCount++;
                    uint pid = eggGen.BW2PidGen(temp, EggSearchParam.ChildAbility);
                    uint hb = (pid ^ (pid >> 16)) & 0xFFFF;
                    uint kk = EggSearchParam.Tid ^ EggSearchParam.Sid;
                    if ((hb ^ kk) > 7) {
                      break;
                    }
                    Util.Next(ref temp);
                  }
                }
                // Zero is possible only in the back-calculation path.
                if (shinyCount == 0) {
                  *((uint*)EggCalcPtr + 16 * i) = 0;
                  continue;
                }
              } else {
                eggGen.SetSeed(seed);
                eggGen.Generate(frame, gen, true);
                // In other modes back calculation runs only for ROMs before B2JP; when it fails
                // the slot is cleared and skipped.
                if (EggSearchParam.Rom < ROM.B2JP && EggSearchParam.Fukaprp) {
                  ulong backSeed = seed;
                  Util.Next(ref backSeed, offset + 1);
                  var back = Fukaprp.CalcBack(EggSearchParam.Rom, backSeed, frame);
                  if (back.Item1 != uint.MaxValue) {
                    koyanakaF = back.Item1;
                    koyasotoF = back.Item2;
                  } else {
                    *((uint*)EggCalcPtr + 16 * i) = 0;
                    continue;
                  }
                }
              }

              ivsBuf[0] = gen.H; ivsBuf[1] = gen.A; ivsBuf[2] = gen.B; ivsBuf[3] = gen.C; ivsBuf[4] = gen.D; ivsBuf[5] = gen.S;
              (string hpName, uint hpPower) = Util.GetHiddenPower(ivsBuf);
              // A hit is dropped if its hidden power is below the minimum, or if a type other than
              // "-" is chosen and does not match.
              if (hpPower < EggSearchParam.HiddenPowerMin) {
                *((uint*)EggCalcPtr + 16 * i) = 0;
                continue;
              } else if (EggSearchParam.HiddenPowerType != "-" && EggSearchParam.HiddenPowerType != hpName) {
                *((uint*)EggCalcPtr + 16 * i) = 0;
                continue;
              }

              uint date = *((uint*)EggCalcPtr + 16 * i + 1);
              // Date is packed as Y + 100·M + 1300·D; e.g. 22624 gives Y=24, M=226%13=5, D=17.
              uint Y = date % 100, M = date / 100 % 13, D = date / (100 * 13) % 32;
              uint time = *((uint*)EggCalcPtr + 16 * i + 2);
              // Time is packed as h + 24·m + 1440·s, decoded with the same mod-and-divide steps.
              uint h = time / 1 % 24, m = time / 24 % 60, s = time / (24 * 60) % 60;
              // Word 3 holds timer0 in the low 16 bits and the key mask in the high 16; word 6
              // holds the VCount in its low 16 bits.
              uint timer0 = *((uint*)EggCalcPtr + 16 * i + 3) & 0xFFFF;
              uint key = *((uint*)EggCalcPtr + 16 * i + 3) >> 16 & 0xFFFF;
              uint vc = *((uint*)EggCalcPtr + 16 * i + 6) & 0xFFFF;
              string datestr = $"{2000 + Y}/{M.ToString("D2")}/{D.ToString("D2")}";
              string timestr = $"{h.ToString("D2")}:{m.ToString("D2")}.{s.ToString("D2")}";
              // The last value is the upper 32 bits of the next 64-bit LCG state from seed.
              Console.WriteLine($"{datestr} {timestr} {seed.ToString("X16")} {(((seed * 0x5D588B656C078965L + 0x269EC3) >> 32)).ToString("X8")}");

              uint findShiny = gen.Shiny;
              this.Invoke(new Action(() => {
                LogLabel.Text = $"{datestr} {timestr} {timer0.ToString("X")} {seed.ToString("X16")} {(((seed * 0x5D588B656C078965L + 0x269EC3) >> 32)).ToString("X8")}";
                KIDOU_DGV.Rows.Add(
                  seed.ToString("X16"), 2000 + Y, M, D, h, m, s,
                  vc.ToString("X"), timer0.ToString("X"), (((seed * 0x5D588B656C078965L + 0x269EC3) >> 32)).ToString("X8"), frame, koyanakaF, koyasotoF,
                  shinyCount,
                  findShiny == 0 ? " " : (findShiny == 1 ? "★" : "◆"),
                  gen.H, gen.A, gen.B, gen.C, gen.D, gen.S,
                  hpName + hpPower,
                  DsKeys.GetKeyString(key)
                );
                int index = KIDOU_DGV.Rows.Count - 1;
                if (findShiny == 1) {
                  KIDOU_DGV.Rows[index].DefaultCellStyle.BackColor = Color.LightCyan;
                } else if (findShiny == 2) {
                  KIDOU_DGV.Rows[index].DefaultCellStyle.BackColor = Color.Aqua;
                }
                //31å€‹ä½“ã‚’å¼·èª¿è¡¨ç¤º
                for (int k = 0; k < 6; k++) {
                  if (ivsBuf[k] == 31) {
                    // IV columns start at cell 15; 31 is green, 30 blue, and 0 or 1 orange-red,
                    // all bold.
                    KIDOU_DGV.Rows[index].Cells[k + 15].Style.ForeColor = Color.ForestGreen;
                    KIDOU_DGV.Rows[index].Cells[k + 15].Style.Font = boldFont;
                  } else if (ivsBuf[k] == 30) {
                    KIDOU_DGV.Rows[index].Cells[k + 15].Style.ForeColor = Color.DodgerBlue;
                    KIDOU_DGV.Rows[index].Cells[k + 15].Style.Font = boldFont;
                  } else if (ivsBuf[k] == 1) {
                    KIDOU_DGV.Rows[index].Cells[k + 15].Style.ForeColor = Color.OrangeRed;
                    KIDOU_DGV.Rows[index].Cells[k + 15].Style.Font = boldFont;
                  } else if (ivsBuf[k] == 0) {
                    KIDOU_DGV.Rows[index].Cells[k + 15].Style.ForeColor = Color.OrangeRed;
                    KIDOU_DGV.Rows[index].Cells[k + 15].Style.Font = boldFont;
                  }
                }
                // The slot is released on the UI thread only after its row has been added.
                if (*((uint*)EggCalcPtr + 16 * i) != 2) {
                  *((uint*)EggCalcPtr + 16 * i) = 0;
                }
                // Stops the search once the grid reaches 1000 rows.
                if (KIDOU_DGV.Rows.Count >= 1000) {
                  MessageBox.Show("検索結果が1,000件を超えた為、検索を終了します。");
                  EggCancel();
                }
                if (EggSearchParam.OneHitEnd) {
                  EggCancel();
                }
              }));
            }
          }
          // Progress scales count to 0–1000 against EggSearchProgMax and only moves forward; a
          // zero maximum skips the update, which avoids dividing by zero.
          if (EggSearchProgMax != 0 && count * 1000 / EggSearchProgMax > EggSearchProgCounter) {
            EggSearchProgCounter = (int)(count * 1000 / EggSearchProgMax);
            this.Invoke(new Action(() => {
              if (KIDOU_PROGRESS.Value < EggSearchProgCounter) {
                KIDOU_PROGRESS.Value = EggSearchProgCounter;
              }
            }));
          }
          // Cancel is noted at the end of a pass but honoured only after the next full pass, so
          // hits written just before cancelling are still shown.
          if (cancel == true) { return; }
          if (EggBGWorker.CancellationPending) { cancel = true; }
        }
      }).Wait();
    }

    /// <summary>BW2ã®ãƒã‚§ãƒƒã‚¯çŠ¶æ…‹å¤‰æ›´ã‚’æ„ŸçŸ¥ã—ã€å›ºå®šå€¤ãƒžã‚¹ã‚­ãƒ³ã‚°ã‚’è¡Œã„ã¾ã™</summary>
    private void KIDOU_FUKA_BW2_KOTAI_CheckedChanged(object sender, EventArgs e) {
      // Outside BW2 this does nothing.
      if (CurrentIsBw2 == false) { return; }
      KIDOU_FUKA_SHINY.Enabled = (KIDOU_FUKA_BW2_KOTAI.Checked == false);
      KIDOU_FUKA_ABILITY.Enabled = KIDOU_FUKA_BW2_KOTAI.Checked;
      KIDOU_FUKA_NATURE.Enabled = KIDOU_FUKA_BW2_KOTAI.Checked;
      KIDOU_FUKA_GENDER.Enabled = KIDOU_FUKA_BW2_KOTAI.Checked;
      KIDOU_FUKA_HIDDENP.Enabled = KIDOU_FUKA_BW2_KOTAI.Checked;
      KIDOU_FUKA_HIDDENPP.Enabled = KIDOU_FUKA_BW2_KOTAI.Checked;
    }

    private void button32_Click(object sender, EventArgs e) {
      // Shows the offset computed for the entered initial seed with the current BW2 and link
      // settings.
      uint seedObusOffset = CalcOffset.Calc(OFFSET_INITS.Value, CurrentIsBw2, true, true, CurrentLink);
      OFFSET_OUTPUT.Text = seedObusOffset.ToString();
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
