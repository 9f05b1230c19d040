/*
 * Form model that wraps a single external mapping as the item the form edits.
 */
using System.ComponentModel.DataAnnotations;
using QuabeRio;
using static QuabeRio.Base;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class external_mappingFormViewModel : FormModel
    {
        public external_mapping item { get; set; }
    }
}
