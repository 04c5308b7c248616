using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace RenvaNex
{
    public static class MsUpdateCheckApi
    {
        private const string defaultUrl = "http://www.vendor.example/tools/wyg2gma-converter/version.txt";
        private const string downloadUrl = "http://www.vendor.example/tools/wyg2gma-converter/";

        /// <summary>
        /// Reads the newest version from the first line of the text at <paramref name="url"/>
        /// ("" for the default) and offers the download page when it is newer than this one.
        /// Any failure is silent, so the program starts as usual when offline.
        /// </summary>
        public static void UpdateCheck(string url)
        {
            try
            {
                WebRequest request = WebRequest.Create(url == "" ? defaultUrl : url);
                request.Timeout = 3000;
                string firstLine;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    firstLine = reader.ReadLine();
                }

                Version newest = new Version(firstLine.Trim());
                if (newest > new Version(Application.ProductVersion) &&
                    MessageBox.Show("Version " + newest + " is available." + Environment.NewLine + "Open the download page?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start(downloadUrl);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
