/*
 * Lists ProfileManager's profiles in a read-only grid and edits them through the fields above it.
 * UpdateDGV rebuilds every row from ProfileManager and reselects one. Selecting a row loads that
 * profile into the fields through ReadData. The add, update and delete buttons change
 * ProfileManager and then call UpdateDGV. None of these methods calls SaveProfile, so their
 * changes stay in memory.
 */
using System;
using System.Windows.Forms;

namespace _5genSearch
{
    public partial class RomProfile : Form
    {
        /// <summary>
        /// Form for listing, adding, updating and removing ROM profiles kept by ProfileManager.
        /// Grid row i always mirrors profile i.
        /// </summary>
        public RomProfile()
        {
            InitializeComponent();
        }

        private void UpdateDGV()
        {
            // Remembers the selected row before the rebuild so the same row stays selected
            // afterwards, or the last row if the list shrank. For example, deleting row 4 of 5
            // leaves 4 rows and selects row 3.
            int selected = 0;
            if (dataGridViewEx1.SelectedCells.Count != 0)
            {
                selected = dataGridViewEx1.SelectedCells[0].RowIndex;
            }

            // Indexed by the stored ROM and language values, so they follow the order of ROM and
            // CountryCode, as the RomVersion and RomLanguage items do.
            string[] verNameList = { "ブラック", "ホワイト", "ブラック2", "ホワイト2" };
            string[] langNameList = { "JPN", "USA", "FRA", "ITA", "GER", "ESP", "KOR" };

            dataGridViewEx1.Rows.Clear();
            for (int i = 0; i < ProfileManager.GetProfileCount(); i++)
            {
                // The cell order must match Column1 to Column8: name, version, language, TID, SID,
                // shiny charm, link, N flag.
                dataGridViewEx1.Rows.Add(new object[] {
                    ProfileManager.GetTrainerName(i),
                    verNameList[(int)ProfileManager.GetVersion(i)],
                    langNameList[(int)ProfileManager.GetLanguage(i)],
                    ProfileManager.GetOmoteID(i).ToString(),
                    ProfileManager.GetUraID(i).ToString(),
                    ProfileManager.GetEnabledShinyCharm(i) ? "○" : "-",
                    ProfileManager.GetEnabledLink(i) ? "○" : "-",
                    ProfileManager.GetEnabledNpoke(i) ? "○" : "-"
                });
            }
            if (dataGridViewEx1.Rows.Count > 0)
            {
                // Clears first so that only the one restored row ends up selected.
                dataGridViewEx1.ClearSelection();
                try
                {
                    // Any exception from setting CurrentCell is ignored, and the row is still
                    // selected below.
                    dataGridViewEx1.CurrentCell = dataGridViewEx1[0, Math.Min(selected, dataGridViewEx1.Rows.Count - 1)];
                }
                catch { }
                // Selecting the row raises SelectionChanged, which loads that profile into the
                // edit fields.
                dataGridViewEx1.Rows[Math.Min(selected, dataGridViewEx1.Rows.Count - 1)].Selected = true;
            }
        }

        private void ReadData(int index)
        {
            var name = ProfileManager.GetTrainerName(index);
            var version = (int)ProfileManager.GetVersion(index);
            var language = (int)ProfileManager.GetLanguage(index);
            var tid = ProfileManager.GetOmoteID(index);
            var sid = ProfileManager.GetUraID(index);

            textBox1.Text = name;
            // The combo indexes take the ROM and CountryCode int values directly, the inverse of
            // the casts in the add and update handlers.
            RomVersion.SelectedIndex = version;
            RomLanguage.SelectedIndex = language;
            // The uint IDs widen implicitly to the ulong Value property.
            TID.Value = tid;
            SID.Value = sid;
            checkBox1.Checked = ProfileManager.GetEnabledShinyCharm(index);
            checkBox2.Checked = ProfileManager.GetEnabledLink(index);
            checkBox3.Checked = ProfileManager.GetEnabledNpoke(index);
        }

        private void RomProfile_Load(object sender, EventArgs e)
        {
            // Gives the version and language boxes a valid index before any profile is loaded, so
            // the Update and Add handlers never cast -1.
            RomVersion.SelectedIndex = 0;
            RomLanguage.SelectedIndex = 0;
            UpdateDGV();
            if (ProfileManager.GetProfileCount() > 0)
            {
                ReadData(0);
                dataGridViewEx1.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Runs on SelectionChanged, so also when UpdateDGV clears and reselects rows.
        /// </summary>
        private void dataGridViewEx1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridViewEx1.SelectedCells.Count == 0) { return; }
            // MultiSelect is off and selection is by full row, so every selected cell is on this
            // one row.
            int index = dataGridViewEx1.SelectedCells[0].RowIndex;
            ReadData(index);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (dataGridViewEx1.SelectedCells.Count == 0)
            {
                MessageBox.Show("プロファイルが選択されていません。");
                return;
            }
            // Later profiles shift down one index, and rebuilding every row keeps row numbers
            // equal to profile indexes.
            ProfileManager.RemoveProfile(dataGridViewEx1.SelectedCells[0].RowIndex);
            UpdateDGV();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (dataGridViewEx1.SelectedCells.Count == 0)
            {
                MessageBox.Show("プロファイルが選択されていません。");
                return;
            }
            var name = textBox1.Text;
            // Only trailing whitespace is removed, so "  Red " becomes "  Red", while a name of
            // only spaces becomes "" and is rejected.
            name = name.TrimEnd();
            if (name == "")
            {
                MessageBox.Show("トレーナー名は空白にはできません。");
                return;
            }
            var version = (ROM)RomVersion.SelectedIndex;
            var language = (CountryCode)RomLanguage.SelectedIndex;
            var tid = (uint)TID.Value;
            var sid = (uint)SID.Value;
            // Overwrites the selected profile in place, because the selected row's index is the
            // profile index.
            ProfileManager.SetProfile(name, version, language, tid, sid, checkBox1.Checked, checkBox2.Checked, checkBox3.Checked, dataGridViewEx1.SelectedCells[0].RowIndex);
            UpdateDGV();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            var name = textBox1.Text;
            name = name.TrimEnd();
            if (name == "")
            {
                MessageBox.Show("トレーナー名は空白にはできません。");
                return;
            }
            var version = (ROM)RomVersion.SelectedIndex;
            var language = (CountryCode)RomLanguage.SelectedIndex;
            // The designer limits TID and SID to 0-65535.
            var tid = (uint)TID.Value;
            var sid = (uint)SID.Value;
            // The new profile is appended, so it shows as the last row, while UpdateDGV keeps the
            // row that was selected before.
            ProfileManager.AddProfile(name, version, language, tid, sid, checkBox1.Checked, checkBox2.Checked, checkBox3.Checked);
            UpdateDGV();
        }
    }
}
