using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using Newtonsoft.Json;
using System.Web.Mvc;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.Interception;
using System.Reflection;
using appData = QuabeRio.AppData;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Data.Entity.Validation;

namespace QuabeRio {
	public static class Global {
		private const string SettingsKey = "quaberio_settings";

		static Global() {
			string customer = ConfigurationManager.AppSettings["wr_customer"];
			if (customer == null) throw new Exception("Customer key (wr_customer in web.config/appSettings) not set.");
		}

		public static appData.wr_settings Settings {
			get { var app = HttpContext.Current.Application;
				appData.wr_settings set = null;
				if (app[SettingsKey] == null)
					set = LoadSettings();
				else
					set = (appData.wr_settings)app[SettingsKey];
				return set;
			}
		}
		public static bool ReleaseBuild
		{
			get {
#if DEBUG
			return false;
#endif
#pragma warning disable
				return true;
#pragma warning restore
			}
		}

		public static appData.wr_settings LoadSettings() {
			appData.wr_settings set;
			using (var db = new appData.EntitiesB()) {
				set = db.wr_settings.Single();
			}
			HttpContext.Current.Application[SettingsKey] = set;
			return set;
		}

		//#region web.config
		public static string Customer { get { return ConfigurationManager.AppSettings["wr_customer"]; } }

		public static int ComboLimit(bool showMore = false) {
			return showMore ? 200 : 20;
		}
		public static string BaseUrl { get { return ConfigurationManager.AppSettings["wr_base_url"]; } }
		public static string BaseServer { 
			get {
				var uri = new Uri(BaseUrl);
				var server = uri.GetLeftPart(UriPartial.Authority);
				return server; 
			} 
		}
		public static string Path { get { return AddSlash(HttpContext.Current.Request.ApplicationPath); } }
		public static string PathClean { get { return HttpContext.Current.Request.ApplicationPath; } }
		public static string PathFull { get { var hr = HttpContext.Current.Request; return hr.Url.Scheme + "://" + hr.Url.Authority + hr.Url.AbsolutePath; } }
		public static string PathUrl { get { var hr = HttpContext.Current.Request; return hr.Url.Scheme + "://" + hr.Url.Authority + AddSlash(hr.ApplicationPath); } }
		public static string PathServer { get { return HttpContext.Current.Server.MapPath(PathClean); } }
		public static string CDNPath { get { return ConfigurationManager.AppSettings["cdn_path"]; } }
		public static string SystemEmail { get { return ConfigurationManager.AppSettings["wr_system_email"]; } }
		public static string CkEditorVersion { 
			get {
				string val = ConfigurationManager.AppSettings["wr_ckeditor_version"];
				if (String.IsNullOrEmpty(val)) val = "ckeditor_4.5.2/";
				return val;
			}
		}

		//#endregion web.config
		//#region resources

		public static CultureInfo Culture {
			get {
				return (Access.In) ? Access.Culture : CultureInfo.CurrentCulture; 
			}
		}

		public static string LocaleName { get { return Culture.Name; } }


		//#endregion resources

		//#region paths
		public static string AddSlash(string slashed) {
			if (slashed.EndsWith("/")) return slashed;
			return slashed + "/";
		}
		//#endregion paths

		//#region settings
		public static bool AppSetting(string key) { return Base.AppSetting(key); }
		public static int? AppSettingInt(string key) { return Base.AppSettingInt(key); }
		public static string AppSettingStr(string key) { return Base.AppSettingStr(key); }

