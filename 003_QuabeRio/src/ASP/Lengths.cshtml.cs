namespace ASP {
    using System;
    using System.Linq;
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
    
    #line 1 "..\..\Views/Vue/Lengths.cshtml"
using Dt = System.DateTime;

#line default
#line hidden
    
    #line 2 "..\..\Views/Vue/Lengths.cshtml"

#line default
#line hidden
    
    #line 3 "..\..\Views/Vue/Lengths.cshtml"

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
    
    #line 1 "..\..\Views/Vue/Lengths.cshtml"

#line default
#line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/Lengths.cshtml")]
    public class _Views_Vue_Lengths_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Views_Vue_Lengths_cshtml() {
        }
        public override void Execute() {
WriteLiteral(@"<script>
	Vue.component(""lengths"",
	{
		extends: calculatedComponent,
		props: {
			value: { type: Object },
		},
		computed: {
			valueStr: {
				get: function() {
					const val = this.calcCompValueStrBase(this.value)
					return val;
				},
				set: function(newValue) {
					const native = this.calcCompValueNatBase(newValue);
					//this.publishValue = undefined;
					//if (native !== this.value)
						this.publishValue = native;
					if (!this.emitOnChange)
						this.emitNewValue();
				}
			},
		},
		methods: {
			calcCompValueStr: function (val) {
				if (val.Exact && val.Exact.length > 0) {
					return val.Exact.join("";"");
				} else {
					if (val.Min === null && val.Max === null)
						return """";
					else
						return (val.Min === null ? result = """" + val.Max : result = val.Min + ""-"" + val.Max);
				}
			},
			calcCompValueNat: function (valS) {
				if (!valS) valS = """";
				let result = { Min: null, Max: null, Exact: [] };
				if (valS.indexOf("";"") === -1) {
					let pieces = valS.split(""-"");
					if (pieces.length === 1) {
						result.Max = kendo.parseInt(pieces[0]);
					} else if (pieces.length === 2) {
						result.Min = kendo.parseInt(pieces[0]);
						result.Max = kendo.parseInt(pieces[1]);
					}
				} else {
					let pieces = valS.split("";"");
					pieces = pieces.filter(v => valueIsNumberPositive(v));
					result.Exact = pieces;
					if (pieces.length > 0) {
						result.Min = pieces[0];
						result.Max = pieces[pieces.length - 1];
					}
				}
				return result;
			},
			emitNewValue: function () {
				if (this.publishValue.Max !== undefined || this.publishValue.Exact !== undefined)
				//if (!compareArrays(this.publishValue, this.value.Exact))
					this.$emit(""input"", this.publishValue);
			},
		}
	});
	function compareArrays(a1, a2) {
		if (!a1 || !a2)
			return false;
		if (a1.length != a2.length)
			return false;
		return a1.every((v, i) => v === a2[i]);
	}
</script>");

        }
    }
}
#pragma warning restore 1591
