using System;
using System.Linq;
using Npgsql;

namespace Telvorio.Tests
{
    /// <summary>The site's database, for the data a test sets up itself (users, master data).</summary>
    public static class Db
    {
        static readonly string ConnectionString = "Host=127.0.0.1;Port=5432;Database=" + (Environment.GetEnvironmentVariable("SITE_DB") ?? "telvorio") + ";Username=telvorio;Password=telvorio";

        public static object Scalar(string sql, params object[] values)
        {
            using (var con = new NpgsqlConnection(ConnectionString))
            using (var cmd = new NpgsqlCommand(sql, con))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Inserts a row into "schema.table" (or a dbo table): the given columns, and for the other required ones
        /// false / now / 0 / a unique text; returns its id.
        /// </summary>
        public static int Row(string table, params object[] nameValues)
        {
            if (!table.Contains(".")) table = "dbo." + table;
            var parts = table.Split('.');
            var names = Enumerable.Range(0, nameValues.Length / 2).Select(i => (string)nameValues[2 * i]).ToList();
            var values = Enumerable.Range(0, nameValues.Length / 2).Select(i => nameValues[2 * i + 1]).ToList();
            var required = ((Scalar("select string_agg(column_name || ':' || data_type, ',') from information_schema.columns where table_schema = @p0 and table_name = @p1 and is_nullable = 'NO' and column_default is null and is_identity = 'NO'", parts[0], parts[1]) as string) ?? "").Split(',').Where(c => c != "");
            foreach (var c in required.Select(c => c.Split(':')).Where(c => !names.Contains(c[0])))
            {
                names.Add(c[0]);
                values.Add(c[1] == "boolean" ? false : c[1].Contains("timestamp") || c[1] == "date" ? DateTime.Now : c[1].Contains("char") || c[1] == "text" ? (object)("t" + Guid.NewGuid().ToString("N").Substring(0, 8)) : c[1] == "numeric" ? 0m : (object)0);
            }
            var sql = $"insert into {table}({string.Join(",", names.Select(n => "\"" + n + "\""))}) values ({string.Join(",", names.Select((n, i) => "@p" + i))}) returning id";
            return Convert.ToInt32(Scalar(sql, values.ToArray()));
        }

        /// <summary>A new local user of the given profile (the seeded profile 1 by default), with a name no other run has used.</summary>
        public static string NewUser(string password, int profile = 1)
        {
            var name = "u" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Scalar("insert into quaberio.wr_user(name, password, user_profile_id, archived) values (@p0, md5(@p1), @p2, false)", name, password, profile);
            return name;
        }
    }
}
