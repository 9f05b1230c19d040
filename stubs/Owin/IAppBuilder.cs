// Stand-in for Owin (not served here): only the IAppBuilder interface that the project's OWIN
// startup class takes; it calls no member of it directly.
namespace Owin
{
    public interface IAppBuilder
    {
    }
}
