/*
 * Flat row describing a shipment for listing: name, week, start date, optional ETA, a port id with
 * the port name beside it, an optional destination id and name, an archive flag and free-text
 * fields, with no navigation properties.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class shipment_list
    {
        [Required]
        public int id { get; set; }
        [Required(AllowEmptyStrings=true)]
        [StringLength(100)]
        public string name { get; set; }
        public Nullable<int> week { get; set; }
        [Required]
        public System.DateTime startdate { get; set; }
        public Nullable<System.DateTime> ETA { get; set; }
        [Required]
        public int port_id { get; set; }
        /// <summary>
        /// port must be non-null but may be empty, while destination may be null, matching its
        /// nullable destination_id.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(100)]
        public string port { get; set; }
        public Nullable<int> destination_id { get; set; }
        [StringLength(100)]
        public string destination { get; set; }
        [Required]
        public bool archived { get; set; }
        public string comment { get; set; }
        [StringLength(100)]
        public string thc { get; set; }
        [StringLength(100)]
        public string bl_nr { get; set; }
    }
}
