/*
 * Builds the list of PDF report templates from .trdx files on disk. Regular names come from the
 * default and custom template folders, merged without duplicates; article names come from a
 * separate folder. Each name becomes a PdfTemplateItem whose path and existence properties are
 * computed on every read, and ToJson serializes that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using System.IO;
using telvorio.Classes;
using Newtonsoft.Json;

namespace telvorio.Models
{
    public class PdfTemplatesModel : FormModel
    {
        public  string[] TemplateNames {
            get {
                // Creates the custom folder if it is missing, but not the default folder, which
                // must already exist or GetFiles throws.
                Directory.CreateDirectory(Global.CustomPdfTemplatesPath);

                var defaultTemp = new DirectoryInfo(Global.PdfTemplatesPath).GetFiles("*.trdx")
                    .Select(m => Path.GetFileNameWithoutExtension(m.Name));

                var customTemp = new DirectoryInfo(Global.CustomPdfTemplatesPath).GetFiles("*.trdx")
                    .Select(m => Path.GetFileNameWithoutExtension(m.Name));

                    // Distinct keeps one entry for a name found in both folders, so default {A, B}
                    // and custom {B, C} give {A, B, C}.
                    return defaultTemp.Concat(customTemp).Distinct().ToArray();
            }
        }

        public static string[] ArticleTemplateNames {
            get {
                Directory.CreateDirectory(Shared.ArticlePdfTemplatesPath);

                    return new DirectoryInfo(Shared.ArticlePdfTemplatesPath).GetFiles("*.trdx")
                        .Select(m => Path.GetFileNameWithoutExtension(m.Name)).ToArray();
            }
        }

        public List<PdfTemplateItem> Data { get; set; }


        /// <summary>
        /// Reads the folders once at construction; an article name equal to a regular name yields
        /// two items, told apart only by isArticle.
        /// </summary>
        public PdfTemplatesModel() {

            Data = new List<PdfTemplateItem>();

            foreach (var name in TemplateNames) {
                Data.Add(new PdfTemplateItem(name));
            }

            foreach (var name in ArticleTemplateNames)
            {
                Data.Add(new PdfTemplateItem(name, true));
            }

        }

        /// <summary>
        /// Json.NET also writes the computed public properties, so serializing checks file
        /// existence and puts the current time into customBackupPath.
        /// </summary>
        public string ToJson() {
            return JsonConvert.SerializeObject(Data);
        }
    }

    public class PdfTemplateItem { 
        public string name { get; set; }
        public bool isArticle { get; set; }

        public string originalPath {
            get {
                return Global.PdfTemplatesPath + name + ".trdx";
            }
        }

        public string customPath
        {
            get
            {
                return (isArticle ? telvorio.Classes.Shared.ArticlePdfTemplatesPath : Global.CustomPdfTemplatesPath) + name + ".trdx";
            }
        }

        public string customBackupPath
        {
            get
            {
                // Paths are joined by plain concatenation, so both folder paths must end with a
                // separator; the time in the file name means each read can differ.
                return (isArticle ? telvorio.Classes.Shared.ArticlePdfTemplatesPath : Global.CustomPdfTemplatesPath) + "archived\\" + name + "_" + DateTime.Now.Flat() + ".trdx";
            }
        }

        public bool HasCustom {
            get {
                return File.Exists(customPath);
            }
        }
        public bool HasOriginal {
            get {
                return !isArticle && File.Exists(originalPath);
            }
        }

        public PdfTemplateItem(string name, bool isArticle = false){
            this.name = name;
            this.isArticle = isArticle;
        }
        
    }
}
