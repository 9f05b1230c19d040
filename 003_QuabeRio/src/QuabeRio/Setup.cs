/*
 * Re-submits the definitions of the stored procedures and views in the SQL Server database as
 * ALTER statements and reports any that fail. SqlRefreshDo reads their text from sysobjects and
 * syscomments and joins the pieces of each object. SqlRefreshCompile rewrites each definition, and
 * SqlRefreshExecute runs it in its own context. The result is an HTML fragment of the errors,
 * empty when every statement succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using QuabeRio.AppData;
using HtmlAgilityPack;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace QuabeRio
{
    public class Setup
    {
        public static string SqlRefreshDo(string focus, bool nocheck = false, bool check_only = false, bool remove_dbo = false)
		{
			var result = "";
			// When focus names an object, the sort puts it first so it is altered before the
			// others.
			var focus_first = string.IsNullOrEmpty(focus) ? "" : " case when o.name=@focus then 0 else 1 end, ";
			var sql = "select o.id as id, o.name + '' as name, c.text as content from sysobjects o " +
			          "inner join syscomments c on o.id=c.id where (o.xtype='P' or o.xtype='V') and o.status>=0 " +
			          "and o.id>100 and charindex('dt_',name) <> 1 order by " + focus_first + " o.id, c.colid";
            List<SqlObjectHeader> headers;

			using (var db = new EntitiesB())
			{
				((SqlConnection)db.Database.Connection).StatisticsEnabled = true;
				db.Database.Connection.Open();
				headers = db.Database.SqlQuery<SqlObjectHeader>(sql, new SqlParameter("@focus", focus ?? "")).ToList();
			    
				if (headers.Count == 0)
					return "Could not get view list...";
			}

			var rowid = 0;
			var headers_unique = new List<SqlObjectHeader>();
			// Rows come ordered by id and then colid, so consecutive rows with the same id are
			// pieces of one definition and are appended in order. Because rowid starts at 0 and
			// the query keeps only ids above 100, the first row always opens a new entry.
			for (var j = 0; j < headers.Count; j++)
			{
				var head = headers[j];
				if (head.id != rowid)
				{
					headers_unique.Add(new SqlObjectHeader()
					{
						id = head.id, name = head.name, content = head.content
					});
				}
				else
				{
					headers_unique.Last().content += head.content;
				}
				rowid = head.id;
			}

            foreach (var header in headers_unique)
            {
                result += SqlRefreshCompile((header.content), check_only, remove_dbo);
            }
            return (result);
		}


		private static string SqlRefreshCompile(string content, bool check_only, bool remove_dbo)
		{
			var rgx = new Regex(@"^\s*?CREATE\s+?");
			// Drops a script header comment of six asterisks around Object, then replaces a
			// leading CREATE so the definition starts with ALTER.
			var rgx2 = new Regex(@"/\*{6} Object.*? \*{6}/\s");
			content = rgx2.Replace(content, "");
			content = "ALTER " + rgx.Replace(content, "");
			content = content.Replace(" view ", " VIEW ");

            return SqlRefreshExecute(content, check_only);
		}

		private static string SqlRefreshExecute(string sql, bool check_only)
		{
			using (var db = new EntitiesB())
			{
				try
				{
					var z = db.Database.SqlQuery<object>(sql).ToList();
				}
				catch (Exception ex)
				{
					return "<b>"+ex.Message + "</b><br/>"+sql+"<br/><br/>";
				}
				return "";
			}
		}
    }

    public class SqlObjectHeader
    {
        public int id { get; set; }
        public string name { get; set; }
        public string content { get; set; }
    }

    public class SqlFieldDescr
    {
        public int id { get; set; }
        public string schm { get; set; }
        public string tbl { get; set; }
        public string name { get; set; }
        public byte xtype { get; set; }
        public int isnullable { get; set; }
        public short length { get; set; }
        /// <summary>
        /// A length of -1 reads as max, and for xtype 231 the length is halved, so 100 gives 50.
        /// </summary>
        public string length_char => 
            length == -1 ? "max" : (xtype == 231 ? (length / 2).ToString() : length.ToString());
    }

}
