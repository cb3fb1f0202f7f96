/*
 * Reads stored test results from a meter over blueClient's network stream and loads them into the
 * dgSync grid, with one method each for hemoglobin, cholesterol and uric acid. Each method first
 * sends a command whose reply gives the record count, which is capped at intSyncRecordCnt. For
 * every record it then requests the record, reads a comma-separated reply ending in '#', splits
 * out a value, a date and a time, and checks the value against a range for that test. In-range
 * readings are looked up in the MeterMaster table through connAccess for the user in cmbUser,
 * which sorts them into duplicates and new ones. Each run resets the iRNo retry marker, the
 * intDuplicate, intNew and intRejected counters, the grid and the status labels. A reply that
 * fails to parse sends the loop back to the same record, and any exception that escapes ends the
 * run with a communication-problem message in label22.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;
using System.Windows.Forms.DataVisualization.Charting;

namespace DalnoLio
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs one hemoglobin sync and returns nothing; results go only to dgSync and the labels.
        /// The value field gets a decimal point before its last digit, and readings outside 7 to 26
        /// are marked invalid. No exception leaves the method, because the outer catch turns every
        /// one into the abort message.
        /// </summary>
        private void funShowSingleMeterDataBlueHemoglobin()
        {
            // iRNo holds the 1-based number of the record last requested. Starting it at 0 makes
            // the first request for record 1 count as a first try rather than a retry.
            iRNo = 0;
            double loHemoglobin = 0;

            try
            {
                // Switches off the WinForms cross-thread check for every control in the process,
                // so the label and grid writes below don't throw if this runs on a thread other
                // than the UI thread.
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                label22.Text = "Sync >>      Please Wait…Syncing records from meter.";
                lblDataMessage.Text = "";
                label44.Text = "Duplicate : 0";
                label49.Text = "New : 0";
                label47.Text = "Invalid : 0";
                label45.Text = "Total : 0";

                int liRecordCount = 0;
                int liTries = 0;
                // The counters are zeroed so that the figures shown at the end describe this run
                // only.
                intDuplicate = 0;
                intNew = 0;
                intRejected = 0;
                // The grid must start empty, because rows are added one per accepted record and
                // are then addressed by record index.
                dgSync.RowCount = 0;
                // One stream carries every command and reply in the run. Each read block wraps it
                // in a new StreamReader.
                NetworkStream stream = blueClient.GetStream();
                StreamReader reader = new StreamReader(stream);
                int[] liData = new int[50];
                // First command: its reply is parsed below as the number of records on the meter.
                byte[] commandArray = { 0x7B, 0x4C, 0x23, 0xEF, 0x7D };
                stream.WriteTimeout = 300;
                stream.Write(commandArray, 0, 5);
                // Pauses 300 ms after the write so the reply has time to arrive before reading
                // starts.
                Thread.Sleep(300);
                int liIndex = 0;
                string lcData = "";
                // With this timeout, a read that waits more than 300 ms throws instead of
                // blocking, and the loops below catch it.
                reader.BaseStream.ReadTimeout = 300;
                // Makes up to five passes at reading the reply. A pass ends at '#', at 30
                // characters or when EndOfStream reports no data, and the break after the while
                // then leaves the for loop. Only an exception thrown by EndOfStream itself, such
                // as a timeout, reaches the outer catch and starts another pass.
                for (int liLoopCounter = 0; liLoopCounter < 5; liLoopCounter++)
                {
                    try
                    {
                        while (!reader.EndOfStream)
                        {
                            try
                            {
                                // A failed single read is swallowed and the index still advances,
                                // so repeated failures also stop at the 30-character cap.
                                liData[liIndex] = reader.Read();
                                int liCharCode = liData[liIndex];
                                string rstValue = char.ConvertFromUtf32(liCharCode);
                                lcData = lcData + rstValue;
                                if (rstValue == "#")
                                {
                                    break;
                                }
                            }
                            catch (Exception)
                            {
                            }
                            liIndex = liIndex + 1;
                            // The cap of 30 keeps liIndex inside the 50-slot buffer.
                            if (liIndex >= 30)
                            {
                                break;
                            }
                        }
                        break;
                    }
                    catch (Exception)
                    {
                    }
                }

                // The count is the text before the first '#' without its first two characters. For
                // example, "ab57#" gives "57", which is 57 records. A reply shorter than two
                // characters or a non-numeric count throws here and aborts the whole sync.
                string lcMessage = lcData.Split('#')[0].Substring(2);
                liRecordCount = Convert.ToInt32(lcMessage);
                lblRecord.Text = "Hemoglobin Total Record Count : " + liRecordCount.ToString();
                // Total shows the meter's full count, taken before the cap below is applied.
                label45.Text = "Total : " + liRecordCount.ToString();
                // Never asks for more than intSyncRecordCnt records. For example, a count of 500
                // with a cap of 100 syncs records 1 to 100.
                if (liRecordCount > intSyncRecordCnt)
                {
                    liRecordCount = intSyncRecordCnt;
                }

                // liCntr is both the 0-based record index and the dgSync row index. The skip paths
                // below step it back by one so that the loop's increment asks for the same record
                // again.
                for (int liCntr = 0; liCntr < liRecordCount; liCntr++)
                {
                    // A record asked for ten times without a reply that parses ends the sync as a
                    // communication problem.
                    liTries = iRNo == liCntr + 1 ? liTries + 1 : 1;
                    // The exception is thrown so that the outer catch shows the abort message. For
                    // record 1, passes 1 to 10 give liTries values 1 to 10, and the eleventh pass
                    // reaches 11 and throws.
                    if (liTries > 10)
                        throw new TimeoutException();
                    // Storing the requested number lets the next pass tell a retry (same number)
                    // from a new record, which resets liTries to 1.
                    iRNo = liCntr + 1;
                    int i3 = liCntr + 1;
                    lblRecord.Text = "Hemoglobin Record Count : " + i3.ToString() + " of " + liRecordCount.ToString();
                    bool llSkipRecord = false;
                    StreamReader reader1 = new StreamReader(stream);
                    int[] liData1 = new int[50];
                    // Second command, sent once per attempt. Its reply is parsed below as a single
                    // record.
                    byte[] commandArray1 = { 0x7B, 0x44, 0x23, 0xE7, 0x7D };
                    stream.WriteTimeout = 300;
                    stream.Write(commandArray1, 0, 5);
                    int liIndex1 = 0;
                    string lcData1 = "";
                    Thread.Sleep(300);
                    reader1.BaseStream.ReadTimeout = 300;
                    // Reads the record reply with the same five-pass logic as the count reply,
                    // stopping at '#' or 30 characters.
                    for (int liLoopCounter1 = 0; liLoopCounter1 < 5; liLoopCounter1++)
                    {
                        try
                        {
                            while (!reader1.EndOfStream)
                            {
                                try
                                {
                                    liData1[liIndex1] = reader1.Read();
                                    int liCharCode = liData1[liIndex1];
                                    string rstValue = char.ConvertFromUtf32(liCharCode);
                                    lcData1 = lcData1 + rstValue;
                                    if (rstValue == "#")
                                    {
                                        break;
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                liIndex1 = liIndex1 + 1;
                                if (liIndex1 >= 30)
                                {
                                    break;
                                }
                            }
                            break;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Any reply under 22 characters, an empty one included, is treated as missing.
                    // The record is skipped and liCntr is stepped back so the record is requested
                    // again. The empty test alone does not step back, but an empty reply also
                    // fails the length test.
                    if (lcData1 == "") llSkipRecord = true;
                    int liResponseLength = 22;
                    if (lcData1.Length < liResponseLength)
                    {
                        llSkipRecord = true;
                        liCntr--;
                    }



                    string lcRecordField1 = "";
                    // Field2 starts as "0" and is never read from the reply, so column 3 and Data1
                    // in the duplicate query always get 0.
                    string lcRecordField2 = "0";
                    string lcRecordField3 = "";
                    string lcRecordField4 = "";
                    string lcRecordField5 = "";
                    string lcRecordField6 = "";
                    string lcRecordField7 = "";
                    if (!llSkipRecord)
                    {
                        try
                        {
                            // Expected layout: the value sits in the first comma field after two
                            // leading characters, and the third field holds a block of at least
                            // ten characters read in five two-character slices. A missing field or
                            // a short block throws here, and the catch asks for the record again.
                            string[] words1 = lcData1.Split('#');
                            string[] words2 = words1[0].Split(',');
                            lcRecordField1 = words2[0].Substring(2);
                            lcRecordField3 = words2[2].Substring(4, 2);
                            lcRecordField4 = words2[2].Substring(2, 2);
                            lcRecordField5 = words2[2].Substring(0, 2);
                            lcRecordField6 = words2[2].Substring(6, 2);
                            lcRecordField7 = words2[2].Substring(8, 2);
                            // Puts a decimal point before the last digit, so "123" becomes "12.3".
                            // An empty value field throws here because the insert index is -1.
                            lcRecordField1 = lcRecordField1.Insert(lcRecordField1.Length - 1, ".");

                            if (lcRecordField6.Length == 1) lcRecordField1 = lcRecordField6;
                            if (lcRecordField7.Length == 1) lcRecordField1 = lcRecordField7;

                            // Turning spaces into 'P' makes any space-padded field fail the
                            // numeric conversions below instead of parsing with the space ignored,
                            // so that record is requested again.
                            lcRecordField1 = lcRecordField1.Replace(" ", "P");
                            lcRecordField2 = lcRecordField2.Replace(" ", "P");
                            lcRecordField3 = lcRecordField3.Replace(" ", "P");
                            lcRecordField4 = lcRecordField4.Replace(" ", "P");
                            lcRecordField5 = lcRecordField5.Replace(" ", "P");
                            lcRecordField6 = lcRecordField6.Replace(" ", "P");
                            lcRecordField7 = lcRecordField7.Replace(" ", "P");
                            // The conversions after this one keep no result. They exist only to
                            // throw on a non-numeric field so the catch can retry the record.
                            loHemoglobin = Convert.ToDouble(lcRecordField1);
                            Convert.ToDouble(lcRecordField2);
                            Convert.ToInt32(lcRecordField3);
                            Convert.ToInt32(lcRecordField4);
                            Convert.ToInt32(lcRecordField5);
                            Convert.ToInt32(lcRecordField6);
                            Convert.ToInt32(lcRecordField7);

                        }
                        catch (Exception)
                        {
                            // This and the length check above are the only paths that repeat a
                            // record, and both count toward the ten-try limit.
                            liCntr--;
                            llSkipRecord = true;
                        }
                    }

                    if (!llSkipRecord)
                    {
                        // lcDate, used in the database match, puts the slice at offsets 2-3 first.
                        // lcDateUp, shown in the grid, puts offsets 4-5 first. For example, the
                        // block "2403150930" gives lcDate "03/15/24", lcDateUp "15/03/24" and time
                        // "09:30".
                        string lcDate = lcRecordField4 + "/" + lcRecordField3 + "/" + lcRecordField5;
                        string lcDateUp = lcRecordField3 + "/" + lcRecordField4 + "/" + lcRecordField5;
                        string cTime = lcRecordField6 + ":" + lcRecordField7;
                        int liCounter = liCntr + 1;
                        // Records are accepted strictly in order, so after this increment row
                        // liCntr is always the last row.
                        dgSync.RowCount = dgSync.RowCount + 1;
                        // Columns 1 to 5 get the 1-based record number, the value, field2, the
                        // date and the time. Column 6 gets the flag below, and column 0 is left
                        // alone.
                        dgSync[1, liCntr].Value = liCounter.ToString();
                        dgSync[2, liCntr].Value = lcRecordField1;
                        dgSync[3, liCntr].Value = lcRecordField2;
                        dgSync[4, liCntr].Value = lcDateUp;
                        dgSync[5, liCntr].Value = cTime;
                        int liCheck = 0;
                        // The bounds apply after the point insertion. For example, raw "70" is 7.0
                        // and passes, while "69" is 6.9 and "261" is 26.1, and both are invalid.
                        if (loHemoglobin < 7 || loHemoglobin > 26)
                            liCheck = 1;
                        // An out-of-range row is locked, painted OrangeRed, counted as invalid and
                        // flagged "1" in column 6, and the database is not queried for it.
                        if (liCheck == 1)
                        {
                            dgSync.Rows[liCntr].ReadOnly = true;
                            dgSync.Rows[liCntr].DefaultCellStyle.BackColor = Color.OrangeRed;
                            intRejected++;
                            label47.Text = "Invalid : " + intRejected.ToString();
                            dgSync[6, liCntr].Value = "1";
                        }
                        else
                        {
                            try
                            {
                                string lcDatenew = lcDate + " " + cTime;
                                string lcSql = "select * from MeterMaster where Category = 'Hemoglobin' ";
                                // The date-time goes into an Access date literal between '#'
                                // signs. The value and Data1 are spliced in as text, for example
                                // "Data = 12.3 and Data1 = 0". Only the user name goes through a
                                // parameter.
                                lcSql = lcSql + " and MeterDateTime = #" + lcDatenew + "# ";
                                lcSql = lcSql + " and Data = " + lcRecordField1 + " and Data1 = " + lcRecordField2 + "";
                                lcSql = lcSql + " and UserName = ?";
                                DataSet dsx = new DataSet();
                                OleDbDataAdapter dax = new OleDbDataAdapter(lcSql, connAccess);
                                // OleDb binds parameters by position, so this value fills the
                                // single '?' and its name plays no part.
                                dax.SelectCommand.Parameters.AddWithValue("@UserName", cmbUser.Text);
                                dax.Fill(dsx);
                                // An existing row with the same category, time, values and user
                                // makes this reading a duplicate. The row is locked, painted
                                // orange and flagged "1".
                                if (dsx.Tables[0].Rows.Count > 0)
                                {
                                    intDuplicate++;
                                    dgSync.Rows[liCntr].ReadOnly = true;
                                    dgSync.Rows[liCntr].DefaultCellStyle.BackColor = Color.Orange;
                                    label44.Text = "Duplicate : " + intDuplicate.ToString();
                                    dgSync[6, liCntr].Value = "1";
                                }
                                else
                                {
                                    // A new reading stays editable, turns light green and is the
                                    // only kind flagged "0" in column 6.
                                    intNew++;
                                    dgSync.Rows[liCntr].DefaultCellStyle.BackColor = Color.LightGreen;
                                    label49.Text = "New : " + intNew.ToString();
                                    dgSync[6, liCntr].Value = "0";
                                }
                            }
                            catch (Exception)
                            {
                                // A failed query or connection marks the row invalid in the same
                                // way as an out-of-range value.
                                dgSync.Rows[liCntr].ReadOnly = true;
                                dgSync.Rows[liCntr].DefaultCellStyle.BackColor = Color.OrangeRed;
                                intRejected++;
                                label47.Text = "Invalid : " + intRejected.ToString();
                                dgSync[6, liCntr].Value = "1";
                            }
                        }
                        Thread.Sleep(100);

                        StreamReader reader2 = new StreamReader(stream);
                        int[] liData2 = new int[50];
                        // Third command. It is sent only after a record has reached the grid, so a
                        // record that failed to parse is requested again with the second command
                        // alone.
                        byte[] commandArray2 = { 0x7B, 0x50, 0x23, 0xF3, 0x7D };
                        stream.WriteTimeout = 300;
                        stream.Write(commandArray2, 0, 5);
                        Thread.Sleep(300);
                        int liIndex2 = 0;
                        string lcData2 = "";
                        reader2.BaseStream.ReadTimeout = 300;
                        // Its reply is read like the others but stops after five characters, and
                        // the content is not checked before the next record is requested.
                        for (int liLoopCounter2 = 0; liLoopCounter2 < 5; liLoopCounter2++)
                        {
                            try
                            {
                                while (!reader2.EndOfStream)
                                {
                                    try
                                    {
                                        liData2[liIndex2] = reader2.Read();
                                        int liCharCode = liData2[liIndex2];
                                        string rstValue = char.ConvertFromUtf32(liCharCode);
                                        lcData2 = lcData2 + rstValue;
                                        if (rstValue == "#")
                                        {
                                            break;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    liIndex2 = liIndex2 + 1;
                                    if (liIndex2 >= 5)
                                    {
                                        break;
                                    }
                                }
                                break;
                            }
                            catch (Exception)
                            {
                            }
                        }

                        Thread.Sleep(100);
                    }
                }

                // Refreshes only the duplicate and new figures here; the invalid and total labels
                // were kept current during the loop.
                label44.Text = "Duplicate : " + intDuplicate.ToString();
                label49.Text = "New : " + intNew.ToString();


            }
            catch (Exception Ex)
            {
                // Exceptions from the stream, the count parse or the ten-try limit all end up
                // here. Rows already added stay in dgSync with their colours, and the counters
                // keep their values.
                label22.Text = "Sync >> Communication problem with meter. Sync process aborted.";
            }
        }

        /// <summary>
        /// Follows the same flow as the hemoglobin sync with category 'Cholesterol'. The value
        /// field gets no decimal point, so its digits are used as they stand, and readings outside
        /// 1 to 799 are invalid.
        /// </summary>
        private void funShowSingleMeterDataBlueCholestrol()
        {
            // Resetting iRNo makes the first request for record 1 count as a first try under the
            // retry limit below.
            iRNo = 0;
            double loCholestrol = 0;

            try
            {
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                label22.Text = "Sync >>      Please Wait…Syncing records from meter.";
                lblDataMessage.Text = "";
                label44.Text = "Duplicate : 0";
                label49.Text = "New : 0";
                label47.Text = "Invalid : 0";
                label45.Text = "Total : 0";

                int liRecordCount = 0;
                int liTries = 0;
                intDuplicate = 0;
                intNew = 0;
                intRejected = 0;
                dgSync.RowCount = 0;
                // Uses the same blueClient stream that the other two sync methods use, with the
                // same first command for the record count.
                NetworkStream stream = blueClient.GetStream();
                StreamReader reader = new StreamReader(stream);
                int[] liData = new int[50];
                byte[] commandArray = { 0x7B, 0x4C, 0x23, 0xEF, 0x7D };
                stream.WriteTimeout = 300;
                stream.Write(commandArray, 0, 5);
                Thread.Sleep(300);
                int liIndex = 0;
                string lcData = "";
                reader.BaseStream.ReadTimeout = 300;
                for (int liLoopCounter = 0; liLoopCounter < 5; liLoopCounter++)
                {
                    try
                    {
                        while (!reader.EndOfStream)
                        {
                            try
                            {
                                liData[liIndex] = reader.Read();
                                int liCharCode = liData[liIndex];
                                string rstValue = char.ConvertFromUtf32(liCharCode);
                                lcData = lcData + rstValue;
                                if (rstValue == "#")
                                {
                                    break;
                                }
                            }
                            catch (Exception)
                            {
                            }
                            liIndex = liIndex + 1;
                            if (liIndex >= 30)
                            {
                                break;
                            }
                        }
                        break;
                    }
                    catch (Exception)
                    {
                    }
                }

                // Same count rule as the hemoglobin method: the text before '#' without its first
                // two characters. A malformed count aborts the run.
                string lcMessage = lcData.Split('#')[0].Substring(2);
                liRecordCount = Convert.ToInt32(lcMessage);
                lblRecord.Text = "Cholesterol Total Record Count : " + liRecordCount.ToString();
                label45.Text = "Total : " + liRecordCount.ToString();
                // The cap is applied after Total is shown, so the label can show more records than
                // are synced.
                if (liRecordCount > intSyncRecordCnt)
                {
                    liRecordCount = intSyncRecordCnt;
                }

                // As in the other methods, the skip paths step liCntr back so the same record is
                // requested again.
                for (int liCntr = 0; liCntr < liRecordCount; liCntr++)
                {
                    // A record asked for ten times without a reply that parses ends the sync as a
                    // communication problem.
                    liTries = iRNo == liCntr + 1 ? liTries + 1 : 1;
                    // After ten failed attempts at one record, the eleventh pass throws, and the
                    // run ends with the abort message.
                    if (liTries > 10)
                        throw new TimeoutException();
                    iRNo = liCntr + 1;
                    int i3 = liCntr + 1;
                    lblRecord.Text = "Cholesterol Record Count : " + i3.ToString() + " of " + liRecordCount.ToString();
                    bool llSkipRecord = false;
                    StreamReader reader1 = new StreamReader(stream);
                    int[] liData1 = new int[50];
                    byte[] commandArray1 = { 0x7B, 0x44, 0x23, 0xE7, 0x7D };
                    stream.WriteTimeout = 300;
                    // Requests one record. A retry resends this same command without the third
                    // command in between.
                    stream.Write(commandArray1, 0, 5);
                    int liIndex1 = 0;
                    string lcData1 = "";
                    Thread.Sleep(300);
                    reader1.BaseStream.ReadTimeout = 300;
                    for (int liLoopCounter1 = 0; liLoopCounter1 < 5; liLoopCounter1++)
                    {
                        try
                        {
                            while (!reader1.EndOfStream)
                            {
                                try
                                {
                                    liData1[liIndex1] = reader1.Read();
                                    int liCharCode = liData1[liIndex1];
                                    string rstValue = char.ConvertFromUtf32(liCharCode);
                                    lcData1 = lcData1 + rstValue;
                                    if (rstValue == "#")
                                    {
                                        break;
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                liIndex1 = liIndex1 + 1;
                                if (liIndex1 >= 30)
                                {
                                    break;
                                }
                            }
                            break;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // A reply under 22 characters is skipped and requested again. An empty reply
                    // is caught by both tests.
                    if (lcData1 == "") llSkipRecord = true;
                    int liResponseLength = 22;
                    if (lcData1.Length < liResponseLength)
                    {
                        llSkipRecord = true;
                        liCntr--;
                    }



                    string lcRecordField1 = "";
                    string lcRecordField2 = "0";
                    string lcRecordField3 = "";
                    string lcRecordField4 = "";
                    string lcRecordField5 = "";
                    string lcRecordField6 = "";
                    string lcRecordField7 = "";
                    if (!llSkipRecord)
                    {
                        try
                        {
                            string[] words1 = lcData1.Split('#');
                            string[] words2 = words1[0].Split(',');
                            // No point is inserted here, unlike in the hemoglobin and uric acid
                            // methods. A raw value "123" stays "123" and parses as 123.
                            lcRecordField1 = words2[0].Substring(2);
                            lcRecordField3 = words2[2].Substring(4, 2);
                            lcRecordField4 = words2[2].Substring(2, 2);
                            lcRecordField5 = words2[2].Substring(0, 2);
                            lcRecordField6 = words2[2].Substring(6, 2);
                            lcRecordField7 = words2[2].Substring(8, 2);

                            if (lcRecordField6.Length == 1) lcRecordField1 = lcRecordField6;
                            // This check reads a slice taken with length 2.
                            if (lcRecordField7.Length == 1) lcRecordField1 = lcRecordField7;

                            // Spaces become 'P' so that a padded field fails the conversions below
                            // and the record is retried.
                            lcRecordField1 = lcRecordField1.Replace(" ", "P");
                            lcRecordField2 = lcRecordField2.Replace(" ", "P");
                            lcRecordField3 = lcRecordField3.Replace(" ", "P");
                            lcRecordField4 = lcRecordField4.Replace(" ", "P");
                            lcRecordField5 = lcRecordField5.Replace(" ", "P");
                            lcRecordField6 = lcRecordField6.Replace(" ", "P");
                            lcRecordField7 = lcRecordField7.Replace(" ", "P");
                            // Only the value is kept. The remaining conversions act as numeric
                            // checks that send malformed records to the catch.
                            loCholestrol = Convert.ToDouble(lcRecordField1);
                            Convert.ToDouble(lcRecordField2);
                            Convert.ToInt32(lcRecordField3);
                            Convert.ToInt32(lcRecordField4);
                            Convert.ToInt32(lcRecordField5);
                            Convert.ToInt32(lcRecordField6);
                            Convert.ToInt32(lcRecordField7);

                        }
                        catch (Exception)
                        {
                            // Steps back one record so the for increment requests it again, and
                            // the attempt counts toward the ten-try limit.
                            liCntr--;
                            llSkipRecord = true;
                        }
                    }

                    if (!llSkipRecord)
                    {
                        // The slice order matches the hemoglobin method: lcDate for the query,
                        // lcDateUp for the grid.
                        string lcDate = lcRecordField4 + "/" + lcRecordField3 + "/" + lcRecordField5;
                        string lcDateUp = lcRecordField3 + "/" + lcRecordField4 + "/" + lcRecordField5;
                        string cTime = lcRecordField6 + ":" + lcRecordField7;
                        int liCounter = liCntr + 1;
                        // One row is added per accepted record, so row liCntr is the newest row.
                        dgSync.RowCount = dgSync.RowCount + 1;
                        dgSync[1, liCntr].Value = liCounter.ToString();
                        dgSync[2, liCntr].Value = lcRecordField1;
                        dgSync[3, liCntr].Value = lcRecordField2;
                        dgSync[4, liCntr].Value = lcDateUp;
                        dgSync[5, liCntr].Value = cTime;
                        int liCheck = 0;
                        // Valid readings run from 1 to 799 inclusive. For example, 0 and 800 are
                        // marked invalid and never queried.
                        if (loCholestrol < 1 || loCholestrol > 799)
                            liCheck = 1;
                        if (liCheck == 1)
                        {
                            dgSync.Rows[liCntr].ReadOnly = true;
                            dgSync.Rows[liCntr].DefaultCellStyle.BackColor = Color.OrangeRed;
                            intRejected++;
                            label47.Text = "Invalid : " + intRejected.ToString();
                            dgSync[6, liCntr].Value = "1";
                        }
                        else
                        {
                            try
                            {
                                string lcDatenew = lcDate + " " + cTime;
                                string lcSql = "select * from MeterMaster where Category = 'Cholesterol' ";
                                lcSql = lcSql + " and MeterDateTime = #" + lcDatenew + "# ";
                                // Data and Data1 are written as integers. A value that
                                // Convert.ToInt32 rejects, such as one containing a point, throws,
                                // and the catch below counts the row as invalid.
                                lcSql = lcSql + " and Data = " + Convert.ToInt32(lcRecordField1) + " and Data1 = " + Convert.ToInt32(lcRecordField2) + "";
                                lcSql = lcSql + " and UserName = ?";
                                DataSet dsx = new DataSet();
                                OleDbDataAdapter dax = new OleDbDataAdapter(lcSql, connAccess);
                                // The single '?' takes the user name by position.
                                dax.SelectCommand.Parameters.AddWithValue("@UserName", cmbUser.Text);
                                dax.Fill(dsx);
                                // A match on category, time, value and user marks a duplicate:
                                // locked, orange, flag "1".
                                if (dsx.Tables[0].Rows.Count > 0)
                                {
                                    intDuplicate++;
                                    dgSync.Rows[liCntr].ReadOnly = true;
                                    dgSync.Rows[liCntr].DefaultCellStyle.BackColor = Color.Orange;
                                    label44.Text = "Duplicate : " + intDuplicate.ToString();
                                    dgSync[6, liCntr].Value = "1";
                                }
                                else
                                {
                                    // A reading not found in the database is new: editable, light
                                    // green, flag "0".
                                    intNew++;
                                    dgSync.Rows[liCntr].DefaultCellStyle.BackColor = Color.LightGreen;
                                    label49.Text = "New : " + intNew.ToString();
                                    dgSync[6, liCntr].Value = "0";
                                }
                            }
                            catch (Exception)
                            {
                                // A failed query marks the row invalid, the same as an
                                // out-of-range value.
                                dgSync.Rows[liCntr].ReadOnly = true;
                                dgSync.Rows[liCntr].DefaultCellStyle.BackColor = Color.OrangeRed;
                                intRejected++;
                                label47.Text = "Invalid : " + intRejected.ToString();
                                dgSync[6, liCntr].Value = "1";
                            }
                        }
                        Thread.Sleep(100);

                        StreamReader reader2 = new StreamReader(stream);
                        int[] liData2 = new int[50];
                        // Third command, sent only after an accepted record. Up to five characters
                        // of its reply are read and not checked.
                        byte[] commandArray2 = { 0x7B, 0x50, 0x23, 0xF3, 0x7D };
                        stream.WriteTimeout = 300;
                        stream.Write(commandArray2, 0, 5);
                        Thread.Sleep(300);
                        int liIndex2 = 0;
                        string lcData2 = "";
                        reader2.BaseStream.ReadTimeout = 300;
                        for (int liLoopCounter2 = 0; liLoopCounter2 < 5; liLoopCounter2++)
                        {
                            try
                            {
                                while (!reader2.EndOfStream)
                                {
                                    try
                                    {
                                        liData2[liIndex2] = reader2.Read();
                                        int liCharCode = liData2[liIndex2];
                                        string rstValue = char.ConvertFromUtf32(liCharCode);
                                        lcData2 = lcData2 + rstValue;
                                        if (rstValue == "#")
                                        {
                                            break;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    liIndex2 = liIndex2 + 1;
                                    if (liIndex2 >= 5)
                                    {
                                        break;
                                    }
                                }
                                break;
                            }
                            catch (Exception)
                            {
                            }
                        }

                        Thread.Sleep(100);
                    }
                }

                // The final duplicate and new figures repeat the live updates made in the loop.
                label44.Text = "Duplicate : " + intDuplicate.ToString();
                label49.Text = "New : " + intNew.ToString();


            }
            catch (Exception Ex)
            {
                // Ends any failed run. Rows already loaded stay in the grid.
                label22.Text = "Sync >> Communication problem with meter. Sync process aborted.";
            }
        }

        /// <summary>
        /// Follows the same flow as the hemoglobin sync, including the point before the last digit,
        /// with category 'Uric Acid' and a valid range of 3 to 20.
        /// </summary>
        private void funShowSingleMeterDataBlueUricAcid()
        {
            // Starting iRNo at 0 makes the first request for record 1 count as a first try.
            iRNo = 0;
            double loUricAcid = 0;

            try
            {
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                label22.Text = "Sync >>      Please Wait…Syncing records from meter.";
                lblDataMessage.Text = "";
                label44.Text = "Duplicate : 0";
                label49.Text = "New : 0";
                label47.Text = "Invalid : 0";
                label45.Text = "Total : 0";

                int liRecordCount = 0;
                int liTries = 0;
                intDuplicate = 0;
                intNew = 0;
                intRejected = 0;
                dgSync.RowCount = 0;
                // Count command and reply handling match the other two methods.
                NetworkStream stream = blueClient.GetStream();
                StreamReader reader = new StreamReader(stream);
                int[] liData = new int[50];
                byte[] commandArray = { 0x7B, 0x4C, 0x23, 0xEF, 0x7D };
                stream.WriteTimeout = 300;
                stream.Write(commandArray, 0, 5);
                Thread.Sleep(300);
                int liIndex = 0;
                string lcData = "";
                reader.BaseStream.ReadTimeout = 300;
                for (int liLoopCounter = 0; liLoopCounter < 5; liLoopCounter++)
                {
                    try
                    {
                        while (!reader.EndOfStream)
                        {
                            try
                            {
                                liData[liIndex] = reader.Read();
                                int liCharCode = liData[liIndex];
                                string rstValue = char.ConvertFromUtf32(liCharCode);
                                lcData = lcData + rstValue;
                                if (rstValue == "#")
                                {
                                    break;
                                }
                            }
                            catch (Exception)
                            {
                            }
                            liIndex = liIndex + 1;
                            if (liIndex >= 30)
                            {
                                break;
                            }
                        }
                        break;
                    }
                    catch (Exception)
                    {
                    }
                }

                // The count comes from the text before '#' after two leading characters. For
                // example, "ab12#" gives 12 records.
                string lcMessage = lcData.Split('#')[0].Substring(2);
                liRecordCount = Convert.ToInt32(lcMessage);
                lblRecord.Text = "Uric Acid Total Record Count : " + liRecordCount.ToString();
                label45.Text = "Total : " + liRecordCount.ToString();
                if (liRecordCount > intSyncRecordCnt)
                {
                    liRecordCount = intSyncRecordCnt;
                }

                // liCntr doubles as the grid row index and is stepped back on a skipped record so
                // that record is retried.
                for (int liCntr = 0; liCntr < liRecordCount; liCntr++)
                {
                    // A record asked for ten times without a reply that parses ends the sync as a
                    // communication problem.
                    liTries = iRNo == liCntr + 1 ? liTries + 1 : 1;
                    // Throws after the tenth failed attempt at the same record, which ends the run
                    // through the outer catch.
                    if (liTries > 10)
                        throw new TimeoutException();
                    iRNo = liCntr + 1;
                    int i3 = liCntr + 1;
                    lblRecord.Text = "Uric Acid Record Count : " + i3.ToString() + " of " + liRecordCount.ToString();
                    bool llSkipRecord = false;
                    StreamReader reader1 = new StreamReader(stream);
                    int[] liData1 = new int[50];
                    byte[] commandArray1 = { 0x7B, 0x44, 0x23, 0xE7, 0x7D };
                    stream.WriteTimeout = 300;
                    // Requests one record per attempt.
                    stream.Write(commandArray1, 0, 5);
                    int liIndex1 = 0;
                    string lcData1 = "";
                    Thread.Sleep(300);
                    reader1.BaseStream.ReadTimeout = 300;
                    for (int liLoopCounter1 = 0; liLoopCounter1 < 5; liLoopCounter1++)
                    {
                        try
                        {
                            while (!reader1.EndOfStream)
                            {
                                try
                                {
                                    liData1[liIndex1] = reader1.Read();
                                    int liCharCode = liData1[liIndex1];
                                    string rstValue = char.ConvertFromUtf32(liCharCode);
                                    lcData1 = lcData1 + rstValue;
                                    if (rstValue == "#")
                                    {
                                        break;
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                liIndex1 = liIndex1 + 1;
                                if (liIndex1 >= 30)
                                {
                                    break;
                                }
                            }
                            break;
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // A reply shorter than 22 characters, an empty one included, is skipped and
                    // requested again.
                    if (lcData1 == "") llSkipRecord = true;
                    int liResponseLength = 22;
                    if (lcData1.Length < liResponseLength)
                    {
                        llSkipRecord = true;
                        liCntr--;
                    }



                    string lcRecordField1 = "";
                    string lcRecordField2 = "0";
                    string lcRecordField3 = "";
                    string lcRecordField4 = "";
                    string lcRecordField5 = "";
                    string lcRecordField6 = "";
                    string lcRecordField7 = "";
                    if (!llSkipRecord)
                    {
                        try
                        {
                            string[] words1 = lcData1.Split('#');
                            string[] words2 = words1[0].Split(',');
                            // The value comes from the first comma field after two leading
                            // characters, and the date and time come from the first ten characters
                            // of the third field.
                            lcRecordField1 = words2[0].Substring(2);
                            lcRecordField3 = words2[2].Substring(4, 2);
                            lcRecordField4 = words2[2].Substring(2, 2);
                            lcRecordField5 = words2[2].Substring(0, 2);
                            lcRecordField6 = words2[2].Substring(6, 2);
                            lcRecordField7 = words2[2].Substring(8, 2);
                            // Inserts a point before the last digit, so "45" becomes "4.5". An
                            // empty value field throws and the record is retried.
                            lcRecordField1 = lcRecordField1.Insert(lcRecordField1.Length - 1, ".");

                            if (lcRecordField6.Length == 1) lcRecordField1 = lcRecordField6;
                            if (lcRecordField7.Length == 1) lcRecordField1 = lcRecordField7;

                            // Padding spaces become 'P' so that the numeric checks below reject
                            // the record.
                            lcRecordField1 = lcRecordField1.Replace(" ", "P");
                            lcRecordField2 = lcRecordField2.Replace(" ", "P");
                            lcRecordField3 = lcRecordField3.Replace(" ", "P");
                            lcRecordField4 = lcRecordField4.Replace(" ", "P");
                            lcRecordField5 = lcRecordField5.Replace(" ", "P");
                            lcRecordField6 = lcRecordField6.Replace(" ", "P");
                            lcRecordField7 = lcRecordField7.Replace(" ", "P");
                            // The conversions that follow keep no result and only throw on
                            // malformed fields.
                            loUricAcid = Convert.ToDouble(lcRecordField1);
                            Convert.ToDouble(lcRecordField2);
                            Convert.ToInt32(lcRecordField3);
                            Convert.ToInt32(lcRecordField4);
                            Convert.ToInt32(lcRecordField5);
                            Convert.ToInt32(lcRecordField6);
                            Convert.ToInt32(lcRecordField7);

                        }
                        catch (Exception)
                        {
                            // Stepping back here makes the loop request the same record again,
                            // counting toward the ten-try limit.
                            liCntr--;
                            llSkipRecord = true;
                        }
                    }

                    if (!llSkipRecord)
                    {
                        // For example, the block "2403150930" gives lcDate "03/15/24" for the
                        // query and lcDateUp "15/03/24" for the grid.
                        string lcDate = lcRecordField4 + "/" + lcRecordField3 + "/" + lcRecordField5;
                        string lcDateUp = lcRecordField3 + "/" + lcRecordField4 + "/" + lcRecordField5;
                        string cTime = lcRecordField6 + ":" + lcRecordField7;
                        int liCounter = liCntr + 1;
                        // Rows are added in record order, so row liCntr exists right after this
                        // line.
                        dgSync.RowCount = dgSync.RowCount + 1;
                        dgSync[1, liCntr].Value = liCounter.ToString();
                        dgSync[2, liCntr].Value = lcRecordField1;
                        dgSync[3, liCntr].Value = lcRecordField2;
                        dgSync[4, liCntr].Value = lcDateUp;
                        dgSync[5, liCntr].Value = cTime;
                        int liCheck = 0;
                        // After the point insertion, raw digits from "30" to "200" pass. For
                        // example, "29" is 2.9 and "201" is 20.1, and both are invalid.
                        if (loUricAcid < 3 || loUricAcid > 20)
                            liCheck = 1;
                        if (liCheck == 1)
                        {
                            dgSync.Rows[liCntr].ReadOnly = true;
                            dgSync.Rows[liCntr].DefaultCellStyle.BackColor = Color.OrangeRed;
                            intRejected++;
                            label47.Text = "Invalid : " + intRejected.ToString();
                            dgSync[6, liCntr].Value = "1";
                        }
                        else
                        {
                            try
                            {
                                string lcDatenew = lcDate + " " + cTime;
                                string lcSql = "select * from MeterMaster where Category = 'Uric Acid' ";
                                lcSql = lcSql + " and MeterDateTime = #" + lcDatenew + "# ";
                                // The value and Data1 are spliced into the SQL as text, for
                                // example "Data = 4.5 and Data1 = 0". The user name is the only
                                // parameter.
                                lcSql = lcSql + " and Data = " + lcRecordField1 + " and Data1 = " + lcRecordField2 + "";
                                lcSql = lcSql + " and UserName = ?";
                                DataSet dsx = new DataSet();
                                OleDbDataAdapter dax = new OleDbDataAdapter(lcSql, connAccess);
                                dax.SelectCommand.Parameters.AddWithValue("@UserName", cmbUser.Text);
                                // Any returned row means the reading is already stored for this
                                // user.
                                dax.Fill(dsx);
                                if (dsx.Tables[0].Rows.Count > 0)
                                {
                                    intDuplicate++;
                                    dgSync.Rows[liCntr].ReadOnly = true;
                                    dgSync.Rows[liCntr].DefaultCellStyle.BackColor = Color.Orange;
                                    label44.Text = "Duplicate : " + intDuplicate.ToString();
                                    dgSync[6, liCntr].Value = "1";
                                }
                                else
                                {
                                    // A new reading stays editable and is flagged "0" in column 6.
                                    intNew++;
                                    dgSync.Rows[liCntr].DefaultCellStyle.BackColor = Color.LightGreen;
                                    label49.Text = "New : " + intNew.ToString();
                                    dgSync[6, liCntr].Value = "0";
                                }
                            }
                            catch (Exception)
                            {
                                // A query failure marks the row invalid instead of ending the
                                // sync.
                                dgSync.Rows[liCntr].ReadOnly = true;
                                dgSync.Rows[liCntr].DefaultCellStyle.BackColor = Color.OrangeRed;
                                intRejected++;
                                label47.Text = "Invalid : " + intRejected.ToString();
                                dgSync[6, liCntr].Value = "1";
                            }
                        }
                        Thread.Sleep(100);

                        StreamReader reader2 = new StreamReader(stream);
                        int[] liData2 = new int[50];
                        // Third command, sent only after a record reaches the grid. Its short
                        // reply is read and not checked.
                        byte[] commandArray2 = { 0x7B, 0x50, 0x23, 0xF3, 0x7D };
                        stream.WriteTimeout = 300;
                        stream.Write(commandArray2, 0, 5);
                        Thread.Sleep(300);
                        int liIndex2 = 0;
                        string lcData2 = "";
                        reader2.BaseStream.ReadTimeout = 300;
                        for (int liLoopCounter2 = 0; liLoopCounter2 < 5; liLoopCounter2++)
                        {
                            try
                            {
                                while (!reader2.EndOfStream)
                                {
                                    try
                                    {
                                        liData2[liIndex2] = reader2.Read();
                                        int liCharCode = liData2[liIndex2];
                                        string rstValue = char.ConvertFromUtf32(liCharCode);
                                        lcData2 = lcData2 + rstValue;
                                        if (rstValue == "#")
                                        {
                                            break;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    liIndex2 = liIndex2 + 1;
                                    if (liIndex2 >= 5)
                                    {
                                        break;
                                    }
                                }
                                break;
                            }
                            catch (Exception)
                            {
                            }
                        }

                        Thread.Sleep(100);
                    }
                }

                // Refreshes the duplicate and new figures once the loop ends, whether it finished
                // all records or stopped at the cap.
                label44.Text = "Duplicate : " + intDuplicate.ToString();
                label49.Text = "New : " + intNew.ToString();


            }
            catch (Exception Ex)
            {
                // Shows the abort message for any exception. Rows and counts gathered so far are
                // kept.
                label22.Text = "Sync >> Communication problem with meter. Sync process aborted.";
            }
        }
    }
}