		public static string GetEntityMeta(object model) {
			using (var D = new appData.EntitiesB()) {
				//first look for the entity within the BaseForm model
				var item = model.GetType().GetProperty("item")?.GetValue(model) ?? model;
				var properties = item.GetType().GetProperties();

				string id_part = "ID: " + properties.FirstOrDefault(m=>m.Name == "id")?.GetValue(item);
				string created_part = "";
				string modified_part = "";

				var wr_creator = (int?)properties.FirstOrDefault(m => m.Name == "wr_creator")?.GetValue(item);
				if (wr_creator > 0) {
					created_part = D.wr_user.FirstOrDefault(m => m.id == wr_creator)?.name.MergeSpace(properties.FirstOrDefault(m => m.Name == "wr_created")?.GetValue(item).ToString());
				}
				var wr_modifier = (int?)properties.FirstOrDefault(m => m.Name == "wr_modifier")?.GetValue(item);
				if (wr_modifier > 0) {
					modified_part = D.wr_user.FirstOrDefault(m => m.id == wr_modifier)?.name.MergeSpace(properties.FirstOrDefault(m => m.Name == "wr_modified")?.GetValue(item).ToString());
				}
				return id_part.Merge(created_part == modified_part ? created_part : created_part.Merge(modified_part, " | Modified By: "), " | Created By: ");
			}
		}

		//#region urlhelpers
		public static bool IsAjax { get { return "XMLHttpRequest".Equals(HttpContext.Current.Request.Headers["X-Requested-With"]); } }
		//#endregion urlhelpers
		//#region Kendo
		public static string Theme {
			get {
				string theme = "";
                if (HttpContext.Current != null && HttpContext.Current.Items.Contains(_kendo_theme_override_key))
                    theme = HttpContext.Current.Items[_kendo_theme_override_key].ToString();

                if (String.IsNullOrEmpty(theme) && Access.In)
					theme = Access.User.theme.Coalesce();

				if (String.IsNullOrEmpty(theme))
					theme = LoadSetting("theme");


				if (String.IsNullOrEmpty(theme))
					theme = HttpContext.Current.Request["theme"];

				if (String.IsNullOrEmpty(theme)) { 
					theme = ConfigurationManager.AppSettings["wr_kendo_theme"];
					if (String.IsNullOrEmpty(theme))
						theme = "metro";
				}
				return theme;
			}
			set {
				SaveSetting("theme", value);
			}
		}
        // == THEME SECTION
        private static readonly string _kendo_theme_override_key = "wr_kendo_theme_override";
        public static void FixTheme(string theme) {
            if (HttpContext.Current != null)
                HttpContext.Current.Items[_kendo_theme_override_key] = theme;
        }

		public static DisplayMode VIEW_MODE {
			set {
				using (var db = new appData.EntitiesB()) {
					db.Entry(Access.User).State = EntityState.Modified;
					Access.User.display_mode_id = (int)value;
				}
			}
			get {
				if (!Access.In)
					return DisplayMode.Desktop;

				if (!Access.User.display_mode_id.HasValue) {
					VIEW_MODE = DisplayMode.Desktop;
				}

				if (IsMobile && DeviceViewMode == DisplayMode.MobileForms) return DisplayMode.MobileForms;
				return Access.User.Display_Mode;
			}
		}

		public static DisplayMode? DeviceViewMode {
			get {
				int i;
				if (!int.TryParse(LoadSetting("DEVICE_VIEW_MODE"),out i)) return null;
				return (DisplayMode)i;
			}
			set { SaveSetting("DEVICE_VIEW_MODE", ((int?)value).ToString()); } 
		}

		public static bool ViewModeMobile {
			get { return (DeviceViewMode ?? VIEW_MODE) == DisplayMode.MobileForms; }
		}

		public static bool ViewModeFrameSet {
			get { return (DeviceViewMode ?? VIEW_MODE) == DisplayMode.Desktop || (DeviceViewMode ?? VIEW_MODE) == DisplayMode.DesktopWithPopups; }
		}

		public static MenuType Menu (PageLayoutType? layout_optional) {
			var layout = layout_optional ?? 0;
			if (Access.In) { 
				switch (layout) {
					case PageLayoutType.Report:
						return MenuType.None;
					case PageLayoutType.MobileForm:
						return MenuType.Mobile;
					case PageLayoutType.DesktopForm:
						if (ViewModeMobile) return MenuType.Full;
						return MenuType.None;
					default:
						return MenuType.None;
				}
			}
			return MenuType.None;
		}

		public static bool IsMobile { get { return HttpContext.Current.Request.Browser.IsMobileDevice; } }


