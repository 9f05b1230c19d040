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
    
    #line 1 "..\..\Views/Vue/Date.cshtml"
using Dt = System.DateTime;

#line default
#line hidden
    
    #line 2 "..\..\Views/Vue/Date.cshtml"

#line default
#line hidden
    
    #line 3 "..\..\Views/Vue/Date.cshtml"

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
    
    #line 1 "..\..\Views/Vue/Date.cshtml"

#line default
#line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/Date.cshtml")]
    public class _Views_Vue_Date_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Views_Vue_Date_cshtml() {
        }
        public override void Execute() {
WriteLiteral("<script");

WriteLiteral(" type=\"text/x-template\"");

WriteLiteral(" id=\"datepicker-template\"");

WriteLiteral(">\r\n\t<input ref=\"the_date_input\" class=\"wr-kendo-datepicker\" />\r\n</script>\r\n\r\n<script>\r\n\tVue" +
".component(\"datepicker\", {\r\n\t\textends: baseComponent,\r\n\t\ttemplate: \"#datepicker-t" +
"emplate\",\r\n\t\tprops: {\r\n\t\t\tvalue: { required: true }, //\r\n\t\t\ttime: { type: B" +
"oolean, default: false }\r\n\t\t},\r\n\t\tmounted: function () {\r\n\t\t\tlet vue = this;\r\n" +
"\t\t\tlet jelem = $(this.$refs.the_date_input);\r\n\t\t\tlet meaning = this.$props.mean" +
"ing || \"\";\r\n\t\t\tconst format = (this.time ? \"g\" : \"d\");\r\n\t\t\tjelem.val(kendo.toStrin" +
"g(this.$props.value, format));\r\n\t\t\tjelem[0].placeholder = meaning;\r\n\t\t\tjelem[0].ti" +
"tle = meaning;\r\n\t\t\tif (this.time) {\r\n\t\t\t\tjelem.kendoDateTimePicker({ weekNumber" +
": true });\r\n\t\t\t\tthis.picker = jelem.data(\"kendoDateTimePicker\");\r\n\t\t\t}\r\n\t\t\telse" +
" {\r\n\t\t\t\tjelem.kendoDatePicker({ weekNumber: true });\r\n\t\t\t\tthis.picker = jelem.da" +
"ta(\"kendoDatePicker\");\r\n\t\t\t}\r\n\t\t\tthis.picker[wr_vue_instance_key] = this;\r\n\t\t\tthis" +
".picker.bind(\"change\", function(event) {\r\n\t\t\t\tvue.$emit(\"input\", vue.picker.value(" +
"));\r\n\t\t\t});\r\n\t\t\tshowOptionalPairMapInput(jelem, $(this.picker.wrapper));\r\n\t\t\tjelem." +
"focus(function() { vue.myUiFocus(true); });\r\n\t\t},\r\n\t\twatch: {\r\n\t\t\tvalue: function (n" +
"ewValue) {\r\n\t\t\t\tthis.picker.value(newValue);\r\n\t\t\t}\r\n\t\t},\r\n\t\tmethods: {\r\n\t\t\tuiWr" +
"apper: function() {\r\n\t\t\t\treturn $(this.$refs.the_date_input).closest(\".k-picker-wra" +
"p\");\r\n\t\t\t}\r\n\t\t}\r\n\t});\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
