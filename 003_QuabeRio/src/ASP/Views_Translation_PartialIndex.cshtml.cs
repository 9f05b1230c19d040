using System;
using System.Net.Http;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.UI;
using System.Web.WebPages;
using QuabeRio;
using System.Web.Optimization;
using RazorGenerator.Mvc;
using Telerik.Reporting;

namespace ASP
{
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Translation/PartialIndex.cshtml")]
    public class _Views_Translation_PartialIndex_cshtml : System.Web.Mvc.WebViewPage<QuabeRio.GridViewModel>
    {
        public _Views_Translation_PartialIndex_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 7 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Html.Partial("~/Views/GridCache/GridCacheHeader.cshtml"));

            
            #line default
            #line hidden
WriteLiteral("\r\n<div");

WriteLiteral(" id=\"grid\"");

WriteLiteral("></div>\r\n<script>\r\n\tif (typeof RelatedData == \"undefined\") {\r\n\t\tvar RelatedDa" +
"ta = new Object();\r\n\t}\r\n\tvar grid = undefined;\r\n\t// wr_translate_list data" +
"Store\r\n\tvar wr_translate_listDataSource = new kendo.data.DataSource({\r\n" +
"\t\tserverPaging: true,\r\n\t\tserverSorting: true,\r\n\t\tserverFiltering: true" +
",\r\n\t\tallowUnsort: true,\r\n");

WriteLiteral("\t\t");

            
            #line 19 "..\..\Views\Translation\PartialIndex.cshtml"
   Write(Model.GetPageSize());

            #line default
            #line hidden
WriteLiteral("\r\n\t\ttransport: {\r\n\t\t\tread: {\r\n\t\t\t\turl: \"");

            
            #line 21 "..\..\Views\Translation\PartialIndex.cshtml"
    Write(Model.DataUrl);

            #line default
            #line hidden
WriteLiteral("\",\r\n\t\t\t\tdataType: \"json\",\r\n\t\t\t\ttype: \"POST\",\r\n\t\t\t\tcontentType: \"a" +
"pplication/json; charset=utf-8\",\r\n\t\t\t\tdata: HeadFilterData\r\n\t\t\t},\r\n" +
"\t\t\tupdate: {\r\n\t\t\t\turl: \"");

            
            #line 26 "..\..\Views\Translation\PartialIndex.cshtml"
    Write(Model.EditDataUrl);

            #line default
            #line hidden
WriteLiteral("\",\r\n\t\t\t\tdataType: \"json\",\r\n\t\t\t\ttype: \"POST\",\r\n\t\t\t\tcontentType: \"a" +
"pplication/json; charset=utf-8\",\r\n\t\t\t\tdata: HeadFilterData\r\n\t\t\t},\r\n" +
"\t\t\tcreate: {\r\n\t\t\t\turl: \"");

            
            #line 31 "..\..\Views\Translation\PartialIndex.cshtml"
    Write(Model.EditDataUrl);

            #line default
            #line hidden
WriteLiteral("\",\r\n\t\t\t\tdataType: \"json\",\r\n\t\t\t\ttype: \"POST\",\r\n\t\t\t\tcontentType: \"a" +
"pplication/json; charset=utf-8\",\r\n\t\t\t\tdata: HeadFilterData\r\n\t\t\t},\r\n" +
"\t\t\tparameterMap: function (options, type) {\r\n\t\t\t\tif (type == \"create\"" +
" || type == \"update\") {\r\n\t\t\t\t\t//setTimeout(function () {window.currentHu" +
"b.server.saveWr_translate_listList(options.models, \"");

            
            #line 36 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                                Write(QuabeRio.Access.User.name_system);

            #line default
            #line hidden
WriteLiteral("\");}, 0);\r\n\t\t\t\t\t//return JSON.stringify(options);\r\n\t\t\t\t}\r\n\t\t\t\tr" +
"eturn JSON.stringify(options);\r\n\t\t\t}\r\n\t\t},\r\n\t\tserverAggregates: true" +
",\r\n\t\tbatch: true,\r\n");

WriteLiteral("\t\t");

            
            #line 43 "..\..\Views\Translation\PartialIndex.cshtml"
   Write(Model.GetGroupAggregates());

            #line default
            #line hidden
WriteLiteral("\r\n\t\tsort: ");

            
            #line 44 "..\..\Views\Translation\PartialIndex.cshtml"
   Write(Model.GetSort());

