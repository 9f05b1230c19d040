/*
 * Serves an email attachment by id: its database record gives a disk path and a file name, and the
 * file is sent back whole, either shown inline or offered as a download.
 */
#pragma warning disable 1591

namespace telvorio.Controllers
{
    [QuabeRio.AccessLoggingAttribute()]
    [QuabeRio.QuabeRioAuthorize]
    public partial class EmailLogController : System.Web.Mvc.Controller
    {
        public virtual System.Web.Mvc.ActionResult Download(int id, bool open = false)
        {
            using (var db = new QuabeRio.AppData.EntitiesB())
            {
                var att_path = db.wr_email_attachment.Find(id);

                if (att_path == null)
                    return new System.Web.Mvc.EmptyResult();
                
                // The whole file is loaded into memory, and a stored path that no longer exists
                // makes this throw.
                byte[] fileBytes = System.IO.File.ReadAllBytes(att_path.attachment_path);
                var cd = new System.Net.Mime.ContentDisposition
                {
                    FileName = att_path.attachment_name,
                    Inline = open
                };
                Response.AppendHeader("Content-Disposition", cd.ToString());
                // The content type comes from the file name's extension.
                return File(fileBytes, System.Web.MimeMapping.GetMimeMapping(att_path.attachment_name));
            }
        }
    }
}

#pragma warning restore 1591
