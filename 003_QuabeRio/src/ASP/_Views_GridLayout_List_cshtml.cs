#pragma warning disable 1591

namespace ASP
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Security;
    using System.Web.WebPages;
    using QuabeRio;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/GridLayout/List.cshtml")]
    public class _Views_GridLayout_List_cshtml : System.Web.Mvc.WebViewPage<QuabeRio.GridViewModel>
    {
        private System.Web.Mvc.MvcHtmlString Lb(string key)
        {
            return System.Web.Mvc.MvcHtmlString.Create(QuabeRio.Global.Label(key));
        }

        public _Views_GridLayout_List_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");


DefineSection("HeadIncludes", () => {

WriteLiteral("\r\n");

WriteLiteral("\t");

            
            #line 5 "..\..\Views\GridLayout\List.cshtml"
       Write(System.Web.Optimization.Styles.Render("~/Css/customFormShared"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t");

            
            #line 6 "..\..\Views\GridLayout\List.cshtml"
       Write(System.Web.Optimization.Scripts.Render("~/Js/customFormShared"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");


}
);

WriteLiteral("\r\n");

            
            #line 10 "..\..\Views\GridLayout\List.cshtml"
Write(QuabeRio.HtmlHelpers.WindowTitle(Html, ((object)Lb("Grid Layouts")).ToString(), null));

            
            #line default
            #line hidden
WriteLiteral("\r\n<div id=\"grid-header-toolbar\">\r\n\t<h2 class=\"grid-header-title\">");

            
            #line 12 "..\..\Views\GridLayout\List.cshtml"
                                Write(Model.GetTitle());

            
            #line default
            #line hidden
WriteLiteral("</h2>\r\n\t<a id=\"refresh-grid\" class=\"grid-header-toolbar-btn k-button\">Reload</a>\r\n</div>\r\n");

            
            #line 14 "..\..\Views\GridLayout\List.cshtml"
Model.DataUrl = QuabeRio.Global.Path + "GridLayout/ListData";

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 15 "..\..\Views\GridLayout\List.cshtml"
Write(Html.Partial("~/Views/GridCache/GridCacheHeader.cshtml"));

            
            #line default
            #line hidden
WriteLiteral("\r\n<div id=\"grid\"></div>\r\n<script>\r\n\tvar grid = undefined;\r\n\t// wr_grid_layout_list dataStore\r\n\tvar wr_grid_layout_listDataSource = new kendo.data.DataSource({\r\n\t    serverPaging: true,\r\n\t    serverSorting: true,\r\n\t    serverFiltering: true,\r\n\t    allowUnsort: true,\r\n");

WriteLiteral("\t\t");

            
            #line 24 "..\..\Views\GridLayout\List.cshtml"
   Write(Model.GetPageSize());

            
            #line default
            #line hidden
WriteLiteral("\r\n\t    transport: {\r\n\t        read: {\r\n\t\t\t\turl: \"");

            
            #line 27 "..\..\Views\GridLayout\List.cshtml"
             Write(Model.DataUrl);

            
            #line default
            #line hidden
WriteLiteral("\",\r\n\t            dataType: \"json\",\r\n\t            type: \"POST\",\r\n\t            contentType: \"application/json; charset=utf-8\",\r\n\t            data: {\r\n\t\t\t\t\tuse_object_handling: ");

            
            #line 32 "..\..\Views\GridLayout\List.cshtml"
                                 Write(Model.GetAggregateMode());

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t}\r\n\t        },\r\n\t        parameterMap: function (options, type) {\r\n\t\t\t\tif (type == \"create\" || type == \"update\") {\r\n\t        \t\treturn JSON.stringify(options.models);\r\n\t        \t}\r\n\t            return JSON.stringify(options);\r\n\t        }\r\n\t    },\r\n\t\tserverAggregates: true,\r\n\t\tbatch: true,\r\n");

WriteLiteral("\t\t");

            
            #line 42 "..\..\Views\GridLayout\List.cshtml"
   Write(Model.GetGroupAggregates());

            
            #line default
            #line hidden
WriteLiteral("\r\n\t    sort: ");

            
            #line 43 "..\..\Views\GridLayout\List.cshtml"
     Write(Model.GetSort());

            
            #line default
            #line hidden
WriteLiteral(",\r\n\t\tschema: {\r\n\t\t\taggregates: \"aggregate\",\r\n\t\t\tmodel: { id: \"id\",\r\n\t\t\t\tfields: {\r\n\t\t\t\t\tid: { defaultValue: \'\', type: \"number\" ");

            
            #line 47 "..\..\Views\GridLayout\List.cshtml"
                                     Write(Model.GetEditable("id", false));

            
            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t\tname: { type: \"string\" ");

            
            #line 48 "..\..\Views\GridLayout\List.cshtml"
                                  Write(Model.GetEditable("name", false));

            
            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t\tcreator_name: { validation: { required: true, }, type: \"string\" ");

            
            #line 49 "..\..\Views\GridLayout\List.cshtml"
                                                                                Write(Model.GetEditable("creator_name", false));

            
            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t\tgridname: { type: \"string\" ");

            
            #line 50 "..\..\Views\GridLayout\List.cshtml"
                                      Write(Model.GetEditable("gridname", false));

            
            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t\tis_public: { type: \"boolean\" ");

            
            #line 51 "..\..\Views\GridLayout\List.cshtml"
                                       Write(Model.GetEditable("is_public", false));

            
            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t\tmain: { type: \"boolean\" ");

            
            #line 52 "..\..\Views\GridLayout\List.cshtml"
                                   Write(Model.GetEditable("main", false));

            
            #line default
            #line hidden
WriteLiteral(" }\r\n\t\t\t\t}\r\n\t\t\t},\r\n\t\t\tdata: \"Objects\",\r\n\t\t\ttotal: \"TotalCount\",\r\n\t\t\terrors: \"errors\"\r\n\t\t},\r\n\t\terror: function(response) {\r\n\t\t\tif (response.errors !== false) {\r\n\t\t\t\tif (grid.notification != undefined)\r\n\t\t\t\t\tgrid.notification.error(response.errors);\r\n\t\t\t\tgrid.one(\"dataBinding\", function (e) {\r\n\t\t\t\t\te.preventDefault();   // cancel grid rebind\r\n\t\t\t\t});\r\n\t\t\t}\r\n\t\t},\r\n\t\taggregate: ");

            
            #line 64 "..\..\Views\GridLayout\List.cshtml"
              Write(Model.GetAggregate());

            
            #line default
            #line hidden
WriteLiteral("\r\n\t});\r\n\tfunction getForeignKeyText(keyList, value) {\r\n\t\tvar result = keyList.filter(function(obj) {\r\n\t\t\treturn obj.value === value;\r\n\t\t});\r\n\t\treturn (result.length === 0) ? \"\" : result[0].text;\r\n\t}\r\n\tlet gridLayout;\r\n\tlet columns = [\r\n\t\t{\r\n\t\t\tfield: \"id\", hidden: ");

            
            #line 73 "..\..\Views\GridLayout\List.cshtml"
                             Write(Model.GetHidden("id", true));

            
            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 73 "..\..\Views\GridLayout\List.cshtml"
                                                          Write(QuabeRio.Global.Label("Id"));

            
            #line default
            #line hidden
WriteLiteral("\", format: \"{0:0}\",\r\n");

WriteLiteral("\t\t\t");

            
            #line 74 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetFooterTemplate("id", "0"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 75 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Id"), "id", "0"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 76 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetWidth("id", 100));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t},\r\n\t\t{\r\n\t\t\tfield: \"name\", hidden: ");

            
            #line 79 "..\..\Views\GridLayout\List.cshtml"
                               Write(Model.GetHidden("name", false));

            
            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 79 "..\..\Views\GridLayout\List.cshtml"
                                                               Write(QuabeRio.Global.Label("Layout Name"));

            
            #line default
            #line hidden
WriteLiteral("\", template: \"#if (id) {#<a href=\'");

            
            #line 79 "..\..\Views\GridLayout\List.cshtml"
                                                                                                       Write(QuabeRio.Global.Path);

            
            #line default
            #line hidden
WriteLiteral("GridLayout/Form/#:id#\' class=\'k-link\' title=\'#:name#\' target=\'");

            
            #line 79 "..\..\Views\GridLayout\List.cshtml"
                                                                                                                                                    Write(QuabeRio.Global.ViewModeMobile ? "_self" : "main");

            
            #line default
            #line hidden
WriteLiteral("\'>");

            
            #line 79 "..\..\Views\GridLayout\List.cshtml"
                                                                                                                                                                               Write(Model.GetOverflow("name", false, true));

            
            #line default
            #line hidden
WriteLiteral("</a># } else { # ");

            
            #line 79 "..\..\Views\GridLayout\List.cshtml"
                                                                                                                                                                                                                       Write(Model.GetOverflow("name", false, false));

            
            #line default
            #line hidden
WriteLiteral(" #}#\",\r\n");

WriteLiteral("\t\t\t");

            
            #line 80 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetFooterTemplate("name", "n2"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 81 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Layout Name"), "name", "n2"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 82 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetWidth("name", 125));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t},\r\n\t\t{\r\n\t\t\tfield: \"creator_name\", hidden: ");

            
            #line 85 "..\..\Views\GridLayout\List.cshtml"
                                      Write(Model.GetHidden("creator_name", false));

            
            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 85 "..\..\Views\GridLayout\List.cshtml"
                                                                          Write(QuabeRio.Global.Label("Created By"));

            
            #line default
            #line hidden
WriteLiteral("\", template: \"");

            
            #line 85 "..\..\Views\GridLayout\List.cshtml"
                                                                                                                   Write(Model.GetOverflow("creator_name", true, false));

            
            #line default
            #line hidden
WriteLiteral("\",\r\n");

WriteLiteral("\t\t\t");

            
            #line 86 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetFooterTemplate("creator_name", "n2"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 87 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Created By"), "creator_name", "n2"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 88 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetWidth("creator_name", 125));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t},\r\n\t\t{\r\n\t\t\tfield: \"gridname\", hidden: ");

            
            #line 91 "..\..\Views\GridLayout\List.cshtml"
                                 Write(Model.GetHidden("gridname", false));

            
            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 91 "..\..\Views\GridLayout\List.cshtml"
                                                               Write(QuabeRio.Global.Label("Grid Name"));

            
            #line default
            #line hidden
WriteLiteral("\", template: \"");

            
            #line 91 "..\..\Views\GridLayout\List.cshtml"
                                                                                               Write(Model.GetOverflow("gridname", true, false));

            
            #line default
            #line hidden
WriteLiteral("\",\r\n");

WriteLiteral("\t\t\t");

            
            #line 92 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetFooterTemplate("gridname", "n2"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 93 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Grid Name"), "gridname", "n2"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 94 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetWidth("gridname", 125));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t},\r\n\t\t{\r\n\t\t\tfield: \"is_public\", hidden: ");

            
            #line 97 "..\..\Views\GridLayout\List.cshtml"
                                  Write(Model.GetHidden("is_public", false));

            
            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 97 "..\..\Views\GridLayout\List.cshtml"
                                                             Write(QuabeRio.Global.Label("Public"));

            
            #line default
            #line hidden
WriteLiteral("\", template: \"#= is_public ? \'+\' : \'\' #\",\r\n");

WriteLiteral("\t\t\t");

            
            #line 98 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetFooterTemplate("is_public", "n2"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 99 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Public"), "is_public", "n2"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 100 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetWidth("is_public", 70));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t},\r\n\t\t{\r\n\t\t\tfield: \"main\", hidden: ");

            
            #line 103 "..\..\Views\GridLayout\List.cshtml"
                               Write(Model.GetHidden("main", false));

            
            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 103 "..\..\Views\GridLayout\List.cshtml"
                                                             Write(QuabeRio.Global.Label("Primary Layout"));

            
            #line default
            #line hidden
WriteLiteral("\", template: \"#= main ? \'+\' : \'\' #\",\r\n");

WriteLiteral("\t\t\t");

            
            #line 104 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetFooterTemplate("main", "n2"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 105 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Primary Layout"), "main", "n2"));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 106 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetWidth("main", 70));

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t}\r\n\t];\r\n\t$(document).ready(function () {\r\n\t\tgridLayout = new WRGridLayout($(\"#grid\"), \"wr_grid_layout_list\");\r\n\t\tgridLayout.Setup()\r\n\t\tgridLayout.SortInitialColumns(columns);\r\n\t\tGridExecute();\r\n\t});\r\n\r\n\tfunction GridExecute() {\r\n\t\t$(\"#grid\").kendoGrid({\r\n\t\t\tdataSource: wr_grid_layout_listDataSource,\r\n\t\t\tpageable: ");

            
            #line 123 "..\..\Views\GridLayout\List.cshtml"
                   Write(Model.GetPageable());

            
            #line default
            #line hidden
WriteLiteral(",\r\n");

WriteLiteral("\t\t\t");

            
            #line 124 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetEditable());

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 125 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetFilterHelper());

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 126 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetCalculatedHeight());

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 127 "..\..\Views\GridLayout\List.cshtml"
       Write(Model.GetAutoRemoveFilters());

            
            #line default
            #line hidden
WriteLiteral("\r\n\t\t\tinitial_request: ");

            
            #line 128 "..\..\Views\GridLayout\List.cshtml"
                        Write(Model.GetRequest());

            
            #line default
            #line hidden
WriteLiteral(",\r\n\t\t\tscrollable: true,\r\n\t\t\treorderable: true,\r\n\t\t\tnavigatable: false,\r\n\t\t\tselectable: ");

            
            #line 131 "..\..\Views\GridLayout\List.cshtml"
                    Write(Model.GetSelectable());

            
            #line default
            #line hidden
WriteLiteral(",\r\n\t\t\tbase_filter: ");

            
            #line 132 "..\..\Views\GridLayout\List.cshtml"
                    Write(Model.GetFilter());

            
            #line default
            #line hidden
WriteLiteral(",\r\n\t\t\tcolumns: columns,\r\n\t\t}).data(\"kendoGrid\");\r\n\r\n\t\tgridLayout.OnGridLoaded();\r\n\r\n\t\tgrid = $(\"#grid\").data(\"kendoGrid\");\r\n\t\t$(\"#grid tbody\").dblclick(WrGridSelectSwitch);\r\n\t\t$(\"#grid .k-grid-header tr[role=\'row\'] .k-header\").each(function() { this.title = $(this).text(); });\r\n\t\tif (typeof(WrGridReady) != \"undefined\")\r\n\t\t\tWrGridReady();\r\n\t}\r\n\tWrWindowTitleFrames();\r\n</script>");
        }
    }
}
#pragma warning restore 1591