            #line default
            #line hidden
WriteLiteral(",\r\n\t\tschema: {\r\n\t\t\taggregates: \"aggregate\",\r\n\t\t\tmodel: { id: \"$id\",\r\n\t\t\t\t" +
"fields: {\r\n\t\t\t\t\tpage_id: { validation: { required: true, }, defaultVal" +
"ue: \'\', type: \"number\" ");

            
            #line 47 "..\..\Views\Translation\PartialIndex.cshtml"
                                         Write(Model.GetEditable("page_id", false));

            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t\tpage_name: { validation: { required: true, }, type: \"stri" +
"ng\" ");

            
            #line 48 "..\..\Views\Translation\PartialIndex.cshtml"
                                               Write(Model.GetEditable("page_name", false));

            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t\tkey_id: { validation: { required: true, }, defaultValue:" +
" \'\', type: \"number\" ");

            
            #line 49 "..\..\Views\Translation\PartialIndex.cshtml"
                                           Write(Model.GetEditable("key_id", false));

            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t\tkey_name: { validation: { required: true, }, type: \"str" +
"ing\" ");

            
            #line 50 "..\..\Views\Translation\PartialIndex.cshtml"
                                              Write(Model.GetEditable("key_name", false));

            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t\tlabel_id: { defaultValue: \'\', type: \"number\" ");

            
            #line 51 "..\..\Views\Translation\PartialIndex.cshtml"
                                         Write(Model.GetEditable("label_id", false));

            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t\tlabel_name: { type: \"string\" ");

            
            #line 52 "..\..\Views\Translation\PartialIndex.cshtml"
                                          Write(Model.GetEditable("label_name", false));

            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t\tlang_id: { validation: { required: true, }, defaultValue" +
": \'\', type: \"number\" ");

            
            #line 53 "..\..\Views\Translation\PartialIndex.cshtml"
                                          Write(Model.GetEditable("lang_id", false));

            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t\tspecial_id: { defaultValue: \'\', type: \"number\" ");

            
            #line 54 "..\..\Views\Translation\PartialIndex.cshtml"
                                             Write(Model.GetEditable("special_id", false));

            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t\tspecial_name: { type: \"string\" ");

            
            #line 55 "..\..\Views\Translation\PartialIndex.cshtml"
                                            Write(Model.GetEditable("special_name", false));

            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t\tuser_custom: { type: \"boolean\" ");

            
            #line 56 "..\..\Views\Translation\PartialIndex.cshtml"
                                            Write(Model.GetEditable("user_custom", false));

            #line default
            #line hidden
WriteLiteral(" },\r\n\t\t\t\t}\r\n\t\t\t},\r\n\t\t\tdata: \"Objects\",\r\n\t\t\ttotal: \"TotalCoun" +
"t\",\r\n\t\t\terrors: \"errors\"\r\n\t\t},\r\n\t\terror: function(response) {\r\n\t\t\tif " +
"(response.errors !== false) {\r\n\t\t\t\tif (grid.notification != undefined)\r\n" +
"\t\t\t\t\tgrid.notification.error(response.errors);\r\n\t\t\t\tgrid.one(\"dataBi" +
"nding\", function (e) {\r\n\t\t\t\t\te.preventDefault();   // cancel grid rebind" +
"\r\n\t\t\t\t});\r\n\t\t\t}\r\n\t\t},\r\n\t\taggregate: ");

            
            #line 64 "..\..\Views\Translation\PartialIndex.cshtml"
   Write(Model.GetAggregate());

            #line default
            #line hidden
WriteLiteral("\r\n\t});\r\n\tfunction getForeignKeyText(keyList, value) {\r\n\t\tvar result =" +
" keyList.filter(function(obj) {\r\n\t\t\treturn obj.value === value;\r\n\t\t});\r\n" +
"\t\treturn (result.length === 0) ? \"\" : result[0].text;\r\n\t}\r\n\t$(document).re" +
"ady(function () {\r\n\r\n\t\t$(\"#grid\").kendoGrid({\r\n\t\t\tdataSource: wr_transla" +
"te_listDataSource,\r\n\t\t\tpageable: ");

            
            #line 71 "..\..\Views\Translation\PartialIndex.cshtml"
            Write(Model.GetPageable());

            #line default
            #line hidden
WriteLiteral(",\r\n\t\t\ttoolbar: [\r\n\t\t\t\t{\r\n\t\t\t\t\tname: \'Edit\',\r\n\t\t\t\t\ttemplate: kend" +
"o.template($(\'#templateEdit\').html())\r\n\t\t\t\t},\r\n\t\t\t\t\"save\",\r\n\t\t\t\t\"can" +
"cel\",\r\n\t\t\t\t{\r\n\t\t\t\t\tname: \'Filtered\',\r\n\t\t\t\t\ttemplate: kendo.templa" +
"te($(\'#templateFilter\').html() ?? \'\')\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tname: " +
"\'GridCahce\',\r\n\t\t\t\t\ttemplate: kendo.template($(\'#templateGridCache\').ht" +
"ml() ?? \'\')\r\n\t\t\t\t}\r\n\t\t\t],\r\n\t\t\teditable: true,\r\n");

WriteLiteral("\t\t\t");

            
            #line 89 "..\..\Views\Translation\PartialIndex.cshtml"
            Write(Model.GetFilterHelper());

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 95 "..\..\Views\Translation\PartialIndex.cshtml"
            Write(Model.GetCalculatedHeight());

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t");

            
            #line 97 "..\..\Views\Translation\PartialIndex.cshtml"
            Write(Model.GetAutoRemoveFilters());

            #line default
            #line hidden
WriteLiteral("\r\n\t\t\tinitial_request: ");

            
            #line 98 "..\..\Views\Translation\PartialIndex.cshtml"
                    Write(Model.GetRequest());

            #line default
            #line hidden
WriteLiteral(",\r\n\t\t\tscrollable: false,\r\n\t\t\tselectable: ");

            
            #line 100 "..\..\Views\Translation\PartialIndex.cshtml"
                    Write(Model.GetSelectable());

            #line default
            #line hidden
WriteLiteral(",\r\n\t\t\tbase_filter: ");

            
            #line 101 "..\..\Views\Translation\PartialIndex.cshtml"
                  Write(Model.GetFilter());

            #line default
            #line hidden
WriteLiteral(",\r\n\t\t\tcolumns: [\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"page_id\", hidden: ");

            
            #line 103 "..\..\Views\Translation\PartialIndex.cshtml"
                                      Write(Model.GetHidden("page_id", true));

            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 103 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                             Write(QuabeRio.Global.Label("Page"));

            #line default
            #line hidden
WriteLiteral("\", format: \"{0:n0}\",\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 104 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetFooterTemplate("page_id", "n0"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 105 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Page"), "page_id", "n0"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 106 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetWidth("page_id", 100));

            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"page_name\", hidden: ");

            
            #line 108 "..\..\Views\Translation\PartialIndex.cshtml"
                                        Write(Model.GetHidden("page_name", false));

            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 108 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                                 Write(QuabeRio.Global.Label("Page Name"));

