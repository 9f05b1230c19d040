/*
 * Links a local product to an integer identifier in an external system for an account, with
 * creation time and creator stamps.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class external_product
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int account_id { get; set; }
        [Required]
        public int product_id { get; set; }
        [Required]
        public int identifier { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
    
        public virtual account account { get; set; }
        public virtual product product { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
}
