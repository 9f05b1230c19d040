using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.WebPages;

#line 2 "..\..\Views\GridLayout\Form.cshtml"
using QuabeRio;

#line default
#line hidden

#line 3 "..\..\Views\GridLayout\Form.cshtml"

#line default
#line hidden
using System.Web.UI;

namespace ASP {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/GridLayout/Form.cshtml")]
    public class _Views_GridLayout_Form_cshtml : System.Web.Mvc.WebViewPage<QuabeRio.GridLayoutFormModel>
    {
        private string Lb(string key)
        {
            return QuabeRio.Global.Label(key);
        }

        public _Views_GridLayout_Form_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n<style>\r\n\t/* Disable Save & Add New button */\r\n\tbutton[name=\"action\"][value=\"" +
"25\"] {\r\n\t\tdisplay: none;\r\n\t\tpointer-events: none;\r\n\t}\r\n</style>\r\n\r\n<body>\r\n");

            
            #line 13 "..\..\Views\GridLayout\Form.cshtml"
 using (Html.BeginForm("Save", "GridLayout")) {

            
            #line default
            #line hidden
            
            #line 14 "..\..\Views\GridLayout\Form.cshtml"
Write(Html.WindowTitle(Lb("Layout") + " " + Model.item.name));

            
            #line default
            #line hidden
WriteLiteral("\t\t<div");

WriteLiteral(" class=\'wf_title\'");

WriteLiteral(" nowrap>");

            
            #line 15 "..\..\Views\GridLayout\Form.cshtml"
                                 Write(Lb("Layout") + ": " + Model.item.name);

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n");

WriteLiteral("\t\t<br />\r\n");

WriteLiteral("\t\t<div");

WriteLiteral(" id=\"form-main\"");

WriteLiteral(">\r\n");

WriteLiteral("\t\t\t");

            
            #line 18 "..\..\Views\GridLayout\Form.cshtml"
             Write(Html.InControlFor(m => m.item.id, new { type = "hidden" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 19 "..\..\Views\GridLayout\Form.cshtml"
             Write(Html.InPairFor(m => m.item.name, new { label = Lb("Name"), required = "true" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t<br />\r\n");

WriteLiteral("\t\t\t");

            
            #line 21 "..\..\Views\GridLayout\Form.cshtml"
             Write(Html.InPairFor(m => m.item.wr_user.name_system, new { label = Lb("Created By"), @readonly = "true" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t<br />\r\n");

WriteLiteral("\t\t\t");

            
            #line 23 "..\..\Views\GridLayout\Form.cshtml"
             Write(Html.InPairFor(m => m.item.GridNameDisplay, new { label = Lb("Grid Name"), @readonly = "true" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t<br />\r\n");

WriteLiteral("\t\t\t");

            
            #line 25 "..\..\Views\GridLayout\Form.cshtml"
             Write(Html.InPairFor(m => m.item.main, new { label = Lb("Primary layout") }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t<br />\r\n");

WriteLiteral("\t\t\t");

            
            #line 27 "..\..\Views\GridLayout\Form.cshtml"
             Write(Html.InPairFor(m => m.item.is_public, new { label = Lb("Public") }));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t</div>\r\n");

            
            #line 29 "..\..\Views\GridLayout\Form.cshtml"
   Write(Html.FormButtons(Model.item.id, LocationEnum.Bottom, true, true, true, false));

            
            #line default
            #line hidden
            
            #line 30 "..\..\Views\GridLayout\Form.cshtml"
 }

            
            #line default
            #line hidden
WriteLiteral("\t<div");

WriteLiteral(" class=\'wf_meta\'");

WriteLiteral(">");

            
            #line 31 "..\..\Views\GridLayout\Form.cshtml"
                                 Write(Model.ItemMeta);

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n</body>\r\n\r\n<script>\r\n\t$(\'.form_delete\').click(() => {\r\n\t\tconst isPrimaryLa" +
"yout = $(\"#item_main\")[0].checked;\r\n\t\tconst isPublicLayout = $(\"#item_is_public\")[0].checked" +
";\r\n\r\n\t\tif (isPublicLayout && !confirm(\"Are you sure you want to delete a public layout?\")) " +
"{\r\n\t\t\treturn;\r\n\t\t}\r\n\t\tif (isPrimaryLayout && !confirm(\"Are you sure you want to remove " +
"the primary layout for this grid?\")) {\r\n\t\t\treturn;\r\n\t\t}\r\n\r\n\t\tAjaxWrapper.POST({\r\n\t\t\turl" +
": \"");

            
            #line 48 "..\..\Views\GridLayout\Form.cshtml"
Write(QuabeRio.Global.Path + "GridLayout/Delete");

            
            #line default
            #line hidden
WriteLiteral("\",\r\n\t\t\tdata: { id: ");

            
            #line 49 "..\..\Views\GridLayout\Form.cshtml"
                     Write(Model.item.id);

            
            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\tsuccess: (response) => {\r\n\t\t\t\twindow.location.href = \"");

            
            #line 51 "..\..\Views\GridLayout\Form.cshtml"
                                  Write(QuabeRio.Global.Path);

            
            #line default
            #line hidden
WriteLiteral("Home/Success\";\r\n\t\t\t}\r\n\t\t});\r\n\t});\r\n</script>");

        }
    }
}
#pragma warning restore 1591
