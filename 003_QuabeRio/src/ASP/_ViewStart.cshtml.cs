#pragma warning disable 1591

namespace ASP
{
    using System.Web;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\_ViewStart.cshtml"
    using QuabeRio;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/_ViewStart.cshtml")]
    public class _Views__ViewStart_cshtml : System.Web.Mvc.ViewStartPage
    {
        public _Views__ViewStart_cshtml()
        {
        }
        public override void Execute()
        {
            Layout = Global.LayoutView;
        }
    }
}
#pragma warning restore 1591
