/*
 * Describes a user-defined enumeration value with the same core fields as wr_enum_value: id, name,
 * code name, owning enum id, custom data slots, sort order and archived flag. It has a smaller set
 * of navigation collections and a single wr_enum reference. Through IEnumValue it exposes the base
 * display members, and sort_nr_user_set always reads true.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{

    public class wr_enum_value_user : EnumValueCommon, IEnumValue, IhaveId
    {
        /// <summary>
        /// The base class gets the owning enum id from enum_id.
        /// </summary>
        public override int main_enum_id => enum_id;

        /// <summary>
        /// The getter always returns true and the setter discards its value, so code that writes
        /// this flag through an IEnumValue-typed reference has no effect here.
        /// </summary>
        public bool sort_nr_user_set { get { return true; } set { } }

        /// <summary>
        /// Gives all 16 navigation collections an empty HashSet; the wr_enum reference starts null.
        /// </summary>
        public wr_enum_value_user()
        {
            // Each numbered property below gets its own instance, so article through article4
            // never share contents.
            this.account = new HashSet<account>();
            this.article = new HashSet<article>();
            this.article1 = new HashSet<article>();
            this.article2 = new HashSet<article>();
            this.article3 = new HashSet<article>();
            this.article4 = new HashSet<article>();
            this.contract_goods = new HashSet<contract_goods>();
            this.contract_goods1 = new HashSet<contract_goods>();
            this.invoice_row = new HashSet<invoice_row>();
            this.invoice_row1 = new HashSet<invoice_row>();
            this.planning_phase = new HashSet<planning_phase>();
            this.processing_output = new HashSet<processing_output>();
            this.processing_output1 = new HashSet<processing_output>();
            this.product = new HashSet<product>();
            this.product1 = new HashSet<product>();
            this.purchase_invoice = new HashSet<purchase_invoice>();
        }
    
        [Required]
        public int id { get; set; }
        /// <summary>
        /// Empty text passes Required and only null fails, with at most 100 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }
        /// <summary>
        /// Not required here, so null is allowed, unlike code_name in wr_enum_value.
        /// </summary>
        [StringLength(100)]
        public string code_name { get; set; }
        /// <summary>
        /// Returned by main_enum_id.
        /// </summary>
        [Required]
        public int enum_id { get; set; }
        [Required]
        public bool archived { get; set; }
        public string custom_data { get; set; }
        public string custom_data2 { get; set; }
        public string custom_data3 { get; set; }
        public string comment { get; set; }
        /// <summary>
        /// Nullable, so a value may have no sort position; the flag above still reports it as set
        /// by a user.
        /// </summary>
        public int? sort_nr { get; set; }
        public string description { get; set; }
        [StringLength(100)]
        public string name_short { get; set; }

        public virtual ICollection<account> account { get; set; }
        public virtual ICollection<article> article { get; set; }
        public virtual ICollection<article> article1 { get; set; }
        public virtual ICollection<article> article2 { get; set; }
        public virtual ICollection<article> article3 { get; set; }
        public virtual ICollection<article> article4 { get; set; }
        public virtual ICollection<contract_goods> contract_goods { get; set; }
        public virtual ICollection<contract_goods> contract_goods1 { get; set; }
        public virtual ICollection<invoice_row> invoice_row { get; set; }
        public virtual ICollection<invoice_row> invoice_row1 { get; set; }
        public virtual ICollection<planning_phase> planning_phase { get; set; }
        public virtual ICollection<processing_output> processing_output { get; set; }
        public virtual ICollection<processing_output> processing_output1 { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual ICollection<product> product1 { get; set; }
        public virtual ICollection<purchase_invoice> purchase_invoice { get; set; }
        /// <summary>
        /// A single reference to the owning enum, left null by the constructor.
        /// </summary>
        public virtual wr_enum wr_enum { get; set; }


        /// <summary>
        /// This and the two members below return the EnumValueCommon members of the same name
        /// unchanged.
        /// </summary>
        string IEnumValue.display_custom_data => base.display_custom_data;

        string IEnumValue.display_custom_data2 => base.display_custom_data2;

        string IEnumValue.display_custom_data3 => base.display_custom_data3;
    }

}
