/*
 * Keeps the form's location and species pickers in step with the chosen encounter category, and
 * also handles a date picker's day limit, a mode switch for the seed check list, and a table built
 * by stepping a random sequence. Changing KIDOU_BUNRUI runs KIDOU_LocationReload, which refills
 * KIDOU_SEISOKUTI and lays out the panel. Its final selection of index 0 raises
 * KIDOU_SEISOKUTI_SelectedIndexChanged, which fills KIDOU_SYUZOKU from Map.GetSlot, KOTEI or
 * Pokemon. YASEI_LocationReload does the same refill for YASEI_SEISOKUCHI, and two lookups turn
 * the same category strings into a GeneratePattern and a MapType. The list fillers pass
 * CurrentRom, so they show the data for whatever value it holds when they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace _5genSearch
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Rebuilds the KIDOU location list and panel layout for the category text in KIDOU_BUNRUI.
        /// It works as a chain with the location handler: it only fills KIDOU_SEISOKUTI and clears
        /// KIDOU_SYUZOKU, and the species list is filled later when its own selection of index 0
        /// fires KIDOU_SEISOKUTI_SelectedIndexChanged.
        /// </summary>
        private void KIDOU_LocationReload()
        {
            // This runs before the switch, so panel1's enabled state follows the text even when an
            // unknown category makes the switch return early.
            if (KIDOU_BUNRUI.Text == "彗星の欠片")
            {
                this.panel1.Enabled = false;
            }else
            {
                this.panel1.Enabled = true;
            }
            // Subtracted from every Left position below, so both layouts move together; e.g.
            // label35 lands at 394 - 10 = 384 for "孵化" and at 195 - 10 = 185 otherwise.
            int shift = 10;

            // Each known category clears the species list and sets the location items; the
            // map-based cases take their names from Map.GetMapNames with the MapType that matches
            // the one used later in Map.GetSlot, so the two lists line up by index.
            switch (KIDOU_BUNRUI.Text)
            {
                case "彗星の欠片":
                    this.label74.Visible = true;
                    this.label75.Visible = false;
                    this.KIDOU_SEISOKUTI.Items.Clear();
                    this.KIDOU_SEISOKUTI.Items.Add("ジャイアントホール");
                    this.KIDOU_SYUZOKU.Items.Clear();
                    this.KIDOU_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.KIDOU_SYUZOKU.Top = 54;
                    this.label41.Top = 57;
                    break;
                case "固定":
                    this.label74.Visible = false;
                    this.label75.Visible = true;
                    this.KIDOU_SEISOKUTI.Items.Clear();
                    // The order of these ten entries matters: the location handler casts the
                    // selected index straight to StationaryPattern, so entry n must be the enum
                    // value n.
                    this.KIDOU_SEISOKUTI.Items.AddRange(new string[] { "準伝説", "禁止伝説", "御三家", "化石", "通常ポケモン", "NPCから貰えるポケモン", "NPCから貰える卵", "徘徊", "ハイリンク", "隠し穴"});
                    this.KIDOU_SYUZOKU.Items.Clear();
                    this.KIDOU_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.KIDOU_SYUZOKU.Top = 54;
                    this.label41.Top = 57;
                    break;
                case "草むら/洞窟":
                    this.label74.Visible = true;
                    this.label75.Visible = false;
                    this.KIDOU_SEISOKUTI.Items.Clear();
                    this.KIDOU_SEISOKUTI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.KUSA));
                    this.KIDOU_SYUZOKU.Items.Clear();
                    this.KIDOU_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.KIDOU_SYUZOKU.Top = 54;
                    this.label41.Top = 57;
                    break;
                case "波乗り":
                    this.label74.Visible = true;
                    this.label75.Visible = false;
                    this.KIDOU_SEISOKUTI.Items.Clear();
                    this.KIDOU_SEISOKUTI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.NAMINORI));
                    this.KIDOU_SYUZOKU.Items.Clear();
                    this.KIDOU_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.KIDOU_SYUZOKU.Top = 54;
                    this.label41.Top = 57;
                    break;
                case "釣り":
                    this.label74.Visible = true;
                    this.label75.Visible = false;
                    this.KIDOU_SEISOKUTI.Items.Clear();
                    this.KIDOU_SEISOKUTI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.TURI));
                    this.KIDOU_SYUZOKU.Items.Clear();
                    this.KIDOU_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.KIDOU_SYUZOKU.Top = 54;
                    this.label41.Top = 57;
                    break;
                case "泡":
                    this.label74.Visible =true;
                    this.label75.Visible = false;
                    this.KIDOU_SEISOKUTI.Items.Clear();
                    this.KIDOU_SEISOKUTI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.AWA));
                    this.KIDOU_SYUZOKU.Items.Clear();
                    this.KIDOU_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.KIDOU_SYUZOKU.Top = 54;
                    this.label41.Top = 57;
                    break;
                case "泡釣り":
                    this.label74.Visible = true;
                    this.label75.Visible = false;
                    this.KIDOU_SEISOKUTI.Items.Clear();
                    this.KIDOU_SEISOKUTI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.AWATURI));
                    this.KIDOU_SYUZOKU.Items.Clear();
                    this.KIDOU_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.KIDOU_SYUZOKU.Top = 54;
                    this.label41.Top = 57;
                    break;
                case "濃い草むら":
                    this.label74.Visible = true;
                    this.label75.Visible = false;
                    this.KIDOU_SEISOKUTI.Items.Clear();
                    this.KIDOU_SEISOKUTI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.KOIKUSA));
                    this.KIDOU_SYUZOKU.Items.Clear();
                    this.KIDOU_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.KIDOU_SYUZOKU.Top = 54;
                    this.label41.Top = 57;
                    break;
                case "揺れる草むら":
                    this.label74.Visible = true;
                    this.label75.Visible = false;
                    this.KIDOU_SEISOKUTI.Items.Clear();
                    this.KIDOU_SEISOKUTI.Items.AddRange(Map.GetMapNames(CurrentRom, MapType.YURERUKUSA));
                    this.KIDOU_SYUZOKU.Items.Clear();
                    this.KIDOU_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.KIDOU_SYUZOKU.Top = 54;
                    this.label41.Top = 57;
                    break;
                case "砂煙":
                    this.label74.Visible = true;
                    this.label75.Visible = false;
                    this.KIDOU_SEISOKUTI.Items.Clear();
                    this.KIDOU_SEISOKUTI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.SUNAKEMURI));
                    this.KIDOU_SYUZOKU.Items.Clear();
                    this.KIDOU_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.KIDOU_SYUZOKU.Top = 54;
                    this.label41.Top = 57;
                    break;
                case "ポケモンの影":
                    this.label74.Visible = true;
                    this.label75.Visible = false;
                    this.KIDOU_SEISOKUTI.Items.Clear();
                    this.KIDOU_SEISOKUTI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.KAGE));
                    this.KIDOU_SYUZOKU.Items.Clear();
                    this.KIDOU_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.KIDOU_SYUZOKU.Top = 54;
                    this.label41.Top = 57;
                    break;
                case "孵化":
                    this.label74.Visible = false;
                    this.label75.Visible = false;
                    this.KIDOU_SEISOKUTI.Items.Clear();
                    this.KIDOU_SEISOKUTI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.KAGE));
                    this.KIDOU_SYUZOKU.Items.Clear();
                    // Unlike every other case, "孵化" uses an editable DropDown, so the user can
                    // type a species as well as pick one, and the species box and its label move
                    // up to 25 and 28 instead of 54 and 57.
                    this.KIDOU_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
                    this.KIDOU_SYUZOKU.Top = (25 + 0);
                    this.label41.Top = (28 + 0);
                    break;
                default:
                    // An unknown category leaves the layout, the item lists and the selection as
                    // they were, and the species handler is not triggered.
                    return;
            }
            // groupBox17 is moved into panel1 at a fixed point on every reload, so its placement
            // does not depend on where the designer put it.
            this.groupBox17.Parent = this.panel1;
            this.groupBox17.Location = new Point(179, 9);
            // The "孵化" layout moves the frame range controls right by 199 pixels and shows the
            // groupBox6 and groupBox15 panels, the labels 131 and 132 and KIDOU_FUKA_PANEL in
            // place of groupBox17; the other branch undoes each of these, so switching back and
            // forth leaves no stale layout.
            if (KIDOU_BUNRUI.Text == "孵化")
            {
                this.label35.Left = (394 - shift);
                this.KIDOU_FRAMEMIN.Left = (443 - shift);
                this.label38.Left = (490 - shift);
                this.KIDOU_FRAMEMAX.Left = (515 - shift);
                this.groupBox6.Visible = true;
                this.groupBox17.Visible = false;
                this.groupBox15.Visible = true;
                this.label131.Visible = true;
                this.label132.Visible = true;
                KIDOU_FUKA_PANEL.Visible = true;
            }else
            {
                this.label35.Left = (195 - shift);
                this.KIDOU_FRAMEMIN.Left = (244 - shift);
                this.label38.Left = (291 - shift);
                this.KIDOU_FRAMEMAX.Left = (316 - shift);
                this.groupBox6.Visible = false;
                this.groupBox17.Visible = true;
                this.groupBox15.Visible = false;
                this.label131.Visible = false;
                label132.Visible = false;
                KIDOU_FUKA_PANEL.Visible = false;
            }
            // Needs at least one item: after the Clear this moves the selection from -1 to 0,
            // which raises SelectedIndexChanged and fills the species list; an empty location list
            // would make this assignment throw.
            this.KIDOU_SEISOKUTI.SelectedIndex = 0;
        }
        /// <summary>
        /// Refills YASEI_SEISOKUCHI for the category in YASEI_BUNRUI. The items are cleared before
        /// the switch, so an unknown category leaves the list empty with no selection rather than
        /// keeping old entries.
        /// </summary>
        private void YASEI_LocationReload()
        {
            YASEI_SEISOKUCHI.Items.Clear();
            switch (YASEI_BUNRUI.Text)
            {
                case "草むら/洞窟":
                    YASEI_SEISOKUCHI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.KUSA));
                    break;
                case "波乗り":
                    YASEI_SEISOKUCHI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.NAMINORI));
                    break;
                case "釣り":
                    YASEI_SEISOKUCHI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.TURI));
                    break;
                case "泡":
                    YASEI_SEISOKUCHI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.AWA));
                    break;
                case "泡釣り":
                    YASEI_SEISOKUCHI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.AWATURI));
                    break;
                case "濃い草むら":
                    YASEI_SEISOKUCHI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.KOIKUSA));
                    break;
                case "揺れる草むら":
                    YASEI_SEISOKUCHI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.YURERUKUSA));
                    break;
                case "砂煙":
                    YASEI_SEISOKUCHI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.SUNAKEMURI));
                    break;
                case "ポケモンの影":
                    YASEI_SEISOKUCHI.Items.AddRange(Map.GetMapNames(CurrentRom,MapType.KAGE));
                    break;
                default:
                    return;
            }
            // Selects the first location so a map is always chosen after a refill; like the KIDOU
            // version this needs Map.GetMapNames to return at least one name.
            YASEI_SEISOKUCHI.SelectedIndex = 0;
        }
        /// <summary>
        /// Turns a YASEI category string into the generation pattern. "濃い草むら" maps to Grass just
        /// like "草むら/洞窟", and any unknown text also falls back to Grass, so a typo here gives no
        /// error. These strings must match the cases in YASEI_LocationReload and YASEI_GetMapType.
        /// </summary>
        private GeneratePattern YASEI_GetGenPattern(string patternName)
        {
            switch (patternName)
            {
                case "草むら/洞窟":
                    return GeneratePattern.Grass;
                case "波乗り":
                    return GeneratePattern.Surf;
                case "釣り":
                    return GeneratePattern.Fishing;
                case "泡":
                    return GeneratePattern.Bubble;
                case "泡釣り":
                    return GeneratePattern.BubbleFishing;
                case "濃い草むら":
                    return GeneratePattern.Grass;
                case "揺れる草むら":
                    return GeneratePattern.ShakeGrass;
                case "砂煙":
                    return GeneratePattern.DustCloud;
                case "ポケモンの影":
                    return GeneratePattern.FlyingShadow;
                default:
                    return GeneratePattern.Grass;
            }
        }
        /// <summary>
        /// Turns the same category strings into the MapType used for map lookups. Unlike the
        /// pattern lookup, "濃い草むら" gets its own KOIKUSA table here, and unknown text falls back to
        /// KUSA.
        /// </summary>
        private MapType YASEI_GetMapType(string patternName)
        {
            switch (patternName)
            {
                case "草むら/洞窟":
                    return MapType.KUSA;
                case "波乗り":
                    return MapType.NAMINORI;
                case "釣り":
                    return MapType.TURI;
                case "泡":
                    return MapType.AWA;
                case "泡釣り":
                    return MapType.AWATURI;
                case "濃い草むら":
                    return MapType.KOIKUSA;
                case "揺れる草むら":
                    return MapType.YURERUKUSA;
                case "砂煙":
                    return MapType.SUNAKEMURI;
                case "ポケモンの影":
                    return MapType.KAGE;
                default:
                    return MapType.KUSA;
            }
        }
        private void KIDOU_BUNRUI_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Starts the whole refill chain: location list, then the species list through the
            // index 0 selection at the end of the reload.
            KIDOU_LocationReload();
        }

        private void KIDOU_SEISOKUTI_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a fixed category without species disables the list, so every refill starts
            // from an enabled one.
            KIDOU_SYUZOKU.Enabled = true;
            // Fills KIDOU_SYUZOKU for the chosen category and location; every case clears it
            // before adding, so repeated events never stack entries.
            switch (KIDOU_BUNRUI.Text)
            {
                case "彗星の欠片":
                    this.label74.Visible = true;
                    this.label75.Visible = false;
                    this.KIDOU_SEISOKUTI.Items.Clear();
                    this.KIDOU_SEISOKUTI.Items.Add("ジャイアントホール");
                    this.KIDOU_SYUZOKU.Items.Clear();
                    this.KIDOU_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.KIDOU_SYUZOKU.Top = 54;
                    this.label41.Top = 57;
                    // This case only resets the single location entry and leaves the species list
                    // empty, so the check at the end selects nothing.
                    this.button1.Visible = false;
                    break;
                case "固定":
                    KIDOU_SYUZOKU.Items.Clear();
                    // The location index is cast to StationaryPattern, so the location items must
                    // keep the enum's order; species and names0 are read with the same index i, so
                    // both lists must have the same length and order.
                    var species = KOTEI.GetPokemonList(CurrentRom,(StationaryPattern)KIDOU_SEISOKUTI.SelectedIndex);
                    var names0 = KOTEI.GetPokeNameList(CurrentRom,(StationaryPattern)KIDOU_SEISOKUTI.SelectedIndex);
                    // The copy keeps the plain names for the comparisons while names0 gets the
                    // labels; without it a renamed entry would no longer equal its partner, and
                    // the later entry of a pair would stay unlabeled.
                    var names1 = (string[])names0.Clone();
                    for (int i = 0; i < names1.Length; i++)
                    {
                        for (int j = 0; j < names1.Length; j++)
                        {
                            if (i != j)
                            {
                                // Only names that occur more than once get a suffix, and only the
                                // entry at i is changed; continue goes on with the inner j loop,
                                // so a name with several matches is given the same label again
                                // each time.
                                if (names1[i] == names1[j])
                                {
                                    switch (names1[i])
                                    {
                                        case "ブルンゲル":
                                            // "ブルンゲル" pairs are told apart by gender: Gender 0
                                            // gets ♂ and any other value ♀.
                                            names0[i] = names1[i] + "(" + (species[i].Gender == 0 ? "♂" : "♀") + ")";
                                            continue;
                                        default:
                                            // Other duplicates are told apart by level, e.g. two
                                            // entries named A at levels 30 and 50 become
                                            // "A(Lv.30)" and "A(Lv.50)"; two entries with the same
                                            // name and level still end up with the same label.
                                            names0[i] = $"{names1[i]}(Lv.{species[i].Level})";
                                            continue;
                                    }
                                }
                            }
                        }
                    }
                    this.KIDOU_SYUZOKU.Items.AddRange(names0);
                    // An empty species list gets a single "なし" entry so the box is not blank, is
                    // disabled so it can't be chosen, and shows button1; this is the only path
                    // that leaves the list disabled.
                    if (KIDOU_SYUZOKU.Items.Count < 1)
                    {
                        KIDOU_SYUZOKU.Items.Add("なし");
                        KIDOU_SYUZOKU.Enabled = false;
                        button1.Visible = true;
                    }
                    else
                    {
                        KIDOU_SYUZOKU.Enabled = true;
                        button1.Visible = false;
                    }
                    break;
                case "草むら/洞窟":
                    KIDOU_SYUZOKU.Items.Clear();
                    List<string> kusaNames = new List<string>();
                    // Grass-type tables are read as 12 slots and the water tables below as 5.
                    // GetSlot takes the location index as the map number, so the location items
                    // must keep the order returned by Map.GetMapNames.
                    for (uint x = 0; x < 12; x++)
                    {
                        kusaNames.Add(Map.GetSlot(CurrentRom,MapType.KUSA, (uint)KIDOU_SEISOKUTI.SelectedIndex, x).Item1);
                    }

                    // Slots often repeat a species, so Distinct keeps one entry per name and the
                    // sort orders them with the default string comparer; e.g. 12 slots holding
                    // only three species give three items.
                    var kusaList = kusaNames.Distinct().ToArray();
                    Array.Sort(kusaList);
                    KIDOU_SYUZOKU.Items.AddRange(kusaList);
                    button1.Visible = false;
                    break;
                case "波乗り":
                    KIDOU_SYUZOKU.Items.Clear();
                    List<string> naminoriNames = new List<string>();
                    for (uint x = 0; x < 5; x++)
                    {
                        naminoriNames.Add(Map.GetSlot(CurrentRom,MapType.NAMINORI, (uint)KIDOU_SEISOKUTI.SelectedIndex, x).Item1);
                    }
                    
                    var naminoriList = naminoriNames.Distinct().ToArray();
                    Array.Sort(naminoriList);
                    KIDOU_SYUZOKU.Items.AddRange(naminoriList);
                    button1.Visible = false;
                    break;
                case "釣り":
                    KIDOU_SYUZOKU.Items.Clear();
                    List<string> turiNames = new List<string>();
                    for (uint x = 0; x < 5; x++)
                    {
                        turiNames.Add(Map.GetSlot(CurrentRom,MapType.TURI, (uint)KIDOU_SEISOKUTI.SelectedIndex, x).Item1);
                    }

                    var turiList = turiNames.Distinct().ToArray();
                    Array.Sort(turiList);
                    KIDOU_SYUZOKU.Items.AddRange(turiList);
                    button1.Visible = false;
                    break;
                case "泡":
                    KIDOU_SYUZOKU.Items.Clear();
                    List<string> awaNames = new List<string>();
                    for (uint x = 0; x < 5; x++)
                    {
                        awaNames.Add(Map.GetSlot(CurrentRom,MapType.AWA, (uint)KIDOU_SEISOKUTI.SelectedIndex, x).Item1);
                    }
                    
                    var awaList = awaNames.Distinct().ToArray();
                    Array.Sort(awaList);
                    KIDOU_SYUZOKU.Items.AddRange(awaList);
                    button1.Visible = false;
                    break;
                case "泡釣り":
                    KIDOU_SYUZOKU.Items.Clear();
                    List<string> awatuliNames = new List<string>();
                    for (uint x = 0; x < 5; x++)
                    {
                        awatuliNames.Add(Map.GetSlot(CurrentRom,MapType.AWATURI, (uint)KIDOU_SEISOKUTI.SelectedIndex, x).Item1);
                    }
                    
                    var awatuliList = awatuliNames.Distinct().ToArray();
                    Array.Sort(awatuliList);
                    KIDOU_SYUZOKU.Items.AddRange(awatuliList);
                    button1.Visible = false;
                    break;
                case "濃い草むら":
                    KIDOU_SYUZOKU.Items.Clear();
                    List<string> koikusaNames = new List<string>();
                    for (uint x = 0; x < 12; x++)
                    {
                        koikusaNames.Add(Map.GetSlot(CurrentRom,MapType.KOIKUSA, (uint)KIDOU_SEISOKUTI.SelectedIndex, x).Item1);
                    }
                    
                    var koikusaList = koikusaNames.Distinct().ToArray();
                    Array.Sort(koikusaList);
                    KIDOU_SYUZOKU.Items.AddRange(koikusaList);
                    button1.Visible = false;
                    break;
                case "揺れる草むら":
                    KIDOU_SYUZOKU.Items.Clear();
                    List<string> yurekusaNames = new List<string>();
                    for (uint x = 0; x < 12; x++)
                    {
                        yurekusaNames.Add(Map.GetSlot(CurrentRom,MapType.YURERUKUSA, (uint)KIDOU_SEISOKUTI.SelectedIndex, x).Item1);
                    }
                    
                    var yurekusaList = yurekusaNames.Distinct().ToArray();
                    Array.Sort(yurekusaList);
                    KIDOU_SYUZOKU.Items.AddRange(yurekusaList);
                    button1.Visible = false;
                    break;
                case "砂煙":
                    KIDOU_SYUZOKU.Items.Clear();
                    List<string> sunakemuriNames = new List<string>();
                    for (uint x = 0; x < 12; x++)
                    {
                        sunakemuriNames.Add(Map.GetSlot(CurrentRom,MapType.SUNAKEMURI, (uint)KIDOU_SEISOKUTI.SelectedIndex, x).Item1);
                    }
                    
                    var sunakemuriList = sunakemuriNames.Distinct().ToArray();
                    Array.Sort(sunakemuriList);
                    KIDOU_SYUZOKU.Items.AddRange(sunakemuriList);
                    button1.Visible = false;
                    break;
                case "ポケモンの影":
                    KIDOU_SYUZOKU.Items.Clear();
                    List<string> kageNames = new List<string>();
                    for (uint x = 0; x < 12; x++)
                    {
                        kageNames.Add(Map.GetSlot(CurrentRom,MapType.KAGE, (uint)KIDOU_SEISOKUTI.SelectedIndex, x).Item1);
                    }
                    
                    var kageList = kageNames.Distinct().ToArray();
                    Array.Sort(kageList);
                    KIDOU_SYUZOKU.Items.AddRange(kageList);
                    button1.Visible = false;
                    break;
                case "孵化":
                    KIDOU_SYUZOKU.Items.Clear();
                    // The egg category offers every species name from Pokemon.GetAllPokeNames,
                    // sorted, since no map limits the choice.
                    string[] hukaList = Pokemon.GetAllPokeNames();
                    Array.Sort(hukaList);
                    KIDOU_SYUZOKU.Items.AddRange(hukaList);
                    button1.Visible = false;
                    break;
            }
            // Selects the first species only when there is one; setting index 0 on an empty list
            // would throw, and the "彗星の欠片" case leaves the list empty.
            if (KIDOU_SYUZOKU.Items.Count > 0)
            {
                KIDOU_SYUZOKU.SelectedIndex = 0;
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void SYY_SMM_TextChanged(object sender, EventArgs e)
        {
            // Index 0 is filler so SMM's 1 to 12 value can index the array directly; entries 1 to
            // 12 are the month lengths from January on.
            uint[] Mday = new uint[] { 31, 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

            var year = SYY.Value;
            var month = SMM.Value;
            var ld = Mday[month];
            // A year whose low two bits are zero counts as leap, so February gets 29; e.g. year 8
            // gives 8 & 3 = 0, so ld goes from 28 to 29.
            if (month == 2 && (year & 3) == 0) ld++;
            SDD.MaxValue = ld;
            // Pulls the day back inside the new limit, so moving from 31 March to February leaves
            // day 28 or 29 and not an invalid date.
            if (SDD.Value > ld) SDD.Value = ld;
        }
        /// <summary>
        /// Switches the seed check list between two views: columns 0 and 1 with the needle panel
        /// when radioButton3 is checked, columns 2 and 3 with the chatot panel otherwise.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked)
            {
                this.KAKUNIN_LISTDGV.Columns[0].Visible = true;
                this.KAKUNIN_LISTDGV.Columns[1].Visible = true;
                this.KAKUNIN_LISTDGV.Columns[2].Visible = false;
                this.KAKUNIN_LISTDGV.Columns[3].Visible = false;
                this.KAKUNIN_NEEDLEPANEL.Visible = true;
                this.KAKUNIN_CHATOTPANEL.Visible = false;
                // The input text is cleared only when the mode really changes, so the list the
                // user typed survives an event that leaves the mode as it was.
                if (SeedCheckMode == 1)
                {
                    this.KAKUNIN_INPUTLIST.Text = "";
                }
                SeedCheckMode = 0;
            }
            else
            {
                this.KAKUNIN_LISTDGV.Columns[0].Visible = false;
                this.KAKUNIN_LISTDGV.Columns[1].Visible = false;
                this.KAKUNIN_LISTDGV.Columns[2].Visible = true;
                this.KAKUNIN_LISTDGV.Columns[3].Visible = true;
                this.KAKUNIN_NEEDLEPANEL.Visible = false;
                this.KAKUNIN_CHATOTPANEL.Visible = true;
                if (SeedCheckMode == 0)
                {
                    this.KAKUNIN_INPUTLIST.Text = "";
                }
                SeedCheckMode = 1;
            }
        }

        /// <summary>
        /// Lists one row per advance from min to max, each holding a direction and a cry pitch,
        /// both taken from the random sequence that starts at KAKUNIN_INITSEED.
        /// </summary>
        private void button31_Click(object sender, EventArgs e)
        {
            var min = (uint)KAKUNIN_LISTFRAME_MIN.Value;
            var max = (uint)KAKUNIN_LISTFRAME_MAX.Value;
            // A reversed range stops here before the rows are cleared, so the previous table stays
            // on screen.
            if(min > max)
            {
                MessageBox.Show("消費数の範囲指定が不正です。");
                return;
            }
            KAKUNIN_LISTDGV.Rows.Clear();

            string[] dirTbl = { "[↑]", "[↗]", "[→]", "[↘]", "[↓]", "[↙]", "[←]", "[↖]" };
            uint pre = 0;
            ulong s = KAKUNIN_INITSEED.Value;

            // The offset is computed from a copy advanced once, so s itself is still at the seed;
            // s is then moved by the same single step, by adv, and by min, so the first loop value
            // belongs to advance min.
            ulong ts = s;
            Util.Next(ref ts);
            uint adv = CalcOffset.Calc(ts, CurrentIsBw2, true, true, this.CurrentLink); 
            Console.WriteLine(ts.ToString("X16") + " - " + adv.ToString());
            Util.Next(ref s);
            Util.Next(ref s, adv);
            Util.Next(ref s, min);

            // Inclusive on both ends, so min = max still gives one row.
            for (uint i = min; i <= max; i++)
            {
                ulong r = Util.Next(ref s);
                // dirTbl has eight entries, so this needs r below 2^32; multiplying by 8 and
                // keeping the top bits scales it to 0 through 7, e.g. r = 0x80000000 gives 4,
                // which is "[↓]".
                ulong d = r * 8 >> 32;
                uint hz = Util.GetCryHz(r);
                // The first row has no previous pitch and shows "-"; since 0 marks that state, a
                // row after a pitch of 0 also shows "-". Otherwise the pitch is compared with the
                // row before as higher, equal or lower.
                var aHz = pre == 0 ? "-" : (hz > pre ? "高" : hz == pre ? "同" : "低");
                pre = hz;
                KAKUNIN_LISTDGV.Rows.Add(d, dirTbl[d], hz, aHz);
                // Colours the comparison cell of the row just added, red for "高" and DodgerBlue
                // for "低"; "同" and "-" keep the default colour.
                if (aHz == "高") this.KAKUNIN_LISTDGV.Rows[this.KAKUNIN_LISTDGV.RowCount - 1].Cells[3].Style.ForeColor = Color.Red;
                else if (aHz == "低") this.KAKUNIN_LISTDGV.Rows[this.KAKUNIN_LISTDGV.RowCount - 1].Cells[3].Style.ForeColor = Color.DodgerBlue;
            }
        }

        private void AutoSeedCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The manual calculate button is usable only while the auto checkbox is off, so the
            // two modes never run side by side from the button.
            this.KAKUNIN_CALC.Enabled = !this.KAKUNIN_AUTOCALC.Checked;
        }
    }
}
