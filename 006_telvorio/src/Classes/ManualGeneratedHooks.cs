/*
 * Load plugs project-specific behavior into static delegate hooks on GeneratedController. It sets
 * grid dropdown sources, defaults for new forms, cache refreshes after saves and a pre-save step,
 * and none of these apply until Load has run. Account tag filtering uses two hooks, and both call
 * getTagQuery to pull the "account_tag" conditions out of the filter tree. The strip hook returns
 * what is left of the filter, and the custom filter hook turns the collected ids into a tag
 * requirement.
 */
using QuabeRio;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization.Json;
using System.Linq.Expressions;
using System.Linq;
using System.Net.Http;
using telvorio.Models;
using QuabeRio.AppData;
using System.Web.Mvc;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using System.Data.Entity;
using System.Web;
using telvorio.Classes;
using System.Data.SqlClient;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.IO.Compression;
using Newtonsoft.Json.Linq;

namespace telvorio.Classes
{
    public class ManualGeneratedHooks
    {
        public static void Load()
        {
            // Dropdown values come from one fixed enum_id, with archived values left out and the
            // rest sorted by name; the next hook does the same with another id.
            Controllers.GeneratedController.Processing_work_list_work_status_idGridDelegate = delegate (QuabeRio.AppData.EntitiesB dbo) {
                return dbo.wr_enum_value.Where(m => m.enum_id == 19 && m.archived == false).OrderBy(m => m.name).ToList();
            };

            Controllers.GeneratedController.Processing_work_list_price_basis_idGridDelegate = delegate (QuabeRio.AppData.EntitiesB dbo) {
                return dbo.wr_enum_value.Where(m => m.enum_id == 16 && m.archived == false).OrderBy(m => m.name).ToList();
            };

            Controllers.GeneratedController.Settings_FormPostSaveDelegate = delegate (settingsFormViewModel mdl, EntitiesB db) {
                QuabeRio.AppData.Common.SettingsReload();
                AccountHelper.CacheOurCompanies();
            };

            Controllers.GeneratedController.Account_list_GridCustomFilterDelegate = delegate (IQueryable<account_list> accListQueryable,GridFilter filterObj, EntitiesB dbCont)
            {
                List<int> tagIds = null;
                // Besides returning the ids, this removes the tag conditions from filterObj's
                // lists.
                var queries = getTagQuery(ref filterObj);
                if (queries.Count > 0)
                {
                    tagIds = queries;
                    // An account matches only if it has a tag relation for every collected id, so
                    // ids [3, 7] keep accounts that carry both tags.
                    return accListQueryable.Where(a => tagIds.All(i => dbCont.account_tag_rel.Any(t => t.account_id == a.id && t.tag_id == i)));
                }

                return accListQueryable;
            };
            Controllers.GeneratedController.Account_list_GridStripFilterDelegate = filterObj =>
            {
                GridFilter newObj = filterObj;
                getTagQuery(ref newObj);
                return newObj;
            };

            Controllers.GeneratedController.Contract_list_directionGridDelegate = delegate (QuabeRio.AppData.EntitiesB dbo)
            {
                return new List<string>() { "Sales", "Purchase", "Internal" };
            };

            Controllers.GeneratedController.Shipment_FormPreviewDelegate = delegate (shipmentFormViewModel model) {

                // Only unsaved items (id 0) get these defaults; an existing shipment keeps its
                // stored flags.
                if (model.item.id != 0) return model;

                model.item.print_intrastat = true;
                model.item.print_fas = true;
                model.item.print_agent = true;

                return model;
            };

            Controllers.GeneratedController.Species_base_FormPostSaveDelegate = delegate (species_baseFormViewModel model, EntitiesB db)
            {
                CacheGeneration.SpeciesIndex(db);
            };
            Controllers.GeneratedController.Species_FormPostSaveDelegate = delegate (speciesFormViewModel model, EntitiesB db)
            {
                CacheGeneration.SpeciesIndex(db);
            };

            Controllers.GeneratedController.Payment_condition_FormPreviewDelegate = delegate (telvorio.Models.payment_conditionFormViewModel model)
            {
                // A new payment condition gets sort number 1 and a fixed base condition.
                if(model.item.id == 0){
                    model.item.sort_nr = 1;
                    model.item.payment_condition_base_id = 4079;
                }

                return model;
            };

            Controllers.GeneratedController.Load_move_FormPreSaveDelegate = QuantityBased.LoadMoveAfterSave;

            Controllers.GeneratedController.Round_stock_by_range_round_range_idGridDelegate = delegate (QuabeRio.AppData.EntitiesB dbo)
            {
                // Filtering runs in memory after every range has been loaded with its system. Each
                // kept range is copied into a new round_range that holds only id and name.
                var list = dbo.round_range.Include(m => m.round_range_system).OrderBy(m => m.name).ToList();

                var visible = list.Where(m => m.round_range_system.limit_to_stock_vs_trade_id == null || m.round_range_system.limit_to_stock_vs_trade_id == 5200).Select(m => new round_range() { id = m.id, name = m.name }).OrderBy(m => m.name).ToList();

                return visible;
            };

            Controllers.GeneratedController.Treatment_FormPreSaveDelegate = delegate (QuabeRio.AppData.EntitiesB db, telvorio.Models.treatmentFormViewModel model, QuabeRio.AppData.treatment t)
            {
                ProductPriceTreatment.MigrationHelperField(t);

                return t;
            };
        }

        /// <summary>
        /// Walks the tree depth-first and collects the integer values of leaf "account_tag"
        /// conditions. It removes those conditions in place, along with any group left empty. For
        /// example, children [tag "3", group [tag "7"]] return [3, 7] and leave no children. A
        /// non-numeric value makes int.Parse throw.
        /// </summary>
        private static List<int> getTagQuery(ref GridFilter filter)
        {
            List<int> tagIds = new List<int>();
            if (filter.Filters == null) return tagIds;

            foreach (GridFilter filt in filter.Filters)
            {
                if (filt.Filters == null && filt.Field == "account_tag")
                {
                    tagIds.Add(int.Parse(filt.Value));
                }
                else
                {
                    GridFilter subFilter = filt;
                    tagIds.AddRange(getTagQuery(ref subFilter));
                }
            }

            // This runs after the recursion, so groups that were emptied below are removed here.
            filter.Filters.RemoveAll(f => f.Field == "account_tag" || (f.Filters != null && f.Filters.Count == 0));

            return tagIds;
        }
    }
}
