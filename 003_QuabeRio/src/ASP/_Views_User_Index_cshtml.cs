namespace ASP {
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/User/Index.cshtml")]
    public class _Views_User_Index_cshtml : System.Web.Mvc.WebViewPage<QuabeRio.GridViewModel> {
        
        #line hidden
        private string Lb(string key) {
            return QuabeRio.Global.Label(key);
        }
        public _Views_User_Index_cshtml() {
        }
        public override void Execute() {
            WriteLiteral("\r\n");
            
            
            WriteLiteral("<div");
            
            WriteLiteral(" id=\"grid-header-toolbar\"");
            
            WriteLiteral(">\r\n\t<h2");
            
            WriteLiteral(" class=\"grid-header-title\"");
            
            WriteLiteral(">");
            
            
            #line 3 "..\..\Views\User\Index.cshtml"
            Write(Model.GetTitle());
            
            #line default
            #line hidden
            WriteLiteral("</h2>\r\n");
            
            
            #line 4 "..\..\Views\User\Index.cshtml"
            if(Model.ShowAddLink)
            {

            
            #line default
            #line hidden
            
            WriteLiteral("\t<a");
            
            WriteAttribute("href", Tuple.Create(" href=\"", 247), Tuple.Create("\"", 268)
            
            #line 5 "..\..\Views\User\Index.cshtml"
                         , Tuple.Create(Tuple.Create("", 254), Tuple.Create<System.Object, System.Int32>(Model.AddLink
            
            #line default
            #line hidden
            , 254), false)
            );
            
            WriteLiteral(" id=\"addElement\"");
            
            WriteLiteral(" class=\"grid-header-toolbar-btn k-button\"");
            
            WriteAttribute("target", Tuple.Create(" target=\"", 326), Tuple.Create("\"", 351)
            
            #line 5 "..\..\Views\User\Index.cshtml"
                                                                                                   , Tuple.Create(Tuple.Create("", 335), Tuple.Create<System.Object, System.Int32>(Model.AddTarget
            
            #line default
            #line hidden
            , 335), false)
            );
            
            WriteLiteral("><span");
            
            WriteLiteral(" class=\"k-icon k-si-plus\"");
            
            WriteLiteral("></span>Add New</a>\r\n");
            
            
            #line 6 "..\..\Views\User\Index.cshtml"
             }
            
            #line default
            #line hidden
            WriteLiteral("\t<a");
            
            WriteLiteral(" id=\"refresh-grid\"");
            
            WriteLiteral(" class=\"grid-header-toolbar-btn k-button\"");
            
            WriteLiteral(">Reload</a>\r\n</div>\r\n");
            
            
            #line 8 "..\..\Views\User\Index.cshtml"
Model.DataUrl = QuabeRio.Global.Path + "User/GetUserList";

            
            #line default
            #line hidden
            WriteLiteral("\r\n<div");
            
            WriteLiteral(" id=\"grid\"");
            
            WriteLiteral("></div>\r\n<script>\r\n\t// language_id list\r\n\tvar language_idList = (function () {\r\n\t\tvar json = " +
"[];\r\n");
            
            WriteLiteral("\t\t");
            
            
            #line 12 "..\..\Views\User\Index.cshtml"
   Write(Html.Raw("var data = " + Model.RelatedData["language_id"]));
            
            #line default
            #line hidden
            WriteLiteral(";\r\n    \tfor (i in data) {\r\n    \t\tjson.push({ text: data[i].text, value: data[" +
"i].value});\r\n    \t}\r\n    \treturn json;\r\n    })();\r\n    // user_profile_id" +
" list\r\n    var user_profile_idList = (function () {\r\n    \tvar json = [];\r\n");
            
            WriteLiteral("    \t");
            
            
            #line 20 "..\..\Views\User\Index.cshtml"
Write(Html.Raw("var data = " + Model.RelatedData["user_profile_id"]));
            
            #line default
            #line hidden
            WriteLiteral(";\r\n    \tfor (i in data) {\r\n    \t\tjson.push({ text: data[i].text, value: data[" +
"i].value});\r\n    \t}\r\n    \treturn json;\r\n    })();\r\n    // display_mode_i" +
"d list\r\n    var display_mode_idList = (function () {\r\n    \tvar json = [];\r\n" +
"");
            
            WriteLiteral("    \t");
            
            
            #line 28 "..\..\Views\User\Index.cshtml"
Write(Html.Raw("var data = " + Model.RelatedData["display_mode_id"]));
            
            #line default
            #line hidden
            WriteLiteral(";\r\n    \tfor (i in data) {\r\n    \t\tjson.push({ text: data[i].text, value: data[" +
"i].value});\r\n    \t}\r\n    \treturn json;\r\n    })();\r\n    var grid = undefine" +
"d;\r\n    // wr_user dataStore\r\n    var wr_userDataSource = new kendo.data.Dat" +
"aSource({\r\n    \tserverPaging: true,\r\n    \tserverSorting: true,\r\n    \tserver" +
"Filtering: true,\r\n    \tallowUnsort: true,\r\n    \tpageSize: ");
            
            
            #line 39 "..\..\Views\User\Index.cshtml"
      Write(Model.PageSize);
            
            #line default
            #line hidden
            WriteLiteral(",\r\n\t    transport: {\r\n\t    \tread: {\r\n\t    \t\turl: \"");
            
            
            #line 41 "..\..\Views\User\Index.cshtml"
            Write(Model.DataUrl);
            
            #line default
            #line hidden
            WriteLiteral("\",\r\n\t        \tdataType: \"json\",\r\n\t        \ttype: \"POST\",\r\n\t        \tcontentType" +
": \"application/json; charset=utf-8\"\r\n\t        },\r\n\t    \tparameterMap: functio" +
"n (options) {\r\n\t    \t\treturn JSON.stringify(options);\r\n\t    \t}\r\n\t    },\r\n\t\tser" +
"verAggregates: true,\r\n");
            
            WriteLiteral("\t\t");
            
            
            #line 51 "..\..\Views\User\Index.cshtml"
Write(Model.GetGroupAggregates());
            
            #line default
            #line hidden
            WriteLiteral("\r\n\t\tsort: ");
            
            
            #line 52 "..\..\Views\User\Index.cshtml"
    Write(Model.GetSort());
            
            #line default
            #line hidden
            WriteLiteral(",\r\n\t\tschema: {\r\n\t\t\taggregates: \"aggregate\",\r\n\t\t\tmodel: {\r\n\t\t\t\tfiel" +
"ds: {\r\n\t\t\t\t\tid: { type: \"number\" },\r\n\t\t\t\t\tname: { type: \"string\" },\r\n\t\t" +
"\t\t\tfullname: { type: \"string\" },\r\n\t\t\t\t\tuser_profile_id: { field: \"user_prof" +
"ile_id\",type: \"number\" },\r\n\t\t\t\t\tnt_login: { type: \"string\" },\r\n\t\t\t\t\tlang" +
"uage_id: { field: \"language_id\",type: \"number\" },\r\n\t\t\t\t\tkey: { type: \"stri" +
"ng\" },\r\n\t\t\t\t\tarchived: { type: \"boolean\" },\r\n\t\t\t\t\tsuperuser: { type: \"boo" +
"lean\" },\r\n\t\t\t\t\temail: { type: \"string\" },\r\n\t\t\t\t\tphone: { type: \"string\" }" +
",\r\n\t\t\t\t\tcomment: { type: \"string\" },\r\n\t\t\t\t\tdisplay_mode_id: { field: \"dis" +
"play_mode_id\",type: \"number\" }\r\n\t\t\t\t}\r\n\t\t\t},\r\n\t\t\tdata: \"Objects\",\r\n\t\t\t" +
"total: \"TotalCount\"\r\n\t\t},\r\n\t\taggregate: ");
            
            
            #line 76 "..\..\Views\User\Index.cshtml"
    Write(Model.GetAggregate());
            
            #line default
            #line hidden
            WriteLiteral(",\r\n\t\t});\r\n\tfunction getForeignKeyText(keyList, value) {\r\n\t\tfor (i i" +
"n keyList) {\r\n\t\t\tif (keyList[i].value == value) {\r\n\t\t\t\treturn keyList[i].te" +
"xt;\r\n\t\t\t}\r\n\t\t}\r\n\t\treturn \"\";\r\n\t}\r\n\t$(document).ready(function () {\r\n" +
"\t\t$(\"#grid\").kendoGrid({\r\n\t\t\tdataSource: wr_userDataSource,\r\n\t\t\tpageable: " +
"{\r\n\t\t\t\tpageSize: ");
            
            
            #line 89 "..\..\Views\User\Index.cshtml"
          Write(Model.PageSize);
            
            #line default
            #line hidden
            WriteLiteral(",\r\n\t\t\t\tpageSizes: [10, 20, 50, 100, 1000, 10000],\r\n\t\t\t\trefresh: tru" +
"e\r\n\t\t\t},\r\n\t\t\tinitial_request: ");
            
            
            #line 93 "..\..\Views\User\Index.cshtml"
        Write(Model.GetRequest());
            
            #line default
            #line hidden
            WriteLiteral(",\r\n\t\t\tscrollable: false,\r\n\t\t\tselectable: ");
            
            
            #line 95 "..\..\Views\User\Index.cshtml"
    Write(Model.GetSelectable());
            
            #line default
            #line hidden
            WriteLiteral(",\r\n\t\t\tbase_filter: ");
            
            
            #line 96 "..\..\Views\User\Index.cshtml"
    Write(Model.GetFilter());
            
            #line default
            #line hidden
            WriteLiteral(",\r\n\t\t\tcolumns: [\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"id\", hidden: ");
            
            
            #line 98 "..\..\Views\User\Index.cshtml"
                                      Write(Model.GetHidden("id", true));
            
            #line default
            #line hidden
            WriteLiteral(", width: 100, title: \"");
            
            
            #line 98 "..\..\Views\User\Index.cshtml"
                                                                      Write(QuabeRio.Global.Label("Id"));
            
            #line default
            #line hidden
            WriteLiteral("\", format: \"{0:n0}\",\r\n");
            
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 99 "..\..\Views\User\Index.cshtml"
Write(Model.GetFooterTemplate("id", "n0"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 100 "..\..\Views\User\Index.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Id"), "id", "n0"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"name\", hidden: ");
            
            
            #line 102 "..\..\Views\User\Index.cshtml"
                                        Write(Model.GetHidden("name", false));
            
            #line default
            #line hidden
            WriteLiteral(", width: 125, title: \"");
            
            
            #line 102 "..\..\Views\User\Index.cshtml"
                                                                          Write(QuabeRio.Global.Label("Name"));
            
            #line default
            #line hidden
            WriteLiteral("\", template: \"#if (id) {#<a href=\'");
            
            
            #line 102 "..\..\Views\User\Index.cshtml"
                                                                                                                                             Write(QuabeRio.Global.Path);
            
            #line default
            #line hidden
            WriteLiteral("User/Form/#:id#\' class=\'k-link\' target=\'");
            
            
            #line 102 "..\..\Views\User\Index.cshtml"
                                                                                                                                                                                     Write(QuabeRio.Global.ViewModeMobile? "_self" : "main");
            
            #line default
            #line hidden
            WriteLiteral("\'>#: name ? name : \'***\' #</a># } else { # #: name ? name : \'\' # #}#\"" +
",\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 103 "..\..\Views\User\Index.cshtml"
Write(Model.GetFooterTemplate("name", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 104 "..\..\Views\User\Index.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Name"), "name", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"fullname\", hidden: ");
            
            
            #line 106 "..\..\Views\User\Index.cshtml"
                                            Write(Model.GetHidden("fullname", false));
            
            #line default
            #line hidden
            WriteLiteral(", width: 125, title: \"");
            
            
            #line 106 "..\..\Views\User\Index.cshtml"
                                                                              Write(QuabeRio.Global.Label("Fullname"));
            
            #line default
            #line hidden
            WriteLiteral("\",\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 107 "..\..\Views\User\Index.cshtml"
Write(Model.GetFooterTemplate("fullname", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 108 "..\..\Views\User\Index.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Fullname"), "fullname", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"user_profile_id\", hidden: ");
            
            
            #line 110 "..\..\Views\User\Index.cshtml"
                                                   Write(Model.GetHidden("user_profile_id", true));
            
            #line default
            #line hidden
            WriteLiteral(", width: 125, title: \"");
            
            
            #line 110 "..\..\Views\User\Index.cshtml"
                                                                                               Write(QuabeRio.Global.Label("User Profile"));
            
            #line default
            #line hidden
            WriteLiteral("\", format: \"{0:n0}\", values: user_profile_idList,\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 111 "..\..\Views\User\Index.cshtml"
Write(Model.GetFooterTemplate("user_profile_id", "n0"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 112 "..\..\Views\User\Index.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("User Profile"), "user_profile_id", "n0"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"nt_login\", hidden: ");
            
            
            #line 114 "..\..\Views\User\Index.cshtml"
                                          Write(Model.GetHidden("nt_login", false));
            
            #line default
            #line hidden
            WriteLiteral(", width: 125, title: \"");
            
            
            #line 114 "..\..\Views\User\Index.cshtml"
                                                                              Write(QuabeRio.Global.Label("Nt Login"));
            
            #line default
            #line hidden
            WriteLiteral("\",\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 115 "..\..\Views\User\Index.cshtml"
Write(Model.GetFooterTemplate("nt_login", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 116 "..\..\Views\User\Index.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Nt Login"), "nt_login", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"language_id\", hidden: ");
            
            
            #line 118 "..\..\Views\User\Index.cshtml"
                                               Write(Model.GetHidden("language_id", true));
            
            #line default
            #line hidden
            WriteLiteral(", width: 125, title: \"");
            
            
            #line 118 "..\..\Views\User\Index.cshtml"
                                                                                           Write(QuabeRio.Global.Label("Language"));
            
            #line default
            #line hidden
            WriteLiteral("\", format: \"{0:n0}\", values: language_idList,\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 119 "..\..\Views\User\Index.cshtml"
Write(Model.GetFooterTemplate("language_id", "n0"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 120 "..\..\Views\User\Index.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Language"), "language_id", "n0"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"key\", hidden: ");
            
            
            #line 122 "..\..\Views\User\Index.cshtml"
                                    Write(Model.GetHidden("key", true));
            
            #line default
            #line hidden
            WriteLiteral(", width: 125, title: \"");
            
            
            #line 122 "..\..\Views\User\Index.cshtml"
                                                                       Write(QuabeRio.Global.Label("Key"));
            
            #line default
            #line hidden
            WriteLiteral("\",\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 123 "..\..\Views\User\Index.cshtml"
Write(Model.GetFooterTemplate("key", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 124 "..\..\Views\User\Index.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Key"), "key", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"archived\", hidden: ");
            
            
            #line 126 "..\..\Views\User\Index.cshtml"
                                         Write(Model.GetHidden("archived", false));
            
            #line default
            #line hidden
            WriteLiteral(", width: 70, title: \"");
            
            
            #line 126 "..\..\Views\User\Index.cshtml"
                                                                           Write(QuabeRio.Global.Label("Archived"));
            
            #line default
            #line hidden
            WriteLiteral("\", template: \"#= archived ? \'+\' : \'\' #\",\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 127 "..\..\Views\User\Index.cshtml"
Write(Model.GetFooterTemplate("archived", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 128 "..\..\Views\User\Index.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Archived"), "archived", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"superuser\", hidden: ");
            
            
            #line 130 "..\..\Views\User\Index.cshtml"
                                           Write(Model.GetHidden("superuser", false));
            
            #line default
            #line hidden
            WriteLiteral(", width: 70, title: \"");
            
            
            #line 130 "..\..\Views\User\Index.cshtml"
                                                                             Write(QuabeRio.Global.Label("Superuser"));
            
            #line default
            #line hidden
            WriteLiteral("\", template: \"#= superuser ? \'+\' : \'\' #\",\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 131 "..\..\Views\User\Index.cshtml"
Write(Model.GetFooterTemplate("superuser", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 132 "..\..\Views\User\Index.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Superuser"), "superuser", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"email\", hidden: ");
            
            
            #line 134 "..\..\Views\User\Index.cshtml"
                                       Write(Model.GetHidden("email", false));
            
            #line default
            #line hidden
            WriteLiteral(", width: 125, title: \"");
            
            
            #line 134 "..\..\Views\User\Index.cshtml"
                                                                        Write(QuabeRio.Global.Label("Email"));
            
            #line default
            #line hidden
            WriteLiteral("\",\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 135 "..\..\Views\User\Index.cshtml"
Write(Model.GetFooterTemplate("email", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 136 "..\..\Views\User\Index.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Email"), "email", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"phone\", hidden: ");
            
            
            #line 138 "..\..\Views\User\Index.cshtml"
                                       Write(Model.GetHidden("phone", false));
            
            #line default
            #line hidden
            WriteLiteral(", width: 125, title: \"");
            
            
            #line 138 "..\..\Views\User\Index.cshtml"
                                                                        Write(QuabeRio.Global.Label("Phone"));
            
            #line default
            #line hidden
            WriteLiteral("\",\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 139 "..\..\Views\User\Index.cshtml"
Write(Model.GetFooterTemplate("phone", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 140 "..\..\Views\User\Index.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Phone"), "phone", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"comment\", hidden: ");
            
            
            #line 142 "..\..\Views\User\Index.cshtml"
                                         Write(Model.GetHidden("comment", false));
            
            #line default
            #line hidden
            WriteLiteral(", width: 125, title: \"");
            
            
            #line 142 "..\..\Views\User\Index.cshtml"
                                                                          Write(QuabeRio.Global.Label("Comment"));
            
            #line default
            #line hidden
            WriteLiteral("\",\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 143 "..\..\Views\User\Index.cshtml"
Write(Model.GetFooterTemplate("comment", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 144 "..\..\Views\User\Index.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Comment"), "comment", "n2"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"display_mode_id\", hidden: ");
            
            
            #line 146 "..\..\Views\User\Index.cshtml"
                                               Write(Model.GetHidden("display_mode_id", true));
            
            #line default
            #line hidden
            WriteLiteral(", width: 125, title: \"");
            
            
            #line 146 "..\..\Views\User\Index.cshtml"
                                                                                           Write(QuabeRio.Global.Label("Display Mode"));
            
            #line default
            #line hidden
            WriteLiteral("\", format: \"{0:n0}\", values: display_mode_idList,\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 147 "..\..\Views\User\Index.cshtml"
Write(Model.GetFooterTemplate("display_mode_id", "n0"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n");
            WriteLiteral("\t\t\t\t\t");
            
            
            #line 148 "..\..\Views\User\Index.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Display Mode"), "display_mode_id", "n0"));
            
            #line default
            #line hidden
            WriteLiteral("\r\n\t\t\t\t}\r\n\t\t\t],\r\n\t\t}).data(\"kendoGrid\");\r\n\t\tgrid = $(\"#grid\").data(" +
"\"kendoGrid\");\r\n\t\t$(\"#grid\").dblclick(WrGridSelectSwitch);\r\n\t});\r\n</script>" +
"\r\n");
        }
    }
}
#pragma warning restore 1591
