// Stand-in EF6 provider for PostgreSQL (none is served here): the provider manifest.
// Store type names (ProviderManifest.xml): the PostgreSQL names int4, int8, int2, bool, numeric, float4, float8,
// varchar, text, bpchar, date, timestamp, timestamptz, time, bytea, uuid, and the SQL Server names a database-first
// SSDL may carry: int, bigint, smallint, tinyint, bit, decimal, money, smallmoney, float, real, nvarchar,
// nvarchar(max), varchar(max), nchar, char, ntext, datetime, datetime2, smalldatetime, datetimeoffset, varbinary,
// varbinary(max), image, uniqueidentifier. PgTypes maps each onto a PostgreSQL type (tinyint -> smallint,
// bit -> boolean, money -> numeric(19,4), float -> float8, real -> float4, n/var/char -> varchar/char/text,
// datetime* -> timestamp, uniqueidentifier -> uuid, varbinary/image -> bytea).
namespace EntityFramework.PostgreSql
{
    using System;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Xml;

    public sealed class PgProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>The ProviderManifestToken that GetDbProviderManifestToken hands out (any token is accepted).</summary>
        public const string Token = "15";

        public PgProviderManifest() : base(Load()) { }

        static XmlReader Load()
        {
            return XmlReader.Create(typeof(PgProviderManifest).Assembly.GetManifestResourceStream("EntityFramework.PostgreSql.ProviderManifest.xml"));
        }

        /// <summary>
        /// Every kind of information throws here, including the store schema definition and store
        /// schema mapping. EF6's SQL Server provider answers those two kinds with XML, so anything
        /// that reads the store schema through this manifest gets an exception instead.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new ProviderIncompatibleException("The PostgreSQL provider has no " + informationType + ".");
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '~';
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            return argument.Replace("~", "~~").Replace("%", "~%").Replace("_", "~_");
        }

        public override bool SupportsInExpression() { return true; }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var kind = PgTypes.Kind(storeType);
            var edm = PrimitiveType.GetEdmPrimitiveType(kind);
            switch (kind)
            {
                case PrimitiveTypeKind.String:
                    {
                        var unicode = PgTypes.Facet<bool?>(storeType, "Unicode") ?? true;
                        var fixedLength = PgTypes.Facet<bool?>(storeType, "FixedLength") ?? false;
                        var max = PgTypes.Facet<int?>(storeType, "MaxLength");
                        return max.HasValue ? TypeUsage.CreateStringTypeUsage(edm, unicode, fixedLength, max.Value)
                                            : TypeUsage.CreateStringTypeUsage(edm, unicode, fixedLength);
                    }
                case PrimitiveTypeKind.Binary:
                    {
                        var max = PgTypes.Facet<int?>(storeType, "MaxLength");
                        return max.HasValue ? TypeUsage.CreateBinaryTypeUsage(edm, false, max.Value)
                                            : TypeUsage.CreateBinaryTypeUsage(edm, false);
                    }
                case PrimitiveTypeKind.Decimal:
                    {
                        var p = PgTypes.Facet<byte?>(storeType, "Precision");
                        var s = PgTypes.Facet<byte?>(storeType, "Scale");
                        return p.HasValue && s.HasValue ? TypeUsage.CreateDecimalTypeUsage(edm, p.Value, s.Value)
                                                        : TypeUsage.CreateDecimalTypeUsage(edm);
                    }
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(edm, PgTypes.Facet<byte?>(storeType, "Precision"));
                case PrimitiveTypeKind.Time:
                    return TypeUsage.CreateTimeTypeUsage(edm, PgTypes.Facet<byte?>(storeType, "Precision"));
                case PrimitiveTypeKind.DateTimeOffset:
                    return TypeUsage.CreateDateTimeOffsetTypeUsage(edm, PgTypes.Facet<byte?>(storeType, "Precision"));
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = PgTypes.Kind(edmType);
            PrimitiveType Store(string name) { return StoreTypeNameToStorePrimitiveType[name]; }
            switch (kind)
            {
                case PrimitiveTypeKind.Int32: return TypeUsage.CreateDefaultTypeUsage(Store("int4"));
                case PrimitiveTypeKind.Int64: return TypeUsage.CreateDefaultTypeUsage(Store("int8"));
                case PrimitiveTypeKind.Int16: return TypeUsage.CreateDefaultTypeUsage(Store("int2"));
                case PrimitiveTypeKind.Byte: return TypeUsage.CreateDefaultTypeUsage(Store("tinyint"));
                case PrimitiveTypeKind.Boolean: return TypeUsage.CreateDefaultTypeUsage(Store("bool"));
                case PrimitiveTypeKind.Double: return TypeUsage.CreateDefaultTypeUsage(Store("float8"));
                case PrimitiveTypeKind.Single: return TypeUsage.CreateDefaultTypeUsage(Store("float4"));
                case PrimitiveTypeKind.Guid: return TypeUsage.CreateDefaultTypeUsage(Store("uuid"));
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDefaultTypeUsage(Store("timestamp"));
                case PrimitiveTypeKind.Time: return TypeUsage.CreateDefaultTypeUsage(Store("time"));
                case PrimitiveTypeKind.DateTimeOffset: return TypeUsage.CreateDefaultTypeUsage(Store("timestamptz"));
                case PrimitiveTypeKind.Decimal:
                    {
                        var p = PgTypes.Facet<byte?>(edmType, "Precision");
                        var s = PgTypes.Facet<byte?>(edmType, "Scale");
                        return TypeUsage.CreateDecimalTypeUsage(Store("numeric"), p ?? 18, s ?? 2);
                    }
                case PrimitiveTypeKind.String:
                    {
                        var fixedLength = PgTypes.Facet<bool?>(edmType, "FixedLength") ?? false;
                        var max = PgTypes.Facet<int?>(edmType, "MaxLength");
                        if (fixedLength)
                            return max.HasValue ? TypeUsage.CreateStringTypeUsage(Store("bpchar"), true, true, max.Value)
                                                : TypeUsage.CreateStringTypeUsage(Store("bpchar"), true, true);
                        return max.HasValue ? TypeUsage.CreateStringTypeUsage(Store("varchar"), true, false, max.Value)
                                            : TypeUsage.CreateStringTypeUsage(Store("text"), true, false);
                    }
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(Store("bytea"), false);
                default:
                    throw new NotSupportedException("The PostgreSQL provider has no store type for " + kind + ".");
            }
        }
    }
}