		//#endregion Kendo
		//#region local settings
		private static Dictionary<string, string> default_settings = new Dictionary<string, string>(){
			{"DEVICE_VIEW_MODE", ""},
			{"theme", ""},
		};

		private static void SaveSetting(string name, string value) {
			if (HttpContext.Current != null) {
				if (value == null) value = default_settings[name];
				HttpContext.Current.Items[name] = value;
				var cookie = new HttpCookie(name, value.ToString());
				cookie.Path = PathClean;
				HttpContext.Current.Response.Cookies.Set(cookie);
			}
		}

		private static string LoadSetting(string name) {
			var def = default_settings[name];
			if (HttpContext.Current == null) return def;
			var ret = HttpContext.Current.Items[name].Coalesce();
			if (ret.Length > 0) return ret;

			if (HttpContext.Current.Request.Cookies[name] != null)
				ret = HttpContext.Current.Request.Cookies[name].Value;
			if (ret.Length > 0) return ret;

			SaveSetting(name, def);
			return def;
		}
		//#endregion local settings

		//#region Translate
		public static string Label(string key, int langId) { return Translate.Label(key, langId); }
		public static string Label(string key) { return Translate.Label(key); }
		public static string Lb(string key) { return Translate.Label(key); }
		public static string CustomLabel(string key, int langId) { return Translate.CustomLabel(key, langId); }
		public static string CustomLabel(string key) { return Translate.CustomLabel(key); }
		public static int UserLanguageId { get { return Translate.UserLanguageId(); } }
		//#endregion

		//#region Display = Locale based

		public static string Display(bool? fld) { return Base.Display(fld); }

		public static string Display(int? nr) { return Base.Display(nr, Culture); }

		public static string Display(long? nr) { return Base.Display(nr, Culture); }
		
		public static string Display(int? nr, int scale) { return Base.Display(ReScale(nr, scale), scale, Culture); }

		public static string Display(DateTime? dt) { return Base.Display(dt, null, Culture); }

		public static string Display(DateTime? dt, bool show_time) { return Base.Display(dt, show_time, Culture); }

		public static string Display(DateTime? dt, CultureInfo ci) { return Base.Display(dt, null, ci); }

		public static string Display(DateTime? dt, bool show_time, CultureInfo ci) { return Base.Display(dt, show_time, ci); }

		public static string Display(double? dbl) { return Base.Display(dbl, 2, Culture); }

		public static string Display(double? dbl, int decimals) { return Base.Display(dbl, decimals, Culture); }

		public static string Display(double? dbl, CultureInfo ci) { return Base.Display(dbl, 2, ci); }

		public static string Display(double? dbl, int decimals, CultureInfo ci) { return Base.Display(dbl, decimals, ci); }
		
		public static string Display(decimal? dbl) { return Base.Display(dbl, 2, Culture); }

		public static string Display(decimal? dbl, int decimals) { return Base.Display(dbl, decimals, Culture); }

		public static string Display(decimal? dbl, CultureInfo ci) { return Base.Display(dbl, 2, ci); }

		public static string Display(decimal? dbl, int decimals, CultureInfo ci) { return Base.Display(dbl, decimals, ci); }

		//#endregion Locale based Display

		//#region Conversion to JS neutral

		public static string DisplayJS(int? nr) {
			return (!nr.HasValue) ? "0" : nr.Value.ToString("D");
		}

		public static string DisplayJS(long? nr) {
			return (!nr.HasValue) ? "0" : nr.Value.ToString("D");
		}



		public static string DisplayJSNull(int? nr) {
			return (!nr.HasValue) ? "null" : nr.Value.ToString("D");
		}

		public static string DisplayJSNull(long? nr) {
			return (!nr.HasValue) ? "null" : nr.Value.ToString("D");
		}

		public static string DisplayJS(double? dbl) {
			return DisplayJS(dbl, 6);
		}

		public static string DisplayJS(double? dbl, int precision) {
			return (!dbl.HasValue) ? "0" : dbl.Value.ToString("F" + precision.ToString(), CultureInfo.GetCultureInfo("en-US"));
		}

