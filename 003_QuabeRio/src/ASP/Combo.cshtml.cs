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
    
    #line 1 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Combo.cshtml"
    using QuabeRio.Controllers
    
    #line default
    #line hidden
    ;
    using System.Data.Entity;
    
    #line 2 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Combo.cshtml"
    using static QuabeRio.AppData.Utils
    
    #line default
    #line hidden
    ;
    using System.Data.Entity.Infrastructure;
    
    #line 3 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Combo.cshtml"
    
    #line default
    #line hidden
    using System.Data.Entity.Core.Objects;
    
    #line 4 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Combo.cshtml"
    using System.Linq.Expressions
    
    #line default
    #line hidden
    ;
    
    #line 5 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Combo.cshtml"
    
    #line default
    #line hidden

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/Combo.cshtml")]
    public class _Views_Vue_Combo_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Views_Vue_Combo_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/x-template\"");

WriteLiteral(" id=\"combobox-template\"");

WriteLiteral(">\r\n\t<input :value=\"value\" ref=\"the_combobox_input\" class=\"wr-kendo-combo\" />" +
"\r\n</script>\r\n\r\n<script>\r\n\tVue.component(\"combobox\", {\r\n\t\textends: baseCompone" +
"nt,\r\n\t\ttemplate: \"#combobox-template\",\r\n\t\tprops: {\r\n\t\t\tobjectType: { type: S" +
"tring, required: true },\r\n\t\t\tvalue: { required: true }, // type: Number\r\n\t\t\tco" +
"ntextData: { type: Object },\r\n\t\t\tsimpleConf: { type: Object }\r\n\t\t},\r\n\t\tcreate" +
"d: function() {\r\n\t\t\tthis._innerValue = this.value;\r\n\r\n\t\t\t//one should always " +
"trigger the other once\r\n\t\t\tthis._scriptChange = false;\r\n\t\t\tthis._manualChang" +
"e = false;\r\n\t\t},\r\n\t\tmounted: function () {\r\n\t\t\tlet vue = this;\r\n\t\t\tlet in" +
"p = this.$refs.the_combobox_input;\r\n\t\t\tlet meaning = this.$props.meaning || \"" +
"\";\r\n\t\t\tlet conf; // fixme: this needs to be done by derived combobox e.g. Arti" +
"cle\r\n\t\t\tif (this.simpleConf === undefined)\r\n\t\t\t\tconf = WRComboBoxSetups[this" +
".objectType];\r\n\t\t\telse\r\n\t\t\t\tconf = this.simpleConf;\r\n\t\t\tthis.cmb = WRRemote" +
"ComboBox.initEl(inp, this.$props.objectType, this.contextData, conf);\r\n\t\t\tthis.c" +
"mb.input.data(wr_vue_instance_key, this);\r\n\t\t\tthis.cmb.input[0].placeholder = me" +
"aning;\r\n\t\t\tthis.cmb.input[0].title = meaning;\r\n\t\t\tthis.cmb.onSelect(function (c" +
"mb, jdata, script_change) {\r\n\t\t\t\t//starts here when manual change\r\n\t\t\t\tif (jda" +
"ta.id === 0)\r\n\t\t\t\t\tjdata.id = null;\r\n\t\t\t\tif (!vue._scriptChange)\r\n\t\t\t\t\tvue" +
"._manualChange = true;\r\n\t\t\t\tif (jdata.id != vue.value || vue._scriptChange) {\r\n\t" +
"\t\t\t\t\tvue.$emit(\"input\", jdata.id);\r\n\t\t\t\t\tvue.$emit(\"change\", jdata, script_ch" +
"ange);\r\n\t\t\t\t}\r\n\t\t\t\tif (vue._scriptChange) {\r\n\t\t\t\t\tvue._scriptChange = false" +
";\r\n\t\t\t\t\tvue._manualChange = false;\r\n\t\t\t\t}\r\n\t\t\t});\r\n\t\t\tthis.cmb.bind(\"ent" +
"er\", function(event) { \r\n\t\t\t\tvue.$emit(\"enter\"); \r\n\t\t\t});\r\n\t\t\t$(this.cmb.inp" +
"ut).focus(function () { vue.myUiFocus(true); });\r\n\t\t\tshowOptionalPairMapInput(inp," +
" $(this.cmb.input));\r\n\t\t\tthis.cmb.onInit(function (cmb, data) { vue.$emit(\"init\", d" +
"ata); });\r\n\t\t},\r\n\t\twatch: {\r\n\t\t\tvalue: function (newValue, oldValue) {\r\n\t\t\t\t//s" +
"tarts here when script change\r\n\t\t\t\tlet vue = this;\r\n\t\t\t\tif (!vue._manualChange)" +
"\r\n\t\t\t\t\tvue._scriptChange = true;\r\n\t\t\t\tif (vue._scriptChange)\r\n\t\t\t\t\tWRRemoteCo" +
"mboBox.setNewValue(this.cmb, newValue);\r\n\t\t\t\tif (vue._manualChange) {\r\n\t\t\t\t\tvue._" +
"scriptChange = false;\r\n\t\t\t\t\tvue._manualChange = false;\r\n\t\t\t\t}\r\n\t\t\t},\r\n\t\t\tcontex" +
"tData: {\r\n\t\t\t\tdeep: false, // should this be configurable?\r\n\t\t\t\thandler: funct" +
"ion (newValue, oldValue) {\r\n\t\t\t\t\t//on Woodpecker Contract form this causes all c" +
"omboboxes to reset context on each \r\n\t\t\t\t\t//change in ANY input - reason waits f" +
"or a demystifier.\r\n\t\t\t\t\t//Until then this must be executed manually where needed" +
"\r\n\t\t\t\t\t//WRRemoteComboBox.resetContext(this.$props.objectType, newValue);\r\n\t\t\t\t" +
"}\r\n\t\t\t}\r\n\t\t},\r\n\t\tmethods: {\r\n\t\t\tuiWrapper: function() {\r\n\t\t\t\treturn $(this." +
"cmb.input).closest(\".k-dropdown-wrap\");\r\n\t\t\t},\r\n\t\t}\r\n\t});\r\n</script>\r\n");
        }
    }
}

#pragma warning restore 1591
