/*
 * Points the program's shared logon settings at a local SQL Server and gives the tests their
 * shared helpers. These run parameterized scalar SQL, reach private fields and methods by
 * reflection, log on, click ribbon buttons and auto-answer modal message boxes. The static
 * constructor runs once per process before any member is used. Every test therefore calls Init or
 * Scalar before creating forms, so the settings and the NVTGC values are already in place.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.Configuration;

namespace RalbeTec.ILLiad.CustomizationManager.Tests
{
    /// <summary>
    /// The SQL Server stand-in (port SQLSERVER_STANDIN_PORT, else 1433) as the program's logon
    /// settings, and small helpers the tests share.
    /// </summary>
    internal static class Db
    {
        static Db()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT") ?? "1433";
            string file = Path.Combine(Path.GetTempPath(), "cm-tests-logon.dbc");
            // Settings go to a temp file as key=value lines and are loaded through
            // InitializeLogonSettings; MainFormTests reloads this same file after switching to
            // another one.
            File.WriteAllText(file, "Server=127.0.0.1\nPort=" + port + "\nDatabase=ILLData\nUser=sa\nPassword=x\n");
            Settings.InitializeLogonSettings(file);
            // CurrentNVTGC starts at ILL and AuthorizedNVTGC at all; tests that change them set
            // them back to these values.
            FormMain.CurrentNVTGC = "ILL";
            FormMain.AuthorizedNVTGC = "all";
        }

        /// <summary>
        /// Has no body; a call only makes sure the static constructor has run.
        /// </summary>
        public static void Init() { }

        public static object Scalar(string sql, params object[] values)
        {
            Init();
            using (SqlConnection connection = Settings.CreateConnection())
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                // Values bind in order to @p0, @p1 and so on, so SQL passed here must name its
                // parameters that way, for example Scalar("... CustKey = @p0 AND NVTGC = @p1",
                // key, site).
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                // ExecuteScalar returns the first column of the first row, or null when no row
                // comes back, as after a DELETE or UPDATE; the connection closes when the using
                // blocks end.
                return command.ExecuteScalar();
            }
        }

        public static T Field<T>(object target, string name)
        {
            Type type = target.GetType();
            FieldInfo field = null;
            // Walks up the base types because GetField does not return private fields declared on
            // a base class; if no type declares the name, field stays null and GetValue throws.
            while (field == null && type != null) { field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public); type = type.BaseType; }
            return (T)field.GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // The first method with that name and parameter count is taken, whatever the parameter
            // types; First throws when none matches.
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            return method.Invoke(target, args);
        }

        /// <summary>
        /// Shows the main window as Program.Main does, logging on as admin; returns the message boxes answered OK.
        /// </summary>
        public static int LogOn(FormMain main)
        {
            // The timer ticks on the UI thread while main.Show runs. Each tick looks for an open
            // FormLogin, fills in admin/admin and clicks its login button, and does nothing while
            // no login form is open.
            using (Timer logon = new Timer { Interval = 50 })
            {
                logon.Tick += (s, e) =>
                {
                    FormLogin login = Application.OpenForms.OfType<FormLogin>().FirstOrDefault();
                    if (login == null) return;
                    Field<DevExpress.XtraEditors.TextEdit>(login, "textEditLogin").Text = "admin";
                    Field<DevExpress.XtraEditors.TextEdit>(login, "textEditPassword").Text = "admin";
                    Call(login, "simpleButtonLogin_Click", login, EventArgs.Empty);
                };
                logon.Start();
                // The count is the number of message boxes Answering closed, which MainFormTests
                // uses to tell whether the version warning appeared; the logon timer is disposed
                // once Show returns.
                return Answering(DialogResult.OK, () => main.Show());
            }
        }

        /// <summary>
        /// Clicks the button of that caption that the main window's ribbon shows.
        /// </summary>
        public static void Click(FormMain main, string caption)
        {
            // Only ToolStrip children of the ribbon field are searched, and Single throws unless
            // exactly one item has that text.
            Field<Control>(main, "ribbon").Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Single(i => i.Text == caption).PerformClick();
        }

        /// <summary>
        /// Answers every message box shown while the action runs with the given result.
        /// </summary>
        public static int Answering(DialogResult answer, Action action)
        {
            int answered = 0;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The open forms are copied with ToList because setting DialogResult closes a
                    // modal form, which would change the collection during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only modal forms whose type name contains MessageBox are answered, so
                        // other dialogs, such as the save dialog in WizardAndHistoryTests, are
                        // left to their own handlers.
                        if (form.Modal && form.GetType().FullName.Contains("MessageBox"))
                        {
                            answered++;
                            form.DialogResult = answer;
                        }
                    }
                };
                timer.Start();
                // The action runs synchronously; the timer can tick only while the action pumps
                // messages, as a modal message box does, and disposal stops it once the action
                // returns.
                action();
            }
            return answered;
        }
    }
}
