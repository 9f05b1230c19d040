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
    
    #line 1 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Calculated.cshtml"
    using QuabeRio.Controllers
    
    #line default
    #line hidden
    ;
    using System.Data.Entity;
    
    #line 2 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Calculated.cshtml"
    using static QuabeRio.AppData.Utils
    
    #line default
    #line hidden
    ;
    using System.Data.Entity.Infrastructure;
    
    #line 3 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Calculated.cshtml"
    
    #line default
    #line hidden
    using System.Data.Entity.Core.Objects;
    
    #line 4 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Calculated.cshtml"
    using System.Linq.Expressions
    
    #line default
    #line hidden
    ;
    
    #line 5 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Calculated.cshtml"
    
    #line default
    #line hidden

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/Calculated.cshtml")]
    public class _Views_Vue_Calculated_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Views_Vue_Calculated_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("<script");

WriteLiteral(" type=\"text/x-template\"");

WriteLiteral(" id=\"calculated-template\"");

WriteLiteral(">\r\n\t<input v-model=\"valueStr\" v-on:focus=\"myUiFocus(true)\" v-on:blur=\"myUiFocu" +
"s(false)\" v-on:keydown.enter=\"myEnterDown\" v-on:change=\"emitChange\"\r\n\t\ttype=\"text" +
"\" class=\"k-textbox\" :title=\"wr_titleComp\" :placeholder=\"wr_placeholderComp\" :style" +
"=\"componentStyle\" />\r\n</script>\r\n\r\n<script>\r\n\tlet calculatedComponent = {\r\n\t\t" +
"extends: baseComponent,\r\n\t\ttemplate: \"#calculated-template\",\r\n\t\tmethods: {\r\n" +
"\t\t\tcalcCompValueStrBase: function (valNat) {\r\n\t\t\t\tlet ret;\r\n\t\t\t\tif (!this." +
"isTyping || this.emitOnChange) {\r\n\t\t\t\t\tconst vals = this.calcCompValueStr(valN" +
"at);\r\n\t\t\t\t\tret = vals;\r\n\t\t\t\t} else {\r\n\t\t\t\t\tret = this.$el.value;\r\n\t\t\t" +
"\t}\r\n//console.log(\"Calc-str: \" + this.value + \" / \" + valNat + \" / \" + ret);\r\n\t\t" +
"\t\t\treturn ret;\r\n\t\t\t},\r\n\t\t\tcalcCompValueNatBase: function(valStr) {\r\n\t\t\t\t" +
"const recalc = this.calcCompValueStr(this.calcCompValueNat(valStr));\r\n\t\t\t\tconst" +
" ret = this.calcCompValueNat(recalc);\r\n//console.log(\"Calc-nat: \" + this.value + " +
"\" / \" + valStr + \" / \" + recalc + \" / \" + ret);\r\n\t\t\t\treturn ret;\r\n\t\t\t},\r\n\t\t\t" +
"myEnterDown: function(event) { this.$emit(\"enter\"); },\r\n\t\t\temitChange: function " +
"(event) {\r\n//console.log(\"change\");\r\n\t\t\t\tif (this.emitOnChange)\r\n\t\t\t\t\tthis.va" +
"lueChanged = true;\r\n\t\t\t\telse\r\n\t\t\t\t\tthis.$emit(\"change\");\r\n\t\t\t}\r\n\t\t}\r\n\t};\r" +
"\n</script>\r\n");
        }
    }
}

#pragma warning restore 1591
