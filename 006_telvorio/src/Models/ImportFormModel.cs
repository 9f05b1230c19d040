/*
 * Holds the state of an import form: the target account, the incoming items of type T, the result
 * or an error message, and the mappings still missing. The parameterless constructor only creates
 * an empty missing-mapping list. The constructor that takes a database context fills the combo
 * lists that offer a local grade, impregnation, shape, paint or species for each missing mapping.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Base;
using telvorio.Classes.Import;
using System.Linq;
using telvorio.Enums;
using CsvHelper;
using Woodpecker.APInterface;

namespace telvorio.Models
{
    public class ImportFormModel<T> : FormModel, IMappingsFormModel
    {
        public ImportFormModel() : base()
        {
            MissingMappings = new List<external_mapping>();
        }

        public int account_id { get; set; }
        public List<IncomingItem<T>> Items { get; set; }

        public string ErrorMessage {get; set; }
        public ImportResult ImportResult { get; set; }

        public List<external_mapping> MissingMappings { get; set; }

        public Dictionary<int, external_connection> Connections {get; set;}

        public ImportFormModel(EntitiesB db) : base()
        {
            // Each list keeps only unarchived rows sorted by name. ToList runs the query before
            // Select, so the labels are built in memory. A row with id 7 and name A gets the label
            // A (7). The key names the per-row field in the MissingMappings list that the combo
            // list fills.
            ComboLists.Add("MissingMappings[].Grade", db.grade.Where(m => !m.archived).OrderBy(m => m.name).ToList().Select(m => new { id = m.id, name = m.name + " (" + m.id + ")" }).ToList());
            ComboLists.Add("MissingMappings[].Impregnation", db.treatment_impregnation.Where(m => !m.archived).OrderBy(m => m.name).ToList().Select(m => new { id = m.id, name =m.name + " ("+m.id + ")"}).ToList());
            ComboLists.Add("MissingMappings[].Shape", db.treatment_shape.Where(m => !m.archived).OrderBy(m => m.name).ToList().Select(m => new { id = m.id, name=m.name + " ("+m.id + ")"}).ToList());
            ComboLists.Add("MissingMappings[].Paint", db.treatment_paint.Where(m => !m.archived).OrderBy(m => m.name).ToList().Select(m => new { id = m.id, name= m.name + " ("+m.id + ")"}).ToList());
            ComboLists.Add("MissingMappings[].Species", db.species.Where(m => !m.archived).OrderBy(m => m.name).ToList().Select(m => new { id = m.id, name=m.name + " ("+m.id + ")" }).ToList());
        }
    }
}
