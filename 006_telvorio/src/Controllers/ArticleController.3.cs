/*
 * Builds the JSON string that describes one profile: its own fields, its active head articles
 * grouped by length and paint, the list of lengths those articles use, the active paints, and the
 * profile's planning materials and phases. Each section is read in turn from the same context,
 * collected into one anonymous object, and serialized at the end.
 */
using System.Web.Mvc;
using System.Data.Entity;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
	public partial class ArticleController: DbController
	{
        public static string ProfileDataJson(EntitiesB db, int id)
        {
            // When no profile has this id, a new blank profile is added to the context and its
            // default values are used instead, so an unknown id still produces the full structure.
            var entity = db.profile.SingleOrDefault(m => m.id == id) ?? db.profile.Add(new profile());

            var values = new
            {
                entity.id,
                entity.name,
                entity.title,
                entity.special,
                entity.Sizes,
                entity.profile_group_id,
                entity.file_id_profile,
                entity.file_id_drawing,
                entity.article_part,
                entity.usage_spec,
                entity.archived,
                entity.comment,
                entity.description,
                entity.eased_edges_count,
                entity.eased_edges_profile,
                entity.eased_edges_radius,
                entity.eased_edges_spec
            };

            // Only non-archived head articles (head_id null) are read. Sorting by length and then
            // paint sets the order of the items inside each dictionary list below.
            var articles = db.article.Where(m => m.head_id == null && !m.archived && m.profile_id == id).OrderBy(m => m.length).ThenBy(m => m.treatment.treatment_paint_id).Select(m => new { m.id, m.name, m.length, m.treatment.treatment_paint_id }).ToList();

            var articlesDict = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<IdPair>>();

            foreach (var m in articles)
            {
                // Both parts go through Coalesce before formatting, so length 2400 with paint 3
                // gives the key "2400_3".
                var key = m.length.Coalesce().ToString() + "_" + m.treatment_paint_id.Coalesce().ToString();

                System.Collections.Generic.List<IdPair> list;
                // Articles that share a length and paint go into one list, in the query order.
                if (!articlesDict.TryGetValue(key, out list))
                {
                    list = new System.Collections.Generic.List<IdPair>();
                    articlesDict[key] = list;
                }

                list.Add(new IdPair(m.id, m.name));
            }

            //Generate definition of valid lengths, and add zero to the top to represent unknown length.
            var validLengths = articles.Where(m => m.length.HasValue).Select(m => m.length).Distinct().OrderBy(m => m).ToList();

            // Lengths [1800, 2400] become [0, 1800, 2400]. If 0 is already first, nothing is
            // inserted, so 0 never appears twice.
            if (validLengths.Count == 0 || validLengths[0] != 0)
                validLengths.Insert(0, 0);

            var paints = db.treatment_paint.Where(m => !m.archived).OrderBy(m => m.id).Select(m => new IdPair { id = m.id, name = m.name }).ToList();
            // An empty pair goes before the paints, which are ordered by id, so index 0 is a blank
            // choice.
            paints.Insert(0, new IdPair());


            // This setting stays off on the caller's context after the method returns.
            db.Configuration.LazyLoadingEnabled = false;

            var materials = db.planning_material.Where(m => m.profile_id == id).OrderBy(m => m.sort_nr).Select(m => new
            {
                m.id,
                m.sort_nr,
                Sizes = new SizesData
                {
                    h = m.height,
                    w = m.width
                },
                m.multiplicity,
                m.species_id,
                m.grade_id,
                m.fj_inclusion,
                m.production_length,
                m.material_length,
                m.treatment_paint_group_id,
                m.comment,
                m.archived,
                SizesRaw = new SizesData
                {
                    h = m.height_raw,
                    w = m.width_raw
                },
                m.multiplicity_raw
            }).ToList();

            // There is no ToList here, so this query runs only when the result is serialized at
            // the end.
            var phases = db.planning_phase_profile.Where(m => m.profile_id == id).OrderBy(m => m.sort_nr).Select(PhaseClient);
            // A phase built from a blank record, so the client has default values for a new phase.
            var emptyPhase = PhaseClient(new planning_phase_profile());

            var values2 = new
            {
                profile = values,
                validLengths = validLengths,
                paints = paints,
                articles = articlesDict,
                have60Product = false,
                materials = materials,
                phases = phases,
                emptyPhase = emptyPhase
            };


            return Global.Serialize(values2);
        }
	}
}
