/*
 * Provides one database access point covering SQL Server, PostgreSQL through the Npgsql provider
 * factory, and MySQL-style identifier quoting. The provider and connection string are resolved
 * lazily from application state or configuration, and one connection is reused per web request (in
 * HttpContext.Items) or per process outside the web. getConnection opens it on demand; getCommand,
 * getAdapter and setParameter pick provider-specific classes, and getTable and fill run a query
 * through them. The connection stays open until Close is called. SqlConst supplies a lookup from
 * numeric type codes to SQL Server type names.
 */
using System;
using System.Data;
using System.Collections.Concurrent;
using System.Linq;
using System.Configuration;
using System.Data.Common;
using System.Data.SqlClient;

namespace QuabeRio
{
    public static class SqlConst
    {
        /// <summary>
        /// Filled once in the static constructor and then read through Types.
        /// </summary>
        static readonly ConcurrentDictionary<byte, string> _types;
        static SqlConst()
        {
            // MSSQL types, unordered
            _types = new ConcurrentDictionary<byte, string>(Environment.ProcessorCount * 2, 28);
            _types[34] = "image";
            _types[35] = "text";
            _types[36] = "uniqueidentifier";
            _types[40] = "date";
            _types[48] = "tinyint";
            _types[52] = "smallint";
            _types[56] = "int";
            _types[58] = "smalldatetime";
            _types[59] = "real";
            _types[60] = "money";
            _types[61] = "datetime";
            _types[62] = "float";
            _types[98] = "sql_variant";
            _types[99] = "ntext";
            _types[104] = "bit";
            _types[106] = "decimal";
            _types[108] = "numeric";
            _types[122] = "smallmoney";
            _types[127] = "bigint";
            _types[165] = "varbinary";
            _types[167] = "varchar";
            _types[173] = "binary";
            _types[175] = "char";
            _types[189] = "timestamp";
            _types[231] = "nvarchar";
            _types[239] = "nchar";
            _types[241] = "xml";
        }
        /// <summary>
        /// Hands out the shared instance itself, so a change made by any caller is seen by all.
        /// </summary>
        public static ConcurrentDictionary<byte, string> Types { get { return _types; } }
    }
    public class Sql
    {
        const string connectionKey = "wr_connection";
        const string connectionStringKey = "wr_connectionString";
        /// <summary>
        /// none means not yet detected; the Provider getter fills this on first read and keeps it
        /// for the process.
        /// </summary>
        static SqlProviderE _provider = SqlProviderE.none;
        public static SqlProviderE Provider
        {
            get
            {
                if (_provider == SqlProviderE.none)
                {
                    // Detection goes by provider name: any name containing "My" gives my, exactly
                    // "Npgsql" gives pg, and every other name falls back to ms.
                    if (mainConnectionSetting().ProviderName.Contains("My"))
                    {
                        _provider = SqlProviderE.my;
                    } else if (mainConnectionSetting().ProviderName == "Npgsql")
                    {
                        _provider = SqlProviderE.pg;
                    } else
                    {
                        _provider = SqlProviderE.ms;
                    }
                }
                return _provider;
            }
            // Setting a provider skips detection.
            set { _provider = value; }
        }
        static string _connectionString = "";
        public static string ConnectionString
        {
            // An explicitly set string wins; otherwise every read goes back to
            // mainConnectionSetting.
            get { if (_connectionString.Length > 0) { return _connectionString; } else { return mainConnectionSetting().ConnectionString; } }
            // Closes the cached connection and clears the process-wide field before storing the
            // new string.
            set { Close();  _connection = null; _connectionString = value; }
        }
        /// <summary>
        /// Lookup order: a string cached in application state (web only), the wr_connectionString
        /// config entry, then the provider part of an Entity Framework "Entities" connection
        /// string, which is then cached in application state for later calls; if none of these
        /// exists it throws.
        /// </summary>
        public static ConnectionStringSettings mainConnectionSetting()
        {
            ConnectionStringSettings r = null;
            if (Main.IsWeb) { var app = System.Web.HttpContext.Current.Application[connectionStringKey]; if (app != null) { r = new ConnectionStringSettings(connectionStringKey, app.ToString()); } }
            if (r == null) r = ConfigurationManager.ConnectionStrings[connectionStringKey];
            if (r == null)
            {
                var entitySettins = ConfigurationManager.ConnectionStrings["Entities"];
                if (entitySettins != null)
                {
                    var cs = new System.Data.EntityClient.EntityConnectionStringBuilder(entitySettins.ConnectionString).ProviderConnectionString;
                    r = new ConnectionStringSettings(connectionStringKey, cs);
                    if (Main.IsWeb)
                    {
                        System.Web.HttpContext.Current.Application[connectionStringKey] = cs;
                    }
                }
                else
                {
                    throw new Exception("QuabeRio: the main connectionstring (named '"+ connectionStringKey + "') is missing in web.config/app.config and ConnectionString not specified directly.");
                }
            }
            return r;
        }

