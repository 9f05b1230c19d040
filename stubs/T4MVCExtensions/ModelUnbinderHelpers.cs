// Stand-in for T4MVC's runtime library T4MVCExtensions (not served here): only the members the project calls.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Routing;

namespace System.Web.Mvc
{
    /// <summary>
    /// Turns an action argument back into route values under the names MVC's default model binder
    /// reads: a simple value under its own name, a list item under name[i], an object's property
    /// under name.Property.
    /// </summary>
    public static class ModelUnbinderHelpers
    {
        public static void AddRouteValues(RouteValueDictionary routeValues, string routeName, object routeValue)
        {
            AddRouteValues(routeValues, routeName, routeValue, new HashSet<object>(ReferenceComparer.Instance));
        }

        static void AddRouteValues(RouteValueDictionary routeValues, string routeName, object routeValue, HashSet<object> seen)
        {
            if (routeValue == null || IsSimple(routeValue.GetType()))
            {
                routeValues[routeName] = routeValue;
                return;
            }
            // An object graph that leads back to itself (e.g. entity navigations) stops where it loops.
            if (!seen.Add(routeValue))
                return;
            var items = routeValue as IEnumerable;
            if (items != null)
            {
                int i = 0;
                foreach (var item in items)
                    AddRouteValues(routeValues, routeName + "[" + i++ + "]", item, seen);
            }
            else
            {
                foreach (var property in routeValue.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
                    AddRouteValues(routeValues, routeName + "." + property.Name, property.GetValue(routeValue, null), seen);
            }
            seen.Remove(routeValue);
        }

        static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid);
        }

        sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object obj) { return Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj); }
        }
    }
}
