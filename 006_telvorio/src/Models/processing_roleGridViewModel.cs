/*
 * Holds one grid row for a processing role: its name, an optional sort number, and archived and
 * administrator flags.
 */
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_roleGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public bool archived { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? sort_nr { get; set; }
        public bool administrator { get; set; }
    }
}