        /// <summary>
        /// In web code the connection lives in HttpContext.Items, so each request gets its own;
        /// otherwise it sits in a static field.
        /// </summary>
        static DbConnection _connection = null; static DbConnection cachedConnection { get { if (Main.IsWeb) return (DbConnection)System.Web.HttpContext.Current.Items[connectionKey]; else return _connection; } set { if (Main.IsWeb) System.Web.HttpContext.Current.Items[connectionKey] = value; else _connection = value; } }
        public static DbConnection getConnection()
        {
            var currCon = cachedConnection;
            if (currCon == null)
            {
                switch (Provider)
                {
                    case SqlProviderE.ms: currCon = new SqlConnection(); break;
                    // Npgsql is reached through DbProviderFactories, so it has to be registered as
                    // a provider for GetFactory to succeed.
                    case SqlProviderE.pg: currCon = DbProviderFactories.GetFactory("Npgsql").CreateConnection(); break;
                }
                // Cached before the connection string is set, so later calls in the same context
                // return this same object.
                cachedConnection = currCon;
                currCon.ConnectionString = ConnectionString;
            }
            // Reopens a connection that Close left closed, so callers can use the result directly.
            if (currCon.State == ConnectionState.Closed) currCon.Open();
            return currCon;
        }
        public static void Close()
        {
            var conn = cachedConnection;
            if (conn != null) { conn.Close(); }
        }
        /// <summary>
        /// Wraps a name in the provider's quote characters and doubles any closing character inside
        /// it: for ms, a]b becomes [a]]b]; null becomes an empty quoted name, and an unknown
        /// provider returns the name unchanged.
        /// </summary>
        public static string Quote(string objName) { switch (Provider) { case SqlProviderE.my: return "`" + (objName ?? "").Replace("`", "``") + "`"; case SqlProviderE.ms: return "[" + (objName ?? "").Replace("]", "]]") + "]"; case SqlProviderE.pg: return "\"" + (objName ?? "").Replace("\"", "\"\"") + "\""; default: return objName; } }

        public static DbDataAdapter getAdapter() { switch (Provider) { case SqlProviderE.ms: return new SqlDataAdapter(); case SqlProviderE.pg: return DbProviderFactories.GetFactory("Npgsql").CreateDataAdapter(); }  return null; }
        public static DbCommand getCommand(string sqlQuery) { switch (Provider) { case SqlProviderE.ms: return new SqlCommand(sqlQuery, (SqlConnection)getConnection()); case SqlProviderE.pg: { var cmd = getConnection().CreateCommand(); cmd.CommandText = sqlQuery; return cmd; } } return null; }
        /// <summary>
        /// For SQL Server, AddWithValue infers the parameter type from the value; for PostgreSQL a
        /// null value is sent as DBNull.Value.
        /// </summary>
        public static void setParameter(DbCommand cmd, string name, object value) { switch (Provider) { case SqlProviderE.ms: { SqlCommand scmd = (SqlCommand)cmd; scmd.Parameters.AddWithValue(name, value); break; } case SqlProviderE.pg: { var p = cmd.CreateParameter(); p.ParameterName = name; p.Value = value ?? DBNull.Value; cmd.Parameters.Add(p); break; } } }

        /// <summary>
        /// Fill runs on the cached connection that getCommand has already opened, and because it
        /// was open, Fill leaves it open afterwards.
        /// </summary>
        public static DataTable getTable(string sqlQuery) { DataTable table = new DataTable(); DbDataAdapter adapter = getAdapter(); adapter.SelectCommand = getCommand(sqlQuery); adapter.Fill(table); return table; }
        /// <summary>
        /// Like getTable, but fills a table the caller supplies, adding rows to those it already
        /// holds.
        /// </summary>
        public static void fill(DataTable table, string sqlQuery) { DbDataAdapter adapter = getAdapter(); adapter.SelectCommand = getCommand(sqlQuery); adapter.Fill(table); }
    }
}
