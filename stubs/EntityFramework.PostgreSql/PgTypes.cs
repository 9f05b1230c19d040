// Stand-in EF6 provider for PostgreSQL (none is served here): type names, facets, literals and quoting.
namespace EntityFramework.PostgreSql
{
    using System;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Globalization;
    using System.Linq;
    using NpgsqlTypes;

    /// <summary>
    /// Maps EF6 type usages to PostgreSQL type names, Npgsql parameter types and SQL literals, and
    /// double-quotes identifiers by doubling any inner quote. Kind unwraps enums to their
    /// underlying primitive kind, and CastType, DdlType and DbType switch on it, throwing
    /// NotSupportedException for kinds they lack. CastType omits lengths, while DdlType adds char
    /// or varchar lengths and numeric precision from the facets, falling back to text when
    /// MaxLength is absent or above 10485760. ParameterValue widens byte and sbyte to short to
    /// match Smallint and turns null into DBNull.Value. Literal picks its form from the runtime
    /// value, not the type usage.
    /// </summary>
    internal static class PgTypes
    {
        public static string Q(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        public static PrimitiveTypeKind Kind(TypeUsage type)
        {
            var edm = type.EdmType;
            if (edm is EnumType en) edm = en.UnderlyingType;
            if (edm is PrimitiveType pt) return pt.PrimitiveTypeKind;
            throw new NotSupportedException("The PostgreSQL provider takes no values of type " + type.EdmType.Name + ".");
        }

        public static T Facet<T>(TypeUsage type, string name)
        {
            if (type.Facets.TryGetValue(name, false, out var facet) && facet.Value != null && !facet.IsUnbounded)
                return (T)Convert.ChangeType(facet.Value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture);
            return default(T);
        }

        static string StoreName(TypeUsage type)
        {
            return type.EdmType.NamespaceName == "Edm" ? "" : type.EdmType.Name.ToLowerInvariant();
        }

        /// <summary>Type name for CAST and typed NULLs: no lengths, so nothing is cut.</summary>
        public static string CastType(TypeUsage type)
        {
            switch (Kind(type))
            {
                case PrimitiveTypeKind.String: return "text";
                case PrimitiveTypeKind.Int32: return "int4";
                case PrimitiveTypeKind.Int64: return "int8";
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte: return "int2";
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.Decimal: return "numeric";
                case PrimitiveTypeKind.Double: return "float8";
                case PrimitiveTypeKind.Single: return "float4";
                case PrimitiveTypeKind.DateTime: return StoreName(type) == "date" ? "date" : "timestamp";
                case PrimitiveTypeKind.Time: return "time";
                case PrimitiveTypeKind.DateTimeOffset: return "timestamptz";
                case PrimitiveTypeKind.Guid: return "uuid";
                case PrimitiveTypeKind.Binary: return "bytea";
                default: throw new NotSupportedException("The PostgreSQL provider has no type for " + type.EdmType.Name + ".");
            }
        }

        /// <summary>Column type for CREATE TABLE, from the store type and facets of the SSDL property.</summary>
        public static string DdlType(TypeUsage type)
        {
            var name = StoreName(type);
            switch (Kind(type))
            {
                case PrimitiveTypeKind.String:
                    {
                        var max = Facet<int?>(type, "MaxLength");
                        if (name == "text" || name == "ntext" || name.EndsWith("(max)") || max == null || max > 10485760) return "text";
                        return (Facet<bool?>(type, "FixedLength") ?? false) ? "char(" + max + ")" : "varchar(" + max + ")";
                    }
                case PrimitiveTypeKind.Decimal:
                    {
                        var p = Facet<byte?>(type, "Precision");
                        var s = Facet<byte?>(type, "Scale");
                        return p.HasValue ? "numeric(" + p + "," + (s ?? 0) + ")" : "numeric";
                    }
                default:
                    return CastType(type);
            }
        }

        public static NpgsqlDbType DbType(TypeUsage type)
        {
            switch (Kind(type))
            {
                case PrimitiveTypeKind.String: return NpgsqlDbType.Text;
                case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
                case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte: return NpgsqlDbType.Smallint;
                case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
                case PrimitiveTypeKind.Decimal: return NpgsqlDbType.Numeric;
                case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
                case PrimitiveTypeKind.Single: return NpgsqlDbType.Real;
                case PrimitiveTypeKind.DateTime: return StoreName(type) == "date" ? NpgsqlDbType.Date : NpgsqlDbType.Timestamp;
                case PrimitiveTypeKind.Time: return NpgsqlDbType.Time;
                case PrimitiveTypeKind.DateTimeOffset: return NpgsqlDbType.TimestampTz;
                case PrimitiveTypeKind.Guid: return NpgsqlDbType.Uuid;
                case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
                default: throw new NotSupportedException("The PostgreSQL provider takes no parameters of type " + type.EdmType.Name + ".");
            }
        }

        /// <summary>Values Npgsql would not take for the chosen NpgsqlDbType.</summary>
        public static object ParameterValue(object value)
        {
            if (value is byte b) return (short)b;
            if (value is sbyte sb) return (short)sb;
            if (value is Enum) return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
            return value ?? DBNull.Value;
        }

        public static string Literal(object value, TypeUsage type)
        {
            var c = CultureInfo.InvariantCulture;
            switch (value)
            {
                case null: return "CAST(NULL AS " + CastType(type) + ")";
                case bool b: return b ? "TRUE" : "FALSE";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case int i: return i.ToString(c);
                case long l: return "CAST(" + l.ToString(c) + " AS int8)";
                case short sh: return "CAST(" + sh.ToString(c) + " AS int2)";
                case byte by: return "CAST(" + by.ToString(c) + " AS int2)";
                case sbyte sb: return "CAST(" + sb.ToString(c) + " AS int2)";
                case decimal d: return "CAST(" + d.ToString(c) + " AS numeric)";
                case double db: return "CAST('" + db.ToString("R", c) + "' AS float8)";
                case float f: return "CAST('" + f.ToString("R", c) + "' AS float4)";
                case DateTime dt:
                    return CastType(type) == "date" ? "DATE '" + dt.ToString("yyyy-MM-dd", c) + "'"
                                                    : "TIMESTAMP '" + dt.ToString("yyyy-MM-dd HH:mm:ss.ffffff", c) + "'";
                case DateTimeOffset dto: return "TIMESTAMPTZ '" + dto.ToString("yyyy-MM-dd HH:mm:ss.ffffffzzz", c) + "'";
                case TimeSpan ts: return "TIME '" + ts.ToString("hh\\:mm\\:ss\\.ffffff", c) + "'";
                case Guid g: return "CAST('" + g.ToString("D") + "' AS uuid)";
                case byte[] bytes: return "DECODE('" + string.Concat(bytes.Select(x => x.ToString("x2"))) + "', 'hex')";
                case Enum e: return Convert.ToInt64(e, c).ToString(c);
                default: throw new NotSupportedException("The PostgreSQL provider takes no constants of type " + value.GetType() + ".");
            }
        }
    }
}
