using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Linq.Expressions;
using System.Data.Entity.SqlServer;
using System.Web;
using System.Web.Hosting;
using System.Web.Security;
using System.Web.Mvc;
using QuabeRio.AppData;
using QuabeRio;
using Woodpecker.APInterface;


namespace telvorio.Controllers
{
    public partial class GeneratedController : System.Web.Mvc.Controller
    {
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Account_active_trader_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Account_active_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<account_active>, GridFilter, EntitiesB, System.Linq.IQueryable<account_active>> Account_active_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Account_active_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Account_list_account_id_destinationGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<payment_condition>> Account_list_payment_condition_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<currency>> Account_list_currency_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_language>> Account_list_language_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<payment_condition>> Account_list_payment_condition_id_sellerGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<bank_account>> Account_list_bank_account_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Account_list_export_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Account_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<account_list>, GridFilter, EntitiesB, System.Linq.IQueryable<account_list>> Account_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Account_list_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.account_tagFormViewModel,telvorio.Models.account_tagFormViewModel> Account_tag_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.account_tagFormViewModel,account_tag,account_tag> Account_tag_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.account_tagFormViewModel, EntitiesB> Account_tag_FormPostSaveDelegate = null;
        public static Func<string,string,string> Account_tag_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Account_tag_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<account_tag>, GridFilter, EntitiesB, System.Linq.IQueryable<account_tag>> Account_tag_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Account_tag_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<currency>> Act_list_currency_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Act_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<act_list>, GridFilter, EntitiesB, System.Linq.IQueryable<act_list>> Act_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Act_list_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Article_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> Article_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_cert_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment>> Article_treatment_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_group>> Article_article_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_price_basis_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<round_grade>> Article_round_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value_user>> Article_custom_unit_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value_user>> Article_custom_unit_id_2GridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_processing_partition_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Article_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<article>, GridFilter, EntitiesB, System.Linq.IQueryable<article>> Article_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Article_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_balance_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_group>> Article_balance_article_group_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Article_balance_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<article_balance>, GridFilter, EntitiesB, System.Linq.IQueryable<article_balance>> Article_balance_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Article_balance_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<country>> Article_balance_account_country_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_balance_account_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_group>> Article_balance_account_article_group_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Article_balance_account_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<article_balance_account>, GridFilter, EntitiesB, System.Linq.IQueryable<article_balance_account>> Article_balance_account_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Article_balance_account_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_balance_both_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_group>> Article_balance_both_article_group_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Article_balance_both_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<article_balance_both>, GridFilter, EntitiesB, System.Linq.IQueryable<article_balance_both>> Article_balance_both_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Article_balance_both_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<country>> Article_balance_location_country_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_balance_location_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_group>> Article_balance_location_article_group_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Article_balance_location_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<article_balance_location>, GridFilter, EntitiesB, System.Linq.IQueryable<article_balance_location>> Article_balance_location_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Article_balance_location_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Article_customer_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> Article_customer_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_group>> Article_customer_article_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_customer_price_basis_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_customer_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<round_grade>> Article_customer_round_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<currency>> Article_customer_currency_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile_group>> Article_customer_profile_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_shape>> Article_customer_treatment_shape_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_paint>> Article_customer_treatment_paint_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_impregnation>> Article_customer_treatment_impregnation_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value_user>> Article_customer_custom_unit_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value_user>> Article_customer_glue_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value_user>> Article_customer_sawing_pattern_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<packaging>> Article_customer_packaging_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Article_customer_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<article_customer>, GridFilter, EntitiesB, System.Linq.IQueryable<article_customer>> Article_customer_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Article_customer_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.article_groupFormViewModel, EntitiesB, System.Collections.IEnumerable> Article_group_head_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.article_groupFormViewModel,telvorio.Models.article_groupFormViewModel> Article_group_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.article_groupFormViewModel,article_group,article_group> Article_group_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.article_groupFormViewModel, EntitiesB> Article_group_FormPostSaveDelegate = null;
        public static Func<string,string,string> Article_group_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_group>> Article_group_head_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Article_group_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<article_group>, GridFilter, EntitiesB, System.Linq.IQueryable<article_group>> Article_group_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Article_group_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Article_minimum_quantity_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<article_minimum_quantity>, GridFilter, EntitiesB, System.Linq.IQueryable<article_minimum_quantity>> Article_minimum_quantity_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Article_minimum_quantity_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article>> Article_price_change_log_list_article_base_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<currency>> Article_price_change_log_list_currency_id_oldGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<currency>> Article_price_change_log_list_currency_id_newGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Article_price_change_log_list_wr_creatorGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Article_price_change_log_list_account_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_price_change_log_list_price_basis_id_oldGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_price_change_log_list_price_basis_id_newGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_price_change_log_list_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_group>> Article_price_change_log_list_article_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Article_price_change_log_list_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> Article_price_change_log_list_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile>> Article_price_change_log_list_profile_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile_group>> Article_price_change_log_list_profile_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment>> Article_price_change_log_list_treatment_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article>> Article_price_change_log_list_article_base_id_onlyGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Article_price_change_log_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<article_price_change_log_list>, GridFilter, EntitiesB, System.Linq.IQueryable<article_price_change_log_list>> Article_price_change_log_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Article_price_change_log_list_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Article_round_diameter_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<article_round_diameter>, GridFilter, EntitiesB, System.Linq.IQueryable<article_round_diameter>> Article_round_diameter_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Article_round_diameter_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Article_stock_balance_length_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<round_grade>> Article_stock_balance_length_round_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_group>> Article_stock_balance_length_article_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_stock_balance_length_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<location>> Article_stock_balance_length_location_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Article_stock_balance_length_load_cert_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Article_stock_balance_length_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<article_stock_balance_length>, GridFilter, EntitiesB, System.Linq.IQueryable<article_stock_balance_length>> Article_stock_balance_length_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Article_stock_balance_length_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.bank_accountFormViewModel, EntitiesB, System.Collections.IEnumerable> Bank_account_account_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.bank_accountFormViewModel, EntitiesB, System.Collections.IEnumerable> Bank_account_currency_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.bank_accountFormViewModel,telvorio.Models.bank_accountFormViewModel> Bank_account_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.bank_accountFormViewModel,bank_account,bank_account> Bank_account_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.bank_accountFormViewModel, EntitiesB> Bank_account_FormPostSaveDelegate = null;
        public static Func<string,string,string> Bank_account_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Bank_account_account_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<currency>> Bank_account_currency_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Bank_account_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<bank_account>, GridFilter, EntitiesB, System.Linq.IQueryable<bank_account>> Bank_account_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Bank_account_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.bomFormViewModel, EntitiesB, System.Collections.IEnumerable> Bom_article_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.bomFormViewModel, EntitiesB, System.Collections.IEnumerable> Bom_processing_bench_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.bomFormViewModel, EntitiesB, System.Collections.IEnumerable> Bom_processing_bench_group_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.bomFormViewModel, bool, EntitiesB, System.Collections.Generic.List<telvorio.Models.bomFormViewModel.partial_bom_componentSubFormViewModel>> Bom_partial_bom_componentFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.bomFormViewModel,telvorio.Models.bomFormViewModel> Bom_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.bomFormViewModel,bom,bom> Bom_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.bomFormViewModel, EntitiesB> Bom_FormPostSaveDelegate = null;
        public static Func<string,string,string> Bom_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article>> Bom_article_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench>> Bom_processing_bench_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench_group>> Bom_processing_bench_group_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Bom_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<bom>, GridFilter, EntitiesB, System.Linq.IQueryable<bom>> Bom_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Bom_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Booking_coverage_species_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Booking_coverage_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<booking_coverage>, GridFilter, EntitiesB, System.Linq.IQueryable<booking_coverage>> Booking_coverage_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Booking_coverage_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<shipment>> Booking_list_shipment_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Booking_list_rule_matching_type_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Booking_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<booking_list>, GridFilter, EntitiesB, System.Linq.IQueryable<booking_list>> Booking_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Booking_list_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> Booking_rule_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile>> Booking_rule_profile_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Booking_rule_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment>> Booking_rule_treatment_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Booking_rule_account_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Booking_rule_cert_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Booking_rule_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<booking_rule>, GridFilter, EntitiesB, System.Linq.IQueryable<booking_rule>> Booking_rule_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Booking_rule_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.bookkeeping_numberFormViewModel, EntitiesB, System.Collections.IEnumerable> Bookkeeping_number_account_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.bookkeeping_numberFormViewModel, EntitiesB, System.Collections.IEnumerable> Bookkeeping_number_article_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.bookkeeping_numberFormViewModel, EntitiesB, System.Collections.IEnumerable> Bookkeeping_number_article_type_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.bookkeeping_numberFormViewModel, EntitiesB, System.Collections.IEnumerable> Bookkeeping_number_region_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.bookkeeping_numberFormViewModel, EntitiesB, System.Collections.IEnumerable> Bookkeeping_number_goods_only_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.bookkeeping_numberFormViewModel, EntitiesB, System.Collections.IEnumerable> Bookkeeping_number_agent_deals_only_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.bookkeeping_numberFormViewModel, EntitiesB, System.Collections.IEnumerable> Bookkeeping_number_article_group_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.bookkeeping_numberFormViewModel,telvorio.Models.bookkeeping_numberFormViewModel> Bookkeeping_number_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.bookkeeping_numberFormViewModel,bookkeeping_number,bookkeeping_number> Bookkeeping_number_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.bookkeeping_numberFormViewModel, EntitiesB> Bookkeeping_number_FormPostSaveDelegate = null;
        public static Func<string,string,string> Bookkeeping_number_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Bookkeeping_number_account_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article>> Bookkeeping_number_article_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Bookkeeping_number_article_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Bookkeeping_number_region_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Bookkeeping_number_goods_only_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Bookkeeping_number_agent_deals_only_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_group>> Bookkeeping_number_article_group_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Bookkeeping_number_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<bookkeeping_number>, GridFilter, EntitiesB, System.Linq.IQueryable<bookkeeping_number>> Bookkeeping_number_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Bookkeeping_number_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Cert_credit_species_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Cert_credit_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<cert_credit>, GridFilter, EntitiesB, System.Linq.IQueryable<cert_credit>> Cert_credit_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Cert_credit_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Cert_in_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<cert_in>, GridFilter, EntitiesB, System.Linq.IQueryable<cert_in>> Cert_in_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Cert_in_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Cert_out_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<cert_out>, GridFilter, EntitiesB, System.Linq.IQueryable<cert_out>> Cert_out_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Cert_out_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> CertSpeciesMonth_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<QuabeRio.AppData.Custom.CertSpeciesMonth>, GridFilter, EntitiesB, System.Linq.IQueryable<QuabeRio.AppData.Custom.CertSpeciesMonth>> CertSpeciesMonth_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> CertSpeciesMonth_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Contract_delivery_filled_roundwood_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<contract_delivery_filled_roundwood>, GridFilter, EntitiesB, System.Linq.IQueryable<contract_delivery_filled_roundwood>> Contract_delivery_filled_roundwood_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Contract_delivery_filled_roundwood_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Contract_delivery_list_trader_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_impregnation>> Contract_delivery_list_treatment_impregnation_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile_group>> Contract_delivery_list_profile_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_paint>> Contract_delivery_list_treatment_paint_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_shape>> Contract_delivery_list_treatment_shape_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile>> Contract_delivery_list_profile_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_paint_group>> Contract_delivery_list_treatment_paint_group_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Contract_delivery_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<contract_delivery_list>, GridFilter, EntitiesB, System.Linq.IQueryable<contract_delivery_list>> Contract_delivery_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Contract_delivery_list_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<contract_type>> Contract_delivery_list_filled_contract_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Contract_delivery_list_filled_export_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Contract_delivery_list_filled_trader_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<country>> Contract_delivery_list_filled_country_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<currency>> Contract_delivery_list_filled_currency_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_impregnation>> Contract_delivery_list_filled_treatment_impregnation_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile_group>> Contract_delivery_list_filled_profile_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_paint>> Contract_delivery_list_filled_treatment_paint_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_shape>> Contract_delivery_list_filled_treatment_shape_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Contract_delivery_list_filled_status_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile>> Contract_delivery_list_filled_profile_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Contract_delivery_list_filled_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<contract_delivery_list_filled>, GridFilter, EntitiesB, System.Linq.IQueryable<contract_delivery_list_filled>> Contract_delivery_list_filled_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Contract_delivery_list_filled_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile>> Contract_delivery_list_filled_purchase_profile_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Contract_delivery_list_filled_purchase_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<contract_delivery_list_filled_purchase>, GridFilter, EntitiesB, System.Linq.IQueryable<contract_delivery_list_filled_purchase>> Contract_delivery_list_filled_purchase_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Contract_delivery_list_filled_purchase_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Contract_goods_list_export_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Contract_goods_list_trader_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<country>> Contract_goods_list_country_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Contract_goods_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<contract_goods_list>, GridFilter, EntitiesB, System.Linq.IQueryable<contract_goods_list>> Contract_goods_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Contract_goods_list_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Contract_goods_report_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<contract_goods_report>, GridFilter, EntitiesB, System.Linq.IQueryable<contract_goods_report>> Contract_goods_report_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Contract_goods_report_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Contract_goods_report_purchase_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<contract_goods_report_purchase>, GridFilter, EntitiesB, System.Linq.IQueryable<contract_goods_report_purchase>> Contract_goods_report_purchase_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Contract_goods_report_purchase_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<contract_type>> Contract_list_contract_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Contract_list_export_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<currency>> Contract_list_currency_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Contract_list_trader_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Contract_list_price_basis_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<country>> Contract_list_country_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Contract_list_status_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<string>> Contract_list_directionGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Contract_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<contract_list>, GridFilter, EntitiesB, System.Linq.IQueryable<contract_list>> Contract_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Contract_list_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Contract_list_rel_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<contract_list_rel>, GridFilter, EntitiesB, System.Linq.IQueryable<contract_list_rel>> Contract_list_rel_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Contract_list_rel_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Contract_row_container_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<contract_row_container>, GridFilter, EntitiesB, System.Linq.IQueryable<contract_row_container>> Contract_row_container_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Contract_row_container_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.contract_typeFormViewModel,telvorio.Models.contract_typeFormViewModel> Contract_type_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.contract_typeFormViewModel,contract_type,contract_type> Contract_type_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.contract_typeFormViewModel, EntitiesB> Contract_type_FormPostSaveDelegate = null;
        public static Func<string,string,string> Contract_type_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Contract_type_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<contract_type>, GridFilter, EntitiesB, System.Linq.IQueryable<contract_type>> Contract_type_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Contract_type_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Contract_update_log_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<contract_update_log>, GridFilter, EntitiesB, System.Linq.IQueryable<contract_update_log>> Contract_update_log_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Contract_update_log_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.countryFormViewModel, EntitiesB, System.Collections.IEnumerable> Country_language_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.countryFormViewModel, EntitiesB, System.Collections.IEnumerable> Country_default_currency_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.countryFormViewModel,telvorio.Models.countryFormViewModel> Country_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.countryFormViewModel,country,country> Country_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.countryFormViewModel, EntitiesB> Country_FormPostSaveDelegate = null;
        public static Func<string,string,string> Country_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_language>> Country_language_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<currency>> Country_default_currency_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Country_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<country>, GridFilter, EntitiesB, System.Linq.IQueryable<country>> Country_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Country_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.currencyFormViewModel,telvorio.Models.currencyFormViewModel> Currency_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.currencyFormViewModel,currency,currency> Currency_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.currencyFormViewModel, EntitiesB> Currency_FormPostSaveDelegate = null;
        public static Func<string,string,string> Currency_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Currency_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<currency>, GridFilter, EntitiesB, System.Linq.IQueryable<currency>> Currency_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Currency_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.development_issueFormViewModel, EntitiesB, System.Collections.IEnumerable> Development_issue_wr_creatorFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.development_issueFormViewModel,telvorio.Models.development_issueFormViewModel> Development_issue_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.development_issueFormViewModel,development_issue,development_issue> Development_issue_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.development_issueFormViewModel, EntitiesB> Development_issue_FormPostSaveDelegate = null;
        public static Func<string,string,string> Development_issue_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Development_issue_wr_creatorGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Development_issue_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<development_issue>, GridFilter, EntitiesB, System.Linq.IQueryable<development_issue>> Development_issue_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Development_issue_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Development_issue_admin_wr_creatorGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Development_issue_admin_user_id_acceptedGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Development_issue_admin_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<development_issue>, GridFilter, EntitiesB, System.Linq.IQueryable<development_issue>> Development_issue_admin_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Development_issue_admin_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.discountFormViewModel, EntitiesB, System.Collections.IEnumerable> Discount_account_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.discountFormViewModel, EntitiesB, System.Collections.IEnumerable> Discount_paint_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.discountFormViewModel, EntitiesB, System.Collections.IEnumerable> Discount_species_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.discountFormViewModel, EntitiesB, System.Collections.IEnumerable> Discount_mdf_inclusion_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.discountFormViewModel, EntitiesB, System.Collections.IEnumerable> Discount_cert_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.discountFormViewModel, EntitiesB, System.Collections.IEnumerable> Discount_article_group_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.discountFormViewModel, EntitiesB, System.Collections.IEnumerable> Discount_profile_group_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.discountFormViewModel,telvorio.Models.discountFormViewModel> Discount_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.discountFormViewModel,discount,discount> Discount_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.discountFormViewModel, EntitiesB> Discount_FormPostSaveDelegate = null;
        public static Func<string,string,string> Discount_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Discount_account_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_paint>> Discount_paint_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Discount_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Discount_mdf_inclusion_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Discount_cert_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_group>> Discount_article_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile_group>> Discount_profile_group_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Discount_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<discount>, GridFilter, EntitiesB, System.Linq.IQueryable<discount>> Discount_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Discount_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.discount_codeFormViewModel, EntitiesB, System.Collections.IEnumerable> Discount_code_profile_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.discount_codeFormViewModel, EntitiesB, System.Collections.IEnumerable> Discount_code_paint_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.discount_codeFormViewModel, EntitiesB, System.Collections.IEnumerable> Discount_code_species_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.discount_codeFormViewModel, EntitiesB, System.Collections.IEnumerable> Discount_code_mdf_inclusion_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.discount_codeFormViewModel,telvorio.Models.discount_codeFormViewModel> Discount_code_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.discount_codeFormViewModel,discount_code,discount_code> Discount_code_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.discount_codeFormViewModel, EntitiesB> Discount_code_FormPostSaveDelegate = null;
        public static Func<string,string,string> Discount_code_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile_group>> Discount_code_profile_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_paint>> Discount_code_paint_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Discount_code_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Discount_code_mdf_inclusion_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Discount_code_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<discount_code>, GridFilter, EntitiesB, System.Linq.IQueryable<discount_code>> Discount_code_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Discount_code_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.email_channelFormViewModel,telvorio.Models.email_channelFormViewModel> Email_channel_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.email_channelFormViewModel,email_channel,email_channel> Email_channel_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.email_channelFormViewModel, EntitiesB> Email_channel_FormPostSaveDelegate = null;
        public static Func<string,string,string> Email_channel_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Email_channel_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<email_channel>, GridFilter, EntitiesB, System.Linq.IQueryable<email_channel>> Email_channel_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Email_channel_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.external_connectionFormViewModel, EntitiesB, System.Collections.IEnumerable> External_connection_account_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.external_connectionFormViewModel, EntitiesB, System.Collections.IEnumerable> External_connection_contract_size1FormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.external_connectionFormViewModel, EntitiesB, System.Collections.IEnumerable> External_connection_contract_size2FormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.external_connectionFormViewModel, EntitiesB, System.Collections.IEnumerable> External_connection_contract_size3FormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.external_connectionFormViewModel, EntitiesB, System.Collections.IEnumerable> External_connection_pack_size_purchase_cFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.external_connectionFormViewModel, EntitiesB, System.Collections.IEnumerable> External_connection_pack_size_sales_cFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.external_connectionFormViewModel, EntitiesB, System.Collections.IEnumerable> External_connection_pack_size_purchaseFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.external_connectionFormViewModel, EntitiesB, System.Collections.IEnumerable> External_connection_pack_size_salesFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.external_connectionFormViewModel,telvorio.Models.external_connectionFormViewModel> External_connection_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.external_connectionFormViewModel,external_connection,external_connection> External_connection_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.external_connectionFormViewModel, EntitiesB> External_connection_FormPostSaveDelegate = null;
        public static Func<string,string,string> External_connection_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> External_connection_account_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> External_connection_contract_size1GridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> External_connection_contract_size2GridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> External_connection_contract_size3GridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> External_connection_pack_size_purchase_cGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> External_connection_pack_size_sales_cGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> External_connection_pack_size_purchaseGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> External_connection_pack_size_salesGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> External_connection_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<external_connection>, GridFilter, EntitiesB, System.Linq.IQueryable<external_connection>> External_connection_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> External_connection_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> Fixed_cost_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Fixed_cost_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Fixed_cost_processing_partition_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_paint>> Fixed_cost_treatment_paint_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_impregnation>> Fixed_cost_treatment_impregnation_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_shape>> Fixed_cost_treatment_shape_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<packaging>> Fixed_cost_packaging_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Fixed_cost_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<fixed_cost>, GridFilter, EntitiesB, System.Linq.IQueryable<fixed_cost>> Fixed_cost_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Fixed_cost_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.general_ruleFormViewModel, EntitiesB, System.Collections.IEnumerable> General_rule_in_article_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.general_ruleFormViewModel, EntitiesB, System.Collections.IEnumerable> General_rule_out_article_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.general_ruleFormViewModel, EntitiesB, System.Collections.IEnumerable> General_rule_in_article_group_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.general_ruleFormViewModel, EntitiesB, System.Collections.IEnumerable> General_rule_in_grade_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.general_ruleFormViewModel, EntitiesB, System.Collections.IEnumerable> General_rule_in_profile_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.general_ruleFormViewModel, EntitiesB, System.Collections.IEnumerable> General_rule_in_species_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.general_ruleFormViewModel, EntitiesB, System.Collections.IEnumerable> General_rule_in_treatment_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.general_ruleFormViewModel,telvorio.Models.general_ruleFormViewModel> General_rule_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.general_ruleFormViewModel,general_rule,general_rule> General_rule_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.general_ruleFormViewModel, EntitiesB> General_rule_FormPostSaveDelegate = null;
        public static Func<string,string,string> General_rule_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article>> General_rule_in_article_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article>> General_rule_out_article_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_group>> General_rule_in_article_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> General_rule_in_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile>> General_rule_in_profile_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> General_rule_in_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment>> General_rule_in_treatment_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> General_rule_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<general_rule>, GridFilter, EntitiesB, System.Linq.IQueryable<general_rule>> General_rule_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> General_rule_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.gradeFormViewModel,telvorio.Models.gradeFormViewModel> Grade_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.gradeFormViewModel,grade,grade> Grade_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.gradeFormViewModel, EntitiesB> Grade_FormPostSaveDelegate = null;
        public static Func<string,string,string> Grade_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Grade_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<grade>, GridFilter, EntitiesB, System.Linq.IQueryable<grade>> Grade_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Grade_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Invoice_comm_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<invoice_comm>, GridFilter, EntitiesB, System.Linq.IQueryable<invoice_comm>> Invoice_comm_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Invoice_comm_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<currency>> Invoice_expenses_list_currency_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Invoice_expenses_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<invoice_expenses_list>, GridFilter, EntitiesB, System.Linq.IQueryable<invoice_expenses_list>> Invoice_expenses_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Invoice_expenses_list_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<currency>> Invoice_list_currency_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<shipment>> Invoice_list_shipment_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<invoice_type>> Invoice_list_invoice_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Invoice_list_account_id_toGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Invoice_list_export_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Invoice_list_price_basis_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Invoice_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<invoice_list>, GridFilter, EntitiesB, System.Linq.IQueryable<invoice_list>> Invoice_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Invoice_list_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<invoice_type>> Invoice_marginal_report_invoice_type_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Invoice_marginal_report_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<invoice_marginal_report>, GridFilter, EntitiesB, System.Linq.IQueryable<invoice_marginal_report>> Invoice_marginal_report_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Invoice_marginal_report_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Invoice_row_cost_list_price_basis_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Invoice_row_cost_list_row_price_basis_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Invoice_row_cost_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<invoice_row_cost_list>, GridFilter, EntitiesB, System.Linq.IQueryable<invoice_row_cost_list>> Invoice_row_cost_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Invoice_row_cost_list_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Invoice_row_list_account_id_toGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Invoice_row_list_price_basis_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Invoice_row_list_row_price_basis_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile_group>> Invoice_row_list_profile_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_paint>> Invoice_row_list_treatment_paint_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Invoice_row_list_species_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Invoice_row_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<invoice_row_list>, GridFilter, EntitiesB, System.Linq.IQueryable<invoice_row_list>> Invoice_row_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Invoice_row_list_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Invoice_shipment_report_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<invoice_shipment_report>, GridFilter, EntitiesB, System.Linq.IQueryable<invoice_shipment_report>> Invoice_shipment_report_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Invoice_shipment_report_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.invoice_typeFormViewModel, EntitiesB, System.Collections.IEnumerable> Invoice_type_transaction_type_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.invoice_typeFormViewModel,telvorio.Models.invoice_typeFormViewModel> Invoice_type_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.invoice_typeFormViewModel,invoice_type,invoice_type> Invoice_type_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.invoice_typeFormViewModel, EntitiesB> Invoice_type_FormPostSaveDelegate = null;
        public static Func<string,string,string> Invoice_type_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Invoice_type_transaction_type_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Invoice_type_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<invoice_type>, GridFilter, EntitiesB, System.Linq.IQueryable<invoice_type>> Invoice_type_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Invoice_type_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.load_moveFormViewModel, EntitiesB, System.Collections.IEnumerable> Load_move_cert_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.load_moveFormViewModel, EntitiesB, System.Collections.IEnumerable> Load_move_contract_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.load_moveFormViewModel, EntitiesB, System.Collections.IEnumerable> Load_move_stock_id_fromFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.load_moveFormViewModel, EntitiesB, System.Collections.IEnumerable> Load_move_stock_id_toFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.load_moveFormViewModel, EntitiesB, System.Collections.IEnumerable> Load_move_measure_method_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.load_moveFormViewModel,telvorio.Models.load_moveFormViewModel> Load_move_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.load_moveFormViewModel,load_move,load_move> Load_move_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.load_moveFormViewModel, EntitiesB> Load_move_FormPostSaveDelegate = null;
        public static Func<string,string,string> Load_move_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Load_move_list_cert_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article>> Load_move_list_article_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Load_move_list_article_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Load_move_list_account_id_otherGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_group>> Load_move_list_article_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Load_move_list_type_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Load_move_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<load_move_list>, GridFilter, EntitiesB, System.Linq.IQueryable<load_move_list>> Load_move_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Load_move_list_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.locationFormViewModel, EntitiesB, System.Collections.IEnumerable> Location_account_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.locationFormViewModel,telvorio.Models.locationFormViewModel> Location_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.locationFormViewModel,location,location> Location_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.locationFormViewModel, EntitiesB> Location_FormPostSaveDelegate = null;
        public static Func<string,string,string> Location_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Location_account_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Location_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<location>, GridFilter, EntitiesB, System.Linq.IQueryable<location>> Location_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Location_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.location_article_typeFormViewModel, EntitiesB, System.Collections.IEnumerable> Location_article_type_location_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.location_article_typeFormViewModel, EntitiesB, System.Collections.IEnumerable> Location_article_type_article_type_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.location_article_typeFormViewModel,telvorio.Models.location_article_typeFormViewModel> Location_article_type_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.location_article_typeFormViewModel,location_article_type,location_article_type> Location_article_type_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.location_article_typeFormViewModel, EntitiesB> Location_article_type_FormPostSaveDelegate = null;
        public static Func<string,string,string> Location_article_type_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<location>> Location_article_type_location_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Location_article_type_article_type_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Location_article_type_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<location_article_type>, GridFilter, EntitiesB, System.Linq.IQueryable<location_article_type>> Location_article_type_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Location_article_type_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Marking_table_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> Marking_table_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<contract_type>> Marking_table_contract_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Marking_table_export_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<country>> Marking_table_country_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Marking_table_status_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile>> Marking_table_profile_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Marking_table_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<contract_delivery_list_filled>, GridFilter, EntitiesB, System.Linq.IQueryable<contract_delivery_list_filled>> Marking_table_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Marking_table_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.measurement_batchFormViewModel,telvorio.Models.measurement_batchFormViewModel> Measurement_batch_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.measurement_batchFormViewModel,measurement_batch,measurement_batch> Measurement_batch_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.measurement_batchFormViewModel, EntitiesB> Measurement_batch_FormPostSaveDelegate = null;
        public static Func<string,string,string> Measurement_batch_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Measurement_batch_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<measurement_batch>, GridFilter, EntitiesB, System.Linq.IQueryable<measurement_batch>> Measurement_batch_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Measurement_batch_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<measurement_dimension>> Measurement_value_list_measurement_dimension_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user_dyn>> Measurement_value_list_wr_creatorGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user_dyn>> Measurement_value_list_worker_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Measurement_value_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<measurement_value_list>, GridFilter, EntitiesB, System.Linq.IQueryable<measurement_value_list>> Measurement_value_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Measurement_value_list_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Olap_sales_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<olap_sales>, GridFilter, EntitiesB, System.Linq.IQueryable<olap_sales>> Olap_sales_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Olap_sales_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Olap_stock_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<olap_stock>, GridFilter, EntitiesB, System.Linq.IQueryable<olap_stock>> Olap_stock_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Olap_stock_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Olap_stock_movement_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<olap_stock_movement>, GridFilter, EntitiesB, System.Linq.IQueryable<olap_stock_movement>> Olap_stock_movement_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Olap_stock_movement_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.olap_stock_thicknessFormViewModel,telvorio.Models.olap_stock_thicknessFormViewModel> Olap_stock_thickness_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.olap_stock_thicknessFormViewModel,olap_stock_thickness,olap_stock_thickness> Olap_stock_thickness_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.olap_stock_thicknessFormViewModel, EntitiesB> Olap_stock_thickness_FormPostSaveDelegate = null;
        public static Func<string,string,string> Olap_stock_thickness_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Olap_stock_thickness_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<olap_stock_thickness>, GridFilter, EntitiesB, System.Linq.IQueryable<olap_stock_thickness>> Olap_stock_thickness_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Olap_stock_thickness_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Olap_work_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<olap_work>, GridFilter, EntitiesB, System.Linq.IQueryable<olap_work>> Olap_work_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Olap_work_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Olap_work_pack_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<olap_work_pack>, GridFilter, EntitiesB, System.Linq.IQueryable<olap_work_pack>> Olap_work_pack_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Olap_work_pack_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Orders_by_article_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<orders_by_article>, GridFilter, EntitiesB, System.Linq.IQueryable<orders_by_article>> Orders_by_article_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Orders_by_article_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.packagingFormViewModel,telvorio.Models.packagingFormViewModel> Packaging_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.packagingFormViewModel,packaging,packaging> Packaging_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.packagingFormViewModel, EntitiesB> Packaging_FormPostSaveDelegate = null;
        public static Func<string,string,string> Packaging_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Packaging_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<packaging>, GridFilter, EntitiesB, System.Linq.IQueryable<packaging>> Packaging_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Packaging_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.payment_conditionFormViewModel, EntitiesB, System.Collections.IEnumerable> Payment_condition_payment_condition_base_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.payment_conditionFormViewModel,telvorio.Models.payment_conditionFormViewModel> Payment_condition_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.payment_conditionFormViewModel,payment_condition,payment_condition> Payment_condition_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.payment_conditionFormViewModel, EntitiesB> Payment_condition_FormPostSaveDelegate = null;
        public static Func<string,string,string> Payment_condition_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Payment_condition_payment_condition_base_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Payment_condition_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<payment_condition>, GridFilter, EntitiesB, System.Linq.IQueryable<payment_condition>> Payment_condition_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Payment_condition_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Payment_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<payment_list>, GridFilter, EntitiesB, System.Linq.IQueryable<payment_list>> Payment_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Payment_list_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Period_closure_action_usernames_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<period_closure_action_usernames>, GridFilter, EntitiesB, System.Linq.IQueryable<period_closure_action_usernames>> Period_closure_action_usernames_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Period_closure_action_usernames_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Period_closure_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<period_closure_list>, GridFilter, EntitiesB, System.Linq.IQueryable<period_closure_list>> Period_closure_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Period_closure_list_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Period_closure_load_view_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<period_closure_load_view>, GridFilter, EntitiesB, System.Linq.IQueryable<period_closure_load_view>> Period_closure_load_view_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Period_closure_load_view_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Period_closure_product_view_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<period_closure_product_view>, GridFilter, EntitiesB, System.Linq.IQueryable<period_closure_product_view>> Period_closure_product_view_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Period_closure_product_view_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.planFormViewModel,telvorio.Models.planFormViewModel> Plan_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.planFormViewModel,plan,plan> Plan_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.planFormViewModel, EntitiesB> Plan_FormPostSaveDelegate = null;
        public static Func<string,string,string> Plan_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Plan_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<plan_list>, GridFilter, EntitiesB, System.Linq.IQueryable<plan_list>> Plan_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Plan_list_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile_group>> Planning_material_list_profile_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Planning_material_list_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Planning_material_list_fj_inclusionGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> Planning_material_list_grade_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Planning_material_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<planning_material_list>, GridFilter, EntitiesB, System.Linq.IQueryable<planning_material_list>> Planning_material_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Planning_material_list_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.planning_phaseFormViewModel, EntitiesB, System.Collections.IEnumerable> Planning_phase_planning_group_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.planning_phaseFormViewModel,telvorio.Models.planning_phaseFormViewModel> Planning_phase_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.planning_phaseFormViewModel,planning_phase,planning_phase> Planning_phase_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.planning_phaseFormViewModel, EntitiesB> Planning_phase_FormPostSaveDelegate = null;
        public static Func<string,string,string> Planning_phase_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value_user>> Planning_phase_planning_group_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Planning_phase_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<planning_phase>, GridFilter, EntitiesB, System.Linq.IQueryable<planning_phase>> Planning_phase_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Planning_phase_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.processing_benchFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_bench_treatment_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.processing_benchFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_bench_grade_id_rejectedFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.processing_benchFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_bench_printer_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.processing_benchFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_bench_location_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.processing_benchFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_bench_processing_bench_group_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.processing_benchFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_bench_measurement_batch_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.processing_benchFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_bench_packaging_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.processing_benchFormViewModel, bool, EntitiesB, System.Collections.Generic.List<telvorio.Models.processing_benchFormViewModel.related_wr_enum_value>> Processing_bench_wr_enum_valueFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.processing_benchFormViewModel, bool, EntitiesB, System.Collections.Generic.List<telvorio.Models.processing_benchFormViewModel.related_processing_role>> Processing_bench_processing_roleFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.processing_benchFormViewModel,telvorio.Models.processing_benchFormViewModel> Processing_bench_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.processing_benchFormViewModel,processing_bench,processing_bench> Processing_bench_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.processing_benchFormViewModel, EntitiesB> Processing_bench_FormPostSaveDelegate = null;
        public static Func<string,string,string> Processing_bench_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment>> Processing_bench_treatment_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> Processing_bench_grade_id_rejectedGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_printer>> Processing_bench_printer_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<location>> Processing_bench_location_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench_group>> Processing_bench_processing_bench_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<measurement_batch>> Processing_bench_measurement_batch_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<packaging>> Processing_bench_packaging_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Processing_bench_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<processing_bench>, GridFilter, EntitiesB, System.Linq.IQueryable<processing_bench>> Processing_bench_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Processing_bench_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.processing_bench_groupFormViewModel,telvorio.Models.processing_bench_groupFormViewModel> Processing_bench_group_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.processing_bench_groupFormViewModel,processing_bench_group,processing_bench_group> Processing_bench_group_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.processing_bench_groupFormViewModel, EntitiesB> Processing_bench_group_FormPostSaveDelegate = null;
        public static Func<string,string,string> Processing_bench_group_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Processing_bench_group_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<processing_bench_group>, GridFilter, EntitiesB, System.Linq.IQueryable<processing_bench_group>> Processing_bench_group_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Processing_bench_group_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.processing_costFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_cost_grade_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.processing_costFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_cost_processing_role_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.processing_costFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_cost_processing_bench_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.processing_costFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_cost_price_basis_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.processing_costFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_cost_user_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.processing_costFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_cost_article_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.processing_costFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_cost_processing_partition_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.processing_costFormViewModel,telvorio.Models.processing_costFormViewModel> Processing_cost_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.processing_costFormViewModel,processing_cost,processing_cost> Processing_cost_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.processing_costFormViewModel, EntitiesB> Processing_cost_FormPostSaveDelegate = null;
        public static Func<string,string,string> Processing_cost_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> Processing_cost_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_role>> Processing_cost_processing_role_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench>> Processing_cost_processing_bench_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Processing_cost_price_basis_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Processing_cost_user_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article>> Processing_cost_article_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Processing_cost_processing_partition_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Processing_cost_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<processing_cost>, GridFilter, EntitiesB, System.Linq.IQueryable<processing_cost>> Processing_cost_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Processing_cost_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.processing_labelFormViewModel, EntitiesB, System.Collections.IEnumerable> Processing_label_processing_bench_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.processing_labelFormViewModel,telvorio.Models.processing_labelFormViewModel> Processing_label_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.processing_labelFormViewModel,processing_label,processing_label> Processing_label_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.processing_labelFormViewModel, EntitiesB> Processing_label_FormPostSaveDelegate = null;
        public static Func<string,string,string> Processing_label_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench>> Processing_label_processing_bench_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Processing_label_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<processing_label>, GridFilter, EntitiesB, System.Linq.IQueryable<processing_label>> Processing_label_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Processing_label_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Processing_output_list_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment>> Processing_output_list_treatment_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Processing_output_list_cert_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> Processing_output_list_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench>> Processing_output_list_bench_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_dyn>> Processing_output_list_article_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Processing_output_list_timber_unit_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<location>> Processing_output_list_location_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Processing_output_list_account_id_executorGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Processing_output_list_work_status_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<packaging>> Processing_output_list_packaging_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile>> Processing_output_list_profile_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value_user>> Processing_output_list_glue_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value_user>> Processing_output_list_sawing_pattern_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench>> Processing_output_list_processing_bench_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Processing_output_list_length_mix_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_paint>> Processing_output_list_treatment_paint_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Processing_output_list_customer_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Processing_output_list_processing_partition_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Processing_output_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<processing_output_list>, GridFilter, EntitiesB, System.Linq.IQueryable<processing_output_list>> Processing_output_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Processing_output_list_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Processing_product_in_user_id_operatorGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Processing_product_in_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<processing_product_in>, GridFilter, EntitiesB, System.Linq.IQueryable<processing_product_in>> Processing_product_in_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Processing_product_in_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench>> Processing_production_bench_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Processing_production_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<processing_production>, GridFilter, EntitiesB, System.Linq.IQueryable<processing_production>> Processing_production_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Processing_production_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench>> Processing_revenue_bench_day_user_bench_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Processing_revenue_bench_day_user_worker_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Processing_revenue_bench_day_user_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<processing_revenue_bench_day_user>, GridFilter, EntitiesB, System.Linq.IQueryable<processing_revenue_bench_day_user>> Processing_revenue_bench_day_user_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Processing_revenue_bench_day_user_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.processing_roleFormViewModel,telvorio.Models.processing_roleFormViewModel> Processing_role_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.processing_roleFormViewModel,processing_role,processing_role> Processing_role_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.processing_roleFormViewModel, EntitiesB> Processing_role_FormPostSaveDelegate = null;
        public static Func<string,string,string> Processing_role_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Processing_role_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<processing_role>, GridFilter, EntitiesB, System.Linq.IQueryable<processing_role>> Processing_role_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Processing_role_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Processing_step_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<processing_step_list>, GridFilter, EntitiesB, System.Linq.IQueryable<processing_step_list>> Processing_step_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Processing_step_list_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench>> Processing_work_list_processing_bench_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Processing_work_list_work_status_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Processing_work_list_price_basis_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<location>> Processing_work_list_location_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench_group>> Processing_work_list_processing_bench_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_work_group>> Processing_work_list_processing_work_group_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Processing_work_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<processing_work_list>, GridFilter, EntitiesB, System.Linq.IQueryable<processing_work_list>> Processing_work_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Processing_work_list_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Processing_work_list_simple_work_status_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench>> Processing_work_list_simple_processing_bench_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<location>> Processing_work_list_simple_location_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench_group>> Processing_work_list_simple_processing_bench_group_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Processing_work_list_simple_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<processing_work_list_simple>, GridFilter, EntitiesB, System.Linq.IQueryable<processing_work_list_simple>> Processing_work_list_simple_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Processing_work_list_simple_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.product_groupFormViewModel,telvorio.Models.product_groupFormViewModel> Product_group_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.product_groupFormViewModel,product_group,product_group> Product_group_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.product_groupFormViewModel, EntitiesB> Product_group_FormPostSaveDelegate = null;
        public static Func<string,string,string> Product_group_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_group_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_group>, GridFilter, EntitiesB, System.Linq.IQueryable<product_group>> Product_group_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_group_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_on_booking_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_stock_booking>, GridFilter, EntitiesB, System.Linq.IQueryable<product_stock_booking>> Product_on_booking_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_on_booking_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Product_on_spec_processing_partition_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_on_spec_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_stock>, GridFilter, EntitiesB, System.Linq.IQueryable<product_stock>> Product_on_spec_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_on_spec_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_on_waybill_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_stock_waybill>, GridFilter, EntitiesB, System.Linq.IQueryable<product_stock_waybill>> Product_on_waybill_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_on_waybill_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Product_stock_stock_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Product_stock_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Product_stock_customer_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<product_group>> Product_stock_product_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<product_supply>> Product_stock_product_supply_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<country>> Product_stock_country_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> Product_stock_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Product_stock_sawmill_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench>> Product_stock_hall_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Product_stock_length_mix_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<shipment>> Product_stock_shipment_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Product_stock_owner_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment>> Product_stock_treatment_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_paint>> Product_stock_treatment_paint_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_shape>> Product_stock_treatment_shape_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article>> Product_stock_article_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench>> Product_stock_bench_made_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench>> Product_stock_bench_used_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_group>> Product_stock_article_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_impregnation>> Product_stock_treatment_impregnation_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_paint_group>> Product_stock_treatment_paint_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<packaging>> Product_stock_packaging_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<location>> Product_stock_location_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench_group>> Product_stock_bench_group_id_madeGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench_group>> Product_stock_bench_group_id_usedGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile>> Product_stock_profile_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile_group>> Product_stock_profile_group_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value_user>> Product_stock_glue_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value_user>> Product_stock_sawing_pattern_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Product_stock_processing_partition_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<location>> Product_stock_location_made_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<location>> Product_stock_location_used_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_stock_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_stock>, GridFilter, EntitiesB, System.Linq.IQueryable<product_stock>> Product_stock_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_stock_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_stock_booking_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_stock_booking>, GridFilter, EntitiesB, System.Linq.IQueryable<product_stock_booking>> Product_stock_booking_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_stock_booking_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Product_stock_no_booking_stock_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_stock_no_booking_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_stock_no_booking>, GridFilter, EntitiesB, System.Linq.IQueryable<product_stock_no_booking>> Product_stock_no_booking_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_stock_no_booking_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_stock_no_treatment_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_stock_no_treatment>, GridFilter, EntitiesB, System.Linq.IQueryable<product_stock_no_treatment>> Product_stock_no_treatment_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_stock_no_treatment_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Product_stock_no_waybill_species_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_stock_no_waybill_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_stock_no_waybill>, GridFilter, EntitiesB, System.Linq.IQueryable<product_stock_no_waybill>> Product_stock_no_waybill_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_stock_no_waybill_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_stock_piece_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_stock_piece>, GridFilter, EntitiesB, System.Linq.IQueryable<product_stock_piece>> Product_stock_piece_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_stock_piece_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_stock_purchase_waybill_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_stock_purchase_waybill>, GridFilter, EntitiesB, System.Linq.IQueryable<product_stock_purchase_waybill>> Product_stock_purchase_waybill_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_stock_purchase_waybill_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_stock_waybill_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_stock_waybill>, GridFilter, EntitiesB, System.Linq.IQueryable<product_stock_waybill>> Product_stock_waybill_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_stock_waybill_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_stock_work_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_stock_work>, GridFilter, EntitiesB, System.Linq.IQueryable<product_stock_work>> Product_stock_work_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_stock_work_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Product_time_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> Product_time_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment>> Product_time_treatment_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment>> Product_time_treatment_id_activeGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<processing_bench>> Product_time_processing_bench_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile>> Product_time_profile_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Product_time_processing_partition_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_time_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_time>, GridFilter, EntitiesB, System.Linq.IQueryable<product_time>> Product_time_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_time_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Product_time_pro_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> Product_time_pro_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment>> Product_time_pro_treatment_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Product_time_pro_article_type_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Product_time_pro_processing_partition_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile>> Product_time_pro_profile_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_time_pro_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_time_pro>, GridFilter, EntitiesB, System.Linq.IQueryable<product_time_pro>> Product_time_pro_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_time_pro_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_time_pro_step_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_time_pro_step>, GridFilter, EntitiesB, System.Linq.IQueryable<product_time_pro_step>> Product_time_pro_step_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_time_pro_step_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_time_stock_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_time_stock>, GridFilter, EntitiesB, System.Linq.IQueryable<product_time_stock>> Product_time_stock_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_time_stock_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_unsold_grouped_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_unsold_grouped>, GridFilter, EntitiesB, System.Linq.IQueryable<product_unsold_grouped>> Product_unsold_grouped_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_unsold_grouped_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Product_unsold_stock_with_customers_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<product_unsold_stock_with_customers>, GridFilter, EntitiesB, System.Linq.IQueryable<product_unsold_stock_with_customers>> Product_unsold_stock_with_customers_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Product_unsold_stock_with_customers_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.profileFormViewModel, EntitiesB, System.Collections.IEnumerable> Profile_profile_group_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.profileFormViewModel,telvorio.Models.profileFormViewModel> Profile_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.profileFormViewModel,profile,profile> Profile_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.profileFormViewModel, EntitiesB> Profile_FormPostSaveDelegate = null;
        public static Func<string,string,string> Profile_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile_group>> Profile_profile_group_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Profile_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<profile>, GridFilter, EntitiesB, System.Linq.IQueryable<profile>> Profile_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Profile_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.profile_groupFormViewModel, EntitiesB, System.Collections.IEnumerable> Profile_group_head_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.profile_groupFormViewModel, EntitiesB, System.Collections.IEnumerable> Profile_group_profile_formula_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.profile_groupFormViewModel,telvorio.Models.profile_groupFormViewModel> Profile_group_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.profile_groupFormViewModel,profile_group,profile_group> Profile_group_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.profile_groupFormViewModel, EntitiesB> Profile_group_FormPostSaveDelegate = null;
        public static Func<string,string,string> Profile_group_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<profile_group>> Profile_group_head_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Profile_group_profile_formula_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Profile_group_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<profile_group>, GridFilter, EntitiesB, System.Linq.IQueryable<profile_group>> Profile_group_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Profile_group_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<currency>> Purchase_invoice_list_currency_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value_user>> Purchase_invoice_list_expenses_category_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Purchase_invoice_list_representor_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<country>> Purchase_invoice_list_supplier_country_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Purchase_invoice_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<purchase_invoice_list>, GridFilter, EntitiesB, System.Linq.IQueryable<purchase_invoice_list>> Purchase_invoice_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Purchase_invoice_list_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.round_gradeFormViewModel,telvorio.Models.round_gradeFormViewModel> Round_grade_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.round_gradeFormViewModel,round_grade,round_grade> Round_grade_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.round_gradeFormViewModel, EntitiesB> Round_grade_FormPostSaveDelegate = null;
        public static Func<string,string,string> Round_grade_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Round_grade_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<round_grade>, GridFilter, EntitiesB, System.Linq.IQueryable<round_grade>> Round_grade_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Round_grade_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Round_load_list_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Round_load_list_cert_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Round_load_list_type_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Round_load_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<round_load_list>, GridFilter, EntitiesB, System.Linq.IQueryable<round_load_list>> Round_load_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Round_load_list_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article_dyn>> Round_range_changes_list_article_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Round_range_changes_list_account_id_fromGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Round_range_changes_list_account_id_toGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Round_range_changes_list_wr_creatorGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Round_range_changes_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<round_range_changes_list>, GridFilter, EntitiesB, System.Linq.IQueryable<round_range_changes_list>> Round_range_changes_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Round_range_changes_list_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<load_move_doc>> Round_range_log_list_load_move_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<round_grade>> Round_range_log_list_round_grade_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Round_range_log_list_reject_reason_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<round_range>> Round_range_log_list_round_range_id_stockGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Round_range_log_list_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Round_range_log_list_cert_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<location>> Round_range_log_list_location_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article>> Round_range_log_list_article_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<round_range>> Round_range_log_list_round_range_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Round_range_log_list_origin_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Round_range_log_list_type_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Round_range_log_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<round_range_log_list>, GridFilter, EntitiesB, System.Linq.IQueryable<round_range_log_list>> Round_range_log_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Round_range_log_list_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<round_range>> Round_range_movement_round_range_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Round_range_movement_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Round_range_movement_cert_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<location>> Round_range_movement_location_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Round_range_movement_type_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Round_range_movement_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<round_range_movement>, GridFilter, EntitiesB, System.Linq.IQueryable<round_range_movement>> Round_range_movement_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Round_range_movement_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Round_range_system_account_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article>> Round_range_system_article_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Round_range_system_wr_creatorGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Round_range_system_limit_to_stock_vs_trade_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Round_range_system_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<round_range_system>, GridFilter, EntitiesB, System.Linq.IQueryable<round_range_system>> Round_range_system_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Round_range_system_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<location>> Round_stock_by_range_location_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<article>> Round_stock_by_range_article_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<round_range>> Round_stock_by_range_round_range_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<round_range_system>> Round_stock_by_range_round_range_system_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Round_stock_by_range_cert_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Round_stock_by_range_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<round_stock_by_range>, GridFilter, EntitiesB, System.Linq.IQueryable<round_stock_by_range>> Round_stock_by_range_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Round_stock_by_range_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Round_stock_by_range_cert_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<round_stock_by_range_cert>, GridFilter, EntitiesB, System.Linq.IQueryable<round_stock_by_range_cert>> Round_stock_by_range_cert_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Round_stock_by_range_cert_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Round_stock_by_range_current_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<round_stock_by_range_current>, GridFilter, EntitiesB, System.Linq.IQueryable<round_stock_by_range_current>> Round_stock_by_range_current_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Round_stock_by_range_current_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Round_stock_by_range_group_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<round_stock_by_range_group>, GridFilter, EntitiesB, System.Linq.IQueryable<round_stock_by_range_group>> Round_stock_by_range_group_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Round_stock_by_range_group_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.settingsFormViewModel, EntitiesB, System.Collections.IEnumerable> Settings_account_id_our_companyFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.settingsFormViewModel, EntitiesB, System.Collections.IEnumerable> Settings_booking_print_group_by_id_defaultFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.settingsFormViewModel, EntitiesB, System.Collections.IEnumerable> Settings_invoice_group_id_defaultFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.settingsFormViewModel, EntitiesB, System.Collections.IEnumerable> Settings_invoice_print_group_id_defaultFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.settingsFormViewModel, EntitiesB, System.Collections.IEnumerable> Settings_invoice_reference_inclusion_id_defaultFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.settingsFormViewModel, EntitiesB, System.Collections.IEnumerable> Settings_price_basis_id_defaultFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.settingsFormViewModel, EntitiesB, System.Collections.IEnumerable> Settings_contract_print_count_column_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.settingsFormViewModel, EntitiesB, System.Collections.IEnumerable> Settings_vat_id_defaultFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.settingsFormViewModel,telvorio.Models.settingsFormViewModel> Settings_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.settingsFormViewModel,settings,settings> Settings_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.settingsFormViewModel, EntitiesB> Settings_FormPostSaveDelegate = null;
        public static Func<string,string,string> Settings_FormTitleDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.shipmentFormViewModel, EntitiesB, System.Collections.IEnumerable> Shipment_account_id_portFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.shipmentFormViewModel, EntitiesB, System.Collections.IEnumerable> Shipment_account_id_shipperFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.shipmentFormViewModel, EntitiesB, System.Collections.IEnumerable> Shipment_account_id_destinationFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.shipmentFormViewModel,telvorio.Models.shipmentFormViewModel> Shipment_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.shipmentFormViewModel,shipment,shipment> Shipment_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.shipmentFormViewModel, EntitiesB> Shipment_FormPostSaveDelegate = null;
        public static Func<string,string,string> Shipment_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Shipment_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<shipment_list>, GridFilter, EntitiesB, System.Linq.IQueryable<shipment_list>> Shipment_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Shipment_list_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Shipment_plan_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<shipment_plan_list>, GridFilter, EntitiesB, System.Linq.IQueryable<shipment_plan_list>> Shipment_plan_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Shipment_plan_list_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.speciesFormViewModel, EntitiesB, System.Collections.IEnumerable> Species_bole_shape_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.speciesFormViewModel, bool, EntitiesB, System.Collections.Generic.List<telvorio.Models.speciesFormViewModel.related_species_base>> Species_species_baseFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.speciesFormViewModel,telvorio.Models.speciesFormViewModel> Species_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.speciesFormViewModel,species,species> Species_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.speciesFormViewModel, EntitiesB> Species_FormPostSaveDelegate = null;
        public static Func<string,string,string> Species_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Species_bole_shape_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Species_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<species>, GridFilter, EntitiesB, System.Linq.IQueryable<species>> Species_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Species_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.species_baseFormViewModel,telvorio.Models.species_baseFormViewModel> Species_base_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.species_baseFormViewModel,species_base,species_base> Species_base_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.species_baseFormViewModel, EntitiesB> Species_base_FormPostSaveDelegate = null;
        public static Func<string,string,string> Species_base_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Species_base_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<species_base>, GridFilter, EntitiesB, System.Linq.IQueryable<species_base>> Species_base_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Species_base_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Specification_list_account_to_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Specification_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<specification_list>, GridFilter, EntitiesB, System.Linq.IQueryable<specification_list>> Specification_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Specification_list_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Stock_count_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<stock_count>, GridFilter, EntitiesB, System.Linq.IQueryable<stock_count>> Stock_count_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Stock_count_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.tagFormViewModel,telvorio.Models.tagFormViewModel> Tag_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.tagFormViewModel,tag,tag> Tag_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.tagFormViewModel, EntitiesB> Tag_FormPostSaveDelegate = null;
        public static Func<string,string,string> Tag_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Tag_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<tag>, GridFilter, EntitiesB, System.Linq.IQueryable<tag>> Tag_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Tag_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.treatmentFormViewModel, EntitiesB, System.Collections.IEnumerable> Treatment_treatment_paint_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.treatmentFormViewModel, EntitiesB, System.Collections.IEnumerable> Treatment_treatment_impregnation_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.treatmentFormViewModel, EntitiesB, System.Collections.IEnumerable> Treatment_treatment_shape_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.treatmentFormViewModel,telvorio.Models.treatmentFormViewModel> Treatment_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.treatmentFormViewModel,treatment,treatment> Treatment_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.treatmentFormViewModel, EntitiesB> Treatment_FormPostSaveDelegate = null;
        public static Func<string,string,string> Treatment_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_paint>> Treatment_treatment_paint_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_impregnation>> Treatment_treatment_impregnation_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_shape>> Treatment_treatment_shape_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Treatment_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<treatment>, GridFilter, EntitiesB, System.Linq.IQueryable<treatment>> Treatment_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Treatment_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.treatment_impregnationFormViewModel,telvorio.Models.treatment_impregnationFormViewModel> Treatment_impregnation_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.treatment_impregnationFormViewModel,treatment_impregnation,treatment_impregnation> Treatment_impregnation_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.treatment_impregnationFormViewModel, EntitiesB> Treatment_impregnation_FormPostSaveDelegate = null;
        public static Func<string,string,string> Treatment_impregnation_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Treatment_impregnation_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<treatment_impregnation>, GridFilter, EntitiesB, System.Linq.IQueryable<treatment_impregnation>> Treatment_impregnation_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Treatment_impregnation_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.treatment_paintFormViewModel, EntitiesB, System.Collections.IEnumerable> Treatment_paint_treatment_paint_group_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.treatment_paintFormViewModel,telvorio.Models.treatment_paintFormViewModel> Treatment_paint_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.treatment_paintFormViewModel,treatment_paint,treatment_paint> Treatment_paint_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.treatment_paintFormViewModel, EntitiesB> Treatment_paint_FormPostSaveDelegate = null;
        public static Func<string,string,string> Treatment_paint_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment_paint_group>> Treatment_paint_treatment_paint_group_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Treatment_paint_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<treatment_paint>, GridFilter, EntitiesB, System.Linq.IQueryable<treatment_paint>> Treatment_paint_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Treatment_paint_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.treatment_paint_groupFormViewModel,telvorio.Models.treatment_paint_groupFormViewModel> Treatment_paint_group_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.treatment_paint_groupFormViewModel,treatment_paint_group,treatment_paint_group> Treatment_paint_group_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.treatment_paint_groupFormViewModel, EntitiesB> Treatment_paint_group_FormPostSaveDelegate = null;
        public static Func<string,string,string> Treatment_paint_group_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Treatment_paint_group_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<treatment_paint_group>, GridFilter, EntitiesB, System.Linq.IQueryable<treatment_paint_group>> Treatment_paint_group_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Treatment_paint_group_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.treatment_shapeFormViewModel,telvorio.Models.treatment_shapeFormViewModel> Treatment_shape_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.treatment_shapeFormViewModel,treatment_shape,treatment_shape> Treatment_shape_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.treatment_shapeFormViewModel, EntitiesB> Treatment_shape_FormPostSaveDelegate = null;
        public static Func<string,string,string> Treatment_shape_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Treatment_shape_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<treatment_shape>, GridFilter, EntitiesB, System.Linq.IQueryable<treatment_shape>> Treatment_shape_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Treatment_shape_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.vatFormViewModel,telvorio.Models.vatFormViewModel> Vat_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.vatFormViewModel,vat,vat> Vat_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.vatFormViewModel, EntitiesB> Vat_FormPostSaveDelegate = null;
        public static Func<string,string,string> Vat_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Vat_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<vat>, GridFilter, EntitiesB, System.Linq.IQueryable<vat>> Vat_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Vat_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Waybill_list_account_from_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Waybill_list_account_to_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<treatment>> Waybill_list_treatment_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<account>> Waybill_list_account_id_transporterGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Waybill_list_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<waybill_list>, GridFilter, EntitiesB, System.Linq.IQueryable<waybill_list>> Waybill_list_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Waybill_list_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.woodFormViewModel, EntitiesB, System.Collections.IEnumerable> Wood_species_idFormDelegate = null;

