/*
 * Describes a range system with name, short name, article, optional account, optional limit id and
 * archive flag. It links the system to articles, contract goods, loads, ranges, an enum value and
 * the creating user through virtual navigation properties.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public partial class round_range_system
    {
        /// <summary>
        /// The constructor fills all five collection properties with empty HashSets. A newly built
        /// object can then be added to or enumerated without a null check. load_move and load_move1
        /// get separate sets, so adding to one leaves the other unchanged.
        /// </summary>
        public round_range_system()
        {
            this.article = new HashSet<article>();
            this.contract_goods = new HashSet<contract_goods>();
            this.load_move = new HashSet<load_move>();
            this.load_move1 = new HashSet<load_move>();
            this.round_range = new HashSet<round_range>();
        }
    
        [Required]
        public int id { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }
        [Required]
        public int article_id { get; set; }
        /// <summary>
        /// account_id and limit_to_stock_vs_trade_id may be null, unlike article_id, which is a
        /// plain int.
        /// </summary>
        public Nullable<int> account_id { get; set; }
        [Required]
        public bool archived { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        public Nullable<int> limit_to_stock_vs_trade_id { get; set; }
        /// <summary>
        /// name_short is capped at 10 characters, while name allows 100 and rejects null but not an
        /// empty string.
        /// </summary>
        [StringLength(10)]
        public string name_short { get; set; }
    
        public virtual account account { get; set; }
        public virtual ICollection<article> article { get; set; }
        /// <summary>
        /// article1 is a single related article, while article above is a collection of articles;
        /// the two are separate properties.
        /// </summary>
        public virtual article article1 { get; set; }
        public virtual ICollection<contract_goods> contract_goods { get; set; }
        public virtual ICollection<load_move> load_move { get; set; }
        public virtual ICollection<load_move> load_move1 { get; set; }
        public virtual ICollection<round_range> round_range { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
}
