#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Checkbox.cshtml"
    using QuabeRio.Controllers
    
    #line default
    #line hidden
    ;
    using System.Data.Entity;
    
    #line 2 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Checkbox.cshtml"
    using static QuabeRio.AppData.Utils
    
    #line default
    #line hidden
    ;
    using System.Data.Entity.Infrastructure;
    
    #line 3 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Checkbox.cshtml"
    
    #line default
    #line hidden
    using System.Data.Entity.Core.Objects;
    
    #line 4 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Checkbox.cshtml"
    using System.Linq.Expressions
    
    #line default
    #line hidden
    ;
    
    #line 5 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Checkbox.cshtml"
    
    #line default
    #line hidden

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/Checkbox.cshtml")]
    public class _Views_Vue_Checkbox_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Views_Vue_Checkbox_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("<script");

WriteLiteral(" type=\"text/x-template\"");

WriteLiteral(" id=\"checkbox-template\"");

WriteLiteral(">\r\n\t\t\t<span>\r\n\t\t\t\t<input :checked=\"value\" v-on:change=\"setValue\" type=\"chec" +
"kbox\" class=\"k-checkbox\" :title=\"wr_titleComp\" :id=\"idBase + wr_titleComp\"  />\r\n\t" +
"\t\t\t\t<label v-text=\"wr_placeholderComp\" class=\"k-checkbox-label\" :for=\"idBase + " +
"wr_titleComp\" :title=\"wr_titleComp\"></label>\r\n\t\t\t</span>\r\n</script>\r\n\r\n<script" +
">\r\n\tVue.component(\"checkbox\", {\r\n\t\textends: baseComponent,\r\n\t\ttemplate: \"#che" +
"ckbox-template\",\r\n\t\tprops: {\r\n\t\t\tvalue: { required: true }, // type: Boolean" +
"\r\n\t\t\tidBase: { type: String, required: true }\r\n\t\t},\r\n\t\tmethods: {\r\n\t\t\tsetVa" +
"lue: function (e) {\r\n\t\t\t\tthis.$emit(\"input\", e.target.checked);\r\n\t\t\t}\r\n\t\t" +
"},\r\n\t});\r\n</script>\r\n");
        }
    }
}

#pragma warning restore 1591
