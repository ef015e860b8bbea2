/*
 * Edits the console profiles kept by NdsManager. A read-only grid shows one row per profile, and
 * selecting a row copies that profile into the name, version, six MAC boxes and note fields. The
 * add, update and delete buttons write through NdsManager and then rebuild the grid with
 * UpdateDGV. Row index doubles as profile index because the grid is refilled in NdsManager's order
 * on every rebuild.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace _5genSearch
{
    public partial class NdsProfile : Form
    {
        public NdsProfile()
        {
            InitializeComponent();
        }

        private void UpdateDGV()
        {
            // Remembers the selected row before the rebuild so it can be restored; with no
            // selection it defaults to row 0.
            int selected = 0;
            if (dataGridViewEx1.SelectedCells.Count != 0)
            {
                selected = dataGridViewEx1.SelectedCells[0].RowIndex;
            }

            // Indexed by the stored version value, so its order must match the NdsVersion combo
            // items, which button2 and button3 cast back to NdsCode by SelectedIndex.
            string[] verNameList = { "DS", "DSLite", "DSi", "3DS" };

            dataGridViewEx1.Rows.Clear();
            for (int i = 0; i < NdsManager.GetProfileCount(); i++)
            {
                // MAC bytes become two-digit hex joined by dashes, so {0, 17, 34, 136, 34, 119}
                // shows as 00-11-22-88-22-77.
                dataGridViewEx1.Rows.Add(new object[] {
                    NdsManager.GetNdsName(i),
                    verNameList[(int)NdsManager.GetVersion(i)],
                    string.Join("-",NdsManager.GetMacAddress(i).Select(a=>a.ToString("X2"))),
                    NdsManager.GetOption(i)
                });
            }
            if (dataGridViewEx1.Rows.Count > 0)
            {
                dataGridViewEx1.ClearSelection();
                try
                {
                    // Clamped to the last row: with row 2 of three selected and that row deleted,
                    // row 1 is selected. Exceptions from setting CurrentCell are ignored, and the
                    // row is still marked selected below.
                    dataGridViewEx1.CurrentCell = dataGridViewEx1[0, Math.Min(selected, dataGridViewEx1.Rows.Count - 1)];
                }
                catch { }
                dataGridViewEx1.Rows[Math.Min(selected, dataGridViewEx1.Rows.Count - 1)].Selected = true;
            }
        }

        private void ReadData(int index)
        {
            var name = NdsManager.GetNdsName(index);
            var version = (int)NdsManager.GetVersion(index);
            var mac = NdsManager.GetMacAddress(index);
            var opt = NdsManager.GetOption(index);
            var boxlist = new TextBoxEx[] { MAC1, MAC2, MAC3, MAC4, MAC5, MAC6 };

            textBox1.Text = name;
            NdsVersion.SelectedIndex = version;
            // Expects at least six MAC entries, one per box in MAC1 to MAC6 order.
            for (int i = 0; i < 6; i++)
            {
                boxlist[i].Value = mac[i];
            }
            textBox2.Text = opt;
        }

        private void NdsProfile_Load(object sender, EventArgs e)
        {
            // Gives the combo a value even when there is no profile to load.
            NdsVersion.SelectedIndex = 0;
            UpdateDGV();
            if (NdsManager.GetProfileCount() > 0)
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
            // The row index is passed as the profile index.
            NdsManager.RemoveProfile(dataGridViewEx1.SelectedCells[0].RowIndex);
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
            // Only trailing whitespace is removed, so an all-space name becomes empty and is
            // rejected, while leading spaces are kept.
            name = name.TrimEnd();
            if (name == "")
            {
                MessageBox.Show("本体名は空白にはできません。");
                return;
            }
            var boxlist = new TextBoxEx[] { MAC1, MAC2, MAC3, MAC4, MAC5, MAC6 };
            var version = (NdsCode)NdsVersion.SelectedIndex;
            // Each box is limited to 0 to 255 in its designer settings, so the ulong-to-uint cast
            // keeps the byte value.
            var mac = boxlist.Select(a => (uint)a.Value).ToArray();
            var opt = textBox2.Text;
            // Overwrites the profile at the selected row index.
            NdsManager.SetProfile(name, version, mac, opt, dataGridViewEx1.SelectedCells[0].RowIndex);
            UpdateDGV();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            var name = textBox1.Text;
            name = name.TrimEnd();
            if (name == "")
            {
                MessageBox.Show("本体名は空白にはできません。");
                return;
            }
            var boxlist = new TextBoxEx[] { MAC1, MAC2, MAC3, MAC4, MAC5, MAC6 };
            var version = (NdsCode)NdsVersion.SelectedIndex;
            var mac = boxlist.Select(a => (uint)a.Value).ToArray();
            var opt = textBox2.Text;
            // Needs no selection, unlike update and delete.
            NdsManager.AddProfile(name, version, mac, opt);
            UpdateDGV();
        }
    }
}
