/*
 * Opens a WinSCP session from a stored connection record and also returns the remote directory
 * that the record's URL points to. The session options come only from the URL's scheme and host
 * part, and the user name and password come from separate record fields.
 */
using System;
using WinSCP;
using QuabeRio.AppData;
using QuabeRio;
using System.Security.Policy;

namespace telvorio.Classes.API
{
  public class FtpTools
  {
    public static Session CreateFtpSession(external_connection cnn, out string homePath)
    {
      Uri uri = new Uri(cnn.url);

      // Setup session options
      SessionOptions sessionOptions = new SessionOptions();

      sessionOptions.ParseUrl(uri.GetLeftPart(UriPartial.Authority));

      sessionOptions.UserName = cnn.username;
      sessionOptions.Password = cnn.password;
      sessionOptions.SshHostKeyPolicy = sessionOptions.Protocol == Protocol.Sftp && string.IsNullOrEmpty(sessionOptions.SshHostKeyFingerprint) ? SshHostKeyPolicy.AcceptNew : SshHostKeyPolicy.Check;

      // Connect
      Session session = new Session();
      session.Open(sessionOptions);

      // For example, home "/home/u" plus LocalPath "/in/files" gives "/home/u/in/files". The
      // caller owns the returned session.
      homePath = session.HomePath + uri.LocalPath;

      return session;
    }
  }
}
