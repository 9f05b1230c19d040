/*
 * Form model that adds only a list of currencies to the base form model. The constructor sets
 * nothing, so the list stays null until it is assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Base;

namespace telvorio.Models
{
    public class HistoryQueryModel : FormModel
    {
        public HistoryQueryModel()
        {
        }
        public List<currency> currencies { get; set; }
    }
}
