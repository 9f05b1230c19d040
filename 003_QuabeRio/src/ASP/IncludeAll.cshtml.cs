namespace ASP {
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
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
    
    #line 1 "..\..\Views/Vue/IncludeAll.cshtml"
using Dt = System.DateTime;

#line default
#line hidden
    
    #line 2 "..\..\Views/Vue/IncludeAll.cshtml"

#line default
#line hidden
    
    #line 3 "..\..\Views/Vue/IncludeAll.cshtml"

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
    
    #line 1 "..\..\Views/Vue/IncludeAll.cshtml"

#line default
#line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/IncludeAll.cshtml")]
    public class _Views_Vue_IncludeAll_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Views_Vue_IncludeAll_cshtml() {
        }
        public override void Execute() {
Write(Html.Partial("~/Views/Vue/Base.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/Textbox.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/Textblock.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/Checkbox.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/Select.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/SelectClassic.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/Radio.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/Combo.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/DropDown.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/Date.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/Upload.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/Calculated.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/Numberbox.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/Multibox.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/Lengths.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/CurrencyRate.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/Sizesbox.cshtml"));

WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Vue/Rangebox.cshtml"));

WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
