using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms, the profiles and the search settings (EggSearchParam, IvsSearchParam) are shared
// state: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace _5genSearch.Tests
{
    /// <summary>
    /// Drives a shown MainForm as a person would: reads its controls by name, clicks through the
    /// wiring of InitializeComponent, and pumps messages while the form's tasks Invoke back.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        public readonly MainForm Form;

        public FormDriver()
        {
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : class
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        /// <summary>Shows SEARCHTAB's page, so that its controls can be clicked.</summary>
        public void Page(int index)
        {
            Get<TabControl>("SEARCHTAB").SelectedIndex = index;
            Application.DoEvents();
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Raises a protected event method (OnMouseDown, ...) of a control.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>Pumps messages until done() holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> done, int milliseconds = 60000)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            Application.DoEvents();
            return done();
        }

        /// <summary>
        /// Runs action and closes every message box it shows (a modal loop keeps this timer
        /// running); returns their texts.
        /// </summary>
        public string[] MessageBoxes(Action action, int wait = 1000)
        {
            var texts = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        texts.Add((string)text.GetValue(form));
                        form.Close();
                    }
                }
            };
            timer.Start();
            action();
            WaitFor(() => texts.Count > 0, wait);
            timer.Stop();
            timer.Dispose();
            return texts.ToArray();
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
