/*
 * Settings row for one account's link to an external system: URL, username, password, domain,
 * comment and required flags for contracts, direct and other specifications, and processing. It
 * also has seven optional numeric choices for which size to use. Read-only properties turn each
 * choice into ImportSizeSelection and fall back to a fixed default when the column is null, so
 * callers never get a null selection. Creation time and creator are required on every row.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using telvorio.Enums;
    
    public class external_connection
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int account_id { get; set; }
        public string url { get; set; }
        [StringLength(100)]
        public string username { get; set; }
        [StringLength(100)]
        public string password { get; set; }
        [Required]
        public bool contracts { get; set; }
        [Required]
        public bool specs_direct { get; set; }
        [Required]
        public bool specs_other { get; set; }
        [Required]
        public bool processing { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public bool archived { get; set; }
        [StringLength(100)]
        public string domain { get; set; }
        public string comment { get; set; }
        /// <summary>
        /// Each contract size column can be left null; the matching Size1, Size2 or Size3 property
        /// then returns the selection with the same position.
        /// </summary>
        public Nullable<int> contract_size1 { get; set; }
        public Nullable<int> contract_size2 { get; set; }
        public Nullable<int> contract_size3 { get; set; }
        /// <summary>
        /// Pack size columns come in pairs with and without the _c suffix, and each pair falls back
        /// to the same purchase or sales default.
        /// </summary>
        public Nullable<int> pack_size_purchase_c { get; set; }
        public Nullable<int> pack_size_sales_c { get; set; }
        public Nullable<int> pack_size_purchase { get; set; }
        public Nullable<int> pack_size_sales { get; set; }
        [Required]
        public bool specification_do_not_match_contract { get; set; }
        [Required]
        public bool specification_use_contract_number_directly { get; set; }
    
        public virtual account account { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_enum_value wr_enum_value1 { get; set; }
        public virtual wr_enum_value wr_enum_value2 { get; set; }
        public virtual wr_enum_value wr_enum_value3 { get; set; }
        public virtual wr_enum_value wr_enum_value4 { get; set; }
        public virtual wr_enum_value wr_enum_value5 { get; set; }
        public virtual wr_enum_value wr_enum_value6 { get; set; }
        public virtual wr_user wr_user { get; set; }

        /// <summary>
        /// Example: a null contract_size1 gives ImportSizeSelection.Size1. A stored number is cast
        /// with no range check, so a number outside the enum comes back as an unnamed value.
        /// </summary>
        public ImportSizeSelection Size1 { get { return (ImportSizeSelection)contract_size1.GetValueOrDefault((int)ImportSizeSelection.Size1); } }
        public ImportSizeSelection Size2 { get { return (ImportSizeSelection)contract_size2.GetValueOrDefault((int)ImportSizeSelection.Size2); } }
        public ImportSizeSelection Size3 { get { return (ImportSizeSelection)contract_size3.GetValueOrDefault((int)ImportSizeSelection.Size3); } }
        /// <summary>
        /// SizePurchaseC and SizePurchase share the SizePurchase default, and the two sales
        /// properties share SizeSales, so with null columns each pair returns the same value.
        /// </summary>
        public ImportSizeSelection SizePurchaseC { get { return (ImportSizeSelection)pack_size_purchase_c.GetValueOrDefault((int)ImportSizeSelection.SizePurchase); } }
        public ImportSizeSelection SizeSalesC { get { return (ImportSizeSelection)pack_size_sales_c.GetValueOrDefault((int)ImportSizeSelection.SizeSales); } }
        public ImportSizeSelection SizePurchase { get { return (ImportSizeSelection)pack_size_purchase.GetValueOrDefault((int)ImportSizeSelection.SizePurchase); } }
        public ImportSizeSelection SizeSales { get { return (ImportSizeSelection)pack_size_sales.GetValueOrDefault((int)ImportSizeSelection.SizeSales); } }
    }
}
