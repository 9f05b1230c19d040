#pragma warning disable 1591

namespace ASP
{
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
    
    #line 1 "..\..\Views\Vue\Textbox.cshtml"
    using static QuabeRio.Base;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Vue\Textbox.cshtml"
    using QuabeRio.AppData;
    
    #line default
    #line hidden
    using System.Data.Entity;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/Textbox.cshtml")]
    public class _Views_Vue_Textbox_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Views_Vue_Textbox_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("<script");

WriteLiteral(" type=\"text/x-template\"");

WriteLiteral(" id=\"textbox-template\"");

WriteLiteral(">\r\n\t<input v-model=\"valueStr\" v-on:focus=\"myUiFocus(true)\" v-on:blur=\"myUi" +
"Focus(false)\" type=\"text\" class=\"k-textbox\" :title=\"wr_titleComp\" :placeholder=" +
"\"wr_placeholderComp\" :style=\"componentStyle\" />\r\n</script>\r\n\r\n<script>\r\n\tlet " +
"textboxComponent = Vue.component(\"textbox\",\r\n\t{\r\n\t\textends: baseComponent,\r\n\t" +
"\ttemplate: \"#textbox-template\",\r\n\t\tprops: {\r\n\t\t\tvalue: { required: true },\r\n" +
"\t\t},\r\n\t\tcomputed: {\r\n\t\t\tvalueStr: {\r\n\t\t\t\tget: function() { return this.va" +
"lue },\r\n\t\t\t\tset: function(newValue) { this.$emit(\"input\", newValue); }\r\n\t\t\t" +
"}\r\n\t\t},\r\n\t});\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
