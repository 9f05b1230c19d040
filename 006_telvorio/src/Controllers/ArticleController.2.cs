/*
 * Serves the article edit screen. DataJson builds the JSON for one article, its derivative
 * articles and a blank derivative template. Save writes a posted form back onto the article and
 * its derivatives, saves once, and answers with a fresh DataJson payload, so the client reloads
 * from what was stored. DataJson can insert a treatment row while building its payload, so a read
 * can write to the database. SaveLoadComment and ProfileForm are separate small actions: one
 * updates a load move comment, the other renders a view with profile and static data.
 */
using QuabeRio;
using QuabeRio.AppData;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Data.Entity;
using Newtonsoft.Json;
using System.Net.Mime;
using System.Net.Http;
using Spire.Pdf;
using System.Data;
using telvorio.Classes;
using telvorio.Enums;


namespace telvorio.Controllers
{
    public partial class ArticleController : QuabeRio.DbController
    {

        /// <summary>
        /// Builds the edit payload for article id. If no article has that id, an unsaved
        /// sawn-product article is made from the form's length, profile, height and width, so a new
        /// form still gets a filled payload. A null form, or a form with a null main, is replaced
        /// by empty defaults before any field is read.
        /// </summary>
        public static string DataJson(EntitiesB db, int id, ArticleView form = null)
        {
            if (form == null) 
                form = new ArticleView();

            if (form.main == null)
                form.main = new articleUI() { };

            // Including treatment loads the article's treatment in the same query, so ha.treatment
            // is available below.
            var ha = db.article.Include(m=>m.treatment).SingleOrDefault(m => m.id == id);
            if(ha == null)
            {
                ha = new article(){ 
                    type_id = (int)ArticleType.SawnProduct, 
                    length = form.main.length,
                    profile_id = form.main.profile_id,
                    height = form.main.height,
                    width = form.main.width
                    };
            }

            var t = ha.treatment;

            // Name of the paint chosen on the form. A missing paint id becomes 0, which matches no
            // row, so tName is then null.
            var tName = db.treatment_paint.FirstOrDefault(m => m.id == (form.main.treatment_paint_id ?? 0))?.name;
            // Runs only when the article has no treatment and the form names a paint; a null paint
            // id fails the > 0 test. It looks for a paint-only treatment: no shape, no kd_percent,
            // no impregnation and ht5630 false.
            if (t == null && form.main.treatment_paint_id > 0)
                t = db.treatment.FirstOrDefault(m => m.treatment_paint_id == form.main.treatment_paint_id && m.treatment_shape_id == null && m.kd_percent == null && 
                    m.treatment_impregnation_id == null && !m.ht5630);
            // When no paint-only treatment exists, one is created from the paint id and name.
            // Later calls with the same paint then find this row at the lookup above instead of
            // adding another.
            if (t == null && form.main.treatment_paint_id > 0)
            {
                t = new treatment() { name = tName, treatment_paint_id = form.main.treatment_paint_id };
                db.treatment.Add(t);
                db.EFSave(); // Required for newly created treatments to get an ID
            }
            // If the article already had a treatment, t is still that treatment, so a paint chosen
            // on the form does not replace it here.
            ha.treatment_id = t?.id;
            ha.treatment = t;

            // excel_spec_override carries the same value as excel_spec_file. The nested treatment
            // block uses null-safe access, so an article without a treatment sends null for every
            // treatment field. derivates lists every article whose head_id equals id.
            var data = new
            {
                main = new
                    {
                    ha.id, ha.type_id, ha.article_group_id, ha.name, ha.title, ha.description,
                    ha.price, ha.price_basis_id, ha.currency_id, ha.species_id, ha.grade_id, ha.glue_id, ha.sawing_pattern_id, ha.profile_id, ha.Sizes, ha.Sizes_min, Lengths = ArticleLengthSet.Load(ha), ha.stock_min_quantity,
                    ha.ean_piece, ha.ean_bundle, ha.ean_pack, ha.ean_secondary, ha.external_code, ha.external_code_reverse, ha.comment,
                    ha.archived, ha.empty_price, ha.ppp, ha.empty_packaging, ha.packaging_id, ha.packaging_spec, ha.pack_on_pallet, ha.minibundle, ha.custom_unit_id,
                    ha.custom_unit_id_2, ha.weight_kg, ha.round_grade_id, ha.round_diameter_min, ha.round_diameter12, ha.round_diameter23, ha.round_diameter34, ha.round_diameter_max,
                    ha.price_purchase, ha.price_purchase2, ha.price_purchase3, ha.price_purchase4, ha.price_purchase_reject, accountId = (int?)ha.account_id, ha.treatment_id, ha.planning_group_id, ha.treatment_refinement,
                    ha.measure_method_id, ha.surfaces_treated, ha.excel_spec_file, ha.pdf_template_file, ha.stock_placement, excel_spec_override = ha.excel_spec_file,
                    treatment = new { tName = ha.treatment?.title, lacquerCapacityPercentage = ha.treatment?.kd_percent, ht5630 = ha.treatment?.ht5630, treatment_paint_id =ha.treatment?.treatment_paint_id, 
                        impregnation_id = ha.treatment?.treatment_impregnation_id, treatment_shape_id = ha.treatment?.treatment_shape_id, tComment = ha.treatment?.other }
                    },

                derivates = db.article.Where(m => m.head_id == id).Select(DerivateClient),
                newDerivate = DerivateClient(new article()),
                copy = form.copy,
                reload = false, // To force reload of all js data when manager data is updated
            };
            // Returns a string rather than an action result, so Save can wrap it in Content and
            // other callers can embed it.
            return QuabeRio.Global.Serialize(data);
        }

