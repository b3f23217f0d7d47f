using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using NUnit.Framework;

namespace Watch_Dog.Tests
{
    /// <summary>
    /// Runs the tests in this process, so that Application.StartupPath, and with it the database
    /// path that DB builds, is this program's own folder.
    /// </summary>
    static class Runner
    {
        [STAThread]
        static int Main(string[] args)
        {
            return NUnit.ConsoleRunner.Runner.Main(new[] { typeof(Runner).Assembly.Location, "-domain=None", "-nologo", "-noresult" }.Concat(args).ToArray());
        }
    }

    /// <summary>
    /// Starts the device stand-in on 127.0.0.2, where App.config's TargetAddress points, with two
    /// devices: 1/10 "Hall" and 1/11 "Kitchen".
    /// </summary>
    [SetUpFixture]
    public class Bus
    {
        private Process standIn;

        [SetUp]
        public void Start()
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Application.StartupPath, "DeviceStandIn.exe") + "\" 127.0.0.2 1/10=Hall 1/11=Kitchen");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            standIn = Process.Start(info);
            standIn.StandardOutput.ReadLine();
        }

        [TearDown]
        public void Stop()
        {
            standIn.Kill();
        }
    }

    /// <summary>
    /// Each test starts on a fresh copy of the shipped database, answers the modal windows it
    /// expects through Expect, and fails on any other: those are recorded and cancelled.
    /// </summary>
    public abstract class FormTest
    {
        private static string Database = Path.Combine(Application.StartupPath, "Database", "Database.mdb");
        private Queue<Func<Form, MethodInvoker>> expected = new Queue<Func<Form, MethodInvoker>>();
        private List<string> unexpected = new List<string>();
        private HashSet<Form> busy = new HashSet<Form>();
        private HashSet<Form> dialogs = new HashSet<Form>();
        private Timer watcher;

        [SetUp]
        public void Fresh()
        {
            expected.Clear();
            unexpected.Clear();
            dialogs.Clear();
            DB.Close(DB.ConnectType.ct_OLE);
            File.Copy(Path.Combine(Application.StartupPath, "Database", "Shipped.mdb"), Database, true);
            DB.Open(DB.ConnectType.ct_OLE);

            watcher = new Timer();
            watcher.Interval = 100;
            watcher.Tick += Watch;
            watcher.Start();
        }

        [TearDown]
        public void CloseAll()
        {
            watcher.Stop();
            // Mono's finalizer of a dialog fails once its owner is disposed, so the dialogs that
            // the program leaves undisposed go first.
            foreach (Form form in dialogs.Concat(Application.OpenForms.Cast<Form>().ToList()))
            {
                form.Dispose();
            }
            Assert.IsEmpty(unexpected, "unexpected windows");
            Assert.IsEmpty(expected, "expected windows that did not open");
        }

        private void Watch(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible || busy.Contains(form))
                {
                    continue;
                }
                Form current = form;
                MethodInvoker act = (expected.Count > 0) ? expected.Peek()(form) : null;
                if (act != null)
                {
                    expected.Dequeue();
                }
                else
                {
                    unexpected.Add(form.GetType().Name + ": " + (MessageOf(form) ?? form.Text));
                    act = delegate { current.DialogResult = DialogResult.Cancel; };
                }
                // The window stays busy until its answer returns, which may be after the modal
                // windows that the answer opens.
                busy.Add(form);
                dialogs.Add(form);
                form.BeginInvoke((MethodInvoker)delegate { act(); busy.Remove(current); });
            }
        }

        /// <summary>
        /// The modal windows that the next action must open, in order. A step returns its answer,
        /// or null when the window is not the one it expects.
        /// </summary>
        protected void Expect(params Func<Form, MethodInvoker>[] steps)
        {
            foreach (Func<Form, MethodInvoker> step in steps)
            {
                expected.Enqueue(step);
            }
        }

        /// <summary>
        /// A step for a window of type T.
        /// </summary>
        protected static Func<Form, MethodInvoker> On<T>(Action<T> act) where T : Form
        {
            return form => (form is T) ? (MethodInvoker)delegate { act((T)form); } : null;
        }

        protected static Func<Form, MethodInvoker> Message(string text, string button)
        {
            return delegate(Form form)
            {
                if (MessageOf(form) == null || !MessageOf(form).StartsWith(text))
                {
                    return null;
                }
                return delegate { ((Button[])Field(form, "buttons")).First(b => b != null && b.Text == button).PerformClick(); };
            };
        }

        /// <summary>
        /// Types the password and presses OK; null presses Cancel.
        /// </summary>
        protected static Func<Form, MethodInvoker> Password(string password)
        {
            return On<frmPassword>(form =>
            {
                if (password == null)
                {
                    Get<Button>(form, "btnCancel").PerformClick();
                    return;
                }
                Get<TextBox>(form, "txtPassword").Text = password;
                Get<Button>(form, "btnOK").PerformClick();
            });
        }

        /// <summary>
        /// Answers a save dialog with the given file.
        /// </summary>
        protected static Func<Form, MethodInvoker> SaveAs(string file)
        {
            return delegate(Form form)
            {
                ComboBox name = Find<ComboBox>(form).FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null)
                {
                    return null;
                }
                return delegate
                {
                    name.Text = file;
                    Find<Button>(form).First(b => b.Text == "Save").PerformClick();
                };
            };
        }

        private static string MessageOf(Form form)
        {
            FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return (field == null) ? null : (string)field.GetValue(form);
        }

        private static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                {
                    yield return (T)child;
                }
                foreach (T found in Find<T>(child))
                {
                    yield return found;
                }
            }
        }

        protected static object Field(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    return field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        protected static T Get<T>(object owner, string name)
        {
            return (T)Field(owner, name);
        }

        /// <summary>
        /// Clicks a toolbar button or a button of the form, as a user does.
        /// </summary>
        protected static void Click(Form form, string name)
        {
            object item = Field(form, name);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }

        /// <summary>
        /// Left-clicks the link in the last column of a grid row, as a user does: through the
        /// grid's own mouse click handling, at the middle of the cell.
        /// </summary>
        protected static void ClickLink(DataGridView grid, int row)
        {
            Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns.Count - 1, row, false);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            typeof(DataGridView).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
            Application.DoEvents();
        }

        protected static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs SQL with its values as parameters on the test's database file.
        /// </summary>
        protected static DataTable Sql(string sql, params object[] values)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Database))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                foreach (object value in values)
                {
                    command.Parameters.Add(new SqliteParameter { Value = value });
                }
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }
    }
}
