using System;
using System.Windows.Forms;

namespace DalnoLio
{
    static class Program
    {
        /// <summary>
        /// The folder that holds the database (DalnoLio.db) and log.txt.
        /// </summary>
        public static string strFName = Application.StartupPath;
        /// <summary>
        /// The category being synced: BP, Glucose, HbA1c, Hemoglobin, Uric Acid or Cholesterol.
        /// </summary>
        public static string strSCategory = "";
        /// <summary>
        /// The serial port the meter is on.
        /// </summary>
        public static string strSCOM = "";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
