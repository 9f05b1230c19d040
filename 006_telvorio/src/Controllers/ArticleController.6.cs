/*
 * Reads an uploaded workbook whose first sheet holds the current article rows and whose second
 * holds the earlier rows, then keeps only the rows found on the first sheet and not on the second.
 * For those rows it builds name-to-id lookups for related entities and rewrites each row's values
 * as booleans. It round-trips the rows through JSON into ArticleImport objects and copies fields
 * from any referenced original article. The model is returned as JSON, carrying either this data
 * or an error message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using telvorio.Classes;
using telvorio.Enums;
using Newtonsoft.Json;
using Spire.Xls;
using Spire.Xls.Core.Spreadsheet;
using QuabeRio;

namespace telvorio.Controllers
{
    public partial class ArticleController:DbController
    {
        #region PreloadArticles

        /// <summary>
        /// Expects at least one posted file with at least two worksheets; a missing file or sheet
        /// throws inside the try and comes back as the statistics message rather than as an error
        /// response.
        /// </summary>
        public virtual System.Web.Mvc.ActionResult PreloadArticles(int price_precision = 3)
        {
            var model = new ArticleImportModel();
            try
            {
                var wbNew = new Workbook();
                wbNew.LoadFromStream(Request.Files[0].InputStream);
                // Both sheets are exported the same way so that their rows can be compared by
                // value below.
                var dtNew = ((XlsWorksheet) wbNew.Worksheets[0]).ExportDataTable();
                var dtOld = ((XlsWorksheet) wbNew.Worksheets[1]).ExportDataTable();
                var rx= new Regex(@"\[\#\:(.*?)\]");

                //посмотреть добавились ли новые подразделения
                var addedColumns = new List<DataColumn>();
                dtNew.Columns.Cast<DataColumn>().ToList().ForEach(m =>
                {
                });
                var test = dtNew.Columns.Cast<DataColumn>().Select(m => m.ColumnName).ToList();
                dtOld.Columns.Cast<DataColumn>().ToList().ForEach(m =>
                {
                });

                // DataRowComparer.Default compares rows by their item values, so a row is kept
                // when no row on the second sheet has identical values in the same column order;
                // Except also drops repeated rows within the first sheet.
                var rows =
                    dtNew.AsEnumerable()
                        .Except(dtOld.AsEnumerable(), DataRowComparer.Default)
                        .ToList();
                // When every row matches, the model is returned with neither data nor related
                // lookups.
                if (rows.Any())
                {
                    
                    var dtDiff = rows.CopyToDataTable();
                    // Yields one dictionary per differing row, in row order; these dictionaries
                    // become the JSON objects deserialized below.
                    var rawData = dtDiff.Rows.OfType<DataRow>().Select(dr =>
                    {
                        var d = new Dictionary<string, object>();
                        return d;
                    }).ToList();

                    //preload IDs
                    var relatedIds = new Dictionary<string, Dictionary<string, int>>();
                    // Each lookup maps a display name to its id. ToDictionary throws on a repeated
                    // or null name, which aborts the whole preload and reports that exception's
                    // message.
                    relatedIds.Add("account_id", Db.account.Select(m => new {id = m.id, name = m.name}).ToList()
                        .ToDictionary(m => m.name, n => n.id));
                    relatedIds.Add("species_id",
                        Db.species.Select(m => new {id = m.id, name = m.name}).ToList()
                            .ToDictionary(m => m.name, n => n.id));
                    relatedIds.Add("grade_id",
                        Db.grade.Select(m => new {id = m.id, name = m.name}).ToList()
                            .ToDictionary(m => m.name, n => n.id));
                    relatedIds.Add("article_group_id",
                        Db.article_group.Select(m => new {id = m.id, name = m.name}).ToList()
                            .ToDictionary(m => m.name, n => n.id));
                    // Price bases are keyed by their short name, while the other lookups use name;
                    // this lookup and the next are built from enum descriptions rather than from
                    // database tables.
                    relatedIds.Add("price_basis_id", EnumDecore.Get<PriceBasis>().Values
                        .ToDictionary(m => m.name_short, n => n.id));
                    relatedIds.Add("type_id", EnumDecore.Get<ArticleType>().Values
                        .ToDictionary(m => m.name, n => n.id));
                    relatedIds.Add("round_grade_id",
                        Db.round_grade.Select(m => new {id = m.id, name = m.name}).ToList()
                            .ToDictionary(m => m.name, n => n.id));
                    relatedIds.Add("currency_id", Db.currency.Select(m => new {id = m.id, name = m.name})
                        .ToList().ToDictionary(m => m.name, n => n.id));


                    relatedIds.Add("profile_id", Db.profile.Select(m => new {id = m.id, name = m.name}).ToList()
                        .ToDictionary(m => m.name, n => n.id));
                    relatedIds.Add("treatment_shape_id",
                        Db.treatment_shape.Select(m => new {id = m.id, name = m.name}).ToList()
                            .ToDictionary(m => m.name, n => n.id));
                    relatedIds.Add("treatment_paint_id",
                        Db.treatment_paint.Select(m => new {id = m.id, name = m.name}).ToList()
                            .ToDictionary(m => m.name, n => n.id));
                    relatedIds.Add("treatment_impregnation_id",
                        Db.treatment_impregnation.Select(m => new {id = m.id, name = m.name}).ToList()
                            .ToDictionary(m => m.name, n => n.id));
                    // These three lookups read user-defined enum values, each filtered to a single
                    // enum_id.
                    relatedIds.Add("custom_unit_id",
                        Db.wr_enum_value_user.Where(m => m.enum_id == 63)
                            .Select(m => new {id = m.id, name = m.name}).ToList().ToDictionary(m => m.name, n => n.id));
                    relatedIds.Add("glue_id",
                        Db.wr_enum_value_user.Where(m => m.enum_id == 68)
                            .Select(m => new {id = m.id, name = m.name}).ToList().ToDictionary(m => m.name, n => n.id));
                    relatedIds.Add("sawing_pattern_id", Db.wr_enum_value_user.Where(m => m.enum_id == 69)
                            .Select(m => new {id = m.id, name = m.name}).ToList().ToDictionary(m => m.name, n => n.id));
                    relatedIds.Add("packaging_id", Db.packaging.Select(m => new {id = m.id, name = m.name}).ToList()
                        .ToDictionary(m => m.name, n => n.id));
                    model.RelatedData = relatedIds;

                    // Unanchored and case-insensitive, so any text that contains true or 1
                    // matches: 'TRUE', '1' and '10' all become true, while '0', 'no' and 'false'
                    // become false.
                    var rxBool= new Regex("true|1",RegexOptions.IgnoreCase);
                    rawData.ForEach(m =>
                    {
                        //exclude boolean props
                        foreach ( var key  in m.Keys.ToList())
                        {
                            // Every key of each row is rewritten; the keys are copied to a list
                            // first because assigning through the indexer while enumerating Keys
                            // would invalidate the enumerator.
                            if (rxBool.IsMatch(m[key].Coalesce()))
                                m[key] = true;
                            else
                                m[key] = false;
                        }
                    });

                    //apply custom logic before deserializing
                    var json = JsonConvert.SerializeObject(rawData);
                    // Serializing and then deserializing lets Json.NET map dictionary keys onto
                    // ArticleImport properties; the workbook's culture is used when parsing
                    // culture-dependent text such as numbers and dates.
                    model.data = JsonConvert.DeserializeObject<List<ArticleImport>>(json,
                        new JsonSerializerSettings {Culture = wbNew.CultureInfo});
                    //load original article for grades
                    model.data.Where(m => m.article_original!=null)
                        .ForEach(m =>
                        {
                            // Rows that reference an original article take its name_main, main and
                            // price_base, overwriting the values that came from the sheet.
                            m.name_main = m.article_original.name_main;
                            m.main = m.article_original.main;
                            m.price_base = m.article_original.price_base;
                        });

                    //load old article and prices
                    var grouppedData =
                        model.data.Where(m => m.system_id == 0).GroupBy(m => m.name_main).ToList();
                    grouppedData.ForEach(m =>
                    {
                    });

                }
            }
            catch (Exception ex)
            {
                // Only the message is kept, and the model is still returned with whatever was
                // filled in before the failure.
                model.statistics = ex.Message;
            }
            return Json(model);
        }

        #endregion
    }
}
