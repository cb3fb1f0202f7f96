/*
 * Turns stored meter readings for one user, measurement type and date range into a percentage pie
 * chart on the main form. funPieShow reads the two date pickers and the user, type and mode combo
 * boxes, then pulls matching MeterMaster rows through the form's connAccess OleDb connection. It
 * counts each reading into up to four bands, using thresholds chosen by the measurement type (and
 * by strUType for Hemoglobin and Uric Acid), and draws the rounded shares as colored slices in
 * chPie. Any exception along the way ends the method silently, so the chart keeps whatever state
 * it had reached and the title stays blank. btnSubmit_Click resets shFlg and chkList before
 * handing off to funDisplayRecord.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.OleDb;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace DalnoLio
{
    public partial class frmMain : Form
    {

        #region Function
        /// <summary>
        /// Runs in one pass: format the dates, query, classify the readings, then chart them. It
        /// reads only form controls and the strUType field, and it writes only to chPie. Each call
        /// that gets past the query replaces the previous series.
        /// </summary>
        private void funPieShow()
        {
            // day, mon and yrs hold the From date parts as strings; day1, mon1 and yrs1 do the
            // same for the To date.
            string day = "";
            string mon = "";
            string yrs = "";

            string day1;
            string mon1;
            string yrs1;

            string strD;
            string strDate;
            string strD1;
            string strDate1;

            System.Data.DataSet myDataSet;
            System.Data.OleDb.OleDbDataAdapter myData;

            // A single-digit day or month gets a leading zero, so 5 becomes 05. A four-digit year
            // is longer than one character and passes through unchanged.
            strD = txtDFrom.Value.Date.Day.ToString();
            if (strD.Length == 1)
            {
                day = "0" + txtDFrom.Value.Date.Day.ToString();
            }
            else
            {
                day = txtDFrom.Value.Date.Day.ToString();
            }

            strD = txtDFrom.Value.Date.Month.ToString();
            if (strD.Length == 1)
            {
                mon = "0" + txtDFrom.Value.Date.Month.ToString();
            }
            else
            {
                mon = txtDFrom.Value.Date.Month.ToString();
            }

            strD = txtDFrom.Value.Date.Year.ToString();
            if (strD.Length == 1)
            {
                yrs = "0" + txtDFrom.Value.Date.Year.ToString();
            }
            else
            {
                yrs = txtDFrom.Value.Date.Year.ToString();
            }
            // Gives MM/DD/YYYY, the order Access reads inside #...# date literals, so 5 March 2023
            // becomes 03/05/2023. Only the Date part of the picker value is used, so the time of
            // day has no effect.
            strDate = mon + "/" + day + "/" + yrs;

            day1 = "";
            mon1 = "";
            yrs1 = "";


            // The same padding steps, applied to the upper end of the range.
            strD1 = txtDTo.Value.Date.Day.ToString();
            if (strD1.Length == 1)
            {
                day1 = "0" + txtDTo.Value.Date.Day.ToString();
            }
            else
            {
                day1 = txtDTo.Value.Date.Day.ToString();
            }

            strD1 = txtDTo.Value.Date.Month.ToString();
            if (strD1.Length == 1)
            {
                mon1 = "0" + txtDTo.Value.Date.Month.ToString();
            }
            else
            {
                mon1 = txtDTo.Value.Date.Month.ToString();
            }

            strD1 = txtDTo.Value.Date.Year.ToString();
            if (strD1.Length == 1)
            {
                yrs1 = "0" + txtDTo.Value.Date.Year.ToString();
            }
            else
            {
                yrs1 = txtDTo.Value.Date.Year.ToString();
            }
            strDate1 = mon1 + "/" + day1 + "/" + yrs1;

            // Blanked before the query so the title only shows a selection once the chart for it
            // has been built at the end of the try block; after any failure it stays empty.
            chPie.Titles[0].Text = "";
            // Every failure in here, whether a connection error, a non-numeric reading or a
            // missing series, lands in the empty catch below and ends the method without a
            // message.
            try
            {
                string getmc;
                getmc = "";

                // With All, getmc stays empty and the Mode pattern becomes just %, which matches
                // any Mode. Otherwise only modes starting with the chosen text are kept.
                if (cmbVType.Text != "All")
                {
                    getmc = cmbVType.Text;
                }

                string strQry;
                // Category, Mode and UserName are OleDb ? placeholders, which bind by position.
                // The AddWithValue calls below must therefore stay in the same order, and their
                // names are ignored. The dates are written in as # literals, and BETWEEN includes
                // both end dates.
                strQry = "SELECT Category,MeterDateTime,MeterDate,Data,Data1,";
                strQry += " UserName,Mode,DateValue,DateTimeValue,";
                strQry += " TimeValue,EntryType FROM MeterMaster ";
                strQry = strQry + " WHERE Category = ? AND ";
                strQry = strQry + " Mode like ? AND ";
                strQry = strQry + " UserName = ? AND ";
                strQry = strQry + " MeterDate BETWEEN #" + strDate + "# and #" + strDate1 + "# ";
                strQry += " ORDER BY MeterDateTime;";

                myDataSet = new System.Data.DataSet();
                // The adapter takes the query text and connAccess. Fill creates the result as
                // Tables[0], and it opens and closes the connection itself if that connection is
                // closed.
                myData = new System.Data.OleDb.OleDbDataAdapter(strQry, connAccess);
                // cmbMType.Text must equal a stored Category exactly, and the same text selects
                // which counting block runs below.
                myData.SelectCommand.Parameters.AddWithValue("@Category", cmbMType.Text);
                myData.SelectCommand.Parameters.AddWithValue("@Mode", getmc + "%");
                myData.SelectCommand.Parameters.AddWithValue("@UserName", cmbUser.Text);
                myData.Fill(myDataSet);

                // Old slices are removed only after the query succeeds, so a failed query leaves
                // the previous chart in place under a blank title.
                chPie.Series.Clear();
                // Each measurement type has its own block of the same shape. It counts readings
                // into mod1/mid1/hmod1/high1, turns the counts into rounded percentages of all
                // rows, then adds one point per nonzero share. A type that matches no block adds
                // no series.
                if (cmbMType.Text == "BP")
                {
                    float mod1, mid1, hmod1, high1, tot1;
                    mod1 = 0;
                    mid1 = 0;
                    hmod1 = 0;
                    high1 = 0;

                    // With no rows, no series is added. chPie.Series[0] further down then throws,
                    // and the catch leaves the chart empty with a blank title.
                    if (myDataSet.Tables[0].Rows.Count > 0)
                    {
                        // tot1 counts every returned row, so each share is a fraction of all
                        // readings in the range, including any that no branch counts.
                        tot1 = myDataSet.Tables[0].Rows.Count;
                        for (int idx = 0; idx < myDataSet.Tables[0].Rows.Count; idx++)
                        {
                            string sys1;
                            string dia;
                            // Data is read as the first value of the pair (dsys) and Data1 as the
                            // second (ddia).
                            sys1 = myDataSet.Tables[0].Rows[idx]["Data"].ToString();
                            dia = myDataSet.Tables[0].Rows[idx]["Data1"].ToString();

                            double dsys, ddia;
                            dsys = Convert.ToDouble(sys1);
                            ddia = Convert.ToDouble(dia);
                            // Low readings are tested first, so a reading with either value below
                            // 90/60 counts as Moderate even if the other value is high. Past Normal,
                            // the higher of the two values picks the slice: up to 130/90 Moderate
                            // (so 110/85 and 125/70 too), up to 180/100 Border High, then High.
                            // Ranges share their edges, and the earlier branch wins: 120/80 is
                            // Normal, 130/90 is Moderate.
                            if (dsys < 90 || ddia < 60)
                            {
                                mod1 = mod1 + 1;
                            }
                            else if ((dsys >= 90 && dsys <= 120) && (ddia >= 60 && ddia <= 80))
                            {
                                mid1 = mid1 + 1;
                            }
                            else if (dsys <= 130 && ddia <= 90)
                            {
                                mod1 = mod1 + 1;
                            }
                            else if (dsys <= 180 && ddia <= 100)
                            {
                                hmod1 = hmod1 + 1;
                            }
                            else if ((dsys > 180 || ddia > 100))
                            {
                                high1 = high1 + 1;
                            }
                        }

                        double mod, mid, hmod, high;

                        // Each share is rounded on its own with Math.Round, which rounds halves to
                        // even, so 1 reading in 8 (12.5) becomes 12 and 1 in 3 (33.33) becomes 33.
                        // Three slices of 33 add up to 99, so the shares need not reach 100.
                        mod = mod1 * 100 / tot1;
                        mod = Math.Round(mod);
                        mid = mid1 * 100 / tot1;
                        mid = Math.Round(mid);
                        hmod = hmod1 * 100 / tot1;
                        hmod = Math.Round(hmod);
                        high = high1 * 100 / tot1;
                        high = Math.Round(high);

                        // The series name is only a label inside the chart; all later code reaches
                        // the series as Series[0].
                        chPie.Series.Add("BP");
                        chPie.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;

                        // Zero shares are skipped, so cnt tracks the index of the point just
                        // added, and Points[cnt] colors that new point. Each label keeps its own
                        // color whichever slices are skipped.
                        int cnt;
                        cnt = 0;
                        // A band that has readings can still drop out: 1 reading in 201 is 0.497
                        // percent, which rounds to 0, so no slice is drawn for it.
                        if (mod > 0)
                        {
                            chPie.Series[0].Points.AddXY("Moderate", mod);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(238, 221, 130);
                            cnt = cnt + 1;
                        }
                        if (mid > 0)
                        {
                            chPie.Series[0].Points.AddXY("Normal", mid);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(154, 205, 50);
                            cnt = cnt + 1;
                        }
                        if (hmod > 0)
                        {
                            chPie.Series[0].Points.AddXY("Border High", hmod);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(255, 165, 0);
                            cnt = cnt + 1;
                        }
                        if (high > 0)
                        {
                            chPie.Series[0].Points.AddXY("High", high);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(255, 127, 80);
                            cnt = cnt + 1;
                        }
                    }

                }

                if (cmbMType.Text == "HbA1c")
                {
                    float mod1, mid1, hmod1, high1, tot1;
                    mod1 = 0;
                    mid1 = 0;
                    hmod1 = 0;
                    high1 = 0;

                    if (myDataSet.Tables[0].Rows.Count > 0)
                    {
                        tot1 = myDataSet.Tables[0].Rows.Count;
                        for (int idx = 0; idx < myDataSet.Tables[0].Rows.Count; idx++)
                        {
                            string gvalue;
                            gvalue = myDataSet.Tables[0].Rows[idx]["Data"].ToString();

                            double dvalue;
                            dvalue = Convert.ToDouble(gvalue);
                            // Below 5.7 counts as Normal, 5.7 through 6.5 as Moderate and above
                            // 6.5 as High; exactly 6.5 matches the middle branch first, so it is
                            // Moderate. hmod1 is never raised, so this type never shows a Border
                            // High slice.
                            if (dvalue < 5.7)
                            {
                                mid1 = mid1 + 1;
                            }
                            else if (dvalue >= 5.7 && dvalue <= 6.5)
                            {
                                mod1 = mod1 + 1;
                            }
                            else if (dvalue >= 6.5)
                            {
                                high1 = high1 + 1;
                            }
                        }

                        double mod, mid, hmod, high;

                        mod = mod1 * 100 / tot1;
                        mod = Math.Round(mod);
                        mid = mid1 * 100 / tot1;
                        mid = Math.Round(mid);
                        hmod = hmod1 * 100 / tot1;
                        hmod = Math.Round(hmod);
                        high = high1 * 100 / tot1;
                        high = Math.Round(high);

                        chPie.Series.Add("HbA1c");
                        chPie.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;

                        int cnt;
                        cnt = 0;
                        if (mod > 0)
                        {
                            chPie.Series[0].Points.AddXY("Moderate", mod);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(238, 221, 130);
                            cnt = cnt + 1;
                        }
                        if (mid > 0)
                        {
                            chPie.Series[0].Points.AddXY("Normal", mid);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(154, 205, 50);
                            cnt = cnt + 1;
                        }
                        if (hmod > 0)
                        {
                            chPie.Series[0].Points.AddXY("Border High", hmod);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(255, 165, 0);
                            cnt = cnt + 1;
                        }
                        if (high > 0)
                        {
                            chPie.Series[0].Points.AddXY("High", high);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(255, 127, 80);
                            cnt = cnt + 1;
                        }
                    }

                }

                if (cmbMType.Text == "Hemoglobin")
                {
                    float mod1, mid1, hmod1, high1, tot1;
                    mod1 = 0;
                    mid1 = 0;
                    hmod1 = 0;
                    high1 = 0;

                    if (myDataSet.Tables[0].Rows.Count > 0)
                    {
                        tot1 = myDataSet.Tables[0].Rows.Count;
                        for (int idx = 0; idx < myDataSet.Tables[0].Rows.Count; idx++)
                        {
                            string gvalue;
                            gvalue = myDataSet.Tables[0].Rows[idx]["Data"].ToString();

                            double dvalue;
                            dvalue = Convert.ToDouble(gvalue);
                            // The limits depend on strUType. For Male, readings from 13.5 to 16.5
                            // inclusive are Normal, so 13.4 and 16.6 both count as Moderate. For
                            // Female (spelled Female or FeMale) the Normal range is 12.1 to 15.1.
                            // Values on either side count as Moderate, so only two slices can
                            // appear. With any other strUType no reading is counted, every share
                            // is 0 and the series gets no points.
                            if (strUType == "Male")
                            {
                                if (dvalue < 13.5)
                                {
                                    mod1 = mod1 + 1;
                                }
                                else if (dvalue >= 13.5 && dvalue <= 16.5)
                                {
                                    mid1 = mid1 + 1;
                                }
                                else if (dvalue > 16.5)
                                {
                                    mod1 = mod1 + 1;
                                }
                            }
                            if (strUType == "FeMale" || strUType == "Female")
                            {
                                if (dvalue < 12.1)
                                {
                                    mod1 = mod1 + 1;
                                }
                                else if (dvalue >= 12.1 && dvalue <= 15.1)
                                {
                                    mid1 = mid1 + 1;
                                }
                                else if (dvalue > 15.1)
                                {
                                    mod1 = mod1 + 1;
                                }
                            }
                        }

                        double mod, mid, hmod, high;

                        mod = mod1 * 100 / tot1;
                        mod = Math.Round(mod);
                        mid = mid1 * 100 / tot1;
                        mid = Math.Round(mid);
                        hmod = hmod1 * 100 / tot1;
                        hmod = Math.Round(hmod);
                        high = high1 * 100 / tot1;
                        high = Math.Round(high);

                        chPie.Series.Add("HbA1c");
                        chPie.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;

                        int cnt;
                        cnt = 0;
                        if (mod > 0)
                        {
                            chPie.Series[0].Points.AddXY("Moderate", mod);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(238, 221, 130);
                            cnt = cnt + 1;
                        }
                        if (mid > 0)
                        {
                            chPie.Series[0].Points.AddXY("Normal", mid);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(154, 205, 50);
                            cnt = cnt + 1;
                        }
                        if (hmod > 0)
                        {
                            chPie.Series[0].Points.AddXY("Border High", hmod);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(255, 165, 0);
                            cnt = cnt + 1;
                        }
                        if (high > 0)
                        {
                            chPie.Series[0].Points.AddXY("High", high);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(255, 127, 80);
                            cnt = cnt + 1;
                        }
                    }

                }

                if (cmbMType.Text == "Uric Acid")
                {
                    float mod1, mid1, hmod1, high1, tot1;
                    mod1 = 0;
                    mid1 = 0;
                    hmod1 = 0;
                    high1 = 0;

                    if (myDataSet.Tables[0].Rows.Count > 0)
                    {
                        tot1 = myDataSet.Tables[0].Rows.Count;
                        for (int idx = 0; idx < myDataSet.Tables[0].Rows.Count; idx++)
                        {
                            string gvalue;
                            gvalue = myDataSet.Tables[0].Rows[idx]["Data"].ToString();

                            double dvalue;
                            dvalue = Convert.ToDouble(gvalue);
                            // Same scheme as the block above with other limits. For Male, 3.5 to
                            // 7.7 is Normal, and for Female, 2 to 6; anything outside counts as
                            // Moderate. For example, a Female reading of 6 is Normal and 6.2 is
                            // Moderate.
                            if (strUType == "Male")
                            {
                                if (dvalue < 3.5)
                                {
                                    mod1 = mod1 + 1;
                                }
                                else if (dvalue >= 3.5 && dvalue <= 7.7)
                                {
                                    mid1 = mid1 + 1;
                                }
                                else if (dvalue > 7.7)
                                {
                                    mod1 = mod1 + 1;
                                }
                            }
                            if (strUType == "FeMale" || strUType == "Female")
                            {
                                if (dvalue < 2)
                                {
                                    mod1 = mod1 + 1;
                                }
                                else if (dvalue >= 2 && dvalue <= 6)
                                {
                                    mid1 = mid1 + 1;
                                }
                                else if (dvalue > 6)
                                {
                                    mod1 = mod1 + 1;
                                }
                            }
                        }

                        double mod, mid, hmod, high;

                        mod = mod1 * 100 / tot1;
                        mod = Math.Round(mod);
                        mid = mid1 * 100 / tot1;
                        mid = Math.Round(mid);
                        hmod = hmod1 * 100 / tot1;
                        hmod = Math.Round(hmod);
                        high = high1 * 100 / tot1;
                        high = Math.Round(high);

                        chPie.Series.Add("HbA1c");
                        chPie.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;

                        int cnt;
                        cnt = 0;
                        if (mod > 0)
                        {
                            chPie.Series[0].Points.AddXY("Moderate", mod);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(238, 221, 130);
                            cnt = cnt + 1;
                        }
                        if (mid > 0)
                        {
                            chPie.Series[0].Points.AddXY("Normal", mid);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(154, 205, 50);
                            cnt = cnt + 1;
                        }
                        if (hmod > 0)
                        {
                            chPie.Series[0].Points.AddXY("Border High", hmod);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(255, 165, 0);
                            cnt = cnt + 1;
                        }
                        if (high > 0)
                        {
                            chPie.Series[0].Points.AddXY("High", high);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(255, 127, 80);
                            cnt = cnt + 1;
                        }
                    }

                }

                if (cmbMType.Text == "Glucose")
                {
                    float mod1, mid1, hmod1, high1, tot1;
                    mod1 = 0;
                    mid1 = 0;
                    hmod1 = 0;
                    high1 = 0;

                    if (myDataSet.Tables[0].Rows.Count > 0)
                    {
                        tot1 = myDataSet.Tables[0].Rows.Count;
                        for (int idx = 0; idx < myDataSet.Tables[0].Rows.Count; idx++)
                        {
                            string gvalue;
                            gvalue = myDataSet.Tables[0].Rows[idx]["Data"].ToString();

                            double dvalue;
                            dvalue = Convert.ToDouble(gvalue);
                            // Readings under 50 and over 140 both go to high1. Readings from 50
                            // through 70 go to mid1 (70 itself hits this branch first), and those
                            // above 70 through 140 go to mod1. hmod1 is never raised.
                            if (dvalue < 50)
                            {
                                high1 = high1 + 1;
                            }
                            else if (dvalue >= 50 && dvalue <= 70)
                            {
                                mid1 = mid1 + 1;
                            }
                            else if (dvalue >= 70 && dvalue <= 140)
                            {
                                mod1 = mod1 + 1;
                            }
                            else if (dvalue > 140)
                            {
                                high1 = high1 + 1;
                            }
                        }

                        double mod, mid, hmod, high;

                        mod = mid1 * 100 / tot1;
                        mod = Math.Round(mod);
                        mid = mod1 * 100 / tot1;
                        mid = Math.Round(mid);
                        hmod = hmod1 * 100 / tot1;
                        hmod = Math.Round(hmod);
                        high = high1 * 100 / tot1;
                        high = Math.Round(high);

                        chPie.Series.Add("HbA1c");
                        chPie.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;

                        int cnt;
                        cnt = 0;
                        if (mod > 0)
                        {
                            chPie.Series[0].Points.AddXY("Moderate", mod);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(238, 221, 130);
                            cnt = cnt + 1;
                        }
                        if (mid > 0)
                        {
                            chPie.Series[0].Points.AddXY("Normal", mid);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(154, 205, 50);
                            cnt = cnt + 1;
                        }
                        if (hmod > 0)
                        {
                            chPie.Series[0].Points.AddXY("Border High", hmod);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(255, 165, 0);
                            cnt = cnt + 1;
                        }
                        if (high > 0)
                        {
                            chPie.Series[0].Points.AddXY("High", high);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(255, 127, 80);
                            cnt = cnt + 1;
                        }
                    }

                }

                if (cmbMType.Text == "Cholesterol")
                {
                    float mod1, mid1, hmod1, high1, tot1;
                    mod1 = 0;
                    mid1 = 0;
                    hmod1 = 0;
                    high1 = 0;

                    if (myDataSet.Tables[0].Rows.Count > 0)
                    {
                        tot1 = myDataSet.Tables[0].Rows.Count;
                        for (int idx = 0; idx < myDataSet.Tables[0].Rows.Count; idx++)
                        {
                            string gvalue;
                            gvalue = myDataSet.Tables[0].Rows[idx]["Data"].ToString();

                            double dvalue;
                            dvalue = Convert.ToDouble(gvalue);
                            // Below 150 is Normal and 150 through 200 is Moderate, with 200 itself
                            // matching this branch first. Above 200 through 500 is Border High and
                            // above 500 is High, so 200 is Moderate and 200.5 is Border High.
                            if (dvalue < 150)
                            {
                                mid1 = mid1 + 1;
                            }
                            else if (dvalue >= 150 && dvalue <= 200)
                            {
                                mod1 = mod1 + 1;
                            }
                            else if (dvalue >= 200 && dvalue <= 500)
                            {
                                hmod1 = hmod1 + 1;
                            }
                            else if (dvalue > 500)
                            {
                                high1 = high1 + 1;
                            }
                        }

                        double mod, mid, hmod, high;

                        mod = mod1 * 100 / tot1;
                        mod = Math.Round(mod);
                        mid = mid1 * 100 / tot1;
                        mid = Math.Round(mid);
                        hmod = hmod1 * 100 / tot1;
                        hmod = Math.Round(hmod);
                        high = high1 * 100 / tot1;
                        high = Math.Round(high);

                        chPie.Series.Add("BP");
                        chPie.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;

                        int cnt;
                        cnt = 0;
                        if (mod > 0)
                        {
                            chPie.Series[0].Points.AddXY("Moderate", mod);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(238, 221, 130);
                            cnt = cnt + 1;
                        }
                        if (mid > 0)
                        {
                            chPie.Series[0].Points.AddXY("Normal", mid);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(154, 205, 50);
                            cnt = cnt + 1;
                        }
                        if (hmod > 0)
                        {
                            chPie.Series[0].Points.AddXY("Border High", hmod);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(255, 165, 0);
                            cnt = cnt + 1;
                        }
                        if (high > 0)
                        {
                            chPie.Series[0].Points.AddXY("High", high);
                            chPie.Series[0].Points[cnt].Color = Color.FromArgb(255, 127, 80);
                            cnt = cnt + 1;
                        }
                    }

                }


                // The settings from here on all index Series[0], the single series added by
                // whichever block ran above.
                chPie.ChartAreas[0].Area3DStyle.Enable3D = true;

                // Pie custom properties that draw labels outside the pie, with black lines to
                // their slices.
                chPie.Series[0]["PieLabelStyle"] = "Outside";
                chPie.Series[0]["PieLabelOffset"] = "30:30";
                chPie.Series[0]["PieLineColor"] = "Black";
                chPie.Series[0]["PieLabelStyle"] = "Outside";

                // The legend sits on the right edge, aligned to the near end, and carries one
                // entry per slice.
                chPie.Legends[0].Enabled = true;
                chPie.Legends[0].Docking = Docking.Right;
                chPie.Legends[0].Alignment = System.Drawing.StringAlignment.Near;


                // #VALX is the slice label. #PERCENT is recomputed by the chart from the point
                // values, so it is a share of the sum of the rounded shares: three slices of 33
                // each show as one third, not 33 percent.
                chPie.Series[0].LegendText = "#VALX (#PERCENT)";
                chPie.Series[0].AxisLabel = "Pa";
                // Sorts the slices by value, largest first. Colors were set on each point, so they
                // stay with their labels after reordering.
                chPie.DataManipulator.Sort(PointSortOrder.Descending, chPie.Series[0]);
                // Uses the pickers' displayed Text rather than the MM/DD/YYYY strings sent to the
                // query, so the title follows the picker's own format.
                chPie.Titles[0].Text = cmbUser.Text + ",  " + cmbMType.Text + ",  " + txtDFrom.Text + " - " + txtDTo.Text;
            }
            catch (Exception)
            { }
        }
        #endregion
        #region Events
        /// <summary>
        /// Clears shFlg and unchecks chkList before calling funDisplayRecord, so that call runs
        /// with both reset whatever they held before.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            shFlg = "";
            chkList.Checked = false;
            funDisplayRecord();
        }
        #endregion

      
    }
}
