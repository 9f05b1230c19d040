/*
 * Holds an id, a destination account id and a write-off flag, all non-nullable, so Required on
 * each always passes.
 */
namespace QuabeRio.AppData
{
    using System.ComponentModel.DataAnnotations;
    
    public partial class product_time_waybill
    {
        [Required]
        public int id { get; set; }

        [Required]
        public int account_id_to { get; set; }

        [Required]
        public bool write_off { get; set; }
    }
}
