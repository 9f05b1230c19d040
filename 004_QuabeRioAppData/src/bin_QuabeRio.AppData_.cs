/*
 * Holds plain data classes for treatment records, their paint, impregnation, shape and paint-group
 * lookups, a flat treatment_s row, and user options and preferences, plus a Utils class that picks
 * a discount and certificate for an article. The data classes carry DataAnnotations attributes for
 * validation and length limits, and the classes with constructors start each collection navigation
 * as an empty HashSet. Utils.BestCertAndDiscount reads db.discount, keeps rows whose filter
 * columns either match the article or are null, then takes the smallest positive percentage and
 * the first certificate found. The four-argument overload repeats that lookup for a second account
 * when the first finds nothing.
 */
using System;
using System.Collections.Generic;

namespace QuabeRio.AppData
{
    /// <summary>
    /// A treatment row combines boolean flags, optional ids for paint, impregnation and shape,
    /// audit columns, and many collections of related rows.
    /// </summary>
    public class treatment
    {
        /// <summary>
        /// Every collection starts empty rather than null, so callers can add to or loop over it
        /// right after construction. planning_output and planning_output1, and product and
        /// product1, are separate sets even though they share a type; adding to one leaves the
        /// other unchanged.
        /// </summary>
        public treatment()
        {
            this.article = new HashSet<article>();
            this.booking = new HashSet<booking>();
            this.booking_rule = new HashSet<booking_rule>();
            this.contract_goods = new HashSet<contract_goods>();
            this.general_rule = new HashSet<general_rule>();
            this.period_closure_product = new HashSet<period_closure_product>();
            this.planning_output = new HashSet<planning_output>();
            this.planning_output1 = new HashSet<planning_output>();
            this.processing_bench = new HashSet<processing_bench>();
            this.processing_output = new HashSet<processing_output>();
            this.processing_work = new HashSet<processing_work>();
            this.product = new HashSet<product>();
            this.product1 = new HashSet<product>();
            this.waybill = new HashSet<waybill>();
        }

