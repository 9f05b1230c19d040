/*
 * Links a product_piece to a processing_step with a piece count; the ids and the virtual
 * navigation properties are set separately, so nothing here keeps them in agreement.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class processing_result_made
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int product_piece_id { get; set; }
        [Required]
        public int processing_step_id { get; set; }
        [Required]
        public int pieces { get; set; }
        
        public virtual processing_step processing_step { get; set; }
        public virtual product_piece product_piece { get; set; }
    }
}
