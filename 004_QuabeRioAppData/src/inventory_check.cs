/*
 * Inventory check row with a reason of up to 100 characters, free notes, a required archived flag,
 * and an optional creation stamp, creator, date_issue and responsible user id.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class inventory_check
    {
        [Required]
        public int id { get; set; }
        [StringLength(100)]
        public string reason { get; set; }
        public Nullable<System.DateTime> wr_created { get; set; }
        public Nullable<int> wr_creator { get; set; }
        /// <summary>
        /// date_issue is stored as a nullable int, not a DateTime.
        /// </summary>
        public Nullable<int> date_issue { get; set; }
        [Required]
        public bool archived { get; set; }
        public Nullable<int> user_id_responsible { get; set; }
        public string notes { get; set; }
    }
}
