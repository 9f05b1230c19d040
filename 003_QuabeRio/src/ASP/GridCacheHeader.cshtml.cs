using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.WebPages;

#line 2 "..\..\Views\GridCache\GridCacheHeader.cshtml"
using QuabeRio;

#line default
#line hidden

#line 3 "..\..\Views\GridCache\GridCacheHeader.cshtml"

#line default
#line hidden
using System.Web.UI;

namespace ASP {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/GridCache/GridCacheHeader.cshtml")]
    public class _Views_GridCache_GridCacheHeader_cshtml : System.Web.Mvc.WebViewPage<QuabeRio.GridViewModel>
    {
        public _Views_GridCache_GridCacheHeader_cshtml()
        {
        }
        public override void Execute()
        {
            
            #line 1 "..\..\Views\GridCache\GridCacheHeader.cshtml"
 if (Model.CacheEnabled) {

            
            #line default
            #line hidden
WriteLiteral("\t<template");

WriteLiteral(" id=\"templateGridCache\"");

WriteLiteral(">\r\n\t\t<div");

WriteLiteral(" class=\"k-header grid-cache-header\"");

WriteLiteral(" style=\"display:flex;\"");

WriteLiteral(">\r\n\t\t\t<div");

WriteLiteral(" id=\"grid-cache-include-history-wrapper\"");

WriteLiteral(">\r\n\t\t\t\t<input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" id=\"grid-cache-include-history\"");

WriteLiteral(" />\r\n\t\t\t\t<label");

WriteLiteral(" for=\"grid-cache-include-history\"");

WriteLiteral(">");

            
            #line 7 "..\..\Views\GridCache\GridCacheHeader.cshtml"
                                                               Write(QuabeRio.Global.Label("Include History"));

            
            #line default
            #line hidden
WriteLiteral("</label>\r\n\t\t\t</div>\r\n\t\t\t<div");

WriteLiteral(" id=\"grid-cache-time-wrapper\"");

WriteLiteral(" style=\"margin-left:10px;\"");

WriteLiteral(">\r\n\t\t\t\t<label>");

            
            #line 10 "..\..\Views\GridCache\GridCacheHeader.cshtml"
                  Write(QuabeRio.Global.Label("updated"));

            
            #line default
            #line hidden
WriteLiteral(": <span");

WriteLiteral(" id=\"grid-cache-time\"");

WriteLiteral("></span></label>\r\n\t\t\t</div>\r\n\t\t</div>\r\n\t\t<script");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">SetupGridCacheSection()</script>\r\n\t</template>\r\n");

WriteLiteral("\t<style>\r\n\t\t.grid-cache-header {\r\n\t\t\twidth: fit-content;\r\n\t\t}\r\n\r\n\t\t\t.grid-c" +
"ache-header > div {\r\n\t\t\t\tmargin: 0 5px;\r\n\t\t\t}\r\n\r\n\t\t\t\t.grid-cache-header > div >" +
" label {\r\n\t\t\t\t\tline-height: 18px;\r\n\t\t\t\t}\r\n\t</style>\r\n");

WriteLiteral("\t<script>\r\n\t\tfunction SetupGridCacheSection() {\r\n\t\t\t// Tooltips\r\n\t\t\t$(\"#grid-cac" +
"he-include-history-wrapper\").kendoTooltip({\r\n\t\t\t\tposition: \"top\",\r\n\t\t\t\tcontent: `Incl" +
"ude Data before ");

            
            #line 44 "..\..\Views\GridCache\GridCacheHeader.cshtml"
                                                       Write(Model.CacheHistoryDateString);

            
            #line default
            #line hidden
WriteLiteral("`,\r\n\t\t\t\tshowAfter: 1000\r\n\t\t\t});\r\n\t\t}\r\n\t</script>\r\n");

            
            #line 48 "..\..\Views\GridCache\GridCacheHeader.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("<script");

WriteLiteral(" type=\"text/x-kendo-template\"");

WriteLiteral(" id=\"templateFilter\"");

WriteLiteral(">\r\n\t<div id=\"grid-filter-row-helper\"></div>\r\n</script>\r\n<script");

WriteLiteral(" type=\"text/x-kendo-template\"");

WriteLiteral(" id=\"templateEdit\"");

WriteLiteral(">\r\n\t<div>\r\n\t\t<a role=\'button\' onClick=\'WRGridToggleEdit()\'  class=\'k-button\'>\r\n\t" +
"\t\t<input type=\'checkbox\' id=\'grid-edit\' name=\'Edit\' value=\'Edit\' #if(WRGridEditable){# che"+
"cked #}#>\r\n\t\t\t<label for=\'Edit\'>Edit</label>\r\n\t\t</a>\r\n\t</div>\r\n</script>\r\n<div");

WriteLiteral(" id=\"grid-edit-layouts-hide\"");

WriteLiteral("></div>\r\n");

        }
    }
}
#pragma warning restore 1591
