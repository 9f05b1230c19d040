using System;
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

        /// <summary>A new local user of the given profile (the seeded profile 1 by default), with a name no other run has used.</summary>
        public static string NewUser(string password, int profile = 1)
        {
            var name = "u" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Scalar("insert into quaberio.wr_user(name, password, user_profile_id, archived) values (@p0, md5(@p1), @p2, false)", name, password, profile);
            return name;
        }
    }
}