		public static string DisplayJS(decimal? dec) {
			return DisplayJS(dec, 6);
		}

		public static string DisplayJS(decimal? dec, int precision) {
			return (!dec.HasValue) ? "0" : dec.Value.ToString("F" + precision.ToString(), CultureInfo.GetCultureInfo("en-US"));
		}

		/// <summary>
		/// Escapes apostrophe...
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public static HtmlString DisplayJS(string str) {
			return new HtmlString((str==null) ? "" : str.Replace("'", "\\'").Replace("\r\n", "\\r\\n").Replace("\"", "\\\""));
		}
		
		public static string DisplayJS(bool? bln) {
			if (!bln.HasValue) return "false";
			return (bln.Value) ? "true" : "false";
		}
		//#endregion Conversion to JS neutral

		//#region Select by code

		public static string DisplayCode(int? nr) {
			if (!nr.HasValue) { 
				return "";
			} else { 
				return Global.DisplayJS(nr);
			}
		}

		public static string DisplayCode(long? nr) {
			if (!nr.HasValue) { 
				return "";
			} else { 
				return Global.DisplayJS(nr);
			}
		}

		public static string DisplayCode(decimal? val, int precision) {
			if (val.HasValue)
				return Global.DisplayJS(val.Value, precision);
			else
				return "";
		}

		//#endregion Select by code


		//#region format
		public static decimal? ReScale(int? i, int scale) {
			if (!i.HasValue) return null;
			return (decimal)i.Value / (decimal)Base.Power(scale);
		}

		public static string Link(string www) {
			if (String.IsNullOrEmpty(www)) return "";
			if (www.StartsWith("http")) return www;
			return "http://" + www;
		}

		public static string Format(object d) { // for description
			return String.Format("{0:#,###,##0.00}", Convert.ToDecimal(d));
		}

		//#endregion format

		//#region serialize/deserialize

		/// <summary>
		/// Serializes using Json.NET.
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public static string Serialize(object o) {
			return Serialize(o, false);
		}

		public static string Serialize(object o, bool no_reference_loop) {
			return Serialize(o, no_reference_loop, false);
		}

		public static string Serialize(object o, bool no_reference_loop, bool javascript_date) {
			ReferenceLoopHandling loop = (no_reference_loop) ? ReferenceLoopHandling.Ignore : ReferenceLoopHandling.Error;
			Newtonsoft.Json.Formatting format = (HttpContext.Current != null && HttpContext.Current.Request.QueryString["dbg"] != null) ? Newtonsoft.Json.Formatting.Indented : Newtonsoft.Json.Formatting.None; // force debug mode display
			string output = JsonConvert.SerializeObject(o, format, new JsonSerializerSettings {
				DateFormatHandling = (javascript_date) ? Newtonsoft.Json.DateFormatHandling.MicrosoftDateFormat : Newtonsoft.Json.DateFormatHandling.IsoDateFormat,
				ReferenceLoopHandling = loop,
				DateTimeZoneHandling = Newtonsoft.Json.DateTimeZoneHandling.Unspecified
			});
			return output;
		}

		public class Utf8StringWriter : StringWriter {
			public override System.Text.Encoding Encoding {
				get { return System.Text.Encoding.UTF8; }
			}
		}

		public static string SerializeXml(object o, Type t) {
			string output;
			var xs = new XmlSerializer(t);
			using (var sw = new Utf8StringWriter()) {
				using (var writer = System.Xml.XmlWriter.Create(sw)) {
					xs.Serialize(writer, o);
					output = sw.ToString();
				}
			}
			return output;
		}


		/// <summary>
		/// Do not use this! The same constant token is returned now for all inputs.
		/// </summary>
		/// <param name="id">Database ID as long.</param>
		/// <returns></returns>
		public static string EncryptId(long id) {
			return HttpServerUtility.UrlTokenEncode(new byte[1]);
		}

