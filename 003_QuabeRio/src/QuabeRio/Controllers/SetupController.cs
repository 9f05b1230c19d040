/*
 * Maintenance and diagnostic actions: redirects to the version page, an editor for enum values,
 * and SQL Server helpers that list table columns or print insert-select copy scripts. The storage
 * of enum values depends on their category in EnumDecore: Variable enums are stored in
 * wr_enum_value_user, and other enums in wr_enum_value alongside an in-memory counterpart. The SQL
 * helpers read the system catalogs and can skip the metadata tables named in dev_tables. Version
 * lists the latest 50 update log rows as a text table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data.Entity;
using Newtonsoft.Json;
using System.Text;
using QuabeRio.Classes;
using QuabeRio.AppData;

namespace QuabeRio.Controllers
{
	[QuabeRioAuthorize]
	[AccessLoggingAttribute]
	public class SetupController : DbController
	{

		public ActionResult Index()
		{
			return Redirect("version");
		}

		public ActionResult BuildDate()
		{
			return Redirect("version");
		}


		public ActionResult Enums(Int32 id=0)
		{
			var model = new EnumsFormModel();
			// The picker lists every enum except archived ones and those in the Classsic category,
			// sorted by name.
			model.enums = EnumDecore.AsList()
				.Where(m => m.enum_category != EnumCategory.Classsic && !m.archived)
				.OrderBy(m => m.name)
				.ToList()
			;

			if (id > 0) {
				model.active_enum_id = id;
				// Variable enums read their values from the database table. Other enums take their
				// non-obsolete values from the in-memory list in EnumDecore.
				if (EnumDecore.Get(id).enum_category == EnumCategory.Variable) {
					model.values = Db.wr_enum_value_user.Where(m => m.enum_id == id)
						.ToList()
						.Select(m => (IEnumValue)m) // projection
						.OrderBy(m => m.name)
						.ToList()
					;
				} else {
					var e = EnumDecore.Get(id);
					model.values = e.Values.Where(m => !m.obsolete)
						.Select(m => m.ToEnumValue())
						.ToList()
					;
				}
			}

			return View(model);
		}

		public ActionResult EnumValue(Int32 id, Int32 enum_id)
		{
			var enm = EnumDecore.Get(enum_id);
			IEnumValue v;
			if (enm.enum_category == EnumCategory.Variable) {
				v = Db.wr_enum_value_user.SingleOrDefault(m => m.id == id);
			} else {
				v = EnumDecore.GetValue(id).ToEnumValue();
			}

			// An unknown id yields a new blank wr_enum_value tied to enum_id; for Variable enums,
			// EnumValueSave then adds it as a new row.
			if (v == null) {
				v = new wr_enum_value() { enum_id = enum_id };
			}

			return View(v);
		}

		public ActionResult EnumValueSave(wr_enum_value model)
		{
			var enm = EnumDecore.Get(model.enum_id);
			IEnumValue v;
			// Only Variable enums can gain new values or change name and comment. For other enums
			// the value must already exist, because Single throws otherwise.
			if (enm.enum_category == EnumCategory.Variable) {
				var x = Db.wr_enum_value_user.SingleOrDefault(m => m.id == model.id);
				if (x == null) {
					x = Db.wr_enum_value_user.Add(new wr_enum_value_user() { enum_id = model.enum_id });
				}
				v = x;
				v.name = model.name;
				v.comment = model.comment;
			} else {
				v = Db.wr_enum_value.Single(m => m.id == model.id);
			}
			v.description = model.description;
			v.archived = model.archived;

			// A changed sort_nr also sets sort_nr_user_set; an unchanged sort_nr leaves the flag
			// as it was.
			if (v.sort_nr != model.sort_nr)
			{
				// user updated sort_nr
				v.sort_nr = model.sort_nr;
				v.sort_nr_user_set = true;
			}

			// Each custom data field is written only when the matching display_custom_data label
			// on the model is non-empty, so a field without a label keeps its stored value.
			if (!String.IsNullOrEmpty(((EnumValueCommon)model).display_custom_data)) v.custom_data = model.custom_data;
			if (!String.IsNullOrEmpty(((EnumValueCommon)model).display_custom_data2)) v.custom_data2 = model.custom_data2;
			if (!String.IsNullOrEmpty(((EnumValueCommon)model).display_custom_data3)) v.custom_data3 = model.custom_data3;

			// For non-Variable enums, the edited row and its in-memory value are passed to
			// DbSync.Read before saving.
			if (enm.enum_category != EnumCategory.Variable) {
				DbSync.Read(EnumDecore.GetValue(v.id), (wr_enum_value)v);
			}

			Global.EFSave(Db, true, true);

			return Redirect(Global.Path + "Setup/EnumValue/" + v.id.ToString() + "?enum_id=" + model.enum_id.ToString());
		}

		public ActionResult SqlRefresh(string focus="", bool nocheck=false, bool check_only=false, bool remove_dbo=false)
		{
			var msg = Setup.SqlRefreshDo(focus, nocheck, check_only, remove_dbo);
			if (String.IsNullOrEmpty(msg)) msg = "ok";
			return Content(msg);
		}


		public ActionResult SqlTables(bool for_compare=true, bool skip_meta=true)
		{
			// Lists every column of every user table (xtype 'U') with its schema, type code,
			// length and nullability.
			var sql = @" select syscolumns.id, sys.schemas.name as schm, sysobjects.name as tbl, syscolumns.name, syscolumns.xtype, syscolumns.length, syscolumns.isnullable
				from	syscolumns join sysobjects on syscolumns.id = sysobjects.id join sys.schemas on sysobjects.uid = sys.schemas.schema_id
				where	sysobjects.xtype='U' order by tbl, syscolumns.name ";

			var rows = new StringBuilder();
			using (var Db = new EntitiesB()) {
				var res = Db.Database.SqlQuery<SqlFieldDescr>(sql)
					.ToList()
					;
				foreach (var m in res) {
					if (skip_meta && dev_tables.Contains(m.schm + "." + m.tbl)) continue;
					// for_compare prints one "table add column type" line per column, adding a
					// length for varchar types and "default 0" for bit; otherwise it prints a
					// padded column listing.
					if (for_compare) {
						rows.AppendLine(m.tbl + " add " 
							+ m.name + " " + SqlConst.Types[m.xtype] + (SqlConst.Types[m.xtype].Contains("varchar") ? "(" + m.length_char + ")" : "")
							+ (m.isnullable == 1 ? " /*null*/ " : " NOT NULL ") + " "
							+ (SqlConst.Types[m.xtype].Equals("bit") ? " default 0 " : ""));
					} else {
						rows.AppendLine(m.tbl.PadRight(25) + " " + m.name.PadRight(25) + " " + (m.isnullable == 1 ? "_nullbl" : "NOTNULL") + " " 
							+ SqlConst.Types[m.xtype] + "(" + m.length_char + ")");
					}
				}
			}

			return Content("<pre>\r\n" + rows.ToString() + "</pre>");
		}


		public ActionResult SqlFields(string id, string db1, string db2, bool skip_meta=true)
		{
			if (String.IsNullOrEmpty(db1)) db1 = "db1_not_in_url";
			if (String.IsNullOrEmpty(db2)) db2 = "db2_not_in_url";
			string htmlDb1 = HttpUtility.HtmlEncode(db1);
			string htmlDb2 = HttpUtility.HtmlEncode(db2);

			var sql = @"select tbl = sysobjects.name, clmn = sys.columns.name, schm = sys.schemas.name, computed = sys.columns.is_computed
				from  sys.columns
				join  sysobjects on sys.columns.object_id = sysobjects.id
				join  sys.schemas on sysobjects.uid=sys.schemas.schema_id
				where sysobjects.xtype='U' ";
			// Quotes in the table name are doubled before it is placed inside the SQL literal.
			if (id != null) sql += " and sysobjects.name='" + id.Replace("'", "''") + "' ";
			sql += " order by tbl, clmn ";
			var dt = Sql.getTable(sql);

			string tbl, clmn, schm;
			string loctxt = "";
			string coma = "";
			
			// Reading row 0 first requires at least one result row. The loop then runs one step
			// past the last row so that the final table is also written out.
			string last_schm = dt.Rows[0]["schm"].ToString();
			string last_tbl = dt.Rows[0][0].ToString();
			for (int i = 0; i <= dt.Rows.Count; i++) {
				bool end = i == dt.Rows.Count;
				tbl = end ? null : dt.Rows[i][0].ToString();
				clmn = end ? null : dt.Rows[i][1].ToString();
				schm = end ? null : dt.Rows[i]["schm"].ToString();
				// When the table name changes, or at the end, the script for the previous table is
				// written: identity_insert on and off around an insert into db2 that selects the
				// same columns from db1, followed by go.
				if (tbl != last_tbl || end) {
					if (!skip_meta || !dev_tables.Contains(last_schm + "." + last_tbl)) {

						var identityColumns = Sql.getTable(
							"select COLUMN_NAME from INFORMATION_SCHEMA.COLUMNS " +
								"where COLUMNPROPERTY(object_id(TABLE_SCHEMA + '.' + TABLE_NAME), COLUMN_NAME, 'IsIdentity') = 1 " +
											"and table_schema='" + last_schm.Replace("'", "''") + "' and table_name='" + last_tbl.Replace("'", "''") + "'");
						bool ident = identityColumns.Rows.Count > 0;

						string htmlSchm = HttpUtility.HtmlEncode(last_schm);
						string htmlTbl = HttpUtility.HtmlEncode(last_tbl);

						string s = " insert into " + htmlDb2 + "." + htmlSchm + ".[" + htmlTbl + "] ( <br> " + loctxt + " )  <br> select <br> "
							 + loctxt + " <br> from " + htmlDb1 + "." + htmlSchm + ".[" + htmlTbl + "];";

						if (ident) Response.Write("set identity_insert <b>" + htmlDb2 + ".[" + htmlSchm + "].[" + htmlTbl + "]</b> on;<br>");
						Response.Write(s + "<br>");
						if (ident) Response.Write("set identity_insert " + htmlDb2 + ".[" + htmlSchm + "].[" + htmlTbl + "] off;<br>");

						Response.Write("go<br><br>");

					}
					loctxt = "";
					coma = "";
					last_schm = schm;
					last_tbl = tbl;
				}
				// Computed columns are left out because SQL Server does not accept inserts into
				// them; each column that is kept is quoted and HTML-encoded.
				if (!end && dt.Rows[i]["computed"].ToString() == "False") {
					loctxt += coma + HttpUtility.HtmlEncode(Sql.Quote(clmn));
					coma = ",";
				}
			}
			return Content("");
		}

		/// <summary>
		/// These are the schema-qualified metadata table names that skip_meta leaves out;
		/// List.Contains compares them case-sensitively.
		/// </summary>
		private static List<string> dev_tables = new List<string>() { "quaberio.wr_table", "quaberio.wr_column", "quaberio.wr_field", "quaberio.wr_form", "quaberio.wr_relationship", 
			"quaberio.wr_foreign_key", "quaberio.wr_database" };
		
		
		/****************************************** Public ********************************************************/

		public ActionResult Init()
		{
			Global.AppInit(false);
			return Content("OK");
		}
		
		public ActionResult Log()
		{
			return Redirect(Global.Path + "Generated/wr_logIndex");
		}

		public ActionResult Version()
		{
			SystemLog.Write("VERSION CHECKED");
			var lst = Db.wr_update_log.OrderByDescending(m => m.time).Take(50).ToList();
			var result = new StringBuilder();
			result.AppendLine("| Time \t\t\t| BuildDate \t\t| QuabeRio #. \t| App #. \t| App Version. \t\t| Type");
			lst.ForEach(m => {
				// app_version is split on spaces: the first part is the app number (a tab when it
				// is empty), and the second part is the version, padded to 15 characters.
				var app_version = m.app_version.Split(' ');
				result.AppendLine(
				    $"| {m.time} \t| {m.builddate}\t| {m.wr_version}\t| {Base.EmptyIsNull(app_version.FirstOrDefault())??"\t"}\t| {(app_version.Skip(1).FirstOrDefault()??"").PadRight(15)}\t| {m.app_name}");
			});
			return Content("<pre>" + result.ToString() + "</pre>");
		}

	}
}
