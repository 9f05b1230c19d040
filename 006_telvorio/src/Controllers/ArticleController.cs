using telvorio.Classes;
using telvorio.Models;
using Newtonsoft.Json;
using Spire.Pdf;
using Spire.Xls.Core.Spreadsheet;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using Telerik.Reporting;
using QuabeRio;
using QuabeRio.AppData;
using Excel = Spire.Xls;

namespace telvorio.Controllers
{
    public partial class ArticleController : QuabeRio.DbController
    {
        [GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "Article";

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "Article";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected ArticleController(T4MVC.Dummy d)
        {
        }

        public ArticleController()
        {
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoute(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(Task<ActionResult> taskResult)
        {
            return RedirectToAction(taskResult.Result);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(Task<ActionResult> taskResult)
        {
            return RedirectToActionPermanent(taskResult.Result);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Form()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ExcelSpecData()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ExcelSpecData, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ExcelSpec()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ExcelSpec, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Print()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult PrintData()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintData, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult SaveLoadComment()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.SaveLoadComment, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Save()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ProfileSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ProfileSave, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ArticleBalance()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ArticleBalance, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ComboAjaxData()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxData, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult BalanceLengthLink()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BalanceLengthLink, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult LoadMovesLink()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LoadMovesLink, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult SaveArticles()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveArticles, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult GetArticle_balanceList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_balanceList, null);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ArticleController Actions { get { return MVC.Article; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Form FormParams { get { return s_params_Form; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ExcelSpecData ExcelSpecDataParams { get { return s_params_ExcelSpecData; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ExcelSpec ExcelSpecParams { get { return s_params_ExcelSpec; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Print PrintParams { get { return s_params_Print; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_PrintData PrintDataParams { get { return s_params_PrintData; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_SaveLoadComment SaveLoadCommentParams { get { return s_params_SaveLoadComment; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Save SaveParams { get { return s_params_Save; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ProfileForm ProfileFormParams { get { return s_params_ProfileForm; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ProfileSave ProfileSaveParams { get { return s_params_ProfileSave; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ComboAjaxSearch ComboAjaxSearchParams { get { return s_params_ComboAjaxSearch; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ArticleBalance ArticleBalanceParams { get { return s_params_ArticleBalance; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ComboAjaxData ComboAjaxDataParams { get { return s_params_ComboAjaxData; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ComboAjaxSearchProfile ComboAjaxSearchProfileParams { get { return s_params_ComboAjaxSearchProfile; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ComboAjaxSearchTreatment ComboAjaxSearchTreatmentParams { get { return s_params_ComboAjaxSearchTreatment; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_BalanceLengthLink BalanceLengthLinkParams { get { return s_params_BalanceLengthLink; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_LoadMovesLink LoadMovesLinkParams { get { return s_params_LoadMovesLink; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_PreloadArticles PreloadArticlesParams { get { return s_params_PreloadArticles; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_SaveArticles SaveArticlesParams { get { return s_params_SaveArticles; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetArticle_balanceList GetArticle_balanceListParams { get { return s_params_GetArticle_balanceList; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }

        public virtual ActionResult Form(int id, ArticleView form = null)
        {
            // if head found go there
            var par = Db.article.FirstOrDefault(m => m.id == id);
            if (par?.head_id != null) return RedirectToAction(MVC.Article.Form((int)par.head_id));

            var m = new VueModel() { id = id };
            if (par != null)
            {
                m.wr_creator = par.wr_creator;
                m.wr_created = par.wr_created;
                m.wr_modifier = par.wr_modifier;
                m.wr_modified = par.wr_modified;
            }
            m.mainData = DataJson(Db, id, form);
            m.staticData = StaticData.AsString();

            return View(m);
        }

        public virtual ActionResult ExcelSpecData(int id)
        {
            var res = new List<string>();

            var fn = Db.article.FirstOrDefault(m => m.id == id)?.excel_spec_file_fixed;
            var pathName = Path.Combine(Global.AppSettingStr("woody_article_spec_path"), fn ?? "");

            if (System.IO.File.Exists(pathName))
            {
                if (Path.GetExtension(pathName) == ".pdf") // PDF DOC
                {
                    var pdf = new PdfDocument();
                    pdf.LoadFromFile(pathName);
                    var streams = pdf.SaveToStream(FileFormat.SVG);
                    streams.ForEach(m => res.Add(Convert.ToBase64String(((MemoryStream)m).ToArray())));
                }
                else // Exel doc
                {
                    Excel.Workbook workbook = new Excel.Workbook();
                    workbook.LoadFromFile(pathName);
                    Excel.Worksheet sheet = workbook.Worksheets[0];

                    using (MemoryStream ms = new MemoryStream())
                    {
                        int lc = sheet.MaxDisplayRange.LastColumn + 1;
                        sheet.SetColumnWidth(lc, sheet.GetColumnWidth(lc - 1) + 1);
                        sheet.ToSVGStream(ms, 1, 1, sheet.MaxDisplayRange.LastRow, lc);
                        res.Add(Convert.ToBase64String(ms.ToArray()));
                    }
                }
            }

            var p = JsonConvert.SerializeObject(res);
            var action = Content(p);

            return action;
        }

        public virtual ActionResult ExcelSpecList()
        {
            var list = ArticleHelper.SpecFileList(Db);

            return View((object)Global.Serialize(list));
        }

        public virtual ActionResult ExcelSpec(int id)
        {
            return View(id);
        }

        public virtual ActionResult Print(int id)
        {
            var d = new ArticlePdfData(id);
            if (!string.IsNullOrWhiteSpace(d.TemplateName))
            {
                var fName = "Article_" + d.article.name_full.Replace(" ", "_").Replace(":", "");
                return Shared.PrintedTelerikReport(d.TemplateName, d.Rows, fName + ".pdf", null, QuabeRio.Access.User.language);
            }
            return Content(Global.Label("No Article Pdf Templates"));
        }

        public virtual ActionResult PrintData(int id)
        {
            var d = new ArticlePdfData(id);
            return Content(Global.Serialize(d.Rows));
        }
    }
}
