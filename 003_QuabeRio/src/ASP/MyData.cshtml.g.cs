#pragma warning disable 1591

namespace ASP
{
    #line 1 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
    
    #line default
    #line hidden
    using System.Web.UI;
    
    #line 3 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 4 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using QuabeRio;
    
    #line 6 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
    using static QuabeRio.AppData.Utils;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/User/MyData.cshtml")]
    #line hidden
    public partial class _Views_User_MyData_cshtml : System.Web.Mvc.WebViewPage<QuabeRio.UserViewModel>
    {
        public _Views_User_MyData_cshtml()
        {
        }
        public override void Execute()
        {
            
            #line 9 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
   ViewBag.Title = "Form"; 

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 12 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
 using (Html.BeginForm("MyDataSave", "User", FormMethod.Post, new { enctype = "multipart/form-data" })) {
	
            
            #line default
            #line hidden
WriteLiteral("\t<div");

WriteLiteral(" class=\'wf_title\'");

WriteLiteral(" nowrap>* ");

            
            #line 13 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
                            Write(Model.id == 0 ? "Add New" : "Modify");

            
            #line default
            #line hidden
WriteLiteral(" User</div>\r\n");

WriteLiteral("\t<div");

WriteLiteral(" id=\"form-main\"");

WriteLiteral(">\r\n");

            
            #line 17 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
			if (!string.IsNullOrEmpty(Model.message)) {
				using(Html.InBeginRow()) {
            
            #line default
            #line hidden
WriteLiteral("\t\t\t\t");

WriteLiteral("<div");

WriteLiteral(" class=\"wf_label_error\"");

WriteLiteral(">");

            
            #line 18 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
                                                                       Write(Html.ValueFor(m => m.message));

            
            #line default
            #line hidden
WriteLiteral("</div>");

WriteLiteral("\r\n");

            
            #line 19 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
				}
			}

            
            #line default
            #line hidden
WriteLiteral("\t\t");

            
            #line 21 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
   using(Html.InBeginRow()) { 
            
            #line default
            #line hidden
            
            #line 21 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
                                                     Write(Html.InPairFor(m => m.fullname, "", new {disabled="disabled", @readonly="readonly", title="Full Name"}, 1)); 
            
            #line default
            #line hidden
WriteLiteral("<br />\r\n");

            
            #line 22 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
				}

            
            #line default
            #line hidden
WriteLiteral("\t\t");

            
            #line 23 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
   using(Html.InBeginRow()) { 
            
            #line default
            #line hidden
            
            #line 23 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
                                                     Write(Html.InPairFor(m => m.old_password, new {type="password"})); 
            
            #line default
            #line hidden
            
            #line 23 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
                                                                                            
				}

            
            #line default
            #line hidden
WriteLiteral("\t\t");

            
            #line 24 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
   using(Html.InBeginRow()) { 
            
            #line default
            #line hidden
            
            #line 24 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
                                                     Write(Html.InPairFor(m => m.new_password, new {type="password"})); 
            
            #line default
            #line hidden
            
            #line 24 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
                                                                                            
				}

            
            #line default
            #line hidden
WriteLiteral("\t\t");

            
            #line 25 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
   using(Html.InBeginRow()) { 
            
            #line default
            #line hidden
            
            #line 25 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
                                                     Write(Html.InPairFor(m => m.repeat_new_password, new {type="password"})); 
            
            #line default
            #line hidden
            
            #line 25 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
                                                                                                     
				}

            
            #line default
            #line hidden
WriteLiteral("\t\t");

            
            #line 26 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
   using(Html.InBeginRow()) { 
            
            #line default
            #line hidden
            
            #line 26 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
                                                     Write(Html.InPairFor(m => m.language_id));
            
            #line default
            #line hidden
            
            #line 27 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
				}

            
            #line default
            #line hidden
WriteLiteral("\t\t");

            
            #line 28 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
   using(Html.InBeginRow()) { 
            
            #line default
            #line hidden
            
            #line 28 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
                                                     Write(Html.InPairFor(m => m.theme)); 
            
            #line default
            #line hidden
            
            #line 29 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
				} 

            
            #line default
            #line hidden
WriteLiteral("\t\t");

            
            #line 30 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
   using(Html.InBeginRow()) { 
            
            #line default
            #line hidden
            
            #line 30 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
                                                     Write(Html.InPairFor(m => m.display_mode_id));
            
            #line default
            #line hidden
            
            #line 31 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
				}

            
            #line default
            #line hidden
WriteLiteral("\t\t");

            
            #line 32 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
   using(Html.InBeginRow()) { 
            
            #line default
            #line hidden
            
            #line 32 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
                                                     Write(Html.InPairFor(m => m.device_display_mode_id));
            
            #line default
            #line hidden
            
            #line 33 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
				}

            
            #line default
            #line hidden
WriteLiteral("\t\t");

            
            #line 34 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
   Write(Html.InPairFor(m => m.file_id_signature, "", new {title="Upload Signature"}, 1)); 
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 38 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
   using(Html.InBeginRow()) {
            
            #line default
            #line hidden
            
            #line 40 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
     	Write(Html.InControlFor(m => m.id, new {type="hidden"}));
			Write(Html.InControlFor(m => m.close_on_exit, new {type="hidden"}));
			if(Global.ViewModeMobile) {
				Write(Html.InBtnSubmit("Save & Close", new {action=FormButtonValue.SaveAndClose}));
			}
			Write(Html.InBtnSubmit("Save", new {action=FormButtonValue.Save, @class="wr-js-btn-save"})); 
            
            #line default
            #line hidden
            
            #line 45 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
				}
			

WriteLiteral("\t</div>\r\n");

            
            #line 48 "C:\QuabeRio\ControllerMVC\QuabeRio\Views\User\MyData.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("<script>\r\n\t$(document).ready(function () {\r\n\t\tWrFormInit();\r\n\t});\r\n</script>");
        }
    }
}
#pragma warning restore 1591