		/// <summary>
		/// Do not use this! The same constant token is returned now for all inputs.
		/// </summary>
		/// <param name="id">Database ID as long.</param>
		/// <returns></returns>
		public static string EncryptId(object id) {
			return EncryptId(Convert.ToInt64(id));
		}

		/// <summary>
		/// Alwais returns 0, has been removed to ensure compatibility with the modified 3.1 build. 
		/// Will be removed after moving to newer build.
		/// </summary>
		/// <param name="crypted"></param>
		/// <returns></returns>
		public static long DecryptId(string crypted) {
			return long.Parse("0");
		}
		//#endregion serialize

		//#region run_scripts
		private const string COUNTER_PREFIX = "wr_int_rq_counter_";
		/// <summary>
		/// Returns an index of the required script. If this is the first instance of the given script, a marker is placed to the Context object. If there is 
		/// <para>one ore more similar scripts the counter is icremented.</para>
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public static int Counter(string key) {
			var context = HttpContext.Current;
			int counter;

			if (!context.Items.Contains(COUNTER_PREFIX + key)) {
				counter = 0;
				context.Items.Add(COUNTER_PREFIX + key, counter);
			} else {
				counter = Convert.ToInt32(context.Items[COUNTER_PREFIX + key])+1;
				context.Items[COUNTER_PREFIX + key] = counter;
			}

			return counter;
		}
		//#endregion

		//#region Build Date Version

		private static DateTime? last_build_c;
		/// <summary>
		/// With this you get the last build date
		/// </summary>
		public static DateTime LastBuild {
			get {
				if (!last_build_c.HasValue) {
					System.IO.FileInfo info = new System.IO.FileInfo(typeof(Global).Assembly.Location);
					last_build_c = info.LastWriteTime;
				}
				return last_build_c.Value;
			}

		}
		/// <summary>
		/// Returns a DateTime of last build execution. Works only for loaded assemblies from the App.BIN directory.
		/// </summary>
		public static DateTime BuildDate {
			get { 
				string app_cache_key = "wr_build_date";
				if (HttpContext.Current.Application[app_cache_key] == null) {
					string filePath = HttpContext.Current.ApplicationInstance.GetType().Assembly.Location;
					

					const int c_PeHeaderOffset = 60;//0x3c;
					const int c_LinkerTimestampOffset = 8;
					byte[] b = new byte[2048];
					System.IO.Stream s = null;

					try {

						s = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
						s.Read(b, 0, 2048);
					} finally {
						if (s != null) {
							s.Close();
						}
					}

					int i = BitConverter.ToInt32(b, c_PeHeaderOffset);
					int secondsSince1970 = BitConverter.ToInt32(b, i + c_LinkerTimestampOffset);
					DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0);
					dt = dt.AddSeconds(secondsSince1970);
					HttpContext.Current.Application[app_cache_key] = dt;

				}
				return (DateTime)HttpContext.Current.Application[app_cache_key];
			}
		}

		private static int? _BuildVersionCache { get; set; }

		/// <summary>
		/// Converts build date to unique version number in seconds starting from 2014-07-01
		/// </summary>
		public static int BuildVersion {
			get {
				if (!_BuildVersionCache.HasValue) {
					_BuildVersionCache = WPSeconds(BuildDate);
				}
				return _BuildVersionCache.Value;

			}
		
		}

		//#endregion Build Date Version

		//#region Version 3 workarounds

		/// <summary>
		/// Converts DateTime to unique number in seconds starting from 2014-07-01
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public static int WPSeconds(DateTime dt) {
			return Convert.ToInt32((dt - new DateTime(2014, 7, 1)).TotalSeconds);
		}

		/// <summary>
		/// saves context with WR specific fill of some fields
		/// </summary>
		/// <param name="db"></param>
		public static void EFSave(this appData.EntitiesB db, bool enableLogging = true, bool fillWrFields = true, bool success_refresh = false) {
			if (fillWrFields)
			{
				DbChanges.SetWrFields(db);
			}

			if (!AppSetting("wr_sql_log")) {
				enableLogging = false;
			}

			SaveAndLog(db, enableLogging);
			// success_refresh: once saved, the tracked entities are read back from the database.
			if (success_refresh) foreach (var entry in db.ChangeTracker.Entries().ToList()) entry.Reload();
		}

