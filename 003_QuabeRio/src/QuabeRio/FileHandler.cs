/*
 * Stores uploaded and local files on disk and registers each one as a wr_file row, and also offers
 * path, file name, save, download and delete helpers. An upload goes from CheckFileUpload to
 * HandleFileUpload, then to SaveFile, which writes the stream under a GUID file name in
 * Global.UploadsPath. SaveFile records size, owner, content type and, for images, pixel
 * dimensions. NormalizeFileName and NormalizeString turn user file names into ASCII letters,
 * digits and dashes. CreatePathIfNotExists runs before every write or move so the parent directory
 * exists.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Mime;
using System.Web;
using System.Web.Mvc;
using QuabeRio.AppData;

namespace QuabeRio
{
    public static class FileHandler
    {

        public static bool CheckFileUpload(HttpRequestBase request, string fileId)
        {
            var file = request.Files[fileId];
            // An input counts as an upload only when it has a non-empty file name and content
            // longer than zero bytes.
            return file != null && file.ContentLength > 0 && !string.IsNullOrEmpty(file.FileName);
        }

        /// <summary>
        /// save file, if it exists return file_id
        /// else return original_value
        /// </summary>
        public static int? HandleFileUpload1(HttpRequestBase request, string file_input_name, int? original_value)
        {
            var o = HandleFileUpload(request, file_input_name);
            // With no usable upload, the caller's original value is returned unchanged, so an edit
            // form keeps its current file id.
            if (o != null) return (int)o; else return original_value;
        }

        public static int? HandleFileUpload(HttpRequestBase request, string file_input_name)
        {
            var file = request.Files[file_input_name];
            if (!CheckFileUpload(request, file_input_name))
                return null;

            using (var db = new EntitiesB())
            {
                // Each upload uses its own context, and the id is read after SaveFile has called
                // EFSave.
                var wr_file = SaveFile(db, file.InputStream, NormalizeFileName(file.FileName), file.ContentType);
                return wr_file.id;
            }
        }

        public static List<int> UploadAll(HttpRequestBase request)
        {
            List<int> ids = new List<int>();

            // Enumerating request.Files yields the names of the input fields. Inputs without a
            // usable file are skipped, so the list holds ids only for saved files.
            foreach (string fileName in request.Files)
            {
                var output = HandleFileUpload(request, fileName);
                if (output != null)
                    ids.Add((int)output);
            };
            return ids;
        }

        public static int AddLocalFile(EntitiesB db, string name, string file_full_path, string content_type)
        {
            var f = db.wr_file.Add(new wr_file());
            f.name = name;
            CreatePathIfNotExists(file_full_path);
            // This registers a file that already exists at the path. FileInfo.Length throws when
            // the file is missing, and Convert.ToInt32 throws for sizes above int.MaxValue.
            var flen = Convert.ToInt32(new FileInfo(file_full_path).Length);
            f.size = flen;
            f.modified = Global.NowLocal;
            f.user_id = Access.ID;
            f.content_type = content_type;
            f.file_full_path = file_full_path;
            // Image detection relies only on the content type prefix. Bitmap throws if the file
            // cannot be read as an image.
            if (content_type.StartsWith("image/"))
            {
                f.ispic = true;
                using (var d = new Bitmap(file_full_path))
                {
                    f.height = d.Height;
                    f.width = d.Width;
                }
            }
            Global.EFSave(db, true);
            return f.id;
        }

        public static wr_file SaveFile(EntitiesB db, System.IO.Stream content, string name, string content_type)
        {
            var f = db.wr_file.Add(new wr_file());
            f.name = name;
            string guid = Guid.NewGuid().ToString();
            // The file is stored under a bare GUID with no extension. The original name is kept
            // only in the name column.
            string destPath = Global.UploadsPath + guid;
            CreatePathIfNotExists(destPath);
            int flen;
            using (var fileStream = File.OpenWrite(destPath))
            {
                content.CopyTo(fileStream);
                // The size is taken from the written stream after the copy, not from the request.
                flen = Convert.ToInt32(fileStream.Length);
                fileStream.Close();
            }

            f.size = flen;
            f.modified = Global.NowLocal;
            f.file_guid = guid;
            f.user_id = Access.ID;
            f.content_type = content_type;
            f.file_full_path = destPath;
            if (content_type.StartsWith("image/"))
            {
                f.ispic = true;
                using (var d = new Bitmap(destPath))
                {
                    f.height = d.Height;
                    f.width = d.Width;
                }
            }


            Global.EFSave(db, true);

            return f;
        }

        public static string NormalizeFileName(string name, string replace_with = "_")
        {
            if (name == null) return "";
            var a = SplitNameExt(name);
            // Only the part before the extension is normalized. For example, "Õun ä.jpg" splits
            // into "Õun ä" and "jpg", and the name becomes "Oun-a" before both parts are passed to
            // Base.Merge with ".".
            return Base.Merge(NormalizeString(a.Name, "-"), a.Ext, ".");
        }

        public static string Ext(string filename)
        {
            return SplitNameExt(filename).Ext;
        }

        private class NameExt
        {
            public string Name { get; set; }
            public string Ext { get; set; }
        }

        private static NameExt SplitNameExt(string fullname)
        {
            var r = new NameExt();
            // The check is dot > 0, not >= 0. A name with a leading dot such as ".htaccess" is
            // therefore treated as all name with an empty extension, while "a.b.txt" gives Name
            // "a.b" and Ext "txt".
            var dot = fullname.LastIndexOf(".");
            if (dot > 0)
            {
                r.Ext = fullname.Substring(dot + 1);
                // The name length is derived by dropping the extension and its dot from the end.
                r.Name = fullname.Substring(0, fullname.Length - r.Ext.Length - 1);
            }
            else
            {
                r.Ext = "";
                r.Name = fullname;
            }

            return r;
        }

        public static string NormalizeString(string name, string replace_with = "-")
        {
            var re = new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9]");
            // Estonian letters and superscript digits are mapped to ASCII first, so they survive
            // the regex. Every other non-alphanumeric character, spaces included, becomes
            // replace_with.
            var name2 = name
                .Replace("õ", "o").Replace("ä", "a").Replace("ö", "o").Replace("ü", "u").Replace("ž", "z").Replace("š", "s")
                .Replace("Õ", "O").Replace("Ä", "A").Replace("Ö", "O").Replace("Ü", "U").Replace("Ž", "Z").Replace("Š", "S")
                .Replace("²", "2").Replace("³", "3");
            return re.Replace(name2, replace_with);
        }

        /// <summary>
        /// Remove last slash. E.g. from c:\folder\ to c:\folder
        /// </summary>
        public static string NormalizePath(string path)
        {
            // A path without a trailing separator is returned as is. A trailing one is resolved to
            // a full local path through Uri and trimmed.
            if (path.EndsWith("/") || path.EndsWith(@"\"))
                return Path.GetFullPath(new Uri(path).LocalPath)
                            .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

            return path;
        }

        public static void CreatePathIfNotExists(string filename)
        {
            var fname = NormalizePath(filename);
            var di = Directory.GetParent(fname);
            // Only the immediate parent is checked, and a directory is created only when its own
            // parent reports the Directory attribute.
            if (!di.Exists && di.Parent.Attributes.HasFlag(FileAttributes.Directory))
            {
                Directory.CreateDirectory(di.ToString());
            }
        }

        public static void SaveBinary(string fileName, byte[] data)
        {
            CreatePathIfNotExists(fileName);
            File.WriteAllBytes(fileName, data);
        }

        public static void SaveText(string fileName, string data)
        {
            CreatePathIfNotExists(fileName);
            File.WriteAllText(fileName, data);
        }

        /// <summary>
        /// Download local file given by path
        /// </summary>
        /// <param name="name">File name user see</param>
        /// <param name="open">Open inline or force download</param>
        public static FileContentResult DownloadContent(string path, HttpResponseBase resp, string content_type = "", string name = "", bool open = false)
        {
            if (string.IsNullOrEmpty(name))
            {
                name = Path.GetFileName(path);
            }
            // The whole file is read into memory. Open = false makes the header an attachment, so
            // the browser downloads the file instead of showing it.
            var byteInfo = File.ReadAllBytes(path);
            var cdisp = new ContentDisposition { FileName = name, Inline = open };
            resp.AppendHeader("Content-Disposition", cdisp.ToString());
            if (string.IsNullOrEmpty(content_type)) content_type = "application/octet-stream";
            return new FileContentResult(byteInfo, content_type);
        }

        /// <summary>
        /// If bkpPath is given, move the file there. Otherwise just delete the file.
        /// </summary>
        /// <returns>True if file was deleted or moved</returns>
        public static bool RemoveFile(string path, string bkpPath = "")
        {
            if (File.Exists(path))
            {
                if (!string.IsNullOrEmpty(bkpPath))
                {
                    CreatePathIfNotExists(bkpPath);
                    // File.Move throws if a file already exists at bkpPath.
                    File.Move(path, bkpPath);
                }
                else
                {
                    File.Delete(path);
                }
                return true;
            }
            else
                return false;
        }

    }

}
