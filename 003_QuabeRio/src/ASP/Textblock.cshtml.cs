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
    
    #line 1 "..\..\Views\Vue\Textblock.cshtml"
    using static QuabeRio.Base;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Vue\Textblock.cshtml"
    using QuabeRio.AppData;
    
    #line default
    #line hidden
    using System.Data.Entity;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/Textblock.cshtml")]
    public class _Views_Vue_Textblock_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Views_Vue_Textblock_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("<script");

WriteLiteral(" type=\"text/x-template\"");

WriteLiteral(" id=\"textblock-template\"");

WriteLiteral(">\r\n\t<textarea v-model=\"valueStr\" v-on:focus=\"myUiFocus(true)\" v-on:blur=\"myU" +
"iFocus(false)\" type=\"text\" class=\"k-textbox\" :title=\"wr_titleComp\" :placeholder" +
"=\"wr_placeholderComp\" :style=\"componentStyle\"></textarea>\r\n</script>\r\n\r\n<scrip" +
"t>\r\n\tlet textblockComponent = Vue.component(\"textblock\",\r\n\t{\r\n\t\textends: base" +
"Component,\r\n\t\ttemplate: \"#textblock-template\",\r\n\t\tprops: {\r\n\t\t\tvalue: { requ" +
"ired: true },\r\n\t\t},\r\n\t\tcomputed: {\r\n\t\t\tvalueStr: {\r\n\t\t\t\tget: function ()" +
" {\r\n\t\t\t\t\tif (!this.isTyping)\r\n\t\t\t\t\t\t$(this.$el).trigger(\"autosize.resize" +
"\");\r\n\t\t\t\t\treturn this.value\r\n\t\t\t\t},\r\n\t\t\t\tset: function (newValue) { this" +
".$emit(\"input\", newValue); }\r\n\t\t\t}\r\n\t\t},\r\n\t});\r\n</script>\r\n");

        }
    }
}
#pragma warning restore 1591
