#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Dynamic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\_ViewStart.cshtml"
    using QuabeRio;
    
    #line default
    #line hidden
    using Newtonsoft.Json;
    
    #line 1 "..\..\Views\Vue\Radio.cshtml"
    using static QuabeRio.Base;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Vue\Radio.cshtml"
    using QuabeRio.AppData;
    
    #line default
    #line hidden
    using System.Data.Entity;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/Radio.cshtml")]
    public class _Views_Vue_Radio_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Views_Vue_Radio_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("<script");

WriteLiteral(" type=\"text/x-template\"");

WriteLiteral(" id=\"radiobox-template\"");

WriteLiteral(">\r\n\t<span v-if=\"alive\">\r\n\t\t<span v-for=\"k in list\" v-if=\"!k.archived || k.id ==" +
" value\" :title=\"wr_titleComp\">\r\n\t\t\t<input :value=\"k.id\" type=\"radio\" :id=" +
"\"idComp(k.id)\" v-model=\"valueComp\" v-on:focus=\"myUiFocus(true)\" v-on:blur=\"myUi" +
"Focus(false)\" />\r\n\t\t\t<label v-text=\"k.name\" :for=\"idComp(k.id)\"></label>\r\n\t\t</s" +
"pan>\r\n\t\t<a href=\"javascript:;\" v-on:click=\"clearValue\" class=\"k-link wr-vue-" +
"radio-clear\">X</a>\r\n\t</span>\r\n</script>\r\n\r\n<script>\r\n\tVue.component(\"" +
"radiobox\", {\r\n\t\textends: baseComponent,\r\n\t\ttemplate: \"#radiobox-template" +
"\",\r\n\t\tprops: {\r\n\t\t\tvalue: { required: true }, // type: Number\r\n\t\t\tlist: " +
"{ type: Array, required: true },\r\n\t\t\tidBase: { type: String, required: true" +
" }\r\n\t\t},\r\n\t\tcomputed: {\r\n\t\t\tvalueComp: {\r\n\t\t\t\tget: function () { re" +
"turn this.value; },\r\n\t\t\t\tset: function (newValue) { this.$emit(\"input\", kend" +
"o.parseInt(newValue)); },\r\n\t\t\t},\r\n\t\t\talive: function () {\r\n\t\t\t\tlet me = t" +
"his;\r\n\t\t\t\tlet value = false;\r\n\t\t\t\tlet counter = 0;\r\n\t\t\t\tfor (let item " +
"of me.list) {\r\n\t\t\t\t\tif (item.id === me.value && item.archived) // for if it" +
"\'s an archived selected option and access to remove it\r\n\t\t\t\t\t\treturn true;\r" +
"\n\t\t\t\t\tif (item.id === me.value || !item.archived) {\r\n\t\t\t\t\t\tcounter++;\r\n\t" +
"\t\t\t\t\tif (counter > 0)\r\n\t\t\t\t\t\t\treturn true;\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t\tret" +
"urn value;\r\n\t\t\t},\r\n\t\t\tsomethingToChoose: function () {\r\n\t\t\t\tlet me = this" +
";\r\n\t\t\t\t\r\n\t\t\t}\r\n\t\t},\r\n\t\tmounted: function () {\r\n\t\t\t//let maybe_single = " +
"this.list.filter(m => !m.archived);\r\n\t\t\t//if (maybe_single.length === 1 && th" +
"is.value === null)\r\n\t\t\t//\tthis.$emit(\"input\", maybe_single[0].id);\r\n\t\t},\r\n\t" +
"\tmethods: {\r\n\t\t\tidComp: function(id) {\r\n\t\t\t\treturn \'wr_radio_\' + this.idBa" +
"se + this.wr_titleComp + id;\r\n\t\t\t},\r\n\t\t\tclearValue: function () {\r\n\t\t\t\tthi" +
"s.valueComp = null;\r\n\t\t\t}\r\n\t\t},\r\n\t});\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
