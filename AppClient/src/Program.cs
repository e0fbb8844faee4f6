/*
 * Starts the program: loads the saved settings and the shipped data tables, then runs the main
 * window.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevOpt;

[assembly: InternalsVisibleTo("Tests")]

namespace AppClient
{
    static class Program
    {
        /// <summary>
        /// The product, speaker-setting, power and text tables, shipped beside the program.
        /// </summary>
        public static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.xml");

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppCommon.InitiSystemSet();
            LoadData();
            Application.Run(new FrmMain());
        }

        public static void LoadData()
        {
            DataSet ds = new DataSet();
            ds.ReadXml(DataFile);
            CSysMess.TextDt = ds.Tables["TextDt"];
            AppCommon.DeviceDt = ds.Tables["DeviceDt"];
            AppCommon.SpkSetDt = ds.Tables["SpkSetDt"];
            AppCommon.PowerDt = ds.Tables["PowerDt"];
        }
    }
}
