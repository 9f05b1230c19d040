#pragma warning disable 1591

namespace ASP
{
    using System;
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
    
    #line 1 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Base.cshtml"
    using QuabeRio.Controllers
    
    #line default
    #line hidden
    ;
    using System.Data.Entity;
    
    #line 2 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Base.cshtml"
    using static QuabeRio.AppData.Utils
    
    #line default
    #line hidden
    ;
    using System.Data.Entity.Infrastructure;
    
    #line 3 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Base.cshtml"
    
    #line default
    #line hidden
    using System.Data.Entity.Core.Objects;
    
    #line 4 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Base.cshtml"
    using System.Linq.Expressions
    
    #line default
    #line hidden
    ;
    
    #line 5 "c:\work\superwoodpecker\dev.woodpecker.labeling\QuabeRio\Views\Vue\Base.cshtml"
    
    #line default
    #line hidden

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Vue/Base.cshtml")]
    public class _Views_Vue_Base_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Views_Vue_Base_cshtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("<script>\r\n\tlet baseComponent = {\r\n\t\t//template: need to define on real component level" +
", this is abstact\r\n\t\tprops: {\r\n\t\t\tmeaning: { type: String },\r\n\t\t\ttit" +
"le: { type: String },\r\n\t\t\tplaceholder: { type: String },\r\n\t\t\tschemaPath: {" +
" type: String },\r\n\t\t\tcomponentIndex: { type: Number },\r\n\t\t\temitOnChange: " +
"{ type: Boolean, default: false }\r\n\t\t},\r\n\t\tdata: function () {\r\n\t\t\treturn" +
" {\r\n\t\t\t\tcomponentStyle: \"\",\r\n\t\t\t\tisActive: false,\r\n\t\t\t\tisTyping: fal" +
"se,\r\n\t\t\t\tvalueChanged: false\r\n\t\t\t};\r\n\t\t},\r\n\t\tcomputed: {\r\n\t\t\twr_titl" +
"eComp: function () {\r\n\t\t\t\tif (!stringIsEmpty(this.title))\r\n\t\t\t\t\treturn t" +
"his.title;\r\n\t\t\t\telse if (!stringIsEmpty(this.meaning))\r\n\t\t\t\t\treturn thi" +
"s.meaning;\r\n\t\t\t\telse if (!stringIsEmpty(this.placeholder))\r\n\t\t\t\t\treturn" +
" this.placeholder;\r\n\t\t\t\telse\r\n\t\t\t\t\treturn \"\";\r\n\t\t\t},\r\n\t\t\twr_placeh" +
"olderComp: function () {\r\n\t\t\t\tif (!stringIsEmpty(this.placeholder))\r\n\t\t\t\t\t" +
"return this.placeholder;\r\n\t\t\t\telse if (!stringIsEmpty(this.meaning))\r\n\t\t\t" +
"\t\treturn this.meaning;\r\n\t\t\t\telse if (!stringIsEmpty(this.title))\r\n\t\t\t\t\t" +
"return this.title;\r\n\t\t\t\telse\r\n\t\t\t\t\treturn \"\";\r\n\t\t\t},\r\n\t\t\trowIndex" +
": function () {\r\n\t\t\t\treturn (this.componentIndex + 1);\r\n\t\t\t},\r\n\t\t\twr_sch" +
"emaPath: function () {\r\n\t\t\t\tif (typeof schema == \'undefined\') {\r\n\t\t\t\t\tret" +
"urn undefined;\r\n\t\t\t\t}\r\n\t\t\t\tif (schema.main.alias === undefined) schema.mai" +
"n.alias = \'main\';\r\n\t\t\t\tif (schema.$aliases === undefined) setSchemaAliases(sc" +
"hema, schema);\r\n\r\n\t\t\t\tif (this.schemaPath !== undefined) return this.schemaPa" +
"th;\r\n\t\t\t\tlet modelExp = this.$vnode?.data?.model?.expression;\r\n\t\t\t\tif (model" +
"Exp) {\r\n\t\t\t\t\tlet exp = modelExp.split(\".\");\r\n\t\t\t\t\tif (schema.$aliases[exp[0" +
"]]) {\r\n\t\t\t\t\t\tif (exp[1] == \"selected\") return undefined;\r\n\t\t\t\t\t\treturn sc" +
"hema.$aliases[exp[0]].$schemaPath + \".\" + exp[1];\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t\tre" +
"turn undefined;\r\n\t\t\t},\r\n\t\t\ttag: function () {\r\n\t\t\t\treturn this.$vnode.co" +
"mponentOptions.tag;\r\n\t\t\t}\r\n\t\t},\r\n\t\tcreated: function () {\r\n\t\t\tthis.publ" +
"ishValue = {};\r\n\t\t},\r\n\t\tmounted: function () {\r\n\t\t\tlet me = this;\r\n\t\t\tlet " +
"schemaPath = this.wr_schemaPath;\r\n\r\n\t\t\tif (schemaPath !== undefined)\r\n\t\t\t\tcon" +
"trolToSchema(schemaPath, this);\r\n\t\t\t$(this.$el).keydown(function () { me.isTypi" +
"ng = true; });\r\n\r\n\t\t\t$(this.$el).change(function (ev) {\r\n\t\t\t\tlet newValue " +
"= ev.target.value;\r\n\t\t\t\tif (!app.component_update_inprogress) { // to avoid " +
"cascading updates\r\n\t\t\t\t\tapp.component_update_inprogress = true;\r\n\t\t\t\t\ttry " +
"{\r\n\t\t\t\t\t\tif (schemaPath) {\r\n\t\t\t\t\t\t\tlet se = schemaElement(schemaPath)" +
";\r\n\r\n\t\t\t\t\t\t\t// update selected sibling items\r\n\t\t\t\t\t\t\tme.multiRowUpdat" +
"e(schemaPath, newValue);\r\n\r\n\t\t\t\t\t\t\t// run schema onchanged function on the" +
" changed component (even if not selected)\r\n\t\t\t\t\t\t\tif (se.onchanged !== undef" +
"ined) se.onchanged(newValue, me);\r\n\r\n\t\t\t\t\t\t\t// run schema oncompleted fun" +
"ction as the last step\r\n\t\t\t\t\t\t\tif (se.oncompleted !== undefined) se.oncomplet" +
"ed(newValue, me);\r\n\t\t\t\t\t\t}\r\n\t\t\t\t\t} catch (er) {\r\n\t\t\t\t\t\tconsole.log(\"" +
"Multi row update error: \", er);\r\n\t\t\t\t\t}\r\n\t\t\t\t\tapp.component_update_inpr" +
"ogress = false;\r\n\t\t\t\t}\r\n\t\t\t});\r\n\t\t},\r\n\t\tdestroyed: function () {\r\n\t\t\tlet" +
" schemaPath = this.wr_schemaPath;\r\n\t\t\tif (schemaPath !== undefined) {\r\n\t\t\t\tlet" +
" se = schemaElement(schemaPath);\r\n\t\t\t\tse.$components = se.$components.filter(a" +
" => a._uid != this._uid);\r\n\t\t\t\tconsole.log(\"destroyed\", this, se);\r\n\t\t\t}\r\n" +
"\t\t},\r\n\t\tmethods: {\r\n\t\t\tbaseMyUiFocus: function (val) {\r\n\t\t\t\tlet me = thi" +
"s;\r\n\t\t\t\tthis.isActive = val;\r\n\t\t\t\tif (val)\r\n\t\t\t\t\tVue.nextTick(function" +
" () { me.isTyping = true; });\r\n\t\t\t\telse\r\n\t\t\t\t\tthis.isTyping = false;\r\n\r\n\t" +
"\t\t\t\tthis.$emit(\"content-focus\", val);\r\n\t\t\t\tif (this.$parent && typeof (this." +
"$parent.baseMyUiFocus) === \"function\")\r\n\t\t\t\t\tthis.$parent.baseMyUiFocus(val);" +
"\r\n\t\t\t\tif (val)\r\n\t\t\t\t\tthis.setUiValid(true);\r\n\t\t\t\t//console.log(\"baseMy" +
"UiFocus: \" + val);\r\n\t\t\t\tif (!val && this.emitOnChange && typeof (this.emitNewV" +
"alue) === \"function\") {\r\n\t\t\t\t\tthis.emitNewValue();\r\n\t\t\t\t\tthis.publishValue" +
" = {};\r\n\t\t\t\t\tif (this.valueChanged) {\r\n\t\t\t\t\t\tthis.$emit(\"change\");\r\n\t\t\t" +
"\t\t\tthis.valueChanged = false;\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t},\r\n\t\t\tmyUiFocus: " +
"function (val) {\r\n\t\t\t\t//console.log(\"myUiFocus: \" + val);\r\n\t\t\t\tthis.baseM" +
"yUiFocus(val);\r\n\t\t\t},\r\n\r\n\t\t\tbaseSetUiValid: function (flag) {\r\n\t\t\t\tlet w" +
"rapper = this.findUiWrapper();\r\n\t\t\t\tif (flag === true) {\r\n\t\t\t\t\twrapper.remo" +
"veClass(\"not-valid\");\r\n\t\t\t\t} else {\r\n\t\t\t\t\twrapper.addClass(\"not-valid\");\r\n" +
"\t\t\t\t}\r\n\t\t\t},\r\n\t\t\tsetUiValid: function (flag) { this.baseSetUiValid(flag)" +
"; },\r\n\r\n\t\t\tfindUiWrapper: function () {\r\n\t\t\t\tlet wrapper;\r\n\t\t\t\tif (typeof" +
" (this.uiWrapper) === \"function\")\r\n\t\t\t\t\twrapper = this.uiWrapper();\r\n\t\t\t\telse" +
"\r\n\t\t\t\t\twrapper = this.$el;\r\n\t\t\t\treturn $(wrapper);\r\n\t\t\t},\r\n\t\t\temptyIs" +
"Null: function (val) {\r\n\t\t\t\tif (val === \"\" || val === undefined)\r\n\t\t\t\t\treturn" +
" null;\r\n\t\t\t\telse\r\n\t\t\t\t\treturn val;\r\n\t\t\t},\r\n\t\t\tmultiRowUpdate: functio" +
"n (schemaPath, newValue) {\r\n\t\t\t\tlet me = this;\r\n\t\t\t\tlet se = schemaElement(s" +
"chemaPath);\r\n\t\t\t\tlet parentSchemaElement = getParentSchemaElement(schemaPath);\r" +
"\n\t\t\t\tif (parentSchemaElement.$schemaPath != \"main\" && (se.singleupdate === unde" +
"fined || !se.singleupdate)) {\r\n\t\t\t\t\tlet propertyName = schemaPath.split(\".\").po" +
"p();\r\n\t\t\t\t\tfor (let component of se.$components) {\r\n\t\t\t\t\t\tif (component.$" +
"parent[parentSchemaElement.alias]?.selected && component._uid != me._uid) { // pa" +
"rent needs to be vue component for multirow edit to work\r\n\r\n\t\t\t\t\t\t\tthis.updat" +
"eSiblingComponent(component, parentSchemaElement, propertyName, newValue);\r\n\r\n\t\t" +
"\t\t\t\t\t// run schema onchanged function on the selected components\r\n\t\t\t\t\t\t\ti" +
"f (se.onchanged !== undefined) se.onchanged(newValue, component);\r\n\r\n\t\t\t\t\t\t\tco" +
"mponent.myUiFocus(); // updates values in data model\r\n\t\t\t\t\t\t\tcomponent.setUiVa" +
"lid(true);\r\n\t\t\t\t\t\t}\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t},\r\n\t\t\tupdateSiblingCompon" +
"ent: function (component, parentSchemaElement, propertyName, value) {\r\n\t\t\t\tlet " +
"me = this;\r\n\t\t\t\tif (me.tag == \"checkbox\") {\r\n\t\t\t\t\tcomponent.$el.firstChild.c" +
"hecked = me.$el.firstChild.checked;\r\n\t\t\t\t\tcomponent.$el.firstChild.dispatchEven" +
"t(new Event(\"change\"));\r\n\t\t\t\t} else if (me.tag == \"combobox\" || me.tag == \"drop" +
"down\" || me.tag == \"datepicker\") {\r\n\t\t\t\t\tVue.set(component.$parent[parentSchem" +
"aElement.alias], propertyName, value);\r\n\t\t\t\t} else {\r\n\t\t\t\t\tcomponent.$el.va" +
"lue = value;\r\n\t\t\t\t\tcomponent.$el.dispatchEvent(new Event(\"input\"));\r\n\t\t\t\t\tco" +
"mponent.$el.dispatchEvent(new Event(\"change\"));\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t}\r\n\t};\r\n</s" +
"cript>");
        }
    }
}

#pragma warning restore 1591
