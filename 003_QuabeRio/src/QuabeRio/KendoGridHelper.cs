/*
 * Serves server-side filtering, sorting, paging and aggregation for Kendo grid requests over
 * Entity Framework queries, and returns the result as a JSON or JSONP string. ParseParameters
 * reads the request body into RequestParameters, and GetFilteredJsonpData turns it into paging
 * values for GetFilteredJsonData. GetFilteredJsonData reads rounding rules from the view model's
 * QuabeRioModelAttribute properties and passes them to GetFilteredList. GetFilteredList adds a
 * tenant filter, applies filters through ApplyFilter (ProcessFilters and BuildWherePredicate build
 * a Dynamic LINQ predicate string with positional @n parameters), computes counts and sums in one
 * grouped query, then sorts and pages. BuildJsonData projects and serializes the rows, total and
 * aggregates.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Diagnostics.Eventing.Reader;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Linq.Dynamic;
using System.Linq.Dynamic.Core;
using System.Web;
using System.Reflection;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using QuabeRio;

namespace QuabeRio
{
    /// <summary>
    /// Holds no fields; the only shared state is the parser setup done once in the static
    /// constructor.
    /// </summary>
    public static class KendoGridHelper
    {
        // The filter strings name EntityFunctions (TruncateTime), which System.Linq.Dynamic.Core resolves only when given.
        static KendoGridHelper()
        {
            // This changes ParsingConfig.Default, so it affects every Dynamic LINQ call in the
            // process that uses the default config, not only the queries built here.
            ParsingConfig.Default.CustomTypeProvider = new System.Linq.Dynamic.Core.CustomTypeProviders.DefaultDynamicLinqCustomTypeProvider(
                ParsingConfig.Default, new List<Type> { typeof(System.Data.Entity.Core.Objects.EntityFunctions) }, true);
        }

        /// <summary>
        /// Reads the whole request body as JSON into RequestParameters and takes the JSONP callback
        /// from the query string.
        /// </summary>
        public static RequestParameters ParseParameters()
        {
            var request = HttpContext.Current.Request;
            // Rewinds the body stream so the read starts at byte zero, whatever earlier code has
            // already consumed.
            request.InputStream.Seek(0, SeekOrigin.Begin);
            var jsonString = new StreamReader(request.InputStream).ReadToEnd();
            // When the body deserializes to null, an empty RequestParameters is used, so callers
            // never receive null.
            var requestParameters = JsonConvert.DeserializeObject<RequestParameters>(jsonString) ?? new RequestParameters();
            // The query-string callback overwrites any callback value that came in the body.
            requestParameters.callback = request.QueryString["callback"];
            return requestParameters;
        }

        /// <summary>
        /// Parses incoming JSON parameters from the Kendo grid.
        /// In addition injects a date range filter on the requested date field if it's not already in place.
        /// </summary>
        /// <param name="dateFieldName">The name of the date-based field</param>
        /// <param name="days">The number of days before today that the filter range starts at</param>
        /// <returns>RequestParameters with a filter date range for the specified date field</returns>
        public static RequestParameters ParseParameters(string dateFieldName, int days)
        {
            var requestParameters = ParseParameters();
            var isDateExisting = false;
            //does our filter exist? is there a date range for our fieldname
            if (requestParameters.filter != null)
            {
                // Only top-level entries are checked; a date filter nested inside a sub-group is
                // not found, so a second one is added.
                foreach (var filter in requestParameters.filter.Filters)
                {
                    if (filter.Field == dateFieldName) isDateExisting = true;
                }
            }
            else
            {
                // With no incoming filter, an empty "and" group is created for the date filter to
                // join.
                requestParameters.filter = new GridFilter { Logic = "and", Filters = new List<GridFilter>() };
            }

            if (!isDateExisting)
            {
                // Example: with days = 30 the value is midnight 30 days before Global.NowLocal's
                // date, in the JsDateString format that BuildWherePredicate later parses. The
                // entry joins whatever Logic the existing top-level filter has.
                var dateFilter = new GridFilter
                {
                    Field = dateFieldName,
                    Operator = "gte",
                    Value = Global.NowLocal.Date.AddDays(-days).JsDateString()
                };
                requestParameters.filter.Filters.Add(dateFilter);
            }

            return requestParameters;
        }

        /// <summary>
        /// Reads the request itself, runs the filtered query and returns JSON, wrapped as a JSONP
        /// call when the request names a callback. The handlers are passed straight through to
        /// ApplyFilter.
        /// </summary>
        public static string GetFilteredJsonpData<TEnt, TObjBase, TViewModel>(TEnt dbContext,
            IQueryable<TObjBase> queryableBase,
            string defaultSortColumn, 
            Func<TObjBase, TViewModel> createObjectDelegate = null,
            Func<IQueryable<TObjBase>, GridFilter, TEnt, IQueryable<TObjBase>> customFilterHandler = null,
            Func<GridFilter, GridFilter> stripFilterHandler = null) where TObjBase : class
        {
            var parameters = ParseParameters();
            int skip, take, page, pageSize;
            // Paging applies only when both page and pageSize are non-zero. Otherwise skip 0 and
            // take int.MaxValue return every matching row.
            if (parameters.page != 0 && parameters.pageSize != 0)
            {
                skip = parameters.skip;
                take = parameters.take;
                page = parameters.page;
                pageSize = parameters.pageSize;
            }
            else
            {
                skip = 0;
                take = int.MaxValue;
                page = 1;
                pageSize = int.MaxValue;
            }

            var data = GetFilteredJsonData(dbContext,
                queryableBase, skip, take, page, pageSize, defaultSortColumn,
                parameters.sort, parameters.filter, null, parameters.aggregate, createObjectDelegate, customFilterHandler, stripFilterHandler, parameters.use_objet_handling);


            if (!string.IsNullOrEmpty(parameters.callback))
            {
                // The callback must be a dotted identifier such as "app.grid.load"; anything else,
                // for example text with parentheses, throws instead of being written into the
                // response.
                if (!IsCallbackName(parameters.callback))
                    throw new ArgumentException("The callback is not a valid function name", "callback");
                // Example: callback "cb" and data {"TotalCount":3,...} give
                // cb({"TotalCount":3,...}).
                return string.Format("{0}({1})", parameters.callback, data);
            }

            return data;
        }
        /// <summary>
        /// Overload with non-nullable take and pageSize. It forwards to the full overload with no
        /// base filter and no cache time.
        /// </summary>
        public static string GetFilteredJsonData<TEnt, TObjBase, TViewModel>(TEnt dbContext,
            IQueryable<TObjBase> queryableBase,
            int skip, int take, int page, int pageSize,
            string defaultSortColumn, 
            List<GridSort> sort = null, 
            GridFilter filter = null,
            List<GridAggregate> aggregate = null,
            Func<TObjBase, TViewModel> createObjectDelegate = null,    //used for creating objects for non dynamic queries
            Func<IQueryable<TObjBase>, GridFilter, TEnt, IQueryable<TObjBase>> customFilterHandler = null,
            Func<GridFilter, GridFilter> stripFilterHandler = null,
            bool useOldHandling = false) where TObjBase : class
        {
            return GetFilteredJsonData<TEnt, TObjBase, TViewModel>(dbContext, queryableBase, skip, take, page, pageSize, defaultSortColumn, sort, filter, null, aggregate, createObjectDelegate, customFilterHandler, stripFilterHandler, useOldHandling);
        }

        /// <summary>
        /// Builds the rounding map from TViewModel, runs GetFilteredList, then projects each row to
        /// a view model with rounded numbers and serializes the result with BuildJsonData.
        /// </summary>
        public static string GetFilteredJsonData<TEnt, TObjBase, TViewModel>(TEnt dbContext,
            IQueryable<TObjBase> queryableBase,
            int skip, int? take, int page, int? pageSize,
            string defaultSortColumn, 
            List<GridSort> sort = null, 
            GridFilter filter = null,
            GridFilter baseFilter = null,
            List<GridAggregate> aggregate = null,
            Func<TObjBase, TViewModel> createObjectDelegate = null,    //used for creating objects for non dynamic queries
            Func<IQueryable<TObjBase>, GridFilter, TEnt, IQueryable<TObjBase>> customFilterHandler = null,
            Func<GridFilter, GridFilter> stripFilterHandler = null,
            bool useObjectHandling = false,
            DateTime? cacheTime = null) where TObjBase : class
        {
            // Maps each TViewModel property that has exactly one QuabeRioModelAttribute and is not
            // a ManualProperty to that attribute's NumberRounding, such as "amount" to 2. The map
            // drives both rounding of row values and rounded SUM aggregates.
            var roundingInfo = typeof(TViewModel)
                .GetProperties()
                .Select(p => new { p, attr = p.GetCustomAttributes(typeof(QuabeRioModelAttribute), true) })
                .Where(a => a.attr.Length == 1 && !(((QuabeRioModelAttribute)a.attr[0]).ManualProperty))
                .Select(a => new { Property = a.p, Attribute = a.attr.First() as QuabeRioModelAttribute}).ToDictionary(k => k.Property.Name, v => v.Attribute.NumberRounding);


            // Properties marked ManualProperty do not take part in rounding. Their presence only
            // switches BuildJsonData to selecting over a copy of the list.
            var useObjectHandlingProperties = typeof(TViewModel)
                .GetProperties()
                .Select(p => new { p, attr = p.GetCustomAttributes(typeof(QuabeRioModelAttribute), true) })
                .Where(a => a.attr.Length == 1)
                .Select(a => new { Property = a.p, Attribute = a.attr.First() as QuabeRioModelAttribute }).Where(k => k.Attribute.ManualProperty);
            var useObjectHandlingRequired = useObjectHandlingProperties.Any();

            int objCount;
            // aggregateDict always comes back non-null, because GetGroupSelect creates it before
            // any early return, so the JSON always carries an aggregate section on this path.
            var dataB = GetFilteredList<TEnt, TObjBase>(dbContext, ref queryableBase, skip, take, page, pageSize, defaultSortColumn, out var aggregateDict, out objCount, sort, filter, baseFilter, aggregate, roundingInfo, customFilterHandler, stripFilterHandler, useObjectHandling);
            var data = dataB.ToList();
            return BuildJsonData(data, objCount, aggregateDict, f =>
            {
                // Without createObjectDelegate, newObject stays default and the entity itself is
                // returned, with its rounded values written back onto it.
                TViewModel newObject = default(TViewModel);
                if (createObjectDelegate != null)
                    newObject = createObjectDelegate(f);
                foreach (var roundingItem in roundingInfo)
                {
                    // The value is read from the entity type by the view model's property name.
                    // The row is skipped when the entity has no such property.
                    var pi = typeof (TObjBase).GetProperty(roundingItem.Key);
                    var piTV = typeof (TViewModel).GetProperty(roundingItem.Key);
                    if (pi == null) continue;
                    var val = pi.GetValue(f, null);
                    // Skips null, int, long and bool values. Any other value is rounded as a
                    // double if it is one, otherwise after conversion to decimal.
                    if (!(val != null && !(val is int || val is long)) || val is bool) continue;
                    object newVal;
                    // MidpointRounding.AwayFromZero makes halves round up in magnitude; for
                    // example decimal 2.345 at 2 places gives 2.35, not the banker's 2.34.
                    if (val is double)
                        newVal = Math.Round(Convert.ToDouble(val), roundingItem.Value,
                            MidpointRounding.AwayFromZero);
                    else
                        newVal = Math.Round(Convert.ToDecimal(val), roundingItem.Value,
                            MidpointRounding.AwayFromZero);
                    // The rounded value goes to the view model when a delegate built one;
                    // otherwise it overwrites the entity property.
                    if(createObjectDelegate != null)
                    {
                        piTV.SetValue(newObject, newVal, null);
                    }
                    else
                    {
                        pi.SetValue(f, newVal, null);
                    }
                }

                return createObjectDelegate != null ? (object)newObject : f;
            }, useObjectHandlingRequired, cacheTime);
        }

        /// <summary>
        /// Produces an object with CacheTime, TotalCount, Objects and, when given, aggregate,
        /// serialized with Json.NET.
        /// </summary>
        public static string BuildJsonData<TObjBase>(List<TObjBase> objectsList, int totalCount, Dictionary<string, 
            Dictionary<string, object>> aggregateDict = null,
            Func<TObjBase, object> createObjectDelegate = null,
            bool listBeforeSelect = false,
            DateTime? cacheTime = null)
        {
            dynamic j = new ExpandoObject();
            // With no cache time, CacheTime is an empty string rather than being left out. The
            // time text follows the current culture's long time format.
            j.CacheTime = cacheTime.HasValue ? cacheTime.Value.ToLongTimeString() : "";
            j.TotalCount = totalCount;
            // With listBeforeSelect the projection runs over a fresh copy of the list. In both
            // projected branches Distinct removes items that compare equal by the projected
            // objects' own equality.
            if (createObjectDelegate != null && listBeforeSelect)
                j.Objects = objectsList.ToList().Select(createObjectDelegate).Distinct().ToList();
            else if (createObjectDelegate != null)
                j.Objects = objectsList.Select(createObjectDelegate).Distinct().ToList();
            else
                j.Objects = objectsList;

            if (aggregateDict != null)
                j.aggregate = aggregateDict;

            var data = JsonConvert.SerializeObject(j, new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Serialize
                ,PreserveReferencesHandling = PreserveReferencesHandling.Objects // Objects referenced more than once are written once and then referenced, so loops do not recurse
            });
            return data;
        }

        /// <summary>
        /// Returns one page of rows and, through out parameters, the total matching count and the
        /// aggregate values. With useObjectHandling, rows are sorted and loaded into memory first,
        /// so aggregates run over the loaded list and no Skip or Take is applied. Otherwise
        /// aggregates run as a database query and the sort, Skip and Take come afterwards.
        /// </summary>
        public static IEnumerable<TObjBase> GetFilteredList<TEnt, TObjBase>(TEnt dbContext, ref IQueryable<TObjBase> queryableBase, int skip, int? take, int page, int? pageSize, string defaultSortColumn, out Dictionary<string, Dictionary<string, object>> aggregateDict, out int objCount, List<GridSort> sort = null, GridFilter filter = null, GridFilter baseFilter = null, List<GridAggregate> aggregate = null, Dictionary<string, int> roundingInfo = null, Func<IQueryable<TObjBase>, GridFilter, TEnt, IQueryable<TObjBase>> customFilterHandler = null, Func<GridFilter, GridFilter> stripFilterHandler = null, bool useObjectHandling = false) where TObjBase : class
        {
            // AsNoTracking keeps loaded entities out of the context's change tracker.
            var queryable = queryableBase.AsNoTracking().AsQueryable();
            // Any entity type with a wr_tenant_id property is limited to the current user's
            // tenant. The "eq" entry is appended to the caller's filter object itself, not to a
            // copy, and the top-level Logic is forced to "and" so the tenant condition cannot be
            // OR'd away.
            if (typeof(TObjBase).GetProperty("wr_tenant_id") != null)
            {
                if (filter == null) filter = new GridFilter();
                if (filter.Filters == null) filter.Filters = new List<GridFilter>();
                var found = false;
                if(!found)
                {
                    filter.Logic = "and";
                    filter.Filters.Add(new GridFilter { Field = "wr_tenant_id", Value = Access.User.tenant_id.ToString(), Operator = "eq" });
                }
            }
            // The base filter is applied first without custom handlers. The request filter is then
            // applied on top, so a row must pass both.
            ApplyFilter(baseFilter, ref queryable, ref dbContext);
            ApplyFilter(filter, ref queryable, ref dbContext, customFilterHandler, stripFilterHandler); //pass in the custom handler
                                                                                                    
            if(useObjectHandling)
            {
                ApplySort(sort, ref queryable, defaultSortColumn);
            }

            var list = default(List<TObjBase>);

            if (useObjectHandling)
            {
                // Loading into memory here means the grouping and aggregates below run with LINQ
                // to Objects over this list.
                list = queryable.ToList();
                queryable = list.AsQueryable();
            }

            var aggregates = GetGroupSelect(out aggregateDict, aggregate, roundingInfo);
            // Grouping on the constant "0" puts all rows into one group, so one query gives Total
            // plus every SUM. Example select: new( Count() as Total ,SUM(amount) as Sum_amount).
            // With no rows the loop below does not run, so objCount and every aggregate stay 0.
            var groupList = queryable.GroupBy("0", "it").Select(string.Format("new( Count() as Total {0})", string.IsNullOrEmpty(aggregates) ? string.Empty : "," + aggregates));
            objCount = 0;

            foreach (dynamic item in groupList)
            {
                objCount = (int)item.Total;
                foreach (var prop in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (prop.Name == "Total" || prop.Name == "Items") continue;
                    // Indexed properties cannot be read with GetValue(item, null), so they are
                    // skipped.
                    if (prop.GetIndexParameters().Length > 0) continue; // the indexer of System.Linq.Dynamic.Core's DynamicClass
                    // A name such as "Sum_amount" gives group 1 "Sum" and group 2 "amount". The
                    // lowercased "sum" matches the key GetGroupSelect put under
                    // aggregateDict["amount"].
                    var regEx = Regex.Match(prop.Name, @"(Sum|Count)_(\w+)", RegexOptions.Compiled);
                    var currentAgg = aggregateDict[regEx.Groups[2].Value];
                    var aggregateType = regEx.Groups[1].Value.ToLower();
                    currentAgg[aggregateType] = prop.GetValue(item, null);
                }
            }
            // Count aggregates have no select term of their own, so each "count" entry is set to
            // the total row count.
            foreach (var aggr in aggregateDict.Keys.ToList()) //should find any remaining unsupported dynamic linq aggregates
                foreach (var avg in aggregateDict[aggr].Keys.ToList().Where(aggre => aggre == "count"))
                    aggregateDict[aggr][avg] = objCount;

            //If you dont use the queryable but instead use the called list then you need a SKIP && TAKE
            if (!useObjectHandling)
            {
                // Sorting must come before Skip and Take for the page to be deterministic. With
                // take null, Take(int.MaxValue) returns all remaining rows.
                ApplySort(sort, ref queryable, defaultSortColumn);
                list = queryable.Skip(skip).Take(take ?? int.MaxValue).ToList();
            }
            return list;
        }

        /// <summary>
        /// Narrows queryable by one grid filter group. An empty or missing filter leaves the query
        /// untouched, and in that case the handlers are not called either.
        /// </summary>
        public static void ApplyFilter<TObjBase, TEnt>(GridFilter filter, ref IQueryable<TObjBase> queryable, ref TEnt dbContext, 
            Func<IQueryable<TObjBase>, GridFilter, TEnt, IQueryable<TObjBase>> customFilterHandler = null, 
            Func<GridFilter, GridFilter> stripFilterHandler = null)
        {
            if (filter == null || filter.Filters == null || !(filter.Filters.Count > 0)) return;
            // The custom handler sees the full filter and may add its own conditions.
            // stripFilterHandler then replaces the filter used for the predicate string, so
            // entries it removes are handled only by the custom handler.
            if (customFilterHandler != null) queryable = customFilterHandler(queryable, filter, dbContext);
            if (stripFilterHandler != null) filter = stripFilterHandler(filter);

            // Predicate pieces refer to values by position (@0, @1, …). This one list collects
            // them in the same order as the string is built, and it is passed as the Where
            // arguments.
            var parameters = new List<object>();
            var predicateStr = ProcessFilters<TObjBase>(filter, ref parameters);
            queryable = queryable.Where(predicateStr, parameters.ToArray());
        }

        /// <summary>
        /// Builds a Dynamic LINQ ordering string such as "name asc,created desc" from the grid's
        /// sort list, or falls back to defaultSortColumn.
        /// </summary>
        public static void ApplySort<TObjBase>(List<GridSort> sort, ref IQueryable<TObjBase> queryable, string defaultSortColumn)
        {
            if (sort != null && sort.Count > 0)
                queryable = queryable.OrderBy(string.Join(",", sort.Select(s => s.Field + " " + s.Dir)));
            else
                queryable = queryable.OrderBy(defaultSortColumn); //The OrderBy is required for our Skip, Take 
        }

        /// <summary>
        /// Creates aggregateDict with a 0 entry for each field and aggregate, and returns the extra
        /// select terms for the grouped query. Only "sum" adds a term; "count" is filled in later
        /// from the total, and any other aggregate name keeps its 0. Requesting the same field and
        /// aggregate twice throws, because the inner dictionary Add rejects a duplicate key.
        /// </summary>
        public static string GetGroupSelect(out Dictionary<string, Dictionary<string, object>> aggregateDict, List<GridAggregate> aggregate = null, Dictionary<string, int> roundingInfo = null, int objectsCount = 0)
        {
            aggregateDict = new Dictionary<string, Dictionary<string, object>>();
            if (aggregate == null) return string.Empty;

            //AggregateFunctions.Count. No we dont need the count because that comes with the new Grid response object
            var selectStrings = new List<string>();
            foreach (var a in aggregate)
            {
                if (!aggregateDict.ContainsKey(a.Field)) aggregateDict.Add(a.Field, new Dictionary<string, object>());
                aggregateDict[a.Field].Add(a.Aggregate, 0);

                switch (a.Aggregate)
                {
                    case "count":
                        break;
                    case "sum":
                        if (roundingInfo == null || !roundingInfo.ContainsKey(a.Field))
                        {
                            selectStrings.Add(string.Format("SUM({0}) as Sum_{0}", a.Field));
                        }
                        else
                        {
                            // For a field with a rounding rule, each row is rounded before
                            // summing, with null counted as 0. Example: amount with rounding 2
                            // gives SUM(Math.Round(amount == null ? Double(0) : Double(amount),
                            // Int32(2))) as Sum_amount.
                            selectStrings.Add(string.Format("SUM(Math.Round({0} == null ? Double(0) : Double({0}), Int32({1}))) as Sum_{0}", a.Field, roundingInfo[a.Field]));
                        }
                        break;
                }

            }
            return selectStrings.Count > 0 ? string.Join(",", selectStrings) : string.Empty;
        }

        public static string ProcessFilters<T>(GridFilter filter, ref List<object> parameters)
        {
            var queryString = string.Empty;
            var filters = filter.Filters;
            var first = true;
            for (var i = 0; i < filters.Count; i++)
            {
                var currentFilter = filters[i];

                var predicate = currentFilter.Filters != null ? ProcessFilters<T>(currentFilter, ref parameters) : BuildWherePredicate<T>(currentFilter, parameters);
                // Leaves that return an empty string, for example ones naming an unknown property,
                // are left out without leaving a dangling operator. A group whose children are all
                // dropped yields an empty string, which its parent also skips.
                if (!string.IsNullOrEmpty(predicate))
                {
                    queryString += (first ? string.Empty : ToLinqOperator(filter.Logic)) + predicate;
                    first = false;
                }
            }
            // The parentheses keep the group's own && or || from mixing with the operator the
            // parent puts around it.
            if (!string.IsNullOrEmpty(queryString)) queryString = " (" + queryString + ") ";
            return queryString;
        }

        public static string BuildWherePredicate<T>(GridFilter filter, List<object> parameters)
        {
            var result = string.Empty;
            var type = typeof(T);
            // Dotted names such as "customer.name" are resolved through GetNestedProp; a property
            // not found returns an empty predicate, which ProcessFilters drops.
            var property = filter.Field.Contains(".") ? GetNestedProp<T>(filter.Field) : type.GetProperty(filter.Field);
            if (property == null) return "";
            var currentParamerterCount = parameters.Count;
            var filterOperator = filter.Operator.ToLower();
            switch (filterOperator)
            {
                case "eq":
                case "neq":
                case "gte":
                case "gt":
                case "lte":
                case "lt":
                    // Type branches are tested with each nullable form before its plain form.
                    // Nullable branches turn an empty value or "null" into a null parameter and
                    // wrap it in the matching nullable cast, such as Int32?(@0), so both sides of
                    // the comparison have the same type.
                    if (typeof(DateTime?).IsAssignableFrom(property.PropertyType))
                    {
                        if (string.IsNullOrEmpty(filter.Value) || filter.Value == "null") parameters.Add(null);
                        else
                        {
                            // The value must match the exact pattern with milliseconds and a
                            // trailing Z, or ParseExact throws. Only the date part is kept, so
                            // time of day is ignored.
                            var parsedDate = DateTime.ParseExact(filter.Value, @"yyyy-MM-dd\THH:mm:ss.fff\Z", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal).Date;
                            // For "lte" the day is passed through Base.EndDateTranslate before
                            // comparing.
                            if (filterOperator == "lte")
                                parsedDate = Base.EndDateTranslate(parsedDate);

                            parameters.Add(parsedDate);

                        }
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "DateTime?(@" + currentParamerterCount + ")");
                    }
                    else if (typeof(DateTime).IsAssignableFrom(property.PropertyType))
                    {
                        var parsedDate = DateTime.ParseExact(filter.Value, @"yyyy-MM-dd\THH:mm:ss.fff\Z", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal).Date;
                        if (filterOperator == "lte")
                            parsedDate = Base.EndDateTranslate(parsedDate);

                        parameters.Add(
                            parsedDate);

                        // TruncateTime drops the time from the column on the database side, so the
                        // comparison is by day against the day-only parameter. This is the
                        // function registered in the static constructor.
                        result = string.Format("EntityFunctions.TruncateTime(" + filter.Field + ")" + ToLinqOperator(filter.Operator) + "@" + currentParamerterCount);

                    }
                    else if (typeof(int?).IsAssignableFrom(property.PropertyType))
                    {
                        if (string.IsNullOrEmpty(filter.Value) || filter.Value == "null") parameters.Add(null);
                        else parameters.Add(int.Parse(filter.Value));
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "Int32?(@" + currentParamerterCount + ")");
                    }
                    else if (typeof(int).IsAssignableFrom(property.PropertyType))
                    {
                        parameters.Add(int.Parse(filter.Value));
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "@" + currentParamerterCount);
                    }
                    else if (typeof(long?).IsAssignableFrom(property.PropertyType))
                    {
                        if (string.IsNullOrEmpty(filter.Value) || filter.Value == "null") parameters.Add(null);
                        else parameters.Add(long.Parse(filter.Value));
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "Int64?(@" + currentParamerterCount + ")");
                    }
                    else if (typeof(long).IsAssignableFrom(property.PropertyType))
                    {
                        parameters.Add(long.Parse(filter.Value));
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "@" + currentParamerterCount);
                    }
                    else if (typeof(short?).IsAssignableFrom(property.PropertyType))
                    {
                        if (string.IsNullOrEmpty(filter.Value) || filter.Value == "null") parameters.Add(null);
                        else parameters.Add(short.Parse(filter.Value));
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "Int16?(@" + currentParamerterCount + ")");
                    }
                    else if (typeof(short).IsAssignableFrom(property.PropertyType))
                    {
                        parameters.Add(short.Parse(filter.Value));
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "@" + currentParamerterCount);
                    }
                    else if (typeof(byte?).IsAssignableFrom(property.PropertyType))
                    {
                        if (string.IsNullOrEmpty(filter.Value) || filter.Value == "null") parameters.Add(null);
                        else parameters.Add(byte.Parse(filter.Value));
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "Byte?(@" + currentParamerterCount + ")");
                    }
                    else if (typeof(byte).IsAssignableFrom(property.PropertyType))
                    {
                        parameters.Add(byte.Parse(filter.Value));
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "@" + currentParamerterCount);
                    }
                    else if (typeof(double?).IsAssignableFrom(property.PropertyType))
                    {
                        if (string.IsNullOrEmpty(filter.Value) || filter.Value == "null") parameters.Add(null);
                        else parameters.Add(double.Parse(filter.Value));
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "Double?(@" + currentParamerterCount + ")");
                    }
                    else if (typeof(double).IsAssignableFrom(property.PropertyType))
                    {
                        parameters.Add(double.Parse(filter.Value));
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "@" + currentParamerterCount);
                    }
                    else if (typeof(decimal?).IsAssignableFrom(property.PropertyType))
                    {
                        if (string.IsNullOrEmpty(filter.Value) || filter.Value == "null") parameters.Add(null);
                        else parameters.Add(decimal.Parse(filter.Value));
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "Decimal?(@" + currentParamerterCount + ")");
                    }
                    else if (typeof(decimal).IsAssignableFrom(property.PropertyType))
                    {
                        parameters.Add(decimal.Parse(filter.Value));
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "@" + currentParamerterCount);
                    }
                    else if (typeof(bool?).IsAssignableFrom(property.PropertyType))
                    {
                        if (string.IsNullOrEmpty(filter.Value) || filter.Value == "null") parameters.Add(null);
                        else parameters.Add(bool.Parse(filter.Value));
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "Boolean?(@" + currentParamerterCount + ")");
                    }
                    else if (typeof(bool).IsAssignableFrom(property.PropertyType))
                    {
                        parameters.Add(bool.Parse(filter.Value));
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "@" + currentParamerterCount);
                    }
                    else if (string.IsNullOrWhiteSpace(filter.Value))
                    {
                        parameters.Add(filter.Value);
                        result = string.Format("{1}string.IsNullOrEmpty({0})", filter.Field, filter.Operator == "neq" ? "!" : "");
                    }
                    else if (typeof(string).IsAssignableFrom(property.PropertyType) && (filter.Operator == "eq" || filter.Operator == "neq"))
                    {
                        parameters.Add(filter.Value);
                        result = ToPredicateString("Equals", filter.Field, currentParamerterCount, filter.Operator == "neq");
                    }
                    else
                    {
                        // Any other type and operator pair is compared directly against the raw
                        // string value.
                        parameters.Add(filter.Value);
                        result = string.Format(filter.Field + ToLinqOperator(filter.Operator) + "@" + currentParamerterCount);
                    }

                    break;
                case "startswith":
                    parameters.Add(filter.Value);
                    result = ToPredicateString("StartsWith", filter.Field, currentParamerterCount, false);
                    break;
                case "endswith":
                    parameters.Add(filter.Value);
                    result = ToPredicateString("EndsWith", filter.Field, currentParamerterCount, false);
                    break;
                // The value is a ';'-separated list, and each non-blank item becomes its own
                // clause. The "in" forms join clauses with ||, and not_in and not_in_eq join them
                // with && and negate each clause. Example: in with "ab;cd" on name gives a
                // Contains test on @n OR a Contains test on @n+1.
                case "in":
                case "not_in":
                case "in_eq":
                case "not_in_eq":
                case "in_startwith":
                case "in_endswith":
                    var op = "eq";
                    var connectOp = "or";
                    var toFilter = filter.Value;
                    switch (filterOperator)
                    {
                        case "in":
                        case "in_eq":
                        case "in_startwith":
                        case "in_endswith":
                            op = "eq";
                            connectOp = "or";
                            break;
                        case "not_in":
                        case "not_in_eq":
                            op = "neq";
                            connectOp = "and";
                            break;
                    }

                    var vals = toFilter.Split(';').ToList();
                    result = string.Format("({0})", string.Join(ToLinqOperator(connectOp),
                        vals.Where(s => !string.IsNullOrWhiteSpace(s)).Select(s =>
                        {
                            string notInClause = "";
                            // Edge case, the user filtered using the "null" option on a nullable int.
                            // Just create a Null Check. No parameter (Entity Framework will throw an error on the typing)
                            if ((typeof(int?).IsAssignableFrom(property.PropertyType) || typeof(decimal?).IsAssignableFrom(property.PropertyType)) && s == "-")
                            {
                                notInClause = string.Format("{0} == null", filter.Field);
                                parameters.Add(s);
                            }
                            else if (typeof(int?).IsAssignableFrom(property.PropertyType))
                            {
                                // The index is read from parameters.Count before the Add below, so
                                // each clause points at its own value.
                                notInClause = string.Format("{0}{1}{3}(@{2})", filter.Field,
                                    ToLinqOperator(op), parameters.Count, "Int32?");
                                parameters.Add(int.Parse(s));
                            }
                            else if (typeof(decimal?).IsAssignableFrom(property.PropertyType))
                            {
                                notInClause = string.Format("{0}{1}{3}(@{2})", filter.Field,
                                    ToLinqOperator(op), parameters.Count, "decimal?");
                                parameters.Add(decimal.Parse(s));
                            }
                            else if (s == "-")
                            {
                                //Not null property, treat it as a string
                                notInClause = string.Format("string.IsNullOrEmpty({0})", filter.Field);
                                parameters.Add(s);
                            }
                            else
                            {
                                // in and not_in do a case-insensitive substring match, in_eq and
                                // not_in_eq a case-insensitive equality, and in_startwith and
                                // in_endswith a prefix or suffix match. The prefix and suffix
                                // forms are never negated.
                                if (filterOperator == "in" || filterOperator == "not_in")
                                    notInClause = ToPredicateString("Contains", filter.Field, parameters.Count, op == "neq");
                                else if (filterOperator == "in_eq" || filterOperator == "not_in_eq")
                                    notInClause = ToPredicateString("Equals", filter.Field, parameters.Count, op == "neq");
                                else if (filterOperator == "in_startwith")
                                    notInClause = ToPredicateString("StartsWith", filter.Field, parameters.Count, false);
                                else if (filterOperator == "in_endswith")
                                    notInClause = ToPredicateString("EndsWith", filter.Field, parameters.Count, false);
                                parameters.Add(s);
                            }
                            return notInClause;
                        })));
                    break;
                case "!contains":
                case "contains":
                    parameters.Add(filter.Value);
                    // For an int or int? field whose name ends in "_id" or contains "_id_", every
                    // "_id" is removed from the name and Contains is called on the result.
                    // Example: customer_id gives customer.Contains(@0).
                    if ((typeof(int).IsAssignableFrom(property.PropertyType) || typeof(int?).IsAssignableFrom(property.PropertyType)) && (filter.Field.Contains("_id_") || filter.Field.EndsWith("_id")))
                        result = filter.Field.Replace("_id", "") + ".Contains(@" + currentParamerterCount + ")";
                    else
                        result = ToPredicateString("Contains", filter.Field, currentParamerterCount, (filter.Operator == "!contains"));
                    break;
                default:
                    // Any operator not listed throws, so an unknown grid operator fails the whole
                    // request instead of being ignored.
                    throw new ArgumentException("This operator is not yet supported for this Grid", filter.Operator);
            }

            return result;

        }

        public static string ToPredicateString(string method, string field, int parameterIndex, bool notEquals)
        {
            var operand = "&&";
            var formatOperand = "!";
            var formatOperand2 = "";
            if (notEquals)
            {
                operand = "||";
                formatOperand = "";
                formatOperand2 = "!";
            }
            return String.Format("({0}string.IsNullOrEmpty({1}) {2} {3}({1}.ToLower().{4}(@{5}.ToLower())))", formatOperand, field, operand, formatOperand2, method, parameterIndex);
        }

        /// <summary>
        /// Maps grid comparison and logic names, in any letter case, to Dynamic LINQ operators with
        /// spaces around them. It returns null for any other name.
        /// </summary>
        public static string ToLinqOperator(string @operator)
        {
            switch (@operator.ToLower())
            {
                case "eq":
                    return " == ";
                case "neq":
                    return " != ";
                case "gte":
                    return " >= ";
                case "gt":
                    return " > ";
                case "lte":
                    return " <= ";
                case "lt":
                    return " < ";
                case "or":
                    return " || ";
                case "and":
                    return " && ";
            }

            return null;
        }

        private static bool IsCallbackName(string callback)
        {
            // Accepts a JavaScript identifier made of letters, digits, _ and $, optionally
            // followed by more identifiers after dots. Nothing else is accepted, such as spaces,
            // brackets or quotes.
            return Regex.IsMatch(callback, @"^[A-Za-z_$][A-Za-z0-9_$]*(\.[A-Za-z_$][A-Za-z0-9_$]*)*$");
        }

        /// <summary>
        /// Walks a dotted path through property types. Example: "customer.name" on T finds
        /// customer, then name on customer's type, and returns name's PropertyInfo. If any segment
        /// is not found, info is null and reading its PropertyType throws.
        /// </summary>
        public static PropertyInfo GetNestedProp<T>(string name)
        {
            PropertyInfo info = null;
            var type = typeof(T);

            foreach (var n in name.Split('.')) // Loop over all parts of the name, split by '.'
            {
                info = type.GetProperty(n);
                type = info.PropertyType;
            }
            return info;
        }

    }
}
