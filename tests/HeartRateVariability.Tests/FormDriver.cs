using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms are driven one at a time: WinForms under Mono is not safe across parallel tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zephyr.Tests
{
    /// <summary>Shows a <see cref="MainForm"/> and reaches its controls as the designer named them.</summary>
    internal sealed class FormDriver : IDisposable
    {
        public FormDriver()
        {
            this.Form = new MainForm();
            this.Form.Show();
            Application.DoEvents();
        }

        public MainForm Form { get; }

        public T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Form);
        }

        public void Dispose()
        {
            this.Form.Dispose();
        }
    }
}
