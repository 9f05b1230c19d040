/*
 * Builds the row lists for three forms from an EntitiesB context. The first returns a bom's
 * component rows, with non-archived rows first, then ordered by id, plus one blank row at the end.
 * The other two load every processing_role or species_base record and mark those linked to the
 * current item through a join table by setting rel_id and included. They then drop archived
 * records that are not linked and sort the rest by name.
 */
namespace telvorio.Controllers{using System;using System.Linq;using System.Text;using System.Net;using System.Data;using System.Collections.Generic;using System.ComponentModel.DataAnnotations;using System.Web.UI.WebControls;using System.Security.Cryptography;using System.Data.Entity;using QuabeRio.AppData; using QuabeRio;
	
    public partial class GeneratedController : System.Web.Mvc.Controller
    {
        List<Models.bomFormViewModel.partial_bom_componentSubFormViewModel> bom_componentListWrapper(Models.bomFormViewModel mdl, bool modelCopy=false, EntitiesB dbo=null){
	 var raw = from m in dbo.bom_component where m.bom_id == mdl.item.id select new Models.bomFormViewModel.partial_bom_componentSubFormViewModel{item=m};
            var resp = raw.ToList();
            int edx = 0;
            foreach (var item in resp){
            edx++;
            }
            // Non-archived rows sort before archived ones, and ties are broken by primary key: for
            // active ids 7 and 3 and archived id 5, the order is 3, 7, 5.
            resp.Sort(delegate (Models.bomFormViewModel.partial_bom_componentSubFormViewModel m1, Models.bomFormViewModel.partial_bom_componentSubFormViewModel m2)
            {
                if (m1.item.archived != m2.item.archived){
                    return m1.item.archived ? 1 : -1;
                }
                // Always compare the primary key int
                return m1.item.id .CompareTo(m2.item.id );
            });
            var comparisonItems = new List<Models.bomFormViewModel.partial_bom_componentSubFormViewModel>();
            comparisonItems.AddRange(resp);
            // The blank component goes after the sorted rows, so the list always has one more
            // entry than the query returned; a bom with no components yields just this entry.
            comparisonItems.Add(new Models.bomFormViewModel.partial_bom_componentSubFormViewModel{item=new bom_component() });
            return comparisonItems;
        }

        List<Models.processing_benchFormViewModel.related_processing_role> processing_benchListWrapper(Models.processing_benchFormViewModel mdl, bool modelCopy=false, EntitiesB dbo=null){
	var inner = (from m in dbo.processing_role orderby m.id select new Models.processing_benchFormViewModel.related_processing_role { processing_role=m }).ToList();
var rels = dbo.processing_bench_role.Where(f=>f.processing_bench_id==mdl.item.id).ToList();
            foreach (var item in inner)
            {
            // If several join rows point at the same role, FirstOrDefault takes the first one's
            // id.
            var rel = rels.FirstOrDefault(a=> a.processing_role_id==item.processing_role.id);
            if (rel != null){
            item.rel_id = rel.id;
            item.included = true;
            }
            }
            // An archived role is kept only when the loop above set a nonzero rel_id, so links
            // that are still selected stay visible.
            inner = inner.Where(m => (!m.processing_role.archived || m.rel_id != 0)).ToList();
            inner.Sort(delegate (Models.processing_benchFormViewModel.related_processing_role m1, Models.processing_benchFormViewModel.related_processing_role m2)
            {
                // Sorting by name replaces the id order from the query, and List.Sort is unstable,
                // so roles with equal names may come back in either order.
                return m1.processing_role.name .CompareTo(m2.processing_role.name );
            });
            return inner;
        }
        List<Models.speciesFormViewModel.related_species_base> speciesListWrapper(Models.speciesFormViewModel mdl, bool modelCopy=false, EntitiesB dbo=null){
	var inner = (from m in dbo.species_base orderby m.id select new Models.speciesFormViewModel.related_species_base { species_base=m }).ToList();
var rels = dbo.species_base_r.Where(f=>f.species_id==mdl.item.id).ToList();
            foreach (var item in inner)
            {
            var rel = rels.FirstOrDefault(a=> a.species_base_id==item.species_base.id);
            if (rel != null){
            item.rel_id = rel.id;
            item.included = true;
            }
            }
            // The same filter as for roles applies here: an archived species_base is kept only if
            // it is linked.
            inner = inner.Where(m => (!m.species_base.archived || m.rel_id != 0)).ToList();
            inner.Sort(delegate (Models.speciesFormViewModel.related_species_base m1, Models.speciesFormViewModel.related_species_base m2)
            {
                return m1.species_base.name .CompareTo(m2.species_base.name );
            });
            return inner;
        }
	}
}
