// Stand-in for Microsoft.Owin.Security (not served here): only the two interfaces that SignalR.Core's classes name
// in their fields, so that those classes load when Web API and MVC scan the site's assemblies for controllers.
// SignalR is built against version 2.1.0.0.
[assembly: System.Reflection.AssemblyVersion("2.1.0.0")]

namespace Microsoft.Owin.Security.DataProtection
{
    public interface IDataProtector
    {
        byte[] Protect(byte[] userData);
        byte[] Unprotect(byte[] protectedData);
    }

    public interface IDataProtectionProvider
    {
        IDataProtector Create(params string[] purposes);
    }
}
