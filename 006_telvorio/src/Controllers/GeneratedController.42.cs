/*
 * Serves stock_count grid rows as JSON. It follows the same path as the other grid list actions:
 * the posted skip, take, page, pageSize, sort, filter, base filter and aggregate arguments, the
 * stock_count query and a projection into stock_countGridViewModel all go to
 * KendoGridHelper.GetFilteredJsonData. The stock_count custom and strip filter delegates are
 * passed along, and the resulting string is returned as application/json.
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
        /// take and pageSize are nullable and forwarded as they are, so the helper decides what a
        /// missing value means. The sort, filter, aggregate and base_filter arguments default to
        /// null when the grid does not post them.
        /// </summary>
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetStock_countList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history=false)
        {
            using (var db = new EntitiesB())
            {
                // Raises the database command timeout to 180 seconds.
                db.Database.CommandTimeout = 180;
                // The projection lists every column the grid can show. These are the totals
                // (packs, volume, value_total) and the allocated and unsold volumes, followed by
                // volume and value pairs for the under 1 month, 1 to 6 month, 6 to 12 month and
                // over 12 month fields. A column added to the grid model shows up empty unless it
                // is also assigned here.
                var filtered = KendoGridHelper.GetFilteredJsonData(db, db.stock_count.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new telvorio.Models.stock_countGridViewModel
                                                                            {
                                                                              id = p.id,
                                                                              stock = p.stock,
                                                                              packs = p.packs,
                                                                              volume = p.volume,
                                                                              value_total = p.value_total,
                                                                              volume_allocated_s = p.volume_allocated_s,
                                                                              volume_unsold_s = p.volume_unsold_s,
                                                                              volume_under_1_month = p.volume_under_1_month,
                                                                              value_under_1_month = p.value_under_1_month,
                                                                              volume_1_to_6_month = p.volume_1_to_6_month,
                                                                              value_1_to_6_month = p.value_1_to_6_month,
                                                                              volume_6_to_12_month = p.volume_6_to_12_month,
                                                                              value_6_to_12_month = p.value_6_to_12_month,
                                                                              volume_over_12_month = p.volume_over_12_month,
                                                                              value_over_12_month = p.value_over_12_month,
                                                                            },
                                                       Stock_count_GridCustomFilterDelegate, Stock_count_GridStripFilterDelegate, use_object_handling);

                // The helper returns the JSON as a string, so it is written out directly as the
                // content instead of being serialized again.
                return Content(filtered, "application/json");
            }
        }
    }
}
