// Stand-in EF6 provider for PostgreSQL (none is served here): turns the command trees EF hands a provider into
// PostgreSQL text. Every relational node becomes a sub-select whose columns are flattened paths of its row type
// ("Extent1.id" for a join), so a variable bound to it resolves a property chain to "alias"."column".
namespace EntityFramework.PostgreSql
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Linq;
    using System.Text;
    using Npgsql;
    using static PgTypes;

    internal sealed class PgSqlGenerator
    {
        sealed class Col
        {
            public string Path, Name;
            public Col(string path, string name) { Path = path; Name = name; }
        }

        sealed class Rel
        {
            public string From;      // a table name or a parenthesised select
            public bool IsTable;
            public List<Col> Cols;
        }

        sealed class Binding
        {
            public string Alias;
            public List<Col> Cols;
        }

        readonly Dictionary<string, Binding> _scope = new Dictionary<string, Binding>();
        readonly HashSet<string> _aliases = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly NpgsqlCommand _command = new NpgsqlCommand();

        public static NpgsqlCommand CreateCommand(DbCommandTree tree)
        {
            var g = new PgSqlGenerator();
            var cmd = g._command;
            foreach (var p in tree.Parameters)
                cmd.Parameters.Add(new NpgsqlParameter(p.Key, DbType(p.Value)));
            switch (tree)
            {
                case DbQueryCommandTree q: cmd.CommandText = g.Query(q.Query); break;
                case DbInsertCommandTree i: cmd.CommandText = g.Insert(i); break;
                case DbUpdateCommandTree u: cmd.CommandText = g.Update(u); break;
                case DbDeleteCommandTree d: cmd.CommandText = g.Delete(d); break;
                case DbFunctionCommandTree f: cmd.CommandText = g.Function(f); break;
                default: throw new NotSupportedException("The PostgreSQL provider takes no " + tree.GetType().Name + ".");
            }
            return cmd;
        }

        // ---- queries ----

        string Query(DbExpression query)
        {
            if (!(query.ResultType.EdmType is CollectionType))
            {
                var list = new List<KeyValuePair<string, string>>();
                Flatten("", query, list);
                return "SELECT " + SelectList(list, out _);
            }
            var rel = Relation(query);
            if (!rel.IsTable && rel.From.StartsWith("(") && rel.From.EndsWith(")"))
                return rel.From.Substring(1, rel.From.Length - 2);
            return "SELECT " + string.Join(", ", rel.Cols.Select(c => Q(c.Name))) + " FROM " + rel.From;
        }

        string NewAlias(string name)
        {
            var alias = name;
            for (var i = 1; !_aliases.Add(alias); i++) alias = name + "_" + i;
            return alias;
        }

        Binding Bind(DbExpressionBinding b, out Rel rel)
        {
            rel = Relation(b.Expression);
            var binding = new Binding { Alias = NewAlias(b.VariableName), Cols = rel.Cols };
            _scope[b.VariableName] = binding;
            return binding;
        }

        static string Columns(Binding b)
        {
            return string.Join(", ", b.Cols.Select(c => Q(b.Alias) + "." + Q(c.Name)));
        }

        static string FromItem(Rel rel, string alias)
        {
            return rel.From + " AS " + Q(alias);
        }

        static Rel Sub(string select, List<Col> cols)
        {
            return new Rel { From = "(" + select + ")", Cols = cols };
        }

        static string JoinPath(string a, string b)
        {
            return a.Length == 0 ? b : b.Length == 0 ? a : a + "." + b;
        }

        /// <summary>Names the flattened select items uniquely and returns the select list.</summary>
        static string SelectList(List<KeyValuePair<string, string>> items, out List<Col> cols)
        {
            cols = new List<Col>();
            var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var sb = new StringBuilder();
            foreach (var item in items)
            {
                var leaf = item.Key.Length == 0 ? "C" : item.Key.Substring(item.Key.LastIndexOf('.') + 1);
                if (leaf.Length > 55) leaf = leaf.Substring(0, 55);
                var name = leaf;
                for (var i = 1; !used.Add(name); i++) name = leaf + "_" + i;
                cols.Add(new Col(item.Key, name));
                if (sb.Length > 0) sb.Append(", ");
                sb.Append(item.Value).Append(" AS ").Append(Q(name));
            }
            if (items.Count == 0) sb.Append("1 AS \"C\"");
            return sb.ToString();
        }

        Rel Relation(DbExpression e)
        {
            switch (e)
            {
                case DbScanExpression scan:
                    return Scan(scan.Target);
                case DbFilterExpression f:
                    {
                        var b = Bind(f.Input, out var rel);
                        return Sub("SELECT " + Columns(b) + " FROM " + FromItem(rel, b.Alias) + " WHERE " + Expr(f.Predicate), rel.Cols);
                    }
                case DbProjectExpression p:
                    {
                        // a projection of a sort keeps the ORDER BY in its own select, so the order reaches the reader
                        var sort = p.Input.Expression as DbSortExpression;
                        var b = sort == null ? Bind(p.Input, out var rel) : Bind(sort.Input, out rel);
                        if (sort != null) _scope[p.Input.VariableName] = b;
                        var items = new List<KeyValuePair<string, string>>();
                        Flatten("", p.Projection, items);
                        var list = SelectList(items, out var cols);
                        return Sub("SELECT " + list + " FROM " + FromItem(rel, b.Alias) + (sort == null ? "" : OrderBy(sort.SortOrder)), cols);
                    }
                case DbSortExpression s:
                    return Sorted(s.Input, s.SortOrder, null, null);
                case DbSkipExpression k:
                    return Sorted(k.Input, k.SortOrder, k.Count, null);
                case DbLimitExpression l:
                    if (l.Argument is DbSortExpression ls) return Sorted(ls.Input, ls.SortOrder, null, l.Limit);
                    if (l.Argument is DbSkipExpression lk) return Sorted(lk.Input, lk.SortOrder, lk.Count, l.Limit);
                    {
                        var rel = Relation(l.Argument);
                        var b = new Binding { Alias = NewAlias("Limit"), Cols = rel.Cols };
                        return Sub("SELECT " + Columns(b) + " FROM " + FromItem(rel, b.Alias) + " LIMIT " + Expr(l.Limit), rel.Cols);
                    }
                case DbDistinctExpression d:
                    {
                        var rel = Relation(d.Argument);
                        var b = new Binding { Alias = NewAlias("Distinct"), Cols = rel.Cols };
                        return Sub("SELECT DISTINCT " + Columns(b) + " FROM " + FromItem(rel, b.Alias), rel.Cols);
                    }
                case DbJoinExpression j:
                    {
                        var lb = Bind(j.Left, out var lrel);
                        var rb = Bind(j.Right, out var rrel);
                        var kind = j.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN "
                                 : j.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
                        var from = FromItem(lrel, lb.Alias) + kind + FromItem(rrel, rb.Alias) + " ON " + Expr(j.JoinCondition);
                        return Joined(new[] { j.Left.VariableName, j.Right.VariableName }, new[] { lb, rb }, from);
                    }
                case DbCrossJoinExpression cj:
                    {
                        var names = new List<string>();
                        var bindings = new List<Binding>();
                        var from = new StringBuilder();
                        foreach (var input in cj.Inputs)
                        {
                            var b = Bind(input, out var rel);
                            if (from.Length > 0) from.Append(" CROSS JOIN ");
                            from.Append(FromItem(rel, b.Alias));
                            names.Add(input.VariableName);
                            bindings.Add(b);
                        }
                        return Joined(names, bindings, from.ToString());
                    }
                case DbApplyExpression a:
                    {
                        var ib = Bind(a.Input, out var irel);
                        var ab = Bind(a.Apply, out var arel);
                        var lateral = arel.IsTable ? "" : "LATERAL ";
                        var from = FromItem(irel, ib.Alias)
                                 + (a.ExpressionKind == DbExpressionKind.CrossApply
                                    ? " CROSS JOIN " + lateral + FromItem(arel, ab.Alias)
                                    : " LEFT OUTER JOIN " + lateral + FromItem(arel, ab.Alias) + " ON TRUE");
                        return Joined(new[] { a.Input.VariableName, a.Apply.VariableName }, new[] { ib, ab }, from);
                    }
                case DbGroupByExpression g:
                    return GroupBy(g);
                case DbUnionAllExpression u:
                    return SetOp(u.Left, u.Right, " UNION ALL ");
                case DbIntersectExpression i:
                    return SetOp(i.Left, i.Right, " INTERSECT ");
                case DbExceptExpression x:
                    return SetOp(x.Left, x.Right, " EXCEPT ");
                case DbNewInstanceExpression n:
                    {
                        var parts = new List<string>();
                        List<Col> cols = null;
                        foreach (var arg in n.Arguments)
                        {
                            var items = new List<KeyValuePair<string, string>>();
                            Flatten("", arg, items);
                            parts.Add("SELECT " + SelectList(items, out var c));
                            cols = cols ?? c;
                        }
                        if (parts.Count == 0)
                        {
                            var items = new List<KeyValuePair<string, string>>();
                            FlattenNull("", ((CollectionType)n.ResultType.EdmType).TypeUsage, items);
                            parts.Add("SELECT " + SelectList(items, out cols) + " WHERE FALSE");
                        }
                        return Sub(string.Join(" UNION ALL ", parts), cols);
                    }
                default:
                    throw new NotSupportedException("The PostgreSQL provider takes no " + e.ExpressionKind + " as a relation.");
            }
        }

        Rel Scan(EntitySetBase set)
        {
            var cols = ((EntityType)set.ElementType).Properties.Select(p => new Col(p.Name, p.Name)).ToList();
            if (!string.IsNullOrEmpty(set.DefiningQuery))
                return new Rel { From = "(" + set.DefiningQuery + ")", Cols = cols };
            return new Rel { From = TableName(set), IsTable = true, Cols = cols };
        }

        internal static string TableName(EntitySetBase set)
        {
            var schema = set.Schema ?? "dbo";
            var table = Q(set.Table ?? set.Name);
            return schema.Length == 0 ? table : Q(schema) + "." + table;
        }

        Rel Joined(IList<string> names, IList<Binding> bindings, string from)
        {
            var items = new List<KeyValuePair<string, string>>();
            for (var i = 0; i < names.Count; i++)
                foreach (var c in bindings[i].Cols)
                    items.Add(new KeyValuePair<string, string>(JoinPath(names[i], c.Path), Q(bindings[i].Alias) + "." + Q(c.Name)));
            var list = SelectList(items, out var cols);
            return Sub("SELECT " + list + " FROM " + from, cols);
        }

        Rel Sorted(DbExpressionBinding input, IList<DbSortClause> keys, DbExpression skip, DbExpression limit)
        {
            var b = Bind(input, out var rel);
            var sb = new StringBuilder("SELECT ").Append(Columns(b)).Append(" FROM ").Append(FromItem(rel, b.Alias));
            sb.Append(OrderBy(keys));
            if (limit != null) sb.Append(" LIMIT ").Append(Expr(limit));
            if (skip != null) sb.Append(" OFFSET ").Append(Expr(skip));
            return Sub(sb.ToString(), rel.Cols);
        }

        /// <summary>Nulls sort first as on SQL Server.</summary>
        string OrderBy(IList<DbSortClause> keys)
        {
            if (keys.Count == 0) return "";
            return " ORDER BY " + string.Join(", ", keys.Select(k => NotOrdinal(k.Expression) + (k.Ascending ? " ASC NULLS FIRST" : " DESC NULLS LAST")));
        }

        /// <summary>A constant in ORDER BY / GROUP BY would be read as a column position.</summary>
        string NotOrdinal(DbExpression e)
        {
            return e is DbConstantExpression c ? "CAST(" + Expr(c) + " AS " + CastType(c.ResultType) + ")" : Expr(e);
        }

        Rel GroupBy(DbGroupByExpression g)
        {
            var rel = Relation(g.Input.Expression);
            var b = new Binding { Alias = NewAlias(g.Input.VariableName), Cols = rel.Cols };
            _scope[g.Input.VariableName] = b;
            _scope[g.Input.GroupVariableName] = b;
            var row = (RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType;
            var items = new List<KeyValuePair<string, string>>();
            var keys = new List<string>();
            var n = 0;
            foreach (var key in g.Keys)
            {
                items.Add(new KeyValuePair<string, string>(row.Properties[n++].Name, Expr(key)));
                keys.Add(NotOrdinal(key));
            }
            foreach (var agg in g.Aggregates)
                items.Add(new KeyValuePair<string, string>(row.Properties[n++].Name, Aggregate(agg)));
            var sql = "SELECT " + SelectList(items, out var cols) + " FROM " + FromItem(rel, b.Alias);
            if (keys.Count > 0) sql += " GROUP BY " + string.Join(", ", keys);
            return Sub(sql, cols);
        }

        string Aggregate(DbAggregate agg)
        {
            var fa = agg as DbFunctionAggregate;
            if (fa == null) throw new NotSupportedException("The PostgreSQL provider takes no group aggregates.");
            var args = string.Join(", ", fa.Arguments.Select(Expr));
            var distinct = fa.Distinct ? "DISTINCT " : "";
            string fn;
            switch (fa.Function.Name)
            {
                case "Count":
                case "BigCount": fn = "count"; break;
                case "StDev": fn = "stddev_samp"; break;
                case "StDevP": fn = "stddev_pop"; break;
                case "Var": fn = "var_samp"; break;
                case "VarP": fn = "var_pop"; break;
                default: fn = fa.Function.Name.ToLowerInvariant(); break;
            }
            var sql = fn + "(" + distinct + args + ")";
            return fn == "min" || fn == "max" ? sql : "CAST(" + sql + " AS " + CastType(fa.ResultType) + ")";
        }

        Rel SetOp(DbExpression left, DbExpression right, string op)
        {
            var l = Relation(left);
            var r = Relation(right);
            var la = NewAlias("SetLeft");
            var ra = NewAlias("SetRight");
            var rcols = new List<string>();
            for (var i = 0; i < l.Cols.Count; i++)
            {
                // positional, as the branches' row types may name their columns differently
                rcols.Add(Q(ra) + "." + Q(r.Cols[i].Name) + " AS " + Q(l.Cols[i].Name));
            }
            var sql = "(SELECT " + string.Join(", ", l.Cols.Select(c => Q(la) + "." + Q(c.Name))) + " FROM " + FromItem(l, la) + ")"
                    + op + "(SELECT " + string.Join(", ", rcols) + " FROM " + FromItem(r, ra) + ")";
            return Sub(sql, l.Cols);
        }

        static IEnumerable<EdmMember> Members(EdmType type)
        {
            switch (type)
            {
                case RowType rt: return rt.Properties;
                case EntityType et: return et.Properties;
                case ComplexType ct: return ct.Properties;
                default: return null;
            }
        }

        /// <summary>Adds the primitive leaves of a (possibly row typed) expression as (path, sql) items.</summary>
        void Flatten(string prefix, DbExpression e, List<KeyValuePair<string, string>> items)
        {
            var members = Members(e.ResultType.EdmType);
            if (members == null)
            {
                items.Add(new KeyValuePair<string, string>(prefix, Expr(e)));
                return;
            }
            switch (e)
            {
                case DbNewInstanceExpression n:
                    var i = 0;
                    foreach (var m in members) Flatten(JoinPath(prefix, m.Name), n.Arguments[i++], items);
                    return;
                case DbNullExpression _:
                    FlattenNull(prefix, e.ResultType, items);
                    return;
            }
            var b = Resolve(e, out var path);
            if (b == null) throw new NotSupportedException("The PostgreSQL provider cannot project a " + e.ExpressionKind + " row.");
            foreach (var c in b.Cols)
                if (path.Length == 0 || c.Path == path || c.Path.StartsWith(path + "."))
                    items.Add(new KeyValuePair<string, string>(JoinPath(prefix, c.Path.Substring(path.Length).TrimStart('.')), Q(b.Alias) + "." + Q(c.Name)));
        }

        void FlattenNull(string prefix, TypeUsage type, List<KeyValuePair<string, string>> items)
        {
            var members = Members(type.EdmType);
            if (members == null) items.Add(new KeyValuePair<string, string>(prefix, "CAST(NULL AS " + CastType(type) + ")"));
            else foreach (var m in members) FlattenNull(JoinPath(prefix, m.Name), m.TypeUsage, items);
        }

        /// <summary>Resolves var.a.b to its binding and path "a.b"; null when the chain ends elsewhere.</summary>
        Binding Resolve(DbExpression e, out string path)
        {
            path = "";
            switch (e)
            {
                case DbVariableReferenceExpression v:
                    if (!_scope.TryGetValue(v.VariableName, out var b))
                        throw new InvalidOperationException("Unbound variable " + v.VariableName + ".");
                    return b;
                case DbPropertyExpression p:
                    var inner = Resolve(p.Instance, out var innerPath);
                    path = JoinPath(innerPath, p.Property.Name);
                    return inner;
                default:
                    return null;
            }
        }

        // ---- scalars ----

        string Expr(DbExpression e)
        {
            switch (e)
            {
                case DbConstantExpression c: return Literal(c.Value, c.ResultType);
                case DbNullExpression n: return "CAST(NULL AS " + CastType(n.ResultType) + ")";
                case DbParameterReferenceExpression p: return "@" + p.ParameterName;
                case DbPropertyExpression p: return Property(p);
                case DbVariableReferenceExpression v:
                    {
                        var b = Resolve(v, out _);
                        if (b.Cols.Count == 1) return Q(b.Alias) + "." + Q(b.Cols[0].Name);
                        throw new NotSupportedException("The PostgreSQL provider cannot use a row as a value.");
                    }
                case DbComparisonExpression c:
                    {
                        string op;
                        switch (c.ExpressionKind)
                        {
                            case DbExpressionKind.Equals: op = " = "; break;
                            case DbExpressionKind.NotEquals: op = " <> "; break;
                            case DbExpressionKind.LessThan: op = " < "; break;
                            case DbExpressionKind.LessThanOrEquals: op = " <= "; break;
                            case DbExpressionKind.GreaterThan: op = " > "; break;
                            default: op = " >= "; break;
                        }
                        return "(" + Expr(c.Left) + op + Expr(c.Right) + ")";
                    }
                case DbArithmeticExpression a:
                    {
                        if (a.ExpressionKind == DbExpressionKind.UnaryMinus) return "(-" + Expr(a.Arguments[0]) + ")";
                        string op;
                        switch (a.ExpressionKind)
                        {
                            case DbExpressionKind.Plus: op = " + "; break;
                            case DbExpressionKind.Minus: op = " - "; break;
                            case DbExpressionKind.Multiply: op = " * "; break;
                            case DbExpressionKind.Divide: op = " / "; break;
                            default: op = " % "; break;
                        }
                        return "(" + Expr(a.Arguments[0]) + op + Expr(a.Arguments[1]) + ")";
                    }
                case DbAndExpression and: return "(" + Expr(and.Left) + " AND " + Expr(and.Right) + ")";
                case DbOrExpression or: return "(" + Expr(or.Left) + " OR " + Expr(or.Right) + ")";
                case DbNotExpression not: return "(NOT " + Expr(not.Argument) + ")";
                case DbIsNullExpression isNull: return "(" + Expr(isNull.Argument) + " IS NULL)";
                case DbLikeExpression like:
                    return "(" + Expr(like.Argument) + " LIKE " + Expr(like.Pattern) + " ESCAPE "
                         + (like.Escape is DbNullExpression ? "''" : Expr(like.Escape)) + ")";
                case DbCaseExpression cs:
                    {
                        var sb = new StringBuilder("CASE");
                        for (var i = 0; i < cs.When.Count; i++)
                            sb.Append(" WHEN ").Append(Expr(cs.When[i])).Append(" THEN ").Append(Expr(cs.Then[i]));
                        sb.Append(" ELSE ").Append(Expr(cs.Else)).Append(" END");
                        return sb.ToString();
                    }
                case DbCastExpression cast: return "CAST(" + Expr(cast.Argument) + " AS " + CastType(cast.ResultType) + ")";
                case DbInExpression inx:
                    return inx.List.Count == 0 ? "FALSE" : "(" + Expr(inx.Item) + " IN (" + string.Join(", ", inx.List.Select(Expr)) + "))";
                case DbIsEmptyExpression empty: return "(NOT EXISTS (" + SubSelect(Relation(empty.Argument), "1") + "))";
                case DbElementExpression el:
                    {
                        var rel = Relation(el.Argument);
                        if (rel.Cols.Count != 1) throw new NotSupportedException("The PostgreSQL provider takes only one-column elements.");
                        return "(" + SubSelect(rel, null) + " LIMIT 1)";
                    }
                case DbQuantifierExpression qe:
                    {
                        var b = Bind(qe.Input, out var rel);
                        var pred = Expr(qe.Predicate);
                        var sub = "SELECT 1 FROM " + FromItem(rel, b.Alias) + " WHERE ";
                        return qe.ExpressionKind == DbExpressionKind.Any
                            ? "(EXISTS (" + sub + pred + "))"
                            : "(NOT EXISTS (" + sub + "(" + pred + ") IS NOT TRUE))";
                    }
                case DbFunctionExpression f: return Function(f);
                default:
                    throw new NotSupportedException("The PostgreSQL provider takes no " + e.ExpressionKind + " expression.");
            }
        }

        string SubSelect(Rel rel, string what)
        {
            var alias = NewAlias("Sub");
            return "SELECT " + (what ?? Q(alias) + "." + Q(rel.Cols[0].Name)) + " FROM " + FromItem(rel, alias);
        }

        string Property(DbPropertyExpression p)
        {
            var b = Resolve(p, out var path);
            if (b != null)
            {
                var col = b.Cols.FirstOrDefault(c => c.Path == path);
                if (col == null) throw new InvalidOperationException("No column for " + path + ".");
                return Q(b.Alias) + "." + Q(col.Name);
            }
            if (p.Instance is DbNewInstanceExpression n)
            {
                var i = 0;
                foreach (var m in Members(n.ResultType.EdmType))
                {
                    if (m.Name == p.Property.Name) return Expr(n.Arguments[i]);
                    i++;
                }
            }
            if (p.Instance is DbElementExpression el)
            {
                var rel = Relation(el.Argument);
                var alias = NewAlias("Element");
                var col = rel.Cols.First(c => c.Path == p.Property.Name);
                return "(SELECT " + Q(alias) + "." + Q(col.Name) + " FROM " + FromItem(rel, alias) + " LIMIT 1)";
            }
            throw new NotSupportedException("The PostgreSQL provider cannot read " + p.Property.Name + " of a " + p.Instance.ExpressionKind + ".");
        }

        string Function(DbFunctionExpression f)
        {
            var a = f.Arguments.Select(Expr).ToArray();
            var fn = f.Function;
            if (fn.NamespaceName != "Edm")
            {
                var name = fn.StoreFunctionNameAttribute ?? fn.Name;
                if (fn.NiladicFunctionAttribute) return name;
                if (!fn.BuiltInAttribute) name = (string.IsNullOrEmpty(fn.Schema) ? "" : Q(fn.Schema) + ".") + Q(name);
                return name + "(" + string.Join(", ", a) + ")";
            }
            string Int(string sql) { return "CAST(" + sql + " AS int4)"; }
            string Add(string unit) { return "(" + a[0] + " + (" + a[1] + ") * INTERVAL '1 " + unit + "')"; }
            string Diff(string unit, int seconds)
            {
                return "CAST(FLOOR(EXTRACT(EPOCH FROM (date_trunc('" + unit + "', " + a[1] + ") - date_trunc('" + unit + "', " + a[0] + "))) / " + seconds + ") AS int4)";
            }
            switch (fn.Name)
            {
                // strings
                case "Concat": return "(" + a[0] + " || " + a[1] + ")";
                case "Contains": return "(strpos(" + a[0] + ", " + a[1] + ") > 0)";
                case "StartsWith": return "starts_with(" + a[0] + ", " + a[1] + ")";
                case "EndsWith": return "(right(" + a[0] + ", char_length(" + a[1] + ")) = " + a[1] + ")";
                case "IndexOf": return "strpos(" + a[1] + ", " + a[0] + ")";
                case "Length": return "char_length(" + a[0] + ")";
                case "Left": return "left(" + a[0] + ", " + a[1] + ")";
                case "Right": return "right(" + a[0] + ", " + a[1] + ")";
                case "Substring": return "substr(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                case "ToLower": return "lower(" + a[0] + ")";
                case "ToUpper": return "upper(" + a[0] + ")";
                case "Trim": return "btrim(" + a[0] + ")";
                case "LTrim": return "ltrim(" + a[0] + ")";
                case "RTrim": return "rtrim(" + a[0] + ")";
                case "Replace": return "replace(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                case "Reverse": return "reverse(" + a[0] + ")";
                // dates
                case "Year": return Int("EXTRACT(YEAR FROM " + a[0] + ")");
                case "Month": return Int("EXTRACT(MONTH FROM " + a[0] + ")");
                case "Day": return Int("EXTRACT(DAY FROM " + a[0] + ")");
                case "Hour": return Int("EXTRACT(HOUR FROM " + a[0] + ")");
                case "Minute": return Int("EXTRACT(MINUTE FROM " + a[0] + ")");
                case "Second": return Int("FLOOR(EXTRACT(SECOND FROM " + a[0] + "))");
                case "Millisecond": return Int("FLOOR(EXTRACT(MILLISECONDS FROM " + a[0] + ")) % 1000");
                case "DayOfYear": return Int("EXTRACT(DOY FROM " + a[0] + ")");
                case "CurrentDateTime": return "LOCALTIMESTAMP";
                case "CurrentUtcDateTime": return "(now() AT TIME ZONE 'UTC')";
                case "CurrentDateTimeOffset": return "now()";
                case "TruncateTime": return "CAST(CAST(" + a[0] + " AS date) AS " + CastType(f.ResultType) + ")";
                case "CreateDateTime": return "make_timestamp(" + a[0] + ", " + a[1] + ", " + a[2] + ", " + a[3] + ", " + a[4] + ", CAST(" + a[5] + " AS float8))";
                case "AddYears": return Add("year");
                case "AddMonths": return Add("month");
                case "AddDays": return Add("day");
                case "AddHours": return Add("hour");
                case "AddMinutes": return Add("minute");
                case "AddSeconds": return Add("second");
                case "AddMilliseconds": return Add("millisecond");
                case "AddMicroseconds": return Add("microsecond");
                case "AddNanoseconds": return "(" + a[0] + " + (" + a[1] + ") / 1000 * INTERVAL '1 microsecond')";
                case "DiffYears": return Int("EXTRACT(YEAR FROM " + a[1] + ") - EXTRACT(YEAR FROM " + a[0] + ")");
                case "DiffMonths":
                    return Int("(EXTRACT(YEAR FROM " + a[1] + ") - EXTRACT(YEAR FROM " + a[0] + ")) * 12 + EXTRACT(MONTH FROM " + a[1] + ") - EXTRACT(MONTH FROM " + a[0] + ")");
                case "DiffDays": return Int("CAST(" + a[1] + " AS date) - CAST(" + a[0] + " AS date)");
                case "DiffHours": return Diff("hour", 3600);
                case "DiffMinutes": return Diff("minute", 60);
                case "DiffSeconds": return Diff("second", 1);
                case "DiffMilliseconds":
                    return Int("FLOOR(EXTRACT(EPOCH FROM (date_trunc('milliseconds', " + a[1] + ") - date_trunc('milliseconds', " + a[0] + "))) * 1000)");
                // math
                case "Abs": return "abs(" + a[0] + ")";
                case "Ceiling": return "ceiling(" + a[0] + ")";
                case "Floor": return "floor(" + a[0] + ")";
                case "Power": return "power(" + a[0] + ", " + a[1] + ")";
                case "Round":
                case "Truncate":
                    {
                        var name = fn.Name == "Round" ? "round" : "trunc";
                        var digits = a.Length > 1 ? ", " + a[1] : (name == "trunc" ? ", 0" : "");
                        return "CAST(" + name + "(CAST(" + a[0] + " AS numeric)" + digits + ") AS " + CastType(f.ResultType) + ")";
                    }
                // bits, guids
                case "BitwiseAnd": return "(" + a[0] + " & " + a[1] + ")";
                case "BitwiseOr": return "(" + a[0] + " | " + a[1] + ")";
                case "BitwiseXor": return "(" + a[0] + " # " + a[1] + ")";
                case "BitwiseNot": return "(~" + a[0] + ")";
                case "NewGuid": return "gen_random_uuid()";
                default:
                    throw new NotSupportedException("The PostgreSQL provider has no translation of the function " + fn.Name + ".");
            }
        }

        // ---- modifications ----

        string Value(DbExpression e)
        {
            if (e is DbConstantExpression c)
            {
                var name = "p_" + _command.Parameters.Count;
                _command.Parameters.Add(new NpgsqlParameter(name, DbType(c.ResultType)) { Value = ParameterValue(c.Value) });
                return "@" + name;
            }
            return e is DbNullExpression ? "NULL" : Expr(e);
        }

        Binding Target(DbModificationCommandTree tree)
        {
            var set = ((DbScanExpression)tree.Target.Expression).Target;
            var b = new Binding
            {
                Alias = NewAlias("T"),
                Cols = ((EntityType)set.ElementType).Properties.Select(p => new Col(p.Name, p.Name)).ToList()
            };
            _scope[tree.Target.VariableName] = b;
            return b;
        }

        static string TargetTable(DbModificationCommandTree tree, Binding b)
        {
            return TableName(((DbScanExpression)tree.Target.Expression).Target) + " AS " + Q(b.Alias);
        }

        static string Column(DbModificationClause clause)
        {
            return Q(((DbPropertyExpression)((DbSetClause)clause).Property).Property.Name);
        }

        string Returning(DbExpression returning)
        {
            if (returning == null) return "";
            var items = new List<KeyValuePair<string, string>>();
            Flatten("", returning, items);
            return " RETURNING " + SelectList(items, out _);
        }

        string Insert(DbInsertCommandTree tree)
        {
            var b = Target(tree);
            var sql = "INSERT INTO " + TargetTable(tree, b);
            if (tree.SetClauses.Count == 0) sql += " DEFAULT VALUES";
            else
                sql += " (" + string.Join(", ", tree.SetClauses.Select(Column)) + ") VALUES ("
                     + string.Join(", ", tree.SetClauses.Select(c => Value(((DbSetClause)c).Value))) + ")";
            return sql + Returning(tree.Returning);
        }

        string Update(DbUpdateCommandTree tree)
        {
            var b = Target(tree);
            string sets;
            if (tree.SetClauses.Count > 0)
                sets = string.Join(", ", tree.SetClauses.Select(c => Column(c) + " = " + Value(((DbSetClause)c).Value)));
            else
            {
                // nothing to change (only server values to read back): touch a column with its own value
                var col = Q(b.Cols[0].Name);
                sets = col + " = " + Q(b.Alias) + "." + col;
            }
            return "UPDATE " + TargetTable(tree, b) + " SET " + sets + " WHERE " + Predicate(tree.Predicate) + Returning(tree.Returning);
        }

        string Delete(DbDeleteCommandTree tree)
        {
            var b = Target(tree);
            return "DELETE FROM " + TargetTable(tree, b) + " WHERE " + Predicate(tree.Predicate);
        }

        /// <summary>Modification predicates carry the key and concurrency values as constants: send them as parameters.</summary>
        string Predicate(DbExpression e)
        {
            switch (e)
            {
                case DbAndExpression and: return "(" + Predicate(and.Left) + " AND " + Predicate(and.Right) + ")";
                case DbComparisonExpression c when c.ExpressionKind == DbExpressionKind.Equals:
                    return "(" + Expr(c.Left) + " = " + Value(c.Right) + ")";
                default: return Expr(e);
            }
        }

        string Function(DbFunctionCommandTree tree)
        {
            var fn = tree.EdmFunction;
            if (!string.IsNullOrEmpty(fn.CommandTextAttribute)) return fn.CommandTextAttribute;
            var name = (string.IsNullOrEmpty(fn.Schema) ? "" : Q(fn.Schema) + ".") + Q(fn.StoreFunctionNameAttribute ?? fn.Name);
            var args = string.Join(", ", fn.Parameters.Select(p => "@" + p.Name));
            return "SELECT * FROM " + name + "(" + args + ")";
        }
    }
}