        // Hook attached to the form
        public static Func<telvorio.Models.woodFormViewModel, EntitiesB, System.Collections.IEnumerable> Wood_grade_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.woodFormViewModel,telvorio.Models.woodFormViewModel> Wood_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.woodFormViewModel,wood,wood> Wood_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.woodFormViewModel, EntitiesB> Wood_FormPostSaveDelegate = null;
        public static Func<string,string,string> Wood_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<species>> Wood_species_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<grade>> Wood_grade_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Wood_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<wood>, GridFilter, EntitiesB, System.Linq.IQueryable<wood>> Wood_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Wood_GridStripFilterDelegate = null;
        // Hook attached to the form
        public static Func<telvorio.Models.wr_logFormViewModel, EntitiesB, System.Collections.IEnumerable> Wr_log_user_idFormDelegate = null;

        // Form hook
        public static Func<telvorio.Models.wr_logFormViewModel,telvorio.Models.wr_logFormViewModel> Wr_log_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.wr_logFormViewModel,wr_log,wr_log> Wr_log_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.wr_logFormViewModel, EntitiesB> Wr_log_FormPostSaveDelegate = null;
        public static Func<string,string,string> Wr_log_FormTitleDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user>> Wr_log_user_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Wr_log_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<wr_log>, GridFilter, EntitiesB, System.Linq.IQueryable<wr_log>> Wr_log_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Wr_log_GridStripFilterDelegate = null;
        // Form hook
        public static Func<telvorio.Models.wr_printerFormViewModel,telvorio.Models.wr_printerFormViewModel> Wr_printer_FormPreviewDelegate = null;
        public static Func<EntitiesB,telvorio.Models.wr_printerFormViewModel,wr_printer,wr_printer> Wr_printer_FormPreSaveDelegate = null;
        public static Action<telvorio.Models.wr_printerFormViewModel, EntitiesB> Wr_printer_FormPostSaveDelegate = null;
        public static Func<string,string,string> Wr_printer_FormTitleDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Wr_printer_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<wr_printer>, GridFilter, EntitiesB, System.Linq.IQueryable<wr_printer>> Wr_printer_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Wr_printer_GridStripFilterDelegate = null;
        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_language>> Wr_user_language_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_user_profile>> Wr_user_user_profile_idGridDelegate = null;

