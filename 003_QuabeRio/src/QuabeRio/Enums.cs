/*
 * Named option sets for exception severity, top or bottom placement, menu kind, page layout and
 * how a parameter is applied.
 */
namespace QuabeRio
{
    public enum ExceptionLevel
    {
        Fatal = 0,
        Warning = 1,
    }

    public enum LocationEnum
    {
        Bottom = 0,
        Top = 1,
    }

    public enum MenuType
    {
        Full = 0,
        Mobile = 1,
        None = 2,
    }

    public enum PageLayoutType
    {
        DesktopForm = 0,
        MobileForm = 1,
        Report = 2,
        Popup = 3,
        /// <summary>
        /// Wide and later members number on from Popup, so Wide is 4 and ProductionNoMenu is 10.
        /// </summary>
        Wide, HTML5, Mobile, Tablet, TabletProcessingMenu, Clean, ProductionNoMenu,
    }

    public enum ParameterApply
    {
        None = 0,
        Default = 1,
        Url = 2,
        Forced = 3,
    }
}
