// Stand-in EF6 provider for PostgreSQL (none is served here): the DbProviderServices that EF finds under the
// provider invariant name "Npgsql"; every command goes to Npgsql.
namespace EntityFramework.PostgreSql
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Linq;
    using System.Text;
    using Npgsql;
    using static PgTypes;

    public sealed class PgProviderServices : DbProviderServices
    {
        public const string ProviderInvariantName = "Npgsql";

        public static readonly PgProviderServices Instance = new PgProviderServices();

        // built on first use: reading the manifest needs the DbConfiguration this instance may be part of
        static readonly Lazy<PgProviderManifest> Manifest = new Lazy<PgProviderManifest>(() => new PgProviderManifest());

        PgProviderServices() { }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(PgSqlGenerator.CreateCommand(commandTree));
        }

        /// <summary>
        /// This returns the same token for every connection, and the connection is never opened or
        /// read. The Npgsql EF6 provider instead opens the connection and returns the server's
        /// version as the token.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return PgProviderManifest.Token;
        }

        /// <summary>
        /// The token is not read, so every token gets the one shared manifest. EF6's SQL Server
        /// provider instead chooses its manifest by the server version the token names, and it
        /// refuses a token it does not know.
        /// </summary>
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return Manifest.Value;
        }

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
        {
            parameter.Value = ParameterValue(value);
        }

        protected override string DbCreateDatabaseScript(string providerManifestToken, StoreItemCollection storeItemCollection)
        {
            return CreateScript(storeItemCollection);
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var name = new NpgsqlConnectionStringBuilder(connection.ConnectionString).Database;
            if (!DbDatabaseExists(connection, commandTimeout, storeItemCollection))
                Admin(connection, commandTimeout, "CREATE DATABASE " + Q(name));
            using (var target = new NpgsqlConnection(connection.ConnectionString))
            {
                target.Open();
                using (var cmd = new NpgsqlCommand(CreateScript(storeItemCollection), target))
                {
                    if (commandTimeout.HasValue) cmd.CommandTimeout = commandTimeout.Value;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var name = new NpgsqlConnectionStringBuilder(connection.ConnectionString).Database;
            return Admin(connection, commandTimeout, "SELECT 1 FROM pg_database WHERE datname = @name", name) != null;
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var name = new NpgsqlConnectionStringBuilder(connection.ConnectionString).Database;
            NpgsqlConnection.ClearAllPools();
            Admin(connection, commandTimeout, "DROP DATABASE IF EXISTS " + Q(name) + " WITH (FORCE)");
        }

        /// <summary>Runs a statement on the server's maintenance database "postgres".</summary>
        static object Admin(DbConnection connection, int? commandTimeout, string sql, string name = null)
        {
            var csb = new NpgsqlConnectionStringBuilder(connection.ConnectionString) { Database = "postgres", Pooling = false };
            using (var admin = new NpgsqlConnection(csb.ConnectionString))
            {
                admin.Open();
                using (var cmd = new NpgsqlCommand(sql, admin))
                {
                    if (commandTimeout.HasValue) cmd.CommandTimeout = commandTimeout.Value;
                    if (name != null) cmd.Parameters.AddWithValue("name", name);
                    return cmd.ExecuteScalar();
                }
            }
        }

        static bool IsTable(EntitySet set)
        {
            if (!string.IsNullOrEmpty(set.DefiningQuery)) return false;
            var type = set.MetadataProperties.FirstOrDefault(p => p.Name.EndsWith("EntityStoreSchemaGenerator:Type"));
            return type == null || !string.Equals(type.Value as string, "Views", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Schemas, tables with primary keys and identity ids, then foreign keys, from the store model.</summary>
        internal static string CreateScript(StoreItemCollection store)
        {
            var sb = new StringBuilder();
            var containers = store.GetItems<EntityContainer>();
            var all = containers.SelectMany(c => c.BaseEntitySets.OfType<EntitySet>()).ToList();
            var sets = all.Where(IsTable).ToList();
            // schemas of views too, so that the views can be created into them
            foreach (var schema in all.Where(s => string.IsNullOrEmpty(s.DefiningQuery)).Select(s => s.Schema ?? "dbo").Where(s => s.Length > 0).Distinct())
                sb.Append("CREATE SCHEMA IF NOT EXISTS ").Append(Q(schema)).Append(";\n");
            foreach (var set in sets)
            {
                var lines = new List<string>();
                foreach (var p in set.ElementType.Properties)
                {
                    var line = Q(p.Name) + " " + DdlType(p.TypeUsage);
                    if (p.StoreGeneratedPattern == StoreGeneratedPattern.Identity)
                    {
                        var kind = Kind(p.TypeUsage);
                        if (kind == PrimitiveTypeKind.Guid) line += " DEFAULT gen_random_uuid()";
                        else if (kind == PrimitiveTypeKind.Int32 || kind == PrimitiveTypeKind.Int64 || kind == PrimitiveTypeKind.Int16)
                            line += " GENERATED BY DEFAULT AS IDENTITY";
                    }
                    if (!p.Nullable) line += " NOT NULL";
                    lines.Add(line);
                }
                if (set.ElementType.KeyMembers.Count > 0)
                    lines.Add("PRIMARY KEY (" + string.Join(", ", set.ElementType.KeyMembers.Select(k => Q(k.Name))) + ")");
                sb.Append("CREATE TABLE ").Append(PgSqlGenerator.TableName(set)).Append(" (\n    ")
                  .Append(string.Join(",\n    ", lines)).Append("\n);\n");
            }
            foreach (var assoc in containers.SelectMany(c => c.BaseEntitySets.OfType<AssociationSet>()))
            {
                var constraint = assoc.ElementType.ReferentialConstraints.FirstOrDefault();
                if (constraint == null) continue;
                var principal = assoc.AssociationSetEnds[constraint.FromRole.Name].EntitySet;
                var dependent = assoc.AssociationSetEnds[constraint.ToRole.Name].EntitySet;
                if (!IsTable(principal) || !IsTable(dependent)) continue;
                var name = assoc.Name.Length > 63 ? assoc.Name.Substring(0, 63) : assoc.Name;
                sb.Append("ALTER TABLE ").Append(PgSqlGenerator.TableName(dependent))
                  .Append(" ADD CONSTRAINT ").Append(Q(name))
                  .Append(" FOREIGN KEY (").Append(string.Join(", ", constraint.ToProperties.Select(p => Q(p.Name))))
                  .Append(") REFERENCES ").Append(PgSqlGenerator.TableName(principal))
                  .Append(" (").Append(string.Join(", ", constraint.FromProperties.Select(p => Q(p.Name)))).Append(")");
                if (((AssociationEndMember)constraint.FromRole).DeleteBehavior == OperationAction.Cascade) sb.Append(" ON DELETE CASCADE");
                sb.Append(";\n");
            }
            return sb.ToString();
        }
    }
}
