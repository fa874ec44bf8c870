using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GP3;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GP3.Tests
{
    /// <summary>
    /// Builds GP3Form as Program.Main does, shows it, and reaches its private parts by name.
    /// </summary>
    public sealed class FormHost : IDisposable
    {
        public readonly GP3Form Form;

        public FormHost()
        {
            Form = new GP3Form();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            FieldInfo f = typeof(GP3Form).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)f.GetValue(f.IsStatic ? null : Form);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(GP3Form).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Raises a control's event through its protected On* method, as a user's action would.</summary>
        public static void Raise(Control c, string onMethod, EventArgs e)
        {
            MethodInfo m = null;
            for (Type t = c.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            m.Invoke(c, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>
        /// Runs an action that opens modal windows and answers them as a user would: a file dialog
        /// gets the path typed into its name box and is accepted, any other window (a message box)
        /// is closed. Returns how many of those other windows were closed. The answer waits until
        /// Mono's file dialog has filled its file view: an Open clicked earlier never returns.
        /// </summary>
        public int Answer(string path, Action action)
        {
            int closed = 0;
            var timer = new Timer { Interval = 1500 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
                {
                    var name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType().Name != "DirComboBox");
                    if (name == null) { f.Close(); closed++; continue; }
                    name.Text = path;
                    f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
            Application.DoEvents();
            return closed;
        }

        public static MouseEventArgs Mouse(MouseButtons b, int x, int y)
        {
            return new MouseEventArgs(b, 1, x, y, 0);
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
