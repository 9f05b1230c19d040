/*
 * Exposes an Entity Framework 6 database context that takes its model from mapping metadata named
 * by the Entities connection string rather than from code. The constructor binds the context to
 * that configuration entry, OnModelCreating refuses to build a model by convention, and each DbSet
 * property gives typed query and change access to one entity type of that model. Callers create an
 * instance, query or add through the sets, call SaveChanges to write, and dispose it. Each
 * instance keeps its own change tracker, so entities loaded through one instance are not tracked
 * by another.
 */
namespace QuabeRio.AppData
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Each instance owns one change tracker and opens connections as its queries and saves need
    /// them. EF does not support using one instance from several threads at once, so create one per
    /// unit of work and dispose it when done. Entities returned by its queries stay attached to the
    /// instance that loaded them, so updating them through another instance needs Attach or a state
    /// change there.
    /// </summary>
    public class Entities : DbContext
    {
        /// <summary>
        /// The name= form makes EF look only for a connectionStrings entry called Entities in the
        /// application configuration, and it throws if none is found rather than falling back to a
        /// conventional database name. Because the model is expected to come from mapping metadata,
        /// that entry has to be an entity connection string that lists the model resources along
        /// with the provider connection string. A bare provider string sends EF down the code-first
        /// path and into OnModelCreating below.
        /// </summary>
        public Entities()
            : base("name=Entities")
        {
        }
    
        /// <summary>
        /// EF calls this only when it builds a model from the classes themselves. When the
        /// connection string carries mapping metadata, the model is loaded from that metadata and
        /// this override does not run.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here turns a misconfigured connection string into a failure on first use of
            // the context, rather than a model guessed from property names and conventions against
            // the mapped database. Configuration calls placed in this method would not take
            // effect.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// The DbContext base constructor finds every public DbSet property that has a setter and
        /// assigns it a set for its entity type, so these properties are non-null without any code
        /// here. Each set's type has to be part of the mapped model; a set for a type missing from
        /// it throws InvalidOperationException once it is used. The virtual modifier lets a derived
        /// test context override a property to return a substitute.
        /// </summary>
        public virtual DbSet<account> account { get; set; }
        /// <summary>
        /// Property names repeat their type names. Inside this class an unqualified account_comment
        /// in an expression means the property, while in a generic argument or a new expression C#
        /// resolves the same word to the type. Outside the class the property is reached through an
        /// instance, as in context.account_comment.Where(...).
        /// </summary>
        public virtual DbSet<account_comment> account_comment { get; set; }
        public virtual DbSet<account_tag> account_tag { get; set; }
        public virtual DbSet<account_tag_rel> account_tag_rel { get; set; }
        /// <summary>
        /// Find on any of these sets, for example article.Find(key), first checks the entities this
        /// instance already tracks and queries the database only if none matches. It returns null
        /// when no row has that key, and composite key values have to be passed in the order of the
        /// entity's key columns.
        /// </summary>
        public virtual DbSet<article> article { get; set; }
        public virtual DbSet<article_group> article_group { get; set; }
        public virtual DbSet<article_length> article_length { get; set; }
        public virtual DbSet<article_price_change_log> article_price_change_log { get; set; }
        public virtual DbSet<bank_account> bank_account { get; set; }
        public virtual DbSet<bom> bom { get; set; }
        public virtual DbSet<bom_component> bom_component { get; set; }
        /// <summary>
        /// Add, Remove and property edits on entities from these sets only change tracked state,
        /// and nothing reaches the database until SaveChanges. SaveChanges sends all pending
        /// inserts, updates and deletes across every set together inside one transaction by
        /// default, so a failure there leaves none of them applied.
        /// </summary>
        public virtual DbSet<booking> booking { get; set; }
        public virtual DbSet<booking_product> booking_product { get; set; }
        public virtual DbSet<booking_rule> booking_rule { get; set; }
        public virtual DbSet<bookkeeping_number> bookkeeping_number { get; set; }
        public virtual DbSet<cert_credit> cert_credit { get; set; }
        public virtual DbSet<contract> contract { get; set; }
        public virtual DbSet<contract_delivery> contract_delivery { get; set; }
        public virtual DbSet<contract_delivery_length> contract_delivery_length { get; set; }
        public virtual DbSet<contract_expenses> contract_expenses { get; set; }
        public virtual DbSet<contract_goods> contract_goods { get; set; }
        public virtual DbSet<contract_goods_length> contract_goods_length { get; set; }
        public virtual DbSet<contract_round_range> contract_round_range { get; set; }
        public virtual DbSet<contract_type> contract_type { get; set; }
        public virtual DbSet<country> country { get; set; }
        public virtual DbSet<currency> currency { get; set; }
        public virtual DbSet<delivery_commission> delivery_commission { get; set; }
        public virtual DbSet<development_issue> development_issue { get; set; }
        public virtual DbSet<discount> discount { get; set; }
        public virtual DbSet<discount_code> discount_code { get; set; }
        public virtual DbSet<email_channel> email_channel { get; set; }
        public virtual DbSet<external_connection> external_connection { get; set; }
        public virtual DbSet<external_import_run> external_import_run { get; set; }
        public virtual DbSet<external_mapping> external_mapping { get; set; }
        public virtual DbSet<external_product> external_product { get; set; }
        public virtual DbSet<fixed_cost> fixed_cost { get; set; }
        public virtual DbSet<general_rule> general_rule { get; set; }
        public virtual DbSet<grade> grade { get; set; }
        public virtual DbSet<grade2> grade2 { get; set; }
        public virtual DbSet<inventory_check> inventory_check { get; set; }
        /// <summary>
        /// LINQ queries over a set are translated to SQL and run when enumerated. A method EF
        /// cannot translate throws NotSupportedException at that point, so client-only logic has to
        /// come after ToList or AsEnumerable.
        /// </summary>
        public virtual DbSet<invoice> invoice { get; set; }
        public virtual DbSet<invoice_expenses> invoice_expenses { get; set; }
        public virtual DbSet<invoice_row> invoice_row { get; set; }
        public virtual DbSet<invoice_type> invoice_type { get; set; }
        /// <summary>
        /// To update an entity built outside this instance, Attach it to the matching set and mark
        /// it Modified through Entry. Attach alone leaves it Unchanged, so SaveChanges would write
        /// nothing for it, and attaching a second object whose key is already tracked throws
        /// InvalidOperationException.
        /// </summary>
        public virtual DbSet<load_move> load_move { get; set; }
        public virtual DbSet<location> location { get; set; }
        public virtual DbSet<location_article_type> location_article_type { get; set; }
        public virtual DbSet<measurement_batch> measurement_batch { get; set; }
        public virtual DbSet<measurement_dimension> measurement_dimension { get; set; }
        public virtual DbSet<measurement_rule> measurement_rule { get; set; }
        public virtual DbSet<measurement_value> measurement_value { get; set; }
        public virtual DbSet<olap_stock_thickness> olap_stock_thickness { get; set; }
        public virtual DbSet<packaging> packaging { get; set; }
        /// <summary>
        /// The Local property of a set lists the entities this instance tracks, including added
        /// ones not yet saved and leaving out ones marked deleted. A query such as
        /// payment.Where(...) reads only rows already in the database, and for a row whose entity
        /// is already tracked it returns the tracked object with its current values kept.
        /// </summary>
        public virtual DbSet<payment> payment { get; set; }
        public virtual DbSet<payment_condition> payment_condition { get; set; }
        public virtual DbSet<period_closure> period_closure { get; set; }
        public virtual DbSet<period_closure_action> period_closure_action { get; set; }
        public virtual DbSet<period_closure_article> period_closure_article { get; set; }
        public virtual DbSet<period_closure_load> period_closure_load { get; set; }
        public virtual DbSet<period_closure_product> period_closure_product { get; set; }
        public virtual DbSet<period_closure_product_piece> period_closure_product_piece { get; set; }
        public virtual DbSet<period_closure_roundwood_range> period_closure_roundwood_range { get; set; }
        public virtual DbSet<plan> plan { get; set; }
        public virtual DbSet<planning_availability> planning_availability { get; set; }
        public virtual DbSet<planning_coverage> planning_coverage { get; set; }
        public virtual DbSet<planning_material> planning_material { get; set; }
        public virtual DbSet<planning_output> planning_output { get; set; }
        public virtual DbSet<planning_phase> planning_phase { get; set; }
        public virtual DbSet<planning_phase_profile> planning_phase_profile { get; set; }
        public virtual DbSet<planning_purchase_alternative> planning_purchase_alternative { get; set; }
        public virtual DbSet<planning_purchase_comment> planning_purchase_comment { get; set; }
        public virtual DbSet<planning_purchase_material> planning_purchase_material { get; set; }
        public virtual DbSet<planning_purchase_stock> planning_purchase_stock { get; set; }
        public virtual DbSet<processing_bench> processing_bench { get; set; }
        public virtual DbSet<processing_bench_group> processing_bench_group { get; set; }
        public virtual DbSet<processing_bench_product_processing_partition> processing_bench_product_processing_partition { get; set; }
        public virtual DbSet<processing_bench_role> processing_bench_role { get; set; }
        public virtual DbSet<processing_bench_user> processing_bench_user { get; set; }
        public virtual DbSet<processing_cost> processing_cost { get; set; }
        public virtual DbSet<processing_hand> processing_hand { get; set; }
        public virtual DbSet<processing_label> processing_label { get; set; }
        public virtual DbSet<processing_output> processing_output { get; set; }
        public virtual DbSet<processing_output_group> processing_output_group { get; set; }
        public virtual DbSet<processing_result_made> processing_result_made { get; set; }
        public virtual DbSet<processing_role> processing_role { get; set; }
        public virtual DbSet<processing_step> processing_step { get; set; }
        public virtual DbSet<processing_team_c> processing_team_c { get; set; }
        public virtual DbSet<processing_team_member_c> processing_team_member_c { get; set; }
        public virtual DbSet<processing_treatment> processing_treatment { get; set; }
        public virtual DbSet<processing_work> processing_work { get; set; }
        public virtual DbSet<processing_work_group> processing_work_group { get; set; }
        /// <summary>
        /// Queries track every entity they return by default, which costs memory and slows later
        /// change detection on large reads. For read-only listings, AsNoTracking on the query
        /// returns entities this instance does not track, so edits made to them are not saved.
        /// </summary>
        public virtual DbSet<product> product { get; set; }
        public virtual DbSet<product_group> product_group { get; set; }
        public virtual DbSet<product_log> product_log { get; set; }
        /// <summary>
        /// Remove accepts only an entity tracked by this instance. Passing an untracked object
        /// throws InvalidOperationException, so load or attach it first.
        /// </summary>
        public virtual DbSet<product_movement> product_movement { get; set; }
        public virtual DbSet<product_piece> product_piece { get; set; }
        public virtual DbSet<product_supply> product_supply { get; set; }
        public virtual DbSet<product_tag> product_tag { get; set; }
        public virtual DbSet<profile> profile { get; set; }
        public virtual DbSet<profile_group> profile_group { get; set; }
        /// <summary>
        /// SaveChanges validates added and modified entities against the constraints the model
        /// declares before it sends any SQL. A failure throws DbEntityValidationException, and its
        /// EntityValidationErrors list the entity and property involved.
        /// </summary>
        public virtual DbSet<purchase_invoice> purchase_invoice { get; set; }
        public virtual DbSet<purchase_invoice_payment> purchase_invoice_payment { get; set; }
        public virtual DbSet<purchase_waybill> purchase_waybill { get; set; }
        public virtual DbSet<round_diameter> round_diameter { get; set; }
        public virtual DbSet<round_grade> round_grade { get; set; }
        public virtual DbSet<round_log_log> round_log_log { get; set; }
        public virtual DbSet<round_range> round_range { get; set; }
        public virtual DbSet<round_range_changes> round_range_changes { get; set; }
        public virtual DbSet<round_range_load_stock> round_range_load_stock { get; set; }
        public virtual DbSet<round_range_load_trade> round_range_load_trade { get; set; }
        public virtual DbSet<round_range_log> round_range_log { get; set; }
        public virtual DbSet<round_range_rule> round_range_rule { get; set; }
        public virtual DbSet<round_range_system> round_range_system { get; set; }
        public virtual DbSet<settings> settings { get; set; }
        public virtual DbSet<shipment> shipment { get; set; }
        public virtual DbSet<shipment_plan> shipment_plan { get; set; }
        public virtual DbSet<situation> situation { get; set; }
        public virtual DbSet<species> species { get; set; }
        public virtual DbSet<species_base> species_base { get; set; }
        public virtual DbSet<species_base_c> species_base_c { get; set; }
        public virtual DbSet<species_base_r> species_base_r { get; set; }
        public virtual DbSet<specification_plan> specification_plan { get; set; }
        public virtual DbSet<split_in> split_in { get; set; }
        public virtual DbSet<sysdiagrams> sysdiagrams { get; set; }
        public virtual DbSet<tag> tag { get; set; }
        public virtual DbSet<temporary_query_values> temporary_query_values { get; set; }
        public virtual DbSet<treatment> treatment { get; set; }
        public virtual DbSet<treatment_impregnation> treatment_impregnation { get; set; }
        public virtual DbSet<treatment_paint> treatment_paint { get; set; }
        public virtual DbSet<treatment_paint_group> treatment_paint_group { get; set; }
        public virtual DbSet<treatment_shape> treatment_shape { get; set; }
        public virtual DbSet<user_options> user_options { get; set; }
        public virtual DbSet<user_preferences> user_preferences { get; set; }
        public virtual DbSet<vat> vat { get; set; }
        public virtual DbSet<waybill> waybill { get; set; }
        public virtual DbSet<waybill_row> waybill_row { get; set; }
        public virtual DbSet<wood> wood { get; set; }
        public virtual DbSet<X> X { get; set; }
        /// <summary>
        /// The sets from here through wr_user_profile share one name prefix. As with every set in
        /// this class, their place in the list does not affect the model, which comes from the
        /// mapping metadata.
        /// </summary>
        public virtual DbSet<wr_access_log> wr_access_log { get; set; }
        public virtual DbSet<wr_alphabet> wr_alphabet { get; set; }
        public virtual DbSet<wr_column> wr_column { get; set; }
        public virtual DbSet<wr_device> wr_device { get; set; }
        public virtual DbSet<wr_email> wr_email { get; set; }
        public virtual DbSet<wr_email_attachment> wr_email_attachment { get; set; }
        public virtual DbSet<wr_email_attachment_r> wr_email_attachment_r { get; set; }
        public virtual DbSet<wr_entity> wr_entity { get; set; }
        public virtual DbSet<wr_entity_link> wr_entity_link { get; set; }
        public virtual DbSet<wr_enum> wr_enum { get; set; }
        public virtual DbSet<wr_enum_value> wr_enum_value { get; set; }
        public virtual DbSet<wr_enum_value_user> wr_enum_value_user { get; set; }
        public virtual DbSet<wr_field> wr_field { get; set; }
        public virtual DbSet<wr_file> wr_file { get; set; }
        public virtual DbSet<wr_foreign_key> wr_foreign_key { get; set; }
        public virtual DbSet<wr_form> wr_form { get; set; }
        public virtual DbSet<wr_grid_layout> wr_grid_layout { get; set; }
        public virtual DbSet<wr_key> wr_key { get; set; }
        public virtual DbSet<wr_key_page> wr_key_page { get; set; }
        public virtual DbSet<wr_label> wr_label { get; set; }
        public virtual DbSet<wr_label_special> wr_label_special { get; set; }
        public virtual DbSet<wr_language> wr_language { get; set; }
        public virtual DbSet<wr_log> wr_log { get; set; }
        public virtual DbSet<wr_page> wr_page { get; set; }
        public virtual DbSet<wr_printer> wr_printer { get; set; }
        public virtual DbSet<wr_printing_job> wr_printing_job { get; set; }
        public virtual DbSet<wr_relationship> wr_relationship { get; set; }
        public virtual DbSet<wr_settings> wr_settings { get; set; }
        public virtual DbSet<wr_sql> wr_sql { get; set; }
        public virtual DbSet<wr_table> wr_table { get; set; }
        public virtual DbSet<wr_update_log> wr_update_log { get; set; }
        public virtual DbSet<wr_user> wr_user { get; set; }
        public virtual DbSet<wr_user_log> wr_user_log { get; set; }
        public virtual DbSet<wr_user_profile> wr_user_profile { get; set; }
        /// <summary>
        /// A second alphabetical run of prefixed sets begins here. EF binds each property by its
        /// entity type, so the order of these declarations changes neither mapping nor behavior.
        /// </summary>
        public virtual DbSet<wr_grid_layout_list> wr_grid_layout_list { get; set; }
        public virtual DbSet<wr_metabase> wr_metabase { get; set; }
        public virtual DbSet<wr_metacolumn> wr_metacolumn { get; set; }
        public virtual DbSet<wr_metaconstraint> wr_metaconstraint { get; set; }
        public virtual DbSet<wr_metarelationships> wr_metarelationships { get; set; }
        public virtual DbSet<wr_metatable> wr_metatable { get; set; }
        public virtual DbSet<wr_translate_dictionary> wr_translate_dictionary { get; set; }
        public virtual DbSet<wr_translate_label_list> wr_translate_label_list { get; set; }
        public virtual DbSet<wr_translate_list> wr_translate_list { get; set; }
        public virtual DbSet<wr_user_dyn> wr_user_dyn { get; set; }
        /// <summary>
        /// Another alphabetical run starts here and goes to waybill_s. Where a new set goes in the
        /// list has no effect, but its type has to exist in the mapped model, as for any other set.
        /// </summary>
        public virtual DbSet<account_active> account_active { get; set; }
        public virtual DbSet<account_list> account_list { get; set; }
        public virtual DbSet<act_list> act_list { get; set; }
        public virtual DbSet<article_balance> article_balance { get; set; }
        public virtual DbSet<article_balance_account> article_balance_account { get; set; }
        public virtual DbSet<article_balance_base> article_balance_base { get; set; }
        public virtual DbSet<article_balance_base_pack> article_balance_base_pack { get; set; }
        public virtual DbSet<article_balance_both> article_balance_both { get; set; }
        public virtual DbSet<article_balance_location> article_balance_location { get; set; }
        public virtual DbSet<article_customer> article_customer { get; set; }
        public virtual DbSet<article_dyn> article_dyn { get; set; }
        public virtual DbSet<article_minimum_quantity> article_minimum_quantity { get; set; }
        public virtual DbSet<article_price_change_log_list> article_price_change_log_list { get; set; }
        public virtual DbSet<article_round_diameter> article_round_diameter { get; set; }
        public virtual DbSet<article_stock_balance_length> article_stock_balance_length { get; set; }
        public virtual DbSet<article_stock_balance_refinement> article_stock_balance_refinement { get; set; }
        public virtual DbSet<booking_coverage> booking_coverage { get; set; }
        public virtual DbSet<booking_list> booking_list { get; set; }
        public virtual DbSet<booking_s> booking_s { get; set; }
        public virtual DbSet<cert_in> cert_in { get; set; }
        public virtual DbSet<cert_out> cert_out { get; set; }
        public virtual DbSet<contract_account_tags> contract_account_tags { get; set; }
        public virtual DbSet<contract_delivery_filled_roundwood> contract_delivery_filled_roundwood { get; set; }
        public virtual DbSet<contract_delivery_list> contract_delivery_list { get; set; }
        public virtual DbSet<contract_delivery_list_filled> contract_delivery_list_filled { get; set; }
        public virtual DbSet<contract_delivery_list_filled_purchase> contract_delivery_list_filled_purchase { get; set; }
        public virtual DbSet<contract_goods_list> contract_goods_list { get; set; }
        public virtual DbSet<contract_goods_report> contract_goods_report { get; set; }
        public virtual DbSet<contract_goods_report_invoice> contract_goods_report_invoice { get; set; }
        public virtual DbSet<contract_goods_report_purchase> contract_goods_report_purchase { get; set; }
        public virtual DbSet<contract_goods_report_w_shipments> contract_goods_report_w_shipments { get; set; }
        public virtual DbSet<contract_goods_s> contract_goods_s { get; set; }
        public virtual DbSet<contract_list> contract_list { get; set; }
        public virtual DbSet<contract_list_base> contract_list_base { get; set; }
        public virtual DbSet<contract_list_rel> contract_list_rel { get; set; }
        public virtual DbSet<contract_row_container> contract_row_container { get; set; }
        public virtual DbSet<contract_row_filled> contract_row_filled { get; set; }
        public virtual DbSet<contract_row_filled_base> contract_row_filled_base { get; set; }
        public virtual DbSet<contract_row_filled_base_purchase> contract_row_filled_base_purchase { get; set; }
        public virtual DbSet<contract_row_filled_loads> contract_row_filled_loads { get; set; }
        public virtual DbSet<contract_row_filled_packs> contract_row_filled_packs { get; set; }
        public virtual DbSet<contract_row_filled_packs_purchase> contract_row_filled_packs_purchase { get; set; }
        public virtual DbSet<contract_row_filled_volume> contract_row_filled_volume { get; set; }
        public virtual DbSet<contract_s> contract_s { get; set; }
        public virtual DbSet<contract_update_log> contract_update_log { get; set; }
        public virtual DbSet<country_accounts> country_accounts { get; set; }
        public virtual DbSet<country_invoice_month> country_invoice_month { get; set; }
        public virtual DbSet<grade2_dyn> grade2_dyn { get; set; }
        public virtual DbSet<invoice_comm> invoice_comm { get; set; }
        public virtual DbSet<invoice_expenses_list> invoice_expenses_list { get; set; }
        public virtual DbSet<invoice_expenses_tr> invoice_expenses_tr { get; set; }
        public virtual DbSet<invoice_expenses_tr_group> invoice_expenses_tr_group { get; set; }
        public virtual DbSet<invoice_list> invoice_list { get; set; }
        public virtual DbSet<invoice_marginal> invoice_marginal { get; set; }
        public virtual DbSet<invoice_marginal_base> invoice_marginal_base { get; set; }
        public virtual DbSet<invoice_marginal_report> invoice_marginal_report { get; set; }
        public virtual DbSet<invoice_row_cost_list> invoice_row_cost_list { get; set; }
        public virtual DbSet<invoice_row_list> invoice_row_list { get; set; }
        public virtual DbSet<invoice_row_s> invoice_row_s { get; set; }
        public virtual DbSet<invoice_s> invoice_s { get; set; }
        public virtual DbSet<invoice_s_contract> invoice_s_contract { get; set; }
        public virtual DbSet<invoice_shipment_report> invoice_shipment_report { get; set; }
        public virtual DbSet<invoice_volume> invoice_volume { get; set; }
        public virtual DbSet<load_move_doc> load_move_doc { get; set; }
        public virtual DbSet<load_move_list> load_move_list { get; set; }
        public virtual DbSet<load_move_s> load_move_s { get; set; }
        public virtual DbSet<location_balance> location_balance { get; set; }
        public virtual DbSet<mark_invoice_shipment> mark_invoice_shipment { get; set; }
        public virtual DbSet<measurement_value_list> measurement_value_list { get; set; }
        /// <summary>
        /// Two instances that load the same row get separate objects, and a change saved through
        /// one is not seen by the other until it queries again. By default SaveChanges writes the
        /// row without checking whether it changed in the meantime, unless the model marks
        /// concurrency columns.
        /// </summary>
        public virtual DbSet<olap_sales> olap_sales { get; set; }
        public virtual DbSet<olap_stock> olap_stock { get; set; }
        public virtual DbSet<olap_stock_movement> olap_stock_movement { get; set; }
        public virtual DbSet<olap_work> olap_work { get; set; }
        public virtual DbSet<olap_work_pack> olap_work_pack { get; set; }
        public virtual DbSet<orders_by_article> orders_by_article { get; set; }
        public virtual DbSet<payment_list> payment_list { get; set; }
        public virtual DbSet<payment88purchase_invoice> payment88purchase_invoice { get; set; }
        public virtual DbSet<period_closure_action_usernames> period_closure_action_usernames { get; set; }
        public virtual DbSet<period_closure_list> period_closure_list { get; set; }
        public virtual DbSet<period_closure_load_view> period_closure_load_view { get; set; }
        public virtual DbSet<period_closure_product_view> period_closure_product_view { get; set; }
        public virtual DbSet<plan_list> plan_list { get; set; }
        public virtual DbSet<plan_list_contracts> plan_list_contracts { get; set; }
        public virtual DbSet<plan_list_shipped> plan_list_shipped { get; set; }
        public virtual DbSet<planning_material_list> planning_material_list { get; set; }
        public virtual DbSet<processing_outcome_report> processing_outcome_report { get; set; }
        public virtual DbSet<processing_output_list> processing_output_list { get; set; }
        public virtual DbSet<processing_product_in> processing_product_in { get; set; }
        public virtual DbSet<processing_production> processing_production { get; set; }
        public virtual DbSet<processing_revenue_bench_day_user> processing_revenue_bench_day_user { get; set; }
        public virtual DbSet<processing_step_list> processing_step_list { get; set; }
        public virtual DbSet<processing_work_list> processing_work_list { get; set; }
        public virtual DbSet<processing_work_list_simple> processing_work_list_simple { get; set; }
        public virtual DbSet<processing_work_s> processing_work_s { get; set; }
        public virtual DbSet<product_all_treatment> product_all_treatment { get; set; }
        public virtual DbSet<product_out> product_out { get; set; }
        public virtual DbSet<product_processing_report_in> product_processing_report_in { get; set; }
        public virtual DbSet<product_processing_report_out> product_processing_report_out { get; set; }
        public virtual DbSet<product_scalar> product_scalar { get; set; }
        public virtual DbSet<product_scalar1> product_scalar1 { get; set; }
        public virtual DbSet<product_stock> product_stock { get; set; }
        public virtual DbSet<product_stock_base> product_stock_base { get; set; }
        public virtual DbSet<product_stock_booking> product_stock_booking { get; set; }
        public virtual DbSet<product_stock_no_booking> product_stock_no_booking { get; set; }
        public virtual DbSet<product_stock_no_treatment> product_stock_no_treatment { get; set; }
        public virtual DbSet<product_stock_no_waybill> product_stock_no_waybill { get; set; }
        public virtual DbSet<product_stock_piece> product_stock_piece { get; set; }
        public virtual DbSet<product_stock_purchase_waybill> product_stock_purchase_waybill { get; set; }
        public virtual DbSet<product_stock_waybill> product_stock_waybill { get; set; }
        public virtual DbSet<product_stock_work> product_stock_work { get; set; }
        public virtual DbSet<product_time> product_time { get; set; }
        public virtual DbSet<product_time_pro> product_time_pro { get; set; }
        public virtual DbSet<product_time_pro_step> product_time_pro_step { get; set; }
        public virtual DbSet<product_time_stock> product_time_stock { get; set; }
        public virtual DbSet<product_time_waybill> product_time_waybill { get; set; }
        public virtual DbSet<product_treatment_sum> product_treatment_sum { get; set; }
        public virtual DbSet<product_unsold_grouped> product_unsold_grouped { get; set; }
        public virtual DbSet<product_unsold_stock_with_customers> product_unsold_stock_with_customers { get; set; }
        public virtual DbSet<purchase_contract> purchase_contract { get; set; }
        public virtual DbSet<purchase_invoice_list> purchase_invoice_list { get; set; }
        public virtual DbSet<purchase_invoice_paid> purchase_invoice_paid { get; set; }
        public virtual DbSet<purchase_invoice_s> purchase_invoice_s { get; set; }
        public virtual DbSet<purchase_waybill_s> purchase_waybill_s { get; set; }
        public virtual DbSet<round_load_list> round_load_list { get; set; }
        public virtual DbSet<round_range_changes_list> round_range_changes_list { get; set; }
        public virtual DbSet<round_range_log_list> round_range_log_list { get; set; }
        /// <summary>
        /// Adding many entities with AddRange runs change detection once instead of once per Add,
        /// which matters when thousands of rows are added to a set before one SaveChanges.
        /// </summary>
        public virtual DbSet<round_range_movement> round_range_movement { get; set; }
        public virtual DbSet<round_stock_by_range> round_stock_by_range { get; set; }
        public virtual DbSet<round_stock_by_range_base> round_stock_by_range_base { get; set; }
        public virtual DbSet<round_stock_by_range_cert> round_stock_by_range_cert { get; set; }
        public virtual DbSet<round_stock_by_range_current> round_stock_by_range_current { get; set; }
        public virtual DbSet<round_stock_by_range_group> round_stock_by_range_group { get; set; }
        public virtual DbSet<shipment_list> shipment_list { get; set; }
        public virtual DbSet<shipment_plan_delivery> shipment_plan_delivery { get; set; }
        public virtual DbSet<shipment_plan_list> shipment_plan_list { get; set; }
        public virtual DbSet<shipment_s> shipment_s { get; set; }
        public virtual DbSet<sizes_stock> sizes_stock { get; set; }
        public virtual DbSet<specification_list> specification_list { get; set; }
        public virtual DbSet<stock_count> stock_count { get; set; }
        public virtual DbSet<treatment_s> treatment_s { get; set; }
        public virtual DbSet<waybill_list> waybill_list { get; set; }
        public virtual DbSet<waybill_pack_count> waybill_pack_count { get; set; }
        public virtual DbSet<waybill_pack_count_act> waybill_pack_count_act { get; set; }
        /// <summary>
        /// Set&lt;T&gt;() on the context returns the set for any type in the mapped model even
        /// without a property here. A property is needed only for typed access by name, as in
        /// context.waybill_s.
        /// </summary>
        public virtual DbSet<waybill_s> waybill_s { get; set; }
    }
}
