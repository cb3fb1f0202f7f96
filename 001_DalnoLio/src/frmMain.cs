namespace DalnoLio
{
    public partial class frmMain :System.Windows.Forms.Form
    {
        private string shFlg = "";
        private string strType = "";
        private string strUType = "";
        private System.Windows.Forms.ToolTip ToolTip1 = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// Holds the text "False", not a bool, so any check on it must compare strings.
        /// </summary>
        private string strRunDisAuto = "False";
        private string strGMId = "";
        private string strImportfileName = "";
        private string strN = "0";
        private string strAutSynFlag = "";
        System.Collections.ArrayList arrColumnLefts = new System.Collections.ArrayList();
        System.Collections.ArrayList arrColumnWidths = new System.Collections.ArrayList();
        /// <summary>
        /// Starts unsignaled, so anything waiting on it blocks until Set is called.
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
    }
}
