#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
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
    
    #line 1 "..\..\Views\Vue\Select.cshtml"
    using static QuabeRio.Base;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Vue\Select.cshtml"
    using QuabeRio.AppData;
    
    #line default
    #line hidden
    using System.Data.Entity;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/Select.cshtml")]
    public class _Views_Vue_Select_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Views_Vue_Select_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("<script");

WriteLiteral(" type=\"text/x-template\"");

WriteLiteral(" id=\"selectbox-template\"");

WriteLiteral(">\r\n\t<input v-model=\"valueComp\" class=\"w100 ib\" :title=\"wr_titleComp\" ref" +
"=\"the_select_input\" />\r\n</script>\r\n\r\n<script>\r\n\tVue.component(\"selectbox\"," +
" {\r\n\t\textends: baseComponent,\r\n\t\ttemplate: \"#selectbox-template\",\r\n\t\tpro" +
"ps: {\r\n\t\t\tvalue: { required: true }, // type: Number\r\n\t\t\tlist: { type: Arra" +
"y, required: true },\r\n\t\t\tnonIntValue: { type: Boolean },\r\n\t\t\tdisabled: { typ" +
"e: Boolean },\r\n\t\t},\r\n\t\tcomputed: {\r\n\t\t\tvalueComp: {\r\n\t\t\t\tget: functio" +
"n() {\r\n\t\t\t\t\treturn this.value;\r\n\t\t\t\t},\r\n\t\t\t\tset: function(newValue) {" +
"\r\n\t\t\t\t\tthis.emitValue(newValue);\r\n\t\t\t\t}\r\n\t\t\t},\r\n\t\t\temptyValueComp: fu" +
"nction() {\r\n\t\t\t\treturn (this.$props.placeholder !== \"\");\r\n\t\t\t}\r\n\t" +
"\t},\r\n\t\tmethods: {\r\n\t\t\temitValue: function(newValue) {\r\n\t\t\t\tthis._innerValu" +
"e = newValue;\r\n\t\t\t\tlet typed_value = (this.nonIntValue ? newValue : kendo.pars" +
"eInt(newValue));\r\n\t\t\t\tthis.$emit(\"input\", typed_value);\r\n\t\t\t},\r\n\t\t\tuiWrapp" +
"er: function() {\r\n\t\t\t\treturn $(this.ddl.span).closest(\".k-dropdown-wrap\");\r\n\t\t" +
"\t},\r\n\t\t\t\r\n\t\t},\r\n\t\tcreated: function() {\r\n\t\t\tthis._innerValue = this.emp" +
"tyIsNull(this.value);\r\n\t\t},\r\n\t\tmounted: function () {\r\n\t\t\tlet vue = this;\r\n\t" +
"\t\tlet inp = $(this.$refs.the_select_input);\r\n\t\t\tlet empty_val;\r\n\t\t\tif (this" +
".wr_placeholderComp != \"-\") {\r\n\t\t\t\tempty_val = (this.emptyValueComp ? { id: n" +
"ull, name: \"..\" + this.wr_placeholderComp + \"..\" } : \"\");\r\n\t\t\t} else {\r\n\t\t\t\t" +
"empty_val = \"\";\r\n\t\t\t}\r\n\t\t\tlet datasrc = this.list.filter(m => m.id == this" +
"._innerValue || !m.archived);\r\n\t\t\tinp.kendoDropDownList({ autoWidth: true, d" +
"ataSource: datasrc, dataValueField: \"id\", dataTextField: \"name\", optionLabel: e" +
"mpty_val, delay: 0, animation: false });\r\n\t\t\tlet ddl = inp.data(\"kendoDropDown" +
"List\");\r\n\t\t\tddl.bind(\"change\", function (e) {\r\n\t\t\t\tvue.emitValue(this.value()" +
");\r\n\t\t\t\tvue.$emit(\"change\", ddl.dataItem());\r\n\t\t\t});\r\n\t\t\tthis.ddl = ddl;\r\n\t" +
"\t\tshowOptionalPairMapInput(inp, $(ddl.wrapper));\r\n\t\t\t$(this.ddl.wrapper).focu" +
"s(function () { vue.myUiFocus(true); });\r\n\t\t\tthis.dataItem = function () { retu" +
"rn this.ddl.dataItem(this.ddl.select()); };\r\n\t\t},\r\n\t\twatch: {\r\n\t\t\tvalue: funct" +
"ion (newValue) {\r\n\t\t\t\tlet norm = this.emptyIsNull(newValue);\r\n\t\t\t\tif (norm !" +
"== this._innerValue) {\r\n\t\t\t\t\tthis.ddl.value(norm);\r\n\t\t\t\t\tthis._innerValue =" +
" norm;\r\n\t\t\t\t}\r\n\t\t\t\tif (norm !== newValue)\r\n\t\t\t\t\tthis.emitValue(norm);\r\n\t" +
"\t\t},\r\n\t\t\tlist: {\r\n\t\t\t\tdeep: true,\r\n\t\t\t\thandler: function(newValue) {\r\n\t\t\t" +
"\t\tlet inp = $(this.$refs.the_select_input);\r\n\t\t\t\t\tlet ddl = inp.data(\"kendo" +
"DropDownList\");\r\n\t\t\t\t\tddl.setDataSource(newValue);\r\n\t\t\t\t\tif (ddl.value() !=" +
" this.value)\r\n\t\t\t\t\t\tddl.value(this.value);\r\n\t\t\t\t}\r\n\t\t\t},\r\n\t\t\tdisabled: f" +
"unction (newValue) {\r\n\t\t\t\tthis.ddl.enable(!newValue)\r\n\t\t\t}\r\n\t\t}\r\n\t});\r\n</s" +
"cript>\r\n");

        }
    }
}
#pragma warning restore 1591
