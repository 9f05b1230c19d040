/*
 * Saves a submitted profile together with its planning materials and planning phases, then answers
 * with the profile's data as JSON. ProfileSave copies the header fields onto an existing or new
 * profile entity, then passes each child list to Global.TwinLoop alongside the rows already stored
 * for that profile. A callback updates or adds each row. One Global.EFSave call persists
 * everything before the response is built.
 */
using QuabeRio.AppData;
using QuabeRio;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Et = QuabeRio.AppData.Entities;
using System.Linq.Expressions;

namespace telvorio.Controllers
{
    public partial class ArticleController : DbController
    {
        public virtual ActionResult ProfileSave(ProfileView data)
        {
            // With copy set, the lookup uses id 0, so unless a row has that id a new profile is
            // added instead of overwriting the source.
            var id = data.copy ? 0 : data.main.id;
            var item = Db.profile.SingleOrDefault(m => m.id == id);
            if (item == null)
                item = Db.profile.Add(new profile());
            var im = data.main;

            item.name = im.name;
            item.title = im.title;
            item.profile_group_id = im.profile_group_id;
            item.Sizes = im.Sizes;
            item.special = im.special;

            item.file_id_profile = im.file_id_profile;
            item.file_id_drawing = im.file_id_drawing;

            item.archived = im.archived;

            item.usage_spec = im.usage_spec;
            item.article_part = im.article_part;

            item.eased_edges_count = im.eased_edges_count;
            item.eased_edges_profile = im.eased_edges_profile;
            item.eased_edges_radius = im.eased_edges_radius;
            item.eased_edges_spec = im.eased_edges_spec;

            item.description = im.description;
            item.comment = im.comment;




            // Stored materials for this profile are loaded so TwinLoop can pair them with the
            // submitted list; the callback adds a new row whenever no stored partner is given.
            var materials = Db.planning_material.Where(m => m.profile_id == item.id).ToList();
            Global.TwinLoop(data.materials, materials, (mm, dbm) =>
            {
                if (dbm == null)
                    dbm = Db.planning_material.Add(new planning_material());

                // Assigning the navigation property rather than an id keeps the link valid when
                // the profile is newly added and has no key yet.
                dbm.profile = item;
                dbm.sort_nr = mm.sort_nr;
                dbm.Sizes = mm.Sizes;
                // A null from ZeroIsNull falls back to 1, so the stored multiplicity is never
                // null.
                dbm.multiplicity = mm.multiplicity.ZeroIsNull() ?? 1;
                dbm.species_id = mm.species_id;
                dbm.fj_inclusion = mm.fj_inclusion;
                dbm.grade_id = mm.grade_id;
                dbm.production_length = mm.production_length;
                dbm.material_length = mm.material_length;
                dbm.treatment_paint_group_id = mm.treatment_paint_group_id;
                dbm.SizesRaw = mm.SizesRaw;
                dbm.multiplicity_raw = mm.multiplicity_raw;
                dbm.comment = mm.comment;
                dbm.archived = mm.archived;
            });

            var phases = Db.planning_phase_profile.Where(m => m.profile_id == item.id).ToList();
            Global.TwinLoop(data.phases, phases, (md_item, db_item) =>
            {
                if (db_item == null)
                {
                    db_item = Db.planning_phase_profile.Add(new planning_phase_profile());
                }

                // A stored phase without a submitted counterpart is removed, so phases dropped on
                // the client are deleted here.
                if (md_item == null)
                {
                    Db.planning_phase_profile.Remove(db_item);
                }
                else
                {
                    db_item.profile = item;
                    db_item.sort_nr = md_item.sort_nr;
                    db_item.planning_phase_id = md_item.planning_phase_id;
                    db_item.species_id = md_item.species_id;
                    db_item.treatment_paint_id = md_item.treatment_paint_id;
                    db_item.processing_bench_id = md_item.processing_bench_id;
                    db_item.speed = md_item.speed;
                    db_item.comment = md_item.comment;
                }
            });

            Global.EFSave(Db, true, true);

            // Built after the save so the returned JSON reflects the persisted rows.
            return Content(ProfileDataJson(Db, item.id));
        }
    }
}
