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
    
    #line 1 "..\..\Views/Vue/Numberbox.cshtml"
using Dt = System.DateTime;

#line default
#line hidden
    
    #line 2 "..\..\Views/Vue/Numberbox.cshtml"

#line default
#line hidden
    
    #line 3 "..\..\Views/Vue/Numberbox.cshtml"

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
    
    #line 1 "..\..\Views/Vue/Numberbox.cshtml"

#line default
#line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/Numberbox.cshtml")]
    public class _Views_Vue_Numberbox_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Views_Vue_Numberbox_cshtml() {
        }
        public override void Execute() {
WriteLiteral(@"<script>
	Vue.component(""numberbox"",
	{
		extends: calculatedComponent,
		props: {
			value: { required: true }, // type: Number
			format: { required: true, type: String }
		},
		created: function () {
			this.nimi = ""numbrikast"";
		},
		computed: {
			valueStr: {
				get: function () {
					const val = this.calcCompValueStrBase(this.value);
//console.log(""Local get: "" + this.value + "" / "" + val);
					return val;
				},
				set: function (newValue) {
					const val = this.calcCompValueNatBase(newValue);
//console.log(""Local set: "" + this.value + "" / "" + newValue + "" / "" + val);
					this.publishValue.val = val;
					if (!this.emitOnChange)
						this.emitNewValue();
				}
			}
		},
		//watch: {
		//	value: function() { this.publishValue.val = this.value; }
		//},
		methods: {
			calcCompValueStr: function (val) {
				if (!valueIsNumber(val))
					return """";
				return kendo.toString(val, this.format);
			},
			calcCompValueNat: function(valS) { return kendo.parseFloat(valS); },
			emitNewValue: function () {
//console.log(""Emit1: "" + this.publishValue.val);
				if (this.publishValue.val !== undefined) {
//console.log(""Emit: "" + this.publishValue.val);
					this.$emit(""input"", this.publishValue.val);
				}
			},
		},
	});
</script>");

        }
    }
}
#pragma warning restore 1591
