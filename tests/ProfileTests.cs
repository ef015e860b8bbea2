using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace _5genSearch.Tests
{
    /// <summary>
    /// ROM profiles: ProfileManager's round trip through ./Profile/Rom.txt, and the RomProfile
    /// dialog's refusal of an empty name. The working directory is the test output folder, so the
    /// ./Profile written here is that folder's own.
    /// </summary>
    public class ProfileTests
    {
        private const string ProfilePath = "./Profile/Rom.txt";

        [Fact]
        public void SavedProfileIsReadBackAtStartUp()
        {
            bool existed = File.Exists(ProfilePath);
            // A file left by an earlier run may already hold profiles: the new one goes after them.
            int index = ProfileManager.GetProfileCount();
            try
            {
                ProfileManager.AddProfile("仮", ROM.B1JP, CountryCode.JP, 0u, 0u, false, false, false);
                ProfileManager.SetProfile("テスト", ROM.W2JP, CountryCode.KR, 12345u, 65535u, true, false, true, index);
                ProfileManager.SaveProfile();

                string[] lines = File.ReadAllLines(ProfilePath);
                Assert.Equal((index + 1) * 8, lines.Length);
                Assert.Equal(new[] { "テスト", "3", "6", "12345", "65535", "True", "False", "True" },
                    lines.Skip(index * 8).ToArray());

                // Changed in memory only, so the values read below can only have come from the file.
                ProfileManager.SetTrainerName("保存されない", index);
                // The program reads the file in ProfileManager's static constructor, on first use;
                // running that constructor again reads the saved file as a new start would.
                typeof(ProfileManager).TypeInitializer.Invoke(null, null);

                Assert.Equal(index + 1, ProfileManager.GetProfileCount());
                Assert.Equal("テスト", ProfileManager.GetProfileNameList()[index]);
                Assert.Equal("テスト", ProfileManager.GetTrainerName(index));
                Assert.Equal(ROM.W2JP, ProfileManager.GetVersion(index));
                Assert.Equal(CountryCode.KR, ProfileManager.GetLanguage(index));
                Assert.Equal(12345u, ProfileManager.GetOmoteID(index));
                Assert.Equal(65535u, ProfileManager.GetUraID(index));
                Assert.True(ProfileManager.GetEnabledShinyCharm(index));
                Assert.False(ProfileManager.GetEnabledLink(index));
                Assert.True(ProfileManager.GetEnabledNpoke(index));
            }
            finally
            {
                Restore(existed, index);
            }
        }

        [Fact]
        public void MainFormSavesTheEditedProfileWhenItCloses()
        {
            bool existed = File.Exists(ProfilePath);
            int index = ProfileManager.GetProfileCount();
            try
            {
                ProfileManager.AddProfile("編集", ROM.B1JP, CountryCode.JP, 1u, 2u, false, false, false);
                using (var driver = new FormDriver())
                {
                    // Choosing the profile fills the ROM-profile controls.
                    driver.Get<ComboBox>("ROMPROFILE").SelectedIndex = index;
                    Assert.Equal((int)ROM.B1JP, driver.Get<ComboBox>("ROMPROFILE_VERSION").SelectedIndex);
                    Assert.Equal(2UL, driver.Get<TextBoxEx>("ROMPROFILE_SID").Value);

                    driver.Get<ComboBox>("ROMPROFILE_VERSION").SelectedIndex = (int)ROM.W2JP;
                    driver.Get<TextBoxEx>("ROMPROFILE_TID").Value = 4321;
                    driver.Get<CheckBox>("ROMPROFILE_LINK").Checked = true;
                    driver.Click("ROMPROFILE_SAVE");
                }
                // The form saved the profiles when it closed; read them as a new start would.
                typeof(ProfileManager).TypeInitializer.Invoke(null, null);
                Assert.Equal("編集", ProfileManager.GetTrainerName(index));
                Assert.Equal(ROM.W2JP, ProfileManager.GetVersion(index));
                Assert.Equal(4321u, ProfileManager.GetOmoteID(index));
                Assert.True(ProfileManager.GetEnabledLink(index));
            }
            finally
            {
                Restore(existed, index);
            }
        }

        /// <summary>Removes the test's profile and puts Rom.txt back as it was.</summary>
        private static void Restore(bool existed, int index)
        {
            if (ProfileManager.GetProfileCount() > index)
            {
                ProfileManager.RemoveProfile(index);
            }
            if (existed)
            {
                ProfileManager.SaveProfile();
            }
            else
            {
                File.Delete(ProfilePath);
            }
        }

        [Fact]
        public void AddRefusesEmptyName()
        {
            int count = ProfileManager.GetProfileCount();
            using (var dialog = new RomProfile())
            {
                var textBox1 = (TextBox)typeof(RomProfile)
                    .GetField("textBox1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                var grid = (DataGridView)typeof(RomProfile)
                    .GetField("dataGridViewEx1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                // Spaces alone: the handler trims the end, so this is the empty name.
                textBox1.Text = "  ";
                int rows = grid.Rows.Count;

                // The refusal is a modal MessageBox, as in NdsProfile. A timer on this thread, which
                // the message box's loop keeps running, closes every open form but the dialog.
                int closed = 0;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (form != dialog)
                        {
                            form.Close();
                            closed++;
                        }
                    }
                };
                timer.Start();
                typeof(RomProfile)
                    .GetMethod("button3_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(dialog, new object[] { null, System.EventArgs.Empty });
                timer.Stop();
                timer.Dispose();

                Assert.True(closed > 0, "no message box was shown");
                Assert.Equal(count, ProfileManager.GetProfileCount());
                Assert.Equal(rows, grid.Rows.Count);
            }
        }
    }
}
