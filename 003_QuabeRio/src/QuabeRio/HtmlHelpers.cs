/*
 * Renders form markup for MVC views as HtmlHelper extensions: inputs, selects, radio groups,
 * checkboxes, file fields, labelled pairs, wrappers, buttons and a few page flags. Most field
 * helpers work in two steps. InControlData or InControlDataFor gathers the name, value, label,
 * control type and attributes into a ControlData, and InControlDraw dispatches on its ui_type to
 * the matching renderer. Option lists come from an HtmlComboLists on an IFormModel view model, or
 * else from ViewBag.ComboLists, keyed by the field name with numeric indexes collapsed. Attribute
 * dictionaries are changed in place along the way, so a dictionary handed in comes back altered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using HtmlAgilityPack;
using System.Web.SessionState;
using System.DirectoryServices.AccountManagement;
using System.DirectoryServices;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using QuabeRio.AppData;
using System.IO;
using CsvHelper;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Hosting;
using System.Reflection;
using System.Web.Http;
using System.Data.Entity;
using System.Drawing.Imaging;
using System.Web.Configuration;

namespace QuabeRio
{
    public static class HtmlHelpers
    {
        #region InComboBox

        /// <summary>
        /// Turns the anonymous attribute object into a dictionary. Passing it by the htmlAttributes
        /// name with a dictionary type makes the call bind to the dictionary overload below instead
        /// of recursing.
        /// </summary>
        private static MvcHtmlString InComboBox(this HtmlHelper html, string name, object value, object htmlAttributes = null, bool required = false)
        {
            return html.InComboBox(name, value, htmlAttributes: HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes), required: required);
        }
        /// <summary>
        /// Looks up the field's combo definition and builds its SelectList with value as the
        /// selection. It then renders a radio group when the definition's Radio flag is set, and
        /// otherwise a dropdown with the definition's OptionLabel. The Translate flag is handed to
        /// either renderer, which then passes each option text through Global.Lb.
        /// </summary>
        private static MvcHtmlString InComboBox(this HtmlHelper html, string name, object value = null, IDictionary<string, object> htmlAttributes = null, bool required = false)
        {
            HtmlComboValues myCombo = ResolveComboBoxValues(html, name);
            SelectList list = ResolveSelectList(html, name, myCombo, value);

            if (myCombo.Radio)
                return html.InRadioButtons(name, list, htmlAttributes, myCombo.Translate, required);
            else
                return html.InDropdownList(name, list, myCombo.OptionLabel, htmlAttributes, myCombo.Translate, required);
        }

        /// <summary>
        /// Prefers the ComboLists of a view model that implements IFormModel. It falls back to
        /// ViewBag.ComboLists when the model is not one or its list is null, so one of the two has
        /// to be set for the lookup to work. The key is the name with numeric indexes collapsed, so
        /// "Lines[4].unit_id" and "Lines[0].unit_id" both read the "Lines[].unit_id" entry.
        /// </summary>
        private static HtmlComboValues ResolveComboBoxValues(this HtmlHelper html, string name)
        {
            HtmlComboLists comboLists = null;
            IFormModel form = html.ViewContext.ViewData.Model as IFormModel;
            if (form != null)
            {
                comboLists = ((IFormModel)html.ViewContext.ViewData.Model).ComboLists;
            }
            if (comboLists == null)
                comboLists = html.ViewContext.ViewBag.ComboLists;

            return comboLists[NameForSelect(name)];
        }

        /// <summary>
        /// Normalizes the combo's Data into a SelectList. A ready SelectList is returned untouched
        /// and keeps its own selection, so value is ignored in that case. Every other shape is
        /// turned into an enumerable and wrapped with the combo's ValueField and TextField, with
        /// value as the selected value.
        /// </summary>
        private static SelectList ResolveSelectList(this HtmlHelper html, string name, HtmlComboValues comboValues = null, object value = null)
        {
            HtmlComboValues myCombo;
            if (comboValues == null)
                myCombo = ResolveComboBoxValues(html, name);
            else
                myCombo = comboValues;

            SelectList list; ;
            // The test is on the exact runtime type, so an instance of a class derived from
            // SelectList does not take this branch and is enumerated as plain data in the final
            // branch.
            if (myCombo.Data.GetType() == typeof(SelectList))
            {
                list = (SelectList)myCombo.Data;
            }
            else
            {
                IEnumerable data = null;
                if (myCombo.Data.GetType() == typeof(System.Data.DataTable))
                {
                    // Each DataTable row becomes an anonymous object whose value comes from the
                    // ValueField column and whose name comes from the TextField column.
                    List<object> dataToBind = new List<object>();
                    System.Data.DataTable dt = (System.Data.DataTable)myCombo.Data;
                    foreach (System.Data.DataRow row in dt.Rows)
                    {
                        dataToBind.Add(new { value = row[myCombo.ValueField], name = row[myCombo.TextField] });
                    }
                    data = dataToBind;
                }
                else if (myCombo.Data is IDictionary)
                {
                    var dictionaryObject = (IDictionary)myCombo.Data;
                    // Dictionary entries are copied as string key/value pairs and then sorted by
                    // their value text with string.CompareTo, which follows the current culture.
                    // For example, {1: "Zinc", 2: "Apple"} lists Apple first.
                    List<KeyValuePair<string, string>> dictionaryDataToBind = new List<KeyValuePair<string, string>>();

                    foreach (var key in dictionaryObject.Keys)
                    {
                        dictionaryDataToBind.Add(new KeyValuePair<string, string>(key.ToString(), dictionaryObject[key].ToString()));
                    }

                    //Sort by a value:
                    dictionaryDataToBind.Sort(delegate (KeyValuePair<string, string> x, KeyValuePair<string, string> y) { return x.Value.CompareTo(y.Value); });

                    data = dictionaryDataToBind;
                }
                else
                {
                    // Any other Data is cast to IEnumerable; an object that is not enumerable
                    // makes this cast throw InvalidCastException.
                    data = (IEnumerable)myCombo.Data;
                }

                // value becomes the selected value. The dropdown and radio renderers later compare
                // it with each option's value as strings.
                list = new SelectList(data, myCombo.ValueField, myCombo.TextField, value);
            }

            return list;
        }

        #endregion

        #region Form buttons

        /// <summary>
        /// Builds a div of form action buttons. The submit buttons all use the name "action" with
        /// different values: 21 for Save, 22 for Save &amp; Close, 25 for Save &amp; Add New and 23
        /// for Copy. The posted form therefore tells the server which one was pressed. update
        /// controls the save group, and Save &amp; Add New needs both update and create.
        /// </summary>
        public static MvcHtmlString FormButtons(this HtmlHelper html, int id, LocationEnum location = LocationEnum.Bottom, bool update = true, bool create = true, bool delete = true, bool refreshBtn = false)
        {
            TagBuilder tb = new TagBuilder("div");

            if (location == LocationEnum.Top)
                tb.MergeAttribute("style", "float: right;");

            if (update)
            {
                tb.InnerHtml += html.InBtnSubmit(Global.Lb("Save"), new { name = "action", value = 21, id = "wr-js-btn-save" })?.ToString();

                tb.InnerHtml += html.InBtnSubmit(Global.Lb("Save & Close"), new { name = "action", value = 22 })?.ToString();

                if (create)
                {
                    tb.InnerHtml += html.InBtnSubmit(Global.Lb("Save & Add New"), new { name = "action", value = 25 })?.ToString();
                }

            }

            // Copy and Delete are offered only for a non-zero id, so FormButtons(0) renders the
            // save buttons without them.
            if (id != 0)
            {
                if (create)
                {
                    tb.InnerHtml += html.InBtnSubmit(Global.Lb("Copy"), new { name = "action", value = 23 })?.ToString();
                }

                if (delete)
                {
                    // Delete is a plain type=button element with id form_delete, so unlike the
                    // action buttons it does not submit the form on its own.
                    tb.InnerHtml += html.InBtn(Global.Lb("Delete"), new { id = "form_delete" })?.ToString();
                }
            }
            if (Global.ViewModeMobile)
            {
                tb.InnerHtml += html.InBtn(Global.Lb("Close"), new { id = "form_close" })?.ToString();
            }

            // Data-Reload needs both refreshBtn and a Global.VIEW_MODE of Form or Edit; with any
            // other mode the flag has no effect.
            if (refreshBtn && (Global.VIEW_MODE == DisplayMode.Form || Global.VIEW_MODE == DisplayMode.Edit))
            {
                tb.InnerHtml += html.InBtn(Global.Lb("Data-Reload"), new { id = "form_data_refresh" })?.ToString();
            }

            // The clearing div sits after the closing tag of the bar, so with Top placement the
            // right-floated bar does not let following content wrap beside it.
            return new MvcHtmlString(tb?.ToString() + "<div style=\"clear: both;\"></div>");
        }

        #endregion

        #region Read only, See only

        /// <summary>
        /// Same as InSeeOnly, with the attributes given as an anonymous object.
        /// </summary>
        public static MvcHtmlString InReadOnly(this HtmlHelper html, string name, string value, object htmlAttributes, string label)
        { return html.InSeeOnly(name, value, HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes), label); }

        /// <summary>
        /// Renders a value as read-only text in a span with class readonly_control and the field
        /// name as id. Only the exact strings "True" and "False" count as booleans. They become the
        /// label joined with ": " by Base.Unite, followed by "+" or "-", so label "Active" with
        /// "True" ends in "+". Lowercase "true" is printed as it is.
        /// </summary>
        public static MvcHtmlString InSeeOnly(this HtmlHelper html, string name, string value, IDictionary<string, object> htmlAttributes, string label)
        {
            string display = "";
            if (bool.FalseString == value || bool.TrueString == value)
            {
                display = Base.Unite(label, ": ") + (value == "True" ? "+" : "-");
            }
            else
            {
                display = value.ToString();
            }

            // SetInnerText HTML-encodes the text, so markup in the value is shown literally.
            TagBuilder builder = new TagBuilder("span");
            builder.MergeAttribute("id", name);
            builder.MergeAttributes(htmlAttributes);
            builder.AddCssClass("readonly_control");
            builder.SetInnerText(display);

            string tag = builder.ToString();

            // Line breaks are turned into <br/> after encoding so they survive as markup. "\r\n"
            // is replaced first so a Windows break becomes one <br/>, not two; "a\r\nb" gives
            // "a<br/>b".
            tag = tag.Replace("\r\n", "<br/>").Replace("\n", "<br/>").Replace("\r", "<br/>");

            return new MvcHtmlString(tag);
        }

        /// <summary>
        /// Returns the view model when it implements IFormModel. Otherwise it builds a fresh
        /// FormModel on every call from ViewBag.AllDisabled and ViewBag.ComboLists, using an empty
        /// HtmlComboLists when the ViewBag has none, so callers can read ComboLists without a null
        /// check. Changes to that fresh object are not kept between calls.
        /// </summary>
        private static IFormModel MyForm(this HtmlHelper html)
        {
            IFormModel i;
            if (html.ViewContext.ViewData.Model == null || !(html.ViewContext.ViewData.Model is IFormModel))
            {
                i = new FormModel();
                i.AllDisabled = ((bool?)html.ViewBag.AllDisabled).Coalesce();
                i.ComboLists = html.ViewBag.ComboLists;
                if (i.ComboLists == null)
                    i.ComboLists = new HtmlComboLists();

            }
            else
            {
                i = (IFormModel)html.ViewContext.ViewData.Model;
            }
            return i;
        }
        #endregion

        #region InBeginRow...

        /// <summary>
        /// Returns a new WrapRow made from the helper and id; InBeginRowFull below does the same
        /// with WrapRowFull. What they write is left to those classes.
        /// </summary>
        public static WrapRow InBeginRow(this HtmlHelper html, string id = "")
        {
            return (new WrapRow(html, id));
        }

        public static WrapRowFull InBeginRowFull(this HtmlHelper html, string id = "")
        {
            return (new WrapRowFull(html, id));
        }

        #endregion

        #region InControlData ...
        public static ControlData InControlData(this HtmlHelper html, string name, object value, string format, AnyString label)
        {
            return html.InControlData(name, value, format, label, (IDictionary<string, object>)null);
        }

        public static ControlData InControlData(this HtmlHelper html, string name, object value, string format, AnyString label, object htmlAttributes)
        {
            return html.InControlData(name, value, format, label, HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
        }
        /// <summary>
        /// Passes no value type and a max_length of -1. InControlData then treats the value as
        /// nullable, never marks it required on its own and adds no maxlength attribute.
        /// </summary>
        public static ControlData InControlData(this HtmlHelper html, string name, object value, string format, AnyString label, IDictionary<string, object> htmlAttributes)
        {
            Type type = null;
            return html.InControlData(name, value, type, format, label, -1, htmlAttributes);
        }
        /// <summary>
        /// Collects everything needed to draw one field into a ControlData without writing any
        /// HTML. It settles, in order, the name, required flag, label, control type, id, CSS
        /// classes, validation attributes and value text, because later steps read what earlier
        /// ones put into attributes. attributes is the caller's dictionary whenever one is given,
        /// so all these additions land in it.
        /// </summary>
        public static ControlData InControlData(this HtmlHelper html, string name, object value, Type value_type, string format, AnyString label, int max_length, IDictionary<string, object> htmlAttributes)
        {
            IDictionary<string, object> attributes = htmlAttributes;
            if (attributes == null)
                attributes = new Dictionary<string, object>();

            IFormModel form = html.MyForm();

            //Nullable when no type is given or the type is Nullable<T>
            bool nullable = value_type == null || Nullable.GetUnderlyingType(value_type) != null ;
            // basetype strips Nullable, so int? gives int and string stays string. It is null when
            // no type was given, and ValueString then uses the value's runtime type.
            Type basetype = 
                value_type == null ? null :(Nullable.GetUnderlyingType(value_type) ?? value_type);

            //required
            bool required = false;
            // number-override replaces the index inside the name's first bracket pair. The loop
            // keeps the text up to the last '[' before the first ']' as prefix, and the rest from
            // that ']' as suffix, so "Items[3].qty" with number-override 7 becomes "Items[7].qty".
            // A name without brackets becomes the number alone. A value of zero or less leaves the
            // name as it is. InControlDataFor has already applied this step, and repeating it
            // gives the same name.
            if (htmlAttributes != null && htmlAttributes.ContainsKey("number-override") && Convert.ToInt32(htmlAttributes["number-override"]) > 0)
            {
                string suffix = "";
                string prefix = "";
                for (int i = 0; i < name.Length; i++)
                {
                    if (name[i] == '[')
                        prefix = name.Substring(0, i + 1);
                    else if (name[i] == ']')
                    {
                        suffix = name.Substring(i);
                        break;
                    }
                }
                name = prefix + htmlAttributes["number-override"] + suffix;
            }

            required = false;
            // An explicit choice read from the attributes by ControlData.RequiredSet wins
            // outright. Without one, a field is required only when its type came from a lambda and
            // is neither Nullable, bool nor string. So int gives required plus data-rule-required,
            // while int?, bool, string and untyped calls do not.
            bool? required_set = ControlData.RequiredSet(attributes);
            if (!required_set.HasValue)
            {
                if (value_type != null) //from lambda
                {
                    if (!nullable
                        && value_type != typeof(bool)
                        && value_type != typeof(string))
                    {
                        required = true;
                        attributes.Add("data-rule-required", "true");
                    }
                }
            }
            else
            {
                required = required_set.Value;
            }

            // With no label passed, an explicit "label" attribute is used. Otherwise one is
            // derived from the name: take the part after the last "].", remove "_id", turn
            // underscores and dots into spaces, drop a leading "item ", then pass the result
            // through Capitalize. "Lines[2].unit_price" becomes "unit price" before capitalizing.
            if (string.IsNullOrEmpty(label))
            {
                if (attributes.Keys.Contains("label"))
                {
                    label = attributes["label"].ToString();
                }
                else
                {
                    string final_label = name;
                    int pos = final_label.LastIndexOf("].");
                    if (pos > -1)
                        final_label = final_label.Substring(pos + 2);
                    final_label = final_label.Replace("_id", "").Replace("_", " ").Replace(".", " ");
                    if (final_label.StartsWith("item "))
                        final_label = final_label.Substring(5);
                    final_label = final_label.Capitalize();
                    label = final_label;
                }

            }
            //to show proper messages (it's using same attribute for error message shown)
            attributes["title"] = label;

            //ControlData
            string type = "";
            // An explicit type attribute decides the control type, and it is the only way to get
            // "textarea". Otherwise the checks run in a fixed order: a label of exactly "Id" gives
            // hidden, then a combo list for the name gives select, a file entry gives file, a
            // see-only attribute gives see-only, bool or byte gives checkbox, DateTime gives date,
            // and anything else gives text. A bool field with a combo list therefore renders as a
            // select.
            if (attributes.Keys.Contains("type") && attributes["type"] != null)
            {
                type = attributes["type"].ToString();
            }
            else
            {
                if (label == "Id")
                {
                    type = "hidden";
                }
                    
                else if (html.MyForm().ComboLists[NameForSelect(name)] != null)
                {
                    type = "select";
                }
                else if (html.MyForm().Files.ContainsKey(name))
                {
                    type = "file";
                }
                else if (htmlAttributes != null && htmlAttributes.ContainsKey("see-only"))
                {
                    type = "see-only";
                }
                else if (basetype == typeof(bool) || basetype == typeof(byte))
                {
                    type = "checkbox";
                }
                else if (basetype == typeof(DateTime))
                {
                    type = "date";
                }
                else
                {
                    type = "text";
                }
            }
            //id
            string id;
            // A missing id is derived with GetId and written into attributes, because the
            // renderers read the id from there; "Items[0].qty" gets "Items_0__qty".
            if (!attributes.Keys.Contains("id"))
            {
                id = GetId(name.ToString());
                attributes.Add("id", id);
            }
            else
            {
                id = attributes["id"].ToString();
            }

            //adding class to control
            if (type != "checkbox" && type != "hidden")
            {
                // Checkboxes and hidden inputs are left without form-control. The class is
                // appended with a leading space, so an empty class becomes " form-control" and
                // "wide" becomes "wide form-control".
                string classes;
                if (attributes.Keys.Contains("class"))
                    classes = attributes["class"].ToString();
                else
                    classes = "";
                classes += " form-control";
                attributes["class"] = classes;
            }
   
            //max_length
            if (max_length >= 0)
            {
                // On the lambda path maxlength comes from a StringLength attribute. An explicit
                // maxlength attribute is kept, and -1 means no limit was found.
                if (!attributes.Keys.Contains("maxlength"))
                    attributes["maxlength"] = max_length;
            }

            //value
            string valueString;
            // hidden changes the formatting: hidden numbers keep their plain ToString text and
            // hidden bools are lowercased (see ValueString).
            valueString = ValueString(value, basetype, format, type == "hidden", name, nullable);

            // Client validation hints are added only when absent. double and decimal get
            // data-rule-number. int and long get a pattern of an optional minus followed by
            // digits, so "-12" passes, "1.5" does not, and an empty value is accepted.
            if (basetype == typeof(double) || basetype == typeof(decimal))
            {
                if (!attributes.ContainsKey("data-rule-number"))
                    attributes.Add("data-rule-number", "true");
            }
            else if (basetype == typeof(int) || basetype == typeof(long))
            {
                if (!attributes.ContainsKey("data-rule-pattern"))
                    attributes.Add("data-rule-pattern", "^-?[0-9]*$");
            }

            //see only disabled
            if (form.AllDisabled && type != "checkbox" && type != "hidden")
            {
                // When the whole form is disabled, visible controls get the screenonly class. The
                // class key always exists here, because form-control was added for every type that
                // reaches this line. InControlDraw looks for " screenonly" to add the print copy
                // of the value.
                attributes["class"] += " screenonly";
            }

            //attributes
            if (type == "hidden")
            {
                // Writing the type makes DrawInput emit a hidden input even when hidden was chosen
                // from the "Id" label rather than from an attribute.
                attributes["type"] = "hidden";
            }

            //date picker class by format
            if (type == "date")
            {
                // A class already containing wr_date_select, which also matches the _time and
                // _month variants, is left as is. Otherwise the format picks the picker class
                // case-insensitively. "g" or "G" gives wr_date_select_time, "m" or "M" gives
                // wr_date_select_month, and anything else, including null, gives wr_date_select.
                if (!attributes["class"].ToString().Contains("wr_date_select"))
                {
                    if ((format ?? "").ToLower() == "g")
                    {
                        attributes["class"] += " wr_date_select_time";
                    }
                    else if ((format ?? "").ToLower() == "m")
                    {
                        attributes["class"] += " wr_date_select_month";
                    }
                    else
                    {
                        attributes["class"] += " wr_date_select";
                    }
                }
            }

            //output
            ControlData cd = new ControlData()
            {
                field = name,
                value = valueString,
                attributes = attributes,
                ui_type = type,
                label = label,
                max_length = max_length,
                id = id,
                required = required
            };
            return cd;
        }

        /// <summary>
        /// Turns the value into the text placed in the control and never returns null; a null value
        /// gives "". A type given by the caller takes precedence over the value's runtime type. An
        /// untyped call through InControl uses the runtime type, so a DateTime passed as object
        /// still gets date formatting. hidden and nullable matter only for the number and bool
        /// cases.
        /// </summary>
        private static string ValueString(object value, Type basetype, string format, bool hidden, string name, bool nullable)
        {
            string valueString;
            if (value == null)
            {
                valueString = "";
            }
            else
            {
                Type useType;
                if (basetype == null)
                {
                    useType = value.GetType();
                }
                else //if given in html.InControlData, use it
                {
                    useType = basetype;
                } 

                // all below: valueString should never be null!
                if (useType == typeof(DateTime))
                {
                    // Without a format, the precision follows the value. Non-zero seconds give
                    // "G", a non-zero hour or minute gives "g", and otherwise "d", so 14:30:00
                    // formats with "g" and midnight with "d". DateTime.MinValue renders as "", and
                    // formatting uses the current culture.
                    DateTime dt = (DateTime)value;
                    if (string.IsNullOrEmpty(format))
                    {
                        if (dt.Second > 0)
                        {
                            format = "G";
                        }
                        else if (dt.Minute > 0 || dt.Hour > 0)
                        {
                            format = "g";
                        }
                        else
                        {
                            format = "d";
                        }
                    }
                    valueString = dt == DateTime.MinValue ? "" : string.Format("{0:" + format + "}", dt);
                }
                else if ((useType == typeof(double) || useType == typeof(decimal)) && !hidden)
                {
                    // Visible double and decimal values with no format get three fixed decimals
                    // when the name contains "volume", matched case-sensitively. Otherwise they
                    // get two fixed plus up to four optional decimals: 2 gives "2.00", 1.234567
                    // gives "1.234567" and 1.23456789 rounds to "1.234568".
                    if (string.IsNullOrEmpty(format))
                    {
                        if (name.Contains("volume"))
                            format = "0.000";
                        else
                            format = "0.00####";
                    }
                    valueString = string.Format("{0:" + format + "}", value);
                }
                else if (useType == typeof(bool) & hidden)
                {
                    // Hidden bools are written as "true" or "false". Visible bools fall to the
                    // last branch and give "True" or "False", the form InControlDraw converts for
                    // checkboxes and InSeeOnly recognizes.
                    valueString = value.ToString().ToLower();
                }
                //Non-nullable number 0 is shown empty:
                else if (useType == typeof(int))
                {
                    // Hidden ints go through Global.DisplayJS. Visible ints show 0 as empty only
                    // for non-nullable fields. An int field holding 0 renders "", while an int?
                    // field or an untyped InControl call renders "0".
                    if (hidden)
                    {
                        valueString =Global.DisplayJS((int?)value);
                    }
                    else
                    {
                        if (!nullable && (int)value == 0)
                            valueString = "";
                        else
                            valueString = value.ToString();
                    }
                }
                else
                {
                    // Everything else, including long, float, strings and hidden doubles, is
                    // written with ToString.
                    valueString = value.ToString();
                }
            }

            return valueString;
        }

        #endregion

        #region InControlDataFor ...

        public static ControlData InControlDataFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression, string format, object htmlAttributes)
        {
            return html.InControlDataFor<TModel, TValue>(expression, format, HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
        }
        /// <summary>
        /// Lambda-based counterpart of InControlData: it works out the name, label, maxlength and
        /// value from the expression, then hands over with typeof(TValue). A "Name" entry in the
        /// attributes overrides the expression text. A RouteValueDictionary from
        /// AnonymousObjectToHtmlAttributes compares keys case-insensitively, so an anonymous name =
        /// ... matches as well. htmlAttributes may be null here, in which case InControlData
        /// creates its own dictionary.
        /// </summary>
        public static ControlData InControlDataFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression, string format, IDictionary<string, object> htmlAttributes)
        {
            string name;
            //if "name" is passed within htmlAttributes, it has priority over expression.
            if (htmlAttributes != null && htmlAttributes.ContainsKey("Name"))
                name = htmlAttributes["Name"].ToString();
            else
                name = ExpressionHelper.GetExpressionText(expression);

            //LABEL! BEFORE InControlData()
            string label = "";
            // -1 stands for no length limit and is replaced when the member carries a StringLength
            // attribute.
            int max_length = -1;
            if (htmlAttributes != null && htmlAttributes.ContainsKey("number-override") && Convert.ToInt32(htmlAttributes["number-override"]) > 0)
            {
                string suffix = "";
                string prefix = "";
                for (int i = 0; i < name.Length; i++)
                {
                    if (name[i] == '[')
                        prefix = name.Substring(0, i + 1);
                    else if (name[i] == ']')
                    {
                        suffix = name.Substring(i);
                        break;
                    }
                }
                name = prefix + htmlAttributes["number-override"] + suffix;
            }

            // An explicit label attribute takes precedence over DisplayName, which is used only
            // when label is still empty. In the next step a see-only entry is removed when its
            // text is exactly "False", as an anonymous see_only = false produces. Any other value,
            // lowercase "false" included, keeps the key, and later checks only test that the key
            // is present.
            if (htmlAttributes != null && htmlAttributes.ContainsKey("label"))
                label = htmlAttributes["label"].ToString();

            //resolve display style "see-only"
            if (htmlAttributes != null && htmlAttributes.ContainsKey("see-only") && htmlAttributes["see-only"].ToString() == false.ToString())
                htmlAttributes.Remove("see-only");

            // The member is taken either from the body directly or from inside a Convert node, as
            // produced by boxing lambdas such as m => (object)m.Qty. Only properties are read for
            // attributes; fields and other expressions skip the DisplayName and StringLength
            // lookups.
            MemberExpression me = expression.Body as MemberExpression;
            if (me == null)
            {
                UnaryExpression ue = expression.Body as UnaryExpression;
                if (ue != null && ue.NodeType == ExpressionType.Convert)
                {
                    me = ue.Operand as MemberExpression;
                }
            }

            MemberInfo mi = null;
            if (me != null && me.Member.MemberType == MemberTypes.Property)
            {
                mi = me.Member as MemberInfo;
            }

            if (mi != null)
            {
                DisplayNameAttribute dnAttr = mi.GetAttribute<DisplayNameAttribute>(false);
                if (dnAttr != null && string.IsNullOrEmpty(label))
                {
                    label = dnAttr.DisplayName;
                }

                // The StringLengthAttribute's MaximumLength becomes the maxlength for the input.
                var strLenAttr = mi.GetAttribute<StringLengthAttribute>(false);
                if ((object)strLenAttr != null)
                {
                    max_length = strLenAttr.MaximumLength;
                }
            }

            //Passing field value from lambda:
            object value = expression.Compile().DynamicInvoke(html.ViewData.Model);

            //Basic info from current data object:
            ControlData cd = html.InControlData(name, value, typeof(TValue), format, label, max_length, htmlAttributes);

            // The value comes from compiling the lambda and invoking it on ViewData.Model on every
            // call. typeof(TValue) is passed as the value type, so InControlData's nullable,
            // required, checkbox and date rules follow the declared property type rather than the
            // runtime value.
            return cd;
        }

        #endregion

        #region InLabel...

        /// <summary>
        /// Writes the label span with id GetId(id) + "_label", so "Items[0].qty" gets
        /// "Items_0__qty_label", and adds the required class when asked. The text is inserted as it
        /// is, without encoding.
        /// </summary>
        public static MvcHtmlString InLabel(this HtmlHelper html, string id, AnyString text, bool required = false)
        {
            return new MvcHtmlString($@"
<span id='{GetId(id)}_label' class='wf_label {(required ? "required" : "")}'>{text}</span>
");
        }

        #endregion

        #region InControl...

        public static MvcHtmlString InControl(this HtmlHelper html, string name, object value)
        {
            return html.InControl(name, value, new Dictionary<string, object>(), "");
        }

        public static MvcHtmlString InControl(this HtmlHelper html, string name, object value, object htmlAttributes, string format = null)
        {
            return html.InControl(name, value, HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes), format);
        }

        /// <summary>
        /// Untyped path: goes through InControlData with an empty label, so the label comes from a
        /// label attribute or from the name, and then draws the result.
        /// </summary>
        public static MvcHtmlString InControl(this HtmlHelper html, string name, object value, IDictionary<string, object> htmlAttributes, string format = null)
        {
            ControlData cd = html.InControlData(name, value, format, "", htmlAttributes);
            return html.InControlDraw(cd);
        }

        /// <summary>
        /// Wraps InControl in a control-wrap div of the given pixel width, 100 by default.
        /// </summary>
        public static MvcHtmlString InControlWrapped(this HtmlHelper html, string name, object value, int width = 100, object htmlAttributes = null, string format = null)
        {
            return new MvcHtmlString
                (
                    "<div id='control_{0}' style='width: " + width + "px; padding-right: 4px;' class='control-wrap'>"
                     + html.InControl(name, value, htmlAttributes: htmlAttributes, format: format).ToString()
                     + "</div>"
                );
        }

        public static MvcHtmlString InControlFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression)
        {
            return InControlFor(html, expression, "", new Dictionary<string, object>());
        }

        public static MvcHtmlString InControlFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression, string format)
        {
            return InControlFor(html, expression, format, new Dictionary<string, object>());
        }

        public static MvcHtmlString InControlFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression, object htmlAttributes)
        {
            var x = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes);
            return html.InControlFor(expression, "", x);
        }

        public static MvcHtmlString InControlFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression, string format, object htmlAttributes)
        {
            return html.InControlFor(expression, format, HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
        }

        /// <summary>
        /// All InControlFor overloads end here: build the ControlData from the lambda, then draw
        /// it.
        /// </summary>
        public static MvcHtmlString InControlFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression, string format, IDictionary<string, object> htmlAttributes)
        {
            ControlData cd = html.InControlDataFor(expression, format, htmlAttributes);
            return html.InControlDraw(cd);
        }
        #endregion

        #region new InControlForWrapped

        /// <summary>
        /// Draws a lambda field inside the control-wrap div sized for the column count. Hidden
        /// fields are written bare, without the wrapper div.
        /// </summary>
        public static MvcHtmlString InControlForWrapped<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression, string format = "", object htmlAttributes = null, int columns = 1)
        {
            ControlData cd = html.InControlDataFor(expression, format, htmlAttributes);
            bool hidden = cd.ui_type == "hidden";
            StringBuilder sb = new StringBuilder();

            if (!hidden)
                sb.Append(html.InControlStart(cd, columns));
            sb.Append(html.InControlDraw(cd));
            if (!hidden)
                sb.Append(html.InControlEnd());

            return new MvcHtmlString(sb.ToString());
        }

        #endregion

        #region InSelect...
        public static MvcHtmlString InDropdownList(this HtmlHelper html, string name, SelectList list, AnyString optionLabel)
        {
            return html.InDropdownList(name, list, optionLabel, null);
        }

        public static MvcHtmlString InDropdownList(this HtmlHelper html, string name, SelectList list, AnyString optionLabel, object htmlAttributes)
        {
            return html.InDropdownList(name, list, optionLabel, HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes), false, false);
        }

        /// <summary>
        /// Renders a select by hand from the SelectList items, read through reflection on
        /// DataValueField and DataTextField. htmlAttributes must contain an id entry, which
        /// InControlData always provides. With a see-only entry present, no select is written. The
        /// result is then the encoded text of the selected option, or an empty string when none
        /// matches.
        /// </summary>
        public static MvcHtmlString InDropdownList(this HtmlHelper html, string name, SelectList list, AnyString optionLabel, IDictionary<string, object> htmlAttributes, bool translate, bool required)
        {
            TagBuilder ddl = new TagBuilder("select");
            ddl.Attributes.Add("name", name);
            ddl.Attributes.Add("id", htmlAttributes["id"].ToString());
            StringBuilder res = new StringBuilder();

            bool see_only = htmlAttributes.Keys.Contains("see-only") ? true : false;

            //append default empty option
            if (!optionLabel.IsNull)
            {
                // An optionLabel holding "" still adds the empty first option; only null content,
                // tested through IsNull, leaves it out. The label text is inserted without
                // encoding.
                res = res.Append("<option value=\"\">" + optionLabel + "</option>");
            }
            bool found = false;

            //enumerate items and return them to new MultiSelectList
            foreach (object item in list.Items)
            {
                // Get value field using reflection
                string value = (item.GetType().GetProperty(((MultiSelectList)list).DataValueField)).GetValue(item, null).Coalesce();

                // Get text field using reflection
                string text = (item.GetType().GetProperty(((MultiSelectList)list).DataTextField)).GetValue(item, null).Coalesce();
                // With translate set, option texts go through Global.Lb before being encoded.
                if (translate)
                    text = Global.Lb(text);

                string dataCustom = "";
                System.Reflection.PropertyInfo pi = item.GetType().GetProperty("select_custom_data");
                if (pi != null)
                {
                    // An item with a select_custom_data property carries it as JSON in
                    // data-custom. Double quotes are written as &quot; so the JSON fits inside the
                    // attribute quotes; {"a":1} becomes {&quot;a&quot;:1}.
                    dataCustom = " data-custom=\"" + Newtonsoft.Json.JsonConvert.SerializeObject(pi.GetValue(item, null)).Replace("\"", "&quot;") + "\"";
                }

                // Build option element
                res = res.Append("<option value=\"").Append(HttpUtility.HtmlEncode(value)).Append("\"").Append(dataCustom);

                // Selection compares string forms, so a SelectedValue of the int 5 matches the
                // option value "5".
                if (list.SelectedValue != null && value == list.SelectedValue.ToString())
                {
                    if (see_only)
                    {
                        return MvcHtmlString.Create(HttpUtility.HtmlEncode(text));
                    }
                    res = res.Append(" selected");
                    found = true;
                }

                if (!see_only)
                    res.Append(">" + HttpUtility.HtmlEncode(text) + "</option>");
            }
            // Return new select
            if (see_only)
                return MvcHtmlString.Create("");
            else
            {
                // When the selected value is not among the options and is neither empty nor a zero
                // integer, an extra selected "(keep)" option carries it. Submitting the form then
                // posts the current value instead of losing it. A value of 42 missing from the
                // list adds <option value="42" selected>(keep)</option>; 0 or "" adds nothing.
                if (!found && list.SelectedValue != null && !IsZero(list.SelectedValue) && !string.IsNullOrEmpty(list.SelectedValue.ToString()))
                    res.Append("<option value=\"").Append(HttpUtility.HtmlEncode(list.SelectedValue.ToString())).Append("\" selected>(keep)</option>");

                ddl.InnerHtml = res.ToString();
                // MergeAttributes runs without replacing, so the name and id set first win over
                // entries with the same key in htmlAttributes.
                ddl.MergeAttributes(htmlAttributes);
                return MvcHtmlString.Create(ddl.ToString(TagRenderMode.Normal));
            }
        }

        /// <summary>
        /// True only for text that parses as an int equal to zero: "0", "00" and "-0" count, while
        /// "0.0" and "abc" do not.
        /// </summary>
        private static bool IsZero(object o)
        {
            int v;
            bool test = int.TryParse(o.ToString(), out v);
            if (test)
                return v == 0;
            else
                return false;
        }

        #endregion

        #region InFile...
        /// <summary>
        /// Renders a file field. It writes a delete link when a stored file id exists, a file
        /// input, a hidden input holding the stored id, and download and open links when the form
        /// knows the file. The type and class attributes are overwritten, so earlier classes such
        /// as form-control are dropped.
        /// </summary>
        public static MvcHtmlString InFile(this HtmlHelper html, string name, object value, IDictionary<string, object> htmlAttributes, bool required)
        {
            string suffix = "";

            htmlAttributes["type"] = "file";
            htmlAttributes["class"] = "wr_file_upload";
            // see-only here depends on the value text being "true" in any case, read under either
            // the underscore or the hyphen key. This differs from the key-presence checks used
            // elsewhere.
            bool see_only = htmlAttributes.ReadBoolean("see_only");

            // Id takes the id out of htmlAttributes. The file input drawn below therefore derives
            // its own id from name + "_file", so "doc_id" gives "doc_id_file". The delete link
            // still points at the original id through data-elem-id.
            string id = Id(name, htmlAttributes);

            int file_id;
            // A value that does not parse as an int leaves file_id at 0, which hides the delete
            // link and puts 0 into the download URLs.
            int.TryParse(value.ToString(), out file_id);

            if (!see_only)
            {
                if (file_id > 0)
                {
                    suffix = suffix + "<a href=\"javascript:void(0)\" class=\"wr_delete_file\" title=\"Delete\" data-elem-id=\"" + id + "\"><span class=\"k-icon k-i-cancel\"></span></a>";
                }

                suffix += DrawInput(name + "_file", "", htmlAttributes);

                // The hidden input keeps the stored file id under the field's own name, while the
                // file input posts under name + "_file".
                suffix += html.InHidden(name, value);
            }
            //download and open links for the stored file
            IFormModel form = html.ViewContext.ViewData.Model as IFormModel;
            // Download and open links need the model to be an IFormModel whose Files holds a
            // non-null entry for this name, and they are written in see-only mode too. The file
            // name is HTML-encoded. The link label shows it only when the
            // wr_file_fields_display_filename setting is on, and shows "DL" otherwise. Both URLs
            // carry the file id and the stored guid, with open=false or open=true.
            if (form != null)
            {
                wr_file fileData;
                if (form.Files.TryGetValue(name, out fileData) && fileData != null)
                {
                    string encodedName = HttpUtility.HtmlEncode(fileData.name);
                    string labelText = Global.AppSetting("wr_file_fields_display_filename") ? encodedName : "DL";
                    suffix = suffix + "<a class=\"wr_link wr_file_download k-link\" title=\"Download " + encodedName + "\" href=\"" + Global.Path + "Files/Download/" + file_id + "?open=false&guid=" + (fileData.file_guid) + "\" target=\"_blank\" id=\"download_" + id + "\"><span class=\"wr_file_download_dl_label\">" + labelText + "</span><span class=\"k-icon k-i-arrow-chevron-down\"></span></a>" + "<a style=\"margin-left:15px;\" class=\"wr_link wr_file_open k-link\" title=\"Open " + encodedName + "\" href=\"" + Global.Path + "Files/Download/" + file_id + "?open=true&guid=" + (fileData.file_guid) + "\" target=\"_blank\" id=\"open_" + id + "\"><span class=\"wr_file_download_open_label\">OPEN</span> <span class=\"k-icon k-i-arrow-chevron-up\"></a>";
                }
            }

            return new MvcHtmlString(suffix);
        }
        #endregion
        #region InRadioButtons, InCheckBox...

        /// <summary>
        /// Outside see-only mode, renders a radio input inside a label for each item, reusing one
        /// attribute dictionary for every item. It then adds a link that calls the client function
        /// CleanRadio with the group name. Values and texts come from the items through reflection,
        /// and texts go through Global.Lb when translate is set.
        /// </summary>
        public static MvcHtmlString InRadioButtons(this HtmlHelper html, string name, SelectList list, IDictionary<string, object> htmlAttributes, bool translate, bool required)
        {

            bool see_only = htmlAttributes.Keys.Contains("see-only") ? true : false;

            StringBuilder res = new StringBuilder();

            //Enumerate items and return them to new MultiSelectList
            foreach (object item in list.Items)
            {
                // Get value field using reflection
                string value = item.GetType().GetProperty(((MultiSelectList)list).DataValueField).GetValue(item, null).ToString();

                // Get text field using reflection
                string text = item.GetType().GetProperty(((MultiSelectList)list).DataTextField).GetValue(item, null).ToString();
                if (translate)
                    text = Global.Lb(text);

                string dataCustom = "";
                System.Reflection.PropertyInfo pi = item.GetType().GetProperty("select_custom_data");
                if (pi != null)
                {
                    dataCustom = Newtonsoft.Json.JsonConvert.SerializeObject(pi.GetValue(item, null)).Replace("\"", "&quot;"); ;
                }

                // Each radio gets an id from the group name plus its value, so group "color" with
                // value 3 gives "color_3" and each label's for attribute points at its own input.
                string id = Id(name) + "_" + value;

                if (list.SelectedValue != null && value == list.SelectedValue.ToString())
                {
                    if (see_only)
                    {
                        return MvcHtmlString.Create(HttpUtility.HtmlEncode(text));
                    }

                    htmlAttributes["checked"] = "checked";
                }
                else
                {
                    // checked is cleared for items that do not match, because the shared
                    // dictionary may still hold it from an earlier matching item.
                    htmlAttributes.Remove("checked");
                }

                //attributes
                htmlAttributes["type"] = "radio";
                // The id has to be written again for every item, because DrawInput's call to Id
                // removes it from the dictionary.
                htmlAttributes["id"] = id;

                if (!string.IsNullOrEmpty(dataCustom))
                    htmlAttributes["data-custom"] = dataCustom;

                if (!see_only)
                {
                    res.Append(string.Format("<label for=\"{0}\">", HttpUtility.HtmlEncode(id)));
                    res.Append(DrawInput(name, value, htmlAttributes));
                    res.Append(string.Format("{0}</label>", HttpUtility.HtmlEncode(text)));
                }
                else
                {
                    return MvcHtmlString.Create("");
                }
            }

            res.Append("&nbsp;<a href=\"javascript:CleanRadio('" + name + "');\" class='k-link'>x</a>");

            return MvcHtmlString.Create(res.ToString());
        }

        public static MvcHtmlString InCheckBox(this HtmlHelper html, string name, bool check, object value)
        {
            return html.InCheckBox(name, check, value, "", new Dictionary<string, object>());
        }

        public static MvcHtmlString InCheckBox(this HtmlHelper html, string name, bool check, object value, AnyString text)
        {
            return html.InCheckBox(name, check, value, text, new Dictionary<string, object>());
        }

        public static MvcHtmlString InCheckBox(this HtmlHelper html, string name, bool check, object value, AnyString text, object htmlAttributes)
        {
            return html.InCheckBox(name, check, value, text, HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
        }

        /// <summary>
        /// Renders a checkbox input and, when text is not empty, a label after it tied to the input
        /// by id. A null attribute dictionary is replaced by a new one; a given one gets type,
        /// checked and the css-checkbox class added in place.
        /// </summary>
        public static MvcHtmlString InCheckBox(this HtmlHelper html, string name, bool check, object value, AnyString text, IDictionary<string, object> htmlAttributes)
        {
            if (htmlAttributes == null)
            {
                htmlAttributes = new Dictionary<string, object>();
            }
            htmlAttributes["type"] = "checkbox";
            // check only adds checked; a false check leaves any checked entry already in the
            // dictionary.
            if (check) htmlAttributes["checked"] = "checked";
            string id;
            MvcHtmlString outputHtml;
            if (htmlAttributes.Keys.Contains("class"))
            {
                htmlAttributes["class"] += " css-checkbox";
            }
            else
            {
                htmlAttributes["class"] = " css-checkbox";
            }
            // The id is read before DrawInput, which removes it from the dictionary, so the label
            // can still use it. Without an id entry, it is derived from the name as Id does.
            if (htmlAttributes.ContainsKey("id"))
            {
                id = htmlAttributes["id"].ToString();
            }
            else
            {
                id = Id(name);
            }
            outputHtml = DrawInput(name, value, htmlAttributes);
            //Can be empty if checkbox is used for some comparisons, etc (not visable in the form)
            if (text != "")
                outputHtml = new MvcHtmlString(outputHtml + "<label class='control-label css-label' for='" + id + "'>" + text + "</label>");
            return outputHtml;
        }

        #endregion

        #region InHidden...
        /// <summary>
        /// Forces type hidden and goes through InControl, so the value is formatted the hidden way:
        /// bools lowercased and numbers written as plain ToString text.
        /// </summary>
        public static MvcHtmlString InHidden(this HtmlHelper html, string name, object value, object htmlAttributes = null, string format = null)
        {
            IDictionary<string, object> htmlAttr = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes);

            htmlAttr["type"] = "hidden";
            return html.InControl(name, value, htmlAttr, format);
        }
        #endregion

        #region InTextBoxFor

        /// <summary>
        /// Despite the name, the control type is still chosen by InControlData, so a bool renders a
        /// checkbox and a field with a combo list renders a select.
        /// </summary>
        public static MvcHtmlString InTextBoxFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression, string format = null, object htmlAttributes = null)
        {
            return html.InControlFor(expression, format, htmlAttributes);
        }

        #endregion

        #region InControlDraw

        /// <summary>
        /// Draws a ControlData according to its ui_type. Attributes are cleaned first, which turns
        /// disabled into readonly. Checkboxes get the fixed value "true" and are checked from the
        /// "True" or "False" text that ValueString produced. Everything not matched, such as text,
        /// date and hidden, becomes a plain input.
        /// </summary>
        public static MvcHtmlString InControlDraw(this HtmlHelper html, ControlData cd)
        {
            CleanAttributes(cd.attributes);

            if (cd.ui_type == "checkbox")
            {
                return html.InCheckBox(cd.field, Convert.ToBoolean(cd.value), "true", cd.label, cd.attributes);
            }

            MvcHtmlString outputHtml;

            if (cd.ui_type == "select")
            {
                outputHtml = html.InComboBox(cd.field, cd.value, cd.attributes, cd.required);
            }
            else if (cd.ui_type == "file")
            {
                outputHtml = html.InFile(cd.field, cd.value, cd.attributes, cd.required);
            }
            else if (cd.ui_type == "see-only")
            {
                outputHtml = html.InSeeOnly(cd.field, cd.value, cd.attributes, cd.label);
            }
            else if (cd.ui_type == "textarea")
            {
                // A see-only textarea returns the value with newlines turned into <br/>; otherwise
                // the MVC TextArea helper draws it.
                if (cd.attributes != null && cd.attributes.ContainsKey("see-only"))
                    return MvcHtmlString.Create(cd.value.Replace(Environment.NewLine, "<br/>"));
                outputHtml = System.Web.Mvc.Html.TextAreaExtensions.TextArea(html, cd.field, cd.value, cd.attributes);
            }
            else
            {
                outputHtml = DrawInput(cd.field, cd.value, cd.attributes);  //text or hidden are in!
            }

            //Screen only
            if (cd.attributes.ContainsKey("class") && cd.attributes["class"] != null && cd.attributes["class"].ToString().Contains(" screenonly"))
            {
                // Controls marked screenonly by a fully disabled form get a sibling span with
                // class printonly holding the value.
                outputHtml = new MvcHtmlString(outputHtml + "<span class='printonly'>" + cd.value + "</span>");
            }

            return outputHtml;
        }

        /// <summary>
        /// Width grows by 418px per extra column from a base of 235px: one column gives 235px, two
        /// give 653px, three give 1071px. The wrapper's id is control_ followed by id.
        /// </summary>
        public static MvcHtmlString InControlStart(this HtmlHelper html, string id, int columns)
        {
            return new MvcHtmlString(string.Format(@"
<div id='control_{0}' style='width: " + (418 * (columns - 1) + 235) + @"px; padding-right: 4px;' class='control-wrap'>
", id));
        }

        /// <summary>
        /// Uses the field name made id-safe with GetId, so the wrapper id follows the same pattern
        /// as the control id.
        /// </summary>
        public static MvcHtmlString InControlStart(this HtmlHelper html, ControlData cd, int columns)
        {
            return html.InControlStart(GetId(cd.field), columns);
        }

        public static MvcHtmlString InControlEnd(this HtmlHelper html)
        {
            return new MvcHtmlString(string.Format(@"
</div>
"));
        }
        #endregion

        #region new InBeginPair
        /// <summary>
        /// InBeginPair and InBeginPairControl return new WrapPair and WrapPairControl objects built
        /// from their arguments; what they write is left to those classes.
        /// </summary>
        public static WrapPair InBeginPair(this HtmlHelper html, int wrapper = 1, string id = "")
        {
            return new WrapPair(html, wrapper, id);
        }

        public static WrapPairControl InBeginPairControl(this HtmlHelper html, string id, AnyString text, bool required, int columns = 1)
        {
            return new WrapPairControl(html, id, text, required, columns);
        }

        /// <summary>
        /// Builds the ControlData from the lambda, using an empty anonymous object when no
        /// attributes are given, and hands it to WrapPairControl with the column count.
        /// </summary>
        public static WrapPairControl InBeginPairControlFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression, int columns = 1, object htmlAttributes = null)
        {
            ControlData cd = html.InControlDataFor(expression, "", htmlAttributes ?? new { });

            return new WrapPairControl(html, cd, columns);
        }

        /// <summary>
        /// Untyped pair: id serves as the field name for InControlData and text as the label, which
        /// falls back to the derived one when empty.
        /// </summary>
        public static MvcHtmlString InPair(this HtmlHelper html, string id, object value, AnyString text, string format = null, object htmlAttributes = null, int columns = 1)
        {
            ControlData cd = html.InControlData(id, value, format, text, htmlAttributes);
            return html.InPairBase(cd, columns);
        }

        public static MvcHtmlString InPairFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression)
        {
            return html.InPairFor(expression, "", (IDictionary<string, object>)null);
        }

        public static MvcHtmlString InPairFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression, string format)
        {
            return html.InPairFor(expression, format, (IDictionary<string, object>)null);
        }


        public static MvcHtmlString InPairFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression, object htmlAttributes)
        {
            return html.InPairFor(expression, "", HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
        }

        public static MvcHtmlString InPairFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression, int columns)
        {
            return html.InPairFor(expression, "", (IDictionary<string, object>)null, columns: columns);
        }
        public static MvcHtmlString InPairFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression, string format, object htmlAttributes, int columns = 1)
        {
            return html.InPairFor(expression, format, HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes), columns);
        }
        /// <summary>
        /// All InPairFor overloads end here. A checkbox gets a pair div holding only the checkbox
        /// with its own label after the box, without the separate label span or control wrapper.
        /// Hidden fields are drawn bare so they add no visible row, and every other type goes
        /// through InPairBase.
        /// </summary>
        public static MvcHtmlString InPairFor<TModel, TValue>(this HtmlHelper<TModel> html, Expression<Func<TModel, TValue>> expression, string format, IDictionary<string, object> htmlAttributes, int columns = 1)
        {
            ControlData cd = html.InControlDataFor(expression, format, htmlAttributes);

            if (cd.ui_type == "checkbox")
            {
                MvcHtmlString outputHtml = new MvcHtmlString(html.InPairStart(columns, cd.field).ToString()
                                    + html.InCheckBox(cd.field, Convert.ToBoolean(cd.value), "true", cd.label, cd.attributes)
                                    + html.InPairEnd());
                return outputHtml;
            }

            MvcHtmlString outputHtmlPair;
            if (cd.ui_type == "hidden")
                outputHtmlPair = new MvcHtmlString(html.InControlDraw(cd).ToString());
            else
                outputHtmlPair = html.InPairBase(cd, columns);

            return outputHtmlPair;
        }

        /// <summary>
        /// Writes a labelled field in this order: the pair div, the label span, the control-wrap
        /// div, the control and the two closing tags.
        /// </summary>
        public static MvcHtmlString InPairBase(this HtmlHelper html, ControlData cd, int columns = 1)
        {
            return new MvcHtmlString(html.InPairStart(columns, cd.field).ToString()
                    + html.InLabel(cd.field, cd.label, cd.required)
                    + html.InControlStart(cd, columns)
                    + html.InControlDraw(cd)
                    + html.InControlEnd()
                    + html.InPairEnd()
                    );
        }

        /// <summary>
        /// The pair div is 400px wide for one column and 418px wider for each extra one, so two
        /// columns give 818px. Its id is "div_" plus the GetId form of the field name.
        /// </summary>
        public static MvcHtmlString InPairStart(this HtmlHelper html, int columns, string id = "")
        {
            return new MvcHtmlString(string.Format(@"
<div id='div_{0}' class='column' style='width:{1}px;'>
", GetId(id), 400 + (columns - 1) * 418));
        }

        public static MvcHtmlString InPairEnd(this HtmlHelper html)
        {
            return new MvcHtmlString(string.Format(@"
</div>
"));
        }

        #endregion

        #region InSearchButtons
        /// <summary>
        /// Writes a submit button whose id and name are search_form_btn, labelled Search. It is
        /// followed by an alternate-style plain button search_form_reset labelled Reset.
        /// </summary>
        public static MvcHtmlString InSearchButtons(this HtmlHelper html)
        {
            return new MvcHtmlString(html.InBtnSubmit("search_form_btn", "Search").ToString() + html.InBtnAlt("search_form_reset", "Reset"));
        }

        #endregion
        #region buttons...

        //-----------------------------------------------------------
        //-----------------------------------------------------------
        //--------------------  BUTTONS   ---------------------------
        //-----------------------------------------------------------
        //-----------------------------------------------------------
        private static MvcHtmlString ButtonTag(this HtmlHelper html, string id, string value, IDictionary<string, object> htmlAttributes = null)
        {
            // Attributes are merged first, so a value entry there wins over the value set next,
            // since MergeAttribute does not replace. The id is added with Attributes.Add, which
            // throws if the attributes already hold an id. The value text also becomes the button
            // content, unencoded.
            TagBuilder builder = new TagBuilder("button");
            if (htmlAttributes != null)
                builder.MergeAttributes(htmlAttributes);
            builder.MergeAttribute("value", value);
            builder.AddCssClass("k-button");
            builder.Attributes.Add("id", id);
            builder.InnerHtml = value;      //for button tag
            return new MvcHtmlString(builder.ToString(TagRenderMode.Normal));
        }

        /// <summary>
        /// Content-only button: no id or value attribute is set here, so those come only from
        /// htmlAttributes.
        /// </summary>
        private static MvcHtmlString ButtonTag(this HtmlHelper html, string innerHtml, IDictionary<string, object> htmlAttributes = null)
        {
            TagBuilder builder = new TagBuilder("button");
            if (htmlAttributes != null)
                builder.MergeAttributes(htmlAttributes);
            builder.AddCssClass("k-button");
            builder.InnerHtml = innerHtml;      //for button tag
            return new MvcHtmlString(builder.ToString(TagRenderMode.Normal));
        }

        /// <summary>
        /// Plain type=button with the given id and label; CleanAttributes runs before the tag is
        /// built.
        /// </summary>
        public static MvcHtmlString InBtn(this HtmlHelper html, string id, AnyString value, object htmlAttributes = null)
        {
            IDictionary<string, object> attributes = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes);
            attributes["type"] = "button";
            CleanAttributes(attributes);

            return html.ButtonTag(id, value, attributes);
        }

        /// <summary>
        /// The id, if any, comes from the attributes, as FormButtons does with form_delete and
        /// form_close.
        /// </summary>
        public static MvcHtmlString InBtn(this HtmlHelper html, AnyString innerHtml, object htmlAttributes = null)
        {
            IDictionary<string, object> attributes = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes);
            attributes["type"] = "button";
            CleanAttributes(attributes);

            return html.ButtonTag(innerHtml, attributes);
        }

        /// <summary>
        /// Alternate-style button: " altbutton" is appended to any class given, and ButtonTag then
        /// adds its own k-button class.
        /// </summary>
        public static MvcHtmlString InBtnAlt(this HtmlHelper html, string id, AnyString value, object htmlAttributes = null)
        {
            IDictionary<string, object> attributes = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes);
            attributes["type"] = "button";
            attributes["class"] = attributes["class"].Coalesce() + " altbutton";
            CleanAttributes(attributes);

            return html.ButtonTag(id, value, attributes);
        }

        public static MvcHtmlString InBtnAlt(this HtmlHelper html, AnyString innerHtml, object htmlAttributes = null)
        {
            IDictionary<string, object> attributes = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes);
            attributes["type"] = "button";
            attributes["class"] = attributes["class"].Coalesce() + " altbutton";
            CleanAttributes(attributes);

            return html.ButtonTag(innerHtml, attributes);
        }

        /// <summary>
        /// Submit button whose name and value come only from the attributes, which is how the
        /// action buttons in FormButtons are built.
        /// </summary>
        public static MvcHtmlString InBtnSubmit(this HtmlHelper html, AnyString innerHtml, object htmlAttributes = null)
        {
            IDictionary<string, object> attributes = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes);
            attributes["type"] = "submit";
            CleanAttributes(attributes);

            return html.ButtonTag(innerHtml, attributes);
        }

        /// <summary>
        /// Submit button identified by id. name defaults to the id, so the pressed button posts its
        /// id as the field name with value as the field value.
        /// </summary>
        public static MvcHtmlString InBtnSubmit(this HtmlHelper html, string id, AnyString value, object htmlAttributes = null)
        {
            IDictionary<string, object> attributes = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes);
            attributes["type"] = "submit";
            CleanAttributes(attributes);

            if (!attributes.ContainsKey("name"))
                attributes.Add("name", id);

            return html.ButtonTag(id, value, attributes);
        }

        /// <summary>
        /// Unlike the other submit helpers, this writes an &lt;input type=submit&gt; through
        /// DrawInput. The label travels as the input's value, and the id serves as the name and,
        /// when no id attribute is given, as the id.
        /// </summary>
        public static MvcHtmlString InBtnSubmitAlt(this HtmlHelper html, string id, AnyString value, object htmlAttributes = null)
        {
            IDictionary<string, object> attributes = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes);
            attributes["type"] = "submit";
            attributes["class"] = attributes["class"].Coalesce() + " k-button altbutton";
            CleanAttributes(attributes);

            return DrawInput(id, value, attributes);
        }

        /// <summary>
        /// Anchor styled as a button. href is set before merging, so an href entry in the
        /// attributes does not replace it. value is used as unencoded content.
        /// </summary>
        public static MvcHtmlString InBtnLink(this HtmlHelper html, string url, AnyString value, object htmlAttributes = null)
        {
            TagBuilder builder = new TagBuilder("a");
            builder.MergeAttribute("href", url);
            builder.MergeAttributes(HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
            builder.AddCssClass("k-button");
            builder.InnerHtml = value;      //for anchor tag
            return new MvcHtmlString(builder.ToString(TagRenderMode.Normal));
        }

        /// <summary>
        /// Same as InBtnLink, with altbutton added to the classes.
        /// </summary>
        public static MvcHtmlString InBtnLinkAlt(this HtmlHelper html, string url, AnyString value, object htmlAttributes = null)
        {
            TagBuilder builder = new TagBuilder("a");
            builder.MergeAttribute("href", url);
            builder.MergeAttributes(HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
            builder.AddCssClass("k-button");
            builder.AddCssClass("altbutton");
            builder.InnerHtml = value;     //for anchor tag
            return new MvcHtmlString(builder.ToString(TagRenderMode.Normal));
        }

        #endregion

        #region Helper methods

        //Fixing attributes: disabled becomes readonly, boolean values lowercased
        public static void CleanAttributes(IDictionary<string, object> attributes)
        {
            // Rewrites attributes in place. A truthy disabled ("True", "true" or "disabled")
            // becomes readonly unless readonly is already present, and disabled is always removed.
            // Then readonly is normalized: truthy values become "readonly" and others remove the
            // key. With disabled=true and readonly=false, the existing false wins and the control
            // ends with neither attribute.
            if (attributes.Keys.Contains("disabled"))
            {
                string disabled = attributes["disabled"].ToString();

                if (disabled == "True" || disabled == "true" || disabled == "disabled")
                {
                    if (!attributes.Keys.Contains("readonly"))
                        attributes["readonly"] = "readonly";
                }

                attributes.Remove("disabled");
            }

            if (attributes.Keys.Contains("readonly"))
            {
                string ronly = attributes["readonly"].ToString();

                if (ronly == "True" || ronly == "true" || ronly == "readonly")
                {
                    attributes["readonly"] = "readonly";
                }
                else
                {
                    attributes.Remove("readonly");
                }
            }

            // Keys are copied first, because assigning through the indexer while enumerating the
            // dictionary's own key collection would throw. A bool checked value is written
            // lowercase, so true becomes "true".
            List<string> keys = new List<string>(attributes.Keys);
            foreach (string key in keys)
            {
                if (attributes[key] != null && attributes[key].GetType() == typeof(bool))
                {
                    if (key == "checked" || key == "readonly")
                        attributes[key] = attributes[key].ToString().ToLower();
                }
            }
        }

        /// <summary>
        /// Collapses every numeric index to [], so all rows of a list share one combo entry:
        /// "Lines[12].item_id" gives "Lines[].item_id". Non-numeric indexes such as [key] stay as
        /// they are.
        /// </summary>
        public static string NameForSelect(string name)
        {
            Regex rgx = new Regex(@"\[\d+\]");
            return rgx.Replace(name, "[]");
        }

        /// <summary>
        /// Matches each dot and square bracket; GetId turns each one into an underscore, so
        /// "a.b[2]" gives "a_b_2_".
        /// </summary>
        private static Regex REGEX_REPLACE_ID = new Regex(@"[\.\[\]]", RegexOptions.Compiled);
        public static string GetId(string id)
        {
            return REGEX_REPLACE_ID.Replace(id, "_");
        }

        public class AnyString  //string wrapper that also tells whether the value was null
        {
            private string _internal;

            /// <summary>
            /// Calls ToString on the wrapper, so converting a null AnyString reference throws
            /// NullReferenceException, while a wrapper holding null gives null.
            /// </summary>
            public static implicit operator string(AnyString s)
            {
                return s.ToString();
            }

            public static implicit operator AnyString(string s)
            {
                return new AnyString(s);
            }

            /// <summary>
            /// The content is taken as markup and not encoded, which is why button and label texts
            /// passed as AnyString are written unescaped.
            /// </summary>
            public static implicit operator MvcHtmlString(AnyString s)
            {
                return MvcHtmlString.Create(s.ToString());
            }

            /// <summary>
            /// Keeps the markup text of the MvcHtmlString, so it is not encoded again when written
            /// back out.
            /// </summary>
            public static implicit operator AnyString(MvcHtmlString s)
            {
                return (AnyString)s.ToString();
            }

            public AnyString(string content)
            {
                _internal = content;
            }

            public override string ToString()
            {
                return _internal;
            }

            /// <summary>
            /// Lets callers tell null content apart from "". InDropdownList skips its empty first
            /// option only for null.
            /// </summary>
            public bool IsNull
            {
                get
                {
                    return _internal == null;
                }
            }
        }

        /// <summary>
        /// Finds attribute TAttr on the last property of a lambda path by reading the expression
        /// text. For m =&gt; m.Order.Customer.Name, the body text "m.Order.Customer.Name" is split
        /// on dots and the parameter dropped. The loop walks Order and Customer to reach the
        /// Customer type, and Name is looked up there. A Convert body, as produced by boxing, is
        /// unwrapped first. SingleOrDefault throws when the property carries the attribute more
        /// than once.
        /// </summary>
        public static TAttr GetModelAttribute<TModel, TValue, TAttr>(
            Expression<Func<TModel, TValue>> expression)
        {
            Type type = typeof(TModel);
            string attributeName = null;
            string[] names;
            IEnumerable<string> pars;
            if (expression.Body.NodeType == ExpressionType.Convert || expression.Body.NodeType == ExpressionType.ConvertChecked)
            {
                pars = (expression.Body as UnaryExpression).Operand.ToString().Split(".".ToCharArray()).Skip(1);
            }
            else
            {
                pars = expression.Body.ToString().Split(".".ToCharArray()).Skip(1);
            }
            attributeName = pars.Last();
            names = pars.Take(pars.Count() - 1).ToArray();

            Expression mexp = null;

            foreach (var name in names)
            {
                PropertyInfo pi = type.GetProperty(name);
                mexp = Expression.Property(mexp, type.GetProperty(name));
                type = pi.PropertyType;
            }

            TAttr output = (TAttr)type.GetProperty(attributeName)
                .GetCustomAttributes(typeof(TAttr), true).SingleOrDefault();

            // Without a direct attribute, the search moves to the property of the same name on the
            // class named by the type's MetadataTypeAttribute. A missing metadata class or
            // property leaves the result at its default.
            if (output == null)
            {
                MetadataTypeAttribute mta = (MetadataTypeAttribute)type.GetCustomAttributes(typeof(MetadataTypeAttribute), true).FirstOrDefault();
                if (mta != null)
                {
                    PropertyInfo prop = mta.MetadataClassType.GetProperty(attributeName);
                    if (prop != null)
                    {
                        output = (TAttr)prop.GetCustomAttributes(typeof(TAttr), true).SingleOrDefault();
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Replaces only double quotes, so 5" becomes 5&amp;#34;, which keeps a value inside the
        /// double-quoted attributes DrawInput writes.
        /// </summary>
        private static string EscapeQuotes(string inp)
        {
            return inp.Replace("\"", "&#34;");
        }

        /// <summary>
        /// Writes an input tag by string building. type defaults to text, and the id comes from Id,
        /// which removes an id entry so it is not written twice. Every remaining attribute is then
        /// written with its value quote-escaped, and null values as empty. For name "qty", value 3
        /// and no attributes, the result is &lt;input type="text" value="3" name="qty" id="qty"
        /// /&gt; with extra spaces before the closing /&gt;.
        /// </summary>
        public static MvcHtmlString DrawInput(string name, object value, IDictionary<string, object> attr)
        {
            string type;

            //type
            if (attr.ContainsKey("type"))
                type = attr["type"].ToString();
            else
                type = "text";

            //id
            string id = Id(name, attr);

            string outputHtml = "<input type=\"" + type + "\" value=\"" + EscapeQuotes(value.ToString())
                                    + "\" name=\"" + EscapeQuotes(name) + "\" id=\"" + EscapeQuotes(id) + "\" ";

            // append attributes
            foreach (string key in attr.Keys)
            {
                object val = attr[key];
                string attrVal = val == null ? "" : EscapeQuotes(val.ToString());
                outputHtml += " " + key + "=\"" + attrVal + "\" ";
            }

            outputHtml += " />";

            return new MvcHtmlString(outputHtml); ;
        }

        //helpers:
        public static string Id(string name, IDictionary<string, object> attr = null)
        {
            // Takes the id from attr and removes it, so callers that reuse the dictionary must set
            // it again. Without one, square brackets and dots in name become underscores, so
            // "Items[0].qty" gives "Items_0__qty". A found id is used even when it is empty.
            string id = "";
            bool found = false;
            if (attr != null)
            {
                object tmpInnerValue;
                found = attr.TryGetValue("id", out tmpInnerValue);
                if (found)
                {
                    id = tmpInnerValue.ToString();
                    attr.Remove("id");
                }
            }
            if (!found)
                id = name.Replace('[', '_').Replace(']', '_').Replace('.', '_');

            return id;
        }

        //helpers:
        private static bool ReadBoolean(this IDictionary<string, object> dict, string key)
        {
            // Looks the key up as given, then with underscores as hyphens, then with hyphens as
            // underscores, so "see_only" also finds "see-only". Only a value whose text is "true"
            // in any case, such as the bool true, returns true; a missing or null entry returns
            // false.
            object value;
            if (!dict.TryGetValue(key, out value))
                if (!dict.TryGetValue(key.Replace("_", "-"), out value))
                    dict.TryGetValue(key.Replace("-", "_"), out value);
            if (value == null)
            {
                return false;
            }
            return String.Equals(value.ToString(), "true", StringComparison.OrdinalIgnoreCase);
        }

        #endregion

        #region Other services

        public static string SelectDyn(this HtmlHelper html)
        {
            return Global.AppSetting("temp_vue_classic_selectboxes") ? "selectbox1" : "selectbox";
        }

        /// <summary>
        /// Returns a new WrapAccordion built from the title, border flag and id base; what it
        /// writes is left to that class.
        /// </summary>
        public static WrapAccordion BeginAccordion(this HtmlHelper html, string title, bool border = true, string id_base = "")
        {
            return new WrapAccordion(html, title, border, id_base);
        }


        /// <summary>
        /// Formats a decimal text with format, a composite string such as "{0:N2}", writing
        /// negatives as their absolute value in parentheses. Under a culture with a dot decimal
        /// separator, "-12.5" gives "(12.50)" and "7" gives "7.00". An empty or null value gives an
        /// empty string, and text that does not parse makes Convert.ToDecimal throw
        /// FormatException.
        /// </summary>
        public static IHtmlString NegativeNumberFormat(this HtmlHelper html, string value, string format)
        {
            decimal number = 0;
            if (!string.IsNullOrEmpty(value))
            {
                number = Convert.ToDecimal(value);
            }
            else
            {
                return new HtmlString("");
            }

            if (number >= 0)
            { return new HtmlString(string.Format(format, number)); }

            else
            {
                return new HtmlString(string.Format("({0})", string.Format(format, (0 - number))));
            }
        }

        //will hide sidebar, header, title, etc
        public static bool Navigation(this HtmlHelper html)
        {
            // Navigation, Header and Title each return false when their parameter (no_navigation,
            // no_header or no_title) appears in the query string with a value, even an empty one.
            // They also return false when the matching ViewBag flag is true. They read
            // HttpContext.Current, so they need a running request.
            return System.Web.HttpContext.Current.Request.QueryString["no_navigation"] == null && !((bool?)html.ViewBag.NoNavigation).Coalesce();
        }
        public static bool Header(this HtmlHelper html)
        {
            return System.Web.HttpContext.Current.Request.QueryString["no_header"] == null && !((bool?)html.ViewBag.NoHeader).Coalesce();
        }
        public static bool Title(this HtmlHelper html)
        {
            return System.Web.HttpContext.Current.Request.QueryString["no_title"] == null && !((bool?)html.ViewBag.NoTitle).Coalesce();
        }

        /// <summary>
        /// Skipped when ViewBag.NoLog is true. The url is cut by the length of Global.Path, so it
        /// has to begin with that path, and then the query keys and values are appended. When the
        /// result equals the session's log_last_url the method returns early. Otherwise it stores
        /// the result there, so the next render of the same address returns early.
        /// </summary>
        public static void LogActivity(this HtmlHelper html, string url, string page_title, NameValueCollection query_string)
        {
            if (!((bool?)html.ViewBag.NoLog).Coalesce())
            {
                if (url == "")
                    url = "/";
                url = url.Substring(Global.Path.Length);
                if (query_string.Count > 0)
                {
                    url += "?";
                    foreach (string key in query_string.AllKeys)
                    {
                        url += key + "=" + query_string[key];
                    }
                }

                if (url == System.Web.HttpContext.Current.Session["log_last_url"].Coalesce())
                    return;
                System.Web.HttpContext.Current.Session["log_last_url"] = url;
            }
        }

        /// <summary>
        /// Attributes are merged first. The id and the hidden style are then forced over them,
        /// while the warning classes are set only when no class was given, so class = "x" keeps "x"
        /// alone.
        /// </summary>
        public static HtmlString WarningArea(this HtmlHelper helper, object htmlAttributes = null)
        {
            var builder = new TagBuilder("div");
            if (htmlAttributes != null)
            {
                RouteValueDictionary attributes = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes);
                builder.MergeAttributes<string, object>(attributes);
            }
            builder.MergeAttribute("id", "warning-wrapper", true);
            builder.MergeAttribute("class", "warning-wrapper warning-bg", false);
            builder.MergeAttribute("style", "display:none;", true);
            return new HtmlString(builder.ToString());
        }

        /// <summary>
        /// The class attribute is always replaced by horisontal-separator, whatever class was
        /// passed.
        /// </summary>
        public static HtmlString HorisontalSeparator(this HtmlHelper helper, object htmlAttributes = null)
        {
            var builder = new TagBuilder("div");
            if (htmlAttributes != null)
            {
                RouteValueDictionary attributes = HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes);
                builder.MergeAttributes<string, object>(attributes);
            }
            builder.MergeAttribute("class", "horisontal-separator", true);
            return new HtmlString(builder.ToString());
        }

        /// <summary>
        /// The id and hidden style are set before the attributes are merged without replacing, so
        /// given id or style entries do not override them. title_msg is inserted as raw HTML.
        /// </summary>
        public static HtmlString WindowTitle(this HtmlHelper helper, string title_msg, object htmlAttributes = null)
        {
            var builder = new TagBuilder("div");
            builder.MergeAttribute("id", "wr_window_title");
            builder.MergeAttribute("style", "display:none;");

            if (htmlAttributes != null)
                builder.MergeAttributes<string, object>(HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));
            builder.InnerHtml = title_msg;
            return new HtmlString(builder.ToString());
        }

        /// <summary>
        /// Writes a script straight to the view's writer and returns an empty string, so the script
        /// lands wherever the writer is at the call, whether or not the result is printed. It
        /// defines MyStringify, which JSON-stringifies an object and drops any object value already
        /// seen. A shared or circular object therefore appears only at its first place.
        /// </summary>
        public static MvcHtmlString JSDumper(this HtmlHelper html)
        {
            string output_html = @"
				<!-- debug only -->
				<script>
					//doesn't work in Chrome, use Firefox!
					function MyStringify(o) {
						var cache = [];
						var result = JSON.stringify(o, function (key, value) {
							if (typeof value === 'object' && value !== null) {
								if (cache.indexOf(value) !== -1) {
									// Circular reference found, discard key
									return;
								}
								// Store value in our collection
								cache.push(value);
							}
							return value;
						});
						cache = null; // Enable garbage collection
						return result;
					}
				</script>
			";


            html.ViewContext.Writer.Write(output_html);
            return new MvcHtmlString("");
        }

        //Link to file, if there is file... 
        public static WrapInFileLink BeginInFileLink(this HtmlHelper html, Nullable<int> id)
        {
            // Returns a new WrapInFileLink for the helper and the file id, which may be null; what
            // it writes is left to that class.
            return new WrapInFileLink(html, id);
        }
        #endregion




    }
}
