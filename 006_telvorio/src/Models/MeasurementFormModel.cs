/*
 * View models for the measurement forms. MeasurementRuleModel does the work: given a batch id, it
 * loads that batch's active rules, each with its active dimensions. It also fills two combo lists:
 * the rule types from the enum value table, and every distinct dimension already in use, so a new
 * rule can reuse an existing name and unit.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes;

namespace telvorio.Models
{
    public class MeasurementFormModel : measurement_batchFormViewModel 
    {
        public List<measurement_rule> MeasurementRules { get; set; }
        
        public MeasurementFormModel()
        {   

        }
    }

    public class MeasurementValueFormModel : FormModel
    {
        public measurement_value item { get; set; }

        public int? type_id { get; set; }

        public MeasurementValueFormModel()
        {

        }
    }

    public class MeasurementRuleModel : FormModel
    {
        public List<measurement_rule> MeasurementRules;
        public int? measurement_batch_id;
        public List<measurement_dimension> MeasurementDims;

        /// <summary>
        /// A null or zero id yields an empty rule list, as for a new batch, because null &gt; 0 is
        /// false. The combos are still filled in that case.
        /// </summary>
        public MeasurementRuleModel(int? id)
        {
            using (var db = new EntitiesB())
            {
                this.measurement_batch_id = id;
                this.MeasurementRules = new List<measurement_rule>();
                if (id > 0)
                {
                    this.MeasurementRules = db.measurement_rule.Where(m => m.measurement_batch_id == id && !m.archived).ToList();
                    foreach (var item in this.MeasurementRules)
                    {
                        item.dimensions = item.measurement_dimension.Where(m => !m.archived).ToList();
                    }
                }
                ComboLists.Add("MeasurementRules[].type_id",
                    db.wr_enum_value.Where(m => m.enum_id == (int)telvorio.Enums.EnumBase.MeasurementRuleType && !m.archived)
                    .Select(m => new IdPairSelect() { id = m.id, name = m.name })
                    .ToList());

                // A dimension counts only if it, its rule and the rule's batch are all unarchived.
                // Distinct works on the name and unit pair, so each entry has id 0 and carries
                // both values in select_custom_data. For example, name Length with unit mm shows
                // as Length (mm).
                ComboLists.Add("MeasurementDims",
                    db.measurement_dimension.Where(m => !m.archived && !m.measurement_rule.archived && !m.measurement_rule.measurement_batch.archived)
                    .Select(m => new { name = m.name, unit = m.unit })
                    .Distinct()
                    .Select(m => new IdPairSelect() { 
                        id = 0,
                        name = m.name + " (" + m.unit + ")",
                        select_custom_data = new { name = m.name, unit = m.unit}})
                    .ToList());
            }
        }
    }
}
