/*
 * Shows one user's stored readings of one measurement type over a date range in dgMeterData, and
 * colours each reading against fixed ranges. It first reads the unit settings from unitMaster,
 * then turns the two date pickers into month-first date literals for an Access query on
 * MeterMaster. It rebuilds the grid columns before querying: a systolic/diastolic pair for BP, or
 * a single reading column for every other type. Values are shown rounded and, when the unit
 * settings ask for it, converted out of the units they are stored in. The colouring pass reads the
 * shown text back and converts it to the stored units again, so every threshold stays in those
 * units. Cells are written and read by column index, so the column add order, the fill loop and
 * the colouring loops must all agree.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Printing;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Data.SqlClient;

namespace DalnoLio
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes everything from the form: cmbMType, cmbVType, cmbUser, txtDFrom, txtDTo, the
        /// connAccess connection, and the fields intDFlag, shFlg and strUType. The columns are
        /// cleared and rebuilt before the query runs, so they stay in place even when no data is
        /// found. Neither Fill call sits inside a try, so a database error reaches the caller.
        /// Conversion and colouring errors, by contrast, are swallowed row by row.
        /// </summary>
        private void funListShow()
        {
            //For Unit Entry
            string sunit = "";
            string category1 = "";
            string category2 = "";

            // Only the first row of unitMaster counts. If the table has no rows, both categories
            // stay empty. Then no unit header is set and no reading is written or coloured, except
            // for HbA1c, which depends on neither category.
            sunit = "select category1,category2,userWeight,userHeight from unitMaster";
            DataSet dsunit = new DataSet();
            OleDbDataAdapter daunit = new OleDbDataAdapter(sunit, connAccess);
            daunit.Fill(dsunit);
            if (dsunit.Tables[0].Rows.Count > 0)
            {
                // category1 ("mg" or "mmol") drives the non-BP units and category2 ("mmhg" or
                // "kpa") drives the BP units. The comparisons are exact and case-sensitive, so any
                // other spelling matches no branch.
                category1 = dsunit.Tables[0].Rows[0]["category1"].ToString();
                category2 = dsunit.Tables[0].Rows[0]["category2"].ToString();
            }

            //for date and time
            string vtype;
            string cond1;

            string day;
            string month;
            string year;
            string strDate;
            string strDate2;

            day = "";
            month = "";
            year = "";
            // Each date part is padded to two digits, so day 5 becomes "05". Only a single-digit
            // year is padded; a four-digit year passes through unchanged.
            if (txtDFrom.Value.Date.Day.ToString().Length == 1)
            {
                day = "0" + txtDFrom.Value.Date.Day.ToString();
            }
            else
            {
                day = txtDFrom.Value.Date.Day.ToString();
            }
            if (txtDFrom.Value.Date.Month.ToString().Length == 1)
            {
                month = "0" + txtDFrom.Value.Date.Month.ToString();
            }
            else
            {
                month = txtDFrom.Value.Date.Month.ToString();
            }
            if (txtDFrom.Value.Date.Year.ToString().Length == 1)
            {
                year = "0" + txtDFrom.Value.Date.Year.ToString();
            }
            else
            {
                year = txtDFrom.Value.Date.Year.ToString();
            }
            // The string is month first because Access reads a slash-separated #…# literal as
            // month/day/year. For example, day 5 of month 3 gives "03/05/" followed by the year.
            // Putting the day first would swap day and month whenever the day is 12 or less.
            strDate = month + "/" + day + "/" + year;

            day = "";
            month = "";
            year = "";
            if (txtDTo.Value.Date.Day.ToString().Length == 1)
            {
                day = "0" + txtDTo.Value.Date.Day.ToString();
            }
            else
            {
                day = txtDTo.Value.Date.Day.ToString();
            }
            if (txtDTo.Value.Date.Month.ToString().Length == 1)
            {
                month = "0" + txtDTo.Value.Date.Month.ToString();
            }
            else
            {
                month = txtDTo.Value.Date.Month.ToString();
            }
            if (txtDTo.Value.Date.Year.ToString().Length == 1)
            {
                year = "0" + txtDTo.Value.Date.Year.ToString();
            }
            else
            {
                year = txtDTo.Value.Date.Year.ToString();
            }
            // The end date is built the same way. BETWEEN includes both ends, so readings dated on
            // either picked day are returned.
            strDate2 = month + "/" + day + "/" + year;

            // Only the exact text "BP" takes the two-value layout. Every other type, including one
            // with no header or value rule below, takes the single-value branch.
            if (cmbMType.Text == "BP")
            {

                DataGridViewTextBoxColumn SNo = new DataGridViewTextBoxColumn();
                {
                    SNo.DataPropertyName = "SNo";
                    SNo.HeaderText = "No.";
                    SNo.Width = 50;
                    SNo.ReadOnly = true;
                    SNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                }

                DataGridViewTextBoxColumn MeterDate = new DataGridViewTextBoxColumn();
                {
                    MeterDate.DataPropertyName = "MeterDate";
                    MeterDate.HeaderText = "Date";
                    MeterDate.Width = 185;
                    MeterDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    MeterDate.ReadOnly = true;
                }

                DataGridViewTextBoxColumn MeterTime = new DataGridViewTextBoxColumn();
                {
                    MeterTime.DataPropertyName = "MeterTime";
                    MeterTime.HeaderText = "Time";
                    MeterTime.Width = 155;
                    MeterTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    MeterTime.ReadOnly = true;
                }


                DataGridViewTextBoxColumn MeterType = new DataGridViewTextBoxColumn();
                {
                    MeterType.DataPropertyName = "MeterType";
                    MeterType.HeaderText = "Category";
                    MeterType.Width = 170;
                    MeterType.ReadOnly = true;
                    MeterType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    MeterType.Visible = false;
                }

                // Both value columns carry the same DataPropertyName. Their headers are set
                // together inside the mDataD block because both depend on category2.
                DataGridViewTextBoxColumn mDataS = new DataGridViewTextBoxColumn();
                {
                    mDataS.DataPropertyName = "MeterValue";
                    mDataS.Width = 190;
                    mDataS.Visible = true;
                    mDataS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    mDataS.ReadOnly = true;
                }

                DataGridViewTextBoxColumn mDataD = new DataGridViewTextBoxColumn();
                {
                    mDataD.DataPropertyName = "MeterValue";
                    // If category2 is neither "kpa" nor "mmhg", both value headers stay empty.
                    if (category2 == "kpa")
                    {
                        mDataS.HeaderText = "SBP (kPa)";
                        mDataD.HeaderText = "DBP (kPa)";
                    }
                    if (category2 == "mmhg")
                    {
                        mDataS.HeaderText = "SBP (mmHg)";
                        mDataD.HeaderText = "DBP (mmHg)";
                    }
                    mDataD.Width = 190;
                    mDataD.ReadOnly = true;
                    mDataD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    mDataD.Visible = true;
                }

                DataGridViewTextBoxColumn grid_userName = new DataGridViewTextBoxColumn();
                {
                    grid_userName.DataPropertyName = "UserName";
                    grid_userName.HeaderText = "User Name";
                    grid_userName.Width = 180;
                    grid_userName.ReadOnly = true;
                    grid_userName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    grid_userName.Visible = false;
                }

                DataGridViewTextBoxColumn grid_entryType = new DataGridViewTextBoxColumn();
                {
                    grid_entryType.DataPropertyName = "EntryType";
                    grid_entryType.HeaderText = "Entry Type";
                    grid_entryType.Width = 120;
                    grid_entryType.ReadOnly = true;
                    grid_entryType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    grid_entryType.Visible = true;
                }

                // The checkbox column has no data property. It is never written here, so each
                // rebuild starts every row unchecked.
                DataGridViewCheckBoxColumn Select = new DataGridViewCheckBoxColumn();
                {
                    Select.HeaderText = "Select All";
                    Select.Width = 70;
                    Select.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                }

                DataGridViewTextBoxColumn mId = new DataGridViewTextBoxColumn();
                {
                    mId.DataPropertyName = "mId";
                    mId.HeaderText = "Meter Id";
                    mId.Width = 120;
                    mId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    mId.Visible = false;
                }

                // The Add order fixes the indexes used below: 0 No., 1 date, 2 time, 3 category
                // (hidden), 4 SBP, 5 DBP, 6 user (hidden), 7 entry type, 8 select, 9 id (hidden).
                // Reordering these calls would put values into the wrong columns.
                dgMeterData.Columns.Clear();
                dgMeterData.Columns.Add(SNo);
                dgMeterData.Columns.Add(MeterDate);
                dgMeterData.Columns.Add(MeterTime);
                dgMeterData.Columns.Add(MeterType);
                dgMeterData.Columns.Add(mDataS);
                dgMeterData.Columns.Add(mDataD);
                dgMeterData.Columns.Add(grid_userName);
                dgMeterData.Columns.Add(grid_entryType);
                dgMeterData.Columns.Add(Select);
                dgMeterData.Columns.Add(mId);

                // With "All", vtype stays empty and the Mode pattern is just "%", which matches
                // any non-null Mode. Any other choice becomes a prefix match on that text.
                vtype = "";
                if (cmbVType.Text != "All")
                {
                    vtype = cmbVType.Text;
                }

                // The date is formatted day first here for display only. The WHERE clause still
                // uses the month-first literals built above.
                cond1 = "SELECT mId,Category,MeterDateTime,Data,Data1,UserName,Mode,";
                cond1 = cond1 + " Format(MeterDate,'DD/MM/YYYY') as DateValue,DateTimeValue,TimeValue,EntryType FROM ";
                // OleDb binds the ? markers by position and ignores the "@" names given to
                // AddWithValue. The three parameter calls below must therefore stay in the order
                // Category, Mode, UserName.
                cond1 = cond1 + " MeterMaster WHERE Category = ? AND ";
                cond1 = cond1 + " Mode like ? AND ";
                cond1 = cond1 + " UserName = ? AND ";
                //For Date and Time Condition
                cond1 = cond1 + " MeterDate BETWEEN #" + strDate + "# and #" + strDate2 + "# ";
                // Rows come newest first, so the "No." column counts 1 for the latest reading.
                cond1 += " ORDER BY MeterDateTime desc;";

                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(cond1, connAccess);
                da.SelectCommand.Parameters.AddWithValue("@Category", cmbMType.Text);
                da.SelectCommand.Parameters.AddWithValue("@Mode", vtype + "%");
                da.SelectCommand.Parameters.AddWithValue("@UserName", cmbUser.Text);
                da.Fill(ds);
                // With no rows, the message is shown unless intDFlag is 1 or shFlg is not empty.
                // intDFlag is then reset to 0, so a suppression by intDFlag covers only this one
                // call. The early return skips both the fill and the colouring.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    if (intDFlag != 1 && shFlg == "")
                    {
                        MessageBox.Show("Data not found.");
                    }
                    intDFlag = 0;
                    return;
                }
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Grid row i holds result row i. Every grid row is then written cell by cell
                    // rather than bound.
                    dgMeterData.RowCount = ds.Tables[0].Rows.Count;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // A failed conversion (for example a null Data, whose text is "") skips
                        // the rest of that row's values; UserName, EntryType and mId are written
                        // before them. The remaining rows are still filled.
                        try
                        {
                            // The number is the 1-based position in the newest-first order, not a
                            // stored field.
                            dgMeterData[0, i].Value = (i + 1).ToString();
                            dgMeterData[1, i].Value = ds.Tables[0].Rows[i]["DateValue"].ToString();
                            dgMeterData[2, i].Value = ds.Tables[0].Rows[i]["TimeValue"].ToString();
                            dgMeterData[3, i].Value = ds.Tables[0].Rows[i]["Category"].ToString();
                            dgMeterData[6, i].Value = ds.Tables[0].Rows[i]["UserName"].ToString();
                            dgMeterData[7, i].Value = ds.Tables[0].Rows[i]["EntryType"].ToString();
                            dgMeterData[9, i].Value = ds.Tables[0].Rows[i]["mId"].ToString();

                            if (category2 == "mmhg")
                            {
                                dgMeterData[4, i].Value = System.Math.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Data"].ToString()), 1);
                                dgMeterData[5, i].Value = System.Math.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Data1"].ToString()), 1);
                            }

                            if (category2 == "kpa")
                            {
                                // For kPa the stored mmHg values are divided by 7.5 and kept to
                                // two decimals. For example, 120 becomes 16 and 80 becomes 10.67
                                // (10.666…). If category2 matches neither unit, cells 4 and 5 stay
                                // empty.
                                dgMeterData[4, i].Value = System.Math.Round((Convert.ToDouble(ds.Tables[0].Rows[i]["Data"].ToString()) / 7.5), 2);
                                dgMeterData[5, i].Value = System.Math.Round((Convert.ToDouble(ds.Tables[0].Rows[i]["Data1"].ToString()) / 7.5), 2);
                            }
                                    
                        }
                        catch (Exception)
                        {
                        }
                    }
                }


                // Each row has its own try, so a row with an empty cell (from a failed or
                // unmatched conversion above) stays uncoloured and the rows after it are still
                // coloured.
                foreach (DataGridViewRow row in dgMeterData.Rows)
                {
                    try
                    {
                       
                        string evalue;
                        string systolic;
                        string diastolic;
                        double syst;
                        double dyst;


                        // The colouring works on the shown, rounded cell text, not on the query
                        // values. This is why the kPa branch below has to undo the division.
                        evalue = row.Cells[7].Value.ToString();
                        systolic = row.Cells[4].Value.ToString();
                        diastolic = row.Cells[5].Value.ToString();

                        syst = 0;
                        dyst = 0;

                        if (category2 == "mmhg")
                        {
                            // In mmHg the shown text parses straight into the threshold units.
                            syst = Convert.ToDouble(systolic);
                            dyst = Convert.ToDouble(diastolic);
                        }

                        if (category2 == "kpa")
                        {
                            // The shown kPa value is turned back into mmHg so the thresholds below
                            // stay in mmHg. For example, 16.0 × 7.5 = 120. The result is rounded to
                            // the one decimal mmHg shows, so 10.67 × 7.5 gives 80, not 80.025.
                            syst = Math.Round(Convert.ToDouble(systolic) * 7.5, 1);
                            dyst = Math.Round(Convert.ToDouble(diastolic) * 7.5, 1);
                        }
                        
                        // A Manual row gets a light cyan background through its default style.
                        // Cells 4 and 5 always get their own colour below, and a cell's own style
                        // takes precedence over the row default, so those two cells never show the
                        // cyan.
                        if (evalue == "Manual")
                        {
                            row.DefaultCellStyle.BackColor = Color.LightCyan;
                        }

                        // The branches are tried in order and the first match wins. Either value
                        // alone is enough here; for example, 190/70 or 150/105 gets (255,127,80).
                        // The rounding in the kPa branch matters at the edges: 10.67 kPa turns
                        // back into 80.0, not 80.025.
                        if (syst > 180 || dyst > 100) //high
                        {
                            row.Cells[4].Style.BackColor = Color.FromArgb(255, 127, 80);
                            row.Cells[5].Style.BackColor = Color.FromArgb(255, 127, 80);
                        }

                        else if ((syst >= 130 && syst <= 180) || (dyst >= 90 && dyst <= 100))
                        {
                            // One value in its middle band is enough here, as long as neither
                            // value passed the top check. For example, 140/70 and 110/95 both get
                            // (255,165,0).
                            row.Cells[4].Style.BackColor = Color.FromArgb(255, 165, 0);
                            row.Cells[5].Style.BackColor = Color.FromArgb(255, 165, 0);
                        }

                        else if ((syst >= 90 && syst <= 120) && (dyst >= 60 && dyst <= 80)) //Normal
                        {
                            // This band needs both values in range. For example, 118/78 gets
                            // (154,205,50), and a diastolic of 80.0 from kPa still qualifies
                            // thanks to the rounding. A reading of 125/78 fails because its
                            // systolic falls between 120 and 130.
                            row.Cells[4].Style.BackColor = Color.FromArgb(154, 205, 50);
                            row.Cells[5].Style.BackColor = Color.FromArgb(154, 205, 50);
                        }

                        else
                        {
                            // Everything the three checks miss ends up here: for example, 125/85,
                            // 85/55, or a reading with a systolic between 120 and 130.
                            row.Cells[4].Style.BackColor = Color.FromArgb(238, 221, 130);
                            row.Cells[5].Style.BackColor = Color.FromArgb(238, 221, 130);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else
            {

                // This layout matches the BP grid at indexes 0–3 and 6–9. Index 4 holds the hidden
                // Mode and index 5 holds the single reading, so the shared loops can still read
                // the entry type from cell 7.
                DataGridViewTextBoxColumn SNo = new DataGridViewTextBoxColumn();
                {
                    SNo.DataPropertyName = "SNo";
                    SNo.HeaderText = "No.";
                    SNo.Width = 50;
                    SNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    SNo.ReadOnly = true;
                }

                DataGridViewTextBoxColumn MeterDate = new DataGridViewTextBoxColumn();
                {
                    MeterDate.DataPropertyName = "MeterDate";
                    MeterDate.HeaderText = "Date";
                    MeterDate.Width = 160;
                    MeterDate.ReadOnly = true;
                    MeterDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                }
                DataGridViewTextBoxColumn MeterTime = new DataGridViewTextBoxColumn();
                {
                    MeterTime.DataPropertyName = "MeterTime";
                    MeterTime.HeaderText = "Time";
                    MeterTime.Width = 150;
                    MeterTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    MeterTime.ReadOnly = true;
                }

                DataGridViewTextBoxColumn MeterType = new DataGridViewTextBoxColumn();
                {
                    MeterType.DataPropertyName = "MeterType";
                    MeterType.HeaderText = "Category";
                    MeterType.Width = 150;
                    MeterType.Visible = false;
                    MeterType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    MeterType.ReadOnly = true;
                }

                // This hidden column at index 4 receives each row's Mode in the fill loop.
                DataGridViewTextBoxColumn MeterVType = new DataGridViewTextBoxColumn();
                {
                    MeterVType.DataPropertyName = "MeterVType";
                    MeterVType.HeaderText = "Mode";
                    MeterVType.Width = 200;
                    MeterVType.Visible = false;
                    MeterVType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    MeterVType.ReadOnly = true;
                }

                DataGridViewTextBoxColumn mData = new DataGridViewTextBoxColumn();
                {
                    mData.DataPropertyName = "MeterValue";
                    // The header depends on both the type and category1. A type not listed here,
                    // or a category1 matching neither unit, leaves the header empty; HbA1c is the
                    // one exception.
                    if (cmbMType.Text == "Cholesterol" || cmbMType.Text == "Glucose" || cmbMType.Text=="Uric Acid")
                    {
                        if (category1 == "mg")
                        {
                            mData.HeaderText = "Data (mg/dL)";
                        }
                        if (category1 == "mmol")
                        {
                            // Under "mmol", Uric Acid is labelled umol/L. This matches the ×59.5
                            // conversion in the fill loop.
                            if (cmbMType.Text == "Uric Acid")
                                mData.HeaderText = "Data (umol/L)";
                            else
                                mData.HeaderText = "Data (mmol/L)";
                        }
                    }
                    if (cmbMType.Text == "Hemoglobin")
                    {
                        if (category1 == "mg")
                        {
                            mData.HeaderText = "Data (g/dL)";
                        }
                        if (category1 == "mmol")
                        {
                            mData.HeaderText = "Data (mmol/L)";
                        }
                    }

                    // HbA1c is labelled % whatever category1 holds.
                    if (cmbMType.Text == "HbA1c")
                    {
                        mData.HeaderText = "Data (%)";
                    }
                                
                    mData.Width = 150;
                    mData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    mData.ReadOnly = true;
                }


                DataGridViewTextBoxColumn grid_userName = new DataGridViewTextBoxColumn();
                {
                    grid_userName.DataPropertyName = "UserName";
                    grid_userName.HeaderText = "User Name";
                    grid_userName.Width = 180;
                    grid_userName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    grid_userName.Visible = false;
                    grid_userName.ReadOnly = true;
                }

                DataGridViewTextBoxColumn grid_entryType = new DataGridViewTextBoxColumn();
                {
                    grid_entryType.DataPropertyName = "EntryType";
                    grid_entryType.HeaderText = "Entry Type";
                    grid_entryType.Width = 180;
                    grid_entryType.Visible = true;
                    grid_entryType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    grid_entryType.ReadOnly = true;
                }

                DataGridViewCheckBoxColumn Select = new DataGridViewCheckBoxColumn();
                {
                    Select.HeaderText = "Select All";
                    Select.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    Select.Width = 70;
                }
                DataGridViewTextBoxColumn mId = new DataGridViewTextBoxColumn();
                {
                    mId.DataPropertyName = "mId";
                    mId.HeaderText = "Meter Id";
                    mId.Width = 120;
                    mId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    mId.Visible = false;
                }

                // The index layout here is 0 No., 1 date, 2 time, 3 category, 4 mode, 5 reading, 6
                // user, 7 entry type, 8 select, 9 id. The fill loop and every colouring loop below
                // depend on it.
                dgMeterData.Columns.Clear();
                dgMeterData.Columns.Add(SNo);
                dgMeterData.Columns.Add(MeterDate);
                dgMeterData.Columns.Add(MeterTime);
                dgMeterData.Columns.Add(MeterType);
                dgMeterData.Columns.Add(MeterVType);
                dgMeterData.Columns.Add(mData);
                dgMeterData.Columns.Add(grid_userName);
                dgMeterData.Columns.Add(grid_entryType);
                dgMeterData.Columns.Add(Select);
                dgMeterData.Columns.Add(mId);

                // The same rule as in the BP branch: "All" gives a Mode pattern of "%", and
                // anything else becomes a prefix match.
                vtype = "";
                if (cmbVType.Text != "All")
                {
                    vtype = cmbVType.Text;
                }


                // This query matches the BP query except that it selects no Data1. The parameters
                // must again be added in Category, Mode, UserName order.
                cond1 = "SELECT mId,Category,MeterDateTime,Data,UserName,Mode,";
                cond1 = cond1 + " Format(MeterDate,'DD/MM/YYYY') as DateValue,DateTimeValue,TimeValue,EntryType FROM ";
                cond1 = cond1 + " MeterMaster WHERE Category = ? AND ";
                cond1 = cond1 + " Mode like ? AND ";
                cond1 = cond1 + " UserName = ? AND ";

                cond1 = cond1 + " MeterDate BETWEEN #" + strDate + "# and #" + strDate2 + "# ";
                cond1 += " ORDER BY MeterDateTime desc;";

                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(cond1, connAccess);
                da.SelectCommand.Parameters.AddWithValue("@Category", cmbMType.Text);
                da.SelectCommand.Parameters.AddWithValue("@Mode", vtype + "%");
                da.SelectCommand.Parameters.AddWithValue("@UserName", cmbUser.Text);
                da.Fill(ds);
                // Empty results are handled as in the BP branch: the message is shown unless
                // suppressed, intDFlag is reset, and the method returns before filling.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    if (intDFlag != 1 && shFlg == "")
                    {
                        MessageBox.Show("Data not found.");
                    }
                    intDFlag = 0;
                    return;
                }
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgMeterData.RowCount = ds.Tables[0].Rows.Count;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        try
                        {
                            dgMeterData[0, i].Value = (i + 1).ToString();
                            dgMeterData[1, i].Value = ds.Tables[0].Rows[i]["DateValue"].ToString();
                            dgMeterData[2, i].Value = ds.Tables[0].Rows[i]["TimeValue"].ToString();
                            dgMeterData[3, i].Value = ds.Tables[0].Rows[i]["Category"].ToString();
                            dgMeterData[6, i].Value = ds.Tables[0].Rows[i]["UserName"].ToString();
                            dgMeterData[7, i].Value = ds.Tables[0].Rows[i]["EntryType"].ToString();
                            dgMeterData[9, i].Value = ds.Tables[0].Rows[i]["mId"].ToString();
                            // Mode goes into the hidden column 4. Only cell 5 carries the reading.
                            dgMeterData[4, i].Value = ds.Tables[0].Rows[i]["Mode"].ToString();

                            // Cell 5 is chosen by type and then by category1. A type or unit
                            // combination not covered here leaves cell 5 empty, and a colouring
                            // pass then skips that row.
                            if (cmbMType.Text == "Cholesterol" || cmbMType.Text == "Glucose" || cmbMType.Text == "Uric Acid")
                            {
                                if (category1 == "mg")
                                {
                                    if (cmbMType.Text == "Cholesterol" || cmbMType.Text == "Glucose")
                                    {
                                        // In mg, Cholesterol and Glucose are shown to one decimal.
                                        // Uric Acid, just below, is shown to two.
                                        dgMeterData[5, i].Value = System.Math.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Data"].ToString()), 1);
                                    }
                                    if (cmbMType.Text == "Uric Acid")
                                    {
                                        dgMeterData[5, i].Value = System.Math.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Data"].ToString()), 2);
                                    }
                                }

                                if (category1 == "mmol")
                                {
                                    if (cmbMType.Text == "Cholesterol")
                                    {
                                        // Cholesterol in mmol: the mg/dL value is divided by
                                        // 38.67. For example, 200 becomes 5.17 (5.172…).
                                        dgMeterData[5, i].Value = System.Math.Round((Convert.ToDouble(ds.Tables[0].Rows[i]["Data"].ToString()) / 38.67), 2);
                                    }
                                    if (cmbMType.Text == "Glucose")
                                    {
                                        // Glucose in mmol: the mg/dL value is divided by 18.1. For
                                        // example, 100 becomes 5.52 (5.5248…).
                                        dgMeterData[5, i].Value = System.Math.Round((Convert.ToDouble(ds.Tables[0].Rows[i]["Data"].ToString()) / 18.1), 2);
                                    }
                                    if (cmbMType.Text == "Uric Acid")
                                    {
                                        // Uric Acid in mmol is multiplied by 59.5 and kept to one
                                        // decimal. For example, 3.5 gives 208.25. Math.Round sends
                                        // a midpoint to the even digit by default, so this shows
                                        // 208.2.
                                        dgMeterData[5, i].Value = System.Math.Round((Convert.ToDouble(ds.Tables[0].Rows[i]["Data"].ToString()) * 59.5), 1);
                                    }
                                }
                            }
                            if (cmbMType.Text == "Hemoglobin")
                            {
                                if (category1 == "mg")
                                {
                                    // Hemoglobin in mg is shown as g/dL to two decimals, with no
                                    // conversion.
                                    dgMeterData[5, i].Value = Math.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Data"].ToString()),2);
                                }

                                if (category1 == "mmol")
                                {
                                    // Hemoglobin in mmol is multiplied by 0.621. For example, 13.5
                                    // gives 8.3835, shown as 8.38.
                                    dgMeterData[5, i].Value = System.Math.Round((Convert.ToDouble(ds.Tables[0].Rows[i]["Data"].ToString()) * 0.621), 2);
                                }
                            }

                            if (cmbMType.Text == "HbA1c")
                            {
                                // HbA1c is shown to two decimals whatever category1 holds.
                                dgMeterData[5, i].Value = Math.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Data"].ToString()), 2);
                            }
                            
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                // At most one of the following colouring passes runs, chosen by type. Each one
                // reads the entry type from cell 7 and the shown reading from cell 5.
                if (cmbMType.Text == "Cholesterol")
                {
                    foreach (DataGridViewRow row in dgMeterData.Rows)
                    {
                        try
                        {
                            string evalue;
                            string cvalue;
                            double cholesterol;

                            evalue = row.Cells[7].Value.ToString();
                            cvalue = row.Cells[5].Value.ToString();
                            cholesterol = 0;

                            if (category1 == "mg")
                            {
                                cholesterol = Convert.ToDouble(cvalue);
                            }

                            if (category1 == "mmol")
                            {
                                // This turns mmol back into mg/dL without rounding. For example,
                                // 5.17 × 38.67 = 199.9239, which falls in the same band as the
                                // stored 200.
                                cholesterol = Convert.ToDouble(cvalue) * 38.67;
                            }

                            if (evalue == "Manual")
                            {
                                row.DefaultCellStyle.BackColor = Color.LightCyan;
                            }

                            // The bands are tried in order. Exactly 200 lands in the second band
                            // because that check comes first, so the third band in effect covers
                            // values above 200 up to 500.
                            if (cholesterol < 150)
                            {
                                row.Cells[5].Style.BackColor = Color.FromArgb(154, 205, 50);
                            }

                            else if (cholesterol >= 150 && cholesterol <= 200)
                            {
                                row.Cells[5].Style.BackColor = Color.FromArgb(238, 221, 130);
                            }

                            else if (cholesterol >= 200 && cholesterol <= 500)
                            {
                                row.Cells[5].Style.BackColor = Color.FromArgb(255, 165, 0);
                            }

                            else if (cholesterol > 500) 
                            {
                                row.Cells[5].Style.BackColor = Color.FromArgb(255, 127, 80);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                if (cmbMType.Text == "Glucose")
                {
                    foreach (DataGridViewRow row in dgMeterData.Rows)
                    {
                        try
                        {
                            string evalue;
                            string gvalue;
                            double gulocose;

                            evalue = row.Cells[7].Value.ToString();
                            gvalue = row.Cells[5].Value.ToString();
                            gulocose = 0;
                            // In mg the shown text parses straight into the mg/dL thresholds.
                            if (category1 == "mg")
                            {
                                gulocose = Convert.ToDouble(gvalue);
                            }

                            if (category1 == "mmol")
                            {
                                // Converted back to mg/dL for the thresholds, to the one decimal
                                // mg/dL shows. For example, 3.87 × 18.1 = 70.047 gives 70.0.
                                gulocose = Math.Round(Convert.ToDouble(gvalue) * 18.1, 1);
                            }

                            if (evalue == "Manual")
                            {
                                row.DefaultCellStyle.BackColor = Color.LightCyan;
                            }

                            // Values below 50 and above 140 get the same colour, (255,127,80).
                            // Exactly 70 is caught by the second band, so the normal band starts
                            // just above 70. For example, 100 mg/dL shown as 5.52 mmol turns back
                            // into 99.9 and is coloured green.
                            if (gulocose < 50) //Low
                            {
                                row.Cells[5].Style.BackColor = Color.FromArgb(255, 127, 80);
                            }

                            else if (gulocose >= 50 && gulocose <= 70) 
                            {
                                row.Cells[5].Style.BackColor = Color.FromArgb(238, 221, 130);
                            }

                            else if (gulocose >= 70 && gulocose <= 140) //Normal
                            {
                                row.Cells[5].Style.BackColor = Color.FromArgb(154, 205, 50);
                            }

                            else if (gulocose > 140) //High
                            {
                                row.Cells[5].Style.BackColor = Color.FromArgb(255, 127, 80);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                if (cmbMType.Text == "HbA1c")
                {
                    foreach (DataGridViewRow row in dgMeterData.Rows)
                    {
                        try
                        {
                            string evalue;
                            string hvalue;
                            double hbalc;

                            evalue = row.Cells[7].Value.ToString();
                            hvalue = row.Cells[5].Value.ToString();
                            // HbA1c has no unit handling; the shown value is compared as it is.
                            hbalc = Convert.ToDouble(hvalue);

                            if (evalue == "Manual")
                            {
                                row.DefaultCellStyle.BackColor = Color.LightCyan;
                            }

                            // Both 5.7 and 6.5 fall in the middle band. For example, 6.0 gets
                            // (238,221,130) and 7.1 gets (255,127,80).
                            if (hbalc < 5.7) //Low
                            {
                                row.Cells[5].Style.BackColor = Color.FromArgb(154, 205, 50);
                            }

                            else if (hbalc >= 5.7 && hbalc <= 6.5) 
                            {
                                row.Cells[5].Style.BackColor = Color.FromArgb(238, 221, 130);
                            }

                            else if (hbalc > 6.5) //high
                            {
                                row.Cells[5].Style.BackColor = Color.FromArgb(255, 127, 80);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                if (cmbMType.Text == "Uric Acid")
                {
                    foreach (DataGridViewRow row in dgMeterData.Rows)
                    {
                        try
                        {
                            string evalue;
                            string uvalue;
                            double uric;

                            evalue = row.Cells[7].Value.ToString();
                            uvalue = row.Cells[5].Value.ToString();
                            uric = 0;
                            if (category1 == "mg")
                            {
                                // In mg the shown text parses straight into the mg/dL thresholds.
                                uric = Convert.ToDouble(uvalue);
                            }

                            if (category1 == "mmol")
                            {
                                // The shown umol/L value is turned back into mg/dL, to the two
                                // decimals mg/dL shows. For example, 208.2 / 59.5 gives 3.5.
                                uric = Math.Round(Convert.ToDouble(uvalue) / 59.5, 2);
                            }

                            if (evalue == "Manual")
                            {
                                row.DefaultCellStyle.BackColor = Color.LightCyan;
                            }

                            // The Uric Acid bands depend on strUType, compared case-sensitively.
                            // Values below and above the range share the colour (238,221,130). If
                            // strUType matches neither sex string, cell 5 stays uncoloured, though
                            // a Manual row still turns cyan.
                            if (strUType == "Male")
                            {
                                // The rounding above matters at this edge: 208.2 / 59.5 is
                                // 3.4991…, which without rounding would fall below 3.5 and count
                                // as low.
                                if (uric < 3.5) //Low
                                {
                                    row.Cells[5].Style.BackColor = Color.FromArgb(238, 221, 130);
                                }

                                else if (uric >= 3.5 && uric <= 7.7) 
                                {
                                    row.Cells[5].Style.BackColor = Color.FromArgb(154, 205, 50);
                                }

                                else if (uric > 7.7) //high
                                {
                                    row.Cells[5].Style.BackColor = Color.FromArgb(238, 221, 130);
                                }
                            }

                            // Both "FeMale" and "Female" take the female range of 2 to 6
                            // inclusive.
                            if (strUType == "FeMale" || strUType == "Female")
                            {
                                if (uric < 2) //Low
                                {
                                    row.Cells[5].Style.BackColor = Color.FromArgb(238, 221, 130);
                                }

                                else if (uric >= 2 && uric <= 6)
                                {
                                    row.Cells[5].Style.BackColor = Color.FromArgb(154, 205, 50);
                                }

                                else if (uric > 6) //high
                                {
                                    row.Cells[5].Style.BackColor = Color.FromArgb(238, 221, 130);
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

                if (cmbMType.Text == "Hemoglobin")
                {
                    foreach (DataGridViewRow row in dgMeterData.Rows)
                    {
                        try
                        {
                            string evalue;
                            string gvalue;
                            double hemo;

                            evalue = row.Cells[7].Value.ToString();
                            gvalue = row.Cells[5].Value.ToString();
                            hemo = 0;
                            if (category1 == "mg")
                            {
                                // In mg the shown text parses straight into the g/dL thresholds.
                                hemo = Convert.ToDouble(gvalue);
                            }

                            if (category1 == "mmol")
                            {
                                // The shown mmol/L value is turned back into g/dL, to one decimal
                                // as the meter gives it. For example, 8.38 / 0.621 gives 13.5.
                                hemo = Math.Round(Convert.ToDouble(gvalue) / 0.621, 1);
                            }

                            if (evalue == "Manual")
                            {
                                row.DefaultCellStyle.BackColor = Color.LightCyan;
                            }

                            // The Hemoglobin bands follow the same sex rule as Uric Acid, with
                            // 13.5 to 16.5 inclusive in range for "Male". Without the rounding
                            // above, 8.38 / 0.621 = 13.494… would count as low; rounded, it
                            // becomes 13.5 and falls in range.
                            if (strUType == "Male")
                            {
                                if (hemo < 13.5) //Low
                                {
                                    row.Cells[5].Style.BackColor = Color.FromArgb(238, 221, 130);
                                }

                                else if (hemo >= 13.5 && hemo <= 16.5)
                                {
                                    row.Cells[5].Style.BackColor = Color.FromArgb(154, 205, 50);
                                }

                                else if (hemo > 16.5) //high
                                {
                                    row.Cells[5].Style.BackColor = Color.FromArgb(238, 221, 130);
                                }
                            }

                            // The female range is 12.1 to 15.1 inclusive. Values on either side
                            // share the out-of-range colour (238,221,130).
                            if (strUType == "FeMale" || strUType=="Female")
                            {
                                if (hemo < 12.1) //Low
                                {
                                    row.Cells[5].Style.BackColor = Color.FromArgb(238, 221, 130);
                                }

                                else if (hemo >= 12.1 && hemo <= 15.1)
                                {
                                    row.Cells[5].Style.BackColor = Color.FromArgb(154, 205, 50);
                                }

                                else if (hemo > 15.1) //high
                                {
                                    row.Cells[5].Style.BackColor = Color.FromArgb(238, 221, 130);
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
              }
         }

    }

   
}
