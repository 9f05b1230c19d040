/*
 * Plain data classes describe the rows shown in grids and the objects bound to forms, and they
 * hold no logic, share no state and need no call order. Each grid model is a flat set of
 * auto-properties, and most numeric properties carry a QuabeRio.QuabeRioModel attribute whose
 * NumberRounding value is set property by property. Each form model derives from
 * QuabeRio.FormModel and exposes a QuabeRio.AppData entity as item. The bom form also holds a list
 * of nested sub-form objects. Whatever reads these attributes and fills these properties decides
 * how the values are shown and stored.
 */
using System;
using System.Collections.Generic;

namespace telvorio.Models {

    /// <summary>
    /// Every numeric column here is nullable, so a missing quantity or price stays null rather than
    /// becoming zero; id is the only non-nullable number. NumberRounding is 4 for quantity and
    /// cost_avg, 2 for money totals and sales_price, and 3 for the round_ volume columns.
    /// </summary>
    public class article_balanceGridViewModel {
        public int id { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        /// <summary>
        /// quantity uses NumberRounding 4 here, while the quantity columns in the account, both and
        /// location balance models use 3, so the same figure carries a different setting depending
        /// on which grid model holds it.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal? quantity { get; set; }
        public string uom { get; set; }
        public string treatment_refinement { get; set; }
        /// <summary>
        /// The attribute is also placed on int? properties, with NumberRounding 0. Integer columns
        /// across this file follow the same pattern.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? length { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? pieces { get; set; }
        public int? article_group_id { get; set; }
        public int? type_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? total { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal? cost_avg { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? sales_price { get; set; }
        /// <summary>
        /// The round_ group pairs each volume (3) with a total (2): measured with
        /// round_measured_total and reject with round_total_reject. round_volume_not_measured has
        /// no total partner in this class.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? round_volume_measured { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? round_measured_total { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? round_volume_reject { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? round_total_reject { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? round_volume_not_measured { get; set; }
    }

    /// <summary>
    /// country_id is a plain int, so an instance that never has it assigned holds 0, not null. The
    /// measure columns come in three sets, base, packs and shelves, each with a quantity and a
    /// value, plus one cost.
    /// </summary>
    public class article_balance_accountGridViewModel {
        public string account { get; set; }
        public int country_id { get; set; }
        public string article { get; set; }
        public int? type_id { get; set; }
        public int? article_group_id { get; set; }
        /// <summary>
        /// The three quantity columns share NumberRounding 3 and the three value columns share 2. A
        /// new set added alongside them would need the same values to stay consistent with the
        /// account, both and location models.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity_packs { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity_shelves { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? value { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? value_packs { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? value_shelves { get; set; }
        /// <summary>
        /// cost is set to 4, two more than the value columns, so a cost and the value built from it
        /// can carry different settings in the same row.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal? cost { get; set; }
    }

    /// <summary>
    /// Holds the same seven measure columns as the account and location balance models, with
    /// identical NumberRounding values. It has no account, country_id or location, and lists the
    /// columns as quantity, value, quantity_packs, value_packs and so on rather than all quantities
    /// first.
    /// </summary>
    public class article_balance_bothGridViewModel {
        public string article { get; set; }
        public int? article_id { get; set; }
        public int? type_id { get; set; }
        public int? article_group_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? value { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity_packs { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? value_packs { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity_shelves { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? value_shelves { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal? cost { get; set; }
    }

    /// <summary>
    /// Has the same columns as the account balance model, plus location and article_id, and the
    /// same NumberRounding on each measure. A change to one of these three models' measure columns
    /// usually belongs in the other two as well.
    /// </summary>
    public class article_balance_locationGridViewModel {
        public string account { get; set; }
        public int country_id { get; set; }
        public string location { get; set; }
        public string article { get; set; }
        public int? article_id { get; set; }
        public int? type_id { get; set; }
        public int? article_group_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity_packs { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity_shelves { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? value { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? value_packs { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? value_shelves { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal? cost { get; set; }
    }

    /// <summary>
    /// This is the widest grid model in the file. Most references to other records are nullable
    /// int? ids, while archived and system_id are non-nullable and default to false and 0 when
    /// unset.
    /// </summary>
    public class article_customerGridViewModel {
        public int id { get; set; }
        public string name { get; set; }
        public string name_main { get; set; }
        public string title { get; set; }
        public string customer_name { get; set; }
        /// <summary>
        /// price and price_base use NumberRounding 6, the highest setting in this file. The price
        /// columns of the price change log model use 4, so the same kind of figure has different
        /// settings in the two grids.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 6)]
        public decimal? price { get; set; }
        public int? currency_id { get; set; }
        public int? price_basis_id { get; set; }
        public int? custom_unit_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 6)]
        public decimal? price_base { get; set; }
        public string ean_piece { get; set; }
        public string pdf_template_file { get; set; }
        public string ean_bundle { get; set; }
        public string ean_pack { get; set; }
        public int? type_id { get; set; }
        public int? article_group_id { get; set; }
        /// <summary>
        /// main is bool? and can be null, which is a third state beside true and false. archived is
        /// a plain bool and defaults to false.
        /// </summary>
        public bool? main { get; set; }
        public bool archived { get; set; }
        public int? species_id { get; set; }
        public int? grade_id { get; set; }
        public int? glue_id { get; set; }
        public int? sawing_pattern_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? height { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? width { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? length { get; set; }
        public string profile { get; set; }
        public int? profile_group_id { get; set; }
        public int? treatment_shape_id { get; set; }
        public int? treatment_paint_id { get; set; }
        /// <summary>
        /// surfaces_treated, kd_percent, ppp, minibundle_columns and minibundle_rows are all int?
        /// with NumberRounding 0. ht5630 is a nullable flag with no attribute.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? surfaces_treated { get; set; }
        public int? treatment_impregnation_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? kd_percent { get; set; }
        public bool? ht5630 { get; set; }
        public string other { get; set; }
        public string treatment_refinement { get; set; }
        public string description { get; set; }
        public string comment { get; set; }
        public string stock_placement { get; set; }
        public int? treatment_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? ppp { get; set; }
        public string packaging_spec { get; set; }
        public int? packaging_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? minibundle_columns { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? minibundle_rows { get; set; }
        public string minibundle_spec { get; set; }
        public int? account_id { get; set; }
        public int? article_base_id { get; set; }
        public int? article_der_id { get; set; }
        public int? round_grade_id { get; set; }
        public int system_id { get; set; }
    }

    /// <summary>
    /// Form models wrap a single item entity from QuabeRio.AppData and inherit the common form
    /// behaviour from QuabeRio.FormModel.
    /// </summary>
    public class article_groupFormViewModel : QuabeRio.FormModel {
        public QuabeRio.AppData.article_group item { get; set; }
    }

    /// <summary>
    /// This grid has no numeric measures, so no property here carries the QuabeRio attribute;
    /// head_id is a nullable int and so can be left empty.
    /// </summary>
    public class article_groupGridViewModel {
        public int id { get; set; }
        public string name { get; set; }
        public int? head_id { get; set; }
        public bool archived { get; set; }
        public string description { get; set; }
        public string comment { get; set; }
    }

    /// <summary>
    /// This is the only class in the file that uses NumberRounding 1, and it uses it on all five
    /// decimal columns.
    /// </summary>
    public class article_minimum_quantityGridViewModel {
        public int id { get; set; }
        public string name { get; set; }
        public string article_base { get; set; }
        public string customer_name { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 1)]
        public decimal? meters_contracts { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 1)]
        public decimal? stock_min_quantity { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 1)]
        public decimal? meters_packs { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 1)]
        public decimal? meters_works { get; set; }
        /// <summary>
        /// deficit is an ordinary stored property. This class does not derive it from
        /// meters_contracts, stock_min_quantity, meters_packs or meters_works, so any relation
        /// between them depends on the code that fills the row.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 1)]
        public decimal? deficit { get; set; }
        public bool archived { get; set; }
    }

    /// <summary>
    /// Each row pairs an old and a new set of price, price_basis_id, rate and currency_id, together
    /// with diff, diff_percent and converted prices. rate_old and rate_new are non-nullable
    /// decimals, so they read 0 when unset, while the price fields read null.
    /// </summary>
    public class article_price_change_log_listGridViewModel {
        public System.DateTime wr_created { get; set; }
        public int id { get; set; }
        public int article_id { get; set; }
        public int? article_base_id { get; set; }
        public string article_name { get; set; }
        public string article_base_name { get; set; }
        public int? article_base_id_only { get; set; }
        public string title { get; set; }
        public bool? main { get; set; }
        public int? account_id { get; set; }
        /// <summary>
        /// price_old and price_new use NumberRounding 4, the same as diff, price_eur and
        /// price_meters. diff_percent uses 2.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal? price_old { get; set; }
        public int? price_basis_id_old { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal rate_old { get; set; }
        public int? currency_id_old { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal? price_new { get; set; }
        public int? price_basis_id_new { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal rate_new { get; set; }
        public int? currency_id_new { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal? diff { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? diff_percent { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal? price_eur { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 4)]
        public decimal? price_meters { get; set; }
        /// <summary>
        /// wr_creator is an int that carries NumberRounding 0, although it sits next to the
        /// wr_created timestamp. The booking list and cert credit models mark wr_creator the same
        /// way.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int wr_creator { get; set; }
        public int? type_id { get; set; }
        public int? article_group_id { get; set; }
        public int? species_id { get; set; }
        public int? grade_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? height { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? width { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? length { get; set; }
        public int? profile_id { get; set; }
        public int? profile_group_id { get; set; }
        public int? treatment_id { get; set; }
        public string ean_piece { get; set; }
        public string description { get; set; }
        public string comment { get; set; }
        public bool archived { get; set; }
        public int system_id { get; set; }
    }

    /// <summary>
    /// diameter is a non-nullable int, so every row has one, defaulting to 0. length and counter
    /// are nullable. volume uses NumberRounding 3, like the other volume columns in this file.
    /// </summary>
    public class article_round_diameterGridViewModel {
        public string article { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? length { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int diameter { get; set; }
        public int article_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? counter { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? volume { get; set; }
    }

    /// <summary>
    /// Two separate archived flags, one for the article and one for the location, are both plain
    /// bools that default to false. load_length is int? with NumberRounding 0, and quantity uses 3.
    /// </summary>
    public class article_stock_balance_lengthGridViewModel {
        public int id { get; set; }
        public int location_id { get; set; }
        public string name { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? load_length { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? quantity { get; set; }
        /// <summary>
        /// cost here uses NumberRounding 2, while the cost columns of the three balance models use
        /// 4.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? cost { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? total { get; set; }
        public int? species_id { get; set; }
        public int? round_grade_id { get; set; }
        public int? article_group_id { get; set; }
        public int? load_cert_id { get; set; }
        public bool article_archived { get; set; }
        public bool location_archived { get; set; }
        public int? type_id { get; set; }
    }

    public class bank_accountFormViewModel : QuabeRio.FormModel {
        public QuabeRio.AppData.bank_account item { get; set; }
    }

    /// <summary>
    /// No numeric measures, so the attribute is absent. account_id is non-nullable and defaults to
    /// 0, while currency_id is nullable. is_default and archived are plain bools that default to
    /// false.
    /// </summary>
    public class bank_accountGridViewModel {
        public int id { get; set; }
        public string name { get; set; }
        public string bank_name { get; set; }
        public string iban { get; set; }
        public string bic { get; set; }
        public string account_number { get; set; }
        public bool is_default { get; set; }
        public string sort_code { get; set; }
        public string bankgiro { get; set; }
        public int account_id { get; set; }
        public string heading { get; set; }
        public int? currency_id { get; set; }
        public bool archived { get; set; }
    }

    /// <summary>
    /// Besides item, the form carries a list of sub-form entries, one per bom_component.
    /// </summary>
    public class bomFormViewModel : QuabeRio.FormModel {
        public QuabeRio.AppData.bom item { get; set; }
        /// <summary>
        /// The list property has no initializer, so on a new instance it is null until it is
        /// assigned. Code that loops over it has to assign it or check it for null first.
        /// </summary>
        public List<partial_bom_componentSubFormViewModel> partial_bom_component { get; set; }
        /// <summary>
        /// Each entry wraps one bom_component entity together with an add_new flag, so the form can
        /// carry a component alongside that flag.
        /// </summary>
        public class partial_bom_componentSubFormViewModel {
            public QuabeRio.AppData.bom_component item { get; set; }
            /// <summary>
            /// add_new is a plain bool and so is false unless it is set explicitly.
            /// </summary>
            public bool add_new { get; set; }
        }
    }

    /// <summary>
    /// processing_bench_group_id is a non-nullable int, while processing_bench_id is nullable, so a
    /// row may have a group without a specific bench. speed, unit_cost, setup_minutes and
    /// setup_cost all use NumberRounding 2.
    /// </summary>
    public class bomGridViewModel {
        public int id { get; set; }
        public int? article_id { get; set; }
        public string name { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? preference_order { get; set; }
        public int processing_bench_group_id { get; set; }
        public int? processing_bench_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? speed { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? unit_cost { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? setup_minutes { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? setup_cost { get; set; }
        public bool archived { get; set; }
    }

    /// <summary>
    /// The four volume columns use NumberRounding 3 and the actual height and width use 2.
    /// volume_needed is stored as its own value and is not computed from volume, volume_stock or
    /// volume_ordered in this class.
    /// </summary>
    public class booking_coverageGridViewModel {
        public int ef_id { get; set; }
        public int? species_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? length { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? height_actual { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? width_actual { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? volume { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_stock { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_ordered { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? volume_needed { get; set; }
    }

    /// <summary>
    /// number is a non-nullable int with NumberRounding 0, and number_suffix is a separate string.
    /// wr_created is a required DateTime, whereas inventory_check_date is DateTime? and can be
    /// null. generated and archived default to false.
    /// </summary>
    public class booking_listGridViewModel {
        public int id { get; set; }
        public string name { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int number { get; set; }
        public string number_suffix { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int wr_creator { get; set; }
        public DateTime wr_created { get; set; }
        public string creator_name { get; set; }
        public string comment { get; set; }
        public bool archived { get; set; }
        public string free_description { get; set; }
        public int? rule_matching_type_id { get; set; }
        public DateTime? inventory_check_date { get; set; }
        public int? shipment_id { get; set; }
        public bool generated { get; set; }
    }

    /// <summary>
    /// height, width, length and pefc_percent each come with a _min partner, and these are
    /// independent properties with matching NumberRounding. Any relation between a _min value and
    /// its partner is left to the code that fills or reads the row. All filter columns other than
    /// booking_id and priority are nullable.
    /// </summary>
    public class booking_ruleGridViewModel {
        public int id { get; set; }
        public int booking_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int priority { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? height_min { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? height { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? width_min { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? width { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? length_min { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? length { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? kd_percent { get; set; }
        public string mark { get; set; }
        public int? grade_id { get; set; }
        public int? species_id { get; set; }
        public int? treatment_id { get; set; }
        public int? profile_id { get; set; }
        public int? account_id { get; set; }
        public string instruction { get; set; }
        public int? cert_id { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? pefc_percent_min { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? pefc_percent { get; set; }
    }

    public class bookkeeping_numberFormViewModel : QuabeRio.FormModel {
        public QuabeRio.AppData.bookkeeping_number item { get; set; }
    }

    /// <summary>
    /// Every reference column except id is a nullable int, while archived and purchase are plain
    /// bools. No property here carries the QuabeRio attribute.
    /// </summary>
    public class bookkeeping_numberGridViewModel {
        public int id { get; set; }
        public string number_code { get; set; }
        public int? article_id { get; set; }
        public int? article_type_id { get; set; }
        public int? account_id { get; set; }
        public int? region_id { get; set; }
        public int? goods_only_id { get; set; }
        public int? agent_deals_only_id { get; set; }
        public bool archived { get; set; }
        public int? article_group_id { get; set; }
        public bool purchase { get; set; }
    }

    /// <summary>
    /// Every property is non-nullable, so unset volumes read 0 rather than null. The three volume
    /// columns use NumberRounding 3, and effective_month is a full DateTime.
    /// </summary>
    public class cert_creditGridViewModel {
        public int id { get; set; }
        public int species_id { get; set; }
        public DateTime effective_month { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal pefc_credit_volume { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal pefc_total_volume { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal fsc_credit_volume { get; set; }
        public DateTime wr_created { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int wr_creator { get; set; }
    }

    public class cert_inFormViewModel : QuabeRio.FormModel {
        public QuabeRio.AppData.cert_in item { get; set; }
    }

    /// <summary>
    /// yr and mn are int? with NumberRounding 0. sizes, cert, invoices and the classification
    /// columns are plain strings.
    /// </summary>
    public class cert_inGridViewModel {
        public DateTime? date_in { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? yr { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? mn { get; set; }
        public string sawmill { get; set; }
        public string stock { get; set; }
        public string buyer { get; set; }
        public string sizes { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? volume { get; set; }
        public string species { get; set; }
        public string latin_name { get; set; }
        public string cert { get; set; }
        /// <summary>
        /// pefc and own are nullable bools, so they can be null. pefc_percent uses NumberRounding
        /// 2.
        /// </summary>
        public bool? pefc { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? pefc_percent { get; set; }
        public bool? own { get; set; }
        public string intrastat { get; set; }
        public string pefc_classification { get; set; }
        public string fsc_classification { get; set; }
        public string invoices { get; set; }
    }

    /// <summary>
    /// Has the same columns as the cert_in grid model, except that sawmill, stock and buyer become
    /// destination and issuer. The nullable own flag also becomes wo_ct, a non-nullable bool that
    /// defaults to false.
    /// </summary>
    public class cert_outGridViewModel {
        public DateTime? date_out { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? yr { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 0)]
        public int? mn { get; set; }
        public string destination { get; set; }
        public string issuer { get; set; }
        public string sizes { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3)]
        public decimal? volume { get; set; }
        public string species { get; set; }
        public string latin_name { get; set; }
        public string cert { get; set; }
        public bool? pefc { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 2)]
        public decimal? pefc_percent { get; set; }
        public bool wo_ct { get; set; }
        public string intrastat { get; set; }
        public string pefc_classification { get; set; }
        public string fsc_classification { get; set; }
        public string invoices { get; set; }
    }

    /// <summary>
    /// Uses PascalCase names, unlike the other classes here. Every property carries ManualProperty
    /// = true, and every decimal is non-nullable with NumberRounding 3, so unset numbers read 0.
    /// </summary>
    public class CertSpeciesMonthGridViewModel {
        /// <summary>
        /// The Vi and Vo properties form two groups of five with the same suffixes: 100, mx, 70, 10
        /// and cw. A new suffix added to one group usually belongs in the other too.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public decimal Vi100 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public decimal Vimx { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public decimal Vi70 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public decimal Vi10 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public decimal Vicw { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public decimal Vo100 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public decimal Vomx { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public decimal Vo70 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public decimal Vo10 { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public decimal Vocw { get; set; }
        /// <summary>
        /// Change, Balance and Deficit are stored properties. This class does not derive them from
        /// the Vi and Vo columns.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public decimal Change { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public decimal Balance { get; set; }
        /// <summary>
        /// BalanceSplit is the only property in the file whose attribute sets ManualProperty
        /// without NumberRounding. It is a string.
        /// </summary>
        [QuabeRio.QuabeRioModel(ManualProperty = true)]
        public string BalanceSplit { get; set; }
        [QuabeRio.QuabeRioModel(NumberRounding = 3, ManualProperty = true)]
        public decimal Deficit { get; set; }
    }

}
