using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// There are no comments for product_log in the schema.
    /// </summary>
    public class product_log
    {
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [Required]
        public int id { get; set; }
        /// <summary>
        /// There are no comments for productId in the schema.
        /// </summary>
        public Nullable<int> product_id { get; set; }
        /// <summary>
        /// There are no comments for WrCreated in the schema.
        /// </summary>
        [Required]
        public System.DateTime wr_created { get; set; }
        /// <summary>
        /// There are no comments for WrCreator in the schema.
        /// </summary>
        [Required]
        public int wr_creator { get; set; }
        /// <summary>
        /// There are no comments for logRecordType in the schema.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(100)]
        public string log_record_type { get; set; }
        /// <summary>
        /// There are no comments for description in the schema.
        /// </summary>
        [StringLength(1000)]
        public string description { get; set; }
        /// <summary>
        /// There are no comments for logBefore in the schema.
        /// </summary>
        public string value_before { get; set; }
        /// <summary>
        /// There are no comments for logAfter in the schema.
        /// </summary>
        public string value_after { get; set; }
        /// <summary>
        /// There are no comments for valueDescription in the schema.
        /// </summary>
        [StringLength(100)]
        public string value_description { get; set; }
        /// <summary>
        /// There are no comments for className in the schema.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(100)]
        public string class_name { get; set; }
        /// <summary>
        /// There are no comments for methodName in the schema.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(100)]
        public string method_name { get; set; }
        /// <summary>
        /// There are no comments for parameterID in the schema.
        /// </summary>
        public Nullable<int> parameter_id { get; set; }
        /// <summary>
        /// There are no comments for parameterDescription in the schema.
        /// </summary>
        [StringLength(100)]
        public string parameter_id_description { get; set; }
        /// <summary>
        /// There are no comments for logBeforeID in the schema.
        /// </summary>
        public Nullable<int> value_id_before { get; set; }
        /// <summary>
        /// There are no comments for logAfterID in the schema.
        /// </summary>
        public Nullable<int> value_id_after { get; set; }
        /// <summary>
        /// There are no comments for DateFirst in the schema.
        /// </summary>
        public Nullable<System.DateTime> date_first { get; set; }
        /// <summary>
        /// There are no comments for DateSecondary in the schema.
        /// </summary>
        public Nullable<System.DateTime> date_secondary { get; set; }
        /// <summary>
        /// There are no comments for RecordSecondary in the schema.
        /// </summary>
        public Nullable<System.DateTime> record_secondary { get; set; }
        /// <summary>
        /// There are no comments for product in the schema.
        /// </summary>
        public virtual product product { get; set; }
        /// <summary>
        /// There are no comments for wr_user in the schema.
        /// </summary>
        public virtual wr_user wr_user { get; set; }
    }
}
