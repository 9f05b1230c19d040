/*
 * Describes grid filters, sorts and aggregates, and turns a filter tree into a predicate string.
 * GridOperator and GridLogic are enumeration values that can be converted from an int or from a
 * display name, each carrying an optional operator token. A GridFilter is either a leaf (field,
 * operator, value) or a group (logic plus child filters). ToLinqWhere walks the tree depth-first
 * and passes one parameter list to every leaf. ToString on these types writes object-literal text
 * with double-quoted values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using QuabeRio.BasicEntities;

namespace QuabeRio
{
    /// <summary>
    /// Base for operator enumerations. The token defaults to empty, so values built without one
    /// still format safely.
    /// </summary>
    public class GridOperations : Enumeration
    {
        private readonly string _linqOperator = string.Empty;

        protected GridOperations(){}

        protected GridOperations(int value, string displayName)
            : base(value, displayName)
        {
        }

        protected GridOperations(int value, string displayName, string @operator)
            : base(value, displayName)
        {
            _linqOperator = @operator;
        }

        /// <summary>
        /// Pads the token with one space on each side, e.g. Gt gives " &gt; ". Operators declared
        /// without a token (StartsWith, In and the like) give two spaces.
        /// </summary>
        public string LinqOperator()
        {
            return string.Format(" {0} ", _linqOperator);
        }
    }

    public class GridOperator : GridOperations
    {
        public GridOperator()
        {
        }

        private GridOperator(int value, string displayName)
            : base(value, displayName)
        {
        }

        private GridOperator(int value, string displayName, string @operator)
            : base(value, displayName, @operator)
        {
        }

        /// <summary>
        /// Both conversions look up the declared static instances through the Enumeration base, by
        /// number (e.g. 2 to Gt) or by display name (e.g. "gte" to Gte).
        /// </summary>
        public static implicit operator GridOperator(int value)
        {
            return FromValue<GridOperator>(value);
        }

        public static implicit operator GridOperator(string value)
        {
            return FromDisplayName<GridOperator>(value);
        }

        public static readonly GridOperator Eq = new GridOperator(0, "eq", "==");
        public static readonly GridOperator Neq = new GridOperator(1, "neq", "!=");
        public static readonly GridOperator Gt = new GridOperator(2, "gt", ">");
        public static readonly GridOperator Gte = new GridOperator(3, "gte", ">=");
        public static readonly GridOperator Lte = new GridOperator(4, "lte", "<=");
        public static readonly GridOperator Lt = new GridOperator(5, "lt", "<");
        public static readonly GridOperator StartsWith = new GridOperator(6, "startswith");
        public static readonly GridOperator EndsWith = new GridOperator(7, "endswith");
        public static readonly GridOperator In = new GridOperator(8, "in");
        public static readonly GridOperator NotIn = new GridOperator(9, "not_in");
        public static readonly GridOperator Contains = new GridOperator(10, "contains");

        /// <summary>
        /// Per-operator callback slot. It is null on every instance declared here.
        /// </summary>
        public System.Func<GridFilter,int,List<object>, PropertyInfo, int, string> Handler = null;
    }

    public sealed class GridLogic : GridOperations
    {
        public GridLogic()
        {
        }

        private GridLogic(int value, string displayName)
            : base(value, displayName)
        {
        }

        private GridLogic(int value, string displayName, string @operator)
            : base(value, displayName, @operator)
        {
        }

        public static implicit operator GridLogic(int value)
        {
            return FromValue<GridLogic>(value);
        }

        public static implicit operator GridLogic(string value)
        {
            return FromDisplayName<GridLogic>(value);
        }

        public static readonly GridLogic AND = new GridLogic(0, "and", "&&");
        public static readonly GridLogic OR = new GridLogic(1, "or", "||");
    }

    /// <summary>
    /// Is treated as a group when Filters is non-null, and as a leaf otherwise. Logic holds a
    /// display name such as "and" or "or".
    /// </summary>
    public class GridFilter
    {
        public string Operator { get; set; }
        public string Field { get; set; }
        public string Value { get; set; }
        public string Logic { get; set; }
        public bool OverrideAble { get; set; }
        public List<GridFilter> Filters { get; set; }

        public GridFilter()
        {

        }

        public GridFilter( string logic, params GridFilter[] filters)
        {
            Logic = logic;
            Filters = filters.ToList();
        }

        public GridFilter(string field, string _operator, string value)
        {
            Field = field;
            Operator = _operator;
            Value = value;
        }
        public GridFilter(string field, string _operator, Type type, Object value)
        {
            Field = field;
            Operator = _operator;

            if(type == typeof(int))
            {
                Value = ((int)value).ToString();
            }

        }

        /// <summary>
        /// Creates the child list on first use, so a leaf becomes a group once filters are added.
        /// </summary>
        public void AddFilters(params GridFilter[] filters)
        {
            if (Filters == null)
                Filters = new List<GridFilter>();

            Filters.AddRange(filters.ToList());
        }

        /// <summary>
        /// For int, parses Value with int.Parse, which throws on null or non-numeric text. Every
        /// other type gets the raw string back.
        /// </summary>
        public object Get<T>()
        {

            if (typeof(T) == typeof(int))
                return int.Parse(Value);

            return Value;

        }

        public void Set<T>(T value)
        {

        }

        /// <summary>
        /// For a group, each child is rendered recursively in list order and the results are joined
        /// with the separator for Logic, then wrapped in parentheses. A leaf is rendered by
        /// BuildWherePredicate. The same parameter list reaches every leaf, left to right, so
        /// parameter positions follow the order of the filters. An empty child list gives "()".
        /// </summary>
        public string ToLinqWhere<T>(ref List<object> parameters)
        {

            var str = new StringBuilder();

            if (Filters != null)
            {

                List<string> filters = new List<string>();

                foreach (var filter in Filters)
                    filters.Add(filter.ToLinqWhere<T>(ref parameters));

                str.AppendFormat("({0})", String.Join(KendoGridHelper.ToLinqOperator(this.Logic), filters));

            }
            else
                str.Append(KendoGridHelper.BuildWherePredicate<T>(this, parameters));

            return str.ToString();
        }



        /// <summary>
        /// A leaf is wrapped as a one-element "and" group. A group lists its children's text, also
        /// labelled "and" whatever Logic holds. An empty group gives "{}".
        /// </summary>
        public override string ToString()
        {
            if (Filters == null)
                return string.Format("{{ logic: \"and\", filters: [{{ field: \"{0}\", operator: \"{1}\", value: \"{2}\" }}] }}", Field, Operator, Value);
            else if (Filters.Count > 0)
                return string.Format("{{ logic: \"and\", filters: [{0}] }}",
                    String.Join(",", Filters.Select(f => f.ToString()).ToList()));
            else
                return "{}";
        }
    }

    public class GridSort
    {
        public string Field { get; set; }
        public string Dir { get; set; }

        public override string ToString()
        {
            return string.Format("{{ field: \"{0}\", dir: \"{1}\" }}", Field, Dir);
        }
        
    }

    public class GridGroupAggregate
    {
        public string Field { get; set; }
        public string Dir { get; set; }

        public List<GridAggregate> Aggregates { get; set; }


        /// <summary>
        /// Aggregates must be non-null, because it is enumerated directly.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{{ field: \"{0}\", dir: \"{1}\", aggregates:[{2}] }}", Field, Dir,
                String.Join(",",Aggregates.Select(f=>f.ToString()).ToList()));
        }

    }

    public class GridAggregate
    {
        public string Field { get; set; }
        public string Aggregate { get; set; }

        public override string ToString()
        {
            return string.Format("{{ field: \"{0}\", aggregate: \"{1}\" }}", Field, Aggregate);
        }

        
    }
}
