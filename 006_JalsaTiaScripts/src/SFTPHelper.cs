/*
 * Wraps one SSH.NET SftpClient built from host, port, user and password. Connect must run before
 * Put or Get. Connect checks IsConnected first, so a second call does nothing.
 */
using System.IO;
using Renci.SshNet;

namespace UPLoadSFTP
{
    /// <summary>
    /// 售后 SFTP 服务器的上传下载（SSH.NET）
    /// </summary>
    public class SFTPHelper
    {
        private readonly SftpClient sftp;

        public SFTPHelper(string ip, int port, string user, string password)
        {
            sftp = new SftpClient(ip, port, user, password);
        }

        public void Connect()
        {
            if (!sftp.IsConnected) sftp.Connect();
        }

        /// <summary>
        /// 可重复调用
        /// </summary>
        public void Disconnect()
        {
            if (sftp.IsConnected) sftp.Disconnect();
        }

        public void Put(string localPath, string remotePath)
        {
            // The local file is opened for reading and closed once the upload returns or throws.
            using (var file = File.OpenRead(localPath)) sftp.UploadFile(file, remotePath);
        }

        public void Get(string remotePath, string localPath)
        {
            // File.Create creates or truncates the local file before the download, so an
            // interrupted download leaves it partial or empty.
            using (var file = File.Create(localPath)) sftp.DownloadFile(remotePath, file);
        }
    }
}
