/*
 * Starts the application. It fixes both the culture and the UI culture of the main thread to
 * en-US, refuses to start if another copy appears to be running, then enables visual styles and
 * runs MainWindow's message loop.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace ChargeMaster3
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        
        [STAThread]

        static void Main()
        {

            //20190330 カルチャシスリコン
            var MyCultrueInfo = new System.Globalization.CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = MyCultrueInfo;
            Thread.CurrentThread.CurrentUICulture = MyCultrueInfo;


            //--------------------------------
            System.Diagnostics.Process[] ps1 = System.Diagnostics.Process.GetProcessesByName("Charger Master");
            System.Diagnostics.Process[] ps2 = System.Diagnostics.Process.GetProcessesByName("Charger Master1");
            System.Diagnostics.Process[] ps3 = System.Diagnostics.Process.GetProcessesByName("Charger Master2");
            System.Diagnostics.Process[] ps4 = System.Diagnostics.Process.GetProcessesByName("Charger Master3");
            System.Diagnostics.Process[] ps5 = System.Diagnostics.Process.GetProcessesByName("Charger Master Q200");
            System.Diagnostics.Process[] ps6 = System.Diagnostics.Process.GetProcessesByName("Charger Master_E");

            // GetProcessesByName includes this process when its name matches, so the first, fifth
            // and sixth names need more than one match. For example, running as "Charger Master"
            // beside one other copy gives a length of 2 and exits. Any process under the other
            // three names blocks start.
            if ((ps1.Length > 1) || (ps2.Length >= 1) || (ps3.Length >= 1) || (ps4.Length >= 1) || (ps5.Length >1) || (ps6.Length >1) )
            {
                MessageBox.Show("Charger Master is running!", "Charger Master", MessageBoxButtons.OK);
                Application.Exit();
                return;
            }

            //----------------------------------
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new MainWindow());
        }
    }
}
