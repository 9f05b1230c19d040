/*
 * Form model that wraps a single account tag as the item the form edits.
 */
using System.ComponentModel.DataAnnotations;
using QuabeRio;
using static QuabeRio.Base;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class account_tagFormViewModel : FormModel
    {
        public account_tag item { get; set; }
    }
}
