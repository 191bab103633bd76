using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms are driven one at a time: WinForms under Mono is not safe across parallel tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zephyr.Tests
{
    /// <summary>
    /// Shows a <see cref="MainForm"/>, reaches its controls as the designer named them, and
    /// answers its file dialogs as a user would.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public FormDriver()
        {
            this.Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(this.Folder);
            this.Form = new MainForm();
            this.Form.Show();
            Application.DoEvents();
        }

        public string Folder { get; }

        public MainForm Form { get; }

        /// <summary>
        /// R-R intervals of about 800 ms swinging at 0.1 and 0.3 cycles per beat, with one long
        /// beat (2400 ms, three missed beats' worth) at 100 and one short beat (300 ms, then
        /// 500 ms) at 200.
        /// </summary>
        public static float[] Beats(int count)
        {
            var beats = Enumerable.Range(0, count)
                .Select(n => (float)Math.Round(800 + (25 * Math.Sin(2 * Math.PI * 0.1 * n)) + (15 * Math.Sin(2 * Math.PI * 0.3 * n)), 1))
                .ToArray();
            beats[100] = 2400;
            beats[200] = 300;
            beats[201] = 500;
            return beats;
        }

        public T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, Private).GetValue(this.Form);
        }

        /// <summary>Writes the beats as the input file: two header lines, a blank line among the beats.</summary>
        public string WriteBeats(float[] beats)
        {
            var lines = new List<string> { "Time,RR", "s,ms" };
            double time = 0;
            foreach (var beat in beats)
            {
                lines.Add(time.ToString("0.000", CultureInfo.InvariantCulture) + "," + beat.ToString(CultureInfo.InvariantCulture));
                time += beat / 1000d;
            }

            lines.Insert(lines.Count / 2, string.Empty);
            var path = Path.Combine(this.Folder, "beats.csv");
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// Clicks a button or menu item whose handler shows a file dialog, and answers the dialog
        /// with the file name, or presses Cancel when it is null.
        /// </summary>
        public void ClickAndAnswer(string dialogName, Action click, string fileName)
        {
            var dialog = this.Get<FileDialog>(dialogName);

            // The user browses to the test's folder; Mono's dialog would otherwise start in a
            // Desktop folder that this machine may not have, and stop on a message box.
            dialog.InitialDirectory = this.Folder;
            var button = (Button)typeof(FileDialog).GetField(fileName == null ? "cancelButton" : "openSaveButton", Private).GetValue(dialog);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                if (button.FindForm() == null || !button.FindForm().Visible)
                {
                    return;
                }

                timer.Stop();
                if (fileName != null)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = fileName;
                }

                button.PerformClick();
            };
            timer.Start();
            click();
            timer.Dispose();
        }

        /// <summary>Processes the file through the Process File button.</summary>
        public void Process(string fileName)
        {
            var button = this.Get<Button>("processButton");
            this.ClickAndAnswer("openFileDialog", button.PerformClick, fileName);
        }

        public void Dispose()
        {
            this.Form.Dispose();
            Directory.Delete(this.Folder, true);
        }
    }
}
