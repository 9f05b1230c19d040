using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Linq;
using System.Security;
using System.Web.Hosting;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QuabeRio.AppData;

namespace QuabeRio
{
    /// <summary>
    /// Reads kendo-grid settings from the query string of the current request.
    /// </summary>
    public static class KendoGridUrlHelper
    {
        private static string GRID_HIDDEN_PREFIX = "wt_h_";
        private static string GRID_AGGREGATE_PREFIX = "wt_a_";
        private static string GRID_GROUP_AGGREGATE_PREFIX = "wt_ga_";

        /// <summary>
        /// Parse QueryString of the request, storing the parameters parsed in HttpContext.Items["WR_QUERY_STRING_DICT"].
        /// </summary>
        public static void ParseQueryString(this System.Web.Mvc.UrlHelper url)
        {
            url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] =
                url.RequestContext.HttpContext.Request.QueryString.AllKeys
                .Where(s => s != null)
                .ToDictionary(s => s, s => url.RequestContext.HttpContext.Request.QueryString[s]);
        }

        public static Dictionary<string, List<string>> GetGridAggregates(this System.Web.Mvc.UrlHelper url, string prefix)
        {
            if (url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] == null) url.ParseQueryString();

            var d = url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] as Dictionary<string, string>;
            return (from s in d.Where(s => s.Key.StartsWith(prefix))
                    select new
                    {
                        key = s.Key.Replace(prefix, ""),
                        aggregates = new List<string>(s.Value.Split(','))
                    }).ToDictionary(j => j.key, j => j.aggregates);
        }

        public static MvcHtmlString GridFooterTemplate(this System.Web.Mvc.UrlHelper url, string field)
        {
            return new MvcHtmlString(
                (from g in url.GetGridAggregates(GRID_AGGREGATE_PREFIX).Where(g => g.Value.Contains(field))
                 select $"footerTemplate: '#= {g.Key} ? kendo.toString({g.Key}, \"n2\") : \"\" #',").FirstOrDefault() +

                (from g in url.GetGridAggregates(GRID_GROUP_AGGREGATE_PREFIX).Where(g => g.Value.Contains(field))
                 select g.Key == "count"
                     ? $"groupFooterTemplate: '#= {g.Key} ? \"Count: \" + {g.Key} : \"\" #',"
                     : $"groupFooterTemplate: '#= {g.Key} ? kendo.toString({g.Key}, \"n2\") : \"\" #',").FirstOrDefault());
        }

        public static MvcHtmlString GridGroup(this System.Web.Mvc.UrlHelper url)
        {
            if (url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] == null) url.ParseQueryString();

            var d = url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] as Dictionary<string, string>;
            var groupValue = (from s in d.Where(s => s.Key == "wt_group") select s.Value).FirstOrDefault();

            if (string.IsNullOrEmpty(groupValue)) return new MvcHtmlString("groupable: false,");

            var aggregates = url.GetGridAggregates(GRID_GROUP_AGGREGATE_PREFIX);
            string aggregatesString = string.Join(",", from kp in aggregates
                                                       select string.Join(",", from s in kp.Value
                                                                               select $"{{ field: \"{HttpUtility.JavaScriptStringEncode(s)}\", aggregate: \"{HttpUtility.JavaScriptStringEncode(kp.Key)}\" }}"));

            return new MvcHtmlString($"group: {{ field: \"{HttpUtility.JavaScriptStringEncode(groupValue)}\", dir: \"asc\", aggregates:[{aggregatesString}] }},");
        }

        public static MvcHtmlString GridPageSize(this System.Web.Mvc.UrlHelper url, int pageSize = 20)
        {
            if (url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] == null) url.ParseQueryString();

            var d = url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] as Dictionary<string, string>;
            var pageSizeValue = (from s in d.Where(s => s.Key == "wt_pagesize") select s.Value).FirstOrDefault();

            int parsedPageSize;
            if (string.IsNullOrEmpty(pageSizeValue) || !int.TryParse(pageSizeValue, out parsedPageSize)) return new MvcHtmlString($"pageSize: {pageSize},");
            return new MvcHtmlString($"pageSize: {parsedPageSize},");
        }

        public static MvcHtmlString GridTitle(this System.Web.Mvc.UrlHelper url, string baseName, Func<string, string, string> titleDelegate = null)
        {
            if (url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] == null) url.ParseQueryString();

            var d = url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] as Dictionary<string, string>;
            var titleValue = HttpUtility.HtmlEncode((from s in d.Where(s => s.Key == "wt_title") select s.Value).FirstOrDefault());

            if (titleDelegate != null)
            {
                return new MvcHtmlString(titleDelegate(baseName, titleValue));
            }
            return new MvcHtmlString(baseName + " " + titleValue);
        }

        public static bool GridDisableAdd(this System.Web.Mvc.UrlHelper url)
        {
            if (url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] == null) url.ParseQueryString();

            var d = url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] as Dictionary<string, string>;
            return (from s in d.Where(s => s.Key == "wt_disable_add") select s.Value == "1").FirstOrDefault();
        }

        public static MvcHtmlString GridAggregateMode(this System.Web.Mvc.UrlHelper url)
        {
            if (url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] == null) url.ParseQueryString();

            var d = url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] as Dictionary<string, string>;
            return new MvcHtmlString((from s in d.Where(s => s.Key == "wt_aggregate_mode") select s.Value == "1").FirstOrDefault() ? "true" : "false");
        }

        public static MvcHtmlString GridSelectable(this System.Web.Mvc.UrlHelper url)
        {
            if (url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] == null) url.ParseQueryString();

            var d = url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] as Dictionary<string, string>;
            var gq = (from s in d.Where(s => s.Key == "wt_selectable") select s.Value).ToList();

            if (gq.Count == 0) //selectable default
                return new MvcHtmlString("");
            if (gq.All(s => s == "0" || s == "1")) //Binary anti-pattern, forgive me
                return new MvcHtmlString($"selectable: {(gq.First() == "0" ? "false" : "true")},");
            else
                return new MvcHtmlString($"selectable: \"{HttpUtility.JavaScriptStringEncode(string.Join(",", gq))}\",");
        }

        /// <summary>
        /// Check if kendoGridColumn.hidden should be read from QueryString and return true/false
        /// </summary>
        public static MvcHtmlString GridHide(this System.Web.Mvc.UrlHelper url, string fieldName, bool defaultValue)
        {
            if (url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] == null) url.ParseQueryString();

            var d = url.RequestContext.HttpContext.Items["WR_QUERY_STRING_DICT"] as Dictionary<string, string>;
            var hide = defaultValue;
            if (d.Count(kp => kp.Key == GRID_HIDDEN_PREFIX + fieldName) > 0)
            {
                hide = (from kp in d.Where(kp => kp.Key == GRID_HIDDEN_PREFIX + fieldName)
                        select kp.Value == "1").FirstOrDefault();
            }
            return new MvcHtmlString(hide ? "true" : "false");
        }


    }
}
