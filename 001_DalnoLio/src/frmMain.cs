/*
 * Opens a Jet OLE DB database in the program folder, lists its users, and shows the chosen user's
 * readings as a list, a line chart or a pie chart. A sync panel picks a category, a link type and
 * a serial port or Bluetooth device. Starting the sync either connects over Bluetooth and runs the
 * reader for that category, or records the serial port and runs the general reader, each on a
 * background thread. The open connection connAccess serves both loading and display, and
 * DataReceived signals readNow so code waiting on it can go on.
 */
namespace DalnoLio
{
    public partial class frmMain :System.Windows.Forms.Form
    {
        private string shFlg = "";
        private string strType = "";
        private string strUType = "";
        private System.Windows.Forms.ToolTip ToolTip1 = new System.Windows.Forms.ToolTip();
        private string strRunDisAuto = "False";
        private string strGMId = "";
        private string strImportfileName = "";
        private string strN = "0";
        private string strAutSynFlag = "";
        System.Collections.ArrayList arrColumnLefts = new System.Collections.ArrayList();
        System.Collections.ArrayList arrColumnWidths = new System.Collections.ArrayList();
        /// <summary>
        /// Starts unsignalled; only DataReceived sets it.
        /// </summary>
        System.Threading.ManualResetEvent readNow = new System.Threading.ManualResetEvent(false);
        private bool boolRDataFlag=true;
        private int intFlagNext = 1;
        private string strComName = "";
        private string strDSh = "";
        private string strDeviceType = "";
        private string strSGlu = "0";
        private string strSBP = "0";
        private string strSUric = "0";
        private string strSCho = "0";
        private string strSHB = "0";
        private string strInsRcd = "";
		public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, System.EventArgs e)
        {
            // The connection is opened once here and left open, because funDisplayRecord queries
            // it later without opening it.
            connAccess.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.IO.Path.Combine(Program.strFName, "DalnoLio.db");
            connAccess.Open();
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter("select UserName from UserMaster order by UserName", connAccess);
            da.Fill(ds);
            foreach (System.Data.DataRow row in ds.Tables[0].Rows)
            {
                cmbUser.Items.Add(row["UserName"].ToString());
            }
            // An empty UserMaster leaves the list empty; setting SelectedIndex to 0 on an empty
            // list would throw.
            if (cmbUser.Items.Count > 0)
            {
                cmbUser.SelectedIndex = 0;
            }
            cmbMType.SelectedIndex = 0;
            cmbVType.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the chosen user's sex into strUType, then draws the view in strType ("List",
        /// "Line" or "Pie"; the list until another is chosen) and shows its panel.
        /// </summary>
        private void funDisplayRecord()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            // OLE DB binds parameters by position to each ?, so the name given below is not used
            // for matching.
            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter("select Sex from UserMaster where UserName = ?", connAccess);
            da.SelectCommand.Parameters.AddWithValue("@UserName", cmbUser.Text);
            da.Fill(ds);
            // Reset first so a user with no row gets an empty sex rather than the previous user's.
            strUType = "";
            if (ds.Tables[0].Rows.Count > 0)
            {
                strUType = ds.Tables[0].Rows[0]["Sex"].ToString();
            }

            pnlSync.Visible = false;
            // Anything other than "Line" or "Pie", including the initial empty string, shows the
            // list. For example, with "Pie" the list is hidden, pnlLChart is shown, chMeter is
            // hidden and chPie is shown.
            pnlList.Visible = strType != "Line" && strType != "Pie";
            pnlLChart.Visible = !pnlList.Visible;
            chMeter.Visible = strType == "Line";
            chPie.Visible = strType == "Pie";
            if (strType == "Line")
            {
                funLineShow();
            }
            else if (strType == "Pie")
            {
                funPieShow();
            }
            else
            {
                funListShow();
            }
        }

        private void btnList_Click(object sender, System.EventArgs e)
        {
            strType = "List";
            funDisplayRecord();
        }

        private void btnLine_Click(object sender, System.EventArgs e)
        {
            strType = "Line";
            funDisplayRecord();
        }

        private void btnPie_Click(object sender, System.EventArgs e)
        {
            strType = "Pie";
            funDisplayRecord();
        }

        private void btnSync_Click(object sender, System.EventArgs e)
        {
            // A category with no selection means the panel is opening for the first time, so all
            // three choices start at their first entries.
            if (cmbSCategory.SelectedIndex < 0)
            {
                cmbSCategory.SelectedIndex = 0;
                cmbSType.SelectedIndex = 0;
                cmbNOR.SelectedIndex = 0;
            }
            pnlSync.Visible = true;
            pnlSyncStart.Visible = true;
            pnlSync.BringToFront();
        }

        private void cmbSType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The device list is rebuilt on every change so it never mixes Bluetooth names with
            // port names.
            cmbComport.Items.Clear();
            if (cmbSType.Text == "Bluetooth")
            {
                blueClient = new InTheHand.Net.Sockets.BluetoothClient();
                // Discovery runs on the UI thread and blocks it until it finishes. blueDevices is
                // kept so that an index in cmbComport points to the same device when connecting.
                blueDevices = blueClient.DiscoverDevices();
                foreach (InTheHand.Net.Sockets.BluetoothDeviceInfo device in blueDevices)
                {
                    cmbComport.Items.Add(device.DeviceName);
                }
            }
            else
            {
                cmbComport.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            }
        }

        private void btnDataSync_Click(object sender, System.EventArgs e)
        {
            // Stored on Program so that code outside this form can read the chosen category.
            Program.strSCategory = cmbSCategory.Text;
            System.Threading.ThreadStart reader = funShowSingleMeterData;
            if (cmbSType.Text == "Bluetooth")
            {
                // A failed connection leaves blueClient unconnected; the reader then reports the
                // communication problem.
                try
                {
                    // Uses the combo index into blueDevices, which relies on both lists being
                    // filled in the same order.
                    blueClient.Connect(blueDevices[cmbComport.SelectedIndex].DeviceAddress, InTheHand.Net.Bluetooth.BluetoothService.SerialPort);
                }
                catch (System.Exception)
                {
                }
                // Convert.ToInt32 throws if the record count text is not a number.
                intSyncRecordCnt = System.Convert.ToInt32(cmbNOR.Text);
                // Cleared so that a category with no Bluetooth reader starts no thread.
                reader = null;
                if (cmbSCategory.Text == "Glucose")
                    reader = funShowSingleMeterDataBlueGlucose;
                if (cmbSCategory.Text == "Hemoglobin")
                    reader = funShowSingleMeterDataBlueHemoglobin;
                if (cmbSCategory.Text == "Cholesterol")
                    reader = funShowSingleMeterDataBlueCholestrol;
                if (cmbSCategory.Text == "Uric Acid")
                    reader = funShowSingleMeterDataBlueUricAcid;
            }
            else
            {
                Program.strSCOM = cmbComport.Text;
                pictureBox4.Visible = true;
                // Mono makes a control's window on the thread that first shows it. The sync shows
                // pnlNew from its worker thread, so its window is made here, on this one.
                pnlNew.Visible = true;
                pnlNew.Visible = false;
            }
            // On the serial path, reader is still funShowSingleMeterData, so that path always
            // starts a thread.
            if (reader != null)
            {
                syncThread = new System.Threading.Thread(reader);
                // As a background thread, it does not keep the process alive after the form
                // closes.
                syncThread.IsBackground = true;
                syncThread.Start();
            }
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            pnlNew.Visible = false;
        }

        private void DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Runs on the serial port's event thread and only sets the event, leaving the reading
            // to whoever waits on readNow.
            readNow.Set();
        }
    }
}
