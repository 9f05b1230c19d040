using System;
using System.Linq;
using System.Runtime.CompilerServices; 
using System.Web;
using System.Web.Mvc;
using QuabeRio.AppData;
using QuabeRio.Classes;
using System.Net;

namespace QuabeRio.Controllers
{
	[QuabeRioAuthorize]
	[AccessLoggingAttribute]
	public class FilesController : Controller
	{

		/*********************  public *************************/

		// id -> file_id

		[MultiTenantAccess]
		public ActionResult Download(int id=0, bool open=false, Guid? guid=null)	// [file from 'wr_file'] managed generally with FileHandler
		{ 
			if (id==0) return Content(Global.Label("This item does not have an attachment.")); // Download("")  check for empty/undefined id 
		
			using (EntitiesB db = new EntitiesB()) {	// no session
				var file = db.wr_file.Find(id);
				if (file == null) return new HttpStatusCodeResult(HttpStatusCode.NotFound);

				// without direct download privilege or without tenant the guid has to match -> NotFound
				bool indirect = 
					!Access.HasPrivilege("wr_direct_file_download") ||
					!(Access.User.tenant_id > 0); 
				if (indirect) { // indirect
					if (guid == null) return new HttpStatusCodeResult(HttpStatusCode.NotFound);
					Guid gid = new Guid(file.file_guid);
					if (gid.CompareTo((Guid)guid) != 0 ) return new HttpStatusCodeResult(HttpStatusCode.NotFound);
				}

				string path;

				if (file.file_guid != null) { 
					path = Global.UploadsPath + file.file_guid;
				} else {
					path = file.file_full_path;
				}
			
				return FileHandler.DownloadContent(path, Response, file.content_type, file.name, open);
			}
		}

		// id -> file_id

		[MultiTenantAccess]
		public ActionResult NameSize(int id)		// [file from 'wr_file'] managed generally with FileHandler
		{
			using (var db = new EntitiesB()) {	// no session
				var file = db.wr_file.Find(id);
				if (file == null || !Access.HasPrivilege("wr_direct_file_download")) return new HttpStatusCodeResult(HttpStatusCode.NotFound);

				return Content(Global.Serialize(new {
					id = file.id,
					name = file.name,
					size = file.size,
					ext = Base.Unite(".", FileHandler.Ext(file.name))
				}));
			}
		}

		/*********************  test *************************/

		// test runtime exception management for files
		public ActionResult ErrorTest()
		{
			var x = 0;
			var y = 1 / x;	// runtime exception: DivideByZeroException
			return Content("oh no");
		}

		public ActionResult Upload()
		{ 
			var lst = FileHandler.UploadAll(Request);
			return Content(Global.Serialize(lst.Count > 0 ? new { id = lst[0] } : new { id = 0 }));
		}
	}
}
