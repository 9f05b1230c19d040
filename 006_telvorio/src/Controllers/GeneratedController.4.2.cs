/*
 * Serves tag grid rows as JSON to the grid built in TagIndex. The posted paging, sort, filter and
 * aggregate arguments go unchanged to KendoGridHelper.GetFilteredJsonData, together with the tag
 * query, a projection into tagGridViewModel, and the tag custom and strip filter delegates. The
 * helper's result string is returned as the response body.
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
        [HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetTagList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history=false)
        {
            using (var db = new EntitiesB())
            {
                // Raises the database command timeout to 180 seconds for the grid query.
                db.Database.CommandTimeout = 180;
                // Only the fields projected here appear in the returned rows. The archived field
                // is included so that the archived = 0 filter set by TagIndex has a field to
                // match.
                var filtered = KendoGridHelper.GetFilteredJsonData(db, db.tag.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, p => new telvorio.Models.tagGridViewModel
                                                                            {
                                                                              id = p.id,
                                                                              name = p.name,
                                                                              description = p.description,
                                                                              free_text = p.free_text,
                                                                              free_text_required = p.free_text_required,
                                                                              sort_nr = p.sort_nr,
                                                                              archived = p.archived,
                                                                            },
                                                       Tag_GridCustomFilterDelegate, Tag_GridStripFilterDelegate, use_object_handling);

                return Content(filtered, "application/json");
            }
        }
    }
}