        /// <summary>
        /// Shapes one derivative for the client. Lengths is built from length_min and length, the
        /// same pair Save fills from Lengths.Min and Lengths.Max. DataJson also calls it with a new
        /// article to send a blank template holding default values.
        /// </summary>
        static dynamic DerivateClient(article d)
        {
            
            return new
            {
                accountId = d.account_id,
                id = d.id,
                name = d.name,
                title = d.title,
                description = d.description,
                Lengths = new ArticleLengthSet() { Min = d.length_min, Max = d.length},
                empty_price = d.empty_price,
                price = d.price,
                price_basis_id = d.price_basis_id,
                currency_id = d.currency_id,
                ean_piece = d.ean_piece,
                ean_bundle = d.ean_bundle,
                ean_pack = d.ean_pack,
                ean_secondary = d.ean_secondary,
                comment = d.comment,
                archived = d.archived,
                ppp = d.ppp,
                empty_packaging = d.empty_packaging,
                packaging_id = d.packaging_id,
                packaging_spec = d.packaging_spec,
                pack_on_pallet = d.pack_on_pallet,
                minibundle = d.minibundle,
                stock_min_quantity = d.stock_min_quantity,
                treatment_refinement = d.treatment_refinement,
                secondary_name = d.secondary_name,
                secondary_title = d.secondary_title,
                excel_spec_file = d.excel_spec_file,
                pdf_template_file = d.pdf_template_file,
                glue_id = d.glue_id,
                stock_placement = d.stock_placement,
                excel_spec_override = d.excel_spec_file,
            };
        }

        /// <summary>
        /// Maps a planning phase profile for the client and exposes planning_phase_id under the
        /// name phase_id.
        /// </summary>
        static dynamic PhaseClient(planning_phase_profile ph)
        {
            return new
            {
                id = ph.id,
                sort_nr = ph.sort_nr,
                phase_id = ph.planning_phase_id,
                species_id = ph.species_id,
                treatment_paint_id = ph.treatment_paint_id,
                processing_bench_id = ph.processing_bench_id,
                speed = ph.speed,
                comment = ph.comment,
            };
        }