		private static void SaveAndLog(appData.EntitiesB db, bool enableLogging) {
			EfCommandInterception interceptor = null;
			bool failed = false;
			object _lockObject_save_log = new object();
			lock (_lockObject_save_log) {
				//set up interception
				if (enableLogging) {
					interceptor = new EfCommandInterception();
					DbInterception.Add(interceptor);
				}

				//save changes
				try { 
					db.SaveChanges();
				} 
				catch (Exception ex) {
					failed = true;
					throw Global.EfSaveException(ex);
				}
				finally {
					//log sql statements
					if (enableLogging) {
						string dml = interceptor.DML;
						DbInterception.Remove(interceptor);
						//first try normal log with normal database connection
						Global.SqlLog(failed ? new appData.EntitiesB() : db, dml);
					}					
				}
			}
		}

		private static Exception EfSaveException(Exception ex) {
			if (ex is DbEntityValidationException) {
				var sb = new System.Text.StringBuilder();
				foreach (DbEntityValidationResult item in ((DbEntityValidationException)ex).EntityValidationErrors) {
					sb.AppendFormat("Entity of type \"{0}\" in state \"{1}\" has the following validation errors:{2}", item.Entry.Entity.GetType().Name, item.Entry.State, Environment.NewLine);
					foreach (var error in item.ValidationErrors) {
						sb.AppendFormat("- Property: \"{0}\", Error: \"{1}\"{2}", error.PropertyName, error.ErrorMessage, Environment.NewLine);
					}
				}
				return new Exception(sb.ToString(), ex);
			} else {
				return ex;
			}
		}

		public static string EFTracked(appData.EntitiesB db) {
			string ret = "";
			foreach (DbEntityEntry dbe in db.ChangeTracker.Entries()) {
				ret += dbe.Entity.ToString() + ", ";
			}
			return ret;
		}

		private static void SqlLog(appData.EntitiesB db, string dml) {
			if (!String.IsNullOrEmpty(dml)) {
				db.wr_sql.Add(new appData.wr_sql {
					user_id = (Access.In) ? Access.ID : 0,
					content = dml,
					exec_time = Global.NowLocal
				});
				db.SaveChanges();
			}
		}

        public static DateTime NowLocal { get { return Base.NowLocal; } }
        //#endregion Version 3 workarounds

        //#region PDF sections
        public static string GetPdfLogoPath() {
			return "";
		}
		//#endregion PDF sections

		public static string CustomerResourcesPath {
			get {return ConfigurationManager.AppSettings["wr_customer_resources_path"] + Customer + "\\";}
		}

		public static string CustomPdfTemplatesPath {
			get { return CustomerResourcesPath + "pdf_templates\\";	}
		}

		public static string PdfTemplatesPath {
			get { return System.AppDomain.CurrentDomain.BaseDirectory + "\\pdf_templates\\";	}
		}

		public static string UploadsPath {
            get {
                return CustomerResourcesPath + "uploads\\";
            }
        }

        public static string GeneratedPath {
            get {
                return CustomerResourcesPath + "\\generated\\";
            }
        }

        //#region Framework init
        public static void AppInit(bool skip_sql=false) {
            var appDataAssembly = Assembly.Load("QuabeRio.AppData");
			EnumDecore.LoadEnums(appDataAssembly);
            if (!skip_sql)
                AppInitSql();
            else
                DbSync.SyncEnumRead();

            if (Global.ReleaseBuild && HttpContext.Current != null) {
                LogUpdateVer();
            }
        }

