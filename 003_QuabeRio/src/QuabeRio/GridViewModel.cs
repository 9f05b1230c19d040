/*
 * Gathers the display options for a Kendo UI grid and renders them as script fragments for a view.
 * Values come from constructor defaults, from query-string keys beginning with wt_ in the current
 * request, from a page-size cookie keyed by request path, and from Add* calls made by controller
 * code. All of these write into the same properties, dictionaries and lists. The Get* methods then
 * read that state and return MvcHtmlString pieces to paste into the grid configuration. Many of
 * those pieces end in a comma, so they can be placed one after another inside an object literal.
 * GetOverflow and GetWidth index Overflow, which only ApplyUrlOptions creates.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Timers;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI.WebControls.WebParts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static QuabeRio.AppData.Utils;

namespace QuabeRio
{
    public class GridViewModel
    {
        public const string GridLastUrlKey = "WR_LAST_GRID_URL";

        /// <summary>
        /// Query-string keys read by ApplyUrlOptions. A prefixed key carries a field or aggregate
        /// name after the prefix, for example wt_f_Name or wt_a_sum.
        /// </summary>
        private const string GridHiddenPrefix = "wt_h_";
        private const string GridAggregatePrefix = "wt_a_";
        private const string GridFilterPrefix = "wt_f_";
        private const string GridOverflowPrefix = "wt_of_";
        private const string GridTitleKey = "wt_title";
        private const string GridOrderKey = "wt_order";
        private const string GridHideAddKey = "wt_disable_add";
        /// <summary>
        /// This key sets AggregateMode. In that mode paging is switched off by GetPageSize and
        /// GetPageable.
        /// </summary>
        private const string GridAggregateModeKey = "wt_object_mode";
        private const string GridPageSizeKey = "wt_pagesize";
        private const string GridGroupKey = "wt_group";
        private const string GridGroupableKey = "wt_groupable";
        private const string GridHideKey = "wt_hide";
        private const string GridShowKey = "wt_show";
        private const string GridRequestKey = "wt_request";
        private const string GridSelectableKey = "wt_selectable";

        /// <summary>
        /// This key sets CalculateHeight, which also controls whether GetWidth emits any column
        /// widths.
        /// </summary>
        private const string GridCalculateHeightKey = "wt_scrollable";

        private const string GridFilterHelperKey = "wt_filter_helper";

        private const string GridAutoRemoveFiltersKey = "wt_auto_remove_filters";

        public string Title { get; set; }

        public int PageSize { get; set; }

        /// <summary>
        /// Holds "row" by default, "true" or "false" after a 0/1 URL value, or any other raw URL
        /// text. GetSelectable emits the first two as bare booleans and the rest as a quoted
        /// string.
        /// </summary>
        public string Selectable { get; set; }

        public bool AggregateMode { get; set; }

        public bool Request { get; set; }

        public bool Groupable { get; set; }

        public bool CalculateHeight { get; set; }

        public bool FilterHelper { get; set; }

        public bool AutoRemoveFilters { get; set; }

        public string AddLink { get; set; }

        public string AddTarget { get; set; }

        public bool ShowAddLink { get; set; }

        public string DataUrl { get; set; }

        public string EditDataUrl { get; set; }

        public bool CacheEnabled { get; set; }

        public string CacheHistoryDateString { get; set; }

        /// <summary>
        /// A value of true means the column is hidden, because AddHidden and wt_h_X=1 both store
        /// true. GetHidden falls back to the caller's default for absent fields.
        /// </summary>
        public Dictionary<string, bool> Hidden { get; set; }

        public Dictionary<string, bool> Editable { get; set; }

        public Dictionary <string, string> Filter { get; set; }

        /// <summary>
        /// Maps a field to its maximum visible character count. It is created only by
        /// ApplyUrlOptions, and GetOverflow and GetWidth assume it is non-null.
        /// </summary>
        public Dictionary<string, int> Overflow { get; set; }

        public List<GridSort> Sorting { get; set; }

        public GridGroupAggregate GroupAggregate { get; set; }

        public List<GridAggregate> Aggregates { get; set; }

        public Dictionary<string, string> RelatedData { get; set; }

        public Dictionary<string, object> Parameters { get; set; }

        private KendoFilterMap _filterMap;

        /// <summary>
        /// Sets the defaults before the URL is read, so query-string values override them. When
        /// filterApply is false, Overflow stays null.
        /// </summary>
        public GridViewModel(string title = "", int pageSize = 20, bool filterApply = true)
        {
            this.Title = title;
            this.PageSize = pageSize;
            this.Groupable = false;

            this.Request = true;
            this.Selectable = "row";

            this.ShowAddLink = true;

            this.FilterHelper = true;
            // The grid-wide setting provides the default, and wt_auto_remove_filters can still
            // override it in ApplyUrlOptions.
            this.AutoRemoveFilters = Global.AppSetting("wr_grid_auto_remove_others");

            this.Hidden = new Dictionary<string, bool>();
            this.Filter = new Dictionary<string, string>();
            this.Aggregates = new List<GridAggregate>();

            if (filterApply) ApplyUrlOptions();
        }

        /// <summary>
        /// Reads HttpContext.Current, so it only works inside a live request. Each option is
        /// applied only when its key is present, leaving constructor defaults and earlier Add*
        /// calls otherwise untouched.
        /// </summary>
        public void ApplyUrlOptions()
        {
            var context = HttpContext.Current;

            // Null keys, which come from value-only query items, are dropped before the dictionary
            // is built. Each remaining key appears once with its full value string.
            var urlOptions = context.Request.QueryString.AllKeys
                .Where(s => s != null)
                .ToDictionary(Base.Coalesce, s => context.Request.QueryString[s]);

            var titleOpt = urlOptions.Where(s => s.Key == GridTitleKey).Select(s => s.Value).FirstOrDefault();
            if (!string.IsNullOrEmpty(titleOpt)) this.Title = titleOpt;

            // wt_disable_add=1 hides the add link; any other value for the key shows it.
            if (urlOptions.Any(s => s.Key == GridHideAddKey))
                this.ShowAddLink = urlOptions.Where(s => s.Key == GridHideAddKey).Select(s => s.Value != "1")
                    .FirstOrDefault();

            if (urlOptions.Any(s => s.Key == GridAggregateModeKey))
                this.AggregateMode = urlOptions.Where(s => s.Key == GridAggregateModeKey).Select(s => s.Value == "1")
                    .FirstOrDefault();

            if (urlOptions.Any(f => f.Key == GridFilterHelperKey))
                this.FilterHelper = urlOptions.Where(s => s.Key == GridFilterHelperKey).Select(s => s.Value == "1")
                    .FirstOrDefault();

            if (urlOptions.Any(f => f.Key == GridAutoRemoveFiltersKey))
                this.AutoRemoveFilters = urlOptions.Where(s => s.Key == GridAutoRemoveFiltersKey).Select(s => s.Value == "1")
                    .FirstOrDefault();

            // Yields 0 when wt_pagesize is absent, and 0 is what lets the cookie be consulted
            // below.
            var pageSize = urlOptions.Where(s => s.Key == GridPageSizeKey).Select(s => int.Parse(s.Value))
                .FirstOrDefault();

            //take page size from cookie if it is not set in url.
            var cookieName = "Grid" + Regex.Replace(context.Request.FilePath, @"(\/\d+|\/)", "_") + "PageSize";
            var cookie = context.Request.Cookies.Get(cookieName);
            if (cookie != null && pageSize == 0)
            {
                var csHere = 0;
                // A cookie that does not parse as an integer is overwritten with the current
                // PageSize in the request's cookie collection, and that size is used.
                var hacked = int.TryParse(cookie.Value, out csHere);
                if (hacked) pageSize = csHere;
                else
                {
                    cookie.Value = this.PageSize.ToString();
                    pageSize = this.PageSize;
                    context.Request.Cookies.Set(cookie);
                }
            }

            // Zero or negative values leave the constructor's page size in place.
            if (pageSize > 0) this.PageSize = pageSize;

            var selectionMode = urlOptions
                .Where(s => s.Key == GridSelectableKey)
                .Select(s => s.Value)
                .ToList();

            if (selectionMode.Any())
            {
                // With one URL value, wt_selectable=0 gives "false" and 1 gives "true". Any other
                // text, such as multiple,row, is stored as it stands.
                if (selectionMode.All(s => s == "0" || s == "1"))
                    this.Selectable = selectionMode.First() == "0" ? "false" : "true";
                else this.Selectable = string.Join(",", selectionMode);
            }

            var requestMode = urlOptions
                .Where(s => s.Key == GridRequestKey)
                .Select(s => s.Value)
                .ToList();

            if (requestMode.Count > 0) Request = requestMode.First() == "1";

            var groupableMode = urlOptions
                .Where(s => s.Key == GridGroupableKey)
                .Select(s => s.Value)
                .ToList();

            if (groupableMode.Count > 0) this.Groupable = groupableMode.First() == "1";


            var scrollMode = urlOptions
                .Where(s => s.Key == GridCalculateHeightKey)
                .Select(s => s.Value)
                .ToList();

            if (scrollMode.Count > 0) this.CalculateHeight = scrollMode.First() == "1";


            // Replace removes the prefix, so wt_h_Price=1 hides Price and wt_h_Price=0 shows it.
            // The two calls below send each group to AddVisibility with the matching flag.
            var visibilityFilters = urlOptions
                .Where(kp => kp.Key.StartsWith(GridHiddenPrefix))
                .ToDictionary(kp => kp.Key.Replace(GridHiddenPrefix, ""), kp => kp.Value == "1");

            if (visibilityFilters.Any())
            {
                this.AddVisibility(true, visibilityFilters.Where(f => f.Value).Select(f => f.Key).ToArray());
                this.AddVisibility(false, visibilityFilters.Where(f => !f.Value).Select(f => f.Key).ToArray());
            }

            // wt_hide=A,B marks both columns hidden and wt_show=A,B marks them shown. Because this
            // runs after the wt_h_ keys, it wins for any field named in both.
            urlOptions
                .Where(kp => kp.Key == GridHideKey || kp.Key == GridShowKey)
                .ForEach(
                    kp =>
                        this.AddVisibility((kp.Key == GridHideKey), kp.Value.Split(',').ToArray())
                );

            // The bare prefix wt_f_ is excluded so that no entry is created with an empty field
            // name. wt_f_Status=open becomes Filter["Status"]="open".
            var searchFilters = urlOptions
                .Where(kp => kp.Key.StartsWith(GridFilterPrefix) && kp.Key != GridFilterPrefix)
                .ToDictionary(kp => kp.Key.Replace(GridFilterPrefix, ""), kp => kp.Value);

            if (searchFilters.Any())
            {
                foreach (var kp in searchFilters)
                {
                    this.AddFilter(kp.Key, kp.Value);
                }
            }

            // wt_of_Notes=40 limits Notes to 40 characters, and a non-numeric value falls back to
            // 25. This assignment replaces Overflow on every call.
            this.Overflow = urlOptions
                .Where(kp => kp.Key.StartsWith(GridOverflowPrefix) && kp.Key != GridOverflowPrefix)
                .ToDictionary(kp => kp.Key.Replace(GridOverflowPrefix, ""), kp =>
                {
                    int result;
                    return int.TryParse(kp.Value, out result) ? result : 25;
                });

            if (urlOptions.Any(s => s.Key == GridOrderKey))
            {
                // wt_order=Name,-Date yields Name ascending then Date descending. It replaces any
                // sorting set earlier rather than merging with it.
                this.Sorting = urlOptions.FirstOrDefault(s => s.Key == GridOrderKey).Value
                    .Split(',')
                    .ToList()
                    .Select(s => new GridSort
                    {
                        Dir = s.StartsWith(@"-") ? "desc" : "asc",
                        Field = s.StartsWith(@"-") ? s.Substring(1) : s
                    })
                    .ToList();
            }

            if (urlOptions.Any(s => s.Key.StartsWith(GridAggregatePrefix)))
            {
                // The text after the prefix is the aggregate name and the value lists fields, so
                // wt_a_sum=Amount,Qty adds sum for both fields.
                foreach (var kp in urlOptions.Where(s => s.Key.StartsWith(GridAggregatePrefix)).ToList())
                {
                    var key = kp.Key.Replace(GridAggregatePrefix, "");

                    this.AddAggregates(key, kp.Value.Split(','));
                }
            }

            if (urlOptions.Any(s => s.Key == GridGroupKey))
            {
                // Grouping always sorts ascending. It shares the same Aggregates list object, so
                // aggregates added to that list later also become group aggregates.
                this.GroupAggregate = new GridGroupAggregate
                {
                    Field = urlOptions.First(s => s.Key == GridGroupKey).Value,
                    Dir = "asc",
                    Aggregates = this.Aggregates
                };
            }
        }

        public void RegisterTypeInfo<T>() where T : KendoFilterMap, new()
        {
            this._filterMap = new T();

            Debug.WriteLine(_filterMap.ToString());
        }

        /// <summary>
        /// Builds a fresh filter map from T's public properties by matching on the property type's
        /// name. Because the check is Contains, nullable double, int and DateTime match as well.
        /// Every other type, including long and decimal, maps to "string".
        /// </summary>
        public void AutoMapTypeInfo<T>()
        {
            this._filterMap = new KendoFilterMap();

            var type = typeof (T);
            var properties = type.GetProperties();

            foreach (var prop in properties)
            {
                if (prop.PropertyType.ToString().Contains("System.Double"))
                {
                    _filterMap.Map(prop.Name, "number");
                }
                else if (prop.PropertyType.ToString().Contains("System.Int32"))
                {
                    _filterMap.Map(prop.Name, "number");
                }
                else if (prop.PropertyType.ToString().Contains("System.DateTime"))
                {
                    _filterMap.Map(prop.Name, "date");
                }
                else
                {
                    _filterMap.Map(prop.Name, "string");
                }
            }

            Debug.WriteLine(_filterMap.ToString());
        }

        /// <summary>
        /// Skips an aggregate/field pair that is already registered, so repeated URL or code
        /// registrations do not duplicate footers.
        /// </summary>
        public void AddAggregates(string aggregate, params string[] fields)
        {
            if (this.Aggregates == null) Aggregates = new List<GridAggregate>();

            var adding = fields
                .Where(f => !this.Aggregates.Any(g => g.Aggregate == aggregate && g.Field == f))
                .Select(f => new GridAggregate {Aggregate = aggregate, Field = f})
                .ToList();

            this.Aggregates.AddRange(adding);
        }

        /// <summary>
        /// Null entries and fields that already have a sort are ignored, so the first direction
        /// given for a field is kept.
        /// </summary>
        public void AddSorting(params GridSort[] sorts)
        {
            if (this.Sorting == null) this.Sorting = new List<GridSort>();

            this.Sorting.AddRange(
                sorts
                    .Where(f => f != null && this.Sorting.All(g => g.Field != f.Field))
                    .ToList()
            );
        }

        /// <summary>
        /// Adds or overwrites, so the last value set for a key wins. GetFilter serializes this
        /// dictionary.
        /// </summary>
        public void AddFilter(string key, string value)
        {
            if (this.Filter == null) this.Filter = new Dictionary<string, string>();

            if (!this.Filter.ContainsKey(key))
                this.Filter.Add(key, value);
            else
                this.Filter[key] = value;
        }

        public void AddRelatedData(string key, string value)
        {
            if (this.RelatedData == null) RelatedData = new Dictionary<string, string>();

            if (!this.RelatedData.ContainsKey(key)) this.RelatedData.Add(key, value);
            else this.RelatedData[key] = value;
        }

        /// <summary>
        /// Null items are dropped before serialization. GetRelatedData inserts the JSON as a script
        /// literal and reads only each item's text and value members.
        /// </summary>
        public void AddRelatedData<T>(string key, List<T> objects)
        {
            this.AddRelatedData(key, JsonConvert.SerializeObject(
                objects.Where(f => f != null),
                new JsonSerializerSettings
                {
                    PreserveReferencesHandling = PreserveReferencesHandling.Objects,
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                }
                ));
        }

        public void AddHidden(params string[] fields)
        {
            this.AddVisibility(true, fields);
        }

        public void AddShown(params string[] fields)
        {
            this.AddVisibility(false, fields);
        }

        /// <summary>
        /// The flag is stored in Hidden as it stands, so true means hidden. An empty field list
        /// still creates the dictionary but changes nothing.
        /// </summary>
        private void AddVisibility(bool visible, params string[] fields)
        {
            if (this.Hidden == null) this.Hidden = new Dictionary<string, bool>();
            if (!fields.Any()) return;

            fields.ForEach(
                f =>
                {
                    if (!Hidden.ContainsKey(f)) Hidden.Add(f, visible);
                    else Hidden[f] = visible;
                }
            );
        }

        public void AddParameter<T>(string key, T obj)
        {
            if (this.Parameters == null) this.Parameters = new Dictionary<string, object>();

            if (this.Parameters.ContainsKey(key)) this.Parameters[key] = obj;
            else this.Parameters.Add(key, obj);
        }

        public void AddEditableField(params string[] fields)
        {
            if (Editable == null) Editable = new Dictionary<string, bool>();

            fields.ForEach(f =>
            {
                if (Editable.ContainsKey(f)) Editable[f] = true;
                else Editable.Add(f, true);
            });
        }
        
        /// <summary>
        /// Throws if no parameter was ever added, since Parameters is null until AddParameter runs.
        /// Cast throws if the stored value is not a T, and a missing key yields default(T).
        /// </summary>
        public T GetParameter<T>(string key)
        {
            return this.Parameters
                .Where(f => f.Key == key)
                .Select(f => f.Value)
                .Cast<T>()
                .FirstOrDefault();
        }

        public MvcHtmlString GetTitle()
        {
            return new MvcHtmlString(HttpUtility.HtmlEncode(this.Title));
        }

        public MvcHtmlString GetSelectable()
        {
            // For example, Selectable "row" is emitted as "row" in quotes, with HTML-sensitive
            // characters escaped by ScriptJsonSettings.
            return new MvcHtmlString(Selectable == "true" || Selectable == "false"
                ? Selectable
                : JsonConvert.SerializeObject(this.Selectable, ScriptJsonSettings()));
        }

        public MvcHtmlString GetRequest()
        {
            return new MvcHtmlString(this.Request.ToString().ToLower());
        }

        public MvcHtmlString GetFilter()
        {
            // An absent or empty filter still yields a valid empty object literal for the script.
            if (this.Filter == null || this.Filter.Count == 0) return new MvcHtmlString("{}");

            var output = JsonConvert.SerializeObject(this.Filter, ScriptJsonSettings());
            return new MvcHtmlString(output);
        }

        private static JsonSerializerSettings ScriptJsonSettings()
        {
            return new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeHtml };
        }

        public MvcHtmlString GetSort()
        {
            // Each GridSort's ToString output is placed into the array as it stands, so that
            // method's text forms the script.
            return this.Sorting == null
                ? new MvcHtmlString("[]")
                : new MvcHtmlString(string.Format("[{0}]", string.Join(",", this.Sorting)));
        }

        public MvcHtmlString GetGroupAggregates()
        {
            var result = new StringBuilder();

            // Grouping is turned on whenever a group field is set, even if Groupable was left
            // false.
            result.Append(string.Format("groupable: {0},", (this.Groupable || this.GroupAggregate != null).ToString().ToLower()));
            if (this.GroupAggregate != null) result.Append(string.Format("group: {0},", this.GroupAggregate));

            return new MvcHtmlString(result.ToString());
        }

        public MvcHtmlString GetAggregate()
        {
            // Throws if Aggregates has been set to null, and otherwise yields "[]" when empty.
            // Each element's ToString is inserted as raw script.
            var aggregates = string.Format("[{0}]", string.Join(",", this.Aggregates.Select(f => f.ToString()).ToList()));

            return new MvcHtmlString(aggregates);
        }

        public MvcHtmlString GetAggregateMode()
        {
            return new MvcHtmlString(this.AggregateMode.ToString().ToLower());
        }

        public MvcHtmlString GetPageSize()
        {
            // Aggregate mode omits the page size so that all rows stay in one view, matching
            // GetPageable returning false.
            return this.AggregateMode ? new MvcHtmlString("") : new MvcHtmlString(string.Format("pageSize: {0},", this.PageSize));
        }

        public MvcHtmlString GetHidden(string field, bool defaultValue)
        {
            return !this.Hidden.ContainsKey(field)
                ? new MvcHtmlString(defaultValue.ToString().ToLower())
                : new MvcHtmlString(this.Hidden[field].ToString().ToLower());
        }

        public MvcHtmlString GetEditable(string field, bool defaultValue = false)
        {
            // The field flag is computed first, but it is emitted only when EditDataUrl makes the
            // grid editable. Otherwise the result is empty.
            var isEditable = this.Editable != null && this.Editable.ContainsKey(field)
                ? Editable[field].ToString().ToLower()
                : defaultValue.ToString().ToLower();

            bool editMode = !string.IsNullOrEmpty(this.EditDataUrl);

            return new MvcHtmlString(editMode ?  string.Format(", editable: {0}", isEditable) : string.Empty);
        }

        /// <summary>
        /// Builds a Kendo template that HTML-encodes the value. With length 25, a 30-character
        /// value shows its first 25 characters plus "...". An empty or missing value shows *** when
        /// stars is true, or nothing otherwise.
        /// </summary>
        public MvcHtmlString GetOverflow(string field, bool title, bool stars)
        {
            var overflowLength = 25;
            if (this.Overflow.ContainsKey(field)) overflowLength = this.Overflow[field];

            // The quotes are emitted backslash-escaped, so the produced text fits inside a
            // double-quoted string.
            var titleAttribute = title ? string.Format(" title=\\\"#:data['{0}']#\\\"", field) : "";
            var starsExpression = stars ? @"'***'" : @"''";

            return
                new MvcHtmlString(
                    string.Format(
                        "<span{2}>#: data['{0}'] ? (data['{0}'].length > {1} ? data['{0}'].substring(0, {1}) + '...': data['{0}']) : {3} #</span>",
                        field, overflowLength, titleAttribute, starsExpression
                        )
                    );
        }

        /// <summary>
        /// The overflow length is added to the given width, so width 100 with wt_of_X=40 fixes the
        /// column at 140px. Nothing is emitted unless CalculateHeight is set and the sum is
        /// positive.
        /// </summary>
        public MvcHtmlString GetWidth(string field, int width)
        {
            if (this.Overflow.ContainsKey(field)) width += this.Overflow[field];

            return new MvcHtmlString(CalculateHeight && width > 0
                ? string.Format(
                    "attributes: {{ style: \"min-width:{0}px;max-width:{0}px\" }}, headerAttributes: {{ style: \"min-width:{0}px;max-width:{0}px\" }}",
                    width)
                : string.Empty);
        }

        /// <summary>
        /// "0" and "0.000" give false, "0.00" and "0.0000" give true, and "n2" gives true while
        /// "n0" and "n1" give false. Formats with any other first letter, such as "c2", give false.
        /// </summary>
        private static bool IsHigherPrecisionFormat(string format)
        {
            if (format == "0" || format == "0.000")
            {
                return false;
            }

            if (format.StartsWith("0.00"))
            {
                return true;
            }

            if (format.StartsWith("n") && format != "n0" && format != "n1")
            {
                return true;
            }

            return false;

        }

        public MvcHtmlString GetFooterTemplate(string field, string format = "n2")
        {
            // Every format judged higher precision is collapsed to two decimals, so "n4" renders
            // as "0.00".
            if (IsHigherPrecisionFormat(format))
            {
                format = "0.00";
            }
            // The text shown when the aggregate is zero or missing, formatted in the application
            // culture. For "0.00" it is 0.00, or 0,00 in a comma culture.
            var emptyValue = 0.ToString(format, Global.Culture);
            var result = new StringBuilder();

            // Only the first aggregate registered for the field forms the footer. count always
            // uses n0, and when no aggregate matches, null is appended, which adds nothing.
            result.Append(this.Aggregates.Where(f => f.Field == field).Select(a => 
                string.Format("footerTemplate: '#= {0} ? kendo.toString({0}, \"{1}\") : \"{2}\" #',", a.Aggregate, a.Aggregate == "count" ? "n0" : format, emptyValue)
                ).FirstOrDefault());

            // Group footers are added only when a group is set and one of its aggregates covers
            // this field.
            if (this.GroupAggregate == null || !this.GroupAggregate.Aggregates.Any(f => f.Field == field)) return new MvcHtmlString(result.ToString());

            var groupAggregate = this.GroupAggregate.Aggregates.First(f => f.Field == field);
            if (groupAggregate.Aggregate == "count")
            {
                // Count group footers get a "Count: " prefix and whole-number formatting, whatever
                // format the caller passed.
                result.Append(string.Format("groupFooterTemplate: '#= {0} ? \"Count: \" + kendo.toString({0}, \"n0\") : \"{1}\" #',",
                    groupAggregate.Aggregate, emptyValue
                    ));
            }
            else
            {
                result.Append(string.Format("groupFooterTemplate: '#= {0} ? kendo.toString({0}, \"{1}\") : \"{2}\" #',",
                    groupAggregate.Aggregate, format, emptyValue
                    ));
            }


            var template = result.ToString();
            return new MvcHtmlString(template);
        }

        public MvcHtmlString GetHeaderTemplate(string title, string field, string format = "n2")
        {
            // Only the grouped column gets a header template. The title is inserted raw inside
            // single quotes, so a title containing a quote changes the script.
            return new MvcHtmlString(this.GroupAggregate != null && this.GroupAggregate.Field == field
                ? string.Format("groupHeaderTemplate: '{0}: #= value ? kendo.toString(value, \"{1}\") : \"\" #',", title, format)
                : "");
        }

        public MvcHtmlString GetPageable()
        {
            // When paging is on, the pager's page-size choices are fixed, while the current size
            // comes from PageSize.
            return this.AggregateMode ? new MvcHtmlString("false") : new MvcHtmlString(string.Format("{{ pageSize: {0}, pageSizes: [10, 20, 50, 100, 1000, 10000], refresh: true}}", PageSize));
        }

        /// <summary>
        /// Builds the toolbar as a chain of script concat calls. The ?? '' keeps kendo.template
        /// from receiving undefined when a template element is absent from the page.
        /// </summary>
        public MvcHtmlString GetEditable()
        {
            var toolbarCommands = new StringBuilder();

            toolbarCommands.Append("toolbar: []");

            var editMode = !string.IsNullOrEmpty(this.EditDataUrl);

            if (editMode)
            {
                toolbarCommands.Append(".concat([{ name: 'Edit', template: kendo.template($('#templateEdit').html()??'')}])");
                // Whether a create button appears is decided in the browser from the
                // WRGridEditableWithAdding script variable, not on the server.
                toolbarCommands.Append(".concat(WRGridEditableWithAdding ? (['create', 'save', 'cancel']) : (['save', 'cancel']))"); 
            }
            
            // The filter and cache toolbar templates are added in every mode. The closing "]),"
            // ends the concat chain and the toolbar entry.
            toolbarCommands.Append(".concat([{ name: 'Filtered', template: kendo.template($('#templateFilter').html()??'')},");
            toolbarCommands.Append("{ name: 'GridCahce', template: kendo.template($('#templateGridCache').html()??'')}");
            toolbarCommands.Append("]),");

            if (editMode)
            {
                // Editing is enabled only when EditDataUrl is set, the same condition
                // GetEditable(field) uses.
                toolbarCommands.Append("editable: true,");
            }

            var commands = new MvcHtmlString(toolbarCommands.ToString());

            return commands;
        }

        public MvcHtmlString GetFilterHelper()
        {
            return new MvcHtmlString(string.Format("filter_helper: {0},", this.FilterHelper.ToString().ToLower()));
        }

        public MvcHtmlString GetAutoRemoveFilters()
        {
            return new MvcHtmlString(string.Format("auto_remove_filters: {0},", this.AutoRemoveFilters.ToString().ToLower()));
        }

        public MvcHtmlString GetCalculatedHeight()
        {
            return new MvcHtmlString(this.CalculateHeight ? "calculateHeight: true," : string.Empty);
        }

        public MvcHtmlString GetRelatedData()
        {
            // With no related data it returns an empty string, so the view emits no variables.
            if (this.RelatedData == null || this.RelatedData.Count == 0) return new MvcHtmlString(string.Empty);

            var markup = new StringBuilder();

            foreach (var kp in RelatedData)
            {
                markup.AppendFormat("	// {0} list\n\r", kp.Key);
                // A key such as status produces a global-scope variable named statusList. Each key
                // therefore has to be a valid script identifier, and the value must be a script
                // array or object literal.
                markup.AppendFormat("	var {0}List = (function () {{\n\r", kp.Key);
                markup.AppendFormat("		var json = [];\n\r");
                markup.AppendFormat("		var data = {0};\n\r", kp.Value);
                // Copies only text and value from each item into the list. The for-in loop assigns
                // to i without declaring it.
                markup.AppendFormat("		for (i in data) {{ json.push({{ text: data[i].text, value: data[i].value}}); }}\n\r");
                markup.AppendFormat("		return json;\n\r");
                markup.AppendFormat("	}})();\n\r");
            }

            return new MvcHtmlString(markup.ToString());
        }
    }
}
