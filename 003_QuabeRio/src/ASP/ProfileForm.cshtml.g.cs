#pragma warning disable 1591

namespace ASP
{
    #line 1 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\ProfileForm.cshtml"
    
    #line default
    #line hidden
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using QuabeRio;
    using static QuabeRio.AppData.Utils;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/User/ProfileForm.cshtml")]
    #line hidden
    public partial class _Views_User_ProfileForm_cshtml : System.Web.Mvc.WebViewPage<QuabeRio.wr_user_profileFormViewModel>
    {
        public _Views_User_ProfileForm_cshtml()
        {
        }
        public override void Execute()
        {
	Layout = "~/Views/User/Wr_user_profileForm.cshtml";

WriteLiteral("\r\n<div>\r\n<!--This is just a stub for unlikely case of having no app-specific profil" +
"e options \r\nNormally you\'d need to:\r\n1) make a copy of it into your application" +
" code\r\n2) derive your model from wr_user_profileFormViewModel \r\n3) render the" +
" controls for app-specific otpions here -->\r\n</div>");
        }
    }
}
#pragma warning restore 1591
