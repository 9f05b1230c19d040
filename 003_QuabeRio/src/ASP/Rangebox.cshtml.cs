namespace ASP {
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Security;
    using System.Xml.Linq;
    
    #line 1 "..\..\Extensions/Razor.Helpers.cshtml"

#line default
#line hidden
    
    #line 2 "..\..\Extensions/Razor.Helpers.cshtml"

#line default
#line hidden
    
    #line 3 "..\..\Extensions/Razor.Helpers.cshtml"

#line default
#line hidden
    
    #line 1 "..\..\Extensions/RazorGenerator.Helpers.cshtml"
using System.Web.Optimization;

#line default
#line hidden
    
    #line 2 "..\..\Extensions/RazorGenerator.Helpers.cshtml"

#line default
#line hidden
    
    #line 3 "..\..\Extensions/RazorGenerator.Helpers.cshtml"

#line default
#line hidden
    
    #line 4 "..\..\Extensions/RazorGenerator.Helpers.cshtml"

#line default
#line hidden
    
    #line 5 "..\..\Extensions/RazorGenerator.Helpers.cshtml"
using System.Web.Hosting;

#line default
#line hidden
    
    #line 6 "..\..\Extensions/RazorGenerator.Helpers.cshtml"
using RazorGenerator.Mvc;

#line default
#line hidden
    
    #line 7 "..\..\Extensions/RazorGenerator.Helpers.cshtml"
using System.Web.WebPages;

#line default
#line hidden
    
    #line 1 "..\..\Views/Vue/Rangebox.cshtml"
using Dt = System.DateTime;

#line default
#line hidden
    
    #line 2 "..\..\Views/Vue/Rangebox.cshtml"

#line default
#line hidden
    
    #line 3 "..\..\Views/Vue/Rangebox.cshtml"

#line default
#line hidden
    
    #line 1 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    
    #line 2 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    
    #line 3 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    
    #line 4 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    
    #line 5 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    
    #line 6 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    
    #line 7 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    
    #line 8 "..\..\Views/Vue/Textbox.cshtml"

#line default
#line hidden
    using System.Web.Optimization;
    using System.Web.Hosting;
    using RazorGenerator.Mvc;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views/Vue/Rangebox.cshtml"

#line default
#line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/Rangebox.cshtml")]
    public class _Views_Vue_Rangebox_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Views_Vue_Rangebox_cshtml() {
        }
        public override void Execute() {
WriteLiteral("<script>\r\n\tVue.component(\"rangebox\",\r\n\t\t{\r\n\t\t\textends: calculatedComponen" +
"t,\r\n\t\t\tprops: {\r\n\t\t\t\tvalue: { type: Object },\r\n\t\t\t\tsingleIsStart: { type: Bo" +
"olean },\r\n\t\t\t},\r\n\t\t\tcomputed: {\r\n\t\t\t\tvalueStr: {\r\n\t\t\t\t\tget: function () {\r" +
"\n\t\t\t\t\t\tconst val = this.calcCompValueStrBase(this.value)\r\n\t\t\t\t\t\treturn val;" +
"\r\n\t\t\t\t\t},\r\n\t\t\t\t\tset: function (newValue) {\r\n\t\t\t\t\t\tconst native = this.ca" +
"lcCompValueNatBase(newValue);\r\n\t\t\t\t\t\tthis.publishValue = native;\r\n\t\t\t\t\t\tif (!" +
"this.emitOnChange)\r\n\t\t\t\t\t\t\tthis.emitNewValue();\r\n\t\t\t\t\t}\r\n\t\t\t\t},\r\n\t\t\t},\r\n" +
"\t\t\tcreated: function () {\r\n\t\t\t\tthis.publishValue = { start: undefined, end: undef" +
"ined };\r\n\t\t\t},\r\n\t\t\tmethods: {\r\n\t\t\t\tcalcCompValueStr: function (valNat) {\r\n\t\t" +
"\t\t\t\tif (valNat == null) return \"\";\r\n\t\t\t\t\tlet min = stringIsEmpty(valNat.start) ? " +
"null : kendo.toString(valNat.start, \"0.###\");\r\n\t\t\t\t\tlet max = stringIsEmpty(valNat.e" +
"nd) ? null : kendo.toString(valNat.end, \"0.###\");\r\n\t\t\t\t\tlet result = (min && max ?" +
" min + \"-\" + max : min || max);\r\n\t\t\t\t\treturn (result == \"0\" ? \"\" : result);\r\n\t\t\t\t" +
"},\r\n\t\t\t\tcalcCompValueNat: function (valS) {\r\n\t\t\t\t\tif (!valS) valS = \"\";\r\n\t\t\t\t" +
"\tconst range = GetProductLengths(valS);\r\n\t\t\t\t\tlet vNewMin, vNewMax;\r\n\t\t\t\t\tif (range" +
".length > 1) {\r\n\t\t\t\t\t\tvNewMin = kendo.parseFloat(range[0]);\r\n\t\t\t\t\t\tvNewMax = kend" +
"o.parseFloat(range[1]);\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse if (range.length === 1) {\r\n\t\t\t\t\t\tif" +
" (this.singleIsStart) {\r\n\t\t\t\t\t\t\tvNewMin = kendo.parseFloat(range[0]);\r\n\t\t\t\t\t\t\tvNe" +
"wMax = null;\r\n\t\t\t\t\t\t} else {\r\n\t\t\t\t\t\t\tvNewMin = null;\r\n\t\t\t\t\t\t\tvNewMax = k" +
"endo.parseFloat(range[0]);\r\n\t\t\t\t\t\t}\r\n\t\t\t\t\t} else {\r\n\t\t\t\t\t\tvNewMin = null;" +
"\r\n\t\t\t\t\t\tvNewMax = null;\r\n\t\t\t\t\t}\r\n\t\t\t\t\treturn { start: vNewMin, end: vNewMax" +
" };\r\n\t\t\t\t},\r\n\t\t\t\temitNewValue: function () {\r\n\t\t\t\t\tif (this.publishValue.sta" +
"rt !== undefined || this.publishValue.end !== undefined)\r\n\t\t\t\t\t\tthis.$emit(\"input\", th" +
"is.publishValue);\r\n\t\t\t\t},\r\n\t\t\t}\r\n\t\t});\r\n\tfunction GetProductLengths(str) {\r\n\t\tif" +
" (stringIsEmpty(str))\r\n\t\t\treturn [];\r\n\r\n\t\tvar separator;\r\n\t\tif (str.includes(\"-\"))\r" +
"\n\t\t\tseparator = \"-\";\r\n\t\telse if (str.includes(\" \"))\r\n\t\t\tseparator = \" \";\r\n\r\n\t\tif (s" +
"eparator)\r\n\t\t\treturn str.split(separator);\r\n\t\telse\r\n\t\t\treturn [str];\r\n\t}\r\n</script>");

        }
    }
}
#pragma warning restore 1591