        // Hook attached to the grid column delegate
        public static Func<EntitiesB,List<wr_enum_value>> Wr_user_display_mode_idGridDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Wr_user_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<wr_user>, GridFilter, EntitiesB, System.Linq.IQueryable<wr_user>> Wr_user_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Wr_user_GridStripFilterDelegate = null;


        /// <summary>Title of the grid</summary>
        public static Func<string,string,string> Wr_user_profile_GridTitleDelegate = null;

        // Grid custom filter hook
        public static Func<System.Linq.IQueryable<wr_user_profile>, GridFilter, EntitiesB, System.Linq.IQueryable<wr_user_profile>> Wr_user_profile_GridCustomFilterDelegate = null;

        // Grid strip hook. Sometimes the built-in filters for the grid need to be altered
        public static Func<GridFilter, GridFilter> Wr_user_profile_GridStripFilterDelegate = null;

        [GeneratedCodeAttribute("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        static readonly ActionParamsClass_Archive_Account_active s_params_Archive_Account_active = new ActionParamsClass_Archive_Account_active();
        static readonly ActionParamsClass_GetAccount_activeList s_params_GetAccount_activeList = new ActionParamsClass_GetAccount_activeList();
        static readonly ActionParamsClass_Archive_Account_list s_params_Archive_Account_list = new ActionParamsClass_Archive_Account_list();
        static readonly ActionParamsClass_GetAccount_listList s_params_GetAccount_listList = new ActionParamsClass_GetAccount_listList();
        static readonly ActionParamsClass_Account_tagForm s_params_Account_tagForm = new ActionParamsClass_Account_tagForm();
        static readonly ActionParamsClass_Account_tagSave s_params_Account_tagSave = new ActionParamsClass_Account_tagSave();
        static readonly ActionParamsClass_Archive_Account_tag s_params_Archive_Account_tag = new ActionParamsClass_Archive_Account_tag();
        static readonly ActionParamsClass_GetAccount_tagList s_params_GetAccount_tagList = new ActionParamsClass_GetAccount_tagList();
        static readonly ActionParamsClass_GetAct_listList s_params_GetAct_listList = new ActionParamsClass_GetAct_listList();
        static readonly ActionParamsClass_Archive_Article s_params_Archive_Article = new ActionParamsClass_Archive_Article();
        static readonly ActionParamsClass_GetArticleList s_params_GetArticleList = new ActionParamsClass_GetArticleList();
        static readonly ActionParamsClass_SaveArticleList s_params_SaveArticleList = new ActionParamsClass_SaveArticleList();
        static readonly ActionParamsClass_GetArticle_balanceList s_params_GetArticle_balanceList = new ActionParamsClass_GetArticle_balanceList();
        static readonly ActionParamsClass_GetArticle_balance_accountList s_params_GetArticle_balance_accountList = new ActionParamsClass_GetArticle_balance_accountList();
        static readonly ActionParamsClass_GetArticle_balance_bothList s_params_GetArticle_balance_bothList = new ActionParamsClass_GetArticle_balance_bothList();
        static readonly ActionParamsClass_GetArticle_balance_locationList s_params_GetArticle_balance_locationList = new ActionParamsClass_GetArticle_balance_locationList();
        static readonly ActionParamsClass_Archive_Article_customer s_params_Archive_Article_customer = new ActionParamsClass_Archive_Article_customer();
        static readonly ActionParamsClass_GetArticle_customerList s_params_GetArticle_customerList = new ActionParamsClass_GetArticle_customerList();
        static readonly ActionParamsClass_SaveArticle_customerList s_params_SaveArticle_customerList = new ActionParamsClass_SaveArticle_customerList();
        static readonly ActionParamsClass_Article_groupForm s_params_Article_groupForm = new ActionParamsClass_Article_groupForm();
        static readonly ActionParamsClass_Article_groupSave s_params_Article_groupSave = new ActionParamsClass_Article_groupSave();
        static readonly ActionParamsClass_Archive_Article_group s_params_Archive_Article_group = new ActionParamsClass_Archive_Article_group();
        static readonly ActionParamsClass_GetArticle_groupList s_params_GetArticle_groupList = new ActionParamsClass_GetArticle_groupList();
        static readonly ActionParamsClass_GetArticle_minimum_quantityList s_params_GetArticle_minimum_quantityList = new ActionParamsClass_GetArticle_minimum_quantityList();
        static readonly ActionParamsClass_SaveArticle_minimum_quantityList s_params_SaveArticle_minimum_quantityList = new ActionParamsClass_SaveArticle_minimum_quantityList();
        static readonly ActionParamsClass_GetArticle_price_change_log_listList s_params_GetArticle_price_change_log_listList = new ActionParamsClass_GetArticle_price_change_log_listList();
        static readonly ActionParamsClass_GetArticle_round_diameterList s_params_GetArticle_round_diameterList = new ActionParamsClass_GetArticle_round_diameterList();
        static readonly ActionParamsClass_GetArticle_stock_balance_lengthList s_params_GetArticle_stock_balance_lengthList = new ActionParamsClass_GetArticle_stock_balance_lengthList();
        static readonly ActionParamsClass_Bank_accountForm s_params_Bank_accountForm = new ActionParamsClass_Bank_accountForm();
        static readonly ActionParamsClass_Bank_accountSave s_params_Bank_accountSave = new ActionParamsClass_Bank_accountSave();
        static readonly ActionParamsClass_Archive_Bank_account s_params_Archive_Bank_account = new ActionParamsClass_Archive_Bank_account();
        static readonly ActionParamsClass_GetBank_accountList s_params_GetBank_accountList = new ActionParamsClass_GetBank_accountList();
        static readonly ActionParamsClass_BomForm s_params_BomForm = new ActionParamsClass_BomForm();
        static readonly ActionParamsClass_BomSave s_params_BomSave = new ActionParamsClass_BomSave();
        static readonly ActionParamsClass_Archive_Bom s_params_Archive_Bom = new ActionParamsClass_Archive_Bom();
        static readonly ActionParamsClass_GetBomList s_params_GetBomList = new ActionParamsClass_GetBomList();
        static readonly ActionParamsClass_GetBooking_coverageList s_params_GetBooking_coverageList = new ActionParamsClass_GetBooking_coverageList();
        static readonly ActionParamsClass_Archive_Booking_list s_params_Archive_Booking_list = new ActionParamsClass_Archive_Booking_list();
        static readonly ActionParamsClass_GetBooking_listList s_params_GetBooking_listList = new ActionParamsClass_GetBooking_listList();
        static readonly ActionParamsClass_GetBooking_ruleList s_params_GetBooking_ruleList = new ActionParamsClass_GetBooking_ruleList();
        static readonly ActionParamsClass_SaveBooking_ruleList s_params_SaveBooking_ruleList = new ActionParamsClass_SaveBooking_ruleList();
        static readonly ActionParamsClass_Bookkeeping_numberForm s_params_Bookkeeping_numberForm = new ActionParamsClass_Bookkeeping_numberForm();
        static readonly ActionParamsClass_Bookkeeping_numberSave s_params_Bookkeeping_numberSave = new ActionParamsClass_Bookkeeping_numberSave();
        static readonly ActionParamsClass_Archive_Bookkeeping_number s_params_Archive_Bookkeeping_number = new ActionParamsClass_Archive_Bookkeeping_number();
        static readonly ActionParamsClass_GetBookkeeping_numberList s_params_GetBookkeeping_numberList = new ActionParamsClass_GetBookkeeping_numberList();
        static readonly ActionParamsClass_GetCert_creditList s_params_GetCert_creditList = new ActionParamsClass_GetCert_creditList();
        static readonly ActionParamsClass_SaveCert_creditList s_params_SaveCert_creditList = new ActionParamsClass_SaveCert_creditList();
        static readonly ActionParamsClass_GetCert_inList s_params_GetCert_inList = new ActionParamsClass_GetCert_inList();
        static readonly ActionParamsClass_GetCert_outList s_params_GetCert_outList = new ActionParamsClass_GetCert_outList();
        static readonly ActionParamsClass_Archive_Contract_delivery_filled_roundwood s_params_Archive_Contract_delivery_filled_roundwood = new ActionParamsClass_Archive_Contract_delivery_filled_roundwood();
        static readonly ActionParamsClass_GetContract_delivery_filled_roundwoodList s_params_GetContract_delivery_filled_roundwoodList = new ActionParamsClass_GetContract_delivery_filled_roundwoodList();
        static readonly ActionParamsClass_GetContract_delivery_listList s_params_GetContract_delivery_listList = new ActionParamsClass_GetContract_delivery_listList();
        static readonly ActionParamsClass_GetContract_delivery_list_filledList s_params_GetContract_delivery_list_filledList = new ActionParamsClass_GetContract_delivery_list_filledList();
        static readonly ActionParamsClass_Archive_Contract_delivery_list_filled_purchase s_params_Archive_Contract_delivery_list_filled_purchase = new ActionParamsClass_Archive_Contract_delivery_list_filled_purchase();
        static readonly ActionParamsClass_GetContract_delivery_list_filled_purchaseList s_params_GetContract_delivery_list_filled_purchaseList = new ActionParamsClass_GetContract_delivery_list_filled_purchaseList();
        static readonly ActionParamsClass_Archive_Contract_goods_list s_params_Archive_Contract_goods_list = new ActionParamsClass_Archive_Contract_goods_list();
        static readonly ActionParamsClass_GetContract_goods_listList s_params_GetContract_goods_listList = new ActionParamsClass_GetContract_goods_listList();
        static readonly ActionParamsClass_GetContract_goods_reportList s_params_GetContract_goods_reportList = new ActionParamsClass_GetContract_goods_reportList();
        static readonly ActionParamsClass_SaveContract_goods_reportList s_params_SaveContract_goods_reportList = new ActionParamsClass_SaveContract_goods_reportList();
        static readonly ActionParamsClass_Archive_Contract_goods_report_purchase s_params_Archive_Contract_goods_report_purchase = new ActionParamsClass_Archive_Contract_goods_report_purchase();
        static readonly ActionParamsClass_GetContract_goods_report_purchaseList s_params_GetContract_goods_report_purchaseList = new ActionParamsClass_GetContract_goods_report_purchaseList();
        static readonly ActionParamsClass_Archive_Contract_list s_params_Archive_Contract_list = new ActionParamsClass_Archive_Contract_list();
        static readonly ActionParamsClass_GetContract_listList s_params_GetContract_listList = new ActionParamsClass_GetContract_listList();
        static readonly ActionParamsClass_Archive_Contract_list_rel s_params_Archive_Contract_list_rel = new ActionParamsClass_Archive_Contract_list_rel();
        static readonly ActionParamsClass_GetContract_list_relList s_params_GetContract_list_relList = new ActionParamsClass_GetContract_list_relList();
        static readonly ActionParamsClass_GetContract_row_containerList s_params_GetContract_row_containerList = new ActionParamsClass_GetContract_row_containerList();
        static readonly ActionParamsClass_SaveContract_row_containerList s_params_SaveContract_row_containerList = new ActionParamsClass_SaveContract_row_containerList();
        static readonly ActionParamsClass_Contract_typeForm s_params_Contract_typeForm = new ActionParamsClass_Contract_typeForm();
        static readonly ActionParamsClass_Contract_typeSave s_params_Contract_typeSave = new ActionParamsClass_Contract_typeSave();
        static readonly ActionParamsClass_Archive_Contract_type s_params_Archive_Contract_type = new ActionParamsClass_Archive_Contract_type();
        static readonly ActionParamsClass_GetContract_typeList s_params_GetContract_typeList = new ActionParamsClass_GetContract_typeList();
        static readonly ActionParamsClass_GetContract_update_logList s_params_GetContract_update_logList = new ActionParamsClass_GetContract_update_logList();
        static readonly ActionParamsClass_CountryForm s_params_CountryForm = new ActionParamsClass_CountryForm();
        static readonly ActionParamsClass_CountrySave s_params_CountrySave = new ActionParamsClass_CountrySave();
        static readonly ActionParamsClass_Archive_Country s_params_Archive_Country = new ActionParamsClass_Archive_Country();
        static readonly ActionParamsClass_GetCountryList s_params_GetCountryList = new ActionParamsClass_GetCountryList();
        static readonly ActionParamsClass_CurrencyForm s_params_CurrencyForm = new ActionParamsClass_CurrencyForm();
        static readonly ActionParamsClass_CurrencySave s_params_CurrencySave = new ActionParamsClass_CurrencySave();
        static readonly ActionParamsClass_Archive_Currency s_params_Archive_Currency = new ActionParamsClass_Archive_Currency();
        static readonly ActionParamsClass_GetCurrencyList s_params_GetCurrencyList = new ActionParamsClass_GetCurrencyList();
        static readonly ActionParamsClass_Development_issueForm s_params_Development_issueForm = new ActionParamsClass_Development_issueForm();
        static readonly ActionParamsClass_Development_issueSave s_params_Development_issueSave = new ActionParamsClass_Development_issueSave();
        static readonly ActionParamsClass_GetDevelopment_issueList s_params_GetDevelopment_issueList = new ActionParamsClass_GetDevelopment_issueList();
        static readonly ActionParamsClass_SaveDevelopment_issueList s_params_SaveDevelopment_issueList = new ActionParamsClass_SaveDevelopment_issueList();
        static readonly ActionParamsClass_GetDevelopment_issue_adminList s_params_GetDevelopment_issue_adminList = new ActionParamsClass_GetDevelopment_issue_adminList();
        static readonly ActionParamsClass_SaveDevelopment_issue_adminList s_params_SaveDevelopment_issue_adminList = new ActionParamsClass_SaveDevelopment_issue_adminList();
        static readonly ActionParamsClass_DiscountForm s_params_DiscountForm = new ActionParamsClass_DiscountForm();
        static readonly ActionParamsClass_DiscountSave s_params_DiscountSave = new ActionParamsClass_DiscountSave();
        static readonly ActionParamsClass_Archive_Discount s_params_Archive_Discount = new ActionParamsClass_Archive_Discount();
        static readonly ActionParamsClass_GetDiscountList s_params_GetDiscountList = new ActionParamsClass_GetDiscountList();
        static readonly ActionParamsClass_SaveDiscountList s_params_SaveDiscountList = new ActionParamsClass_SaveDiscountList();
        static readonly ActionParamsClass_Discount_codeForm s_params_Discount_codeForm = new ActionParamsClass_Discount_codeForm();
        static readonly ActionParamsClass_Discount_codeSave s_params_Discount_codeSave = new ActionParamsClass_Discount_codeSave();
        static readonly ActionParamsClass_Archive_Discount_code s_params_Archive_Discount_code = new ActionParamsClass_Archive_Discount_code();
        static readonly ActionParamsClass_GetDiscount_codeList s_params_GetDiscount_codeList = new ActionParamsClass_GetDiscount_codeList();
        static readonly ActionParamsClass_Email_channelForm s_params_Email_channelForm = new ActionParamsClass_Email_channelForm();
        static readonly ActionParamsClass_Email_channelSave s_params_Email_channelSave = new ActionParamsClass_Email_channelSave();
        static readonly ActionParamsClass_Archive_Email_channel s_params_Archive_Email_channel = new ActionParamsClass_Archive_Email_channel();
        static readonly ActionParamsClass_GetEmail_channelList s_params_GetEmail_channelList = new ActionParamsClass_GetEmail_channelList();
        static readonly ActionParamsClass_External_connectionForm s_params_External_connectionForm = new ActionParamsClass_External_connectionForm();
        static readonly ActionParamsClass_External_connectionSave s_params_External_connectionSave = new ActionParamsClass_External_connectionSave();
        static readonly ActionParamsClass_Archive_External_connection s_params_Archive_External_connection = new ActionParamsClass_Archive_External_connection();
        static readonly ActionParamsClass_GetExternal_connectionList s_params_GetExternal_connectionList = new ActionParamsClass_GetExternal_connectionList();
        static readonly ActionParamsClass_GetFixed_costList s_params_GetFixed_costList = new ActionParamsClass_GetFixed_costList();
        static readonly ActionParamsClass_SaveFixed_costList s_params_SaveFixed_costList = new ActionParamsClass_SaveFixed_costList();
        static readonly ActionParamsClass_General_ruleForm s_params_General_ruleForm = new ActionParamsClass_General_ruleForm();
        static readonly ActionParamsClass_General_ruleSave s_params_General_ruleSave = new ActionParamsClass_General_ruleSave();
        static readonly ActionParamsClass_Archive_General_rule s_params_Archive_General_rule = new ActionParamsClass_Archive_General_rule();
        static readonly ActionParamsClass_GetGeneral_ruleList s_params_GetGeneral_ruleList = new ActionParamsClass_GetGeneral_ruleList();
        static readonly ActionParamsClass_GradeForm s_params_GradeForm = new ActionParamsClass_GradeForm();
        static readonly ActionParamsClass_GradeSave s_params_GradeSave = new ActionParamsClass_GradeSave();
        static readonly ActionParamsClass_Archive_Grade s_params_Archive_Grade = new ActionParamsClass_Archive_Grade();
        static readonly ActionParamsClass_GetGradeList s_params_GetGradeList = new ActionParamsClass_GetGradeList();
        static readonly ActionParamsClass_GetInvoice_commList s_params_GetInvoice_commList = new ActionParamsClass_GetInvoice_commList();
        static readonly ActionParamsClass_GetInvoice_expenses_listList s_params_GetInvoice_expenses_listList = new ActionParamsClass_GetInvoice_expenses_listList();
        static readonly ActionParamsClass_Archive_Invoice_list s_params_Archive_Invoice_list = new ActionParamsClass_Archive_Invoice_list();
        static readonly ActionParamsClass_GetInvoice_listList s_params_GetInvoice_listList = new ActionParamsClass_GetInvoice_listList();
        static readonly ActionParamsClass_GetInvoice_marginal_reportList s_params_GetInvoice_marginal_reportList = new ActionParamsClass_GetInvoice_marginal_reportList();
        static readonly ActionParamsClass_GetInvoice_row_cost_listList s_params_GetInvoice_row_cost_listList = new ActionParamsClass_GetInvoice_row_cost_listList();
        static readonly ActionParamsClass_GetInvoice_row_listList s_params_GetInvoice_row_listList = new ActionParamsClass_GetInvoice_row_listList();
        static readonly ActionParamsClass_Invoice_typeForm s_params_Invoice_typeForm = new ActionParamsClass_Invoice_typeForm();
        static readonly ActionParamsClass_Invoice_typeSave s_params_Invoice_typeSave = new ActionParamsClass_Invoice_typeSave();
        static readonly ActionParamsClass_Archive_Invoice_type s_params_Archive_Invoice_type = new ActionParamsClass_Archive_Invoice_type();
        static readonly ActionParamsClass_GetInvoice_typeList s_params_GetInvoice_typeList = new ActionParamsClass_GetInvoice_typeList();
        static readonly ActionParamsClass_Load_moveForm s_params_Load_moveForm = new ActionParamsClass_Load_moveForm();
        static readonly ActionParamsClass_Load_moveSave s_params_Load_moveSave = new ActionParamsClass_Load_moveSave();
        static readonly ActionParamsClass_GetLoad_move_listList s_params_GetLoad_move_listList = new ActionParamsClass_GetLoad_move_listList();
        static readonly ActionParamsClass_SaveLoad_move_listList s_params_SaveLoad_move_listList = new ActionParamsClass_SaveLoad_move_listList();
        static readonly ActionParamsClass_LocationForm s_params_LocationForm = new ActionParamsClass_LocationForm();
        static readonly ActionParamsClass_LocationSave s_params_LocationSave = new ActionParamsClass_LocationSave();
        static readonly ActionParamsClass_Archive_Location s_params_Archive_Location = new ActionParamsClass_Archive_Location();
        static readonly ActionParamsClass_GetLocationList s_params_GetLocationList = new ActionParamsClass_GetLocationList();
        static readonly ActionParamsClass_Location_article_typeForm s_params_Location_article_typeForm = new ActionParamsClass_Location_article_typeForm();
        static readonly ActionParamsClass_Location_article_typeSave s_params_Location_article_typeSave = new ActionParamsClass_Location_article_typeSave();
        static readonly ActionParamsClass_Archive_Location_article_type s_params_Archive_Location_article_type = new ActionParamsClass_Archive_Location_article_type();
        static readonly ActionParamsClass_GetLocation_article_typeList s_params_GetLocation_article_typeList = new ActionParamsClass_GetLocation_article_typeList();
        static readonly ActionParamsClass_GetMarking_tableList s_params_GetMarking_tableList = new ActionParamsClass_GetMarking_tableList();
        static readonly ActionParamsClass_SaveMarking_tableList s_params_SaveMarking_tableList = new ActionParamsClass_SaveMarking_tableList();
        static readonly ActionParamsClass_Measurement_batchForm s_params_Measurement_batchForm = new ActionParamsClass_Measurement_batchForm();
        static readonly ActionParamsClass_Measurement_batchSave s_params_Measurement_batchSave = new ActionParamsClass_Measurement_batchSave();
        static readonly ActionParamsClass_Archive_Measurement_batch s_params_Archive_Measurement_batch = new ActionParamsClass_Archive_Measurement_batch();
        static readonly ActionParamsClass_GetMeasurement_batchList s_params_GetMeasurement_batchList = new ActionParamsClass_GetMeasurement_batchList();
        static readonly ActionParamsClass_Archive_Measurement_value_list s_params_Archive_Measurement_value_list = new ActionParamsClass_Archive_Measurement_value_list();
        static readonly ActionParamsClass_GetMeasurement_value_listList s_params_GetMeasurement_value_listList = new ActionParamsClass_GetMeasurement_value_listList();
        static readonly ActionParamsClass_SaveMeasurement_value_listList s_params_SaveMeasurement_value_listList = new ActionParamsClass_SaveMeasurement_value_listList();
        static readonly ActionParamsClass_GetOlap_salesList s_params_GetOlap_salesList = new ActionParamsClass_GetOlap_salesList();
        static readonly ActionParamsClass_GetOlap_stockList s_params_GetOlap_stockList = new ActionParamsClass_GetOlap_stockList();
        static readonly ActionParamsClass_GetOlap_stock_movementList s_params_GetOlap_stock_movementList = new ActionParamsClass_GetOlap_stock_movementList();
        static readonly ActionParamsClass_Olap_stock_thicknessForm s_params_Olap_stock_thicknessForm = new ActionParamsClass_Olap_stock_thicknessForm();
        static readonly ActionParamsClass_Olap_stock_thicknessSave s_params_Olap_stock_thicknessSave = new ActionParamsClass_Olap_stock_thicknessSave();
        static readonly ActionParamsClass_GetOlap_stock_thicknessList s_params_GetOlap_stock_thicknessList = new ActionParamsClass_GetOlap_stock_thicknessList();
        static readonly ActionParamsClass_GetOlap_workList s_params_GetOlap_workList = new ActionParamsClass_GetOlap_workList();
        static readonly ActionParamsClass_GetOlap_work_packList s_params_GetOlap_work_packList = new ActionParamsClass_GetOlap_work_packList();
        static readonly ActionParamsClass_GetOrders_by_articleList s_params_GetOrders_by_articleList = new ActionParamsClass_GetOrders_by_articleList();
        static readonly ActionParamsClass_PackagingForm s_params_PackagingForm = new ActionParamsClass_PackagingForm();
        static readonly ActionParamsClass_PackagingSave s_params_PackagingSave = new ActionParamsClass_PackagingSave();
        static readonly ActionParamsClass_Archive_Packaging s_params_Archive_Packaging = new ActionParamsClass_Archive_Packaging();
        static readonly ActionParamsClass_GetPackagingList s_params_GetPackagingList = new ActionParamsClass_GetPackagingList();
        static readonly ActionParamsClass_Payment_conditionForm s_params_Payment_conditionForm = new ActionParamsClass_Payment_conditionForm();
        static readonly ActionParamsClass_Payment_conditionSave s_params_Payment_conditionSave = new ActionParamsClass_Payment_conditionSave();
        static readonly ActionParamsClass_Archive_Payment_condition s_params_Archive_Payment_condition = new ActionParamsClass_Archive_Payment_condition();
        static readonly ActionParamsClass_GetPayment_conditionList s_params_GetPayment_conditionList = new ActionParamsClass_GetPayment_conditionList();
        static readonly ActionParamsClass_Archive_Payment_list s_params_Archive_Payment_list = new ActionParamsClass_Archive_Payment_list();
        static readonly ActionParamsClass_GetPayment_listList s_params_GetPayment_listList = new ActionParamsClass_GetPayment_listList();
        static readonly ActionParamsClass_GetPeriod_closure_action_usernamesList s_params_GetPeriod_closure_action_usernamesList = new ActionParamsClass_GetPeriod_closure_action_usernamesList();
        static readonly ActionParamsClass_GetPeriod_closure_listList s_params_GetPeriod_closure_listList = new ActionParamsClass_GetPeriod_closure_listList();
        static readonly ActionParamsClass_GetPeriod_closure_load_viewList s_params_GetPeriod_closure_load_viewList = new ActionParamsClass_GetPeriod_closure_load_viewList();
        static readonly ActionParamsClass_GetPeriod_closure_product_viewList s_params_GetPeriod_closure_product_viewList = new ActionParamsClass_GetPeriod_closure_product_viewList();
        static readonly ActionParamsClass_PlanForm s_params_PlanForm = new ActionParamsClass_PlanForm();
        static readonly ActionParamsClass_PlanSave s_params_PlanSave = new ActionParamsClass_PlanSave();
        static readonly ActionParamsClass_GetPlan_listList s_params_GetPlan_listList = new ActionParamsClass_GetPlan_listList();
        static readonly ActionParamsClass_GetPlanning_material_listList s_params_GetPlanning_material_listList = new ActionParamsClass_GetPlanning_material_listList();
        static readonly ActionParamsClass_Planning_phaseForm s_params_Planning_phaseForm = new ActionParamsClass_Planning_phaseForm();
        static readonly ActionParamsClass_Planning_phaseSave s_params_Planning_phaseSave = new ActionParamsClass_Planning_phaseSave();
        static readonly ActionParamsClass_Archive_Planning_phase s_params_Archive_Planning_phase = new ActionParamsClass_Archive_Planning_phase();
        static readonly ActionParamsClass_GetPlanning_phaseList s_params_GetPlanning_phaseList = new ActionParamsClass_GetPlanning_phaseList();
        static readonly ActionParamsClass_Processing_benchForm s_params_Processing_benchForm = new ActionParamsClass_Processing_benchForm();
        static readonly ActionParamsClass_Processing_benchSave s_params_Processing_benchSave = new ActionParamsClass_Processing_benchSave();
        static readonly ActionParamsClass_Archive_Processing_bench s_params_Archive_Processing_bench = new ActionParamsClass_Archive_Processing_bench();
        static readonly ActionParamsClass_GetProcessing_benchList s_params_GetProcessing_benchList = new ActionParamsClass_GetProcessing_benchList();
        static readonly ActionParamsClass_Processing_bench_groupForm s_params_Processing_bench_groupForm = new ActionParamsClass_Processing_bench_groupForm();
        static readonly ActionParamsClass_Processing_bench_groupSave s_params_Processing_bench_groupSave = new ActionParamsClass_Processing_bench_groupSave();
        static readonly ActionParamsClass_Archive_Processing_bench_group s_params_Archive_Processing_bench_group = new ActionParamsClass_Archive_Processing_bench_group();
        static readonly ActionParamsClass_GetProcessing_bench_groupList s_params_GetProcessing_bench_groupList = new ActionParamsClass_GetProcessing_bench_groupList();
        static readonly ActionParamsClass_Processing_costForm s_params_Processing_costForm = new ActionParamsClass_Processing_costForm();
        static readonly ActionParamsClass_Processing_costSave s_params_Processing_costSave = new ActionParamsClass_Processing_costSave();
        static readonly ActionParamsClass_Archive_Processing_cost s_params_Archive_Processing_cost = new ActionParamsClass_Archive_Processing_cost();
        static readonly ActionParamsClass_GetProcessing_costList s_params_GetProcessing_costList = new ActionParamsClass_GetProcessing_costList();
        static readonly ActionParamsClass_Processing_labelForm s_params_Processing_labelForm = new ActionParamsClass_Processing_labelForm();
        static readonly ActionParamsClass_Processing_labelSave s_params_Processing_labelSave = new ActionParamsClass_Processing_labelSave();
        static readonly ActionParamsClass_Archive_Processing_label s_params_Archive_Processing_label = new ActionParamsClass_Archive_Processing_label();
        static readonly ActionParamsClass_GetProcessing_labelList s_params_GetProcessing_labelList = new ActionParamsClass_GetProcessing_labelList();
        static readonly ActionParamsClass_GetProcessing_output_listList s_params_GetProcessing_output_listList = new ActionParamsClass_GetProcessing_output_listList();
        static readonly ActionParamsClass_GetProcessing_product_inList s_params_GetProcessing_product_inList = new ActionParamsClass_GetProcessing_product_inList();
        static readonly ActionParamsClass_GetProcessing_productionList s_params_GetProcessing_productionList = new ActionParamsClass_GetProcessing_productionList();
        static readonly ActionParamsClass_GetProcessing_revenue_bench_day_userList s_params_GetProcessing_revenue_bench_day_userList = new ActionParamsClass_GetProcessing_revenue_bench_day_userList();
        static readonly ActionParamsClass_Processing_roleForm s_params_Processing_roleForm = new ActionParamsClass_Processing_roleForm();
        static readonly ActionParamsClass_Processing_roleSave s_params_Processing_roleSave = new ActionParamsClass_Processing_roleSave();
        static readonly ActionParamsClass_Archive_Processing_role s_params_Archive_Processing_role = new ActionParamsClass_Archive_Processing_role();
        static readonly ActionParamsClass_GetProcessing_roleList s_params_GetProcessing_roleList = new ActionParamsClass_GetProcessing_roleList();
        static readonly ActionParamsClass_GetProcessing_step_listList s_params_GetProcessing_step_listList = new ActionParamsClass_GetProcessing_step_listList();
        static readonly ActionParamsClass_Archive_Processing_work_list s_params_Archive_Processing_work_list = new ActionParamsClass_Archive_Processing_work_list();
        static readonly ActionParamsClass_GetProcessing_work_listList s_params_GetProcessing_work_listList = new ActionParamsClass_GetProcessing_work_listList();
        static readonly ActionParamsClass_SaveProcessing_work_listList s_params_SaveProcessing_work_listList = new ActionParamsClass_SaveProcessing_work_listList();
        static readonly ActionParamsClass_Archive_Processing_work_list_simple s_params_Archive_Processing_work_list_simple = new ActionParamsClass_Archive_Processing_work_list_simple();
        static readonly ActionParamsClass_GetProcessing_work_list_simpleList s_params_GetProcessing_work_list_simpleList = new ActionParamsClass_GetProcessing_work_list_simpleList();
        static readonly ActionParamsClass_SaveProcessing_work_list_simpleList s_params_SaveProcessing_work_list_simpleList = new ActionParamsClass_SaveProcessing_work_list_simpleList();
        static readonly ActionParamsClass_Product_groupForm s_params_Product_groupForm = new ActionParamsClass_Product_groupForm();
        static readonly ActionParamsClass_Product_groupSave s_params_Product_groupSave = new ActionParamsClass_Product_groupSave();
        static readonly ActionParamsClass_Archive_Product_group s_params_Archive_Product_group = new ActionParamsClass_Archive_Product_group();
        static readonly ActionParamsClass_GetProduct_groupList s_params_GetProduct_groupList = new ActionParamsClass_GetProduct_groupList();
        static readonly ActionParamsClass_GetProduct_on_bookingList s_params_GetProduct_on_bookingList = new ActionParamsClass_GetProduct_on_bookingList();
        static readonly ActionParamsClass_GetProduct_on_specList s_params_GetProduct_on_specList = new ActionParamsClass_GetProduct_on_specList();
        static readonly ActionParamsClass_GetProduct_on_waybillList s_params_GetProduct_on_waybillList = new ActionParamsClass_GetProduct_on_waybillList();
        static readonly ActionParamsClass_GetProduct_stockList s_params_GetProduct_stockList = new ActionParamsClass_GetProduct_stockList();
        static readonly ActionParamsClass_GetProduct_stock_bookingList s_params_GetProduct_stock_bookingList = new ActionParamsClass_GetProduct_stock_bookingList();
        static readonly ActionParamsClass_GetProduct_stock_no_bookingList s_params_GetProduct_stock_no_bookingList = new ActionParamsClass_GetProduct_stock_no_bookingList();
        static readonly ActionParamsClass_GetProduct_stock_no_treatmentList s_params_GetProduct_stock_no_treatmentList = new ActionParamsClass_GetProduct_stock_no_treatmentList();
        static readonly ActionParamsClass_GetProduct_stock_no_waybillList s_params_GetProduct_stock_no_waybillList = new ActionParamsClass_GetProduct_stock_no_waybillList();
        static readonly ActionParamsClass_GetProduct_stock_pieceList s_params_GetProduct_stock_pieceList = new ActionParamsClass_GetProduct_stock_pieceList();
        static readonly ActionParamsClass_GetProduct_stock_purchase_waybillList s_params_GetProduct_stock_purchase_waybillList = new ActionParamsClass_GetProduct_stock_purchase_waybillList();
        static readonly ActionParamsClass_GetProduct_stock_waybillList s_params_GetProduct_stock_waybillList = new ActionParamsClass_GetProduct_stock_waybillList();
        static readonly ActionParamsClass_GetProduct_stock_workList s_params_GetProduct_stock_workList = new ActionParamsClass_GetProduct_stock_workList();
        static readonly ActionParamsClass_GetProduct_timeList s_params_GetProduct_timeList = new ActionParamsClass_GetProduct_timeList();
        static readonly ActionParamsClass_GetProduct_time_proList s_params_GetProduct_time_proList = new ActionParamsClass_GetProduct_time_proList();
        static readonly ActionParamsClass_GetProduct_time_pro_stepList s_params_GetProduct_time_pro_stepList = new ActionParamsClass_GetProduct_time_pro_stepList();
        static readonly ActionParamsClass_GetProduct_time_stockList s_params_GetProduct_time_stockList = new ActionParamsClass_GetProduct_time_stockList();
        static readonly ActionParamsClass_GetProduct_unsold_groupedList s_params_GetProduct_unsold_groupedList = new ActionParamsClass_GetProduct_unsold_groupedList();
        static readonly ActionParamsClass_GetProduct_unsold_stock_with_customersList s_params_GetProduct_unsold_stock_with_customersList = new ActionParamsClass_GetProduct_unsold_stock_with_customersList();
        static readonly ActionParamsClass_ProfileForm s_params_ProfileForm = new ActionParamsClass_ProfileForm();
        static readonly ActionParamsClass_ProfileSave s_params_ProfileSave = new ActionParamsClass_ProfileSave();
        static readonly ActionParamsClass_Archive_Profile s_params_Archive_Profile = new ActionParamsClass_Archive_Profile();
        static readonly ActionParamsClass_GetProfileList s_params_GetProfileList = new ActionParamsClass_GetProfileList();
        static readonly ActionParamsClass_Profile_groupForm s_params_Profile_groupForm = new ActionParamsClass_Profile_groupForm();
        static readonly ActionParamsClass_Profile_groupSave s_params_Profile_groupSave = new ActionParamsClass_Profile_groupSave();
        static readonly ActionParamsClass_Archive_Profile_group s_params_Archive_Profile_group = new ActionParamsClass_Archive_Profile_group();
        static readonly ActionParamsClass_GetProfile_groupList s_params_GetProfile_groupList = new ActionParamsClass_GetProfile_groupList();
        static readonly ActionParamsClass_Archive_Purchase_invoice_list s_params_Archive_Purchase_invoice_list = new ActionParamsClass_Archive_Purchase_invoice_list();
        static readonly ActionParamsClass_GetPurchase_invoice_listList s_params_GetPurchase_invoice_listList = new ActionParamsClass_GetPurchase_invoice_listList();
        static readonly ActionParamsClass_Round_gradeForm s_params_Round_gradeForm = new ActionParamsClass_Round_gradeForm();
        static readonly ActionParamsClass_Round_gradeSave s_params_Round_gradeSave = new ActionParamsClass_Round_gradeSave();
        static readonly ActionParamsClass_Archive_Round_grade s_params_Archive_Round_grade = new ActionParamsClass_Archive_Round_grade();
        static readonly ActionParamsClass_GetRound_gradeList s_params_GetRound_gradeList = new ActionParamsClass_GetRound_gradeList();
        static readonly ActionParamsClass_GetRound_load_listList s_params_GetRound_load_listList = new ActionParamsClass_GetRound_load_listList();
        static readonly ActionParamsClass_GetRound_range_changes_listList s_params_GetRound_range_changes_listList = new ActionParamsClass_GetRound_range_changes_listList();
        static readonly ActionParamsClass_GetRound_range_log_listList s_params_GetRound_range_log_listList = new ActionParamsClass_GetRound_range_log_listList();
        static readonly ActionParamsClass_GetRound_range_movementList s_params_GetRound_range_movementList = new ActionParamsClass_GetRound_range_movementList();
        static readonly ActionParamsClass_Archive_Round_range_system s_params_Archive_Round_range_system = new ActionParamsClass_Archive_Round_range_system();
        static readonly ActionParamsClass_GetRound_range_systemList s_params_GetRound_range_systemList = new ActionParamsClass_GetRound_range_systemList();
        static readonly ActionParamsClass_GetRound_stock_by_rangeList s_params_GetRound_stock_by_rangeList = new ActionParamsClass_GetRound_stock_by_rangeList();
        static readonly ActionParamsClass_GetRound_stock_by_range_certList s_params_GetRound_stock_by_range_certList = new ActionParamsClass_GetRound_stock_by_range_certList();
        static readonly ActionParamsClass_GetRound_stock_by_range_currentList s_params_GetRound_stock_by_range_currentList = new ActionParamsClass_GetRound_stock_by_range_currentList();
        static readonly ActionParamsClass_GetRound_stock_by_range_groupList s_params_GetRound_stock_by_range_groupList = new ActionParamsClass_GetRound_stock_by_range_groupList();
        static readonly ActionParamsClass_SettingsForm s_params_SettingsForm = new ActionParamsClass_SettingsForm();
        static readonly ActionParamsClass_SettingsSave s_params_SettingsSave = new ActionParamsClass_SettingsSave();
        static readonly ActionParamsClass_ShipmentForm s_params_ShipmentForm = new ActionParamsClass_ShipmentForm();
        static readonly ActionParamsClass_ShipmentSave s_params_ShipmentSave = new ActionParamsClass_ShipmentSave();
        static readonly ActionParamsClass_Archive_Shipment_list s_params_Archive_Shipment_list = new ActionParamsClass_Archive_Shipment_list();
        static readonly ActionParamsClass_GetShipment_listList s_params_GetShipment_listList = new ActionParamsClass_GetShipment_listList();
        static readonly ActionParamsClass_GetShipment_plan_listList s_params_GetShipment_plan_listList = new ActionParamsClass_GetShipment_plan_listList();
        static readonly ActionParamsClass_SaveShipment_plan_listList s_params_SaveShipment_plan_listList = new ActionParamsClass_SaveShipment_plan_listList();
        static readonly ActionParamsClass_SpeciesForm s_params_SpeciesForm = new ActionParamsClass_SpeciesForm();
        static readonly ActionParamsClass_SpeciesSave s_params_SpeciesSave = new ActionParamsClass_SpeciesSave();
        static readonly ActionParamsClass_Archive_Species s_params_Archive_Species = new ActionParamsClass_Archive_Species();
        static readonly ActionParamsClass_GetSpeciesList s_params_GetSpeciesList = new ActionParamsClass_GetSpeciesList();
        static readonly ActionParamsClass_Species_baseForm s_params_Species_baseForm = new ActionParamsClass_Species_baseForm();
        static readonly ActionParamsClass_Species_baseSave s_params_Species_baseSave = new ActionParamsClass_Species_baseSave();
        static readonly ActionParamsClass_Archive_Species_base s_params_Archive_Species_base = new ActionParamsClass_Archive_Species_base();
        static readonly ActionParamsClass_GetSpecies_baseList s_params_GetSpecies_baseList = new ActionParamsClass_GetSpecies_baseList();
        static readonly ActionParamsClass_GetSpecification_listList s_params_GetSpecification_listList = new ActionParamsClass_GetSpecification_listList();
        static readonly ActionParamsClass_GetStock_countList s_params_GetStock_countList = new ActionParamsClass_GetStock_countList();
        static readonly ActionParamsClass_TagForm s_params_TagForm = new ActionParamsClass_TagForm();
        static readonly ActionParamsClass_TagSave s_params_TagSave = new ActionParamsClass_TagSave();
        static readonly ActionParamsClass_Archive_Tag s_params_Archive_Tag = new ActionParamsClass_Archive_Tag();
        static readonly ActionParamsClass_GetTagList s_params_GetTagList = new ActionParamsClass_GetTagList();
        static readonly ActionParamsClass_TreatmentForm s_params_TreatmentForm = new ActionParamsClass_TreatmentForm();
        static readonly ActionParamsClass_TreatmentSave s_params_TreatmentSave = new ActionParamsClass_TreatmentSave();
        static readonly ActionParamsClass_Archive_Treatment s_params_Archive_Treatment = new ActionParamsClass_Archive_Treatment();
        static readonly ActionParamsClass_GetTreatmentList s_params_GetTreatmentList = new ActionParamsClass_GetTreatmentList();
        static readonly ActionParamsClass_Treatment_impregnationForm s_params_Treatment_impregnationForm = new ActionParamsClass_Treatment_impregnationForm();
        static readonly ActionParamsClass_Treatment_impregnationSave s_params_Treatment_impregnationSave = new ActionParamsClass_Treatment_impregnationSave();
        static readonly ActionParamsClass_Archive_Treatment_impregnation s_params_Archive_Treatment_impregnation = new ActionParamsClass_Archive_Treatment_impregnation();
        static readonly ActionParamsClass_GetTreatment_impregnationList s_params_GetTreatment_impregnationList = new ActionParamsClass_GetTreatment_impregnationList();
        static readonly ActionParamsClass_Treatment_paintForm s_params_Treatment_paintForm = new ActionParamsClass_Treatment_paintForm();
        static readonly ActionParamsClass_Treatment_paintSave s_params_Treatment_paintSave = new ActionParamsClass_Treatment_paintSave();
        static readonly ActionParamsClass_Archive_Treatment_paint s_params_Archive_Treatment_paint = new ActionParamsClass_Archive_Treatment_paint();
        static readonly ActionParamsClass_GetTreatment_paintList s_params_GetTreatment_paintList = new ActionParamsClass_GetTreatment_paintList();
        static readonly ActionParamsClass_Treatment_paint_groupForm s_params_Treatment_paint_groupForm = new ActionParamsClass_Treatment_paint_groupForm();
        static readonly ActionParamsClass_Treatment_paint_groupSave s_params_Treatment_paint_groupSave = new ActionParamsClass_Treatment_paint_groupSave();
        static readonly ActionParamsClass_Archive_Treatment_paint_group s_params_Archive_Treatment_paint_group = new ActionParamsClass_Archive_Treatment_paint_group();
        static readonly ActionParamsClass_GetTreatment_paint_groupList s_params_GetTreatment_paint_groupList = new ActionParamsClass_GetTreatment_paint_groupList();
        static readonly ActionParamsClass_Treatment_shapeForm s_params_Treatment_shapeForm = new ActionParamsClass_Treatment_shapeForm();
        static readonly ActionParamsClass_Treatment_shapeSave s_params_Treatment_shapeSave = new ActionParamsClass_Treatment_shapeSave();
        static readonly ActionParamsClass_Archive_Treatment_shape s_params_Archive_Treatment_shape = new ActionParamsClass_Archive_Treatment_shape();
        static readonly ActionParamsClass_GetTreatment_shapeList s_params_GetTreatment_shapeList = new ActionParamsClass_GetTreatment_shapeList();
        static readonly ActionParamsClass_VatForm s_params_VatForm = new ActionParamsClass_VatForm();
        static readonly ActionParamsClass_VatSave s_params_VatSave = new ActionParamsClass_VatSave();
        static readonly ActionParamsClass_Archive_Vat s_params_Archive_Vat = new ActionParamsClass_Archive_Vat();
        static readonly ActionParamsClass_GetVatList s_params_GetVatList = new ActionParamsClass_GetVatList();
        static readonly ActionParamsClass_GetWaybill_listList s_params_GetWaybill_listList = new ActionParamsClass_GetWaybill_listList();
        static readonly ActionParamsClass_WoodForm s_params_WoodForm = new ActionParamsClass_WoodForm();
        static readonly ActionParamsClass_WoodSave s_params_WoodSave = new ActionParamsClass_WoodSave();
        static readonly ActionParamsClass_Archive_Wood s_params_Archive_Wood = new ActionParamsClass_Archive_Wood();
        static readonly ActionParamsClass_GetWoodList s_params_GetWoodList = new ActionParamsClass_GetWoodList();
        static readonly ActionParamsClass_Wr_logForm s_params_Wr_logForm = new ActionParamsClass_Wr_logForm();
        static readonly ActionParamsClass_GetWr_logList s_params_GetWr_logList = new ActionParamsClass_GetWr_logList();
        static readonly ActionParamsClass_Wr_printerForm s_params_Wr_printerForm = new ActionParamsClass_Wr_printerForm();
        static readonly ActionParamsClass_Wr_printerSave s_params_Wr_printerSave = new ActionParamsClass_Wr_printerSave();
        static readonly ActionParamsClass_Archive_Wr_printer s_params_Archive_Wr_printer = new ActionParamsClass_Archive_Wr_printer();
        static readonly ActionParamsClass_GetWr_printerList s_params_GetWr_printerList = new ActionParamsClass_GetWr_printerList();
        static readonly ActionParamsClass_Archive_Wr_user s_params_Archive_Wr_user = new ActionParamsClass_Archive_Wr_user();
        static readonly ActionParamsClass_GetWr_userList s_params_GetWr_userList = new ActionParamsClass_GetWr_userList();
        static readonly ActionParamsClass_Archive_Wr_user_profile s_params_Archive_Wr_user_profile = new ActionParamsClass_Archive_Wr_user_profile();
        static readonly ActionParamsClass_GetWr_user_profileList s_params_GetWr_user_profileList = new ActionParamsClass_GetWr_user_profileList();
        static readonly ViewsClass s_views = new ViewsClass();
    }
}