        [System.ComponentModel.DataAnnotations.Required()]
        public int id { get; set; }
        /// <summary>
        /// With AllowEmptyStrings=true an empty name passes validation but null does not;
        /// StringLength caps it at 100 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string name { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool kd { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool h5630 { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool tanalith { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool creol { get; set; }
        /// <summary>
        /// Optional; StringLength ignores null and rejects anything over 10 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string other { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool archived { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool S4S { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool grooved { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool pointed { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool brown { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool arris { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool FE { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool painted { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool clear { get; set; }
        /// <summary>
        /// Utils.BestCertAndDiscount reads treatment_paint_id and treats null as 0 when matching
        /// discounts.
        /// </summary>
        public Nullable<int> treatment_paint_id { get; set; }
        public Nullable<int> treatment_impregnation_id { get; set; }
        public Nullable<int> treatment_shape_id { get; set; }
        public Nullable<int> kd_percent { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string article_part { get; set; }
        public string comment { get; set; }
        public Nullable<global::System.Guid> selection_based_migration_constraint_bypass_temp { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string title { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool ht5630 { get; set; }
        /// <summary>
        /// The four wr_ audit columns (modified and created times, modifier and creator ints) are
        /// all Required and recur in most classes here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime wr_modified { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int wr_modifier { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime wr_created { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int wr_creator { get; set; }
    
        /// <summary>
        /// The collections are virtual, so a subclass can override them; the constructor fills each
        /// one with an empty HashSet.
        /// </summary>
        public virtual ICollection<article> article { get; set; }
        public virtual ICollection<booking> booking { get; set; }
        public virtual ICollection<booking_rule> booking_rule { get; set; }
        public virtual ICollection<contract_goods> contract_goods { get; set; }
        public virtual ICollection<general_rule> general_rule { get; set; }
        public virtual ICollection<period_closure_product> period_closure_product { get; set; }
        public virtual ICollection<planning_output> planning_output { get; set; }
        public virtual ICollection<planning_output> planning_output1 { get; set; }
        public virtual ICollection<processing_bench> processing_bench { get; set; }
        public virtual ICollection<processing_output> processing_output { get; set; }
        public virtual ICollection<processing_work> processing_work { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual ICollection<product> product1 { get; set; }
        /// <summary>
        /// The single-valued navigations are not set in the constructor and stay null until
        /// assigned.
        /// </summary>
        public virtual treatment_impregnation treatment_impregnation { get; set; }
        public virtual treatment_paint treatment_paint { get; set; }
        public virtual treatment_shape treatment_shape { get; set; }
        public virtual ICollection<waybill> waybill { get; set; }
    }
}
namespace QuabeRio.AppData
{
    /// <summary>
    /// An impregnation lookup row that links to fixed_cost and treatment rows; both collections
    /// start empty.
    /// </summary>
    public class treatment_impregnation
    {
        public treatment_impregnation()
        {
            this.fixed_cost = new HashSet<fixed_cost>();
            this.treatment = new HashSet<treatment>();
        }

        [System.ComponentModel.DataAnnotations.Required()]
        public int id { get; set; }
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string name { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string title { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string article_part { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool archived { get; set; }
        /// <summary>
        /// Nullable, so a row may have no level number at all.
        /// </summary>
        public Nullable<int> level_number { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string chemical { get; set; }
        public string description { get; set; }
        public string comment { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime wr_modified { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int wr_modifier { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime wr_created { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int wr_creator { get; set; }
    
        public virtual ICollection<fixed_cost> fixed_cost { get; set; }
        public virtual ICollection<treatment> treatment { get; set; }
    }
}
namespace QuabeRio.AppData
{
    /// <summary>
    /// A paint lookup row. Unlike the nullable ids on treatment, treatment_paint_group_id is a
    /// non-nullable int, so every row carries a group id alongside the treatment_paint_group
    /// navigation.
    /// </summary>
    public class treatment_paint
    {
        public treatment_paint()
        {
            this.discount = new HashSet<discount>();
            this.discount_code = new HashSet<discount_code>();
            this.fixed_cost = new HashSet<fixed_cost>();
            this.planning_phase_profile = new HashSet<planning_phase_profile>();
            this.treatment = new HashSet<treatment>();
        }

        [System.ComponentModel.DataAnnotations.Required()]
        public int id { get; set; }
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string name { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string title { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string article_part { get; set; }
        /// <summary>
        /// The ral_code, ncs_code and rgb_code columns are optional strings of at most 10
        /// characters each.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string ral_code { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string ncs_code { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string rgb_code { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool archived { get; set; }
        public string description { get; set; }
        public string comment { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int treatment_paint_group_id { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool treatment_refinement_mandatory { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime wr_modified { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int wr_modifier { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime wr_created { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int wr_creator { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool not_painted { get; set; }
    
        public virtual ICollection<discount> discount { get; set; }
        public virtual ICollection<discount_code> discount_code { get; set; }
        public virtual ICollection<fixed_cost> fixed_cost { get; set; }
        public virtual ICollection<planning_phase_profile> planning_phase_profile { get; set; }
        public virtual ICollection<treatment> treatment { get; set; }
        public virtual treatment_paint_group treatment_paint_group { get; set; }
    }
}
namespace QuabeRio.AppData
{
    /// <summary>
    /// A paint group row with a transparent flag; its treatment_paint collection holds the paint
    /// rows that point at it.
    /// </summary>
    public class treatment_paint_group
    {
        public treatment_paint_group()
        {
            this.planning_material = new HashSet<planning_material>();
            this.treatment_paint = new HashSet<treatment_paint>();
        }

        [System.ComponentModel.DataAnnotations.Required()]
        public int id { get; set; }
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string name { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string article_part { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool transparent { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool archived { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime wr_modified { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int wr_modifier { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime wr_created { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int wr_creator { get; set; }
    
        public virtual ICollection<planning_material> planning_material { get; set; }
        public virtual ICollection<treatment_paint> treatment_paint { get; set; }
    }
}
namespace QuabeRio.AppData
{
    /// <summary>
    /// Repeats treatment's scalar columns but has no constructor and no navigation properties, so
    /// related rows cannot be reached from it. It adds name_auto_main and name_auto_other.
    /// </summary>
    public class treatment_s
    {
        [System.ComponentModel.DataAnnotations.Required()]
        public int id { get; set; }
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string name { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool kd { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool h5630 { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool tanalith { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool creol { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string other { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool archived { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool S4S { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool grooved { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool pointed { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool brown { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool arris { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool FE { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool painted { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool clear { get; set; }
        public Nullable<int> treatment_paint_id { get; set; }
        public Nullable<int> treatment_impregnation_id { get; set; }
        public Nullable<int> treatment_shape_id { get; set; }
        public Nullable<int> kd_percent { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string article_part { get; set; }
        public string comment { get; set; }
        public Nullable<global::System.Guid> selection_based_migration_constraint_bypass_temp { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string title { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool ht5630 { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime wr_modified { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int wr_modifier { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime wr_created { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int wr_creator { get; set; }
        /// <summary>
        /// name_auto_main is required but may be empty, with a limit of 19 characters;
        /// name_auto_other is optional, with a limit of 57.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLength(19)]
        public string name_auto_main { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(57)]
        public string name_auto_other { get; set; }
    }
}
namespace QuabeRio.AppData
{
    /// <summary>
    /// A shape lookup row. file_id_drawing is an optional int, and the fixed_cost and treatment
    /// collections start empty.
    /// </summary>
    public class treatment_shape
    {
        public treatment_shape()
        {
            this.fixed_cost = new HashSet<fixed_cost>();
            this.treatment = new HashSet<treatment>();
        }

        [System.ComponentModel.DataAnnotations.Required()]
        public int id { get; set; }
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string name { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string title { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string article_part { get; set; }
        public Nullable<int> file_id_drawing { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool archived { get; set; }
        public string description { get; set; }
        public string comment { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime wr_modified { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int wr_modifier { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public System.DateTime wr_created { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int wr_creator { get; set; }
    
        public virtual ICollection<fixed_cost> fixed_cost { get; set; }
        public virtual ICollection<treatment> treatment { get; set; }
    }
}
namespace QuabeRio.AppData
{
    /// <summary>
    /// Boolean flags kept per user profile. user_profile_id is a required int, and wr_user_profile
    /// is its navigation.
    /// </summary>
    public class user_options
    {
        [System.ComponentModel.DataAnnotations.Required()]
        public int id { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool role_worker { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool role_supervisor { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool development_issues_prices { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int user_profile_id { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public bool sales_prices { get; set; }
    
        public virtual wr_user_profile wr_user_profile { get; set; }
    }
}
namespace QuabeRio.AppData
{
    /// <summary>
    /// user_id is required and work_form_sorting_id optional; wr_user and wr_enum_value are
    /// navigations that are not set at construction.
    /// </summary>
    public class user_preferences
    {
        [System.ComponentModel.DataAnnotations.Required()]
        public int id { get; set; }
        [System.ComponentModel.DataAnnotations.Required()]
        public int user_id { get; set; }
        public Nullable<int> work_form_sorting_id { get; set; }
    
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
}
namespace QuabeRio.AppData
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using telvorio.Enums;

    /// <summary>
    /// Static helpers that read discount data through an Entities instance passed in by the caller.
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// Tries the first account and falls back to the supplier account only when the first
        /// lookup returns no certificate and a zero percentage. For example, if the account finds
        /// 5% and no certificate, that result is returned and the supplier is never queried.
        /// </summary>
        public static discount BestCertAndDiscount(Entities db, int? account_id, int? account_id_supplier, article a)
        {
            var discount = BestCertAndDiscount(db, account_id, a);
            // A null account_id also reaches this fallback, provided the untouched new discount()
            // has a null cert_id and a zero percent_off.
            if (discount.cert_id == null && discount.percent_off == 0)
                discount = BestCertAndDiscount(db, account_id_supplier, a);

            return discount;
        }
        
        /// <summary>
        /// Builds an unsaved discount for article a under one account, holding the chosen
        /// percentage and certificate. It returns the bare new discount() when account_id or a is
        /// null.
        /// </summary>
        public static discount BestCertAndDiscount(Entities db, int? account_id, article a)
        {
            // This object is only a carrier for the result; it is filled in at the end and never
            // added to db.
            var result = new discount();

            if (account_id != null && a != null)
            {
                // Null when the article has no species_fixed; otherwise Yes or No from its mdf
                // flag. It is cast to int? below so it can be compared with mdf_inclusion_id.
                var mdf_bool =
                    a.species_fixed== null ? null : (YesNo?)(a.species_fixed.mdf ? YesNo.Yes : YesNo.No);

                // Read only when treatment_fixed is set. Otherwise it is 0, even if profile_fixed
                // exists, and 0 matches only discounts whose profile_group_id is 0 or null.
                var profile_group_id = a.treatment_fixed != null
                    ? a.profile_fixed == null ? 0 : a.profile_fixed.profile_group_id
                    : 0;
                
                // Also 0 when treatment_fixed is null or has no paint id, so only discounts with
                // paint_id 0 or null match in those cases.
                var paint_id = a.treatment_fixed != null
                    ? (a.treatment_fixed.treatment_paint_id ?? 0)
                    : 0;
                
                // Each filter column on discount acts as a wildcard when null and must otherwise
                // equal the article's value. For example, a row with paint_id null and species_id
                // 3 matches any species-3 article whatever its paint. There is no OrderBy, so the
                // list order, which decides the certificate below, comes from the database.
                var discounts =
                    db.discount.Where(
                        m => m.account_id == account_id &&
                             (m.profile_group_id == profile_group_id || m.profile_group_id == null) &&
                             (m.paint_id == paint_id || m.paint_id == null) &&
                             (m.species_id == a.species_id_fixed || m.species_id == null) &&
                             (m.mdf_inclusion_id == (int?)mdf_bool || m.mdf_inclusion_id == null) &&
                             (m.article_group_id == a.group_id_fixed || m.article_group_id == null)
                    ).ToList();

                // Tracks the smallest positive percentage seen so far; 0 means none has been found
                // yet.
                var percent_off = 0m;

                // An article with its own account and a positive price gets no percentage
                // discount, but a certificate can still be chosen for it.
                var has_price = a.account_id != null && a.price != null && a.price > 0;
                // Starts with the article's own certificate. When that is set, no discount row
                // replaces it, and sv stays null.
                var s = a.cert_id_fixed;
                // The percentage of the chosen discount certificate; it stays null unless a
                // discount row supplies the certificate.
                decimal? sv = null;

                foreach (var item in discounts)
                {
                    // Keeps the lowest positive value. For percents 10, 0 and 5 in that order: 10
                    // is taken because percent_off is 0, then 0 fails the > 0 check, then 5 is
                    // less than 10. The result is 5.
                    if (!has_price && (item.percent_off < percent_off || percent_off == 0) && item.percent_off > 0)
                        percent_off = item.percent_off;

                    // Only the first row with a cert_id is used; after that s is no longer null,
                    // so later rows cannot change the certificate or its percent.
                    if (s == null && item.cert_id != null)
                    {
                        s = item.cert_id;
                        sv = item.cert_percent;
                    }
                }

                // The percentage stays 0 when has_price is true, when nothing matched, or when
                // every match had a percent of 0 or less.
                result.percent_off = percent_off;
                result.cert_id = s;
                result.cert_percent = sv;
            }

            return result;
        }

    }
}
