using System;
using System.IO;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.WebPages;

#line 2 "..\..\Views\Base\SendReport.cshtml"
using QuabeRio;

#line default
#line hidden

#line 3 "..\..\Views\Base\SendReport.cshtml"
using QuabeRio.AppData;

#line default
#line hidden

#line 4 "..\..\Views\Base\SendReport.cshtml"

#line default
#line hidden
using System.Web.UI;

namespace ASP {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Base/SendReport.cshtml")]
    public class _Views_Base_SendReport_cshtml : System.Web.Mvc.WebViewPage<QuabeRio.SendReportView>
    {
        private string Lb(string key)
        {
            return QuabeRio.Global.Label(key);
        }

        public _Views_Base_SendReport_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n<style>\r\n\t.email_window_result_msg {\r\n\t\tmargin-top: 20px;\r\n\t\tmargin-bottom: 20px;\r\n\t" +
"\tfont-size: 15px;\r\n\t\tfont-weight: bold;\r\n\t}\r\n</style>\r\n\r\n<h2>");

            
            #line 13 "..\..\Views\Base\SendReport.cshtml"
   Write(Lb("Send E-mail"));

            
            #line default
            #line hidden
WriteLiteral(" </h2>\r\n\r\n<form");

WriteAttribute("action", Tuple.Create(" action=\"", 273), Tuple.Create("\"", 316)
, Tuple.Create(Tuple.Create("", 282), Tuple.Create<System.Object, System.Int32>(QuabeRio.Global.Path
, 282), false)
, Tuple.Create(Tuple.Create("", 296), Tuple.Create("Base/SendReportEmail", 296), true)
);

WriteLiteral(" method=\"post\"");

WriteLiteral(">\r\n\r\n");

            
            #line 16 "..\..\Views\Base\SendReport.cshtml"
 if (string.IsNullOrEmpty(Model.Status))
{

            
            #line default
            #line hidden
WriteLiteral("\t\t<div>\r\n");

WriteLiteral("\t\t\t");

            
            #line 18 "..\..\Views\Base\SendReport.cshtml"
Write(Html.InPairFor(m => m.Mail.address_to, "", new { required = true, type = "textarea" }, 2));

            
            #line default
            #line hidden
WriteLiteral("<br />\r\n");

WriteLiteral("\t\t\t");

            
            #line 19 "..\..\Views\Base\SendReport.cshtml"
Write(Html.InPairFor(m => m.Mail.address_cc, "", new { type = "textarea" }, 2));

            
            #line default
            #line hidden
WriteLiteral("<br />\r\n");

WriteLiteral("\t\t\t");

            
            #line 20 "..\..\Views\Base\SendReport.cshtml"
Write(Html.InPairFor(m => m.Mail.address_bcc, 2));

            
            #line default
            #line hidden
WriteLiteral("<br />\r\n");

WriteLiteral("\t\t\t");

            
            #line 21 "..\..\Views\Base\SendReport.cshtml"
Write(Html.InPairFor(m => m.Mail.subject, "", new { required = true }, 2));

            
            #line default
            #line hidden
WriteLiteral("<br />\r\n");

WriteLiteral("\t\t\t");

            
            #line 22 "..\..\Views\Base\SendReport.cshtml"
Write(Html.InPairFor(m => m.Mail.body, "", new { type = "textarea" }, 2));

            
            #line default
            #line hidden
WriteLiteral("<br />\r\n");

            
            #line 23 "..\..\Views\Base\SendReport.cshtml"
             foreach (wr_file f in Model.Attachments)
			{

            
            #line default
            #line hidden
WriteLiteral("\t\t\t\t<div>\r\n\t\t\t\t\t<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"FileID\"");

WriteAttribute("value", Tuple.Create(" value=\"", 919), Tuple.Create("\"", 941)
, Tuple.Create(Tuple.Create("", 927), Tuple.Create<System.Object, System.Int32>(f.id
, 927), false)
);

WriteLiteral(" />\r\n\t\t\t\t\t<span");

WriteLiteral(" class=\"k-icon k-i-attachment-45\"");

WriteLiteral("></span>\r\n\t\t\t\t\t<a");

WriteAttribute("href", Tuple.Create(" href=\"", 1007), Tuple.Create("\"", 1067)
, Tuple.Create(Tuple.Create("", 1014), Tuple.Create<System.Object, System.Int32>(QuabeRio.Global.Path
, 1014), false)
, Tuple.Create(Tuple.Create("", 1028), Tuple.Create("Files/Download/", 1028), true)
, Tuple.Create(Tuple.Create("", 1043), Tuple.Create<System.Object, System.Int32>(f.id
, 1043), false)
, Tuple.Create(Tuple.Create("", 1057), Tuple.Create("?open=true", 1057), true)
);

WriteLiteral(" target=\"_blank\"");

WriteLiteral(" class=\"k-link\"");

WriteLiteral(">");

            
            #line 28 "..\..\Views\Base\SendReport.cshtml"
                                              Write(f.name);

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n\t\t\t\t\t<a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" onclick=\"RemoveAttachment(this);\"");

WriteLiteral(" class=\"k-link\"");

WriteLiteral("> <span");

WriteLiteral(" class=\"k-icon k-i-delete\"");

WriteLiteral("></span> </a>\r\n\t\t\t\t</div>\r\n");

            
            #line 31 "..\..\Views\Base\SendReport.cshtml"
			}

            
            #line default
            #line hidden
WriteLiteral("\t\t\t<div");

WriteLiteral(" style=\"margin-top:10px;margin-bottom:10px;\"");

WriteLiteral(">\r\n");

WriteLiteral("\t\t\t\t");

            
            #line 33 "..\..\Views\Base\SendReport.cshtml"
           Write(Html.InBtnSubmit("Send"));

            
            #line default
            #line hidden
WriteLiteral(" &nbsp;\r\n");

WriteLiteral("\t\t\t\t");

            
            #line 34 "..\..\Views\Base\SendReport.cshtml"
           Write(Html.InBtnLink(Model.BackUrl, "Cancel"));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t</div>\r\n\t\t</div>\r\n");

            
            #line 37 "..\..\Views\Base\SendReport.cshtml"
}
else
{

            
            #line default
            #line hidden
WriteLiteral("\t\t<div");

WriteLiteral(" class=\"email_window_result_msg\"");

WriteLiteral(">");

            
            #line 39 "..\..\Views\Base\SendReport.cshtml"
                                      Write(Model.Status);

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n");

WriteLiteral("\t\t<div>");

            
            #line 40 "..\..\Views\Base\SendReport.cshtml"
              Write(Model.Mail.subject);

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n");

WriteLiteral("\t\t<div>");

            
            #line 41 "..\..\Views\Base\SendReport.cshtml"
              Write(Model.Mail.body);

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n");

            
            #line 42 "..\..\Views\Base\SendReport.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\t<img");

WriteAttribute("src", Tuple.Create(" src=\"", 1561), Tuple.Create("\"", 1583)
, Tuple.Create(Tuple.Create("", 1567), Tuple.Create<System.Object, System.Int32>(Model.ReportUrl
, 1567), false)
);

WriteLiteral(" class=\"autoimage\"");

WriteLiteral(" />\r\n");

            
            #line 44 "..\..\Views\Base\SendReport.cshtml"
 if (!string.IsNullOrEmpty(Model.Key2))
{

            
            #line default
            #line hidden
WriteLiteral("\t\t<hr />\r\n");

WriteLiteral("\t\t<img");

WriteAttribute("src", Tuple.Create(" src=\"", 1669), Tuple.Create("\"", 1692)
, Tuple.Create(Tuple.Create("", 1675), Tuple.Create<System.Object, System.Int32>(Model.ReportUrl2
, 1675), false)
);

WriteLiteral(" class=\"autoimage\"");

WriteLiteral(" />\r\n");

            
            #line 47 "..\..\Views\Base\SendReport.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\t");

            
            #line 48 "..\..\Views\Base\SendReport.cshtml"
Write(Html.InControlFor(m => m.Key, new { type = "hidden" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t");

            
            #line 49 "..\..\Views\Base\SendReport.cshtml"
Write(Html.InControlFor(m => m.Key2, new { type = "hidden" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t");

            
            #line 50 "..\..\Views\Base\SendReport.cshtml"
Write(Html.InControlFor(m => m.Id, new { type = "hidden" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t");

            
            #line 51 "..\..\Views\Base\SendReport.cshtml"
Write(Html.InControlFor(m => m.Mail.type_id, new { type = "hidden" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t");

            
            #line 52 "..\..\Views\Base\SendReport.cshtml"
Write(Html.InControlFor(m => m.BackUrl, new { type = "hidden" }));

            
            #line default
            #line hidden
WriteLiteral("\r\n</form>\r\n\r\n<script>\r\n\t$(document).ready(function () {\r\n\t\tWrFormInit();\r\n\t})" +
";\r\n\tfunction RemoveAttachment(el) {\r\n\t\t$(el).parent().remove();\r\n\t}\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
