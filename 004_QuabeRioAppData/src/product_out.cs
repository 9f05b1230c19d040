using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// There are no comments for product_out in the schema.
    /// </summary>
    public class product_out
    {
        /// <summary>
        /// There are no comments for ProductId in the schema.
        /// </summary>
        [Required]
        public int product_id { get; set; }
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [Required]
        public int id { get; set; }
        /// <summary>
        /// There are no comments for SentDate in the schema.
        /// </summary>
        [Required]
        public System.DateTime sentdate { get; set; }
        /// <summary>
        /// There are no comments for ToAccountId in the schema.
        /// </summary>
        public Nullable<int> account_id_to { get; set; }
        /// <summary>
        /// There are no comments for NumberFull in the schema.
        /// </summary>
        [StringLength(213)]
        public string number_full { get; set; }
    }
}
