// Stand-in for Telerik Reporting (not served here): only the members the project calls.
// Report expressions: "=Fields.a.b", "=Parameters.x.Value", operators (+ - * / & = <> < > <= >= And
// Or Not), functions (IIf, IsNull, Sum, Count, Avg, Min, Max, First, Last, Format, CStr, CDbl, CInt,
// Len, Trim, Upper, Lower, Substr, Replace, Now, Today, PageNumber, PageCount, RowNumber),
// member and method access on field values, and static methods called by their full type name.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Telerik.Reporting.Processing
{
    internal class Scope
    {
        public Report Report;
        public object Row;
        public IList<object> Rows = new List<object>();
        public int RowNumber;
        public int PageNumber = 1;
        public int PageCount = 1;
        public CultureInfo Culture => Report?.Culture ?? CultureInfo.CurrentCulture;

        public Scope With(object row, IList<object> rows, int rowNumber = 0) =>
            new Scope { Report = Report, Row = row, Rows = rows, RowNumber = rowNumber, PageNumber = PageNumber, PageCount = PageCount };
    }

    internal static class Expressions
    {
        private static readonly ConcurrentDictionary<string, Func<Scope, object>> _cache = new ConcurrentDictionary<string, Func<Scope, object>>();

        /// <summary>An expression ("=..." or bare) to its value.</summary>
        public static object Evaluate(string expression, Scope scope)
        {
            var e = expression.Trim();
            if (e.StartsWith("=")) e = e.Substring(1);
            return _cache.GetOrAdd(e, k => new Parser(k).Parse())(scope);
        }

        /// <summary>
        /// The text a value shows: an expression's result in the given format, or the text with each
        /// {expression} in it replaced by its result.
        /// </summary>
        public static string Text(string value, string format, Scope scope)
        {
            if (string.IsNullOrEmpty(value)) return "";
            if (value.StartsWith("="))
                return Display(Evaluate(value, scope), format, scope.Culture);
            if (value.IndexOf('{') < 0) return value;
            var sb = new StringBuilder();
            int i = 0;
            while (i < value.Length)
            {
                int open = value.IndexOf('{', i), close = open < 0 ? -1 : value.IndexOf('}', open);
                if (open < 0 || close < 0) { sb.Append(value, i, value.Length - i); break; }
                sb.Append(value, i, open - i);
                var inner = value.Substring(open + 1, close - open - 1);
                string part;
                try { part = Display(Evaluate(inner, scope), null, scope.Culture); }
                catch (FormatException) { part = value.Substring(open, close - open + 1); }
                sb.Append(part);
                i = close + 1;
            }
            return sb.ToString();
        }

        public static string Display(object v, string format, CultureInfo culture)
        {
            if (v == null || v is DBNull) return "";
            if (!string.IsNullOrEmpty(format)) return string.Format(culture, format, v);
            return v is IFormattable f ? f.ToString(null, culture) : v.ToString();
        }

        public static bool ToBool(object v)
        {
            if (v == null || v is DBNull) return false;
            if (v is bool b) return b;
            if (v is string s) return bool.TryParse(s, out var r) ? r : s.Length > 0;
            return Convert.ToDecimal(v, CultureInfo.InvariantCulture) != 0;
        }

        internal static bool IsNumber(object v) => v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float || v is uint || v is ulong || v is ushort || v is sbyte;

        private static decimal Dec(object v) => v == null || v is DBNull ? 0 : Convert.ToDecimal(v, CultureInfo.InvariantCulture);

        private static object Arith(char op, object a, object b)
        {
            if (op == '&' || (op == '+' && (a is string || b is string)))
                return Convert.ToString(a, CultureInfo.InvariantCulture) + Convert.ToString(b, CultureInfo.InvariantCulture);
            if (a == null || b == null) return null;
            if (a is DateTime da && b is TimeSpan tb) return op == '-' ? da - tb : da + tb;
            if (a is DateTime d1 && b is DateTime d2 && op == '-') return d1 - d2;
            if (a is double || b is double || a is float || b is float)
            {
                double x = Convert.ToDouble(a, CultureInfo.InvariantCulture), y = Convert.ToDouble(b, CultureInfo.InvariantCulture);
                return op == '+' ? x + y : op == '-' ? x - y : op == '*' ? x * y : op == '%' ? x % y : x / y;
            }
            decimal m = Dec(a), n = Dec(b);
            return op == '+' ? m + n : op == '-' ? m - n : op == '*' ? m * n : op == '%' ? m % n : m / n;
        }

        private static int Compare(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (IsNumber(a) && IsNumber(b)) return Dec(a).CompareTo(Dec(b));
            if (a is string || b is string) return string.CompareOrdinal(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
            if (a is IComparable c && a.GetType() == b.GetType()) return c.CompareTo(b);
            return a.Equals(b) ? 0 : 1;
        }

        /// <summary>A property, field, column or key of an object; null when the object is null.</summary>
        internal static object Member(object obj, string name)
        {
            if (obj == null || obj is DBNull) return null;
            if (obj is DataRow row) return row.Table.Columns.Contains(name) ? (row[name] is DBNull ? null : row[name]) : throw new MissingMemberException("Field " + name + " not found.");
            if (obj is DataRowView view) return Member(view.Row, name);
            if (obj is IDictionary dict) return dict.Contains(name) ? dict[name] : null;
            var t = obj.GetType();
            var p = t.GetProperty(name);
            if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(obj);
            var f = t.GetField(name);
            if (f != null) return f.GetValue(obj);
            throw new MissingMemberException(t.Name + " has no member " + name + ".");
        }

        internal static object Call(Type type, object target, string name, object[] args)
        {
            var flags = System.Reflection.BindingFlags.Public | (target == null ? System.Reflection.BindingFlags.Static : System.Reflection.BindingFlags.Instance);
            foreach (var m in type.GetMethods(flags).Where(m => m.Name == name && m.GetParameters().Length == args.Length))
            {
                var ps = m.GetParameters();
                var converted = new object[args.Length];
                bool ok = true;
                for (int i = 0; i < args.Length && ok; i++)
                {
                    var pt = Nullable.GetUnderlyingType(ps[i].ParameterType) ?? ps[i].ParameterType;
                    if (args[i] == null || pt.IsInstanceOfType(args[i])) converted[i] = args[i];
                    else if (args[i] is IConvertible && typeof(IConvertible).IsAssignableFrom(pt))
                    {
                        try { converted[i] = Convert.ChangeType(args[i], pt, CultureInfo.InvariantCulture); }
                        catch (Exception) { ok = false; }
                    }
                    else ok = false;
                }
                if (ok) return m.Invoke(target, converted);
            }
            throw new MissingMethodException(type.Name, name);
        }

        private static IEnumerable<object> Values(Func<Scope, object> arg, Scope s) =>
            s.Rows.Select((r, i) => arg(s.With(r, s.Rows, i + 1))).Where(v => v != null && !(v is DBNull));

        private sealed class ParamRef
        {
            public ReportParameter P;
        }

        private static object Unwrap(object v) => v is ParamRef r ? r.P?.TypedValue : v;

        private class Parser
        {
            private readonly List<string> _t = new List<string>();
            private int _i;

            public Parser(string text)
            {
                int i = 0;
                while (i < text.Length)
                {
                    char c = text[i];
                    if (char.IsWhiteSpace(c)) { i++; continue; }
                    int start = i;
                    if (c == '"' || c == '\'')
                    {
                        var sb = new StringBuilder("\"");
                        i++;
                        while (true)
                        {
                            if (i >= text.Length) throw new FormatException("Unclosed string in expression: " + text);
                            if (text[i] == c) { if (i + 1 < text.Length && text[i + 1] == c) { sb.Append(c); i += 2; continue; } i++; break; }
                            sb.Append(text[i++]);
                        }
                        _t.Add(sb.ToString());
                        continue;
                    }
                    if (char.IsDigit(c)) { while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.')) i++; }
                    else if (char.IsLetter(c) || c == '_') { while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_')) i++; }
                    else if ((c == '<' || c == '>' || c == '!' || c == '=') && i + 1 < text.Length && (text[i + 1] == '=' || (c == '<' && text[i + 1] == '>'))) i += 2;
                    else if ("+-*/%&(),.<>=!".IndexOf(c) >= 0) i++;
                    else throw new FormatException("Unexpected '" + c + "' in expression: " + text);
                    _t.Add(text.Substring(start, i - start));
                }
            }

            private string Peek => _i < _t.Count ? _t[_i] : null;
            private bool Is(string s) => string.Equals(Peek, s, StringComparison.OrdinalIgnoreCase);
            private void Expect(string s) { if (!Is(s)) throw new FormatException("Expected '" + s + "' in expression."); _i++; }

            public Func<Scope, object> Parse()
            {
                var e = Or();
                if (_i != _t.Count) throw new FormatException("Unexpected '" + Peek + "' in expression.");
                return s => Unwrap(e(s));
            }

            private Func<Scope, object> Or()
            {
                var l = And();
                while (Is("Or") || Is("||")) { _i++; var a = l; var b = And(); l = s => ToBool(Unwrap(a(s))) || ToBool(Unwrap(b(s))); }
                return l;
            }

            private Func<Scope, object> And()
            {
                var l = Not();
                while (Is("And") || Is("&&")) { _i++; var a = l; var b = Not(); l = s => ToBool(Unwrap(a(s))) && ToBool(Unwrap(b(s))); }
                return l;
            }

            private Func<Scope, object> Not()
            {
                if (Is("Not") || Is("!")) { _i++; var a = Not(); return s => !ToBool(Unwrap(a(s))); }
                return Comparison();
            }

            private Func<Scope, object> Comparison()
            {
                var l = Additive();
                while (Peek != null && new[] { "=", "==", "<>", "!=", "<", ">", "<=", ">=" }.Contains(Peek))
                {
                    var op = _t[_i++]; var a = l; var b = Additive();
                    l = s =>
                    {
                        int c = Compare(Unwrap(a(s)), Unwrap(b(s)));
                        switch (op)
                        {
                            case "<": return c < 0;
                            case ">": return c > 0;
                            case "<=": return c <= 0;
                            case ">=": return c >= 0;
                            case "<>": case "!=": return c != 0;
                            default: return c == 0;
                        }
                    };
                }
                return l;
            }

            private Func<Scope, object> Additive()
            {
                var l = Multiplicative();
                while (Is("+") || Is("-") || Is("&"))
                {
                    char op = _t[_i++][0]; var a = l; var b = Multiplicative();
                    l = s => Arith(op, Unwrap(a(s)), Unwrap(b(s)));
                }
                return l;
            }

            private Func<Scope, object> Multiplicative()
            {
                var l = Unary();
                while (Is("*") || Is("/") || Is("%") || Is("Mod"))
                {
                    char op = Is("Mod") ? '%' : _t[_i][0]; _i++; var a = l; var b = Unary();
                    l = s => Arith(op, Unwrap(a(s)), Unwrap(b(s)));
                }
                return l;
            }

            private Func<Scope, object> Unary()
            {
                if (Is("-")) { _i++; var a = Unary(); return s => Arith('-', 0m, Unwrap(a(s))); }
                return Postfix(Primary());
            }

            private List<Func<Scope, object>> Args()
            {
                var args = new List<Func<Scope, object>>();
                Expect("(");
                if (!Is(")"))
                {
                    args.Add(Or());
                    while (Is(",")) { _i++; args.Add(Or()); }
                }
                Expect(")");
                return args;
            }

            private Func<Scope, object> Postfix(Func<Scope, object> target)
            {
                while (Is("."))
                {
                    _i++;
                    var name = _t[_i++];
                    var t = target;
                    if (Is("("))
                    {
                        var args = Args();
                        target = s =>
                        {
                            var o = Unwrap(t(s));
                            return o == null ? null : Call(o.GetType(), o, name, args.Select(a => Unwrap(a(s))).ToArray());
                        };
                    }
                    else
                    {
                        target = s =>
                        {
                            var o = t(s);
                            // Label gives the same typed value as Value, because this stub keeps
                            // no list of available values. In Telerik Reporting, Label gives the
                            // display label of the selected value.
                            if (o is ParamRef r) return name == "Value" || name == "Label" ? r.P?.TypedValue : Member(r.P, name);
                            return Member(o, name);
                        };
                    }
                }
                return target;
            }

            private Func<Scope, object> Primary()
            {
                var tok = Peek ?? throw new FormatException("Expression ends too early.");
                _i++;
                if (tok == "(") { var e = Or(); Expect(")"); return e; }
                if (tok[0] == '"') { var str = tok.Substring(1); return s => str; }
                if (char.IsDigit(tok[0]))
                {
                    object n = tok.Contains(".") ? (object)decimal.Parse(tok, CultureInfo.InvariantCulture) : int.Parse(tok, CultureInfo.InvariantCulture);
                    return s => n;
                }
                switch (tok.ToLowerInvariant())
                {
                    case "true": return s => true;
                    case "false": return s => false;
                    case "null": case "nothing": return s => null;
                    case "fields":
                        Expect(".");
                        var field = _t[_i++];
                        return s => Member(s.Row, field);
                    case "parameters":
                        Expect(".");
                        var pname = _t[_i++];
                        return s => new ParamRef { P = s.Report?.ReportParameters[pname] };
                    case "pagenumber": if (Is("(")) Args(); return s => s.PageNumber;
                    case "pagecount": if (Is("(")) Args(); return s => s.PageCount;
                }
                if (Is("(")) return Function(tok, Args());
                if (Is(".")) return StaticCall(tok);
                throw new FormatException("Unknown name '" + tok + "' in expression.");
            }

            /// <summary>Namespace.Type.Method(args): a public static method of a loaded type.</summary>
            private Func<Scope, object> StaticCall(string first)
            {
                var parts = new List<string> { first };
                while (Is(".")) { _i++; parts.Add(_t[_i++]); }
                if (!Is("(")) throw new FormatException("Unknown name '" + string.Join(".", parts) + "' in expression.");
                var args = Args();
                var typeName = string.Join(".", parts.Take(parts.Count - 1));
                var method = parts.Last();
                return s =>
                {
                    // The type is looked up in every assembly loaded in the AppDomain. Telerik
                    // Reporting resolves user functions only from the report's own assembly and
                    // from the assemblies named in its configuration.
                    var type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName)).FirstOrDefault(t => t != null)
                               ?? throw new TypeLoadException("Type " + typeName + " not found.");
                    return Call(type, null, method, args.Select(a => Unwrap(a(s))).ToArray());
                };
            }

            private Func<Scope, object> Function(string name, List<Func<Scope, object>> a)
            {
                Func<Scope, object> A(int i) => s => Unwrap(a[i](s));
                switch (name.ToLowerInvariant())
                {
                    case "iif": return s => ToBool(A(0)(s)) ? A(1)(s) : A(2)(s);
                    case "isnull": return s => A(0)(s) ?? A(1)(s);
                    case "sum": return s => Values(A(0), s).Aggregate((object)0m, (acc, v) => Arith('+', acc, v));
                    case "count": return s => a.Count == 0 ? s.Rows.Count : Values(A(0), s).Count();
                    case "avg": return s => { var v = Values(A(0), s).ToList(); return v.Count == 0 ? null : (object)(v.Sum(Dec) / v.Count); };
                    case "min": return s => Values(A(0), s).OrderBy(v => v, Comparer<object>.Create(Compare)).FirstOrDefault();
                    case "max": return s => Values(A(0), s).OrderBy(v => v, Comparer<object>.Create(Compare)).LastOrDefault();
                    case "first": return s => s.Rows.Count == 0 ? null : A(0)(s.With(s.Rows[0], s.Rows, 1));
                    case "last": return s => s.Rows.Count == 0 ? null : A(0)(s.With(s.Rows[s.Rows.Count - 1], s.Rows, s.Rows.Count));
                    case "rownumber": return s => s.RowNumber;
                    case "format": return s => string.Format(s.Culture, Convert.ToString(A(0)(s)), a.Skip(1).Select(x => Unwrap(x(s))).ToArray());
                    case "cstr": return s => Display(A(0)(s), null, s.Culture);
                    case "cdbl": return s => Convert.ToDouble(A(0)(s) ?? 0, s.Culture);
                    case "cdec": return s => Convert.ToDecimal(A(0)(s) ?? 0, s.Culture);
                    case "cint": return s => Convert.ToInt32(A(0)(s) ?? 0, s.Culture);
                    case "cbool": return s => ToBool(A(0)(s));
                    case "cdate": return s => Convert.ToDateTime(A(0)(s), s.Culture);
                    case "len": return s => (Convert.ToString(A(0)(s)) ?? "").Length;
                    case "trim": return s => (Convert.ToString(A(0)(s)) ?? "").Trim();
                    case "upper": case "toupper": return s => (Convert.ToString(A(0)(s)) ?? "").ToUpper(s.Culture);
                    case "lower": case "tolower": return s => (Convert.ToString(A(0)(s)) ?? "").ToLower(s.Culture);
                    case "substr": return s =>
                    {
                        var str = Convert.ToString(A(0)(s)) ?? "";
                        int start = Math.Min(Convert.ToInt32(A(1)(s)), str.Length);
                        return a.Count > 2 ? str.Substring(start, Math.Min(Convert.ToInt32(A(2)(s)), str.Length - start)) : str.Substring(start);
                    };
                    case "replace": return s => (Convert.ToString(A(0)(s)) ?? "").Replace(Convert.ToString(A(1)(s)), Convert.ToString(A(2)(s)));
                    case "now": return s => DateTime.Now;
                    case "today": return s => DateTime.Today;
                }
                throw new FormatException("Unknown function '" + name + "' in expression.");
            }
        }
    }
}
