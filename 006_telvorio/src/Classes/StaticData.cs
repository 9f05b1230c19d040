/*
 * Gathers the application's lookup lists into one JSON object that is keyed by list name. The
 * lists come from database tables, enum types, application settings and a template folder.
 * AsJObject opens one EntitiesDiligent context and converts every list to a JToken inside it. Most
 * lists are trimmed to id, name and archived, and most are sorted by name. AsString and ToString
 * write the result as compact JSON, and CustomLabels supplies the label template entries from
 * disk.
 */
using telvorio.Enums;
using telvorio.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    /// <summary>
    /// Holds only static members, so no instance or state is kept between calls.
    /// </summary>
    public class StaticData
    {
        /// <summary>
        /// Builds a new JObject on each call. Each JToken.FromObject call enumerates its sequence
        /// at once. Several sequences are deferred LINQ to Entities queries, so they run only at
        /// that moment and need the context to be open. Every Add must therefore stay inside the
        /// using block.
        /// </summary>
        public static JObject AsJObject()
        {
            IEnumerable<IdPairArch> data;

            JObject output = new JObject();

            JsonSerializer serializer = new JsonSerializer();
            serializer.Formatting = Formatting.None;

            using (var dbContext = new EntitiesDiligent())
            {
                // The anonymous projection sends only four columns. The query runs while
                // FromObject enumerates it.
                output.Add("species", JToken.FromObject(dbContext.species.OrderBy(m=>m.name).Select(x => new { id = x.id, name = x.name, article_part = x.article_part, archived = x.archived }), serializer));
                output.Add("certs", JToken.FromObject(ComboFiller.GetCerts(false).Select(m=> new { id = m.id, name = m.name_short, name_both = m.name_both, archived = m.archived }), serializer));
                
                // Sorting by name happens after the projection, which gives the same order as
                // sorting the entity by name.
                data = dbContext.grade.Select(m => new IdPairArch() { id = m.id, name = m.name, archived = m.archived }).OrderBy(m => m.name);
                output.Add("grades", JToken.FromObject(data, serializer));
                
                // A fixed enum id selects one set of user enum values. Archived values are left
                // out here, unlike the list at 119.
                data = dbContext.wr_enum_value_user.Where(m => m.enum_id == 68 && m.archived == false).Select(m => new IdPairArch() { id = m.id, name = m.name, archived = m.archived }).ToList();
                output.Add("glues", JToken.FromObject(data, serializer));
                
                data = dbContext.wr_enum_value_user.Where(m => m.enum_id == 69 && m.archived == false).Select(m => new IdPairArch() { id = m.id, name = m.name, archived = m.archived }).ToList();
                output.Add("sawingPatterns", JToken.FromObject(data, serializer));
                
                data = ComboFiller.GetTreatments(dbContext);
                output.Add("treatments", JToken.FromObject(data, serializer));
                
                data = dbContext.treatment_shape.Select(m => new IdPairTitle() { id = m.id, name = m.name, archived = m.archived, title = m.title }).OrderBy(m => m.name);
                output.Add("treatmentShape", JToken.FromObject(data, serializer));
                
                data = dbContext.treatment_paint.Select(m => new IdPairTitle() { id = m.id, name = m.name, archived = m.archived, title = m.title }).OrderBy(m => m.name);
                output.Add("treatmentPaint", JToken.FromObject(data, serializer));
                
                data = dbContext.treatment_impregnation.Select(m => new IdPairTitle() { id = m.id, name = m.name, archived = m.archived, title = m.title }).OrderBy(m => m.name);
                output.Add("treatmentImpregnation", JToken.FromObject(data, serializer));
                
                output.Add("profiles", JToken.FromObject(ComboFiller.GetProfiles(dbContext), serializer));
                
                data = dbContext.profile_group.Select(m => new IdPairTitle() { id = m.id, name = m.name, archived = m.archived, title = m.title }).OrderBy(m => m.name);
                output.Add("profileGroups", JToken.FromObject(data, serializer));
                
                // ToList loads the rows first because the IdPairArch constructor with arguments is
                // called in memory. LINQ to Entities only translates parameterless constructors
                // with member initializers. Sorting then happens in memory as well.
                data = dbContext.treatment_paint_group.ToList().OrderBy(m => m.name).Select(m => new IdPairArch(m.id, m.name, m.archived));
                output.Add("paintGroups", JToken.FromObject(data, serializer));
                
                data = dbContext.round_grade.Select(m => new IdPairArch() { id = m.id, name = m.name, archived = m.archived }).OrderBy(m => m.name);
                output.Add("roundGrades", JToken.FromObject(data, serializer));
                
                output.Add("priceBases", JToken.FromObject(ComboFiller.PriceBasisSalesUnit, serializer));
                output.Add("priceBasesContract", JToken.FromObject(ComboFiller.PriceBasisContract, serializer));
                
                // AsNoTracking entities are serialized whole, so every mapped property of
                // contract_type is sent, not a trimmed projection.
                var contractTypeData = dbContext.contract_type.AsNoTracking().OrderBy(m => m.name).ToList();
                output.Add("contractTypes", JToken.FromObject(contractTypeData, serializer));

                var currencyData = dbContext.currency.Select(m => new { id = m.id, name = m.name, archived = m.archived, symbol = m.symbol, rate = m.rate }).OrderBy(m => m.name);
                output.Add("currencies", JToken.FromObject(currencyData, serializer));
                
                // Enum types go through Global.EnumAsListA and are then sorted by name, as they
                // are for the other enum lists below.
                data = Global.EnumAsListA(typeof(Export)).OrderBy(m => m.name);
                output.Add("exports", JToken.FromObject(data, serializer));
                
                var paymentConditionData = dbContext.payment_condition.Select(m => new
                {
                    id = m.id,
                    name = m.name,
                    archived = m.archived,
                    payment_condition_base_id = m.payment_condition_base_id,
                    commission_percent = m.commission_percent
                }).OrderBy(m => m.name);
                output.Add("paymentConditions", JToken.FromObject(paymentConditionData, serializer));
                
                // The users from ComboFiller.OfficeUsers are projected again, so only id, name and
                // archived reach the JSON.
                data = ComboFiller.OfficeUsers(dbContext).Select(m => new IdPairArch() { id = m.id, name = m.name, archived = m.archived }).OrderBy(m => m.name);
                output.Add("users", JToken.FromObject(data, serializer));
                
                data = Global.EnumAsListA(typeof(ExpensesType)).OrderBy(m => m.name);
                output.Add("expensesTypes", JToken.FromObject(data, serializer));
                
                output.Add("expensesBases", JToken.FromObject(ComboFiller.GetExpensesBases(), serializer));
                
                data = Global.EnumAsListA(typeof(ProcessingOrderStatus)).OrderBy(m => m.name);
                output.Add("orderStatuses", JToken.FromObject(data, serializer));
                
                data = Global.EnumAsListA(typeof(ProcessingWorkStatus)).OrderBy(m => m.name);
                output.Add("workStatuses", JToken.FromObject(data, serializer));
                
                // These settings are added directly as values rather than through FromObject and
                // the serializer.
                output.Add("provisioningDemo", Global.AppSetting("temp_contract_form_planning_demo"));
                
                output.Add("sizes1name", Global.AppSettingStr("woody_contract_sizes1_meaning"));
                output.Add("sizes2name", Global.AppSettingStr("woody_contract_sizes2_meaning"));
                output.Add("sizes3name", Global.AppSettingStr("woody_contract_sizes3_meaning"));
                output.Add("commissionTrader", Global.AppSetting("woody_commission_trader"));

                data = Global.EnumAsListA(typeof(ArticleType)).OrderBy(m => m.name);
                output.Add("articleTypes", JToken.FromObject(data, serializer));
                
                data = dbContext.article_group.AsNoTracking().OrderBy(m => m.name).Select(m => new IdPairArch() { id = m.id, name = m.name, archived = m.archived }).ToList();
                output.Add("articleGroups", JToken.FromObject(data, serializer));
                
                // CustomLabels returns a lazy file enumeration, which is read at this point.
                output.Add("labelTemplates", JToken.FromObject(CustomLabels()));
                
                // No ordering is applied to benches, so they keep the order in which the database
                // returns them.
                data = dbContext.processing_bench.Select(m => new IdPairArch() { id = m.id, name = m.name, archived = m.archived });
                output.Add("benches", JToken.FromObject(data, serializer));
                
                // This enum id filter has no archived condition, so archived values are included.
                data = dbContext.wr_enum_value_user.Where(m => m.enum_id == 59).Select(m => new IdPairArch() { id = m.id, name = m.name, archived = m.archived }).ToList();
                output.Add("articlePlanningGroups", JToken.FromObject(data, serializer));
                
                // Each template name serves as both the id and the name.
                output.Add("pdfTemplates", JToken.FromObject(PdfTemplatesModel.ArticleTemplateNames.Select(m => new { id = m, name = m }), serializer));
                
                var planningPhaseData = new List<object>();
                // The phases are loaded once and ordered by sort_nr, which fixes the chain that is
                // built below.
                var planningPhases = dbContext.planning_phase.OrderBy(m => m.sort_nr).ToList();
                planning_phase prevOne = null;
                // Each phase points to the phase just before it in sort_nr order. For example, ids
                // 5, 9 and 2 in that order give child_of null, 5 and 9.
                foreach (var aPhase in planningPhases)
                {
                    planningPhaseData.Add(new
                    {
                        id = aPhase.id,
                        name = aPhase.name,
                        archived = aPhase.archived,
                        child_of = prevOne?.id
                    });
                    // The variable is updated after the Add, so the current phase becomes the
                    // parent of the next one.
                    prevOne = aPhase;
                }
                output.Add("planningPhases", JToken.FromObject(planningPhaseData, serializer));
                
                data = Global.EnumAsListA(typeof(YesNo)).OrderBy(m => m.name);
                output.Add("yesno", JToken.FromObject(data, serializer));
                
                output.Add("roundwoodRangeSystems", JToken.FromObject(ComboFiller.RoundRangeSystems(dbContext)));

                var rejectReasonData = Global.EnumAsListA(typeof(RoundRejectReason)).OrderBy(m => m.name);
                output.Add("roundwoodRejectReasons", JToken.FromObject(rejectReasonData));

                output.Add("customUnits", JToken.FromObject(ComboFiller.CustomUnits(dbContext), serializer));
                
                data = Global.EnumAsListA(typeof(RoundMeasureMethod)).OrderBy(m => m.name);
                output.Add("measureMethods", JToken.FromObject(data, serializer));
                
                data = dbContext.packaging.OrderBy(m => m.name).Select(m => new IdPairArch() { id = m.id, name = m.name, archived = m.archived }).ToList();
                output.Add("packaging", JToken.FromObject(data, serializer));
                
                // This is true when at least one planning_purchase_material row is not archived,
                // and false when there are none or all are archived.
                output.Add("purchaseMaterialRequiresGrade", JToken.FromObject(dbContext.planning_purchase_material.Where(m => !m.archived).Count() > 0));

                // The list keeps treatment_refinement_mandatory next to the usual fields. The
                // plainer treatmentPaint list at 48 does not carry it.
                var surfaceSelector = dbContext.treatment_paint
                    .OrderBy(m => m.name)
                    .Select(m => new { id = m.id, name = m.name, archived = m.archived, treatment_refinement_mandatory = m.treatment_refinement_mandatory })
                    .ToList();
                output.Add("surface_selector", JToken.FromObject(surfaceSelector, serializer));

                data = dbContext.treatment_impregnation.OrderBy(m => m.name).Select(m => new IdPairArch() { id = m.id, name = m.name, archived = m.archived }).ToList();
                output.Add("impregnation_selector", JToken.FromObject(data, serializer));

                data = dbContext.treatment_shape.OrderBy(m => m.name).Select(m => new IdPairArch() { id = m.id, name = m.name, archived = m.archived }).ToList();
                output.Add("shape_selector", JToken.FromObject(data, serializer));

                // No ordering is applied to the rules here. Each row carries sort_nr_computed with
                // its input and output columns, and nullable ids stay null in the JSON.
                var generalRuleData = dbContext.general_rule.Select(m => new
                {
                    id = m.id,
                    in_article_group_id = m.in_article_group_id,
                    in_article_id = m.in_article_id,
                    in_grade_id = m.in_grade_id,
                    in_profile_id = m.in_profile_id,
                    in_species_id = m.in_species_id,
                    in_treatment_id = m.in_treatment_id,
                    out_article_id = m.out_article_id,
                    out_fsc_classification = m.out_fsc_classification,
                    out_intrastat = m.out_intrastat,
                    out_pefc_classification = m.out_pefc_classification,
                    sort_nr_computed = m.sort_nr_computed,
                    archived = m.archived
                }).ToList();
                
                output.Add("general_rule", JToken.FromObject(generalRuleData, serializer));

            }
            // The context is disposed at this point, but every entry was already turned into a
            // JToken, so the returned object holds no live queries.
            return output;
        }

        /// <summary>
        /// Builds the whole object again on each call and writes it without indentation or line
        /// breaks.
        /// </summary>
        public static string AsString()
        {
            return AsJObject().ToString(Formatting.None);
        }

        /// <summary>
        /// A static method with this name and parameter does not override object.ToString. It
        /// serializes any JObject in the same compact form, for example one returned by AsJObject
        /// and changed afterwards.
        /// </summary>
        public static string ToString(JObject jobject)
        {
            return jobject.ToString(Formatting.None);
        }

        /// <summary>
        /// Each entry has the file name with its extension as both id and name.
        /// </summary>
        public static IEnumerable<object> CustomLabels()
        {

            // When the folder is missing, this returns an empty sequence, so "labelTemplates"
            // becomes an empty array and no exception is thrown.
            if (!Directory.Exists(Global.CustomPdfTemplatesPath)) return Enumerable.Empty<object>();
            // Only files in the top folder whose names start with "Label_" match, because
            // EnumerateFiles does not search subfolders by default.
            return new DirectoryInfo(Global.CustomPdfTemplatesPath).EnumerateFiles("Label_*").Select(f => new {id = f.Name, name = f.Name});

        }

    }
}
