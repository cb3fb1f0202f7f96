/*
 * Tests the three views of stored readings on frmMain: the list in dgMeterData, the line chart in
 * chMeter and the pie chart in chPie. Each test seeds MeterMaster through Meter.Reading and may
 * switch unitMaster to other units. It then calls Meter.Show with one view button, a user and a
 * category over December 2026. The asserts cover which readings are picked, their order, unit
 * conversion and the range colour each value gets.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace DalnoLio.Tests
{
    public class ViewTests
    {
        /// <summary>
        /// These are built from ARGB values. Color equality also compares whether a colour is a
        /// named one, so they equal only colours that were built the same way.
        /// </summary>
        static readonly Color Normal = Color.FromArgb(154, 205, 50), Moderate = Color.FromArgb(238, 221, 130),
            Elevated = Color.FromArgb(255, 165, 0), High = Color.FromArgb(255, 127, 80);

        [Fact]
        public void ListShowsTheUsersReadingsOfTheRangeNewestFirstInColour()
        {
            using (Meter meter = new Meter())
            {
                meter.Reading("John", "BP", "2026-12-10 08:30", 118, 76);
                meter.Reading("John", "BP", "2026-12-12 20:15", 185, 105, entryType: "Manual");
                // 30 November lies outside the default December range, and the other readings
                // belong to Mary or to Glucose, so only John's two December BP readings appear.
                meter.Reading("John", "BP", "2026-11-30 08:30", 140, 90);
                meter.Reading("Mary", "BP", "2026-12-11 08:30", 150, 95);
                meter.Reading("John", "Glucose", "2026-12-11 08:30", 99);
                meter.Start();

                meter.Show("btnSubmit", "John", "BP");

                DataGridView grid = meter.Get<DataGridView>("dgMeterData");
                Assert.True(meter.Get<Panel>("pnlList").Visible);
                Assert.Equal(new[] { "12/12/2026", "10/12/2026" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                Assert.Equal("SBP (mmHg)", grid.Columns[4].HeaderText);
                // Cells hold doubles, so the expected values are 185.0 and 105.0 rather than
                // strings.
                Assert.Equal(185.0, grid[4, 0].Value);
                Assert.Equal(105.0, grid[5, 0].Value);
                Assert.Equal(High, grid[4, 0].Style.BackColor);
                // Row 0 is the only Manual entry here, and its whole row takes LightCyan.
                Assert.Equal(Color.LightCyan, grid.Rows[0].DefaultCellStyle.BackColor);
                // Row 1 is the 10 Dec reading, and its diastolic 76 in column 5 is Normal.
                Assert.Equal(Normal, grid[5, 1].Style.BackColor);
            }
        }

        [Fact]
        public void ListConvertsToTheUnitsInUnitMaster()
        {
            using (Meter meter = new Meter())
            {
                // As the asserts below show, category1 = 'mmol' changes the glucose column and
                // category2 = 'kpa' changes the BP columns.
                meter.Execute("update unitMaster set category1 = 'mmol', category2 = 'kpa'");
                meter.Reading("John", "Glucose", "2026-12-10 08:30", 100);
                meter.Reading("John", "Glucose", "2026-12-09 08:30", 70);
                meter.Reading("John", "BP", "2026-12-10 08:30", 120, 80);
                meter.Reading("John", "Hemoglobin", "2026-12-10 08:30", 13.5);
                meter.Reading("John", "Uric Acid", "2026-12-10 08:30", 3.5);
                meter.Start();
                DataGridView grid = meter.Get<DataGridView>("dgMeterData");

                meter.Show("btnSubmit", "John", "Glucose");
                Assert.Equal("Data (mmol/L)", grid.Columns[5].HeaderText);
                // The stored 100 appears as 5.52 mmol/L and keeps the Normal colour.
                Assert.Equal(5.52, grid[5, 0].Value);
                Assert.Equal(Normal, grid[5, 0].Style.BackColor);
                // Values on a range's edge keep its colour once shown in the other unit.
                Assert.Equal(Moderate, grid[5, 1].Style.BackColor);

                meter.Show("btnSubmit", "John", "BP");
                // The kPa values equal mmHg divided by 7.5 and rounded to two places: 120 gives
                // 16.0 and 80 gives 10.67.
                Assert.Equal(16.0, grid[4, 0].Value);
                Assert.Equal(10.67, grid[5, 0].Value);
                Assert.Equal(Normal, grid[5, 0].Style.BackColor);

                meter.Show("btnSubmit", "John", "Hemoglobin");
                Assert.Equal(Normal, grid[5, 0].Style.BackColor);

                meter.Show("btnSubmit", "John", "Uric Acid");
                Assert.Equal(Normal, grid[5, 0].Style.BackColor);
            }
        }

        [Fact]
        public void ListColoursHemoglobinByTheUsersSex()
        {
            using (Meter meter = new Meter())
            {
                // The same value of 16 is Normal for John, who is Male, and Moderate for Mary, who
                // is Female.
                meter.Reading("John", "Hemoglobin", "2026-12-10 08:30", 16);
                meter.Reading("Mary", "Hemoglobin", "2026-12-10 08:30", 16);
                meter.Start();
                DataGridView grid = meter.Get<DataGridView>("dgMeterData");

                meter.Show("btnSubmit", "John", "Hemoglobin");
                Assert.Equal(Normal, grid[5, 0].Style.BackColor);

                meter.Show("btnSubmit", "Mary", "Hemoglobin");
                Assert.Equal(Moderate, grid[5, 0].Style.BackColor);
            }
        }

        [Fact]
        public void ListKeepsOnlyTheChosenMode()
        {
            using (Meter meter = new Meter())
            {
                meter.Reading("John", "Glucose", "2026-12-10 08:30", 90, mode: "Before Meal");
                meter.Reading("John", "Glucose", "2026-12-10 20:30", 160, mode: "After Meal");
                meter.Start();

                // Only the After Meal reading of 160 passes the mode filter.
                meter.Show("btnSubmit", "John", "Glucose", mode: "After Meal");

                DataGridView grid = meter.Get<DataGridView>("dgMeterData");
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(160.0, grid[5, 0].Value);
            }
        }

        [Fact]
        public void ListOfAnEmptyRangeSaysDataNotFound()
        {
            using (Meter meter = new Meter())
            {
                meter.Reading("John", "Glucose", "2026-12-10 08:30", 90);
                meter.Start();
                string message = null;
                // The "Data not found." box is modal and would block the click inside Show. This
                // Windows Forms timer still ticks on the UI thread during that modal loop, reads
                // the box's private text and closes the box.
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += delegate
                {
                    // ToList takes a copy first, because closing a form changes
                    // Application.OpenForms while it is being walked.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is frmMain)).ToList())
                    {
                        message = (string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                        dialog.Close();
                    }
                };
                timer.Start();

                // 11 to 20 December leaves out the only reading, which is on the 10th.
                meter.Show("btnSubmit", "John", "Glucose", "2026-12-11", "2026-12-20");
                timer.Stop();

                Assert.Equal("Data not found.", message);
            }
        }

        [Fact]
        public void LineChartPlotsOneColouredPointPerDate()
        {
            using (Meter meter = new Meter())
            {
                meter.Reading("John", "Glucose", "2026-12-12 08:30", 150);
                meter.Reading("John", "Glucose", "2026-12-10 08:30", 90);
                meter.Reading("John", "Glucose", "2026-12-10 20:30", 110);
                meter.Start();

                meter.Show("btnLine", "John", "Glucose");

                Chart chart = meter.Get<Chart>("chMeter");
                Assert.True(chart.Visible && meter.Get<Panel>("pnlLChart").Visible);
                DataPoint[] points = chart.Series[0].Points.ToArray();
                Assert.Equal(new[] { "10/12/2026", "12/12/2026" }, points.Select(p => p.AxisLabel));
                // The two 10 Dec readings, 90 and 110, become one point of 100, and the points run
                // oldest first.
                Assert.Equal(new[] { 100.0, 150.0 }, points.Select(p => p.YValues[0]));
                // 100 is Normal and 150 is High.
                Assert.Equal(new[] { Normal, High }, points.Select(p => p.MarkerColor));
                Assert.StartsWith("John,  Glucose,  ", chart.Titles[0].Text);
            }
        }

        [Fact]
        public void LineChartOfBpPlotsBothValuesInKpaColouredByTheStoredReadings()
        {
            using (Meter meter = new Meter())
            {
                meter.Execute("update unitMaster set category2 = 'kpa'");
                meter.Reading("John", "BP", "2026-12-10 08:30", 120, 80);
                meter.Reading("John", "BP", "2026-12-11 08:30", 135, 70);
                meter.Reading("John", "BP", "2026-12-12 08:30", 190, 85);
                meter.Start();

                meter.Show("btnLine", "John", "BP");

                Chart chart = meter.Get<Chart>("chMeter");
                // SBP 120, 135 and 190 divided by 7.5 give 16.0, 18.0 and 25.33; DBP 80, 70 and 85
                // give 10.67, 9.33 and 11.33.
                Assert.Equal(new[] { 16.0, 18.0, 25.33 }, chart.Series["SBP"].Points.Select(p => p.YValues[0]));
                Assert.Equal(new[] { 10.67, 9.33, 11.33 }, chart.Series["DBP"].Points.Select(p => p.YValues[0]));
                // The colours follow the stored mmHg pairs, not the kPa numbers: 120/80 is Normal,
                // 135/70 Elevated and 190/85 High.
                Assert.Equal(new[] { Normal, Elevated, High }, chart.Series[1].Points.Select(p => p.MarkerColor));
                Assert.Equal("Unit(kPa)", chart.ChartAreas[0].AxisY.Title);
            }
        }

        [Fact]
        public void PieChartShowsTheShareOfEachRange()
        {
            using (Meter meter = new Meter())
            {
                meter.Reading("John", "Cholesterol", "2026-12-10 08:30", 140);
                meter.Reading("John", "Cholesterol", "2026-12-11 08:30", 180);
                meter.Reading("John", "Cholesterol", "2026-12-12 08:30", 250);
                meter.Reading("John", "Cholesterol", "2026-12-13 08:30", 260);
                meter.Start();

                meter.Show("btnPie", "John", "Cholesterol");

                Chart chart = meter.Get<Chart>("chPie");
                Assert.True(chart.Visible);
                DataPoint[] slices = chart.Series[0].Points.ToArray();
                // Slice values are shares of the four readings: 140 and 180 give 25 each for
                // Normal and Moderate, and 250 and 260 together give Border High 50. The strings
                // are sorted so this assert ignores slice order; the next line pins the first
                // slice.
                Assert.Equal(new[] { "Border High 50", "Moderate 25", "Normal 25" }, slices.Select(p => p.AxisLabel + " " + p.YValues[0]).OrderBy(s => s));
                Assert.Equal("Border High", slices[0].AxisLabel);
                Assert.Equal(Elevated, slices[0].Color);
                Assert.Equal(Moderate, slices.Single(p => p.AxisLabel == "Moderate").Color);
                Assert.NotEqual("", chart.Titles[0].Text);
            }
            using (Meter meter = new Meter())
            {
                // Past Normal, the higher of the two values picks the BP slice.
                meter.Reading("John", "BP", "2026-12-10 08:30", 120, 80);
                meter.Reading("John", "BP", "2026-12-11 08:30", 110, 85);
                meter.Reading("John", "BP", "2026-12-12 08:30", 125, 70);
                meter.Reading("John", "BP", "2026-12-13 08:30", 140, 85);
                meter.Start();

                meter.Show("btnPie", "John", "BP");

                DataPoint[] slices = meter.Get<Chart>("chPie").Series[0].Points.ToArray();
                // 120/80 is Normal, 110/85 and 125/70 are Moderate, and 140/85 is Border High,
                // which gives 25, 50 and 25.
                Assert.Equal(new[] { "Border High 25", "Moderate 50", "Normal 25" }, slices.Select(p => p.AxisLabel + " " + p.YValues[0]).OrderBy(s => s));
            }
        }
    }
}
