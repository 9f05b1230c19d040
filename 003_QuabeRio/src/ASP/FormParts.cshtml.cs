namespace ASP {
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Security;
    using System.Xml.Linq;
    
    #line 1 "..\..\Extensions/Razor.Helpers.cshtml"

#line default
#line hidden
    
    #line 2 "..\..\Extensions/Razor.Helpers.cshtml"

#line default
#line hidden
    
    #line 3 "..\..\Extensions/Razor.Helpers.cshtml"

#line default
#line hidden
    
    #line 1 "..\..\Extensions/RazorGenerator.Helpers.cshtml"
using System.Web.Optimization;

#line default
#line hidden
    
    #line 2 "..\..\Extensions/RazorGenerator.Helpers.cshtml"

#line default
#line hidden
    
    #line 3 "..\..\Extensions/RazorGenerator.Helpers.cshtml"

#line default
#line hidden
    
    #line 4 "..\..\Extensions/RazorGenerator.Helpers.cshtml"

#line default
#line hidden
    
    #line 5 "..\..\Extensions/RazorGenerator.Helpers.cshtml"
using System.Web.Hosting;

#line default
#line hidden
    
    #line 6 "..\..\Extensions/RazorGenerator.Helpers.cshtml"
using RazorGenerator.Mvc;

#line default
#line hidden
    
    #line 7 "..\..\Extensions/RazorGenerator.Helpers.cshtml"
using System.Web.WebPages;

#line default
#line hidden
    
    #line 1 "..\..\Views/Vue/FormParts.cshtml"
using Dt = System.DateTime;

#line default
#line hidden
    
    #line 2 "..\..\Views/Vue/FormParts.cshtml"

#line default
#line hidden
    
    #line 3 "..\..\Views/Vue/FormParts.cshtml"

#line default
#line hidden
    
    #line 1 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    
    #line 2 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    
    #line 3 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    
    #line 4 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    
    #line 5 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    
    #line 6 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    
    #line 7 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    
    #line 8 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    using System.Web.Optimization;
    using System.Web.Hosting;
    using RazorGenerator.Mvc;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views/Vue/FormParts.cshtml"

#line default
#line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/FormParts.cshtml")]
    public class _Views_Vue_FormParts_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Views_Vue_FormParts_cshtml() {
        }
        public override void Execute() {
WriteLiteral("\t<div");

WriteLiteral(" id=\"vue_form_saved\"");

WriteLiteral(" style=\"position: fixed; top: 100px; left: 50%; width: 200px; height: 30px; text" +
"-align:center; background-color: #55AA55; border-radius:5px; color: white; font-" +
"size: 20px; padding: 20px; z-index:100; visibility: hidden;\"");

WriteLiteral(">Saved</div>\r\n\t<div");

WriteLiteral(" v-show=\"xfStripeVisible\"");

WriteLiteral(" :class=\"{ \'xf-stripe-archived\': main.archived, \'xf-stripe-new\': enteringNew }\"");

WriteLiteral(" style=\"position: fixed; top: 0px; left: 0px; width: 10px; height: 100%; display:" +
"none; z-index: -1;\"");

WriteLiteral(">&nbsp;</div>\r\n");

        }
    }
}
#pragma warning restore 1591
