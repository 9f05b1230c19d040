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
    
    #line 1 "..\..\Views/Vue/Sizesbox.cshtml"
using Dt = System.DateTime;

#line default
#line hidden
    
    #line 2 "..\..\Views/Vue/Sizesbox.cshtml"

#line default
#line hidden
    
    #line 3 "..\..\Views/Vue/Sizesbox.cshtml"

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
    
    #line 1 "..\..\Views/Vue/Sizesbox.cshtml"

#line default
#line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/Sizesbox.cshtml")]
    public class _Views_Vue_Sizesbox_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Views_Vue_Sizesbox_cshtml() {
        }
        public override void Execute() {
WriteLiteral(@"<script>
	Vue.component(""sizesbox"",
		{
			extends: calculatedComponent,
			props: {
				value: { type: Object },
				allowSingle: { default: false }
			},
			computed: {
				valueStr: {
					get: function () {
						const val = this.calcCompValueStrBase(this.value)
						return val;
					},
					set: function (newValue) {
						const native = this.calcCompValueNatBase(newValue);
						this.publishValue = native;
						if (!this.emitOnChange)
							this.emitNewValue();
					}
				},
			},
			created: function () {
				this.publishValue = { h: undefined, w: undefined };
			},
			methods: {
				calcCompValueStr: function (valNat) {
					if (valNat == null) return """";
					var no_value = zeroIsNull(valNat.h) === null || zeroIsNull(valNat.w) === null && !this.allowSingle;
					if (no_value) {
						return """";
					} else {
						if (zeroIsNull(valNat.w) === null)
							return kendo.format(""{0:0.##}"", valNat.h);
						else
							return kendo.format(""{0:0.##}"", valNat.h) + ""x"" + kendo.format(""{0:0.##}"", valNat.w);
					}
				},
				calcCompValueNat: function (valS) {
					if (!valS) valS = """";
					const sizes = GetProductSizes(valS);
					let hNew, wNew;
					if (sizes.length == 0 && this.allowSingle) {
						hNew = zeroIsNull(kendo.parseFloat(valS));
						wNew = null;
					} else {
						hNew = zeroIsNull(kendo.parseFloat(sizes[0]));
						wNew = zeroIsNull(kendo.parseFloat(sizes[1]));
					}
					return { h: hNew, w: wNew };
				},
				emitNewValue: function () {
					if (this.publishValue.h !== undefined || this.publishValue.w !== undefined)
						this.$emit(""input"", this.publishValue);
				},
			}
		});
</script>");

        }
    }
}
#pragma warning restore 1591
