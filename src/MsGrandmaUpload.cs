using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace RenvaNex.GrandmaTools
{
    /// <summary>
    /// Client for a grandMA2 console on the network: its FTP drive (user "data") and its Telnet
    /// command line on port 30000.
    /// </summary>
    public static class MsGrandmaUpload
    {
        /// <summary>
        /// Asks for the console IP and the FTP mode (0 = passive, 1 = active). OK hands both back.
        /// </summary>
        public static DialogResult ConsoleInputDialog(ref string ip, ref int mode, string prompt)
        {
            TextBox txtIp = new TextBox();
            txtIp.Text = ip;
            ComboBox cbxMode = new ComboBox();
            cbxMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxMode.Items.AddRange(new object[] { "Passive FTP", "Active FTP" });
            cbxMode.SelectedIndex = mode;

            DialogResult result = Tools.ShowInputDialog(prompt, txtIp, cbxMode);
            if (result == DialogResult.OK)
            {
                ip = txtIp.Text;
                mode = cbxMode.SelectedIndex;
            }
            return result;
        }

        /// <summary>
        /// Writes the text as a UTF-8 file to gma2/&lt;folder&gt;/&lt;fileName&gt; on the console's drive.
        /// </summary>
        public static void UploadFileToConsole(string ip, string folder, string fileName, string content, int mode)
        {
            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + ip + "/gma2/" + folder + "/" + fileName);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential("data", "data");
                request.UsePassive = (mode == 0);

                byte[] data = Encoding.UTF8.GetBytes(content);
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                request.GetResponse().Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error - UploadFileToConsole", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Logs in on the console's command line and sends the commands one by one, each after
        /// the console answered the one before.
        /// </summary>
        public static void ExecuteRemoteMacro(string ip, string[] commands, int mode)
        {
            try
            {
                using (TcpClient client = new TcpClient(ip, 30000))
                {
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 5000;
                    byte[] answer = new byte[4096];
                    stream.Read(answer, 0, answer.Length); // welcome and prompt

                    string[] lines = new string[commands.Length + 1];
                    lines[0] = "Login \"administrator\" \"admin\"";
                    commands.CopyTo(lines, 1);
                    foreach (string line in lines)
                    {
                        byte[] data = Encoding.UTF8.GetBytes(line + "\r\n");
                        stream.Write(data, 0, data.Length);
                        stream.Read(answer, 0, answer.Length);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error - ExecuteRemoteMacro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
