/*
 * Gives the tests synchronous control of the WinForms forms and direct access to their database.
 * Each call that drives a control goes through reflection to a protected On... method or a private
 * field, then pumps Application.DoEvents so the handlers and what they posted have run before the
 * test asserts. Modal windows are answered by a timer that polls Application.OpenForms while the
 * window's own loop runs. Sql uses the connection string named BelraTro, and tests run one at a
 * time because they share open forms and one database.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelraTro.Tests
{
    /// <summary>
    /// Opens the forms as Program does, drives them as a user does, and reads and writes the
    /// database behind them.
    /// </summary>
    static class Desk
    {
        /// <summary>
        /// NonPublic lets Raise reach protected On... methods and lets Field read private fields;
        /// all of these are instance members.
        /// </summary>
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static Form Open(params string[] args)
        {
            var form = Program.CreateForm(args);
            form.Show();
            // Pumping once lets Load and anything Show queued run, so the controls are filled
            // before the test reads them.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Find searches all descendants, and Single throws when the name is missing or found more
        /// than once.
        /// </summary>
        public static T Get<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        public static ToolStripItem Tool(Control form, string name) => Get<ToolStrip>(form, "toolStrip1").Items[name];

        /// <summary>
        /// Private fields are found only on the owner's runtime type; a private field of a base
        /// class gives null here, and GetValue then throws NullReferenceException.
        /// </summary>
        public static object Field(object owner, string name) => owner.GetType().GetField(name, Members).GetValue(owner);

        /// <summary>Raises an event the way the control does, through its On... method.</summary>
        public static T Raise<T>(Control control, string method, T e) where T : EventArgs
        {
            control.GetType().GetMethod(method, Members, null, new[] { typeof(T) }, null).Invoke(control, new object[] { e });
            Application.DoEvents();
            // Returning e lets callers read what the handler set, such as Handled.
            return e;
        }

        public static void Key(Control control, Keys key) => Raise(control, "OnKeyDown", new KeyEventArgs(key));

        /// <summary>
        /// True when the KeyPress handler marked the character handled, which is how the boxes
        /// reject a key.
        /// </summary>
        public static bool Refused(TextBox box, char c) => Raise(box, "OnKeyPress", new KeyPressEventArgs(c)).Handled;

        /// <summary>
        /// Runs act; each modal window that opens meanwhile goes to the next handler in turn. A
        /// handler that must open another window posts that step with BeginInvoke.
        /// </summary>
        public static void Modal(Action act, params Action<Form>[] handlers)
        {
            int next = 0;
            Form last = null;
            var unexpected = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking while act is
            // blocked in ShowDialog because the dialog's loop pumps messages.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    // last stops a window that is still open from being handled again on later
                    // ticks, which come every 50 ms.
                    if (top == null || top == last) return;
                    last = top;
                    if (next < handlers.Length)
                        handlers[next++](top);
                    else
                    {
                        unexpected.Add(Message(top));
                        // An unexpected window is cancelled so that act can return; the assertion
                        // below then reports it.
                        top.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                act();
                Application.DoEvents();
            }
            Assert.Empty(unexpected);
            // Fails when fewer windows opened than handlers were given: for example, 2 handlers
            // and 1 box leave next at 1.
            Assert.Equal(handlers.Length, next);
        }

        /// <summary>Runs act and answers its message boxes in turn; returns their texts.</summary>
        public static List<string> Boxes(Action act, params DialogResult[] answers)
        {
            var texts = new List<string>();
            Modal(act, answers.Select(answer => (Action<Form>)(box =>
            {
                texts.Add(Message(box));
                // Setting DialogResult closes the modal box with that answer.
                box.DialogResult = answer;
            })).ToArray());
            return texts;
        }

        public static List<string> Boxes(Action act) => Boxes(act, DialogResult.OK);

        /// <summary>A message box's text; another window's title.</summary>
        public static string Message(Form window) => window.GetType().GetField("msgbox_text", Members)?.GetValue(window) as string ?? window.Text;

        /// <summary>The text a ToolTip shows with Show(text, control).</summary>
        public static string Shown(ToolTip tip) => ((Control)Field(tip, "tooltip_window")).Text;

        public static DataTable Sql(string sql, params object[] namesAndValues)
        {
            // Each call opens its own connection, and Fill opens and closes it, so nothing carries
            // over between calls.
            using (var con = new SqlConnection(ConfigurationManager.ConnectionStrings["BelraTro"].ConnectionString))
            using (var cmd = new SqlCommand(sql, con))
            {
                // Arguments come in name and value pairs; an odd count throws
                // IndexOutOfRangeException.
                for (int i = 0; i < namesAndValues.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
                var table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                return table;
            }
        }

        /// <summary>
        /// Seeds one stop of a route. TRIPTYPE is always ROUND; toll and tariff default to 0 and
        /// the toll-free flag to NO.
        /// </summary>
        public static void Stop(string route, string location, string vehicleType, int inOrder, decimal toll = 0, decimal tariff = 0, string tollFree = "NO") =>
            Sql("INSERT INTO PCSNP_ROUTE (ROUTENAME, LOCATION, VEHICLETYPE, TOLLFREEVEHICLE, TOLLAMOUNT, TRIPTYPE, TARIFF, INORDER) VALUES (@r, @l, @t, @f, @toll, 'ROUND', @tariff, @o)",
                "@r", route, "@l", location, "@t", vehicleType, "@f", tollFree, "@toll", toll, "@tariff", tariff, "@o", inOrder);

        /// <summary>
        /// Seeds one trip event. VEHICLEPRONAME is the vehicle number plus ' OWNER' (PV01 gives
        /// PV01 OWNER), TRDATE and TRTIME both take at, and TRANSACTIONID takes the location.
        /// </summary>
        public static void Trip(string route, string vehicle, DateTime loading, string location, string nature, string journey, DateTime at) =>
            Sql("INSERT INTO PCSNP_TRIPTIMESTAMP (ROUTENAME, VEHICLENO, VEHICLEPRONAME, LOADINGDATE, LOADINGTIME, LOCATION, NATURECD, TRDATE, TRTIME, TARIFF, TOLLAMOUNT, FREEPREFIX, TRANSACTIONID, TRIPJOURNEY)" +
                " VALUES (@r, @v, @v + ' OWNER', @d, @lt, @l, @n, @at, @at, 1, 10, '', @l, @j)",
                "@r", route, "@v", vehicle, "@d", loading.Date, "@lt", loading, "@l", location, "@n", nature, "@at", at, "@j", journey);
    }
}
