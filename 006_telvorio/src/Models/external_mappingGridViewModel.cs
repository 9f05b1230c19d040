/*
 * One grid row for an external mapping, which links a local record id to an external name and
 * number for an account.
 */
using System.ComponentModel.DataAnnotations;
using QuabeRio;
using telvorio.Enums;

namespace telvorio.Models
{
    public class external_mappingGridViewModel
    {
        public int id {get; set;}

        public int account_id {get; set;}

        /// <summary>
        /// The mapping type is held both as a raw int id and as the ExternalMappingType enum. These
        /// are two independent properties, so each must be set on its own.
        /// </summary>
        public int mapping_type_id {get; set;}
        public ExternalMappingType Mapping_type {get; set;}
        

        public int local_id {get; set;}
        
        public string external_name {get; set;}

        public string external_number {get; set;}
        
        public int? account_id_reverse {get; set;}

        public bool IsLocalArchived { get; set; }
    }
}
