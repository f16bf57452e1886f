/*
 * Provides the harness that every test shares. The static constructor copies the application
 * settings into Settings, then starts a background STA thread running a Windows Forms message
 * loop, with a control that test bodies are marshalled through. A 50 ms timer on that thread
 * records and closes each message box and each modal CAD dialog, which is why clicks that would
 * wait for a user return. Start rebuilds three PostgreSQL databases from SQL scripts, closes all
 * windows, clears EnvParameter's zone state and launches the add-in, and the other helpers then
 * drive controls by their private field names through reflection. Parallel runs are turned off for
 * the assembly because all of this state is static.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ECheck_Pro;
using ECheck_Pro.Frams;
using ECheck_Pro.Properties;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ECheck_Pro.Tests
{
    /// <summary>
    /// Runs the windows on one UI thread with a message loop, answers the message boxes (their
    /// texts are kept in Messages) and starts the add-in through the host example.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// These flags reach the private fields and methods through which the forms hold their
        /// controls.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Created on the UI thread, so Invoke on it runs code there.
        /// </summary>
        private static readonly Control Invoker;
        /// <summary>
        /// Filled on the UI thread, both by the timer as boxes close and by ThreadException with an
        /// exception prefix. It is never cleared, so callers compare against a count taken before
        /// they act.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>The CAD dialogs shown modally; each is handed to DialogSeen, then closed.</summary>
        public static readonly List<Form> Dialogs = new List<Form>();
        public static Action<CADLayerSelectedFram> DialogSeen;
        /// <summary>
        /// Resolved once, when the class is first initialized.
        /// </summary>
        public static readonly string Root = FindRoot();
        /// <summary>
        /// Query uses this connection, with the same host and user as Execute.
        /// </summary>
        public const string StreetConnectionString = "Host=localhost;Database=echeck_street;Username=echeck;Password=echeck";

        static Ui()
        {
            // Mono's settings provider reads the application settings of the process's exe, not
            // of this test domain's config: hand them on from the domain's config.
            var section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/ECheck_Pro.Properties.Settings");
            foreach (SettingElement setting in section.Settings)
                Settings.Default[setting.Name] = setting.Value.ValueXml.InnerText;
            // Signalled once the invoker exists, so Invoker is never read before it has been set.
            var ready = new ManualResetEvent(false);
            Control invoker = null;
            var thread = new Thread(() =>
            {
                // Installed before any control is created, so awaited continuations in the add-in
                // come back to this thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // Unhandled UI exceptions are recorded as messages instead of ending the loop, so
                // a waiting PumpUntil can see them and show them in its timeout text.
                Application.ThreadException += (s, e) => Messages.Add("exception: " + e.Exception);
                invoker = new Control();
                // CreateControl gives the invoker a handle on this thread, which Invoke needs.
                invoker.CreateControl();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // Message boxes are found by the type name MessageBoxForm and their text is
                    // read from the private msgbox_text field. The open forms are copied to a list
                    // first because closing a form changes Application.OpenForms.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Messages.Add((string)box.GetType().GetField("msgbox_text", Any).GetValue(box));
                        box.Close();
                    }
                    // Only modal dialogs are handled, so a dialog that a test shows itself stays
                    // open.
                    foreach (var dialog in Application.OpenForms.OfType<CADLayerSelectedFram>().Where(f => f.Modal).ToList())
                    {
                        Dialogs.Add(dialog);
                        DialogSeen?.Invoke(dialog);
                        dialog.Close();
                    }
                };
                timer.Start();
                ready.Set();
                // Run without a form keeps the loop going for the life of the process, and the
                // background flag still lets the process exit.
                Application.Run();
            });
            // Windows Forms and the common dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            Invoker = invoker;
        }

        private static string FindRoot()
        {
            var directory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the output folder to the first ancestor that holds stubs/data, the
            // base for the script paths in ResetData.
            while (!Directory.Exists(Path.Combine(directory.FullName, "stubs", "data")))
                directory = directory.Parent;
            return directory.FullName;
        }

        /// <summary>Runs the test body on the UI thread.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            // Invoke blocks until the body has finished on the UI thread. Exceptions are caught
            // inside and handed back here rather than travelling through Invoke.
            Invoker.Invoke(new Action(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            }));
            if (error != null)
                ExceptionDispatchInfo.Capture(error is TargetInvocationException ? error.InnerException : error).Throw();
        }

        public static void PumpUntil(Func<bool> condition, int seconds = 60)
        {
            // Uses wall-clock time, with a default limit of 60 seconds.
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("waited in vain; messages: " + string.Join(" | ", Messages));
                // DoEvents lets the timer tick and the add-in's posted work run while the test
                // body holds the UI thread.
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Reads a private instance field by its name. If no field has that name, GetField gives
        /// null and the call throws.
        /// </summary>
        public static T Get<T>(object owner, string field) => (T)owner.GetType().GetField(field, Any).GetValue(owner);

        /// <summary>Clicks the control as the user would: through its Click event.</summary>
        public static void Click(Control control) => typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });

        public static void Click(object owner, string control) => Click(Get<Control>(owner, control));

        /// <summary>Clicks and waits for the next message box; gives its text.</summary>
        public static string ClickForMessage(object owner, string control, int seconds = 60)
        {
            // The count is taken before clicking, so a box raised during the click is found at
            // that index even when the timer already caught it inside a modal loop.
            int count = Messages.Count;
            Click(owner, control);
            PumpUntil(() => Messages.Count > count, seconds);
            return Messages[count];
        }

        public static void SetText(object owner, string field, string text) => Get<Control>(owner, field).Text = text;

        /// <summary>
        /// Lays the demo data anew, closes every window, and starts the add-in through the host
        /// example; gives the main window.
        /// </summary>
        public static GeomaticsHelperMainMaterialSkinForm Start()
        {
            // The scripts run first, so each test starts from the same rows.
            ResetData();
            // Copied to a list because closing forms changes the open-forms collection.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            // Without this, static zone state left by an earlier test would still count as a
            // confirmed zone.
            EnvParameter.UniqueZoneCode = null;
            EnvParameter.StreetFeatureWorkspace = null;
            EnvParameter.ProjectCode2SqlServerHelper.Clear();
            // Each start gets its own new temporary folder, named by a GUID.
            ArcGISPro.Program.Start(Path.Combine(Path.GetTempPath(), "echeck_tests", Guid.NewGuid().ToString("N")));
            // Last takes the most recently opened main window.
            return Application.OpenForms.OfType<GeomaticsHelperMainMaterialSkinForm>().Last();
        }

        public static void ResetData()
        {
            Execute("echeck_street", "stubs/data/street.sql");
            Execute("echeck_system", "stubs/data/system.sql");
            Execute("ps2026", "stubs/data/project.sql");
        }

        private static void Execute(string database, string file)
        {
            // Each script gets its own connection, and the whole script text runs as a single
            // command with notices below warning silenced.
            using (var connection = new NpgsqlConnection($"Host=localhost;Database={database};Username=echeck;Password=echeck"))
            using (var command = new NpgsqlCommand("SET client_min_messages = warning;" + File.ReadAllText(Path.Combine(Root, file)), connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public static DataTable Query(string sql)
        {
            var table = new DataTable();
            // The adapter opens and closes the connection by itself.
            using (var adapter = new NpgsqlDataAdapter(sql, StreetConnectionString))
                adapter.Fill(table);
            return table;
        }

        /// <summary>The next file or folder dialog gets this answer.</summary>
        public static void AnswerDialogsWith(string path)
        {
            // This replaces the shared dialog hook, which then answers every later file or folder
            // dialog with this path until it is replaced again.
            CommonUtils.DialogHelper.ShowDialog = dialog =>
            {
                if (dialog is FolderBrowserDialog folder)
                    folder.SelectedPath = path;
                else
                    ((FileDialog)dialog).FileName = path;
                // OK is returned without any window being shown.
                return DialogResult.OK;
            };
        }

        public static string NewFolder()
        {
            // A GUID name keeps the folders of different tests apart.
            var folder = Path.Combine(Path.GetTempPath(), "echeck_tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static void Login(GeomaticsHelperMainMaterialSkinForm form, string userName = "demo", string password = "demo123")
        {
            SetText(form, "textField_username", userName);
            SetText(form, "textField_password", password);
            Click(form, "button_login");
        }

        /// <summary>Logs in, finds the zone by its name and confirms it.</summary>
        public static void ConfirmZone(GeomaticsHelperMainMaterialSkinForm form, string zoneName = "幸福花园")
        {
            Login(form);
            SetText(form, "textField_selectedZoneData", zoneName);
            Click(form, "button_zoneDataQuery");
            var grid = Get<DataGridView>(form, "dataGridView_Zone");
            // The first row of the query result is taken as the zone.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Click(form, "button_selectedZoneDataLoad");
            var tabs = Get<TabControl>(form, "TabControl");
            // Confirming a zone switches to the import tab, so waiting for that switch marks the
            // zone as ready.
            PumpUntil(() => tabs.SelectedTab == Get<TabPage>(form, "tabPage_drainWaterDataImport"));
        }

        /// <summary>Logs in, confirms the zone and loads its drawings.</summary>
        public static void LoadZone(GeomaticsHelperMainMaterialSkinForm form, string zoneName = "幸福花园")
        {
            ConfirmZone(form, zoneName);
            // The test fails if the load's first message is anything other than the completion
            // text.
            Assert.Equal("排水图纸数据加载完成", ClickForMessage(form, "button_createDrainWaterSpatialDataBase"));
        }
    }
}
