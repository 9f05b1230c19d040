// Stand-in for WinSCP (not served here): only the members the project calls.
// SFTP is handed on to SSH.NET; the Local protocol (file: URLs) works on local paths.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Renci.SshNet;

namespace WinSCP
{
    public class Session : IDisposable
    {
        private SftpClient Sftp;

        /// <summary>The remote home folder (empty for local paths, whose URL path is absolute).</summary>
        public string HomePath { get; private set; }

        public void Open(SessionOptions options)
        {
            // WinSCP's own Protocol enum has no local option (it offers Sftp, Scp, Ftp, Webdav and
            // S3); here Local connects nothing and leaves Sftp null, and each later method tests
            // Sftp for null and then works directly on the local file system with the paths it is
            // given.
            if (options.Protocol == Protocol.Local)
            {
                HomePath = "";
                return;
            }
            Sftp = new SftpClient(options.HostName, options.PortNumber, options.UserName, options.Password ?? "");
            if (options.SshHostKeyPolicy == SshHostKeyPolicy.Check)
                Sftp.HostKeyReceived += (s, e) => e.CanTrust = FingerprintMatches(options.SshHostKeyFingerprint, e.FingerPrint, e.HostKey);
            Sftp.Connect();
            HomePath = Sftp.WorkingDirectory;
        }

        /// <summary>Matches the last part of a fingerprint, either MD5 hex (aa:bb:..) or base64 SHA-256.</summary>
        static bool FingerprintMatches(string expected, byte[] md5, byte[] hostKey)
        {
            if (string.IsNullOrEmpty(expected)) return false;
            var last = expected.Trim().Split(' ').Last();
            var md5Hex = string.Join(":", md5.Select(b => b.ToString("x2")));
            string sha256;
            using (var sha = SHA256.Create()) sha256 = Convert.ToBase64String(sha.ComputeHash(hostKey)).TrimEnd('=');
            return string.Equals(last, md5Hex, StringComparison.OrdinalIgnoreCase) || last.TrimEnd('=') == sha256;
        }

        public RemoteDirectoryInfo ListDirectory(string path)
        {
            var res = new RemoteDirectoryInfo();
            if (Sftp != null)
                res.Files.AddRange(Sftp.ListDirectory(path).Select(f => new RemoteFileInfo { Name = f.Name, FullName = f.FullName, IsDirectory = f.IsDirectory, Length = f.Length }));
            else
                res.Files.AddRange(new DirectoryInfo(path).GetFileSystemInfos().Select(f => new RemoteFileInfo
                    { Name = f.Name, FullName = f.FullName, IsDirectory = f is DirectoryInfo, Length = (f as FileInfo)?.Length ?? 0 }));
            return res;
        }

        /// <summary>Downloads the files of a folder that match the mask; a failed file is listed, not thrown.</summary>
        public TransferOperationResult GetFilesToDirectory(string remoteDirectory, string localDirectory, string filemask)
        {
            var res = new TransferOperationResult();
            // WinSCP reads a file mask in its own syntax, which allows several masks split by
            // semicolons, exclusions after a vertical bar, and size or time conditions; this stub
            // treats only * and ? as wildcards over the whole name, ignoring case, and every other
            // character, those separators included, must match literally.
            var mask = new Regex("^" + Regex.Escape(filemask ?? "*").Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            Directory.CreateDirectory(localDirectory);
            foreach (var file in ListDirectory(remoteDirectory).Files.Where(f => !f.IsDirectory && mask.IsMatch(f.Name)))
            {
                var transfer = new TransferEventArgs { FileName = file.FullName, Destination = Path.Combine(localDirectory, file.Name) };
                try
                {
                    if (Sftp != null)
                        using (var stream = File.Create(transfer.Destination)) Sftp.DownloadFile(file.FullName, stream);
                    else
                        File.Copy(file.FullName, transfer.Destination, true);
                    res.Transfers.Add(transfer);
                }
                catch (Exception ex)
                {
                    res.Failures.Add(new SessionRemoteException(ex.Message, ex));
                }
            }
            return res;
        }

        public void PutFile(Stream stream, string remoteFilePath)
        {
            if (Sftp != null) Sftp.UploadFile(stream, remoteFilePath, true);
            else
                using (var file = File.Create(remoteFilePath)) stream.CopyTo(file);
        }

        public void RemoveFile(string path)
        {
            if (Sftp != null) Sftp.DeleteFile(path);
            else File.Delete(path);
        }

        public void Close()
        {
            Sftp?.Disconnect();
            Sftp?.Dispose();
            Sftp = null;
        }

        public void Dispose() => Close();
    }

    public class RemoteFileInfo
    {
        public string Name { get; set; }
        public string FullName { get; set; }
        public bool IsDirectory { get; set; }
        public long Length { get; set; }
    }

    public class RemoteDirectoryInfo
    {
        public List<RemoteFileInfo> Files { get; } = new List<RemoteFileInfo>();
    }

    public class TransferEventArgs
    {
        public string FileName { get; set; }
        public string Destination { get; set; }
    }

    public class SessionRemoteException : Exception
    {
        public SessionRemoteException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class TransferOperationResult
    {
        public List<TransferEventArgs> Transfers { get; } = new List<TransferEventArgs>();
        public List<SessionRemoteException> Failures { get; } = new List<SessionRemoteException>();
        public bool IsSuccess => Failures.Count == 0;
    }
}
