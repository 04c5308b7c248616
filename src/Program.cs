/*
 * Starts the converter: enables visual styles, starts App Center analytics and crash reporting,
 * logs a launch event, runs the update check and then shows the main form until it closes. An
 * exception that escapes these calls is sent to crash reporting and shown in a message box.
 */
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using System;
using System.Windows.Forms;

namespace WYG2GMA_Converter
{
    static class Program
    {
        private static string licenseInfo = "HEY! YOU DISASSEMBLED MY SOFTWARE! It took a lot of time to program everything. So don't be a jerk and copy my intellectual property without permission. Feel free to send me a message at author@developer.example ... I would love to hear from you!";

        /// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            AppCenter.Start("APPCENTER_APP_SECRET",
                  typeof(Analytics), typeof(Crashes));

            try
            {
                Analytics.TrackEvent("AppLaunch");

                RenvaNex.MsUpdateCheckApi.UpdateCheck("");

                Application.Run(new frmMain());
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                // The full exception text is shown, including its stack trace; after that Main
                // returns and the process ends.
                MessageBox.Show("CRASH:" + Environment.NewLine + ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
