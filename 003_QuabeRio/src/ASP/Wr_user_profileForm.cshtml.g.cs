#pragma warning disable 1591

namespace ASP
{
    #line 1 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.IO;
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/User/Wr_user_profileForm.cshtml")]
    #line hidden
    public partial class _Views_User_Wr_user_profileForm_cshtml : System.Web.Mvc.WebViewPage<QuabeRio.wr_user_profileFormViewModel>
    {
        System.Web.Mvc.MvcHtmlString Lb(string key) {
            return MvcHtmlString.Create(Global.Label(key));
        }

        public _Views_User_Wr_user_profileForm_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 12 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
	Layout = Global.LayoutView; 

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n\t\r\n\t<form");

WriteLiteral(" method=\"post\"");

WriteAttribute("action", Tuple.Create(" action=\"", 235)
, Tuple.Create("\"", 259)
            
            #line 17 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
, Tuple.Create(Tuple.Create("", 244), Tuple.Create<System.Object, System.Int32>(Model.save_url
            
            #line default
            #line hidden
, 244), false)
);

WriteLiteral(">\r\n\t\t<div");

WriteLiteral(" class=\'wf_title\'");

WriteLiteral(" nowrap>");

            
            #line 18 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
                                 Write(Model.item.id == 0 ? "Add New " : "Modify ");

            
            #line default
            #line hidden
            
            #line 18 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
                                                                              Write(KendoGridUrlHelper.GridTitle(Url, "Wr User Profile") );

            
            #line default
            #line hidden
WriteLiteral(" ");

            
            #line 18 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
                                                                                                             Write(Model.item.id == 0 ? "" : Model.item.id.ToString());

            
            #line default
            #line hidden
WriteLiteral(" </div>\r\n");

WriteLiteral("\t\t");

            
            #line 19 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
   Write(Html.FormButtons(Model.item.id, LocationEnum.Top, true, true, true, true)); 
            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t<div");

WriteLiteral(" id=\"form-main\"");

WriteLiteral(">\r\n");

WriteLiteral("\t\t\t\t");

            
            #line 21 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
   Write(Html.InControlFor(m => m.item.id, new {type="hidden"}));
			 
            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t");

            
            #line 22 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
   Write(Html.InPairFor(m => m.item.name, "", new {title=Lb("Name"), size = "30"}, 1 ));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t");

            
            #line 23 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
   Write(Html.InPairFor(m => m.item.archived,   "", new {title=Lb("Archived")},    1 ));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t<br/>\r\n");

WriteLiteral("\t\t\t\t");

            
            #line 25 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
   Write(Html.InPairFor(m => m.item.allow_by_default,   "", new {title=Lb("Allow By Default")},    1 ));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t<br/>\r\n");

WriteLiteral("\t\t\t\t");

            
            #line 27 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
   Write(Html.InPairFor(m => m.item.except_pages,"",new {title=Lb("Except Pages"), type="textarea"},2));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t<br/>\r\n");

WriteLiteral("\t\t\t\t");

            
            #line 29 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
   Write(RenderBody()); 
            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t</div>\r\n");

WriteLiteral("\t\t");

            
            #line 31 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
   Write(Html.FormButtons(Model.item.id, LocationEnum.Bottom, true, true, true, true)); 
            
            #line default
            #line hidden
WriteLiteral("\r\n\t</form>\r\n\t<div");

WriteLiteral(" class=\'wf_meta\'");

WriteLiteral(">");

            
            #line 33 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
                 Write(Model.ItemMeta);

            
            #line default
            #line hidden
WriteLiteral("</div>\r\n\t<script");

WriteLiteral(" type=\'text/javascript\'");

WriteLiteral(" lang=\'javascript\'");

WriteAttribute("src", Tuple.Create(" src=\'", 1222)
, Tuple.Create("\'", 1291)
            
            #line 34 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
, Tuple.Create(Tuple.Create("", 1228), Tuple.Create<System.Object, System.Int32>(Global.CDNPath
            
            #line default
            #line hidden
, 1228), false)
, Tuple.Create(Tuple.Create("", 1245), Tuple.Create("ckeditor/", 1245), true)
            
            #line 34 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
, Tuple.Create(Tuple.Create("", 1254), Tuple.Create<System.Object, System.Int32>(Global.CkEditorVersion
            
            #line default
            #line hidden
, 1254), false)
, Tuple.Create(Tuple.Create("", 1279), Tuple.Create("/ckeditor.js", 1279), true)
);

WriteLiteral("></script>\r\n\t<script>\r\n\r\n\t\t$(document).ready(function () {\r\n\t\t\tWrF" +
"ormInit();\r\n\t\t});\r\n");

            
            #line 38 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
		if (Model.model_saved && Global.ViewModeFrameSet) { 
            
            #line default
            #line hidden
WriteLiteral("\t\t");

WriteLiteral("\r\n\t\tif (window.top != window)\r\n\t\t{\r\n\t\t\ttry { window.top.frames.tree.grid.dataSource." +
"read(); } catch (e) { }\r\n\t\t}\r\n\t\t");

WriteLiteral("\r\n");

            
            #line 44 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
		}
	
            
            #line default
            #line hidden
WriteLiteral("\t");

            
            #line 45 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
 	if(Global.ViewModeFrameSet) {

            
            #line default
            #line hidden
WriteLiteral("\t\t");

WriteLiteral("\r\n\t\t$(\'.form_data_refresh\').on(\'click\', function () {\r\n\t\t\twindow.location.reload(" +
");\r\n\t\t});\r\n\t\t");

WriteLiteral("\r\n");

            
            #line 50 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
		}
	
            
            #line default
            #line hidden
WriteLiteral("\t");

            
            #line 51 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
       if(Model.item.id!=0) {

            
            #line default
            #line hidden
WriteLiteral("\t\t");

WriteLiteral("\r\n\t\t$(\'.form_delete\').click(function() {\r\n\t\t\t// ajax request to archive\r\n\t\t\t$.a" +
"jax({\r\n\t\t\t\turl: \"");

            
            #line 57 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
                 Write(Global.Path);

            
            #line default
            #line hidden
WriteLiteral("/Generated/Archive_Wr_user_profile/");

            
            #line 57 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
                                                                Write(Model.item.id);

            
            #line default
            #line hidden
WriteLiteral("\",\r\n\t\t\t\ttype: \"post\",\r\n\t\t\t\tsuccess: function() {\r\n\t\t\t\t\t$(\"body\").css(\"backgrou" +
"nd-color\", \"#ccc\");\r\n\t\t\t\t\tlocation.reload();\r\n\t\t\t\t}\r\n\t\t\t});\r\n\t\t});\r\n\t\t");

WriteLiteral("\r\n");

            
            #line 65 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
		}
	
            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 67 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
 	if(Global.ViewModeMobile) {

            
            #line default
            #line hidden
WriteLiteral("\t\t");

WriteLiteral("\r\n\t\t$(\'.form_close\').on(\"click\", function () {\r\n\t\t\twindow.location.href = Global.P" +
"ath + \"Base/Blank?last_grid=true\";\r\n\t\t});\r\n\t\t");

WriteLiteral("\r\n");

            
            #line 72 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\Wr_user_profileForm.cshtml"
		}
	
            
            #line default
            #line hidden
WriteLiteral("\t</script>\r\n ");
        }
    }
}
#pragma warning restore 1591
