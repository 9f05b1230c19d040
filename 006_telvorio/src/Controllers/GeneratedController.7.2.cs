/*
 * Serves treatment grid rows as JSON to the grid built in TreatmentIndex. The posted paging,
 * sorting, filter and aggregate arguments, the treatment query and a projection into
 * treatmentGridViewModel go to KendoGridHelper.GetFilteredJsonData. The treatment custom and strip
 * filter delegates go with them, and the returned string is written as application/json.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Web;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        /// <summary>
        /// take and pageSize may be null and are forwarded as they are. The sort, filter, aggregate
        /// and base_filter arguments default to null when they are not posted.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetTreatmentList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history=false)
        {
            using (var db = new EntitiesB())
            {
                // Raises the database command timeout to 180 seconds for this query.
                db.Database.CommandTimeout = 180;
                // Every column is projected flat. The three foreign keys go out as raw ids under
                // the same field names that TreatmentIndex uses for its related data lists:
                // treatment_paint_id, treatment_impregnation_id and treatment_shape_id. No related
                // rows are loaded here. The archived field is included so the index page's
                // archived = 0 filter has a field to match. A field that is added to
                // treatmentGridViewModel but not assigned here comes back with its default value.
                var filtered = KendoGridHelper.GetFilteredJsonData(db, db.treatment.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new telvorio.Models.treatmentGridViewModel
                                                                            {
                                                                              id = p.id,
                                                                              name = p.name,
                                                                              title = p.title,
                                                                              kd = p.kd,
                                                                              h5630 = p.h5630,
                                                                              tanalith = p.tanalith,
                                                                              creol = p.creol,
                                                                              S4S = p.S4S,
                                                                              grooved = p.grooved,
                                                                              pointed = p.pointed,
                                                                              brown = p.brown,
                                                                              arris = p.arris,
                                                                              FE = p.FE,
                                                                              painted = p.painted,
                                                                              clear = p.clear,
                                                                              treatment_paint_id = p.treatment_paint_id,
                                                                              treatment_impregnation_id = p.treatment_impregnation_id,
                                                                              treatment_shape_id = p.treatment_shape_id,
                                                                              kd_percent = p.kd_percent,
                                                                              ht5630 = p.ht5630,
                                                                              other = p.other,
                                                                              article_part = p.article_part,
                                                                              comment = p.comment,
                                                                              archived = p.archived,
                                                                            },
                                                       Treatment_GridCustomFilterDelegate, Treatment_GridStripFilterDelegate, use_object_handling);

                // The helper already returns JSON text, so it is returned as raw content without
                // being serialized again.
                return Content(filtered, "application/json");
            }
        }
    }
}
