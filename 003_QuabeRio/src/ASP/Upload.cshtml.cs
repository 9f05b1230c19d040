#pragma warning disable 1591

namespace ASP
{
    using System.Dynamic;
    using System.IO;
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
    
    #line 1 "..\..\Views\Vue\Upload.cshtml"
    using static QuabeRio.Base;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Vue\Upload.cshtml"
    using QuabeRio.AppData;
    
    #line default
    #line hidden
    using System.Data.Entity;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/Upload.cshtml")]
    public class _Views_Vue_Upload_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Views_Vue_Upload_cshtml()
        {
        }
        public override void Execute()
        {

WriteLiteral("\r\n<script");

WriteLiteral(" type=\"text/x-template\"");

WriteLiteral(" id=\"fileupload-template\"");

WriteLiteral(">\r\n\t<input type=\"file\" ref=\"the_file_input\" class=\"wr-kendo-upload\" :data-w" +
"r-set-value=\"value\" />\r\n</script>\r\n\r\n<script>\r\n\tVue.component(\"fileupload\", " +
"{\r\n\t\textends: baseComponent,\r\n\t\ttemplate: \"#fileupload-template\",\r\n\t\tprops" +
": {\r\n\t\t\tvalue: { required: true }, // type: Number\r\n\t\t},\r\n\t\tmethods: {\r\n\t\t" +
"\tsuccessHandler: function(e) {\r\n\t\t\t\tthis.$emit(\"input\", e.response.id);\r\n\t\t\t\t$" +
"(this.$refs.the_file_input).data(\"wr-set-value\", e.response.id);\r\n\t\t\t\tthis.de" +
"leteLink();\r\n\t\t\t},\r\n\t\t\tmakeDownloadLinks: function() {\r\n\t\t\t\tconst me = thi" +
"s;\r\n\t\t\t\tconst list = me.upload.getFiles();\r\n\t\t\t\tif (list.length > 0) {\r\n\t\t\t" +
"\t\tconst file_id = list[0].id;\r\n\t\t\t\t\tconst file_wrap = this.upload.wrapper.f" +
"ind(\".k-file\");\r\n\t\t\t\t\tfile_wrap.find(\".k-file-extension-wrapper\").click(fun" +
"ction() { me.download(file_id, true); });\r\n\t\t\t\t\tfile_wrap.find(\".k-file-exten" +
"sion-wrapper\").attr(\"title\", \"Open\");\r\n\t\t\t\t\tfile_wrap.find(\".k-file-name-s" +
"ize-wrapper\").click(function() { me.download(file_id, false); });\r\n\t\t\t\t\tthi" +
"s.deleteLink();\r\n\t\t\t\t}\r\n\t\t\t},\r\n\t\t\tdeleteLink: function() {\r\n\t\t\t\tconst me" +
" = this;\r\n\t\t\t\tconst file_wrap = this.upload.wrapper.find(\".k-file\");\r\n\t\t\t\tfi" +
"le_wrap.append(\"<span class=\'wr-delete-file k-icon k-i-cancel\'></span>\");\r\n\t\t" +
"\t\tfile_wrap.find(\".wr-delete-file\").click(function() { me.deleteFile(); });\r\n\t" +
"\t\t},\r\n\t\t\tdownload: function(id, open) {\r\n\t\t\t\tif (open)\r\n\t\t\t\t\twindow.open(G" +
"lobal.Path + \"Files/Download/\" + id + \"?open=True\");\r\n\t\t\t\telse\r\n\t\t\t\t\twindow" +
".location = Global.Path + \"Files/Download/\" + id + (open ? \"?open=True\" : \"\");" +
"\r\n\t\t\t},\r\n\t\t\tdeleteFile: function() {\r\n\t\t\t\tthis.$emit(\"input\", null);\r\n\t\t\t" +
"\t$(this.$refs.the_file_input).data(\"wr-set-value\", null);\r\n\t\t\t\tthis.upload.c" +
"learAllFiles();\r\n\t\t\t},\r\n\t\t\tinit: function(afile) {\r\n\t\t\t\tconst me = this;\r" +
"\n\t\t\t\tconst inp = this.$refs.the_file_input;\r\n\t\t\t\tconst meaning = this.$prop" +
"s.meaning || \"\";\r\n\t\t\t\t//me.upload.getFiles()[0].name = resp.data.name;\r\n\t\t\t" +
"\tconst file_list = (this.value ? [ afile ] : []);\r\n\t\t\t\t$(inp).kendoUpload({\r\n" +
"\t\t\t\t\tmultiple: false,\r\n\t\t\t\t\tlocalization: { select: meaning },\r\n\t\t\t\t\tasy" +
"nc: { saveUrl: this.$path + \"Files/Upload\" },\r\n\t\t\t\t\tsuccess: me.successHandl" +
"er,\r\n\t\t\t\t\tfiles: file_list\r\n\t\t\t\t});\r\n\t\t\t\tthis.upload = $(inp).data(\"kend" +
"oUpload\");\r\n\t\t\t\tthis.upload.wrapper.title = meaning;\r\n\t\t\t\tthis.makeDownload" +
"Links();\r\n\t\t\t\t//showOptionalPairMapInput(this.$refs.the_file_input, $(this.up" +
"load.element)); - does not seem to be needed, it should be the same input\r\n\t\t\t" +
"}\r\n\t\t},\r\n\t\tmounted: function () {\r\n\t\t\tconst me = this;\r\n\t\t\tif (this.value) {" +
"\r\n\t\t\t\tthis.$http.get(this.$path + \"Files/NameSize/\" + this.value)\r\n\t\t\t\t\t.the" +
"n(function(resp) { me.init(resp.data); });\r\n\t\t\t} else {\r\n\t\t\t\tthis.init(null);" +
"\r\n\t\t\t}\r\n\t\t},\r\n\t\twatch: {\r\n\t\t\t//value: function (newValue) {}\r\n\t\t}\r\n\t});\r\n" +
"</script>\r\n");

        }
    }
}
#pragma warning restore 1591
