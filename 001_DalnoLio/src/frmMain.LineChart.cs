/*
 * Draws a line chart of one user's averaged readings between two picked dates, for the measurement
 * type chosen in cmbMType. funLineShow first reads the display units from the first row of
 * unitMaster. It then builds both dates as month/day/year text and queries MeterMaster for one
 * averaged row per MeterDate, filtered by category, mode and user. At most one of six blocks,
 * picked by the type text, replaces the chart's series, adds one point per result row, colours
 * each marker by fixed ranges on the stored value, and sets titles and styling. The form's
 * controls and the strUType field supply every input.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;
using System.Net.NetworkInformation;
using System.Data.OleDb;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Drawing.Printing;
using Font = System.Drawing.Font;
using Color = System.Drawing.Color;

namespace DalnoLio
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Rebuilds chMeter from the form's current selections. Each matching block clears the
        /// series before adding points, so repeated calls do not stack old data. When cmbMType.Text
        /// matches none of the six type strings, only the title is cleared and the previous series
        /// stay on screen.
        /// </summary>
        private void funLineShow()
        {
            // strUnit and strBPUnit start empty. If unitMaster has no rows they stay empty, which
            // matches none of the "mg", "mmol", "mmhg" or "kpa" checks further down.
            string strQ = "", strUnit = "", strBPUnit = "";
            // Only the first row of the result is read, so unitMaster is treated as a single
            // settings record.
            strQ = "select category1,category2,userWeight,userHeight from unitMaster";
            DataSet dsUnit = new DataSet();
            OleDbDataAdapter daU = new OleDbDataAdapter(strQ, connAccess);
            // This Fill runs before the try below, so a failure here is not caught in this method
            // and reaches the caller.
            daU.Fill(dsUnit);
            if (dsUnit.Tables[0].Rows.Count > 0)
            {
                // category1 holds the unit shared by the Hemoglobin, Uric Acid, Cholesterol and
                // Glucose blocks, which compare it with "mg" and "mmol".
                strUnit = dsUnit.Tables[0].Rows[0]["category1"].ToString();
                // category2 holds the blood-pressure unit, which only the BP block compares,
                // against "mmhg" and "kpa".
                strBPUnit = dsUnit.Tables[0].Rows[0]["category2"].ToString();
            }
            // Both picker dates are turned into text because they are spliced into the SQL as
            // #...# literals rather than bound as parameters.
            string strDay = "", strMonth = "", strYear = "", strDate1 = "", SDay="",SMonth="",SYear="";
            // Day and month are zero-padded to two digits, e.g. 5 March 2024 gives day "05" and
            // month "03".
            if(txtDFrom.Value.Date.Day.ToString().Length==1)
            {
                strDay = "0" + txtDFrom.Value.Date.Day.ToString();
            }
            else
            {
                strDay = txtDFrom.Value.Date.Day.ToString();
            }
            if (txtDFrom.Value.Date.Month.ToString().Length == 1)
            {
                strMonth = "0" + txtDFrom.Value.Date.Month.ToString();
            }
            else
            {
                strMonth = txtDFrom.Value.Date.Month.ToString();
            }
            // The padding changes only a single-digit year. A four-digit year such as 2024 passes
            // through unchanged.
            if (txtDFrom.Value.Date.Year.ToString().Length == 1)
            {
                strYear = "0" + txtDFrom.Value.Date.Year.ToString();
            }
            else
            {
                strYear = txtDFrom.Value.Date.Year.ToString();
            }
            // Month comes first because Jet/Access reads #...# date literals in month/day/year
            // order. 5 March 2024 becomes "03/05/2024"; putting the day first would make it read
            // as 3 May.
            strDate1 = strMonth +"/"+strDay+"/"+strYear;
            SDay = "";SMonth = "";SYear = "";
            // The To date gets the same two-digit padding as the From date, into its own SDay,
            // SMonth and SYear variables.
            if (txtDTo.Value.Date.Day.ToString().Length == 1)
            {
                SDay = "0" + txtDTo.Value.Date.Day.ToString();
            }
            else
            {
                SDay = txtDTo.Value.Date.Day.ToString();
            }
            if (txtDTo.Value.Date.Month.ToString().Length == 1)
            {
                SMonth = "0" + txtDTo.Value.Date.Month.ToString();
            }
            else
            {
                SMonth = txtDTo.Value.Date.Month.ToString();
            }
            if (txtDTo.Value.Date.Year.ToString().Length == 1)
            {
                SYear = "0" + txtDTo.Value.Date.Year.ToString();
            }
            else
            {
                SYear = txtDTo.Value.Date.Year.ToString();
            }
            // ToDate, e.g. "04/12/2024" for 12 April 2024, is the upper bound of the BETWEEN
            // range, which includes both ends.
            string ToDate = SMonth + "/" + SDay + "/" + SYear;
            // The title is cleared before the query. A draw that fails, or a type with no block,
            // therefore leaves no stale title over the chart.
            chMeter.Titles[0].Text = "";
            // Everything from here, including parsing of the averaged values, runs inside a try
            // with an empty catch. Any exception stops the draw partway, and the chart keeps
            // whatever had already been set.
            try
            {
                string strMode = "";
                // With "All" selected, strMode stays empty and the Mode pattern below becomes just
                // "%", which LIKE matches against any non-null Mode. Otherwise the pattern is a
                // prefix match, e.g. a mode text "X" gives "X%".
                if (cmbVType.Text != "All")
                {
                    strMode = cmbVType.Text;
                }

                string strSQLForm;
                // AVG over Data and Data1 gives one row per distinct MeterDate value, and only the
                // BP block reads Data1. Format turns the date into day/month/year text, and that
                // text becomes each point's X label.
                strSQLForm = "SELECT AVG(Data) as  Result,AVG(Data1) as Result1,Format(MeterDate,'DD/MM/YYYY') as DateValue FROM MeterMaster ";
                // The three ? markers are positional. OleDb ignores the parameter names and binds
                // values in the order they are added, so the AddWithValue calls must stay in
                // Category, Mode, UserName order.
                strSQLForm += " WHERE Category = ? AND ";
                strSQLForm += " Mode like ? AND ";
                strSQLForm += " UserName = ? AND ";
                // The date bounds are the strings built above, each wrapped in # marks as a Jet
                // date literal.
                strSQLForm += " MeterDate" + " BETWEEN #" + strDate1 + "# and #" + ToDate + "# " + "";
                // Grouping uses the whole MeterDate value. If stored dates carry times of day, two
                // readings on one day form two groups that show the same label. ORDER BY keeps
                // points in date order, which is the order the line joins them.
                strSQLForm += " group by MeterDate ORDER BY MeterDate asc;";

                DataSet dsWeeklyMeter = new DataSet();
                OleDbDataAdapter daWWeek = new OleDbDataAdapter(strSQLForm, connAccess);
                // The category text from cmbMType is also what the blocks below compare to pick
                // the chart layout, so the query and the layout stay in step.
                daWWeek.SelectCommand.Parameters.AddWithValue("@Category", cmbMType.Text);
                daWWeek.SelectCommand.Parameters.AddWithValue("@Mode", strMode + "%");
                daWWeek.SelectCommand.Parameters.AddWithValue("@UserName", cmbUser.Text);
                // The query yields one table. Every block below reads Tables[0] and indexes its
                // rows with the same ii it uses for chart points.
                daWWeek.Fill(dsWeeklyMeter);

                #region BP Chart
                // BP plots two series from the same rows: Result (averaged Data) as SBP and
                // Result1 (averaged Data1) as DBP.
                if (cmbMType.Text == "BP")
                {
                    // Series are added in this order, so Series[0] is SBP and Series[1] is DBP.
                    // The marker colouring and styling below rely on that order.
                    this.chMeter.Series.Clear();
                    this.chMeter.Series.Add("SBP");
                    this.chMeter.Series.Add("DBP");
                    // With no rows the loop is skipped, but styles and titles are still set,
                    // giving an empty chart with its title.
                    if (dsWeeklyMeter.Tables[0].Rows.Count > 0)
                    {
                        for (int ii = 0; ii < dsWeeklyMeter.Tables[0].Rows.Count; ii++)
                        {
                            string strData = dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString();
                            string strData1 = dsWeeklyMeter.Tables[0].Rows[ii]["Result1"].ToString();

                            // Both values stay 0 when strBPUnit is neither "mmhg" nor "kpa",
                            // so the plotted points sit at 0 while the marker colours below still
                            // use the real readings.
                            double dblResult = 0, dblResult1 = 0;
                            if (strBPUnit == "mmhg")
                            {
                                // mmHg values are plotted as stored, rounded to one decimal, e.g.
                                // 119.96 becomes 120.0.
                                dblResult = Math.Round(Convert.ToDouble(strData), 1);
                                dblResult1 = Math.Round(Convert.ToDouble(strData1), 1);
                            }
                            if (strBPUnit == "kpa")
                            {
                                // kPa values divide the stored reading by 7.5 and keep two
                                // decimals, e.g. 120 gives 16.0 and 80 gives 10.67.
                                dblResult = Math.Round(Convert.ToDouble(strData) / 7.5, 2);
                                dblResult1 = Math.Round(Convert.ToDouble(strData1) / 7.5, 2);
                            }
                            // Both AddXY calls run for every row whatever the unit, so each series
                            // gains exactly one point per row. That lets Points[ii] below address
                            // this row's point.
                            this.chMeter.Series["SBP"].Points.AddXY(dsWeeklyMeter.Tables[0].Rows[ii]["DateValue"].ToString(), dblResult);

                            this.chMeter.Series["DBP"].Points.AddXY(dsWeeklyMeter.Tables[0].Rows[ii]["DateValue"].ToString(), dblResult1);

                            // The raw readings are parsed again, so marker colours are judged on
                            // the stored values whether the axis shows mmHg or kPa.
                            dblResult = Convert.ToDouble(strData);
                            dblResult1 = Convert.ToDouble(strData1);
                            // This check comes first, so a value low on either side takes
                            // RGB(238,221,130) before any range check, e.g. 85/75 or 110/55.
                            if (dblResult < 90 || dblResult1 < 60)
                            {
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);

                                this.chMeter.Series[1].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                                this.chMeter.Series[1].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);
                            }
                            else if ((dblResult >= 90 && dblResult <= 120) && (dblResult1 >= 60 && dblResult1 <= 80))
                            {
                                // Both values inside 90–120 and 60–80 give RGB(154,205,50). 120/80
                                // stops here, because an else-if chain stops at its first match
                                // even though the next range also includes 120 and 80.
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(154, 205, 50);
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(154, 205, 50);

                                this.chMeter.Series[1].Points[ii].MarkerBorderColor = Color.FromArgb(154, 205, 50);
                                this.chMeter.Series[1].Points[ii].MarkerColor = Color.FromArgb(154, 205, 50);
                            }
                            else if ((dblResult >= 120 && dblResult <= 130) && (dblResult1 >= 80 && dblResult1 <= 90))
                            {
                                // Reached only when both values fall inside 120–130 and 80–90,
                                // e.g. 125/85. A mixed reading such as 125/70 fails this check and
                                // the next one, so it keeps the series' own colouring.
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);

                                this.chMeter.Series[1].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                                this.chMeter.Series[1].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);
                            }
                            else if ((dblResult >= 130 && dblResult <= 180) || (dblResult1 >= 90 && dblResult1 <= 100))
                            {
                                // This branch needs only one value in range. For example, 140/70
                                // matches on the systolic 130–180 range and 110/95 on the
                                // diastolic 90–100 range.
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(255, 165, 0);
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(255, 165, 0);

                                this.chMeter.Series[1].Points[ii].MarkerBorderColor = Color.FromArgb(255, 165, 0);
                                this.chMeter.Series[1].Points[ii].MarkerColor = Color.FromArgb(255, 165, 0);


                            }
                            // This check stands outside the chain, so it runs afterwards and
                            // overrides any earlier colour. For example, 185/95 first gets
                            // RGB(255,165,0) from the systolic range, then RGB(255,127,80) here.
                            if (dblResult > 180 || dblResult1 > 100)
                            {
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(255, 127, 80);
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(255, 127, 80);

                                this.chMeter.Series[1].Points[ii].MarkerBorderColor = Color.FromArgb(255, 127, 80);
                                this.chMeter.Series[1].Points[ii].MarkerColor = Color.FromArgb(255, 127, 80);
                            }


                        }

                    }
                    // Styling runs after the loop and applies to the whole series. It sets
                    // series-level properties, while the per-point marker colours above stay on
                    // their points.
                    this.chMeter.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    // Point labels show each point's Y value, which is the converted and rounded
                    // number, not the raw reading used for colouring.
                    this.chMeter.Series[0].IsValueShownAsLabel = true;
                    // The margin adds space at both ends of the X axis, so the first and last
                    // markers are not cut off at the plot edge.
                    this.chMeter.ChartAreas[0].AxisX.IsMarginVisible = true;
                    this.chMeter.Series[0].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
                    // Markers are 10 pixels with a 2-pixel border, while BorderWidth below sets
                    // the connecting line to 1 pixel.
                    this.chMeter.Series[0].MarkerSize = 10;
                    this.chMeter.Series[0].MarkerBorderWidth = 2;
                    this.chMeter.Series[0].BorderWidth =1;
                    // DarkGreen for SBP and DarkBlue for DBP below tell the two lines apart.
                    this.chMeter.Series[0].Color = Color.DarkGreen;

                    this.chMeter.Series[1].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    this.chMeter.Series[1].IsValueShownAsLabel = true;
                    this.chMeter.ChartAreas[0].AxisX.IsMarginVisible = true;
                    this.chMeter.Series[1].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
                    this.chMeter.Series[1].MarkerSize = 10;
                    this.chMeter.Series[1].MarkerBorderWidth = 2;
                    this.chMeter.Series[1].BorderWidth = 1;
                    this.chMeter.Series[1].Color = Color.DarkBlue;

                    // The title joins the user, the type and the pickers' displayed text, e.g.
                    // "user,  BP,  from - to". It is set only when a type block runs.
                    this.chMeter.Titles[0].Text = "" + cmbUser.Text + ",  " + cmbMType.Text + ",  " + txtDFrom.Text + " - " + txtDTo.Text + "";

                    // Chart-area settings are not reset by Series.Clear. Each block therefore sets
                    // the same axis styling again rather than relying on an earlier draw.
                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                    this.chMeter.ChartAreas[0].AxisX.MajorTickMark.Enabled = true;
                    this.chMeter.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.Blue;
                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.SeaGreen;
                    this.chMeter.ChartAreas[0].AxisX.MinorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
                    this.chMeter.ChartAreas[0].AxisX.MajorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;

                    // #VALX and #VALY are chart keywords that are replaced by the point's X and Y
                    // values when the tooltip shows.
                    this.chMeter.Series[0].ToolTip = "Date=#VALX, Result=#VALY";
                    this.chMeter.Series[1].ToolTip = "Date=#VALX, Result=#VALY";

                    // X Axis Title
                    this.chMeter.ChartAreas[0].AxisX.Title = "Date";
                    this.chMeter.ChartAreas[0].AxisX.TitleFont = new Font("Trebuchet MS", 14, FontStyle.Bold);
                    // The X-axis title font and colour match the Y-axis title set below, apart
                    // from the size (14 against 16).
                    this.chMeter.ChartAreas[0].AxisX.TitleForeColor = Color.FromArgb(26, 59, 105);

                    // When strBPUnit matches neither case, AxisY.Title is not assigned and
                    // keeps whatever the previous draw left.
                    if (strBPUnit == "kpa")
                    {
                        this.chMeter.ChartAreas[0].AxisY.Title = "Unit(kPa)";
                    }
                    if (strBPUnit == "mmhg")
                    {
                        this.chMeter.ChartAreas[0].AxisY.Title = "Unit(mmHg)";
                    }
                    // The Y-axis font and colour are applied even when the title text above was
                    // left unchanged.
                    this.chMeter.ChartAreas[0].AxisY.TitleFont = new Font("Trebuchet MS", 16, FontStyle.Bold);
                    this.chMeter.ChartAreas[0].AxisY.TitleForeColor = Color.FromArgb(26, 59, 105);

                    // Auto-fit lets the chart grow, shrink or wrap the day/month/year labels when
                    // many dates crowd the X axis.
                    this.chMeter.ChartAreas[0].AxisX.IsLabelAutoFit = true;
                    this.chMeter.ChartAreas[0].AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont |
                                                                    System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont
                                                                    | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;

                }
                #endregion

                #region Hemoglobin
                // Hemoglobin plots one series from Result only. Result1 is not read in this block.
                if (cmbMType.Text == "Hemoglobin")
                {
                    this.chMeter.Series.Clear();
                    this.chMeter.Series.Add("Hemoglobin");
                    if (dsWeeklyMeter.Tables[0].Rows.Count > 0)
                    {
                        for (int ii = 0; ii < dsWeeklyMeter.Tables[0].Rows.Count; ii++)
                        {
                            // Unlike the BP block, a point is added only when strUnit is "mg" or
                            // "mmol". The Points[ii] lookups below assume one point was added for
                            // every row.
                            if (strUnit == "mg")
                            {
                                // The "mg" case plots the stored value rounded to two decimals.
                                // The Y title below labels it g/dL.
                                this.chMeter.Series[0].Points.AddXY(dsWeeklyMeter.Tables[0].Rows[ii]["DateValue"].ToString(),
                                                               Math.Round(Convert.ToDouble(dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString()), 2));
                            }
                            if (strUnit == "mmol")
                            {
                                // The "mmol" case multiplies by 0.621 and keeps two decimals, e.g.
                                // 14 becomes 8.69.
                                double dblResult = Math.Round(Convert.ToDouble(dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString()) * 0.621, 2);
                                this.chMeter.Series[0].Points.AddXY(dsWeeklyMeter.Tables[0].Rows[ii]["DateValue"].ToString(), dblResult);
                            }
                            string strData = dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString();
                            // The unconverted value drives the colour ranges, so the same
                            // thresholds apply whichever unit is plotted.
                            double _dblResult = Convert.ToDouble(strData);
                            // strUType is a form field. Any value other than "Male", "FeMale" or
                            // "Female" leaves this row's marker uncoloured.
                            if (strUType == "Male")
                            {
                                // For "Male", 13.5–16.5 inclusive gives RGB(154,205,50) and either
                                // side gives RGB(238,221,130), e.g. 16.5 is in range and 16.6 is
                                // not.
                                if (_dblResult < 13.5)
                                {
                                    this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);
                                    this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                                }
                                else if (_dblResult >= 13.5 && _dblResult <= 16.5)
                                {
                                    this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(154, 205, 50);
                                    this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(154, 205, 50);
                                }
                                else if (_dblResult > 16.5)
                                {
                                    this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);
                                    this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                                }
                            }
                            // Both spellings, "FeMale" and "Female", select the female ranges.
                            if (strUType == "FeMale" || strUType == "Female")
                            {
                                // The female range is 12.1–15.1 inclusive, e.g. 12.0 takes
                                // RGB(238,221,130) and 12.1 takes RGB(154,205,50).
                                if (_dblResult < 12.1)
                                {
                                    this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);
                                    this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                                }
                                else if (_dblResult >= 12.1 && _dblResult <= 15.1)
                                {
                                    this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(154, 205, 50);
                                    this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(154, 205, 50);
                                }
                                else if (_dblResult > 15.1)
                                {
                                    this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);
                                    this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                                }
                            }

                        }

                    }
                    // The single series gets the same line, label and marker styling as the BP
                    // series.
                    this.chMeter.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    this.chMeter.Series[0].IsValueShownAsLabel = true;
                    this.chMeter.ChartAreas[0].AxisX.IsMarginVisible = true;
                    this.chMeter.Series[0].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
                    this.chMeter.Series[0].MarkerSize = 10;
                    this.chMeter.Series[0].MarkerBorderWidth = 2;
                    this.chMeter.Series[0].BorderWidth =1;

                    this.chMeter.Series[0].Color = Color.DarkGreen;

                    // The title uses the same layout as in every other block, with this block's
                    // type text in the middle.
                    this.chMeter.Titles[0].Text = "" + cmbUser.Text + ",  " + cmbMType.Text + ",  " + txtDFrom.Text + " - " + txtDTo.Text + "";
                    this.chMeter.Series[0].ToolTip = "Date=#VALX, Result=#VALY";
                    // The X-axis grid and tick styling repeats the BP block's settings.
                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                    this.chMeter.ChartAreas[0].AxisX.MajorTickMark.Enabled = true;
                    this.chMeter.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.Blue;
                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.SeaGreen;
                    this.chMeter.ChartAreas[0].AxisX.MinorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
                    this.chMeter.ChartAreas[0].AxisX.MajorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;


                    //X Axis Title
                    this.chMeter.ChartAreas[0].AxisX.Title = "Date";
                    this.chMeter.ChartAreas[0].AxisX.TitleFont = new Font("Trebuchet MS", 14, FontStyle.Bold);
                    this.chMeter.ChartAreas[0].AxisX.TitleForeColor = Color.FromArgb(26, 59, 105);

                    // Here "mg" is titled g/dL. When strUnit matches neither case, AxisY.Title
                    // keeps the text left by the previous draw.
                    if (strUnit == "mg")
                    {
                        this.chMeter.ChartAreas[0].AxisY.Title = "Unit(g/dL)";
                    }
                    if (strUnit == "mmol")
                    {
                        this.chMeter.ChartAreas[0].AxisY.Title = "Unit(mmol/L)";
                    }
                    this.chMeter.ChartAreas[0].AxisY.TitleFont = new Font("Trebuchet MS", 16, FontStyle.Bold);
                    this.chMeter.ChartAreas[0].AxisY.TitleForeColor = Color.FromArgb(26, 59, 105);

                    this.chMeter.ChartAreas[0].AxisX.IsLabelAutoFit = true;
                    this.chMeter.ChartAreas[0].AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont |
                                                                    System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont
                                                                    | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
                }
                #endregion

                #region Uric Acid
                // Uric Acid follows the Hemoglobin layout, with its own conversion and ranges.
                if (cmbMType.Text == "Uric Acid")
                {
                    this.chMeter.Series.Clear();
                    this.chMeter.Series.Add("Uric Acid");
                    if (dsWeeklyMeter.Tables[0].Rows.Count > 0)
                    {
                        for (int ii = 0; ii < dsWeeklyMeter.Tables[0].Rows.Count; ii++)
                        {
                            if (strUnit == "mg")
                            {
                                // The "mg" case keeps two decimals here.
                                this.chMeter.Series[0].Points.AddXY(dsWeeklyMeter.Tables[0].Rows[ii]["DateValue"].ToString(),
                                                               Math.Round(Convert.ToDouble(dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString()), 2));
                            }
                            if (strUnit == "mmol")
                            {
                                // The "mmol" case multiplies by 59.5 and keeps one decimal, e.g.
                                // 6.0 gives 357.0, which the Y title below labels umol/L.
                                double dblResult = Math.Round(Convert.ToDouble(dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString()) * 59.5, 1);
                                this.chMeter.Series[0].Points.AddXY(dsWeeklyMeter.Tables[0].Rows[ii]["DateValue"].ToString(), dblResult);
                            }
                            string strData = dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString();
                            // As in Hemoglobin, the ranges below read the stored value, not the
                            // converted one.
                            double _dblResult = Convert.ToDouble(strData);
                            if (strUType == "Male")
                            {
                                // The male range is 3.5–7.7 inclusive, e.g. 7.7 takes
                                // RGB(154,205,50) and 7.8 takes RGB(238,221,130).
                                if (_dblResult < 3.5)
                                {
                                    this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);
                                    this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                                }
                                else if (_dblResult >= 3.5 && _dblResult <= 7.7)
                                {
                                    this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(154, 205, 50);
                                    this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(154, 205, 50);
                                }
                                else if (_dblResult > 7.7)
                                {
                                    this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);
                                    this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                                }
                            }
                            if (strUType == "FeMale" || strUType == "Female")
                            {
                                // The female range is 2.0–6 inclusive, e.g. 1.9 and 6.1 both take
                                // RGB(238,221,130).
                                if (_dblResult < 2.0)
                                {
                                    this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);
                                    this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                                }
                                else if (_dblResult >= 2.0 && _dblResult <= 6)
                                {
                                    this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(154, 205, 50);
                                    this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(154, 205, 50);
                                }
                                else if (_dblResult > 6)
                                {
                                    this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);
                                    this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                                }
                            }

                        }

                    }
                    // The series styling matches the other single-series blocks.
                    this.chMeter.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    this.chMeter.Series[0].IsValueShownAsLabel = true;
                    this.chMeter.ChartAreas[0].AxisX.IsMarginVisible = true;
                    this.chMeter.Series[0].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
                    this.chMeter.Series[0].MarkerSize = 10;
                    this.chMeter.Series[0].MarkerBorderWidth = 2;
                    this.chMeter.Series[0].BorderWidth =1;
                    this.chMeter.Series[0].Color = Color.DarkGreen;

                    // The title is rebuilt here because the title was cleared before the query.
                    this.chMeter.Titles[0].Text = "" + cmbUser.Text + ",  " + cmbMType.Text + ",  " + txtDFrom.Text + " - " + txtDTo.Text + "";

                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                    this.chMeter.ChartAreas[0].AxisX.MajorTickMark.Enabled = true;
                    this.chMeter.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.Blue;
                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.SeaGreen;
                    this.chMeter.Series[0].ToolTip = "Date=#VALX, Result=#VALY";
                    this.chMeter.ChartAreas[0].AxisX.MinorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
                    this.chMeter.ChartAreas[0].AxisX.MajorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;


                    // X Axis Title
                    this.chMeter.ChartAreas[0].AxisX.Title = "Date";
                    this.chMeter.ChartAreas[0].AxisX.TitleFont = new Font("Trebuchet MS", 14, FontStyle.Bold);
                    this.chMeter.ChartAreas[0].AxisX.TitleForeColor = Color.FromArgb(26, 59, 105);

                    // "mg" maps to mg/dL and "mmol" to umol/L. Any other unit leaves the previous
                    // title in place.
                    if (strUnit == "mg")
                    {
                        this.chMeter.ChartAreas[0].AxisY.Title = "Unit(mg/dL)";
                    }
                    if (strUnit == "mmol")
                    {
                        this.chMeter.ChartAreas[0].AxisY.Title = "Unit(umol/L)";
                    }
                    this.chMeter.ChartAreas[0].AxisY.TitleFont = new Font("Trebuchet MS", 16, FontStyle.Bold);
                    this.chMeter.ChartAreas[0].AxisY.TitleForeColor = Color.FromArgb(26, 59, 105);

                    this.chMeter.ChartAreas[0].AxisX.IsLabelAutoFit = true;
                    this.chMeter.ChartAreas[0].AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont |
                                                                    System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont
                                                                    | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
                }
                #endregion

                #region Cholesterol
                // Cholesterol has one series named "Total" and one colour scale for everyone, with
                // no strUType check.
                if (cmbMType.Text == "Cholesterol")
                {
                    this.chMeter.Series.Clear();
                    this.chMeter.Series.Add("Total");
                    if (dsWeeklyMeter.Tables[0].Rows.Count > 0)
                    {
                        for (int ii = 0; ii < dsWeeklyMeter.Tables[0].Rows.Count; ii++)
                        {
                            if (strUnit == "mg")
                            {
                                // The "mg" case keeps one decimal here, unlike the two decimals in
                                // the Hemoglobin and Uric Acid blocks.
                                this.chMeter.Series[0].Points.AddXY(dsWeeklyMeter.Tables[0].Rows[ii]["DateValue"].ToString(),
                                                               Math.Round(Convert.ToDouble(dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString()), 1));
                            }
                            if (strUnit == "mmol")
                            {
                                // The "mmol" case divides by 38.67 and keeps two decimals, e.g.
                                // 200 gives 5.17.
                                double dblResult = Math.Round(Convert.ToDouble(dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString()) / 38.67, 2);
                                this.chMeter.Series[0].Points.AddXY(dsWeeklyMeter.Tables[0].Rows[ii]["DateValue"].ToString(), dblResult);
                            }
                            string strData = dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString();
                            double _dblResult = Convert.ToDouble(strData);
                            // The raw value falls into four bands: under 150 RGB(154,205,50),
                            // 150–200 RGB(238,221,130), 200–500 RGB(255,165,0) and above 500
                            // RGB(255,127,80). The ranges share their end values, and the first
                            // matching branch wins, so 200 gets RGB(238,221,130) and 500 gets
                            // RGB(255,165,0).
                            if (_dblResult < 150)
                            {
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(154, 205, 50);
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(154, 205, 50);
                            }
                            else if (_dblResult >= 150 && _dblResult <= 200)
                            {
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);
                            }
                            else if (_dblResult >= 200 && _dblResult <= 500)
                            {
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(255, 165, 0);
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(255, 165, 0);
                            }
                            else if (_dblResult > 500)
                            {
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(255, 127, 80);
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(255, 127, 80);
                            }
                        }
                    }
                    // The styling here is the same as in the other single-series blocks.
                    this.chMeter.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    this.chMeter.Series[0].IsValueShownAsLabel = true;
                    this.chMeter.ChartAreas[0].AxisX.IsMarginVisible = true;
                    this.chMeter.Series[0].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
                    this.chMeter.Series[0].MarkerSize = 10;
                    this.chMeter.Series[0].MarkerBorderWidth = 2;
                    this.chMeter.Series[0].BorderWidth =1;
                    this.chMeter.Series[0].Color = Color.DarkGreen;

                    // The title uses the same user, type and date-range format.
                    this.chMeter.Titles[0].Text = "" + cmbUser.Text + ",  " + cmbMType.Text + ",  " + txtDFrom.Text + " - " + txtDTo.Text + "";

                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                    this.chMeter.ChartAreas[0].AxisX.MajorTickMark.Enabled = true;
                    this.chMeter.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.Blue;
                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.SeaGreen;
                    this.chMeter.ChartAreas[0].AxisX.MinorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
                    this.chMeter.ChartAreas[0].AxisX.MajorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;

                    // X Axis Title
                    this.chMeter.ChartAreas[0].AxisX.Title = "Date";
                    this.chMeter.Series[0].ToolTip = "Date=#VALX, Result=#VALY";


                    this.chMeter.ChartAreas[0].AxisX.TitleFont = new Font("Trebuchet MS", 14, FontStyle.Bold);
                    this.chMeter.ChartAreas[0].AxisX.TitleForeColor = Color.FromArgb(26, 59, 105);

                    // "mg" gives mg/dL and "mmol" gives mmol/L. An unmatched unit keeps the
                    // earlier title.
                    if (strUnit == "mg")
                    {
                        this.chMeter.ChartAreas[0].AxisY.Title = "Unit(mg/dL)";
                    }
                    if (strUnit == "mmol")
                    {
                        this.chMeter.ChartAreas[0].AxisY.Title = "Unit(mmol/L)";
                    }
                    this.chMeter.ChartAreas[0].AxisY.TitleFont = new Font("Trebuchet MS", 16, FontStyle.Bold);
                    this.chMeter.ChartAreas[0].AxisY.TitleForeColor = Color.FromArgb(26, 59, 105);

                    this.chMeter.ChartAreas[0].AxisX.IsLabelAutoFit = true;
                    this.chMeter.ChartAreas[0].AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont |
                                                                    System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont
                                                                    | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
                }
                #endregion

                #region HbA1c
                // HbA1c has no unit branch. Every row adds a point rounded to two decimals, so
                // Points[ii] always exists.
                if (cmbMType.Text == "HbA1c")
                {
                    this.chMeter.Series.Clear();
                    this.chMeter.Series.Add("HbA1c");
                    if (dsWeeklyMeter.Tables[0].Rows.Count > 0)
                    {
                        for (int ii = 0; ii < dsWeeklyMeter.Tables[0].Rows.Count; ii++)
                        {
                            this.chMeter.Series[0].Points.AddXY(dsWeeklyMeter.Tables[0].Rows[ii]["DateValue"].ToString(),
                                                           Math.Round(Convert.ToDouble(dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString()), 2));
                            string strData = dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString();
                            double _dblResult = Convert.ToDouble(strData);
                            // The bands are under 5.7 RGB(154,205,50), 5.7–6.5 inclusive
                            // RGB(238,221,130) and above 6.5 RGB(255,127,80), e.g. 6.5 takes
                            // RGB(238,221,130).
                            if (_dblResult < 5.7)
                            {
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(154, 205, 50);
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(154, 205, 50);
                            }
                            else if (_dblResult >= 5.7 && _dblResult <= 6.5)
                            {
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                            }
                            else if (_dblResult > 6.5)
                            {
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(255, 127, 80);
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(255, 127, 80);
                            }
                        }
                    }
                    // The styling matches the other single-series blocks.
                    this.chMeter.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    this.chMeter.Series[0].IsValueShownAsLabel = true;
                    this.chMeter.ChartAreas[0].AxisX.IsMarginVisible = true;
                    this.chMeter.Series[0].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
                    this.chMeter.Series[0].MarkerSize = 10;
                    this.chMeter.Series[0].MarkerBorderWidth = 2;
                    this.chMeter.Series[0].BorderWidth =1;
                    this.chMeter.Series[0].Color = Color.DarkGreen;

                    this.chMeter.Titles[0].Text = "" + cmbUser.Text + ",  " + cmbMType.Text + ",  " + txtDFrom.Text + " - " + txtDTo.Text + "";

                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                    this.chMeter.ChartAreas[0].AxisX.MajorTickMark.Enabled = true;
                    this.chMeter.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.Blue;
                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.SeaGreen;
                    this.chMeter.ChartAreas[0].AxisX.MinorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
                    this.chMeter.ChartAreas[0].AxisX.MajorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;

                    // X Axis Title
                    this.chMeter.ChartAreas[0].AxisX.Title = "Date";
                    this.chMeter.Series[0].ToolTip = "Date=#VALX, Result=#VALY";

                    this.chMeter.ChartAreas[0].AxisX.TitleFont = new Font("Trebuchet MS", 14, FontStyle.Bold);
                    this.chMeter.ChartAreas[0].AxisX.TitleForeColor = Color.FromArgb(26, 59, 105);
                    // This Y title is set every time, unlike the unit-dependent titles in the
                    // other blocks.
                    this.chMeter.ChartAreas[0].AxisY.Title = "Unit(%)";
                    this.chMeter.ChartAreas[0].AxisY.TitleFont = new Font("Trebuchet MS", 16, FontStyle.Bold);
                    this.chMeter.ChartAreas[0].AxisY.TitleForeColor = Color.FromArgb(26, 59, 105);

                    this.chMeter.ChartAreas[0].AxisX.IsLabelAutoFit = true;
                    this.chMeter.ChartAreas[0].AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont |
                                                                    System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont
                                                                    | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
                }
                #endregion

                #region Glucose
                // Glucose follows the single-series layout, with its own conversion and a five-way
                // colour scale.
                if (cmbMType.Text == "Glucose")
                {
                    this.chMeter.Series.Clear();
                    this.chMeter.Series.Add("Glucose");
                    if (dsWeeklyMeter.Tables[0].Rows.Count > 0)
                    {
                        for (int ii = 0; ii < dsWeeklyMeter.Tables[0].Rows.Count; ii++)
                        {
                            if (strUnit == "mg")
                            {
                                // The "mg" case keeps one decimal, as in the Cholesterol block.
                                this.chMeter.Series[0].Points.AddXY(dsWeeklyMeter.Tables[0].Rows[ii]["DateValue"].ToString(),
                                                               Math.Round(Convert.ToDouble(dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString()), 1));
                            }
                            if (strUnit == "mmol")
                            {
                                // The "mmol" case divides by 18.1 and keeps two decimals, e.g. 126
                                // gives 6.96.
                                double dblResult = Math.Round(Convert.ToDouble(dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString()) / 18.1, 2);
                                this.chMeter.Series[0].Points.AddXY(dsWeeklyMeter.Tables[0].Rows[ii]["DateValue"].ToString(), dblResult);
                            }
                            string strData = dsWeeklyMeter.Tables[0].Rows[ii]["Result"].ToString();
                            double _dblResult = Convert.ToDouble(strData);
                            // Both ends of the scale share RGB(255,127,80): values under 50 and
                            // values above 140. From 50 to 70 is RGB(238,221,130) and from 70 to
                            // 140 is RGB(154,205,50). 70 itself matches the 50–70 branch first,
                            // while 140 still gets RGB(154,205,50).
                            if (_dblResult < 50)
                            {
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(255, 127, 80);
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(255, 127, 80);
                            }
                            else if (_dblResult >= 50 && _dblResult <= 70)
                            {
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(238, 221, 130);
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(238, 221, 130);
                            }
                            else if (_dblResult >= 70 && _dblResult <= 140)
                            {
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(154, 205, 50);
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(154, 205, 50);
                            }
                            else if (_dblResult > 140)
                            {
                                this.chMeter.Series[0].Points[ii].MarkerColor = Color.FromArgb(255, 127, 80);
                                this.chMeter.Series[0].Points[ii].MarkerBorderColor = Color.FromArgb(255, 127, 80);
                            }
                        }
                    }
                    // The styling matches the other single-series blocks.
                    this.chMeter.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    this.chMeter.Series[0].IsValueShownAsLabel = true;
                    this.chMeter.ChartAreas[0].AxisX.IsMarginVisible = true;
                    this.chMeter.Series[0].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
                    this.chMeter.Series[0].MarkerSize = 10;
                    this.chMeter.Series[0].MarkerBorderWidth = 2;
                    this.chMeter.Series[0].BorderWidth =1;
                    this.chMeter.Series[0].Color = Color.DarkGreen;

                    // The title is rebuilt in the same format.
                    this.chMeter.Titles[0].Text = "" + cmbUser.Text + ",  " + cmbMType.Text + ",  " + txtDFrom.Text + " - " + txtDTo.Text + "";

                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                    this.chMeter.ChartAreas[0].AxisX.MajorTickMark.Enabled = true;
                    this.chMeter.ChartAreas[0].AxisX.MinorGrid.LineColor = Color.Blue;
                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.SeaGreen;
                    this.chMeter.ChartAreas[0].AxisX.MinorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
                    this.chMeter.ChartAreas[0].AxisX.MajorTickMark.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
                    this.chMeter.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;

                    this.chMeter.Series[0].ToolTip = "Date=#VALX, Result=#VALY";
                    // X Axis Title
                    this.chMeter.ChartAreas[0].AxisX.Title = "Date";
                    this.chMeter.ChartAreas[0].AxisX.TitleFont = new Font("Trebuchet MS", 14, FontStyle.Bold);
                    this.chMeter.ChartAreas[0].AxisX.TitleForeColor = Color.FromArgb(26, 59, 105);

                    // "mg" is titled mg/dL and "mmol" mmol/L. Any other value keeps the previous
                    // AxisY.Title.
                    if (strUnit == "mg")
                    {
                        this.chMeter.ChartAreas[0].AxisY.Title = "Unit(mg/dL)";
                    }
                    if (strUnit == "mmol")
                    {
                        this.chMeter.ChartAreas[0].AxisY.Title = "Unit(mmol/L)";
                    }
                    this.chMeter.ChartAreas[0].AxisY.TitleFont = new Font("Trebuchet MS", 16, FontStyle.Bold);
                    this.chMeter.ChartAreas[0].AxisY.TitleForeColor = Color.FromArgb(26, 59, 105);

                    // The label auto-fit settings match every other block, so switching types
                    // keeps the X labels fitted the same way.
                    this.chMeter.ChartAreas[0].AxisX.IsLabelAutoFit = true;
                    this.chMeter.ChartAreas[0].AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont |
                                                                    System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont
                                                                    | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
                }
                #endregion
            }
            catch (Exception)
            {

            }
        }
    }
}