            #line default
            #line hidden
WriteLiteral("\", template: \"");

            
            #line 108 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                                                               Write(Model.GetOverflow("page_name", true, false));

            #line default
            #line hidden
WriteLiteral("\",\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 109 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetFooterTemplate("page_name", "n2"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 110 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Page Name"), "page_name", "n2"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 111 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetWidth("page_name", 125));

            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"key_id\", hidden: ");

            
            #line 113 "..\..\Views\Translation\PartialIndex.cshtml"
                                    Write(Model.GetHidden("key_id", true));

            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 113 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                           Write(QuabeRio.Global.Label("Key"));

            #line default
            #line hidden
WriteLiteral("\", format: \"{0:n0}\",\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 114 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetFooterTemplate("key_id", "n0"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 115 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Key"), "key_id", "n0"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 116 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetWidth("key_id", 100));

            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"key_name\", hidden: ");

            
            #line 118 "..\..\Views\Translation\PartialIndex.cshtml"
                                         Write(Model.GetHidden("key_name", false));

            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 118 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                                Write(QuabeRio.Global.Label("Key Name"));

            #line default
            #line hidden
WriteLiteral("\", template: \"");

            
            #line 118 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                                                                Write(Model.GetOverflow("key_name", true, false));

            #line default
            #line hidden
WriteLiteral("\",\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 119 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetFooterTemplate("key_name", "n2"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 120 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Key Name"), "key_name", "n2"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 121 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetWidth("key_name", 125));

            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"label_id\", hidden: ");

            
            #line 123 "..\..\Views\Translation\PartialIndex.cshtml"
                                     Write(Model.GetHidden("label_id", true));

            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 123 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                             Write(QuabeRio.Global.Label("Label"));

            #line default
            #line hidden
WriteLiteral("\", format: \"{0:n0}\",\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 124 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetFooterTemplate("label_id", "n0"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 125 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Label"), "label_id", "n0"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 126 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetWidth("label_id", 100));

            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"label_name\", hidden: ");

            
            #line 128 "..\..\Views\Translation\PartialIndex.cshtml"
                                          Write(Model.GetHidden("label_name", false));

            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 128 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                                 Write(QuabeRio.Global.Label("Label"));

            #line default
            #line hidden
WriteLiteral("\", template: \"");

            
            #line 128 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                                                                 Write(Model.GetOverflow("label_name", true, false));

            #line default
            #line hidden
WriteLiteral("\",\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 129 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetFooterTemplate("label_name", "n2"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 130 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Label Name"), "label_name", "n2"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 131 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetWidth("label_name", 125));

            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"lang_id\", hidden: ");

            
            #line 133 "..\..\Views\Translation\PartialIndex.cshtml"
                                   Write(Model.GetHidden("lang_id", true));

            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 133 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                           Write(QuabeRio.Global.Label("Lang"));

            #line default
            #line hidden
