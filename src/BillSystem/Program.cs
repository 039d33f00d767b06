/*
 * Holds the application's entry point and its shared static state. Main shows the login form
 * modally, and LiuLoad opens the main form and exits the application when that form closes. The
 * public static fields hold session values, endpoint addresses, key settings and the ODBC
 * connection string, all readable from anywhere in the program.
 */
using System;
using System.Windows.Forms;

namespace BillSystem
{
    public static class Program
    {
        public static bool IsSearch = false;
        public static string SearchSql;
        public static string _user;
        public static string _type;
        public static string _CopyCde = "";
        public const string CopyR = "";

        public static int Ver = 0;
        public static string BillCloud_Url = "http://cloud.example/BillCloud.ashx";
        public static string PostVer_Url = "http://cloud.example/CheckVer.ashx";

        public static string appKey = "YOUR_APP_KEY";
        public static string appSecret = "YOUR_APP_SECRET";

         /// <summary>
         /// The SQLite3 ODBC driver opens the database file tickdb.db in the data subfolder beside
         /// the program.
         /// </summary>
         public static string strConn = "Driver=SQLite3;Database=" + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data/tickdb.db");

          /// <summary>
          /// Windows Forms and COM interop, such as the Excel export, run on a single-threaded
          /// apartment UI thread.
          /// </summary>
          [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
           frmlogin lg=new frmlogin ();
            // There is no Application.Run: the dialog's own message loop drives the program, and
            // Main returns when the login form closes.
            lg.ShowDialog ();           
        }


         public static void LiuLoad()
        {
            FrmMain f1=new FrmMain ();
            f1.ShowDialog ();
            Application.Exit ();
        }
    }
}
