#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    #line 1 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\DropDown.cshtml"
    using QuabeRio.Controllers
    
    #line default
    #line hidden
    ;
    using System.Data.Entity;
    
    #line 2 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\DropDown.cshtml"
    using static QuabeRio.AppData.Utils
    
    #line default
    #line hidden
    ;
    using System.Data.Entity.Infrastructure;
    
    #line 3 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\DropDown.cshtml"
    
    #line default
    #line hidden
    using System.Data.Entity.Core.Objects;
    
    #line 4 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\DropDown.cshtml"
    using System.Linq.Expressions
    
    #line default
    #line hidden
    ;
    
    #line 5 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\DropDown.cshtml"
    
    #line default
    #line hidden

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/DropDown.cshtml")]
    public class _Views_Vue_DropDown_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Views_Vue_DropDown_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n\r\n<script");

WriteLiteral(" type=\"text/x-template\"");

WriteLiteral(" id=\"dropdown-template\"");

WriteLiteral(">\r\n\t<input :value=\"value\" ref=\"the_dropdown_input\" class=\"wr-kendo-combo\" />\r" +
"\n</script>\r\n\r\n<script>\r\n\tVue.component(\"dropdown\", {\r\n\t\textends: baseComponent,\r" +
"\n\t\ttemplate: \"#dropdown-template\",\r\n\t\tprops: {\r\n\t\t\tobjectType: { type: String," +
" required: true },\r\n\t\t\tvalue: { required: true },\r\n\t\t\tcontextData: { type: O" +
"bject },\r\n\t\t\tsearchData: { type: Object }\r\n\t\t},\r\n\t\tcreated: function () {\r\n\t" +
"\t\tthis._innerValue = this.value;\r\n\t\t\tthis._scriptChange = false;\r\n\t\t\tthis._man" +
"ualChange = false;\r\n\t\t},\r\n\t\tmounted: function () {\r\n\t\t\tlet vue = this;\r\n\t\t" +
"\tlet inp = this.$refs.the_dropdown_input;\r\n\t\t\tlet meaning = this.$props.meaning " +
"|| \"\";\r\n\t\t\t$(inp).data(wr_vue_instance_key, this);\r\n\t\t\tinp.placeholder = mean" +
"ing;\r\n\t\t\tinp.title = meaning;\r\n\t\t\tvar initFunction = function (cmb, jdata) {\r\n\t" +
"\t\t\t\tvue.$emit(\"init\", jdata);\r\n\t\t\t};\r\n\t\t\tvar updateFunction = function (cmb" +
", jdata) {\r\n\t\t\t\tif (jdata.id === 0)\r\n\t\t\t\t\tjdata.id = null;\r\n\t\t\t\tvue.$emit(" +
"\"input\", jdata.id);\r\n\t\t\t\tvue.$emit(\"change\", jdata);\r\n\t\t\t};\r\n\r\n\t\t\tthis.cmb " +
"= new WRRemoteDropDown(inp, WRRemoteDropDownSetups[this.$props.objectType], { ...t" +
"his.contextData, custom_data: JSON.stringify(this.searchData) }, updateFunction, i" +
"nitFunction);\r\n\r\n\t\t\tthis.cmb.DropDown.bind(\"enter\", function () {\r\n\t\t\t\tvue.$emi" +
"t(\"enter\");\r\n\t\t\t});\r\n\t\t\tthis.cmb.DropDown.wrapper.focus(function () { vue.myUiF" +
"ocus(true); });\r\n\t\t\tshowOptionalPairMapInput(inp, this.cmb.DropDown.wrapper);\r\n\t\t" +
"},\r\n\t\twatch: {\r\n\t\t\tvalue: function (newValue, oldValue) {\r\n\t\t\t\tif (newValue !=" +
" oldValue && this.cmb.Value() != newValue) this.cmb.Value(newValue)\r\n\t\t\t},\r\n\t\t\tco" +
"ntextData: {\r\n\t\t\t\tdeep: false, // should this be configurable?\r\n\t\t\t\thandler:" +
" function (newValue, oldValue) {\r\n\t\t\t\t\tif (JSON.stringify(newValue) != JSON.str" +
"ingify(oldValue)) {\r\n\t\t\t\t\t\tthis.cmb.SetRequestData({ ...newValue, custom_data: J" +
"SON.stringify(this.searchData) });\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t},\r\n\t\t\tsearchData:" +
" {\r\n\t\t\t\tdeep: false, // should this be configurable?\r\n\t\t\t\thandler: function " +
"(newValue, oldValue) {\r\n\t\t\t\t\tif (JSON.stringify(newValue) != JSON.stringify(old" +
"Value)) {\r\n\t\t\t\t\t\tthis.cmb.SetRequestData({ ...this.contextData, custom_data: " +
"JSON.stringify(newValue) }, true);\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t},\r\n\t\tmetho" +
"ds: {\r\n\t\t\tuiWrapper: function () {\r\n\t\t\t\treturn $(this.cmb.DropDown.wrapper).fi" +
"nd(\".k-dropdown-wrap\")\r\n\t\t\t},\r\n\t\t}\r\n\t});\r\n</script>\r\n");
        }
    }
}

#pragma warning restore 1591