        /// <summary>
        /// Single throws when no load move has loadId, so an unknown id never saves. The stored
        /// comment is echoed back as JSON.
        /// </summary>
        public virtual JsonResult SaveLoadComment(int loadId, string comment)
        {
            load_move lm = Db.load_move.Single(m => m.id == loadId);
            lm.comment = comment;
            Db.SaveSafe();
            return Json(comment);
        }

        public virtual ActionResult Save(ArticleView data)
        {
            // With copy set, the lookup uses id 0. No article is found, so a new article is added
            // and receives the posted values.
            var id = data.copy ? 0 : data.main.id;
            var a = Db.article.SingleOrDefault(m => m.id == id);
            if (a == null)
                a = Db.article.Add(new article());
            var s = data.main;
            // Price changes are logged only for an existing article, and before any field is
            // overwritten, so the log can compare the stored values with the posted ones.
            if (a.id > 0)
            {
                ArticleHelper.LogArticlePriceChanges(Db, a, s);
            }
            a.type_id = s.type_id;
            a.article_group_id = s.article_group_id;
            a.excel_spec_file = s.excel_spec_file;
            a.pdf_template_file = s.pdf_template_file;
            a.name = s.name;
            a.title = s.title;
            a.description = s.description;
            a.price = s.price;
            a.price_basis_id = s.price_basis_id;
            a.currency_id = s.currency_id;
            a.species_id = s.species_id;
            a.grade_id = s.grade_id;
            a.glue_id = s.glue_id;
            a.sawing_pattern_id = s.sawing_pattern_id;
            a.profile_id = s.profile_id;

            a.Sizes = s.Sizes;
            a.Sizes_min = s.Sizes_min;

            // The length rows are synced first. Their Max and Min are then copied into the length
            // and length_min columns. Lengths must not be null.
            ArticleLengthSet.SyncFromModel(a.article_length, data.main.Lengths);
            a.length = data.main.Lengths.Max;
            a.length_min = data.main.Lengths.Min;
            a.stock_min_quantity = s.stock_min_quantity;
            a.ean_piece = s.ean_piece;
            a.ean_bundle = s.ean_bundle;
            a.ean_pack = s.ean_pack;
            a.ean_secondary = s.ean_secondary;
            a.external_code = s.external_code;
            a.external_code_reverse = s.external_code_reverse;
            a.comment = s.comment;
            a.archived = s.archived;
            a.empty_price = s.empty_price;
            a.ppp = s.ppp;
            a.empty_packaging = s.empty_packaging;
            a.packaging_id = s.packaging_id;
            a.packaging_spec = s.packaging_spec;
            a.pack_on_pallet = s.pack_on_pallet;
            a.minibundle = s.minibundle;
            a.custom_unit_id = s.custom_unit_id;
            a.custom_unit_id_2 = s.custom_unit_id_2;
            a.weight_kg = s.weight_kg;
            a.round_grade_id = s.round_grade_id;
            a.round_diameter_min = s.round_diameter_min;
            a.round_diameter12 = s.round_diameter12;
            a.round_diameter23 = s.round_diameter23;
            a.round_diameter34 = s.round_diameter34;
            a.round_diameter_max = s.round_diameter_max;
            a.price_purchase = s.price_purchase;
            a.price_purchase2 = s.price_purchase2;
            a.price_purchase3 = s.price_purchase3;
            a.price_purchase4 = s.price_purchase4;
            a.price_purchase_reject = s.price_purchase_reject;
            a.account_id = s.account_id;

            a.planning_group_id = s.planning_group_id;

            a.treatment_refinement = s.treatment_refinement;
            a.measure_method_id = s.measure_method_id;
            a.surfaces_treated = s.surfaces_treated;
            a.stock_placement = s.stock_placement;

            // A treatment is resolved only if at least one part of it is set. For example,
            // kd_percent 0 still counts because HasValue is true, and a comment alone also counts.
            if (s.treatment.treatment_paint_id > 0 || s.treatment.treatment_shape_id > 0 || s.treatment.treatment_impregnation_id > 0 ||
                s.treatment.kd_percent.HasValue || s.treatment.ht5630 || !string.IsNullOrEmpty(s.treatment.other))
            {
                var newTreatment = ProductPriceTreatment.ActiveTreatment(Db, s.treatment.treatment_paint_id,
                    s.treatment.treatment_shape_id, s.treatment.treatment_impregnation_id, s.treatment.kd_percent,
                    s.treatment.ht5630, s.treatment.other);

                // If ActiveTreatment returns null, treatment_id becomes null through the
                // null-conditional access.
                a.treatment = newTreatment;
                a.treatment_id = newTreatment?.id;
            }
            else
            {
                a.treatment_id = null;
            }

            // Each posted derivative is matched by its own id. An id with no row, such as 0, adds
            // a new article. An existing derivative has its price changes logged before it is
            // overwritten.
            if (data.derivates != null) 
            {
                foreach (var d in data.derivates)
                {
                    var dd = Db.article.SingleOrDefault(m => m.id == d.id);
                    if (dd == null)
                        dd = Db.article.Add(new article());
                    else
                    {
                        ArticleHelper.LogArticlePriceChanges(Db, dd, d);
                    }
                    // The link to the head is set through the navigation property, so it also
                    // works when the head is new and has no id yet.
                    dd.article_head = a;
                    dd.account_id = d.account_id;
                    dd.name = d.name;
                    dd.title = d.title;
                    dd.description = d.description;
                    dd.length = d.Lengths.Max;
                    dd.length_min = d.Lengths.Min;
                    dd.empty_price = d.empty_price;
                    // A derivative marked empty_price is stored with a null price, whatever price
                    // was posted. In the same way, empty_packaging clears packaging_id below.
                    dd.price = d.empty_price ? null : d.price;
                    dd.price_basis_id = d.price_basis_id;
                    dd.currency_id = d.currency_id;
                    dd.ean_piece = d.ean_piece;
                    dd.ean_bundle = d.ean_bundle;
                    dd.ean_pack = d.ean_pack;
                    dd.ean_secondary = d.ean_secondary;
                    dd.comment = d.comment;
                    dd.archived = d.archived;
                    dd.ppp = d.ppp;
                    dd.empty_packaging = d.empty_packaging;
                    dd.packaging_id = d.empty_packaging ? null : d.packaging_id;
                    dd.packaging_spec = d.packaging_spec;
                    dd.pack_on_pallet = d.pack_on_pallet;
                    dd.minibundle = d.minibundle;
                    dd.stock_min_quantity = d.stock_min_quantity;
                    dd.treatment_refinement = d.treatment_refinement;
                    dd.secondary_name = d.secondary_name;
                    dd.secondary_title = d.secondary_title;
                    dd.excel_spec_file = d.excel_spec_file;
                    dd.pdf_template_file = d.pdf_template_file;
                    dd.glue_id = d.glue_id;
                    dd.stock_placement = d.stock_placement;
                }
                
            }          
            

            // A single save stores the head article, its length rows and every derivative
            // together.
            Db.EFSave();
            // The response is rebuilt from the saved article id with no form, so the client gets
            // the stored state, including the id of a newly created article.
            var content = Content(ArticleController.DataJson(Db, a.id));
            return content;
        }


        /// <summary>
        /// Renders the profile form view. When no id is given, the default 0 is passed to
        /// ProfileDataJson.
        /// </summary>
        public virtual ActionResult ProfileForm(int id = 0)
        {
            var data = new VueModel()
            {
                id = id,
                mainData = ProfileDataJson(Db, id),
                staticData = StaticData.AsString()
            };
            return View(data);
        }

    }
}
