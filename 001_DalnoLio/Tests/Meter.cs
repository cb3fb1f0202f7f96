/*
 * Builds a separate database folder for one test, drives frmMain the way a user would, and can
 * start the meter.py script as the device to sync from. The constructor creates the folder, runs
 * schema.sql and adds two users; Reading and Execute then seed rows. Start must come before Get,
 * Show and Sync, because they all find controls on the form that Start creates, and Serve goes
 * before Start so the script is already serving. Tests run one at a time because Program.strFName
 * and the Bluetooth environment variable are shared by the whole process. Dispose stops the
 * script, closes the form and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalnoLio;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalnoLio.Tests
{
    /// <summary>
    /// A database folder made from schema.sql, and frmMain started on it as Program starts it.
    /// </summary>
    sealed class Meter : IDisposable
    {
        /// <summary>
        /// A fresh GUID for each instance keeps each test's database and log.txt apart, and Dispose
        /// deletes the whole folder.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "dalnolio-" + Guid.NewGuid().ToString("N"));
        private frmMain form;
        /// <summary>
        /// Set only by Serve, so Dispose kills a process only when one was started.
        /// </summary>
        private Process meterProcess;

        public Meter()
        {
            Directory.CreateDirectory(Folder);
            // schema.sql is read from the test output folder, so it has to be copied there, as
            // meter.py is.
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
            // John is Male and Mary is Female, and the hemoglobin colour test depends on these
            // sexes.
            Execute("insert into UserMaster values ('John', 'Male'), ('Mary', 'Female')");
        }

        /// <summary>
        /// Opens a new connection on every call. Each value fills the next '?' in order, so values
        /// must be passed in the order their placeholders appear.
        /// </summary>
        public void Execute(string sql, params object[] values)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(Folder, "DalnoLio.db")))
            {
                connection.Open();
                SqliteCommand command = new SqliteCommand(sql, connection);
                foreach (object value in values)
                    command.Parameters.Add(new SqliteParameter { Value = value });
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Stores a reading taken at "yyyy-MM-dd HH:mm".</summary>
        public void Reading(string user, string category, string taken, double data, double data1 = 0, string mode = "Before Meal", string entryType = "Meter")
        {
            // The same moment is stored in several formats. For example "2026-12-11 10:45" gives
            // MeterDateTime "2026-12-11 10:45:00", MeterDate "2026-12-11 00:00:00", DateValue
            // "11/12/2026", DateTimeValue "11/12/2026 10:45" and TimeValue "10:45". The '/' and
            // ':' in these formats take the current culture's separators.
            DateTime at = DateTime.ParseExact(taken, "yyyy-MM-dd HH:mm", null);
            Execute("insert into MeterMaster (Category, MeterDateTime, MeterDate, Data, Data1, UserName, Mode, DateValue, DateTimeValue, TimeValue, EntryType) values (?,?,?,?,?,?,?,?,?,?,?)",
                category, at.ToString("yyyy-MM-dd HH:mm:ss"), at.ToString("yyyy-MM-dd 00:00:00"), data, data1, user, mode,
                at.ToString("dd/MM/yyyy"), at.ToString("dd/MM/yyyy HH:mm"), at.ToString("HH:mm"), entryType);
        }

        public frmMain Start()
        {
            // Program is an internal static class, so its field is reached through reflection, and
            // it is set before frmMain is created.
            typeof(frmMain).Assembly.GetType("DalnoLio.Program").GetField("strFName").SetValue(null, Folder);
            form = new frmMain();
            form.Show();
            // Lets pending window messages from showing the form run before the test reads any
            // controls.
            Application.DoEvents();
            return form;
        }

        public T Get<T>(string name) where T : Control
        {
            // The search includes nested controls, and Single throws if the name matches no
            // control or more than one.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Chooses user, type, mode and range on the form, then presses the button.</summary>
        public void Show(string button, string user, string type, string from = "2026-12-01", string to = "2026-12-31", string mode = "All")
        {
            Get<ComboBox>("cmbUser").SelectedItem = user;
            Get<ComboBox>("cmbMType").SelectedItem = type;
            Get<ComboBox>("cmbVType").SelectedItem = mode;
            Get<DateTimePicker>("txtDFrom").Value = DateTime.Parse(from);
            Get<DateTimePicker>("txtDTo").Value = DateTime.Parse(to);
            Get<Button>(button).PerformClick();
            // Lets the messages posted by the click run before the test reads the grid or the
            // charts.
            Application.DoEvents();
        }

        /// <summary>
        /// Starts the meter stand-in serving these record bodies; returns its pseudo-terminal, or
        /// "listening" with extra arguments "--tcp PORT".
        /// </summary>
        public string Serve(string[] records, string arguments = "")
        {
            string file = Path.Combine(Folder, "records.txt");
            // Writes one record body per line.
            File.WriteAllLines(file, records);
            meterProcess = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "meter.py") + "\" \"" + file + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // ReadLine blocks until the script prints its first line, so the script is ready
            // before the form connects.
            return meterProcess.StandardOutput.ReadLine();
        }

        /// <summary>
        /// Presses Sync, chooses the category and port, starts the sync and waits until its worker
        /// thread ends or suspends itself.
        /// </summary>
        public void Sync(string category, string port)
        {
            Get<Button>("btnSync").PerformClick();
            Get<ComboBox>("cmbSCategory").SelectedItem = category;
            Get<ComboBox>("cmbComport").Text = port;
            Get<Button>("btnDataSync").PerformClick();
            // syncThread is private, so it is read through reflection. If btnDataSync started no
            // thread, worker is null and the loop below throws.
            Thread worker = (Thread)typeof(frmMain).GetField("syncThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Stopwatch watch = Stopwatch.StartNew();
            // Waits for either the Stopped or the Suspended flag for at most 60 seconds. On
            // timeout it returns without error, and the test's asserts then decide the result.
            while ((worker.ThreadState & (System.Threading.ThreadState.Stopped | System.Threading.ThreadState.Suspended)) == 0 && watch.Elapsed.TotalSeconds < 60)
            {
                // Pumping messages keeps the form's UI thread running while the worker updates its
                // controls.
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            if (meterProcess != null)
                meterProcess.Kill();
            if (form != null)
            {
                form.Close();
                form.Dispose();
            }
            // The recursive delete removes the database, log.txt and records.txt together, after
            // the form has been closed.
            Directory.Delete(Folder, true);
        }
    }
}
