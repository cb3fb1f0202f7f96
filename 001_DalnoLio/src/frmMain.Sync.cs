/*
 * Pulls stored readings from a meter, either over the serial port spIO or over the network stream
 * of blueClient, shows each one in the dgSync grid and sorts it as invalid, duplicate or new. Both
 * sync methods follow the same exchange: send a count command and parse the count from the reply,
 * then for each record send a request, parse a value, a second value and a packed date-time, check
 * ranges, look in MeterMaster through connAccess for a matching row, and send a mark command. On
 * the serial path, ReceiveData collects each reply, logs it, and passes it to
 * calculateSyncStringChecksum for certain categories. The fields iRNo, intDuplicate, intNew and
 * intRejected are shared by these methods. A record whose reply is missing, short or unparsable is
 * requested again, and the eleventh try in a row aborts the sync.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using iTextSharp.text;
using System.Data.OleDb;
using iTextSharp.text.pdf;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Media;
namespace DalnoLio
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region functions
        /// <summary>
        /// XORs the bytes from index 1 up to StringLength - 1, leaving index 0 out, sets the top
        /// bit, and compares the result with the byte at Length - 2 of recordByteArray. Only the
        /// byte array is used for the comparison. For example, bytes 0x31, 0x32 and 0x33 at indexes
        /// 1 to 3 with StringLength 4 give 0x31^0x32 = 0x03, then ^0x33 = 0x30, then |0x80 = 0xB0.
        /// Both outcomes append a line to log.txt. Any exception is caught, and the flag's value at
        /// that moment is returned.
        /// </summary>
        public bool calculateSyncStringChecksum(int StringLength, string recordString, byte[] recordByteArray)
        {
            bool bIsStringValid = true;
            try
            {
                int count;
                byte checkSum = 0;
                // A reply shorter than StringLength is rejected without computing or logging
                // anything.
                if (recordByteArray.Length >= StringLength)
                {
                    // The second condition keeps the index inside the array when StringLength is
                    // larger than the data.
                    for (count = 1; (count < StringLength && count < recordByteArray.Length); count++)
                    {
                        byte tempValue = recordByteArray[count];
                        // Seeding with the first byte gives the same result as starting the XOR
                        // from zero.
                        if (count == 1)
                            checkSum = tempValue;
                        else
                            checkSum ^= tempValue;
                    }

                    // Setting bit 7 forces the computed value into 0x80–0xFF, so the byte it is
                    // compared with must also have its top bit set.
                    checkSum |= 0x80;

                    //get the checksum from the serial string
                    byte serialCheckSum = recordByteArray[recordByteArray.Length - 2];

                    if (checkSum == serialCheckSum)
                    {
                        // BitConverter.ToString on a single byte gives two uppercase hex digits,
                        // such as "B0". After lowercasing, the log shows "0xb0".
                        byte[] ba = { serialCheckSum };
                        var hexString = BitConverter.ToString(ba);
                        hexString = hexString.Replace("-", "").ToLower();

                        byte[] baa = { checkSum };
                        var hexStringa = BitConverter.ToString(baa);
                        hexStringa = hexStringa.Replace("-", "").ToLower();

                        StreamWriter wline;
                        // The log path is Program.strFName joined with "//log.txt". The file is
                        // created on first use and appended to after that. The same pattern is
                        // used by every log write in this class.
                        if (!File.Exists(Program.strFName + "//log.txt"))
                            wline = new StreamWriter(Program.strFName + "//log.txt");
                        else
                            wline = File.AppendText(Program.strFName + "//log.txt");

                        wline.WriteLine("Record No : " + iRNo.ToString() + " "
                            + " Valid checksum : 0x" + hexString
                            + " ,Calculated checksum : 0x" + hexStringa);
                        wline.Close();
                    }
                    else
                    {
                        {
                            // A mismatch makes the method return false, which ReceiveData turns
                            // into the "invalid" reply.
                            bIsStringValid = false;
                            byte[] ba = { serialCheckSum };
                            var hexString = BitConverter.ToString(ba);
                            hexString = hexString.Replace("-", "").ToLower();

                            byte[] baa = { checkSum };
                            var hexStringa = BitConverter.ToString(baa);
                            hexStringa = hexStringa.Replace("-", "").ToLower();

                            StreamWriter wline;
                            if (!File.Exists(Program.strFName + "//log.txt"))
                                wline = new StreamWriter(Program.strFName + "//log.txt");
                            else
                                wline = File.AppendText(Program.strFName + "//log.txt");

                            wline.WriteLine("Record No : " + iRNo.ToString() + " "
                                + " Invalid checksum : 0x" + hexString
                                + " ,Calculated Checksum : 0x" + hexStringa);
                            wline.Close();
                        }
                    }
                }
                else
                    bIsStringValid = false;
            }
            catch (Exception ex) { }
            return bIsStringValid;
        }
        #endregion

        #region data sync one glucose data at a time
        /// <summary>
        /// Waits briefly for serial bytes, then reads whatever is available in chunks, pausing 100
        /// ms after each chunk, until a pause produces nothing new. The raw bytes are kept for the
        /// checksum, and the ASCII text is what gets returned. It returns "invalid" when a checked
        /// reply fails its checksum, and "" when any exception occurs.
        /// </summary>
        public string ReceiveData()
        {
            try
            {
                var buffer = new List<byte>();
                StringBuilder dataBuffer = new StringBuilder();
                // The wait is a busy poll of 40000 iterations rather than a timed wait, so how
                // long it lasts depends on the machine. If nothing has arrived by the end, the
                // read loop is skipped and "" is returned.
                if (spIO.BytesToRead == 0)
                {
                    for (double iB = 0; iB < 40000; iB++)
                    {
                        if (spIO.BytesToRead > 0)
                            break;
                    }
                }
                byte[] bybuffer = new byte[spIO.BytesToRead];

                while (spIO.BytesToRead > 0)
                {
                    bybuffer = new byte[spIO.BytesToRead];
                    // Read can return fewer bytes than requested. Only count bytes go into the
                    // text, although the raw list receives the whole array.
                    int count = spIO.Read(bybuffer, 0, bybuffer.Length);
                    // The raw bytes are kept separately because Encoding.ASCII turns any byte
                    // above 0x7F into '?', and the checksum byte has its top bit set.
                    for (int i = 0; i < bybuffer.Length; i++)
                    {
                        buffer.Add(bybuffer[i]);
                    }
                    if (count == 0)
                    {
                        break;
                    }
                    dataBuffer.Append(System.Text.Encoding.ASCII.GetString(bybuffer, 0, count));
                    Thread.Sleep(100);
                }
                byte[] chkbuffer = buffer.ToArray();

                // Only replies longer than 10 bytes are logged, tagged with the current record
                // number iRNo.
                if (chkbuffer.Length > 10)
                {
                    StreamWriter wline;
                    if (!File.Exists(Program.strFName + "//log.txt"))
                        wline = new StreamWriter(Program.strFName + "//log.txt");
                    else
                        wline = File.AppendText(Program.strFName + "//log.txt");

                    wline.WriteLine("Record No : " + iRNo.ToString() + " " + dataBuffer.ToString());
                    wline.Close();

                }

                // BP replies longer than 25 bytes are checksum-tested. Shorter BP replies skip the
                // test and are rejected by the caller's length check.
                if (Program.strSCategory == "BP" && (chkbuffer.Length > 25))
                {
                    // A 26-byte reply gets a 27th byte appended. Index Length - 2 is then 25,
                    // which is the reply's own last byte, so that byte is the one compared.
                    if (chkbuffer.Length == 26)
                    {
                        Array.Resize(ref chkbuffer, 27);
                        chkbuffer[26] = 0x7d;
                    }
                    // StringLength is the text length minus 2. For a 27-byte reply this is 25, so
                    // the XOR covers indexes 1 to 24 and is compared with index 25. The final byte
                    // takes part in neither.
                    boolRDataFlag = calculateSyncStringChecksum((dataBuffer.Length - 2), dataBuffer.ToString(), chkbuffer);
                    // "invalid" is 7 characters, which is below the caller's minimum record
                    // length. A failed checksum therefore follows the same retry path as a short
                    // reply.
                    if (!boolRDataFlag)
                        return "invalid";
                }

                // The other test categories are checksum-tested only when the reply is longer than
                // 23 bytes, using the same length rule as BP.
                if (Program.strSCategory == "Glucose" || Program.strSCategory == "HbA1c" || Program.strSCategory == "Hemoglobin"
                    || Program.strSCategory == "Uric Acid" || Program.strSCategory == "Cholesterol")
                {
                    if (chkbuffer.Length > 23)
                    {
                        if (chkbuffer.Length == 23)
                        {
                            chkbuffer[24] = 0x7d;
                        }
                        boolRDataFlag = calculateSyncStringChecksum((dataBuffer.Length - 2), dataBuffer.ToString(), chkbuffer);
                        if (!boolRDataFlag)
                            return "invalid";
                    }
                }

                // Replies that were not tested, such as a count reply or the reply to the mark
                // command, are returned as received.
                return dataBuffer.ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Uses the same wait and read loop as ReceiveData, but pauses 200 ms per chunk, keeps no
        /// raw bytes, and does no logging or checksum. It returns the ASCII text, or "" on any
        /// exception.
        /// </summary>
        public string ReceiveData1()
        {
            try
            {
                StringBuilder dataBuffer = new StringBuilder();
                if (spIO.BytesToRead == 0)
                {
                    for (double iB = 0; iB < 40000; iB++)
                    {
                        if (spIO.BytesToRead > 0)
                            break;
                    }
                }
                byte[] buffer = new byte[spIO.BytesToRead];

                while (spIO.BytesToRead > 0)
                {
                    buffer = new byte[spIO.BytesToRead];
                    int count = spIO.Read(buffer, 0, buffer.Length);
                    if (count == 0)
                    {
                        break;
                    }
                    dataBuffer.Append(System.Text.Encoding.ASCII.GetString(buffer, 0, count));
                    Thread.Sleep(200);

                }
                return dataBuffer.ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Runs one serial sync. It opens spIO at 9600 8N1, reads the record count, then loops over
        /// the records: request, parse, range check, duplicate lookup, grid row and mark command.
        /// At the end it closes the port and shows pnlNew. Any exception, including the
        /// TimeoutException raised after ten tries on one record, lands in the outer catch, which
        /// reports a communication problem and re-enables the form's controls.
        /// </summary>
        private void funShowSingleMeterData()//Data Sync
        {
            // iRNo starts at 0 so that the first record always begins a fresh try count, and so
            // that log lines carry the number of the record being requested.
            iRNo = 0;
            double iValue = 0;
            double iValue1 = 0;
            try
            {
                // This turns off the cross-thread control check, so the label and grid updates
                // below do not throw if the method runs off the UI thread.
                Control.CheckForIllegalCrossThreadCalls = false;
                label22.Text = "Sync >>      Please Wait…Syncing records from meter.";
                lblDataMessage.Text = "";
                label44.Text = "Duplicate : 0";
                label49.Text = "New : 0";
                label47.Text = "Invalid : 0";
                label45.Text = "Total : 0";
                int iRecCount = 0;
                int intTries = 0;
                // The counters are form fields, so they are zeroed here to make the labels count
                // only this sync.
                intDuplicate = 0;
                intNew = 0;
                intRejected = 0;
                dgSync.RowCount = 0;

                try
                {
                    // SerialPort refuses a new PortName while the port is open. The catch closes
                    // the port and sets the name again.
                    spIO.PortName = Program.strSCOM;
                }
                catch (Exception ex)
                {
                    spIO.Close();
                    spIO.PortName = Program.strSCOM;
                }
                spIO.BaudRate = 9600;
                spIO.DataBits = 8;
                spIO.StopBits = StopBits.One;
                spIO.Parity = Parity.None;
                // With the 1-second timeouts, a stuck write throws and ends the sync through the
                // outer catch.
                spIO.ReadTimeout = 1000;
                spIO.WriteTimeout = 1000;
                // The handler is attached before Open, and readNow is reset before each command
                // written here.
                spIO.DataReceived += new SerialDataReceivedEventHandler(DataReceived);
                spIO.Open();
                spIO.DtrEnable = true;
                spIO.RtsEnable = true;
                spIO.Handshake = Handshake.None;
                // Discarding both buffers before a command keeps bytes left over from an earlier
                // exchange out of this command's reply.
                spIO.DiscardInBuffer();
                spIO.DiscardOutBuffer();
                readNow.Reset();
                byte[] bySCount = { 0x7b, 0x4c, 0x23, 0xef, 0x7d }; //Command to send for get record count
                spIO.Write(bySCount, 0, 5);
                string strRCount = ReceiveData();

                // The count is the text before the first '#', minus its first two characters. For
                // example, a reply of the form "xx12#..." yields 12. An empty or short reply makes
                // Substring throw, and a non-numeric one makes the conversion below throw. Either
                // aborts the sync.
                string strT1 = strRCount.Split('#')[0].Substring(2);

                iRecCount = Convert.ToInt32(strT1);
                lblRecord.Text = Program.strSCategory + " Record Count : " + iRecCount.ToString();
                label45.Text = "Total : " + iRecCount.ToString();

                for (int i = 0; i < iRecCount; i++)
                {
                    // A record asked for ten times without a reply that parses ends the sync as a
                    // communication problem.
                    intTries = iRNo == i + 1 ? intTries + 1 : 1;
                    if (intTries > 10)
                        throw new TimeoutException();
                    // Here is a trace of the try counter. On the first pass for i = 0, iRNo is 0,
                    // so intTries becomes 1. A failure steps i back, so the next pass sees iRNo ==
                    // 1 and intTries becomes 2. The pass that reaches 11 throws.
                    iRNo = i + 1;
                    int j = i + 1;
                    lblRecord.Text = Program.strSCategory + " Record Count : " + j.ToString() + " of " + iRecCount.ToString();
                    bool bErrFlag = false;
                    // The buffers are cleared before each request, so the reply read next belongs
                    // only to this request.
                    spIO.DiscardInBuffer();
                    spIO.DiscardOutBuffer();
                    readNow.Reset();
                    // The same bytes are sent on every pass. Each accepted record is followed by
                    // the mark command before the next request is made.
                    byte[] byRecord = { 0x7b, 0x44, 0x23, 0xe7, 0x7d }; //Command to send for get record
                    spIO.Write(byRecord, 0, 5);
                    string rData = ReceiveData();
                    // An empty reply has length 0, so the length check below also steps i back for
                    // it.
                    if (rData == "")
                        bErrFlag = true;

                    // The minimum accepted reply is 22 characters, or 27 for BP. The "invalid"
                    // checksum result is always shorter than either.
                    int intLen = 22;
                    if (Program.strSCategory == "BP")
                        intLen = 27;

                    if (rData.Length < intLen)
                    {
                        bErrFlag = true;
                        // Stepping i back makes the next pass ask for the same record number
                        // again, and no grid row is added.
                        i--;
                    }

                    string strResult = "";
                    // strResult1 defaults to "0", so categories other than BP store and compare 0
                    // as their second value.
                    string strResult1 = "0";
                    string strDT = "";
                    string strDT1 = "";
                    string strDT2 = "";
                    string strDT3 = "";
                    string strDT4 = "";
                    if (!bErrFlag)
                    {
                        try
                        {
                            // Fields are found by splitting on '#' and then on ','. The value is
                            // field 0 without its first two characters. BP also has a second value
                            // in field 1 and the date-time in field 3, while the other categories
                            // have the date-time in field 2. Too few fields or a short date-time
                            // string throws and leads to a retry.
                            if (Program.strSCategory == "BP")
                            {
                                string[] strRecord = rData.Split('#');
                                string strR = strRecord[0];
                                string[] strRecord1 = strR.Split(',');
                                strResult = strRecord1[0].Substring(2);
                                strResult1 = strRecord1[1];

                                string strDT6 = strRecord1[3];
                                // The date-time string is cut into five two-character pieces. For
                                // example, "2403151030" gives strDT2 "24", strDT1 "03", strDT
                                // "15", strDT3 "10" and strDT4 "30".
                                strDT = strDT6.Substring(4, 2);
                                strDT1 = strDT6.Substring(2, 2);
                                strDT2 = strDT6.Substring(0, 2);
                                strDT3 = strDT6.Substring(6, 2);
                                strDT4 = strDT6.Substring(8, 2);
                            }
                            else
                            {
                                string[] strRecord = rData.Split('#');
                                string strR = strRecord[0];
                                string[] strRecord1 = strR.Split(',');
                                strResult = strRecord1[0].Substring(2);

                                string strDT6 = strRecord1[2];
                                strDT = strDT6.Substring(4, 2);
                                strDT1 = strDT6.Substring(2, 2);
                                strDT2 = strDT6.Substring(0, 2);
                                strDT3 = strDT6.Substring(6, 2);
                                strDT4 = strDT6.Substring(8, 2);
                            }
                            if (Program.strSCategory == "Uric Acid")
                            {
                                // A decimal point goes before the last digit, so "123" becomes
                                // "12.3".
                                strResult = strResult.Insert(strResult.Length - 1, ".");
                            }
                            if (Program.strSCategory == "Hemoglobin")
                            {
                                strResult = strResult.Insert(strResult.Length - 1, ".");
                            }
                            if (strDT3.Length == 1)
                                strResult = strDT3;
                            if (strDT4.Length == 1)
                                strResult = strDT4;
                            //Data Field filter
                            strResult = strResult.Replace(" ", "P");
                            // Turning spaces into "P" makes a space-padded field such as " 5" fail
                            // the conversions below, which would otherwise accept surrounding
                            // whitespace. Such a record then takes the retry path.
                            strResult1 = strResult1.Replace(" ", "P");
                            strDT = strDT.Replace(" ", "P");
                            strDT1 = strDT1.Replace(" ", "P");
                            strDT2 = strDT2.Replace(" ", "P");
                            strDT3 = strDT3.Replace(" ", "P");
                            strDT4 = strDT4.Replace(" ", "P");

                            //Data Filed Range Validation
                            iValue = Convert.ToDouble(strResult);
                            // iValue and iValue1 are the numbers later used for the range check
                            // and for the Data and Data1 query parameters.
                            iValue1 = Convert.ToDouble(strResult1);
                            // The date and time parts are converted only to prove they are
                            // numeric.
                            Convert.ToInt32(strDT);
                            Convert.ToInt32(strDT1);
                            Convert.ToInt32(strDT2);
                            Convert.ToInt32(strDT3);
                            Convert.ToInt32(strDT4);
                        }
                        catch (Exception ex)
                        {
                            // Any parse or index failure in the block above requests the same
                            // record again, counted by the try limit.
                            i--;
                            bErrFlag = true;
                        }
                    }
                    if (!bErrFlag)
                    {
                        lblDataMessage.Text = "";
                        // Two orders are built from the same pieces. Using the example above,
                        // sDatetime is "03/15/24", which goes into the database query, and
                        // sDatetime1 is "15/03/24", which goes into the grid. The time is "10:30".
                        string sDatetime = strDT1 + "/" + strDT + "/" + strDT2;
                        string sDatetime1 = strDT + "/" + strDT1 + "/" + strDT2;
                        string sDatetime2 = strDT3 + ":" + strDT4;

                        // Rows are added only on success, and i advances only on success. The grid
                        // therefore has i + 1 rows here, so row index i refers to the row just
                        // added.
                        int icol = i + 1;
                        dgSync.RowCount = dgSync.RowCount + 1;
                        dgSync[1, i].Value = icol.ToString();
                        dgSync[2, i].Value = strResult;
                        dgSync[3, i].Value = strResult1;
                        dgSync[4, i].Value = sDatetime1;
                        dgSync[5, i].Value = sDatetime2;

                        // Each category has its own accepted range. A Glucose value of 650, or a
                        // BP pair with either value outside 20–280, is flagged and skips the
                        // database lookup.
                        int iALLFlag = 0;
                        if (Program.strSCategory == "Glucose")
                        {
                            if ((iValue < 20) || (iValue > 600))
                                iALLFlag = 1;
                        }
                        if (Program.strSCategory == "BP")
                        {
                            if ((iValue < 20) || (iValue > 280) || (iValue1 < 20) || (iValue1 > 280))
                                iALLFlag = 1;
                        }
                        if (Program.strSCategory == "Cholesterol")
                        {
                            if ((iValue < 100) || (iValue > 400))
                                iALLFlag = 1;
                        }
                        if (Program.strSCategory == "Uric Acid")
                        {
                            if ((iValue < 3) || (iValue > 20))
                                iALLFlag = 1;
                        }
                        if (Program.strSCategory == "Hemoglobin")
                        {
                            if ((iValue < 7) || (iValue > 26))
                                iALLFlag = 1;
                        }
                        if (Program.strSCategory == "HbA1c")
                        {
                            if ((iValue < 20) || (iValue > 600))
                                iALLFlag = 1;
                        }

                        // Rows that are invalid or duplicate are made read-only and get "1" in
                        // column 6. Only new rows get "0".
                        if (iALLFlag == 1)
                        {
                            dgSync.Rows[i].ReadOnly = true;
                            dgSync.Rows[i].DefaultCellStyle.BackColor = Color.OrangeRed;
                            intRejected = intRejected + 1;
                            label47.Text = "Invalid : " + intRejected.ToString();
                            dgSync[6, i].Value = "1";
                        }
                        else
                        {
                            try
                            {
                                // The date-time is put into the SQL text as an Access #...#
                                // literal. Category, Data and Data1 are bound to the ? markers by
                                // the order in which they are added, because OleDb ignores the
                                // parameter names.
                                string chkdt = sDatetime + " " + sDatetime2;
                                string strSql = "select * from MeterMaster where Category = ? ";
                                strSql = strSql + " and MeterDateTime = #" + chkdt + "# ";
                                strSql = strSql + " and Data = ? and Data1 = ?";

                                DataSet ds = new DataSet();
                                OleDbDataAdapter oleDA = new OleDbDataAdapter(strSql, connAccess);
                                oleDA.SelectCommand.Parameters.AddWithValue("@Category", Program.strSCategory);
                                oleDA.SelectCommand.Parameters.AddWithValue("@Data", iValue);
                                oleDA.SelectCommand.Parameters.AddWithValue("@Data1", iValue1);
                                // A failing query, for example one caused by a date literal Access
                                // cannot read, puts the row in the catch below, which counts it as
                                // invalid.
                                oleDA.Fill(ds);

                                // A matching row means a duplicate.
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    intDuplicate++;
                                    dgSync.Rows[i].ReadOnly = true;
                                    dgSync.Rows[i].DefaultCellStyle.BackColor = Color.Orange;

                                    label44.Text = "Duplicate : " + intDuplicate.ToString();
                                    dgSync[6, i].Value = "1";

                                }
                                else
                                {
                                    intNew++;
                                    dgSync.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                                    label49.Text = "New : " + intNew.ToString();
                                    dgSync[6, i].Value = "0";
                                }
                            }
                            catch (Exception ex)
                            {
                                dgSync.Rows[i].ReadOnly = true;
                                dgSync.Rows[i].DefaultCellStyle.BackColor = Color.OrangeRed;
                                intRejected = intRejected + 1;
                                label47.Text = "Invalid : " + intRejected.ToString();
                                dgSync[6, i].Value = "1";
                            }
                        }
                        // The mark command is sent only for records that parsed. Its reply is read
                        // and discarded, and the pauses on either side give the meter time between
                        // commands.
                        Thread.Sleep(100);
                        spIO.DiscardInBuffer();
                        spIO.DiscardOutBuffer();
                        readNow.Reset();
                        byte[] byRecord1 = { 0x7b, 0x50, 0x23, 0xf3, 0x7d }; //Command to send for mark the record
                        spIO.Write(byRecord1, 0, 5);
                        ReceiveData();
                        Thread.Sleep(100);
                    }
                }
                // Reached only when every record has been handled. The summary panel pnlNew is
                // shown with focus on btnOk.
                spIO.Close();
                label22.Text = "Sync >>";
                label44.Text = "Duplicate : " + intDuplicate.ToString();
                label49.Text = "New : " + intNew.ToString();
                pictureBox4.Visible = false;
                pnlNew.Visible = true;
                pnlNew.BringToFront();
                this.ActiveControl = btnOk;

            }
            catch (Exception ex)
            {
                // On failure the port is closed and the controls are re-enabled. cmbSMode and
                // label28 are enabled for Glucose and Cholesterol, and disabled for the other
                // listed categories.
                pictureBox4.Visible = false;
                spIO.Close();
                label22.Text = "Sync >> Communication problem with meter. Sync process aborted.";
                btnHidePanel1.Enabled = true;
                btnHidePanel.Enabled = true;
                panel21.Enabled = true;
                panel3.Enabled = true;
                btnSSave.Enabled = true;
                if (Program.strSCategory == "Glucose" || Program.strSCategory == "Cholesterol")
                {
                    cmbSMode.Enabled = true;
                    label28.Enabled = true;
                }
                if (Program.strSCategory == "BP" || Program.strSCategory == "Uric Acid" || Program.strSCategory == "Hemoglobin" || Program.strSCategory == "HbA1c")
                {
                    cmbSMode.Enabled = false;
                    label28.Enabled = false;
                }
                Thread.CurrentThread.Suspend();
            }
        }
        #endregion

        /// <summary>
        /// Runs the same glucose-only exchange over blueClient's network stream instead of the
        /// serial port. Replies are read one character at a time until '#' or a length cap, with no
        /// checksum. The record count is capped at intSyncRecordCnt, and the duplicate lookup also
        /// matches cmbUser.Text. Unlike the serial method, a failure only sets the status label.
        /// </summary>
        private void funShowSingleMeterDataBlueGlucose() //Data Sync
        {
            iRNo = 0;
            double iValue = 0;
            try
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                label22.Text = "Sync >>      Please Wait…Syncing records from meter.";
                lblDataMessage.Text = "";
                label44.Text = "Duplicate : 0";
                label49.Text = "New : 0";
                label47.Text = "Invalid : 0";
                label45.Text = "Total : 0";
                int iRecCount = 0;
                int intTries = 0;
                intDuplicate = 0;
                intNew = 0;
                intRejected = 0;
                dgSync.RowCount = 0;

                // All commands share this one stream, and a new StreamReader is made over it for
                // each reply.
                NetworkStream strCom = blueClient.GetStream();
                StreamReader sr = new StreamReader(strCom);
                int[] words1 = new int[50];
                byte[] bySCount = { 0x7b, 0x4c, 0x23, 0xef, 0x7d }; //Command to send for get record count
                // The 300 ms write timeout and the 300 ms pause give the meter time to answer
                // before reading starts.
                strCom.WriteTimeout = 300; // milliseconds 
                strCom.Write(bySCount, 0, 5);
                Thread.Sleep(300);

                int i1 = 0;
                string sdata1 = "";
                sr.BaseStream.ReadTimeout = 300;
                // The outer loop normally runs once, because of the break after the inner while.
                // It repeats, up to five times, only when EndOfStream throws, for example on a
                // read timeout.
                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        while (!sr.EndOfStream)
                        {
                            try
                            {
                                // Read returns a character code, or -1 at the end of the stream.
                                // ConvertFromUtf32(-1) throws, the inner catch swallows it, and
                                // the index still advances.
                                words1[i1] = sr.Read();
                                int iAA = words1[i1];
                                string ss1 = char.ConvertFromUtf32(iAA);
                                sdata1 += ss1;
                                if (ss1 == "#")
                                    break;
                            }
                            catch (Exception)
                            {
                            }

                            i1++;

                            // At most 30 characters are taken, which stays within the 50-slot
                            // array. The '#' is appended before the break, so it is part of the
                            // text.
                            if (i1 == 30)
                                break;
                        }
                        break;
                    }
                    catch (Exception)
                    {
                    }
                }

                // The count is parsed the same way as on the serial path: the text before '#',
                // minus its first two characters. Failure aborts through the outer catch.
                string strT1 = sdata1.Split('#')[0].Substring(2);

                iRecCount = Convert.ToInt32(strT1);
                lblRecord.Text = "Glucose Total Record Count : " + iRecCount.ToString();
                label45.Text = "Total : " + iRecCount.ToString();

                // Only the first intSyncRecordCnt records are requested. label45 still shows the
                // meter's full count.
                if (iRecCount > intSyncRecordCnt)
                    iRecCount = intSyncRecordCnt;
                for (int i = 0; i < iRecCount; i++)
                {
                    // A record asked for ten times without a reply that parses ends the sync as a
                    // communication problem.
                    intTries = iRNo == i + 1 ? intTries + 1 : 1;
                    if (intTries > 10)
                        throw new TimeoutException();
                    iRNo = i + 1;
                    int j = i + 1;
                    lblRecord.Text = "Glucose Record Count : " + j.ToString() + " of " + iRecCount.ToString();
                    bool bErrFlag = false;

                    // Each request gets a fresh reader over the shared stream.
                    StreamReader sr1 = new StreamReader(strCom);
                    int[] words = new int[50];
                    byte[] byRecord = { 0x7b, 0x44, 0x23, 0xe7, 0x7d }; //Command to send for get record
                    strCom.WriteTimeout = 300; // milliseconds 
                    strCom.Write(byRecord, 0, 5);

                    int k = 0;
                    string rData = "";
                    Thread.Sleep(300);
                    sr1.BaseStream.ReadTimeout = 300;
                    for (int kk = 0; kk < 5; kk++)
                    {
                        try
                        {
                            while (!sr1.EndOfStream)
                            {
                                try
                                {
                                    words[k] = sr1.Read();
                                    int iSValue = words[k];
                                    string ss = char.ConvertFromUtf32(iSValue);
                                    rData += ss;
                                    if (ss == "#")
                                        break;
                                }
                                catch (Exception)
                                {
                                }

                                k++;

                                // The record reply is capped at 30 characters, like the count
                                // reply.
                                if (k == 30)
                                    break;
                            }
                            break;
                        }
                        catch (Exception)
                        {
                        }

                    }

                    if (rData == "")
                        bErrFlag = true;

                    // The minimum length here is 20 characters, and that count includes the
                    // trailing '#'. A shorter reply steps i back for a retry.
                    int intLen = 20;
                    if (rData.Length < intLen)
                    {
                        bErrFlag = true;
                        i--;
                    }
                    
                    string strResult = "";
                    // strResult1 stays "0", which is why column 3 and Data1 in the query are fixed
                    // at 0.
                    string strResult1 = "0";
                    string strDT = "";
                    string strDT1 = "";
                    string strDT2 = "";
                    string strDT3 = "";
                    string strDT4 = "";
                    if (!bErrFlag)
                    {
                        try
                        {
                            
                            string[] strRecord = rData.Split('#');
                            string strR = strRecord[0];
                            string[] strRecord1 = strR.Split(',');
                            strResult = strRecord1[0].Substring(2);

                            // The date-time is field 2, cut into the same five two-character
                            // pieces as the serial non-BP layout.
                            string strDT6 = strRecord1[2];
                            strDT = strDT6.Substring(4, 2);
                            strDT1 = strDT6.Substring(2, 2);
                            strDT2 = strDT6.Substring(0, 2);
                            strDT3 = strDT6.Substring(6, 2);
                            strDT4 = strDT6.Substring(8, 2);

                            if (strDT3.Length == 1)
                                strResult = strDT3;
                            if (strDT4.Length == 1)
                                strResult = strDT4;
                            //Data Field filter
                            strResult = strResult.Replace(" ", "P");
                            strResult1 = strResult1.Replace(" ", "P");
                            strDT = strDT.Replace(" ", "P");
                            strDT1 = strDT1.Replace(" ", "P");
                            strDT2 = strDT2.Replace(" ", "P");
                            strDT3 = strDT3.Replace(" ", "P");
                            strDT4 = strDT4.Replace(" ", "P");

                            //Data Filed Range Validation
                            iValue = Convert.ToDouble(strResult);
                            // The second value and the date-time pieces are converted only to
                            // prove they are numeric.
                            Convert.ToDouble(strResult1);
                            Convert.ToInt32(strDT);
                            Convert.ToInt32(strDT1);
                            Convert.ToInt32(strDT2);
                            Convert.ToInt32(strDT3);
                            Convert.ToInt32(strDT4);
                        }
                        catch (Exception ex)
                        {
                            i--;
                            bErrFlag = true;
                        }
                    }
                    if (!bErrFlag)
                    {
                        string sDatetime = strDT1 + "/" + strDT + "/" + strDT2;
                        string sDatetime1 = strDT + "/" + strDT1 + "/" + strDT2;
                        string sDatetime2 = strDT3 + ":" + strDT4;

                        int icol = i + 1;
                        dgSync.RowCount = dgSync.RowCount + 1;
                        dgSync[1, i].Value = icol.ToString();
                        dgSync[2, i].Value = strResult;
                        dgSync[3, i].Value = "0";
                        dgSync[4, i].Value = sDatetime1;
                        dgSync[5, i].Value = sDatetime2;

                        
                        // Only the glucose range of 20–600 applies on this path.
                        int iALLFlag = 0;
                        if ((iValue < 20) || (iValue > 600))
                            iALLFlag = 1;
                        else
                            iALLFlag = 0;

                        if (iALLFlag == 1)
                        {
                            dgSync.Rows[i].ReadOnly = true;
                            dgSync.Rows[i].DefaultCellStyle.BackColor = Color.OrangeRed;
                            intRejected = intRejected + 1;
                            label47.Text = "Invalid : " + intRejected.ToString();
                            dgSync[6, i].Value = "1";
                        }
                        else
                        {
                            try
                            {
                                string chkdt = sDatetime + " " + sDatetime2;
                                // Category and Data1 are written into the text. Data and UserName
                                // are bound to the two ? markers in that order.
                                string strSql = "select * from MeterMaster where Category = 'Glucose' ";
                                strSql = strSql + " and MeterDateTime = #" + chkdt + "# ";
                                strSql = strSql + " and Data = ? and Data1 = " + "0" + " and UserName = ?";
                                DataSet ds = new DataSet();
                                OleDbDataAdapter oleDA = new OleDbDataAdapter(strSql, connAccess);
                                oleDA.SelectCommand.Parameters.AddWithValue("@Data", iValue);
                                oleDA.SelectCommand.Parameters.AddWithValue("@UserName", cmbUser.Text);
                                // A match on value, date-time and cmbUser.Text counts as a
                                // duplicate. A query error counts as invalid.
                                oleDA.Fill(ds);

                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    intDuplicate++;
                                    dgSync.Rows[i].ReadOnly = true;
                                    dgSync.Rows[i].DefaultCellStyle.BackColor = Color.Orange;

                                    label44.Text = "Duplicate : " + intDuplicate.ToString();
                                    dgSync[6, i].Value = "1";

                                }
                                else
                                {
                                    intNew++;
                                    dgSync.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                                    label49.Text = "New : " + intNew.ToString();
                                    dgSync[6, i].Value = "0";
                                }
                            }
                            catch (Exception ex)
                            {
                                dgSync.Rows[i].ReadOnly = true;
                                dgSync.Rows[i].DefaultCellStyle.BackColor = Color.OrangeRed;
                                intRejected = intRejected + 1;
                                label47.Text = "Invalid : " + intRejected.ToString();
                                dgSync[6, i].Value = "1";
                            }
                        }
                        Thread.Sleep(100);
                        StreamReader sr12 = new StreamReader(strCom);
                        int[] words12 = new int[50];
                        // The mark reply is read until '#' or 5 characters, then discarded.
                        byte[] byRecord1 = { 0x7b, 0x50, 0x23, 0xf3, 0x7d }; //Command to send for mark the record
                        strCom.WriteTimeout = 300; // milliseconds 
                        strCom.Write(byRecord1, 0, 5);
                        Thread.Sleep(300);

                        int k1 = 0;
                        string sdata12 = "";
                        sr12.BaseStream.ReadTimeout = 300;
                        for (int kk = 0; kk < 5; kk++)
                        {
                            try
                            {
                                while (!sr12.EndOfStream)
                                {
                                    try
                                    {
                                        words12[k1] = sr12.Read();
                                        int iSValue1 = words12[k1];
                                        string ss1 = char.ConvertFromUtf32(iSValue1);
                                        sdata12 += ss1;
                                        if (ss1 == "#")
                                            break;
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    k1++;

                                    // The mark reply is capped at 5 characters, unlike the 30 used
                                    // for count and record replies.
                                    if (k1 == 5)
                                        break;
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

                // No stream is closed and no summary panel is shown here. Only the final counts
                // are written.
                label44.Text = "Duplicate : " + intDuplicate.ToString();
                label49.Text = "New : " + intNew.ToString();
            }
            catch (Exception ex)
            {
                // A failed count parse, a stream error or the TimeoutException from the try limit
                // ends the sync. Only the status message is set, and the grid keeps the rows
                // already added.
                label22.Text = "Sync >> Communication problem with meter. Sync process aborted.";

            }

        }
    }
}
