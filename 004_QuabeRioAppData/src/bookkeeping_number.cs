using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// Bookkeeping number chosen by optional article, article group, company and region filters;
    /// purchase marks it as a purchase account.
    /// </summary>
    public class bookkeeping_number
    {
        /// <summary>
        /// ID
        /// </summary>
        [Required] // PK.
        public int id { get; set; } // PK.

        /// <summary>
        /// Bokföringsnummer.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string number_code { get; set; }

        /// <summary>
        /// Artikel.
        /// </summary>
        public int? article_id { get; set; }

        /// <summary>
        /// Artikelgrupp.
        /// </summary>
        public int? article_type_id { get; set; }

        /// <summary>
        /// Bolag.
        /// </summary>
        public int? account_id { get; set; }

        /// <summary>
        /// Landskod.
        /// </summary>
        public int? region_id { get; set; }

        /// <summary>
        /// Utan rundvirke.
        /// </summary>
        public int? goods_only_id { get; set; }

        /// <summary>
        /// Med rundvirke.
        /// </summary>
        public int? agent_deals_only_id { get; set; }

        /// <summary>
        /// Arkiverad.
        /// </summary>
        [Required]
        public bool archived { get; set; }

        /// <summary>
        /// Artikelgrupp.
        /// </summary>
        public int? article_group_id { get; set; }

        /// <summary>
        /// Inköp.
        /// </summary>
        [Required]
        public bool purchase { get; set; }
        
        /// <summary>
        /// Four navigations to wr_enum_value; the numbered suffix alone does not link each one to a
        /// foreign key.
        /// </summary>
        public virtual account account { get; set; }
        public virtual article article { get; set; }
        public virtual article_group article_group { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_enum_value wr_enum_value1 { get; set; }
        public virtual wr_enum_value wr_enum_value2 { get; set; }
        public virtual wr_enum_value wr_enum_value3 { get; set; }
    }
}
