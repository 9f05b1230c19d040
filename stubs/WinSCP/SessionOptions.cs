// Stand-in for WinSCP (not served here): only the members the project calls.
using System;

namespace WinSCP
{
    /// <summary>sftp:// goes through SSH.NET; file:// reaches local paths.</summary>
    public enum Protocol
    {
        Sftp,
        Local
    }

    public enum SshHostKeyPolicy
    {
        /// <summary>The host key must match <see cref="SessionOptions.SshHostKeyFingerprint"/>.</summary>
        Check,
        /// <summary>Any host key is taken (the stand-in keeps no list of known hosts).</summary>
        AcceptNew
    }

    public class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
        public int PortNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string SshHostKeyFingerprint { get; set; }
        public SshHostKeyPolicy SshHostKeyPolicy { get; set; }

        /// <summary>Reads protocol, user, password, host, port and a ";fingerprint=" user parameter from a session URL.</summary>
        public void ParseUrl(string url)
        {
            var uri = new Uri(url);
            switch (uri.Scheme.ToLowerInvariant())
            {
                case "sftp": Protocol = Protocol.Sftp; break;
                case "file": Protocol = Protocol.Local; break;
                default: throw new ArgumentException($"Protocol '{uri.Scheme}' is not supported (sftp and file only).", nameof(url));
            }
            HostName = uri.Host;
            PortNumber = uri.IsDefaultPort || uri.Port < 0 ? 22 : uri.Port;
            var userInfo = uri.UserInfo.Split(new[] { ':' }, 2);
            var user = userInfo[0].Split(';');
            if (user[0].Length > 0) UserName = Uri.UnescapeDataString(user[0]);
            for (var i = 1; i < user.Length; i++)
                if (user[i].StartsWith("fingerprint=", StringComparison.OrdinalIgnoreCase))
                    SshHostKeyFingerprint = Uri.UnescapeDataString(user[i].Substring("fingerprint=".Length));
            if (userInfo.Length > 1) Password = Uri.UnescapeDataString(userInfo[1]);
        }
    }
}
