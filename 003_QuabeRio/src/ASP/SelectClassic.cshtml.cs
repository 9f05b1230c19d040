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
    
    #line 1 "..\..\Views\Vue\SelectClassic.cshtml"
    using static QuabeRio.Base;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Vue\SelectClassic.cshtml"
    using QuabeRio.AppData;
    
    #line default
    #line hidden
    using System.Data.Entity;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/SelectClassic.cshtml")]
    public class _Views_Vue_SelectClassic_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Views_Vue_SelectClassic_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("<script");

WriteLiteral(" type=\"text/x-template\"");

WriteLiteral(" id=\"selectbox1-template\"");

WriteLiteral(">\r\n\t<div class=\"k-dropdown-wrap classic\">\r\n\t\t<select v-model=\"valueComp" +
"\" :title=\"wr_titleComp\" class=\"k-dropdown classic\">\r\n\t\t\t<option value=\"null\" v" +
"-if=\"emptyValueComp\">..{{wr_placeholderComp}}..</option>\r\n\t\t\t<option v-for=\"k in" +
" list\" :value=\"k.id\" v-text=\"k.name\" v-if=\"!k.archived || k.id === value\" key=\"" +
"k.id\"></option>\r\n\t\t</select>\r\n\t</div>\r\n</script>\r\n\r\n<script>\r\n\tVue.compo" +
"nent(\"selectbox1\", {\r\n\t\textends: baseComponent,\r\n\t\ttemplate: \"#selectbox1-" +
"template\",\r\n\t\tprops: {\r\n\t\t\tvalue: { required: true }, // type: Number\r\n\t\t\t" +
"list: { type: Array, required: true },\r\n\t\t\tnonIntValue: { type: Boolean },\r\n\t\t" +
"},\r\n\t\tcomputed: {\r\n\t\t\tvalueComp: {\r\n\t\t\t\tget: function() {\r\n\t\t\t\t\treturn " +
"this.value;\r\n\t\t\t\t},\r\n\t\t\t\tset: function(newValue) {\r\n\t\t\t\t\tthis.emitValue(" +
"newValue);\r\n\t\t\t\t}\r\n\t\t\t},\r\n\t\t\temptyValueComp: function() {\r\n\t\t\t\treturn" +
" (this.$props.placeholder !== \"\");\r\n\t\t\t}\r\n\t\t},\r\n\t\tmethods: {\r\n" +
"\t\t\temitValue: function(newValue) {\r\n\t\t\t\tthis._innerValue = newValue;\r\n\t\t\t\tl" +
"et typed_value = (this.nonIntValue ? newValue : kendo.parseInt(newValue));\r\n\t\t" +
"\t\tthis.$emit(\"input\", typed_value);\r\n\t\t\t},\r\n\t\t\t//uiWrapper: function() {\r\n" +
"\t\t\t//\treturn $(this.ddl.span).closest(\".k-dropdown-wrap\");\r\n\t\t\t//}\r\n\t\t},\r\n" +
"\t\tcreated: function() {\r\n\t\t\tthis._innerValue = this.emptyIsNull(this.value);" +
"\r\n\t\t},\r\n\t\tmounted: function () {\r\n\t\t\tlet vue = this;\r\n\t\t\tlet inp = $(this." +
"$el);\r\n\t\t\t//inp.kendoDropDownList({ autoWidth: true });\r\n\t\t\t//let ddl = inp" +
".data(\"kendoDropDownList\");\r\n\t\t\t//ddl.bind(\"change\", function(e) { vue.emitVa" +
"lue(this.value()); });\r\n\t\t\t//this.ddl = ddl;\r\n\t\t\t//showOptionalPairMapInput" +
"(inp, $(ddl.wrapper));\r\n\t\t\t//$(this.ddl.wrapper).focus(function() { vue.myUiFoc" +
"us(true); });\r\n\t\t},\r\n\t\twatch: {\r\n\t\t\tvalue: function (newValue) {\r\n\t\t\t\tlet n" +
"orm = this.emptyIsNull(newValue);\r\n\t\t\t\t//if (norm !== this._innerValue)\r\n\t\t\t" +
"\t//\tthis.ddl.value(norm);\r\n\t\t\t\tif (norm !== newValue)\r\n\t\t\t\t\tthis.emitValue(" +
"norm);\r\n\t\t\t}\r\n\t\t}\r\n\t});\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
