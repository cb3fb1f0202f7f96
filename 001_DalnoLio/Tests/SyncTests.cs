/*
 * Tests the sync screen end to end. Each test seeds stored readings, starts meter.py with record
 * bodies, syncs one category over a serial pseudo-terminal or a local TCP port, then checks the
 * grid, each row's colour and the counter labels. In a body such as "D95,01,2612101030,00", the
 * value follows the leading letter and the date field reads yyMMddHHmm, so "2612101030" shows as
 * "10/12/26" and "10:30". BP bodies carry a second value field. Rows are LightGreen when new,
 * Orange when they match a stored reading and OrangeRed when invalid.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DalnoLio.Tests
{
    public class SyncTests
    {
        /// <summary>
        /// Returns columns 1 to 5 of a row: record number, value, Data1, day-first date and time.
        /// Column 0 is skipped.
        /// </summary>
        static string[] Row(DataGridView grid, int row)
        {
            return Enumerable.Range(1, 5).Select(column => (string)grid[column, row].Value).ToArray();
        }

        [Fact]
        public void SerialSyncMarksNewDuplicateAndInvalidRecords()
        {
            using (Meter meter = new Meter())
            {
                meter.Reading("John", "Glucose", "2026-12-11 10:45", 150);
                // 95 on 10 Dec is new, 150 at 11 Dec 10:45 matches the stored reading, and 700 is
                // out of range.
                string port = meter.Serve(new[] { "D95,01,2612101030,00", "D150,01,2612111045,00", "D700,01,2612121100,00" });
                meter.Start();

                meter.Sync("Glucose", port);

                DataGridView grid = meter.Get<DataGridView>("dgSync");
                Assert.True(meter.Get<Panel>("pnlNew").Visible);
                Assert.Equal(3, grid.RowCount);
                Assert.Equal(new[] { "1", "95", "0", "10/12/26", "10:30" }, Row(grid, 0));
                Assert.Equal(new[] { Color.LightGreen, Color.Orange, Color.OrangeRed }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));
                // Column 6 holds "0" only for the new row. Duplicate and invalid rows are both
                // locked with "1".
                Assert.Equal(new[] { "0", "1", "1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[6].Value));
                Assert.Equal("New : 1", meter.Get<Label>("label49").Text);
                Assert.Equal("Duplicate : 1", meter.Get<Label>("label44").Text);
                Assert.Equal("Invalid : 1", meter.Get<Label>("label47").Text);
                Assert.Equal("Total : 3", meter.Get<Label>("label45").Text);
                // Each of the three records writes one valid-checksum line to log.txt in the test
                // folder.
                Assert.Equal(3, File.ReadAllLines(Path.Combine(meter.Folder, "log.txt")).Count(l => l.Contains(" Valid checksum : 0x")));
            }
        }

        [Fact]
        public void SerialSyncOfBpReadsBothValuesAndMatchesDuplicatesOnBoth()
        {
            using (Meter meter = new Meter())
            {
                meter.Reading("John", "BP", "2026-12-10 10:30", 120, 80);
                // The first body repeats the stored 120/80 at 10:30. The second differs only in
                // Data1 (85), so it counts as new, and 290 is rejected.
                string port = meter.Serve(new[] { "D120,80,01,2612101030,00", "D120,85,01,2612101030,00", "D120,290,01,2612101100,00" });
                meter.Start();

                meter.Sync("BP", port);

                DataGridView grid = meter.Get<DataGridView>("dgSync");
                Assert.Equal(new[] { "1", "120", "80", "10/12/26", "10:30" }, Row(grid, 0));
                Assert.Equal(new[] { Color.Orange, Color.LightGreen, Color.OrangeRed }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));
            }
        }

        [Fact]
        public void SerialSyncOfHemoglobinPutsInTheImpliedDecimal()
        {
            using (Meter meter = new Meter())
            {
                // The last digit becomes tenths, so 145 shows as 14.5 and 65 as 6.5. 6.5 is then
                // rejected.
                string port = meter.Serve(new[] { "D145,01,2612101030,00", "D65,01,2612101100,00" });
                meter.Start();

                meter.Sync("Hemoglobin", port);

                DataGridView grid = meter.Get<DataGridView>("dgSync");
                Assert.Equal(new[] { "14.5", "6.5" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value));
                Assert.Equal(new[] { Color.LightGreen, Color.OrangeRed }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));
            }
        }

        [Fact]
        public void SerialSyncWithNoMeterOrARecordThatNeverParsesIsAborted()
        {
            using (Meter meter = new Meter())
            {
                meter.Start();

                // This path is not a real port, so the sync aborts before any record is read and
                // the result panel stays hidden.
                meter.Sync("BP", Path.Combine(meter.Folder, "no-such-port"));

                Assert.Equal("Sync >> Communication problem with meter. Sync process aborted.", meter.Get<Label>("label22").Text);
                Assert.False(meter.Get<Panel>("pnlNew").Visible);
                Assert.False(meter.Get<ComboBox>("cmbSMode").Enabled);
            }
            using (Meter meter = new Meter())
            {
                // The space in the second body keeps its value from parsing, so that record is
                // requested until the sync gives up, and only the first row remains.
                string port = meter.Serve(new[] { "D95,01,2612101030,00", "D 95,01,2612101100,00" });
                meter.Start();

                meter.Sync("Glucose", port);

                Assert.Equal("Sync >> Communication problem with meter. Sync process aborted.", meter.Get<Label>("label22").Text);
                Assert.Equal(1, meter.Get<DataGridView>("dgSync").RowCount);
            }
        }

        [Fact]
        public void BluetoothSyncFetchesAtMostTheChosenNumberOfRecords()
        {
            using (Meter meter = new Meter())
            {
                meter.Reading("John", "Hemoglobin", "2026-12-01 08:00", 14.5);
                // Days 03 to 12 add ten readings of 15.0, so the meter reports 12 records.
                string[] records = new[] { "D145,01,2612010800,00", "D65,01,2612020800,00" }
                    .Concat(Enumerable.Range(3, 10).Select(day => "D150,01,2612" + day.ToString("00") + "0800,00")).ToArray();

                DataGridView grid = SyncOverBluetooth(meter, "Hemoglobin", records);

                // The grid stops at 10 rows even though the meter holds 12. Among them, 14.5 on 1
                // Dec matches the stored reading, 6.5 is below 7, and the other eight are new;
                // label45 still shows the full count of 12.
                Assert.Equal(10, grid.RowCount);
                Assert.Equal(new[] { "1", "14.5", "0", "01/12/26", "08:00" }, Row(grid, 0));
                Assert.Equal(new[] { Color.Orange, Color.OrangeRed, Color.LightGreen }, grid.Rows.Cast<DataGridViewRow>().Take(3).Select(r => r.DefaultCellStyle.BackColor));
                Assert.Equal("New : 8", meter.Get<Label>("label49").Text);
                Assert.Equal("Total : 12", meter.Get<Label>("label45").Text);
            }
        }

        static DataGridView SyncOverBluetooth(Meter meter, string category, params string[] records)
        {
            // Binding to port 0 lets the system pick a free port, which is released again so
            // meter.py can listen on it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            meter.Serve(records, "--tcp " + port);
            // The variable is set before Start and gives the device name Meter this TCP port; Sync
            // then enters Meter as the port.
            Environment.SetEnvironmentVariable("DALNOLIO_BLUETOOTH_DEVICES", "Meter=" + port);
            meter.Start();
            meter.Get<Button>("btnSync").PerformClick();
            // Bluetooth is chosen after the first btnSync click, and Sync clicks btnSync again
            // before it picks the category and port.
            meter.Get<ComboBox>("cmbSType").SelectedItem = "Bluetooth";
            meter.Sync(category, "Meter");
            return meter.Get<DataGridView>("dgSync");
        }

        [Fact]
        public void BluetoothSyncOfGlucoseCholesterolAndUricAcidChecksTheirOwnRanges()
        {
            using (Meter meter = new Meter())
            {
                // 650 falls outside the glucose range and is rejected.
                DataGridView grid = SyncOverBluetooth(meter, "Glucose", "D650,01,2612010800,00");
                Assert.Equal(Color.OrangeRed, grid.Rows[0].DefaultCellStyle.BackColor);
            }
            using (Meter meter = new Meter())
            {
                meter.Reading("John", "Uric Acid", "2026-12-01 08:00", 6.5);
                // 65 becomes 6.5, which lies inside 3 to 20, and it matches the stored 6.5 at the
                // same time, so it counts as a duplicate.
                DataGridView grid = SyncOverBluetooth(meter, "Uric Acid", "D65,01,2612010800,00");
                Assert.Equal("6.5", grid[2, 0].Value);
                Assert.Equal(Color.Orange, grid.Rows[0].DefaultCellStyle.BackColor);
            }
            using (Meter meter = new Meter())
            {
                // Cholesterol gets no decimal point. 215 and 10 both lie within 1 to 799 and
                // nothing is stored yet, so both are new.
                DataGridView grid = SyncOverBluetooth(meter, "Cholesterol", "D215,01,2612020800,00", "D10,01,2612030800,00");
                Assert.Equal(new[] { "215", "10" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value));
                Assert.Equal(new[] { Color.LightGreen, Color.LightGreen }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));
            }
        }

        [Fact]
        public void BluetoothSyncOfARecordThatNeverParsesIsAborted()
        {
            foreach (string category in new[] { "Glucose", "Hemoglobin", "Cholesterol", "Uric Acid" })
            {
                using (Meter meter = new Meter())
                {
                    // The second body's value contains a space. The sync turns the space into 'P',
                    // the conversion throws, and the record is requested again. After ten requests
                    // for it, the next pass throws TimeoutException and the sync aborts.
                    DataGridView grid = SyncOverBluetooth(meter, category, "D215,01,2612010800,00", "D 215,01,2612020800,00");

                    Assert.Equal("Sync >> Communication problem with meter. Sync process aborted.", meter.Get<Label>("label22").Text);
                    Assert.Equal(1, grid.RowCount);
                }
            }
        }

        [Fact]
        public void ChecksumIsTheXorUpToTheHashWithTheTopBitSet()
        {
            using (Meter meter = new Meter())
            {
                frmMain form = meter.Start();
                string good = "{D95,01,2612101030,00#\u00c2}";
                string bad = "{D96,01,2612101030,00#\u00c2}";

                // good.Length - 2 is the index of the checksum character, just before the closing
                // brace.
                Assert.True(form.calculateSyncStringChecksum(good.Length - 2, good, Encoding.GetEncoding(28591).GetBytes(good)));
                // Only '5' changes to '6', and those two differ by 0x03 under XOR, so 0xc2 becomes
                // 0xc1, the calculated value the log line reports.
                Assert.False(form.calculateSyncStringChecksum(bad.Length - 2, bad, Encoding.GetEncoding(28591).GetBytes(bad)));
                Assert.Contains("Invalid checksum : 0xc2 ,Calculated Checksum : 0xc1", File.ReadAllText(Path.Combine(meter.Folder, "log.txt")));
            }
        }
    }
}
