/*
 * Holds one delivery under a contract goods row: its own amounts, dates, prices and flags, plus
 * references to accounts, the goods row and child collections. Many read-only members pass through
 * to contract_goods or its contract, so they need that navigation set. Seller-side values fall
 * back to buyer-side ones when the contract's SellerPrimaryDataAccess is true. QuantityByBasis
 * picks meters, computed pieces, square meters or a size-specific volume according to a
 * PriceBasis.
 */
namespace QuabeRio.AppData
{
	using System;
	using System.Collections.Generic;
    using QuabeRio;
    using telvorio;
    using telvorio.Enums;
    using System.ComponentModel.DataAnnotations;

    public class contract_delivery : IhaveId, ITimberData, ITimberDataBase, ITimberDataMain, QuabeRio.AppData.ICanBeTimber
    {

        /// <summary>
        /// Starts every child collection as an empty HashSet, so a new delivery can be added to or
        /// enumerated without null checks. Quantities, by_length and RoundRanges are not set here
        /// and stay null until assigned.
        /// </summary>
        public contract_delivery()
        {
            this.contract_delivery_length = new HashSet<contract_delivery_length>();
            this.contract_round_range = new HashSet<contract_round_range>();
            this.delivery_commission = new HashSet<delivery_commission>();
            this.load_move = new HashSet<load_move>();
            this.planning_coverage = new HashSet<planning_coverage>();
            this.planning_output = new HashSet<planning_output>();
            this.product = new HashSet<product>();
            this.product1 = new HashSet<product>();
            this.X = new HashSet<X>();
        }

    
        /// <summary>
        /// Required on non-nullable value types, such as this int or the bools below, never fails
        /// validation because they can't be null.
        /// </summary>
        [Required]
        public int id { get; set; }
        [Required]
        public int contract_goods_id { get; set; }
        public Nullable<decimal> volume { get; set; }
        public Nullable<System.DateTime> due { get; set; }
        public Nullable<decimal> price { get; set; }
        [StringLength(100)]
        public string mark { get; set; }
        [StringLength(100)]
        public string buyers_ref { get; set; }
        public Nullable<int> account_id_destination { get; set; }
        public Nullable<decimal> volume_max { get; set; }
        [Required]
        public bool archived { get; set; }
        public Nullable<int> packs { get; set; }
        [Required]
        public int delivery_number { get; set; }
        public string comment { get; set; }
        public Nullable<decimal> price_seller { get; set; }
        public string marking_comments { get; set; }
        [Required]
        public bool finished { get; set; }
        [Required]
        public bool critical { get; set; }
        public Nullable<decimal> meters { get; set; }
        public Nullable<decimal> meters_max { get; set; }
        public string description { get; set; }
        public string destination_spec_seller { get; set; }
        public Nullable<int> account_id_destination_seller { get; set; }
        public Nullable<System.DateTime> due_seller { get; set; }
        public Nullable<decimal> quantity { get; set; }
        public Nullable<decimal> quantity_max { get; set; }
        public string destination_spec { get; set; }
        public Nullable<int> account_id_port { get; set; }
        public Nullable<decimal> volume2 { get; set; }
        public Nullable<decimal> volume3 { get; set; }
        public Nullable<decimal> round_price2 { get; set; }
        public Nullable<decimal> round_price3 { get; set; }
        public Nullable<decimal> round_price_reject { get; set; }
        public Nullable<decimal> round_price4 { get; set; }
        [Required]
        public bool currently_loading { get; set; }
        public string marking_comments_production { get; set; }
        public Nullable<System.DateTime> production_date { get; set; }
        [Required]
        public System.DateTime wr_modified { get; set; }
        [Required]
        public int wr_modifier { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        public Nullable<System.DateTime> due_original { get; set; }
        public Nullable<decimal> square_meters { get; set; }
        public Nullable<int> pieces { get; set; }
        public Nullable<int> bundles { get; set; }

        /// <summary>
        /// account backs account_destination and account1 backs account_destination_seller below;
        /// account2 has no alias in this class.
        /// </summary>
        public virtual account account { get; set; }
        public virtual account account1 { get; set; }
        public virtual account account2 { get; set; }
        public virtual contract_goods contract_goods { get; set; }
        public virtual ICollection<contract_delivery_length> contract_delivery_length { get; set; }
        public virtual ICollection<contract_round_range> contract_round_range { get; set; }
        public virtual ICollection<delivery_commission> delivery_commission { get; set; }
        public virtual ICollection<load_move> load_move { get; set; }
        public virtual ICollection<planning_coverage> planning_coverage { get; set; }
        public virtual ICollection<planning_output> planning_output { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual ICollection<product> product1 { get; set; }
        public virtual ICollection<X> X { get; set; }

        public int? PiecesCalc
        {
            get
            {
                // Returns null without a goods row, and a null meters also gives null because
                // arithmetic on decimal? propagates null. Example: meters 12.6 and LengthMax 4200
                // give 12.6 * 1000 / 4200 = 3, which then goes through RoundNull(0) and the int?
                // cast.
                if (contract_goods == null) return null;
                return (int?)(meters * 1000.0m / (contract_goods.LengthMax)).RoundNull(0);
            }
        }

        public int? PiecesCalcMax
        {
            get
            {
                if (contract_goods == null) return null;
                return (int?)(meters_max * 1000.0m / (contract_goods.LengthMax)).RoundNull(0);
            }
        }

        public string good_del
        {
            get
            {
                // Empty for an unsaved delivery (id 0) or one without a goods row. Example: row 3,
                // delivery 2 and mark "A1" give "R:3 | D:2 A1". A null mark leaves a trailing
                // space, because string.Format prints null as empty.
                if (id == 0 || contract_goods == null) return "";
                return string.Format("R:{0} | D:{1} {2}", contract_goods.row_number, delivery_number, mark);
            }
        }

        public string RowNumber
        {
            get
            {
                if (id == 0 || contract_goods == null) return "";
                return contract_goods.row_number + ":" + delivery_number;
            }
        }

        public string RowNumberFull
        {
            get
            {
                // The null-conditional falls back to RowNumber when the goods row or its contract
                // is missing. Otherwise contract number, "#" and RowNumber (e.g. "K17#3:2") go to
                // Merge with number_suffix and " - ".
                var contract = contract_goods?.contract;
                if (contract == null) return RowNumber;
                return (contract.number + "#" + RowNumber).Merge(contract.number_suffix, " - ");
            }
        }

        /// <summary>
        /// Reads contract_goods.contract directly, so any seller fallback that evaluates it needs
        /// both loaded. The ?? operators below evaluate it only when the seller value is null.
        /// </summary>
        private bool Primary { get { return contract_goods.contract.SellerPrimaryDataAccess; } }

        public account account_destination { get { return account; } set { account = value; } }
        public account account_destination_seller { get { return account1; } set { account1 = value; } }
        /// <summary>
        /// Each _dyn getter returns the seller value when it is set. Otherwise it returns the buyer
        /// value if Primary is true, and null if not. buyers_ref_seller has no seller field and
        /// gives "" when Primary is false.
        /// </summary>
        public int? account_id_destination_seller_dyn { get { return account_id_destination_seller  ?? (Primary ? account_id_destination : null); } }
        public account account_destination_seller_dyn { get { return account_destination_seller  ?? (Primary ? account_destination : null); } }
        public DateTime? due_seller_dyn { get { return due_seller  ?? (Primary ? due : null); } }
        public string buyers_ref_seller { get { return Primary ? buyers_ref : ""; } }
        public decimal? price_seller_dyn { get { return price_seller  ?? (Primary ? price : null); } }

        public RangeData Quantities { get; set; }
        public List<contract_delivery_length> by_length { get; set; }

        /// <summary>
        /// These pass-throughs dereference contract_goods without a null check. Setting article
        /// changes contract_goods.article, not a field of this delivery.
        /// </summary>
        public article article { get { return contract_goods.article; } set { contract_goods.article = value; } }
        public int? article_id { get { return contract_goods.article_id; } }

        public decimal? height { get { return contract_goods.height; } }
        public decimal? width { get { return contract_goods.width; } }
        public decimal? height2 { get { return contract_goods.height2; } }
        public decimal? width2 { get { return contract_goods.width2; } }
        public decimal? height3 { get { return contract_goods.height3; } }
        public decimal? width3 { get { return contract_goods.width3; } }

        public int? price_basis_id { get { return contract_goods.price_basis_id; } }
        public int? minibundle_total { get { return contract_goods.minibundle_total; } }

        public int? ppp_data { get { return contract_goods.ppp; } }
        public int? length_data { get { return contract_goods.length; } }
        public int? length_min { get { return contract_goods.length_min; } }

        /// <summary>
        /// Returns meters, not the quantity field that QuantityByBasis uses for non-timber rows.
        /// </summary>
        public decimal? quantity_base { get { return meters; } }

        public int? unit_id { get { return 3097; } }

        public int? profile_formula_id { get { return contract_goods.profile_formula_id; } }

        public decimal VolumeByBasis(PriceBasis? basis)
        {
            // SizesNumber is evaluated up to twice: 2 selects volume2, 3 selects volume3, and any
            // other result selects volume. The chosen nullable then goes through Coalesce to
            // become a decimal.
            return (basis.SizesNumber() == 2 ? volume2 : basis.SizesNumber() == 3 ? volume3 : volume).Coalesce();
        }

        public decimal QuantityByBasis(int? row_basis_id, int? main_basis_id)
        {
            return QuantityByBasis(row_basis_id, main_basis_id, null);
        }

        public decimal QuantityByBasis(int? row_basis_id, int? main_basis_id, Entities db)
        {
            // Non-timber deliveries ignore both basis ids and use quantity. For timber, a missing
            // row basis gives 0 rather than falling back to volume.
            if (!this.IsTimber(db)) return quantity.Coalesce();
            if (!row_basis_id.HasValue) return 0;
            // The int-to-enum casts don't check the value, so an id matching none of the listed
            // bases ends in the volume branch.
            return QuantityByBasis((PriceBasis)row_basis_id, (PriceBasis?)main_basis_id);
        }

        public decimal QuantityByBasis(PriceBasis row_basis, PriceBasis? main_basis)
        {
            // RunningMeter returns meters, OutputPiece returns PiecesCalc widened from int?, and
            // SquareMeter returns square_meters. Any other basis takes VolumeByBasis(main_basis),
            // so the size count comes from the main basis, not the row basis.
            return (row_basis == PriceBasis.RunningMeter ? meters
                : row_basis == PriceBasis.OutputPiece ? PiecesCalc
                    : row_basis == PriceBasis.SquareMeter ? square_meters
                        : VolumeByBasis(main_basis)).Coalesce();
        }

        public List<contract_round_range> RoundRanges { get; set; }
    }
}