WriteLiteral("\", format: \"{0:n0}\",\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 134 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetFooterTemplate("lang_id", "n0"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 135 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Lang"), "lang_id", "n0"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 136 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetWidth("lang_id", 100));

            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"special_id\", hidden: ");

            
            #line 138 "..\..\Views\Translation\PartialIndex.cshtml"
                                      Write(Model.GetHidden("special_id", true));

            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 138 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                               Write(QuabeRio.Global.Label("Special"));

            #line default
            #line hidden
WriteLiteral("\", format: \"{0:n0}\",\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 139 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetFooterTemplate("special_id", "n0"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 140 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Special"), "special_id", "n0"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 141 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetWidth("special_id", 100));

            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"special_name\", hidden: ");

            
            #line 143 "..\..\Views\Translation\PartialIndex.cshtml"
                                             Write(Model.GetHidden("special_name", false));

            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 143 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                                    Write(QuabeRio.Global.Label("Special"));

            #line default
            #line hidden
WriteLiteral("\", template: \"");

            
            #line 143 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                                                                    Write(Model.GetOverflow("special_name", true, false));

            #line default
            #line hidden
WriteLiteral("\",\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 144 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetFooterTemplate("special_name", "n2"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 145 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Special Name"), "special_name", "n2"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 146 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetWidth("special_name", 125));

            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t},\r\n\t\t\t\t{\r\n\t\t\t\t\tfield: \"user_custom\", hidden: ");

            
            #line 148 "..\..\Views\Translation\PartialIndex.cshtml"
                                          Write(Model.GetHidden("user_custom", false));

            #line default
            #line hidden
WriteLiteral(", title: \"");

            
            #line 148 "..\..\Views\Translation\PartialIndex.cshtml"
                                                                                 Write(QuabeRio.Global.Label("Custom (User)"));

            #line default
            #line hidden
WriteLiteral("\", template: \"#= user_custom ? \'+\' : \'\' #\",\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 149 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetFooterTemplate("user_custom", "n2"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 150 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetHeaderTemplate(QuabeRio.Global.Label("Custom (User)"), "user_custom", "n2"));

            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\t\t\t\t\t");

            
            #line 151 "..\..\Views\Translation\PartialIndex.cshtml"
Write(Model.GetWidth("user_custom", 50));

            #line default
            #line hidden
WriteLiteral("\r\n\t\t\t\t}\r\n\t\t\t],\r\n\t\t}).data(\"kendoGrid\");\r\n\t\tgrid = $(\"#gri" +
"d\").data(\"kendoGrid\");\r\n\t\t$(\"#grid tbody\").dblclick(WrGridSelectSwitch);\r" +
"\n\t\t$(\"#grid .k-grid-header .k-header\").each(function() { this.title = $(thi" +
"s).text(); });\r\n\t\t/*\r\n\t\twindow.currentHub = $.connection.generatedHub;\r\n" +
"\t\twindow.currentHub.client.brodcastWr_translate_listSaved = function (items" +
", userName) {\r\n\t\t\tvar filteredData = GridHelper.MatchItems(items, window.w" +
"r_translate_listDataSource.data());\r\n\t\t\tvar changed = window.wr_translate" +
"_listDataSource.hasChanges();\r\n\t\t\tfor (var i in filteredData) {\r\n\t\t\t\tif " +
"(filteredData[i].current.dirty) {\r\n\t\t\t\t\tNotification.Show(\"LabelId: \" + " +
"filteredData[i].server.label_id + \" Changed to: \" + filteredData[i].server." +
"label_name + \", \" + filteredData[i].server.special_name + \" by: \" + userNa" +
"me, 20000);\r\n\t\t\t\t}\r\n\t\t\t\telse if (window.wr_translate_listDataSource.has" +
"Changes()) {\r\n\t\t\t\t\tNotification.Show(\"LabelId: \" + filteredData[i].serv" +
"er.label_id + \" Changed to: \" + filteredData[i].server.label_name + \", \" + " +
"filteredData[i].server.special_name + \" by: \" + userName + \". Save & Reload" +
" when ready\", 20000);\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t\tif (!changed) {\r\n\t\t\t\twindow" +
".wr_translate_listDataSource.read();\r\n\t\t\t\tNotification.Show(\"LabelId Chan" +
"ged by: \" + userName + \". Reloading...\", 10000);\r\n\t\t\t}\r\n\t\t};\r\n\t\t$.con" +
"nection.hub.start();\r\n\t\t*/\r\n\t\tif (typeof(WrGridReady) != \"undefined\")\r\n\t\t" +
"\tWrGridReady();\r\n\t\t$(\"#grid-edit\").prop(\'checked\', true);\r\n\t\tWRGridEdita" +
"ble = true;\r\n\t});\r\n\tWrWindowTitleFrames();\r\n</script>");

        }
    }
}
#pragma warning restore 1591
