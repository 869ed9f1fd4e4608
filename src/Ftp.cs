/*
 * Talks to one FTP server through FtpWebRequest, using the host and credentials set by whichever
 * constructor ran. The two listing methods read the server's root directory line by line and
 * return one array entry per line. Download fetches a single file into memory and decodes it as a
 * Bitmap. Each Download also advances the progress bar of the Progress_Form held in progressForm.
 * No connection state is kept between calls; each method builds its own request.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
    class Ftp
    {
        private string ftpServerIP;
        private string ftpUserID;
        private string ftpPassword;

        public string SERVER_IP = "203.0.113.10";

        public Progress_Form progressForm = new Progress_Form();

        public Ftp()
        {
            ftpServerIP = "203.0.113.10";
            // The parameterless constructor reads the user and password from the FtpUserID and
            // FtpPassword appSettings keys; a missing key gives null.
            ftpUserID = ConfigurationManager.AppSettings["FtpUserID"];
            ftpPassword = ConfigurationManager.AppSettings["FtpPassword"];
        }

        public Ftp(string username, string pwd)
        {
            ftpServerIP = "203.0.113.10";
            ftpUserID = username;
            ftpPassword = pwd;
        }
        public Ftp(string ip, string username, string pwd)
        {
            ftpServerIP = ip;
            ftpUserID = username;
            ftpPassword = pwd;
        }

        public string newFtpServerIP { get { return ftpServerIP; } set { ftpServerIP = value; } }

        public String[] GetFileList()
        {
            String[] downloadFiles;
            StringBuilder result = new StringBuilder();
            FtpWebRequest ftp = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + ftpServerIP + "/"));
            ftp.UseBinary = true;
            ftp.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
            ftp.Method = WebRequestMethods.Ftp.ListDirectory;
            WebResponse response = ftp.GetResponse();
            StreamReader reader = new StreamReader(response.GetResponseStream());
            string line = reader.ReadLine();

            while (line != null)
            {
                result.Append(line);
                result.Append("\n");
                line = reader.ReadLine();
            }
            // A newline was appended after every line, including the last, so only the final one
            // is removed. On an empty listing LastIndexOf returns -1, and Split then returns one
            // empty string.
            int lastNewLine = result.ToString().LastIndexOf('\n');
            if (lastNewLine >= 0)
                result.Remove(lastNewLine, 1);
            reader.Close();
            response.Close();
            downloadFiles = result.ToString().Split('\n');

            return downloadFiles;
        }

        public String[] GetFilesDetailList()
        {
            String[] downloadFiles;

            StringBuilder result = new StringBuilder();
            FtpWebRequest ftp = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + ftpServerIP + "/"));
            ftp.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
            // Uses the same read loop as GetFileList, but asks for the detailed listing, and
            // UseBinary is left at its default.
            ftp.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
            WebResponse response = ftp.GetResponse();
            StreamReader reader = new StreamReader(response.GetResponseStream());
            string line = reader.ReadLine();

            while (line != null)
            {
                result.Append(line);
                result.Append("\n");
                line = reader.ReadLine();
            }
            // to remove the trailing '\n'
            int lastNewLine = result.ToString().LastIndexOf("\n");
            if (lastNewLine >= 0)
                result.Remove(lastNewLine, 1);
            reader.Close();
            response.Close();
            downloadFiles = result.ToString().Split('\n');

            return downloadFiles;
        }

        public Bitmap Download(String fileName)
        {
            try
            {
                // fileName is appended to the root URI as is, so it names a path relative to the
                // server root.
                FtpWebRequest ftp = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + ftpServerIP + "/" + fileName));
                ftp.Method = WebRequestMethods.Ftp.DownloadFile;
                ftp.UseBinary = true;

                ftp.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                using (FtpWebResponse response = (FtpWebResponse)ftp.GetResponse())
                using (Stream responseStream = response.GetResponseStream())
                {

                // This is an integer step for each file: a Progress_value of 3 gives 33, so three
                // downloads add 99 to the bar.
                int temp = 100 / progressForm.Progress_value;
                // Invoke runs the increment on the thread that owns the form's handle and blocks
                // until it finishes.
                progressForm.Invoke((MethodInvoker)delegate { progressForm.progressBar1.Value = progressForm.progressBar1.Value + temp; });
                MemoryStream imageStream = new MemoryStream();
                responseStream.CopyTo(imageStream);
                // CopyTo leaves the position at the end, so the stream is rewound to let Bitmap
                // read from the start. The stream is not disposed because GDI+ needs it for the
                // bitmap's lifetime.
                imageStream.Position = 0;
                return new Bitmap(imageStream);
                }

            }
            catch (Exception)
            {
                // Any failure, whether network or decoding, shows the same message and returns
                // null to the caller.
                MessageBox.Show("Image format error"); return null;
            }
        }
    }
}
