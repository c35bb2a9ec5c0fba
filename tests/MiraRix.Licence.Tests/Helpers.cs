using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using MiraRix.Licence.Properties;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiraRix.Licence.Tests
{
    /// <summary>
    /// Runs a test body on its own STA thread, with its own message queue, and answers the forms its modal loops open.
    /// </summary>
    internal sealed class Ui
    {
        /// <summary>
        /// Steps are used strictly in order: only the head of the queue is tried against each shown
        /// form.
        /// </summary>
        private readonly Queue<Tuple<Func<Form, bool>, Action<Form>>> steps = new Queue<Tuple<Func<Form, bool>, Action<Form>>>();
        /// <summary>
        /// A form stays open over several ticks, so it is answered once and then skipped.
        /// </summary>
        private readonly List<Form> handled = new List<Form>();
        private Exception error;

        public static void Run(Action<Ui> body)
        {
            Ui ui = new Ui();
            Thread thread = new Thread(() =>
            {
                // The timer is made on the STA thread, so it ticks only while that thread pumps
                // messages, that is inside the modal loops the body opens.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (sender, e) => ui.Tick();
                timer.Start();
                try
                {
                    body(ui);
                }
                catch (Exception ex)
                {
                    // The first error wins: a failed step is kept over the exception it then
                    // causes in the body.
                    ui.error = ui.error ?? ex;
                }
                timer.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the test's forms did not close: " + ui.error);
            if (ui.error != null)
                ExceptionDispatchInfo.Capture(ui.error).Throw();
            // A step left in the queue means an expected form never showed.
            Assert.Empty(ui.steps);
        }

        /// <summary>When a form of type T shows, runs the action on it (in the order given).</summary>
        public Ui On<T>(Action<T> action) where T : Form
        {
            // The `is` test also matches forms derived from T.
            steps.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f is T, f => action((T)f)));
            return this;
        }

        /// <summary>When the open-file dialog shows, types the file's path and opens it.</summary>
        public Ui OnOpenFile(string path)
        {
            // These type and field names are private to the WinForms implementation, so they break
            // if it renames them.
            steps.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "DialogForm", f =>
            {
                object dialog = Field(f, "owner");
                Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Field<Button>(dialog, "openSaveButton").PerformClick();
            }));
            return this;
        }

        /// <summary>When a message box shows, checks its caption and text and answers it.</summary>
        public Ui OnMessage(string caption, string text, DialogResult answer)
        {
            steps.Enqueue(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                Assert.Equal(caption, f.Text);
                Assert.Contains(text, (string)Field(f, "msgbox_text"));
                // Setting DialogResult on a modal form ends its modal loop.
                f.DialogResult = answer;
            }));
            return this;
        }

        private void Tick()
        {
            // Forms of another thread are skipped because touching them from here is not allowed.
            // The list is copied because forms open and close while the actions run.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
            {
                if (error != null && form.Modal)
                {
                    // After a failure the modal loops end, so that the test finishes with it.
                    form.DialogResult = DialogResult.Abort;
                    continue;
                }
                // A form that is not yet visible is tried again on a later tick.
                if (!form.Visible || handled.Contains(form))
                    continue;
                // Unexpected modeless forms, such as the browser, are left alone; an unexpected
                // modal one would block the thread, so it fails the test.
                if (steps.Count == 0 || !steps.Peek().Item1(form))
                {
                    if (form.Modal)
                        Fail(new InvalidOperationException("unexpected " + form.GetType().Name + ": " + (form.GetType().Name == "MessageBoxForm" ? Field(form, "msgbox_text") : form.Text)));
                    continue;
                }
                // It is marked before the action runs, so the next tick does not match it again.
                handled.Add(form);
                Action<Form> action = steps.Dequeue().Item2;
                // Run outside the timer's tick, so that the timer goes on ticking in the modal loops the action opens.
                form.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        action(form);
                    }
                    catch (Exception ex)
                    {
                        Fail(ex);
                    }
                }));
            }
        }

        private void Fail(Exception ex)
        {
            error = error ?? ex;
            // Clearing the steps stops later steps from acting after a failure; any further modal
            // form is aborted in Tick.
            steps.Clear();
        }

        public static object Field(object owner, string name)
        {
            // GetField does not return private fields declared in base classes, so each base type
            // is searched with DeclaredOnly.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)Field(owner, name);
        }

        /// <summary>Types into a box as a user does: the box takes the focus, so that leaving it writes its value.</summary>
        public static void Type(Control box, string text)
        {
            box.Focus();
            box.Text = text;
        }

        /// <summary>Clicks a toolbar button of a form by its text.</summary>
        public static void Click(ToolStrip toolStrip, string text)
        {
            // Single throws if no item or more than one item has this text.
            toolStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
        }

        /// <summary>Clicks a button of a form by its text; the button takes the focus as under the mouse.</summary>
        public static void Click(Control parent, string text)
        {
            Button button = All(parent).OfType<Button>().Single(b => b.Text == text);
            button.Focus();
            button.PerformClick();
        }

        /// <summary>
        /// Depth first: a control comes before its children.
        /// </summary>
        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                    yield return child;
            }
        }
    }

    /// <summary>
    /// The test database (licence_test, made from src/Licence.sql): the program's settings point at it.
    /// </summary>
    internal static class Db
    {
        public static void Reset()
        {
            // The program reads this setting too, so Reset must run before any database access by
            // the program or the tests.
            NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(Settings.Default.LicenceConnectionString) { Database = "licence_test" };
            Settings.Default["LicenceConnectionString"] = builder.ConnectionString;
            // RESTART IDENTITY makes the next Id 1, which the tests assert.
            Execute("TRUNCATE LicenceData, LicenceDataItem, LicenceProgram RESTART IDENTITY CASCADE");
        }

        public static object Execute(string sql, params object[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(Settings.Default.LicenceConnectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                connection.Open();
                // The first column of the first row, or null if the statement returns no rows.
                return command.ExecuteScalar();
            }
        }

        /// <summary>The rows of a query, each as its columns joined by '|'.</summary>
        public static List<string> Rows(string sql)
        {
            List<string> rows = new List<string>();
            using (NpgsqlConnection connection = new NpgsqlConnection(Settings.Default.LicenceConnectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture))));
                }
            }
            return rows;
        }

        /// <summary>Adds a licence with its options and programs; gives its Id.</summary>
        public static int AddLicence(int productId, string code, string partnerName, DateTime validTo, int[] options, int[] programs)
        {
            // CodeNr is the last four characters of the code: "99-0007" gives 7, "9-9001" gives
            // 9001, and a code shorter than four characters throws. LicenceTo gets the partner
            // name too (@p3), and MaxUser is always 3.
            int id = (int)Execute("INSERT INTO LicenceData (ProductId, Code, CodeNr, LicenceTo, ValidTo, MaxUser, PartnerName)" +
                " VALUES (@p0, @p1, @p2, @p3, @p4, 3, @p3) RETURNING Id", productId, code, int.Parse(code.Substring(code.Length - 4)), partnerName, validTo);
            foreach (int option in options)
                Execute("INSERT INTO LicenceDataItem (LicenceDataId, OptionId) VALUES (@p0, @p1)", id, option);
            foreach (int program in programs)
                Execute("INSERT INTO LicenceProgram (LicenceDataId, ProgramId) VALUES (@p0, @p1)", id, program);
            return id;
        }
    }
}
