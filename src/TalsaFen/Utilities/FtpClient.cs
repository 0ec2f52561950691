using System;
using System.IO;
using System.Net;

namespace TalsaFen.Utilities
{
    /// <summary>
    /// Downloads files from an FTP server (System.Net's FtpWebRequest).
    /// </summary>
    public class FtpClient
    {
        private string server;
        private NetworkCredential credential;

        public FtpClient(string server, string user, string password)
        {
            this.server = server.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase) ? server : "ftp://" + server;
            credential = new NetworkCredential(user, password);
        }

        private FtpWebRequest Request(string remoteFile, string method)
        {
            FtpWebRequest req = (FtpWebRequest)WebRequest.Create(server.TrimEnd('/') + "/" + remoteFile.TrimStart('/'));
            req.Credentials = credential;
            req.Method = method;
            return req;
        }

        // Throws if the server can't be reached or refuses the user.
        public void Login()
        {
            // The empty path only makes the request connect and log in; the response itself is
            // discarded.
            using (FtpWebResponse resp = (FtpWebResponse)Request("", WebRequestMethods.Ftp.PrintWorkingDirectory).GetResponse())
            {
            }
        }

        public void Download(string remoteFile, string localFile)
        {
            using (FtpWebResponse resp = (FtpWebResponse)Request(remoteFile, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (Stream src = resp.GetResponseStream())
            using (FileStream dst = new FileStream(localFile, FileMode.Create, FileAccess.Write))
            {
                // If the copy fails partway, the local file is left holding the bytes copied so
                // far.
                src.CopyTo(dst);
            }
        }

        public void Close()
        {
        }
    }
}