        public static void LogUpdateVer() {
            var wr_ver = GetVersion("QuabeRio", "QuabeRio.version");
            var wp_ver = GetVersion("Woodpecker", "telvorio.version");
            var pk_ver = GetVersion("Bumble", "BumbleBrains.version");

            var app_version = wp_ver ?? pk_ver;
            var app_name = (!String.IsNullOrEmpty(wp_ver)) ? "Woodpecker" : (!String.IsNullOrEmpty(pk_ver)) ? "Planning" : "";

            using (var D = new appData.EntitiesB()) {
                var last = D.wr_update_log.Where(m => m.app_name == app_name).OrderByDescending(m => m.time).FirstOrDefault();
                if (last == null || last.wr_version != (wr_ver ?? last.wr_version) || last.app_version != (app_version ?? last.app_version)) {
                    D.wr_update_log.Add(new appData.wr_update_log {
                        time = Global.NowLocal,
                        wr_version = wr_ver,
                        app_version = app_version,
                        builddate = Global.BuildDate,
                        app_name = app_name
                    });
                    Global.EFSave(D, false, true);

                }
            }
        }

        private static string GetVersion(string assemblyName, string fileName) {
            try {
                using (Stream resource = Assembly.Load(assemblyName).GetManifestResourceStream(fileName)) {
                   string buildVersion =  Assembly.Load(assemblyName)?.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
                    using (StreamReader read = new StreamReader(resource)) {
                        return Base.EmptyIsNull(Base.MergeSpace(read.ReadLine(), buildVersion));
                    }
                }
            } catch {
                return null;
            }
        }

        private static void AppInitSql() {
            DbSync.SyncEnums();
            DbSync.SyncEntities();
            using (var D = new appData.EntitiesB()) {
                var settings = D.wr_settings.FirstOrDefault();
				if (settings == null) {
					settings = D.wr_settings.Add(new appData.wr_settings { id = 1 } );
				}
                settings.build_date = Global.BuildDate;
                Global.EFSave(D, false, true);
            }
        }
        //#endregion Framework init

        //#region Url Helper
        public static UrlHelper Url {
            get {
                return new UrlHelper(HttpContext.Current.Request.RequestContext);
            }
        }
        //#endregion Url Helper

        //#region KENDO UI Version
        public static string KendoVersion { get { 
				string val = ConfigurationManager.AppSettings["wr_kendo_version"];
				if (String.IsNullOrEmpty(val)) val = "kendoui_2017_2";
				return val;
			} 
		}

        //#endregion KENDO UI Version

        //#region Enum to combo
        public static List<IdPairArch> EnumAsListA(Type enum_type) {
			var ret = new List<IdPairArch>();
			var enum_decore = EnumDecore.Get(enum_type);
			if (enum_decore == null) {
				foreach (var e in Enum.GetValues(enum_type)) {
					ret.Add(new IdPairArch((int)e, Enum.GetName(enum_type, e)));
				}
			} else {
				foreach (var val in enum_decore.Values) {
					 ret.Add(new IdPairArch(val.id, val.name, val.archived));
				}
		
				}
			return ret;
		}

		public static List<IdPair> EnumAsList(Type enum_type) {
			return EnumAsListA(enum_type).Select(m => new IdPair(m.id, m.name)).ToList();
		}

		//#endregion Enum to combo

		//#region Razor Viewer
		/// <summary>
		/// Renders a view into a string.
		/// </summary>
		/// <param name="viewName">Name of the view, NOT the path.</param>
		/// <param name="model">Model-object which is to be passed to the view.</param>
		/// <param name="caller">The calling controller, usually "this".</param>
		/// <returns></returns>
		public static string RenderRazorView(string viewName, object model, Controller caller) {
			caller.ViewData.Model = model;
			using (var sw = new StringWriter()) {
				var viewResult = ViewEngines.Engines.FindPartialView(caller.ControllerContext, viewName);
				var viewContext = new ViewContext(caller.ControllerContext, viewResult.View, caller.ViewData, caller.TempData, sw);
				viewResult.View.Render(viewContext, sw);
				viewResult.ViewEngine.ReleaseView(caller.ControllerContext, viewResult.View);
				return sw.GetStringBuilder().ToString();
			}
		}
		//#endregion Razor Viewer

