/*
 * Keeps the main form's ROM-dependent controls, its ROM and NDS profile boxes and its start-up
 * search panel in step, and turns raw search hits from an unmanaged buffer into rows of the
 * results grid. Changing the ROM re-enables options, resets the Timer0 limits and reloads the
 * location lists. The profile handlers rebuild each combo after its editor dialog closes, load
 * fields when a profile is picked, and write the form back through ProfileManager and NdsManager.
 * The background reader scans result records for state 1, re-checks each hit against
 * IvsSearchParam, and posts matches to KIDOU_DGV through synchronous Invoke calls until
 * cancellation is seen.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

namespace _5genSearch
{
  public partial class MainForm : Form
  {
    private void RomVersion_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Only the B1JP and W1JP ROMs take the first branch: the ROM-profile shiny, link and N boxes
      // and both BW2 filter boxes are turned off, the six filter boxes are always usable, and the
      // group shrinks to 200 pixels.
      if (CurrentRom == ROM.B1JP || CurrentRom == ROM.W1JP)
      {
        this.ROMPROFILE_SHINY.Enabled = false;
        this.ROMPROFILE_LINK.Enabled = false;
        this.ROMPROFILE_N.Enabled = false;
        this.KIDOU_FUKA_BW2_KOTAI.Enabled = false;
        this.KIDOU_FUKA_BW2_PID.Enabled = false;
        this.KIDOU_FUKA_SHINY.Enabled = true;
        this.KIDOU_FUKA_ABILITY.Enabled = true;
        this.KIDOU_FUKA_NATURE.Enabled = true;
        this.KIDOU_FUKA_GENDER.Enabled = true;
        this.KIDOU_FUKA_HIDDENP.Enabled = true;
        this.KIDOU_FUKA_HIDDENPP.Enabled = true;
        this.FUKA_GROUP2.Width = 200;
      }
      else
      {
        this.ROMPROFILE_SHINY.Enabled = true;
        this.ROMPROFILE_LINK.Enabled = true;
        this.ROMPROFILE_N.Enabled = true;
        this.KIDOU_FUKA_BW2_KOTAI.Enabled = true;
        this.KIDOU_FUKA_BW2_PID.Enabled = true;
        // The shiny box is usable only while BW2_KOTAI is unchecked, and the five boxes below it
        // only while it is checked, so exactly one side of that choice can be edited.
        this.KIDOU_FUKA_SHINY.Enabled = !this.KIDOU_FUKA_BW2_KOTAI.Checked;
        this.KIDOU_FUKA_ABILITY.Enabled = this.KIDOU_FUKA_BW2_KOTAI.Checked;
        this.KIDOU_FUKA_NATURE.Enabled = this.KIDOU_FUKA_BW2_KOTAI.Checked;
        this.KIDOU_FUKA_GENDER.Enabled = this.KIDOU_FUKA_BW2_KOTAI.Checked;
        this.KIDOU_FUKA_HIDDENP.Enabled = this.KIDOU_FUKA_BW2_KOTAI.Checked;
        this.KIDOU_FUKA_HIDDENPP.Enabled = this.KIDOU_FUKA_BW2_KOTAI.Checked;
        this.FUKA_GROUP2.Width = 400;
      }
      // FUKA_GROUP3 follows the new width of FUKA_GROUP2 with a 6 pixel gap, so it has to be
      // placed after the width is set.
      this.FUKA_GROUP3.Left = this.FUKA_GROUP2.Right + 6;
      // These run after the control changes and read CurrentRom, so the Timer0 limits and every
      // location list match the ROM just chosen.
      this.SetTimer0Range();
      this.KOTEIPOKEMONRELOAD();
      this.KIDOU_LocationReload();
      this.YASEI_LocationReload();
    }

    private void SetTimer0Range()
    {
      // With t0range checked the limits open to the full 0 to 65535 range and the current values
      // are left alone. Otherwise the first and last entries of the ROM and language Timer0 list
      // become both the limits and the values, which needs that list to be non-empty.
      if (this.t0range.Checked)
      {
        this.timer0min.MinValue = 0UL;
        this.timer0max.MinValue = 0UL;
        this.timer0min.MaxValue = ushort.MaxValue;
        this.timer0max.MaxValue = ushort.MaxValue;
      }
      else
      {
        uint[] timer0List = Util.GetTimer0List(this.CurrentRom, this.CurrentLanguage);
        this.timer0min.MinValue = timer0List[0];
        this.timer0max.MinValue = timer0List[0];
        this.timer0min.MaxValue = timer0List[timer0List.Length - 1];
        this.timer0max.MaxValue = timer0List[timer0List.Length - 1];
        this.timer0min.Value = timer0List[0];
        this.timer0max.Value = timer0List[timer0List.Length - 1];
      }
    }

    private void InitDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
    }

    private void button5_Click(object sender, EventArgs e)
    {
      // The old index is kept so the same slot can be picked again once the list is rebuilt from
      // the profiles the dialog may have added or deleted.
      int selectedIndex = this.ROMPROFILE.SelectedIndex;
      new RomProfile() { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
      this.ROMPROFILE.BeginUpdate();
      if (ProfileManager.GetProfileCount() > 0)
      {
        this.ROMPROFILE.Items.Clear();
        this.ROMPROFILE.Items.AddRange(ProfileManager.GetProfileNameList());
        // The selection is clamped to the new last index, so picking index 4 and then deleting
        // down to 3 profiles selects index 2. Setting it raises ROMPROFILE_SelectedIndexChanged,
        // which loads that profile into the fields.
        this.ROMPROFILE.SelectedIndex = Math.Min(selectedIndex, ProfileManager.GetProfileCount() - 1);
        this.ROMPROFILE_SAVE.Enabled = true;
      }
      else
      {
        this.ROMPROFILE.Items.Clear();
        // With no profiles a single placeholder entry is shown and saving is disabled, so
        // ROMPROFILE_SAVE_Click is never reached with a placeholder index.
        this.ROMPROFILE.Items.Add("無し");
        this.ROMPROFILE.SelectedIndex = 0;
        this.ROMPROFILE_SAVE.Enabled = false;
      }
      this.ROMPROFILE.EndUpdate();
      // The profile list is written out here as well as on close, so dialog edits persist even if
      // the form does not close normally.
      ProfileManager.SaveProfile();
    }

    private void ROMPROFILE_SelectedIndexChanged(object sender, EventArgs e)
    {
      int index = this.ROMPROFILE.SelectedIndex;
      // Nothing is loaded for the placeholder entry, when there are no profiles, or at index -1.
      if (ProfileManager.GetProfileCount() > 0 && index > -1)
      {
        int version = (int) ProfileManager.GetVersion(index);
        int language = (int) ProfileManager.GetLanguage(index);
        uint omoteId = ProfileManager.GetOmoteID(index);
        uint uraId = ProfileManager.GetUraID(index);
        bool enabledCharm = ProfileManager.GetEnabledShinyCharm(index);
        bool enabledLink = ProfileManager.GetEnabledLink(index);
        bool enabledNpoke = ProfileManager.GetEnabledNpoke(index);
        // The stored version and language enums are used directly as combo indices, so the combo
        // order has to match the enum order.
        this.ROMPROFILE_VERSION.SelectedIndex = version;
        this.ROMPROFILE_LANGUAGE.SelectedIndex = language;
        this.ROMPROFILE_TID.Value = omoteId;
        this.ROMPROFILE_SID.Value = uraId;
        this.ROMPROFILE_SHINY.Checked = enabledCharm;
        this.ROMPROFILE_LINK.Checked = enabledLink;
        this.ROMPROFILE_N.Checked = enabledNpoke;
      }
    }

    private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      ProfileManager.SaveProfile();
      NdsManager.SaveProfile();
    }

    private void button4_Click(object sender, EventArgs e)
    {
      int selectedIndex = this.NDSPROFILE.SelectedIndex;
      // Same refresh as the ROM profile button: remember the index, run the modal editor, rebuild
      // the list, clamp the selection, or fall back to the placeholder with saving disabled.
      new NdsProfile() { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
      this.NDSPROFILE.BeginUpdate();
      if (NdsManager.GetProfileCount() > 0)
      {
        this.NDSPROFILE.Items.Clear();
        this.NDSPROFILE.Items.AddRange(NdsManager.GetProfileNameList());
        this.NDSPROFILE.SelectedIndex = Math.Min(selectedIndex, NdsManager.GetProfileCount() - 1);
        this.NDSPROFILE_SAVE.Enabled = true;
      }
      else
      {
        this.NDSPROFILE.Items.Clear();
        this.NDSPROFILE.Items.Add("無し");
        this.NDSPROFILE.SelectedIndex = 0;
        this.NDSPROFILE_SAVE.Enabled = false;
      }
      this.NDSPROFILE.EndUpdate();
      NdsManager.SaveProfile();
    }

    private void NdsProfileBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      int index = this.NDSPROFILE.SelectedIndex;
      if (NdsManager.GetProfileCount() > 0 && index > -1)
      {
        // The six boxes hold the six MAC address bytes in order, and byteIndex maps each byte of
        // the stored array to its box.
        TextBoxEx[] macBoxes = new TextBoxEx[6]
        {
          this.NDSPROFILE_MAC1,
          this.NDSPROFILE_MAC2,
          this.NDSPROFILE_MAC3,
          this.NDSPROFILE_MAC4,
          this.NDSPROFILE_MAC5,
          this.NDSPROFILE_MAC6
        };
        int version = (int) NdsManager.GetVersion(index);
        uint[] macAddress = NdsManager.GetMacAddress(index);
        string option = NdsManager.GetOption(index);
        this.NDSPROFILE_VERSION.SelectedIndex = version;
        for (int byteIndex = 0; byteIndex < 6; ++byteIndex)
          macBoxes[byteIndex].Value = macAddress[byteIndex];
      }
    }

    /// <summary>
    /// Runs on the BackgroundWorker thread and waits for its Task, which keeps polling the shared
    /// buffer until a cancellation request is seen (the worker's completion clears that request).
    /// </summary>
    private unsafe void IvsBGWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      // ivsBuf is reused for every hit. Because Invoke waits for the UI thread to finish, the
      // styling code still sees the values of the current record.
      uint[] ivsBuf = new uint[6];
      GeneratorParam genpara = new GeneratorParam();
      genpara.GeneratePattern = IvsSearchParam.SearchType;
      genpara.Ability = "シンクロ";
      genpara.ShinyCharm = IvsSearchParam.ShinyCharm;
      genpara.Link = IvsSearchParam.Link;
      genpara.Rom = IvsSearchParam.Rom;
      genpara.Tid = IvsSearchParam.Tid;
      genpara.Sid = IvsSearchParam.Sid;
      genpara.MapIndex = IvsSearchParam.MapIndex;
      genpara.MapType = IvsSearchParam.MapType;
      genpara.PokeName = IvsSearchParam.PokeName;
      genpara.NPoke = IvsSearchParam.Npoke;
      PokemonGenerator pokeGen = new PokemonGenerator(genpara);
      GenerateResult gen = new GenerateResult();
      // cancel lags CancellationPending by one pass, so after a cancel request the slots are
      // scanned once more and hits finished in the meantime are still shown.
      bool cancel = false;
      Task.Factory.StartNew(() =>
      {
        while (true)
        {
          // itersum adds up the progress counts of all slots on every pass, so it is rebuilt from
          // scratch and only drives the progress bar.
          long itersum = 0;
          for (int itr = 0; itr < SlotCount; ++itr)
          {
            // Each result record in the shared buffer is 16 uints wide, and the buffer holds 1200
            // records. Word 0 is the record state, words 4 and 5 the low and high halves of the
            // initial seed, words 8 and 9 the low and high halves of the progress count, and word
            // 10 the packed IVs.
            itersum += (long)(*((uint*)((int*)this.IvsCalcPtr.ToPointer() + (16 * itr + 8))) | (ulong)*((uint*)((int*)this.IvsCalcPtr.ToPointer() + (16 * itr + 9))) << 32);
            // State 1 marks a record waiting to be read. A record is set back to 0 once it is
            // rejected or shown, unless it has been set to 2.
            if (*((uint*)((int*)this.IvsCalcPtr.ToPointer() + 16 * itr)) == 1U)
            {
              ulong seed = (ulong) *((uint*)((int*)this.IvsCalcPtr.ToPointer() + (16 * itr + 4))) | (ulong) *((uint*)((int*)this.IvsCalcPtr.ToPointer() + (16 * itr + 5))) << 32;
              ulong seed64b = seed;
              // The offset is computed from the seed after one Util.Next step. The stored seed is
              // still used as the generator's InitSeed and as the value shown in the grid.
              Util.Next(ref seed64b);
              uint ivs = *((uint*)((int*)this.IvsCalcPtr.ToPointer() + (16 * itr + 10)));
              // The six IVs are packed 5 bits each from bit 0 upward. For example, ivs 0x3FFFFFFF
              // gives 31 for all six, and ivs 31 gives 31 for iv1 and 0 for the rest.
              uint iv1 = ivs & 31U;
              uint iv2 = ivs >> 5 & 31U;
              uint iv3 = ivs >> 10 & 31U;
              uint iv4 = ivs >> 15 & 31U;
              uint iv5 = ivs >> 20 & 31U;
              uint iv6 = ivs >> 25 & 31U;
              ivsBuf[0] = iv1;
              ivsBuf[1] = iv2;
              ivsBuf[2] = iv3;
              ivsBuf[3] = iv4;
              ivsBuf[4] = iv5;
              ivsBuf[5] = iv6;
              Tuple<string, uint> hiddenPower = Util.GetHiddenPower(ivsBuf);
              // Hits whose hidden power is below the minimum, or whose type differs from the
              // chosen one when a type is set ("-" means any), are cleared at once without
              // generating any frames.
              if (hiddenPower.Item2 < IvsSearchParam.HiddenPowerMin)
              {
                *((uint*)((int*)this.IvsCalcPtr.ToPointer() + 16 * itr)) = 0U;
              }
              else
              {
                if (IvsSearchParam.HiddenPowerType != "-" && IvsSearchParam.HiddenPowerType != hiddenPower.Item1)
                {
                  *((uint*)((int*)this.IvsCalcPtr.ToPointer() + 16 * itr)) = 0U;
                }
                else
                {
                  uint min = IvsSearchParam.MinFrame;
                  uint max = IvsSearchParam.MaxFrame;
                  uint offset = CalcOffset.Calc(seed64b, IvsSearchParam.Rom > ROM.W1JP, true, true, IvsSearchParam.Link);
                  // The seed and offset of this record are stored in genpara before any frame of
                  // the record is generated.
                  genpara.InitSeed = seed;
                  genpara.Offset = offset;
                  bool found = false;
                  uint findN = 0;
                  uint findShiny = 0;
                  uint n;
                  // Frames are tried from MinFrame to MaxFrame inclusive, and the first frame that
                  // passes every filter is kept. If MinFrame is above MaxFrame, nothing is tried
                  // and the record is not found.
                  for (n = min; n <= max; ++n)
                  {
                    GenerateResult result = pokeGen.Generate(n, gen, false);
                    if (result.Enabled)
                    {
                      // An EnabledShiny of 0 accepts any frame. Otherwise it is a bit mask that
                      // must share a bit with result.Shiny.
                      if (IvsSearchParam.EnabledShiny == 0U || (IvsSearchParam.EnabledShiny & result.Shiny) != 0U)
                      {
                        findShiny = result.Shiny;
                        // "けつばん" works as a wildcard for the species: the frame passes when the
                        // filter is that name or equals result.Name.
                        if (!(IvsSearchParam.PokeName != "けつばん") || !(IvsSearchParam.PokeName != result.Name))
                        {
                          // Nature.other accepts any nature, and with Sync set a synchronized
                          // frame passes whatever its nature. Gender.Genderless likewise accepts
                          // any gender.
                          if (IvsSearchParam.Nature == Nature.other || IvsSearchParam.Sync && result.Synchronize || IvsSearchParam.Nature == result.Nature)
                          {
                            if (IvsSearchParam.Gender == Gender.Genderless || IvsSearchParam.Gender == result.Gender)
                            {
                              // For the species whose first ability is "ちからのつるぎ", the ability
                              // combo lists the codes 1, 2 and H (see
                              // KIDOU_SYUZOKU_SelectedIndexChanged), and those codes are mapped
                              // back to ability names here.
                              if (IvsSearchParam.Ability == "-" || (IvsSearchParam.Ability == "1" && result.Ability == "ちからのつるぎ") || (IvsSearchParam.Ability == "2" && result.Ability == "まもりのかがみ") || (IvsSearchParam.Ability == "H" && result.Ability == "プリズムアーマー") || IvsSearchParam.Ability == result.Ability)
                              {
                                found = true;
                                findN = n;
                                break;
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                  // When no frame matches, the record is handed back (a state of 2 is kept) and the
                  // scan goes on with the next record.
                  if (!found)
                  {
                    if (*((uint*)((int*)this.IvsCalcPtr.ToPointer() + 16 * itr)) == 2U)
                      continue;
                    else
                    {
                      *((uint*)((int*)this.IvsCalcPtr.ToPointer() + 16 * itr)) = 0U;
                      continue;
                    }
                  }
                  else
                  {
                    // The date is packed as Y + 100*M + 1300*D. For example, 20223 gives Y 23, M 7
                    // and D 15.
                    uint dateWord = *((uint*)((int*)this.IvsCalcPtr.ToPointer() + (16 * itr + 1)));
                    uint Y = dateWord % 100U;
                    uint M = dateWord / 100U % 13U;
                    uint D = dateWord / 1300U % 32U;
                    uint timeWord = *((uint*)((int*)this.IvsCalcPtr.ToPointer() + (16 * itr + 2)));
                    // The time is packed as h + 24*m + 1440*s. For example, 44293 gives h 13, m 45
                    // and s 30, shown as 13:45.30.
                    uint h = (uint) (timeWord / 1UL % 24UL);
                    uint m = (uint) (timeWord / 24UL % 60UL);
                    uint s = (uint) (timeWord / 1440UL % 60UL);
                    // Word 3 holds Timer0 in its low 16 bits and the key bits in its high 16 bits.
                    // Word 6 holds the value shown in the VC column in its low 16 bits.
                    uint timer0 = *((uint*)((int*)this.IvsCalcPtr.ToPointer() + (16 * itr + 3))) & ushort.MaxValue;
                    uint key = (*((uint*)((int*)this.IvsCalcPtr.ToPointer() + (16 * itr + 3))) >> 16) & ushort.MaxValue;
                    uint vc = *((uint*) ((int*)this.IvsCalcPtr.ToPointer() + (16 * itr + 6))) & ushort.MaxValue;
                    string dateText = string.Format("{0}/{1}/{2}", 2000U + Y,M.ToString("D2"),D.ToString("D2"));
                    string timeText = h.ToString("D2") + ":" + m.ToString("D2") + "." + s.ToString("D2");
                    // The last hex field is computed from the seed by a multiply-add, keeping the
                    // upper 32 bits. The log label and the grid row compute it the same way.
                    Console.WriteLine(dateText + " " + timeText + " " + seed.ToString("X16") + " " + ((uint)(seed * 6726279311198226789UL + 2531011UL >> 32)).ToString("X8"));
                    // Invoke blocks until the UI thread has added the row, so grid updates, slot
                    // resets and cancel calls happen in order with the scan.
                    this.Invoke((Action) (() =>
                    {
                      this.LogLabel.Text = dateText + " " + timeText + " " + timer0.ToString("X") + " " + seed.ToString("X16") + " " + ((uint)(seed * 6726279311198226789UL + 2531011UL >> 32)).ToString("X8");
                      // Column order is: seed, year, month, day, hour, minute, second, VC, Timer0,
                      // derived hex, frame, three zero columns, shiny mark, IVs H to S in columns
                      // 15 to 20, hidden power, and key names. The shiny mark is blank for 0, ★
                      // for 1 and ◆ otherwise.
                      this.KIDOU_DGV.Rows.Add(seed.ToString("X16"),(uint)((int) Y + 2000),M,D,h,m,s,vc.ToString("X"),timer0.ToString("X"),((uint)(seed * 6726279311198226789UL + 2531011UL >> 32)).ToString("X8"),findN,0,0,0,findShiny == 0U ? " " : (findShiny == 1U ? "★" : "◆"),iv1,iv2,iv3,iv4,iv5,iv6,hiddenPower.Item1 + hiddenPower.Item2.ToString(),DsKeys.GetKeyString(key));
                      int rowIndex = this.KIDOU_DGV.Rows.Count - 1;
                      switch (findShiny)
                      {
                        case 1:
                          this.KIDOU_DGV.Rows[rowIndex].DefaultCellStyle.BackColor = Color.LightCyan;
                          break;
                        case 2:
                          this.KIDOU_DGV.Rows[rowIndex].DefaultCellStyle.BackColor = Color.Aqua;
                          break;
                      }
                      // The IV cells are columns 15 to 20. Values of 31 are shown green, 30 blue,
                      // and 0 or 1 orange-red, all in bold. Other values keep the default style.
                      for(int i = 0; i < 6; ++i)
                      {
                        if (ivsBuf[i] == 31)
                        {
                          this.KIDOU_DGV.Rows[rowIndex].Cells[i + 15].Style.ForeColor = Color.ForestGreen;
                          this.KIDOU_DGV.Rows[rowIndex].Cells[i + 15].Style.Font = this.boldFont;
                        }
                        else
                        {
                          if (ivsBuf[i] == 30)
                          {
                            this.KIDOU_DGV.Rows[rowIndex].Cells[i + 15].Style.ForeColor = Color.DodgerBlue;
                            this.KIDOU_DGV.Rows[rowIndex].Cells[i + 15].Style.Font = this.boldFont;
                          }
                          else
                          {
                            if (ivsBuf[i] == 1)
                            {
                              this.KIDOU_DGV.Rows[rowIndex].Cells[i + 15].Style.ForeColor = Color.OrangeRed;
                              this.KIDOU_DGV.Rows[rowIndex].Cells[i + 15].Style.Font = this.boldFont;
                            }
                            else if (ivsBuf[i] == 0)
                            {
                              this.KIDOU_DGV.Rows[rowIndex].Cells[i + 15].Style.ForeColor = Color.OrangeRed;
                              this.KIDOU_DGV.Rows[rowIndex].Cells[i + 15].Style.Font = this.boldFont;
                            }
                          }
                        }
                      }
                      // The record is released only after its row is drawn, and a state of 2 is
                      // left in place as in the not-found path.
                      if (*((uint*)((int*)this.IvsCalcPtr.ToPointer() + 16 * itr)) != 2U)
                        *((uint*)((int*)this.IvsCalcPtr.ToPointer() + 16 * itr)) = 0U;
                      // The search stops once the grid holds 1000 rows, and it also stops after
                      // the first hit when OneHitEnd is set.
                      if (this.KIDOU_DGV.Rows.Count >= 1000)
                      {
                        MessageBox.Show("検索結果が1,000件を超えた為、検索を終了します。");
                        this.IvsCancel();
                      }
                      if (IvsSearchParam.OneHitEnd)
                        this.IvsCancel();
                    }));
                  }
                }
              }
            }
          }
          long progressMax = this.IvsSearchProgMax;
          // Progress is counted in thousandths of IvsSearchProgMax and only ever moves up. For
          // example, itersum 250000 of 1000000 gives 250. A zero maximum skips the update, which
          // avoids a division by zero.
          if (progressMax != 0L && itersum * 1000L / progressMax > this.IvsSearchProgCounter)
          {
            this.IvsSearchProgCounter = (int) (itersum * 1000L / progressMax);
            this.Invoke((Action) (() =>
            {
              // This check runs again on the UI thread so the bar never moves backward if the
              // counter changed between posting and running.
              if (this.KIDOU_PROGRESS.Value >= this.IvsSearchProgCounter)
                return;
              this.KIDOU_PROGRESS.Value = this.IvsSearchProgCounter;
            }));
          }
          if (cancel)
            return;
          if (this.IvsBGWorker.CancellationPending)
            cancel = true;
        }
      }).Wait();
    }

    private void button6_Click(object sender, EventArgs e)
    {
    }

    private void KIDOU_KOTAI_CheckedChanged(object sender, EventArgs e)
    {
      // This handler and KIDOU_INITSEED_CheckedChanged act only when their box becomes checked,
      // each showing its own group and hiding the other, so the two groups swap.
      if (this.KIDOU_KOTAI.Checked)
      {
        this.groupBox3.Visible = true;
        this.groupBox4.Visible = false;
      }
    }

    private void KIDOU_INITSEED_CheckedChanged(object sender, EventArgs e)
    {
      if (this.KIDOU_INITSEED.Checked)
      {
        this.groupBox4.Visible = true;
        this.groupBox3.Visible = false;
      }
    }

    private void button7_Click(object sender, EventArgs e)
    {
      // Pins the H range to exactly 31. The buttons below do the same for A, B, C, D and S, and
      // their pair buttons pin the range to 0.
      this.KIDOU_H_MIN.Value = 31UL;
      this.KIDOU_H_MAX.Value = 31UL;
    }

    private void button22_Click(object sender, EventArgs e)
    {
      this.KIDOU_H_MIN.Value = 0UL;
      this.KIDOU_H_MAX.Value = 0UL;
    }

    private void button9_Click(object sender, EventArgs e)
    {
      this.KIDOU_A_MIN.Value = 31UL;
      this.KIDOU_A_MAX.Value = 31UL;
    }

    private void button21_Click(object sender, EventArgs e)
    {
      this.KIDOU_A_MIN.Value = 0UL;
      this.KIDOU_A_MAX.Value = 0UL;
    }

    private void button14_Click(object sender, EventArgs e)
    {
      this.KIDOU_B_MIN.Value = 31UL;
      this.KIDOU_B_MAX.Value = 31UL;
    }

    private void button20_Click(object sender, EventArgs e)
    {
      this.KIDOU_B_MIN.Value = 0UL;
      this.KIDOU_B_MAX.Value = 0UL;
    }

    private void button10_Click(object sender, EventArgs e)
    {
      this.KIDOU_C_MIN.Value = 31UL;
      this.KIDOU_C_MAX.Value = 31UL;
    }

    private void button19_Click(object sender, EventArgs e)
    {
      this.KIDOU_C_MIN.Value = 0UL;
      this.KIDOU_C_MAX.Value = 0UL;
    }

    private void button16_Click(object sender, EventArgs e)
    {
      this.KIDOU_D_MIN.Value = 31UL;
      this.KIDOU_D_MAX.Value = 31UL;
    }

    private void button18_Click(object sender, EventArgs e)
    {
      this.KIDOU_D_MIN.Value = 0UL;
      this.KIDOU_D_MAX.Value = 0UL;
    }

    private void button15_Click(object sender, EventArgs e)
    {
      this.KIDOU_S_MIN.Value = 31UL;
      this.KIDOU_S_MAX.Value = 31UL;
    }

    private void button17_Click(object sender, EventArgs e)
    {
      this.KIDOU_S_MIN.Value = 0UL;
      this.KIDOU_S_MAX.Value = 0UL;
    }

    private void KIDOU_SYUZOKU_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.KIDOU_ABILITY.Items.Clear();
      this.KIDOU_GENDER.Items.Clear();
      // Ability and gender ratio come from the species text first. For a "固定" entry they are taken
      // again from the stationary list entry, found by the species index under the chosen location
      // pattern.
      string[] ability = Pokemon.GetAbility(this.KIDOU_SYUZOKU.Text);
      GenderRatio genderRatio = Pokemon.GetGenderRatio(this.KIDOU_SYUZOKU.Text);
      if (this.KIDOU_BUNRUI.Text == "固定" && this.KIDOU_SYUZOKU.Text != "なし")
      {
        Symbol symbol = KOTEI.GetPokemonList(this.CurrentRom, (StationaryPattern) this.KIDOU_SEISOKUTI.SelectedIndex)[this.KIDOU_SYUZOKU.SelectedIndex];
        ability = Pokemon.GetAbility(symbol.Name);
        genderRatio = Pokemon.GetGenderRatio(symbol.Name);
        // A fixed gender on the stationary entry overrides the species ratio, so the gender combo
        // shows a single disabled entry.
        if (symbol.Gender == Gender.Female)
          genderRatio = GenderRatio.FemaleOnly;
        if (symbol.Gender == Gender.Male)
          genderRatio = GenderRatio.MaleOnly;
      }
      // Duplicate ability names are removed, so a species with the same ability in two slots lists
      // it once. ability[0] then needs at least one entry.
      ability = ability.Distinct().ToArray();
      if (ability[0] == "ちからのつるぎ")
      {
        // For the species whose first ability is "ちからのつるぎ", the combo holds the codes 1, 2 and H
        // instead of names, and the gender combo holds only "-". Its Enabled state is left as it
        // was.
        this.KIDOU_ABILITY.Items.AddRange(new string[4]{ "-", "1", "2", "H" });
        this.KIDOU_GENDER.Items.Add("-");
      }
      else
      {
        this.KIDOU_ABILITY.Items.Add("-");
        this.KIDOU_ABILITY.Items.AddRange(ability);
        if (genderRatio == GenderRatio.Genderless)
        {
          this.KIDOU_GENDER.Items.Add("性別なし");
          this.KIDOU_GENDER.Enabled = false;
        }
        else if (genderRatio == GenderRatio.MaleOnly || genderRatio == GenderRatio.FemaleOnly)
        {
          this.KIDOU_GENDER.Items.Add("性別固定");
          this.KIDOU_GENDER.Enabled = false;
        }
        else
        {
          this.KIDOU_GENDER.Items.AddRange(new string[3]{ "-", "♂", "♀" });
          this.KIDOU_GENDER.Enabled = true;
        }
      }
      // Both combos start at their first entry, which is "-" whenever that option exists.
      this.KIDOU_ABILITY.SelectedIndex = 0;
      this.KIDOU_GENDER.SelectedIndex = 0;
    }

    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void ROMPROFILE_SAVE_Click(object sender, EventArgs e)
    {
      int selectedIndex = this.ROMPROFILE.SelectedIndex;
      // Overwrites the selected profile in place with the form's current values, keeping its
      // stored trainer name. It is only reachable with a real profile selected, because the
      // empty-list state disables this button.
      ProfileManager.SetProfile(ProfileManager.GetTrainerName(selectedIndex), this.CurrentRom, this.CurrentLanguage, (uint) this.ROMPROFILE_TID.Value, (uint) this.ROMPROFILE_SID.Value, this.ROMPROFILE_SHINY.Checked, this.ROMPROFILE_LINK.Checked, this.ROMPROFILE_N.Checked, selectedIndex);
    }

    private void NDSPROFILE_SAVE_Click(object sender, EventArgs e)
    {
      int selectedIndex = this.NDSPROFILE.SelectedIndex;
      TextBoxEx[] macBoxes = new TextBoxEx[6]
      {
        this.NDSPROFILE_MAC1,
        this.NDSPROFILE_MAC2,
        this.NDSPROFILE_MAC3,
        this.NDSPROFILE_MAC4,
        this.NDSPROFILE_MAC5,
        this.NDSPROFILE_MAC6
      };
      NdsCode version = (NdsCode) this.NDSPROFILE_VERSION.SelectedIndex;
      // The six MAC boxes are read in order into the byte array, while the stored name and option
      // are kept and only the version and MAC address change.
      uint[] macAddress = macBoxes.Select(a => (uint) a.Value).ToArray();
      string option = NdsManager.GetOption(selectedIndex);
      NdsManager.SetProfile(NdsManager.GetNdsName(selectedIndex), version, macAddress, option, selectedIndex);
    }
  }
}
