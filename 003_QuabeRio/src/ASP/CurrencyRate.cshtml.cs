#pragma warning disable 1591

namespace ASP
{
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
    
    #line 1 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\CurrencyRate.cshtml"
    using QuabeRio.Controllers
    
    #line default
    #line hidden
    ;
    using System.Data.Entity;
    
    #line 2 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\CurrencyRate.cshtml"
    using static QuabeRio.AppData.Utils
    
    #line default
    #line hidden
    ;
    using System.Data.Entity.Infrastructure;
    
    #line 3 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\CurrencyRate.cshtml"
    
    #line default
    #line hidden
    using System.Data.Entity.Core.Objects;
    
    #line 4 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\CurrencyRate.cshtml"
    using System.Linq.Expressions
    
    #line default
    #line hidden
    ;
    
    #line 5 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\CurrencyRate.cshtml"
    
    #line default
    #line hidden

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/CurrencyRate.cshtml")]
    public class _Views_Vue_CurrencyRate_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Views_Vue_CurrencyRate_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("<script");

WriteLiteral(" type=\"text/x-template\"");

WriteLiteral(" id=\"currency-rate-template\"");

WriteLiteral(">\r\n\t\t\t<div class=\"ib\" style=\"display:flex;\">\r\n\t\t\t\t<input v-model=\"valueS" +
"traight\" v-on:focus=\"focus(false, $event);\" v-on:blur=\"blur(false);\" type=\"text\"" +
" class=\"k-textbox\" style=\"width:50%;\" :placeholder=\"meaning\" :title=\"meaning\" />\r\n" +
"\t\t\t\t<input v-model=\"valueRev\"      v-on:focus=\"focus(true, $event);\"  v-on:blur=\"" +
"blur(true);\"  type=\"text\" class=\"k-textbox\" style=\"width:50%;\" :placeholder=\"\'1 / \'" +
" + meaning\" :title=\"\'1 / \' + meaning\" />\r\n\t\t\t</div>\r\n</script>\r\n\r\n<script>\r\n\tVue" +
".component(\"currency-rate\", {\r\n\t\textends: baseComponent,\r\n\t\ttemplate: \"#curren" +
"cy-rate-template\",\r\n\t\tprops: {\r\n\t\t\tvalue: { required: true  }, // type: Number" +
"\r\n\t\t},\r\n\t\tdata: function() {\r\n\t\t\treturn {\r\n\t\t\t\trevActive: false,\r\n\t\t\t\tstraigh" +
"tActive: false,\r\n\t\t\t\tactiveStr: \"\"\r\n\t\t\t};\r\n\t\t},\r\n\t\tcomputed: {\r\n\t\t\tvalueStrai" +
"ght: {\r\n\t\t\t\tget: function () {\r\n\t\t\t\t\tif (this.straightActive)\r\n\t\t\t\t\t\treturn" +
" this.activeStr;\r\n\t\t\t\t\telse\r\n\t\t\t\t\t\treturn (this.value > 0 ? kendo.toString(th" +
"is.value, \"n6\") : \"\");\r\n\t\t\t\t},\r\n\t\t\t\tset: function (newValue) {\r\n\t\t\t\t\tthis." +
"setValue(newValue, false);\r\n\t\t\t\t}\r\n\t\t\t},\r\n\t\t\tvalueRev: {\r\n\t\t\t\tget: functio" +
"n () {\r\n\t\t\t\t\tif (this.revActive)\r\n\t\t\t\t\t\treturn this.activeStr;\r\n\t\t\t\t\telse" +
"\r\n\t\t\t\t\t\treturn (this.value > 0 ? kendo.toString(1 / this.value, \"n6\") : \"\");\r" +
"\n\t\t\t\t},\r\n\t\t\t\tset: function (newValue) {\r\n\t\t\t\t\tthis.setValue(newValue, true" +
");\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t},\r\n\t\tmethods: {\r\n\t\t\tsetValue: function (newValue, r" +
"ev) {\r\n\t\t\t\tthis.activeStr = newValue;\r\n\t\t\t\tlet val = kendo.parseFloat(newVal" +
"ue);\r\n\t\t\t\tif (val != null && rev)\r\n\t\t\t\t\tval = 1 / val;\r\n\t\t\t\tthis.$emit(\"inpu" +
"t\", val);\r\n\t\t\t},\r\n\t\t\tfocus: function(rev, event) {\r\n\t\t\t\tthis.activeStr = ev" +
"ent.target.value;\r\n\t\t\t\tif (rev)\r\n\t\t\t\t\tthis.revActive = true;\r\n\t\t\t\telse\r\n\t\t" +
"\t\t\tthis.straightActive = true;\r\n\t\t\t},\r\n\t\t\tblur: function(rev) {\r\n\t\t\t\tif (rev)" +
"\r\n\t\t\t\t\tthis.revActive = false;\r\n\t\t\t\telse\r\n\t\t\t\t\tthis.straightActive = fals" +
"e;\r\n\t\t\t}\r\n\t\t},\r\n\t});\r\n</script>\r\n");
        }
    }
}

#pragma warning restore 1591