		public static void ListProperties(object anonymous) {
			foreach (var prop in anonymous.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)) {
				System.Diagnostics.Debug.WriteLine("Name: {0}, Type: {1}", prop.Name, prop.PropertyType.FullName);
			}		
		}

		/// <summary>
		/// Layout viewer address after changes in file manager
		/// </summary>
		public static string LayoutView {
			get {
				return "~/Views/_Layout.cshtml";
			}
		}

		#region IP

		public static string IPv4Local(NetworkInterfaceType? _type = null) {
			string output = "";
			foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces()) {
				if ((_type == null || item.NetworkInterfaceType == _type) && item.OperationalStatus == OperationalStatus.Up) {
					foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses) {
						if (ip.Address.AddressFamily == AddressFamily.InterNetwork) {
							output = ip.Address.ToString();
							return output;
						}
					}
				}
			}
			return "0.0.0.0";
		}
		/// <summary>
		/// Puts out the client request's IP address
		/// </summary>
		public static string IP {
			get {
				if (HttpContext.Current == null)
					return IPv4Local();
				else
					return HttpContext.Current.Request.UserHostAddress;
			}
		}
		#endregion IP

		public static int ZerosLast(int id) {
			if (id > 0)
				return id;
			return int.MaxValue;
		}

		public static void TwinLoop<T1, T2>(List<T1> list1, List<T2> list2, Action<T1, T2> inloop_func) where T1 : class, IhaveId where T2 : class, IhaveId {
			var count_1 = 0;
			if (list1 != null) {
				list1 = list1.OrderBy(m => ZerosLast(m.id)).ToList();
				count_1 = list1.Count;
			}
			var count_2 = 0;
			if (list2 != null) { 
				list2 = list2.OrderBy(m => ZerosLast(m.id)).ToList();
				count_2 = list2.Count;
			}

			int ptr_1 = 0;
			int ptr_2 = 0;
			while (ptr_1 < count_1 || ptr_2 < count_2) {
				T1 item_1 = (ptr_1 < count_1) ? list1[ptr_1] : null;
				T2 item_2 = (ptr_2 < count_2) ? list2[ptr_2] : null;

				if (item_1 != null && item_2 != null) {
					if (ZerosLast(item_1.id) == ZerosLast(item_2.id)) {
						// Case 1: the same rows
						ptr_1 += 1;
						ptr_2 += 1;
					} else if (ZerosLast(item_1.id) < ZerosLast(item_2.id)) {
						// Case 2: the only row of source is 1
						ptr_1 += 1;
						item_2 = null;
					} else {
						// Case 3: rows ar asymmetric and the row of dest is lower
						ptr_2 += 1;
						item_1 = null;
					}
				} else if (item_2 == null) {
					// Case 4: Last element of list_2 or there is no element in dest
					ptr_1 += 1;
				} else {
					// Last element of list_1
					ptr_2 += 1;
				}
				if (item_1 == null && item_2 == null)
					throw new Exception("QuabeRio: TwinLoop elements are both null, check the data structure.");
				inloop_func(item_1, item_2);
			}
		}

		/// <summary>
		/// Assumes the software is in development
		/// </summary>
		public static bool Development {
			get {
				var wr_url = AppSettingStr("wr_base_url");
				return (wr_url == "http://localhost/woodpecker" || wr_url == "http://devserver.example/woodpecker");
			}

		}

		/// <summary>
		/// Returns .min unless the software is in development
		/// </summary>
		public static string JsDynMin {
			get {
				return (Development) ? "" : ".min";
			}

		}


		/// <summary>
		/// Returns themes permitted to include.
		/// </summary>
		public static List<string> Themes {
			get {
				return new List<string>() {
					"Black",
					"Blueopal",
					"Bootstrap",
					"Default",
					"Flat",
					"Highcontrast",
					"Material",
					"Metro",
					"MetroBlack",
					"Moonlight",
					"Silver",
					"Uniform"
				};
			}
		}

		public static List<string> DisableGridLayoutsOnGrids { get { return Global.AppSettingStr("temp_disable_grid_layouts_on_grids").Split(';').ToList(); } }
	} // Global
} // QuabeRio
